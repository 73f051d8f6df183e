/*
 * Tests that start the program's main window on a test thread through the Ui helpers and check it
 * by reading its private fields with reflection. Each test calls Ui.StartMain, drives menus or
 * tree-node menus, and closes the main window at the end. Modal dialogs are answered by timers
 * (Ui.Answer, Ui.OnDialog) that must be armed before the click that opens the dialog, because that
 * click does not return until the dialog closes. Ui.Answered collects the answered dialogs' texts
 * across tests, so each test reads only its newest entries.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalteRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsMenusAndTree()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Assert.Equal("&Import ENI...", Ui.Field<ToolStripMenuItem>(main, "ImportENIToolStripMenuItem").Text);
                Assert.Equal("&File", Ui.Field<ToolStripMenuItem>(main, "ToolStripMenuItemFile").Text);
                TreeView tree = Ui.Field<TreeView>(main, "treeView");
                Panel panel = Ui.Field<Panel>(main, "panelMain");
                Assert.Equal(DockStyle.Fill, panel.Dock);
                Assert.Equal(DockStyle.Fill, tree.Dock);
                Assert.True(tree.Width > 100 && tree.Height > 100);
                main.Close();
            });
        }

        [Fact]
        public void StartUpReadsCardsAndShowsRoot()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                TreeView tree = Ui.Field<TreeView>(main, "treeView");
                Assert.Equal("EtherCat Master", tree.Nodes[0].Text);
                Assert.Equal(2, FormMain.NICAvailableNum);
                Assert.Equal("VCAT Stand-in Ethernet Adapter 0", FormMain.PNicInfo[0].Description);
                Assert.True(Ui.Field<ToolStripMenuItem>(main, "ToolStripMenuItemMasterModeNonRealTime").Checked);
                main.Close();
            });
        }

        [Fact]
        public void AboutShowsTrialLabel()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Pump(1200);
                bool trialShown = false;
                // Armed before the About click. trialShown is set inside the timer callback while
                // the About dialog is still open, before OK closes it.
                Ui.OnDialog(f => f is FormAbout, form =>
                {
                    trialShown = Ui.Field<Label>(form, "labelVersionInfo").Visible;
                    Ui.ClickButton(form, "OK");
                });
                Ui.Click(main, "aboutObsaToToolStripMenuItem");
                Assert.False(FormMain.IsLicensed);
                Assert.True(trialShown);
                main.Close();
            });
        }

        [Fact]
        public void ShowEsiListNamesTheSampleFiles()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                // The newest Answered entry joins the message box's title, control texts and
                // message text, so the file count and file names are searched in it.
                Ui.Answer(Ui.IsMessageBox, "OK");
                Ui.Click(main, "ShowESIListToolStripMenuItem");
                string shown = Ui.Answered.Last();
                Assert.Contains("5 ESI file(s)", shown);
                Assert.Contains("SD-DI8.xml", shown);
                Assert.Contains("SD-MC100.xml", shown);
                main.Close();
            });
        }

        [Fact]
        public void ExitClosesTheChildWindows()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                // NodeMenu opens the menu of the first tree node whose text starts with "VCAT",
                // and the scan runs before it.
                Ui.Scan(main);
                Ui.NodeMenu(main, "VCAT", "ToolStripMenuItemNetworkQuilityMonitor");
                Form monitor = FormMain.frmNetworkQuilityMonitor;
                Assert.True(monitor.Visible);
                Ui.Click(main, "exitToolStripMenuItem");
                // Lets the window messages from Exit be processed before the disposed states are
                // checked.
                Ui.Pump(200);
                Assert.True(main.IsDisposed);
                Assert.True(monitor.IsDisposed);
            });
        }

        [Fact]
        public void FileThatIsNotEsiIsOfferedForRemoval()
        {
            // Written before Ui.Run so that the ESI reading during StartMain meets it. The finally
            // block removes it even when an assertion fails.
            string bad = Path.Combine(FormMain.ProgramPath, "ESI", "not_esi.xml");
            File.WriteAllText(bad, "<Config/>");
            try
            {
                Ui.Run(() =>
                {
                    // The library's error comes first, then the question.
                    Ui.Answer(Ui.IsMessageBox, "OK");
                    // A timer does nothing until its button is on the box, so the OK timer takes
                    // the error box while the No timer waits for the question.
                    Ui.Answer(Ui.IsMessageBox, "No");
                    FormMain main = Ui.StartMain();
                    // The error was answered first, so it is second to last in Answered.
                    Assert.Contains("nesi->parse to buffer NESI_UNKNOWN_DEVICE!", Ui.Answered[Ui.Answered.Count - 2]);
                    Assert.Contains("not supported", Ui.Answered.Last());
                    Assert.Contains("not_esi.xml", Ui.Answered.Last());
                    main.Close();
                });
                // Answering No keeps the file on disk.
                Assert.True(File.Exists(bad));
            }
            finally
            {
                File.Delete(bad);
            }
        }
    }
}
