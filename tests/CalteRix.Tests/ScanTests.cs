using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalteRix.Tests
{
    public class ScanTests
    {
        [Fact]
        public void ScanShowsEverySlaveAndTheModules()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Scan(main, null, "ToolStripMenuItemTopMenuScanNIC");
                Assert.Equal("found 5 slave module ", Ui.Status(main));
                Assert.Equal(new[] { "SD-DI8 (0)", "SD-DO8 (1)", "SD-AIO2 (2)", "SD-DRV402 (3)", "SD-MC100 (4)" }, Ui.SlaveNodeTexts(main));
                TreeNode coupler = Ui.FindNode(main, "SD-MC100");
                Assert.Equal(new[] { "SM-DI4", "SM-DO4" }, coupler.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(4, coupler.Nodes[1].ImageIndex);
                // The module's channels follow the coupler's: the DO module's outputs start at 0.
                Assert.Equal(4, FormMain.DeviceModule_Info[4, 1].DO_Cnt);
                Assert.Equal(0, FormMain.DeviceModule_Info[4, 1].Offset_DO);
                main.Close();
            });
        }

        [Fact]
        public void ScanWithNoCardCheckedFindsNothing()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Scan(main);
                Ui.OpenNodeMenu(Ui.Field<TreeView>(main, "treeView"), Ui.FindNode(main, "EtherCat Master"));
                Ui.Scan(main, form =>
                {
                    CheckedListBox cards = Ui.Field<CheckedListBox>(form, "checkedListBox");
                    for (int i = 0; i < cards.Items.Count; i++) cards.SetItemChecked(i, false);
                }, "ToolStripMenuItemScanNIC");
                // The temporary ENI the scan asks for is written with none of the earlier slaves.
                Ui.PumpUntil(() => !FormMain.ExportTempXml);
                Assert.Equal("no slave module found!", Ui.Status(main));
                Assert.Empty(Ui.Field<TreeView>(main, "treeView").Nodes[0].Nodes);
                main.Close();
            });
        }

        [Fact]
        public void ScanTakesAPhysicsLongerThanItsField()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                // The sample ESI files with six ports for every device.
                string esi = Path.Combine(Path.GetTempPath(), "calterix_long_physics");
                Directory.CreateDirectory(esi);
                foreach (string file in Directory.GetFiles(FormMain.ESI_Path))
                {
                    File.WriteAllText(Path.Combine(esi, Path.GetFileName(file)), File.ReadAllText(file).Replace("Physics=\"YY\"", "Physics=\"YYYYYY\""));
                }
                FormMain.ESI_Path = esi;
                FormMain.Read_ESI_Files();
                Ui.Scan(main);
                Assert.Equal(5, Ui.SlaveNodeTexts(main).Length);
                main.Close();
            });
        }

        /// <summary>
        /// An ENI of one test device per rule is imported against test ESI files, so every branch
        /// of BuildTreeViewDeviceNode's classification runs. T-DI, T-DIO and T-AO have a PDO on no
        /// sync manager too.
        /// </summary>
        [Fact]
        public void DevicesAreClassedByGroupPdosAndProfile()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                FormMain.ESI_Path = Ui.DataFile("classify/ESI");
                FormMain.Read_ESI_Files();
                Ui.ImportEni(main, Ui.DataFile("classify/classify_eni.xml"));
                string[] expected = { "TYPE_DI", "TYPE_DO", "TYPE_DIO", "TYPE_ERROR", "TYPE_AI", "TYPE_AO", "TYPE_AIO",
                    "TYPE_CANDRV", "TYPE_ERROR", "TYPE_TBD" };
                System.Type moduleTypes = typeof(FormMain).Assembly.GetType("CalteRix.VAR");
                Assert.Equal(expected, Enumerable.Range(0, expected.Length).Select(i => System.Enum.GetName(moduleTypes, FormMain.ModuleType[0, i])));
                // A device no rule classes is listed as Unknown.
                Assert.Equal("Unknown (1010)", Ui.SlaveNodeTexts(main)[9]);
                Assert.True(FormMain.HaveReadModule && FormMain.HaveWriteModule && FormMain.HaveReadWriteModule);
                main.Close();
            });
        }
    }
}
