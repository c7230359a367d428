/*
 * Holds the main window's state for driving a turntable with CT text commands. It keeps command
 * names and the punctuation used to frame them, a table of reply prefixes with their lengths,
 * display rows for link state, heartbeat timing, and fields for either a TCP socket or a serial
 * port with separate receive and send threads. The constructor builds the designer controls first,
 * then hooks extra handlers and runs the other initializers in a fixed order. A password check
 * runs whenever the factory tab is entered, and it stops asking once the right password has been
 * given.
 */
namespace SocketClient
{
    using System;
    using System.Windows.Forms;
    using System.Threading;
    using System.Net;
    using System.IO;
    using System.Drawing;
    using System.Net.Sockets;
    using System.IO.Ports;
    using System.Timers;


    public partial class FormMain : Form
    {
        /// <summary>
        /// TabPage3_Enter compares this with the dialog's entry using ==, so the match is exact and
        /// case-sensitive.
        /// </summary>
        private const string FactoryModePassword = "<FACTORY_MODE_PASSWORD>";
        /// <summary>
        /// Set to true only after a matching password. Once it is true, TabPage3_Enter returns at
        /// once and the dialog is skipped on later visits. The shown code never sets it back to
        /// false.
        /// </summary>
        private bool isFactoryModeUnlocked = false;
        #region 器件返回信息结构体及指令返回数组序列定义
        // 返回信息结构体对应的数组序列号
        private const int CONST_INT_RETURN_INFO_NUM_TOTAL         = 10;
        /// <summary>
        /// Lies outside the table's index range 0 to 9, so it can serve as a "no match" value.
        /// Using it to index saReturnInfo would throw IndexOutOfRangeException.
        /// </summary>
        private const int CONST_INT_RETURN_INFO_NUM_NULL          = -1;
        /// <summary>
        /// Indices 0 to 9 pick rows in saReturnInfo in the order they are written there. A new
        /// reply type needs a new constant, a row at that exact position, and a higher TOTAL.
        /// </summary>
        private const int CONST_INT_RETURN_INFO_NUM_OK            = 0;
        private const int CONST_INT_RETURN_INFO_NUM_ERR           = 1;
        private const int CONST_INT_RETURN_INFO_NUM_EVENT_PAUSE   = 2;
        private const int CONST_INT_RETURN_INFO_NUM_EVENT_END     = 3;
        private const int CONST_INT_RETURN_INFO_NUM_PN            = 4;
        private const int CONST_INT_RETURN_INFO_NUM_EBC           = 5;
        private const int CONST_INT_RETURN_INFO_NUM_FWV           = 6;
        private const int CONST_INT_RETURN_INFO_NUM_TBSPEED       = 7;
        private const int CONST_INT_RETURN_INFO_NUM_TBCONFIG      = 8;
        private const int CONST_INT_RETURN_INFO_NUM_CUR_LOAD      = 9;

        // 指令返回结构体定义，要与器件返回的字符串信息一致
        /// <summary>
        /// In each saReturnInfo row the second value equals the character count of the prefix text.
        /// "TBSPEED=" is 8 characters, written as 6+2; "EBC=" is 3+1 = 4 and "CurLoad(kg)=" is 11+1
        /// = 12. Keep the two in step when a prefix is edited.
        /// saReturnInfo is declared with length CONST_INT_RETURN_INFO_NUM_TOTAL (10), so its
        /// initializer must hold exactly that many rows or the build fails; the highest index must
        /// stay at TOTAL - 1.
        /// </summary>
        private readonly stReturnInfo[] saReturnInfo = new stReturnInfo[CONST_INT_RETURN_INFO_NUM_TOTAL] {
            new stReturnInfo("CR+OK",               5,       0 ),
            new stReturnInfo("CR+ERR=",             7,       1 ),
            new stReturnInfo("CR+EVENT=TB_PAUSE",   17,      0 ),
            new stReturnInfo("CR+EVENT=TB_END",     15,      0 ),
            new stReturnInfo("PN=",                 3,       1 ),
            new stReturnInfo("EBC=",                3+1,     1 ),
            new stReturnInfo("FWV=",                3+1,     1 ),
            new stReturnInfo("TBSPEED=",            6+2,     2 ),
            new stReturnInfo("TBCONFIG=",           8+1,     6 ),
            new stReturnInfo("CurLoad(kg)=",        11+1,    1 ),
        };
        #endregion

