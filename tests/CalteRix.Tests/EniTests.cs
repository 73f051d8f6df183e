/*
 * xUnit tests that drive FormMain through ENI import, network scan and ENI export. They check the
 * status text, the slave nodes of the tree, the last-file entry in CalteRix.ini and the message
 * log. The layout tests read the exported XML. ExportScan writes the export of a scan to a unique
 * temporary file, returns its Config element and deletes the file, and Value reads integers from
 * that element by a slash-separated path.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace CalteRix.Tests
{
    public class EniTests
    {
        [Fact]
        public void ImportShowsTheSlavesOfTheFile()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.ImportEni(main, Ui.SampleEni);
                Assert.Equal("imported 5 slave module(s)", Ui.Status(main));
                Assert.Equal(new[] { "SD-DI8 (1001)", "SD-DO8 (1002)", "SD-AIO2 (1003)", "SD-DRV402 (1004)", "SD-MC100 (1005)" }, Ui.SlaveNodeTexts(main));
                // The import must leave its path in CalteRix.ini under section ENI, key
                // LastAccessFilePath; the empty default makes a missing entry fail the comparison.
                Assert.Equal(Ui.SampleEni, new INI_Class().ReadString("ENI", "LastAccessFilePath", ""));
                main.Close();
            });
        }

        [Fact]
        public void ExportAfterScanImportsAsTheSameSlaves()
        {
            // A GUID in the name gives every run its own file, so runs cannot read each other's
            // export.
            string file = Path.Combine(Path.GetTempPath(), "calterix_export_" + System.Guid.NewGuid().ToString("N") + ".xml");
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Scan(main);
                string[] scanned = Ui.SlaveNodeTexts(main);
                // Anonymous types compare by value, so the identities captured from the scan are
                // checked field by field against those read back from the exported file.
                var identities = FormMain.ENI_InputSlaveInfoEx.Select(s => new { s.Name, s.PhysAddr, s.VendorId, s.ProductCode, s.RevisionNo, s.SerialNo }).ToArray();
                Ui.AnswerFile(file);
                Ui.Click(main, "exportENIToolStripMenuItem");
                Assert.Equal("exported 5 slave module(s)", Ui.Status(main));
                Ui.ImportEni(main, file);
                Assert.Equal(scanned, Ui.SlaveNodeTexts(main));
                Assert.Equal(identities, FormMain.ENI_InputSlaveInfoEx.Select(s => new { s.Name, s.PhysAddr, s.VendorId, s.ProductCode, s.RevisionNo, s.SerialNo }).ToArray());
                // The imported coupler has no modules, so the scan's module PDOs are not exported.
                File.Delete(file);
                // Exporting again, now from the imported configuration, rewrites the deleted file,
                // which the assertion after the window closes reads.
                Ui.AnswerFile(file);
                Ui.Click(main, "exportENIToolStripMenuItem");
                main.Close();
            });
            // ElementAt(4) is the fifth Slave, the coupler; with no modules imported it must carry
            // no RxPdo at all.
            Assert.Empty(XDocument.Load(file).Root.Element("Config").Elements("Slave").ElementAt(4).Descendants("RxPdo"));
            File.Delete(file);
        }

        [Fact]
        public void LoadLastEniImportsTheLastFileAgain()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.ImportEni(main, Ui.SampleEni);
                main.Close();
                main = Ui.StartMain();
                // A new main window starts with an empty tree, so the five nodes asserted below
                // come only from the menu item.
                Assert.Empty(Ui.Field<System.Windows.Forms.TreeView>(main, "treeView").Nodes[0].Nodes);
                Ui.Click(main, "ToolStripMenuItemLoadLastENI");
                Assert.Equal("imported 5 slave module(s)", Ui.Status(main));
                Assert.Equal(5, Ui.SlaveNodeTexts(main).Length);
                main.Close();
            });
        }

        [Fact]
        public void FileThatIsNotEniGetsTheParseError()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Answer(Ui.IsMessageBox, "OK");
                // An ESI device description, not an ENI, is imported, so the parser must reject it
                // and the tree must stay empty.
                Ui.ImportEni(main, Path.Combine(FormMain.ProgramPath, "ESI", "SD-DI8.xml"));
                Assert.Contains("neni->parser XML PARSE FAILED!", Ui.Answered.Last());
                Assert.Empty(Ui.Field<System.Windows.Forms.TreeView>(main, "treeView").Nodes[0].Nodes);
                main.Close();
            });
            // The message is also written to the message log.
            Assert.EndsWith(" neni->parser XML PARSE FAILED!", File.ReadAllLines(FormMain.ErrMsgLogFilePath).Last());
        }

        /// <summary>
        /// Exports the scanned sample network and returns the written ENI.
        /// </summary>
        static XElement ExportScan()
        {
            string file = Path.Combine(Path.GetTempPath(), "calterix_layout_" + System.Guid.NewGuid().ToString("N") + ".xml");
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Scan(main);
                Ui.AnswerFile(file);
                Ui.Click(main, "exportENIToolStripMenuItem");
                main.Close();
            });
            XElement config = XDocument.Load(file).Root.Element("Config");
            File.Delete(file);
            return config;
        }

        /// <summary>
        /// Follows the path one child element per segment, for example
        /// ProcessImage/Outputs/ByteSize, and parses the last element's text; a missing element
        /// ends in a NullReferenceException and non-integer text in a FormatException.
        /// </summary>
        static int Value(XElement Parent, string Path)
        {
            foreach (string name in Path.Split('/')) Parent = Parent.Element(name);
            return int.Parse(Parent.Value);
        }

        [Fact]
        public void EachSlavesProcessDataStartsOnAByteOfItsImage()
        {
            XElement config = ExportScan();
            XElement[] slaves = config.Elements("Slave").ToArray();
            // Outputs: DO8 1 byte, AIO2 4, drive 6, coupler's DO module 1; inputs: DI8 1, AIO2 4,
            // drive 6, coupler's DI module 1.
            Assert.Equal(12, Value(config, "ProcessImage/Outputs/ByteSize"));
            Assert.Equal(12, Value(config, "ProcessImage/Inputs/ByteSize"));
            // Output starts for DO8, AIO2, drive and coupler: 0, then 0+8 after the 1-byte DO8,
            // 8+32 after the 4-byte AIO2, 40+48 after the 6-byte drive; the DI8 at index 0 has no
            // outputs and is skipped.
            Assert.Equal(new[] { 0, 8, 40, 88 }, new[] { 1, 2, 3, 4 }.Select(i => Value(slaves[i], "ProcessData/Send/BitStart")));
            // Inputs repeat the same starts for DI8, AIO2, drive and coupler, skipping the DO8; 88
            // plus the coupler's 8 bits gives the 96 bits, 12 bytes, asserted above.
            Assert.Equal(new[] { 0, 8, 40, 88 }, new[] { 0, 2, 3, 4 }.Select(i => Value(slaves[i], "ProcessData/Recv/BitStart")));
            Assert.Equal(48, Value(slaves[3], "ProcessData/Send/BitLength"));
            XElement variable = config.Element("ProcessImage").Element("Inputs").Elements("Variable")
                .First(v => v.Element("Name").Value.StartsWith("SD-DRV402 (3).") && v.Element("Name").Value.EndsWith("Position actual value"));
            Assert.Equal(56, Value(variable, "BitOffs"));
            // The coupler's second module is moved by the slot increments (16 PDOs, 1 index).
            XElement modulePdo = slaves[4].Descendants("RxPdo").Single();
            Assert.Equal("#x1610", modulePdo.Element("Index").Value);
            Assert.Equal("#x7001", modulePdo.Element("Entry").Element("Index").Value);
        }

        [Fact]
        public void CyclicFrameCoversBothImagesWithOneLrw()
        {
            XElement config = ExportScan();
            XElement cmd = config.Element("Cyclic").Element("Frame").Element("Cmd");
            // Command 12 is the EtherCAT LRW, one logical read-write at 0x01000000; its 24 bytes
            // are the 12-byte output image plus the 12-byte input image.
            Assert.Equal(12, Value(cmd, "Cmd"));
            Assert.Equal(0x01000000, Value(cmd, "Addr"));
            Assert.Equal(24, Value(cmd, "DataLength"));
            // Four slaves write and read: two counts each for the outputs, one for the inputs.
            Assert.Equal(12, Value(cmd, "Cnt"));
            // Three slaves have a mailbox, one state bit each.
            Assert.Equal(3, Value(config, "Master/MailboxStates/Count"));
            Assert.Equal(1000, Value(config, "Cyclic/CycleTime"));
        }
    }
}
