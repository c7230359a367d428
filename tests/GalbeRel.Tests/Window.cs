using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SocketClient;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GalbeRel.Tests
{
    /// <summary>
    /// The real FormMain, shown, with its controls reached by name and their events raised as a
    /// click, press or wheel turn would raise them.
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly FormMain Form = new FormMain();
        public readonly List<string> Dialogs = new List<string>();
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly Timer dialogTimer = new Timer();

        public Window()
        {
            dialogTimer.Interval = 50;
            dialogTimer.Tick += AnswerDialog;
            dialogTimer.Start();
            Form.Show();
            Pump();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public T Field<T>(string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Raise(string name, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Get<Control>(name), new object[] { e });
            Pump();
        }

        public void Click(string name)
        {
            Raise(name, "OnClick", EventArgs.Empty);
        }

        public void Check(string name, bool isChecked)
        {
            Get<CheckBox>(name).Checked = isChecked;
            Pump();
        }

        /// <summary>
        /// Answers the next modal dialogs in turn while the window waits in them. A dialog with no
        /// answer left is closed, so a test never hangs on it; Dialogs holds every caption.
        /// </summary>
        public void Answer(params Action<Form>[] replies)
        {
            foreach (Action<Form> reply in replies) answers.Enqueue(reply);
        }

        void AnswerDialog(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !answered.Contains(f));
            if (dialog == null) return;
            answered.Add(dialog);
            Dialogs.Add(dialog.Text);
            if (answers.Count > 0) answers.Dequeue()(dialog);
            else dialog.Close();
        }

        /// <summary>
        /// Runs the step every 20 ms while the window pumps messages, also inside loops that
        /// pump, such as a running script.
        /// </summary>
        public void Every(Action step)
        {
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += delegate { step(); };
            timer.Start();
            Form.Disposed += delegate { timer.Dispose(); };
        }

        /// <summary>Pumps the window's messages until the condition holds or the time is up.</summary>
        public static bool Until(Func<bool> condition, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms) return false;
                Pump();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump()
        {
            for (int i = 0; i < 3; i++) Application.DoEvents();
        }

        public void Dispose()
        {
            dialogTimer.Dispose();
            Form.Close();
            Form.Dispose();
        }
    }
}