        private readonly uint RO_UINT_CMD_MIN_INTERVAL_MS = 300;                  // 指令之间相隔时间要大于300ms，否则两条指令极容易叠加在一起出错


        #region CT数据组合符号、特定值定义，与通信协议V2.7A对应
        // 逗号分隔符
        /// <summary>
        /// Commands are framed as the name, then "(", then the parameters joined by ",", then ")"
        /// and ";", as in the CT+START sample above RO_STR_CT_TURN. RO_STR_CT_TURN already ends in
        /// "(", so no second left bracket goes after it.
        /// </summary>
        private readonly string RO_STR_CT_COMP_BRACKET_LEFT   = "(";
        /// <summary>
        /// With the name "CT+SPKMUTE" and the parameter RO_STR_CT_PARA_BOOL_TRUE, the framed
        /// command is "CT+SPKMUTE" + "(" + "1" + ")" + ";" = "CT+SPKMUTE(1);".
        /// </summary>
        private readonly string RO_STR_CT_COMP_BRACKET_RIGHT  = ")";
        /// <summary>
        /// Goes only between parameters. A command with one parameter has no comma, and a command
        /// with n parameters has n - 1 commas.
        /// </summary>
        private readonly string RO_STR_CT_COMP_PARA_DIV       = ",";
        /// <summary>
        /// The ";" follows the right bracket and ends every framed command.
        /// </summary>
        private readonly string RO_STR_CT_COMP_TAIL           = ";";

        // bool开关参数
        private readonly string RO_STR_CT_PARA_BOOL_FALSE     = "0";
        /// <summary>
        /// Switch parameters are sent as the digits "0" and "1". C# bool.ToString gives "True" and
        /// "False", so a bool must be mapped to one of these two strings rather than formatted
        /// directly.
        /// </summary>
        private readonly string RO_STR_CT_PARA_BOOL_TRUE      = "1";

        // 变速参数
        private readonly string RO_STR_CT_PARA_SPEED_DOWN     = "0"; // 降速
        /// <summary>
        /// Uses the same text as the bool values. The device can only tell speed, direction and
        /// switch values apart by their position in the parameter list.
        /// </summary>
        private readonly string RO_STR_CT_PARA_SPEED_UP       = "1"; // 升速

        // 转弯方向参数
        private readonly string RO_STR_CT_PARA_DIR_LEFT       = "0"; // 左
        /// <summary>
        /// Left and right are also just "0" and "1", so swapping the argument order in a built
        /// command would reverse the direction with no error.
        /// </summary>
        private readonly string RO_STR_CT_PARA_DIR_RIGHT      = "1"; // 右

        // 旋转围绕模式参数
        private readonly string RO_STR_CT_PARA_TURN_MODE_CONTINUE     = "0"; // Continue
        /// <summary>
        /// The three rotation modes are the text digits "0", "1" and "2". Each command carries one
        /// of them.
        /// </summary>
        private readonly string RO_STR_CT_PARA_TURN_MODE_INTERMITTENT = "1"; // Intermittent
        private readonly string RO_STR_CT_PARA_TURN_MODE_SWING        = "2"; // Swing

        // 转盘拍照参数
        private readonly string RO_STR_CT_PARA_PHONECAMCTRL_TIME      = "500";

