using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalteRix.Tests
{
    /// <summary>
    /// Runs a test on its own STA thread, which owns every window the test opens, and answers the
    /// program's modal dialogs from a timer on that thread.
    /// </summary>
    static class Ui
    {
        public static void Run(Action Body)
        {
            Exception error = null;
            ThreadExceptionEventHandler handler = (s, e) => { if (error == null) error = e.Exception; };
            Application.ThreadException += handler;
            Thread thread = new Thread(() =>
            {
                try { Body(); }
                catch (Exception e) { error = e; }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            bool ended = thread.Join(120000);
            Application.ThreadException -= handler;
            if (!ended) throw new TimeoutException("test thread hung");
            if (error != null) throw new Exception("test failed: " + error, error);
        }

        /// <summary>
        /// Starts the program as Program.Main does: the driver-mode dialog, answered with OK, then
        /// the main window.
        /// </summary>
        public static FormMain StartMain()
        {
            // The dialog writes CalteRix.ini beside the entry executable, here the test host's.
            string hostIni = Application.StartupPath + @"\CalteRix.ini";
            bool hostIniExisted = System.IO.File.Exists(hostIni);
            Answer(f => f is frmMasterEngineModeSelect, "OK");
            new frmMasterEngineModeSelect().ShowDialog();
            if (!hostIniExisted) System.IO.File.Delete(hostIni);
            FormMain main = new FormMain();
            main.Show();
            Pump(200);
            return main;
        }

        /// <summary>
        /// Texts of the dialogs answered so far, newest last.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> Answered = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Arms a timer that clicks the button with text Button of the first open form that Match
        /// accepts; the dialog's own text and message are recorded in Answered.
        /// </summary>
        public static void Answer(Func<Form, bool> Match, string Button)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && Match(f));
                if (form == null) return;
                Button button = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "").Trim() == Button);
                if (button == null) return;
                timer.Stop();
                Answered.Add(form.Text + "|" + string.Join("|", AllControls(form).Select(c => c.Text)) + "|" + MessageText(form));
                button.PerformClick();
            };
            timer.Start();
        }

        public static bool IsMessageBox(Form Form)
        {
            return Form.GetType().Name == "MessageBoxForm";
        }

        static string MessageText(Form Form)
        {
            FieldInfo field = Form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? "" : (string)field.GetValue(Form);
        }

        static System.Collections.Generic.IEnumerable<Control> AllControls(Control Parent)
        {
            foreach (Control c in Parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        public static void Pump(int Ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(Ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(5); }
        }

        public static void PumpUntil(Func<bool> Done, int Ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(Ms);
            while (!Done())
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not met");
                Application.DoEvents(); Thread.Sleep(5);
            }
        }

        public static T Field<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Owner);
        }

        public static void Click(object Owner, string ItemName)
        {
            Field<ToolStripItem>(Owner, ItemName).PerformClick();
        }
    }
}
