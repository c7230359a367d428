/*
 * Checks FormMain's button and tab handlers end to end. Each test connects a Device to a Window,
 * clicks controls or raises their events by name, then checks the exact command text the device
 * must receive and what the controls show. Replies from the device reach the window
 * asynchronously, so assertions on them poll with Window.Until, while outgoing commands are
 * compared in order as one string. The factory-mode tests register an answer for the password
 * prompt through Window.Answer before raising the tab's Enter event, because the prompt is modal.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SocketClient;
using Xunit;

namespace GalbeRel.Tests
{
    public class HandlerTests
    {
        [Fact]
        public void ClearEmptiesEachDebugBox()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                w.Click("btnConnectTest");
                d.Send("CR+OK;");
                // The reply comes in through the window's receive path, so the test waits for it
                // instead of reading rtbRx at once.
                Assert.True(Window.Until(() => w.Text("rtbRx") == "CR+OK;"));
                w.Click("btnRxClear");
                Assert.Equal("", w.Text("rtbRx"));
                // Clearing the receive box leaves the transmit box alone: it still holds the CT();
                // that the connect-test button sent.
                Assert.Equal("CT();", w.Text("rtbTx"));
                w.Click("btnTxClear");
                Assert.Equal("", w.Text("rtbTx"));
            }
        }

        [Fact]
        public void PhoneShutterSendsTheShutterTime()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                w.Click("PhoneShutter");
                d.Expect("CT+PHONECAMCTRL(500);");
            }
        }

        [Fact]
        public void PresetSendsItsNamedColourAndFillsTheBoxes()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                w.Click("buttonDODGERBLUE");
                d.Expect("CT+SETRGBCOLOR(30,144,255);");
                Assert.Equal(new[] { "30", "144", "255" }, new[] { w.Text("RedTextEdit"), w.Text("GreenTextEdit"), w.Text("BlueTextEdit") });
                w.Click("Save2");
                d.Expect("CT+SAVECONF();");
            }
        }

        [Fact]
        public void CurrentLoadRequestShowsTheReportedLoad()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                w.Get<TextBox>("LoadTxBox").Text = "9.9";
                w.Click("btnGetWeightByKg");
                d.Expect("CT+GETWEIGHTBYKG();");
                // The load box is emptied as soon as the request goes out, so the 9.9 written
                // above is gone, and 1.250 can only come from the CurLoad reply.
                Assert.Equal("", w.Text("LoadTxBox"));
                d.Send("CurLoad(kg)=1.250;");
                Assert.True(Window.Until(() => w.Text("LoadTxBox") == "1.250"));
                w.Click("BtnSetOffset");
                w.Click("btnScale");
                // Setting the offset sends scale point 0 with weight 0, and the scale button then
                // asks for the scale back, so both commands arrive in this order.
                d.Expect("CT+SETWEIGHTSCALE(0,0);CT+GETWEIGHTSCALE();");
            }
        }

        [Fact]
        public void FactoryTabOpensWithThePasswordAndCalibratesStepByStep()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                // The password is read from the private static field by reflection, so the test
                // does not hold its own copy of the value.
                string password = (string)typeof(FormMain).GetField("FactoryModePassword", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                // Registered before the Enter event so the modal PasswordForm is answered as soon
                // as it appears; PerformClick on AcceptButton closes it with OK.
                w.Answer(dialog =>
                {
                    dialog.Controls.OfType<TextBox>().Single().Text = password;
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                w.Raise("tabPage3", "OnEnter", System.EventArgs.Empty);
                Window.Pump();

                Assert.False(w.Get<Button>("BtnWeight1").Enabled);
                w.Click("BtnOffSet");
                d.Expect("CT+SETWEIGHTSCALE(0,0);");
                Assert.True(w.Get<Button>("BtnWeight1").Enabled);
                for (int n = 1; n <= 5; n++)
                {
                    // Calibration unlocks one step at a time: before point n is set, point n+1 is
                    // still disabled; at n = 5 there is no next button, and the n < 5 guard skips
                    // the check.
                    Assert.False(n < 5 && w.Get<Button>("BtnWeight" + (n + 1)).Enabled);
                    // The leading space is there to show the weight is trimmed: " 3.5" for point 3
                    // goes out as SETWEIGHTSCALE(3,3.5).
                    w.Get<TextBox>("TbxWeight" + n).Text = " " + n + ".5";
                    w.Click("BtnWeight" + n);
                    d.Expect("CT+SETWEIGHTSCALE(" + n + "," + n + ".5);");
                    Assert.True(n == 5 || w.Get<Button>("BtnWeight" + (n + 1)).Enabled);
                }
                Assert.True(w.Field<bool>("isFactoryModeUnlocked"));
            }
        }

        [Fact]
        public void WrongPasswordSaysSoAndGoesBackToTheFirstTab()
        {
            using (Window w = new Window())
            {
                // No device is connected, since the password check needs none; starting on tab 1
                // makes the return to index 0 visible.
                TabControl tabs = w.Get<TabControl>("tabCtlFactory");
                tabs.SelectedIndex = 1;
                w.Answer(dialog =>
                {
                    dialog.Controls.OfType<TextBox>().Single().Text = "guess";
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                w.Raise("tabPage3", "OnEnter", System.EventArgs.Empty);
                // Two dialogs in order: the password prompt titled Factory Mode, then the failure
                // message.
                Assert.Equal(new[] { "Factory Mode", "Verification failed" }, w.Dialogs);
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.False(w.Field<bool>("isFactoryModeUnlocked"));
            }
        }
    }
}
