using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GalbeRel.Tests
{
    /// <summary>
    /// Plays the turntable on 127.0.0.1: the window is connected to it by typing the address and
    /// pressing Connect, and it records what arrives and answers with frames.
    /// </summary>
    sealed class Device : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public Socket Peer;
        readonly StringBuilder received = new StringBuilder();

        public Device()
        {
            listener.Start();
        }

        public void Connect(Window w)
        {
            w.Get<TextBox>("tbxIp").Text = "127.0.0.1";
            w.Get<TextBox>("tbxPort").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            w.Check("cbxConnect", true);
            Assert.True(Window.Until(listener.Pending), "the window did not connect");
            Peer = listener.AcceptSocket();
        }

        /// <summary>All text received so far; with markers false the heartbeat "#"s are left out.</summary>
        public string Received(bool markers = false)
        {
            while (Peer.Available > 0)
            {
                byte[] data = new byte[Peer.Available];
                Peer.Receive(data);
                received.Append(Encoding.ASCII.GetString(data));
            }
            return markers ? received.ToString() : received.ToString().Replace("#", "");
        }

        /// <summary>Waits, pumping the window, until the text has arrived; then forgets what came.</summary>
        public string Expect(string text, int ms = 5000)
        {
            Window.Until(() => Received().Contains(text), ms);
            string all = Received();
            received.Clear();
            Assert.Contains(text, all);
            return all;
        }

        public void Send(string frames)
        {
            Peer.Send(Encoding.ASCII.GetBytes(frames));
        }

        public bool Closed()
        {
            return Window.Until(() => Peer.Poll(0, SelectMode.SelectRead) && Peer.Available == 0);
        }

        public void Dispose()
        {
            if (Peer != null) Peer.Close();
            listener.Stop();
        }
    }
}