        // 注意：发送过短指令可能会导致指令叠加发生问题
        // 发完此命令后，必须要发CT+SAVECONF();指令，否则下次断电重启之后设置的参数会失效，设备连接之后进入页面之前会查询一下所有参数
        private readonly string RO_STR_CT_NAME_TEST                   = "CT";
        /// <summary>
        /// Every name here begins with "CT+" except RO_STR_CT_NAME_TEST, which is the bare "CT".
        /// None of the names include brackets; the framing pieces above are added after them.
        /// </summary>
        private readonly string RO_STR_CT_NAME_ACK                    = "CT+ACK";
        private readonly string RO_STR_CT_NAME_EVENT                  = "CT+EVENT";
        private readonly string RO_STR_CT_NAME_HEARTBEAT              = "CT+HEARTBEAT";
        private readonly string RO_STR_CT_NAME_IRDISABLE             = "CT+IRDISABLE";
        private readonly string RO_STR_CT_NAME_SPKMUTE                = "CT+SPKMUTE";
        private readonly string RO_STR_CT_NAME_SAVECONF               = "CT+SAVECONF";
        private readonly string RO_STR_CT_NAME_SETSTOP                = "CT+SETSTOP";               // 设置正常急停模式
        private readonly string RO_STR_CT_NAME_CHANGESPEED            = "CT+CHANGESPEED";
        private readonly string RO_STR_CT_NAME_SETZERO                = "CT+SETZERO";
        private readonly string RO_STR_CT_NAME_TOZERO                 = "CT+TOZERO";
        /// <summary>
        /// RO_STR_CT_TURN is this same name with "(" already attached. Code that starts from
        /// RO_STR_CT_TURN must not add RO_STR_CT_COMP_BRACKET_LEFT again.
        /// </summary>
        private readonly string RO_STR_CT_NAME_START                  = "CT+START";
        private readonly string RO_STR_CT_NAME_CAMERACTRL             = "CT+CAMERACTRL";          // 控制相机拍照开关
        private readonly string RO_STR_CT_NAME_PHONECAMCTRL           = "CT+PHONECAMCTRL";              // 控制手机拍照开关
        /// <summary>
        /// The three weighing commands are sent from the factory tab's scale controls. Their
        /// replies are read through the "CurLoad(kg)=" row of saReturnInfo.
        /// </summary>
        private readonly string RO_STR_CT_NAME_GET_WEIGHT_BY_KG       = "CT+GETWEIGHTBYKG";                            
        private readonly string RO_STR_CT_NAME_GET_WEIGHT_SCALE       = "CT+GETWEIGHTSCALE";                             
        private readonly string RO_STR_CT_NAME_SET_WEIGHT_SCALE       = "CT+SETWEIGHTSCALE"; 
        /// <summary>
        /// The offset slot and the weight value are both the text "0", so the first two parameters
        /// of a zeroing command read "0,0".
        /// </summary>
        private readonly string RO_STR_CT_PARA_SET_OFFSET_NUM_0      = "0"; 
        private readonly string  RO_STR_CT_PARA_SET_OFFSET_WEIGHT_0    = "0";   
        /// <summary>
        /// Slots "1" to "5" line up in count with the five BtnWeight buttons and TbxWeight boxes on
        /// the factory tab. Together with slot "0" for the offset, that makes six slots.
        /// </summary>
        private readonly string RO_STR_CT_PARA_SET_OFFSET_NUM_1   = "1"; 
        private readonly string RO_STR_CT_PARA_SET_OFFSET_NUM_2   = "2";
        private readonly string RO_STR_CT_PARA_SET_OFFSET_NUM_3   = "3";
        private readonly string RO_STR_CT_PARA_SET_OFFSET_NUM_4   = "4";
        private readonly string RO_STR_CT_PARA_SET_OFFSET_NUM_5   = "5";                        
        private readonly string RO_STR_CT_CMD_FWDFB_EVENT_STR              = "CT+FWDFB_EVENT";           // 周期性发送自研伺服实时电流和伺服运行参数的数据指令
        private readonly string RO_STR_CT_CMD_FWD_TURN_STR                 = "CT+FWD_TURN";              // 调试旋转一圈转盘所用时间的调试指令
        private readonly string RO_STR_CT_CMD_FWD_MOVE_STR                 = "CT+FWD_MOVE";              // 调试指令，开始自研伺服一直旋转
        private readonly string RO_STR_CT_CMD_FWD_SETSPEED_STR             = "CT+FWD_SETSPEED";          // 调试指令，调试当前自研伺服的速度
        private readonly string RO_STR_CT_CMD_FWD_CHANGESPEED_STR          = "CT+FWD_CHANGESPEED";       // 调试指令，修改当前自研伺服速度参数，使用V5.3版本电机驱动的指令
        private readonly string RO_STR_CT_CMD_FWD_SETSTOP_STR              = "CT+FWD_SETSTOP";           // 调试指令，实时修改自研伺服的急停模式和急停时间，使用V5.2版本电机驱动
        private readonly string RO_STR_CT_NAME_GETPN                  = "CT+GETPN";                 // 读取设备名称
        private readonly string RO_STR_CT_NAME_GETEBC                 = "CT+GETEBC";                // 读取设备ID
        private readonly string RO_STR_CT_NAME_GETFWV                 = "CT+GETFWV";                // 读取固件版本
        private readonly string RO_STR_CT_NAME_GETTBCONFIG            = "CT+GETTBCONFIG";           // 读取可以读取所有关联值
        private readonly string RO_STR_CT_NAME_GETTBSPEED             = "CT+GETTBSPEED";            // 连续读取转盘转动速度，测试时使用，正常时可以结训测试
        /// <summary>
        /// The name is written in mixed case, but the text sent is the upper-case "CT+SETRGBCOLOR".
        /// </summary>
        private readonly string RO_STR_CT_NAME_SetRGB                 = "CT+SETRGBCOLOR";
        #endregion CT数据及伺服数据组合格式

