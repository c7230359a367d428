using System;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Drawing;

namespace SocketClient
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Localized text, sizes and positions come from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.rtbTx = new System.Windows.Forms.RichTextBox();
            this.rtbRx = new System.Windows.Forms.RichTextBox();
            this.btnRxClear = new System.Windows.Forms.Button();
            this.grbDeviceConnect = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.BaudRateCbx = new System.Windows.Forms.ComboBox();
            this.nudTimeInterval = new System.Windows.Forms.NumericUpDown();
            this.cbxCom = new System.Windows.Forms.ComboBox();
            this.tbxPort = new System.Windows.Forms.TextBox();
            this.tbxIp = new System.Windows.Forms.TextBox();
            this.rdbIpV4 = new System.Windows.Forms.RadioButton();
            this.rdbCom = new System.Windows.Forms.RadioButton();
            this.cbxConnect = new System.Windows.Forms.CheckBox();
            this.lblTimeInterval = new System.Windows.Forms.Label();
            this.lbPort = new System.Windows.Forms.Label();
            this.cbxStopLinkDetect = new System.Windows.Forms.CheckBox();
            this.btnConnectTest = new System.Windows.Forms.Button();
            this.grbDebug = new System.Windows.Forms.GroupBox();
            this.grbRx = new System.Windows.Forms.GroupBox();
            this.tbxCurErr = new System.Windows.Forms.TextBox();
            this.lblCurErr = new System.Windows.Forms.Label();
            this.tbxEventEndCnt = new System.Windows.Forms.TextBox();
            this.lblEventEnd = new System.Windows.Forms.Label();
            this.tbxEventPauseCnt = new System.Windows.Forms.TextBox();
            this.tbxCmdOkCnt = new System.Windows.Forms.TextBox();
            this.lblCmdOK = new System.Windows.Forms.Label();
            this.lblEventPause = new System.Windows.Forms.Label();
            this.tbxCmdErrCnt = new System.Windows.Forms.TextBox();
            this.lblCmdErr = new System.Windows.Forms.Label();
            this.chbRxShowLinkStr = new System.Windows.Forms.CheckBox();
            this.grbTx = new System.Windows.Forms.GroupBox();
            this.cbxAuto = new System.Windows.Forms.CheckBox();
            this.cbxRelationEventEnd = new System.Windows.Forms.CheckBox();
            this.cbxLoop = new System.Windows.Forms.CheckBox();
            this.btnTxClear = new System.Windows.Forms.Button();
            this.tbxCmdCnt = new System.Windows.Forms.TextBox();
            this.lblCmdSendCnt = new System.Windows.Forms.Label();
            this.cbxTxSend = new System.Windows.Forms.CheckBox();
            this.chbTxShowLinkStr = new System.Windows.Forms.CheckBox();
            this.cbxStopFeedback = new System.Windows.Forms.CheckBox();
            this.grbDeviceInfo = new System.Windows.Forms.GroupBox();
            this.tbnFirmwareVersion = new System.Windows.Forms.Button();
            this.tbxFWVersion = new System.Windows.Forms.TextBox();
            this.btnDeviceID = new System.Windows.Forms.Button();
            this.tbxDeviceID = new System.Windows.Forms.TextBox();
            this.btnDeviceName = new System.Windows.Forms.Button();
            this.tbxDeviceName = new System.Windows.Forms.TextBox();
            this.grbFeedbackAndEvent = new System.Windows.Forms.GroupBox();
            this.cbxStopEvent = new System.Windows.Forms.CheckBox();
            this.lblLocal = new System.Windows.Forms.Label();
            this.grbLinkState = new System.Windows.Forms.GroupBox();
            this.lblRemote2Local = new System.Windows.Forms.Label();
            this.lblLocal2Remote = new System.Windows.Forms.Label();
            this.lblRemote = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.language = new System.Windows.Forms.LinkLabel();
            this.CTxtTimer = new System.Windows.Forms.Timer(this.components);
            this.labShow = new System.Windows.Forms.Label();
            this.ShowLan = new System.Windows.Forms.Label();
            this.Buy = new System.Windows.Forms.LinkLabel();
            this.OutsideBuy = new System.Windows.Forms.LinkLabel();
            this.Help = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabCtlFactory = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grbDeviceCtrl = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioMove = new System.Windows.Forms.RadioButton();
            this.radioTurn = new System.Windows.Forms.RadioButton();
            this.CbxDistance = new System.Windows.Forms.ComboBox();
            this.labRunUnit = new System.Windows.Forms.Label();
            this.labRunModel = new System.Windows.Forms.Label();
            this.btnSetSpeed = new System.Windows.Forms.Button();
            this.CbxSetSpeed = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CbxTTL = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MoveRight = new System.Windows.Forms.Button();
            this.BtnChangeSpeedDown = new System.Windows.Forms.Button();
            this.MoveStop = new System.Windows.Forms.Button();
            this.BtnChangeSpeedUp = new System.Windows.Forms.Button();
            this.MoveLeft = new System.Windows.Forms.Button();
            this.grbShortcutKey = new System.Windows.Forms.GroupBox();
            this.btnSKey15 = new System.Windows.Forms.Button();
            this.btnSKey14 = new System.Windows.Forms.Button();
            this.btnSKey13 = new System.Windows.Forms.Button();
            this.btnSKey12 = new System.Windows.Forms.Button();
            this.btnSKey11 = new System.Windows.Forms.Button();
            this.btnSKey10 = new System.Windows.Forms.Button();
            this.btnSKey9 = new System.Windows.Forms.Button();
            this.btnSKey8 = new System.Windows.Forms.Button();
            this.btnSKey7 = new System.Windows.Forms.Button();
            this.btnSKey6 = new System.Windows.Forms.Button();
            this.btnSKey5 = new System.Windows.Forms.Button();
            this.btnSKey4 = new System.Windows.Forms.Button();
            this.btnSKey3 = new System.Windows.Forms.Button();
            this.btnSKey2 = new System.Windows.Forms.Button();
            this.btnSKey1 = new System.Windows.Forms.Button();
            this.grbCommonButton = new System.Windows.Forms.GroupBox();
            this.PhoneShutter = new System.Windows.Forms.Button();
            this.cbxMute = new System.Windows.Forms.CheckBox();
            this.btnTurnRight = new System.Windows.Forms.Button();
            this.btnFocusShutter = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSpeedDown = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnSpeedUp = new System.Windows.Forms.Button();
            this.btnShutter = new System.Windows.Forms.Button();
            this.btnToZero = new System.Windows.Forms.Button();
            this.btnTurnLeft = new System.Windows.Forms.Button();
            this.btnFocus = new System.Windows.Forms.Button();
            this.btnSetZero = new System.Windows.Forms.Button();
            this.cbxDisableIR = new System.Windows.Forms.CheckBox();
            this.grbModelSelect = new System.Windows.Forms.GroupBox();
            this.rdbSwing = new System.Windows.Forms.RadioButton();
            this.cbxTimes = new System.Windows.Forms.ComboBox();
            this.cbxSecond = new System.Windows.Forms.ComboBox();
            this.cbxCircles = new System.Windows.Forms.ComboBox();
            this.cbxDegree = new System.Windows.Forms.ComboBox();
            this.chbAutoShutter = new System.Windows.Forms.CheckBox();
            this.lblTimes = new System.Windows.Forms.Label();
            this.lblRepeat = new System.Windows.Forms.Label();
            this.lblSecond = new System.Windows.Forms.Label();
            this.lblPause = new System.Windows.Forms.Label();
            this.rdbIntermittent = new System.Windows.Forms.RadioButton();
            this.lblCircles = new System.Windows.Forms.Label();
            this.lblOr = new System.Windows.Forms.Label();
            this.lblDegree = new System.Windows.Forms.Label();
            this.rdbContinue = new System.Windows.Forms.RadioButton();
            this.lblRotate = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBoxLightControl = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.RedTextEdit = new System.Windows.Forms.TextBox();
            this.Save2 = new System.Windows.Forms.Button();
            this.ConfigColor = new System.Windows.Forms.Button();
            this.GreenTextEdit = new System.Windows.Forms.TextBox();
            this.BlueTextEdit = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonGOLD = new System.Windows.Forms.Button();
            this.buttonMediumSpringGreen = new System.Windows.Forms.Button();
            this.buttonRed = new System.Windows.Forms.Button();
            this.buttonOlive = new System.Windows.Forms.Button();
            this.buttonGreen = new System.Windows.Forms.Button();
            this.buttonLIGHTPINK = new System.Windows.Forms.Button();
            this.buttonBlue = new System.Windows.Forms.Button();
            this.buttonCRIMSON = new System.Windows.Forms.Button();
            this.buttonBlack = new System.Windows.Forms.Button();
            this.buttonINDIGO = new System.Windows.Forms.Button();
            this.buttonWhite = new System.Windows.Forms.Button();
            this.buttonWARMWHITE = new System.Windows.Forms.Button();
            this.buttonYellow = new System.Windows.Forms.Button();
            this.buttonGREENYELLOW = new System.Windows.Forms.Button();
            this.buttonFUCHSIA = new System.Windows.Forms.Button();
            this.buttonCYan = new System.Windows.Forms.Button();
            this.buttonDARKVIOLET = new System.Windows.Forms.Button();
            this.buttonPEACH = new System.Windows.Forms.Button();
            this.buttonDODGERBLUE = new System.Windows.Forms.Button();
            this.buttonPURPLE = new System.Windows.Forms.Button();
            this.buttonLAWNGREEN = new System.Windows.Forms.Button();
            this.buttonTOMATO = new System.Windows.Forms.Button();
            this.buttonORANGE = new System.Windows.Forms.Button();
            this.buttonDEEPSKYBLUE = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.TbxWeight5 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TbxWeight4 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TbxWeight3 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TbxWeight2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TbxWeight1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.BtnWeight5 = new System.Windows.Forms.Button();
            this.TbxOffSet = new System.Windows.Forms.TextBox();
            this.BtnWeight4 = new System.Windows.Forms.Button();
            this.BtnWeight3 = new System.Windows.Forms.Button();
            this.BtnWeight2 = new System.Windows.Forms.Button();
            this.BtnWeight1 = new System.Windows.Forms.Button();
            this.BtnOffSet = new System.Windows.Forms.Button();
            this.gbxSpeed = new System.Windows.Forms.GroupBox();
            this.tbxSpeedTotal = new System.Windows.Forms.TextBox();
            this.lbSpeedTotal = new System.Windows.Forms.Label();
            this.tbxSpeedCurrent = new System.Windows.Forms.TextBox();
            this.lbSpeedCurrent = new System.Windows.Forms.Label();
            this.gbxOtherConfig = new System.Windows.Forms.GroupBox();
            this.tbSeconds = new System.Windows.Forms.TextBox();
            this.tbTimes = new System.Windows.Forms.TextBox();
            this.tbDegree = new System.Windows.Forms.TextBox();
            this.lbDirection = new System.Windows.Forms.Label();
            this.lbTimes = new System.Windows.Forms.Label();
            this.lbSecond = new System.Windows.Forms.Label();
            this.lbDegree = new System.Windows.Forms.Label();
            this.lbModel = new System.Windows.Forms.Label();
            this.lbShutter = new System.Windows.Forms.Label();
            this.tbxDirection = new System.Windows.Forms.TextBox();
            this.tbxModel = new System.Windows.Forms.TextBox();
            this.tbxShutter = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UnitKG = new System.Windows.Forms.Label();
            this.BtnSetOffset = new System.Windows.Forms.Button();
            this.LoadTxBox = new System.Windows.Forms.TextBox();
            this.btnScale = new System.Windows.Forms.Button();
            this.btnGetWeightByKg = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.grbDeviceConnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeInterval)).BeginInit();
            this.grbDebug.SuspendLayout();
            this.grbRx.SuspendLayout();
            this.grbTx.SuspendLayout();
            this.grbDeviceInfo.SuspendLayout();
            this.grbFeedbackAndEvent.SuspendLayout();
            this.grbLinkState.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabCtlFactory.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grbDeviceCtrl.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grbShortcutKey.SuspendLayout();
            this.grbCommonButton.SuspendLayout();
            this.grbModelSelect.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxLightControl.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.gbxSpeed.SuspendLayout();
            this.gbxOtherConfig.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtbTx
            // 
            resources.ApplyResources(this.rtbTx, "rtbTx");
            this.rtbTx.Name = "rtbTx";
            this.rtbTx.TextChanged += new System.EventHandler(this.rtbTx_TextChanged);
            // 
            // rtbRx
            // 
            resources.ApplyResources(this.rtbRx, "rtbRx");
            this.rtbRx.Name = "rtbRx";
            this.rtbRx.ReadOnly = true;
            this.rtbRx.TextChanged += new System.EventHandler(this.rtbRx_TextChanged);
            // 
            // btnRxClear
            // 
            resources.ApplyResources(this.btnRxClear, "btnRxClear");
            this.btnRxClear.Name = "btnRxClear";
            this.btnRxClear.Click += new System.EventHandler(this.btnRxClear_Click);
            // 
            // grbDeviceConnect
            // 
            this.grbDeviceConnect.Controls.Add(this.label4);
            this.grbDeviceConnect.Controls.Add(this.BaudRateCbx);
            this.grbDeviceConnect.Controls.Add(this.nudTimeInterval);
            this.grbDeviceConnect.Controls.Add(this.cbxCom);
            this.grbDeviceConnect.Controls.Add(this.tbxPort);
            this.grbDeviceConnect.Controls.Add(this.tbxIp);
            this.grbDeviceConnect.Controls.Add(this.rdbIpV4);
            this.grbDeviceConnect.Controls.Add(this.rdbCom);
            this.grbDeviceConnect.Controls.Add(this.cbxConnect);
            this.grbDeviceConnect.Controls.Add(this.lblTimeInterval);
            this.grbDeviceConnect.Controls.Add(this.lbPort);
            resources.ApplyResources(this.grbDeviceConnect, "grbDeviceConnect");
            this.grbDeviceConnect.Name = "grbDeviceConnect";
            this.grbDeviceConnect.TabStop = false;
            this.grbDeviceConnect.Enter += new System.EventHandler(this.grbDeviceConnect_Enter);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Name = "label4";
            // 
            // BaudRateCbx
            // 
            this.BaudRateCbx.DropDownHeight = 200;
            this.BaudRateCbx.DropDownWidth = 100;
            this.BaudRateCbx.FormattingEnabled = true;
            resources.ApplyResources(this.BaudRateCbx, "BaudRateCbx");
            this.BaudRateCbx.Name = "BaudRateCbx";
            this.BaudRateCbx.SelectedIndexChanged += new System.EventHandler(this.BaudRateCbx_SelectedIndexChanged);
            // 
            // nudTimeInterval
            // 
            this.nudTimeInterval.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            resources.ApplyResources(this.nudTimeInterval, "nudTimeInterval");
            this.nudTimeInterval.Maximum = new decimal(new int[] {
            136216576,
            83819,
            0,
            0});
            this.nudTimeInterval.Name = "nudTimeInterval";
            this.nudTimeInterval.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // cbxCom
            // 
            this.cbxCom.DropDownHeight = 200;
            this.cbxCom.DropDownWidth = 100;
            this.cbxCom.FormattingEnabled = true;
            resources.ApplyResources(this.cbxCom, "cbxCom");
            this.cbxCom.Name = "cbxCom";
            this.cbxCom.SelectedIndexChanged += new System.EventHandler(this.cbxCom_SelectedIndexChanged);
            // 
            // tbxPort
            // 
            resources.ApplyResources(this.tbxPort, "tbxPort");
            this.tbxPort.Name = "tbxPort";
            this.tbxPort.TextChanged += new System.EventHandler(this.tbPort_TextChanged);
            // 
            // tbxIp
            // 
            resources.ApplyResources(this.tbxIp, "tbxIp");
            this.tbxIp.Name = "tbxIp";
            this.tbxIp.TextChanged += new System.EventHandler(this.tbxIp_TextChanged);
            this.tbxIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIp_KeyPress);
            // 
            // rdbIpV4
            // 
            resources.ApplyResources(this.rdbIpV4, "rdbIpV4");
            this.rdbIpV4.Name = "rdbIpV4";
            this.rdbIpV4.TabStop = true;
            this.rdbIpV4.UseVisualStyleBackColor = true;
            this.rdbIpV4.CheckedChanged += new System.EventHandler(this.rdbIPv4_CheckedChanged);
            // 
            // rdbCom
            // 
            resources.ApplyResources(this.rdbCom, "rdbCom");
            this.rdbCom.Name = "rdbCom";
            this.rdbCom.TabStop = true;
            this.rdbCom.UseVisualStyleBackColor = true;
            this.rdbCom.CheckedChanged += new System.EventHandler(this.rdbCom_CheckedChanged);
            // 
            // cbxConnect
            // 
            resources.ApplyResources(this.cbxConnect, "cbxConnect");
            this.cbxConnect.BackColor = System.Drawing.SystemColors.Control;
            this.cbxConnect.ForeColor = System.Drawing.Color.Blue;
            this.cbxConnect.Name = "cbxConnect";
            this.cbxConnect.UseVisualStyleBackColor = false;
            this.cbxConnect.CheckedChanged += new System.EventHandler(this.cbxConnect_CheckedChanged);
            // 
            // lblTimeInterval
            // 
            resources.ApplyResources(this.lblTimeInterval, "lblTimeInterval");
            this.lblTimeInterval.Name = "lblTimeInterval";
            // 
            // lbPort
            // 
            resources.ApplyResources(this.lbPort, "lbPort");
            this.lbPort.Name = "lbPort";
            // 
            // cbxStopLinkDetect
            // 
            resources.ApplyResources(this.cbxStopLinkDetect, "cbxStopLinkDetect");
            this.cbxStopLinkDetect.BackColor = System.Drawing.SystemColors.Control;
            this.cbxStopLinkDetect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxStopLinkDetect.Name = "cbxStopLinkDetect";
            this.cbxStopLinkDetect.UseVisualStyleBackColor = false;
            this.cbxStopLinkDetect.CheckedChanged += new System.EventHandler(this.cbxStopLinkDetect_CheckedChanged);
            // 
            // btnConnectTest
            // 
            resources.ApplyResources(this.btnConnectTest, "btnConnectTest");
            this.btnConnectTest.ForeColor = System.Drawing.Color.Black;
            this.btnConnectTest.Name = "btnConnectTest";
            this.btnConnectTest.Click += new System.EventHandler(this.btnConnectTest_Click);
            // 
            // grbDebug
            // 
            this.grbDebug.Controls.Add(this.grbRx);
            this.grbDebug.Controls.Add(this.rtbTx);
            this.grbDebug.Controls.Add(this.grbTx);
            resources.ApplyResources(this.grbDebug, "grbDebug");
            this.grbDebug.Name = "grbDebug";
            this.grbDebug.TabStop = false;
            // 
            // grbRx
            // 
            this.grbRx.Controls.Add(this.rtbRx);
            this.grbRx.Controls.Add(this.tbxCurErr);
            this.grbRx.Controls.Add(this.lblCurErr);
            this.grbRx.Controls.Add(this.tbxEventEndCnt);
            this.grbRx.Controls.Add(this.lblEventEnd);
            this.grbRx.Controls.Add(this.tbxEventPauseCnt);
            this.grbRx.Controls.Add(this.tbxCmdOkCnt);
            this.grbRx.Controls.Add(this.lblCmdOK);
            this.grbRx.Controls.Add(this.lblEventPause);
            this.grbRx.Controls.Add(this.tbxCmdErrCnt);
            this.grbRx.Controls.Add(this.lblCmdErr);
            this.grbRx.Controls.Add(this.chbRxShowLinkStr);
            this.grbRx.Controls.Add(this.btnRxClear);
            resources.ApplyResources(this.grbRx, "grbRx");
            this.grbRx.Name = "grbRx";
            this.grbRx.TabStop = false;
            // 
            // tbxCurErr
            // 
            resources.ApplyResources(this.tbxCurErr, "tbxCurErr");
            this.tbxCurErr.Name = "tbxCurErr";
            // 
            // lblCurErr
            // 
            resources.ApplyResources(this.lblCurErr, "lblCurErr");
            this.lblCurErr.Name = "lblCurErr";
            // 
            // tbxEventEndCnt
            // 
            resources.ApplyResources(this.tbxEventEndCnt, "tbxEventEndCnt");
            this.tbxEventEndCnt.Name = "tbxEventEndCnt";
            // 
            // lblEventEnd
            // 
            resources.ApplyResources(this.lblEventEnd, "lblEventEnd");
            this.lblEventEnd.Name = "lblEventEnd";
            // 
            // tbxEventPauseCnt
            // 
            resources.ApplyResources(this.tbxEventPauseCnt, "tbxEventPauseCnt");
            this.tbxEventPauseCnt.Name = "tbxEventPauseCnt";
            // 
            // tbxCmdOkCnt
            // 
            resources.ApplyResources(this.tbxCmdOkCnt, "tbxCmdOkCnt");
            this.tbxCmdOkCnt.Name = "tbxCmdOkCnt";
            // 
            // lblCmdOK
            // 
            resources.ApplyResources(this.lblCmdOK, "lblCmdOK");
            this.lblCmdOK.Name = "lblCmdOK";
            // 
            // lblEventPause
            // 
            resources.ApplyResources(this.lblEventPause, "lblEventPause");
            this.lblEventPause.Name = "lblEventPause";
            // 
            // tbxCmdErrCnt
            // 
            resources.ApplyResources(this.tbxCmdErrCnt, "tbxCmdErrCnt");
            this.tbxCmdErrCnt.Name = "tbxCmdErrCnt";
            // 
            // lblCmdErr
            // 
            resources.ApplyResources(this.lblCmdErr, "lblCmdErr");
            this.lblCmdErr.Name = "lblCmdErr";
            // 
            // chbRxShowLinkStr
            // 
            resources.ApplyResources(this.chbRxShowLinkStr, "chbRxShowLinkStr");
            this.chbRxShowLinkStr.ForeColor = System.Drawing.Color.Red;
            this.chbRxShowLinkStr.Name = "chbRxShowLinkStr";
            this.chbRxShowLinkStr.UseVisualStyleBackColor = true;
            this.chbRxShowLinkStr.CheckedChanged += new System.EventHandler(this.chbRxShowLinkStr_CheckedChanged);
            // 
            // grbTx
            // 
            this.grbTx.Controls.Add(this.cbxAuto);
            this.grbTx.Controls.Add(this.cbxRelationEventEnd);
            this.grbTx.Controls.Add(this.cbxLoop);
            this.grbTx.Controls.Add(this.btnTxClear);
            this.grbTx.Controls.Add(this.tbxCmdCnt);
            this.grbTx.Controls.Add(this.lblCmdSendCnt);
            this.grbTx.Controls.Add(this.cbxTxSend);
            this.grbTx.Controls.Add(this.chbTxShowLinkStr);
            resources.ApplyResources(this.grbTx, "grbTx");
            this.grbTx.ForeColor = System.Drawing.Color.Red;
            this.grbTx.Name = "grbTx";
            this.grbTx.TabStop = false;
            // 
            // cbxAuto
            // 
            resources.ApplyResources(this.cbxAuto, "cbxAuto");
            this.cbxAuto.Name = "cbxAuto";
            this.cbxAuto.UseVisualStyleBackColor = true;
            this.cbxAuto.CheckedChanged += new System.EventHandler(this.cbxAuto_CheckedChanged);
            // 
            // cbxRelationEventEnd
            // 
            resources.ApplyResources(this.cbxRelationEventEnd, "cbxRelationEventEnd");
            this.cbxRelationEventEnd.Name = "cbxRelationEventEnd";
            this.cbxRelationEventEnd.UseVisualStyleBackColor = true;
            this.cbxRelationEventEnd.CheckedChanged += new System.EventHandler(this.cbxRelationEventStop_CheckedChanged);
            // 
            // cbxLoop
            // 
            resources.ApplyResources(this.cbxLoop, "cbxLoop");
            this.cbxLoop.Name = "cbxLoop";
            this.cbxLoop.UseVisualStyleBackColor = true;
            this.cbxLoop.CheckedChanged += new System.EventHandler(this.cbxLoop_CheckedChanged);
            // 
            // btnTxClear
            // 
            resources.ApplyResources(this.btnTxClear, "btnTxClear");
            this.btnTxClear.Name = "btnTxClear";
            this.btnTxClear.Click += new System.EventHandler(this.btnTxClear_Click);
            // 
            // tbxCmdCnt
            // 
            resources.ApplyResources(this.tbxCmdCnt, "tbxCmdCnt");
            this.tbxCmdCnt.Name = "tbxCmdCnt";
            // 
            // lblCmdSendCnt
            // 
            resources.ApplyResources(this.lblCmdSendCnt, "lblCmdSendCnt");
            this.lblCmdSendCnt.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdSendCnt.Name = "lblCmdSendCnt";
            // 
            // cbxTxSend
            // 
            resources.ApplyResources(this.cbxTxSend, "cbxTxSend");
            this.cbxTxSend.Name = "cbxTxSend";
            this.cbxTxSend.UseVisualStyleBackColor = true;
            this.cbxTxSend.CheckedChanged += new System.EventHandler(this.cbxSend_CheckedChanged);
            // 
            // chbTxShowLinkStr
            // 
            resources.ApplyResources(this.chbTxShowLinkStr, "chbTxShowLinkStr");
            this.chbTxShowLinkStr.ForeColor = System.Drawing.Color.Blue;
            this.chbTxShowLinkStr.Name = "chbTxShowLinkStr";
            this.chbTxShowLinkStr.UseVisualStyleBackColor = true;
            this.chbTxShowLinkStr.CheckedChanged += new System.EventHandler(this.chbTxShowLinkStr_CheckedChanged);
            // 
            // cbxStopFeedback
            // 
            resources.ApplyResources(this.cbxStopFeedback, "cbxStopFeedback");
            this.cbxStopFeedback.Name = "cbxStopFeedback";
            this.cbxStopFeedback.UseVisualStyleBackColor = true;
            this.cbxStopFeedback.CheckedChanged += new System.EventHandler(this.cbxStopFeedback_CheckedChanged);
            // 
            // grbDeviceInfo
            // 
            this.grbDeviceInfo.Controls.Add(this.tbnFirmwareVersion);
            this.grbDeviceInfo.Controls.Add(this.tbxFWVersion);
            this.grbDeviceInfo.Controls.Add(this.btnDeviceID);
            this.grbDeviceInfo.Controls.Add(this.tbxDeviceID);
            this.grbDeviceInfo.Controls.Add(this.btnDeviceName);
            this.grbDeviceInfo.Controls.Add(this.tbxDeviceName);
            resources.ApplyResources(this.grbDeviceInfo, "grbDeviceInfo");
            this.grbDeviceInfo.Name = "grbDeviceInfo";
            this.grbDeviceInfo.TabStop = false;
            // 
            // tbnFirmwareVersion
            // 
            resources.ApplyResources(this.tbnFirmwareVersion, "tbnFirmwareVersion");
            this.tbnFirmwareVersion.Name = "tbnFirmwareVersion";
            this.tbnFirmwareVersion.UseVisualStyleBackColor = true;
            this.tbnFirmwareVersion.Click += new System.EventHandler(this.tbnFirmwareVersion_Click);
            // 
            // tbxFWVersion
            // 
            resources.ApplyResources(this.tbxFWVersion, "tbxFWVersion");
            this.tbxFWVersion.Name = "tbxFWVersion";
            this.tbxFWVersion.ReadOnly = true;
            // 
            // btnDeviceID
            // 
            resources.ApplyResources(this.btnDeviceID, "btnDeviceID");
            this.btnDeviceID.Name = "btnDeviceID";
            this.btnDeviceID.UseVisualStyleBackColor = true;
            this.btnDeviceID.Click += new System.EventHandler(this.btnDeviceID_Click);
            // 
            // tbxDeviceID
            // 
            resources.ApplyResources(this.tbxDeviceID, "tbxDeviceID");
            this.tbxDeviceID.Name = "tbxDeviceID";
            this.tbxDeviceID.ReadOnly = true;
            // 
            // btnDeviceName
            // 
            resources.ApplyResources(this.btnDeviceName, "btnDeviceName");
            this.btnDeviceName.Name = "btnDeviceName";
            this.btnDeviceName.UseVisualStyleBackColor = true;
            this.btnDeviceName.Click += new System.EventHandler(this.btnDeviceName_Click);
            // 
            // tbxDeviceName
            // 
            resources.ApplyResources(this.tbxDeviceName, "tbxDeviceName");
            this.tbxDeviceName.Name = "tbxDeviceName";
            this.tbxDeviceName.ReadOnly = true;
            this.tbxDeviceName.TextChanged += new System.EventHandler(this.tbxDeviceName_TextChanged);
            // 
            // grbFeedbackAndEvent
            // 
            this.grbFeedbackAndEvent.Controls.Add(this.cbxStopEvent);
            this.grbFeedbackAndEvent.Controls.Add(this.btnConnectTest);
            this.grbFeedbackAndEvent.Controls.Add(this.cbxStopFeedback);
            resources.ApplyResources(this.grbFeedbackAndEvent, "grbFeedbackAndEvent");
            this.grbFeedbackAndEvent.Name = "grbFeedbackAndEvent";
            this.grbFeedbackAndEvent.TabStop = false;
            // 
            // cbxStopEvent
            // 
            resources.ApplyResources(this.cbxStopEvent, "cbxStopEvent");
            this.cbxStopEvent.Name = "cbxStopEvent";
            this.cbxStopEvent.UseVisualStyleBackColor = true;
            this.cbxStopEvent.CheckedChanged += new System.EventHandler(this.cbxStopEvent_CheckedChanged);
            // 
            // lblLocal
            // 
            resources.ApplyResources(this.lblLocal, "lblLocal");
            this.lblLocal.Name = "lblLocal";
            // 
            // grbLinkState
            // 
            this.grbLinkState.Controls.Add(this.lblRemote2Local);
            this.grbLinkState.Controls.Add(this.lblLocal2Remote);
            this.grbLinkState.Controls.Add(this.lblRemote);
            this.grbLinkState.Controls.Add(this.lblLocal);
            this.grbLinkState.Controls.Add(this.cbxStopLinkDetect);
            resources.ApplyResources(this.grbLinkState, "grbLinkState");
            this.grbLinkState.Name = "grbLinkState";
            this.grbLinkState.TabStop = false;
            this.grbLinkState.Enter += new System.EventHandler(this.grbLinkState_Enter);
            // 
            // lblRemote2Local
            // 
            resources.ApplyResources(this.lblRemote2Local, "lblRemote2Local");
            this.lblRemote2Local.Name = "lblRemote2Local";
            // 
            // lblLocal2Remote
            // 
            resources.ApplyResources(this.lblLocal2Remote, "lblLocal2Remote");
            this.lblLocal2Remote.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLocal2Remote.Name = "lblLocal2Remote";
            this.lblLocal2Remote.Click += new System.EventHandler(this.lblLocal2Remote_Click);
            // 
            // lblRemote
            // 
            this.lblRemote.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblRemote, "lblRemote");
            this.lblRemote.Name = "lblRemote";
            // 
            // language
            // 
            resources.ApplyResources(this.language, "language");
            this.language.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.language.ForeColor = System.Drawing.Color.Red;
            this.language.Name = "language";
            this.language.TabStop = true;
            this.language.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.language_LinkClicked);
            this.language.Click += new System.EventHandler(this.language_Click);
            // 
            // labShow
            // 
            resources.ApplyResources(this.labShow, "labShow");
            this.labShow.ForeColor = System.Drawing.Color.Blue;
            this.labShow.Name = "labShow";
            // 
            // ShowLan
            // 
            resources.ApplyResources(this.ShowLan, "ShowLan");
            this.ShowLan.ForeColor = System.Drawing.Color.Red;
            this.ShowLan.Image = global::GalbeRel.Properties.Resources.one_finger3;
            this.ShowLan.Name = "ShowLan";
            this.ShowLan.Click += new System.EventHandler(this.ShowLan_Click);
            // 
            // Buy
            // 
            resources.ApplyResources(this.Buy, "Buy");
            this.Buy.Name = "Buy";
            this.Buy.TabStop = true;
            this.Buy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Buy_LinkClicked);
            // 
            // OutsideBuy
            // 
            resources.ApplyResources(this.OutsideBuy, "OutsideBuy");
            this.OutsideBuy.Name = "OutsideBuy";
            this.OutsideBuy.TabStop = true;
            this.OutsideBuy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OutsideBuy_LinkClicked);
            // 
            // Help
            // 
            resources.ApplyResources(this.Help, "Help");
            this.Help.Name = "Help";
            this.Help.TabStop = true;
            this.Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Help_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabCtlFactory);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // tabCtlFactory
            // 
            this.tabCtlFactory.AllowDrop = true;
            this.tabCtlFactory.Controls.Add(this.tabPage1);
            this.tabCtlFactory.Controls.Add(this.tabPage2);
            this.tabCtlFactory.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabCtlFactory, "tabCtlFactory");
            this.tabCtlFactory.Name = "tabCtlFactory";
            this.tabCtlFactory.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grbDeviceCtrl);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grbDeviceCtrl
            // 
            this.grbDeviceCtrl.Controls.Add(this.groupBox1);
            this.grbDeviceCtrl.Controls.Add(this.grbShortcutKey);
            this.grbDeviceCtrl.Controls.Add(this.grbCommonButton);
            this.grbDeviceCtrl.Controls.Add(this.grbModelSelect);
            resources.ApplyResources(this.grbDeviceCtrl, "grbDeviceCtrl");
            this.grbDeviceCtrl.Name = "grbDeviceCtrl";
            this.grbDeviceCtrl.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioMove);
            this.groupBox1.Controls.Add(this.radioTurn);
            this.groupBox1.Controls.Add(this.CbxDistance);
            this.groupBox1.Controls.Add(this.labRunUnit);
            this.groupBox1.Controls.Add(this.labRunModel);
            this.groupBox1.Controls.Add(this.btnSetSpeed);
            this.groupBox1.Controls.Add(this.CbxSetSpeed);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CbxTTL);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.MoveRight);
            this.groupBox1.Controls.Add(this.BtnChangeSpeedDown);
            this.groupBox1.Controls.Add(this.MoveStop);
            this.groupBox1.Controls.Add(this.BtnChangeSpeedUp);
            this.groupBox1.Controls.Add(this.MoveLeft);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioMove
            // 
            resources.ApplyResources(this.radioMove, "radioMove");
            this.radioMove.ForeColor = System.Drawing.Color.Red;
            this.radioMove.Name = "radioMove";
            this.radioMove.UseVisualStyleBackColor = true;
            this.radioMove.CheckedChanged += new System.EventHandler(this.radioMove_CheckedChanged);
            // 
            // radioTurn
            // 
            resources.ApplyResources(this.radioTurn, "radioTurn");
            this.radioTurn.ForeColor = System.Drawing.Color.Red;
            this.radioTurn.Name = "radioTurn";
            this.radioTurn.UseVisualStyleBackColor = true;
            this.radioTurn.CheckedChanged += new System.EventHandler(this.radioTurn_CheckedChanged);
            // 
            // CbxDistance
            // 
            this.CbxDistance.DropDownHeight = 200;
            this.CbxDistance.DropDownWidth = 100;
            this.CbxDistance.FormattingEnabled = true;
            resources.ApplyResources(this.CbxDistance, "CbxDistance");
            this.CbxDistance.Name = "CbxDistance";
            // 
            // labRunUnit
            // 
            resources.ApplyResources(this.labRunUnit, "labRunUnit");
            this.labRunUnit.Name = "labRunUnit";
            // 
            // labRunModel
            // 
            resources.ApplyResources(this.labRunModel, "labRunModel");
            this.labRunModel.Name = "labRunModel";
            // 
            // btnSetSpeed
            // 
            resources.ApplyResources(this.btnSetSpeed, "btnSetSpeed");
            this.btnSetSpeed.Name = "btnSetSpeed";
            this.btnSetSpeed.Click += new System.EventHandler(this.btnSetSpeed_Click);
            // 
            // CbxSetSpeed
            // 
            this.CbxSetSpeed.DropDownHeight = 200;
            this.CbxSetSpeed.DropDownWidth = 100;
            this.CbxSetSpeed.FormattingEnabled = true;
            resources.ApplyResources(this.CbxSetSpeed, "CbxSetSpeed");
            this.CbxSetSpeed.Name = "CbxSetSpeed";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // CbxTTL
            // 
            this.CbxTTL.DropDownHeight = 200;
            this.CbxTTL.DropDownWidth = 100;
            this.CbxTTL.FormattingEnabled = true;
            resources.ApplyResources(this.CbxTTL, "CbxTTL");
            this.CbxTTL.Name = "CbxTTL";
            this.CbxTTL.SelectedIndexChanged += new System.EventHandler(this.cbxDistance_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // MoveRight
            // 
            resources.ApplyResources(this.MoveRight, "MoveRight");
            this.MoveRight.Name = "MoveRight";
            this.MoveRight.Click += new System.EventHandler(this.MoveRight_Click);
            // 
            // BtnChangeSpeedDown
            // 
            resources.ApplyResources(this.BtnChangeSpeedDown, "BtnChangeSpeedDown");
            this.BtnChangeSpeedDown.Name = "BtnChangeSpeedDown";
            this.BtnChangeSpeedDown.Click += new System.EventHandler(this.BtnChangeSpeedDown_Click);
            // 
            // MoveStop
            // 
            resources.ApplyResources(this.MoveStop, "MoveStop");
            this.MoveStop.Name = "MoveStop";
            this.MoveStop.Click += new System.EventHandler(this.MoveStop_Click);
            // 
            // BtnChangeSpeedUp
            // 
            resources.ApplyResources(this.BtnChangeSpeedUp, "BtnChangeSpeedUp");
            this.BtnChangeSpeedUp.Name = "BtnChangeSpeedUp";
            this.BtnChangeSpeedUp.Click += new System.EventHandler(this.BtnChangeSpeedUp_Click);
            // 
            // MoveLeft
            // 
            resources.ApplyResources(this.MoveLeft, "MoveLeft");
            this.MoveLeft.Name = "MoveLeft";
            this.MoveLeft.Click += new System.EventHandler(this.MoveLeft_Click);
            // 
            // grbShortcutKey
            // 
            this.grbShortcutKey.Controls.Add(this.btnSKey15);
            this.grbShortcutKey.Controls.Add(this.btnSKey14);
            this.grbShortcutKey.Controls.Add(this.btnSKey13);
            this.grbShortcutKey.Controls.Add(this.btnSKey12);
            this.grbShortcutKey.Controls.Add(this.btnSKey11);
            this.grbShortcutKey.Controls.Add(this.btnSKey10);
            this.grbShortcutKey.Controls.Add(this.btnSKey9);
            this.grbShortcutKey.Controls.Add(this.btnSKey8);
            this.grbShortcutKey.Controls.Add(this.btnSKey7);
            this.grbShortcutKey.Controls.Add(this.btnSKey6);
            this.grbShortcutKey.Controls.Add(this.btnSKey5);
            this.grbShortcutKey.Controls.Add(this.btnSKey4);
            this.grbShortcutKey.Controls.Add(this.btnSKey3);
            this.grbShortcutKey.Controls.Add(this.btnSKey2);
            this.grbShortcutKey.Controls.Add(this.btnSKey1);
            resources.ApplyResources(this.grbShortcutKey, "grbShortcutKey");
            this.grbShortcutKey.Name = "grbShortcutKey";
            this.grbShortcutKey.TabStop = false;
            // 
            // btnSKey15
            // 
            resources.ApplyResources(this.btnSKey15, "btnSKey15");
            this.btnSKey15.Name = "btnSKey15";
            this.btnSKey15.UseVisualStyleBackColor = true;
            this.btnSKey15.Click += new System.EventHandler(this.btnSKey15_Click);
            // 
            // btnSKey14
            // 
            resources.ApplyResources(this.btnSKey14, "btnSKey14");
            this.btnSKey14.Name = "btnSKey14";
            this.btnSKey14.UseVisualStyleBackColor = true;
            this.btnSKey14.Click += new System.EventHandler(this.btnSKey14_Click);
            // 
            // btnSKey13
            // 
            resources.ApplyResources(this.btnSKey13, "btnSKey13");
            this.btnSKey13.Name = "btnSKey13";
            this.btnSKey13.UseVisualStyleBackColor = true;
            this.btnSKey13.Click += new System.EventHandler(this.btnSKey13_Click);
            // 
            // btnSKey12
            // 
            resources.ApplyResources(this.btnSKey12, "btnSKey12");
            this.btnSKey12.Name = "btnSKey12";
            this.btnSKey12.UseVisualStyleBackColor = true;
            this.btnSKey12.Click += new System.EventHandler(this.btnSKey12_Click);
            // 
            // btnSKey11
            // 
            resources.ApplyResources(this.btnSKey11, "btnSKey11");
            this.btnSKey11.Name = "btnSKey11";
            this.btnSKey11.UseVisualStyleBackColor = true;
            this.btnSKey11.Click += new System.EventHandler(this.btnSKey11_Click);
            // 
            // btnSKey10
            // 
            resources.ApplyResources(this.btnSKey10, "btnSKey10");
            this.btnSKey10.Name = "btnSKey10";
            this.btnSKey10.UseVisualStyleBackColor = true;
            this.btnSKey10.Click += new System.EventHandler(this.btnSKey10_Click);
            // 
            // btnSKey9
            // 
            resources.ApplyResources(this.btnSKey9, "btnSKey9");
            this.btnSKey9.Name = "btnSKey9";
            this.btnSKey9.UseVisualStyleBackColor = true;
            this.btnSKey9.Click += new System.EventHandler(this.btnSKey9_Click);
            // 
            // btnSKey8
            // 
            resources.ApplyResources(this.btnSKey8, "btnSKey8");
            this.btnSKey8.Name = "btnSKey8";
            this.btnSKey8.UseVisualStyleBackColor = true;
            this.btnSKey8.Click += new System.EventHandler(this.btnSKey8_Click);
            // 
            // btnSKey7
            // 
            resources.ApplyResources(this.btnSKey7, "btnSKey7");
            this.btnSKey7.Name = "btnSKey7";
            this.btnSKey7.UseVisualStyleBackColor = true;
            this.btnSKey7.Click += new System.EventHandler(this.btnSKey7_Click);
            // 
            // btnSKey6
            // 
            resources.ApplyResources(this.btnSKey6, "btnSKey6");
            this.btnSKey6.Name = "btnSKey6";
            this.btnSKey6.UseVisualStyleBackColor = true;
            this.btnSKey6.Click += new System.EventHandler(this.btnSKey6_Click);
            // 
            // btnSKey5
            // 
            resources.ApplyResources(this.btnSKey5, "btnSKey5");
            this.btnSKey5.Name = "btnSKey5";
            this.btnSKey5.UseVisualStyleBackColor = true;
            this.btnSKey5.Click += new System.EventHandler(this.btnSKey5_Click);
            // 
            // btnSKey4
            // 
            resources.ApplyResources(this.btnSKey4, "btnSKey4");
            this.btnSKey4.Name = "btnSKey4";
            this.btnSKey4.UseVisualStyleBackColor = true;
            this.btnSKey4.Click += new System.EventHandler(this.btnSKey4_Click);
            // 
            // btnSKey3
            // 
            resources.ApplyResources(this.btnSKey3, "btnSKey3");
            this.btnSKey3.Name = "btnSKey3";
            this.btnSKey3.UseVisualStyleBackColor = true;
            this.btnSKey3.Click += new System.EventHandler(this.btnSKey3_Click);
            // 
            // btnSKey2
            // 
            resources.ApplyResources(this.btnSKey2, "btnSKey2");
            this.btnSKey2.Name = "btnSKey2";
            this.btnSKey2.UseVisualStyleBackColor = true;
            this.btnSKey2.Click += new System.EventHandler(this.btnSKey2_Click);
            // 
            // btnSKey1
            // 
            resources.ApplyResources(this.btnSKey1, "btnSKey1");
            this.btnSKey1.Name = "btnSKey1";
            this.btnSKey1.UseVisualStyleBackColor = true;
            this.btnSKey1.Click += new System.EventHandler(this.btnSKey1_Click);
            // 
            // grbCommonButton
            // 
            this.grbCommonButton.Controls.Add(this.PhoneShutter);
            this.grbCommonButton.Controls.Add(this.cbxMute);
            this.grbCommonButton.Controls.Add(this.btnTurnRight);
            this.grbCommonButton.Controls.Add(this.btnFocusShutter);
            this.grbCommonButton.Controls.Add(this.btnSave);
            this.grbCommonButton.Controls.Add(this.btnSpeedDown);
            this.grbCommonButton.Controls.Add(this.btnStop);
            this.grbCommonButton.Controls.Add(this.btnSpeedUp);
            this.grbCommonButton.Controls.Add(this.btnShutter);
            this.grbCommonButton.Controls.Add(this.btnToZero);
            this.grbCommonButton.Controls.Add(this.btnTurnLeft);
            this.grbCommonButton.Controls.Add(this.btnFocus);
            this.grbCommonButton.Controls.Add(this.btnSetZero);
            this.grbCommonButton.Controls.Add(this.cbxDisableIR);
            resources.ApplyResources(this.grbCommonButton, "grbCommonButton");
            this.grbCommonButton.Name = "grbCommonButton";
            this.grbCommonButton.TabStop = false;
            // 
            // PhoneShutter
            // 
            resources.ApplyResources(this.PhoneShutter, "PhoneShutter");
            this.PhoneShutter.Name = "PhoneShutter";
            this.PhoneShutter.Click += new System.EventHandler(this.PhoneShutter_Click);
            // 
            // cbxMute
            // 
            resources.ApplyResources(this.cbxMute, "cbxMute");
            this.cbxMute.ForeColor = System.Drawing.Color.Green;
            this.cbxMute.Name = "cbxMute";
            this.cbxMute.UseVisualStyleBackColor = true;
            this.cbxMute.CheckedChanged += new System.EventHandler(this.cbxMuteSpeaker_CheckedChanged);
            // 
            // btnTurnRight
            // 
            resources.ApplyResources(this.btnTurnRight, "btnTurnRight");
            this.btnTurnRight.Name = "btnTurnRight";
            this.btnTurnRight.Click += new System.EventHandler(this.btnTurnRight_Click);
            // 
            // btnFocusShutter
            // 
            resources.ApplyResources(this.btnFocusShutter, "btnFocusShutter");
            this.btnFocusShutter.Name = "btnFocusShutter";
            this.btnFocusShutter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFocusShutter_MouseDown);
            this.btnFocusShutter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFocusShutter_MouseUp);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSpeedDown
            // 
            resources.ApplyResources(this.btnSpeedDown, "btnSpeedDown");
            this.btnSpeedDown.Name = "btnSpeedDown";
            this.btnSpeedDown.Click += new System.EventHandler(this.btnSpeedDown_Click);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnSpeedUp
            // 
            resources.ApplyResources(this.btnSpeedUp, "btnSpeedUp");
            this.btnSpeedUp.Name = "btnSpeedUp";
            this.btnSpeedUp.Click += new System.EventHandler(this.btnSpeedUp_Click);
            // 
            // btnShutter
            // 
            resources.ApplyResources(this.btnShutter, "btnShutter");
            this.btnShutter.Name = "btnShutter";
            this.btnShutter.Click += new System.EventHandler(this.btnShutter_Click);
            this.btnShutter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnShutter_MouseDown);
            this.btnShutter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnShutter_MouseUp);
            // 
            // btnToZero
            // 
            resources.ApplyResources(this.btnToZero, "btnToZero");
            this.btnToZero.Name = "btnToZero";
            this.btnToZero.Click += new System.EventHandler(this.btnToZero_Click);
            // 
            // btnTurnLeft
            // 
            resources.ApplyResources(this.btnTurnLeft, "btnTurnLeft");
            this.btnTurnLeft.Name = "btnTurnLeft";
            this.btnTurnLeft.Click += new System.EventHandler(this.btnTurnLeft_Click);
            // 
            // btnFocus
            // 
            resources.ApplyResources(this.btnFocus, "btnFocus");
            this.btnFocus.Name = "btnFocus";
            this.btnFocus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFocus_MouseDown);
            this.btnFocus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFocus_MouseUp);
            // 
            // btnSetZero
            // 
            resources.ApplyResources(this.btnSetZero, "btnSetZero");
            this.btnSetZero.Name = "btnSetZero";
            this.btnSetZero.Click += new System.EventHandler(this.btnSetZero_Click);
            // 
            // cbxDisableIR
            // 
            resources.ApplyResources(this.cbxDisableIR, "cbxDisableIR");
            this.cbxDisableIR.ForeColor = System.Drawing.Color.Green;
            this.cbxDisableIR.Name = "cbxDisableIR";
            this.cbxDisableIR.UseVisualStyleBackColor = true;
            this.cbxDisableIR.CheckedChanged += new System.EventHandler(this.cbxDisableIR_CheckedChanged);
            // 
            // grbModelSelect
            // 
            this.grbModelSelect.Controls.Add(this.rdbSwing);
            this.grbModelSelect.Controls.Add(this.cbxTimes);
            this.grbModelSelect.Controls.Add(this.cbxSecond);
            this.grbModelSelect.Controls.Add(this.cbxCircles);
            this.grbModelSelect.Controls.Add(this.cbxDegree);
            this.grbModelSelect.Controls.Add(this.chbAutoShutter);
            this.grbModelSelect.Controls.Add(this.lblTimes);
            this.grbModelSelect.Controls.Add(this.lblRepeat);
            this.grbModelSelect.Controls.Add(this.lblSecond);
            this.grbModelSelect.Controls.Add(this.lblPause);
            this.grbModelSelect.Controls.Add(this.rdbIntermittent);
            this.grbModelSelect.Controls.Add(this.lblCircles);
            this.grbModelSelect.Controls.Add(this.lblOr);
            this.grbModelSelect.Controls.Add(this.lblDegree);
            this.grbModelSelect.Controls.Add(this.rdbContinue);
            this.grbModelSelect.Controls.Add(this.lblRotate);
            resources.ApplyResources(this.grbModelSelect, "grbModelSelect");
            this.grbModelSelect.Name = "grbModelSelect";
            this.grbModelSelect.TabStop = false;
            // 
            // rdbSwing
            // 
            resources.ApplyResources(this.rdbSwing, "rdbSwing");
            this.rdbSwing.Checked = true;
            this.rdbSwing.Name = "rdbSwing";
            this.rdbSwing.TabStop = true;
            this.rdbSwing.UseVisualStyleBackColor = true;
            this.rdbSwing.CheckedChanged += new System.EventHandler(this.rdbSwing_CheckedChanged);
            // 
            // cbxTimes
            // 
            this.cbxTimes.DropDownHeight = 200;
            this.cbxTimes.DropDownWidth = 100;
            this.cbxTimes.FormattingEnabled = true;
            resources.ApplyResources(this.cbxTimes, "cbxTimes");
            this.cbxTimes.Name = "cbxTimes";
            this.cbxTimes.TextChanged += new System.EventHandler(this.cbxTimes_TextChanged);
            // 
            // cbxSecond
            // 
            this.cbxSecond.DropDownHeight = 200;
            this.cbxSecond.DropDownWidth = 100;
            this.cbxSecond.FormattingEnabled = true;
            resources.ApplyResources(this.cbxSecond, "cbxSecond");
            this.cbxSecond.Name = "cbxSecond";
            this.cbxSecond.TextChanged += new System.EventHandler(this.cbxSecond_TextChanged);
            // 
            // cbxCircles
            // 
            this.cbxCircles.DropDownHeight = 200;
            this.cbxCircles.DropDownWidth = 100;
            this.cbxCircles.FormattingEnabled = true;
            resources.ApplyResources(this.cbxCircles, "cbxCircles");
            this.cbxCircles.Name = "cbxCircles";
            this.cbxCircles.TextChanged += new System.EventHandler(this.cbxCircles_TextChanged);
            // 
            // cbxDegree
            // 
            this.cbxDegree.DropDownHeight = 200;
            this.cbxDegree.DropDownWidth = 100;
            this.cbxDegree.FormattingEnabled = true;
            resources.ApplyResources(this.cbxDegree, "cbxDegree");
            this.cbxDegree.Name = "cbxDegree";
            this.cbxDegree.TextChanged += new System.EventHandler(this.cbxDegree_TextChanged);
            // 
            // chbAutoShutter
            // 
            resources.ApplyResources(this.chbAutoShutter, "chbAutoShutter");
            this.chbAutoShutter.Name = "chbAutoShutter";
            this.chbAutoShutter.UseVisualStyleBackColor = true;
            this.chbAutoShutter.CheckedChanged += new System.EventHandler(this.chbAutoShutter_CheckedChanged);
            // 
            // lblTimes
            // 
            resources.ApplyResources(this.lblTimes, "lblTimes");
            this.lblTimes.Name = "lblTimes";
            // 
            // lblRepeat
            // 
            resources.ApplyResources(this.lblRepeat, "lblRepeat");
            this.lblRepeat.Name = "lblRepeat";
            // 
            // lblSecond
            // 
            resources.ApplyResources(this.lblSecond, "lblSecond");
            this.lblSecond.Name = "lblSecond";
            // 
            // lblPause
            // 
            resources.ApplyResources(this.lblPause, "lblPause");
            this.lblPause.Name = "lblPause";
            // 
            // rdbIntermittent
            // 
            resources.ApplyResources(this.rdbIntermittent, "rdbIntermittent");
            this.rdbIntermittent.Checked = true;
            this.rdbIntermittent.Name = "rdbIntermittent";
            this.rdbIntermittent.TabStop = true;
            this.rdbIntermittent.UseVisualStyleBackColor = true;
            this.rdbIntermittent.CheckedChanged += new System.EventHandler(this.rdbIntermittent_CheckedChanged);
            // 
            // lblCircles
            // 
            resources.ApplyResources(this.lblCircles, "lblCircles");
            this.lblCircles.Name = "lblCircles";
            // 
            // lblOr
            // 
            resources.ApplyResources(this.lblOr, "lblOr");
            this.lblOr.Name = "lblOr";
            // 
            // lblDegree
            // 
            resources.ApplyResources(this.lblDegree, "lblDegree");
            this.lblDegree.Name = "lblDegree";
            // 
            // rdbContinue
            // 
            resources.ApplyResources(this.rdbContinue, "rdbContinue");
            this.rdbContinue.Name = "rdbContinue";
            this.rdbContinue.UseVisualStyleBackColor = true;
            this.rdbContinue.CheckedChanged += new System.EventHandler(this.rdbContinue_CheckedChanged);
            // 
            // lblRotate
            // 
            resources.ApplyResources(this.lblRotate, "lblRotate");
            this.lblRotate.Name = "lblRotate";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBoxLightControl);
            this.tabPage2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxLightControl
            // 
            this.groupBoxLightControl.Controls.Add(this.groupBox5);
            this.groupBoxLightControl.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.groupBoxLightControl, "groupBoxLightControl");
            this.groupBoxLightControl.ForeColor = System.Drawing.Color.Red;
            this.groupBoxLightControl.Name = "groupBoxLightControl";
            this.groupBoxLightControl.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.RedTextEdit);
            this.groupBox5.Controls.Add(this.Save2);
            this.groupBox5.Controls.Add(this.ConfigColor);
            this.groupBox5.Controls.Add(this.GreenTextEdit);
            this.groupBox5.Controls.Add(this.BlueTextEdit);
            this.groupBox5.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Name = "label8";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Blue;
            this.label7.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Green;
            this.label6.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // RedTextEdit
            // 
            this.RedTextEdit.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.RedTextEdit, "RedTextEdit");
            this.RedTextEdit.ForeColor = System.Drawing.Color.Black;
            this.RedTextEdit.Name = "RedTextEdit";
            // 
            // Save2
            // 
            this.Save2.AutoEllipsis = true;
            resources.ApplyResources(this.Save2, "Save2");
            this.Save2.ForeColor = System.Drawing.Color.Black;
            this.Save2.Name = "Save2";
            this.Save2.Click += new System.EventHandler(this.Save2_Click);
            // 
            // ConfigColor
            // 
            resources.ApplyResources(this.ConfigColor, "ConfigColor");
            this.ConfigColor.ForeColor = System.Drawing.Color.Black;
            this.ConfigColor.Name = "ConfigColor";
            this.ConfigColor.Click += new System.EventHandler(this.ConfigColor_Click);
            // 
            // GreenTextEdit
            // 
            this.GreenTextEdit.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.GreenTextEdit, "GreenTextEdit");
            this.GreenTextEdit.ForeColor = System.Drawing.Color.Black;
            this.GreenTextEdit.Name = "GreenTextEdit";
            // 
            // BlueTextEdit
            // 
            this.BlueTextEdit.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.BlueTextEdit, "BlueTextEdit");
            this.BlueTextEdit.ForeColor = System.Drawing.Color.Black;
            this.BlueTextEdit.Name = "BlueTextEdit";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonGOLD);
            this.groupBox4.Controls.Add(this.buttonMediumSpringGreen);
            this.groupBox4.Controls.Add(this.buttonRed);
            this.groupBox4.Controls.Add(this.buttonOlive);
            this.groupBox4.Controls.Add(this.buttonGreen);
            this.groupBox4.Controls.Add(this.buttonLIGHTPINK);
            this.groupBox4.Controls.Add(this.buttonBlue);
            this.groupBox4.Controls.Add(this.buttonCRIMSON);
            this.groupBox4.Controls.Add(this.buttonBlack);
            this.groupBox4.Controls.Add(this.buttonINDIGO);
            this.groupBox4.Controls.Add(this.buttonWhite);
            this.groupBox4.Controls.Add(this.buttonWARMWHITE);
            this.groupBox4.Controls.Add(this.buttonYellow);
            this.groupBox4.Controls.Add(this.buttonGREENYELLOW);
            this.groupBox4.Controls.Add(this.buttonFUCHSIA);
            this.groupBox4.Controls.Add(this.buttonCYan);
            this.groupBox4.Controls.Add(this.buttonDARKVIOLET);
            this.groupBox4.Controls.Add(this.buttonPEACH);
            this.groupBox4.Controls.Add(this.buttonDODGERBLUE);
            this.groupBox4.Controls.Add(this.buttonPURPLE);
            this.groupBox4.Controls.Add(this.buttonLAWNGREEN);
            this.groupBox4.Controls.Add(this.buttonTOMATO);
            this.groupBox4.Controls.Add(this.buttonORANGE);
            this.groupBox4.Controls.Add(this.buttonDEEPSKYBLUE);
            this.groupBox4.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // buttonGOLD
            // 
            this.buttonGOLD.BackColor = System.Drawing.Color.Gold;
            resources.ApplyResources(this.buttonGOLD, "buttonGOLD");
            this.buttonGOLD.Name = "buttonGOLD";
            this.buttonGOLD.UseVisualStyleBackColor = false;
            this.buttonGOLD.Click += new System.EventHandler(this.buttonGOLD_Click);
            // 
            // buttonMediumSpringGreen
            // 
            this.buttonMediumSpringGreen.BackColor = System.Drawing.Color.MediumSpringGreen;
            resources.ApplyResources(this.buttonMediumSpringGreen, "buttonMediumSpringGreen");
            this.buttonMediumSpringGreen.Name = "buttonMediumSpringGreen";
            this.buttonMediumSpringGreen.UseVisualStyleBackColor = false;
            this.buttonMediumSpringGreen.Click += new System.EventHandler(this.buttonMediumSpringGreen_Click);
            // 
            // buttonRed
            // 
            this.buttonRed.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.buttonRed, "buttonRed");
            this.buttonRed.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonRed.Name = "buttonRed";
            this.buttonRed.UseVisualStyleBackColor = false;
            this.buttonRed.Click += new System.EventHandler(this.buttonRed_Click);
            // 
            // buttonOlive
            // 
            this.buttonOlive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.buttonOlive, "buttonOlive");
            this.buttonOlive.Name = "buttonOlive";
            this.buttonOlive.UseVisualStyleBackColor = false;
            this.buttonOlive.Click += new System.EventHandler(this.buttonOlive_Click);
            // 
            // buttonGreen
            // 
            this.buttonGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.buttonGreen, "buttonGreen");
            this.buttonGreen.Name = "buttonGreen";
            this.buttonGreen.UseVisualStyleBackColor = false;
            this.buttonGreen.Click += new System.EventHandler(this.buttonGreen_Click);
            // 
            // buttonLIGHTPINK
            // 
            this.buttonLIGHTPINK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            resources.ApplyResources(this.buttonLIGHTPINK, "buttonLIGHTPINK");
            this.buttonLIGHTPINK.Name = "buttonLIGHTPINK";
            this.buttonLIGHTPINK.UseVisualStyleBackColor = false;
            this.buttonLIGHTPINK.Click += new System.EventHandler(this.buttonLIGHTPINK_Click);
            // 
            // buttonBlue
            // 
            this.buttonBlue.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.buttonBlue, "buttonBlue");
            this.buttonBlue.Name = "buttonBlue";
            this.buttonBlue.UseVisualStyleBackColor = false;
            this.buttonBlue.Click += new System.EventHandler(this.buttonBlue_Click);
            // 
            // buttonCRIMSON
            // 
            this.buttonCRIMSON.BackColor = System.Drawing.Color.HotPink;
            resources.ApplyResources(this.buttonCRIMSON, "buttonCRIMSON");
            this.buttonCRIMSON.Name = "buttonCRIMSON";
            this.buttonCRIMSON.UseVisualStyleBackColor = false;
            this.buttonCRIMSON.Click += new System.EventHandler(this.buttonCRIMSON_Click);
            // 
            // buttonBlack
            // 
            this.buttonBlack.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.buttonBlack, "buttonBlack");
            this.buttonBlack.Name = "buttonBlack";
            this.buttonBlack.UseVisualStyleBackColor = false;
            this.buttonBlack.Click += new System.EventHandler(this.buttonBlack_Click);
            // 
            // buttonINDIGO
            // 
            this.buttonINDIGO.BackColor = System.Drawing.Color.LightSkyBlue;
            resources.ApplyResources(this.buttonINDIGO, "buttonINDIGO");
            this.buttonINDIGO.Name = "buttonINDIGO";
            this.buttonINDIGO.UseVisualStyleBackColor = false;
            this.buttonINDIGO.Click += new System.EventHandler(this.buttonINDIGO_Click);
            // 
            // buttonWhite
            // 
            this.buttonWhite.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.buttonWhite, "buttonWhite");
            this.buttonWhite.Name = "buttonWhite";
            this.buttonWhite.UseVisualStyleBackColor = false;
            this.buttonWhite.Click += new System.EventHandler(this.buttonWhite_Click);
            // 
            // buttonWARMWHITE
            // 
            this.buttonWARMWHITE.BackColor = System.Drawing.Color.OldLace;
            resources.ApplyResources(this.buttonWARMWHITE, "buttonWARMWHITE");
            this.buttonWARMWHITE.Name = "buttonWARMWHITE";
            this.buttonWARMWHITE.UseVisualStyleBackColor = false;
            this.buttonWARMWHITE.Click += new System.EventHandler(this.buttonWARMWHITE_Click);
            // 
            // buttonYellow
            // 
            this.buttonYellow.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.buttonYellow, "buttonYellow");
            this.buttonYellow.Name = "buttonYellow";
            this.buttonYellow.UseVisualStyleBackColor = false;
            this.buttonYellow.Click += new System.EventHandler(this.buttonYellow_Click);
            // 
            // buttonGREENYELLOW
            // 
            this.buttonGREENYELLOW.BackColor = System.Drawing.Color.GreenYellow;
            resources.ApplyResources(this.buttonGREENYELLOW, "buttonGREENYELLOW");
            this.buttonGREENYELLOW.Name = "buttonGREENYELLOW";
            this.buttonGREENYELLOW.UseVisualStyleBackColor = false;
            this.buttonGREENYELLOW.Click += new System.EventHandler(this.buttonGREENYELLOW_Click);
            // 
            // buttonFUCHSIA
            // 
            this.buttonFUCHSIA.BackColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.buttonFUCHSIA, "buttonFUCHSIA");
            this.buttonFUCHSIA.Name = "buttonFUCHSIA";
            this.buttonFUCHSIA.UseVisualStyleBackColor = false;
            this.buttonFUCHSIA.Click += new System.EventHandler(this.buttonFUCHSIA_Click);
            // 
            // buttonCYan
            // 
            this.buttonCYan.BackColor = System.Drawing.Color.Cyan;
            resources.ApplyResources(this.buttonCYan, "buttonCYan");
            this.buttonCYan.Name = "buttonCYan";
            this.buttonCYan.UseVisualStyleBackColor = false;
            this.buttonCYan.Click += new System.EventHandler(this.buttonCYan_Click);
            // 
            // buttonDARKVIOLET
            // 
            this.buttonDARKVIOLET.BackColor = System.Drawing.Color.DarkViolet;
            resources.ApplyResources(this.buttonDARKVIOLET, "buttonDARKVIOLET");
            this.buttonDARKVIOLET.Name = "buttonDARKVIOLET";
            this.buttonDARKVIOLET.UseVisualStyleBackColor = false;
            this.buttonDARKVIOLET.Click += new System.EventHandler(this.buttonDARKVIOLET_Click);
            // 
            // buttonPEACH
            // 
            this.buttonPEACH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            resources.ApplyResources(this.buttonPEACH, "buttonPEACH");
            this.buttonPEACH.Name = "buttonPEACH";
            this.buttonPEACH.UseVisualStyleBackColor = false;
            this.buttonPEACH.Click += new System.EventHandler(this.buttonPEACH_Click);
            // 
            // buttonDODGERBLUE
            // 
            this.buttonDODGERBLUE.BackColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.buttonDODGERBLUE, "buttonDODGERBLUE");
            this.buttonDODGERBLUE.Name = "buttonDODGERBLUE";
            this.buttonDODGERBLUE.UseVisualStyleBackColor = false;
            this.buttonDODGERBLUE.Click += new System.EventHandler(this.buttonDODGERBLUE_Click);
            // 
            // buttonPURPLE
            // 
            this.buttonPURPLE.BackColor = System.Drawing.Color.Orchid;
            resources.ApplyResources(this.buttonPURPLE, "buttonPURPLE");
            this.buttonPURPLE.Name = "buttonPURPLE";
            this.buttonPURPLE.UseVisualStyleBackColor = false;
            this.buttonPURPLE.Click += new System.EventHandler(this.buttonPURPLE_Click);
            // 
            // buttonLAWNGREEN
            // 
            this.buttonLAWNGREEN.BackColor = System.Drawing.Color.LawnGreen;
            resources.ApplyResources(this.buttonLAWNGREEN, "buttonLAWNGREEN");
            this.buttonLAWNGREEN.Name = "buttonLAWNGREEN";
            this.buttonLAWNGREEN.UseVisualStyleBackColor = false;
            this.buttonLAWNGREEN.Click += new System.EventHandler(this.buttonLAWNGREEN_Click);
            // 
            // buttonTOMATO
            // 
            this.buttonTOMATO.BackColor = System.Drawing.Color.Tomato;
            resources.ApplyResources(this.buttonTOMATO, "buttonTOMATO");
            this.buttonTOMATO.Name = "buttonTOMATO";
            this.buttonTOMATO.UseVisualStyleBackColor = false;
            this.buttonTOMATO.Click += new System.EventHandler(this.buttonTOMATO_Click);
            // 
            // buttonORANGE
            // 
            this.buttonORANGE.BackColor = System.Drawing.Color.Orange;
            resources.ApplyResources(this.buttonORANGE, "buttonORANGE");
            this.buttonORANGE.Name = "buttonORANGE";
            this.buttonORANGE.UseVisualStyleBackColor = false;
            this.buttonORANGE.Click += new System.EventHandler(this.buttonORANGE_Click);
            // 
            // buttonDEEPSKYBLUE
            // 
            this.buttonDEEPSKYBLUE.BackColor = System.Drawing.Color.DeepSkyBlue;
            resources.ApplyResources(this.buttonDEEPSKYBLUE, "buttonDEEPSKYBLUE");
            this.buttonDEEPSKYBLUE.Name = "buttonDEEPSKYBLUE";
            this.buttonDEEPSKYBLUE.UseVisualStyleBackColor = false;
            this.buttonDEEPSKYBLUE.Click += new System.EventHandler(this.buttonDEEPSKYBLUE_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.TbxWeight5);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.TbxWeight4);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.TbxWeight3);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.TbxWeight2);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.TbxWeight1);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.BtnWeight5);
            this.groupBox6.Controls.Add(this.TbxOffSet);
            this.groupBox6.Controls.Add(this.BtnWeight4);
            this.groupBox6.Controls.Add(this.BtnWeight3);
            this.groupBox6.Controls.Add(this.BtnWeight2);
            this.groupBox6.Controls.Add(this.BtnWeight1);
            this.groupBox6.Controls.Add(this.BtnOffSet);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.ForeColor = System.Drawing.Color.Red;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // TbxWeight5
            // 
            this.TbxWeight5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.TbxWeight5, "TbxWeight5");
            this.TbxWeight5.ForeColor = System.Drawing.Color.Black;
            this.TbxWeight5.Name = "TbxWeight5";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // TbxWeight4
            // 
            this.TbxWeight4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.TbxWeight4, "TbxWeight4");
            this.TbxWeight4.ForeColor = System.Drawing.Color.Black;
            this.TbxWeight4.Name = "TbxWeight4";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // TbxWeight3
            // 
            this.TbxWeight3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.TbxWeight3, "TbxWeight3");
            this.TbxWeight3.ForeColor = System.Drawing.Color.Black;
            this.TbxWeight3.Name = "TbxWeight3";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // TbxWeight2
            // 
            this.TbxWeight2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.TbxWeight2, "TbxWeight2");
            this.TbxWeight2.ForeColor = System.Drawing.Color.Black;
            this.TbxWeight2.Name = "TbxWeight2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // TbxWeight1
            // 
            this.TbxWeight1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.TbxWeight1, "TbxWeight1");
            this.TbxWeight1.ForeColor = System.Drawing.Color.Black;
            this.TbxWeight1.Name = "TbxWeight1";
            this.TbxWeight1.TextChanged += new System.EventHandler(this.TbxWeight1_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // BtnWeight5
            // 
            resources.ApplyResources(this.BtnWeight5, "BtnWeight5");
            this.BtnWeight5.ForeColor = System.Drawing.Color.Black;
            this.BtnWeight5.Name = "BtnWeight5";
            this.BtnWeight5.Click += new System.EventHandler(this.BtnWeight5_Click);
            // 
            // TbxOffSet
            // 
            this.TbxOffSet.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.TbxOffSet, "TbxOffSet");
            this.TbxOffSet.ForeColor = System.Drawing.Color.Black;
            this.TbxOffSet.Name = "TbxOffSet";
            // 
            // BtnWeight4
            // 
            resources.ApplyResources(this.BtnWeight4, "BtnWeight4");
            this.BtnWeight4.ForeColor = System.Drawing.Color.Black;
            this.BtnWeight4.Name = "BtnWeight4";
            this.BtnWeight4.Click += new System.EventHandler(this.BtnWeight4_Click);
            // 
            // BtnWeight3
            // 
            resources.ApplyResources(this.BtnWeight3, "BtnWeight3");
            this.BtnWeight3.ForeColor = System.Drawing.Color.Black;
            this.BtnWeight3.Name = "BtnWeight3";
            this.BtnWeight3.Click += new System.EventHandler(this.BtnWeight3_Click);
            // 
            // BtnWeight2
            // 
            resources.ApplyResources(this.BtnWeight2, "BtnWeight2");
            this.BtnWeight2.ForeColor = System.Drawing.Color.Black;
            this.BtnWeight2.Name = "BtnWeight2";
            this.BtnWeight2.Click += new System.EventHandler(this.BtnWeight2_Click);
            // 
            // BtnWeight1
            // 
            resources.ApplyResources(this.BtnWeight1, "BtnWeight1");
            this.BtnWeight1.ForeColor = System.Drawing.Color.Black;
            this.BtnWeight1.Name = "BtnWeight1";
            this.BtnWeight1.Click += new System.EventHandler(this.BtnWeight1_Click);
            // 
            // BtnOffSet
            // 
            resources.ApplyResources(this.BtnOffSet, "BtnOffSet");
            this.BtnOffSet.ForeColor = System.Drawing.Color.Black;
            this.BtnOffSet.Name = "BtnOffSet";
            this.BtnOffSet.Click += new System.EventHandler(this.BtnOffSet_Click);
            // 
            // gbxSpeed
            // 
            this.gbxSpeed.Controls.Add(this.tbxSpeedTotal);
            this.gbxSpeed.Controls.Add(this.lbSpeedTotal);
            this.gbxSpeed.Controls.Add(this.tbxSpeedCurrent);
            this.gbxSpeed.Controls.Add(this.lbSpeedCurrent);
            resources.ApplyResources(this.gbxSpeed, "gbxSpeed");
            this.gbxSpeed.Name = "gbxSpeed";
            this.gbxSpeed.TabStop = false;
            // 
            // tbxSpeedTotal
            // 
            resources.ApplyResources(this.tbxSpeedTotal, "tbxSpeedTotal");
            this.tbxSpeedTotal.Name = "tbxSpeedTotal";
            this.tbxSpeedTotal.ReadOnly = true;
            // 
            // lbSpeedTotal
            // 
            resources.ApplyResources(this.lbSpeedTotal, "lbSpeedTotal");
            this.lbSpeedTotal.Name = "lbSpeedTotal";
            // 
            // tbxSpeedCurrent
            // 
            resources.ApplyResources(this.tbxSpeedCurrent, "tbxSpeedCurrent");
            this.tbxSpeedCurrent.Name = "tbxSpeedCurrent";
            this.tbxSpeedCurrent.ReadOnly = true;
            this.tbxSpeedCurrent.TextChanged += new System.EventHandler(this.tbxSpeedCurrent_TextChanged);
            // 
            // lbSpeedCurrent
            // 
            resources.ApplyResources(this.lbSpeedCurrent, "lbSpeedCurrent");
            this.lbSpeedCurrent.Name = "lbSpeedCurrent";
            // 
            // gbxOtherConfig
            // 
            this.gbxOtherConfig.Controls.Add(this.tbSeconds);
            this.gbxOtherConfig.Controls.Add(this.tbTimes);
            this.gbxOtherConfig.Controls.Add(this.tbDegree);
            this.gbxOtherConfig.Controls.Add(this.lbDirection);
            this.gbxOtherConfig.Controls.Add(this.lbTimes);
            this.gbxOtherConfig.Controls.Add(this.lbSecond);
            this.gbxOtherConfig.Controls.Add(this.lbDegree);
            this.gbxOtherConfig.Controls.Add(this.lbModel);
            this.gbxOtherConfig.Controls.Add(this.lbShutter);
            this.gbxOtherConfig.Controls.Add(this.tbxDirection);
            this.gbxOtherConfig.Controls.Add(this.tbxModel);
            this.gbxOtherConfig.Controls.Add(this.tbxShutter);
            resources.ApplyResources(this.gbxOtherConfig, "gbxOtherConfig");
            this.gbxOtherConfig.Name = "gbxOtherConfig";
            this.gbxOtherConfig.TabStop = false;
            this.gbxOtherConfig.Enter += new System.EventHandler(this.gbxOtherConfig_Enter);
            // 
            // tbSeconds
            // 
            resources.ApplyResources(this.tbSeconds, "tbSeconds");
            this.tbSeconds.Name = "tbSeconds";
            this.tbSeconds.ReadOnly = true;
            // 
            // tbTimes
            // 
            resources.ApplyResources(this.tbTimes, "tbTimes");
            this.tbTimes.Name = "tbTimes";
            this.tbTimes.ReadOnly = true;
            // 
            // tbDegree
            // 
            resources.ApplyResources(this.tbDegree, "tbDegree");
            this.tbDegree.Name = "tbDegree";
            this.tbDegree.ReadOnly = true;
            // 
            // lbDirection
            // 
            resources.ApplyResources(this.lbDirection, "lbDirection");
            this.lbDirection.Name = "lbDirection";
            // 
            // lbTimes
            // 
            resources.ApplyResources(this.lbTimes, "lbTimes");
            this.lbTimes.Name = "lbTimes";
            // 
            // lbSecond
            // 
            resources.ApplyResources(this.lbSecond, "lbSecond");
            this.lbSecond.Name = "lbSecond";
            // 
            // lbDegree
            // 
            resources.ApplyResources(this.lbDegree, "lbDegree");
            this.lbDegree.Name = "lbDegree";
            // 
            // lbModel
            // 
            resources.ApplyResources(this.lbModel, "lbModel");
            this.lbModel.Name = "lbModel";
            // 
            // lbShutter
            // 
            resources.ApplyResources(this.lbShutter, "lbShutter");
            this.lbShutter.Name = "lbShutter";
            // 
            // tbxDirection
            // 
            resources.ApplyResources(this.tbxDirection, "tbxDirection");
            this.tbxDirection.Name = "tbxDirection";
            this.tbxDirection.ReadOnly = true;
            this.tbxDirection.TextChanged += new System.EventHandler(this.tbxDirection_TextChanged);
            // 
            // tbxModel
            // 
            resources.ApplyResources(this.tbxModel, "tbxModel");
            this.tbxModel.Name = "tbxModel";
            this.tbxModel.ReadOnly = true;
            // 
            // tbxShutter
            // 
            resources.ApplyResources(this.tbxShutter, "tbxShutter");
            this.tbxShutter.Name = "tbxShutter";
            this.tbxShutter.ReadOnly = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UnitKG);
            this.groupBox3.Controls.Add(this.BtnSetOffset);
            this.groupBox3.Controls.Add(this.LoadTxBox);
            this.groupBox3.Controls.Add(this.btnScale);
            this.groupBox3.Controls.Add(this.btnGetWeightByKg);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // UnitKG
            // 
            resources.ApplyResources(this.UnitKG, "UnitKG");
            this.UnitKG.Name = "UnitKG";
            // 
            // BtnSetOffset
            // 
            resources.ApplyResources(this.BtnSetOffset, "BtnSetOffset");
            this.BtnSetOffset.ForeColor = System.Drawing.Color.Red;
            this.BtnSetOffset.Name = "BtnSetOffset";
            this.BtnSetOffset.Click += new System.EventHandler(this.BtnSetOffset_Click);
            // 
            // LoadTxBox
            // 
            this.LoadTxBox.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.LoadTxBox, "LoadTxBox");
            this.LoadTxBox.ForeColor = System.Drawing.Color.Black;
            this.LoadTxBox.Name = "LoadTxBox";
            this.LoadTxBox.TextChanged += new System.EventHandler(this.LoadTxBox_TextChanged);
            // 
            // btnScale
            // 
            this.btnScale.AutoEllipsis = true;
            resources.ApplyResources(this.btnScale, "btnScale");
            this.btnScale.ForeColor = System.Drawing.Color.Black;
            this.btnScale.Name = "btnScale";
            this.btnScale.Click += new System.EventHandler(this.btnScale_Click);
            // 
            // btnGetWeightByKg
            // 
            this.btnGetWeightByKg.BackColor = System.Drawing.SystemColors.MenuHighlight;
            resources.ApplyResources(this.btnGetWeightByKg, "btnGetWeightByKg");
            this.btnGetWeightByKg.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btnGetWeightByKg.ForeColor = System.Drawing.Color.Transparent;
            this.btnGetWeightByKg.Name = "btnGetWeightByKg";
            this.btnGetWeightByKg.UseVisualStyleBackColor = false;
            this.btnGetWeightByKg.Click += new System.EventHandler(this.btnGetWeightByKg_Click);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gbxOtherConfig);
            this.Controls.Add(this.gbxSpeed);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grbDebug);
            this.Controls.Add(this.grbFeedbackAndEvent);
            this.Controls.Add(this.grbDeviceInfo);
            this.Controls.Add(this.grbLinkState);
            this.Controls.Add(this.grbDeviceConnect);
            this.Controls.Add(this.OutsideBuy);
            this.Controls.Add(this.Buy);
            this.Controls.Add(this.ShowLan);
            this.Controls.Add(this.language);
            this.Controls.Add(this.Help);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormMain_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.grbDeviceConnect.ResumeLayout(false);
            this.grbDeviceConnect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeInterval)).EndInit();
            this.grbDebug.ResumeLayout(false);
            this.grbRx.ResumeLayout(false);
            this.grbRx.PerformLayout();
            this.grbTx.ResumeLayout(false);
            this.grbTx.PerformLayout();
            this.grbDeviceInfo.ResumeLayout(false);
            this.grbDeviceInfo.PerformLayout();
            this.grbFeedbackAndEvent.ResumeLayout(false);
            this.grbLinkState.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabCtlFactory.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.grbDeviceCtrl.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbShortcutKey.ResumeLayout(false);
            this.grbCommonButton.ResumeLayout(false);
            this.grbModelSelect.ResumeLayout(false);
            this.grbModelSelect.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBoxLightControl.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.gbxSpeed.ResumeLayout(false);
            this.gbxSpeed.PerformLayout();
            this.gbxOtherConfig.ResumeLayout(false);
            this.gbxOtherConfig.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
