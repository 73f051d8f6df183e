using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Threading;

using CalteRix.Source;
using CalteRix.Source.ECAT;

using Microsoft.Win32;

using System.Security.Cryptography;

namespace CalteRix {
    public partial class FormMain : Form {
        public const string UtilityVersion = "VCAT Configuration Tool 0.0.3.8 ";

        //language setting
        public const string sStrTableName_Eng = "\\string_en-us.res";
        /// <summary>
        /// These names start with a backslash so they can be appended directly to a directory path
        /// with no trailing separator.
        /// </summary>
        public const string sStrTableNameT_Chinese = "\\string_zh-tw.res";
        public const string sStrTableNameC_Chinese = "\\string_zh-cn.res";

        private MenuStrip menuStrip;
        private ToolStripMenuItem ToolStripMenuItemFile;
        private ToolStripMenuItem ImportENIToolStripMenuItem;
        private ToolStripMenuItem exportENIToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItemFileGroup1;
        private ToolStripMenuItem ToolStripMenuItemOptions;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpTopicToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItemHelpGroup;
        private ToolStripMenuItem aboutNECCatToolStripMenuItem;
        private ToolStripMenuItem ShowESIListToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItemFileGroup2;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem scanToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemTopMenuScanNIC;
        private StatusStrip statusStrip;
        private Panel panelMain;
        private ToolStripStatusLabel toolStripStatusLabelMsg;
        private ImageList imageListForTreeView;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private ToolStripStatusLabel toolStripStatusLabelSlavesStateMachine;
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButtonScanNIC;
        private ToolStripMenuItem ToolStripMenuItemLoadLastENI;
        private ToolStripMenuItem ToolStripMenuItemLanguage;
        private ToolStripMenuItem ToolStripMenuItemEnglish;
        private ToolStripMenuItem ToolStripMenuItemTraditionalChinese;
        private ToolStripMenuItem ToolStripMenuItemSimpleChinese;
        private ContextMenuStrip contextMenuStripNIC_Node;
        private ToolStripMenuItem toolStripMenuItemStartNetwork;
        private System.Windows.Forms.Timer timerCheckStatus;
        private ToolStripMenuItem licenseToolStripMenuItem;
        private ToolStripMenuItem enterLiceseInstallerToolStripMenuItem;
        public ToolStripProgressBar toolStripProgressBar;
        private ToolStripButton toolStripButtonStartNetwork;
        private ToolStripButton toolStripButtonStopNetwork;
        private System.Windows.Forms.Timer timerCheckLcs;
        private ToolStripMenuItem ToolStripMenuItemStopNetwork;
        private ToolStripSeparator toolStripMenuItemNIC_Page;
        private ToolStripMenuItem ToolStripMenuItemSetMasterParameters;
        private ToolStripMenuItem ToolStripMenuItemScanNIC;
        private ToolStripMenuItem toolStripMenuItemExportENI;
        private ContextMenuStrip contextMenuStripMaster;
        private ToolStripMenuItem ToolStripMenuItemNetworkQuilityMonitor;
        private ContextMenuStrip contextMenuStripSlave;
        private ToolStripMenuItem toolStripMenuItemSetSlaveParameters;
        private ToolStripMenuItem toolStripMenuItemRTX;
        private ToolStripMenuItem LoadRTXENI_ToolStripMenuItem;
        private SplitContainer splitContainer;
        private TreeView treeView;
        private ToolStripMenuItem masterModeToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemMasterModeNonRealTime;
        private ToolStripMenuItem ToolStripMenuItemMasterModeRTX;
        private ToolStripMenuItem ToolStripMenuItemMasterCard;
        private ToolStripMenuItem installRTXAPPToolStripMenuItem;
        private ToolStripMenuItem showOperationPageToolStripMenuItem;

        public static string[] ESI_Files;

        //ECAT Structure/Parameters
        #region Load from ENI
        public static Source.ecxp.InfoDataEx ENI_MasterInfo;
        public static MasterMailboxStates ENI_MailBoxStateInfo;
        public static int ENI_MasterInitCmdCnt;
        /// <summary>
        /// Fixed length of ecxp.MasterInitCmdMaxCnt; ENI_MasterInitCmdCnt holds how many leading
        /// entries are in use, so a count above this length would index past the end.
        /// </summary>
        public static Source.ecxp.ECatCmdTypeEx[] ENI_MasterInitCmd = new Source.ecxp.ECatCmdTypeEx[ecxp.MasterInitCmdMaxCnt];
        public static int ENI_SlaveCnt;
        /// <summary>
        /// Fixed at 64 entries; ENI_SlaveCnt beyond 64 cannot be held here.
        /// </summary>
        public static Source.ecxp.SlaveInfoDataEx[] ENI_InputSlaveInfoEx = new ecxp.SlaveInfoDataEx[64];
        /// <summary>
        /// These two arrays have the same length of 5 and are used as pairs, a variable name with
        /// its process image logical address, so resizing one needs the same change to the other.
        /// </summary>
        public static string[] ExportVariableName = new string[5];
        public static ulong[] ExportProcessImageLogicalAddress = new ulong[5];
        public static uint MasterCycleTime;
        #endregion
        private INI_Class IniAcccess = new INI_Class();
        static public Source.NICI[] PNicInfo;
        public static Source.ECSI[,] ECS_Info;
        /// <summary>
        /// Rows are indexed by board number up to SHEAR.SHEAR_MaxBoardCnt inclusive, hence the + 1;
        /// each row holds 256 slave-to-axis entries.
        /// </summary>
        public static uint[,] SlaveID_AxisID = new uint[SHEAR.SHEAR_MaxBoardCnt + 1, 256];//my comment: SHEAR support maximun 256 nodes

