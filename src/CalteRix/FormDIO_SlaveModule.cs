/*
 * Shows the digital inputs and outputs of one slave module as rows of round LEDs and lets the user
 * drive the outputs. Load sizes both group boxes from DI_Cnt and DO_Cnt and places the shapes.
 * Shown marks the form open in FormMain and starts the DI and DO task threads. From then on,
 * timerGetDI and timerGetDO repaint the LEDs from the threads' buffers. Clicking an output LED, or
 * the Cyclic timer, sends new output bytes through Source.VCAT.SetDo. Closing stops the timers,
 * frees the shapes and sets Terminated on both threads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace CalteRix
{
    public partial class FormDIO_SlaveModule : Form
    {
        /// <summary>
        /// Channels per LED row, which is also the number of bits per data byte. Channel i is bit i
        /// % 8 of byte i / 8.
        /// </summary>
        const int defColCnt = 8;
        const int defStartX = 0;
        const int defStartY = 20;
        const int defGapX = 10;
        const int defGapY = 30;

        const int DI_Width = 40;
        const int DI_Height = 40;
        const int DO_Width = 40;
        const int DO_Height = 40;
        /// <summary>
        /// Written by Cal_ShapeContainer_LED_Size and read right after by InitDI_LED or InitDO_LED.
        /// Each call overwrites the values from the one before.
        /// </summary>
        int ContainerWidth;
        int ContainerHeight;

        /// <summary>
        /// Slave_Cnt_ID, DI_Cnt, DO_Cnt, the offsets and the coupler fields must be set before the
        /// form is shown. Load sizes the layout from the counts, and Shown hands the counts,
        /// offsets and ID to the task threads.
        /// </summary>
        public int Slave_Cnt_ID = 0;
        public int CouplerModulerID = 0;
        public int NIC_ID = 0;
        public int DI_Cnt = 0;
        public int DO_Cnt = 0;
        public Boolean IsCouplerModule = false;
        public UInt16 DI_OffsetByte = 0;
        public UInt16 DO_OffsetByte = 0;
        /// <summary>
        /// Each output's on/off state as last painted by DO_LED_ON or DO_LED_OFF. DO_LED_Click
        /// reads it to decide whether to set or clear a bit. All arrays here hold 64 entries, so
        /// DI_Cnt and DO_Cnt must not exceed 64.
        /// </summary>
        bool[] bDO_On = new bool[64];
        Label[] DI_Label = new Label[64];
        Microsoft.VisualBasic.PowerPacks.OvalShape[] DI_LED = new Microsoft.VisualBasic.PowerPacks.OvalShape[64];
        Microsoft.VisualBasic.PowerPacks.ShapeContainer DI_LED_ShapeContainer = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();

        Label[] DO_Label = new Label[64];
        Microsoft.VisualBasic.PowerPacks.OvalShape[] DO_LED = new Microsoft.VisualBasic.PowerPacks.OvalShape[64];
        Microsoft.VisualBasic.PowerPacks.ShapeContainer DO_LED_ShapeContainer = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();

        IxlaRix.DI_TaskThread DI_Thread = default(IxlaRix.DI_TaskThread);
        IxlaRix.DO_TaskThread DO_Thread = default(IxlaRix.DO_TaskThread);

        /// <summary>
        /// Output buffer for the Cyclic mode. Shown sizes it, and each timerCyclic tick replaces
        /// it.
        /// </summary>
        byte[] DoData;
        /// <summary>
        /// Channel that timerCyclic drives next. It is reset to 0 whenever the Cyclic box changes.
        /// </summary>
        int Index = 0;

        public FormDIO_SlaveModule()
        {
            InitializeComponent();
        }

        private void Coursor_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Coursor_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Puts the size of a LED grid with the given rows and columns into the ContainerWidth and
        /// ContainerHeight fields. For example, 8 columns and 2 rows of 40-pixel LEDs with gaps of
        /// 10 and 30 give 0+(40+10)*8 = 400 wide and 20+(40+30)*2 = 160 high.
        /// </summary>
        private void Cal_ShapeContainer_LED_Size(int LED_StartX, int LED_StartY, int LED_Width, int LED_Height, int LED_GapX, int LED_GapY, ref int Width, ref int Height, int RowCnt, int ColCnt)
        {
            ContainerWidth = LED_StartX + (LED_Width + LED_GapX) * ColCnt;
            ContainerHeight = LED_StartY + (LED_Height + LED_GapY) * RowCnt;
        }

        private void InitDI_LED()
        {
            int i;
            int RowCnt = 0;

            DI_LED_ShapeContainer.Parent = groupBoxDI;
            // Ceiling division, so a partial row still counts: 12 inputs give (12+7)/8 = 2 rows.
            // With no inputs one empty row is kept, so the group box still has a size.
            RowCnt = (DI_Cnt + defColCnt - 1) / defColCnt;
            if (RowCnt <= 0) RowCnt = 1;

            Cal_ShapeContainer_LED_Size(defStartX, defStartY, DI_Width, DI_Height, defGapX, defGapY, ref ContainerWidth, ref ContainerHeight, RowCnt, defColCnt);

            groupBoxDI.Width = ContainerWidth;
            // The group box gets an extra defStartY of height beyond the container (160 becomes
            // 180) to fit its caption and border.
            groupBoxDI.Height = ContainerHeight + defStartY;
            DI_LED_ShapeContainer.Width = ContainerWidth;
            DI_LED_ShapeContainer.Height = ContainerHeight;

            // Only creates the shapes and labels; CreateDI_LED positions them later. Load must
            // therefore call this first, or CreateDI_LED would use unfilled array slots.
            for (i = 0; i < DI_Cnt; i++)
            {
                DI_LED[i] = new Microsoft.VisualBasic.PowerPacks.OvalShape();
    
                DI_LED[i].Parent = DI_LED_ShapeContainer;
                DI_LED[i].FillColor = Color.White;
                DI_LED[i].FillGradientColor = Color.White;
                DI_LED[i].FillGradientStyle = Microsoft.VisualBasic.PowerPacks.FillGradientStyle.VerticalCenter;
                DI_LED[i].FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
                DI_LED[i].SelectionColor = SystemColors.Control;

                DI_Label[i] = new Label();
                DI_Label[i].Parent = DI_LED_ShapeContainer;
            }
        }

        private void InitDO_LED()
        {
            int i;
            int RowCnt = 0;
            RowCnt = (DO_Cnt + defColCnt - 1) / defColCnt;
            if (RowCnt <= 0) RowCnt = 1;

            DO_LED_ShapeContainer.Parent = groupBoxDO;
            Cal_ShapeContainer_LED_Size(defStartX, defStartY, DO_Width, DO_Height, defGapX, defGapY, ref ContainerWidth, ref ContainerHeight, RowCnt, defColCnt);

            groupBoxDO.Width = ContainerWidth;
            groupBoxDO.Height = ContainerHeight + defStartY;
            DO_LED_ShapeContainer.Width = ContainerWidth;
            DO_LED_ShapeContainer.Height = ContainerHeight;

            for (i = 0; i < DO_Cnt; i++)
            {
                DO_LED[i] = new Microsoft.VisualBasic.PowerPacks.OvalShape();
                DO_LED[i].Parent = DO_LED_ShapeContainer;
                // The channel number is stored in Name so DO_LED_Click can recover which output
                // was pressed.
                DO_LED[i].Name = i.ToString();
                DO_LED[i].MouseDown += new System.Windows.Forms.MouseEventHandler(this.DO_LED_Click);
                DO_LED[i].Cursor = Cursors.Hand;
                DO_LED[i].FillColor = Color.White;
                DO_LED[i].FillGradientColor = Color.White;
                DO_LED[i].FillGradientStyle = Microsoft.VisualBasic.PowerPacks.FillGradientStyle.VerticalCenter;
                DO_LED[i].FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
                DO_LED[i].SelectionColor = SystemColors.Control;

                DO_Label[i] = new Label();
                DO_Label[i].Parent = DO_LED_ShapeContainer;
            }
        }

        /// <summary>
        /// Lays the LEDs out row by row, left to right. Channel 10, for example, sits in column 10
        /// % 8 = 2 and row 10 / 8 = 1, at Left 0+(40+10)*2 = 100 and Top 20+(40+30)*1 = 90.
        /// </summary>
        private void CreateDI_LED(int StartX, int StartY, int Width, int Height, int GapX, int GapY)
        {
            for (int i = 0; i < DI_Cnt; i++)
            {
                DI_LED[i].Width = Width;
                DI_LED[i].Height = Height;
                DI_LED[i].Left = StartX + (DI_LED[i].Width + GapX) * (i % defColCnt);
                DI_LED[i].Top = StartY + (DI_LED[i].Height + GapY) * (i / defColCnt);

                DI_Label[i].Left = DI_LED[i].Left;
                // The label sits in the vertical gap above its LED, 28 pixels tall within the
                // 30-pixel gap.
                DI_Label[i].Top = DI_LED[i].Top - defGapY +2;
                DI_Label[i].Width = DI_LED[i].Width;
                DI_Label[i].Height = 28;
                DI_Label[i].Text = "CH " + i.ToString();
                DI_Label[i].TextAlign = ContentAlignment.MiddleCenter;
            }
        }

        private void CreateDO_LED(int StartX, int StartY, int Width, int Height, int GapX, int GapY)
        {
            for (int i = 0; i < DO_Cnt; i++)
            {
                DO_LED[i].Width = Width;
                DO_LED[i].Height = Height;
                DO_LED[i].Left = StartX + (DO_LED[i].Width + GapX) * (i % defColCnt);
                DO_LED[i].Top = StartY + (DO_LED[i].Height + GapY) * (i / defColCnt);

                DO_Label[i].Left = DO_LED[i].Left;
                DO_Label[i].Top = DO_LED[i].Top - defGapY +2;
                DO_Label[i].Width = DO_LED[i].Width;
                DO_Label[i].Height = 28;
                DO_Label[i].Text = "CH " + i.ToString();
                DO_Label[i].TextAlign = ContentAlignment.MiddleCenter;
            }
        }

        private void DI_LED_ON(int Index)
        {
            DI_LED[Index].FillColor = Color.ForestGreen;
            DI_LED[Index].FillGradientColor = Color.Lime;
        }

        private void DI_LED_OFF(int Index)
        {
            DI_LED[Index].FillColor = Color.White;
            DI_LED[Index].FillGradientColor = Color.White;
        }

        /// <summary>
        /// Besides recolouring, records the state in bDO_On so a later click toggles from what is
        /// shown.
        /// </summary>
        private void DO_LED_ON(int Index)
        {
            bDO_On[Index] = true;

            DO_LED[Index].FillColor = Color.Orange;
            DO_LED[Index].FillGradientColor = Color.Yellow;

        }

        private void DO_LED_OFF(int Index)
        {
            bDO_On[Index] = false;

            DO_LED[Index].FillColor = Color.White;
            DO_LED[Index].FillGradientColor = Color.White;

        }

        /// <summary>
        /// Runs after Load, so the layout already exists. It first marks this window as open in
        /// FormMain's table, which coupler modules and plain slaves index differently.
        /// </summary>
        private void FormDIO_SlaveModule_Shown(object sender, EventArgs e)
        {
            if (IsCouplerModule != true)
            {
                FormMain.frmDIO_SlaveModule_Opened[NIC_ID, Slave_Cnt_ID] = true;
            }
            else
            {
                FormMain.frmDIO_SlaveDeviceModule_Opened[Slave_Cnt_ID, CouplerModulerID] = true;
            }

            if (DI_Cnt > 0)
            {
                if (DI_Thread == null)
                {
                    DI_Thread = new IxlaRix.DI_TaskThread();
                }

                // A thread is started only from the Unstarted state, so showing the form again
                // never restarts a running thread. The poll timer is enabled together with the
                // thread.
                if (DI_Thread.Thread.ThreadState == System.Threading.ThreadState.Unstarted)
                {
                    DI_Thread.DI_Cnt = DI_Cnt;
                    DI_Thread.DI_OffsetByte = DI_OffsetByte;
                    DI_Thread.Slave_Cnt_ID = (UInt16)Slave_Cnt_ID;
                    DI_Thread.Thread.Start();
                    timerGetDI.Enabled = true;
                }
            }
            else
            {
                // With no inputs, the DO group moves into the DI group's place, and the form and
                // the Cyclic box are shifted to match.
                groupBoxDO.Top = groupBoxDI.Top;
                groupBoxDO.Left = groupBoxDI.Left;
                this.Height = groupBoxDO.Top + groupBoxDO.Height + defGapY;
                checkBoxCyclic.Top = groupBoxDO.Height - defStartY;
            }

            if (DO_Cnt > 0)
            {
                // Up to 16 outputs get a 2-byte buffer, and larger counts get DO_Cnt / 8 bytes,
                // for example 32 outputs give 4.
                if (DO_Cnt <= 16)
                {
                    DoData = new byte[2];
                }
                else
                {
                    DoData = new byte[DO_Cnt / 8];
                }
                if (DO_Thread == null)
                {
                    DO_Thread = new IxlaRix.DO_TaskThread();
                }

                if (DO_Thread.Thread.ThreadState == System.Threading.ThreadState.Unstarted)
                {
                    DO_Thread.DO_Cnt = DO_Cnt;
                    DO_Thread.DO_OffsetByte = DO_OffsetByte;
                    DO_Thread.Slave_Cnt_ID = (UInt16)Slave_Cnt_ID;
                    DO_Thread.Thread.Start();
                    timerGetDO.Enabled = true;
                }
            }
            else
            {
                // With no outputs, the form ends just below the DI group.
                this.Height = groupBoxDI.Top + groupBoxDI.Height + defGapY;
            }
        }

        /// <summary>
        /// Clears the open flag so FormMain can open this module's window again. The timers are
        /// stopped before the shapes are disposed, so no tick repaints a freed LED.
        /// </summary>
        private void FormDIO_SlaveModule_FormClosed(object sender, FormClosedEventArgs e)
        {
            int i;

            if (IsCouplerModule != true)
            {
                FormMain.frmDIO_SlaveModule_Opened[NIC_ID, Slave_Cnt_ID] = false;
            }
            else
            {
                FormMain.frmDIO_SlaveDeviceModule_Opened[Slave_Cnt_ID, CouplerModulerID] = false;
            }

            timerGetDI.Enabled = false;
            timerGetDO.Enabled = false;
            timerCyclic.Enabled = false;

            for (i = 0; i < DI_Cnt; i++)
            {
                DI_LED[i].Dispose();
            }

            for (i = 0; i < DO_Cnt; i++)
            {
                DO_LED[i].Dispose();
            }

            DI_LED_ShapeContainer.Dispose();
            DO_LED_ShapeContainer.Dispose();

            // The threads are only flagged through Terminated; this handler does not wait for them
            // to end.
            if (DI_Thread != null)
            {
                DI_Thread.Terminated = true;
            }

            if (DO_Thread != null)
            {
                DO_Thread.Terminated = true;
            }
        }

        private void FormDIO_SlaveModule_Load(object sender, EventArgs e)
        {
            InitDI_LED();
            InitDO_LED();
            CreateDI_LED(defStartX, defStartY, DI_Width, DI_Height, defGapX, defGapY);
            CreateDO_LED(defStartX, defStartY, DO_Width, DO_Height, defGapX, defGapY);

            // The DO group is stacked under the DI group with a 10-pixel gap, and the form is made
            // as wide as the wider group.
            groupBoxDO.Left = groupBoxDI.Left;
            groupBoxDO.Top = groupBoxDI.Top + groupBoxDI.Height + defGapX;

            if (groupBoxDI.Width > groupBoxDO.Width)
                this.Width = groupBoxDI.Left + groupBoxDI.Width + defGapX;
            else
                this.Width = groupBoxDI.Left + groupBoxDO.Width + defGapX;

            this.Height = groupBoxDO.Top + groupBoxDO.Height + defGapY;
        }

        /// <summary>
        /// Changes the output bit for the clicked channel directly in DO_Thread's DoData buffer,
        /// then writes the whole buffer with SetDo. Channel 10 maps to byte 1, bit 2. If the LED
        /// shows off, the bit is ORed on. If it shows on, XOR clears it. The LED itself is
        /// repainted on the next timerGetDO tick.
        /// </summary>
        private void DO_LED_Click(object sender, EventArgs e)
        {
            int index = 0;
            int i = 0;
            byte[] DoData;
            byte data0, data1;

            Microsoft.VisualBasic.PowerPacks.OvalShape s = (Microsoft.VisualBasic.PowerPacks.OvalShape)sender;
            index = System.Convert.ToInt16(s.Name);

            DoData = DO_Thread.DoData;
            if (bDO_On[index] == false)
            {
                data0 = DoData[index / defColCnt];
                data1 = System.Convert.ToByte(index % defColCnt);
                data0 = System.Convert.ToByte(data0 | (1 << data1));
                DoData[index / defColCnt] = data0;
            }
            else
            {
                data0 = DoData[index / defColCnt];
                data1 = System.Convert.ToByte(index % defColCnt);
                data0 = System.Convert.ToByte(data0 ^ (1 << data1));
                DoData[index / defColCnt] = data0;
            }

            i = Source.VCAT.SetDo(FormMain.MasterID, (ushort)Slave_Cnt_ID, DO_OffsetByte, DO_Thread.DoByteCnt, DoData);
            // The SetDo return code goes to FormMain.ProcessReturnCodeMsg, which is labelled "set
            // do".
            i = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, i, "NexECM->set do ");
        }

        /// <summary>
        /// Reads the DI thread's last result on each tick. A non-zero ret stops polling for good
        /// and asks the user to reopen the form. Otherwise bit i % 8 of byte i / 8 lights or clears
        /// input i.
        /// </summary>
        private void timerGetDI_Tick(object sender, EventArgs e)
        {
            int i;
            int ret;
            byte[] DiData;

            if (DI_Cnt > 0)
            {

                ret = DI_Thread.ret;

                if (ret != 0)
                {
                    timerGetDI.Enabled = false;
                    FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret, "NexECM->get di ");
                    MessageBox.Show("please reopen this form", "error message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    DiData = DI_Thread.DiData;

                    for (i = 0; i < DI_Cnt; i++)
                    {
                        if ((DiData[i / defColCnt] >> (i % defColCnt) & 1) > 0)
                        {
                            DI_LED_ON(i);
                        }
                        else
                        {
                            DI_LED_OFF(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same for outputs, reading DO_Thread.DoData, so the LEDs and bDO_On follow the
        /// state the thread last read.
        /// </summary>
        private void timerGetDO_Tick(object sender, EventArgs e)
        {
            int i = 0;
            int ret;
            byte[] DO_Data;

            if (DO_Cnt > 0)
            {
                ret = DO_Thread.ret;

                if (ret != 0)
                {
                    timerGetDO.Enabled = false;
                    FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret, "NexECM->get do ");
                    MessageBox.Show("please reopen this form", "error message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    DO_Data = DO_Thread.DoData;

                    for (i = 0; i < DO_Cnt; i++)
                    {

                        if ((DO_Data[i / defColCnt] >> (i % defColCnt) & 1) > 0)
                        {
                            DO_LED_ON(i);
                        }
                        else
                        {
                            DO_LED_OFF(i);
                        }
                    }
                }
            }
        }

        private void checkBoxCyclic_CheckedChanged(object sender, EventArgs e)
        {
            Index = 0;
            // Cyclic mode runs only while the box is checked, restarting from channel 0 each time
            // it is turned on.
            timerCyclic.Enabled = checkBoxCyclic.Checked;
        }

        /// <summary>
        /// On each tick (Interval 50) a fresh zeroed buffer with exactly one bit set is written, so
        /// one output at a time walks across the channels. With 12 outputs the buffer is (12+7)/8 =
        /// 2 bytes, and Index 10 sets bit 2 of byte 1, giving 0x04.
        /// </summary>
        private void timerCyclic_Tick(object sender, EventArgs e)
        {
            DoData = new byte[(DO_Cnt + defColCnt - 1) / defColCnt];

            byte data0, data1;

            // Whole bytes, as DO_Thread.DoByteCnt counts them; with no outputs one byte is still
            // used.
            if (DO_Cnt < defColCnt)
            {
                DoData = new byte[1];
            }

            bDO_On[Index] = true;
            if (bDO_On[Index] == false)
            {
                data0 = DoData[Index / defColCnt];
                data1 = System.Convert.ToByte(Index % defColCnt);
                data0 = System.Convert.ToByte(data0 | (1 << data1));
                DoData[Index / defColCnt] = data0;
            }
            else
            {
                data0 = DoData[Index / defColCnt];
                data1 = System.Convert.ToByte(Index % defColCnt);
                data0 = System.Convert.ToByte(data0 ^ (1 << data1));
                DoData[Index / defColCnt] = data0;
            }

            Index += 1;
            // Wraps after the last output, so the walk repeats from channel 0.
            if (Index >= DO_Cnt)
            {
                Index = 0;
            }

            Source.VCAT.SetDo(FormMain.MasterID, (ushort)Slave_Cnt_ID, DO_OffsetByte, DO_Thread.DoByteCnt, DoData);
        }
    }
}
