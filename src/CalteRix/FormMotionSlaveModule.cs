using System;
using System.Windows.Forms;

namespace CalteRix
{
    /// <summary>
    /// Operation page of a CiA402 drive: moves one axis back and forth between two positions with
    /// Coe402Motion_TaskThread, and lists the drive's CoE objects, whose sub-items open in
    /// FormMotionParametersSubParameters.
    /// </summary>
    public partial class FormMotionSlaveModule : Form
    {
        public int NIC_ID = 0;
        public int Slave_Cnt_ID = 0;
        public int CouplerModulerID = 0;
        public Boolean IsCouplerModule = false;

        private IxlaRix.Coe402Motion_TaskThread Motion_Thread;

        public FormMotionSlaveModule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the same open flags as the digital and analog pages, so one operation page opens
        /// per slave or module.
        /// </summary>
        private void FormMotionSlaveModule_Shown(object sender, EventArgs e)
        {
            if (!IsCouplerModule)
            {
                FormMain.frmDIO_SlaveModule_Opened[NIC_ID, Slave_Cnt_ID] = true;
            }
            else
            {
                FormMain.frmDIO_SlaveDeviceModule_Opened[Slave_Cnt_ID, CouplerModulerID] = true;
            }

            dataGridViewObjects.Rows.Clear();
            foreach (Dictionary_Object obj in FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.Objects.Object)
            {
                dataGridViewObjects.Rows.Add(String.Format("0x{0:X4}", obj.Index), obj.Name, obj.Type, obj.Flag_Access);
            }
        }

        /// <summary>
        /// Terminated stops the motion thread after its current move.
        /// </summary>
        private void FormMotionSlaveModule_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerStatus.Enabled = false;
            if (Motion_Thread != null)
            {
                Motion_Thread.Terminated = true;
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

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // The drive moves only while the network runs.
            if (FormMain.StartOP == false)
            {
                MessageBox.Show("please start network first!");
                return;
            }

            Motion_Thread = new IxlaRix.Coe402Motion_TaskThread();
            try
            {
                Motion_Thread.AxisID = Convert.ToUInt32(textBoxAxis.Text);
                Motion_Thread.Pos1 = Convert.ToInt32(textBoxPos1.Text);
                Motion_Thread.Pos2 = Convert.ToInt32(textBoxPos2.Text);
                Motion_Thread.MaxVel = Convert.ToUInt32(textBoxMaxVel.Text);
                Motion_Thread.Acc = Convert.ToUInt32(textBoxAcc.Text);
                Motion_Thread.Dec = Convert.ToUInt32(textBoxDec.Text);
            }
            catch
            {
                MessageBox.Show("invalid motion parameters!");
                return;
            }
            // The thread starts the next move as soon as a target is reached; a dwell at the
            // first position keeps target reached up long enough for the status timer to show.
            Motion_Thread.SleepTime = 500;
            Motion_Thread.Thread.Start();
            buttonStart.Enabled = false;
            buttonStop.Enabled = true;
            timerStatus.Enabled = true;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            Motion_Thread.Terminated = true;
            buttonStart.Enabled = true;
            buttonStop.Enabled = false;
        }

        /// <summary>
        /// Shows the status word; bit 10 is target reached. A failed motion call ends the thread
        /// with its code in ret.
        /// </summary>
        private void timerStatus_Tick(object sender, EventArgs e)
        {
            if (Motion_Thread.ret != 0)
            {
                timerStatus.Enabled = false;
                Motion_Thread.Terminated = true;
                buttonStart.Enabled = true;
                buttonStop.Enabled = false;
                FormMain.ProcessReturnCodeMsg(API_Type.NexCoeMotion, Motion_Thread.ret, "NexCoeMotion->ptp ");
                return;
            }
            textBoxStatusWord.Text = String.Format("0x{0:X4}", Motion_Thread.Status);
            checkBoxTargetReached.Checked = (((Motion_Thread.Status >> 10) & 1) == 1);
        }

        private void buttonParameters_Click(object sender, EventArgs e)
        {
            if (dataGridViewObjects.CurrentRow == null)
            {
                return;
            }
            using (FormMotionParametersSubParameters frm = new FormMotionParametersSubParameters())
            {
                frm.NIC_ID = NIC_ID;
                frm.Slave_Cnt_ID = Slave_Cnt_ID;
                frm.RowIndex = dataGridViewObjects.CurrentRow.Index;
                frm.CoE_Index = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.Objects.Object[frm.RowIndex].Index;
                frm.ShowDialog();
            }
        }
    }
}
