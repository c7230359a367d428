/*
 * Covers the link's life cycle. Connecting over TCP locks the address controls and starts the
 * receive thread, and unticking Connect closes the socket and undoes that. A refused port leaves
 * everything disconnected, and disposing the window closes the link. The heartbeat tests follow
 * the two arrow labels, which show "?" for unknown, a plain arrow for alive and X for lost, as "#"
 * and "###" markers pass each way.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GalbeRel.Tests
{
    public class LinkTests
    {
        [Fact]
        public void ConnectLocksTheAddressAndDisconnectUndoesItAndReconnects()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                Assert.True(w.Get<TextBox>("tbxIp").ReadOnly);
                Assert.False(w.Get<RadioButton>("rdbIpV4").Enabled);
                Assert.True(w.Get<GroupBox>("grbDeviceCtrl").Enabled);
                // The outgoing arrow starts at "?" right after connecting.
                Assert.Equal("- - - ? - - >", w.Text("lblLocal2Remote"));
                Assert.True(w.Field<Thread>("thdRx").IsAlive);

                // Unticking Connect closes the socket the device sees, and every control goes back
                // to its disconnected state.
                w.Check("cbxConnect", false);
                Assert.True(d.Closed());
                Assert.False(w.Get<TextBox>("tbxIp").ReadOnly);
                Assert.True(w.Get<RadioButton>("rdbIpV4").Enabled);
                Assert.False(w.Get<GroupBox>("grbDeviceCtrl").Enabled);
                Assert.Equal("- - - X - - >", w.Text("lblLocal2Remote"));

                // A second Connect on the same window works, so disconnecting leaves the window
                // ready to connect again.
                d.Connect(w);
                w.Click("btnConnectTest");
                d.Expect("CT();");
            }
        }

        [Fact]
        public void RefusedConnectionSaysSoAndStaysDisconnected()
        {
            using (Window w = new Window())
            {
                // Binding port 0 gets a free port from the OS, and stopping the listener leaves
                // nothing there, so the connect attempt is refused.
                System.Net.Sockets.TcpListener closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                closed.Start();
                w.Get<TextBox>("tbxPort").Text = ((System.Net.IPEndPoint)closed.LocalEndpoint).Port.ToString();
                closed.Stop();
                w.Get<TextBox>("tbxIp").Text = "127.0.0.1";
                w.Check("cbxConnect", true);
                // The refusal shows one dialog and unticks Connect, so bIsConnected stays false
                // and the address stays editable.
                Assert.Single(w.Dialogs);
                Assert.False(w.Get<CheckBox>("cbxConnect").Checked);
                Assert.False(w.Field<bool>("bIsConnected"));
                Assert.False(w.Get<TextBox>("tbxIp").ReadOnly);
                Assert.False(w.Get<GroupBox>("grbDeviceCtrl").Enabled);
            }
        }

        [Fact]
        public void DeviceNameRequestFillsTheBoxFromTheReply()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                w.Click("btnDeviceName");
                d.Expect("CT+GETPN();");
                Assert.Equal("CT+GETPN();", w.Text("rtbTx"));
                Assert.Equal("1", w.Text("tbxCmdCnt"));
                d.Send("PN=Table-7;");
                Assert.True(Window.Until(() => w.Text("tbxDeviceName") == "Table-7"));
            }
        }

        [Fact]
        public void HeartbeatsSetTheArrowsAndSilenceMarksTheLinkLost()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                // no "#" yet: the window sends the lost marker
                Assert.True(Window.Until(() => d.Received(true).Contains("###")));
                // One "#" from the device marks both directions alive: both arrows are plain, the
                // outgoing one blue.
                d.Send("#");
                Assert.True(Window.Until(() => w.Text("lblRemote2Local") == "< - - - - - -"));
                Assert.Equal("- - - - - - >", w.Text("lblLocal2Remote"));
                Assert.Equal(Color.Blue, w.Get<Label>("lblLocal2Remote").ForeColor);
                // "###" from the device marks only the outgoing direction lost, drawn red with X,
                // while the incoming arrow stays alive.
                d.Send("###");
                Assert.True(Window.Until(() => w.Text("lblLocal2Remote") == "- - - X - - >"));
                Assert.Equal(Color.Red, w.Get<Label>("lblLocal2Remote").ForeColor);
                Assert.Equal("< - - - - - -", w.Text("lblRemote2Local"));
                // With no further "#", the incoming arrow turns to X within the 7000 ms allowed,
                // and the outgoing arrow goes back to "?".
                Assert.True(Window.Until(() => w.Text("lblRemote2Local") == "< - - X - - -", 7000));
                Assert.Equal("- - - ? - - >", w.Text("lblLocal2Remote"));
            }
        }

        [Fact]
        public void StopLinkDetectTurnsTheHeartbeatOffAndBackOn()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                // Stopping link detection sends HEARTBEAT(0), stops timerHeartBeat and sets both
                // arrows to "?"; unticking reverses all three.
                w.Check("cbxStopLinkDetect", true);
                d.Expect("CT+HEARTBEAT(0);");
                Assert.False(w.Field<System.Timers.Timer>("timerHeartBeat").Enabled);
                Assert.Equal("- - - ? - - >", w.Text("lblLocal2Remote"));
                Assert.Equal("< - - ? - - -", w.Text("lblRemote2Local"));
                w.Check("cbxStopLinkDetect", false);
                d.Expect("CT+HEARTBEAT(1);");
                Assert.True(w.Field<System.Timers.Timer>("timerHeartBeat").Enabled);
            }
        }

        [Fact]
        public void ClosingTheWindowClosesTheLinkAndEndsTheReceiveThread()
        {
            using (Device d = new Device())
            {
                // Not in a using block, so the test can dispose the window itself and then check
                // what that did.
                Window w = new Window();
                d.Connect(w);
                // The thread is taken before Dispose so it can still be joined afterwards.
                Thread rx = w.Field<Thread>("thdRx");
                w.Dispose();
                Assert.True(d.Closed());
                // The receive thread must end within 2 s of Dispose.
                Assert.True(rx.Join(2000));
            }
        }
    }
}