        /// <summary>
        /// Starts empty. Until a direction is stored here, code that reads it sees no direction.
        /// </summary>
        private string sCurDirection = "";
        /// <summary>
        /// Starts true, as if the end event of an earlier turn had already arrived.
        /// </summary>
        private bool bFlagReceivedEventEnd = true;

        //CT+START(1,15.8,1,1,0,1,0,1,1.8,3,0,1,1,2,0.1,2,1.5,1,1000,1);
        //   ↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓↓
        private readonly string RO_STR_CT_TURN = "CT+START(";

        /// <summary>
        /// The buffer is allocated once at 1024 bytes when the form is built.
        /// </summary>
        private byte[] baCommandTx = new byte[1024];

        #region CMV设备信息检测结构体定义及相关的常数数组定义
        // Linkstate控制结构体类型定义
        private readonly stLinkDetect[] saLinkDetect = new stLinkDetect[]{
            new stLinkDetect("- - - X - - >", "< - - X - - -" , Color.Black, Color.Black, CONST_STR_LINK_DETECT_NO),       // CONST_UINT_LINK_DETECT_NO_CONNECT
            new stLinkDetect("- - - ? - - >", "< - - ? - - -" , Color.Black, Color.Black ,CONST_STR_LINK_DETECT_NO),        // CONST_UINT_LINK_DETECT_CONNECT_NO_DETECT
            new stLinkDetect("- - - ? - - >", "< - - X - - -" , Color.Black, Color.Red,   CONST_STR_LINK_DETECT_LOST),       // CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL
            new stLinkDetect("- - - - - - >", "< - - - - - -" , Color.Blue,  Color.Blue,  CONST_STR_LINK_DETECT_NOMAL),       // CONST_UINT_LINK_DETECT_CONNECT_DETECT_NOMAL
            new stLinkDetect("- - - X - - >", "< - - - - - -" , Color.Red,   Color.Blue,  CONST_STR_LINK_DETECT_NOMAL),       // CONST_UINT_LINK_DETECT_CONNECT_DETECT_REMOTE_FAIL
        };
        #endregion

        #region 软件底部显示数据字符串值定义

        /// <summary>
        /// The value is in milliseconds. Together with CONST_UINT_NUM_TO_HART_BEAT_LOST it sets the
        /// timeout: 5 × 1000 = 5000 ms.
        /// </summary>
        private const uint CONST_UINT_MS_HART_BEAT_COUNT = 1000;         // 此处每1秒发送一个心跳接收包
        /// <summary>
        /// A count of heartbeat periods, not of milliseconds. Raising it to 10 would mean 10 × 1000
        /// = 10000 ms pass before the link counts as lost.
        /// </summary>
        private const uint CONST_UINT_NUM_TO_HART_BEAT_LOST = 5;         // 串口判断本地和连接设备的连接超时判断值，5倍的心跳包接收时间
        // 软件发送心跳包计时器
        private System.Timers.Timer timerHeartBeat;
        private int iReceiveLinkStrMs;
        // 底部连接检测状态显示的字符串
        private const string CONST_STR_LINK_DETECT_NO = "";
        /// <summary>
        /// Shown in the normal and remote-fail rows of saLinkDetect. The local-fail row shows
        /// "###", and the first two rows show the empty marker.
        /// </summary>
        private const string CONST_STR_LINK_DETECT_NOMAL = "#";
        /// <summary>
        /// Used only by the local-fail row. That row pairs a "?" outgoing arrow with a red X on the
        /// incoming arrow.
        /// </summary>
        private const string CONST_STR_LINK_DETECT_LOST = "###";

