/*
 * Drives the window's command and reply jobs over the link. Each test connects a Device, works
 * controls by name, then expects the exact concatenated commands and polls for the boxes filled
 * from replies. The sent text is compared as one string, so the order of clicks and toggles fixes
 * the order of the expected commands. Replies are frames ended by ';', and several tests put more
 * than one frame, or part of a frame, in a single write to check how the receive side splits,
 * joins and counts them. The script tests set the interval and the Auto, Loop or event-end boxes
 * before ticking Send, because ticking Send starts the run.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace GalbeRel.Tests
{
    /// <summary>The jobs whose code the first commit holds, driven over the link.</summary>
    public class JobTests
    {
        /// <summary>
        /// Builds a single left click at (5,5); delta is the wheel amount, 120 per notch, used only
        /// by the wheel test.
        /// </summary>
        static MouseEventArgs Mouse(int delta = 0)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, 5, 5, delta);
        }

        [Fact]
        public void DeviceInformationRequestsFillTheirBoxes()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                w.Click("btnDeviceID");
                w.Click("tbnFirmwareVersion");
                // A double-click on the group box asks for the about text, so the third command is
                // GETABOUT even though no button was pressed.
                w.Raise("grbDeviceInfo", "OnMouseDoubleClick", Mouse());
                d.Expect("CT+GETEBC();CT+GETFWV();CT+GETABOUT();");
                // Two frames in one write: they are split at ';', with EBC filling the ID box and
                // FWV the firmware box.
                d.Send("EBC=E-42;FWV=V2.7A;");
                Assert.True(Window.Until(() => w.Text("tbxFWVersion") == "V2.7A"));
                Assert.Equal("E-42", w.Text("tbxDeviceID"));
            }
        }

        [Fact]
        public void FeedbackEventSwitchesAndRepliesRaiseTheirCounters()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                // Each toggle sends at once: ticking Stop feedback sends ACK(0), and ticking then
                // unticking Stop event sends EVENT(0) then EVENT(1), so the sent flag is the
                // inverse of the box.
                w.Check("cbxStopFeedback", true);
                w.Check("cbxStopEvent", true);
                w.Check("cbxStopEvent", false);
                w.Click("btnConnectTest");
                d.Expect("CT+ACK(0);CT+EVENT(0);CT+EVENT(1);CT();");
                // Five frames: two OK, one ERR carrying code 7, one pause event and one end event,
                // each counted by its own box below.
                d.Send("CR+OK;CR+ERR=7;CR+EVENT=TB_PAUSE;CR+EVENT=TB_END;CR+OK;");
                // The end event comes after the pause event and the ERR frame in the same write,
                // so once its counter reads 1 the assertions below on those frames can be read
                // directly.
                Assert.True(Window.Until(() => w.Text("tbxEventEndCnt") == "1"));
                Assert.Equal("2", w.Text("tbxCmdOkCnt"));
                Assert.Equal("1", w.Text("tbxCmdErrCnt"));
                Assert.Equal("1", w.Text("tbxEventPauseCnt"));
                Assert.Equal("7", w.Text("tbxCurErr"));
                // tbxCmdCnt counts commands sent, not replies: ACK, two EVENTs and CT() make 4.
                Assert.Equal("4", w.Text("tbxCmdCnt"));
            }
        }

        [Fact]
        public void FramesAreJoinedAcrossReadsAndWrongFieldCountsAreSkipped()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                // Only part of a frame: it shows in rtbRx at once, but has no ';' yet, so it
                // cannot be parsed.
                d.Send("CR+E");
                Window.Until(() => w.Text("rtbRx") == "CR+E");
                // Joined with the earlier read this completes CR+ERR=9, then adds TBSPEED with a
                // single field, NOISE=1, and the start of a frame that the next write finishes.
                d.Send("RR=9;TBSPEED=5;NOISE=1;TB");
                Assert.True(Window.Until(() => w.Text("tbxCurErr") == "9"));
                d.Send("SPEED=12,3;");
                // The first TBSPEED field is the total and the second the current speed, so 12,3
                // gives total 12 and current 3.
                Assert.True(Window.Until(() => w.Text("tbxSpeedCurrent") == "3"));
                Assert.Equal("12", w.Text("tbxSpeedTotal"));
                // rtbRx holds the raw text of every read joined with nothing added, and
                // tbxCmdOkCnt stays 0 because no OK frame came.
                Assert.Equal("CR+ERR=9;TBSPEED=5;NOISE=1;TBSPEED=12,3;", w.Text("rtbRx"));
                Assert.Equal("0", w.Text("tbxCmdOkCnt"));
            }
        }

        [Fact]
        public void SpeedAndConfigReadbackShowTheFieldsWithTheirLabels()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                // Losing mouse capture on the speed box asks for TBSPEED, and a double-click on
                // the config box asks for TBCONFIG.
                w.Raise("gbxSpeed", "OnMouseCaptureChanged", EventArgs.Empty);
                w.Raise("gbxOtherConfig", "OnMouseDoubleClick", Mouse());
                d.Expect("CT+GETTBSPEED();CT+GETTBCONFIG();");
                // TBCONFIG fields in order: direction, mode, shutter, degrees, seconds, times; the
                // first three get labels, here 1 as Right, 2 as Swing and 0 as Disable.
                d.Send("TBSPEED=10,6;TBCONFIG=1,2,0,45,3,8;");
                Assert.True(Window.Until(() => w.Text("tbTimes") == "8"));
                Assert.Equal(new[] { "10", "6", "1(Right)", "2(Swing)", "0(Disable)", "45", "3" },
                    new[] { w.Text("tbxSpeedTotal"), w.Text("tbxSpeedCurrent"), w.Text("tbxDirection"), w.Text("tbxModel"), w.Text("tbxShutter"), w.Text("tbDegree"), w.Text("tbSeconds") });
                // A new config request empties the mode box first, so the old 2(Swing) cannot pass
                // for the new answer.
                w.Raise("gbxOtherConfig", "OnMouseCaptureChanged", EventArgs.Empty);
                d.Expect("CT+GETTBCONFIG();");
                Assert.Equal("", w.Text("tbxModel"));
                // Unknown codes keep their number with "(?)". The second frame overwrites the
                // first, so direction ends as 5(?), mode 0 reads Con and shutter 1 reads Enable.
                d.Send("TBCONFIG=0,1,9,90,1,1;TBCONFIG=5,0,1,90,1,1;");
                Assert.True(Window.Until(() => w.Text("tbxDirection") == "5(?)"));
                Assert.Equal(new[] { "0(Con)", "1(Enable)" }, new[] { w.Text("tbxModel"), w.Text("tbxShutter") });
                // Sent alone so shutter 9(?) can be seen; in the same frame direction 0 reads Left
                // and mode 1 reads UnCon.
                d.Send("TBCONFIG=0,1,9,90,1,1;");
                Assert.True(Window.Until(() => w.Text("tbxShutter") == "9(?)"));
                Assert.Equal(new[] { "0(Left)", "1(UnCon)" }, new[] { w.Text("tbxDirection"), w.Text("tbxModel") });
            }
        }

        [Fact]
        public void RotationSendsTheModeFieldsAndDegreesFollowCircles()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                // Continuous mode disables the degree box and sends zeros after the direction, so
                // a left turn is START(0,0,0,0,0,0).
                w.Get<RadioButton>("rdbContinue").Checked = true;
                Assert.False(w.Get<ComboBox>("cbxDegree").Enabled);
                w.Click("btnTurnLeft");
                d.Expect("CT+START(0,0,0,0,0,0);");

                w.Get<RadioButton>("rdbIntermittent").Checked = true;
                // Circles and degrees stay linked as 360 divided by the other: 16 circles gives
                // 22.5 degrees, and 45 degrees gives 8 circles.
                w.Get<ComboBox>("cbxCircles").Text = "16";
                Assert.Equal("22.5", w.Text("cbxDegree"));
                w.Get<ComboBox>("cbxDegree").Text = "45";
                Assert.Equal("8", w.Text("cbxCircles"));
                w.Get<ComboBox>("cbxSecond").Text = "3";
                w.Get<ComboBox>("cbxTimes").Text = "2";
                w.Get<CheckBox>("chbAutoShutter").Checked = true;
                w.Click("btnTurnRight");
                // START fields: direction right 1, mode intermittent 1, auto shutter 1, degrees
                // 45, seconds 3, times 2.
                d.Expect("CT+START(1,1,1,45,3,2);");

                w.Get<RadioButton>("rdbSwing").Checked = true;
                w.Get<CheckBox>("chbAutoShutter").Checked = false;
                w.Click("btnTurnLeft");
                // Swing mode is 2 and keeps the intermittent values, and auto shutter off sends 0.
                d.Expect("CT+START(0,2,0,45,3,2);");
            }
        }

        [Fact]
        public void ShortcutKeyFillsIntermittentFieldsFromItsCaptionAndStarts()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                w.Get<RadioButton>("rdbContinue").Checked = true;
                // The shortcut switches to intermittent mode and starts at once with 36 degrees, 4
                // seconds and 10 times; 10 circles matches 360 / 36.
                w.Click("btnSKey3");
                d.Expect("CT+START(1,1,1,36,4,10);");
                Assert.True(w.Get<RadioButton>("rdbIntermittent").Checked);
                Assert.Equal("10", w.Text("cbxCircles"));
                w.Click("btnTurnLeft");
                // Key 7 goes out with direction 0 after the left turn, and 24 circles matches 360
                // / 15 degrees.
                w.Click("btnSKey7");
                d.Expect("CT+START(0,1,1,36,4,10);CT+START(0,1,1,15,4,24);");
            }
        }

        [Fact]
        public void FunctionControlsSendTheirCommands()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                // Speed up sends CHANGESPEED(1) and down CHANGESPEED(0); the mute and IR boxes
                // send 1 when ticked and 0 when unticked.
                foreach (string button in new[] { "btnStop", "btnSpeedUp", "btnSpeedDown", "btnSetZero", "btnToZero", "btnSave" })
                    w.Click(button);
                w.Check("cbxMute", true);
                w.Check("cbxMute", false);
                w.Check("cbxDisableIR", true);
                w.Check("cbxDisableIR", false);
                d.Expect("CT+SETSTOP();CT+CHANGESPEED(1);CT+CHANGESPEED(0);CT+SETZERO();CT+TOZERO();CT+SAVECONF();" +
                         "CT+SPKMUTE(1);CT+SPKMUTE(0);CT+IRDISABLE(1);CT+IRDISABLE(0);");
            }
        }

        [Fact]
        public void CameraButtonsSendOnPressAndReleaseAfterTheInterval()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                // Shutter sends CAMERACTRL(0,1), focus (1,0) and both together (1,1); every
                // release sends (0,0).
                w.Get<NumericUpDown>("nudTimeInterval").Value = 200;
                foreach (string button in new[] { "btnShutter", "btnFocus", "btnFocusShutter" })
                {
                    int pressed = Environment.TickCount;
                    w.Raise(button, "OnMouseDown", Mouse());
                    w.Raise(button, "OnMouseUp", Mouse());
                    // The release goes out only after the 200 ms interval, so each press and
                    // release pair takes at least about 190 ms, a little slack for TickCount's
                    // coarse steps.
                    Assert.True(Environment.TickCount - pressed >= 190);
                }
                d.Expect("CT+CAMERACTRL(0,1);CT+CAMERACTRL(0,0);CT+CAMERACTRL(1,0);CT+CAMERACTRL(0,0);CT+CAMERACTRL(1,1);CT+CAMERACTRL(0,0);");
            }
        }

        [Fact]
        public void ServoDebugSendsTurnAndMoveCommands()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                w.Get<ComboBox>("CbxTTL").Text = "3";
                // CbxTTL's 3 becomes the first field of every FWD command below.
                w.Click("MoveLeft");
                // radioMove switches the unit label to mm and the run commands from FWD_TURN to
                // FWD_MOVE.
                w.Get<RadioButton>("radioMove").Checked = true;
                Assert.Equal("mm", w.Text("labRunUnit"));
                w.Click("MoveRight");
                w.Click("MoveStop");
                w.Get<ComboBox>("CbxSetSpeed").Text = "50";
                w.Click("btnSetSpeed");
                // Unlike the table's CHANGESPEED, the servo's up button sends 0 and down sends 1.
                w.Click("BtnChangeSpeedUp");
                w.Click("BtnChangeSpeedDown");
                d.Expect("CT+FWD_TURN(3,1,0,12);CT+FWD_MOVE(3,1,1,10);CT+FWD_SETSTOP(3,1);" +
                         "CT+FWD_SETSPEED(3,1,50);CT+FWD_CHANGESPEED(3,1,0);CT+FWD_CHANGESPEED(3,1,1);");
            }
        }

        [Fact]
        public void LightConfigClampsTheBoxesAndTheWheelStepsByOne()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                // Values are clamped to 0..255 before sending, and the boxes keep the clamped
                // values: 300 goes out as 255 and -5 as 0.
                w.Get<TextBox>("RedTextEdit").Text = "300";
                w.Get<TextBox>("GreenTextEdit").Text = "-5";
                w.Get<TextBox>("BlueTextEdit").Text = "128";
                w.Click("ConfigColor");
                d.Expect("CT+SETRGBCOLOR(255,0,128);");
                // Each wheel event moves the value by one in its direction whatever the delta, so
                // 240 still adds 1: red 255 - 1 = 254, green 0 + 1 = 1, blue 128 + 1 - 1 - 1 =
                // 127.
                w.Raise("RedTextEdit", "OnMouseWheel", Mouse(-120));
                w.Raise("GreenTextEdit", "OnMouseWheel", Mouse(120));
                w.Raise("BlueTextEdit", "OnMouseWheel", Mouse(240));
                w.Raise("BlueTextEdit", "OnMouseWheel", Mouse(-120));
                w.Raise("BlueTextEdit", "OnMouseWheel", Mouse(-120));
                Assert.Equal(new[] { "254", "1", "127" }, new[] { w.Text("RedTextEdit"), w.Text("GreenTextEdit"), w.Text("BlueTextEdit") });

                // A blank field shows one dialog and sends nothing; the connect test proves it,
                // because the next received text is only CT().
                w.Get<TextBox>("GreenTextEdit").Text = " ";
                w.Click("ConfigColor");
                Assert.Single(w.Dialogs);
                w.Click("btnConnectTest");
                Assert.Equal("CT();", d.Expect("CT();"));
            }
        }

        [Fact]
        public void SendSendsTheCaretLineWithoutSpacesAndMovesOn()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                RichTextBox tx = w.Get<RichTextBox>("rtbTx");
                tx.Text = "CT+GETPN();\nCT + SETZERO ( ) ;\nCT+TOZERO();";
                tx.SelectionStart = tx.GetFirstCharIndexFromLine(1) + 3;
                w.Get<NumericUpDown>("nudTimeInterval").Value = 0;
                w.Check("cbxTxSend", true);
                Assert.True(Window.Until(() => !w.Get<CheckBox>("cbxTxSend").Checked));
                Assert.Equal("CT+SETZERO();", d.Expect("CT+SETZERO();"));
                Assert.Equal(2, tx.GetLineFromCharIndex(tx.SelectionStart));
                Assert.Equal("1", w.Text("tbxCmdCnt"));
            }
        }

        [Fact]
        public void AutoWithLoopRunsTheScriptInOrderAgainAndAgain()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                w.Get<RichTextBox>("rtbTx").Text = "CT();\nCT+SETZERO();";
                w.Get<NumericUpDown>("nudTimeInterval").Value = 50;
                w.Check("cbxAuto", true);
                w.Check("cbxLoop", true);
                // the script runs on the window's thread until Send is unchecked
                w.Every(() =>
                {
                    if (d.Received().Contains("CT();CT+SETZERO();CT();CT+SETZERO();"))
                        w.Get<CheckBox>("cbxTxSend").Checked = false;
                });
                w.Check("cbxTxSend", true);
                Assert.True(Window.Until(() => !w.Get<CheckBox>("cbxTxSend").Checked));
                // The pattern allows one extra CT();, since another round may start before the
                // untick is seen.
                Assert.Matches("^CT\\(\\);CT\\+SETZERO\\(\\);CT\\(\\);CT\\+SETZERO\\(\\);(CT\\(\\);)?$", d.Received());
            }
        }

        [Fact]
        public void RelatedEventEndHoldsEachStartLineUntilTheTurnEnds()
        {
            using (Device d = new Device())
            using (Window w = new Window())
            {
                d.Connect(w);
                // After 500 ms only the first START has gone out; one TB_END reply then lets the
                // rest of the script go, ending with all three lines.
                w.Get<RichTextBox>("rtbTx").Text = "CT+START(1,1,0,90,1,1);\nCT+START(0,1,0,90,1,1);\nCT();";
                w.Get<NumericUpDown>("nudTimeInterval").Value = 0;
                w.Check("cbxAuto", true);
                w.Check("cbxRelationEventEnd", true);
                string heldFor500ms = null;
                int first = 0;
                w.Every(() =>
                {
                    // first records when the first command arrived, so the 500 ms hold is measured
                    // from that send and not from the Send click.
                    if (first == 0 && d.Received() != "") first = Environment.TickCount;
                    if (first != 0 && heldFor500ms == null && Environment.TickCount - first > 500)
                    {
                        heldFor500ms = d.Received();
                        d.Send("CR+EVENT=TB_END;");
                    }
                });
                w.Check("cbxTxSend", true);
                Assert.True(Window.Until(() => !w.Get<CheckBox>("cbxTxSend").Checked));
                Assert.Equal("CT+START(1,1,0,90,1,1);", heldFor500ms);
                Assert.Equal("CT+START(1,1,0,90,1,1);CT+START(0,1,0,90,1,1);CT();", d.Received());
            }
        }
    }
}
