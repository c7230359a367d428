/*
 * Drives a device over a TCP socket or a serial port, whichever rdbIpV4 selects, from one partial
 * form class. A background loop polls for bytes and strips the link markers and '#' heartbeats
 * that drive the link-state machine. It echoes the text into rtbRx and cuts the rest into replies
 * that end with the tail string; each reply is matched by name against saReturnInfo to fill boxes
 * or bump counters. Most handlers rebuild the shared sCommandTx field as name, brackets, optional
 * parameters and tail, then send it with vCommandSend and log it with vRefreshDebugWindow. Request
 * handlers first blank, through vReturnInfoInit, the boxes the reply will fill. rtbTxSendData
 * replays rtbTx line by line and can wait for the end-event flag that the receive loop sets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;

namespace SocketClient
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 从指定的端口获取数据
        /// 在一个单独的线程中执行
        /// </summary>
        private void rtbRxReceiveData()
        {
            // Each pass reads at most 1024 bytes. More queued data stays in the driver and is read
            // on later passes: 1500 queued bytes arrive as 1024 now and 476 next time.
            byte[] recvData = new byte[1024];
            int recvLen = 0;
            string sTextStr;
            string sLinkDetect;
            // These locals are captured by the delegate passed to Invoke, so what it writes, above
            // all sRxBuffer, is still there on the next pass. sRxBuffer keeps a partial reply
            // until its tail arrives.
            string sReceiveAll = "";
            string sRxBuffer = "";
            string sGetDataStr = "";
            // The loop ends only through the break in the SocketException handler.
            while (true)
            {
                try
                {
                    // The transport is checked again on every pass.
                    // ctrlConnectRelevantReadonly(true) disables both radio buttons, which keeps
                    // the choice fixed while they stay disabled.
                    if (rdbIpV4.Checked)
                    {
                        // Only bytes already queued are requested, capped at the buffer size.
                        // recvLen is taken from that count, not from the value Receive returns.
                        recvLen = Math.Min(client.Available, recvData.Length);
                        client.Receive(recvData, 0, recvLen, SocketFlags.None);
                    }
                    else
                    {
                        // Serial errors close the port while the loop keeps running; unlike socket
                        // errors they do not end the thread. A failed read leaves nothing to parse.
                        recvLen = 0;
                        try
                        {
                            // Same cap as the socket branch: BytesToRead above 1024 is read in
                            // 1024-byte pieces over several passes.
                            recvLen = Math.Min(serialPort1.BytesToRead, recvData.Length);
                            serialPort1.Read(recvData, 0, recvLen);
                        }
                        catch (UnauthorizedAccessException ex)
                        {
                            Console.WriteLine("串口访问被拒绝: " + ex.Message);
                            MessageBox.Show("串口访问被拒绝，请检查连接后重试。");
                            CloseSerialPort();
                        }
                        catch (IOException ex)
                        {
                            Console.WriteLine("串口连接中断: " + ex.Message);
                            MessageBox.Show("串口连接中断，请检查连接后重试。");
                            CloseSerialPort();
                        }
                        catch (InvalidOperationException) 
                        {
                            // SerialPort raises InvalidOperationException when the port is not
                            // open. This case and the catch-all below close the port without
                            // showing a message.
                            CloseSerialPort();
                        }
                        catch (Exception) 
                        {
                            CloseSerialPort();
                        }
                    }             
                    // Nothing read means nothing to show or parse, so control goes straight back
                    // to polling.
                    if (recvLen == 0) continue;
                    // The whole buffer is decoded and then cut to recvLen, so bytes left from an
                    // earlier, longer read are dropped. ASCII decoding turns any byte above 127
                    // into '?'.
                    sTextStr = Encoding.ASCII.GetString(recvData).Substring(0,recvLen);
                    // The window's controls are driven from its own thread: Mono's text engine
                    // is not safe to update from this one while the window paints.
                    this.Invoke((MethodInvoker)delegate
                    {
                        // Hide link string display
                        if (!cbxStopLinkDetect.Checked)
                        {
                            // Markers are counted by length difference. In a 20-character chunk
                            // with a 5-character marker present twice, (20 - 10) / 5 = 2. Any
                            // count above zero sets the remote-fail state.
                            sLinkDetect = sTextStr.Replace(CONST_STR_LINK_DETECT_LOST, "");
                            if (((sTextStr.Length - sLinkDetect.Length)/CONST_STR_LINK_DETECT_LOST.Length) > 0)
                            {
                                // If the same chunk also holds a '#', the heartbeat check below
                                // runs afterwards and sets the normal state again, so within one
                                // chunk the heartbeat wins.
                                uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_DETECT_REMOTE_FAIL;
                                vsetLinkState(uiCurFsmLinkDetect);
                                iReceiveLinkStrMs = Environment.TickCount;
                            }
                            // Every '#' is removed, so a '#' inside reply data is lost as well.
                            sReceiveAll = sLinkDetect.Replace("#", "");
                            if (((sLinkDetect.Length - sReceiveAll.Length) / "#".Length) > 0)
                            {
                                // vsetLinkState is called only on entering the normal state, but the
                                // receive time is refreshed on every heartbeat.
                                if (uiCurFsmLinkDetect != CONST_UINT_LINK_DETECT_CONNECT_DETECT_NOMAL)
                                {
                                    uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_DETECT_NOMAL;
                                    vsetLinkState(uiCurFsmLinkDetect);
                                }
                                iReceiveLinkStrMs = Environment.TickCount;  
                            }
                        }
                        else
                        {
                            // With link detection stopped, markers and '#' pass through unchanged
                            // and reach the display and the parser.
                            sReceiveAll = sTextStr;
                        }                                        

                        // Unchecked shows the filtered text; checked shows the raw chunk, markers
                        // included. Either way the whole Text is reassigned, and focus and caret
                        // move to the end so the newest data stays visible.
                        if (!chbRxShowLinkStr.Checked)
                        {
                            if (sReceiveAll != "")
                            {
                                rtbRx.Text += sReceiveAll;
                                rtbRx.Focus();
                                rtbRx.SelectionStart = rtbRx.Text.Length;
                                rtbRx.ScrollToCaret();
                            }
                        }
                        else
                        {
                            if (sTextStr != "")
                            {
                                rtbRx.Text += sTextStr;
                                rtbRx.Focus();
                                rtbRx.SelectionStart = rtbRx.Text.Length;
                                rtbRx.ScrollToCaret();
                            }                       
                        }
                    
                        // Remove unrecognized characters
                        sReceiveAll = Regex.Replace(sReceiveAll, @"[^\x21-\x7E]", "");
                        // Split data from a;a;b;c;d
                        sRxBuffer += sReceiveAll;
                        // The filter above also drops spaces, CR and LF, so a reply can't carry
                        // them. Each pass takes one reply. With a buffer of "X1" + tail + "Y",
                        // "X1" is taken and "Y" waits for a later tail.
                        while (true)
                        {
                            int iGetIndexStart = sRxBuffer.IndexOf(RO_STR_CT_COMP_TAIL);
                            if (iGetIndexStart < 0) break;
                            sGetDataStr = sRxBuffer.Substring(0, iGetIndexStart);
                            // Remove drops the reply plus one more character, the first character
                            // of the tail.
                            sRxBuffer = sRxBuffer.Remove(0, iGetIndexStart + 1);
                            int iReturnInfoNum;
                            // The table is searched in order, case-sensitive, and the first name
                            // that is a prefix of the reply wins. A reply shorter than a name
                            // can't match it, because the compared lengths differ.
                            for (iReturnInfoNum = 0; iReturnInfoNum < CONST_INT_RETURN_INFO_NUM_TOTAL; iReturnInfoNum++)
                            {
                                if (0 == String.Compare(sGetDataStr, 0, saReturnInfo[iReturnInfoNum].sName, 0, 
                                    saReturnInfo[iReturnInfoNum].iNameLength, false))
                                {
                                    // Only the name is stripped; what follows it is split on
                                    // commas below.
                                    sGetDataStr = sGetDataStr.Remove(0, saReturnInfo[iReturnInfoNum].iNameLength);
                                    break;
                                }
                            }

                            // A reply that matches no name is dropped, and the loop moves on to
                            // the next buffered reply.
                            if (iReturnInfoNum < CONST_INT_RETURN_INFO_NUM_TOTAL)
                            {
                                // Split on an empty string yields one empty element, so a reply
                                // with no parameters still has a length of 1.
                                string[] sReturnParas = sGetDataStr.Split(',');
                                sGetDataStr = "";
                                // A zero length in the table turns the count check off. Otherwise
                                // a reply with the wrong number of fields is dropped by continue.
                                // The cases below that read sReturnParas[1] to [5] rely on this
                                // check for their bounds.
                                if (0 !=saReturnInfo[iReturnInfoNum].iReturnParaLength)
                                {
                                    if (sReturnParas.Length != saReturnInfo[iReturnInfoNum].iReturnParaLength)
                                        continue;
                                }
                                // The cases are indexes into saReturnInfo, the same ones the request
                                // handlers pass to vReturnInfoInit.
                                switch (iReturnInfoNum)
                                {
                                    case CONST_INT_RETURN_INFO_NUM_OK:
                                        vCntAccumulation(tbxCmdOkCnt);
                                        break;
                                    case CONST_INT_RETURN_INFO_NUM_ERR:
                                        vCntAccumulation(tbxCmdErrCnt);
                                        // The first field of an error reply is shown as the
                                        // current error, replacing the one before.
                                        tbxCurErr.Text = sReturnParas[0];
                                        break;
                                    case CONST_INT_RETURN_INFO_NUM_EVENT_PAUSE:
                                        vCntAccumulation(tbxEventPauseCnt);
                                        break;
                                    case CONST_INT_RETURN_INFO_NUM_EVENT_END:
                                        vCntAccumulation(tbxEventEndCnt);
                                        // The end event is recorded for rtbTxSendData only while
                                        // sending runs in auto mode with the event-end relation
                                        // on; otherwise only the counter changes.
                                        if (cbxTxSend.Checked)
                                        {
                                            if (cbxAuto.Checked)
                                            {
                                                // "CT+TURN"
                                                if (cbxRelationEventEnd.Checked)
                                                {
                                                    // The arrival time is kept so that the sender's
                                                    // delay runs from the event, not from when the
                                                    // sender wakes up.
                                                    iReceivedEventEndMs = Environment.TickCount;
                                                    bFlagReceivedEventEnd = true;
                                                }
                                            }
                                        }                                    
                                        break;
                                    case CONST_INT_RETURN_INFO_NUM_PN:
                                        tbxDeviceName.Text = sReturnParas[0];
                                        break;
                                    case CONST_INT_RETURN_INFO_NUM_EBC:
                                        tbxDeviceID.Text = sReturnParas[0];
                                        break;
                                    case CONST_INT_RETURN_INFO_NUM_FWV:
                                        tbxFWVersion.Text = sReturnParas[0];
                                        break;
                                    case CONST_INT_RETURN_INFO_NUM_TBSPEED:
                                        tbxSpeedTotal.Text = sReturnParas[0];
                                        // Speed replies carry two fields: total first, current
                                        // second.
                                        tbxSpeedCurrent.Text = sReturnParas[1];
                                        break;
                                    case CONST_INT_RETURN_INFO_NUM_TBCONFIG:
                                        #region show something
                                        // Reads six fields, 0 to 5: direction, turn mode, shutter
                                        // flag, degree, seconds and times. The same field-count rule
                                        // as the speed case applies.
                                        if (String.Equals(sReturnParas[0], RO_STR_CT_PARA_DIR_LEFT))
                                            tbxDirection.Text = sReturnParas[0] + "(Left)";
                                        else if(String.Equals(sReturnParas[0], RO_STR_CT_PARA_DIR_RIGHT))
                                            tbxDirection.Text = sReturnParas[0] + "(Right)";
                                        else
                                            tbxDirection.Text = sReturnParas[0] + "(?)";

                                        if (String.Equals(sReturnParas[1], RO_STR_CT_PARA_TURN_MODE_CONTINUE))
                                            tbxModel.Text = sReturnParas[1] + "(Con)";
                                        else if (String.Equals(sReturnParas[1], RO_STR_CT_PARA_TURN_MODE_INTERMITTENT))
                                            tbxModel.Text = sReturnParas[1] + "(UnCon)";
                                        else if (String.Equals(sReturnParas[1], RO_STR_CT_PARA_TURN_MODE_SWING))
                                            tbxModel.Text = sReturnParas[1] + "(Swing)";
                                        else
                                            tbxModel.Text = sReturnParas[1] + "(?)";

                                        if (String.Equals(sReturnParas[2], RO_STR_CT_PARA_BOOL_FALSE))
                                            tbxShutter.Text = sReturnParas[2] + "(Disable)";
                                        else if(String.Equals(sReturnParas[2], RO_STR_CT_PARA_BOOL_TRUE))
                                            tbxShutter.Text = sReturnParas[2] + "(Enable)";
                                        else
                                            tbxShutter.Text = sReturnParas[2] + "(?)";

                                        // The last three fields are shown as received, without any
                                        // mapping or check.
                                        tbDegree.Text = sReturnParas[3];
                                        tbSeconds.Text = sReturnParas[4];
                                        tbTimes.Text = sReturnParas[5];
                                        #endregion
                                        break;
                                    case CONST_INT_RETURN_INFO_NUM_CUR_LOAD:
                                        // The current-load reply fills LoadTxBox; vReturnInfoInit
                                        // clears it under the same index.
                                        LoadTxBox.Text = sReturnParas[0];
                                        break;
                                    // Names that are matched but have no case here are consumed
                                    // without any display.
                                    default:
                                        break;
                                }                            
                            }                                            
                        }
                    });
                }
                catch (SocketException ex)
                {
                    // The message box is shown from this worker thread. break then leaves the loop
                    // and ends the method, so nothing more is received after a socket error.
                    MessageBox.Show("Receive Error: " + ex.Message);
                    break;
                }
            }
        }

        /// <summary>
        /// 从UI中获取字符串并发送至端口
        /// </summary>
        private void rtbTxSendData()
        {
            int iCurrentLineSelect;
            int iCurrentLineIndex;
            string sCurrentLine;

            // Both early exits uncheck Send, so the check box always reflects whether a send is
            // running.
            if (!bCheckConnect())
                { cbxTxSend.Checked = false; return; }
            if (rtbTx.Text == "")
                { cbxTxSend.Checked = false; return; }

            // The line count is taken once. Edits made while DoEvents runs during the waits change
            // Lines but not this count.
            int iTotalLines = rtbTx.Lines.Length;

            do
            {
                // Get current line info
                iCurrentLineSelect = rtbTx.GetFirstCharIndexOfCurrentLine();
                // The line to send is whichever line holds the caret. Moving the caret between
                // passes is what moves through the text.
                iCurrentLineIndex = rtbTx.GetLineFromCharIndex(iCurrentLineSelect);
                sCurrentLine = rtbTx.Lines[iCurrentLineIndex];
                // Every space is removed before sending, so "A B" goes out as "AB".
                sCurrentLine = sCurrentLine.Replace(" ", "");

                // In auto mode with the event-end relation on, a turn line is held until the
                // receive thread reports the end event (EVENT_END). The interval is then measured
                // from when that event arrived, not from now. The flag is cleared after sending,
                // so the next turn line waits for a fresh end event.
                if (cbxAuto.Checked && cbxRelationEventEnd.Checked && sCurrentLine.StartsWith(RO_STR_CT_TURN, StringComparison.Ordinal))
                {
                    // Wait for turn end                 
                    while (true != bFlagReceivedEventEnd)
                    {
                        // There is no timeout. It ends when rtbRxReceiveData sets
                        // bFlagReceivedEventEnd or Send is unchecked, and DoEvents keeps the form
                        // responsive while spinning.
                        if (!cbxTxSend.Checked) return;
                        Application.DoEvents();
                    }
                    fvDelayNms(iReceivedEventEndMs, nudTimeInterval.Value);
                    if (!cbxTxSend.Checked) return;
                    vCommandSend(sCurrentLine);
                    bFlagReceivedEventEnd = false;
                }
                else
                {
                    // Send data
                    fvDelayNms(Environment.TickCount, nudTimeInterval.Value);
                    // Here the delay runs from now, so each ordinary line waits the full interval
                    // before it goes out. Unchecking Send during the wait stops the send.
                    if (!cbxTxSend.Checked) return;
                    vCommandSend(sCurrentLine);
                }
                // The line is only counted, not appended (whetherShow is false), because it is
                // already in rtbTx.
                vRefreshDebugWindow(sCurrentLine, false, true);                
                // Set current line
                rtbTx.SelectionStart = iCurrentLineSelect + rtbTx.Lines[iCurrentLineIndex].Length;

                if (iCurrentLineIndex < (iTotalLines - 1))
                {
                    rtbTx.SelectionStart += rtbTx.Lines[iCurrentLineIndex + 1].Length + 1;                    
                }
                else
                {
                    if (cbxLoop.Checked)
                        rtbTx.SelectionStart = rtbTx.Lines[0].Length;
                    else
                        { cbxTxSend.Checked = false; return; }
                }

            } while (cbxAuto.Checked);
            // Without auto mode the do-loop runs once: one line is sent, the caret moves to the
            // next line, and Send is unchecked.
            cbxTxSend.Checked = false;
        }

        /// <summary>
        /// 建立连接前/建立连接后关联的控件不可编辑
        /// 建立连接后生效
        /// </summary>
        /// <param name="isEnable"></param>
        private void ctrlConnectRelevantReadonly(bool isEnable)
        {
            // true locks the transport choice and the address fields; false unlocks them.
            if (isEnable)
            {
                rdbIpV4.Enabled = false;
                rdbCom.Enabled = false;
                tbxIp.ReadOnly = true;
                tbxPort.ReadOnly = true;
            }
            else
            {
                rdbIpV4.Enabled = true;
                rdbCom.Enabled = true;
                tbxIp.ReadOnly = false;
                tbxPort.ReadOnly = false;
            }
        }

        /// <summary>
        /// 建立连接前/建立连接后关联的控件可以启用
        /// 建立连接后生效
        /// </summary>
        /// <param name="isEnable"></param>
        private void ctrlConnectRelevantEnable(bool isEnable)
        {
            // Switches the same six group boxes together. ctrlTxRelevantEnable changes three of
            // them too, so the call made last decides their state.
            if (isEnable)
            {
                grbDeviceInfo.Enabled = true;
                grbLinkState.Enabled = true;
                grbFeedbackAndEvent.Enabled = true;
                grbDeviceCtrl.Enabled = true;
                grbDebug.Enabled = true;
                groupBoxLightControl.Enabled = true;
            }
            else
            {
                grbDeviceInfo.Enabled = false;
                grbLinkState.Enabled = false;
                grbFeedbackAndEvent.Enabled = false;
                grbDeviceCtrl.Enabled = false;
                grbDebug.Enabled = false;
                groupBoxLightControl.Enabled = false;

            }

        }

        /// <summary>
        /// 建立/断开连接
        /// </summary>
        /// <param name="isEnable"></param>
        private void ctrlTxRelevantEnable(bool isEnable)
        {
            // The event-end relation box is enabled only when Auto is checked, because the
            // relation is read only in auto mode.
            if (isEnable)
            {
                rtbTx.ReadOnly = false;
                cbxLoop.Enabled = true;
                cbxAuto.Enabled = true;
                if (cbxAuto.Checked)
                    cbxRelationEventEnd.Enabled = true;
                else
                    cbxRelationEventEnd.Enabled = false;
                btnTxClear.Enabled = true;
                grbDeviceInfo.Enabled = true;
                grbFeedbackAndEvent.Enabled = true;
                grbDeviceCtrl.Enabled = true;
            }
            else
            {
                rtbTx.ReadOnly = true;
                cbxLoop.Enabled = false;
                cbxAuto.Enabled = false;
                cbxRelationEventEnd.Enabled = false;
                btnTxClear.Enabled = false;
                grbDeviceInfo.Enabled = false;
                grbFeedbackAndEvent.Enabled = false;
                grbDeviceCtrl.Enabled = false;
            }
        }

        private void tbIp_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数字和点可以输入
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != 8)
            {
                // Marking the key handled drops it, so only digits, '.' and backspace (character
                // code 8) reach the box.
                e.Handled = true;
            }
        }

        private void cbxStopLinkDetect_CheckedChanged(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            // Remove(0) empties the string, and concatenating a null string yields the rest alone,
            // so the command always starts from nothing.
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0);}
            sCommandTx = sCommandTx + RO_STR_CT_NAME_HEARTBEAT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            // Checked sends FALSE to turn the device heartbeat off and sets the no-detect state.
            // Unchecked sends TRUE and sets the local-fail state, which the receive loop makes
            // normal on the next '#'.
            if (cbxStopLinkDetect.Checked)
            {
                sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_FALSE;
                bIsStopLinkDetect = true;
                uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_NO_DETECT;
                vsetLinkState(uiCurFsmLinkDetect);
            }
            else
            {
                sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_TRUE;
                bIsStopLinkDetect = false;
                uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL;
                vsetLinkState(uiCurFsmLinkDetect);
            }
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
            // StartOrStopTimer runs after the state and the command have both been updated.
            StartOrStopTimer();
        }

        private void btnDeviceName_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            // The device-name box is cleared first, so a blank box means no reply has arrived yet;
            // the PN case of the receive parser fills it.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_PN);
            // The request is name, empty brackets and tail; the reply is matched in the receive
            // loop under the PN index.
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_GETPN;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void btnDeviceID_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            // Clears the device-ID box so a reply under the EBC index fills a blank box.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_EBC);
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_GETEBC;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void tbnFirmwareVersion_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            // Clears the firmware box so a reply under the FWV index fills a blank box.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_FWV);
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_GETFWV;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void gbxSpeed_MouseCaptureChanged(object sender, EventArgs e)
        {
            // 单击
            if (!bCheckConnect()) return;
            // Sends the same request as gbxSpeed_MouseDoubleClick, after clearing both speed
            // boxes.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_TBSPEED);
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_GETTBSPEED;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void gbxSpeed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // 双击
            if (!bCheckConnect()) return;
            // Same request as the capture-changed handler above, so either mouse action asks for
            // the speed.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_TBSPEED);
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_GETTBSPEED;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void gbxOtherConfig_MouseCaptureChanged(object sender, EventArgs e)
        {
            // 单击
            if (!bCheckConnect()) return;
            // Clears all six config boxes so a reply under the TBCONFIG index refills them
            // together.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_TBCONFIG);
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_GETTBCONFIG;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void gbxOtherConfig_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // 双击
            if (!bCheckConnect()) return;
            // Same request as gbxOtherConfig_MouseCaptureChanged.
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_TBCONFIG);
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_GETTBCONFIG;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void groupBox6_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // 双击
            if (!bCheckConnect()) return;
            // No vReturnInfoInit call here, so no box is cleared before this request.
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_GET_WEIGHT_SCALE;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void grbDeviceInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            // The whole command is a single literal rather than built from the name, bracket and
            // tail parts.
            sCommandTx = sCommandTx + "CT+GETABOUT();";
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void btnConnectTest_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_TEST;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// 检查是否与设备连接
        /// </summary>
        /// <returns></returns>
        private bool bCheckConnect()
        {
            // Every sending handler calls this first. It shows a modal warning and returns false
            // while bIsConnected is false.
            if (!bIsConnected)
            {
                System.Windows.Forms.MessageBox.Show("The device is not connected!\r\nPlease press the Connect button first.", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// network port send str
        /// </summary>
        /// <param name="str"></param>
        private void vCommandSendNetPort(string str)
        {
            // The string is ASCII-encoded into the shared baCommandTx field; any character above
            // 127 goes out as '?'.
            baCommandTx = Encoding.ASCII.GetBytes(str);
            client.Send(baCommandTx, baCommandTx.Length, System.Net.Sockets.SocketFlags.None);
        }

        /// <summary>
        /// serialport send str
        /// </summary>
        /// <param name="str"></param>
        private void vCommandSendSerialPort(string str)
        {
            // When the port is missing or closed the write is skipped with no message, and the
            // command is still logged and counted by the caller.
            if (serialPort1 != null && serialPort1.IsOpen)
            {
                serialPort1.Write(str);
            }
        }

        /// <summary>
        /// send str
        /// </summary>
        /// <param name="str"></param>
        private void vCommandSend(string str)
        {
            // An empty command is never sent; vRefreshDebugWindow also ignores empty strings.
            if(str == "") return;
            if (rdbIpV4.Checked)
                vCommandSendNetPort(str);
            else
                vCommandSendSerialPort(str);
        }

        /// <summary>
        /// increase tbx value
        /// </summary>
        /// <param name="tbx"></param>
        private void vCntAccumulation(System.Windows.Forms.TextBox tbx)
        {
            // Anything that is not a uint resets the box to 0: "41" becomes "42", while "" or "-1"
            // becomes "0". At 4294967295 the unchecked addition wraps, so the next value is 0.
            uint uitemp;
            if (uint.TryParse(tbx.Text, out uitemp))
            {
                tbx.Text = (uitemp + 1).ToString();
            }
            else
            {
                tbx.Text = (0).ToString();
            }
        }

        /// <summary>
        /// @if whetherCnt==1 Total count increments by one
        /// @if whetherShow==1 Display window refreshed
        /// </summary>
        /// <param name="str"></param>
        /// <param name="whetherCnt"></param>
        /// <param name="whetherShow"></param>
        private void vRefreshDebugWindow(string str, bool whetherShow, bool whetherCnt)
        {
            // The parameter order is show, then count. whetherShow appends str to rtbTx on a new
            // line and scrolls to it; whetherCnt increments tbxCmdCnt.
            if (str == "") return;
            if (whetherShow)
            {
                if (rtbTx.Text != "")
                {
                    rtbTx.Text += ("\r\n" + str);
                }
                else
                {
                    rtbTx.Text = str;
                }                
                rtbTx.Focus();
                rtbTx.SelectionStart = rtbTx.Text.Length;
                rtbTx.ScrollToCaret();
            }
            if (whetherCnt)
            {
                vCntAccumulation(tbxCmdCnt);
            }
        }

        /// <summary>
        /// Initializes the return info load box
        /// </summary>
        /// <param name="iCmdNum"></param>
        private void vReturnInfoInit(int iCmdNum)
        {
            // The cases match the receive parser's switch, so clearing and filling reach the same
            // boxes.
            switch(iCmdNum)
            {
                case CONST_INT_RETURN_INFO_NUM_PN:
                    tbxDeviceName.Text = "";
                    break;
                case CONST_INT_RETURN_INFO_NUM_EBC:
                    tbxDeviceID.Text = "";
                    break;
                case CONST_INT_RETURN_INFO_NUM_FWV:
                    tbxFWVersion.Text = "";
                    break;
                case CONST_INT_RETURN_INFO_NUM_TBSPEED:
                    tbxSpeedCurrent.Text = "";
                    tbxSpeedTotal.Text = "";
                    break;
                case CONST_INT_RETURN_INFO_NUM_TBCONFIG:
                    tbxDirection.Text = "";
                    tbxModel.Text = "";
                    tbxShutter.Text = "";
                    tbDegree.Text = "";
                    tbSeconds.Text = "";
                    tbTimes.Text = "";
                    break;
                case CONST_INT_RETURN_INFO_NUM_CUR_LOAD:
                    LoadTxBox.Text = "";
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// 设置复选框已经选中文本颜色
        /// </summary>
        /// <param name="cbx"></param>
        private void CheckBox_SetColor(System.Windows.Forms.CheckBox cbx)
        {
            // Checked boxes are painted red and unchecked ones black.
            if (cbx.Checked)
            {
                cbx.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                cbx.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void cbxDisableIR_CheckedChanged(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_IRDISABLE;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            // Checked sends TRUE and turns the text red; unchecked sends FALSE and turns it green.
            // Both set the same bold font.
            if (cbxDisableIR.Checked)
            {
                sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_TRUE;
                cbxDisableIR.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
                cbxDisableIR.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_FALSE;
                cbxDisableIR.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
                cbxDisableIR.ForeColor = System.Drawing.Color.Green;
            }
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void cbxMuteSpeaker_CheckedChanged(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_SPKMUTE;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            // Same pattern as the IR box: TRUE with red when checked, FALSE with green when
            // unchecked.
            if (cbxMute.Checked)
            {
                sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_TRUE;
                cbxMute.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
                cbxMute.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_FALSE;
                cbxMute.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
                cbxMute.ForeColor = System.Drawing.Color.Green;
            }
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void cbxStopFeedback_CheckedChanged(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_ACK;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            // The check box means "stop", so checked sends FALSE and unchecked sends TRUE.
            if (cbxStopFeedback.Checked)
            {
                sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_FALSE;
            }
            else
            {
                sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_TRUE;
            }
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void cbxStopEvent_CheckedChanged(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_EVENT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            // Inverted like the feedback box: checked sends FALSE to stop events.
            if (cbxStopEvent.Checked)
            {
                sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_FALSE;
            }
            else
            {
                sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_TRUE;
            }
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void btnSetZero_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            // Parameterless command, built like the other requests.
            sCommandTx = sCommandTx + RO_STR_CT_NAME_SETZERO;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void btnToZero_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            // Parameterless command, built like the other requests.
            sCommandTx = sCommandTx + RO_STR_CT_NAME_TOZERO;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// SaveConfig
        /// </summary>
        private void vSaveConfig()
        {
            // Shared by btnSave_Click; it checks the connection itself.
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_SAVECONF;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            vSaveConfig();
        }

        private void btnSpeedUp_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_CHANGESPEED;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            // Speed up and speed down differ only in the parameter put between the brackets.
            sCommandTx = sCommandTx + RO_STR_CT_PARA_SPEED_UP;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void btnSpeedDown_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_CHANGESPEED;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_PARA_SPEED_DOWN;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) return;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            // Parameterless stop command; sending is not blocked by the auto-send loop, since its
            // waits run DoEvents.
            sCommandTx = sCommandTx + RO_STR_CT_NAME_SETSTOP;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Waits until dcDelayNms milliseconds have passed since iStartTime, pumping messages
        /// meanwhile. With iStartTime 1000 and a delay of 500 it returns once TickCount reaches
        /// 1500. A start time already further back than the delay returns at once, and a zero or
        /// negative delay never waits.
        /// </summary>
        private void fvDelayNms(int iStartTime, decimal dcDelayNms)
        {
            if (dcDelayNms <= 0) return;
            // DoEvents lets other handlers run inside the wait, including the Send check box and
            // button clicks, so code after the wait must not assume the form is unchanged.
            while (System.Math.Abs(Environment.TickCount - iStartTime) < dcDelayNms)
            {
                Application.DoEvents();
            }
        }

        private void btnFocus_MouseDown(object sender, MouseEventArgs e)
        {
            if (!bCheckConnect()) return;
            // The press time is kept so that the mouse-up handler can hold the release back.
            iCameraMouseDownMs = Environment.TickCount;
            btnFocus.ForeColor = System.Drawing.Color.Red;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_CAMERACTRL;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            // Press sends TRUE then FALSE, separated by the parameter divider; release sends
            // FALSE, FALSE.
            sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_TRUE;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_PARA_DIV;
            sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_FALSE;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void btnFocus_MouseUp(object sender, MouseEventArgs e)
        {
            if (!bCheckConnect()) return;
            // The release waits until the interval has passed since the press. With a 500 ms
            // interval and a release after 200 ms, it waits about 300 ms more before sending.
            fvDelayNms(iCameraMouseDownMs, nudTimeInterval.Value);
            btnFocus.ForeColor = System.Drawing.Color.Black;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_CAMERACTRL;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_FALSE;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_PARA_DIV;
            sCommandTx = sCommandTx + RO_STR_CT_PARA_BOOL_FALSE;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }
    }
}