        // 标题字符串
        private const string CONST_STR_TITLE = "TurntableX 2025 V1.5.4 - Power By Exampletech CT command , email: sales@vendor.example , Support\"Wechat（微信）：Exampletech\"，Website: www.vendor.example";

        // 页脚字符串
        private const string CONST_STR_FOOTER = "Shenzhen Exampletech Technologies Co.,Ltd. Copyright ©2025-05-28";

        // Linkstate属性定义
        /// <summary>
        /// These values index saLinkDetect, so row n there holds the arrows, colours and marker for
        /// state n. The rows must stay in this order, 0 to 4.
        /// </summary>
        private const uint CONST_UINT_LINK_DETECT_NO_CONNECT               = 0;  // 断开连接          
        /// <summary>
        /// Connected but not yet checked. Both arrows show "?", the colours are black, and no
        /// marker is shown.
        /// </summary>
        private const uint CONST_UINT_LINK_DETECT_CONNECT_NO_DETECT        = 1;  // 连接未连通        
        /// <summary>
        /// Row 2 of saLinkDetect: the incoming arrow has a red X and the status marker is "###".
        /// </summary>
        private const uint CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL    = 2;  // 本地正常连接远端异常
        /// <summary>
        /// The only state with both arrows plain and blue.
        /// </summary>
        private const uint CONST_UINT_LINK_DETECT_CONNECT_DETECT_NOMAL         = 3;  // 通信正常              
        /// <summary>
        /// Row 4 puts a red X on the outgoing arrow but keeps the incoming arrow blue, and shows
        /// the "#" marker like the normal state.
        /// </summary>
        private const uint CONST_UINT_LINK_DETECT_CONNECT_DETECT_REMOTE_FAIL   = 4;  // 本地异常连接远端正常

        //&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&
        // 状态机状态
        private uint uiCurFsmLinkDetect;
        //&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&

        //&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&
        // 快捷按键，暂停转盘转动的时间
        private const uint CONST_UINT_SHORTCUT_PAUSETIME_SEC = 4;
        //&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&


        // 摄影头控制
        private int iCameraMouseDownMs;


        // 事件反馈正常记录              
        private int iReceivedEventEndMs;

        // 字符串对象
        private string sCommandTx;

        // 当前连接状态
        private bool bIsConnected = false;

        // 停止显示偏链
        private bool bIsStopLinkDetect = false;
        #endregion

        private Button btnRxClear;


        // 代送发送的命令
        private RichTextBox rtbTx;

        private RichTextBox rtbRx;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // the ip/port on which we will listen
        private System.Net.IPAddress serIP;
        private System.Net.IPEndPoint server;


        // our socket which will used to send/receive data
        private System.Net.Sockets.Socket client;                            // this is out client connection

        // used for sending across the network
        private System.Net.Sockets.NetworkStream stream;                     // this is the sender

        // used for writing to the socket
        private System.IO.TextWriter writer;                                 // sender -> socket -> stream -> text stream

        // used for reading from the socket
        private System.IO.TextReader reader;                                 // stream -> text stream -> socket -> reader

        // createing our serialPort
        private System.IO.Ports.SerialPort serialPort1;

        // 接收数据线程
        private System.Threading.Thread thdRx;

        // 发送数据线程
        private System.Threading.Thread thdTx;


        // IP-Port连接定义区
        private System.Windows.Forms.GroupBox grbDeviceConnect;

        // IP地址
        private System.Windows.Forms.TextBox tbxIp;

        // 端口标签
        private System.Windows.Forms.Label lbPort;

        // 端口号
        private System.Windows.Forms.TextBox tbxPort;

        // 定义测试写法一，测试和断开
        private System.Windows.Forms.GroupBox grbDebug;
        private System.Windows.Forms.CheckBox cbxStopLinkDetect;
        private System.Windows.Forms.CheckBox cbxStopFeedback;

        // 连接和断开按钮
        private System.Windows.Forms.CheckBox cbxConnect;


        // 设备基本信息
        private System.Windows.Forms.GroupBox grbDeviceInfo;

        // 设备类型和返回指令
        private System.Windows.Forms.GroupBox grbFeedbackAndEvent;

        // 设备名称
        private System.Windows.Forms.Button btnDeviceName;
        private System.Windows.Forms.TextBox tbxDeviceName;

        // 固件版本查询
        private System.Windows.Forms.Button tbnFirmwareVersion;
        private System.Windows.Forms.TextBox tbxFWVersion;

