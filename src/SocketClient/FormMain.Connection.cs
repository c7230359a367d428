using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace SocketClient
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Creates the TCP client, so that FormMain_FormClosing can ask client.Connected before any
        /// connection, and the heartbeat timer, which StartOrStopTimer runs while linked.
        /// </summary>
        private void InitializeSocket()
        {
            client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            timerHeartBeat = new System.Timers.Timer(CONST_UINT_MS_HART_BEAT_COUNT);
            timerHeartBeat.Elapsed += new ElapsedEventHandler(timerHeartBeat_Elapsed);
        }

        /// <summary>
        /// 建立/断开连接. Checked opens the link the radio buttons choose; a failure is reported and
        /// unchecks the box, which runs the disconnect branch.
        /// </summary>
        private void cbxConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxConnect.Checked)
            {
                try
                {
                    if (rdbIpV4.Checked)
                    {
                        serIP = IPAddress.Parse(tbxIp.Text);
                        server = new IPEndPoint(serIP, int.Parse(tbxPort.Text));
                        // A socket that has been closed or failed to connect cannot connect again
                        client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        client.Connect(server);
                    }
                    else
                    {
                        serialPort1.PortName = cbxCom.Text;
                        serialPort1.BaudRate = int.Parse(BaudRateCbx.Text);
                        serialPort1.Open();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Connect Error: " + ex.Message);
                    cbxConnect.Checked = false;
                    return;
                }

                bIsConnected = true;
                iReceiveLinkStrMs = Environment.TickCount;
                thdRx = new Thread(new ThreadStart(rtbRxReceiveData));
                thdRx.IsBackground = true;
                thdRx.Start();
                ctrlConnectRelevantReadonly(true);
                ctrlConnectRelevantEnable(true);
                // Until the device's first "#" arrives the link counts as not yet answered
                uiCurFsmLinkDetect = bIsStopLinkDetect ? CONST_UINT_LINK_DETECT_CONNECT_NO_DETECT : CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL;
                vsetLinkState(uiCurFsmLinkDetect);
                StartOrStopTimer();
            }
            else
            {
                bIsConnected = false;
                StartOrStopTimer();
                // The receive thread polls the link, so it ends before the link is closed
                if (thdRx != null) thdRx.Abort();
                if (client.Connected)
                {
                    client.Shutdown(SocketShutdown.Both);
                }
                client.Close();
                CloseSerialPort();
                uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_NO_CONNECT;
                vsetLinkState(uiCurFsmLinkDetect);
                ctrlConnectRelevantReadonly(false);
                ctrlConnectRelevantEnable(false);
            }
        }

        /// <summary>
        /// Every CONST_UINT_MS_HART_BEAT_COUNT ms: marks the link local-fail after
        /// CONST_UINT_NUM_TO_HART_BEAT_LOST beats without a "#" from the device, then sends the
        /// marker of the current link state.
        /// </summary>
        private void timerHeartBeat_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Elapsed runs on a pool thread; the link state and the echo belong to the window's thread
            this.Invoke((MethodInvoker)delegate
            {
                if (!bIsConnected || bIsStopLinkDetect) return;
                if (Environment.TickCount - iReceiveLinkStrMs > CONST_UINT_NUM_TO_HART_BEAT_LOST * CONST_UINT_MS_HART_BEAT_COUNT)
                {
                    uiCurFsmLinkDetect = CONST_UINT_LINK_DETECT_CONNECT_DETECT_LOCAL_FAIL;
                    vsetLinkState(uiCurFsmLinkDetect);
                }
                string sLinkDetect = saLinkDetect[uiCurFsmLinkDetect].strLinkDetect;
                vCommandSend(sLinkDetect);
                if (chbTxShowLinkStr.Checked)
                {
                    vRefreshDebugWindow(sLinkDetect, true, false);
                }
            });
        }

        /// <summary>
        /// The heartbeat runs only while linked and not stopped by cbxStopLinkDetect.
        /// </summary>
        private void StartOrStopTimer()
        {
            timerHeartBeat.Enabled = bIsConnected && !bIsStopLinkDetect;
        }

        /// <summary>
        /// Closes the serial port if it is open and marks the link down; the receive loop keeps
        /// polling until Disconnect ends it.
        /// </summary>
        private void CloseSerialPort()
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
            bIsConnected = false;
        }
    }
}
