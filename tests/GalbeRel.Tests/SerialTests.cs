/*
 * Runs the window over a serial port backed by Pty. The Com list finds the pty path, connecting
 * opens SerialPort at the chosen baud rate, and commands and replies cross as they do over TCP.
 */
using System.Windows.Forms;
using Xunit;

namespace GalbeRel.Tests
{
    public class SerialTests
    {
        [Fact]
        public void ComPortFromTheRegistryOpensAndCarriesCommandsAndReplies()
        {
            using (Pty pty = new Pty())
            using (Window w = new Window())
            {
                w.Get<RadioButton>("rdbCom").Checked = true;
                // Choosing Com fills cbxCom from the registry, so the pty path is the selected
                // port.
                Assert.Equal(pty.Path, w.Text("cbxCom"));
                w.Get<ComboBox>("BaudRateCbx").Text = "19200";
                w.Check("cbxConnect", true);
                // The baud rate typed into the box is the one the opened port uses.
                Assert.Equal(19200, w.Field<System.IO.Ports.SerialPort>("serialPort1").BaudRate);
                w.Click("btnDeviceName");
                Assert.True(Window.Until(() => pty.Received().Contains("CT+GETPN();")));
                pty.Send("PN=ComTable;");
                Assert.True(Window.Until(() => w.Text("tbxDeviceName") == "ComTable"));
                w.Check("cbxConnect", false);
                Assert.False(w.Field<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
            }
        }

        [Fact]
        public void APortThatFailsAfterAReadDoesNotReplayIt()
        {
            using (Window w = new Window())
            {
                using (Pty pty = new Pty())
                {
                    w.Get<RadioButton>("rdbCom").Checked = true;
                    w.Check("cbxConnect", true);
                    pty.Send("CR+OK;");
                    // the reply is read, and the port fails, before the window takes the reply
                    System.Threading.Thread.Sleep(300);
                }
                Assert.True(Window.Until(() => w.Dialogs.Count > 0));
                // Waits one more second with no condition, leaving time for any replay of the
                // frame to reach the counter; the OK count must stay at 1.
                Window.Until(() => false, 1000);
                Assert.Equal("1", w.Text("tbxCmdOkCnt"));
                w.Check("cbxConnect", false);
            }
        }
    }
}
