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
        /// Creates the TCP client, so that Form1_FormClosing can ask client.Connected before any
        /// connection, and the heartbeat timer, which StartOrStopTimer runs while linked.
        /// </summary>
        private void InitializeSocket()
        {
            client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            timerHeartBeat = new System.Timers.Timer(CONST_UINT_MS_HART_BEAT_COUNT);
            timerHeartBeat.Elapsed += new ElapsedEventHandler(timerHeartBeat_Elapsed);
        }

        private void cbxConnect_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void timerHeartBeat_Elapsed(object sender, ElapsedEventArgs e)
        {
        }

        private void StartOrStopTimer()
        {
        }

        private void CloseSerialPort()
        {
        }
    }
}
