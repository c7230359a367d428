/*
 * Lets the user switch the form's labels between Chinese and English, send motion, speed and stop
 * commands, pick RGB colours with the mouse wheel or preset buttons, size the window at load, and
 * open store pages in the browser. Every command path follows the same steps. It reads the
 * relevant combo or text boxes, rebuilds the shared field sCommandTx from the RO_STR_CT_* name,
 * bracket, divider and tail constants, passes it to vCommandSend, then echoes the same string
 * through vRefreshDebugWindow. The motion path also shares sCurDirection, which the left and right
 * handlers must set before they call fvFWDCmd. Because sCommandTx is shared, each builder empties
 * it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;
using System.Security.AccessControl;


namespace SocketClient
{
    public partial class FormMain : Form
    {

        #region Language

        /// <summary>
        /// Toggles the interface language based on the button's own caption. The caption always
        /// names the language the click will switch to, so after a switch the button is relabelled
        /// with the other language. Both branches rewrite every caption, clear both message boxes,
        /// and reset the connection and device read-back fields.
        /// </summary>
        private void language_Click(object sender, EventArgs e)
        {
            // If the caption is neither "中文" nor "English", neither branch matches and the click
            // changes nothing.
            string Language_Checked = language.Text;
            if (Language_Checked.Equals("中文"))
            {
                // The caption colour tells the two states apart: green while it offers English
                // (Chinese is showing), red while it offers Chinese.
                language.ForeColor = Color.Green;
                language.FlatStyle = FlatStyle.System;
                language.Font = new Font("SimSun", 10, System.Drawing.FontStyle.Bold);//设置控件字体及大小
                language.Text = "English";//语言切换
                rtbTx.Text = "";//语言界面切换时清空消息框
                rtbRx.Text = "";//语言界面切换时清空消息框
                // The captions from here on are set one by one. The English branch must set the
                // same controls, or a control keeps whichever language it had last.
                btnRxClear.Text = "清除";
                grbDeviceConnect.Text = "连接设备";
                rdbIpV4.Text = "IPv4:";
                rdbCom.Text = "串口:";
                cbxConnect.Text = "连接";
                lblTimeInterval.Text = "命令最小间隔(ms):";
                lbPort.Text = "端口:";
                cbxStopLinkDetect.Text = "停止连接检测";
                btnConnectTest.Text = "连接测试";
                grbDebug.Text = "调试窗口（帮助需要二次开发的用户调试自己的程序，普通用户请直接忽略）";
                cbxAuto.Text = "自动";
                cbxLoop.Text = "循环";
                grbRx.Text = "接收 (从设备)";
                lblCurErr.Text = "错误数";
                lblEventEnd.Text = "事件完成数";
                lblEventPause.Text = "事件暂停次数";
                lblCmdErr.Text = "错误命令数";
                lblCmdOK.Text = "正确命令数";
                chbRxShowLinkStr.Text = "显示接收连接状态";
                grbTx.Text = "发送 (到设备)";
                cbxRelationEventEnd.Text = "相关活动结束";
                btnTxClear.Text = "清除";
                lblCmdSendCnt.Text = "发送命令数";
                cbxTxSend.Text = "发送";
                chbTxShowLinkStr.Text = "显示发送连接状态";
                grbDeviceCtrl.Text = "设备控制";
                grbShortcutKey.Text = "间歇快捷键";
                // The shortcut key captions are bare numbers and are the same in both branches.
                // They are rewritten here only so that every branch leaves every caption in a
                // known state.
                btnSKey15.Text = "120";
                btnSKey14.Text = "100";
                btnSKey13.Text = "72";
                btnSKey12.Text = "60";
                btnSKey11.Text = "48";
                btnSKey10.Text = "40";
                btnSKey9.Text = "36";
                btnSKey8.Text = "32";
                btnSKey7.Text = "24";
                btnSKey6.Text = "20";
                btnSKey5.Text = "16";
                btnSKey4.Text = "12";
                btnSKey3.Text = "10";
                btnSKey2.Text = "8";
                btnSKey1.Text = "4";
                grbCommonButton.Text = "功能操作";
                cbxMute.Text = "静音";
                btnTurnRight.Text = "右转";
                btnFocusShutter.Text = "对焦拍照.";
                btnSave.Text = "保存";
                btnSpeedDown.Text = "减速";
                btnStop.Text = "停止";
                btnSpeedUp.Text = "加速";
                btnShutter.Text = "快门";
                btnToZero.Text = "返回原点";
                btnTurnLeft.Text = "左转";
                btnFocus.Text = "对焦";
                btnSetZero.Text = "设置原点";
                cbxDisableIR.Text = "屏蔽遥控";
                grbModelSelect.Text = "模式选择";
                rdbSwing.Text = "摆动旋转";
                chbAutoShutter.Text = "自动快门";
                lblTimes.Text = "次";
                lblRepeat.Text = "重复";
                lblSecond.Text = "秒";
                lblPause.Text = "暂停";
                rdbIntermittent.Text = "间歇旋转";
                lblCircles.Text = "圈";
                lblOr.Text = "或 1/";
                lblDegree.Text = "度";
                rdbContinue.Text = "连续旋转";
                lblRotate.Text = "转";
                cbxStopFeedback.Text = "停止回告";
                grbDeviceInfo.Text = "设备信息查询";
                tbnFirmwareVersion.Text = "软件版本";
                btnDeviceID.Text = "设备 EBC";
                btnDeviceName.Text = "设备名称";
                grbFeedbackAndEvent.Text = "回告和事件";
                cbxStopEvent.Text = "停止事件";
                lbTimes.Text = "次数:";
                lbSecond.Text = "时间:";
                lbDegree.Text = "度数:";
                lbShutter.Text = "快门:";
                lbModel.Text = "模式:";
                lbDirection.Text = "方向:";
                gbxSpeed.Text = "旋转速度（点击刷新）";
                lbSpeedTotal.Text = "档位总数:";
                lbSpeedCurrent.Text = "当前档位:";
                gbxOtherConfig.Text = "当前配置（点击刷新）";
                lblLocal.Text = "本地/电脑";
                grbLinkState.Text = "连接状态";
                lblRemote2Local.Text = "< - - X - - -";
                lblLocal2Remote.Text = "- - - X - - >";
                lblRemote.Text = "远端/设备";
                Help.Text = "帮助";
                // The window title is set to the same constant in both branches, so it does not
                // change with the language.
                this.Text = CONST_STR_TITLE;
                // Both branches overwrite the address and port the user typed with the same fixed
                // defaults, so switching language drops any custom connection target.
                tbxIp.Text =  "192.168.181.181";
                tbxPort.Text = "8181";
                // These device read-back boxes are emptied in both branches, so values shown
                // before the switch do not remain beside captions in the other language.
                tbxDeviceName.Text = "";
                tbxDeviceID.Text = "";
                tbxFWVersion.Text = "";
                tbxSpeedCurrent.Text = "";
                tbxSpeedTotal.Text = "";
                tbxDirection.Text = "";
                tbxModel.Text = "";
                tbxShutter.Text = "";
                tbDegree.Text = "";
                tbSeconds.Text = "";
                tbTimes.Text = "";
                // This branch renames tabPage1 to tabPage3 but leaves tabCtlFactory untouched. In
                // English both tabCtlFactory and tabPage3 are set to the same text.
                tabPage1.Text = "设备控制";
                tabPage2.Text = "媒体控制";
                LoadTxBox.Text = "";
                btnGetWeightByKg.Text = "当前载重";
                btnScale.Text = "查看标定";
                BtnSetOffset.Text = "去皮";
                tabPage3.Text = "工厂模式";
                this.groupBox6.Text = "出厂标定重量测量（双击回读当前值）";
                this.BtnOffSet.Text = "盘面不要放置任何东西，请点击";
                this.BtnWeight1.Text = "第1个标准砝码重量（kg）:";
                this.BtnWeight2.Text = "第2个标准砝码重量（kg）:";
                this.BtnWeight3.Text = "第3个标准砝码重量（kg）:";
                this.BtnWeight4.Text = "第4个标准砝码重量（kg）:";
                this.BtnWeight5.Text = "第5个标准砝码重量（kg）:";
            }
            else if(Language_Checked.Equals("English")) 
            {
                // The caption is set first here, and colour second. The order does not matter
                // because nothing is redrawn until the handler returns.
                language.Text = "中文";
                language.ForeColor = Color.Red;
                language.FlatStyle = FlatStyle.System;
                language.Font = new Font("SimSun", 10, System.Drawing.FontStyle.Bold);//设置控件字体及大小
                rtbTx.Text = "";//语言界面切换时清空消息框
                rtbRx.Text = "";//语言界面切换时清空消息框
                btnRxClear.Text = "Clear";
                grbDeviceConnect.Text = "Device Connect";
                rdbIpV4.Text = "IPv4:";
                rdbCom.Text = "Com:";
                cbxConnect.Text = "Connect";
                lblTimeInterval.Text = "Cmd Min Time Interval(ms):";
                lbPort.Text = "Port:";
                cbxStopLinkDetect.Text = "Stop Link Detect";
                btnConnectTest.Text = "Connect Test";
                // The long debug caption is a single string that has to fit the group box header.
                // A longer translation may be clipped by the control.
                grbDebug.Text = "Debug Window (Only for advanced or two development users and ordinary users please ignore)";
                cbxAuto.Text = "Auto";
                cbxLoop.Text = "Loop";
                grbRx.Text = "RX (From device)";
                lblCurErr.Text = "CurErr";
                lblEventEnd.Text = "EventEndCnt";
                lblEventPause.Text = "EventPauseCnt";
                lblCmdErr.Text = "CmdErrCnt";
                lblCmdOK.Text = "CmdOkCnt";
                chbRxShowLinkStr.Text = "Show Link Str";
                grbTx.Text = "TX (To device)";
                cbxRelationEventEnd.Text = "RlatEventEnd";
                btnTxClear.Text = "Clear";
                lblCmdSendCnt.Text = "CmdSendCnt";
                cbxTxSend.Text = "Send";
                chbTxShowLinkStr.Text = "Show Link Str";
                grbDeviceCtrl.Text = "Device Control";
                grbShortcutKey.Text = "Shortcut Key ";
                btnSKey15.Text = "120";
                btnSKey14.Text = "100";
                btnSKey13.Text = "72";
                btnSKey12.Text = "60";
                btnSKey11.Text = "48";
                btnSKey10.Text = "40";
                btnSKey9.Text = "36";
                btnSKey8.Text = "32";
                btnSKey7.Text = "24";
                btnSKey6.Text = "20";
                btnSKey5.Text = "16";
                btnSKey4.Text = "12";
                btnSKey3.Text = "10";
                btnSKey2.Text = "8";
                btnSKey1.Text = "4";
                grbCommonButton.Text = "Function Control";
                cbxMute.Text = "Mute";
                btnTurnRight.Text = "TurnRight";
                btnFocusShutter.Text = "FocShut.";
                btnSave.Text = "Save";
                btnSpeedDown.Text = "SpeedDown";
                btnStop.Text = "Stop";
                btnSpeedUp.Text = "SpeedUp";
                btnShutter.Text = "Shutter";
                btnToZero.Text = "ToZero";
                btnTurnLeft.Text = "TurnLeft";
                btnFocus.Text = "Focus";
                btnSetZero.Text = "SetZero";
                cbxDisableIR.Text = "DisableIR";
                grbModelSelect.Text = "Model Select";
                rdbSwing.Text = "Swing Rotation";
                chbAutoShutter.Text = "Auto Shutter";
                lblTimes.Text = "Times";
                lblRepeat.Text = "Repeat";
                lblSecond.Text = "Second";
                lblPause.Text = "Pause";
                rdbIntermittent.Text = "Intermittent Rotation";
                lblCircles.Text = "Circles";
                lblOr.Text = "OR 1/";
                lblDegree.Text = "Degree";
                rdbContinue.Text = "Continue Rotation";
                lblRotate.Text = "Rotate";
                cbxStopFeedback.Text = "Stop Feedback";
                grbDeviceInfo.Text = "Device Infomation Query";
                tbnFirmwareVersion.Text = "FW Version";
                btnDeviceID.Text = "Device EBC";
                btnDeviceName.Text = "Device Name";
                grbFeedbackAndEvent.Text = "Feedback And Event";
                cbxStopEvent.Text = "Stop Event";
                lbTimes.Text = "Times:";
                lbSecond.Text = "Second:";
                lbDegree.Text = "Degree:";
                lbShutter.Text = "Shutter:";
                lbModel.Text = "Model:";
                lbDirection.Text = "Direction:";
                gbxSpeed.Text = "Speed Config（Click Here Refresh）";
                lbSpeedTotal.Text = "Total:";
                lbSpeedCurrent.Text = "Current:";
                gbxOtherConfig.Text = "Current Config（Click Here Refresh）";
                lblLocal.Text = "Local/PC";
                grbLinkState.Text = "Link State";
                lblRemote2Local.Text = "< - - X - - -";
                lblLocal2Remote.Text = "- - - X - - >";
                lblRemote.Text = "Remote/Device";
                Help.Text = "Help";
                this.Text = CONST_STR_TITLE;
                tbxIp.Text = "192.168.181.181";
                tbxPort.Text = "8181";
                tbxDeviceName.Text = "";
                tbxDeviceID.Text = "";
                tbxFWVersion.Text = "";
                tbxSpeedCurrent.Text = "";
                tbxSpeedTotal.Text = "";
                tbxDirection.Text = "";
                tbxModel.Text = "";
                tbxShutter.Text = "";
                tbDegree.Text = "";
                tbSeconds.Text = "";
                tbTimes.Text = "";

                // tabPage1 and tabPage2 get shorter captions than their Chinese counterparts,
                // "Device" and "Media".
                tabPage1.Text = "Device";
                tabPage2.Text = "Media";
                // Only the English branch sets tabCtlFactory. It receives the same text as
                // tabPage3 two lines below.
                tabCtlFactory.Text = "Factory Mode";
                LoadTxBox.Text = "";
                btnGetWeightByKg.Text = "Current Load";
                btnScale.Text = "Read Calibrate scale";
                BtnSetOffset.Text = "Set Offset";
                tabPage3.Text = "Factory Mode";
                this.groupBox6.Text = "Factory Calibrated Weight Measurement (Double-click to Read Current Value)\u200B";
                this.BtnOffSet.Text = "Remove all objects from pan before calibration";
                this.BtnWeight1.Text = "Weight of the 1st Standard Weight (kg):\u200B";
                this.BtnWeight2.Text = "Weight of the 2nd Standard Weight (kg):\u200B";
                this.BtnWeight3.Text = "Weight of the 3rd Standard Weight (kg):\u200B";
                this.BtnWeight4.Text = "Weight of the 4th Standard Weight (kg):\u200B";
                this.BtnWeight5.Text = "Weight of the 5th Standard Weight (kg):\u200B";
            }
        }

        #endregion

        #region Main

        /// <summary>
        /// These four handlers have empty bodies. CbxDistance, for example, is read only when
        /// fvFWDCmd builds a command, so changing its selection sends nothing by itself.
        /// </summary>
        private void cbxCom_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tbxIp_TextChanged(object sender, EventArgs e)
        {

        }

        private void BaudRateCbx_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbxDistance_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds and sends one move or turn command for channel "1", using the TTL box, the
        /// direction in sCurDirection and the amount in CbxDistance. The order of the parameters
        /// inside the brackets is TTL, channel, direction, amount.
        /// </summary>
        private void fvFWDCmd()
        {
            // Without a connection the method returns before touching sCommandTx, so nothing is
            // built, sent or echoed.
            if (!bCheckConnect()) { return; }

            // Remove(0) returns an empty string. When the field is null, the += below starts from
            // null, which string concatenation treats as empty. Either way the command is built
            // from nothing, and no text from the previous command is carried over.
            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            // The command name depends on the selected mode. The distance argument is millimetres
            // for move and degrees for turn, matching the list filled in
            // rdbRunModelSelectCheckedChanged.
            if (radioMove.Checked)
            {
                sCommandTx += RO_STR_CT_CMD_FWD_MOVE_STR;
            }
            else if (radioTurn.Checked)
            {
                sCommandTx += RO_STR_CT_CMD_FWD_TURN_STR;
            }

            // If neither radio button is checked, no command name is added, but the bracketed
            // parameters are still appended and sent.
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            // The TTL text is used exactly as typed after trimming. It is not checked, so an empty
            // box produces an empty first parameter.
            sCommandTx += (CbxTTL.Text.Trim());//TTL
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            // The channel is always the literal "1" for move, turn, stop and speed commands in
            // this file.
            sCommandTx += ("1");//chan
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            // This is read, not set, here. MoveLeft_Click and MoveRight_Click store the direction
            // constant just before calling this method. Any other caller would send whatever
            // direction was last stored.
            sCommandTx += (sCurDirection);//Direction
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            // For example, with Move checked and "10" selected, the fourth parameter is "10". With
            // Turn checked and the same index, it is "12".
            sCommandTx += (CbxDistance.Text.Trim());//Info
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;

            sCommandTx += RO_STR_CT_COMP_TAIL;

            // The same string is sent and then echoed, so the debug window always shows exactly
            // what was passed to vCommandSend.
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Relabels the unit and refills CbxDistance with the step sizes for the checked mode. The
        /// list is cleared first, so repeated calls never accumulate duplicate items.
        /// </summary>
        private void rdbRunModelSelectCheckedChanged()
        {
            if (radioMove.Checked)
            {
                labRunModel.Text = "Move";
                labRunUnit.Text = "mm";
                CbxDistance.Items.Clear();
                CbxDistance.Items.Add("0.1");
                CbxDistance.Items.Add("0.5");
                CbxDistance.Items.Add("1");
                CbxDistance.Items.Add("2");
                CbxDistance.Items.Add("3");
                CbxDistance.Items.Add("4");
                CbxDistance.Items.Add("5");
                CbxDistance.Items.Add("10");
                CbxDistance.Items.Add("50");
                CbxDistance.Items.Add("100");
                CbxDistance.Items.Add("500");
                CbxDistance.Items.Add("1000");
                CbxDistance.Items.Add("2000");
                // Index 7 in the move list (0.1, 0.5, 1, 2, 3, 4, 5, 10, …) is "10", so switching
                // to Move defaults to 10 mm. Fewer than eight items would make this assignment
                // throw.
                CbxDistance.SelectedIndex = 7;
            }
            else if (radioTurn.Checked)
            {
                labRunModel.Text = "Turn";
                labRunUnit.Text = "°";
                CbxDistance.Items.Clear();
                CbxDistance.Items.Add("0.1");
                CbxDistance.Items.Add("0.5");
                CbxDistance.Items.Add("1");
                CbxDistance.Items.Add("2");
                CbxDistance.Items.Add("4");
                CbxDistance.Items.Add("5");
                CbxDistance.Items.Add("10");
                CbxDistance.Items.Add("12");
                CbxDistance.Items.Add("15");
                CbxDistance.Items.Add("18");
                CbxDistance.Items.Add("36");
                CbxDistance.Items.Add("45");
                CbxDistance.Items.Add("90");
                CbxDistance.Items.Add("180");
                CbxDistance.Items.Add("360");
                // The turn list drops 3 and adds 12, so index 7 here is "12", not "10". Switching
                // modes therefore changes the default amount as well as the unit.
                CbxDistance.SelectedIndex = 7;
            }
        }

        /// <summary>
        /// Direction must be stored before fvFWDCmd runs, because that method reads sCurDirection
        /// to build the third parameter.
        /// </summary>
        private void MoveLeft_Click(object sender, EventArgs e)
        {
            sCurDirection = RO_STR_CT_PARA_DIR_LEFT;
            fvFWDCmd();

        }

        private void MoveRight_Click(object sender, EventArgs e)
        {
            sCurDirection = RO_STR_CT_PARA_DIR_RIGHT;
            fvFWDCmd();
        }

        /// <summary>
        /// Switching modes raises CheckedChanged on both radio buttons, one turning off and one
        /// turning on. The list is therefore rebuilt twice, and the second rebuild gives the same
        /// result because it reads the final Checked states.
        /// </summary>
        private void radioMove_CheckedChanged(object sender, EventArgs e)
        {
            rdbRunModelSelectCheckedChanged();
        }

        private void radioTurn_CheckedChanged(object sender, EventArgs e)
        {
            rdbRunModelSelectCheckedChanged();

        }

        /// <summary>
        /// Sends the stop command with only TTL and channel inside the brackets. There is no
        /// direction or amount parameter.
        /// </summary>
        private void MoveStop_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) { return; }

            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }

            sCommandTx += RO_STR_CT_CMD_FWD_SETSTOP_STR;

            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += (CbxTTL.Text.Trim());//TTL
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += ("1");//chan
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;

            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

        }

        /// <summary>
        /// Sends an absolute speed taken from CbxSetSpeed, placed after the TTL and channel.
        /// </summary>
        private void btnSetSpeed_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) { return; }

            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_CMD_FWD_SETSPEED_STR;

            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += (CbxTTL.Text.Trim());//TTL
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += ("1");//chan
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            // The speed text is sent as typed after trimming, with no range or number check in
            // this method.
            sCommandTx += (CbxSetSpeed.Text.Trim());//Speed
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;

            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Uses the same command name as BtnChangeSpeedDown_Click. The third parameter alone
        /// chooses the direction: "0" here, "1" for down.
        /// </summary>
        private void BtnChangeSpeedUp_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) { return; }

            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_CMD_FWD_CHANGESPEED_STR;

            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += (CbxTTL.Text.Trim());//TTL
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += ("1");//chan
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += ("0");//+-
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;

            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Identical to BtnChangeSpeedUp_Click except for the third parameter, which is "1".
        /// </summary>
        private void BtnChangeSpeedDown_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) { return; }

            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_CMD_FWD_CHANGESPEED_STR;

            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += (CbxTTL.Text.Trim());//TTL
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += ("1");//chan
            sCommandTx += RO_STR_CT_COMP_PARA_DIV;
            sCommandTx += ("1");//+-
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;

            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        #endregion

        /// <summary>
        /// Sizes the client area so that the furthest-right and lowest top-level controls fit, plus
        /// a margin.
        /// </summary>
        private void AdjustFormSize()
        {
            int maxRight = 0;
            int maxBottom = 0;

            // 获取所有控件的最大 Right 和 Bottom 坐标
            foreach (Control control in this.Controls)
            {
                maxRight = Math.Max(maxRight, control.Right);
                maxBottom = Math.Max(maxBottom, control.Bottom);
            }

            // 设置窗体客户区大小，自动添加边距（20px）
            this.ClientSize = new Size(maxRight + 20, maxBottom + 20);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            this.Text = CONST_STR_TITLE;
            labShow.Text = CONST_STR_FOOTER;
            // This runs after the title and footer are set, and measures the controls at their
            // designer positions at load time.
            AdjustFormSize();
        }

        /// <summary>
        /// Hands a fixed web address to Process.Start, which opens it in the system's default
        /// handler.
        /// </summary>
        private void Buy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://shop.example/");
        }

        /// <summary>
        /// Opens two pages in turn, one per Process.Start call.
        /// </summary>
        private void OutsideBuy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://overseas-shop.example");
            System.Diagnostics.Process.Start("https://marketplace.example/shops/store");
        }

        private void language_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void MainSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the red value up or down by one per wheel event and writes it back to RedTextEdit.
        /// </summary>
        private void RedTextChange_MouseWheel(object sender, MouseEventArgs e)
        {
            // An empty or blank box shows a message and leaves the text untouched.
            if (String.IsNullOrEmpty(RedTextEdit.Text.Trim()))
            {
                MessageBox.Show("data IsNullOrEmpty ");
                return;
            }
            // Delta is positive when the wheel turns away from the user. Only its sign is used, so
            // a large Delta still changes the value by exactly 1, and a Delta of 0 takes the
            // decrement branch.
            int int_ScrollingValue = e.Delta;
            // Text that is not a whole number makes int.Parse throw before any change is made.
            int RedColor = int.Parse(RedTextEdit.Text.Trim());
            // The step is applied only while the value is strictly inside its range, so 255 never
            // goes up and 0 never goes down.
            if (int_ScrollingValue > 0)
            {
                if (RedColor < 255)
                {
                    RedColor++;
                }
            }
            else
            {
                if (RedColor > 0)
                {
                    RedColor--;
                }
            }

            // Clamping after the step pulls typed out-of-range values back. For example, "300"
            // with wheel up skips the increment (300 < 255 is false) and becomes 255. "-5" with
            // wheel down skips the decrement and becomes 0.
            if (RedColor >= 255)
            {
                RedColor = 255;
            }
            if (RedColor <= 0)
            {
                RedColor = 0;
            }
            RedTextEdit.Text = RedColor.ToString();
        }

        /// <summary>
        /// Same steps as RedTextChange_MouseWheel, applied to GreenTextEdit, with the same 0–255
        /// clamp.
        /// </summary>
        private void GreenTextChange_MouseWheel(object sender, MouseEventArgs e)
        {
            if (String.IsNullOrEmpty(GreenTextEdit.Text.Trim()))
            {
                MessageBox.Show("data IsNullOrEmpty ");
                return;
            }
            int int_ScrollingValue = e.Delta;
            int GreenColor = int.Parse(GreenTextEdit.Text.Trim());
            if (int_ScrollingValue > 0)
            {
                if (GreenColor < 255)
                {
                    GreenColor++;
                }
            }
            else
            {
                if (GreenColor > 0)
                {
                    GreenColor--;
                }
            }

            if (GreenColor >= 255)
            {
                GreenColor = 255;
            }
            if (GreenColor <= 0)
            {
                GreenColor = 0;
            }
            GreenTextEdit.Text = GreenColor.ToString();
        }

        /// <summary>
        /// Same steps as RedTextChange_MouseWheel, applied to BlueTextEdit, with the same 0–255
        /// clamp.
        /// </summary>
        private void BlueTextChange_MouseWheel(object sender, MouseEventArgs e)
        {
            if (String.IsNullOrEmpty(BlueTextEdit.Text.Trim()))
            {
                MessageBox.Show("data IsNullOrEmpty ");
                return;
            }
            int int_ScrollingValue = e.Delta;
            int BlueColor = int.Parse(BlueTextEdit.Text.Trim());
            if (int_ScrollingValue > 0)
            {
                if (BlueColor < 255)
                {
                    BlueColor++;
                }
            }
            else
            {
                if (BlueColor > 0)
                {
                    BlueColor--;
                }
            }

            if (BlueColor >= 255)
            {
                BlueColor = 255;
            }
            if (BlueColor <= 0)
            {
                BlueColor = 0;
            }
            BlueTextEdit.Text = BlueColor.ToString();
        }

        /// <summary>
        /// Validates and clamps the three colour boxes, then sends them as one RGB command.
        /// ConfigColor_Click repeats these steps line for line.
        /// </summary>
        private void Config_Color()
        {
            if (!bCheckConnect()) { return; }

            // The checks run in red, green, blue order and stop at the first empty box. Nothing is
            // clamped or sent after a failure.
            if (String.IsNullOrEmpty(RedTextEdit.Text.Trim()))
            {
                MessageBox.Show("data IsNullOrEmpty ");
                return;
            }
            if (String.IsNullOrEmpty(GreenTextEdit.Text.Trim()))
            {
                MessageBox.Show("data IsNullOrEmpty ");
                return;
            }
            if (String.IsNullOrEmpty(BlueTextEdit.Text.Trim()))
            {
                MessageBox.Show("data IsNullOrEmpty ");
                return;
            }
            // Clamping rewrites the box text itself, so the user sees the value that was sent.
            // Each test parses the current text again, so a box set to "255" here is parsed again
            // by the lower-bound check below.
            if (int.Parse(RedTextEdit.Text.Trim()) >= 255)
            {
                RedTextEdit.Text = "255";
            }
            if (int.Parse(GreenTextEdit.Text.Trim()) >= 255)
            {
                GreenTextEdit.Text = "255";
            }
            if (int.Parse(BlueTextEdit.Text.Trim()) >= 255)
            {
                BlueTextEdit.Text = "255";
            }
            // For example, red "300", green "-4" and blue "12" leave the boxes as "255", "0" and
            // "12".
            if (int.Parse(RedTextEdit.Text.Trim()) <= 0)
            {
                RedTextEdit.Text = "0";
            }
            if (int.Parse(GreenTextEdit.Text.Trim()) <= 0)
            {
                GreenTextEdit.Text = "0";
            }
            if (int.Parse(BlueTextEdit.Text.Trim()) <= 0)
            {
                BlueTextEdit.Text = "0";
            }

            // Built from the same shared field as the motion commands, so it is emptied first.
            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += (RO_STR_CT_NAME_SetRGB);
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            // The RGB values are separated by literal commas rather than RO_STR_CT_COMP_PARA_DIV.
            // With the example above, the brackets contain 255,0,12.
            sCommandTx += (RedTextEdit.Text.Trim() + ",");
            sCommandTx += (GreenTextEdit.Text.Trim() + ",");
            sCommandTx += (BlueTextEdit.Text.Trim());
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Performs the same connection check, empty checks, 0–255 clamping and SetRGB build as
        /// Config_Color, then sends and echoes the result.
        /// </summary>
        private void ConfigColor_Click(object sender, EventArgs e)
        {
            if (!bCheckConnect()) { return; }

            // The first empty box shows a message and ends the click, and nothing is sent.
            if (String.IsNullOrEmpty(RedTextEdit.Text.Trim()))
            {
                MessageBox.Show("data IsNullOrEmpty ");
                return;
            }
            if (String.IsNullOrEmpty(GreenTextEdit.Text.Trim()))
            {
                MessageBox.Show("data IsNullOrEmpty ");
                return;
            }
            if (String.IsNullOrEmpty(BlueTextEdit.Text.Trim()))
            {
                MessageBox.Show("data IsNullOrEmpty ");
                return;
            }
            if (int.Parse(RedTextEdit.Text.Trim()) >= 255)
            {
                RedTextEdit.Text = "255";
            }
            if (int.Parse(GreenTextEdit.Text.Trim()) >= 255)
            {
                GreenTextEdit.Text = "255";
            }
            if (int.Parse(BlueTextEdit.Text.Trim()) >= 255)
            {
                BlueTextEdit.Text = "255";
            }
            if (int.Parse(RedTextEdit.Text.Trim()) <= 0)
            {
                RedTextEdit.Text = "0";
            }
            if (int.Parse(GreenTextEdit.Text.Trim()) <= 0)
            {
                GreenTextEdit.Text = "0";
            }
            if (int.Parse(BlueTextEdit.Text.Trim()) <= 0)
            {
                BlueTextEdit.Text = "0";
            }

            // Clearing sCommandTx here keeps any earlier motion or colour command out of the new
            // string.
            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += (RO_STR_CT_NAME_SetRGB);
            sCommandTx += RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx += (RedTextEdit.Text.Trim() + ",");
            sCommandTx += (GreenTextEdit.Text.Trim() +",");
            sCommandTx += (BlueTextEdit.Text.Trim());
            sCommandTx += RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx += RO_STR_CT_COMP_TAIL;

            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        /// <summary>
        /// Sends full red and then mirrors it into the three boxes. Wheel edits and Config_Color
        /// then start from 255, 0, 0.
        /// </summary>
        private void buttonRed_Click(object sender, EventArgs e)
        {
            // Unlike Config_Color, the preset buttons do not call bCheckConnect. They also write a
            // literal bracketed triple and terminator instead of the RO_STR_CT_COMP constants.
            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_NAME_SetRGB;
            sCommandTx += "(255,0,0);";
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

            // The boxes are updated after the send, so they always match the last preset that was
            // sent.
            RedTextEdit.Text = "255";
            GreenTextEdit.Text = "0";
            BlueTextEdit.Text = "0";
        }

        /// <summary>
        /// Same pattern as buttonRed_Click, sending 0, 255, 0.
        /// </summary>
        private void buttonGreen_Click(object sender, EventArgs e)
        {

            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_NAME_SetRGB;
            sCommandTx += "(0,255,0);";
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

            RedTextEdit.Text = "0";
            GreenTextEdit.Text = "255";
            BlueTextEdit.Text = "0";
        }

        /// <summary>
        /// Same pattern as buttonRed_Click, sending 0, 0, 255.
        /// </summary>
        private void buttonBlue_Click(object sender, EventArgs e)
        {
            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_NAME_SetRGB;
            sCommandTx += "(0,0,255);";
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

            RedTextEdit.Text = "0";
            GreenTextEdit.Text = "0";
            BlueTextEdit.Text = "255";
        }

        /// <summary>
        /// Sends all three channels at 0 and sets the boxes to 0, 0, 0.
        /// </summary>
        private void buttonBlack_Click(object sender, EventArgs e)
        {
            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_NAME_SetRGB;
            sCommandTx += "(0,0,0);";
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

            RedTextEdit.Text = "0";
            GreenTextEdit.Text = "0";
            BlueTextEdit.Text = "0";
        }

        /// <summary>
        /// Red and green at 255 with blue at 0.
        /// </summary>
        private void buttonYellow_Click(object sender, EventArgs e)
        {
            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_NAME_SetRGB;
            sCommandTx += "(255,255,0);";
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

            RedTextEdit.Text = "255";
            GreenTextEdit.Text = "255";
            BlueTextEdit.Text = "0";
        }

        /// <summary>
        /// Green and blue at 255 with red at 0.
        /// </summary>
        private void buttonCYan_Click(object sender, EventArgs e)
        {
            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_NAME_SetRGB;
            sCommandTx += "(0,255,255);";
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

            RedTextEdit.Text = "0";
            GreenTextEdit.Text = "255";
            BlueTextEdit.Text = "255";
        }

        /// <summary>
        /// All three channels at 255.
        /// </summary>
        private void buttonWhite_Click(object sender, EventArgs e)
        {
            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_NAME_SetRGB;
            sCommandTx += "(255,255,255);";
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

            RedTextEdit.Text = "255";
            GreenTextEdit.Text = "255";
            BlueTextEdit.Text = "255";
        }

        /// <summary>
        /// Red and blue at 255 with green at 0.
        /// </summary>
        private void buttonFUCHSIA_Click(object sender, EventArgs e)
        {
            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_NAME_SetRGB;
            sCommandTx += "(255,0,255);";
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

            RedTextEdit.Text = "255";
            GreenTextEdit.Text = "0";
            BlueTextEdit.Text = "255";
        }

        /// <summary>
        /// Sends one preset colour as buttonRed_Click does, then shows it in the three boxes. The
        /// presets below send the colour they are named after, whatever shade their button shows.
        /// </summary>
        private void vSetPresetColor(string sRed, string sGreen, string sBlue)
        {
            // The command text is built directly from the three strings. Nothing here parses or
            // clamps them, so every caller must pass whole numbers from 0 to 255.
            if (sCommandTx != null) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx += RO_STR_CT_NAME_SetRGB;
            sCommandTx += "(" + sRed + "," + sGreen + "," + sBlue + ");";
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);

            // The boxes receive the same strings that were sent, so a later wheel step continues
            // from this colour.
            RedTextEdit.Text = sRed;
            GreenTextEdit.Text = sGreen;
            BlueTextEdit.Text = sBlue;
        }

        /// <summary>
        /// The presets from here down all go through vSetPresetColor, so each one is a single call
        /// with three decimal strings.
        /// </summary>
        private void buttonGOLD_Click(object sender, EventArgs e)
        {
            vSetPresetColor("255", "215", "0");
        }

        private void buttonMediumSpringGreen_Click(object sender, EventArgs e)
        {
            vSetPresetColor("0", "250", "154");
        }

        private void buttonOlive_Click(object sender, EventArgs e)
        {
            // Olive is red and green at half intensity (128) with no blue.
            vSetPresetColor("128", "128", "0");
        }

        private void buttonLIGHTPINK_Click(object sender, EventArgs e)
        {
            vSetPresetColor("255", "182", "193");
        }

        private void buttonCRIMSON_Click(object sender, EventArgs e)
        {
            vSetPresetColor("220", "20", "60");
        }

        private void buttonINDIGO_Click(object sender, EventArgs e)
        {
            // Indigo has no green at all: 75, 0, 130.
            vSetPresetColor("75", "0", "130");
        }

        private void buttonGREENYELLOW_Click(object sender, EventArgs e)
        {
            vSetPresetColor("173", "255", "47");
        }

        private void buttonDARKVIOLET_Click(object sender, EventArgs e)
        {
            vSetPresetColor("148", "0", "211");
        }

        private void buttonDODGERBLUE_Click(object sender, EventArgs e)
        {
            vSetPresetColor("30", "144", "255");
        }

        private void buttonPURPLE_Click(object sender, EventArgs e)
        {
            // Purple uses the same half intensity (128) as Olive, but on red and blue.
            vSetPresetColor("128", "0", "128");
        }

        private void buttonLAWNGREEN_Click(object sender, EventArgs e)
        {
            vSetPresetColor("124", "252", "0");
        }

        private void buttonTOMATO_Click(object sender, EventArgs e)
        {
            vSetPresetColor("255", "99", "71");
        }

        private void buttonORANGE_Click(object sender, EventArgs e)
        {
            vSetPresetColor("255", "165", "0");
        }

        /// <summary>
        /// Deep sky blue has no red: 0, 191, 255.
        /// </summary>
        private void buttonDEEPSKYBLUE_Click(object sender, EventArgs e)
        {
            vSetPresetColor("0", "191", "255");
        }

        /// <summary>
        /// Warm white and peach have no colour of that name; they send their buttons' own shades
        /// (OldLace and 255,180,180).
        /// </summary>
        private void buttonWARMWHITE_Click(object sender, EventArgs e)
        {
            vSetPresetColor("253", "245", "230");
        }

        /// <summary>
        /// Red at full intensity with green and blue both at 180, as sent and shown in the boxes.
        /// </summary>
        private void buttonPEACH_Click(object sender, EventArgs e)
        {
            vSetPresetColor("255", "180", "180");
        }
    }
}
