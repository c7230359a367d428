/*
 * Handles the form's camera-shutter buttons, the turn commands, the quick-preset buttons and the
 * input checks for the connection and motion fields. Every command is built in the shared field
 * sCommandTx: the field is emptied, then a name, a left bracket, parameters joined by
 * RO_STR_CT_COMP_PARA_DIV, a right bracket and a tail are appended. The result goes to
 * vCommandSend and is echoed through vRefreshDebugWindow. Turn commands read the mode radio
 * buttons, the angle, pause and repeat fields and sCurDirection. sCurDirection is set only by the
 * left and right turn buttons, so the preset buttons reuse the last direction chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using Microsoft.Win32;

namespace SocketClient
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// On press, stores the tick count for the matching MouseUp and sends the camera control
        /// command with parameters FALSE, TRUE. Nothing is sent when bCheckConnect fails.
        /// </summary>
        private void btnShutter_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!bCheckConnect()) return;

            // iCameraMouseDownMs is shared by both shutter buttons, so a release uses the time of
            // the latest press on either button.
            iCameraMouseDownMs              = Environment.TickCount;
            btnShutter.ForeColor            = System.Drawing.Color.Red;
            // Remove(0) gives an empty string, so the frame is rebuilt from nothing and no text
            // from an earlier command is left in it.
            sCommandTx                      = (sCommandTx == null) ? "" : sCommandTx.Remove(0);
            sCommandTx                      += RO_STR_CT_NAME_CAMERACTRL + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx                      += RO_STR_CT_PARA_BOOL_FALSE + RO_STR_CT_COMP_PARA_DIV + RO_STR_CT_PARA_BOOL_TRUE + RO_STR_CT_COMP_BRACKET_RIGHT + RO_STR_CT_COMP_TAIL;
            this.vCommandSend(sCommandTx);
            this.vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// On release, calls fvDelayNms with the press tick and nudTimeInterval.Value, then
        /// restores the colour and sends FALSE, FALSE. Sending happens after that call returns.
        /// </summary>
        private void btnShutter_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!bCheckConnect()) return;

            this.fvDelayNms(iCameraMouseDownMs, nudTimeInterval.Value);
            btnShutter.ForeColor            = System.Drawing.Color.Black;
            sCommandTx                      = (sCommandTx == null) ? "" : sCommandTx.Remove(0);
            sCommandTx                      += RO_STR_CT_NAME_CAMERACTRL + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx                      += RO_STR_CT_PARA_BOOL_FALSE + RO_STR_CT_COMP_PARA_DIV + RO_STR_CT_PARA_BOOL_FALSE + RO_STR_CT_COMP_BRACKET_RIGHT + RO_STR_CT_COMP_TAIL;
            this.vCommandSend(sCommandTx);
            this.vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Same as the shutter press, except that both parameters are TRUE, while the shutter press
        /// sends FALSE, TRUE.
        /// </summary>
        private void btnFocusShutter_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!bCheckConnect()) return;

            iCameraMouseDownMs              = Environment.TickCount;
            btnFocusShutter.ForeColor       = System.Drawing.Color.Red;
            sCommandTx                      = (sCommandTx == null) ?  "" : sCommandTx.Remove(0);
            sCommandTx                      += RO_STR_CT_NAME_CAMERACTRL + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx                      += RO_STR_CT_PARA_BOOL_TRUE + RO_STR_CT_COMP_PARA_DIV + RO_STR_CT_PARA_BOOL_TRUE + RO_STR_CT_COMP_BRACKET_RIGHT + RO_STR_CT_COMP_TAIL;
            this.vCommandSend(sCommandTx);
            this.vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Sends the same FALSE, FALSE frame as the plain shutter release.
        /// </summary>
        private void btnFocusShutter_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!bCheckConnect()) return;

            this.fvDelayNms(iCameraMouseDownMs, nudTimeInterval.Value);
            btnFocusShutter.ForeColor       = System.Drawing.Color.Black;
            sCommandTx                      = (sCommandTx == null) ? "" : sCommandTx.Remove(0);
            sCommandTx                      += RO_STR_CT_NAME_CAMERACTRL + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx                      += RO_STR_CT_PARA_BOOL_FALSE + RO_STR_CT_COMP_PARA_DIV + RO_STR_CT_PARA_BOOL_FALSE + RO_STR_CT_COMP_BRACKET_RIGHT + RO_STR_CT_COMP_TAIL;
            this.vCommandSend(sCommandTx);
            this.vRefreshDebugWindow(sCommandTx, true, true);
        }


        /// <summary>
        /// Builds and sends the start command with six parameters in this order: direction, turn
        /// mode, auto-shutter flag, degree, pause seconds and repeat count.
        /// </summary>
        private void fvStartCmd()
        {
            if (!bCheckConnect()) return;

            sCommandTx                      = (sCommandTx == null) ? "" : sCommandTx.Remove(0);
            sCommandTx                      += RO_STR_CT_NAME_START + RO_STR_CT_COMP_BRACKET_LEFT;
            // sCurDirection is the value left by the last turn button. Nothing in this method
            // resets it.
            sCommandTx                      += sCurDirection + RO_STR_CT_COMP_PARA_DIV;
            // The mode constant is chosen in this order: intermittent, then swing, then continuous
            // as the fallback when neither of the first two is checked.
            if (rdbIntermittent.Checked)    sCommandTx += RO_STR_CT_PARA_TURN_MODE_INTERMITTENT;
            else if (rdbSwing.Checked)      sCommandTx += RO_STR_CT_PARA_TURN_MODE_SWING;
            else                            sCommandTx += RO_STR_CT_PARA_TURN_MODE_CONTINUE; 

            sCommandTx                      += RO_STR_CT_COMP_PARA_DIV;
            // Continuous mode sends a FALSE flag and three literal zeros, whatever the angle,
            // pause and repeat fields hold.
            if (rdbContinue.Checked)
            {
                sCommandTx                  += RO_STR_CT_PARA_BOOL_FALSE + RO_STR_CT_COMP_PARA_DIV + "0" + RO_STR_CT_COMP_PARA_DIV + "0" + RO_STR_CT_COMP_PARA_DIV + "0";
            }
            else
            {
                if (chbAutoShutter.Checked)    sCommandTx += RO_STR_CT_PARA_BOOL_TRUE  + RO_STR_CT_COMP_PARA_DIV;
                else                            sCommandTx += RO_STR_CT_PARA_BOOL_FALSE + RO_STR_CT_COMP_PARA_DIV;
                // The three field texts are sent as typed. Their TextChanged handlers only keep
                // them numeric or empty, so an empty field gives an empty parameter. cbxCircles is
                // never sent; the count reaches the frame only through the degree it sets.
                sCommandTx                      += cbxDegree.Text + RO_STR_CT_COMP_PARA_DIV + cbxSecond.Text + RO_STR_CT_COMP_PARA_DIV + cbxTimes.Text;
            }
            sCommandTx                          += RO_STR_CT_COMP_BRACKET_RIGHT + RO_STR_CT_COMP_TAIL;
            this.vCommandSend(sCommandTx);
            this.vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Stores the left direction before the command is built, because fvStartCmd reads it from
        /// the field.
        /// </summary>
        private void btnTurnLeft_Click(object sender, EventArgs e)
        {
            sCurDirection = RO_STR_CT_PARA_DIR_LEFT;
            this.fvStartCmd();
        }

        private void btnTurnRight_Click(object sender, EventArgs e)
        {
            sCurDirection = RO_STR_CT_PARA_DIR_RIGHT;
            this.fvStartCmd();
        }

        private void chbAutoShutter_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_SetColor(chbAutoShutter);
        }

		/// <summary>
		/// Enables the angle, circle, pause, repeat and auto-shutter controls for intermittent or
		/// swing mode and disables them otherwise. Each mode radio button calls it, so the fields
		/// follow whichever mode is checked.
		/// </summary>
		private void rdbModelSelectCheckedChanged()
        {
            if (rdbIntermittent.Checked || rdbSwing.Checked)
            {
                lblTimes.Enabled               = true;
                lblRepeat.Enabled              = true;
                lblSecond.Enabled              = true;
                lblPause.Enabled               = true;
                lblCircles.Enabled             = true;
                lblOr.Enabled                  = true;
                lblDegree.Enabled              = true;
                lblRotate.Enabled              = true;
                cbxTimes.Enabled               = true;
                cbxSecond.Enabled              = true;
                cbxCircles.Enabled             = true;
                cbxDegree.Enabled              = true;
                chbAutoShutter.Enabled         = true;       
            }
            else
            {   
                lblTimes.Enabled               = false;
                lblRepeat.Enabled              = false;
                lblSecond.Enabled              = false;
                lblPause.Enabled               = false;
                lblCircles.Enabled             = false;
                lblOr.Enabled                  = false;
                lblDegree.Enabled              = false;
                lblRotate.Enabled              = false;
                cbxTimes.Enabled               = false;
                cbxSecond.Enabled              = false;
                cbxCircles.Enabled             = false;
                cbxDegree.Enabled              = false;
                chbAutoShutter.Enabled         = false;     
            }
        }

        private void rdbIntermittent_CheckedChanged(object sender, EventArgs e)
        {
            rdbModelSelectCheckedChanged();
        }

        private void rdbContinue_CheckedChanged(object sender, EventArgs e)
        {
            rdbModelSelectCheckedChanged();
        }

        private void rdbSwing_CheckedChanged(object sender, EventArgs e)
        {
            rdbModelSelectCheckedChanged();
        }

        /// <summary>
        /// Keeps the port box as an unsigned integer or empty. When parsing fails the last
        /// character is dropped, for example "80a" becomes "80". Setting Text can raise this
        /// handler again, so the shorter text is checked in turn.
        /// </summary>
        private void tbPort_TextChanged(object sender, EventArgs e)
        {
            // An empty box is allowed and left as it is, so the user can clear the field.
            if (tbxPort.Text == "") return;
            uint uiVal;
            // uint.TryParse uses integer number styles, so text with leading or trailing spaces
            // such as " 80" still parses. The Trim below then removes the spaces.
            if (!uint.TryParse(tbxPort.Text, out uiVal))
            {
                tbxPort.Text = tbxPort.Text.Remove(tbxPort.Text.Length - 1);
            }
            else
            {
                tbxPort.Text = tbxPort.Text.Trim();
            }

            // Rewriting Text moves the caret, so it is put back at the end to let typing continue.
            tbxPort.SelectionStart = tbxPort.Text.Length;
        }

        private void cbxLoop_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_SetColor(cbxLoop);
        }

        /// <summary>
        /// cbxRelationEventEnd can be used only while cbxAuto is checked.
        /// </summary>
        private void cbxAuto_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckBox_SetColor(cbxAuto);
            if (cbxAuto.Checked) cbxRelationEventEnd.Enabled = true;
            else cbxRelationEventEnd.Enabled = false;
        }

        /// <summary>
        /// This handler recolours cbxRelationEventEnd, not a control named for "Stop".
        /// </summary>
        private void cbxRelationEventStop_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_SetColor(cbxRelationEventEnd);
        }

        private void cbxSend_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxTxSend.Checked)
            {
                ctrlTxRelevantEnable(false);
                // The flag is set before the script starts, so the script sees it from its first
                // pass.
                this.bFlagReceivedEventEnd  = true;
                // The script runs on the window's own thread once this handler returns: Mono's
                // controls hang when another thread drives them. Its waits pump messages, so the
                // window stays usable and Send can be unchecked.
                this.BeginInvoke(new MethodInvoker(rtbTxSendData));
            }
            else
            {
                ctrlTxRelevantEnable(true);
                // Unchecking stops the script at its next wait and re-enables the send controls.
            }
            rtbTx.Focus();
        }

        /// <summary>
        /// Same rule as the port box: only unsigned integers or empty text are kept, and a
        /// non-numeric last character is dropped.
        /// </summary>
        private void cbxTimes_TextChanged(object sender, EventArgs e)
        {
            if (cbxTimes.Text == "") return;
            uint uiVal;
            if (!uint.TryParse(cbxTimes.Text, out uiVal))
            {
                cbxTimes.Text = cbxTimes.Text.Remove(cbxTimes.Text.Length - 1);
            }
            else
            {
                cbxTimes.Text = cbxTimes.Text.Trim();
            }

            cbxTimes.SelectionStart = cbxTimes.Text.Length;
        }

        /// <summary>
        /// Same unsigned-integer rule for the pause seconds.
        /// </summary>
        private void cbxSecond_TextChanged(object sender, EventArgs e)
        {
            if (cbxSecond.Text == "") return;
            uint uiVal;
            if (!uint.TryParse(cbxSecond.Text, out uiVal))
            {
                cbxSecond.Text = cbxSecond.Text.Remove(cbxSecond.Text.Length - 1);
            }
            else
            {
                cbxSecond.Text = cbxSecond.Text.Trim();
            }

            cbxSecond.SelectionStart = cbxSecond.Text.Length;
        }


        /// <summary>
        /// Keeps cbxDegree and cbxCircles as reciprocal views of one full turn: circles = 360 /
        /// degree. For example, 45 gives 8 and 7.5 gives 48. A zero or negative angle clears the
        /// circle count.
        /// </summary>
        private void cbxDegree_TextChanged(object sender, EventArgs e)
        {
            // Emptying the angle also empties the circle count. Here the circles handler stays
            // attached, so it runs and clears the angle text, which is already empty.
            if (cbxDegree.Text == "")
            {
                cbxCircles.Text = "";
                return;
            }

            float fVal;
            // float.TryParse reads the text with the current culture's decimal separator.
            if (!float.TryParse(cbxDegree.Text, out fVal))
            {
                cbxDegree.Text = cbxDegree.Text.Remove(cbxDegree.Text.Length - 1);
            }
            else
            {
                cbxDegree.Text      = cbxDegree.Text.Trim();
                // The circles handler is detached while its text is set. Otherwise it would
                // recompute the angle from the rounded count and overwrite what the user is
                // typing.
                cbxCircles.TextChanged -= cbxCircles_TextChanged;
                if (fVal > 0)
                {                       
                    cbxCircles.Text = (360 / fVal).ToString();
                }
                else
                {
                    cbxCircles.Text = "";
                }
                cbxCircles.TextChanged += cbxCircles_TextChanged;
            }

            cbxDegree.SelectionStart = cbxDegree.Text.Length;
        }

        /// <summary>
        /// The mirror of cbxDegree_TextChanged: degree = 360 / circles. For example, 6 circles
        /// gives 60 and 5 gives 72. The degree handler is detached around the write for the same
        /// reason.
        /// </summary>
        private void cbxCircles_TextChanged(object sender, EventArgs e)
        {
            if (cbxCircles.Text == "")
            {
                cbxDegree.Text = "";
                return;
            }

            float fVal;
            if (!float.TryParse(cbxCircles.Text, out fVal))
            {
                cbxCircles.Text = cbxCircles.Text.Remove(cbxCircles.Text.Length - 1);
            }
            else
            {
                cbxCircles.Text = cbxCircles.Text.Trim();
                cbxDegree.TextChanged -= cbxDegree_TextChanged;
                if (fVal > 0)
                {
                    cbxDegree.Text  = (360 / fVal).ToString();
                }
                else
                {
                    cbxDegree.Text  = "";
                }
                cbxDegree.TextChanged += cbxDegree_TextChanged;
            }

            cbxCircles.SelectionStart = cbxCircles.Text.Length;
        }


        /// <summary>
        /// Copies the two direction texts and colours from entry uiCurFsm of saLinkDetect to the
        /// link labels. uiCurFsm must be a valid index into that array, otherwise indexing it
        /// throws.
        /// </summary>
        private void vsetLinkState(uint uiCurFsm)
        {
            lblLocal2Remote.Text    = saLinkDetect[uiCurFsm].strL2R;
            lblRemote2Local.Text    = saLinkDetect[uiCurFsm].strR2L;
            lblLocal2Remote.ForeColor= saLinkDetect[uiCurFsm].colorL2R;
            lblRemote2Local.ForeColor= saLinkDetect[uiCurFsm].colorR2L;
        }

        /// <summary>
        /// Turning the option off strips the link markers from the transmit box. The hash sequences
        /// that include a newline go first, so the line breaks around markers leave with them. Then
        /// CONST_STR_LINK_DETECT_LOST is removed, and last every remaining '#' character, whatever
        /// its source.
        /// </summary>
        private void chbTxShowLinkStr_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_SetColor(chbTxShowLinkStr);
            if (!chbTxShowLinkStr.Checked)
            {
                rtbTx.Text = rtbTx.Text.Replace("\n###", "");
                rtbTx.Text = rtbTx.Text.Replace("\n#", "");
                rtbTx.Text = rtbTx.Text.Replace("###\n", "");
                rtbTx.Text = rtbTx.Text.Replace("#\n", "");
                rtbTx.Text = rtbTx.Text.Replace(CONST_STR_LINK_DETECT_LOST, "");
                rtbTx.Text = rtbTx.Text.Replace("#", "");

                // Replacing Text resets the caret, so it is moved to the end and scrolled into
                // view.
                rtbTx.Focus();
                rtbTx.SelectionStart = rtbTx.Text.Length;
                rtbTx.ScrollToCaret();
            }
        }

        /// <summary>
        /// Same marker stripping and caret reset for the receive box.
        /// </summary>
        private void chbRxShowLinkStr_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox_SetColor(chbRxShowLinkStr);
            if (!chbRxShowLinkStr.Checked)
            {
                rtbRx.Text = rtbRx.Text.Replace("\n###", "");
                rtbRx.Text = rtbRx.Text.Replace("\n#", "");
                rtbRx.Text = rtbRx.Text.Replace("###\n", "");
                rtbRx.Text = rtbRx.Text.Replace("#\n", "");
                rtbRx.Text = rtbRx.Text.Replace(CONST_STR_LINK_DETECT_LOST, "");
                rtbRx.Text = rtbRx.Text.Replace("#", "");

                rtbRx.Focus();
                rtbRx.SelectionStart = rtbRx.Text.Length;
                rtbRx.ScrollToCaret();
            }
        }

		/// <summary>
		/// Switches the inputs between network and serial. In serial mode it refills the port list
		/// each time from the values under the SerialComm hardware registry key.
		/// </summary>
		private void DeviceConnectCheckedChanged()
        {
            if (rdbIpV4.Checked)
            {
                tbxIp.Enabled = true;
                tbxPort.Enabled = true;
                cbxCom.Enabled = false;
            }
            else
            {
                tbxIp.Enabled = false;
                tbxPort.Enabled = false;
                
                cbxCom.Enabled = true;
                // Clearing first means ports that have gone away do not stay listed.
                cbxCom.Items.Clear();

                RegistryKey keyCom = Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");
                // If the key cannot be opened, the list stays empty and nothing is selected.
                if (null != keyCom)
                {
                    String[] sSubKeys = keyCom.GetValueNames();
                    for (uint i = 0; i < sSubKeys.Length; i++)
                    {
                        // Each value name is replaced in place by its data, the port name, so the
                        // array now holds the names shown to the user.
                        sSubKeys[i] = (string)keyCom.GetValue(sSubKeys[i]);
                    }

                    // Array.Sort uses the default string comparison, so "COM10" is placed before
                    // "COM2".
                    Array.Sort(sSubKeys);

                    for (uint i = 0; i < sSubKeys.Length; i++)
                    {
                        cbxCom.Items.Add(sSubKeys[i]);
                    }

                    // The first port is picked only when nothing is chosen yet, so an existing
                    // choice is not replaced.
                    if (cbxCom.Text == "" && cbxCom.Items.Count > 0)
                    {
                        cbxCom.SelectedIndex = 0;
                    }
                    keyCom.Close();
                }
            }
        }

        private void rdbIPv4_CheckedChanged(object sender, EventArgs e)
        {
            DeviceConnectCheckedChanged();
        }

        private void rdbCom_CheckedChanged(object sender, EventArgs e)
        {
            DeviceConnectCheckedChanged();
        }

        /// <summary>
        /// Shows the about box. Pressing OK opens the store address through the shell's default
        /// handler; Cancel does nothing.
        /// </summary>
        private void FormMain_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            string strOnlineStore = "https://store.vendor.example";
            if (DialogResult.OK == MessageBox.Show(this.Text + "\r\n\r\nExample Vendor Technologies Co.,Ltd.\r\nhttp://www.vendor.example\r\n\r\nCopyright(C) 2025 All Rights Reserved.\r\n\r\nThe global online store is " + strOnlineStore +"\r\nDo you want to open it?" , "About Software", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                Process.Start(strOnlineStore);
            }
        }
        /// <summary>
        /// On close, the receive thread is aborted before the active link is shut. The link is
        /// chosen by rdbIpV4 as it stands at close time. Nothing is done when that link is not
        /// connected or not open.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (rdbIpV4.Checked)
            {
                if (client.Connected)
                {
                    thdRx.Abort();
                    client.Shutdown(SocketShutdown.Both);
                    client.Close();
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    thdRx.Abort();
                    serialPort1.Close();
                }
            }
        }

        /// <summary>
        /// Opens two web pages through the shell's default handler.
        /// </summary>
        private void Help_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {            
            Process.Start("http://www.vendor.example");
            Process.Start("https://vendor.example/user-guide");
        }

		/// <summary>
		/// Turns a preset button's label into intermittent-mode settings. For example, a button
		/// reading "6" gives 60 degrees, 6 circles, 6 repeats, the preset pause and auto-shutter
		/// on. A label that does not parse as an unsigned integer is reset to "8" and used as 8.
		/// </summary>
		private void fvShortKey(object sender, System.EventArgs e)
        {
            Button btnKey           = (Button)sender;
            uint uiVal;
            if (!uint.TryParse(btnKey.Text, out uiVal))
            {
                btnKey.Text         = "8";
                uiVal               = 8;
            }

            // Selecting intermittent first enables the angle, pause, repeat and auto-shutter
            // fields through rdbModelSelectCheckedChanged before they are filled in.
            rdbIntermittent.Checked = true;
            // uiVal is uint, so 360 / uiVal is integer division: 7 gives 51, not
            // 51.43. Setting cbxCircles on the next line runs its handler, which then rewrites the
            // degree from the circle count with float division.
            cbxDegree.Text          = (360 / uiVal).ToString();
            cbxCircles.Text         = uiVal.ToString();
            // The pause comes from CONST_UINT_SHORTCUT_PAUSETIME_SEC, not from the button.
            cbxSecond.Text          = CONST_UINT_SHORTCUT_PAUSETIME_SEC.ToString();
            cbxTimes.Text           = uiVal.ToString();
            // Auto-shutter is set last, after intermittent mode has enabled the check box.
            chbAutoShutter.Checked  = true;            
        }

        /// <summary>
        /// The fields are filled before fvStartCmd reads them. The direction is not set here, so
        /// the turn uses sCurDirection from the last turn button. Buttons 2 to 15 repeat this.
        /// </summary>
        private void btnSKey1_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey2_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey3_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey4_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey5_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey6_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey7_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey8_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey9_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey10_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey11_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey12_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey13_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey14_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }

        private void btnSKey15_Click(object sender, EventArgs e)
        {
            fvShortKey(sender, e);
            this.fvStartCmd();
        }
    }
}
