/*
 * Checks the main window's option menus: master mode, the language tables, the RTX application and
 * RTX ENI commands, and the license installer. File dialogs and message boxes are answered ahead
 * of each click through Ui.AnswerFile and Ui.Answer. Results are read from FormMain's static
 * fields, the status bar, and the System section of the settings file through INI_Class.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CalteRix.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void MasterModeIsCheckedAndWritten()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Click(main, "ToolStripMenuItemMasterCard");
                Assert.True(Ui.Field<ToolStripMenuItem>(main, "ToolStripMenuItemMasterCard").Checked);
                Assert.False(Ui.Field<ToolStripMenuItem>(main, "ToolStripMenuItemMasterModeNonRealTime").Checked);
                // Choosing the master card sets both DriverMode and EtherCAT_EngineMode to 2 and
                // writes "2" as DriverMode. The non-real-time choice then writes "0". A fresh
                // INI_Class reads the file each time.
                Assert.Equal(2, FormMain.DriverMode);
                Assert.Equal(2, FormMain.EtherCAT_EngineMode);
                Assert.Equal("2", new INI_Class().ReadString("System", "DriverMode", ""));
                Ui.Click(main, "ToolStripMenuItemMasterModeNonRealTime");
                Assert.Equal("0", new INI_Class().ReadString("System", "DriverMode", ""));
                main.Close();
            });
        }

        [Fact]
        public void LanguageTablesChangeTheTexts()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                // Each language choice relabels menu texts and tool tips and checks its own item.
                // Choosing English afterwards restores the English labels and unchecks the earlier
                // choice.
                Ui.Click(main, "ToolStripMenuItemTraditionalChinese");
                Assert.Equal("檔案(&F)", Ui.Field<ToolStripMenuItem>(main, "ToolStripMenuItemFile").Text);
                Assert.Equal("掃描網路卡", Ui.Field<ToolStripButton>(main, "toolStripButtonScanNIC").ToolTipText);
                Assert.Equal("匯入 ENI(&I)...", Ui.Field<ToolStripMenuItem>(main, "ImportENIToolStripMenuItem").Text);
                Assert.True(Ui.Field<ToolStripMenuItem>(main, "ToolStripMenuItemTraditionalChinese").Checked);
                Ui.Click(main, "ToolStripMenuItemSimpleChinese");
                Assert.Equal("设置从站参数", Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItemSetSlaveParameters").Text);
                Ui.Click(main, "ToolStripMenuItemEnglish");
                Assert.Equal("&File", Ui.Field<ToolStripMenuItem>(main, "ToolStripMenuItemFile").Text);
                Assert.Equal("&Import ENI...", Ui.Field<ToolStripMenuItem>(main, "ImportENIToolStripMenuItem").Text);
                Assert.False(Ui.Field<ToolStripMenuItem>(main, "ToolStripMenuItemSimpleChinese").Checked);
                main.Close();
            });
        }

        [Fact]
        public void CancellingTheRtxAppDialogChangesNothing()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                // A null file answer cancels the file dialog, so the RTX ENI item must stay
                // disabled and MasterID must stay 0.
                Ui.AnswerFile(null);
                Ui.Click(main, "installRTXAPPToolStripMenuItem");
                Assert.False(Ui.Field<ToolStripMenuItem>(main, "LoadRTXENI_ToolStripMenuItem").Enabled);
                Assert.Equal(0, FormMain.MasterID);
                main.Close();
            });
        }

        /// <summary>
        /// Installs the RTX application through RTX > Install RTX APP, answering the load question.
        /// </summary>
        static void InstallRtxApp(FormMain Main)
        {
            // A small text file in the temp folder is the application picked in the file dialog;
            // its content is never checked here.
            string app = Path.Combine(Path.GetTempPath(), "NexECMRtx.rtss");
            File.WriteAllText(app, "rtx application");
            Ui.AnswerFile(app);
            // Two message boxes follow the install, one captioned "warning" and one with any other
            // caption. Each gets OK, matched by its caption.
            Ui.Answer(f => Ui.IsMessageBox(f) && f.Text == "warning", "OK");
            Ui.Answer(f => Ui.IsMessageBox(f) && f.Text != "warning", "OK");
            Ui.Click(Main, "installRTXAPPToolStripMenuItem");
        }

        [Fact]
        public void InstallRtxAppUsesTheRtxMaster()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                InstallRtxApp(main);
                // After the install, the RTX ENI item is enabled and MasterID becomes 1.
                Assert.True(Ui.Field<ToolStripMenuItem>(main, "LoadRTXENI_ToolStripMenuItem").Enabled);
                Assert.Equal(1, FormMain.MasterID);
                main.Close();
            });
        }

        [Fact]
        public void LoadRtxEniLoadsTheFileIntoTheRtxMaster()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                InstallRtxApp(main);
                // Loads the classify ENI found under the program's Data folder. The status bar
                // must echo its full path.
                string eni = Path.Combine(FormMain.ProgramPath, "Data", "classify", "classify_eni.xml");
                Ui.AnswerFile(eni);
                Ui.Click(main, "LoadRTXENI_ToolStripMenuItem");
                Assert.Equal("RTX ENI loaded: " + eni, Ui.Status(main));
                main.Close();
            });
        }

        [Fact]
        public void LicenseInstallerRunsAndTheProgramStaysUnlicensed()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Click(main, "enterLiceseInstallerToolStripMenuItem");
                // The installer's exit code 1 is reported in the status bar, and IsLicensed stays
                // false.
                Assert.Equal("license installer exit code 1", Ui.Status(main));
                Assert.False(FormMain.IsLicensed);
                main.Close();
            });
        }
    }
}
