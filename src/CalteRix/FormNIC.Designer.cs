namespace CalteRix
{
    partial class FormNIC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.textBoxPhyNIC_MAC_Address = new System.Windows.Forms.TextBox();
            this.labelPhyNIC_MAC_Address = new System.Windows.Forms.Label();
            this.textBoxPhyNICDescription = new System.Windows.Forms.TextBox();
            this.labelPhyNICDescription = new System.Windows.Forms.Label();
            this.textBoxPhyNICName = new System.Windows.Forms.TextBox();
            this.labelPhyNICName = new System.Windows.Forms.Label();
            this.tabPageMasterInfo = new System.Windows.Forms.TabPage();
            this.textBoxMasterEtherType = new System.Windows.Forms.TextBox();
            this.labelMasterEtherType = new System.Windows.Forms.Label();
            this.textBoxMasterSource = new System.Windows.Forms.TextBox();
            this.labelMasterSource = new System.Windows.Forms.Label();
            this.textBoxMasterDestination = new System.Windows.Forms.TextBox();
            this.labelMasterDestination = new System.Windows.Forms.Label();
            this.textBoxMasterName = new System.Windows.Forms.TextBox();
            this.labelMasterName = new System.Windows.Forms.Label();
            this.tabPageCyclic = new System.Windows.Forms.TabPage();
            this.textBoxCyclicTaskId = new System.Windows.Forms.TextBox();
            this.labelTaskId = new System.Windows.Forms.Label();
            this.textBoxCycleTime = new System.Windows.Forms.TextBox();
            this.labelCycleTime = new System.Windows.Forms.Label();
            this.textBoxCyclicPriority = new System.Windows.Forms.TextBox();
            this.labelCyclicPriority = new System.Windows.Forms.Label();
            this.tabPageMasterMailBox = new System.Windows.Forms.TabPage();
            this.textBoxMailBoxCnt = new System.Windows.Forms.TextBox();
            this.labelMailBoxCnt = new System.Windows.Forms.Label();
            this.textBoxMailBoxStartSddr = new System.Windows.Forms.TextBox();
            this.labelMailBoxStartAddr = new System.Windows.Forms.Label();
            this.tabPageProcessImg = new System.Windows.Forms.TabPage();
            this.groupBoxProcessImageWrite = new System.Windows.Forms.GroupBox();
            this.labelProcessImageWriteOffsetUnit = new System.Windows.Forms.Label();
            this.textBoxProcessImageWriteResult = new System.Windows.Forms.TextBox();
            this.textBoxProcessImageWriteDataSize = new System.Windows.Forms.TextBox();
            this.labelProcessImageWriteDataSize = new System.Windows.Forms.Label();
            this.textBoxProcessImageWriteOffset = new System.Windows.Forms.TextBox();
            this.labelProcessImageWriteOffset = new System.Windows.Forms.Label();
            this.textBoxProcessImageWriteData = new System.Windows.Forms.TextBox();
            this.labelProcessImageWriteData = new System.Windows.Forms.Label();
            this.buttonProcessImageWrite = new System.Windows.Forms.Button();
            this.groupBoxProcessImageRead = new System.Windows.Forms.GroupBox();
            this.textBoxProcessImageReadDataSize = new System.Windows.Forms.TextBox();
            this.labelProcessImageReadDataSize = new System.Windows.Forms.Label();
            this.textBoxProcessImageReadOffset = new System.Windows.Forms.TextBox();
            this.labelProcessImageReadOffset = new System.Windows.Forms.Label();
            this.buttonProcessImageStartRead = new System.Windows.Forms.Button();
            this.textBoxProcessImageReadData = new System.Windows.Forms.TextBox();
            this.labelProcessImageReadData = new System.Windows.Forms.Label();
            this.tabPageDatagram = new System.Windows.Forms.TabPage();
            this.groupBoxDataGramReturnData = new System.Windows.Forms.GroupBox();
            this.textBoxDataGramWorkingCnt = new System.Windows.Forms.TextBox();
            this.labelDataGramWorkingCnt = new System.Windows.Forms.Label();
            this.textBoxDataGramRtnData = new System.Windows.Forms.TextBox();
            this.labelDataGramRtnData = new System.Windows.Forms.Label();
            this.groupBoxDataGram = new System.Windows.Forms.GroupBox();
            this.textBoxDataGramSetResult = new System.Windows.Forms.TextBox();
            this.buttonSetDataGram = new System.Windows.Forms.Button();
            this.textBoxDataGramData = new System.Windows.Forms.TextBox();
            this.labelDataGramData = new System.Windows.Forms.Label();
            this.textBoxDataGramAdo = new System.Windows.Forms.TextBox();
            this.labelDataGramAdo = new System.Windows.Forms.Label();
            this.textBoxDataGramAdp = new System.Windows.Forms.TextBox();
            this.labelDataGramAdp = new System.Windows.Forms.Label();
            this.textBoxDataGramCmd = new System.Windows.Forms.TextBox();
            this.labelDataGramCmd = new System.Windows.Forms.Label();
            this.tabPageParameters = new System.Windows.Forms.TabPage();
            this.groupBoxParameters = new System.Windows.Forms.GroupBox();
            this.buttonParametersSet = new System.Windows.Forms.Button();
            this.comboBoxFrameType = new System.Windows.Forms.ComboBox();
            this.labelParametersFrameType = new System.Windows.Forms.Label();
            this.textBoxParameterCyclicTime = new System.Windows.Forms.TextBox();
            this.labelParameterCyclicTime = new System.Windows.Forms.Label();
            this.tabPageRtInfo = new System.Windows.Forms.TabPage();
            this.buttonRT_InfoGet = new System.Windows.Forms.Button();
            this.textBoxRT_SerialNo = new System.Windows.Forms.TextBox();
            this.labelRT_InfoSerialNo = new System.Windows.Forms.Label();
            this.textBoxRT_RevisionNo = new System.Windows.Forms.TextBox();
            this.labelRT_InfoRevisionNo = new System.Windows.Forms.Label();
            this.textBoxRT_ProductCode = new System.Windows.Forms.TextBox();
            this.labelRT_InfoProductCode = new System.Windows.Forms.Label();
            this.textBoxRT_Vendor = new System.Windows.Forms.TextBox();
            this.labelRT_InfoVendor = new System.Windows.Forms.Label();
            this.textBoxRT_InfoMasterInitCmdCnt = new System.Windows.Forms.TextBox();
            this.labelRT_InfoMasterInitCmdCnt = new System.Windows.Forms.Label();
            this.textBoxRT_InfoMasterSlaveCnt = new System.Windows.Forms.TextBox();
            this.labelRT_InfoMasterSlaveCnt = new System.Windows.Forms.Label();
            this.textBoxRT_InfoFrameUnknownCnt = new System.Windows.Forms.TextBox();
            this.labelRT_InfoFrameUnknownCnt = new System.Windows.Forms.Label();
            this.textBoxRT_InfoFrameLostCnt = new System.Windows.Forms.TextBox();
            this.labelRT_InfoFrameLostCnt = new System.Windows.Forms.Label();
            this.textBoxRT_InfoFrameRecvCnt = new System.Windows.Forms.TextBox();
            this.labelRT_InfoFrameRecvCnt = new System.Windows.Forms.Label();
            this.textBoxRT_InfoFrameSendCnt = new System.Windows.Forms.TextBox();
            this.labelRT_InfoFrameSendCnt = new System.Windows.Forms.Label();
            this.textBoxRT_InfoCfgAddr = new System.Windows.Forms.TextBox();
            this.labelRT_InfoCfgAddr = new System.Windows.Forms.Label();
            this.textBoxRT_InfoAutoIncAddr = new System.Windows.Forms.TextBox();
            this.labelRT_InfoAutoIncAddr = new System.Windows.Forms.Label();
            this.textBoxRT_InfoRecvByteLen = new System.Windows.Forms.TextBox();
            this.labelRT_InfoRecvByteLen = new System.Windows.Forms.Label();
            this.textBoxRT_InfoRecvByteOfs = new System.Windows.Forms.TextBox();
            this.labelRT_InfoRecvByteOfs = new System.Windows.Forms.Label();
            this.textBoxRT_InfoSendByteLen = new System.Windows.Forms.TextBox();
            this.labelRT_InfoSendByteLen = new System.Windows.Forms.Label();
            this.textBoxRT_InfoSendByteOfs = new System.Windows.Forms.TextBox();
            this.labelRT_InfoSendByteOfs = new System.Windows.Forms.Label();
            this.textBoxRT_InfoSubState = new System.Windows.Forms.TextBox();
            this.labelRT_InfoSubState = new System.Windows.Forms.Label();
            this.textBoxRT_InfoTargetState = new System.Windows.Forms.TextBox();
            this.labelRT_InfoTargetState = new System.Windows.Forms.Label();
            this.textBoxRT_InfoCurrState = new System.Windows.Forms.TextBox();
            this.labelRT_InfoCurrState = new System.Windows.Forms.Label();
            this.textBoxRT_InfoInitCmdCnt = new System.Windows.Forms.TextBox();
            this.labelRT_InfoInitCmdCnt = new System.Windows.Forms.Label();
            this.textBoxRT_InfoAppType = new System.Windows.Forms.TextBox();
            this.labelRT_InfoAppType = new System.Windows.Forms.Label();
            this.labelRT_InfoSlaveIndex = new System.Windows.Forms.Label();
            this.comboBoxRT_InfoSlaveIndex = new System.Windows.Forms.ComboBox();
            this.timerProcessImageReadData = new System.Windows.Forms.Timer(this.components);
            this.tabControl.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.tabPageMasterInfo.SuspendLayout();
            this.tabPageCyclic.SuspendLayout();
            this.tabPageMasterMailBox.SuspendLayout();
            this.tabPageProcessImg.SuspendLayout();
            this.groupBoxProcessImageWrite.SuspendLayout();
            this.groupBoxProcessImageRead.SuspendLayout();
            this.tabPageDatagram.SuspendLayout();
            this.groupBoxDataGramReturnData.SuspendLayout();
            this.groupBoxDataGram.SuspendLayout();
            this.tabPageParameters.SuspendLayout();
            this.groupBoxParameters.SuspendLayout();
            this.tabPageRtInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageInfo);
            this.tabControl.Controls.Add(this.tabPageMasterInfo);
            this.tabControl.Controls.Add(this.tabPageCyclic);
            this.tabControl.Controls.Add(this.tabPageMasterMailBox);
            this.tabControl.Controls.Add(this.tabPageProcessImg);
            this.tabControl.Controls.Add(this.tabPageDatagram);
            this.tabControl.Controls.Add(this.tabPageParameters);
            this.tabControl.Controls.Add(this.tabPageRtInfo);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(497, 392);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.Controls.Add(this.textBoxPhyNIC_MAC_Address);
            this.tabPageInfo.Controls.Add(this.labelPhyNIC_MAC_Address);
            this.tabPageInfo.Controls.Add(this.textBoxPhyNICDescription);
            this.tabPageInfo.Controls.Add(this.labelPhyNICDescription);
            this.tabPageInfo.Controls.Add(this.textBoxPhyNICName);
            this.tabPageInfo.Controls.Add(this.labelPhyNICName);
            this.tabPageInfo.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tabPageInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfo.Size = new System.Drawing.Size(489, 366);
            this.tabPageInfo.TabIndex = 0;
            this.tabPageInfo.Text = "NIC";
            this.tabPageInfo.UseVisualStyleBackColor = true;
            // 
            // textBoxPhyNIC_MAC_Address
            // 
            this.textBoxPhyNIC_MAC_Address.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxPhyNIC_MAC_Address.Location = new System.Drawing.Point(131, 77);
            this.textBoxPhyNIC_MAC_Address.Name = "textBoxPhyNIC_MAC_Address";
            this.textBoxPhyNIC_MAC_Address.Size = new System.Drawing.Size(350, 27);
            this.textBoxPhyNIC_MAC_Address.TabIndex = 5;
            // 
            // labelPhyNIC_MAC_Address
            // 
            this.labelPhyNIC_MAC_Address.AutoSize = true;
            this.labelPhyNIC_MAC_Address.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelPhyNIC_MAC_Address.Location = new System.Drawing.Point(8, 77);
            this.labelPhyNIC_MAC_Address.Name = "labelPhyNIC_MAC_Address";
            this.labelPhyNIC_MAC_Address.Size = new System.Drawing.Size(117, 16);
            this.labelPhyNIC_MAC_Address.TabIndex = 4;
            this.labelPhyNIC_MAC_Address.Text = "MAC_Address = ";
            // 
            // textBoxPhyNICDescription
            // 
            this.textBoxPhyNICDescription.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxPhyNICDescription.Location = new System.Drawing.Point(131, 44);
            this.textBoxPhyNICDescription.Name = "textBoxPhyNICDescription";
            this.textBoxPhyNICDescription.Size = new System.Drawing.Size(350, 27);
            this.textBoxPhyNICDescription.TabIndex = 3;
            // 
            // labelPhyNICDescription
            // 
            this.labelPhyNICDescription.AutoSize = true;
            this.labelPhyNICDescription.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelPhyNICDescription.Location = new System.Drawing.Point(29, 44);
            this.labelPhyNICDescription.Name = "labelPhyNICDescription";
            this.labelPhyNICDescription.Size = new System.Drawing.Size(96, 16);
            this.labelPhyNICDescription.TabIndex = 2;
            this.labelPhyNICDescription.Text = "Description = ";
            // 
            // textBoxPhyNICName
            // 
            this.textBoxPhyNICName.Location = new System.Drawing.Point(131, 16);
            this.textBoxPhyNICName.Name = "textBoxPhyNICName";
            this.textBoxPhyNICName.Size = new System.Drawing.Size(350, 22);
            this.textBoxPhyNICName.TabIndex = 1;
            // 
            // labelPhyNICName
            // 
            this.labelPhyNICName.AutoSize = true;
            this.labelPhyNICName.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelPhyNICName.Location = new System.Drawing.Point(64, 16);
            this.labelPhyNICName.Name = "labelPhyNICName";
            this.labelPhyNICName.Size = new System.Drawing.Size(61, 16);
            this.labelPhyNICName.TabIndex = 0;
            this.labelPhyNICName.Text = "Name = ";
            // 
            // tabPageMasterInfo
            // 
            this.tabPageMasterInfo.Controls.Add(this.textBoxMasterEtherType);
            this.tabPageMasterInfo.Controls.Add(this.labelMasterEtherType);
            this.tabPageMasterInfo.Controls.Add(this.textBoxMasterSource);
            this.tabPageMasterInfo.Controls.Add(this.labelMasterSource);
            this.tabPageMasterInfo.Controls.Add(this.textBoxMasterDestination);
            this.tabPageMasterInfo.Controls.Add(this.labelMasterDestination);
            this.tabPageMasterInfo.Controls.Add(this.textBoxMasterName);
            this.tabPageMasterInfo.Controls.Add(this.labelMasterName);
            this.tabPageMasterInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageMasterInfo.Name = "tabPageMasterInfo";
            this.tabPageMasterInfo.Size = new System.Drawing.Size(489, 366);
            this.tabPageMasterInfo.TabIndex = 1;
            this.tabPageMasterInfo.Text = "Master";
            this.tabPageMasterInfo.UseVisualStyleBackColor = true;
            // 
            // textBoxMasterEtherType
            // 
            this.textBoxMasterEtherType.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxMasterEtherType.Location = new System.Drawing.Point(110, 106);
            this.textBoxMasterEtherType.Name = "textBoxMasterEtherType";
            this.textBoxMasterEtherType.Size = new System.Drawing.Size(371, 22);
            this.textBoxMasterEtherType.TabIndex = 11;
            // 
            // labelMasterEtherType
            // 
            this.labelMasterEtherType.AutoSize = true;
            this.labelMasterEtherType.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelMasterEtherType.Location = new System.Drawing.Point(15, 109);
            this.labelMasterEtherType.Name = "labelMasterEtherType";
            this.labelMasterEtherType.Size = new System.Drawing.Size(89, 16);
            this.labelMasterEtherType.TabIndex = 10;
            this.labelMasterEtherType.Text = "EtherType = ";
            // 
            // textBoxMasterSource
            // 
            this.textBoxMasterSource.Location = new System.Drawing.Point(110, 78);
            this.textBoxMasterSource.Name = "textBoxMasterSource";
            this.textBoxMasterSource.Size = new System.Drawing.Size(371, 22);
            this.textBoxMasterSource.TabIndex = 9;
            // 
            // labelMasterSource
            // 
            this.labelMasterSource.AutoSize = true;
            this.labelMasterSource.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelMasterSource.Location = new System.Drawing.Point(36, 78);
            this.labelMasterSource.Name = "labelMasterSource";
            this.labelMasterSource.Size = new System.Drawing.Size(67, 16);
            this.labelMasterSource.TabIndex = 8;
            this.labelMasterSource.Text = "Source = ";
            // 
            // textBoxMasterDestination
            // 
            this.textBoxMasterDestination.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxMasterDestination.Location = new System.Drawing.Point(110, 45);
            this.textBoxMasterDestination.Name = "textBoxMasterDestination";
            this.textBoxMasterDestination.Size = new System.Drawing.Size(371, 22);
            this.textBoxMasterDestination.TabIndex = 7;
            // 
            // labelMasterDestination
            // 
            this.labelMasterDestination.AutoSize = true;
            this.labelMasterDestination.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelMasterDestination.Location = new System.Drawing.Point(8, 45);
            this.labelMasterDestination.Name = "labelMasterDestination";
            this.labelMasterDestination.Size = new System.Drawing.Size(95, 16);
            this.labelMasterDestination.TabIndex = 6;
            this.labelMasterDestination.Text = "Destination = ";
            // 
            // textBoxMasterName
            // 
            this.textBoxMasterName.Location = new System.Drawing.Point(110, 17);
            this.textBoxMasterName.Name = "textBoxMasterName";
            this.textBoxMasterName.Size = new System.Drawing.Size(371, 22);
            this.textBoxMasterName.TabIndex = 5;
            // 
            // labelMasterName
            // 
            this.labelMasterName.AutoSize = true;
            this.labelMasterName.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelMasterName.Location = new System.Drawing.Point(43, 17);
            this.labelMasterName.Name = "labelMasterName";
            this.labelMasterName.Size = new System.Drawing.Size(61, 16);
            this.labelMasterName.TabIndex = 4;
            this.labelMasterName.Text = "Name = ";
            // 
            // tabPageCyclic
            // 
            this.tabPageCyclic.Controls.Add(this.textBoxCyclicTaskId);
            this.tabPageCyclic.Controls.Add(this.labelTaskId);
            this.tabPageCyclic.Controls.Add(this.textBoxCycleTime);
            this.tabPageCyclic.Controls.Add(this.labelCycleTime);
            this.tabPageCyclic.Controls.Add(this.textBoxCyclicPriority);
            this.tabPageCyclic.Controls.Add(this.labelCyclicPriority);
            this.tabPageCyclic.Location = new System.Drawing.Point(4, 22);
            this.tabPageCyclic.Name = "tabPageCyclic";
            this.tabPageCyclic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCyclic.Size = new System.Drawing.Size(489, 366);
            this.tabPageCyclic.TabIndex = 2;
            this.tabPageCyclic.Text = "Cyclic";
            this.tabPageCyclic.UseVisualStyleBackColor = true;
            // 
            // textBoxCyclicTaskId
            // 
            this.textBoxCyclicTaskId.Location = new System.Drawing.Point(108, 78);
            this.textBoxCyclicTaskId.Name = "textBoxCyclicTaskId";
            this.textBoxCyclicTaskId.Size = new System.Drawing.Size(371, 22);
            this.textBoxCyclicTaskId.TabIndex = 15;
            // 
            // labelTaskId
            // 
            this.labelTaskId.AutoSize = true;
            this.labelTaskId.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelTaskId.Location = new System.Drawing.Point(34, 78);
            this.labelTaskId.Name = "labelTaskId";
            this.labelTaskId.Size = new System.Drawing.Size(67, 16);
            this.labelTaskId.TabIndex = 14;
            this.labelTaskId.Text = "TaskId = ";
            // 
            // textBoxCycleTime
            // 
            this.textBoxCycleTime.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxCycleTime.Location = new System.Drawing.Point(108, 45);
            this.textBoxCycleTime.Name = "textBoxCycleTime";
            this.textBoxCycleTime.Size = new System.Drawing.Size(371, 22);
            this.textBoxCycleTime.TabIndex = 13;
            // 
            // labelCycleTime
            // 
            this.labelCycleTime.AutoSize = true;
            this.labelCycleTime.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelCycleTime.Location = new System.Drawing.Point(6, 45);
            this.labelCycleTime.Name = "labelCycleTime";
            this.labelCycleTime.Size = new System.Drawing.Size(96, 16);
            this.labelCycleTime.TabIndex = 12;
            this.labelCycleTime.Text = "Cycle Time = ";
            // 
            // textBoxCyclicPriority
            // 
            this.textBoxCyclicPriority.Location = new System.Drawing.Point(108, 17);
            this.textBoxCyclicPriority.Name = "textBoxCyclicPriority";
            this.textBoxCyclicPriority.Size = new System.Drawing.Size(371, 22);
            this.textBoxCyclicPriority.TabIndex = 11;
            // 
            // labelCyclicPriority
            // 
            this.labelCyclicPriority.AutoSize = true;
            this.labelCyclicPriority.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelCyclicPriority.Location = new System.Drawing.Point(31, 14);
            this.labelCyclicPriority.Name = "labelCyclicPriority";
            this.labelCyclicPriority.Size = new System.Drawing.Size(70, 16);
            this.labelCyclicPriority.TabIndex = 10;
            this.labelCyclicPriority.Text = "Priority = ";
            // 
            // tabPageMasterMailBox
            // 
            this.tabPageMasterMailBox.Controls.Add(this.textBoxMailBoxCnt);
            this.tabPageMasterMailBox.Controls.Add(this.labelMailBoxCnt);
            this.tabPageMasterMailBox.Controls.Add(this.textBoxMailBoxStartSddr);
            this.tabPageMasterMailBox.Controls.Add(this.labelMailBoxStartAddr);
            this.tabPageMasterMailBox.Location = new System.Drawing.Point(4, 22);
            this.tabPageMasterMailBox.Name = "tabPageMasterMailBox";
            this.tabPageMasterMailBox.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMasterMailBox.Size = new System.Drawing.Size(489, 366);
            this.tabPageMasterMailBox.TabIndex = 3;
            this.tabPageMasterMailBox.Text = "MailBox";
            this.tabPageMasterMailBox.UseVisualStyleBackColor = true;
            // 
            // textBoxMailBoxCnt
            // 
            this.textBoxMailBoxCnt.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxMailBoxCnt.Location = new System.Drawing.Point(110, 48);
            this.textBoxMailBoxCnt.Name = "textBoxMailBoxCnt";
            this.textBoxMailBoxCnt.Size = new System.Drawing.Size(371, 22);
            this.textBoxMailBoxCnt.TabIndex = 17;
            // 
            // labelMailBoxCnt
            // 
            this.labelMailBoxCnt.AutoSize = true;
            this.labelMailBoxCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelMailBoxCnt.Location = new System.Drawing.Point(42, 54);
            this.labelMailBoxCnt.Name = "labelMailBoxCnt";
            this.labelMailBoxCnt.Size = new System.Drawing.Size(62, 16);
            this.labelMailBoxCnt.TabIndex = 16;
            this.labelMailBoxCnt.Text = "Count = ";
            // 
            // textBoxMailBoxStartSddr
            // 
            this.textBoxMailBoxStartSddr.Location = new System.Drawing.Point(110, 20);
            this.textBoxMailBoxStartSddr.Name = "textBoxMailBoxStartSddr";
            this.textBoxMailBoxStartSddr.Size = new System.Drawing.Size(371, 22);
            this.textBoxMailBoxStartSddr.TabIndex = 15;
            // 
            // labelMailBoxStartAddr
            // 
            this.labelMailBoxStartAddr.AutoSize = true;
            this.labelMailBoxStartAddr.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelMailBoxStartAddr.Location = new System.Drawing.Point(20, 20);
            this.labelMailBoxStartAddr.Name = "labelMailBoxStartAddr";
            this.labelMailBoxStartAddr.Size = new System.Drawing.Size(84, 16);
            this.labelMailBoxStartAddr.TabIndex = 14;
            this.labelMailBoxStartAddr.Text = "StartAddr = ";
            // 
            // tabPageProcessImg
            // 
            this.tabPageProcessImg.Controls.Add(this.groupBoxProcessImageWrite);
            this.tabPageProcessImg.Controls.Add(this.groupBoxProcessImageRead);
            this.tabPageProcessImg.Location = new System.Drawing.Point(4, 22);
            this.tabPageProcessImg.Name = "tabPageProcessImg";
            this.tabPageProcessImg.Size = new System.Drawing.Size(489, 366);
            this.tabPageProcessImg.TabIndex = 8;
            this.tabPageProcessImg.Text = "ProcessImage";
            this.tabPageProcessImg.UseVisualStyleBackColor = true;
            // 
            // groupBoxProcessImageWrite
            // 
            this.groupBoxProcessImageWrite.Controls.Add(this.labelProcessImageWriteOffsetUnit);
            this.groupBoxProcessImageWrite.Controls.Add(this.textBoxProcessImageWriteResult);
            this.groupBoxProcessImageWrite.Controls.Add(this.textBoxProcessImageWriteDataSize);
            this.groupBoxProcessImageWrite.Controls.Add(this.labelProcessImageWriteDataSize);
            this.groupBoxProcessImageWrite.Controls.Add(this.textBoxProcessImageWriteOffset);
            this.groupBoxProcessImageWrite.Controls.Add(this.labelProcessImageWriteOffset);
            this.groupBoxProcessImageWrite.Controls.Add(this.textBoxProcessImageWriteData);
            this.groupBoxProcessImageWrite.Controls.Add(this.labelProcessImageWriteData);
            this.groupBoxProcessImageWrite.Controls.Add(this.buttonProcessImageWrite);
            this.groupBoxProcessImageWrite.Location = new System.Drawing.Point(13, 206);
            this.groupBoxProcessImageWrite.Name = "groupBoxProcessImageWrite";
            this.groupBoxProcessImageWrite.Size = new System.Drawing.Size(468, 152);
            this.groupBoxProcessImageWrite.TabIndex = 30;
            this.groupBoxProcessImageWrite.TabStop = false;
            this.groupBoxProcessImageWrite.Text = " Write Image ";
            // 
            // labelProcessImageWriteOffsetUnit
            // 
            this.labelProcessImageWriteOffsetUnit.AutoSize = true;
            this.labelProcessImageWriteOffsetUnit.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelProcessImageWriteOffsetUnit.Location = new System.Drawing.Point(311, 49);
            this.labelProcessImageWriteOffsetUnit.Name = "labelProcessImageWriteOffsetUnit";
            this.labelProcessImageWriteOffsetUnit.Size = new System.Drawing.Size(99, 16);
            this.labelProcessImageWriteOffsetUnit.TabIndex = 51;
            this.labelProcessImageWriteOffsetUnit.Text = "-> Unit: 1 byte";
            // 
            // textBoxProcessImageWriteResult
            // 
            this.textBoxProcessImageWriteResult.Font = new System.Drawing.Font("PMingLiU", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxProcessImageWriteResult.Location = new System.Drawing.Point(314, 109);
            this.textBoxProcessImageWriteResult.Name = "textBoxProcessImageWriteResult";
            this.textBoxProcessImageWriteResult.Size = new System.Drawing.Size(151, 33);
            this.textBoxProcessImageWriteResult.TabIndex = 50;
            // 
            // textBoxProcessImageWriteDataSize
            // 
            this.textBoxProcessImageWriteDataSize.Location = new System.Drawing.Point(93, 77);
            this.textBoxProcessImageWriteDataSize.Name = "textBoxProcessImageWriteDataSize";
            this.textBoxProcessImageWriteDataSize.Size = new System.Drawing.Size(212, 22);
            this.textBoxProcessImageWriteDataSize.TabIndex = 49;
            this.textBoxProcessImageWriteDataSize.Text = "1";
            // 
            // labelProcessImageWriteDataSize
            // 
            this.labelProcessImageWriteDataSize.AutoSize = true;
            this.labelProcessImageWriteDataSize.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelProcessImageWriteDataSize.Location = new System.Drawing.Point(4, 77);
            this.labelProcessImageWriteDataSize.Name = "labelProcessImageWriteDataSize";
            this.labelProcessImageWriteDataSize.Size = new System.Drawing.Size(83, 16);
            this.labelProcessImageWriteDataSize.TabIndex = 48;
            this.labelProcessImageWriteDataSize.Text = "Data Size = ";
            // 
            // textBoxProcessImageWriteOffset
            // 
            this.textBoxProcessImageWriteOffset.Location = new System.Drawing.Point(93, 49);
            this.textBoxProcessImageWriteOffset.Name = "textBoxProcessImageWriteOffset";
            this.textBoxProcessImageWriteOffset.Size = new System.Drawing.Size(212, 22);
            this.textBoxProcessImageWriteOffset.TabIndex = 47;
            this.textBoxProcessImageWriteOffset.Text = "0";
            // 
            // labelProcessImageWriteOffset
            // 
            this.labelProcessImageWriteOffset.AutoSize = true;
            this.labelProcessImageWriteOffset.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelProcessImageWriteOffset.Location = new System.Drawing.Point(25, 49);
            this.labelProcessImageWriteOffset.Name = "labelProcessImageWriteOffset";
            this.labelProcessImageWriteOffset.Size = new System.Drawing.Size(62, 16);
            this.labelProcessImageWriteOffset.TabIndex = 46;
            this.labelProcessImageWriteOffset.Text = "Offset = ";
            // 
            // textBoxProcessImageWriteData
            // 
            this.textBoxProcessImageWriteData.Location = new System.Drawing.Point(93, 21);
            this.textBoxProcessImageWriteData.Name = "textBoxProcessImageWriteData";
            this.textBoxProcessImageWriteData.Size = new System.Drawing.Size(212, 22);
            this.textBoxProcessImageWriteData.TabIndex = 45;
            // 
            // labelProcessImageWriteData
            // 
            this.labelProcessImageWriteData.AutoSize = true;
            this.labelProcessImageWriteData.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelProcessImageWriteData.Location = new System.Drawing.Point(34, 18);
            this.labelProcessImageWriteData.Name = "labelProcessImageWriteData";
            this.labelProcessImageWriteData.Size = new System.Drawing.Size(53, 16);
            this.labelProcessImageWriteData.TabIndex = 44;
            this.labelProcessImageWriteData.Text = "Data = ";
            // 
            // buttonProcessImageWrite
            // 
            this.buttonProcessImageWrite.Location = new System.Drawing.Point(230, 105);
            this.buttonProcessImageWrite.Name = "buttonProcessImageWrite";
            this.buttonProcessImageWrite.Size = new System.Drawing.Size(75, 40);
            this.buttonProcessImageWrite.TabIndex = 43;
            this.buttonProcessImageWrite.Text = "Write";
            this.buttonProcessImageWrite.UseVisualStyleBackColor = true;
            this.buttonProcessImageWrite.Click += new System.EventHandler(this.buttonProcessImageWrite_Click);
            // 
            // groupBoxProcessImageRead
            // 
            this.groupBoxProcessImageRead.Controls.Add(this.textBoxProcessImageReadDataSize);
            this.groupBoxProcessImageRead.Controls.Add(this.labelProcessImageReadDataSize);
            this.groupBoxProcessImageRead.Controls.Add(this.textBoxProcessImageReadOffset);
            this.groupBoxProcessImageRead.Controls.Add(this.labelProcessImageReadOffset);
            this.groupBoxProcessImageRead.Controls.Add(this.buttonProcessImageStartRead);
            this.groupBoxProcessImageRead.Controls.Add(this.textBoxProcessImageReadData);
            this.groupBoxProcessImageRead.Controls.Add(this.labelProcessImageReadData);
            this.groupBoxProcessImageRead.Location = new System.Drawing.Point(8, 3);
            this.groupBoxProcessImageRead.Name = "groupBoxProcessImageRead";
            this.groupBoxProcessImageRead.Size = new System.Drawing.Size(473, 197);
            this.groupBoxProcessImageRead.TabIndex = 29;
            this.groupBoxProcessImageRead.TabStop = false;
            this.groupBoxProcessImageRead.Text = " Read Image ";
            // 
            // textBoxProcessImageReadDataSize
            // 
            this.textBoxProcessImageReadDataSize.Location = new System.Drawing.Point(356, 163);
            this.textBoxProcessImageReadDataSize.Name = "textBoxProcessImageReadDataSize";
            this.textBoxProcessImageReadDataSize.Size = new System.Drawing.Size(78, 22);
            this.textBoxProcessImageReadDataSize.TabIndex = 38;
            this.textBoxProcessImageReadDataSize.Text = "1";
            // 
            // labelProcessImageReadDataSize
            // 
            this.labelProcessImageReadDataSize.AutoSize = true;
            this.labelProcessImageReadDataSize.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelProcessImageReadDataSize.Location = new System.Drawing.Point(267, 163);
            this.labelProcessImageReadDataSize.Name = "labelProcessImageReadDataSize";
            this.labelProcessImageReadDataSize.Size = new System.Drawing.Size(83, 16);
            this.labelProcessImageReadDataSize.TabIndex = 37;
            this.labelProcessImageReadDataSize.Text = "Data Size = ";
            // 
            // textBoxProcessImageReadOffset
            // 
            this.textBoxProcessImageReadOffset.Location = new System.Drawing.Point(183, 163);
            this.textBoxProcessImageReadOffset.Name = "textBoxProcessImageReadOffset";
            this.textBoxProcessImageReadOffset.Size = new System.Drawing.Size(78, 22);
            this.textBoxProcessImageReadOffset.TabIndex = 31;
            this.textBoxProcessImageReadOffset.Text = "0";
            // 
            // labelProcessImageReadOffset
            // 
            this.labelProcessImageReadOffset.AutoSize = true;
            this.labelProcessImageReadOffset.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelProcessImageReadOffset.Location = new System.Drawing.Point(115, 163);
            this.labelProcessImageReadOffset.Name = "labelProcessImageReadOffset";
            this.labelProcessImageReadOffset.Size = new System.Drawing.Size(62, 16);
            this.labelProcessImageReadOffset.TabIndex = 30;
            this.labelProcessImageReadOffset.Text = "Offset = ";
            // 
            // buttonProcessImageStartRead
            // 
            this.buttonProcessImageStartRead.Location = new System.Drawing.Point(6, 153);
            this.buttonProcessImageStartRead.Name = "buttonProcessImageStartRead";
            this.buttonProcessImageStartRead.Size = new System.Drawing.Size(103, 38);
            this.buttonProcessImageStartRead.TabIndex = 29;
            this.buttonProcessImageStartRead.Text = "Start";
            this.buttonProcessImageStartRead.UseVisualStyleBackColor = true;
            this.buttonProcessImageStartRead.Click += new System.EventHandler(this.buttonProcessImageStartRead_Click);
            // 
            // textBoxProcessImageReadData
            // 
            this.textBoxProcessImageReadData.Font = new System.Drawing.Font("PMingLiU", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxProcessImageReadData.Location = new System.Drawing.Point(69, 21);
            this.textBoxProcessImageReadData.Multiline = true;
            this.textBoxProcessImageReadData.Name = "textBoxProcessImageReadData";
            this.textBoxProcessImageReadData.ReadOnly = true;
            this.textBoxProcessImageReadData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxProcessImageReadData.Size = new System.Drawing.Size(398, 126);
            this.textBoxProcessImageReadData.TabIndex = 28;
            // 
            // labelProcessImageReadData
            // 
            this.labelProcessImageReadData.AutoSize = true;
            this.labelProcessImageReadData.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelProcessImageReadData.Location = new System.Drawing.Point(10, 30);
            this.labelProcessImageReadData.Name = "labelProcessImageReadData";
            this.labelProcessImageReadData.Size = new System.Drawing.Size(53, 16);
            this.labelProcessImageReadData.TabIndex = 27;
            this.labelProcessImageReadData.Text = "Data = ";
            // 
            // tabPageDatagram
            // 
            this.tabPageDatagram.Controls.Add(this.groupBoxDataGramReturnData);
            this.tabPageDatagram.Controls.Add(this.groupBoxDataGram);
            this.tabPageDatagram.Location = new System.Drawing.Point(4, 22);
            this.tabPageDatagram.Name = "tabPageDatagram";
            this.tabPageDatagram.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDatagram.Size = new System.Drawing.Size(489, 366);
            this.tabPageDatagram.TabIndex = 9;
            this.tabPageDatagram.Text = "DataGram";
            this.tabPageDatagram.UseVisualStyleBackColor = true;
            // 
            // groupBoxDataGramReturnData
            // 
            this.groupBoxDataGramReturnData.Controls.Add(this.textBoxDataGramWorkingCnt);
            this.groupBoxDataGramReturnData.Controls.Add(this.labelDataGramWorkingCnt);
            this.groupBoxDataGramReturnData.Controls.Add(this.textBoxDataGramRtnData);
            this.groupBoxDataGramReturnData.Controls.Add(this.labelDataGramRtnData);
            this.groupBoxDataGramReturnData.Location = new System.Drawing.Point(6, 219);
            this.groupBoxDataGramReturnData.Name = "groupBoxDataGramReturnData";
            this.groupBoxDataGramReturnData.Size = new System.Drawing.Size(473, 115);
            this.groupBoxDataGramReturnData.TabIndex = 62;
            this.groupBoxDataGramReturnData.TabStop = false;
            this.groupBoxDataGramReturnData.Text = " Return Data ";
            // 
            // textBoxDataGramWorkingCnt
            // 
            this.textBoxDataGramWorkingCnt.Location = new System.Drawing.Point(109, 59);
            this.textBoxDataGramWorkingCnt.Name = "textBoxDataGramWorkingCnt";
            this.textBoxDataGramWorkingCnt.Size = new System.Drawing.Size(168, 22);
            this.textBoxDataGramWorkingCnt.TabIndex = 64;
            this.textBoxDataGramWorkingCnt.Text = "0";
            // 
            // labelDataGramWorkingCnt
            // 
            this.labelDataGramWorkingCnt.AutoSize = true;
            this.labelDataGramWorkingCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelDataGramWorkingCnt.Location = new System.Drawing.Point(4, 59);
            this.labelDataGramWorkingCnt.Name = "labelDataGramWorkingCnt";
            this.labelDataGramWorkingCnt.Size = new System.Drawing.Size(105, 16);
            this.labelDataGramWorkingCnt.TabIndex = 63;
            this.labelDataGramWorkingCnt.Text = "Working Cnt = ";
            // 
            // textBoxDataGramRtnData
            // 
            this.textBoxDataGramRtnData.Location = new System.Drawing.Point(109, 31);
            this.textBoxDataGramRtnData.Name = "textBoxDataGramRtnData";
            this.textBoxDataGramRtnData.Size = new System.Drawing.Size(168, 22);
            this.textBoxDataGramRtnData.TabIndex = 62;
            this.textBoxDataGramRtnData.Text = "0";
            // 
            // labelDataGramRtnData
            // 
            this.labelDataGramRtnData.AutoSize = true;
            this.labelDataGramRtnData.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelDataGramRtnData.Location = new System.Drawing.Point(4, 31);
            this.labelDataGramRtnData.Name = "labelDataGramRtnData";
            this.labelDataGramRtnData.Size = new System.Drawing.Size(99, 16);
            this.labelDataGramRtnData.TabIndex = 61;
            this.labelDataGramRtnData.Text = "Return Data = ";
            // 
            // groupBoxDataGram
            // 
            this.groupBoxDataGram.Controls.Add(this.textBoxDataGramSetResult);
            this.groupBoxDataGram.Controls.Add(this.buttonSetDataGram);
            this.groupBoxDataGram.Controls.Add(this.textBoxDataGramData);
            this.groupBoxDataGram.Controls.Add(this.labelDataGramData);
            this.groupBoxDataGram.Controls.Add(this.textBoxDataGramAdo);
            this.groupBoxDataGram.Controls.Add(this.labelDataGramAdo);
            this.groupBoxDataGram.Controls.Add(this.textBoxDataGramAdp);
            this.groupBoxDataGram.Controls.Add(this.labelDataGramAdp);
            this.groupBoxDataGram.Controls.Add(this.textBoxDataGramCmd);
            this.groupBoxDataGram.Controls.Add(this.labelDataGramCmd);
            this.groupBoxDataGram.Location = new System.Drawing.Point(8, 6);
            this.groupBoxDataGram.Name = "groupBoxDataGram";
            this.groupBoxDataGram.Size = new System.Drawing.Size(473, 159);
            this.groupBoxDataGram.TabIndex = 61;
            this.groupBoxDataGram.TabStop = false;
            this.groupBoxDataGram.Text = "DataGram";
            // 
            // textBoxDataGramSetResult
            // 
            this.textBoxDataGramSetResult.Font = new System.Drawing.Font("PMingLiU", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxDataGramSetResult.Location = new System.Drawing.Point(380, 107);
            this.textBoxDataGramSetResult.Name = "textBoxDataGramSetResult";
            this.textBoxDataGramSetResult.ReadOnly = true;
            this.textBoxDataGramSetResult.Size = new System.Drawing.Size(80, 33);
            this.textBoxDataGramSetResult.TabIndex = 66;
            this.textBoxDataGramSetResult.Text = "->Result";
            // 
            // buttonSetDataGram
            // 
            this.buttonSetDataGram.Location = new System.Drawing.Point(283, 84);
            this.buttonSetDataGram.Name = "buttonSetDataGram";
            this.buttonSetDataGram.Size = new System.Drawing.Size(91, 56);
            this.buttonSetDataGram.TabIndex = 65;
            this.buttonSetDataGram.Text = "Set";
            this.buttonSetDataGram.UseVisualStyleBackColor = true;
            this.buttonSetDataGram.Click += new System.EventHandler(this.buttonSetDataGram_Click);
            // 
            // textBoxDataGramData
            // 
            this.textBoxDataGramData.Location = new System.Drawing.Point(65, 118);
            this.textBoxDataGramData.Name = "textBoxDataGramData";
            this.textBoxDataGramData.Size = new System.Drawing.Size(212, 22);
            this.textBoxDataGramData.TabIndex = 64;
            this.textBoxDataGramData.Text = "00";
            // 
            // labelDataGramData
            // 
            this.labelDataGramData.AutoSize = true;
            this.labelDataGramData.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelDataGramData.Location = new System.Drawing.Point(4, 118);
            this.labelDataGramData.Name = "labelDataGramData";
            this.labelDataGramData.Size = new System.Drawing.Size(53, 16);
            this.labelDataGramData.TabIndex = 63;
            this.labelDataGramData.Text = "Data = ";
            // 
            // textBoxDataGramAdo
            // 
            this.textBoxDataGramAdo.Location = new System.Drawing.Point(65, 73);
            this.textBoxDataGramAdo.Name = "textBoxDataGramAdo";
            this.textBoxDataGramAdo.Size = new System.Drawing.Size(212, 22);
            this.textBoxDataGramAdo.TabIndex = 62;
            this.textBoxDataGramAdo.Text = "0";
            // 
            // labelDataGramAdo
            // 
            this.labelDataGramAdo.AutoSize = true;
            this.labelDataGramAdo.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelDataGramAdo.Location = new System.Drawing.Point(6, 73);
            this.labelDataGramAdo.Name = "labelDataGramAdo";
            this.labelDataGramAdo.Size = new System.Drawing.Size(51, 16);
            this.labelDataGramAdo.TabIndex = 61;
            this.labelDataGramAdo.Text = "Ado = ";
            // 
            // textBoxDataGramAdp
            // 
            this.textBoxDataGramAdp.Location = new System.Drawing.Point(65, 45);
            this.textBoxDataGramAdp.Name = "textBoxDataGramAdp";
            this.textBoxDataGramAdp.Size = new System.Drawing.Size(212, 22);
            this.textBoxDataGramAdp.TabIndex = 60;
            this.textBoxDataGramAdp.Text = "0";
            // 
            // labelDataGramAdp
            // 
            this.labelDataGramAdp.AutoSize = true;
            this.labelDataGramAdp.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelDataGramAdp.Location = new System.Drawing.Point(6, 45);
            this.labelDataGramAdp.Name = "labelDataGramAdp";
            this.labelDataGramAdp.Size = new System.Drawing.Size(51, 16);
            this.labelDataGramAdp.TabIndex = 59;
            this.labelDataGramAdp.Text = "Adp = ";
            // 
            // textBoxDataGramCmd
            // 
            this.textBoxDataGramCmd.Location = new System.Drawing.Point(65, 17);
            this.textBoxDataGramCmd.Name = "textBoxDataGramCmd";
            this.textBoxDataGramCmd.Size = new System.Drawing.Size(212, 22);
            this.textBoxDataGramCmd.TabIndex = 58;
            this.textBoxDataGramCmd.Text = "0";
            // 
            // labelDataGramCmd
            // 
            this.labelDataGramCmd.AutoSize = true;
            this.labelDataGramCmd.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelDataGramCmd.Location = new System.Drawing.Point(6, 17);
            this.labelDataGramCmd.Name = "labelDataGramCmd";
            this.labelDataGramCmd.Size = new System.Drawing.Size(54, 16);
            this.labelDataGramCmd.TabIndex = 57;
            this.labelDataGramCmd.Text = "Cmd = ";
            // 
            // tabPageParameters
            // 
            this.tabPageParameters.Controls.Add(this.groupBoxParameters);
            this.tabPageParameters.Location = new System.Drawing.Point(4, 22);
            this.tabPageParameters.Name = "tabPageParameters";
            this.tabPageParameters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageParameters.Size = new System.Drawing.Size(489, 366);
            this.tabPageParameters.TabIndex = 10;
            this.tabPageParameters.Text = "Parameters";
            this.tabPageParameters.UseVisualStyleBackColor = true;
            // 
            // groupBoxParameters
            // 
            this.groupBoxParameters.Controls.Add(this.buttonParametersSet);
            this.groupBoxParameters.Controls.Add(this.comboBoxFrameType);
            this.groupBoxParameters.Controls.Add(this.labelParametersFrameType);
            this.groupBoxParameters.Controls.Add(this.textBoxParameterCyclicTime);
            this.groupBoxParameters.Controls.Add(this.labelParameterCyclicTime);
            this.groupBoxParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxParameters.Location = new System.Drawing.Point(3, 3);
            this.groupBoxParameters.Name = "groupBoxParameters";
            this.groupBoxParameters.Size = new System.Drawing.Size(483, 360);
            this.groupBoxParameters.TabIndex = 0;
            this.groupBoxParameters.TabStop = false;
            this.groupBoxParameters.Text = " Parameters";
            // 
            // buttonParametersSet
            // 
            this.buttonParametersSet.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonParametersSet.Location = new System.Drawing.Point(348, 21);
            this.buttonParametersSet.Name = "buttonParametersSet";
            this.buttonParametersSet.Size = new System.Drawing.Size(129, 51);
            this.buttonParametersSet.TabIndex = 63;
            this.buttonParametersSet.Text = "Set";
            this.buttonParametersSet.UseVisualStyleBackColor = true;
            this.buttonParametersSet.Click += new System.EventHandler(this.buttonParametersSet_Click);
            // 
            // comboBoxFrameType
            // 
            this.comboBoxFrameType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrameType.FormattingEnabled = true;
            this.comboBoxFrameType.Items.AddRange(new object[] {
            "UDP",
            "EtherCAT"});
            this.comboBoxFrameType.Location = new System.Drawing.Point(179, 52);
            this.comboBoxFrameType.Name = "comboBoxFrameType";
            this.comboBoxFrameType.Size = new System.Drawing.Size(150, 20);
            this.comboBoxFrameType.TabIndex = 62;
            // 
            // labelParametersFrameType
            // 
            this.labelParametersFrameType.AutoSize = true;
            this.labelParametersFrameType.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelParametersFrameType.Location = new System.Drawing.Point(78, 52);
            this.labelParametersFrameType.Name = "labelParametersFrameType";
            this.labelParametersFrameType.Size = new System.Drawing.Size(95, 16);
            this.labelParametersFrameType.TabIndex = 61;
            this.labelParametersFrameType.Text = "Frame Type =";
            // 
            // textBoxParameterCyclicTime
            // 
            this.textBoxParameterCyclicTime.Location = new System.Drawing.Point(179, 18);
            this.textBoxParameterCyclicTime.Name = "textBoxParameterCyclicTime";
            this.textBoxParameterCyclicTime.Size = new System.Drawing.Size(150, 22);
            this.textBoxParameterCyclicTime.TabIndex = 60;
            this.textBoxParameterCyclicTime.Text = "0";
            // 
            // labelParameterCyclicTime
            // 
            this.labelParameterCyclicTime.AutoSize = true;
            this.labelParameterCyclicTime.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelParameterCyclicTime.Location = new System.Drawing.Point(53, 18);
            this.labelParameterCyclicTime.Name = "labelParameterCyclicTime";
            this.labelParameterCyclicTime.Size = new System.Drawing.Size(120, 16);
            this.labelParameterCyclicTime.TabIndex = 59;
            this.labelParameterCyclicTime.Text = "Cyclic Time(us) =";
            // 
            // tabPageRtInfo
            // 
            this.tabPageRtInfo.Controls.Add(this.buttonRT_InfoGet);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_SerialNo);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoSerialNo);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_RevisionNo);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoRevisionNo);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_ProductCode);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoProductCode);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_Vendor);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoVendor);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoMasterInitCmdCnt);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoMasterInitCmdCnt);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoMasterSlaveCnt);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoMasterSlaveCnt);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoFrameUnknownCnt);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoFrameUnknownCnt);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoFrameLostCnt);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoFrameLostCnt);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoFrameRecvCnt);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoFrameRecvCnt);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoFrameSendCnt);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoFrameSendCnt);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoCfgAddr);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoCfgAddr);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoAutoIncAddr);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoAutoIncAddr);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoRecvByteLen);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoRecvByteLen);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoRecvByteOfs);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoRecvByteOfs);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoSendByteLen);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoSendByteLen);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoSendByteOfs);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoSendByteOfs);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoSubState);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoSubState);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoTargetState);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoTargetState);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoCurrState);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoCurrState);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoInitCmdCnt);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoInitCmdCnt);
            this.tabPageRtInfo.Controls.Add(this.textBoxRT_InfoAppType);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoAppType);
            this.tabPageRtInfo.Controls.Add(this.labelRT_InfoSlaveIndex);
            this.tabPageRtInfo.Controls.Add(this.comboBoxRT_InfoSlaveIndex);
            this.tabPageRtInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageRtInfo.Name = "tabPageRtInfo";
            this.tabPageRtInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRtInfo.Size = new System.Drawing.Size(489, 366);
            this.tabPageRtInfo.TabIndex = 11;
            this.tabPageRtInfo.Text = "RT_Info";
            this.tabPageRtInfo.UseVisualStyleBackColor = true;
            // 
            // buttonRT_InfoGet
            // 
            this.buttonRT_InfoGet.Location = new System.Drawing.Point(395, 328);
            this.buttonRT_InfoGet.Name = "buttonRT_InfoGet";
            this.buttonRT_InfoGet.Size = new System.Drawing.Size(88, 32);
            this.buttonRT_InfoGet.TabIndex = 103;
            this.buttonRT_InfoGet.Text = "Get";
            this.buttonRT_InfoGet.UseVisualStyleBackColor = true;
            this.buttonRT_InfoGet.Click += new System.EventHandler(this.buttonRT_InfoGet_Click);
            // 
            // textBoxRT_SerialNo
            // 
            this.textBoxRT_SerialNo.Location = new System.Drawing.Point(120, 174);
            this.textBoxRT_SerialNo.Name = "textBoxRT_SerialNo";
            this.textBoxRT_SerialNo.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_SerialNo.TabIndex = 102;
            this.textBoxRT_SerialNo.Text = "0";
            // 
            // labelRT_InfoSerialNo
            // 
            this.labelRT_InfoSerialNo.AutoSize = true;
            this.labelRT_InfoSerialNo.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoSerialNo.Location = new System.Drawing.Point(36, 174);
            this.labelRT_InfoSerialNo.Name = "labelRT_InfoSerialNo";
            this.labelRT_InfoSerialNo.Size = new System.Drawing.Size(78, 16);
            this.labelRT_InfoSerialNo.TabIndex = 101;
            this.labelRT_InfoSerialNo.Text = "Serial No =";
            // 
            // textBoxRT_RevisionNo
            // 
            this.textBoxRT_RevisionNo.Location = new System.Drawing.Point(120, 146);
            this.textBoxRT_RevisionNo.Name = "textBoxRT_RevisionNo";
            this.textBoxRT_RevisionNo.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_RevisionNo.TabIndex = 100;
            this.textBoxRT_RevisionNo.Text = "0";
            // 
            // labelRT_InfoRevisionNo
            // 
            this.labelRT_InfoRevisionNo.AutoSize = true;
            this.labelRT_InfoRevisionNo.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoRevisionNo.Location = new System.Drawing.Point(15, 146);
            this.labelRT_InfoRevisionNo.Name = "labelRT_InfoRevisionNo";
            this.labelRT_InfoRevisionNo.Size = new System.Drawing.Size(98, 16);
            this.labelRT_InfoRevisionNo.TabIndex = 99;
            this.labelRT_InfoRevisionNo.Text = "Revision No =";
            // 
            // textBoxRT_ProductCode
            // 
            this.textBoxRT_ProductCode.Location = new System.Drawing.Point(120, 118);
            this.textBoxRT_ProductCode.Name = "textBoxRT_ProductCode";
            this.textBoxRT_ProductCode.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_ProductCode.TabIndex = 98;
            this.textBoxRT_ProductCode.Text = "0";
            // 
            // labelRT_InfoProductCode
            // 
            this.labelRT_InfoProductCode.AutoSize = true;
            this.labelRT_InfoProductCode.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoProductCode.Location = new System.Drawing.Point(8, 118);
            this.labelRT_InfoProductCode.Name = "labelRT_InfoProductCode";
            this.labelRT_InfoProductCode.Size = new System.Drawing.Size(105, 16);
            this.labelRT_InfoProductCode.TabIndex = 97;
            this.labelRT_InfoProductCode.Text = "Product Code =";
            // 
            // textBoxRT_Vendor
            // 
            this.textBoxRT_Vendor.Location = new System.Drawing.Point(120, 90);
            this.textBoxRT_Vendor.Name = "textBoxRT_Vendor";
            this.textBoxRT_Vendor.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_Vendor.TabIndex = 96;
            this.textBoxRT_Vendor.Text = "0";
            // 
            // labelRT_InfoVendor
            // 
            this.labelRT_InfoVendor.AutoSize = true;
            this.labelRT_InfoVendor.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoVendor.Location = new System.Drawing.Point(46, 90);
            this.labelRT_InfoVendor.Name = "labelRT_InfoVendor";
            this.labelRT_InfoVendor.Size = new System.Drawing.Size(67, 16);
            this.labelRT_InfoVendor.TabIndex = 95;
            this.labelRT_InfoVendor.Text = "Vendor =";
            // 
            // textBoxRT_InfoMasterInitCmdCnt
            // 
            this.textBoxRT_InfoMasterInitCmdCnt.Location = new System.Drawing.Point(400, 300);
            this.textBoxRT_InfoMasterInitCmdCnt.Name = "textBoxRT_InfoMasterInitCmdCnt";
            this.textBoxRT_InfoMasterInitCmdCnt.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoMasterInitCmdCnt.TabIndex = 94;
            this.textBoxRT_InfoMasterInitCmdCnt.Text = "0";
            // 
            // labelRT_InfoMasterInitCmdCnt
            // 
            this.labelRT_InfoMasterInitCmdCnt.AutoSize = true;
            this.labelRT_InfoMasterInitCmdCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoMasterInitCmdCnt.Location = new System.Drawing.Point(247, 300);
            this.labelRT_InfoMasterInitCmdCnt.Name = "labelRT_InfoMasterInitCmdCnt";
            this.labelRT_InfoMasterInitCmdCnt.Size = new System.Drawing.Size(147, 16);
            this.labelRT_InfoMasterInitCmdCnt.TabIndex = 93;
            this.labelRT_InfoMasterInitCmdCnt.Text = "Master Init Cmd Cnt =";
            // 
            // textBoxRT_InfoMasterSlaveCnt
            // 
            this.textBoxRT_InfoMasterSlaveCnt.Location = new System.Drawing.Point(400, 272);
            this.textBoxRT_InfoMasterSlaveCnt.Name = "textBoxRT_InfoMasterSlaveCnt";
            this.textBoxRT_InfoMasterSlaveCnt.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoMasterSlaveCnt.TabIndex = 92;
            this.textBoxRT_InfoMasterSlaveCnt.Text = "0";
            // 
            // labelRT_InfoMasterSlaveCnt
            // 
            this.labelRT_InfoMasterSlaveCnt.AutoSize = true;
            this.labelRT_InfoMasterSlaveCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoMasterSlaveCnt.Location = new System.Drawing.Point(268, 272);
            this.labelRT_InfoMasterSlaveCnt.Name = "labelRT_InfoMasterSlaveCnt";
            this.labelRT_InfoMasterSlaveCnt.Size = new System.Drawing.Size(126, 16);
            this.labelRT_InfoMasterSlaveCnt.TabIndex = 91;
            this.labelRT_InfoMasterSlaveCnt.Text = "Master Slave Cnt =";
            // 
            // textBoxRT_InfoFrameUnknownCnt
            // 
            this.textBoxRT_InfoFrameUnknownCnt.Location = new System.Drawing.Point(395, 90);
            this.textBoxRT_InfoFrameUnknownCnt.Name = "textBoxRT_InfoFrameUnknownCnt";
            this.textBoxRT_InfoFrameUnknownCnt.Size = new System.Drawing.Size(88, 22);
            this.textBoxRT_InfoFrameUnknownCnt.TabIndex = 90;
            this.textBoxRT_InfoFrameUnknownCnt.Text = "0";
            // 
            // labelRT_InfoFrameUnknownCnt
            // 
            this.labelRT_InfoFrameUnknownCnt.AutoSize = true;
            this.labelRT_InfoFrameUnknownCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoFrameUnknownCnt.Location = new System.Drawing.Point(242, 90);
            this.labelRT_InfoFrameUnknownCnt.Name = "labelRT_InfoFrameUnknownCnt";
            this.labelRT_InfoFrameUnknownCnt.Size = new System.Drawing.Size(151, 16);
            this.labelRT_InfoFrameUnknownCnt.TabIndex = 89;
            this.labelRT_InfoFrameUnknownCnt.Text = "Frame Unknown Cnt =";
            // 
            // textBoxRT_InfoFrameLostCnt
            // 
            this.textBoxRT_InfoFrameLostCnt.Location = new System.Drawing.Point(395, 62);
            this.textBoxRT_InfoFrameLostCnt.Name = "textBoxRT_InfoFrameLostCnt";
            this.textBoxRT_InfoFrameLostCnt.Size = new System.Drawing.Size(88, 22);
            this.textBoxRT_InfoFrameLostCnt.TabIndex = 88;
            this.textBoxRT_InfoFrameLostCnt.Text = "0";
            // 
            // labelRT_InfoFrameLostCnt
            // 
            this.labelRT_InfoFrameLostCnt.AutoSize = true;
            this.labelRT_InfoFrameLostCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoFrameLostCnt.Location = new System.Drawing.Point(277, 62);
            this.labelRT_InfoFrameLostCnt.Name = "labelRT_InfoFrameLostCnt";
            this.labelRT_InfoFrameLostCnt.Size = new System.Drawing.Size(116, 16);
            this.labelRT_InfoFrameLostCnt.TabIndex = 87;
            this.labelRT_InfoFrameLostCnt.Text = "Frame Lost Cnt =";
            // 
            // textBoxRT_InfoFrameRecvCnt
            // 
            this.textBoxRT_InfoFrameRecvCnt.Location = new System.Drawing.Point(395, 34);
            this.textBoxRT_InfoFrameRecvCnt.Name = "textBoxRT_InfoFrameRecvCnt";
            this.textBoxRT_InfoFrameRecvCnt.Size = new System.Drawing.Size(88, 22);
            this.textBoxRT_InfoFrameRecvCnt.TabIndex = 86;
            this.textBoxRT_InfoFrameRecvCnt.Text = "0";
            // 
            // labelRT_InfoFrameRecvCnt
            // 
            this.labelRT_InfoFrameRecvCnt.AutoSize = true;
            this.labelRT_InfoFrameRecvCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoFrameRecvCnt.Location = new System.Drawing.Point(272, 34);
            this.labelRT_InfoFrameRecvCnt.Name = "labelRT_InfoFrameRecvCnt";
            this.labelRT_InfoFrameRecvCnt.Size = new System.Drawing.Size(121, 16);
            this.labelRT_InfoFrameRecvCnt.TabIndex = 85;
            this.labelRT_InfoFrameRecvCnt.Text = "Frame Recv Cnt =";
            // 
            // textBoxRT_InfoFrameSendCnt
            // 
            this.textBoxRT_InfoFrameSendCnt.Location = new System.Drawing.Point(395, 6);
            this.textBoxRT_InfoFrameSendCnt.Name = "textBoxRT_InfoFrameSendCnt";
            this.textBoxRT_InfoFrameSendCnt.Size = new System.Drawing.Size(88, 22);
            this.textBoxRT_InfoFrameSendCnt.TabIndex = 84;
            this.textBoxRT_InfoFrameSendCnt.Text = "0";
            // 
            // labelRT_InfoFrameSendCnt
            // 
            this.labelRT_InfoFrameSendCnt.AutoSize = true;
            this.labelRT_InfoFrameSendCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoFrameSendCnt.Location = new System.Drawing.Point(273, 6);
            this.labelRT_InfoFrameSendCnt.Name = "labelRT_InfoFrameSendCnt";
            this.labelRT_InfoFrameSendCnt.Size = new System.Drawing.Size(120, 16);
            this.labelRT_InfoFrameSendCnt.TabIndex = 83;
            this.labelRT_InfoFrameSendCnt.Text = "Frame Send Cnt =";
            // 
            // textBoxRT_InfoCfgAddr
            // 
            this.textBoxRT_InfoCfgAddr.Location = new System.Drawing.Point(120, 60);
            this.textBoxRT_InfoCfgAddr.Name = "textBoxRT_InfoCfgAddr";
            this.textBoxRT_InfoCfgAddr.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoCfgAddr.TabIndex = 82;
            this.textBoxRT_InfoCfgAddr.Text = "0";
            // 
            // labelRT_InfoCfgAddr
            // 
            this.labelRT_InfoCfgAddr.AutoSize = true;
            this.labelRT_InfoCfgAddr.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoCfgAddr.Location = new System.Drawing.Point(15, 60);
            this.labelRT_InfoCfgAddr.Name = "labelRT_InfoCfgAddr";
            this.labelRT_InfoCfgAddr.Size = new System.Drawing.Size(99, 16);
            this.labelRT_InfoCfgAddr.TabIndex = 81;
            this.labelRT_InfoCfgAddr.Text = "Config Addr =";
            // 
            // textBoxRT_InfoAutoIncAddr
            // 
            this.textBoxRT_InfoAutoIncAddr.Location = new System.Drawing.Point(120, 32);
            this.textBoxRT_InfoAutoIncAddr.Name = "textBoxRT_InfoAutoIncAddr";
            this.textBoxRT_InfoAutoIncAddr.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoAutoIncAddr.TabIndex = 80;
            this.textBoxRT_InfoAutoIncAddr.Text = "0";
            // 
            // labelRT_InfoAutoIncAddr
            // 
            this.labelRT_InfoAutoIncAddr.AutoSize = true;
            this.labelRT_InfoAutoIncAddr.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoAutoIncAddr.Location = new System.Drawing.Point(3, 32);
            this.labelRT_InfoAutoIncAddr.Name = "labelRT_InfoAutoIncAddr";
            this.labelRT_InfoAutoIncAddr.Size = new System.Drawing.Size(111, 16);
            this.labelRT_InfoAutoIncAddr.TabIndex = 79;
            this.labelRT_InfoAutoIncAddr.Text = "Auto Inc Addr =";
            // 
            // textBoxRT_InfoRecvByteLen
            // 
            this.textBoxRT_InfoRecvByteLen.Location = new System.Drawing.Point(399, 230);
            this.textBoxRT_InfoRecvByteLen.Name = "textBoxRT_InfoRecvByteLen";
            this.textBoxRT_InfoRecvByteLen.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoRecvByteLen.TabIndex = 78;
            this.textBoxRT_InfoRecvByteLen.Text = "0";
            // 
            // labelRT_InfoRecvByteLen
            // 
            this.labelRT_InfoRecvByteLen.AutoSize = true;
            this.labelRT_InfoRecvByteLen.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoRecvByteLen.Location = new System.Drawing.Point(281, 230);
            this.labelRT_InfoRecvByteLen.Name = "labelRT_InfoRecvByteLen";
            this.labelRT_InfoRecvByteLen.Size = new System.Drawing.Size(113, 16);
            this.labelRT_InfoRecvByteLen.TabIndex = 77;
            this.labelRT_InfoRecvByteLen.Text = "Recv Byte Len =";
            // 
            // textBoxRT_InfoRecvByteOfs
            // 
            this.textBoxRT_InfoRecvByteOfs.Location = new System.Drawing.Point(399, 202);
            this.textBoxRT_InfoRecvByteOfs.Name = "textBoxRT_InfoRecvByteOfs";
            this.textBoxRT_InfoRecvByteOfs.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoRecvByteOfs.TabIndex = 76;
            this.textBoxRT_InfoRecvByteOfs.Text = "0";
            // 
            // labelRT_InfoRecvByteOfs
            // 
            this.labelRT_InfoRecvByteOfs.AutoSize = true;
            this.labelRT_InfoRecvByteOfs.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoRecvByteOfs.Location = new System.Drawing.Point(283, 202);
            this.labelRT_InfoRecvByteOfs.Name = "labelRT_InfoRecvByteOfs";
            this.labelRT_InfoRecvByteOfs.Size = new System.Drawing.Size(111, 16);
            this.labelRT_InfoRecvByteOfs.TabIndex = 75;
            this.labelRT_InfoRecvByteOfs.Text = "Recv Byte Ofs =";
            // 
            // textBoxRT_InfoSendByteLen
            // 
            this.textBoxRT_InfoSendByteLen.Location = new System.Drawing.Point(399, 174);
            this.textBoxRT_InfoSendByteLen.Name = "textBoxRT_InfoSendByteLen";
            this.textBoxRT_InfoSendByteLen.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoSendByteLen.TabIndex = 74;
            this.textBoxRT_InfoSendByteLen.Text = "0";
            // 
            // labelRT_InfoSendByteLen
            // 
            this.labelRT_InfoSendByteLen.AutoSize = true;
            this.labelRT_InfoSendByteLen.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoSendByteLen.Location = new System.Drawing.Point(281, 174);
            this.labelRT_InfoSendByteLen.Name = "labelRT_InfoSendByteLen";
            this.labelRT_InfoSendByteLen.Size = new System.Drawing.Size(112, 16);
            this.labelRT_InfoSendByteLen.TabIndex = 73;
            this.labelRT_InfoSendByteLen.Text = "Send Byte Len =";
            // 
            // textBoxRT_InfoSendByteOfs
            // 
            this.textBoxRT_InfoSendByteOfs.Location = new System.Drawing.Point(399, 146);
            this.textBoxRT_InfoSendByteOfs.Name = "textBoxRT_InfoSendByteOfs";
            this.textBoxRT_InfoSendByteOfs.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoSendByteOfs.TabIndex = 72;
            this.textBoxRT_InfoSendByteOfs.Text = "0";
            // 
            // labelRT_InfoSendByteOfs
            // 
            this.labelRT_InfoSendByteOfs.AutoSize = true;
            this.labelRT_InfoSendByteOfs.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoSendByteOfs.Location = new System.Drawing.Point(283, 146);
            this.labelRT_InfoSendByteOfs.Name = "labelRT_InfoSendByteOfs";
            this.labelRT_InfoSendByteOfs.Size = new System.Drawing.Size(110, 16);
            this.labelRT_InfoSendByteOfs.TabIndex = 71;
            this.labelRT_InfoSendByteOfs.Text = "Send Byte Ofs =";
            // 
            // textBoxRT_InfoSubState
            // 
            this.textBoxRT_InfoSubState.Location = new System.Drawing.Point(119, 336);
            this.textBoxRT_InfoSubState.Name = "textBoxRT_InfoSubState";
            this.textBoxRT_InfoSubState.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoSubState.TabIndex = 70;
            this.textBoxRT_InfoSubState.Text = "0";
            // 
            // labelRT_InfoSubState
            // 
            this.labelRT_InfoSubState.AutoSize = true;
            this.labelRT_InfoSubState.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoSubState.Location = new System.Drawing.Point(39, 338);
            this.labelRT_InfoSubState.Name = "labelRT_InfoSubState";
            this.labelRT_InfoSubState.Size = new System.Drawing.Size(78, 16);
            this.labelRT_InfoSubState.TabIndex = 69;
            this.labelRT_InfoSubState.Text = "Sub State =";
            // 
            // textBoxRT_InfoTargetState
            // 
            this.textBoxRT_InfoTargetState.Location = new System.Drawing.Point(120, 310);
            this.textBoxRT_InfoTargetState.Name = "textBoxRT_InfoTargetState";
            this.textBoxRT_InfoTargetState.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoTargetState.TabIndex = 68;
            this.textBoxRT_InfoTargetState.Text = "0";
            // 
            // labelRT_InfoTargetState
            // 
            this.labelRT_InfoTargetState.AutoSize = true;
            this.labelRT_InfoTargetState.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoTargetState.Location = new System.Drawing.Point(23, 310);
            this.labelRT_InfoTargetState.Name = "labelRT_InfoTargetState";
            this.labelRT_InfoTargetState.Size = new System.Drawing.Size(94, 16);
            this.labelRT_InfoTargetState.TabIndex = 67;
            this.labelRT_InfoTargetState.Text = "Target State =";
            // 
            // textBoxRT_InfoCurrState
            // 
            this.textBoxRT_InfoCurrState.Location = new System.Drawing.Point(120, 282);
            this.textBoxRT_InfoCurrState.Name = "textBoxRT_InfoCurrState";
            this.textBoxRT_InfoCurrState.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoCurrState.TabIndex = 66;
            this.textBoxRT_InfoCurrState.Text = "0";
            // 
            // labelRT_InfoCurrState
            // 
            this.labelRT_InfoCurrState.AutoSize = true;
            this.labelRT_InfoCurrState.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoCurrState.Location = new System.Drawing.Point(35, 282);
            this.labelRT_InfoCurrState.Name = "labelRT_InfoCurrState";
            this.labelRT_InfoCurrState.Size = new System.Drawing.Size(82, 16);
            this.labelRT_InfoCurrState.TabIndex = 65;
            this.labelRT_InfoCurrState.Text = "Curr State =";
            // 
            // textBoxRT_InfoInitCmdCnt
            // 
            this.textBoxRT_InfoInitCmdCnt.Location = new System.Drawing.Point(119, 254);
            this.textBoxRT_InfoInitCmdCnt.Name = "textBoxRT_InfoInitCmdCnt";
            this.textBoxRT_InfoInitCmdCnt.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoInitCmdCnt.TabIndex = 64;
            this.textBoxRT_InfoInitCmdCnt.Text = "0";
            // 
            // labelRT_InfoInitCmdCnt
            // 
            this.labelRT_InfoInitCmdCnt.AutoSize = true;
            this.labelRT_InfoInitCmdCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoInitCmdCnt.Location = new System.Drawing.Point(12, 254);
            this.labelRT_InfoInitCmdCnt.Name = "labelRT_InfoInitCmdCnt";
            this.labelRT_InfoInitCmdCnt.Size = new System.Drawing.Size(101, 16);
            this.labelRT_InfoInitCmdCnt.TabIndex = 63;
            this.labelRT_InfoInitCmdCnt.Text = "Init Cmd Cnt =";
            // 
            // textBoxRT_InfoAppType
            // 
            this.textBoxRT_InfoAppType.Location = new System.Drawing.Point(120, 222);
            this.textBoxRT_InfoAppType.Name = "textBoxRT_InfoAppType";
            this.textBoxRT_InfoAppType.Size = new System.Drawing.Size(84, 22);
            this.textBoxRT_InfoAppType.TabIndex = 62;
            this.textBoxRT_InfoAppType.Text = "0";
            // 
            // labelRT_InfoAppType
            // 
            this.labelRT_InfoAppType.AutoSize = true;
            this.labelRT_InfoAppType.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoAppType.Location = new System.Drawing.Point(39, 222);
            this.labelRT_InfoAppType.Name = "labelRT_InfoAppType";
            this.labelRT_InfoAppType.Size = new System.Drawing.Size(75, 16);
            this.labelRT_InfoAppType.TabIndex = 61;
            this.labelRT_InfoAppType.Text = "appType =";
            // 
            // labelRT_InfoSlaveIndex
            // 
            this.labelRT_InfoSlaveIndex.AutoSize = true;
            this.labelRT_InfoSlaveIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRT_InfoSlaveIndex.Location = new System.Drawing.Point(20, 6);
            this.labelRT_InfoSlaveIndex.Name = "labelRT_InfoSlaveIndex";
            this.labelRT_InfoSlaveIndex.Size = new System.Drawing.Size(94, 16);
            this.labelRT_InfoSlaveIndex.TabIndex = 60;
            this.labelRT_InfoSlaveIndex.Text = "Slave Index =";
            // 
            // comboBoxRT_InfoSlaveIndex
            // 
            this.comboBoxRT_InfoSlaveIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRT_InfoSlaveIndex.FormattingEnabled = true;
            this.comboBoxRT_InfoSlaveIndex.Location = new System.Drawing.Point(120, 6);
            this.comboBoxRT_InfoSlaveIndex.Name = "comboBoxRT_InfoSlaveIndex";
            this.comboBoxRT_InfoSlaveIndex.Size = new System.Drawing.Size(84, 20);
            this.comboBoxRT_InfoSlaveIndex.TabIndex = 1;
            this.comboBoxRT_InfoSlaveIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxRT_InfoSlaveIndex_SelectedIndexChanged);
            // 
            // timerProcessImageReadData
            // 
            this.timerProcessImageReadData.Tick += new System.EventHandler(this.timerProcessImageReadData_Tick);
            // 
            // FormNIC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 392);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormNIC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormNIC";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormNIC_FormClosed);
            this.Shown += new System.EventHandler(this.FormNIC_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPageInfo.ResumeLayout(false);
            this.tabPageInfo.PerformLayout();
            this.tabPageMasterInfo.ResumeLayout(false);
            this.tabPageMasterInfo.PerformLayout();
            this.tabPageCyclic.ResumeLayout(false);
            this.tabPageCyclic.PerformLayout();
            this.tabPageMasterMailBox.ResumeLayout(false);
            this.tabPageMasterMailBox.PerformLayout();
            this.tabPageProcessImg.ResumeLayout(false);
            this.groupBoxProcessImageWrite.ResumeLayout(false);
            this.groupBoxProcessImageWrite.PerformLayout();
            this.groupBoxProcessImageRead.ResumeLayout(false);
            this.groupBoxProcessImageRead.PerformLayout();
            this.tabPageDatagram.ResumeLayout(false);
            this.groupBoxDataGramReturnData.ResumeLayout(false);
            this.groupBoxDataGramReturnData.PerformLayout();
            this.groupBoxDataGram.ResumeLayout(false);
            this.groupBoxDataGram.PerformLayout();
            this.tabPageParameters.ResumeLayout(false);
            this.groupBoxParameters.ResumeLayout(false);
            this.groupBoxParameters.PerformLayout();
            this.tabPageRtInfo.ResumeLayout(false);
            this.tabPageRtInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageInfo;
        private System.Windows.Forms.TextBox textBoxPhyNICDescription;
        private System.Windows.Forms.Label labelPhyNICDescription;
        private System.Windows.Forms.TextBox textBoxPhyNICName;
        private System.Windows.Forms.Label labelPhyNICName;
        private System.Windows.Forms.TabPage tabPageMasterInfo;
        private System.Windows.Forms.TextBox textBoxMasterDestination;
        private System.Windows.Forms.Label labelMasterDestination;
        private System.Windows.Forms.TextBox textBoxMasterName;
        private System.Windows.Forms.Label labelMasterName;
        private System.Windows.Forms.TextBox textBoxMasterEtherType;
        private System.Windows.Forms.Label labelMasterEtherType;
        private System.Windows.Forms.TextBox textBoxMasterSource;
        private System.Windows.Forms.Label labelMasterSource;
        private System.Windows.Forms.TextBox textBoxPhyNIC_MAC_Address;
        private System.Windows.Forms.Label labelPhyNIC_MAC_Address;
        private System.Windows.Forms.TabPage tabPageCyclic;
        private System.Windows.Forms.TextBox textBoxCyclicTaskId;
        private System.Windows.Forms.Label labelTaskId;
        private System.Windows.Forms.TextBox textBoxCycleTime;
        private System.Windows.Forms.Label labelCycleTime;
        private System.Windows.Forms.TextBox textBoxCyclicPriority;
        private System.Windows.Forms.Label labelCyclicPriority;
        private System.Windows.Forms.TabPage tabPageMasterMailBox;
        private System.Windows.Forms.TextBox textBoxMailBoxCnt;
        private System.Windows.Forms.Label labelMailBoxCnt;
        private System.Windows.Forms.TextBox textBoxMailBoxStartSddr;
        private System.Windows.Forms.Label labelMailBoxStartAddr;
        private System.Windows.Forms.TabPage tabPageProcessImg;
        private System.Windows.Forms.GroupBox groupBoxProcessImageWrite;
        private System.Windows.Forms.GroupBox groupBoxProcessImageRead;
        private System.Windows.Forms.TextBox textBoxProcessImageReadDataSize;
        private System.Windows.Forms.Label labelProcessImageReadDataSize;
        private System.Windows.Forms.TextBox textBoxProcessImageReadOffset;
        private System.Windows.Forms.Label labelProcessImageReadOffset;
        private System.Windows.Forms.Button buttonProcessImageStartRead;
        private System.Windows.Forms.TextBox textBoxProcessImageReadData;
        private System.Windows.Forms.Label labelProcessImageReadData;
        private System.Windows.Forms.Timer timerProcessImageReadData;
        private System.Windows.Forms.Label labelProcessImageWriteOffsetUnit;
        private System.Windows.Forms.TextBox textBoxProcessImageWriteResult;
        private System.Windows.Forms.TextBox textBoxProcessImageWriteDataSize;
        private System.Windows.Forms.Label labelProcessImageWriteDataSize;
        private System.Windows.Forms.TextBox textBoxProcessImageWriteOffset;
        private System.Windows.Forms.Label labelProcessImageWriteOffset;
        private System.Windows.Forms.TextBox textBoxProcessImageWriteData;
        private System.Windows.Forms.Label labelProcessImageWriteData;
        private System.Windows.Forms.Button buttonProcessImageWrite;
        private System.Windows.Forms.TabPage tabPageDatagram;
        private System.Windows.Forms.GroupBox groupBoxDataGramReturnData;
        private System.Windows.Forms.TextBox textBoxDataGramWorkingCnt;
        private System.Windows.Forms.Label labelDataGramWorkingCnt;
        private System.Windows.Forms.TextBox textBoxDataGramRtnData;
        private System.Windows.Forms.Label labelDataGramRtnData;
        private System.Windows.Forms.GroupBox groupBoxDataGram;
        private System.Windows.Forms.TextBox textBoxDataGramSetResult;
        private System.Windows.Forms.Button buttonSetDataGram;
        private System.Windows.Forms.TextBox textBoxDataGramData;
        private System.Windows.Forms.Label labelDataGramData;
        private System.Windows.Forms.TextBox textBoxDataGramAdo;
        private System.Windows.Forms.Label labelDataGramAdo;
        private System.Windows.Forms.TextBox textBoxDataGramAdp;
        private System.Windows.Forms.Label labelDataGramAdp;
        private System.Windows.Forms.TextBox textBoxDataGramCmd;
        private System.Windows.Forms.Label labelDataGramCmd;
        private System.Windows.Forms.TabPage tabPageParameters;
        private System.Windows.Forms.GroupBox groupBoxParameters;
        private System.Windows.Forms.TextBox textBoxParameterCyclicTime;
        private System.Windows.Forms.Label labelParameterCyclicTime;
        private System.Windows.Forms.Label labelParametersFrameType;
        private System.Windows.Forms.ComboBox comboBoxFrameType;
        private System.Windows.Forms.Button buttonParametersSet;
        private System.Windows.Forms.TabPage tabPageRtInfo;
        private System.Windows.Forms.Label labelRT_InfoSlaveIndex;
        private System.Windows.Forms.ComboBox comboBoxRT_InfoSlaveIndex;
        private System.Windows.Forms.TextBox textBoxRT_InfoTargetState;
        private System.Windows.Forms.Label labelRT_InfoTargetState;
        private System.Windows.Forms.TextBox textBoxRT_InfoCurrState;
        private System.Windows.Forms.Label labelRT_InfoCurrState;
        private System.Windows.Forms.TextBox textBoxRT_InfoInitCmdCnt;
        private System.Windows.Forms.Label labelRT_InfoInitCmdCnt;
        private System.Windows.Forms.TextBox textBoxRT_InfoAppType;
        private System.Windows.Forms.Label labelRT_InfoAppType;
        private System.Windows.Forms.TextBox textBoxRT_InfoSubState;
        private System.Windows.Forms.Label labelRT_InfoSubState;
        private System.Windows.Forms.TextBox textBoxRT_InfoFrameUnknownCnt;
        private System.Windows.Forms.Label labelRT_InfoFrameUnknownCnt;
        private System.Windows.Forms.TextBox textBoxRT_InfoFrameLostCnt;
        private System.Windows.Forms.Label labelRT_InfoFrameLostCnt;
        private System.Windows.Forms.TextBox textBoxRT_InfoFrameRecvCnt;
        private System.Windows.Forms.Label labelRT_InfoFrameRecvCnt;
        private System.Windows.Forms.TextBox textBoxRT_InfoFrameSendCnt;
        private System.Windows.Forms.Label labelRT_InfoFrameSendCnt;
        private System.Windows.Forms.TextBox textBoxRT_InfoCfgAddr;
        private System.Windows.Forms.Label labelRT_InfoCfgAddr;
        private System.Windows.Forms.TextBox textBoxRT_InfoAutoIncAddr;
        private System.Windows.Forms.Label labelRT_InfoAutoIncAddr;
        private System.Windows.Forms.TextBox textBoxRT_InfoRecvByteLen;
        private System.Windows.Forms.Label labelRT_InfoRecvByteLen;
        private System.Windows.Forms.TextBox textBoxRT_InfoRecvByteOfs;
        private System.Windows.Forms.Label labelRT_InfoRecvByteOfs;
        private System.Windows.Forms.TextBox textBoxRT_InfoSendByteLen;
        private System.Windows.Forms.Label labelRT_InfoSendByteLen;
        private System.Windows.Forms.TextBox textBoxRT_InfoSendByteOfs;
        private System.Windows.Forms.Label labelRT_InfoSendByteOfs;
        private System.Windows.Forms.TextBox textBoxRT_SerialNo;
        private System.Windows.Forms.Label labelRT_InfoSerialNo;
        private System.Windows.Forms.TextBox textBoxRT_RevisionNo;
        private System.Windows.Forms.Label labelRT_InfoRevisionNo;
        private System.Windows.Forms.TextBox textBoxRT_ProductCode;
        private System.Windows.Forms.Label labelRT_InfoProductCode;
        private System.Windows.Forms.TextBox textBoxRT_Vendor;
        private System.Windows.Forms.Label labelRT_InfoVendor;
        private System.Windows.Forms.TextBox textBoxRT_InfoMasterInitCmdCnt;
        private System.Windows.Forms.Label labelRT_InfoMasterInitCmdCnt;
        private System.Windows.Forms.TextBox textBoxRT_InfoMasterSlaveCnt;
        private System.Windows.Forms.Label labelRT_InfoMasterSlaveCnt;
        private System.Windows.Forms.Button buttonRT_InfoGet;
    }
}
