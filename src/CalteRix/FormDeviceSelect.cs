/*
 * Lets the user pick network adapters and then scans them for EtherCAT slaves, filling the
 * FormMain members that the rest of the program builds its tree view and ENI data from. When the
 * form is shown it lists the adapters FormMain reports, all checked. The scan button then works in
 * phases: a bus scan that records slave identities and looks each one up in the ESI buffer, a pass
 * that names each slave and adds its tree node, a pass for slaves with module slots that starts
 * the master and reads module identities over SDO, and a last master start that reads the
 * topology. The code relies on list item i matching FormMain.PNicInfo[i]. Because
 * Application.DoEvents keeps the window live during the scan, the scan button is disabled for the
 * whole run and re-enabled before every return.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace CalteRix
{
    public partial class FormDeviceSelect : Form
    {
        /// <summary>
        /// Adapter count copied from FormMain when the form is shown. It sizes the per-adapter
        /// arrays and bounds the loops in the scan handler.
        /// </summary>
        int NICAvailableNum = 0;

        public FormDeviceSelect()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it attaches handlers to buttons that the
            // designer code creates.
            UI_Initialize();
        }

        /// <summary>
        /// Both buttons share one pair of handlers, so hovering over either one shows the hand
        /// cursor.
        /// </summary>
        void UI_Initialize()
        {
            buttonExit.MouseEnter += new EventHandler(Coursor_MouseEnter);
            buttonExit.MouseLeave += new EventHandler(Coursor_MouseLeave);
            buttonScanSlave.MouseEnter += new EventHandler(Coursor_MouseEnter);
            buttonScanSlave.MouseLeave += new EventHandler(Coursor_MouseLeave);
        }

        void Coursor_MouseEnter(object sender, EventArgs e)
        {
            // Sets the cursor on the whole form, not on the button, and the MouseLeave handler
            // sets it back.
            this.Cursor = Cursors.Hand;
        }

        void Coursor_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Refreshes the adapter list each time the form is shown. Item i is added in the same
        /// order as FormMain.PNicInfo[i], which lets the scan handler map a checked item straight
        /// to an adapter index.
        /// </summary>
        private void FormDeviceSelect_Shown(object sender, EventArgs e)
        {
            int i = 0;

            FormMain.GetNIC_Information();
            NICAvailableNum = FormMain.NICAvailableNum;

            //Clear view
            checkedListBox.Items.Clear();

            //Build view
            for (i = 0; i < NICAvailableNum; i++)
            {
                checkedListBox.Items.Add(FormMain.PNicInfo[i].Description.ToUpper());
                // Every adapter starts checked, so a scan with no unchecking visits all of them.
                checkedListBox.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Reads one byte over SDO from subindex SubIndex of object Index on the slave. The caller
        /// passes subindex 0 and treats the result as the number of modules. Only ReadBuff[0] is
        /// used. If the upload fails, the code is reported but the method still returns
        /// ReadBuff[0], which stays 0 unless the call wrote it.
        /// </summary>
        byte GetCouplerModuleCnt(UInt16 SlaveIndex, UInt16 Index, byte SubIndex)
        {
            byte[] ReadBuff;
            UInt32 RetDataSize = 0;
            int ReturnedValue = 0;

            ReadBuff = new byte[4];

            ReturnedValue = Source.VCAT.SDOUploadEx(FormMain.MasterID, SlaveIndex, Index, SubIndex, 0, 1, ReadBuff, ref RetDataSize);
            FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ReturnedValue, "NexECM->read module count ");

            return ReadBuff[0];
        }

        /// <summary>
        /// Reads four bytes over SDO and returns them through Identify as a 32-bit value. The
        /// caller reads subindex k+1 for module k.
        /// </summary>
        void GetCouplerModuleIdentify(UInt16 SlaveIndex, UInt16 ModuleIndex, UInt16 Index, byte SubIndex, ref UInt32 Identify)
        {
            int i = 0;
            byte[] ReadBuff;
            UInt32 RetDataSize = 0;
            int ReturnedValue = 0;
            string MyStr = "";

            ReadBuff = new byte[4];

            ReturnedValue = Source.VCAT.SDOUploadEx(FormMain.MasterID, SlaveIndex, Index, SubIndex, 0, 4, ReadBuff, ref RetDataSize);
            FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ReturnedValue, "NexECM->read module identify ");

            // The bytes are read as little-endian: the loop formats them from last to first as
            // hex. For example, bytes 10 20 30 40 give the string "40302010", which parses to
            // 0x40302010. Any byte the call leaves unwritten stays zero.
            for (i = 3; i >= 0; i--)
            {
                MyStr = MyStr + string.Format("{0:x2}", ReadBuff[i]);
            }

            //convert hex string to UInt32
            Identify = UInt32.Parse(MyStr, System.Globalization.NumberStyles.AllowHexSpecifier);
        }

        /// <summary>
        /// Rebuilds the slave tree and the ENI input data from a live scan. Phase one scans
        /// adapters. Phase two names slaves and adds their tree nodes. Phase three runs only if
        /// some slave has module slots, and reads those modules with the master started. Phase four
        /// starts the master and copies the topology data.
        /// </summary>
        private void buttonScanSlave_Click(object sender, EventArgs e)
        {
            int i = 0;
            UInt16 j = 0;
            UInt16 k = 0;
            UInt16 l = 0;
            int ret_status = 0;
            string Des;
            UInt32 CouplerModuleIdentify = 0;
            char[] st;
            bool ExportTempFlag = false;
            byte CouplerModuleCnt = 0;
            int NewModuleIndex = 0;
            UInt16 IdentifyIndex = 0;

            // Called with the adapter count before any per-adapter array such as SlaveCnt is
            // indexed below.
            FormMain.NewCompoments(NICAvailableNum);

            //system.text.stringbuilder variable used as temp buffer to get return string, must be initialized(64 bytes is enough)
            System.Text.StringBuilder RetDeviceNameTmp = new System.Text.StringBuilder(64);
            System.Text.StringBuilder ModuleNameUniquedTmp = new System.Text.StringBuilder(64);
            System.Text.StringBuilder RetModuleClassTmp = new System.Text.StringBuilder(64);
            System.Text.StringBuilder RetModuleTypeTmp = new System.Text.StringBuilder(64);

            System.Text.StringBuilder RetDevicePhysicsTmp = new System.Text.StringBuilder(64);
            System.Text.StringBuilder RetDeviceTypeTmp = new System.Text.StringBuilder(64);

            // Clears the whole tree first. Every node below is created fresh from this scan.
            FormMain.TV.Nodes.Clear();

            //Root node of TreeView
            FormMain.Layer1_RootTreeNode = FormMain.TV.Nodes.Add("EtherCat Master");  //Master
            FormMain.Layer1_RootTreeNode.ImageIndex = (int)ImgLstForTreeView.Master;
            FormMain.Layer1_RootTreeNode.ContextMenuStrip = FormMain.CMS_Master;
            FormMain.Layer1_RootTreeNode.BackColor = Color.Yellow;

            //son node of TreeView
            FormMain.Layer2_NIC_DeviceTreeNode = new TreeNode[NICAvailableNum];

            // Holds scan results per adapter with 64 slave slots each. The two ESI buffer resets
            // mean device and module lookups from earlier scans do not shift the buffer indices
            // used below.
            FormMain.ECS_Info = new Source.ECSI[NICAvailableNum, 64];
            Source.ecxpesi.nesi_resetDevicesBuffer();
            Source.ecxpesi.nesi_resetModulesBuffer();

            FormMain.TSSL_LabelMsg.Text = "scanning slave module...";
            FormMain.ProgressBarInit(NICAvailableNum);	
            // Set as the default straight away. It stays on screen unless an adapter reports
            // slaves and the message is replaced further down.
            FormMain.TSSL_LabelMsg.Text = "no slave module found!";

            // Disabled because DoEvents below lets clicks through, and a second click would
            // re-enter this handler mid-scan.
            buttonScanSlave.Enabled = false;

            for (i = 0; i < NICAvailableNum; i++)
            {
                // Cleared before the checked test, so an unchecked adapter counts as having no
                // slaves.
                FormMain.SlaveCnt[i] = 0;
                FormMain.ProgressBarValue(i);

                if (true == checkedListBox.GetItemChecked(i))
                {
                    // Stops any scan still running before a new one starts on adapter i.
                    ret_status = Source.VCAT.ECScanStop(FormMain.MasterID);

                    ret_status = Source.VCAT.ECScanStart(FormMain.MasterID, (UInt16)i, FormMain.EtherCAT_EngineMode, 5000);

                    ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->ecs scan start ");
                    if (ret_status != 0)
                    {
                        buttonScanSlave.Enabled = true;
                        return;
                    }

                    // Writes the slave count straight into FormMain.SlaveCnt[i], which every later
                    // loop uses as its bound.
                    ret_status = Source.VCAT.GetEcsCount(FormMain.MasterID, ref FormMain.SlaveCnt[i]);

                    ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->get ecs count ");
                    if (0 != ret_status)
                    {
                        buttonScanSlave.Enabled = true;
                        return; 
                    }

                    if (FormMain.SlaveCnt[i] > 0)
                    {
                        //start count deivces exit bus at all
                        //TreeViewTop Nodes
                        FormMain.Layer2_NIC_DeviceTreeNode[i] = FormMain.Layer1_RootTreeNode.Nodes.Add(FormMain.PNicInfo[i].Description.ToUpper());
                        FormMain.Layer2_NIC_DeviceTreeNode[i].ImageIndex = (int)ImgLstForTreeView.NIC;
                        FormMain.Layer2_NIC_DeviceTreeNode[i].SelectedImageIndex = (int)ImgLstForTreeView.NIC;
                        // The tag encodes the adapter index plus 100, so adapter 0 gets 100 and
                        // adapter 2 gets 102.
                        FormMain.Layer2_NIC_DeviceTreeNode[i].Tag = 100 + i;
                        FormMain.Layer2_NIC_DeviceTreeNode[i].ContextMenuStrip = FormMain.CMS_NIC_Node;

                        //Begin to scan All device, not only IO device
                        FormMain.ENI_InputSlaveInfoEx = new Source.ecxp.SlaveInfoDataEx[FormMain.SlaveCnt[i]];

                        FormMain.ExportVariableName = new string[FormMain.SlaveCnt[i]];
                        FormMain.ExportProcessImageLogicalAddress = new UInt64[FormMain.SlaveCnt[i]];
                    }

                    for (j = 0; j < FormMain.SlaveCnt[i]; j++)
                    {
                        // Slave j's identity is stored at ECS_Info[i, j] and is also used to look
                        // the device up in the ESI buffer. Found devices are appended in slave
                        // order, which is why later calls index the buffer by j.
                        ret_status = Source.VCAT.GetEcsInfo(FormMain.MasterID, j, ref FormMain.ECS_Info[i, j]);
                        ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->get ecs info ");
                        if (ret_status != 0)
                        {
                            buttonScanSlave.Enabled = true;
                            return;
                        }

                        //find device through VendoeId and ProductCode and RevisionNo in Project xml
                        ret_status = Source.ecxpesi.nesi_findDeviceAndPutToBuffer((int)FormMain.ECS_Info[i, j].vendorId, (int)FormMain.ECS_Info[i, j].productCode, (int)FormMain.ECS_Info[i, j].revisionNo);
                        //Device.Identify: vendorID, productID, revision
                        FormMain.ENI_InputSlaveInfoEx[j].VendorId = (int)FormMain.ECS_Info[i, j].vendorId;
                        FormMain.ENI_InputSlaveInfoEx[j].ProductCode = (int)FormMain.ECS_Info[i, j].productCode;
                        FormMain.ENI_InputSlaveInfoEx[j].RevisionNo = (int)FormMain.ECS_Info[i, j].revisionNo;
                        FormMain.ENI_InputSlaveInfoEx[j].SerialNo = (int)FormMain.ECS_Info[i, j].serialNo;

                        // The lookup result is checked only after the identity fields are copied,
                        // so those fields are filled even when the method returns here.
                        ret_status = FormMain.ProcessReturnCodeMsg(API_Type.ecxpesi, ret_status, "nesi->find device and put to buffer ");
                        if (ret_status != 0)
                        {
                            buttonScanSlave.Enabled = true;
                            return; 
                        }

                        Application.DoEvents();
                    }

                    //*********************VCAT****************************
                    ret_status = Source.VCAT.ECScanStop(FormMain.MasterID);
                    ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->ECScanStop ");
                    if (ret_status != 0)
                    {
                        buttonScanSlave.Enabled = true;
                        return;
                    }

                    Application.DoEvents();
                }

                // The loop stops at the first adapter that reports any slave. Adapters after it
                // are not visited in this loop.
                if (FormMain.SlaveCnt[i] > 0)
                {
                    FormMain.TSSL_LabelMsg.Text = "found " + FormMain.SlaveCnt[i].ToString() + " slave module ";
                    break;
                }

            }

            // The tree-node and module-type arrays are replaced only when an adapter exists. Their
            // second dimension matches the 64-slot limit used for slaves and modules.
            if (NICAvailableNum > 0)
            {
                FormMain.Layer3_DIO_SlaveTreeNode = new TreeNode[NICAvailableNum, 64];
                FormMain.Layer4_DIO_SlaveModuleTreeNode = new TreeNode[64, 64];

                FormMain.ModuleType = new int[NICAvailableNum, 64];
                FormMain.DeviceModuleType = new int[64, 64];
            }
            // Cleared before the tree is rebuilt so results from an earlier scan do not carry
            // over. This method never sets them to true.
            FormMain.HaveReadWriteModule = false;
            FormMain.HaveReadModule = false;
            FormMain.HaveWriteModule = false;
            FormMain.HaveDCModule = false;

            for (i = 0; i < NICAvailableNum; i++)
            {
                if (FormMain.SlaveCnt[i] > 0)
                {
                    //*********************VCAT****************************
                    ret_status = Source.VCAT.GetNicInfoEx(FormMain.MasterID, (UInt16)i, ref FormMain.PNicInfo[i]);

                    ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->Get Nic Info ");
                    if (ret_status != 0)
                    {
                        buttonScanSlave.Enabled = true;
                        return;
                    }

                    FormMain.ENI_MasterInfo.Source[0] = FormMain.PNicInfo[i].Mac[0];
                    FormMain.ENI_MasterInfo.Source[1] = FormMain.PNicInfo[i].Mac[1];
                    FormMain.ENI_MasterInfo.Source[2] = FormMain.PNicInfo[i].Mac[2];
                    FormMain.ENI_MasterInfo.Source[3] = FormMain.PNicInfo[i].Mac[3];
                    FormMain.ENI_MasterInfo.Source[4] = FormMain.PNicInfo[i].Mac[4];
                    FormMain.ENI_MasterInfo.Source[5] = FormMain.PNicInfo[i].Mac[5];
                    FormMain.ENI_MasterInfo.Name = FormMain.PNicInfo[i].Description;
                    //*********************VCAT****************************
                }

                for (j = 0; j < FormMain.SlaveCnt[i]; j++)
                {
                    // Overwritten for each slave, so after the loops these hold the last adapter
                    // with slaves. That adapter is the one the master is started on, and its count
                    // bounds the later loops.
                    FormMain.TreeViewNIC_Index = i;
                    FormMain.TreeViewSlaveCnt = (UInt16)FormMain.SlaveCnt[i];

                    ret_status = Source.ecxpesi.nesi_getDeviceName(j, RetDeviceNameTmp);
                    // A device missing from the ESI data is tolerated. Any other error shows a
                    // message and ends the slave loop for this adapter only; the scan goes on.
                    if (ret_status != 0 && ret_status != Source.ecxpesi.NESI_DEVICE_NOT_FOUND)
                    {
                        MessageBox.Show(Source.ecxpesi.ErrorCodeMessage(ret_status));
                        break;
                    }

                    Des = RetDeviceNameTmp.ToString();
                    FormMain.ENI_InputSlaveInfoEx[j].Name = Des;

                    ret_status = Source.ecxpesi.nesi_getDeviceInfoData(j, RetDevicePhysicsTmp, RetDeviceTypeTmp);
                    if (ret_status != 0 && ret_status != Source.ecxpesi.NESI_UNKNOWN_DEVICE)
                    {
                        MessageBox.Show(Source.ecxpesi.ErrorCodeMessage(ret_status));
                        break;
                    }

                    Des = RetDevicePhysicsTmp.ToString();
                    st = Des.ToCharArray();
                    // Each character of the entry name is stored as one byte, keeping only the low
                    // byte of the char; a name longer than the five bytes is cut to them.
                    FormMain.ENI_InputSlaveInfoEx[j].Physics = new byte[5];
                    for (k = 0; k < Des.Length && k < FormMain.ENI_InputSlaveInfoEx[j].Physics.Length; k++)
                    {
                        FormMain.ENI_InputSlaveInfoEx[j].Physics[k] = (byte)st[k];
                    }

                    Des = RetDeviceTypeTmp.ToString();

                    // Auto-increment addresses count down from zero as a 16-bit value: slave 0
                    // gets 0, slave 1 gets 0xFFFF, slave 2 gets 0xFFFE.
                    FormMain.ENI_InputSlaveInfoEx[j].AutoIncAddr = (UInt16)(-j);
                    // Physical addresses count up from FormMain.SlaveModule_StartBaseAddr by slave
                    // number, so with a base of 1000, slave 3 gets 1003.
                    FormMain.ENI_InputSlaveInfoEx[j].PhysAddr = (UInt16)(FormMain.SlaveModule_StartBaseAddr + j);

                    // Des now holds the device type string from the ESI data, and the device name
                    // goes in as the node's label text.
                    FormMain.BuildTreeViewDeviceNode(i, j, Des, RetDeviceNameTmp.ToString());


                    // A positive slot increment marks a slave that takes plug-in modules. One such
                    // slave is enough to run the module pass below.
                    if (FormMain.DIO_Info[i, j].Slots.SlotIndexIncrement > 0)
                    {
                        ExportTempFlag = true;
                    }
                }
            }

            FormMain.RestoreParseredInfoToDefaultBuffer(FormMain.NICAvailableNum, FormMain.TreeViewSlaveCnt);

            if (ExportTempFlag == true)
            {
                // Spins while pumping messages until the flag is false again. Nothing in this loop
                // clears it, so the wait depends on work done while those messages are handled.
                FormMain.ExportTempXml = true;
                while (FormMain.ExportTempXml == true) { Application.DoEvents(); };

				//*********************VCAT****************************
                ret_status = Source.VCAT.LoadNetConfig(FormMain.MasterID, FormMain.TempEniFile, 1);
				ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->load network config ");
				// The master is started on the adapter recorded in TreeViewNIC_Index, after the
				// network configuration file has been loaded.
				ret_status = Source.VCAT.StartMaster(FormMain.MasterID, (UInt16)FormMain.TreeViewNIC_Index, FormMain.EtherCAT_EngineMode, 5000);
				ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->start master ");
				ret_status = Source.VCAT.CtrlMasterState(FormMain.MasterID, (Int16)MasterState.ECM_STA_PREOP, ref FormMain.MasterCurrState);
				//*********************VCAT****************************

				FormMain.ProgressBarGoal();
				
				// Polls the state with -1 until the master reports PREOP, pumping messages between
				// reads. An error from the poll ends the wait early.
				while (FormMain.MasterCurrState != (Int16)MasterState.ECM_STA_PREOP)
                {
					//*********************VCAT****************************
                    ret_status = Source.VCAT.CtrlMasterState(FormMain.MasterID, -1, ref FormMain.MasterCurrState);
					//*********************VCAT****************************
					
                    ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->MasterCurrStateError ");
                    if (ret_status != 0)
                    {
                        break;
                    }

                    Application.DoEvents();
                }
				
                // Reports the last status again, whether the loop ended on PREOP or on an error.
                ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->ctrl master state ");
				
                // A running index into the ESI module buffer. It keeps counting across all slaves,
                // because modules are appended to that buffer in the order they are found.
                NewModuleIndex = 0;

                for (i = 0; i < NICAvailableNum; i++)
                {
                    for (j = 0; j < FormMain.TreeViewSlaveCnt; j++)
                    {
                        if (FormMain.DIO_Info[i, j].Slots.SlotIndexIncrement > 0)
                        {
                            if (FormMain.DIO_Info[i, j].Slots.MaxInstances == FormMain.DIO_Info[i, j].Slots.MaxInstances)
                            {
                                IdentifyIndex = 0xF010;
                            }
                            else
                            {
                                IdentifyIndex = 0xF050;
                            }

                            // SDO reads address the slave by j alone. The count read back is
                            // capped at 64 to fit the 64-wide module arrays.
                            CouplerModuleCnt = GetCouplerModuleCnt(j, IdentifyIndex, 0);
                            if (CouplerModuleCnt > 64)
                            {
                                CouplerModuleCnt = 64;
                            }

                            for (k = 0; k < CouplerModuleCnt; k++)
                            {
                                GetCouplerModuleIdentify(j, k, IdentifyIndex, (byte)(k + 1), ref CouplerModuleIdentify);
                                // A zero identity is taken as the end of the module list, so the
                                // count is cut to the modules read before it.
                                if (CouplerModuleIdentify == 0)
                                {
                                    CouplerModuleCnt = (byte)k;
                                    break;
                                }

                                ret_status = Source.ecxpesi.nesi_findModuleAndPutToBuffer((int)FormMain.ECS_Info[i, j].vendorId, CouplerModuleIdentify);
                                ret_status = FormMain.ProcessReturnCodeMsg(API_Type.ecxpesi, ret_status, "nesi->find module and put to buffer ");
                                if (ret_status != 0)
                                {
                                    buttonScanSlave.Enabled = true;
                                    return;
                                }

                                ret_status = Source.ecxpesi.nesi_getModuleName((ushort)NewModuleIndex, ModuleNameUniquedTmp);
                                // Any other error ends the list at this module, whose buffer entry is
                                // still counted so that the next modules keep their index.
                                if ((ret_status != 0) && (ret_status != Source.ecxpesi.NESI_DEVICE_NOT_FOUND))
                                {
                                    MessageBox.Show(Source.ecxpesi.ErrorCodeMessage(ret_status));
                                    CouplerModuleCnt = (byte)k;
                                    NewModuleIndex++;
                                    break;
                                }

                                // The return code of this call is not checked. It fills the PDO
                                // group and class for module k of slave j.
                                Source.ecxpesi.nesi_getModuleInfoData((ushort)NewModuleIndex, ref FormMain.DeviceModule_Info[j, k].ModuleIdentfy.ModulePdoGroup, RetModuleClassTmp, RetModuleTypeTmp);
                                FormMain.DeviceModule_Info[j, k].ModuleIdentfy.ModuleClass = RetModuleClassTmp.ToString();

                                //Calculate offset 
                                if (k == 0)
                                {
                                    FormMain.DeviceModule_Info[j, k].Offset_DI = FormMain.DIO_Info[i, j].DI_Cnt;
                                    FormMain.DeviceModule_Info[j, k].Offset_DO = FormMain.DIO_Info[i, j].DO_Cnt;
                                }
                                else
                                {
                                    FormMain.DeviceModule_Info[j, k].Offset_DI = FormMain.DeviceModule_Info[j, k - 1].DI_Cnt + FormMain.DeviceModule_Info[j, k - 1].Offset_DI;
                                    FormMain.DeviceModule_Info[j, k].Offset_DO = FormMain.DeviceModule_Info[j, k - 1].DO_Cnt + FormMain.DeviceModule_Info[j, k - 1].Offset_DO;
                                }
                                FormMain.BuildTreeViewModuleNode(i, j, k, NewModuleIndex, FormMain.DeviceModule_Info[j, k].ModuleIdentfy.ModuleClass, ModuleNameUniquedTmp.ToString());
                                NewModuleIndex++;
                            }

                            // Stores the count after any cut made on a zero identity or a name
                            // error.
                            FormMain.DIO_Info[i, j].CouplerModulerCnt = CouplerModuleCnt;
                        }
                    }
                }

				//*********************VCAT****************************
                ret_status = Source.VCAT.StopMaster(FormMain.MasterID);
				//*********************VCAT****************************
				
                ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->stop master ");
                if (ret_status != 0)
                {
                    buttonScanSlave.Enabled = true;
                    return;
                }
            }
            else
            {
                // With no modular slaves, the wait and module reads are skipped, so only the
                // progress bar is completed.
                FormMain.ProgressBarGoal();
            }

			//*********************VCAT****************************
            ret_status = Source.VCAT.StartMaster(FormMain.MasterID, (UInt16)FormMain.TreeViewNIC_Index, FormMain.EtherCAT_EngineMode, 5000);
			//*********************VCAT****************************
            ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->start master ");
            if (ret_status != 0)
            {
                buttonScanSlave.Enabled = true;
                return;
            }
                    
			//*********************VCAT****************************
            ret_status = Source.VCAT.GetNetworkTopology(FormMain.MasterID, 2, ref FormMain.NetTopology);
			//*********************VCAT****************************
            ret_status = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret_status, "NexECM->GetNetworkTopology  ");
            if (ret_status != 0)
            {
                buttonScanSlave.Enabled = true;
                return;
            }

            // Copies each slave's SlavePdelay entry from the topology, indexed by the same slave
            // number j used throughout.
            for (j = 0; j < FormMain.TreeViewSlaveCnt; j++)
            {
                FormMain.ENI_InputSlaveInfoEx[j].Pdelay = (int)FormMain.NetTopology.SlavePdelay[j];
            }

            // Marks the ENI data as coming from a rescan rather than an import, and resets the ENI
            // slave count.
            FormMain.ENI_ImportOK = false;
            FormMain.ReScanSlaveModule = true;
            FormMain.ENI_SlaveCnt = 0;
            FormMain.TV.ExpandAll();

            // Requests another temporary export, but unlike the wait above, this time the handler
            // does not wait for it.
            FormMain.ExportTempXml = true;
            FormMain.HasBeenReScaned = true;

            FormMain.ProgressBarClose();
            buttonScanSlave.Enabled = true;
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            // Only closes the form. It does not roll back anything a scan wrote to FormMain.
            this.Close();
        }
    }

    /// <summary>
    /// Constants passed to FormMain.ProcessReturnCodeMsg to say which library a return code came
    /// from. This handler uses only ecxpesi and NexECM.
    /// </summary>
    class API_Type
    {
        public const int ecxp = 1;
        public const int ecxpesi = 2;
        public const int NexECM = 3;
        public const int NexCoeMotion = 4;
    }
}