        //System log
        public static string ErrMsgLogFilePath;
        /// <summary>
        /// Static and shared across the program; whoever opens it also owns closing it, since
        /// Dispose on this form does not touch it.
        /// </summary>
        public static System.IO.StreamWriter LogFileStm;
        public static string ENI_File;
        public static string ENI_DefaultFile;

        //MasterConfigurationTool Interface Widget
        public static TreeNode Layer1_RootTreeNode;
        /// <summary>
        /// The tree has four levels: root, network card, slave, and slave module. The array ranks
        /// follow that depth, one index per card and a second per slave.
        /// </summary>
        public static TreeNode[] Layer2_NIC_DeviceTreeNode;
        public static TreeNode[,] Layer3_DIO_SlaveTreeNode;
        public static TreeNode[,] Layer4_DIO_SlaveModuleTreeNode;

        public static int[] SlaveCnt;
        /// <summary>
        /// Static copies of this form's widgets, so other classes can reach the tree, menus,
        /// progress bar and status label without a form reference. They only point at live controls
        /// after this form has assigned them.
        /// </summary>
        public static TreeView TV;
        public static ImageList TV_ImgLst;
        public static ContextMenuStrip CMS_Master;
        public static ContextMenuStrip CMS_NIC_Node;
        public static ContextMenuStrip CMS_Slave;
        public static ToolStripProgressBar TSPB_ProgressBar;
        public static ToolStripStatusLabel TSSL_LabelMsg;

        /// <summary>
        /// Window arrays are indexed the same way as the matching _Opened flags, so an entry and
        /// its flag must be set and cleared together.
        /// </summary>
        public static FormNIC[] frmNIC;
        public static FormSlaveModule[,] frmSlaveModule;
        public static FormDIO_SlaveModule[,] frmDIO_SlaveModule;
        public static FormMotionSlaveModule[,] frmMO_SlaveModule;
        public static FormAIO_SlaveModule[,] frmAIO_SlaveModule;
        public static FormDIO_SlaveModule[,] frmDIO_SlaveDeviceModule;
        public static FormMotionSlaveModule[,] frmMO_SlaveDeviceModule;
        public static FormAIO_SlaveModule[,] frmAIO_SlaveDeviceModule;
        public static FormMasterParameters frmMasterPara;
        public static FormSlaveParameters[,] frmSlaveParameters;
        public static FormNetworkQuilityMonitor frmNetworkQuilityMonitor;

        public static bool frmMasterParameterSetting_Opened = false;
        public static bool frmNetworkQtyMonitor_Opened = false;
        /// <summary>
        /// Indexed by board number with SHEAR.SHEAR_MaxBoardCnt itself a valid index, so the length
        /// is one more than the constant. Each flag marks an open window so a second copy is not
        /// created.
        /// </summary>
        public static bool[] frmNIC_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1];
        /// <summary>
        /// The per-slave open flags below share one shape: board index up to
        /// SHEAR.SHEAR_MaxBoardCnt inclusive by slave module index below
        /// SHEAR.SHEAR_MaxSlaveModuleCntPerBoard.
        /// </summary>
        public static bool[,] frmSlaveModule_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
        public static bool[,] frmDIO_SlaveModule_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
        public static bool[,] frmSlaveDeviceModule_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
        public static bool[,] frmDIO_SlaveDeviceModule_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];
        public static bool[,] frmSlaveParameters_Opened = new bool[SHEAR.SHEAR_MaxBoardCnt + 1, SHEAR.SHEAR_MaxSlaveModuleCntPerBoard];

        //DIO I/O addressing
        public static DIO_SlaveModuleInfo[,] DIO_Info;
        public static DIO_SlaveDeviceModuleInfo[,] DeviceModule_Info;
        public static DIO_SlaveModuleInfo[,] DefaultDIO_Info;
        public static ProcessImage[,] DIO_ProcessImage_TxPdo;
        public static ProcessImage[,] DIO_ProcessImage_RxPdo;
        public static int[,] ModuleType;
        public static int[,] DeviceModuleType;
        public static byte[] SlaveStateArr;

        //Master [Master DIO], [Slave DIO]
        //[Slave I/O mailbox]
        #region Slave InitCmd
        public static Source.ecxp.ECatCmdTypeEx[] SlaveDefaultInitCmd = new Source.ecxp.ECatCmdTypeEx[ecxp.SlaveInitCmdMaxCnt];
        /// <summary>
        /// Instance fields, unlike most state here, so each form instance builds its own slave init
        /// commands.
        /// </summary>
        ecxp.ECatCmdTypeEx SlaveModuleSmsInitCmd;
        ecxp.ECatCmdTypeEx SlaveModuleSmInitCmd;
        ecxp.ECatCmdTypeEx SlaveModuleFmmuInitCmd;
        ecxp.ECatCmdTypeEx SlaveModuleDCInitCmd;
        #endregion

        //check mailbox state
        public static MasterMailboxStates MasterMailboxState;
        public static MasterCyclicInfo MasterCycInfo;

        //PDO start address
        public static int SlaveModule_StartBaseAddr;
        public static int MasterCyclic_StartAddress;
        public static int MasterProcessImage_Input_ByteSize;
        public static int MasterProcessImage_Output_ByteSize;
        public static int Slave_InitCmd_StartPhyAddr;

        public static int FmmuInputLogicalStartAddr;
        public static int FmmuOutputLogicalStartAddr;
        public static int FmmuInOutputLogicalStartAddr;
        public static int FmmuMailboxStateLogicalStartAddr;
        public static SyncManager_InitCmd_Data Slave_InitCmd_SmInitCmdData;
        public static Fmmu_InitCmd_Data Slave_InitCmd_FmmuInitCmdData;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is null when the designer added no components, so it is checked before
            // disposing; base.Dispose must run on both paths to release the window handle.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