        // 设备ID
        private System.Windows.Forms.Button btnDeviceID;
        private System.Windows.Forms.TextBox tbxDeviceID;

        // 功能设置
        private System.Windows.Forms.CheckBox cbxStopEvent;

        // 循环发送按钮
        private System.Windows.Forms.CheckBox cbxAuto;
        private System.Windows.Forms.CheckBox cbxLoop;

        // 发送指令字符串
        private System.Windows.Forms.CheckBox cbxTxSend;
        private System.Windows.Forms.Label lblTimeInterval;

        // 链路检测文本框
        private System.Windows.Forms.Label lblLocal;
        private System.Windows.Forms.GroupBox grbLinkState;
        private System.Windows.Forms.Label lblRemote;
        private System.Windows.Forms.NumericUpDown nudTimeInterval;
        private System.Windows.Forms.Label lblRemote2Local;
        private System.Windows.Forms.Label lblLocal2Remote;

        // 发送区域
        private System.Windows.Forms.GroupBox grbTx;
        private System.Windows.Forms.TextBox tbxCmdCnt;
        private System.Windows.Forms.Label lblCmdSendCnt;
        private System.Windows.Forms.CheckBox chbTxShowLinkStr;

        // 接收区域
        private System.Windows.Forms.GroupBox grbRx;
        private System.Windows.Forms.TextBox tbxCmdOkCnt;
        private System.Windows.Forms.Label lblCmdOK;
        private System.Windows.Forms.CheckBox chbRxShowLinkStr;

        // 错误返回
        private System.Windows.Forms.TextBox tbxCmdErrCnt;
        private System.Windows.Forms.Label lblCmdErr;
        private System.Windows.Forms.TextBox tbxEventEndCnt;
        private System.Windows.Forms.Label lblEventEnd;
        private System.Windows.Forms.TextBox tbxEventPauseCnt;
        private System.Windows.Forms.Label lblEventPause;

        // 清空发送区和接收区域的信息
        private System.Windows.Forms.Button btnTxClear;

        // 连接方式选择
        private System.Windows.Forms.RadioButton rdbIpV4;
        private System.Windows.Forms.ComboBox cbxCom;
        private System.Windows.Forms.RadioButton rdbCom;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbxRelationEventEnd;

        // 电流最大值显示
        private System.Windows.Forms.TextBox tbxCurErr;
        private System.Windows.Forms.Label lblCurErr;
        private LinkLabel language;
        private Label ShowLan;
        private System.Windows.Forms.Timer CTxtTimer;
        private Label labShow;
        private Label label4;
        private ComboBox BaudRateCbx;
        private LinkLabel Buy;
        private LinkLabel OutsideBuy;
        private LinkLabel Help;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Protected rather than private. TabPage3_Enter sets its SelectedTab to tabPage1 to move
        /// the user off the factory page.
        /// </summary>
        protected System.Windows.Forms.TabControl tabCtlFactory;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox grbDeviceCtrl;
        private GroupBox groupBox1;
        private RadioButton radioMove;
        private RadioButton radioTurn;
        private ComboBox CbxDistance;
        private Label labRunUnit;
        private Label labRunModel;
        private Button btnSetSpeed;
        private ComboBox CbxSetSpeed;
        private Label label3;
        private ComboBox CbxTTL;
        private Label label1;
        private Label label2;
        private Button MoveRight;
        private Button BtnChangeSpeedDown;
        private Button MoveStop;
        private Button BtnChangeSpeedUp;
        private Button MoveLeft;
        private System.Windows.Forms.GroupBox grbShortcutKey;
        private System.Windows.Forms.Button btnSKey15;
        private System.Windows.Forms.Button btnSKey14;
        private System.Windows.Forms.Button btnSKey13;
        private System.Windows.Forms.Button btnSKey12;
        private System.Windows.Forms.Button btnSKey11;
        private System.Windows.Forms.Button btnSKey10;
        private System.Windows.Forms.Button btnSKey9;
        private System.Windows.Forms.Button btnSKey8;
        private System.Windows.Forms.Button btnSKey7;
        private System.Windows.Forms.Button btnSKey6;
        private System.Windows.Forms.Button btnSKey5;
        private System.Windows.Forms.Button btnSKey4;
        private System.Windows.Forms.Button btnSKey3;
        private System.Windows.Forms.Button btnSKey2;
        private System.Windows.Forms.Button btnSKey1;
        private System.Windows.Forms.GroupBox grbCommonButton;

