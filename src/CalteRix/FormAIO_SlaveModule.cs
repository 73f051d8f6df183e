/*
 * Builds and runs a live panel for a slave's analog channels: once the form is shown, CreateUI
 * lays out one box per AI and AO channel, and the other steps follow. A timer then reads each AI
 * channel's 2-byte word from the slave process image and shows it as volts. Moving an AO scroll
 * bar writes that channel's scaled value back. buttonSet_Click loads the byte offsets and scales
 * that both paths use. Closing the form stops the task threads and clears this form's open flag in
 * FormMain.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.Globalization;

namespace CalteRix
{
    public partial class FormAIO_SlaveModule : Form
    {
        private const int defColCnt = 4;
        private const int defGapX = 10;
        private const int defGapY = 10;
        public Int32 NIC_ID;
        public Int32 Slave_Cnt_ID;
        public Int32 CouplerModulerID;
        
        /// <summary>
        /// Start of the AI words in the process image; channel n is read at this plus 2*n.
        /// </summary>
        public UInt16 Base_AI_OffsetByte = 0;// Base OffsetByte
        public UInt16 Base_AO_OffsetByte = 0;// Base OffsetByte
        /// <summary>
        /// Raw counts per volt; a raw 2500 with scale 1000 shows as 2.5 V.
        /// </summary>
        public UInt16 AI_Scale = 1000;
        public UInt16 AO_Scale = 1000;

        /// <summary>
        /// Must be set before the form is shown, because CreateUI sizes its arrays from these
        /// counts.
        /// </summary>
        public Int32 AI_Cnt;
        public Int32 AO_Cnt;

        public Boolean IsCouplerModule = false;

        private GroupBox[] grpboxAI;
        private TextBox[] textboxAI_Value;

        private GroupBox[] grpboxAO;
        private TextBox[] textboxAO_Value;
        private HScrollBar[] hScrollBarAO_Value;

        private IxlaRix.AI_TaskThread AI_Thread;
        private IxlaRix.AO_TaskThread AO_Thread;

        private Timer timerGetAI;
        

        public FormAIO_SlaveModule()
        {

            InitializeComponent();
        }



        #region 动态生成界面

        /// <summary>
        /// Builds one box per channel, four per row. Top is read before it is set and is still 0,
        /// so rows are 65 pixels apart. Channel 5, for example, lands at Left 5 + 1*110 = 115 and
        /// Top 15 + 1*65 = 80.
        /// </summary>
        private void CreateUI()
        {
            int i = 0;

            // AI控件生成
            grpboxAI = new GroupBox[AI_Cnt];
            textboxAI_Value = new TextBox[AI_Cnt];
            for (i = 0; i < AI_Cnt; i++)
            {
                grpboxAI[i] = new GroupBox();
                grpboxAI[i].Parent = groupBoxAI;
                grpboxAI[i].Text = "CH_" + i;
                grpboxAI[i].Width = 100;
                grpboxAI[i].Height = 55;
                grpboxAI[i].Left = 5 + (i % 4) * (grpboxAI[i].Width + 10);
                grpboxAI[i].Top = 15 + (i / 4) * (grpboxAI[i].Top + grpboxAI[i].Height + 10);
                grpboxAI[i].BackColor = Color.Black;
                grpboxAI[i].ForeColor = Color.Lime;
                grpboxAI[i].Visible = true;
                grpboxAI[i].Show();

                textboxAI_Value[i] = new TextBox();
                textboxAI_Value[i].BackColor = Color.Lime;
                textboxAI_Value[i].Parent = grpboxAI[i];
                textboxAI_Value[i].Text = "0.0 V";
                textboxAI_Value[i].Left = 5;
                textboxAI_Value[i].Top = 20;
                textboxAI_Value[i].Width = grpboxAI[i].Width - 10;
                textboxAI_Value[i].Height = 40;
                textboxAI_Value[i].ReadOnly = true;
                textboxAI_Value[i].TextAlign = HorizontalAlignment.Center;
                textboxAI_Value[i].Show();

                // Each pass grows the AI group to fit the last box placed. Because both groups
                // dock Top, this also pushes the AO group down.
                groupBoxAI.Height = grpboxAI[i].Top + grpboxAI[i].Height +15;
            }

            // AO控件生成
            grpboxAO = new GroupBox[AO_Cnt];
            textboxAO_Value = new TextBox[AO_Cnt];
            hScrollBarAO_Value = new HScrollBar[AO_Cnt];
            for (i = 0; i < AO_Cnt; i++)
            {
                grpboxAO[i] = new GroupBox();
                grpboxAO[i].Parent = groupBoxAO;
                grpboxAO[i].Text = "CH_" + i;
                grpboxAO[i].Width = 100;
                grpboxAO[i].Height = 70;
                grpboxAO[i].Left = 5 + (i % 4) * (grpboxAO[i].Width + 10);
                grpboxAO[i].Top = 15 + (i / 4) * (grpboxAO[i].Top + grpboxAO[i].Height + 10);
                grpboxAO[i].BackColor = Color.Black;
                grpboxAO[i].ForeColor = Color.Orange;
                grpboxAO[i].Visible = true;
               
                textboxAO_Value[i] = new TextBox();
                textboxAO_Value[i].BackColor = Color.Lime;
                textboxAO_Value[i].Parent = grpboxAO[i];
                textboxAO_Value[i].Text = "0.0 V";
                textboxAO_Value[i].Left = 5;
                textboxAO_Value[i].Top = 20;
                textboxAO_Value[i].Width = grpboxAO[i].Width - 10;
                textboxAO_Value[i].Height = 40;
                textboxAO_Value[i].ReadOnly = true;
                textboxAO_Value[i].TextAlign = HorizontalAlignment.Center;
                textboxAO_Value[i].Show();

                hScrollBarAO_Value[i] = new HScrollBar();
                // The handler turns this name back into the channel index, so it must stay the
                // plain number.
                hScrollBarAO_Value[i].Name = i.ToString();
                // With LargeChange 1, the value can reach 100, giving -100..100 in tenths of a
                // volt (-10.0..10.0 V).
                hScrollBarAO_Value[i].Maximum = 100;
                hScrollBarAO_Value[i].Minimum = -100;
                hScrollBarAO_Value[i].Left = 5;
                hScrollBarAO_Value[i].Top = 25 + textboxAO_Value[i].Height;
                hScrollBarAO_Value[i].Width = textboxAO_Value[i].Width;
                hScrollBarAO_Value[i].Height = 20;
                hScrollBarAO_Value[i].Parent = grpboxAO[i];
                hScrollBarAO_Value[i].SmallChange = 1;
                hScrollBarAO_Value[i].LargeChange = 1;
                hScrollBarAO_Value[i].Cursor = Cursors.Hand;
                hScrollBarAO_Value[i].ValueChanged += new EventHandler(hScrollBarAO_Templete_ValueChanged);
                hScrollBarAO_Value[i].Value = 0;
                hScrollBarAO_Value[i].Show();

                grpboxAO[i].Show();
                groupBoxAO.Height = grpboxAO[i].Top + grpboxAO[i].Height + 15;
            }

            // Resizes the form to end 60 pixels below the AO group.
            this.Height = groupBoxAO.Top + groupBoxAO.Height + 60;
        }

        #endregion

        #region 界面响应函数
        /// <summary>
        /// Raises the Terminated flag on each task thread that was created. It then clears the same
        /// FormMain flag entry that the Shown handler set, indexed the same way for each module
        /// kind.
        /// </summary>
        private void FormAIO_SlaveModule_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (AI_Thread != null)
            {
                AI_Thread.Terminated = true;
            }

            if (AO_Thread != null)
            {
                AO_Thread.Terminated = true;
            }

            if (!IsCouplerModule)
            {
                FormMain.frmDIO_SlaveModule_Opened[NIC_ID, Slave_Cnt_ID] = false;
            }
            else
            {
                FormMain.frmDIO_SlaveDeviceModule_Opened[Slave_Cnt_ID, CouplerModulerID] = false;
            }
        }

        /// <summary>
        /// Converts the slider position to volts, scales it to a raw integer and writes it as 2
        /// bytes. The bytes go at Base_AO_OffsetByte + 2*channel, low byte first. Any exception is
        /// discarded, so a failed write leaves only the updated text.
        /// </summary>
        private void hScrollBarAO_Templete_ValueChanged(object sender, System.EventArgs e)
        {
            HScrollBar hsb = (HScrollBar)sender;
            Int32 ch = Convert.ToInt32(hsb.Name);
            UInt16 offsetbyte = 0;
            byte[] value;
            UInt16 size = 2;
            double vol = 0;
            int data = 0;
            string mesgwr;
            int m;
            int n = 0;
            vol = hScrollBarAO_Value[ch].Value / 10.0;
            // Each channel holds one 2-byte word; channel 3 with base 0 goes to byte offset 6.
            offsetbyte = (UInt16)(ch * size);
            offsetbyte += Base_AO_OffsetByte;

            try
            {
                textboxAO_Value[ch].Text = String.Format("{0:0.0 V}", Convert.ToDouble(hsb.Value) / 10.0);
                value = new byte[size];
                // Slider 25 gives 2.5 V; times AO_Scale 1000 that is 2500.
                data = (int)(vol * AO_Scale);
                // The value becomes eight hex digits; 2500 is "000009c4", and a negative number
                // gives its two's-complement form.
                mesgwr = string.Format("{0:x8}", data);
                m = mesgwr.Length - 2;
                // Walks the hex string from its right end, two digits at a time. For 2500 this
                // gives value[0]=0xc4 and value[1]=0x09, keeping only the low 16 bits.
                while (n < size)
                {
                    value[n] = Convert.ToByte(mesgwr.Substring(m, 2), 16);
                    n = n + 1;
                    m = m - 2;
                }

                // The third argument is 1 here, whereas the AI read passes 0.
                // FormMain.ProcessReturnCodeMsg receives the return code along with a label.
                FormMain.ProcessReturnCodeMsg(API_Type.NexECM, Source.VCAT.RWSlaveProcessImage(FormMain.MasterID, (ushort)Slave_Cnt_ID, 1, offsetbyte, value, size), "NexECM->write process image ");
            }

            catch
            {
            }

        }

        /// <summary>
        /// Runs on the UI thread at the timer's interval (not set in the designer). It reads every
        /// AI channel in turn, 2 bytes each, starting at Base_AI_OffsetByte. The same buffer is
        /// reused for every channel.
        /// </summary>
        private void timerGetAI_Tick(object sender, EventArgs e)
        {
            int ch = 0;
            int k = 0;
            byte[] value;
            UInt16 size = 2;
            UInt16 offsetbyte =0;
            string mesg;
            int data = 0;
            value = new byte[size];
            offsetbyte = Base_AI_OffsetByte;

            for (ch = 0; ch < AI_Cnt; ch++)
            {
                // The return code is not checked, so a failed read shows whatever bytes the buffer
                // still holds.
                Source.VCAT.RWSlaveProcessImage(FormMain.MasterID, (ushort)Slave_Cnt_ID, 0, offsetbyte, value, size);
                mesg = "";
                // Prints value[1] before value[0], so the word is read low byte first: bytes 0xc4,
                // 0x09 become "09c4".
                for (k = size - 1; k >= 0; k--)
                {
                    mesg = mesg + (string.Format("{0:x2}", value[k])); // hex
                }

                // The four digits are a 16-bit INT, so "fb50" is -1200. With AI_Scale 1000, 2500
                // shows as 2.5 V and -1200 as -1.2 V.
                data = short.Parse(mesg, System.Globalization.NumberStyles.AllowHexSpecifier);
                // If AI_Scale is 0, this double division gives an infinite or NaN value instead of
                // throwing.
                textboxAI_Value[ch].Text = String.Format("{0:0.0 V}", (double)data / (double)AI_Scale);
                offsetbyte = (UInt16)(offsetbyte + size);
            }
        }

        /// <summary>
        /// Runs when the form is first shown. It builds the controls, marks the form open, and
        /// starts the AI and AO task threads only for directions that have channels.
        /// </summary>
        private void FormAIO_SlaveModule_Shown(object sender, EventArgs e)
        {
            CreateUI();
            if (!IsCouplerModule)
            {
                FormMain.frmDIO_SlaveModule_Opened[NIC_ID, Slave_Cnt_ID] = true;
            }
            else
            {
              FormMain.frmDIO_SlaveDeviceModule_Opened[Slave_Cnt_ID,CouplerModulerID] = true;
            }
          
            
       
            if (AI_Cnt > 0)
            {
                if (AI_Thread == null)
                {
                    AI_Thread = new IxlaRix.AI_TaskThread();
                }

                // A thread can only be started while it is Unstarted, so starting is tied to that
                // state. The read timer is enabled only when this thread starts.
                if (AI_Thread.Thread.ThreadState == System.Threading.ThreadState.Unstarted)
                {
                    AI_Thread.AI_Cnt = AI_Cnt;
                    AI_Thread.Slave_Cnt_ID = (ushort)Slave_Cnt_ID;
                    AI_Thread.Thread.Start();
                    timerGetAI.Enabled = true;
                }
            }

            if (AO_Cnt > 0)
            {
                if (AO_Thread == null)
                {
                    AO_Thread = new IxlaRix.AO_TaskThread();
                }

                if (AO_Thread.Thread.ThreadState == System.Threading.ThreadState.Unstarted)
                {
                    AO_Thread.AO_Cnt = AO_Cnt;
                    AO_Thread.Slave_Cnt_ID = (ushort)Slave_Cnt_ID;
                    AO_Thread.Thread.Start();
                    timerGetAO.Enabled = true;
                }
            }

            // Loads the offset and scale boxes into the fields before the first timer tick or
            // slider write. The tick cannot run until this handler returns, because both run on
            // the UI thread.
            buttonSet.PerformClick();
        }
        #endregion

        /// <summary>
        /// Parses the four setting boxes in order. A non-number or a value outside 0..65535 stops
        /// at that box. Fields already parsed keep their new values, later ones keep their old
        /// ones, and a message box reports the error.
        /// </summary>
        private void buttonSet_Click(object sender, EventArgs e)
        {
            try
            {
                Base_AI_OffsetByte = Convert.ToUInt16(textBoxAI_OffsetByte.Text);
                Base_AO_OffsetByte = Convert.ToUInt16(textBoxAO_OffsetByte.Text);
                AI_Scale = Convert.ToUInt16(textBoxAI_Scale.Text);
                AO_Scale = Convert.ToUInt16(textBoxAO_Scale.Text);
            }
            catch
            {
                MessageBox.Show("set error!");
            }
        }
    }
}
