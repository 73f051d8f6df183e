/*
 * Turns a parsed ENI network description into the device tree and records what kind of I/O each
 * slave offers. Read_ENI_File parses the file and, only on success, calls Extract_ENI_FileInfo.
 * That method reads master and slave data, creates one NIC node and clears the shared read/write
 * flags. It then has BuildTreeViewDeviceNode classify each slave into ModuleType and add its node.
 * The ScanModuleProcess* helpers only ever set those flags to true, so they must be reset before a
 * rebuild. Loading ESI files, closing the form and finding an RTX driver sit alongside.
 */
namespace CalteRix
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;
	using Source;
	using System.IO;
	using System.Management;

	public partial class FormMain : Form
	{
		#region module init

		/// <summary>
		/// Sets the type to DIO only when every input and output PDO sits on an enabled sync
		/// manager. Any disabled one marks the module as an error but still sets the read/write
		/// flag. A PDO on no sync manager (a negative index) is skipped, as the caller skips it.
		/// </summary>
		static void ScanModuleProcessDIO(int NIC_Index, int DeviceIndex)
		{
			int ii;
			// Starting at TYPE_TBD lets the last check tell whether either loop met a disabled
			// sync manager; the break means only the first one found matters.
			ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_TBD;
			for (ii = 0; ii < DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt; ii++)
			{
				// Enable <= 0 counts as disabled. For example, TxPdo[0].Sm = 3 with Sm[3].Enable =
				// 0 gives TYPE_ERROR.
				if ((DIO_Info[NIC_Index, DeviceIndex].TxPdo[ii].Sm >= 0) &&
					(DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].TxPdo[ii].Sm].Enable <= 0))
				{
					ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_ERROR;
					HaveReadWriteModule = true;
					break;
				}
			}
			// The output loop still runs after an input error; it can only write TYPE_ERROR again,
			// so the result does not change.
			for (ii = 0; ii < DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt; ii++)
			{
				if ((DIO_Info[NIC_Index, DeviceIndex].RxPdo[ii].Sm >= 0) &&
					(DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].RxPdo[ii].Sm].Enable <= 0))
				{
					ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_ERROR;
					HaveReadWriteModule = true;
					break;
				}
			}
			if (ModuleType[NIC_Index, DeviceIndex] == (int)VAR.TYPE_TBD)
			{
				ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_DIO;
				HaveReadWriteModule = true;
			}
		}

		/// <summary>
		/// Checks only the input PDOs, skipping one on no sync manager. Either outcome sets
		/// HaveReadModule, so a module classed as an error still counts toward the read flags.
		/// </summary>
		static void ScanModuleProcessDI(int NIC_Index, int DeviceIndex)
		{
			int ii;
			//find if DI
			ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_TBD;
			for (ii = 0; ii < DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt; ii++)
			{
				if ((DIO_Info[NIC_Index, DeviceIndex].TxPdo[ii].Sm >= 0) &&
					(DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].TxPdo[ii].Sm].Enable <= 0))
				{
					ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_ERROR;
					HaveReadModule = true;
					break;
				}
			}
			if (ModuleType[NIC_Index, DeviceIndex] == (int)VAR.TYPE_TBD)
			{
				ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_DI;
				HaveReadModule = true;
			}
		}
		/// <summary>
		/// Mirrors the input-only scan for output PDOs. Either outcome, TYPE_DO or TYPE_ERROR, sets
		/// HaveWriteModule, and a PDO on a negative sync manager index is skipped.
		/// </summary>
		static void ScanModuleProcessDO(int NIC_Index, int DeviceIndex)
		{
			int ii;
			ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_TBD;
			for (ii = 0; ii < DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt; ii++)
			{
				if ((DIO_Info[NIC_Index, DeviceIndex].RxPdo[ii].Sm >= 0) &&
					(DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].RxPdo[ii].Sm].Enable <= 0))
				{
					ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_ERROR;
					HaveWriteModule = true;
					break;
				}
			}
			if (ModuleType[NIC_Index, DeviceIndex] == (int)VAR.TYPE_TBD)
			{
				ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_DO;
				HaveWriteModule = true;
			}
		}

		/// <summary>
		/// Same rule as the digital in/out scan. A negative sync manager index falls into the empty
		/// branch, and every outcome sets HaveReadWriteModule.
		/// </summary>
		static void ScanModuleProcessAIO(int NIC_Index, int DeviceIndex)
		{
			int ii;
			ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_TBD;
			for (ii = 0; ii < DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt; ii++)
			{
				if (DIO_Info[NIC_Index, DeviceIndex].TxPdo[ii].Sm < 0)
				{
					//do nothing for Full Array[0..n]
				}
				else if (DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].TxPdo[ii].Sm].Enable <= 0)
				{
					ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_ERROR;
					HaveReadWriteModule = true;
					break;
				}
			}
			for (ii = 0; ii < DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt; ii++)
			{
				if (DIO_Info[NIC_Index, DeviceIndex].RxPdo[ii].Sm < 0)
				{
					//do nothing for Full Array[0..n]
				}
				else if (DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].RxPdo[ii].Sm].Enable <= 0)
				{
					ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_ERROR;
					HaveReadWriteModule = true;
					break;
				}
			}
			if (ModuleType[NIC_Index, DeviceIndex] == (int)VAR.TYPE_TBD)
			{
				ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_AIO;
				HaveReadWriteModule = true;
			}
		}

		/// <summary>
		/// Input-only analog scan. Either outcome sets HaveReadModule.
		/// </summary>
		static void ScanModuleProcessAI(int NIC_Index, int DeviceIndex)
		{
			int ii;
			ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_TBD;
			for (ii = 0; ii < DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt; ii++)
			{
				if (DIO_Info[NIC_Index, DeviceIndex].TxPdo[ii].Sm > 0)
				{
					if (DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].TxPdo[ii].Sm].Enable <= 0)
					{
						ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_ERROR;
						HaveReadModule = true;
						break;
					}
				}
			}
			if (ModuleType[NIC_Index, DeviceIndex] == (int)VAR.TYPE_TBD)
			{
				ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_AI;
				HaveReadModule = true;
			}
		}
		/// <summary>
		/// Output-only analog scan. A negative sync manager index is skipped, as in the caller.
		/// </summary>
		static void ScanModuleProcessAO(int NIC_Index, int DeviceIndex)
		{
			int ii;
			ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_TBD;
			for (ii = 0; ii < DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt; ii++)
			{
				if ((DIO_Info[NIC_Index, DeviceIndex].RxPdo[ii].Sm >= 0) &&
					(DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].RxPdo[ii].Sm].Enable <= 0))
				{
					ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_ERROR;
					HaveWriteModule = true;
					break;
				}
			}
			if (ModuleType[NIC_Index, DeviceIndex] == (int)VAR.TYPE_TBD)
			{
				ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_AO;
				HaveWriteModule = true;
			}
		}
		#endregion

		#region TreeView control

		/// <summary>
		/// Classifies one slave and adds its tree node. Layer2_NIC_DeviceTreeNode[NIC_Index] must
		/// already exist and ENI_InputSlaveInfoEx[DeviceIndex] must be filled. The ESI calls use
		/// DeviceIndex alone, while DIO_Info and ModuleType are indexed by NIC and device.
		/// </summary>
		public static void BuildTreeViewDeviceNode(int NIC_Index, int DeviceIndex, string DeviceType, string DeviceName)
		{
			int retvalue;
			int Tindex = 0;
			int Rindex = 0;

			// DIO_Info
			GetFmmuInfo(NIC_Index, DeviceIndex);
			// The classification below reads DIO_Info's PDO counts, sync managers, mailbox and
			// profile fields, so it has to follow these calls.
			GetSyncManagerInfo(NIC_Index, DeviceIndex);
			GetRxTxPdoInfo(NIC_Index, DeviceIndex);
            GetDictionaryInfo(NIC_Index, DeviceIndex);
            GetDictionaryDataTypes(NIC_Index, DeviceIndex);
            GetMailBoxInfo(NIC_Index, DeviceIndex);
            GetDC_Data(NIC_Index, DeviceIndex);
            GetEEPROM_Data(NIC_Index, DeviceIndex);
            GetSlotInfo(NIC_Index, DeviceIndex);

            // LogicReadWriteMode is consulted only by the 0x192 profile branch further down.
            retvalue = ecxpesi.nesi_getDeviceLogicReadWriteMode(DeviceIndex, ref DIO_Info[NIC_Index, DeviceIndex].LogicReadWriteMode);
			// An "Unknown" name skips classification entirely, but the node is still added below
			// under that name.
			if (DeviceName == "Unknown")
			{
				ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_TBD;
			}
			else if (DeviceType.ToLower().Contains("dig"))
			{
				// The loop stops at the first input PDO whose sync manager is enabled, so Tindex <
				// TxPdoCnt afterwards means one was found. With TxPdoCnt = 2 and neither PDO
				// enabled, Tindex ends at 2 and the module counts as having no inputs.
				for (Tindex = 0; Tindex < DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt; Tindex++)
				{
					if (DIO_Info[NIC_Index, DeviceIndex].TxPdo[Tindex].Sm >= 0)
					{
						if (DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].TxPdo[Tindex].Sm].Enable >= 1)
						{
							break;
						}
					}
				}
				for (Rindex = 0; Rindex < DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt; Rindex++)
				{
					if (DIO_Info[NIC_Index, DeviceIndex].RxPdo[Rindex].Sm >= 0)
					{
						if (DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].RxPdo[Rindex].Sm].Enable >= 1)
						{
							break;
						}
					}
				}
				// Found
				if ((Tindex < DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt) && (Rindex < DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt))
				{
					// Both directions have an enabled PDO. The scan then checks every PDO again
					// and can still return TYPE_ERROR if another PDO sits on a disabled sync
					// manager.
					ScanModuleProcessDIO(NIC_Index, DeviceIndex);
				}
				else if (Tindex < DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt)
				{
					ScanModuleProcessDI(NIC_Index, DeviceIndex);
				}
				else if (Rindex < DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt)
				{
					// When neither loop found an enabled PDO, none of the three calls runs, so
					// ModuleType keeps its earlier value (0 in a freshly allocated array) and no
					// flag is set.
					ScanModuleProcessDO(NIC_Index, DeviceIndex);
				}
			}
			else if (DeviceType.ToLower().Contains("ana"))
			{
				// Analog slaves use the same enabled-PDO search to choose between the in/out,
				// input-only and output-only scans.
				for (Tindex = 0; Tindex < DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt; Tindex++)
				{
					if (DIO_Info[NIC_Index, DeviceIndex].TxPdo[Tindex].Sm >= 0)
					{
						if (DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].TxPdo[Tindex].Sm].Enable >= 1)
						{
							break;
						}
					}
				}
				for (Rindex = 0; Rindex < DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt; Rindex++)
				{
					if (DIO_Info[NIC_Index, DeviceIndex].RxPdo[Rindex].Sm >= 0)
					{
						if (DIO_Info[NIC_Index, DeviceIndex].Sm[DIO_Info[NIC_Index, DeviceIndex].RxPdo[Rindex].Sm].Enable >= 1)
						{
							break;
						}
					}
				}
				// Found
				if ((Tindex < DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt) && (Rindex < DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt))
				{
					ScanModuleProcessAIO(NIC_Index, DeviceIndex);
				}
				else if (Tindex < DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt)
				{
					ScanModuleProcessAI(NIC_Index, DeviceIndex);
				}
				else if (Rindex < DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt)
				{
					ScanModuleProcessAO(NIC_Index, DeviceIndex);
				}
			}
			else if (DeviceType.ToLower().Contains("coupler"))//EC_Coupler_adp
			{
				// A coupler is marked TYPE_ERROR and sets none of the read/write flags.
				ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_ERROR;
			}
			else
			{
				// Branch order matters here. The first four tests all need PdoAssign <= 0 and
				// ProfileNo <= 0 and choose only by PDO counts. For example, PdoAssign 0, TxPdoCnt
				// 2, RxPdoCnt 0 and ProfileNo 0 fail the two-direction test and land on the
				// input-only scan.
				if ((DIO_Info[NIC_Index, DeviceIndex].MailBox.PdoAssign <= 0) && (DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt <= 0) && (DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt <= 0) && (DIO_Info[NIC_Index, DeviceIndex].ProfileNo <= 0))
				{// without IO
					ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_ERROR;
				}
				else if ((DIO_Info[NIC_Index, DeviceIndex].MailBox.PdoAssign <= 0) && (DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt > 0) && (DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt > 0) && (DIO_Info[NIC_Index, DeviceIndex].ProfileNo <= 0))
				{
					ScanModuleProcessDIO(NIC_Index, DeviceIndex);
				}
				else if ((DIO_Info[NIC_Index, DeviceIndex].MailBox.PdoAssign <= 0) && (DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt > 0) && (DIO_Info[NIC_Index, DeviceIndex].ProfileNo <= 0))
				{
					ScanModuleProcessDI(NIC_Index, DeviceIndex);
				}
				else if ((DIO_Info[NIC_Index, DeviceIndex].MailBox.PdoAssign <= 0) && (DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt > 0) && (DIO_Info[NIC_Index, DeviceIndex].ProfileNo <= 0))
				{
					ScanModuleProcessDO(NIC_Index, DeviceIndex);
				}
				else if (DIO_Info[NIC_Index, DeviceIndex].ProfileNo == 0x192)
				{//CAN Drive (DeviceType = EC_Drv_402)
					ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_CANDRV;
					// Mode 1 sets both the write and the read flag rather than the read-write
					// flag.
					if (DIO_Info[NIC_Index, DeviceIndex].LogicReadWriteMode == 1)
					{//WRITE ONLY
						HaveWriteModule = true;
						HaveReadModule = true;
					}
					else
					{
						HaveReadWriteModule = true;
					}
				}
				else if (((DIO_Info[NIC_Index, DeviceIndex].ProfileNo == 0x1389) || (DIO_Info[NIC_Index, DeviceIndex].ProfileNo == 0x191)) && (DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt > 0) && (DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt > 0))
				{
					// For these two profiles the choice depends only on which PDO counts are
					// positive: both give the in/out scan, only inputs give AI and only outputs
					// give AO.
					ScanModuleProcessAIO(NIC_Index, DeviceIndex);
				}
				else if (((DIO_Info[NIC_Index, DeviceIndex].ProfileNo == 0x1389) || (DIO_Info[NIC_Index, DeviceIndex].ProfileNo == 0x191)) && (DIO_Info[NIC_Index, DeviceIndex].TxPdoCnt > 0))
				{
					ScanModuleProcessAI(NIC_Index, DeviceIndex);
				}
				else if (((DIO_Info[NIC_Index, DeviceIndex].ProfileNo == 0x1389) || (DIO_Info[NIC_Index, DeviceIndex].ProfileNo == 0x191)) && (DIO_Info[NIC_Index, DeviceIndex].RxPdoCnt > 0))
				{
					ScanModuleProcessAO(NIC_Index, DeviceIndex);
				}
				else if (DeviceType.ToLower().Contains("drive"))
				{
					// The name-based fallback marks a drive without looking at its PDOs and always
					// sets the read-write flag.
					ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_CANDRV;
					HaveReadWriteModule = true;
				}
				else
				{
					// Only the local parameter changes, so the node text below becomes "Unknown";
					// the caller's string is unaffected.
					DeviceName = "Unknown";
					ModuleType[NIC_Index, DeviceIndex] = (int)VAR.TYPE_TBD;
				}
			}

            // The node text is the name followed by the physical address, e.g. "EL1004 (1001)".
            // The address comes from ENI_InputSlaveInfoEx[DeviceIndex], indexed by device alone.
            Layer3_DIO_SlaveTreeNode[NIC_Index, DeviceIndex] = Layer2_NIC_DeviceTreeNode[NIC_Index].Nodes.Add(DeviceName.ToString() + String.Format(" ({0:d})", ENI_InputSlaveInfoEx[DeviceIndex].PhysAddr));
			Layer3_DIO_SlaveTreeNode[NIC_Index, DeviceIndex].ImageIndex = (int)ImgLstForTreeView.SlaveDevice;
			// The tag packs both indexes: NIC 0, device 5 gives 1005 and NIC 1, device 12 gives
			// 2012. NIC nodes use 100 + index, so slave tags start at 1000.
			Layer3_DIO_SlaveTreeNode[NIC_Index, DeviceIndex].Tag = 1000 * (NIC_Index + 1) + DeviceIndex;
			Layer3_DIO_SlaveTreeNode[NIC_Index, DeviceIndex].SelectedImageIndex = (int)ImgLstForTreeView.SlaveDevice;
			Layer3_DIO_SlaveTreeNode[NIC_Index, DeviceIndex].ContextMenuStrip = CMS_Slave;
		}

		#endregion

		#region Form control

		private void Read_MasterDefaultXml()
		{
			ENI_File = Application.StartupPath + @".\MasterDefault.xml";
			if (System.IO.File.Exists(ENI_File) == false)
			{
				MessageBox.Show(ENI_File + " not exist");
			}
			else
			{
				// Only a result of 0 goes on to read the master data; slaves are not read here.
				// Codes other than 0, -1 and -2 show no message.
				switch (ecxp.neni_parser(ENI_File))
				{
					case 0:
						ReadMasterInfoAndInitCmds();
						break;
					case -1:
						MessageBox.Show("ENI file parse failed!");
						break;
					case -2:
						MessageBox.Show("ENI file open failed!");
						break;
				}
			}
		}

		// 倒ENI檔案到IDE環境
		private void ReadMasterInfoAndInitCmds()
		{
			int ii;
			int retval;

            // Master data is read straight into ENI_MasterInfo, which Extract_ENI_FileInfo later
            // uses for the source MAC.
            retval = ecxp.neni_getMasterInfoEx(ref ENI_MasterInfo);
			retval = ecxp.neni_getMasterMailboxStates(ref ENI_MailBoxStateInfo.Address, ref ENI_MailBoxStateInfo.Cnt);
			retval = ProcessReturnCodeMsg(API_Type.ecxp, retval, "Master->MailboxState ");
			// A nonzero result from ProcessReturnCodeMsg ends the method before any init commands
			// are read.
			if (retval != 0)
			{
				return;
			}
			ENI_MasterInitCmdCnt = ecxp.neni_getMasterInitCmdCounts();
			// The array is sized to the reported count. An early return below leaves the remaining
			// entries at their default values.
			ENI_MasterInitCmd = new ecxp.ECatCmdTypeEx[ENI_MasterInitCmdCnt];
			for (ii = 0; ii < ENI_MasterInitCmdCnt; ii++)
			{
				retval = ecxp.neni_getMasterInitCmdEx(ii, ref ENI_MasterInitCmd[ii]);
				retval = ProcessReturnCodeMsg(API_Type.ecxp, retval, "Master->InitCmd ");
				if (retval != 0)
				{
					return;
				}
			}
		}

		// 處理ENI檔案的裝置
		private void Extract_ENI_FileInfo()
		{
			// Reallocating clears every earlier classification. Each NIC holds slave indexes 0 to
			// 63.
			ModuleType = new int[NICAvailableNum, 64];
			// read master node
			ReadMasterInfoAndInitCmds();
			// find registered device
			ENI_SlaveCnt = ecxp.neni_getSlavesCount();
			// A negative count is an error code. If ProcessReturnCodeMsg still returns 0, the
			// loops below run zero times.
			if (ENI_SlaveCnt >= 0)
			{
				ENI_InputSlaveInfoEx = new ecxp.SlaveInfoDataEx[ENI_SlaveCnt];
				ExportVariableName = new string[ENI_SlaveCnt];
				ExportProcessImageLogicalAddress = new ulong[ENI_SlaveCnt];
			}
			else
			{
				int retvalue2 = ProcessReturnCodeMsg(API_Type.ecxp, ENI_SlaveCnt, "Slave Count ");
				if (retvalue2 != 0)
				{
					return;
				}
			}
			// read slave node
			for (int ii = 0; ii < ENI_SlaveCnt; ii++)
			{
				// An exception from one slave is shown and the loop moves on to the next slave; a
				// nonzero return code ends the whole import.
				try		// make sure not pacify any overflow error
				{
					int retvalue = ecxp.neni_getSlaveInfoEx(ii, ref ENI_InputSlaveInfoEx[ii]);
					retvalue = ProcessReturnCodeMsg(API_Type.ecxp, retvalue, "Slave Info ");
					if (retvalue != 0)
					{
						return;
					}
				}
				catch (Exception e)
				{
					MessageBox.Show(e.Message);
				}
			}
			// These 64-character buffers are passed to the ESI calls and reused for every slave.
			StringBuilder DeviceType = new StringBuilder(64);
			StringBuilder OrderNumber = new StringBuilder(64);
			StringBuilder Name = new StringBuilder(64);
			string sourceMac = "";
			// Builds the MAC as 12 lowercase hex digits from the first six source bytes; bytes 00
			// 11 22 33 44 55 give "001122334455".
			for (int ii = 0; ii < 6; ii++)
			{
				sourceMac += String.Format("{0:x2}", ENI_MasterInfo.Source[ii]);
			}
			ENI_NIC_Index = UseMacAddrToFindOutNIC_Index(sourceMac);
			// If no local adapter matches, the tree is still built, under NIC 0.
			if (ENI_NIC_Index < 0)// in eni but not in system
			{
				ENI_NIC_Index = 0;
				MessageBox.Show("can't find matched NIC");
			}
			// Clearing the root leaves only the ENI's NIC in the tree.
			Layer1_RootTreeNode.Nodes.Clear();
			Layer1_RootTreeNode.BackColor = System.Drawing.Color.Yellow;
			Layer2_NIC_DeviceTreeNode[ENI_NIC_Index] = Layer1_RootTreeNode.Nodes.Add(PNicInfo[ENI_NIC_Index].Description.ToUpper());
			Layer2_NIC_DeviceTreeNode[ENI_NIC_Index].ImageIndex = (int)ImgLstForTreeView.NIC;
			Layer2_NIC_DeviceTreeNode[ENI_NIC_Index].SelectedImageIndex = (int)ImgLstForTreeView.NIC;
			Layer2_NIC_DeviceTreeNode[ENI_NIC_Index].Tag = 100 + ENI_NIC_Index;
			Layer2_NIC_DeviceTreeNode[ENI_NIC_Index].ContextMenuStrip = CMS_NIC_Node;
			// The loop reads device ii straight after looking up slave ii, which relies on these
			// buffers having been emptied here.
			ecxpesi.nesi_resetDevicesBuffer();
			ecxpesi.nesi_resetModulesBuffer();
			// The scan helpers only set these flags to true, so they are reset before the slaves
			// are classified.
			HaveReadWriteModule = false;
			HaveReadModule = false;
			HaveWriteModule = false;
			HaveDCModule = false;
			// read module of the slave node
			for (int ii = 0; ii < ENI_SlaveCnt; ii++)
			{
				// try to find device from ESI
				int retvalue = ecxpesi.nesi_findDeviceAndPutToBuffer(ENI_InputSlaveInfoEx[ii].VendorId, ENI_InputSlaveInfoEx[ii].ProductCode, ENI_InputSlaveInfoEx[ii].RevisionNo);
				retvalue = ProcessReturnCodeMsg(API_Type.ecxpesi, retvalue, "nesi->find device and put to buffer ");
				if (retvalue != 0)
				{
					return;
				}
				// get Device Name..Eg.EL1004
				retvalue = ecxpesi.nesi_getDeviceName(ii, Name);
				retvalue = ProcessReturnCodeMsg(API_Type.ecxpesi, retvalue, "nesi->get device name ");
				if (retvalue != 0)
				{
					return;
				}
				// get nesi info and parser
				retvalue = ecxpesi.nesi_getDeviceInfoData(ii, OrderNumber, DeviceType);
				retvalue = ProcessReturnCodeMsg(API_Type.ecxpesi, retvalue, "nesi->get device info ");
				if (retvalue != 0)
				{
					return;
				}
				// An imported slave has no modules; a count left by an earlier scan would add them.
				DIO_Info[ENI_NIC_Index, ii].CouplerModulerCnt = 0;
				// This needs the NIC node created above, because it adds the slave under
				// Layer2_NIC_DeviceTreeNode[ENI_NIC_Index].
				BuildTreeViewDeviceNode(ENI_NIC_Index, ii, DeviceType.ToString(), Name.ToString());
			}
			TV.ExpandAll();
			// reset NIC/slave resource in parser for restoring the default setting
			RestoreParseredInfoToDefaultBuffer(NICAvailableNum, ENI_SlaveCnt);
			// 代表Treeview樹狀圖有重建過 system flag control
			ENI_ImportOK = true;
			ExportTempXml = true;// auto export
			// Records which NIC and how many slaves the rebuilt tree shows, for other code in this
			// form to use.
			TreeViewNIC_Index = ENI_NIC_Index;
			SlaveCnt[ENI_NIC_Index] = ENI_SlaveCnt;
			TreeViewSlaveCnt = (UInt16)ENI_SlaveCnt;
			TSSL_LabelMsg.Text = "imported " + ENI_SlaveCnt.ToString() + " slave module(s)";
			// Stores the path in the INI file so the last ENI file can be found again.
			IniAcccess.WriteString("ENI", "LastAccessFilePath", ENI_File);
		}

		/// <summary>
		/// Parses every .xml file under ESI_Path, including subfolders, into freshly reset buffers.
		/// It returns the file count as text, or "" when none exist, in which case the buffers are
		/// left untouched. The count includes files that failed to parse or were deleted.
		/// </summary>
		public static string Read_ESI_Files()
		{
			int retvalue = 0;
			int ii = 0;
			string ESI_FilesCount = "";
			ESI_Files = Directory.GetFiles(ESI_Path, "*.xml", SearchOption.AllDirectories);
			if (ESI_Files.Length > 0)
			{
				ecxpesi.nesi_resetEsiBuffer();
				ecxpesi.nesi_resetDevicesBuffer();
				ecxpesi.nesi_resetModulesBuffer();
				for (ii = 0; ii < ESI_Files.Length; ii++)
				{
					retvalue = ecxpesi.nesi_parserToBuffer(ESI_Files[ii]);
					retvalue = ProcessReturnCodeMsg(API_Type.ecxpesi, retvalue, "nesi->parse to buffer ");
					if (retvalue != 0)
					{
						// A failed file is reported and can be deleted from disk; parsing then
						// moves on to the next file.
						if (DialogResult.Yes == MessageBox.Show("ESI file = " + ESI_Files[ii] + "\r\nnot supported,do you want remove it?",
															"Format not suport", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
						{
							File.Delete(ESI_Files[ii]);
						}
					}
				}
				ESI_FilesCount = ESI_Files.Length.ToString();
			}
			return ESI_FilesCount;
		}

		// 倒ENI檔案來顯示
		private void Read_ENI_File()
		{
			int retvalue = 0;
			// An empty path means no file was chosen, so nothing is parsed.
			if (ENI_File.Length == 0)
			{
				return;
			}
			// The parser may throw on a malformed file; this is reported separately from a nonzero
			// return code.
			try
			{
				retvalue = ecxp.neni_parser(ENI_File);
			}
			catch
			{
				MessageBox.Show("eni format error!", "file error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (retvalue != 0)
			{
				retvalue = ProcessReturnCodeMsg(API_Type.ecxp, retvalue, "neni->parser ");
				if (retvalue != 0)
				{
					return;
				}
			}
			else
			{
				// The tree is rebuilt only after a parse that returned 0.
				Extract_ENI_FileInfo();
			}
		}
		/// <summary>
		/// Shutdown order: close child forms, stop the network through its toolbar button, stop the
		/// status timer and then the driver. Any exception from StopDriver is ignored so that the
		/// log stream still gets closed.
		/// </summary>
		private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			CloseAllForm();
			toolStripButtonStopNetwork.PerformClick();
			timerCheckStatus.Enabled = false;
			try
			{
				VCAT.StopDriver();
			}
			catch
			{
			}
			LogFileStm.Close();
			LogFileStm = null;
		}
		#endregion
		#region Remote Applicaiton
		private void Install_RTX_APP(string RTX_APP_PATH)
		{
			UInt16 ii;
			UInt16 type = 0;
			int retvalue;
			int MasterIDCount;

			// Repeats until an RTX driver is found; if HaveRTX is already true, the method returns
			// at once.
			while (HaveRTX == false)
			{
				MasterIDCount = VCAT.GetAvailableDriverCount();
				// Every driver is checked without breaking, so if several are RTX the last index
				// becomes MasterID.
				for (ii = 0; ii < MasterIDCount; ii++)
				{
					retvalue = VCAT.GetMasterType(ii, ref type);
					if (type == VCAT.MASTER_TYPE_RTX)
					{
						MasterID = (ushort)ii;
						HaveRTX = true;
						LoadRTXENI_ToolStripMenuItem.Enabled = true;
					}
				}
				if (!HaveRTX)
				{
					// Cancel ends the method with HaveRTX still false. OK tries to load the app,
					// and the next pass of the loop checks the drivers again.
					if (DialogResult.OK == MessageBox.Show("Can't find RTX driver,\nDo you want to load NexECMRtx?", "warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
					{
						retvalue = VCAT.LoadRtxApp(RTX_APP_PATH);
						if (retvalue == 0)
						{
							// The driver is restarted so that the driver list read on the next
							// pass can include the loaded app.
							VCAT.StopDriver();
							retvalue = VCAT.StartDriver();
							if (retvalue != VCAT.SWP_SUCCESS)
							{
								retvalue = ProcessReturnCodeMsg(API_Type.ecxp, retvalue, "NexECM->Start Driver ");
								if (retvalue != 0)
								{
									return;
								}
							}
							MessageBox.Show("Load RtxApp OK");
						}
						else
						{
							// After a failed load the loop runs again and asks the user once more.
							MessageBox.Show("Load RtxApp fail");
						}
					}
					else
					{
						return;
					}
				}
			}
		}
		#endregion
	}
}