        // 电机静音
        private System.Windows.Forms.CheckBox cbxMute;

        // 右转
        private System.Windows.Forms.Button btnTurnRight;

        // 单次聚焦快门
        private System.Windows.Forms.Button btnFocusShutter;

        // 保存参数
        private System.Windows.Forms.Button btnSave;

        // 降速（变速变向）
        private System.Windows.Forms.Button btnSpeedDown;

        // 急停
        private System.Windows.Forms.Button btnStop;

        // 升速（变速变向）
        private System.Windows.Forms.Button btnSpeedUp;

        // 单次快门
        private System.Windows.Forms.Button btnShutter;

        // 归零
        private System.Windows.Forms.Button btnToZero;

        // 左转
        private System.Windows.Forms.Button btnTurnLeft;

        // 聚焦
        private System.Windows.Forms.Button btnFocus;

        // 设零
        private System.Windows.Forms.Button btnSetZero;

        // 关红外信号
        private System.Windows.Forms.CheckBox cbxDisableIR;
        private GroupBox grbModelSelect;
        private RadioButton rdbSwing;
        private ComboBox cbxTimes;
        private ComboBox cbxSecond;
        private ComboBox cbxCircles;
        private ComboBox cbxDegree;
        private CheckBox chbAutoShutter;
        private Label lblTimes;
        private Label lblRepeat;
        private Label lblSecond;
        private Label lblPause;
        private RadioButton rdbIntermittent;
        private Label lblCircles;
        private Label lblOr;
        private Label lblDegree;
        private RadioButton rdbContinue;
        private Label lblRotate;
        private System.Windows.Forms.TabPage tabPage2;
        private TextBox BlueTextEdit;
        private TextBox RedTextEdit;
        private TextBox GreenTextEdit;
        private Button buttonCYan;
        private Button buttonFUCHSIA;
        private Button buttonYellow;
        private Button buttonWhite;
        private Button buttonBlack;
        private Button buttonBlue;
        private Button buttonGreen;
        private Button buttonRed;
        private Button ConfigColor;
        private Button buttonPEACH;
        private Button buttonCRIMSON;
        private Button buttonINDIGO;
        private Button buttonWARMWHITE;
        private Button buttonGREENYELLOW;
        private Button buttonGOLD;
        private Button buttonDARKVIOLET;
        private Button buttonDODGERBLUE;
        private Button buttonLAWNGREEN;
        private Button buttonORANGE;
        private Button buttonDEEPSKYBLUE;
        private Button buttonTOMATO;
        private Button buttonPURPLE;
        private Button buttonMediumSpringGreen;
        private Button buttonOlive;
        private Button buttonLIGHTPINK;
        private GroupBox groupBoxLightControl;
        private GroupBox groupBox5;
        private Label label7;
        private Label label6;
        private GroupBox groupBox4;
        private Label label8;
        private Button Save2;
        private Button PhoneShutter;
        private GroupBox gbxSpeed;
        private TextBox tbxSpeedTotal;
        private Label lbSpeedTotal;
        private TextBox tbxSpeedCurrent;
        private Label lbSpeedCurrent;
        private GroupBox gbxOtherConfig;
        private TextBox tbSeconds;
        private TextBox tbTimes;
        private TextBox tbDegree;
        private Label lbDirection;
        private Label lbTimes;
        private Label lbSecond;
        private Label lbDegree;
        private Label lbModel;
        private Label lbShutter;
        private TextBox tbxDirection;
        private TextBox tbxModel;
        private TextBox tbxShutter;
        private GroupBox groupBox3;
        private TextBox LoadTxBox;
        private Button btnScale;
        private Button btnGetWeightByKg;
        private Button BtnSetOffset;
        private Label UnitKG;
        /// <summary>
        /// The factory page. Its Enter handler is attached at the end of the constructor, not in
        /// InitializeComponent.
        /// </summary>
        private TabPage tabPage3;
        private GroupBox groupBox6;
        /// <summary>
        /// Disabled at start by InitializeButtonStates, along with BtnWeight1 to BtnWeight5.
        /// BtnOffSet stays enabled.
        /// </summary>
        private Button BtnWeight4;
        private Button BtnWeight3;
        private Button BtnWeight2;
        private Button BtnWeight1;
        private Button BtnOffSet;
        private Button BtnWeight5;
        private Label label5;
        private TextBox TbxOffSet;
        private Label label13;
        private TextBox TbxWeight5;
        private Label label12;
        private TextBox TbxWeight4;
        private Label label11;
        private TextBox TbxWeight3;
        private Label label10;
        private TextBox TbxWeight2;
        private Label label9;
        private TextBox TbxWeight1;
        private Button btnConnectTest;
        private LinkLabel linkLabel1;

