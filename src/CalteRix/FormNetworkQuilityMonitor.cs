/*
 * Polls each slave row over the network on a timer and keeps per-row counts of datagrams sent,
 * answered, lost and answered with an unexpected status byte. The Shown handler sizes the counters
 * from FormMain's slave counts and builds one row of read-only boxes per slave inside the
 * scrolling panel. The Start/Stop button toggles the timer, each tick sends one datagram per row
 * and refreshes its boxes, and the Clear button zeroes everything. FormMain's opened flag is set
 * at the end of Shown and cleared on close.
 */
using System;
using System.Windows.Forms;
using Source;
using System.Management;
namespace CalteRix
{
    public partial class FormNetworkQuilityMonitor : Form
    {
        /// <summary>
        /// NIC_ID stays 0, so the slave count is always taken from entry 0 of FormMain.SlaveCnt.
        /// </summary>
        private int NIC_ID = 0;
        private int SlaveCnt = 0;
        private int Gap = 35;
        /// <summary>
        /// Sized 64 here but replaced in Shown by arrays of exactly SlaveCnt entries.
        /// </summary>
        private ulong[] SendFrameCnt = new ulong[64];
        private ulong[] RecvFrameCnt = new ulong[64];
        private ulong[] LostFrameCnt = new ulong[64];
        private ulong[] UnknownFrameCnt = new ulong[64];

        private Label[] labelModuleAddress = new Label[64];
        private TextBox[] textBoxSendFrameCnt = new TextBox[64];
        private TextBox[] textBoxRecvFrameCnt = new TextBox[64];
        private TextBox[] textBoxLostFrameCnt = new TextBox[64];
        private TextBox[] textBoxUnknownFrameCnt = new TextBox[64];      
                             
        public FormNetworkQuilityMonitor()
        {
            InitializeComponent();
        }

        private void FormNetworkQuilityMonitor_Shown(object sender, EventArgs e)
        {
            int i = 0;

            // SlaveCnt takes the larger of the two counts, e.g. an ENI count of 3 and a
            // FormMain.SlaveCnt entry of 5 give 5 rows.
            SlaveCnt = FormMain.ENI_SlaveCnt;
            if (FormMain.SlaveCnt[NIC_ID] > SlaveCnt)
                SlaveCnt = FormMain.SlaveCnt[NIC_ID];

            // Fresh zero-filled arrays, one entry per row, indexed by the same i as the row
            // controls in the tick and Clear handlers.
            SendFrameCnt = new ulong[SlaveCnt];
            RecvFrameCnt = new ulong[SlaveCnt];
            LostFrameCnt = new ulong[SlaveCnt];
            UnknownFrameCnt = new ulong[SlaveCnt];            
            
            for (i = 0; i < SlaveCnt; i++)
            {
                labelModuleAddress[i] = new Label();
                labelModuleAddress[i].AutoSize = false;
                labelModuleAddress[i].Parent = panel;
                labelModuleAddress[i].Width = 30;
                labelModuleAddress[i].Height = 30;
                labelModuleAddress[i].Left = 30;
                labelModuleAddress[i].Text = i.ToString();
                labelModuleAddress[i].Font = labelPhyAddress.Font;

                textBoxSendFrameCnt[i] = new TextBox();
                textBoxSendFrameCnt[i].Parent = panel;
                textBoxSendFrameCnt[i].Width = 30 * 4;
                textBoxSendFrameCnt[i].Height = 30;
                // Columns chain left to right: the send box starts at 35+30+55 = 120, then each
                // next box at the previous Left plus the 120 width plus the 35 gap, giving 275,
                // 430 and 585.
                textBoxSendFrameCnt[i].Left = Gap + labelModuleAddress[i].Left + 55;
                // Rows are 40 pixels apart (height 30 plus 10) starting at 5, so row 2 sits at Top
                // 85 and its address label 3 pixels lower at 88.
                textBoxSendFrameCnt[i].Top = 5 + i * (textBoxSendFrameCnt[i].Height + 10);
                textBoxSendFrameCnt[i].ReadOnly = true;
                textBoxSendFrameCnt[i].Text = "0";
                labelModuleAddress[i].Top = textBoxSendFrameCnt[i].Top + 3;

                textBoxRecvFrameCnt[i] = new TextBox();
                textBoxRecvFrameCnt[i].Parent = panel;
                textBoxRecvFrameCnt[i].Width = 30 * 4;
                textBoxRecvFrameCnt[i].Height = 30;
                textBoxRecvFrameCnt[i].Left = Gap + textBoxSendFrameCnt[i].Left + textBoxSendFrameCnt[i].Width;
                textBoxRecvFrameCnt[i].Top = 5 + i * (textBoxRecvFrameCnt[i].Height + 10);
                textBoxRecvFrameCnt[i].ReadOnly = true;
                textBoxRecvFrameCnt[i].Text = "0";

                textBoxLostFrameCnt[i] = new TextBox();
                textBoxLostFrameCnt[i].Parent = panel;
                textBoxLostFrameCnt[i].Width = 30 * 4;
                textBoxLostFrameCnt[i].Height = 30;
                textBoxLostFrameCnt[i].Left = Gap + textBoxRecvFrameCnt[i].Left + textBoxRecvFrameCnt[i].Width;
                textBoxLostFrameCnt[i].Top = 5 + i * (textBoxLostFrameCnt[i].Height + 10);
                textBoxLostFrameCnt[i].ReadOnly = true;
                textBoxLostFrameCnt[i].Text = "0";

                textBoxUnknownFrameCnt[i] = new TextBox();
                textBoxUnknownFrameCnt[i].Parent = panel;
                textBoxUnknownFrameCnt[i].Width = 30 * 4;
                textBoxUnknownFrameCnt[i].Height = 30;
                textBoxUnknownFrameCnt[i].Left = Gap + textBoxLostFrameCnt[i].Left + textBoxLostFrameCnt[i].Width;
                textBoxUnknownFrameCnt[i].Top = 5 + i * (textBoxUnknownFrameCnt[i].Height + 10);
                textBoxUnknownFrameCnt[i].ReadOnly = true;
                textBoxUnknownFrameCnt[i].Text = "0";
            }
            // Set only after every row exists, and cleared again in FormClosed.
            FormMain.frmNetworkQtyMonitor_Opened = true;
        }

