/*
 * Main window of an EtherCAT master configuration tool. At load it starts the driver through VCAT,
 * picks the master of the chosen mode, reads the network cards and allocates the per-card tables.
 * The scan and the ENI import fill those tables, and the ESI readers here copy device and module
 * data into DIO_Info and DeviceModule_Info. Tree nodes carry integer Tags that encode card, slave
 * and module; the menu handlers decode them to open per-slave windows kept in static tables.
 * ExportENI_File lays out the process image and pushes everything through ecxp to write an ENI
 * file, which starting the network hands to the driver.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Threading;

using Source;

using Microsoft.Win32;

using System.Security.Cryptography;

namespace CalteRix {
    public partial class FormMain : Form {
        public const string UtilityVersion = "VCAT Configuration Tool 0.0.3.8 ";

        //language setting
        public const string sStrTableName_Eng = "\\string_en-us.res";
        /// <summary>
        /// Each table name begins with a backslash because ToolStripMenuItemLanguage_Click appends
        /// it to ProgramPath after trimming that path's trailing separator.
        /// </summary>
        public const string sStrTableNameT_Chinese = "\\string_zh-tw.res";
        public const string sStrTableNameC_Chinese = "\\string_zh-cn.res";

        /// <summary>
        /// The ESI list menu item shows its length and its entries, one per line, so it has to be
        /// set before that menu is used.
        /// </summary>
        public static string[] ESI_Files;

        //ECAT Structure/Parameters
        #region Load from ENI
        public static Source.ecxp.InfoDataEx ENI_MasterInfo;
        /// <summary>
        /// ExportENI_File sets Address to FmmuMailboxStateLogicalStartAddr and Cnt to the number of
        /// mailbox slaves before it calls PushMasterInfo.
        /// </summary>
        public static MasterMailboxStates ENI_MailBoxStateInfo;
        public static int ENI_MasterInitCmdCnt;
        public static Source.ecxp.ECatCmdTypeEx[] ENI_MasterInitCmd = new Source.ecxp.ECatCmdTypeEx[ecxp.MasterInitCmdMaxCnt];
        public static int ENI_SlaveCnt;
        /// <summary>
        /// Entry j describes slave j of the tree. ExportENI_File reads its PhysAddr and Name and
        /// pushes it with ecxp.neni_pushSlave. There is room for 64 slaves.
        /// </summary>
        public static Source.ecxp.SlaveInfoDataEx[] ENI_InputSlaveInfoEx = new ecxp.SlaveInfoDataEx[64];
        /// <summary>
        /// Entry j is "Name (PhysAddr)" of slave j, and it leads the names of that slave's process
        /// image variables.
        /// </summary>
        public static string[] ExportVariableName = new string[5];
        /// <summary>
        /// Entry j is slave j's start in the logical image: its output bytes when it has any,
        /// otherwise its input bytes.
        /// </summary>
        public static ulong[] ExportProcessImageLogicalAddress = new ulong[5];
        /// <summary>
        /// Read from the driver at load and copied into MasterCycInfo.CycleTime, which the exported
        /// cyclic entry uses.
        /// </summary>
        public static uint MasterCycleTime;
        #endregion
        /// <summary>
        /// Holds DriverMode under System/DriverMode and gives the last ENI path from
        /// ENI/LastAccessFilePath.
        /// </summary>
        private INI_Class IniAcccess = new INI_Class();
        /// <summary>
        /// One entry per available card, filled by GetNIC_Information; UseMacAddrToFindOutNIC_Index
        /// compares the Mac bytes of each entry.
        /// </summary>
        static public Source.NICI[] PNicInfo;
        public static Source.ECSI[,] ECS_Info;
        public static uint[,] SlaveID_AxisID = new uint[SHEAR.SHEAR_MaxBoardCnt + 1, 256];//my comment: SHEAR support maximun 256 nodes

        //System log
        public static string ErrMsgLogFilePath;
        /// <summary>
        /// Opened at load. ProcessReturnCodeMsg writes to it only when it is not null, so errors
        /// raised before then are shown but not logged.
        /// </summary>
        public static System.IO.StreamWriter LogFileStm;
        /// <summary>
        /// Set by the import menus before Read_ENI_File runs; when ENI_ImportOK is set, the start
        /// button hands this path to the driver.
        /// </summary>
        public static string ENI_File;
        public static string ENI_DefaultFile;

        //MasterConfigurationTool Interface Widget
        public static TreeNode Layer1_RootTreeNode;
        /// <summary>
        /// One node per card, indexed by card, whose Tag is 100 + card.
        /// </summary>
        public static TreeNode[] Layer2_NIC_DeviceTreeNode;
        /// <summary>
        /// Slave nodes indexed [card, slave], whose Tag is 1000 * (card + 1) + slave.
        /// </summary>
        public static TreeNode[,] Layer3_DIO_SlaveTreeNode;
        /// <summary>
        /// Module nodes indexed [slave, module] with no card index, so a module of slave 3 has the
        /// same cell whichever card holds the slave.
        /// </summary>
        public static TreeNode[,] Layer4_DIO_SlaveModuleTreeNode;

        /// <summary>
        /// Slave count of each card, one entry per card, reallocated by NewCompoments.
        /// </summary>
        public static int[] SlaveCnt;
        /// <summary>
        /// Static aliases of the designer controls, set in FormMain_Load so that the static helpers
        /// and other windows can reach them. They are null until the form has loaded.
        /// </summary>
        public static TreeView TV;
        public static ImageList TV_ImgLst;
        public static ContextMenuStrip CMS_Master;
        public static ContextMenuStrip CMS_NIC_Node;
        public static ContextMenuStrip CMS_Slave;
        public static ToolStripProgressBar TSPB_ProgressBar;
        public static ToolStripStatusLabel TSSL_LabelMsg;

        /// <summary>
        /// Window tables allocated once by NewCompoments with SHEAR.SHEAR_MaxBoardCnt + 1 rows.
        /// Slave windows sit at [card, slave] and the DeviceModule windows at [slave, module].
        /// </summary>
        public static FormNIC[] frmNIC;
        public static FormSlaveModule[,] frmSlaveModule;
        public static FormDIO_SlaveModule[,] frmDIO_SlaveModule;
        public static FormMotionSlaveModule[,] frmMO_SlaveModule;
        public static FormAIO_SlaveModule[,] frmAIO_SlaveModule;
        public static FormDIO_SlaveModule[,] frmDIO_SlaveDeviceModule;
        public static FormMotionSlaveModule[,] frmMO_SlaveDeviceModule;
        public static FormAIO_SlaveModule[,] frmAIO_SlaveDeviceModule;
        public static FormNIC frmMasterPara;
        public static FormSlaveModule[,] frmSlaveParameters;
        public static FormNetworkQuilityMonitor frmNetworkQuilityMonitor;

        /// <summary>
        /// A handler builds a new window only while its flag is false; otherwise it shows the
        /// window already in the table again.
        /// </summary>
        public static bool frmMasterParameterSetting_Opened = false;
        public static bool frmNetworkQtyMonitor_Opened = false;
        public static bool[] frmNIC_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1];
        public static bool[,] frmSlaveModule_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
        public static bool[,] frmDIO_SlaveModule_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
        public static bool[,] frmSlaveDeviceModule_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
        public static bool[,] frmDIO_SlaveDeviceModule_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
        public static bool[,] frmSlaveParameters_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];

        //DIO I/O addressing
        public static DIO_SlaveModuleInfo[,] DIO_Info;
        /// <summary>
        /// Module data of the scan, indexed [slave, module], 64 by 64, with no card index.
        /// </summary>
        public static DIO_SlaveDeviceModuleInfo[,] DeviceModule_Info;
        /// <summary>
        /// Snapshot of DIO_Info taken by RestoreParseredInfoToDefaultBuffer.
        /// </summary>
        public static DIO_SlaveModuleInfo[,] DefaultDIO_Info;
        public static ProcessImage[,] DIO_ProcessImage_TxPdo;
        public static ProcessImage[,] DIO_ProcessImage_RxPdo;
        /// <summary>
        /// VAR value of each slave, [card, slave]; DeviceModuleType is the same per module, [slave,
        /// module], set by BuildTreeViewModuleNode. showOperationPageToolStripMenuItem_Click casts
        /// both back to VAR.
        /// </summary>
        public static int[,] ModuleType;
        public static int[,] DeviceModuleType;
        /// <summary>
        /// 64 bytes allocated by NewCompoments. The status timer passes its length to GetSlaveState
        /// and reads back as many entries as the driver reports.
        /// </summary>
        public static byte[] SlaveStateArr;

        //Master [Master DIO], [Slave DIO]
        //[Slave I/O mailbox]
        #region Slave InitCmd
        public static Source.ecxp.ECatCmdTypeEx[] SlaveDefaultInitCmd = new Source.ecxp.ECatCmdTypeEx[ecxp.SlaveInitCmdMaxCnt];
        ecxp.ECatCmdTypeEx SlaveModuleSmsInitCmd;
        /// <summary>
        /// Reused buffers for every sync manager and FMMU register command that ExportENI_File
        /// pushes; PushSlaveRegisterInitCmd refills their fields for each command.
        /// </summary>
        ecxp.ECatCmdTypeEx SlaveModuleSmInitCmd;
        ecxp.ECatCmdTypeEx SlaveModuleFmmuInitCmd;
        ecxp.ECatCmdTypeEx SlaveModuleDCInitCmd;
        #endregion

        //check mailbox state
        public static MasterMailboxStates MasterMailboxState;
        /// <summary>
        /// CycleTime comes from the driver at load, and NewCompoments sets Comment and TaskId to
        /// empty strings; ExportENI_File passes all of them to neni_pushCyclic.
        /// </summary>
        public static MasterCyclicInfo MasterCycInfo;

        //PDO start address
        public static int SlaveModule_StartBaseAddr;
        public static int MasterCyclic_StartAddress;
        /// <summary>
        /// Byte sizes of the output and input images, recomputed from zero by each ENI export.
        /// </summary>
        public static int MasterProcessImage_Input_ByteSize;
        public static int MasterProcessImage_Output_ByteSize;
        /// <summary>
        /// Base of the sync manager registers; ExportENI_File sets it to 0x0800, and sync manager
        /// k's 8-byte register block lies at this base + 8 * k.
        /// </summary>
        public static int Slave_InitCmd_StartPhyAddr;

        /// <summary>
        /// Logical addresses set by ExportENI_File: the outputs start the image, the inputs follow
        /// them, and the mailbox state bits have their own area.
        /// </summary>
        public static int FmmuInputLogicalStartAddr;
        public static int FmmuOutputLogicalStartAddr;
        public static int FmmuInOutputLogicalStartAddr;
        public static int FmmuMailboxStateLogicalStartAddr;
        /// <summary>
        /// Staging for the register bytes of one sync manager or FMMU init command; ExportENI_File
        /// overwrites them for each command it pushes.
        /// </summary>
        public static SyncManager_InitCmd_Data Slave_InitCmd_SmInitCmdData;
        public static Fmmu_InitCmd_Data Slave_InitCmd_FmmuInitCmdData;

        //Driver, master and network state
        public static ushort MasterID;
        /// <summary>
        /// DriverMode and EtherCAT_EngineMode are both set by SelectMasterMode. FormMain_Load
        /// passes the current DriverMode to it, and the Master Mode menu also saves it to the INI
        /// file.
        /// </summary>
        public static int DriverMode;
        public static int EtherCAT_EngineMode;
        /// <summary>
        /// True only after StartNetEx succeeds and false after a stop. It gates the slave-state
        /// poll and the start and stop items of the card menu.
        /// </summary>
        public static bool StartOP;
        /// <summary>
        /// Refreshed on each licence timer tick and after the licence installer exits.
        /// </summary>
        public static bool IsLicensed;
        public static short MasterCurrState;
        public static NetTopology_T NetTopology;
        /// <summary>
        /// Card count from the driver; GetNIC_Information sets it to 0 when the query fails.
        /// </summary>
        public static int NICAvailableNum;
        private bool HaveRTX;
        /// <summary>
        /// Card of the node the card menu was opened on: Tag 100 + card.
        /// </summary>
        private int ContextMenuNIC_Index;

        //Tree built from a scan or from an ENI file
        public static int TreeViewNIC_Index;
        /// <summary>
        /// Number of slaves in the tree. NewCompoments resets it to 0, and ExportENI_File writes
        /// this many slaves from card TreeViewNIC_Index.
        /// </summary>
        public static ushort TreeViewSlaveCnt;
        private int ENI_NIC_Index;
        /// <summary>
        /// Decide which file the start button gives the driver: an imported ENI first, otherwise
        /// TempEniFile after a rescan.
        /// </summary>
        public static bool ENI_ImportOK;
        public static bool HasBeenReScaned;
        public static bool ReScanSlaveModule;
        /// <summary>
        /// Set to ask timerCheckStatus_Tick for a new TempEniFile; the tick clears it.
        /// </summary>
        public static bool ExportTempXml;
        /// <summary>
        /// Fixed path of the ENI written on request by timerCheckStatus_Tick and used to start the
        /// network after a rescan.
        /// </summary>
        public const string TempEniFile = "C:\\temp.xml";
        /// <summary>
        /// These flags choose the logical command of the exported cyclic frame: read/write, write
        /// only or read only.
        /// </summary>
        public static bool HaveReadModule;
        public static bool HaveWriteModule;
        public static bool HaveReadWriteModule;
        public static bool HaveDCModule;
        /// <summary>
        /// Set at load to the ESI folder under ProgramPath, before Read_ESI_Files runs.
        /// </summary>
        public static string ESI_Path;
        /// <summary>
        /// The folder the program's assemblies load from, which holds the files that come with it.
        /// </summary>
        public static readonly string ProgramPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FormMain() {
            InitializeComponent();
        }

        #region Start-up and messages

        /// <summary>
        /// The steps run in order. The static aliases are set first because the static helpers use
        /// them, and the log opens before the first driver call so that its errors are logged.
        /// MasterID is chosen before the cards are read, the tables are sized by the card count,
        /// and the timers start last.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e) {
            TV = treeView;
            TV_ImgLst = imageListForTreeView;
            CMS_Master = contextMenuStripMaster;
            CMS_NIC_Node = contextMenuStripNIC_Node;
            CMS_Slave = contextMenuStripSlave;
            TSPB_ProgressBar = toolStripProgressBar;
            TSSL_LabelMsg = toolStripStatusLabelMsg;

            // The error log lives beside the executable.
            ErrMsgLogFilePath = Path.Combine(ProgramPath, "ErrMsg.log");
            // Append creates the file when it is missing and adds to it otherwise;
            // FileShare.ReadWrite lets other programs open the log while this stream holds it.
            LogFileStm = new StreamWriter(new FileStream(ErrMsgLogFilePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
            // AutoFlush writes each logged line to the file at once instead of holding it in the
            // stream's buffer.
            LogFileStm.AutoFlush = true;

            //Root node of TreeView
            Layer1_RootTreeNode = TV.Nodes.Add("EtherCat Master");
            // The root node has no Tag; the card, slave and module nodes below it carry the
            // encoded Tags.
            Layer1_RootTreeNode.ImageIndex = (int)ImgLstForTreeView.Master;
            Layer1_RootTreeNode.ContextMenuStrip = CMS_Master;
            Layer1_RootTreeNode.BackColor = Color.Yellow;

            // A failure is reported but load goes on, so the later driver calls also run and may
            // report their own errors.
            ProcessReturnCodeMsg(API_Type.NexECM, VCAT.StartDriver(), "NexECM->Start Driver ");
            // GetNIC_Information reads MasterID, so the master has to be chosen before the cards
            // are queried.
            SelectMasterMode(DriverMode);
            GetNIC_Information();
            // NICAvailableNum was just set by GetNIC_Information, and it is 0 when that failed,
            // giving tables with no card rows.
            NewCompoments(NICAvailableNum);
            // The cycle time read here reaches the ENI through MasterCycInfo.CycleTime.
            ProcessReturnCodeMsg(API_Type.NexECM, VCAT.GetParameter(MasterID, (UInt16)VCAT.NEC_PARA_S_ECM_CYCLETIMEUS, ref MasterCycleTime), "NexECM->get parameters ");
            MasterCycInfo.CycleTime = (int)MasterCycleTime;

            ESI_Path = Path.Combine(ProgramPath, "ESI");
            Read_ESI_Files();

            // The status timer reads SlaveStateArr, which NewCompoments has just allocated, so the
            // timers are enabled only after it.
            timerCheckStatus.Enabled = true;
            timerCheckLcs.Enabled = true;
        }

        /// <summary>
        /// Uses as MasterID the master whose type is Mode (VCAT.MASTER_TYPE_*), keeps the current
        /// one when no master has that type, and checks the item of Mode in Options > Master Mode.
        /// </summary>
        private void SelectMasterMode(int Mode) {
            // GetMasterType writes the type of driver ii into type; the loop stops at the first
            // driver whose type equals Mode.
            UInt16 type = 0;

            DriverMode = Mode;
            EtherCAT_EngineMode = Mode;
            // The count is asked again on each pass. With no matching driver, MasterID keeps its
            // earlier value.
            for (UInt16 ii = 0; ii < VCAT.GetAvailableDriverCount(); ii++) {
                VCAT.GetMasterType(ii, ref type);
                if (type == Mode) {
                    MasterID = ii;
                    break;
                }
            }
            foreach (ToolStripMenuItem item in masterModeToolStripMenuItem.DropDownItems) {
                // Each item's Tag text is compared with the mode's number, so every item in this
                // menu needs a Tag. Exactly the item of Mode ends up checked.
                item.Checked = (item.Tag.ToString() == Mode.ToString());
            }
        }

        /// <summary>
        /// Returns 0 for a 0 code. Any other code is shown with Msg and the message of the library
        /// that ApiType names (API_Type), written to the message log, and returned.
        /// </summary>
        public static int ProcessReturnCodeMsg(int ApiType, int Code, string Msg) {
            string text;

            // A zero code means success: nothing is shown or logged, and 0 lets callers write "if
            // (... != 0) return".
            if (Code == 0) {
                return 0;
            }
            // ecxp, ecxpesi and NexECM have their own message tables; any other ApiType value is
            // looked up in NexSoftMotion's.
            switch (ApiType) {
                case API_Type.ecxp: text = ecxp.ErrorCodeMessage(Code); break;
                case API_Type.ecxpesi: text = ecxpesi.ErrorCodeMessage(Code); break;
                case API_Type.NexECM: text = VCAT.ErrorCodeMessage(Code); break;
                default: text = NexSoftMotion.ErrorCodeMessage(Code); break;
            }
            if (LogFileStm != null) {
                // Each log line is the local time, Msg and the library's message text.
                LogFileStm.WriteLine(DateTime.Now.ToString() + " " + Msg + text);
            }
            // The message box is modal, so the calling handler, timer ticks included, waits until
            // it is closed.
            MessageBox.Show(Msg + text, "error message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The code is returned unchanged, so callers such as ExportENI_File can hand it
            // straight back to their own callers.
            return Code;
        }

        /// <summary>
        /// Maximum is set before Value so that 0 is in range. Callers then pass values from 0 to
        /// Max, since a Value outside Minimum..Maximum throws.
        /// </summary>
        public static void ProgressBarInit(int Max) {
            TSPB_ProgressBar.Maximum = Max;
            TSPB_ProgressBar.Value = 0;
            TSPB_ProgressBar.Visible = true;
        }

        public static void ProgressBarValue(int Value) {
            TSPB_ProgressBar.Value = Value;
        }

        /// <summary>
        /// Fills the bar whatever value it had reached, before ProgressBarClose hides it.
        /// </summary>
        public static void ProgressBarGoal() {
            TSPB_ProgressBar.Value = TSPB_ProgressBar.Maximum;
        }

        public static void ProgressBarClose() {
            TSPB_ProgressBar.Visible = false;
        }

        /// <summary>
        /// Reads the card count and the card information into NICAvailableNum and PNicInfo.
        /// </summary>
        public static void GetNIC_Information() {
            int ret = VCAT.GetAvailableNicForEcEx(MasterID, ref NICAvailableNum);
            // On failure the count becomes 0, so PNicInfo becomes an empty array and every loop
            // over the cards does nothing.
            if (ProcessReturnCodeMsg(API_Type.NexECM, ret, "NexECM->Get available NIC ") != 0) {
                NICAvailableNum = 0;
            }
            PNicInfo = new NICI[NICAvailableNum];
            for (UInt16 i = 0; i < NICAvailableNum; i++) {
                // Each card's data is written into its own array element through ref.
                ret = VCAT.GetNicInfoEx(MasterID, i, ref PNicInfo[i]);
                // Stops at the first card that fails, which leaves the remaining entries at their
                // default values while NICAvailableNum still counts them.
                if (ProcessReturnCodeMsg(API_Type.NexECM, ret, "NexECM->Get Nic Info ") != 0) {
                    return;
                }
            }
        }

        /// <summary>
        /// Allocates the per-card and per-slave tables (64 slaves a card, 64 modules a slave) that
        /// the scan and the ENI import fill. The window tables are kept once made, so the windows
        /// they hold can still be closed.
        /// </summary>
        public static void NewCompoments(int NicCnt) {
            // Card rows follow NicCnt, with 64 slave columns.
            SlaveCnt = new int[NicCnt];
            // The tree count is reset so that an export finds no slaves until the scan or the
            // import sets it again.
            TreeViewSlaveCnt = 0;
            DIO_Info = new DIO_SlaveModuleInfo[NicCnt, 64];
            // The module tables are 64 by 64 whatever the card count, because they are indexed by
            // slave and module.
            DeviceModule_Info = new DIO_SlaveDeviceModuleInfo[64, 64];
            Layer2_NIC_DeviceTreeNode = new TreeNode[NicCnt];
            Layer3_DIO_SlaveTreeNode = new TreeNode[NicCnt, 64];
            Layer4_DIO_SlaveModuleTreeNode = new TreeNode[64, 64];
            // 64 slave states, the length the status timer offers to GetSlaveState.
            SlaveStateArr = new byte[64];
            if (frmNIC == null) {
                frmNIC = new FormNIC[SHEAR.SHEAR_MaxBoardCnt + 1];
                frmSlaveModule = new FormSlaveModule[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
                frmDIO_SlaveModule = new FormDIO_SlaveModule[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
                frmMO_SlaveModule = new FormMotionSlaveModule[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
                frmAIO_SlaveModule = new FormAIO_SlaveModule[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
                frmDIO_SlaveDeviceModule = new FormDIO_SlaveModule[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
                frmMO_SlaveDeviceModule = new FormMotionSlaveModule[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
                frmAIO_SlaveDeviceModule = new FormAIO_SlaveModule[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
            }
            // EtherCAT frames go to the broadcast address with EtherType 0x88A4.
            ENI_MasterInfo.Destination = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            ENI_MasterInfo.Source = new byte[6];
            ENI_MasterInfo.EtherType = new byte[] { 0x88, 0xa4 };
            // Empty strings rather than null, because neni_pushCyclic receives both fields as they
            // are.
            MasterCycInfo.Comment = "";
            MasterCycInfo.TaskId = "";
        }

        private void timerCheckLcs_Tick(object sender, EventArgs e) {
            // Any result other than VCAT.LICNESE_PASS counts as unlicensed.
            IsLicensed = (VCAT.vary_life(MasterID, VCAT.PRODUCT_CODE_ECM) == VCAT.LICNESE_PASS);
        }

        private void aboutObsaToToolStripMenuItem_Click(object sender, EventArgs e) {
            // The using block disposes the About dialog once ShowDialog returns.
            using (FormAbout frm = new FormAbout()) {
                frm.ShowDialog();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        private void ShowESIListToolStripMenuItem_Click(object sender, EventArgs e) {
            // Joins the file names with CRLF after a count line, for example "2 ESI file(s)"
            // followed by the two names.
            MessageBox.Show(ESI_Files.Length.ToString() + " ESI file(s)\r\n" + String.Join("\r\n", ESI_Files), "ESI list");
        }

        private void treeView_AfterExpand(object sender, TreeViewEventArgs e) {
        }

        private void treeView_AfterCollapse(object sender, TreeViewEventArgs e) {
        }

        /// <summary>
        /// A mouse click selects the node, so the slave menu handlers act on TV.SelectedNode.
        /// </summary>
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            // The slave menu handlers read TV.SelectedNode, so selecting the clicked node makes
            // them act on it.
            TV.SelectedNode = e.Node;
        }

        /// <summary>
        /// Closes every child window held in the window tables.
        /// </summary>
        private void CloseAllForm() {
            // CloseForms takes IEnumerable, so the two-dimensional tables are walked over every
            // cell, row by row.
            CloseForms(frmNIC);
            CloseForms(frmSlaveModule);
            CloseForms(frmDIO_SlaveModule);
            CloseForms(frmMO_SlaveModule);
            CloseForms(frmAIO_SlaveModule);
            CloseForms(frmDIO_SlaveDeviceModule);
            CloseForms(frmMO_SlaveDeviceModule);
            CloseForms(frmAIO_SlaveDeviceModule);
            // The monitor window is wrapped in a one-element array so that the same null and
            // disposed checks apply to it.
            CloseForms(new Form[] { frmNetworkQuilityMonitor });
        }

        /// <summary>
        /// Handles Form arrays of any rank. A table that was never allocated is null and is
        /// skipped, and empty cells and disposed windows are passed over.
        /// </summary>
        private static void CloseForms(System.Collections.IEnumerable Forms) {
            if (Forms != null) {
                foreach (Form frm in Forms) {
                    if (frm != null && !frm.IsDisposed) {
                        frm.Close();
                    }
                }
            }
        }

        #endregion

        #region Options, RTX and License menus

        private void ToolStripMenuItemMasterMode_Click(object sender, EventArgs e) {
            // The menu item's Tag holds the mode number; Convert.ToInt32 accepts both a boxed
            // integer and numeric text.
            SelectMasterMode(Convert.ToInt32(((ToolStripMenuItem)sender).Tag));
            // Saved to the INI file so the chosen mode is kept.
            IniAcccess.WriteInt("System", "DriverMode", DriverMode);
        }

        /// <summary>
        /// Applies the string table of the chosen language beside the executable. Each line of a
        /// table is the name of a menu or toolbar item, "=", and its text.
        /// </summary>
        private void ToolStripMenuItemLanguage_Click(object sender, EventArgs e) {
            // English is the fallback: any sender other than the two Chinese items loads the
            // English table.
            string table = sStrTableName_Eng;

            foreach (ToolStripMenuItem item in ToolStripMenuItemLanguage.DropDownItems) {
                // Only the clicked language stays checked.
                item.Checked = (item == (ToolStripMenuItem)sender);
            }
            if (sender == ToolStripMenuItemTraditionalChinese) {
                table = sStrTableNameT_Chinese;
            } else if (sender == ToolStripMenuItemSimpleChinese) {
                table = sStrTableNameC_Chinese;
            }
            List<ToolStrip> strips = new List<ToolStrip> { menuStrip, toolStrip, contextMenuStripMaster, contextMenuStripNIC_Node, contextMenuStripSlave };
            // Mono's Items.Find does not look inside drop-downs, so each drop-down is searched as a strip.
            for (int i = 0; i < strips.Count; i++) {
                // The list grows while it is walked, and the loop reads Count on every pass, so
                // the drop-downs added here are searched in turn and menus of any depth are
                // reached.
                strips.AddRange(strips[i].Items.OfType<ToolStripDropDownItem>().Where(item => item.HasDropDownItems).Select(item => item.DropDown));
            }
            // ProgramPath ends with a separator, which is trimmed before the table name, itself
            // starting with a backslash, is added; for example "C:\app\" becomes
            // "C:\app\string_en-us.res".
            foreach (string line in File.ReadAllLines(ProgramPath.TrimEnd('/', '\\') + table, Encoding.UTF8)) {
                int split = line.IndexOf('=');
                // Lines with no "=" (IndexOf gives -1) or with an empty name (split 0) are
                // skipped.
                if (split <= 0) {
                    continue;
                }
                string name = line.Substring(0, split);
                // Only the first "=" splits the line, so the text may contain more "=" signs.
                string text = line.Substring(split + 1);
                foreach (ToolStrip strip in strips) {
                    // Find is called with searchAllChildren false, so only this strip's own items
                    // are searched, which is why the drop-downs were added to the list.
                    foreach (ToolStripItem item in strip.Items.Find(name, false)) {
                        // Toolbar buttons get the text as their tooltip as well as their Text.
                        if (item is ToolStripButton) {
                            item.ToolTipText = text;
                        }
                        item.Text = text;
                    }
                }
            }
        }

        private void installRTXAPPToolStripMenuItem_Click(object sender, EventArgs e) {
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                // The chosen file path goes to Install_RTX_APP.
                Install_RTX_APP(openFileDialog.FileName);
            }
        }

        private void LoadRTXENI_ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                // The driver loads the chosen file for the current master; the status line changes
                // only when the load returns 0.
                int ret = VCAT.LoadNetConfig(MasterID, openFileDialog.FileName, 1);
                if (ProcessReturnCodeMsg(API_Type.NexECM, ret, "NexECM->load network config ") == 0) {
                    TSSL_LabelMsg.Text = "RTX ENI loaded: " + openFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Runs the licence installer that comes with the driver, then checks the licence again.
        /// </summary>
        private void enterLiceseInstallerToolStripMenuItem_Click(object sender, EventArgs e) {
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(ProgramPath, "LicenseInstaller.exe"));
            // With UseShellExecute false the executable is started directly from ProgramPath
            // rather than through the shell.
            info.UseShellExecute = false;
            using (Process installer = Process.Start(info)) {
                // WaitForExit blocks the UI thread until the installer ends, and then its exit
                // code can be read.
                installer.WaitForExit();
                TSSL_LabelMsg.Text = "license installer exit code " + installer.ExitCode.ToString();
            }
            // Runs the licence check at once, so IsLicensed reflects the installer's result
            // without waiting for the next timer tick.
            timerCheckLcs_Tick(sender, e);
        }

        #endregion

        #region Scan and the tree of slaves

        private void toolStripButtonScanNIC_Click(object sender, EventArgs e) {
            // The device selection window is modal and is disposed when it closes.
            using (FormDeviceSelect frm = new FormDeviceSelect()) {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// These delegates match the signatures of the ecxpesi PDO readers, so one ReadPdos serves
        /// device and module, Rx and Tx, through method group conversion.
        /// </summary>
        delegate int PdoInfoReader(int Id, int PdoIndex, ref int EntryCount, ref int Sm, ref int Mandatory, ref int Fixed, ref int Index, StringBuilder PdoName);
        delegate int PdoEntryReader(int Id, int PdoIndex, int EntryIndex, ref int BitLen, StringBuilder DataType, ref int Index, ref int SubIndex, StringBuilder EntryName);

        /// <summary>
        /// Reads Cnt PDOs with their entries of a device or module of the ESI buffers.
        /// </summary>
        static Pdo[] ReadPdos(int Id, int Cnt, PdoInfoReader InfoReader, PdoEntryReader EntryReader) {
            // The two builders are reused by every call; each text is copied out with ToString
            // right after the call that fills it.
            StringBuilder name = new StringBuilder(64);
            StringBuilder dataType = new StringBuilder(64);
            Pdo[] pdos = new Pdo[Cnt];

            for (int i = 0; i < Cnt; i++) {
                // The reader's return code is not checked. The counts and indexes go through ref
                // straight into element i of the result.
                InfoReader(Id, i, ref pdos[i].EntryCnt, ref pdos[i].Sm, ref pdos[i].Mandatory, ref pdos[i].Fixed, ref pdos[i].Index, name);
                pdos[i].PdoName = name.ToString();
                // The entry array is sized from the EntryCnt the reader just reported; a count of
                // 0 gives an empty array.
                pdos[i].Entry = new Entry[pdos[i].EntryCnt];
                for (int j = 0; j < pdos[i].EntryCnt; j++) {
                    // name is reused for the entry name once the PDO name has been copied out.
                    EntryReader(Id, i, j, ref pdos[i].Entry[j].BitLen, dataType, ref pdos[i].Entry[j].Index, ref pdos[i].Entry[j].SubIndex, name);
                    pdos[i].Entry[j].DataType = dataType.ToString();
                    pdos[i].Entry[j].EntryName = name.ToString();
                }
            }
            return pdos;
        }

        /// <summary>
        /// Counts the channels of the PDOs: entries of BitLen bits, padding (index 0) left out.
        /// 1-bit entries are digital channels, 16-bit ones analog channels.
        /// </summary>
        static int CountChannels(Pdo[] Pdos, int BitLen) {
            int cnt = 0;
            foreach (Pdo pdo in Pdos) {
                foreach (Entry entry in pdo.Entry) {
                    // For example, a Tx PDO with eight 1-bit entries and one 8-bit padding entry
                    // counts 8 digital inputs. Entries of other lengths, such as 8 or 32 bits, are
                    // counted as neither channel type.
                    if (entry.Index != 0 && entry.BitLen == BitLen) {
                        cnt++;
                    }
                }
            }
            return cnt;
        }

        static void GetFmmuInfo(int NIC_Index, int DeviceIndex) {
            // The ref local writes straight into the table entry. DeviceIndex is both the slave's
            // column in DIO_Info and the device index passed to ecxpesi.
            ref DIO_SlaveModuleInfo info = ref DIO_Info[NIC_Index, DeviceIndex];
            StringBuilder name = new StringBuilder(64);

            // The count is zeroed first, so a call that writes nothing leaves an empty array
            // instead of a stale size.
            info.FmmuCnt = 0;
            ecxpesi.nesi_getDeviceFmmuCount(DeviceIndex, ref info.FmmuCnt);
            info.Fmmu = new Fmmu[info.FmmuCnt];
            for (int i = 0; i < info.FmmuCnt; i++) {
                // Each FMMU's name is later matched against sync manager types, for example
                // "Outputs", "Inputs" or "MBoxState", when the ENI is exported.
                ecxpesi.nesi_getDeviceFmmuInfoData(DeviceIndex, i, name, ref info.Fmmu[i].OpOnly);
                info.Fmmu[i].Name = name.ToString();
            }
        }

        static void GetSyncManagerInfo(int NIC_Index, int DeviceIndex) {
            ref DIO_SlaveModuleInfo info = ref DIO_Info[NIC_Index, DeviceIndex];
            StringBuilder type = new StringBuilder(64);

            info.SyncManagerCnt = 0;
            // Each sync manager's Type text is later matched against "MBoxOut", "MBoxIn",
            // "Outputs" and "Inputs" when the ENI is exported.
            ecxpesi.nesi_getDeviceSyncManagerCount(DeviceIndex, ref info.SyncManagerCnt);
            info.Sm = new SyncManager[info.SyncManagerCnt];
            for (int i = 0; i < info.SyncManagerCnt; i++) {
                ecxpesi.nesi_getDeviceSyncManagerInfoData(DeviceIndex, i, type, ref info.Sm[i].Enable, ref info.Sm[i].ControlByte, ref info.Sm[i].StartAddress, ref info.Sm[i].DefaultSize);
                info.Sm[i].Type = type.ToString();
            }
        }

        /// <summary>
        /// Also counts the digital and analog channels: 1-bit and 16-bit entries of the Tx PDOs are
        /// inputs, those of the Rx PDOs outputs.
        /// </summary>
        static void GetRxTxPdoInfo(int NIC_Index, int DeviceIndex) {
            ref DIO_SlaveModuleInfo info = ref DIO_Info[NIC_Index, DeviceIndex];

            info.RxPdoCnt = 0;
            info.TxPdoCnt = 0;
            // One call returns both the Rx and the Tx count.
            ecxpesi.nesi_getDevicePdoCount(DeviceIndex, ref info.RxPdoCnt, ref info.TxPdoCnt);
            info.RxPdo = ReadPdos(DeviceIndex, info.RxPdoCnt, ecxpesi.nesi_getDeviceRxPdoInfoData, ecxpesi.nesi_getDeviceRxPdoEntryInfoData);
            info.TxPdo = ReadPdos(DeviceIndex, info.TxPdoCnt, ecxpesi.nesi_getDeviceTxPdoInfoData, ecxpesi.nesi_getDeviceTxPdoEntryInfoData);
            // For example, a device whose Tx PDOs hold sixteen 1-bit entries and whose Rx PDOs
            // hold two 16-bit entries gets DI_Cnt 16, AI_Cnt 0, DO_Cnt 0 and AO_Cnt 2.
            info.DI_Cnt = CountChannels(info.TxPdo, 1);
            info.DO_Cnt = CountChannels(info.RxPdo, 1);
            info.AI_Cnt = CountChannels(info.TxPdo, 16);
            info.AO_Cnt = CountChannels(info.RxPdo, 16);
        }

        /// <summary>
        /// Fills the profile: its number, channels and dictionary objects. A CiA402 profile
        /// (0x192) gives one axis a 402 channel, or one axis when no channel is listed.
        /// </summary>
        static void GetDictionaryInfo(int NIC_Index, int DeviceIndex) {
            ref DIO_SlaveModuleInfo info = ref DIO_Info[NIC_Index, DeviceIndex];
            StringBuilder type = new StringBuilder(64);
            StringBuilder name = new StringBuilder(64);
            StringBuilder access = new StringBuilder(64);
            int cnt = 0;

            // ProfileNo and CH_InfoCnt are zeroed before their reads, so a failing call leaves 0
            // rather than a stale value.
            info.ProfileNo = 0;
            ecxpesi.nesi_getProfileNo(DeviceIndex, ref info.ProfileNo);
            info.Profile.CH_InfoCnt = 0;
            ecxpesi.nesi_getChannelInfoCnt(DeviceIndex, ref info.Profile.CH_InfoCnt);
            info.Profile.CH_Info = new ChannelInfo[info.Profile.CH_InfoCnt];
            info.AxisCnt = 0;
            for (int i = 0; i < info.Profile.CH_InfoCnt; i++) {
                ecxpesi.nesi_getChannelInfoData(DeviceIndex, i, ref info.Profile.CH_Info[i].ProfileNo, ref info.Profile.CH_Info[i].AddInfo);
                if (info.Profile.CH_Info[i].ProfileNo == 0x192) {
                    info.AxisCnt++;
                }
            }
            // For example, a 0x192 device with two 0x192 channels gets 2 axes, one with no
            // channels gets 1, and a device of any other profile with no 0x192 channel gets 0.
            if (info.AxisCnt == 0 && info.ProfileNo == 0x192) {
                info.AxisCnt = 1;
            }

            // cnt starts at 0, so a failing count call gives an empty object array.
            ecxpesi.nesi_getDictionary_ObjectCount(DeviceIndex, ref cnt);
            info.Profile.Dict.Objects.Object = new Dictionary_Object[cnt];
            for (int i = 0; i < cnt; i++) {
                // The ref local makes the fields of this call land in the array element itself.
                ref Dictionary_Object obj = ref info.Profile.Dict.Objects.Object[i];
                int subCnt = 0;
                ecxpesi.nesi_getDictionaryObjectData(DeviceIndex, i, ref subCnt, ref obj.Index, ref obj.DefaultValue, type, name, ref obj.BitSize, access);
                obj.Type = type.ToString();
                obj.Name = name.ToString();
                obj.Flag_Access = access.ToString();
                obj.SubItem = new Dictionary_Objects_SubItem[subCnt];
                for (int j = 0; j < subCnt; j++) {
                    // Only each sub-item's name and default value are read; name is reused because
                    // the object's name was already copied out.
                    ecxpesi.nesi_getDictionaryObjectSubItemData(DeviceIndex, i, j, name, ref obj.SubItem[j].DefaultValue);
                    obj.SubItem[j].Name = name.ToString();
                }
            }
        }

        static void GetDictionaryDataTypes(int NIC_Index, int DeviceIndex) {
            ref DIO_SlaveModuleInfo info = ref DIO_Info[NIC_Index, DeviceIndex];
            StringBuilder type = new StringBuilder(64);
            StringBuilder name = new StringBuilder(64);
            StringBuilder access = new StringBuilder(64);
            int cnt = 0;

            // FindObjectDataInfoFromDict later searches these data types by name, ignoring case.
            ecxpesi.nesi_getDictionary_DataTypeCount(DeviceIndex, ref cnt);
            info.Profile.Dict.DataTypes.DataType = new Dictionary_DataType[cnt];
            for (int i = 0; i < cnt; i++) {
                ref Dictionary_DataType dataType = ref info.Profile.Dict.DataTypes.DataType[i];
                int subCnt = 0;
                ecxpesi.nesi_getDictionaryDataTypeData(DeviceIndex, i, name, ref dataType.BitSize, ref subCnt);
                dataType.Name = name.ToString();
                dataType.subItem = new Dictionary_DataType_SubItem[subCnt];
                for (int j = 0; j < subCnt; j++) {
                    ref Dictionary_DataType_SubItem sub = ref dataType.subItem[j];
                    // Each sub-item gives its sub-index, type, name, bit size, bit offset and
                    // access text; the three builders are reused for every sub-item.
                    ecxpesi.nesi_getDictionaryDataType_SubIteimData(DeviceIndex, i, j, ref sub.SubIdx, type, name, ref sub.BitSize, ref sub.BitOffs, access);
                    sub.Type = type.ToString();
                    sub.Name = name.ToString();
                    sub.Flag_Access = access.ToString();
                }
            }
        }

        static void GetMailBoxInfo(int NIC_Index, int DeviceIndex) {
            ref DIO_SlaveModuleInfo info = ref DIO_Info[NIC_Index, DeviceIndex];
            StringBuilder transition = new StringBuilder(64);
            StringBuilder comment = new StringBuilder(64);
            StringBuilder data = new StringBuilder(64);

            // A new MailBox clears the flags and commands of any earlier read of this slave.
            info.MailBox = new MailBox();
            info.MailBoxInitCmdCnt = 0;
            ecxpesi.nesi_getMailBoxInfo(DeviceIndex, ref info.MailBox.PdoAssign, ref info.MailBox.PdoConfig, ref info.MailBox.SdoInfo,
                ref info.MailBox.CompleteAccess, ref info.MailBox.SegmentedSdo, ref info.MailBoxInitCmdCnt);
            info.MailBox.MailBoxInitCmd = new MailBox_InitCmd[info.MailBoxInitCmdCnt];
            for (int i = 0; i < info.MailBoxInitCmdCnt; i++) {
                ref MailBox_InitCmd cmd = ref info.MailBox.MailBoxInitCmd[i];
                // The Transition text is turned into a transition number, and Data is pushed as
                // is, when the ENI is exported.
                ecxpesi.nesi_getMailBoxInitCmdData(DeviceIndex, i, transition, comment, data, ref cmd.Index, ref cmd.SubIndex);
                cmd.Transition = transition.ToString();
                cmd.Comment = comment.ToString();
                cmd.Data = data.ToString();
            }
        }

        static void GetDC_Data(int NIC_Index, int DeviceIndex) {
            ref DIO_SlaveModuleInfo info = ref DIO_Info[NIC_Index, DeviceIndex];
            StringBuilder name = new StringBuilder(64);
            StringBuilder desc = new StringBuilder(64);

            // The count is zeroed first so that a failing call gives an empty array of operation
            // modes.
            info.DC.OpModeCnt = 0;
            ecxpesi.nesi_getDC_OpModeCount(DeviceIndex, ref info.DC.OpModeCnt);
            info.DC.OpMode = new OpMode[info.DC.OpModeCnt];
            for (int i = 0; i < info.DC.OpModeCnt; i++) {
                ref OpMode mode = ref info.DC.OpMode[i];
                // Each mode gives its name, description, AssignActivate value and its Sync0 cycle
                // and shift times.
                ecxpesi.nesi_getDC_OpModeData(DeviceIndex, i, name, desc, ref mode.AssignActivate, ref mode.CycleTimeSync0, ref mode.ShiftTimeSync0);
                mode.Name = name.ToString();
                mode.Desc = desc.ToString();
            }
        }

        static void GetEEPROM_Data(int NIC_Index, int DeviceIndex) {
            ref DIO_SlaveModuleInfo info = ref DIO_Info[NIC_Index, DeviceIndex];
            StringBuilder configData = new StringBuilder(64);
            StringBuilder bootStrap = new StringBuilder(64);

            // ByteSize is zeroed first; the configuration data and the bootstrap come back as
            // text.
            info.EEPROM.ByteSize = 0;
            ecxpesi.nesi_getEEPROM_Data(DeviceIndex, ref info.EEPROM.ByteSize, configData, bootStrap);
            info.EEPROM.ConfigData = configData.ToString();
            info.EEPROM.BootStrap = bootStrap.ToString();
        }

        static void GetSlotInfo(int NIC_Index, int DeviceIndex) {
            ref Slots slots = ref DIO_Info[NIC_Index, DeviceIndex].Slots;
            StringBuilder slotName = new StringBuilder(64);
            StringBuilder identifyBy = new StringBuilder(64);

            // The slot data starts from new, so an earlier read leaves nothing behind.
            slots = new Slots();
            ecxpesi.nesi_getDeviceSlots(DeviceIndex, slotName, identifyBy, ref slots.MaxInstances, ref slots.MinInstances, ref slots.SlotPdoIncrement,
                ref slots.SlotIndexIncrement, ref slots.ModuleClassCnt, ref slots.ModulePdoGroupCnt);
            slots.SlotName = slotName.ToString();
            slots.IdentifyModuleBy = identifyBy.ToString();
            slots.ModuleClass = new ModuleClass[slots.ModuleClassCnt];
            for (int i = 0; i < slots.ModuleClassCnt; i++) {
                // The two builders that held the slot name and IdentifyModuleBy are reused for
                // each module class's name and class.
                ecxpesi.nesi_getDeviceSlotsModuleClass(DeviceIndex, i, slotName, identifyBy);
                slots.ModuleClass[i].Name = slotName.ToString();
                slots.ModuleClass[i].Class = identifyBy.ToString();
            }
            slots.ModulePdoGroup = new ModulePdoGroup[slots.ModulePdoGroupCnt];
            for (int i = 0; i < slots.ModulePdoGroupCnt; i++) {
                // Each PDO group gives its alignment and its Rx and Tx values, written straight
                // into the array through ref.
                ecxpesi.nesi_getDeviceSlotsModulePdoGroup(DeviceIndex, i, ref slots.ModulePdoGroup[i].Alignment, ref slots.ModulePdoGroup[i].RxPdo, ref slots.ModulePdoGroup[i].TxPdo);
            }
        }

        /// <summary>
        /// Reads module ModuleIndex of slave DeviceIndex from the ESI module buffer (EsiModuleIndex),
        /// classes it by its channels and hangs its node, Tag 100000 * (module + 1) plus the slave
        /// node's Tag, under the slave node.
        /// </summary>
        public static void BuildTreeViewModuleNode(int NIC_Index, int DeviceIndex, int ModuleIndex, int EsiModuleIndex, string ModuleClass, string ModuleName) {
            ref DIO_SlaveDeviceModuleInfo module = ref DeviceModule_Info[DeviceIndex, ModuleIndex];
            VAR type = VAR.TYPE_TBD;

            module.ModuleIdentfy.Name = ModuleName;
            module.RxPdoCnt = 0;
            module.TxPdoCnt = 0;
            // EsiModuleIndex picks the module in the ESI buffers, while ModuleIndex is its slot
            // under the slave and the column used in DeviceModule_Info.
            ecxpesi.nesi_getModulePdoCount(EsiModuleIndex, ref module.RxPdoCnt, ref module.TxPdoCnt);
            module.RxPdo = ReadPdos(EsiModuleIndex, module.RxPdoCnt, ecxpesi.nesi_getModuleRxPdoInfoData, ecxpesi.nesi_getModuleRxPdoEntryInfoData);
            module.TxPdo = ReadPdos(EsiModuleIndex, module.TxPdoCnt, ecxpesi.nesi_getModuleTxPdoInfoData, ecxpesi.nesi_getModuleTxPdoEntryInfoData);
            module.ProfileNo = 0;
            ecxpesi.nesi_getModuleProfileNo(EsiModuleIndex, ref module.ProfileNo);
            module.DI_Cnt = CountChannels(module.TxPdo, 1);
            module.DO_Cnt = CountChannels(module.RxPdo, 1);
            module.AI_Cnt = CountChannels(module.TxPdo, 16);
            module.AO_Cnt = CountChannels(module.RxPdo, 16);
            // A module has at most one axis, and only when its profile is 0x192.
            module.AxisCnt = (module.ProfileNo == 0x192) ? 1 : 0;

            // The axis test comes first, then digital, then analog. For example, DI 4 and DO 0
            // gives TYPE_DI; DI 2 with AI 2 gives TYPE_DI; no channels at all leaves TYPE_TBD, for
            // which no operation page opens.
            if (module.AxisCnt > 0) {
                type = VAR.TYPE_CANDRV;
            } else if (module.DI_Cnt > 0 || module.DO_Cnt > 0) {
                type = (module.DO_Cnt == 0) ? VAR.TYPE_DI : (module.DI_Cnt == 0) ? VAR.TYPE_DO : VAR.TYPE_DIO;
            } else if (module.AI_Cnt > 0 || module.AO_Cnt > 0) {
                type = (module.AO_Cnt == 0) ? VAR.TYPE_AI : (module.AI_Cnt == 0) ? VAR.TYPE_AO : VAR.TYPE_AIO;
            }
            DeviceModuleType[DeviceIndex, ModuleIndex] = (int)type;

            // The slave node of this card and slave has to exist already, because the module node
            // is added under it.
            TreeNode node = Layer3_DIO_SlaveTreeNode[NIC_Index, DeviceIndex].Nodes.Add(ModuleName);
            node.ImageIndex = (int)ImgLstForTreeView.SlaveModule;
            node.SelectedImageIndex = (int)ImgLstForTreeView.SlaveModule;
            // For example, module 2 of slave 5 on card 0 gets 100000 * 3 + 1000 * 1 + 5 = 301005.
            // Slave numbers have to stay below 1000 and card numbers below 99 for
            // DecodeSlaveNodeTag to split the Tag back.
            node.Tag = 100000 * (ModuleIndex + 1) + 1000 * (NIC_Index + 1) + DeviceIndex;
            node.ContextMenuStrip = CMS_Slave;
            Layer4_DIO_SlaveModuleTreeNode[DeviceIndex, ModuleIndex] = node;
        }

        /// <summary>
        /// Keeps the device data parsed for the tree in DefaultDIO_Info.
        /// </summary>
        public static void RestoreParseredInfoToDefaultBuffer(int NicCnt, int SlaveCount) {
            // A new table each call; cells beyond SlaveCount, and cards beyond NicCnt, keep their
            // default values.
            DefaultDIO_Info = new DIO_SlaveModuleInfo[NicCnt, 64];
            for (int i = 0; i < NicCnt; i++) {
                for (int j = 0; j < SlaveCount; j++) {
                    DefaultDIO_Info[i, j] = DIO_Info[i, j];
                }
            }
        }

        /// <summary>
        /// Splits the Tag of a slave node, 1000 * (card + 1) + slave, or of a module node, the same
        /// plus 100000 * (module + 1). ModuleIndex is -1 for a slave node.
        /// </summary>
        static void DecodeSlaveNodeTag(TreeNode Node, out int NIC_Index, out int DeviceIndex, out int ModuleIndex) {
            // Unboxes the Tag as int. For example, 301005 gives module 3 - 1 = 2, card 1005 / 1000
            // - 1 = 0 and slave 5, while a slave Tag 2003 gives module -1, card 1 and slave 3.
            int tag = (int)Node.Tag;
            ModuleIndex = tag / 100000 - 1;
            NIC_Index = tag % 100000 / 1000 - 1;
            DeviceIndex = tag % 1000;
        }

        /// <summary>
        /// Mac is 12 lower-case hex digits; returns the card with that MAC address, or -1.
        /// </summary>
        private int UseMacAddrToFindOutNIC_Index(string Mac) {
            for (int i = 0; i < NICAvailableNum; i++) {
                string nicMac = "";
                for (int k = 0; k < 6; k++) {
                    // Each byte becomes two lower-case hex digits with no separator; for example,
                    // bytes 00 0a 35 01 02 03 give "000a35010203". The first matching card wins.
                    nicMac += String.Format("{0:x2}", PNicInfo[i].Mac[k]);
                }
                if (nicMac == Mac) {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Sets ObjDataLen to the byte length of the data type TypeName of the slave's dictionary;
        /// it stays as it is when the dictionary has no such type.
        /// </summary>
        public static void FindObjectDataInfoFromDict(string TypeName, ref ushort ObjDataLen, int NIC_ID, int Slave_Cnt_ID) {
            foreach (Dictionary_DataType dataType in DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType) {
                // The comparison ignores case, and the first matching data type is used.
                if (String.Compare(dataType.Name, TypeName, true) == 0) {
                    // Bits are rounded up to whole bytes: 12 bits give (12 + 7) / 8 = 2, 1 bit
                    // gives 1, and 32 bits give 4.
                    ObjDataLen = (ushort)((dataType.BitSize + 7) / 8);
                    return;
                }
            }
        }

        #endregion

        #region ENI files

        private void ImportENIToolStripMenuItem_Click(object sender, EventArgs e) {
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                // Read_ENI_File takes no argument, so ENI_File has to be set before it is called.
                ENI_File = openFileDialog.FileName;
                Read_ENI_File();
            }
        }

        private void ToolStripMenuItemLoadLastENI_Click(object sender, EventArgs e) {
            // A missing key gives an empty path, which Read_ENI_File then receives through
            // ENI_File.
            ENI_File = IniAcccess.ReadString("ENI", "LastAccessFilePath", "");
            Read_ENI_File();
        }

        private void exportENIToolStripMenuItem_Click(object sender, EventArgs e) {
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                // The status line changes only on success; an error has already been shown by
                // ProcessReturnCodeMsg.
                if (ExportENI_File(saveFileDialog.FileName) == 0) {
                    TSSL_LabelMsg.Text = "exported " + TreeViewSlaveCnt.ToString() + " slave module(s)";
                }
            }
        }

        /// <summary>
        /// Bits of process data the PDOs' entries take, padding included.
        /// </summary>
        static int BitLength(Pdo[] Pdos) {
            // For example, one PDO with eight 1-bit entries and an 8-bit padding entry gives 16.
            return Pdos.Sum(pdo => pdo.Entry.Sum(entry => entry.BitLen));
        }

        /// <summary>
        /// Copies of the PDOs of the module in Slot: the PDO indexes moved by Slot times the device's
        /// SlotPdoIncrement, the entry indexes (not padding's 0) by Slot times its SlotIndexIncrement,
        /// and the names led by the module's number, so equal modules give distinct PDOs and variables.
        /// </summary>
        static Pdo[] SlotPdos(Pdo[] Pdos, int Slot, Slots Slots) {
            // For example, with SlotPdoIncrement 1, SlotIndexIncrement 0x10 and Slot 2, PDO index
            // 0x100 becomes 0x102, entry index 0x2000 becomes 0x2020, and PDO name "In" becomes
            // "Module 3.In".
            return Pdos.Select(pdo => {
                pdo.Index += Slot * Slots.SlotPdoIncrement;
                pdo.PdoName = "Module " + (Slot + 1).ToString() + "." + pdo.PdoName;
                pdo.Entry = pdo.Entry.Select(entry => {
                    entry.Index += (entry.Index != 0) ? Slot * Slots.SlotIndexIncrement : 0;
                    return entry;
                }).ToArray();
                return pdo;
            }).ToArray();
        }

        /// <summary>
        /// Hex text of Data, two digits a byte in the given order.
        /// </summary>
        static string HexString(params byte[] Data) {
            // For example, {0x00, 0x10} gives "0010"; callers pass multi-byte values low byte
            // first.
            StringBuilder text = new StringBuilder();
            foreach (byte b in Data) {
                text.Append(b.ToString("x2"));
            }
            return text.ToString();
        }

        /// <summary>
        /// Pushes one slave init command that writes Data to register Ado of the slave at PhysAddr
        /// (FPWR) in Transition.
        /// </summary>
        int PushSlaveRegisterInitCmd(ref ecxp.ECatCmdTypeEx Cmd, int PhysAddr, int Ado, ushort Transition, string Comment, byte[] Data) {
            // Only the first of the 12 transition slots is used, and __TransArrLen says so.
            Cmd.__TransArrLen = 1;
            Cmd.Transition = new ushort[12];
            Cmd.Transition[0] = Transition;
            Cmd.Comment = Comment;
            Cmd.Cmd = 5;
            // The slave's physical address fills the upper 16 bits and the register the lower 16;
            // for example, PhysAddr 0x03E9 and Ado 0x0808 give 0x03E90808.
            Cmd.Addr = (PhysAddr << 16) | Ado;
            // DataLength counts bytes, while Data holds twice as many hex digits.
            Cmd.DataLength = Data.Length;
            Cmd.Data = HexString(Data);
            Cmd.Cnt = 1;
            Cmd.Retries = 3;
            Cmd.Validate = new ecxp.ValidateDataEx();
            // Returns 0 or the ecxp code, after ProcessReturnCodeMsg has shown and logged it.
            return ProcessReturnCodeMsg(API_Type.ecxp, ecxp.neni_pushSlaveInitCmd(ref Cmd), "push slave init cmd ");
        }

        /// <summary>
        /// Pushes the Rx or Tx PDOs of the current slave with their entries, and the process image
        /// variables of their entries from bit BitOffs of the input (0) or output (1) image.
        /// Returns the bit offset after them.
        /// </summary>
        int PushProcessData(Pdo[] Pdos, bool Rx, string VariablePrefix, int Io, int BitOffs) {
            for (int p = 0; p < Pdos.Length; p++) {
                if (Rx) {
                    // Each PDO is pushed before its entries, and the entries name their PDO by its
                    // position p in this list.
                    ecxp.neni_PushSlave_ProcessData_RxPdo(Pdos[p].Sm, Pdos[p].Mandatory, Pdos[p].Fixed, Pdos[p].Index, Pdos[p].PdoName, 1033);
                } else {
                    ecxp.neni_PushSlave_ProcessData_TxPdo(Pdos[p].Sm, Pdos[p].Mandatory, Pdos[p].Fixed, Pdos[p].Index, Pdos[p].PdoName, 1033);
                }
                foreach (Entry entry in Pdos[p].Entry) {
                    if (Rx) {
                        ecxp.neni_PushSlave_ProcessData_RxPdoEntry(p, entry.Index, entry.SubIndex, entry.BitLen, entry.EntryName, 1033, entry.DataType);
                    } else {
                        ecxp.neni_PushSlave_ProcessData_TxPdoEntry(p, entry.Index, entry.SubIndex, entry.BitLen, entry.EntryName, 1033, entry.DataType);
                    }
                    // Padding entries (index 0) are pushed as PDO entries but get no variable, yet
                    // their bits still move the offset. For example, entries of 1, 1, 6 (padding)
                    // and 8 bits from offset 16 give variables at 16, 17 and 24, and 32 is
                    // returned.
                    if (entry.Index != 0) {
                        // Variable names join the slave prefix, the PDO name and the entry name
                        // with dots, for example "Name (1001).Module 1.In.Bit 0".
                        ecxp.neni_pushProcessImage_io_variable(Io, VariablePrefix + "." + Pdos[p].PdoName + "." + entry.EntryName, "", entry.DataType, entry.BitLen, BitOffs);
                    }
                    BitOffs += entry.BitLen;
                }
            }
            return BitOffs;
        }

        /// <summary>
        /// Writes the ENI of the current tree: the master, then every slave with its process data,
        /// mailbox and sync manager and FMMU init commands, and one cyclic frame over the process
        /// image. Each slave's outputs and inputs start on a byte in the output and input images;
        /// the outputs lie at logical address FmmuOutputLogicalStartAddr, the inputs follow them,
        /// and one mailbox state bit a mailbox slave lies at FmmuMailboxStateLogicalStartAddr.
        /// Returns 0 or the error code of the ENI library.
        /// </summary>
        private int ExportENI_File(string FileName) {
            // The export covers the tree's card, TreeViewNIC_Index, and its first TreeViewSlaveCnt
            // slaves.
            int nic = TreeViewNIC_Index;
            int slaveCnt = TreeViewSlaveCnt;
            int[] outByte = new int[slaveCnt];
            int[] inByte = new int[slaveCnt];
            bool[] mailbox = new bool[slaveCnt];
            Pdo[][] rxPdos = new Pdo[slaveCnt][];
            Pdo[][] txPdos = new Pdo[slaveCnt][];
            int outSlaves = 0;
            int inSlaves = 0;
            int mailboxSlaves = 0;
            int ret;

            // Process image layout: the device's PDOs, then those of its modules.
            MasterProcessImage_Output_ByteSize = 0;
            // The first pass only sizes the image; the second pass pushes the slaves with these
            // offsets.
            MasterProcessImage_Input_ByteSize = 0;
            for (int j = 0; j < slaveCnt; j++) {
                rxPdos[j] = DIO_Info[nic, j].RxPdo;
                txPdos[j] = DIO_Info[nic, j].TxPdo;
                for (int k = 0; k < DIO_Info[nic, j].CouplerModulerCnt; k++) {
                    // Each module's PDOs follow the device's own through SlotPdos, so module k's
                    // indexes and names are shifted by slot k.
                    rxPdos[j] = rxPdos[j].Concat(SlotPdos(DeviceModule_Info[j, k].RxPdo, k, DIO_Info[nic, j].Slots)).ToArray();
                    txPdos[j] = txPdos[j].Concat(SlotPdos(DeviceModule_Info[j, k].TxPdo, k, DIO_Info[nic, j].Slots)).ToArray();
                }
                int outBits = BitLength(rxPdos[j]);
                int inBits = BitLength(txPdos[j]);
                // Each slave starts on a whole byte. For example, slave 0 with 20 output bits and
                // slave 1 with 8 output and 16 input bits give output bytes 0 and 3, an output
                // size of 4, input bytes 0 and 0, and an input size of 2.
                outByte[j] = MasterProcessImage_Output_ByteSize;
                inByte[j] = MasterProcessImage_Input_ByteSize;
                MasterProcessImage_Output_ByteSize += (outBits + 7) / 8;
                MasterProcessImage_Input_ByteSize += (inBits + 7) / 8;
                outSlaves += (outBits > 0) ? 1 : 0;
                inSlaves += (inBits > 0) ? 1 : 0;
                // A slave counts as a mailbox slave only when it has both an MBoxOut and an MBoxIn
                // sync manager.
                mailbox[j] = DIO_Info[nic, j].Sm.Any(s => s.Type == "MBoxOut") && DIO_Info[nic, j].Sm.Any(s => s.Type == "MBoxIn");
                mailboxSlaves += mailbox[j] ? 1 : 0;
            }
            // The inputs begin where the outputs end; in the example above they start at
            // 0x01000004, and the mailbox state bits use a separate area.
            FmmuOutputLogicalStartAddr = 0x01000000;
            FmmuInOutputLogicalStartAddr = FmmuOutputLogicalStartAddr;
            FmmuInputLogicalStartAddr = FmmuOutputLogicalStartAddr + MasterProcessImage_Output_ByteSize;
            FmmuMailboxStateLogicalStartAddr = 0x09000000;
            Slave_InitCmd_StartPhyAddr = 0x0800;

            // The ENI builder is reset first, and the master is pushed before any slave.
            ecxp.neni_resetEniDataStruct();
            ENI_MailBoxStateInfo.Address = FmmuMailboxStateLogicalStartAddr;
            ENI_MailBoxStateInfo.Cnt = mailboxSlaves;
            PushMasterInfo();

            // From here mailboxSlaves is the running number of the current mailbox slave, which
            // picks its state bit.
            mailboxSlaves = 0;
            for (int j = 0; j < slaveCnt; j++) {
                ref DIO_SlaveModuleInfo info = ref DIO_Info[nic, j];
                int physAddr = ENI_InputSlaveInfoEx[j].PhysAddr;
                int outBits = BitLength(rxPdos[j]);
                int inBits = BitLength(txPdos[j]);

                ExportVariableName[j] = String.Format("{0} ({1})", ENI_InputSlaveInfoEx[j].Name, physAddr);
                // In the example above, slave 1 has outputs, so its address is 0x01000000 + 3.
                ExportProcessImageLogicalAddress[j] = (ulong)((outBits > 0) ? FmmuOutputLogicalStartAddr + outByte[j] : FmmuInputLogicalStartAddr + inByte[j]);

                // The first slave that fails stops the export, and no file is written.
                ret = ProcessReturnCodeMsg(API_Type.ecxp, ecxp.neni_pushSlave(ref ENI_InputSlaveInfoEx[j]), "push slave ");
                if (ret != 0) {
                    return ret;
                }
                // The byte offsets of the first pass become bit offsets here.
                ecxp.neni_setSlave_ProcessData(outByte[j] * 8, outBits, inByte[j] * 8, inBits);
                for (int k = 0; k < info.SyncManagerCnt; k++) {
                    ref SyncManager sm = ref info.Sm[k];
                    // Sync manager k carries the PDOs whose Sm is k, taken from the device's and
                    // its modules' Rx and Tx PDOs.
                    Pdo[] smPdos = rxPdos[j].Concat(txPdos[j]).Where(pdo => pdo.Sm == k).ToArray();
                    // The size comes from the PDO bits rounded up to bytes, for example 20 bits
                    // give 3; a sync manager with no PDOs, such as a mailbox, uses its
                    // DefaultSize.
                    int size = (smPdos.Length > 0) ? (BitLength(smPdos) + 7) / 8 : sm.DefaultSize;
                    // The type code is the position of the Type in this list; any other text gives
                    // IndexOf -1, which the cast makes 255.
                    byte typeCode = (byte)Array.IndexOf(new string[] { "MBoxOut", "MBoxIn", "Outputs", "Inputs" }, sm.Type);
                    ecxp.neni_setSlave_ProcessData_sm(k, typeCode, size, size, size, sm.StartAddress, sm.ControlByte, sm.Enable, 0,
                        smPdos.Select(pdo => pdo.Index).ToArray(), smPdos.Length);

                    Slave_InitCmd_SmInitCmdData.PhysicalStartAddress = sm.StartAddress;
                    Slave_InitCmd_SmInitCmdData.Length = (ushort)size;
                    Slave_InitCmd_SmInitCmdData.ControlRegister = (byte)sm.ControlByte;
                    Slave_InitCmd_SmInitCmdData.StatusRegister = 0;
                    // The sync manager is activated only when it has a size and the ESI enables
                    // it.
                    Slave_InitCmd_SmInitCmdData.Activate = (byte)((size > 0 && sm.Enable > 0) ? 1 : 0);
                    Slave_InitCmd_SmInitCmdData.PDI_Control = 0;
                    // Eight register bytes go to 0x0800 + 8 * k, for example 0x0810 for SM2: start
                    // address and length, low byte first, then control, status, activate and PDI
                    // control. Mailbox sync managers are set in transition IP, and the others in
                    // PS.
                    ret = PushSlaveRegisterInitCmd(ref SlaveModuleSmInitCmd, physAddr, Slave_InitCmd_StartPhyAddr + 8 * k,
                        (ushort)(sm.Type.StartsWith("MBox") ? ecxp.TRANS_IP : ecxp.TRANS_PS), "set SM" + k.ToString(), new byte[] {
                        (byte)Slave_InitCmd_SmInitCmdData.PhysicalStartAddress, (byte)(Slave_InitCmd_SmInitCmdData.PhysicalStartAddress >> 8),
                        (byte)Slave_InitCmd_SmInitCmdData.Length, (byte)(Slave_InitCmd_SmInitCmdData.Length >> 8),
                        Slave_InitCmd_SmInitCmdData.ControlRegister, Slave_InitCmd_SmInitCmdData.StatusRegister,
                        Slave_InitCmd_SmInitCmdData.Activate, Slave_InitCmd_SmInitCmdData.PDI_Control });
                    if (ret != 0) {
                        return ret;
                    }
                }
                for (int f = 0; f < info.FmmuCnt; f++) {
                    string fmmuName = info.Fmmu[f].Name;
                    // The FMMU is tied to the sync manager whose Type equals its name; -1 when
                    // there is none.
                    int smIndex = Array.FindIndex(info.Sm, s => s.Type == fmmuName);
                    Slave_InitCmd_FmmuInitCmdData = new Fmmu_InitCmd_Data();
                    // An output FMMU is written only when the slave has output bits and a matching
                    // "Outputs" sync manager.
                    if (info.Fmmu[f].Name == "Outputs" && outBits > 0 && smIndex >= 0) {
                        Slave_InitCmd_FmmuInitCmdData.LogicalStartAddr = FmmuOutputLogicalStartAddr + outByte[j];
                        Slave_InitCmd_FmmuInitCmdData.Length = (ushort)((outBits + 7) / 8);
                        // The new() above leaves the start bits at 0, so with stop bit 7 the FMMU
                        // maps whole bytes.
                        Slave_InitCmd_FmmuInitCmdData.LogicalStopBit = 7;
                        Slave_InitCmd_FmmuInitCmdData.PhyStarrAddr = (ushort)info.Sm[smIndex].StartAddress;
                        Slave_InitCmd_FmmuInitCmdData.Type = 2;
                    } else if (info.Fmmu[f].Name == "Inputs" && inBits > 0 && smIndex >= 0) {
                        Slave_InitCmd_FmmuInitCmdData.LogicalStartAddr = FmmuInputLogicalStartAddr + inByte[j];
                        Slave_InitCmd_FmmuInitCmdData.Length = (ushort)((inBits + 7) / 8);
                        Slave_InitCmd_FmmuInitCmdData.LogicalStopBit = 7;
                        Slave_InitCmd_FmmuInitCmdData.PhyStarrAddr = (ushort)info.Sm[smIndex].StartAddress;
                        Slave_InitCmd_FmmuInitCmdData.Type = 1;
                    } else if (info.Fmmu[f].Name == "MBoxState" && mailbox[j]) {
                        // The mailbox-full bit (bit 3 of the status register 0x080D of SM1).
                        Slave_InitCmd_FmmuInitCmdData.LogicalStartAddr = FmmuMailboxStateLogicalStartAddr + mailboxSlaves / 8;
                        Slave_InitCmd_FmmuInitCmdData.Length = 1;
                        // One bit per mailbox slave, eight to a byte; for example, mailbox slave
                        // 10 maps to byte 0x09000001, bit 2.
                        Slave_InitCmd_FmmuInitCmdData.LogicalStartBit = (byte)(mailboxSlaves % 8);
                        Slave_InitCmd_FmmuInitCmdData.LogicalStopBit = (byte)(mailboxSlaves % 8);
                        Slave_InitCmd_FmmuInitCmdData.PhyStarrAddr = 0x080D;
                        Slave_InitCmd_FmmuInitCmdData.PhyStartBit = 3;
                        Slave_InitCmd_FmmuInitCmdData.Type = 1;
                    } else {
                        // FMMUs with nothing to map are not pushed, but the later ones keep
                        // register slot f, so FMMU numbering matches the ESI order.
                        continue;
                    }
                    Slave_InitCmd_FmmuInitCmdData.Activate = 1;
                    // BitConverter.GetBytes follows the machine's byte order, least significant
                    // byte first on little-endian hosts.
                    byte[] logical = BitConverter.GetBytes(Slave_InitCmd_FmmuInitCmdData.LogicalStartAddr);
                    // Sixteen register bytes go to 0x0600 + 16 * f, for example 0x0610 for FMMU1;
                    // the last three zeros fill the block.
                    ret = PushSlaveRegisterInitCmd(ref SlaveModuleFmmuInitCmd, physAddr, 0x0600 + 16 * f, ecxp.TRANS_PS, "set FMMU" + f.ToString(), new byte[] {
                        logical[0], logical[1], logical[2], logical[3],
                        (byte)Slave_InitCmd_FmmuInitCmdData.Length, (byte)(Slave_InitCmd_FmmuInitCmdData.Length >> 8),
                        Slave_InitCmd_FmmuInitCmdData.LogicalStartBit, Slave_InitCmd_FmmuInitCmdData.LogicalStopBit,
                        (byte)Slave_InitCmd_FmmuInitCmdData.PhyStarrAddr, (byte)(Slave_InitCmd_FmmuInitCmdData.PhyStarrAddr >> 8),
                        Slave_InitCmd_FmmuInitCmdData.PhyStartBit, Slave_InitCmd_FmmuInitCmdData.Type, Slave_InitCmd_FmmuInitCmdData.Activate, 0, 0, 0 });
                    if (ret != 0) {
                        return ret;
                    }
                }

                if (mailbox[j]) {
                    int smOut = Array.FindIndex(info.Sm, s => s.Type == "MBoxOut");
                    int smIn = Array.FindIndex(info.Sm, s => s.Type == "MBoxIn");
                    // The state bit address is the byte address times 8 plus this slave's bit,
                    // matching the MBoxState FMMU pushed above for the same mailboxSlaves value.
                    ecxp.neni_setSlave_Mailbox(info.Sm[smOut].StartAddress, info.Sm[smOut].DefaultSize, info.Sm[smIn].StartAddress, info.Sm[smIn].DefaultSize,
                        10, FmmuMailboxStateLogicalStartAddr * 8 + mailboxSlaves);
                    ecxp.neni_pushSlave_MailboxProtocol("CoE");
                    foreach (MailBox_InitCmd cmd in info.MailBox.MailBoxInitCmd) {
                        // The transition is its position in this list, for example "PS" gives 1;
                        // text not in the list gives IndexOf -1, which the cast makes 65535.
                        ushort[] transition = { (ushort)Array.IndexOf(new string[] { "IP", "PS", "PI", "SP", "SO", "SI", "OS", "OP", "OI", "IB", "BI", "II", "PP", "SS" }, cmd.Transition) };
                        ecxp.neni_pushSlave_MailboxCoEInitCmd(1, 0, transition, 1, cmd.Comment, 0, 1, cmd.Index, cmd.SubIndex, cmd.Data, 0);
                    }
                    // Counted only after both the FMMU and the mailbox setup have used the value,
                    // so each mailbox slave keeps one bit.
                    mailboxSlaves++;
                }

                // Rx PDOs fill the output image at this slave's output byte, and Tx PDOs the input
                // image at its input byte.
                PushProcessData(rxPdos[j], true, ExportVariableName[j], (int)MasterProcessImageIO_Define.Outputs, outByte[j] * 8);
                PushProcessData(txPdos[j], false, ExportVariableName[j], (int)MasterProcessImageIO_Define.Inputs, inByte[j] * 8);
            }

            // One cyclic frame; the read, write or read/write modules of the tree choose its
            // logical commands.
            ecxp.neni_pushCyclic(MasterCycInfo.Comment, MasterCycInfo.CycleTime, MasterCycInfo.Priority, MasterCycInfo.TaskId);
            ecxp.neni_pushCyclic_Frame("process data");
            // With both reads and writes, one command spans the outputs and then the inputs;
            // otherwise only the output or the input part is used. With none of the flags set, no
            // frame command is pushed.
            if (HaveReadWriteModule || (HaveReadModule && HaveWriteModule)) {
                ecxp.neni_pushCyclic_FrameCmd(0x0C, "LRW", 12, FmmuInOutputLogicalStartAddr, MasterProcessImage_Output_ByteSize + MasterProcessImage_Input_ByteSize,
                    "", outSlaves * 2 + inSlaves, 0, 0);
            } else if (HaveWriteModule) {
                ecxp.neni_pushCyclic_FrameCmd(0x0C, "LWR", 11, FmmuOutputLogicalStartAddr, MasterProcessImage_Output_ByteSize, "", outSlaves, 0, 0);
            } else if (HaveReadModule) {
                ecxp.neni_pushCyclic_FrameCmd(0x0C, "LRD", 10, FmmuInputLogicalStartAddr, MasterProcessImage_Input_ByteSize, "", inSlaves, 0, 0);
            }
            // The image sizes from the first pass are stated for both directions.
            ecxp.neni_setProcessImage_io((int)MasterProcessImageIO_Define.Inputs, MasterProcessImage_Input_ByteSize);
            ecxp.neni_setProcessImage_io((int)MasterProcessImageIO_Define.Outputs, MasterProcessImage_Output_ByteSize);

            // The file is written only after everything else has been pushed; 0 or the ecxp error
            // code is returned.
            return ProcessReturnCodeMsg(API_Type.ecxp, ecxp.neni_outputEniXmlFile(FileName), "output ENI file ");
        }

        #endregion

        #region Network

        /// <summary>
        /// Starts the network on the card of the tree with the imported ENI, or with the scan's
        /// temporary ENI; with neither, the driver gets no configuration file.
        /// </summary>
        private void toolStripButtonStartNetwork_Click(object sender, EventArgs e) {
            // An empty path is passed when neither an ENI import nor a rescan has happened.
            string configurationFile = "";
            int ret;

            if (ENI_ImportOK) {
                configurationFile = ENI_File;
            } else if (HasBeenReScaned) {
                configurationFile = TempEniFile;
            }
            // The card has to be set before the network starts; a failure here stops the start.
            ret = VCAT.SetParameter(MasterID, (UInt16)VCAT.NEC_PARA_S_NIC_INDEX, (UInt32)TreeViewNIC_Index);
            if (ProcessReturnCodeMsg(API_Type.NexECM, ret, "NexECM->set NIC index ") != 0) {
                return;
            }
            ret = VCAT.StartNetEx(MasterID, configurationFile, 0, 5000);
            if (ProcessReturnCodeMsg(API_Type.NexECM, ret, "NexECM->start network ") != 0) {
                return;
            }
            // StartOP becomes true only after a successful start, which enables the slave-state
            // poll.
            StartOP = true;
        }

        private void toolStripButtonStopNetwork_Click(object sender, EventArgs e) {
            int ret = VCAT.StopNet(MasterID, 5000);
            // StartOP is cleared even when the stop fails, so the poll stops and the start item is
            // enabled again.
            StartOP = false;
            ProcessReturnCodeMsg(API_Type.NexECM, ret, "NexECM->stop network ");
        }

        /// <summary>
        /// Writes the temporary ENI when asked to, and shows the network state (State_Machine_Define)
        /// and, while the network runs, each slave's state (MasterState).
        /// </summary>
        private void timerCheckStatus_Tick(object sender, EventArgs e) {
            UInt16 state = 0;
            // len tells GetSlaveState the room in the array and comes back as the number of states
            // written.
            UInt16 len = (UInt16)SlaveStateArr.Length;
            string text;

            if (ExportTempXml) {
                // Cleared first: a message shown by the export lets this timer tick again.
                ExportTempXml = false;
                ExportENI_File(TempEniFile);
            }

            // A failed state read shows STATE_ERROR; 16 shows STATE_OPERATIONAL; 4 or 8 show
            // STATE_SLAVE_RETRY; any other value, 0 included, shows STATE_STOPPED.
            if (VCAT.GetNetState(MasterID, ref state) != 0) {
                text = State_Machine_Define.STATE_ERROR.ToString();
            } else if (state == 16) {
                text = State_Machine_Define.STATE_OPERATIONAL.ToString();
            } else if (state == 4 || state == 8) {
                text = State_Machine_Define.STATE_SLAVE_RETRY.ToString();
            } else {
                text = State_Machine_Define.STATE_STOPPED.ToString();
            }
            // For example, two slaves give "STATE_OPERATIONAL" followed by two MasterState names,
            // each after a space.
            if (StartOP && VCAT.GetSlaveState(MasterID, 0, SlaveStateArr, ref len) == 0) {
                for (int i = 0; i < len; i++) {
                    text += " " + ((MasterState)SlaveStateArr[i]).ToString();
                }
            }
            toolStripStatusLabelSlavesStateMachine.Text = text;
        }

        /// <summary>
        /// A right click does not select a node, so the card is taken from the node under the
        /// mouse pointer.
        /// </summary>
        private void contextMenuStripNIC_Node_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            // When no node lies under the pointer, as when the menu is opened from the keyboard,
            // the selected node is used.
            TreeNode node = TV.GetNodeAt(TV.PointToClient(Cursor.Position)) ?? TV.SelectedNode;
            // The card node's Tag is 100 + card, so Tag 101 gives card 1.
            ContextMenuNIC_Index = (int)node.Tag - 100;
            // Only one of start and stop is enabled, following StartOP.
            toolStripMenuItemStartNetwork.Enabled = !StartOP;
            ToolStripMenuItemStopNetwork.Enabled = StartOP;
        }

        #endregion

        #region Card and slave windows

        private void setMasterParametersToolStripMenuItem_Click(object sender, EventArgs e) {
            // The window is made only when none is open for this card, and then it is shown and
            // brought to the front.
            if (!frmNIC_Opened[ContextMenuNIC_Index]) {
                frmNIC[ContextMenuNIC_Index] = new FormNIC();
                frmNIC[ContextMenuNIC_Index].NIC_ID = ContextMenuNIC_Index;
            }
            frmNIC[ContextMenuNIC_Index].Show();
            frmNIC[ContextMenuNIC_Index].Activate();
        }

        private void ToolStripMenuItemNetworkQuilityMonitor_Click(object sender, EventArgs e) {
            // Only one monitor window is kept; it is made again only when the flag says none is
            // open.
            if (!frmNetworkQtyMonitor_Opened) {
                frmNetworkQuilityMonitor = new FormNetworkQuilityMonitor();
            }
            frmNetworkQuilityMonitor.Show();
            frmNetworkQuilityMonitor.Activate();
        }

        private void toolStripMenuItemSetSlaveParameters_Click(object sender, EventArgs e) {
            int nic, slave, module;

            // A module node decodes to its slave, so it opens the same window as the slave node.
            DecodeSlaveNodeTag(TV.SelectedNode, out nic, out slave, out module);
            if (!frmSlaveModule_Opened[nic, slave]) {
                frmSlaveModule[nic, slave] = new FormSlaveModule();
                frmSlaveModule[nic, slave].NIC_ID = nic;
                frmSlaveModule[nic, slave].Slave_Cnt_ID = slave;
            }
            frmSlaveModule[nic, slave].Show();
            frmSlaveModule[nic, slave].Activate();
        }

        /// <summary>
        /// Opens the operation page of the slave or module node by its type: digital, analog or
        /// drive. A module page gets the module's channels and byte offsets within the slave.
        /// </summary>
        private void showOperationPageToolStripMenuItem_Click(object sender, EventArgs e) {
            int nic, slave, module;
            Form page;

            DecodeSlaveNodeTag(TV.SelectedNode, out nic, out slave, out module);
            // Module nodes use the DeviceModule tables at [slave, module], and slave nodes use the
            // slave tables at [card, slave].
            bool isModule = (module >= 0);
            int row = isModule ? slave : nic;
            int col = isModule ? module : slave;
            bool opened = isModule ? frmDIO_SlaveDeviceModule_Opened[slave, module] : frmDIO_SlaveModule_Opened[nic, slave];
            VAR type = (VAR)(isModule ? DeviceModuleType[slave, module] : ModuleType[nic, slave]);
            DIO_SlaveModuleInfo info = DIO_Info[nic, slave];
            // A slave node gets an empty module record, so its byte offsets below come out 0.
            DIO_SlaveDeviceModuleInfo moduleInfo = isModule ? DeviceModule_Info[slave, module] : new DIO_SlaveDeviceModuleInfo();

            switch (type) {
                case VAR.TYPE_DI:
                case VAR.TYPE_DO:
                case VAR.TYPE_DIO:
                    FormDIO_SlaveModule[,] dio = isModule ? frmDIO_SlaveDeviceModule : frmDIO_SlaveModule;
                    if (!opened) {
                        dio[row, col] = new FormDIO_SlaveModule();
                        dio[row, col].NIC_ID = nic;
                        dio[row, col].Slave_Cnt_ID = slave;
                        dio[row, col].IsCouplerModule = isModule;
                        dio[row, col].CouplerModulerID = col;
                        dio[row, col].DI_Cnt = isModule ? moduleInfo.DI_Cnt : info.DI_Cnt;
                        dio[row, col].DO_Cnt = isModule ? moduleInfo.DO_Cnt : info.DO_Cnt;
                        // Offsets are held in bits; for example, Offset_DI 24 gives byte 3.
                        dio[row, col].DI_OffsetByte = (UInt16)(moduleInfo.Offset_DI / 8);
                        dio[row, col].DO_OffsetByte = (UInt16)(moduleInfo.Offset_DO / 8);
                    }
                    page = dio[row, col];
                    break;
                case VAR.TYPE_AI:
                case VAR.TYPE_AO:
                case VAR.TYPE_AIO:
                    FormAIO_SlaveModule[,] aio = isModule ? frmAIO_SlaveDeviceModule : frmAIO_SlaveModule;
                    if (!opened) {
                        aio[row, col] = new FormAIO_SlaveModule();
                        aio[row, col].NIC_ID = nic;
                        aio[row, col].Slave_Cnt_ID = slave;
                        aio[row, col].IsCouplerModule = isModule;
                        aio[row, col].CouplerModulerID = col;
                        aio[row, col].AI_Cnt = isModule ? moduleInfo.AI_Cnt : info.AI_Cnt;
                        aio[row, col].AO_Cnt = isModule ? moduleInfo.AO_Cnt : info.AO_Cnt;
                    }
                    page = aio[row, col];
                    break;
                case VAR.TYPE_CANDRV:
                    FormMotionSlaveModule[,] mo = isModule ? frmMO_SlaveDeviceModule : frmMO_SlaveModule;
                    if (!opened) {
                        mo[row, col] = new FormMotionSlaveModule();
                        mo[row, col].NIC_ID = nic;
                        mo[row, col].Slave_Cnt_ID = slave;
                        mo[row, col].IsCouplerModule = isModule;
                        mo[row, col].CouplerModulerID = col;
                    }
                    page = mo[row, col];
                    break;
                default:
                    // TYPE_TBD and any other type open no page.
                    return;
            }
            // Show leaves an open window where it is, and Activate brings it to the front.
            page.Show();
            page.Activate();
        }

        #endregion
    }
}
