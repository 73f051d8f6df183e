/*
 * Drives the main window through whole network sessions. Each test starts FormMain, loads a
 * network by scan or ENI import, presses toolbar or node-menu entries, and checks the driver's
 * answers in the status bar, the master-parameter window (FormNIC) and the network quality
 * monitor. State the UI keeps between steps is read from static fields: FormMain.StartOP and the
 * open-window slots FormMain.frmNIC and FormMain.frmNetworkQuilityMonitor. The order of steps
 * matters. A network must be scanned or imported before a start succeeds, and process-image or
 * datagram work in FormNIC needs a started network. Every test closes the main window at its end.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalteRix.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// Expected status text while running: STATE_OPERATIONAL followed by five copies of "
        /// ECM_STA_OPERATION", each with its leading space. Five matches both the scanned network
        /// and the sample ENI, whose RT info page reports a slave count of 5. A network of another
        /// size would never produce this exact text.
        /// </summary>
        static readonly string Running = "STATE_OPERATIONAL" + string.Concat(Enumerable.Repeat(" ECM_STA_OPERATION", 5));

        /// <summary>
        /// Waits until timerCheckStatus shows Text in the status bar.
        /// </summary>
        static void WaitForState(FormMain Main, string Text)
        {
            // The label is fetched once. The predicate below re-reads its Text on each pump, so
            // the timer-driven update becomes visible while messages are processed.
            ToolStripStatusLabel label = Ui.Field<ToolStripStatusLabel>(Main, "toolStripStatusLabelSlavesStateMachine");
            Ui.PumpUntil(() => label.Text == Text);
        }

        [Fact]
        public void StartAfterScanShowsOperational()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                // A scan must come first; without a loaded network the start fails, as
                // StartWithoutConfigurationReportsTheDriverError shows.
                Ui.Scan(main);
                Ui.Click(main, "toolStripButtonStartNetwork");
                // StartOP is already set when the click returns, while the status text comes later
                // from the timer, hence the separate wait.
                Assert.True(FormMain.StartOP);
                WaitForState(main, Running);
                main.Close();
            });
        }

        [Fact]
        public void StartAfterImportShowsOperational()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                // Same start path as the scan test, but the network description comes from the
                // sample ENI file.
                Ui.ImportEni(main, Ui.SampleEni);
                Ui.Click(main, "toolStripButtonStartNetwork");
                Assert.True(FormMain.StartOP);
                WaitForState(main, Running);
                main.Close();
            });
        }

        [Fact]
        public void StopClearsTheState()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Scan(main);
                Ui.Click(main, "toolStripButtonStartNetwork");
                WaitForState(main, Running);
                Ui.Click(main, "toolStripButtonStopNetwork");
                // Stop clears StartOP at once; the bar only changes to STATE_STOPPED on a later
                // timer tick, so it is awaited.
                Assert.False(FormMain.StartOP);
                WaitForState(main, "STATE_STOPPED");
                main.Close();
            });
        }

        [Fact]
        public void StartWithoutConfigurationReportsTheDriverError()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                // The answer is registered before the click that raises the error box. Ui.Answered
                // records the box text, so the next assertion can read the driver's error line
                // from it.
                Ui.Answer(Ui.IsMessageBox, "OK");
                Ui.Click(main, "toolStripButtonStartNetwork");
                // Nothing was scanned or imported, so the driver refuses the start and StartOP
                // stays false.
                Assert.Contains("NexECM->start network ECERR_LOAD_NETWORK_DESC_FILE(-17)", Ui.Answered.Last());
                Assert.False(FormMain.StartOP);
                main.Close();
            });
        }

        [Fact]
        public void CardMenuOffersStartOrStopByState()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Scan(main);
                ToolStripItem start = Ui.Field<ToolStripItem>(main, "toolStripMenuItemStartNetwork");
                // Both items are held so their Enabled flags can be checked after each menu
                // opening; the stop item's field name starts with an upper-case T, unlike the
                // start item's.
                ToolStripItem stop = Ui.Field<ToolStripItem>(main, "ToolStripMenuItemStopNetwork");
                Ui.NodeMenu(main, "VCAT", "toolStripMenuItemStartNetwork");
                Assert.True(FormMain.StartOP);
                // The flags are checked after reopening the card node's menu. A running network
                // must show Start off and Stop on, and after the stop the reverse.
                Ui.OpenNodeMenu(Ui.Field<TreeView>(main, "treeView"), Ui.FindNode(main, "VCAT"));
                Assert.False(start.Enabled);
                Assert.True(stop.Enabled);
                Ui.ClickMenuItem(main, "ToolStripMenuItemStopNetwork");
                Assert.False(FormMain.StartOP);
                Ui.OpenNodeMenu(Ui.Field<TreeView>(main, "treeView"), Ui.FindNode(main, "VCAT"));
                Assert.True(start.Enabled);
                Assert.False(stop.Enabled);
                main.Close();
            });
        }

        /// <summary>
        /// After an import: the card, the ENI's master and mailbox data, the cyclic data kept
        /// from the last edit, one window per card, and the RT info of a slave of the ENI.
        /// </summary>
        [Fact]
        public void MasterParametersShowCardMasterAndRtInfo()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.ImportEni(main, Ui.SampleEni);
                Ui.Click(main, "toolStripButtonStartNetwork");
                Ui.NodeMenu(main, "VCAT", "ToolStripMenuItemSetMasterParameters");
                // Slot 0 of frmNIC is the window opened from the VCAT card node.
                FormNIC nic = FormMain.frmNIC[0];
                Assert.Equal("eth-sim0", Ui.Text(nic, "textBoxPhyNICName"));
                Assert.Equal("025643415400", Ui.Text(nic, "textBoxPhyNIC_MAC_Address"));
                Ui.ShowTab(nic, "tabPageMasterInfo");
                Assert.Equal("VCAT Stand-in Ethernet Adapter 0", Ui.Text(nic, "textBoxMasterName"));
                // The master's source is the card's own MAC, and the destination is the broadcast
                // address of all ones.
                Assert.Equal("025643415400", Ui.Text(nic, "textBoxMasterSource"));
                Assert.Equal("ffffffffffff", Ui.Text(nic, "textBoxMasterDestination"));
                Assert.Equal("88a4", Ui.Text(nic, "textBoxMasterEtherType"));
                Ui.ShowTab(nic, "tabPageMasterMailBox");
                Assert.Equal("150994944", Ui.Text(nic, "textBoxMailBoxStartSddr"));
                // Only required to be filled, as its value is not pinned by this test.
                Assert.NotEqual("", Ui.Text(nic, "textBoxMailBoxCnt"));
                Ui.ShowTab(nic, "tabPageCyclic");
                // The cyclic data starts from the driver's cycle time.
                Assert.Equal("1000", Ui.Text(nic, "textBoxCycleTime"));
                // The edited cycle time must survive closing the window and come back on the next
                // opening.
                Ui.SetText(nic, "textBoxCycleTime", "2000");
                nic.Close();
                Ui.NodeMenu(main, "VCAT", "ToolStripMenuItemSetMasterParameters");
                // The menu is used twice in a row. Assert.Single over all open forms checks that
                // the second use reuses the one FormNIC instead of creating another.
                Ui.NodeMenu(main, "VCAT", "ToolStripMenuItemSetMasterParameters");
                Assert.Single(Application.OpenForms.OfType<FormNIC>());
                nic = FormMain.frmNIC[0];
                Assert.Equal("2000", Ui.Text(nic, "textBoxCycleTime"));
                // A priority that is no number keeps the cyclic data as it was.
                Ui.SetText(nic, "textBoxCycleTime", "3000");
                Ui.SetText(nic, "textBoxCyclicPriority", "high");
                // Closing with a non-numeric priority discards the 3000 as well, so the reopened
                // window must still show 2000.
                nic.Close();
                Ui.NodeMenu(main, "VCAT", "ToolStripMenuItemSetMasterParameters");
                nic = FormMain.frmNIC[0];
                Assert.Equal("2000", Ui.Text(nic, "textBoxCycleTime"));
                Ui.ShowTab(nic, "tabPageRtInfo");
                // Index 2 selects the third slave of the ENI. Its frame receive counter must have
                // moved, because the network was started above.
                Ui.Field<ComboBox>(nic, "comboBoxRT_InfoSlaveIndex").SelectedIndex = 2;
                Assert.Equal("1003", Ui.Text(nic, "textBoxRT_InfoCfgAddr"));
                Assert.Equal("1003", Ui.Text(nic, "textBoxRT_SerialNo"));
                Assert.Equal("4", Ui.Text(nic, "textBoxRT_InfoCurrState"));
                Assert.Equal("5", Ui.Text(nic, "textBoxRT_InfoMasterSlaveCnt"));
                Assert.NotEqual("0", Ui.Text(nic, "textBoxRT_InfoFrameRecvCnt"));
                main.Close();
            });
        }

        /// <summary>
        /// After a scan: the process image and the datagram need a started network; then a write
        /// reads back, a datagram reads a slave's AL status, and a parameter set reads back from the
        /// driver.
        /// </summary>
        [Fact]
        public void MasterParametersReadWriteAndSetParameters()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Scan(main);
                // The window is opened while the network is still stopped, so the first Start on
                // the process-image tab is refused with a message box.
                Ui.NodeMenu(main, "VCAT", "ToolStripMenuItemSetMasterParameters");
                FormNIC nic = FormMain.frmNIC[0];
                Ui.ShowTab(nic, "tabPageProcessImg");
                Ui.Answer(Ui.IsMessageBox, "OK");
                Ui.ClickButton(nic, "Start");
                Assert.Contains("please start network first!", Ui.Answered.Last());

                // The network is started from the main window while the FormNIC stays open; the
                // actions that follow find it running.
                Ui.Click(main, "toolStripButtonStartNetwork");
                Ui.SetText(nic, "textBoxProcessImageWriteDataSize", "2");
                // Offsets accept both forms: 0x10 here is hex, while the 15 used for the read
                // below is decimal.
                Ui.SetText(nic, "textBoxProcessImageWriteOffset", "0x10");
                Ui.SetText(nic, "textBoxProcessImageWriteData", "0x12 0xab");
                Ui.ClickButton(nic, "Write");
                Assert.Equal("->Write OK!", Ui.Text(nic, "textBoxProcessImageWriteResult"));
                // A size that is no number fails and leaves Write usable.
                Ui.SetText(nic, "textBoxProcessImageWriteDataSize", "two");
                Ui.Answer(Ui.IsMessageBox, "OK");
                Ui.ClickButton(nic, "Write");
                Assert.Equal("->Write Fail!", Ui.Text(nic, "textBoxProcessImageWriteResult"));
                Assert.True(Ui.Field<Button>(nic, "buttonProcessImageWrite").Enabled);
                Ui.SetText(nic, "textBoxProcessImageReadDataSize", "4");
                Ui.SetText(nic, "textBoxProcessImageReadOffset", "15");
                Ui.ClickButton(nic, "Start");
                // Trace: reading four bytes from offset 15 covers bytes 15 to 18. The write put
                // 0x12 at byte 16 (0x10) and 0xab at byte 17, so the text starts "00 12 ab 00".
                // The read repeats until Stop, hence the pump.
                Ui.PumpUntil(() => Ui.Text(nic, "textBoxProcessImageReadData").StartsWith("00 12 ab 00"));
                Ui.ClickButton(nic, "Stop");

                Ui.ShowTab(nic, "tabPageDatagram");
                // Fills the datagram fields and presses Set. The slave address is fixed at 2,
                // while the command, offset and hex data come from each call. Ado is typed in
                // decimal, so 3968 below is the 0x0F80 the comment names.
                System.Action<string, string, string> datagram = (cmd, ado, data) =>
                {
                    Ui.SetText(nic, "textBoxDataGramCmd", cmd);
                    Ui.SetText(nic, "textBoxDataGramAdp", "2");
                    Ui.SetText(nic, "textBoxDataGramAdo", ado);
                    Ui.SetText(nic, "textBoxDataGramData", data);
                    Ui.Field<Button>(nic, "buttonSetDataGram").PerformClick();
                };
                datagram("4", "304", "0000");
                Assert.Equal("OK!", Ui.Text(nic, "textBoxDataGramSetResult"));
                // Command 4 at offset 304 of slave 2 must return the two bytes 0800 with a working
                // counter of 1.
                Assert.Equal("0800", Ui.Text(nic, "textBoxDataGramRtnData"));
                Assert.Equal("1", Ui.Text(nic, "textBoxDataGramWorkingCnt"));
                // FPWR (5) of two bytes over four at 0x0F80 changes two of them.
                datagram("5", "3968", "11223344");
                datagram("5", "3968", "aabb");
                datagram("4", "3968", "00000000");
                // Trace: 11223344 writes four bytes, aabb overwrites the first two, and the
                // four-byte read returns aabb followed by the untouched 3344.
                Assert.Equal("aabb3344", Ui.Text(nic, "textBoxDataGramRtnData"));
                // Data that is not hex fails and leaves Set usable.
                Ui.Answer(Ui.IsMessageBox, "OK");
                // zz is not hex, so the set fails; the error box is answered by the line above.
                datagram("4", "304", "zz00");
                Assert.Equal("Fail!", Ui.Text(nic, "textBoxDataGramSetResult"));
                Assert.True(Ui.Field<Button>(nic, "buttonSetDataGram").Enabled);

                Ui.ShowTab(nic, "tabPageParameters");
                // The fields start from the driver's current parameters. After Set they must show
                // what the driver reports back.
                Assert.Equal("1000", Ui.Text(nic, "textBoxParameterCyclicTime"));
                Assert.Equal("EtherCAT", Ui.Text(nic, "comboBoxFrameType"));
                Ui.SetText(nic, "textBoxParameterCyclicTime", "500");
                // Index 0 of the frame type list is UDP, as the read-back after Set confirms.
                Ui.Field<ComboBox>(nic, "comboBoxFrameType").SelectedIndex = 0;
                Ui.Field<Button>(nic, "buttonParametersSet").PerformClick();
                Assert.Equal("500", Ui.Text(nic, "textBoxParameterCyclicTime"));
                Assert.Equal("UDP", Ui.Text(nic, "comboBoxFrameType"));
                // The driver keeps its parameters for the next test.
                Ui.SetText(nic, "textBoxParameterCyclicTime", "1000");
                // Puts back the cycle time and frame type read at the start of this tab.
                Ui.Field<ComboBox>(nic, "comboBoxFrameType").SelectedIndex = 1;
                Ui.Field<Button>(nic, "buttonParametersSet").PerformClick();
                main.Close();
            });
        }

        [Fact]
        public void MonitorCountsFramesOfEachSlave()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.ImportEni(main, Ui.SampleEni);
                Form monitor = StartAndMonitor(main);
                // The monitor keeps one text box per slave in each array. Slots past the network's
                // slave count stay null, which is why index 5 is null for this five-slave ENI.
                TextBox[] sent = Ui.Field<TextBox[]>(monitor, "textBoxSendFrameCnt");
                TextBox[] received = Ui.Field<TextBox[]>(monitor, "textBoxRecvFrameCnt");
                TextBox[] lost = Ui.Field<TextBox[]>(monitor, "textBoxLostFrameCnt");
                TextBox[] unknown = Ui.Field<TextBox[]>(monitor, "textBoxUnknownFrameCnt");
                for (int i = 0; i < 5; i++)
                {
                    // Each of the five slaves must have sent frames and received as many, with
                    // none lost and none of unknown origin.
                    Assert.NotEqual("0", sent[i].Text);
                    Assert.Equal(sent[i].Text, received[i].Text);
                    Assert.Equal("0", lost[i].Text);
                    Assert.Equal("0", unknown[i].Text);
                }
                Assert.Null(sent[5]);
                main.Close();
            });
        }

        /// <summary>
        /// Five slaves scanned on the first card, then an ENI of one slave on the second card
        /// imported and started: the monitor polls the one slave the ENI names.
        /// </summary>
        [Fact]
        public void MonitorPollsTheSlavesOfTheImportedNetwork()
        {
            Ui.Run(() =>
            {
                FormMain main = Ui.StartMain();
                Ui.Scan(main);
                // Changes the master source MAC in the ENI to the second card's address (last byte
                // 01 instead of 00), so the import lands on that card and not on the scanned first
                // one.
                string eni = File.ReadAllText(Ui.SampleEni).Replace("<Source>025643415400</Source>", "<Source>025643415401</Source>");
                // second is the start of the second <Slave> element, found by searching from the
                // end of the first one. Removing up to <Cyclic> drops every later slave and keeps
                // the first slave plus the cyclic section. This relies on the slaves coming before
                // <Cyclic> in the sample.
                int second = eni.IndexOf("<Slave>", eni.IndexOf("</Slave>"));
                eni = eni.Remove(second, eni.IndexOf("<Cyclic>") - second);
                // The temp file has a fixed name and is overwritten on every run.
                string path = Path.Combine(Path.GetTempPath(), "calterix_card1_eni.xml");
                File.WriteAllText(path, eni);
                Ui.ImportEni(main, path);
                TextBox[] sent = Ui.Field<TextBox[]>(StartAndMonitor(main), "textBoxSendFrameCnt");
                // Only the first row is polled. The second stays 0 even though the first card's
                // scan found five slaves.
                Assert.NotEqual("0", sent[0].Text);
                Assert.Equal("0", sent[1].Text);
                main.Close();
            });
        }

        /// <summary>
        /// Starts the network and lets the network quality monitor send for a while.
        /// </summary>
        static Form StartAndMonitor(FormMain Main)
        {
            Ui.Click(Main, "toolStripButtonStartNetwork");
            Ui.NodeMenu(Main, "VCAT", "ToolStripMenuItemNetworkQuilityMonitor");
            Form monitor = FormMain.frmNetworkQuilityMonitor;
            Ui.ClickButton(monitor, "Start Send");
            // 300 ms of pumping lets the monitor send and count frames before it is stopped;
            // callers read the counters afterwards.
            Ui.Pump(300);
            Ui.ClickButton(monitor, "Stop Send");
            return monitor;
        }
    }
}
