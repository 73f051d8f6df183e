using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CalteRix
{
    /// <summary>
    /// Main Form
    /// </summary>
    public partial class FormMain : Form
    {
        private MenuStrip menuStrip;
        private ToolStripMenuItem ToolStripMenuItemFile;
        private ToolStripMenuItem ImportENIToolStripMenuItem;
        private ToolStripMenuItem exportENIToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItemFileGroup1;
        private ToolStripMenuItem ToolStripMenuItemOptions;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpTopicToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItemHelpGroup;
        private ToolStripMenuItem aboutObsaToToolStripMenuItem;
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
        public  ToolStripProgressBar toolStripProgressBar;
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
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            splitContainer = new System.Windows.Forms.SplitContainer();
            treeView = new System.Windows.Forms.TreeView();
            imageListForTreeView = new System.Windows.Forms.ImageList(components);
            menuStrip = new System.Windows.Forms.MenuStrip();
            ToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            ImportENIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportENIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemFileGroup1 = new System.Windows.Forms.ToolStripSeparator();
            ShowESIListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemFileGroup2 = new System.Windows.Forms.ToolStripSeparator();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            scanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTopMenuScanNIC = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemOptions = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemLoadLastENI = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemLanguage = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemEnglish = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemTraditionalChinese = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSimpleChinese = new System.Windows.Forms.ToolStripMenuItem();
            masterModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemMasterModeNonRealTime = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemMasterModeRTX = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemMasterCard = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemRTX = new System.Windows.Forms.ToolStripMenuItem();
            installRTXAPPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            LoadRTXENI_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            enterLiceseInstallerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpTopicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemHelpGroup = new System.Windows.Forms.ToolStripSeparator();
            aboutObsaToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            statusStrip = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabelSlavesStateMachine = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            toolStripStatusLabelMsg = new System.Windows.Forms.ToolStripStatusLabel();
            panelMain = new System.Windows.Forms.Panel();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            toolStrip = new System.Windows.Forms.ToolStrip();
            toolStripButtonScanNIC = new System.Windows.Forms.ToolStripButton();
            toolStripButtonStartNetwork = new System.Windows.Forms.ToolStripButton();
            toolStripButtonStopNetwork = new System.Windows.Forms.ToolStripButton();
            contextMenuStripNIC_Node = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemStartNetwork = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemStopNetwork = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemNIC_Page = new System.Windows.Forms.ToolStripSeparator();
            ToolStripMenuItemSetMasterParameters = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemNetworkQuilityMonitor = new System.Windows.Forms.ToolStripMenuItem();
            timerCheckStatus = new System.Windows.Forms.Timer(components);
            timerCheckLcs = new System.Windows.Forms.Timer(components);
            ToolStripMenuItemScanNIC = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemExportENI = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStripMaster = new System.Windows.Forms.ContextMenuStrip(components);
            contextMenuStripSlave = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemSetSlaveParameters = new System.Windows.Forms.ToolStripMenuItem();
            showOperationPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(splitContainer)).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.SuspendLayout();
            menuStrip.SuspendLayout();
            statusStrip.SuspendLayout();
            panelMain.SuspendLayout();
            toolStrip.SuspendLayout();
            contextMenuStripNIC_Node.SuspendLayout();
            contextMenuStripMaster.SuspendLayout();
            contextMenuStripSlave.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(splitContainer, "splitContainer");
            splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add(treeView);
            // 
            // splitContainer.Panel2
            // 
            resources.ApplyResources(splitContainer.Panel2, "splitContainer.Panel2");
            // 
            // treeView
            // 
            treeView.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(treeView, "treeView");
            treeView.ImageList = imageListForTreeView;
            treeView.Name = "treeView";
            treeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCollapse);
            treeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterExpand);
            treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            // 
            // imageListForTreeView
            // 
            this.imageListForTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListForTreeView.ImageStream")));
            this.imageListForTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListForTreeView.Images.SetKeyName(0, "imgAdmin.bmp");
            this.imageListForTreeView.Images.SetKeyName(1, "Master.bmp");
            this.imageListForTreeView.Images.SetKeyName(2, "IC.JPG");
            this.imageListForTreeView.Images.SetKeyName(3, "Delete.JPG");
            this.imageListForTreeView.Images.SetKeyName(4, "DeviceModule.jpg");
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemFile,
            this.scanToolStripMenuItem,
            this.ToolStripMenuItemOptions,
            this.toolStripMenuItemRTX,
            this.licenseToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            // 
            // ToolStripMenuItemFile
            // 
            this.ToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImportENIToolStripMenuItem,
            this.exportENIToolStripMenuItem,
            this.toolStripMenuItemFileGroup1,
            this.ShowESIListToolStripMenuItem,
            this.toolStripMenuItemFileGroup2,
            this.exitToolStripMenuItem});
            this.ToolStripMenuItemFile.Name = "ToolStripMenuItemFile";
            resources.ApplyResources(this.ToolStripMenuItemFile, "ToolStripMenuItemFile");
            // 
            // ImportENIToolStripMenuItem
            // 
            this.ImportENIToolStripMenuItem.Name = "ImportENIToolStripMenuItem";
            resources.ApplyResources(this.ImportENIToolStripMenuItem, "ImportENIToolStripMenuItem");
            this.ImportENIToolStripMenuItem.Click += new System.EventHandler(this.ImportENIToolStripMenuItem_Click);
            // 
            // exportENIToolStripMenuItem
            // 
            this.exportENIToolStripMenuItem.Name = "exportENIToolStripMenuItem";
            resources.ApplyResources(this.exportENIToolStripMenuItem, "exportENIToolStripMenuItem");
            this.exportENIToolStripMenuItem.Click += new System.EventHandler(this.exportENIToolStripMenuItem_Click);
            // 
            // toolStripMenuItemFileGroup1
            // 
            this.toolStripMenuItemFileGroup1.Name = "toolStripMenuItemFileGroup1";
            resources.ApplyResources(this.toolStripMenuItemFileGroup1, "toolStripMenuItemFileGroup1");
            // 
            // ShowESIListToolStripMenuItem
            // 
            this.ShowESIListToolStripMenuItem.Name = "ShowESIListToolStripMenuItem";
            resources.ApplyResources(this.ShowESIListToolStripMenuItem, "ShowESIListToolStripMenuItem");
            this.ShowESIListToolStripMenuItem.Click += new System.EventHandler(this.ShowESIListToolStripMenuItem_Click);
            // 
            // toolStripMenuItemFileGroup2
            // 
            this.toolStripMenuItemFileGroup2.Name = "toolStripMenuItemFileGroup2";
            resources.ApplyResources(this.toolStripMenuItemFileGroup2, "toolStripMenuItemFileGroup2");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // scanToolStripMenuItem
            // 
            this.scanToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemTopMenuScanNIC});
            this.scanToolStripMenuItem.Name = "scanToolStripMenuItem";
            resources.ApplyResources(this.scanToolStripMenuItem, "scanToolStripMenuItem");
            // 
            // ToolStripMenuItemTopMenuScanNIC
            // 
            this.ToolStripMenuItemTopMenuScanNIC.Name = "ToolStripMenuItemTopMenuScanNIC";
            resources.ApplyResources(this.ToolStripMenuItemTopMenuScanNIC, "ToolStripMenuItemTopMenuScanNIC");
            this.ToolStripMenuItemTopMenuScanNIC.Click += new System.EventHandler(this.toolStripButtonScanNIC_Click);
            // 
            // ToolStripMenuItemOptions
            // 
            this.ToolStripMenuItemOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemLoadLastENI,
            this.ToolStripMenuItemLanguage,
            this.masterModeToolStripMenuItem});
            this.ToolStripMenuItemOptions.Name = "ToolStripMenuItemOptions";
            resources.ApplyResources(this.ToolStripMenuItemOptions, "ToolStripMenuItemOptions");
            // 
            // ToolStripMenuItemLoadLastENI
            // 
            this.ToolStripMenuItemLoadLastENI.Name = "ToolStripMenuItemLoadLastENI";
            resources.ApplyResources(this.ToolStripMenuItemLoadLastENI, "ToolStripMenuItemLoadLastENI");
            this.ToolStripMenuItemLoadLastENI.Click += new System.EventHandler(this.ToolStripMenuItemLoadLastENI_Click);
            // 
            // ToolStripMenuItemLanguage
            // 
            this.ToolStripMenuItemLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemEnglish,
            this.ToolStripMenuItemTraditionalChinese,
            this.ToolStripMenuItemSimpleChinese});
            this.ToolStripMenuItemLanguage.Name = "ToolStripMenuItemLanguage";
            resources.ApplyResources(this.ToolStripMenuItemLanguage, "ToolStripMenuItemLanguage");
            // 
            // ToolStripMenuItemEnglish
            // 
            this.ToolStripMenuItemEnglish.Checked = true;
            this.ToolStripMenuItemEnglish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItemEnglish.Name = "ToolStripMenuItemEnglish";
            resources.ApplyResources(this.ToolStripMenuItemEnglish, "ToolStripMenuItemEnglish");
            this.ToolStripMenuItemEnglish.Tag = "LanguageGrp";
            this.ToolStripMenuItemEnglish.Click += new System.EventHandler(this.ToolStripMenuItemLanguage_Click);
            // 
            // ToolStripMenuItemTraditionalChinese
            // 
            resources.ApplyResources(this.ToolStripMenuItemTraditionalChinese, "ToolStripMenuItemTraditionalChinese");
            this.ToolStripMenuItemTraditionalChinese.Name = "ToolStripMenuItemTraditionalChinese";
            this.ToolStripMenuItemTraditionalChinese.Tag = "LanguageGrp";
            this.ToolStripMenuItemTraditionalChinese.Click += new System.EventHandler(this.ToolStripMenuItemLanguage_Click);
            // 
            // ToolStripMenuItemSimpleChinese
            // 
            resources.ApplyResources(this.ToolStripMenuItemSimpleChinese, "ToolStripMenuItemSimpleChinese");
            this.ToolStripMenuItemSimpleChinese.Name = "ToolStripMenuItemSimpleChinese";
            this.ToolStripMenuItemSimpleChinese.Tag = "LanguageGrp";
            this.ToolStripMenuItemSimpleChinese.Click += new System.EventHandler(this.ToolStripMenuItemLanguage_Click);
            // 
            // masterModeToolStripMenuItem
            // 
            this.masterModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemMasterModeNonRealTime,
            this.ToolStripMenuItemMasterModeRTX,
            this.ToolStripMenuItemMasterCard});
            this.masterModeToolStripMenuItem.Name = "masterModeToolStripMenuItem";
            resources.ApplyResources(this.masterModeToolStripMenuItem, "masterModeToolStripMenuItem");
            // 
            // ToolStripMenuItemMasterModeNonRealTime
            // 
            this.ToolStripMenuItemMasterModeNonRealTime.Name = "ToolStripMenuItemMasterModeNonRealTime";
            resources.ApplyResources(this.ToolStripMenuItemMasterModeNonRealTime, "ToolStripMenuItemMasterModeNonRealTime");
            this.ToolStripMenuItemMasterModeNonRealTime.Tag = "0";
            this.ToolStripMenuItemMasterModeNonRealTime.Click += new System.EventHandler(this.ToolStripMenuItemMasterMode_Click);
            // 
            // ToolStripMenuItemMasterModeRTX
            // 
            resources.ApplyResources(this.ToolStripMenuItemMasterModeRTX, "ToolStripMenuItemMasterModeRTX");
            this.ToolStripMenuItemMasterModeRTX.Name = "ToolStripMenuItemMasterModeRTX";
            this.ToolStripMenuItemMasterModeRTX.Tag = "1";
            this.ToolStripMenuItemMasterModeRTX.Click += new System.EventHandler(this.ToolStripMenuItemMasterMode_Click);
            // 
            // ToolStripMenuItemMasterCard
            // 
            resources.ApplyResources(this.ToolStripMenuItemMasterCard, "ToolStripMenuItemMasterCard");
            this.ToolStripMenuItemMasterCard.Name = "ToolStripMenuItemMasterCard";
            this.ToolStripMenuItemMasterCard.Tag = "2";
            this.ToolStripMenuItemMasterCard.Click += new System.EventHandler(this.ToolStripMenuItemMasterMode_Click);
            // 
            // toolStripMenuItemRTX
            // 
            this.toolStripMenuItemRTX.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.installRTXAPPToolStripMenuItem,
            this.LoadRTXENI_ToolStripMenuItem});
            this.toolStripMenuItemRTX.Name = "toolStripMenuItemRTX";
            resources.ApplyResources(this.toolStripMenuItemRTX, "toolStripMenuItemRTX");
            // 
            // installRTXAPPToolStripMenuItem
            // 
            this.installRTXAPPToolStripMenuItem.Name = "installRTXAPPToolStripMenuItem";
            resources.ApplyResources(this.installRTXAPPToolStripMenuItem, "installRTXAPPToolStripMenuItem");
            this.installRTXAPPToolStripMenuItem.Click += new System.EventHandler(this.installRTXAPPToolStripMenuItem_Click);
            // 
            // LoadRTXENI_ToolStripMenuItem
            // 
            resources.ApplyResources(this.LoadRTXENI_ToolStripMenuItem, "LoadRTXENI_ToolStripMenuItem");
            this.LoadRTXENI_ToolStripMenuItem.Name = "LoadRTXENI_ToolStripMenuItem";
            this.LoadRTXENI_ToolStripMenuItem.Click += new System.EventHandler(this.LoadRTXENI_ToolStripMenuItem_Click);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enterLiceseInstallerToolStripMenuItem});
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            resources.ApplyResources(this.licenseToolStripMenuItem, "licenseToolStripMenuItem");
            // 
            // enterLiceseInstallerToolStripMenuItem
            // 
            this.enterLiceseInstallerToolStripMenuItem.Name = "enterLiceseInstallerToolStripMenuItem";
            resources.ApplyResources(this.enterLiceseInstallerToolStripMenuItem, "enterLiceseInstallerToolStripMenuItem");
            this.enterLiceseInstallerToolStripMenuItem.Click += new System.EventHandler(this.enterLiceseInstallerToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicToolStripMenuItem,
            this.toolStripMenuItemHelpGroup,
            this.aboutObsaToToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // helpTopicToolStripMenuItem
            // 
            this.helpTopicToolStripMenuItem.Name = "helpTopicToolStripMenuItem";
            resources.ApplyResources(this.helpTopicToolStripMenuItem, "helpTopicToolStripMenuItem");
            // 
            // toolStripMenuItemHelpGroup
            // 
            this.toolStripMenuItemHelpGroup.Name = "toolStripMenuItemHelpGroup";
            resources.ApplyResources(this.toolStripMenuItemHelpGroup, "toolStripMenuItemHelpGroup");
            // 
            // aboutObsaToToolStripMenuItem
            // 
            this.aboutObsaToToolStripMenuItem.Name = "aboutObsaToToolStripMenuItem";
            resources.ApplyResources(this.aboutObsaToToolStripMenuItem, "aboutObsaToToolStripMenuItem");
            this.aboutObsaToToolStripMenuItem.Click += new System.EventHandler(this.aboutObsaToToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelSlavesStateMachine,
            this.toolStripProgressBar,
            this.toolStripStatusLabelMsg});
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.SizingGrip = false;
            // 
            // toolStripStatusLabelSlavesStateMachine
            // 
            resources.ApplyResources(this.toolStripStatusLabelSlavesStateMachine, "toolStripStatusLabelSlavesStateMachine");
            this.toolStripStatusLabelSlavesStateMachine.BackColor = System.Drawing.Color.LightSkyBlue;
            this.toolStripStatusLabelSlavesStateMachine.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelSlavesStateMachine.Name = "toolStripStatusLabelSlavesStateMachine";
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            resources.ApplyResources(this.toolStripProgressBar, "toolStripProgressBar");
            // 
            // toolStripStatusLabelMsg
            // 
            resources.ApplyResources(this.toolStripStatusLabelMsg, "toolStripStatusLabelMsg");
            this.toolStripStatusLabelMsg.Name = "toolStripStatusLabelMsg";
            this.toolStripStatusLabelMsg.Spring = true;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(splitContainer);
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Name = "panelMain";
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonScanNIC,
            this.toolStripButtonStartNetwork,
            this.toolStripButtonStopNetwork});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            // 
            // toolStripButtonScanNIC
            // 
            this.toolStripButtonScanNIC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonScanNIC, "toolStripButtonScanNIC");
            this.toolStripButtonScanNIC.Name = "toolStripButtonScanNIC";
            this.toolStripButtonScanNIC.Click += new System.EventHandler(this.toolStripButtonScanNIC_Click);
            // 
            // toolStripButtonStartNetwork
            // 
            this.toolStripButtonStartNetwork.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonStartNetwork, "toolStripButtonStartNetwork");
            this.toolStripButtonStartNetwork.Name = "toolStripButtonStartNetwork";
            this.toolStripButtonStartNetwork.Click += new System.EventHandler(this.toolStripButtonStartNetwork_Click);
            // 
            // toolStripButtonStopNetwork
            // 
            this.toolStripButtonStopNetwork.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonStopNetwork, "toolStripButtonStopNetwork");
            this.toolStripButtonStopNetwork.Name = "toolStripButtonStopNetwork";
            this.toolStripButtonStopNetwork.Click += new System.EventHandler(this.toolStripButtonStopNetwork_Click);
            // 
            // contextMenuStripNIC_Node
            // 
            this.contextMenuStripNIC_Node.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemStartNetwork,
            this.ToolStripMenuItemStopNetwork,
            this.toolStripMenuItemNIC_Page,
            this.ToolStripMenuItemSetMasterParameters,
            this.ToolStripMenuItemNetworkQuilityMonitor});
            this.contextMenuStripNIC_Node.Name = "contextMenuStripNIC_Node";
            resources.ApplyResources(this.contextMenuStripNIC_Node, "contextMenuStripNIC_Node");
            this.contextMenuStripNIC_Node.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripNIC_Node_Opening);
            // 
            // toolStripMenuItemStartNetwork
            // 
            this.toolStripMenuItemStartNetwork.Name = "toolStripMenuItemStartNetwork";
            resources.ApplyResources(this.toolStripMenuItemStartNetwork, "toolStripMenuItemStartNetwork");
            this.toolStripMenuItemStartNetwork.Click += new System.EventHandler(this.toolStripButtonStartNetwork_Click);
            // 
            // ToolStripMenuItemStopNetwork
            // 
            this.ToolStripMenuItemStopNetwork.Name = "ToolStripMenuItemStopNetwork";
            resources.ApplyResources(this.ToolStripMenuItemStopNetwork, "ToolStripMenuItemStopNetwork");
            this.ToolStripMenuItemStopNetwork.Click += new System.EventHandler(this.toolStripButtonStopNetwork_Click);
            // 
            // toolStripMenuItemNIC_Page
            // 
            this.toolStripMenuItemNIC_Page.Name = "toolStripMenuItemNIC_Page";
            resources.ApplyResources(this.toolStripMenuItemNIC_Page, "toolStripMenuItemNIC_Page");
            // 
            // ToolStripMenuItemSetMasterParameters
            // 
            this.ToolStripMenuItemSetMasterParameters.Name = "ToolStripMenuItemSetMasterParameters";
            resources.ApplyResources(this.ToolStripMenuItemSetMasterParameters, "ToolStripMenuItemSetMasterParameters");
            this.ToolStripMenuItemSetMasterParameters.Click += new System.EventHandler(this.setMasterParametersToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemNetworkQuilityMonitor
            // 
            this.ToolStripMenuItemNetworkQuilityMonitor.Name = "ToolStripMenuItemNetworkQuilityMonitor";
            resources.ApplyResources(this.ToolStripMenuItemNetworkQuilityMonitor, "ToolStripMenuItemNetworkQuilityMonitor");
            this.ToolStripMenuItemNetworkQuilityMonitor.Click += new System.EventHandler(this.ToolStripMenuItemNetworkQuilityMonitor_Click);
            // 
            // timerCheckStatus
            // 
            this.timerCheckStatus.Tick += new System.EventHandler(this.timerCheckStatus_Tick);
            // 
            // timerCheckLcs
            // 
            this.timerCheckLcs.Interval = 1000;
            this.timerCheckLcs.Tick += new System.EventHandler(this.timerCheckLcs_Tick);
            // 
            // ToolStripMenuItemScanNIC
            // 
            this.ToolStripMenuItemScanNIC.Name = "ToolStripMenuItemScanNIC";
            resources.ApplyResources(this.ToolStripMenuItemScanNIC, "ToolStripMenuItemScanNIC");
            this.ToolStripMenuItemScanNIC.Click += new System.EventHandler(this.toolStripButtonScanNIC_Click);
            // 
            // toolStripMenuItemExportENI
            // 
            this.toolStripMenuItemExportENI.Name = "toolStripMenuItemExportENI";
            resources.ApplyResources(this.toolStripMenuItemExportENI, "toolStripMenuItemExportENI");
            this.toolStripMenuItemExportENI.Click += new System.EventHandler(this.exportENIToolStripMenuItem_Click);
            // 
            // contextMenuStripMaster
            // 
            this.contextMenuStripMaster.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemScanNIC,
            this.toolStripMenuItemExportENI});
            this.contextMenuStripMaster.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStripMaster, "contextMenuStripMaster");
            // 
            // contextMenuStripSlave
            // 
            this.contextMenuStripSlave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSetSlaveParameters,
            this.showOperationPageToolStripMenuItem});
            this.contextMenuStripSlave.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStripSlave, "contextMenuStripSlave");
            // 
            // toolStripMenuItemSetSlaveParameters
            // 
            this.toolStripMenuItemSetSlaveParameters.Name = "toolStripMenuItemSetSlaveParameters";
            resources.ApplyResources(this.toolStripMenuItemSetSlaveParameters, "toolStripMenuItemSetSlaveParameters");
            this.toolStripMenuItemSetSlaveParameters.Click += new System.EventHandler(this.toolStripMenuItemSetSlaveParameters_Click);
            // 
            // showOperationPageToolStripMenuItem
            // 
            this.showOperationPageToolStripMenuItem.Name = "showOperationPageToolStripMenuItem";
            resources.ApplyResources(this.showOperationPageToolStripMenuItem, "showOperationPageToolStripMenuItem");
            this.showOperationPageToolStripMenuItem.Click += new System.EventHandler(this.showOperationPageToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            splitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer)).EndInit();
            splitContainer.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuStripNIC_Node.ResumeLayout(false);
            this.contextMenuStripMaster.ResumeLayout(false);
            this.contextMenuStripSlave.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Pushes the cached master data to Source.ecxp in a fixed order: master info, then mailbox
        /// states, then each init command. Each stage runs only if the one before it returned 0.
        /// </summary>
        private void PushMasterInfo()
        {
            int rc = Source.ecxp.neni_setMasterInfo(ref ENI_MasterInfo);
            // ProcessReturnCodeMsg replaces the raw code, so the checks below test its result
            // rather than the native return value.
            rc = ProcessReturnCodeMsg(API_Type.ecxp, rc, "push master info ");
            // When the master info push fails, nothing else is pushed, so mailbox states and init
            // commands never reach a master with stale info.
            if (rc != 0) {
                
            } else {
                // A count of zero skips the call entirely, so Address is never passed when there
                // are no states.
                if (ENI_MailBoxStateInfo.Cnt > 0) {
                    rc = Source.ecxp.neni_setMasterMailboxStates(ENI_MailBoxStateInfo.Address, ENI_MailBoxStateInfo.Cnt);
                    rc = ProcessReturnCodeMsg(API_Type.ecxp, rc, "push master mailbox states ");
                    if (rc != 0) {
                        return;
                    }
                }

                // ENI_MasterInitCmdCnt must not exceed the length of ENI_MasterInitCmd, or the
                // loop indexes past the array. Commands are pushed in array order, and the first
                // failure stops the rest. For example, with a count of 5 where index 2 fails,
                // commands 0 and 1 are already pushed and 3 and 4 are not.
                for (int i = 0; i < ENI_MasterInitCmdCnt; i++) {
                    rc = Source.ecxp.neni_pushMasterInitCmd(ref ENI_MasterInitCmd[i]);
                    rc = ProcessReturnCodeMsg(API_Type.ecxp, rc, "push master init cmd ");
                    if (rc != 0) {
                        return;
                    }
                }
            }
        }
    }
}
