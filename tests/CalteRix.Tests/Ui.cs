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
            bool ended = thread.Join(60000);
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
            // A new process starts with these program states cleared.
            FormMain.StartOP = false;
            FormMain.ENI_ImportOK = false;
            FormMain.HasBeenReScaned = false;
            FormMain.ExportTempXml = false;
            FormMain.IsLicensed = false;
            FormMain.TreeViewSlaveCnt = 0;
            FormMain.ENI_SlaveCnt = 0;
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

        /// <summary>
        /// Arms a timer that runs Act on the first open form that Match accepts.
        /// </summary>
        public static void OnDialog(Func<Form, bool> Match, Action<Form> Act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && Match(f));
                if (form == null) return;
                timer.Stop();
                Act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next file dialog with Path (or Cancel when Path is null).
        /// </summary>
        public static void AnswerFile(string Path)
        {
            OnDialog(f => f.GetType().FullName.EndsWith("CommonDialog+DialogForm"), form =>
            {
                if (Path != null)
                {
                    ComboBox name = AllControls(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*."));
                    name.Text = Path;
                }
                string[] buttons = (Path == null) ? new[] { "Cancel" } : new[] { "Open", "Save" };
                AllControls(form).OfType<Button>().First(b => buttons.Contains(b.Text)).PerformClick();
            });
        }

        /// <summary>
        /// A right click on Node: the tree's node mouse click, then the node's menu opened at the
        /// mouse pointer, which is moved over the node first.
        /// </summary>
        public static void OpenNodeMenu(TreeView Tree, TreeNode Node)
        {
            System.Drawing.Point p = new System.Drawing.Point(Node.Bounds.Left + 4, Node.Bounds.Top + Node.Bounds.Height / 2);
            Cursor.Position = Tree.PointToScreen(p);
            Pump(50);
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Tree, new object[] { new TreeNodeMouseClickEventArgs(Node, MouseButtons.Right, 1, p.X, p.Y) });
            Node.ContextMenuStrip.Show(Tree, p);
            Pump(50);
        }

        /// <summary>
        /// Clicks item ItemName of Main, whose menu is open, and closes the menu.
        /// </summary>
        public static void ClickMenuItem(FormMain Main, string ItemName)
        {
            ToolStripItem item = Field<ToolStripItem>(Main, ItemName);
            ToolStrip menu = item.Owner;
            menu.Hide();
            item.PerformClick();
        }

        public static TreeNode FindNode(FormMain Main, string TextStart)
        {
            return AllNodes(Field<TreeView>(Main, "treeView").Nodes).First(n => n.Text.StartsWith(TextStart));
        }

        public static System.Collections.Generic.IEnumerable<TreeNode> AllNodes(TreeNodeCollection Nodes)
        {
            foreach (TreeNode n in Nodes)
            {
                yield return n;
                foreach (TreeNode m in AllNodes(n.Nodes)) yield return m;
            }
        }

        public static void ClickButton(Form Form, string Text)
        {
            AllControls(Form).OfType<Button>().First(b => b.Text.Trim() == Text).PerformClick();
        }

        /// <summary>
        /// Scans through Scan NIC (the toolbar's, or the item ItemName): Prepare may change the card
        /// list first.
        /// </summary>
        public static void Scan(FormMain Main, Action<FormDeviceSelect> Prepare = null, string ItemName = "toolStripButtonScanNIC")
        {
            OnDialog(f => f is FormDeviceSelect, form =>
            {
                if (Prepare != null) Prepare((FormDeviceSelect)form);
                ClickButton(form, "Scan slave");
                ClickButton(form, "Exit");
            });
            Click(Main, ItemName);
            Pump(300);
        }

        /// <summary>
        /// Imports the ENI file Path through File > Import ENI.
        /// </summary>
        public static void ImportEni(FormMain Main, string Path)
        {
            AnswerFile(Path);
            Click(Main, "ImportENIToolStripMenuItem");
            Pump(300);
        }

        public static string Status(FormMain Main)
        {
            return Field<ToolStripStatusLabel>(Main, "toolStripStatusLabelMsg").Text;
        }

        public static string[] SlaveNodeTexts(FormMain Main)
        {
            return Field<TreeView>(Main, "treeView").Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        public static string DataFile(string Name)
        {
            return System.IO.Path.Combine(FormMain.ProgramPath, "Data", Name);
        }

        public static readonly string SampleEni = System.IO.Path.GetFullPath(System.IO.Path.Combine(FormMain.ProgramPath, "../../../../../stubs/eni/sample_eni.xml"));

        /// <summary>
        /// Opens Node's menu as a right click does and clicks ItemName in it.
        /// </summary>
        public static void NodeMenu(FormMain Main, string Node, string ItemName)
        {
            OpenNodeMenu(Field<TreeView>(Main, "treeView"), FindNode(Main, Node));
            ClickMenuItem(Main, ItemName);
            Pump(200);
        }

        public static void ShowTab(Form Form, string PageName)
        {
            TabControl tabs = Field<TabControl>(Form, "tabControl");
            TabPage page = Field<TabPage>(Form, PageName);
            Assert.Contains(page, tabs.TabPages.Cast<TabPage>());
            tabs.SelectedTab = page;
            Pump(50);
        }

        public static string Text(Form Form, string Name)
        {
            return Field<Control>(Form, Name).Text;
        }

        public static void SetText(Form Form, string Name, string Text)
        {
            Field<Control>(Form, Name).Text = Text;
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

        public static System.Collections.Generic.IEnumerable<Control> AllControls(Control Parent)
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
