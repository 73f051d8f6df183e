/*
 * Shows one network card's details, the master's ENI data, cyclic and mailbox settings, and offers
 * live tools against the running master: a timer-driven process-image reader, a process-image
 * writer, a raw datagram sender, get/set of two master parameters and per-slave runtime info. Most
 * state lives in static FormMain fields (MasterID, PNicInfo, SlaveCnt, ENI_*, MasterCycInfo,
 * StartOP, frmNIC_Opened), which this form reads and partly writes back. NIC_ID must be set before
 * the form is shown, because the Shown handler indexes those arrays with it. Each Source.VCAT call
 * returns an int code that goes through FormMain.ProcessReturnCodeMsg, and a nonzero result ends
 * the current step. Reading the process image takes two steps: Start fixes the size, offset and
 * buffers, then each timer tick reads and formats the data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalteRix
{
    public partial class FormNIC : Form
    {
        /// <summary>
        /// Index into FormMain.PNicInfo, FormMain.SlaveCnt and FormMain.frmNIC_Opened, and the card
        /// number passed to GetNicInfoEx as UInt16.
        /// </summary>
        public int NIC_ID = 0;
        /// <summary>
        /// Number of entries in the slave-index combo, set in the Shown handler; GetRT_Info does
        /// nothing while it is 0.
        /// </summary>
        private int SlaveCnt = 0;

        /// <summary>
        /// Sized when reading starts; RWProcessImage fills it on every tick.
        /// </summary>
        private byte[] ProcessImageReadData;
        /// <summary>
        /// Size and offset are copied from the text boxes only when Start is pressed, so edits made
        /// while the timer runs have no effect until the next Start.
        /// </summary>
        private UInt16 ProcessImageDataSizeOfByte;
        private UInt16 ProcessImageDataOffset;
        /// <summary>
        /// Holds the number of line slots after Start, then serves as the index of the next line to
        /// fill during each tick.
        /// </summary>
        private int ProcessImageReadDataLineCnt = 0;
        private string ProcessImageReadDataLine;
        private string[] ProcessImageReadDatalines;


        public FormNIC()
        {
            InitializeComponent();

            // Shown clears these fields again, so every showing starts from blank boxes.
            ClearUserInterface();
        }

        /// <summary>
        /// Blanks the NIC name and description, the master, cyclic and mailbox fields; other tabs
        /// keep their designer defaults.
        /// </summary>
        private void ClearUserInterface()
        {
            textBoxPhyNICName.Text = "";
            textBoxPhyNICDescription.Text = "";
            textBoxMasterName.Text = "";
            textBoxMasterDestination.Text = "";
            textBoxMasterSource.Text = "";
            textBoxMasterEtherType.Text = "";
            textBoxCyclicTaskId.Text = "";
            textBoxCyclicPriority.Text = "";
            textBoxCycleTime.Text = "";
            textBoxMailBoxStartSddr.Text = "";
            textBoxMailBoxCnt.Text = "";
        }

        /// <summary>
        /// Renders each ENI byte array as lowercase two-digit hex with no separators; for example,
        /// bytes 0x01 and 0xAB give "01ab".
        /// </summary>
        private void ShowMasterInfoFromENI()
        {
            int i;
            string TempString = "";

            textBoxMasterName.Text = FormMain.ENI_MasterInfo.Name;

            TempString = "";

            for (i = 0; i < FormMain.ENI_MasterInfo.Destination.Length; i++)
            {
                TempString += string.Format("{0:x2}", FormMain.ENI_MasterInfo.Destination[i]);
            }
            textBoxMasterDestination.Text = TempString;

            TempString = "";
            for (i = 0; i < FormMain.ENI_MasterInfo.Source.Length; i++)
            {
                TempString += string.Format("{0:x2}", FormMain.ENI_MasterInfo.Source[i]);
            }
            textBoxMasterSource.Text = TempString;

            TempString = "";
            for (i = 0; i < FormMain.ENI_MasterInfo.EtherType.Length; i++)
            {
                TempString += string.Format("{0:x2}", FormMain.ENI_MasterInfo.EtherType[i]);
            }
            textBoxMasterEtherType.Text = TempString;
            TempString = "";
        }


        /// <summary>
        /// Fills PNicInfo[NIC_ID] from the library first. If that call fails, the form stays blank
        /// and frmNIC_Opened is not set.
        /// </summary>
        private void FormNIC_Shown(object sender, EventArgs e)
        {
            int i;
            int result = 0;

            ClearUserInterface();

            result = Source.VCAT.GetNicInfoEx(FormMain.MasterID, (UInt16)NIC_ID, ref FormMain.PNicInfo[NIC_ID]);
            result = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, result, "NexECM->Get Nic Info ");
            if (result != 0)
            {
                return;
            }
            else
            {
                if (NIC_ID >= 0)
                {
                    textBoxPhyNICName.Text = FormMain.PNicInfo[NIC_ID].Name;
                    textBoxPhyNICDescription.Text = FormMain.PNicInfo[NIC_ID].Description;
                    // MAC shown as six uppercase hex pairs joined with nothing between them, e.g.
                    // 0x00, 0x0A → "000A..."; Mac must hold at least six bytes.
                    textBoxPhyNIC_MAC_Address.Text = string.Format("{0:X2}", FormMain.PNicInfo[NIC_ID].Mac[0]);
                    textBoxPhyNIC_MAC_Address.Text += string.Format("{0:X2}", FormMain.PNicInfo[NIC_ID].Mac[1]);
                    textBoxPhyNIC_MAC_Address.Text += string.Format("{0:X2}", FormMain.PNicInfo[NIC_ID].Mac[2]);
                    textBoxPhyNIC_MAC_Address.Text += string.Format("{0:X2}", FormMain.PNicInfo[NIC_ID].Mac[3]);
                    textBoxPhyNIC_MAC_Address.Text += string.Format("{0:X2}", FormMain.PNicInfo[NIC_ID].Mac[4]);
                    textBoxPhyNIC_MAC_Address.Text += string.Format("{0:X2}", FormMain.PNicInfo[NIC_ID].Mac[5]);
                }

                textBoxCyclicTaskId.Text = FormMain.MasterCycInfo.TaskId.ToString();
                textBoxCyclicPriority.Text = FormMain.MasterCycInfo.Priority.ToString();
                textBoxCycleTime.Text = FormMain.MasterCycInfo.CycleTime.ToString();
                textBoxMailBoxStartSddr.Text = FormMain.ENI_MailBoxStateInfo.Address.ToString();
                textBoxMailBoxCnt.Text = FormMain.ENI_MailBoxStateInfo.Cnt.ToString();

                ShowMasterInfoFromENI();

                // The Master tab is taken out when the card reports no slaves.
                if (FormMain.SlaveCnt[NIC_ID] <= 0)
                {
                    tabControl.TabPages.RemoveAt(tabControl.TabPages.IndexOf(tabPageMasterInfo));
                }

                comboBoxRT_InfoSlaveIndex.Items.Clear();

                // Takes the larger of the ENI slave count and the card's count: ENI 3 and card 5
                // give five entries, 0 to 4.
                SlaveCnt = FormMain.ENI_SlaveCnt;

                if (FormMain.SlaveCnt[NIC_ID] > FormMain.ENI_SlaveCnt)
                {
                    SlaveCnt = FormMain.SlaveCnt[NIC_ID];
                }

                for (i = 0; i < SlaveCnt; i++)
                {
                    comboBoxRT_InfoSlaveIndex.Items.Add(i);
                }

                if (SlaveCnt > 0)
                {
                    // Items.Clear leaves SelectedIndex at -1, so slave 0 is selected here. That
                    // fires comboBoxRT_InfoSlaveIndex_SelectedIndexChanged, which loads runtime
                    // info at once if the network is started.
                    if (comboBoxRT_InfoSlaveIndex.SelectedIndex <= -1)
                    {
                        comboBoxRT_InfoSlaveIndex.SelectedIndex = 0;
                    }
                }
                // Marks this card's form as open in FormMain; FormClosed clears it.
                FormMain.frmNIC_Opened[NIC_ID] = true;
            }
        }

        private void FormNIC_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The edited cyclic values are copied back to the shared settings on close, all of
            // them or, when the cycle time or priority is no number, none.
            int CycleTime, Priority;
            if (int.TryParse(textBoxCycleTime.Text, out CycleTime) && int.TryParse(textBoxCyclicPriority.Text, out Priority))
            {
                FormMain.MasterCycInfo.CycleTime = CycleTime;
                FormMain.MasterCycInfo.Priority = Priority;
                FormMain.MasterCycInfo.TaskId = textBoxCyclicTaskId.Text;
            }

            // Cleared whether or not the cyclic values parsed.
            FormMain.frmNIC_Opened[NIC_ID] = false;
        }


        /// <summary>
        /// One button toggles reading on and off; the timer's Enabled flag is the only record of
        /// which state it is in.
        /// </summary>
        private void buttonProcessImageStartRead_Click(object sender, EventArgs e)
        {
            if (timerProcessImageReadData.Enabled == false)
            {
                if (FormMain.StartOP == false)
                {
                    MessageBox.Show("please start network first!");
                }
                else
                {
                    // Non-numeric, negative or over-65535 text makes Convert throw here, before
                    // any buffer is made or the timer starts.
                    ProcessImageDataSizeOfByte = Convert.ToUInt16(textBoxProcessImageReadDataSize.Text);
                    ProcessImageDataOffset = Convert.ToUInt16(textBoxProcessImageReadOffset.Text);

                    ProcessImageReadData = new byte[ProcessImageDataSizeOfByte];

                    // One line per eight bytes plus one spare: 10 bytes give 2 slots (8 + 2),
                    // while 16 bytes give 3 slots with the last one never filled.
                    ProcessImageReadDataLineCnt = ProcessImageDataSizeOfByte / 8 + 1;
                    ProcessImageReadDatalines = new String[ProcessImageReadDataLineCnt];

                    // The designer sets no Interval, so the Timer's default period applies.
                    timerProcessImageReadData.Enabled = true;

                    buttonProcessImageStartRead.Text = "Stop";
                }
            }
            else
            {
                timerProcessImageReadData.Enabled = false;
                buttonProcessImageStartRead.Text = "Start";
            }
        }

        /// <summary>
        /// Passes 0 as the second argument here, where buttonProcessImageWrite_Click passes 1, and
        /// reads into the buffer sized at Start.
        /// </summary>
        private void timerProcessImageReadData_Tick(object sender, EventArgs e)
        {
            int result = 0;
            int i = 0;

            result = Source.VCAT.RWProcessImage(FormMain.MasterID, 0, ProcessImageDataOffset, ProcessImageReadData, ProcessImageDataSizeOfByte);
            // Calling the Start/Stop handler while the timer is enabled takes its Stop branch, so
            // a failed read stops polling before the error is reported.
            if (result != 0)
            {
                buttonProcessImageStartRead_Click(sender, e);
            }

            result = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, result, "NexECM->process image read ");
            if (result != 0)
            {
                return;
            }

            ProcessImageReadDataLine = "";
            ProcessImageReadDataLineCnt = 0;
            for (i = 0; i < ProcessImageDataSizeOfByte; i++)
            {
                ProcessImageReadDataLine += string.Format("{0:x2} ", ProcessImageReadData[i]);
                if (((i + 1) % 8) == 0 && i > 0)
                {
                    ProcessImageReadDatalines[ProcessImageReadDataLineCnt] = ProcessImageReadDataLine;
                    ProcessImageReadDataLineCnt++;
                    ProcessImageReadDataLine = "";
                }
            }
            if (i % 8 > 0)
            {
                ProcessImageReadDatalines[ProcessImageReadDataLineCnt] = ProcessImageReadDataLine;
                ProcessImageReadDataLine = "";
            }
            // Replaces the whole display on each tick rather than appending.
            textBoxProcessImageReadData.Lines = ProcessImageReadDatalines;
        }

        /// <summary>
        /// The button stays disabled while the inputs are parsed and the write runs; every exit
        /// path enables it again.
        /// </summary>
        private void buttonProcessImageWrite_Click(object sender, EventArgs e)
        {
            int result = 0;
            int i = 0;

            buttonProcessImageWrite.Enabled = false;
            textBoxProcessImageWriteResult.Text = "";

            UInt16 ByteCnt;

            byte[] Data;

            string TempString;
            UInt16 offset;

            int index;
            try
            {
                ByteCnt = Convert.ToUInt16(textBoxProcessImageWriteDataSize.Text);

                // The buffer length comes from the size box, not from how many bytes are typed.
                Data = new byte[ByteCnt];

                TempString = textBoxProcessImageWriteOffset.Text;
                // The offset may be typed as hex with a "0x" prefix or as plain decimal; both must
                // fit in 16 bits or the conversion throws, and the write fails.
                index = TempString.IndexOf("0x");
                if (index >= 0)
                {
                    index += 2;
                    offset = Convert.ToUInt16(int.Parse(TempString.Substring(index, TempString.Length - index).Trim(), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                else
                {
                    offset = Convert.ToUInt16(TempString);
                }
            }
            catch
            {
                MessageBox.Show("input data format error!");

                buttonProcessImageWrite.Enabled = true;

                textBoxProcessImageWriteResult.Text = "->Write Fail!";
                return;
            }

            TempString = textBoxProcessImageWriteData.Text;

            // Each byte must be written as "0x" followed by two hex digits; the loop finds the
            // next "0x", parses the two characters after it, and drops everything up to them. For
            // example, "0x12 0xAB" with size 2 gives {0x12, 0xAB}, and pairs beyond the size are
            // ignored.
            for (i = 0; i < ByteCnt; i++)
            {
                index = TempString.IndexOf("0x") + 2;
                try
                {
                    Data[i] = Convert.ToByte(int.Parse(TempString.Substring(index, 2).Trim(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    TempString = TempString.Substring(index + 2);
                }
                catch
                {
                    MessageBox.Show("input data format error!");

                    buttonProcessImageWrite.Enabled = true;

                    textBoxProcessImageWriteResult.Text = "->Write Fail!";
                    return;
                }
            }

            // When the network is not started, nothing is written and the result box stays empty.
            if (FormMain.StartOP == true)
            {
                result = Source.VCAT.RWProcessImage(FormMain.MasterID, 1, offset, Data, ByteCnt);

                result = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, result, "NexECM->write process image ");
                if (result != 0)
                {
                    buttonProcessImageWrite.Enabled = true;

                    textBoxProcessImageWriteResult.Text = "->Write Fail!";
                    return;
                }

                textBoxProcessImageWriteResult.Text = "->Write OK!";
            }
            buttonProcessImageWrite.Enabled = true;
        }

        /// <summary>
        /// Cmd is parsed as a decimal byte and Adp/Ado as decimal UInt16, outside any try, so bad
        /// text throws from this handler.
        /// </summary>
        private void buttonSetDataGram_Click(object sender, EventArgs e)
        {
            int i = 0;
            int result = 0;
            byte cmd = 0;
            UInt16 adp = 0;
            UInt16 ado = 0;
            UInt16 Len = 0;
            UInt16 wkc = 0;
            byte[] rdata, wdata;

            if (FormMain.StartOP == false)
            {
                MessageBox.Show("please start network first");
                return;
            }

            cmd = Convert.ToByte(textBoxDataGramCmd.Text);
            adp = Convert.ToUInt16(textBoxDataGramAdp.Text);
            ado = Convert.ToUInt16(textBoxDataGramAdo.Text);
            Len = (UInt16)textBoxDataGramData.Text.Length;
            textBoxDataGramSetResult.Text = "";
            // The data box holds hex digits with no separators, two per byte; an odd length is
            // refused before the button is disabled. For example, "0A0B" gives Len 4 and the bytes
            // {0x0A, 0x0B}. An empty box sends a zero-length datagram.
            if ((Len % 2) > 0)
            {
                MessageBox.Show("length of data incorrectly");
                return;
            }
            rdata = new byte[Len / 2];
            wdata = new byte[Len / 2];
            buttonSetDataGram.Enabled = false;

            for (i = 0; i < Len; i += 2)
            {
                try
                {
                    wdata[i / 2] = Convert.ToByte(int.Parse(textBoxDataGramData.Text.Substring(i, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                catch
                {
                    MessageBox.Show("input data format error!");
                    textBoxDataGramSetResult.Text = "Fail!";
                    buttonSetDataGram.Enabled = true;
                    return;
                }
            }

            // The read buffer has the same byte count as the write buffer, and its contents are
            // shown only when the call succeeds. The length sent is that byte count, half the
            // characters typed.
            result = Source.VCAT.SendDatagram(FormMain.MasterID, cmd, adp, ado, (UInt16)(Len / 2), wdata, rdata, ref wkc);
            // Both output boxes are cleared before the result is checked, so a failure leaves them
            // empty rather than holding old values.
            textBoxDataGramRtnData.Text = "";
            textBoxDataGramWorkingCnt.Text = "";
            if (result != 0)
            {
                FormMain.ProcessReturnCodeMsg(API_Type.NexECM, result, "NexECM->set data gram ");
                textBoxDataGramSetResult.Text = "Fail!";
                buttonSetDataGram.Enabled = true;
                return;
            }
            // Returned bytes are shown as lowercase hex with no separators, matching the input
            // format.
            for (i = 0; i < Len / 2; i++)
            {
                textBoxDataGramRtnData.Text += string.Format("{0:x2}", rdata[i]);
            }
            textBoxDataGramWorkingCnt.Text = wkc.ToString();
            textBoxDataGramSetResult.Text = "OK!";
            buttonSetDataGram.Enabled = true;
        }

        /// <summary>
        /// Reads the cycle time in microseconds, then the frame type, reusing uValue. It stops at
        /// the first failure, so the cycle-time box may already be updated when the frame-type read
        /// fails.
        /// </summary>
        private void GetParameters()
        {
            int result = 0;

            UInt32 uValue = 0;

            result = Source.VCAT.GetParameter(FormMain.MasterID, (UInt16)Source.VCAT.NEC_PARA_S_ECM_CYCLETIMEUS, ref uValue);

            result = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, result, "NexECM->get parameters ");
            if (result != 0)
            {
                return;
            }

            textBoxParameterCyclicTime.Text = uValue.ToString();

            result = Source.VCAT.GetParameter(FormMain.MasterID, (UInt16)Source.VCAT.NEC_PARA_S_FRAME_TYPE, ref uValue);

            result = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, result, "NexECM->get parameters ");
            if (result != 0)
            {
                return;
            }

            // 0 and 1 select the combo items by position ("UDP", "EtherCAT"); any other value is
            // written to the combo's Text instead.
            switch (uValue)
            {
                case 0:
                case 1:
                    comboBoxFrameType.SelectedIndex = (int)uValue;
                    break;
                default:
                    comboBoxFrameType.Text = uValue.ToString();
                    break;
            }
        }

        /// <summary>
        /// Writes the cycle time, then the frame type, stopping at the first failed call.
        /// Non-numeric or negative cycle-time text makes Convert.ToUInt32 throw before anything is
        /// sent.
        /// </summary>
        private void SetParameters()
        {
            int result = 0;

            UInt32 uValue = 0;

            uValue = Convert.ToUInt32(textBoxParameterCyclicTime.Text);
            result = Source.VCAT.SetParameter(FormMain.MasterID, (UInt16)Source.VCAT.NEC_PARA_S_ECM_CYCLETIMEUS, uValue);

            result = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, result, "NexECM->set parameters ");
            if (result != 0)
            {
                return;
            }

            // The frame type sent is the combo position, the same mapping GetParameters reads
            // back. With nothing selected, SelectedIndex is -1 and Convert.ToUInt32 throws.
            uValue = Convert.ToUInt32(comboBoxFrameType.SelectedIndex);
            result = Source.VCAT.SetParameter(FormMain.MasterID, (UInt16)Source.VCAT.NEC_PARA_S_FRAME_TYPE, uValue);

            result = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, result, "NexECM->set parameters ");
            if (result != 0)
            {
                return;
            }
        }

        /// <summary>
        /// Reloads the parameters each time the Parameters tab is selected, so the fields match the
        /// master's current values.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.TabPages.IndexOf(tabPageParameters) == tabControl.SelectedIndex)
            {
                GetParameters();
            }
        }

        private void buttonParametersSet_Click(object sender, EventArgs e)
        {
            // Reading back after the set shows what the master now holds, including the old values
            // if a set failed.
            SetParameters();
            GetParameters();
        }

        /// <summary>
        /// Queries slave, master and network statistics in that order. Each group of fields is
        /// filled only when its call succeeds, and the first failure shows "get_rt error!" and
        /// stops, so later groups keep their old values. With SlaveCnt at 0, not even the master
        /// and network figures are fetched.
        /// </summary>
        private void GetRT_Info()
        {
            int result = 0;

            //RT Ioformation
            Source.RT_SLAVE_INFOMATIONS rt_info_slv = new Source.RT_SLAVE_INFOMATIONS();
            Source.RT_MASTER_INFOMATIONS rt_info_mst = new Source.RT_MASTER_INFOMATIONS();
            Source.RT_NETWORK_STATISTICS_INFOMATIONS rt_info_nws = new Source.RT_NETWORK_STATISTICS_INFOMATIONS();

            if (SlaveCnt > 0)
            {
                // The combo position is the slave index, since Shown adds the items 0, 1, 2 … in
                // order.
                rt_info_slv.slave.__SlaveIndex = (UInt16)comboBoxRT_InfoSlaveIndex.SelectedIndex;
                result = Source.VCAT.GetRtInfoSlave(FormMain.MasterID, Source.VCAT.RT_INFO_SLAVE, ref rt_info_slv);
                result = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, result, "NexECM->get rt_info ");
                if (result != 0)
                {
                    MessageBox.Show("get_rt error!");
                    return;
                }
                else
                {
                    textBoxRT_InfoAppType.Text = rt_info_slv.slave.appType.ToString();
                    textBoxRT_InfoInitCmdCnt.Text = rt_info_slv.slave.totalInitCmdCnt.ToString();
                    textBoxRT_InfoTargetState.Text = rt_info_slv.slave.targetState.ToString();
                    textBoxRT_InfoSubState.Text = rt_info_slv.slave.subState.ToString();
                    textBoxRT_InfoCurrState.Text = rt_info_slv.slave.currState.ToString();

                    textBoxRT_InfoAutoIncAddr.Text = rt_info_slv.slave.info.autoIncAddr.ToString();
                    textBoxRT_InfoCfgAddr.Text = rt_info_slv.slave.info.configAddr.ToString();
                    textBoxRT_Vendor.Text = rt_info_slv.slave.info.vendorId.ToString();
                    textBoxRT_ProductCode.Text = rt_info_slv.slave.info.productCode.ToString();
                    textBoxRT_RevisionNo.Text = rt_info_slv.slave.info.revisionNo.ToString();
                    textBoxRT_SerialNo.Text = rt_info_slv.slave.info.serialNo.ToString();

                    textBoxRT_InfoSendByteOfs.Text = rt_info_slv.slave.SendByteMasterProcImgOfs.ToString();
                    textBoxRT_InfoSendByteLen.Text = rt_info_slv.slave.SendByteLen.ToString();
                    textBoxRT_InfoRecvByteOfs.Text = rt_info_slv.slave.RecvByteMasterProcImgOfs.ToString();
                    textBoxRT_InfoRecvByteLen.Text = rt_info_slv.slave.RecvByteLen.ToString();

                    result = Source.VCAT.GetRtInfoMaster(FormMain.MasterID, Source.VCAT.RT_INFO_MASTER, ref rt_info_mst);
                    result = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, result, "NexECM->get rt_info ");
                    if (result != 0)
                    {
                        MessageBox.Show("get_rt error!");
                        return;
                    }
                    else
                    {
                        textBoxRT_InfoMasterInitCmdCnt.Text = rt_info_mst.master.totalInitCmds.ToString();
                        textBoxRT_InfoMasterSlaveCnt.Text = rt_info_mst.master.totalSlaves.ToString();
                    }

                    result = Source.VCAT.GetRtInfoNETWORK_STATISTICS(FormMain.MasterID, Source.VCAT.RT_INFO_NETWORK_STATISTICS, ref rt_info_nws);
                    result = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, result, "NexECM->get rt_info ");
                    if (result != 0)
                    {
                        MessageBox.Show("get_rt error!");
                        return;
                    }
                    else
                    {
                        textBoxRT_InfoFrameSendCnt.Text = rt_info_nws.nws.FrameSendCount.ToString();
                        textBoxRT_InfoFrameRecvCnt.Text = rt_info_nws.nws.FrameRecvCount.ToString();
                        textBoxRT_InfoFrameLostCnt.Text = rt_info_nws.nws.ErrFrameLostCount.ToString();
                        textBoxRT_InfoFrameUnknownCnt.Text = rt_info_nws.nws.ErrRecvUnknownFrame.ToString();
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Both triggers need the network started; otherwise the runtime fields are left unchanged.
        /// </summary>
        private void comboBoxRT_InfoSlaveIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FormMain.StartOP == true)
            {
                GetRT_Info();
            }
        }

        private void buttonRT_InfoGet_Click(object sender, EventArgs e)
        {
            if (FormMain.StartOP == true)
            {
                GetRT_Info();
            }
        }
    }
}
