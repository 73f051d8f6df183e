/*
 * Exercises the windows a slave node opens on the scanned five-slave network once it is started.
 * These are FormSlaveModule, for SDO, local memory, EEPROM and process-image access, and the
 * digital, analog and drive operation pages. Every test begins with StartNetwork and opens its
 * window through the node's context menu. Page instances are reached through FormMain's static
 * arrays: by [0, scan position] for slaves, or by [slave, module] for coupler modules. Reads often
 * finish on later cycles, so checks pump messages until the expected text appears.
 * Source.VCAT.RWSlaveProcessImage, found by reflection, writes and reads slave images directly
 * behind the pages.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CalteRix.Tests
{
    /// <summary>
    /// The slave node's windows on the scanned stand-in network: Set Slave Parameters and the
    /// operation pages of Show Operation Page.
    /// </summary>
    public class SlaveWindowTests
    {
        [Fact]
        public void SlaveWindowReadsAndWritesTheSlave()
        {
            Ui.Run(() =>
            {
                FormMain main = StartNetwork();
                // SD-DRV402 is slave 3 of the scan. This is its Set Slave Parameters window.
                FormSlaveModule form = OpenSlaveWindow(main, "SD-DRV402");

                Ui.ShowTab(form, "tabPageSDO");
                Ui.SetText(form, "textBoxSDO_WriteIndex", "2000");
                Ui.SetText(form, "textBoxSDO_WriteSubIndex", "2");
                Ui.SetText(form, "textBoxSDO_WriteDataLength", "4");
                Ui.SetText(form, "textBoxSDO_WriteData", "0x11 0x22 0x33 0x44");
                Ui.Field<Button>(form, "buttonSDO_Write").PerformClick();
                Ui.SetText(form, "textBoxSDO_Read_Index", "2000");
                Ui.SetText(form, "textBoxSDO_Read_SubIndex", "2");
                Ui.SetText(form, "textBoxSDO_ReadDataLength", "4");
                // Reading the same index, sub-index and length must return the four written bytes
                // with abort code 0.
                Ui.Field<Button>(form, "buttonSDO_Read").PerformClick();
                Assert.Equal("11 22 33 44", Ui.Text(form, "textBoxSDO_ReadData").Trim());
                Assert.Equal("0", Ui.Text(form, "textBoxSDO_ReadAbortCode"));

                Ui.ShowTab(form, "tabPageLocalMemory");
                Ui.SetText(form, "textBoxLocalMemorySetOffset", "0x0F80");
                Ui.SetText(form, "textBoxLocalMemorySetDataSize", "2");
                Ui.SetText(form, "textBoxLocalMemorySetData", "0x5A 0xC3");
                Ui.Field<Button>(form, "buttonLocalMemorySet").PerformClick();
                Assert.Equal("->Set OK!", Ui.Text(form, "textBoxLocalMemorySetResult"));
                // Fewer data items than the size: the set fails and Set stays usable.
                Ui.SetText(form, "textBoxLocalMemorySetDataSize", "3");
                // Three bytes are announced but only two items given, so the set fails. The error
                // box gets OK, and the earlier 5A C3 stays in memory for the get below.
                Ui.Answer(Ui.IsMessageBox, "OK");
                Ui.Field<Button>(form, "buttonLocalMemorySet").PerformClick();
                Assert.Equal("->Set Fail!", Ui.Text(form, "textBoxLocalMemorySetResult"));
                Assert.True(Ui.Field<Button>(form, "buttonLocalMemorySet").Enabled);
                Ui.SetText(form, "textBoxLocalMemoryGetOffset", "0x0F80");
                Ui.SetText(form, "textBoxLocalMemoryGetDataSize", "2");
                Ui.Field<Button>(form, "buttonLocalMemoryGet").PerformClick();
                // Get shows each byte as 0x-prefixed upper-case hex, unlike the process-image
                // read, which shows plain lower-case pairs.
                Assert.Equal("0x5A 0xC3", Ui.Text(form, "textBoxLocalMemoryGetData").Trim());

                Ui.ShowTab(form, "tabPageEEPROM");
                // Words 8 and 9 hold the vendor id, 10 and 11 the product code.
                Ui.SetText(form, "textBoxEEPROM_OffsetGet", "8");
                // One get from word 8 fills both the L and the H box, each with eight hex digits.
                Ui.Field<Button>(form, "buttonEEPROM_Get").PerformClick();
                Assert.Equal("0x00000C7A", Ui.Text(form, "textBoxEEPROM_GetDataL").Trim());
                Assert.Equal("0x00014001", Ui.Text(form, "textBoxEEPROM_GetDataH").Trim());

                Ui.ShowTab(form, "tabPageProcessImage");
                Ui.SetText(form, "textBoxProcessImageWriteOffset", "5");
                Ui.SetText(form, "textBoxProcessImageWriteDataSize", "2");
                Ui.SetText(form, "textBoxProcessImageWriteData", "0xA5 0x3C");
                Ui.Field<Button>(form, "buttonProcessImageWrite").PerformClick();
                Assert.Equal("->Write OK!", Ui.Text(form, "textBoxProcessImageWriteResult"));
                Ui.SetText(form, "textBoxProcessImageReadOffset", "4");
                Ui.SetText(form, "textBoxProcessImageReadDataSize", "8");
                Ui.Field<Button>(form, "buttonProcessImageStartRead").PerformClick();
                // Eight bytes show as one line of eight.
                TextBox read = Ui.Field<TextBox>(form, "textBoxProcessImageReadData");
                // Trace: reading eight bytes from offset 4 covers bytes 4 to 11. The write put A5
                // at byte 5 and 3C at byte 6, which are the second and third pairs of the line. So
                // characters 3 to 7 read "a5 3c" in this box's lower-case form.
                Ui.PumpUntil(() => read.Lines.Length == 1 && read.Lines[0].Trim().Split(' ').Length == 8 && read.Lines[0].Substring(3, 5) == "a5 3c");
                main.Close();
            });
        }

        [Fact]
        public void SdoReadOfAMissingObjectShowsItsAbortCode()
        {
            Ui.Run(() =>
            {
                FormMain main = StartNetwork();
                FormSlaveModule form = OpenSlaveWindow(main, "SD-DI8");
                Ui.ShowTab(form, "tabPageSDO");
                Ui.SetText(form, "textBoxSDO_Read_Index", "3000");
                Ui.Answer(Ui.IsMessageBox, "OK");
                Ui.Field<Button>(form, "buttonSDO_Read").PerformClick();
                // The error box text carries the driver call name.
                Assert.Contains("NexECM->read sdo", Ui.Answered.Last());
                // 0x06020000: the object does not exist in the dictionary.
                Assert.Equal("100794368", Ui.Text(form, "textBoxSDO_ReadAbortCode"));
                // The window stays open after the failed read.
                Assert.True(form.Visible);
                main.Close();
            });
        }

        [Fact]
        public void DigitalPageShowsInputsAndSwitchesAnOutput()
        {
            Ui.Run(() =>
            {
                FormMain main = StartNetwork();
                // A signal on the first input terminal's channels 0 and 2.
                WriteSlaveImage(0, 0, 0x05);
                OpenOperationPage(main, "SD-DI8");
                // [0, 0] is SD-DI8's page; SD-DO8's page below is [0, 1].
                FormDIO_SlaveModule di = FormMain.frmDIO_SlaveModule[0, 0];
                Ui.PumpUntil(() => Led(di, "DI_LED", 0).FillColor == Color.ForestGreen && Led(di, "DI_LED", 2).FillColor == Color.ForestGreen);
                Assert.Equal(Color.White, Led(di, "DI_LED", 1).FillColor);

                OpenOperationPage(main, "SD-DO8");
                FormDIO_SlaveModule dout = FormMain.frmDIO_SlaveModule[0, 1];
                // Each click toggles output 3: orange after the first click, white again after the
                // second.
                ClickLed(dout, 3);
                Ui.PumpUntil(() => Led(dout, "DO_LED", 3).FillColor == Color.Orange);
                Assert.Equal(Color.White, Led(dout, "DO_LED", 2).FillColor);
                ClickLed(dout, 3);
                Ui.PumpUntil(() => Led(dout, "DO_LED", 3).FillColor == Color.White);
                main.Close();
            });
        }

        [Fact]
        public void DigitalPageShowsAndCyclesAPartialLastRow()
        {
            Ui.Run(() =>
            {
                FormMain main = StartNetwork();
                // Twelve channels: a second row of four.
                FormMain.DIO_Info[0, 1].DI_Cnt = 12;
                // The counts are changed before the page opens, so it builds twelve LEDs of each
                // kind: a full row of eight plus four.
                FormMain.DIO_Info[0, 1].DO_Cnt = 12;
                OpenOperationPage(main, "SD-DO8");
                FormDIO_SlaveModule page = FormMain.frmDIO_SlaveModule[0, 1];
                foreach (string leds in new[] { "DI_LED", "DO_LED" })
                {
                    Microsoft.VisualBasic.PowerPacks.OvalShape last = Led(page, leds, 11);
                    // LED 11, the last one, must lie fully inside its container, so the partial
                    // second row is not cut off.
                    Assert.True(last.Top + last.Height <= last.Parent.Height, leds);
                }
                Ui.Field<CheckBox>(page, "checkBoxCyclic").Checked = true;
                // Cyclic mode reaches channel 10, bit 2 of the second byte.
                byte[] wire = new byte[2];
                // Reads two bytes of slave 1's output image from offset 0 (flag 0) until byte 1
                // equals 0x04. That is channel 10, since 10 = 8 + 2. The driver must also return
                // 0.
                Ui.PumpUntil(() => (int)SlaveImage.Invoke(null, new object[] { FormMain.MasterID, (ushort)1, (ushort)0, (ushort)0, wire, (ushort)2 }) == 0 && wire[1] == 0x04);
                main.Close();
            });
        }

        [Fact]
        public void AnalogPageWritesAnOutputAndReadsTheInputs()
        {
            Ui.Run(() =>
            {
                FormMain main = StartNetwork();
                OpenOperationPage(main, "SD-AIO2");
                FormAIO_SlaveModule aio = FormMain.frmAIO_SlaveModule[0, 2];
                HScrollBar ao1 = Ui.Field<HScrollBar[]>(aio, "hScrollBarAO_Value")[1];
                // The scroll value counts tenths of a volt: 25 shows as 2.5 V, and -12 later as
                // -1.2 V.
                ao1.Value = 25;
                Assert.Equal("2.5 V", Ui.Field<TextBox[]>(aio, "textboxAO_Value")[1].Text);
                // The stand-in loops the outputs back to the inputs.
                TextBox[] ai = Ui.Field<TextBox[]>(aio, "textboxAI_Value");
                Ui.PumpUntil(() => ai[1].Text == "2.5 V");
                // AI 0 stays at 0.0 V, since only AO 1 was set.
                Assert.Equal("0.0 V", ai[0].Text);
                ao1.Value = -12;
                Ui.PumpUntil(() => ai[1].Text == "-1.2 V");
                main.Close();
            });
        }

        [Fact]
        public void DrivePageMovesTheAxisAndEditsACoeObject()
        {
            Ui.Run(() =>
            {
                FormMain main = StartNetwork();
                OpenOperationPage(main, "SD-DRV402");
                // [0, 3] is SD-DRV402's motion page.
                FormMotionSlaveModule drive = FormMain.frmMO_SlaveModule[0, 3];
                CheckBox reached = Ui.Field<CheckBox>(drive, "checkBoxTargetReached");
                TextBox status = Ui.Field<TextBox>(drive, "textBoxStatusWord");
                // Stopped on its way to the first position, 0, the axis moves no further: a move
                // back to 0 at 1 count/s has nothing left to do.
                Ui.Field<Button>(drive, "buttonStart").PerformClick();
                Ui.PumpUntil(() => !reached.Checked && status.Text == "0x0237");
                Ui.Field<Button>(drive, "buttonStop").PerformClick();
                // Stop must end the motion thread. Join(5000) returns true only if it finishes
                // within five seconds.
                Assert.True(Ui.Field<IxlaRix.Coe402Motion_TaskThread>(drive, "Motion_Thread").Thread.Join(5000));
                System.Type motion = typeof(FormMain).Assembly.GetType("Source.NexCoeMotion");
                object[] word = { 0u, (ushort)0 };
                // Invoke writes the out value back into the args array, so word[1] holds the
                // status word after each call. Axis 0 is polled until it reads 0x0637, and the
                // PtpA call below must leave it at that value.
                Ui.PumpUntil(() => (int)motion.GetMethod("NEC_CoE402GetStatusWord").Invoke(null, word) == 0 && (ushort)word[1] == 0x0637);
                motion.GetMethod("NEC_CoE402PtpA").Invoke(null, new object[] { 0u, 0u, 0, 1u, 0u, 0u });
                motion.GetMethod("NEC_CoE402GetStatusWord").Invoke(null, word);
                Assert.Equal((ushort)0x0637, word[1]);

                // A second Start runs the motion again from the page.
                Ui.Field<Button>(drive, "buttonStart").PerformClick();
                // Two rounds: target reached drops while the axis moves, and is shown while the axis
                // rests at the first position.
                for (int i = 0; i < 2; i++)
                {
                    Ui.PumpUntil(() => !reached.Checked && status.Text == "0x0237");
                    Ui.PumpUntil(() => reached.Checked && status.Text == "0x0637");
                }
                Ui.Field<Button>(drive, "buttonStop").PerformClick();

                Ui.ShowTab(drive, "tabPageCoE");
                DataGridView objects = Ui.Field<DataGridView>(drive, "dataGridViewObjects");
                // The CoE tab lists objects with the index text in column 0 and the name in column
                // 1.
                DataGridViewRow record = objects.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "0x2000");
                Assert.Equal("Motion settings", record.Cells[1].Value);
                objects.CurrentCell = record.Cells[0];
                // name and shown start null and are filled by the handler, which runs while
                // buttonParameters shows the dialog.
                object name = null, shown = null;
                // The handler is registered before the click that opens
                // FormMotionParametersSubParameters. It edits the value in column 4 of row 1, then
                // reads the value back after Refresh.
                Ui.OnDialog(f => f is FormMotionParametersSubParameters, dialog =>
                {
                    DataGridView grid = Ui.Field<DataGridView>(dialog, "dataGridViewParameters");
                    name = grid.Rows[1].Cells[1].Value;
                    grid.CurrentCell = grid.Rows[1].Cells[4];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "123456";
                    grid.EndEdit();
                    Ui.ClickButton(dialog, "Refresh");
                    shown = grid.Rows[1].Cells[4].Value;
                    dialog.Close();
                });
                Ui.Field<Button>(drive, "buttonParameters").PerformClick();
                Assert.Equal("Profile velocity", name);
                // Refresh read the written value back from the drive.
                Assert.Equal(123456, shown);

                // 0x1C12, an array: the drive has its sub-index 1 (0x1600) but not 2.
                objects.CurrentCell = objects.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "0x1C12").Cells[0];
                object[] elements = null;
                // rejected starts as "", so the Assert.Null below proves that the handler ran and
                // that the refused write reset the cell.
                object rejected = "";
                Ui.OnDialog(f => f is FormMotionParametersSubParameters, dialog =>
                {
                    DataGridView grid = Ui.Field<DataGridView>(dialog, "dataGridViewParameters");
                    // Row 2 is sub-index 1 and row 3 is sub-index 2. After Refresh, row 2 must
                    // show the written 5633 and row 3 the abort code text, because the drive lacks
                    // that sub-index.
                    grid.CurrentCell = grid.Rows[2].Cells[4];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "5633";
                    grid.EndEdit();
                    Ui.ClickButton(dialog, "Refresh");
                    elements = new[] { grid.Rows[2].Cells[4].Value, grid.Rows[3].Cells[4].Value };
                    // Four bytes for the one-byte sub-index 0: the drive refuses, the cell rolls back.
                    grid.CurrentCell = grid.Rows[1].Cells[4];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "7";
                    grid.EndEdit();
                    rejected = grid.Rows[1].Cells[4].Value;
                    dialog.Close();
                });
                Ui.Field<Button>(drive, "buttonParameters").PerformClick();
                Assert.Equal(new object[] { 5633, "AbortCode = 100794368" }, elements);
                Assert.Null(rejected);
                main.Close();
            });
        }

        [Fact]
        public void ModuleNodeOpensItsOwnPage()
        {
            Ui.Run(() =>
            {
                FormMain main = StartNetwork();
                OpenOperationPage(main, "SM-DO4");
                // Module pages are indexed [slave, module]: SD-MC100 is slave 4, SM-DO4 its module
                // 1 and SM-DI4 its module 0.
                FormDIO_SlaveModule dout = FormMain.frmDIO_SlaveDeviceModule[4, 1];
                OpenOperationPage(main, "SM-DI4");
                FormDIO_SlaveModule di = FormMain.frmDIO_SlaveDeviceModule[4, 0];
                // Output 1 of the DO module is turned on, and input 1 of the DI module must follow
                // it.
                ClickLed(dout, 1);
                // The coupler's outputs come back on its inputs.
                Ui.PumpUntil(() => Led(di, "DI_LED", 1).FillColor == Color.ForestGreen);
                main.Close();
            });
        }

        /// <summary>
        /// The main window with the stand-in network scanned and started from the toolbar.
        /// </summary>
        private static FormMain StartNetwork()
        {
            FormMain main = Ui.StartMain();
            Ui.Scan(main);
            Ui.Click(main, "toolStripButtonStartNetwork");
            // Pumps 100 ms after the click before checking StartOP, so callers receive a started
            // network.
            Ui.Pump(100);
            Assert.True(FormMain.StartOP);
            return main;
        }

        private static FormSlaveModule OpenSlaveWindow(FormMain Main, string Node)
        {
            Ui.NodeMenu(Main, Node, "toolStripMenuItemSetSlaveParameters");
            // Single throws unless exactly one FormSlaveModule is open, so a leftover window fails
            // the test.
            return Application.OpenForms.OfType<FormSlaveModule>().Single();
        }

        private static void OpenOperationPage(FormMain Main, string Node)
        {
            Ui.NodeMenu(Main, Node, "showOperationPageToolStripMenuItem");
        }

        private static Microsoft.VisualBasic.PowerPacks.OvalShape Led(FormDIO_SlaveModule Page, string Leds, int Channel)
        {
            // Leds names the LED array field, DI_LED or DO_LED, and Channel indexes it directly.
            return Ui.Field<Microsoft.VisualBasic.PowerPacks.OvalShape[]>(Page, Leds)[Channel];
        }

        /// <summary>
        /// A mouse press on the middle of output LED Channel, which its shape container hands to
        /// the shape.
        /// </summary>
        private static void ClickLed(FormDIO_SlaveModule Page, int Channel)
        {
            Microsoft.VisualBasic.PowerPacks.OvalShape led = Led(Page, "DO_LED", Channel);
            // Centre of the LED in its container's coordinates, using integer halves of its width
            // and height.
            Point p = new Point(led.Left + led.Width / 2, led.Top + led.Height / 2);
            // OnMouseDown is protected on Control, so it is invoked by reflection on the container
            // with a left press at that point. The 50 ms pump lets the page act on it.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(led.Parent, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
            Ui.Pump(50);
        }

        /// <summary>
        /// Looked up once. Its arguments are master id, slave, a flag (1 to write and 0 to read, as
        /// used in this class), offset, buffer and length, and 0 is returned on success.
        /// </summary>
        private static readonly MethodInfo SlaveImage = typeof(FormMain).Assembly.GetType("Source.VCAT").GetMethod("RWSlaveProcessImage");

        /// <summary>
        /// Puts Value on the wire at byte Offset of slave Slave's inputs (the stand-in copies the
        /// output image to the input image).
        /// </summary>
        private static void WriteSlaveImage(int Slave, int Offset, byte Value)
        {
            // Writes a one-byte buffer at Offset; the driver's return value must be 0.
            object ret = SlaveImage.Invoke(null, new object[] { FormMain.MasterID, (ushort)Slave, (ushort)1, (ushort)Offset, new byte[] { Value }, (ushort)1 });
            Assert.Equal(0, ret);
        }
    }
}