        /// <summary>
        /// Monitor the status of each Slave 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            int i = 0;
            byte Cmd = 0;            
            ushort PhysAddr = 0;
            ushort Addr = 0;
            ushort Length = 0;
            ushort WKC = 0;
            byte[] ReadData,WriteData;

            // While the network is not in operation a tick does nothing, but the timer stays
            // enabled, so polling resumes by itself once StartOP becomes true again.
            if (!FormMain.StartOP)
                return;
            // Every tick sends command 4 for Length bytes at address 0x130 to each row.
            Cmd = 4;
            Addr = 0x130;
            Length = 2;
            // Both buffers hold the Length bytes of the AL status register.
            ReadData = new byte[Length];
            WriteData = new byte[Length];
            for (i = 0; i < SlaveCnt && i < FormMain.ENI_InputSlaveInfoEx.Length; i++)
            {
                // Each row is addressed by the physical address from the ENI input slave info, not
                // by its row index; rows past the slaves that info holds are not polled.
                PhysAddr = (ushort)FormMain.ENI_InputSlaveInfoEx[i].PhysAddr;
                VCAT.SendDatagram(FormMain.MasterID, Cmd, PhysAddr, Addr, Length, WriteData, ReadData, ref WKC);
                SendFrameCnt[i]++;
                // A working counter of exactly 1 counts as an answer; any other value raises only
                // the send count, so the datagram shows up as lost.
                if (WKC == 1)
                {
                    RecvFrameCnt[i]++;
                    // An answer whose first byte is not 0x08 is counted in the error column.
                    if (ReadData[0] != 0x08)
                        UnknownFrameCnt[i]++;
                }
                // Lost is recomputed, not accumulated: 10 sends with 8 answers give 2; Recv is
                // only raised after Send in the same pass, so the unsigned difference never goes
                // below zero.
                LostFrameCnt[i] = SendFrameCnt[i] - RecvFrameCnt[i];
                textBoxSendFrameCnt[i].Text = SendFrameCnt[i].ToString();
                textBoxRecvFrameCnt[i].Text = RecvFrameCnt[i].ToString();
                textBoxLostFrameCnt[i].Text = LostFrameCnt[i].ToString();
                textBoxUnknownFrameCnt[i].Text = UnknownFrameCnt[i].ToString();
            }
        }

        private void buttonStartSend_Click(object sender, EventArgs e)
        {
            if (timer.Enabled == false)
            {
                // Starting is refused with a message while the network is stopped; stopping is
                // always allowed.
                if(FormMain.StartOP == false)
                    MessageBox.Show("please start network first");
                else
                {
                    timer.Enabled = true;
                    buttonStartSend.Text = "Stop Send";
                }

            }
            else
            {
                timer.Enabled = false;
                buttonStartSend.Text = "Start Send";
            }
        }

        /// <summary>
        /// Clear the UnknownFrameCnt of all Slaves 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClearUnknownFrameCnt_Click(object sender, EventArgs e)
        {
            int i = 0;

            // Zeroes all four counters and their boxes for every row; with the timer running, the
            // next tick starts counting again from 1.
            for (i = 0; i < SlaveCnt; i++)
            {
                SendFrameCnt[i] = 0;
                RecvFrameCnt[i] = 0;
                LostFrameCnt[i] = 0;
                UnknownFrameCnt[i] = 0;
                 textBoxSendFrameCnt[i].Text = SendFrameCnt[i].ToString();
                 textBoxRecvFrameCnt[i].Text = RecvFrameCnt[i].ToString();
                 textBoxLostFrameCnt[i].Text = LostFrameCnt[i].ToString();
                 textBoxUnknownFrameCnt[i].Text = UnknownFrameCnt[i].ToString();
            }
        }

        private void FormNetworkQuilityMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lowers the flag that Shown raised.
            FormMain.frmNetworkQtyMonitor_Opened = false;
        }
    }
}