        public FormMain()
        {
            // Must run first. The lines below use gbxSpeed, BtnOffSet and tabPage3, which are null
            // until the designer code creates them, so += or .Enabled would throw
            // NullReferenceException.
            InitializeComponent();
            // Double-click handlers for these four group boxes are attached here in code, in
            // addition to whatever InitializeComponent wires up.
            gbxSpeed.MouseDoubleClick += new MouseEventHandler(gbxSpeed_MouseDoubleClick);
            gbxOtherConfig.MouseDoubleClick += new MouseEventHandler(gbxOtherConfig_MouseDoubleClick);
            groupBox6.MouseDoubleClick += new MouseEventHandler(groupBox6_MouseDoubleClick);
            grbDeviceInfo.MouseDoubleClick += new MouseEventHandler(grbDeviceInfo_MouseDoubleClick);
            // The weighing buttons get their starting Enabled values before InitializeButton,
            // InitializeForm and InitializeSocket run.
            InitializeButtonStates();
            InitializeButton();
            InitializeForm();
            InitializeSocket();
            // Hooked last, after all setup has finished. Enter fires each time focus moves into
            // the factory page, so the check repeats on every visit until the page is unlocked.
            tabPage3.Enter += new EventHandler(TabPage3_Enter);
        }

        /// <summary>
        /// There are three outcomes. If the dialog is cancelled, or the password is wrong (a
        /// message is shown first), the selection goes back to tabPage1. If the password matches,
        /// the page is unlocked for later visits. A wrong entry is not remembered, so the next
        /// visit asks again.
        /// </summary>
        private void TabPage3_Enter(object sender, EventArgs e)
        {
            // 进入工厂模式页面前需要校验密码
            if (isFactoryModeUnlocked)
            {
                return;
            }

            // The using block disposes the dialog on all three return paths.
            using (PasswordForm passwordForm = new PasswordForm())
            {
                // Any result other than OK, such as Cancel or closing the window, counts as a
                // refusal. The entered text is not checked in that case.
                if (passwordForm.ShowDialog() != DialogResult.OK)
                {
                    // Changing SelectedTab from inside the Enter handler sends the user back to
                    // the first page, so the factory controls stay out of reach.
                    tabCtlFactory.SelectedTab = tabPage1;
                    return;
                }

                if (passwordForm.EnteredPassword == FactoryModePassword)
                {
                    // Only this branch sets the flag. A later visit will return at the first check
                    // without showing the dialog.
                    isFactoryModeUnlocked = true;
                    return;
                }

                // The message box appears before the tab switch, so the factory page is still
                // selected behind the message until it is closed.
                MessageBox.Show("Wrong password!", "Verification failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabCtlFactory.SelectedTab = tabPage1;
            }
        }

        /// <summary>
        /// Gives the weighing controls a fixed starting state: zeroing is available, and all five
        /// calibration buttons are off.
        /// </summary>
        private void InitializeButtonStates()
        {
            // 初始化称重按钮状态
            BtnOffSet.Enabled = true;     // "清零"按钮始终启用
            BtnWeight1.Enabled = false;   // 一开始所有校准按钮禁用
            BtnWeight2.Enabled = false;
            BtnWeight3.Enabled = false;
            BtnWeight4.Enabled = false;
            BtnWeight5.Enabled = false;
        }

        /// <summary>
        /// Each of these three handlers sets WindowState directly. Normal returns the form to its
        /// restored size from either the maximized or the minimized state.
        /// </summary>
        private void btnMaximize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized; // 最大化窗口
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized; // 最小化窗口
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Standard designer disposal. components can be null when the designer created no such
        /// components, which is why it is checked. base.Dispose runs in every case and disposes the
        /// form's child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
