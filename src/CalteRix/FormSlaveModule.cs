/*
 * Shows one slave device's stored configuration in a tabbed dialog, and lets the user read or
 * write that slave's local memory, EEPROM, process image and SDO objects through Source.VCAT
 * calls. The owner sets NIC_ID and Slave_Cnt_ID before showing the form, because every lookup into
 * the shared FormMain tables (DIO_Info, ECS_Info, ENI_InputSlaveInfoEx, frmSlaveModule_Opened) is
 * keyed by them. On Shown the dialog clears itself and fills its combo boxes, whose selection
 * handlers then fill the detail boxes. It also drops tabs that have nothing to show and sets the
 * open flag, which FormClosed clears again. Local memory and EEPROM accesses are each wrapped in a
 * scan start and stop, process image access requires FormMain.StartOP, and the process image read
 * is repeated by a timer until the user stops it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace CalteRix
{
    public class FormSlaveModule : Form
    {
        /// <summary>
        /// Owns the polling timer, which is created with this container as its owner, so disposing
        /// the container in Dispose also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Slave position used as the second index into the FormMain tables and, cast to UInt16, as
        /// the slave argument of every Source.VCAT call. It must be set before the form is shown,
        /// because the Shown handler reads the tables with it.
        /// </summary>
        public int Slave_Cnt_ID = 0;
        /// <summary>
        /// Network card index used as the first index into DIO_Info, ECS_Info and
        /// frmSlaveModule_Opened, and passed to the scan start as the card argument.
        /// </summary>
        public int NIC_ID = 0;

        /// <summary>
        /// Receive buffer for the polled read. It is allocated at Start with the chosen byte count
        /// and reused on every tick.
        /// </summary>
        byte[] ProcessImageReadData;
        /// <summary>
        /// The byte count and offset are copied from the text boxes only when reading starts.
        /// Editing those boxes while polling therefore has no effect until the read is stopped and
        /// started again.
        /// </summary>
        UInt16 ProcessImageDataSizeOfByte;
        UInt16 ProcessImageDataOffset;

        /// <summary>
        /// Collects the hex text of the line being built during one tick, and is reset at the start
        /// of each successful tick.
        /// </summary>
        string ProcessImageReadDataLine;  
        /// <summary>
        /// Holds one string per eight-byte line, sized by the start handler to one per started
        /// group of eight bytes.
        /// </summary>
        string[] ProcessImageReadDatalines;
        /// <summary>
        /// Holds the line count right after Start. Each tick then resets it to zero and uses it as
        /// the write position into ProcessImageReadDatalines.
        /// </summary>
        int ProcessImageReadDataLineCnt = 0;

        ///////////////////
        public FormSlaveModule()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            // Owned components are released only on an explicit Dispose call, when disposing is
            // true, and not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the nine tab pages with their group boxes, labels, text boxes, combo boxes and
        /// buttons, and wires the SelectedIndexChanged, Click, Tick, Shown and FormClosed handlers
        /// below. Layout is suspended on every container during setup and resumed at the end, so
        /// positions are applied in one pass. The timer gets no Interval, so it runs at the Windows
        /// Forms default of 100 ms, and it stays disabled until Start is clicked. The form is a
        /// fixed, topmost dialog with no taskbar entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.groupBoxEEPROM = new System.Windows.Forms.GroupBox();
            this.textBoxEEPROM_ConfigData = new System.Windows.Forms.TextBox();
            this.labelEEPROM_ConfigData = new System.Windows.Forms.Label();
            this.textBoxEEPROM_BootStrap = new System.Windows.Forms.TextBox();
            this.labelEEPROM_BootStrap = new System.Windows.Forms.Label();
            this.textBoxEEPROM_Size = new System.Windows.Forms.TextBox();
            this.labelInfoEEPROM_Size = new System.Windows.Forms.Label();
            this.textBoxInfoProductRevision = new System.Windows.Forms.TextBox();
            this.labelInfoProductRevision = new System.Windows.Forms.Label();
            this.textBoxInfoSerialNo = new System.Windows.Forms.TextBox();
            this.labelInfoSerialNo = new System.Windows.Forms.Label();
            this.textBoxInfoRivisionNo = new System.Windows.Forms.TextBox();
            this.labelInfoRevisionNo = new System.Windows.Forms.Label();
            this.textBoxInfoProductCode = new System.Windows.Forms.TextBox();
            this.labelInfoProductCode = new System.Windows.Forms.Label();
            this.textBoxInfoVendorId = new System.Windows.Forms.TextBox();
            this.labelInfoVendorId = new System.Windows.Forms.Label();
            this.textBoxInfoPhysics = new System.Windows.Forms.TextBox();
            this.labelInfoPhysics = new System.Windows.Forms.Label();
            this.textBoxInfoAutoIncAddr = new System.Windows.Forms.TextBox();
            this.labelInfoAutoIncAddr = new System.Windows.Forms.Label();
            this.textBoxInfoPhysAddr = new System.Windows.Forms.TextBox();
            this.labelInfoPhysAddr = new System.Windows.Forms.Label();
            this.textBoxInfoName = new System.Windows.Forms.TextBox();
            this.labelInfoName = new System.Windows.Forms.Label();
            this.tabPageESC = new System.Windows.Forms.TabPage();
            this.textBoxesPortDesc = new System.Windows.Forms.TextBox();
            this.labelescPortDesc = new System.Windows.Forms.Label();
            this.textBoxescPrecessRamSize = new System.Windows.Forms.TextBox();
            this.labelescPrecessRamSize = new System.Windows.Forms.Label();
            this.textBoxescFmmuCnt = new System.Windows.Forms.TextBox();
            this.labelescFmmuCnt = new System.Windows.Forms.Label();
            this.textBoxescSmCnt = new System.Windows.Forms.TextBox();
            this.textBoxescBuild = new System.Windows.Forms.TextBox();
            this.textBoxescRevision = new System.Windows.Forms.TextBox();
            this.textBoxescType = new System.Windows.Forms.TextBox();
            this.textBoxSerialNo = new System.Windows.Forms.TextBox();
            this.textBoxRevisionNo = new System.Windows.Forms.TextBox();
            this.textBoxProductCode = new System.Windows.Forms.TextBox();
            this.textBoxVenderID = new System.Windows.Forms.TextBox();
            this.labelVenderID = new System.Windows.Forms.Label();
            this.labelescSmCnt = new System.Windows.Forms.Label();
            this.labelescBuild = new System.Windows.Forms.Label();
            this.labelescRevision = new System.Windows.Forms.Label();
            this.labelescType = new System.Windows.Forms.Label();
            this.labelSerialNo = new System.Windows.Forms.Label();
            this.labelRevisionNo = new System.Windows.Forms.Label();
            this.labelProductCode = new System.Windows.Forms.Label();
            this.tabPageSyncManager = new System.Windows.Forms.TabPage();
            this.textBoxSmType = new System.Windows.Forms.TextBox();
            this.labelSmType = new System.Windows.Forms.Label();
            this.textBoxSmDefaultSize = new System.Windows.Forms.TextBox();
            this.labelSmDefaultSize = new System.Windows.Forms.Label();
            this.textBoxSmStartAddress = new System.Windows.Forms.TextBox();
            this.labelSmStartAddress = new System.Windows.Forms.Label();
            this.textBoxSmControlByte = new System.Windows.Forms.TextBox();
            this.labelSmControlByte = new System.Windows.Forms.Label();
            this.textBoxSmEnable = new System.Windows.Forms.TextBox();
            this.labelSmEnable = new System.Windows.Forms.Label();
            this.labelSyncManagerIndex = new System.Windows.Forms.Label();
            this.comboBoxSyncManagerIndex = new System.Windows.Forms.ComboBox();
            this.tabPageRxPdo = new System.Windows.Forms.TabPage();
            this.groupBoxRxEntry = new System.Windows.Forms.GroupBox();
            this.textBoxRxPdoEntryName = new System.Windows.Forms.TextBox();
            this.labelRxPdoEntryName = new System.Windows.Forms.Label();
            this.textBoxRxPdoEntrySubIndex = new System.Windows.Forms.TextBox();
            this.labelRxPdoEntrySubIndex = new System.Windows.Forms.Label();
            this.textBoxRxPdoEntryIndex = new System.Windows.Forms.TextBox();
            this.labelRxPdoEntryIndex = new System.Windows.Forms.Label();
            this.textBoxRxPdoEntryDataType = new System.Windows.Forms.TextBox();
            this.labelRxPdoEntryDataType = new System.Windows.Forms.Label();
            this.textBoxRxPdoEntryBitLen = new System.Windows.Forms.TextBox();
            this.labelRxPdoEntryBitLen = new System.Windows.Forms.Label();
            this.labelRxPdoEntry = new System.Windows.Forms.Label();
            this.comboBoxRxPdoEntry = new System.Windows.Forms.ComboBox();
            this.groupBoxPdo = new System.Windows.Forms.GroupBox();
            this.textBoxRxPdoName = new System.Windows.Forms.TextBox();
            this.labelRxPdoName = new System.Windows.Forms.Label();
            this.textBoxRxPdoIndex = new System.Windows.Forms.TextBox();
            this.labelRxPdoIndex = new System.Windows.Forms.Label();
            this.textBoxRxPdoFixed = new System.Windows.Forms.TextBox();
            this.labelRxPdoFixed = new System.Windows.Forms.Label();
            this.textBoxRxPdoMandatory = new System.Windows.Forms.TextBox();
            this.labelRxPdoMandatory = new System.Windows.Forms.Label();
            this.textBoxRxPdoSm = new System.Windows.Forms.TextBox();
            this.labelRxPdoSm = new System.Windows.Forms.Label();
            this.labelRxPdo = new System.Windows.Forms.Label();
            this.comboBoxRxPdoIndex = new System.Windows.Forms.ComboBox();
            this.tabPageTxPdo = new System.Windows.Forms.TabPage();
            this.groupBoxTxEntry = new System.Windows.Forms.GroupBox();
            this.textBoxTxPdoEntryName = new System.Windows.Forms.TextBox();
            this.labelTxPdoEntryName = new System.Windows.Forms.Label();
            this.textBoxTxPdoEntrySubIndex = new System.Windows.Forms.TextBox();
            this.labelTxPdoEntrySubIndex = new System.Windows.Forms.Label();
            this.textBoxTxPdoEntryIndex = new System.Windows.Forms.TextBox();
            this.labelTxPdoEntryIndex = new System.Windows.Forms.Label();
            this.textBoxTxPdoEntryDataType = new System.Windows.Forms.TextBox();
            this.labelTxPdoEntryDataType = new System.Windows.Forms.Label();
            this.textBoxTxPdoEntryBitLen = new System.Windows.Forms.TextBox();
            this.labelTxPdoEntryBitLen = new System.Windows.Forms.Label();
            this.labelTxPdoEntry = new System.Windows.Forms.Label();
            this.comboBoxTxPdoEntry = new System.Windows.Forms.ComboBox();
            this.groupBoxTxPdo = new System.Windows.Forms.GroupBox();
            this.textBoxTxPdoName = new System.Windows.Forms.TextBox();
            this.labelTxPdoName = new System.Windows.Forms.Label();
            this.textBoxTxPdoIndex = new System.Windows.Forms.TextBox();
            this.labelTxPdoIndex = new System.Windows.Forms.Label();
            this.textBoxTxPdoFixed = new System.Windows.Forms.TextBox();
            this.labelTxPdoFixed = new System.Windows.Forms.Label();
            this.textBoxTxPdoMandatory = new System.Windows.Forms.TextBox();
            this.labelTxPdoMandatory = new System.Windows.Forms.Label();
            this.textBoxTxPdoSm = new System.Windows.Forms.TextBox();
            this.labelTxPdoSm = new System.Windows.Forms.Label();
            this.labelTxPdo = new System.Windows.Forms.Label();
            this.comboBoxTxPdoIndex = new System.Windows.Forms.ComboBox();
            this.tabPageLocalMemory = new System.Windows.Forms.TabPage();
            this.groupBoxLocalMemoryGet = new System.Windows.Forms.GroupBox();
            this.labelLocalMemoryfGetOffsetUnit = new System.Windows.Forms.Label();
            this.textBoxLocalMemoryGetResult = new System.Windows.Forms.TextBox();
            this.textBoxLocalMemoryGetDataSize = new System.Windows.Forms.TextBox();
            this.labelLocalMemoryGetDataSize = new System.Windows.Forms.Label();
            this.textBoxLocalMemoryGetOffset = new System.Windows.Forms.TextBox();
            this.labelLocalMemoryGetOffset = new System.Windows.Forms.Label();
            this.textBoxLocalMemoryGetData = new System.Windows.Forms.TextBox();
            this.labelLocalMemoryGetData = new System.Windows.Forms.Label();
            this.buttonLocalMemoryGet = new System.Windows.Forms.Button();
            this.groupBoxLocalMemorySet = new System.Windows.Forms.GroupBox();
            this.labelLocalMemorySetOffsetUnit = new System.Windows.Forms.Label();
            this.textBoxLocalMemorySetResult = new System.Windows.Forms.TextBox();
            this.labelSetMemoryDataExample = new System.Windows.Forms.Label();
            this.textBoxLocalMemorySetDataSize = new System.Windows.Forms.TextBox();
            this.labelLocalMemorySetDataSize = new System.Windows.Forms.Label();
            this.textBoxLocalMemorySetOffset = new System.Windows.Forms.TextBox();
            this.labelLocalMemorySetOffset = new System.Windows.Forms.Label();
            this.buttonLocalMemorySet = new System.Windows.Forms.Button();
            this.textBoxLocalMemorySetData = new System.Windows.Forms.TextBox();
            this.labelLocalMemorySetData = new System.Windows.Forms.Label();
            this.tabPageEEPROM = new System.Windows.Forms.TabPage();
            this.groupBoxEEPROM_Get = new System.Windows.Forms.GroupBox();
            this.labelEEPROMGetOffsetUnit = new System.Windows.Forms.Label();
            this.textBoxEEPROM_GetDataL = new System.Windows.Forms.TextBox();
            this.labelEEPROM_GetDataL = new System.Windows.Forms.Label();
            this.textBoxEEPROMGetResult = new System.Windows.Forms.TextBox();
            this.textBoxEEPROM_OffsetGet = new System.Windows.Forms.TextBox();
            this.labelEEPROM_OffsetGet = new System.Windows.Forms.Label();
            this.textBoxEEPROM_GetDataH = new System.Windows.Forms.TextBox();
            this.labelEEPROM_GetDataH = new System.Windows.Forms.Label();
            this.buttonEEPROM_Get = new System.Windows.Forms.Button();
            this.tabPageProcessImage = new System.Windows.Forms.TabPage();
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
            this.tabPageSDO = new System.Windows.Forms.TabPage();
            this.groupBoxSDO_Read = new System.Windows.Forms.GroupBox();
            this.buttonSDO_Read = new System.Windows.Forms.Button();
            this.textBoxSDO_ReadData = new System.Windows.Forms.TextBox();
            this.labelSDO_ReadData = new System.Windows.Forms.Label();
            this.textBoxSDO_ReadAbortCode = new System.Windows.Forms.TextBox();
            this.labelSDO_ReadAbortCode = new System.Windows.Forms.Label();
            this.textBoxSDO_ReadDataLength = new System.Windows.Forms.TextBox();
            this.labelSDO_ReadDataLen = new System.Windows.Forms.Label();
            this.textBoxSDO_ReadCtrlFlag = new System.Windows.Forms.TextBox();
            this.labelSDO_ReadCtrlFlag = new System.Windows.Forms.Label();
            this.textBoxSDO_Read_SubIndex = new System.Windows.Forms.TextBox();
            this.labelSDO_ReadSubIndex = new System.Windows.Forms.Label();
            this.textBoxSDO_Read_Index = new System.Windows.Forms.TextBox();
            this.labelSDO_ReadIndex = new System.Windows.Forms.Label();
            this.groupBoxSDO_Write = new System.Windows.Forms.GroupBox();
            this.buttonSDO_Write = new System.Windows.Forms.Button();
            this.textBoxSDO_WriteData = new System.Windows.Forms.TextBox();
            this.labelSDO_WriteData = new System.Windows.Forms.Label();
            this.textBoxSDO_WriteAbortCode = new System.Windows.Forms.TextBox();
            this.labelSDO_WriteAbortCode = new System.Windows.Forms.Label();
            this.textBoxSDO_WriteDataLength = new System.Windows.Forms.TextBox();
            this.labelSDO_WriteDataLen = new System.Windows.Forms.Label();
            this.textBoxSDO_WriteCtrlFlag = new System.Windows.Forms.TextBox();
            this.labelSDO_WriteCtrlFlag = new System.Windows.Forms.Label();
            this.textBoxSDO_WriteSubIndex = new System.Windows.Forms.TextBox();
            this.labelSDO_WriteSubIndex = new System.Windows.Forms.Label();
            this.textBoxSDO_WriteIndex = new System.Windows.Forms.TextBox();
            this.labelSDO_WriteIndex = new System.Windows.Forms.Label();
            this.timerProcessImageReadData = new System.Windows.Forms.Timer(this.components);
            this.tabControl.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.groupBoxEEPROM.SuspendLayout();
            this.tabPageESC.SuspendLayout();
            this.tabPageSyncManager.SuspendLayout();
            this.tabPageRxPdo.SuspendLayout();
            this.groupBoxRxEntry.SuspendLayout();
            this.groupBoxPdo.SuspendLayout();
            this.tabPageTxPdo.SuspendLayout();
            this.groupBoxTxEntry.SuspendLayout();
            this.groupBoxTxPdo.SuspendLayout();
            this.tabPageLocalMemory.SuspendLayout();
            this.groupBoxLocalMemoryGet.SuspendLayout();
            this.groupBoxLocalMemorySet.SuspendLayout();
            this.tabPageEEPROM.SuspendLayout();
            this.groupBoxEEPROM_Get.SuspendLayout();
            this.tabPageProcessImage.SuspendLayout();
            this.groupBoxProcessImageWrite.SuspendLayout();
            this.groupBoxProcessImageRead.SuspendLayout();
            this.tabPageSDO.SuspendLayout();
            this.groupBoxSDO_Read.SuspendLayout();
            this.groupBoxSDO_Write.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageInfo);
            this.tabControl.Controls.Add(this.tabPageESC);
            this.tabControl.Controls.Add(this.tabPageSyncManager);
            this.tabControl.Controls.Add(this.tabPageRxPdo);
            this.tabControl.Controls.Add(this.tabPageTxPdo);
            this.tabControl.Controls.Add(this.tabPageLocalMemory);
            this.tabControl.Controls.Add(this.tabPageEEPROM);
            this.tabControl.Controls.Add(this.tabPageProcessImage);
            this.tabControl.Controls.Add(this.tabPageSDO);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(545, 438);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.Controls.Add(this.groupBoxEEPROM);
            this.tabPageInfo.Controls.Add(this.textBoxInfoProductRevision);
            this.tabPageInfo.Controls.Add(this.labelInfoProductRevision);
            this.tabPageInfo.Controls.Add(this.textBoxInfoSerialNo);
            this.tabPageInfo.Controls.Add(this.labelInfoSerialNo);
            this.tabPageInfo.Controls.Add(this.textBoxInfoRivisionNo);
            this.tabPageInfo.Controls.Add(this.labelInfoRevisionNo);
            this.tabPageInfo.Controls.Add(this.textBoxInfoProductCode);
            this.tabPageInfo.Controls.Add(this.labelInfoProductCode);
            this.tabPageInfo.Controls.Add(this.textBoxInfoVendorId);
            this.tabPageInfo.Controls.Add(this.labelInfoVendorId);
            this.tabPageInfo.Controls.Add(this.textBoxInfoPhysics);
            this.tabPageInfo.Controls.Add(this.labelInfoPhysics);
            this.tabPageInfo.Controls.Add(this.textBoxInfoAutoIncAddr);
            this.tabPageInfo.Controls.Add(this.labelInfoAutoIncAddr);
            this.tabPageInfo.Controls.Add(this.textBoxInfoPhysAddr);
            this.tabPageInfo.Controls.Add(this.labelInfoPhysAddr);
            this.tabPageInfo.Controls.Add(this.textBoxInfoName);
            this.tabPageInfo.Controls.Add(this.labelInfoName);
            this.tabPageInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfo.Size = new System.Drawing.Size(537, 412);
            this.tabPageInfo.TabIndex = 0;
            this.tabPageInfo.Text = "Information";
            this.tabPageInfo.UseVisualStyleBackColor = true;
            // 
            // groupBoxEEPROM
            // 
            this.groupBoxEEPROM.Controls.Add(this.textBoxEEPROM_ConfigData);
            this.groupBoxEEPROM.Controls.Add(this.labelEEPROM_ConfigData);
            this.groupBoxEEPROM.Controls.Add(this.textBoxEEPROM_BootStrap);
            this.groupBoxEEPROM.Controls.Add(this.labelEEPROM_BootStrap);
            this.groupBoxEEPROM.Controls.Add(this.textBoxEEPROM_Size);
            this.groupBoxEEPROM.Controls.Add(this.labelInfoEEPROM_Size);
            this.groupBoxEEPROM.Location = new System.Drawing.Point(26, 284);
            this.groupBoxEEPROM.Name = "groupBoxEEPROM";
            this.groupBoxEEPROM.Size = new System.Drawing.Size(375, 122);
            this.groupBoxEEPROM.TabIndex = 57;
            this.groupBoxEEPROM.TabStop = false;
            this.groupBoxEEPROM.Text = " EEPROM ";
            // 
            // textBoxEEPROM_ConfigData
            // 
            this.textBoxEEPROM_ConfigData.Location = new System.Drawing.Point(131, 57);
            this.textBoxEEPROM_ConfigData.Name = "textBoxEEPROM_ConfigData";
            this.textBoxEEPROM_ConfigData.Size = new System.Drawing.Size(212, 22);
            this.textBoxEEPROM_ConfigData.TabIndex = 62;
            // 
            // labelEEPROM_ConfigData
            // 
            this.labelEEPROM_ConfigData.AutoSize = true;
            this.labelEEPROM_ConfigData.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelEEPROM_ConfigData.Location = new System.Drawing.Point(25, 57);
            this.labelEEPROM_ConfigData.Name = "labelEEPROM_ConfigData";
            this.labelEEPROM_ConfigData.Size = new System.Drawing.Size(100, 16);
            this.labelEEPROM_ConfigData.TabIndex = 61;
            this.labelEEPROM_ConfigData.Text = "Config Data = ";
            // 
            // textBoxEEPROM_BootStrap
            // 
            this.textBoxEEPROM_BootStrap.Location = new System.Drawing.Point(131, 85);
            this.textBoxEEPROM_BootStrap.Name = "textBoxEEPROM_BootStrap";
            this.textBoxEEPROM_BootStrap.Size = new System.Drawing.Size(212, 22);
            this.textBoxEEPROM_BootStrap.TabIndex = 60;
            // 
            // labelEEPROM_BootStrap
            // 
            this.labelEEPROM_BootStrap.AutoSize = true;
            this.labelEEPROM_BootStrap.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelEEPROM_BootStrap.Location = new System.Drawing.Point(41, 85);
            this.labelEEPROM_BootStrap.Name = "labelEEPROM_BootStrap";
            this.labelEEPROM_BootStrap.Size = new System.Drawing.Size(84, 16);
            this.labelEEPROM_BootStrap.TabIndex = 59;
            this.labelEEPROM_BootStrap.Text = "Bootstrap = ";
            // 
            // textBoxEEPROM_Size
            // 
            this.textBoxEEPROM_Size.Location = new System.Drawing.Point(131, 30);
            this.textBoxEEPROM_Size.Name = "textBoxEEPROM_Size";
            this.textBoxEEPROM_Size.Size = new System.Drawing.Size(212, 22);
            this.textBoxEEPROM_Size.TabIndex = 58;
            // 
            // labelInfoEEPROM_Size
            // 
            this.labelInfoEEPROM_Size.AutoSize = true;
            this.labelInfoEEPROM_Size.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelInfoEEPROM_Size.Location = new System.Drawing.Point(75, 30);
            this.labelInfoEEPROM_Size.Name = "labelInfoEEPROM_Size";
            this.labelInfoEEPROM_Size.Size = new System.Drawing.Size(50, 16);
            this.labelInfoEEPROM_Size.TabIndex = 57;
            this.labelInfoEEPROM_Size.Text = "Size = ";
            // 
            // textBoxInfoProductRevision
            // 
            this.textBoxInfoProductRevision.Location = new System.Drawing.Point(136, 251);
            this.textBoxInfoProductRevision.Name = "textBoxInfoProductRevision";
            this.textBoxInfoProductRevision.Size = new System.Drawing.Size(265, 22);
            this.textBoxInfoProductRevision.TabIndex = 37;
            // 
            // labelInfoProductRevision
            // 
            this.labelInfoProductRevision.AutoSize = true;
            this.labelInfoProductRevision.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelInfoProductRevision.Location = new System.Drawing.Point(3, 251);
            this.labelInfoProductRevision.Name = "labelInfoProductRevision";
            this.labelInfoProductRevision.Size = new System.Drawing.Size(127, 16);
            this.labelInfoProductRevision.TabIndex = 36;
            this.labelInfoProductRevision.Text = "ProductRevision = ";
            // 
            // textBoxInfoSerialNo
            // 
            this.textBoxInfoSerialNo.Location = new System.Drawing.Point(136, 223);
            this.textBoxInfoSerialNo.Name = "textBoxInfoSerialNo";
            this.textBoxInfoSerialNo.Size = new System.Drawing.Size(265, 22);
            this.textBoxInfoSerialNo.TabIndex = 35;
            // 
            // labelInfoSerialNo
            // 
            this.labelInfoSerialNo.AutoSize = true;
            this.labelInfoSerialNo.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelInfoSerialNo.Location = new System.Drawing.Point(52, 223);
            this.labelInfoSerialNo.Name = "labelInfoSerialNo";
            this.labelInfoSerialNo.Size = new System.Drawing.Size(78, 16);
            this.labelInfoSerialNo.TabIndex = 34;
            this.labelInfoSerialNo.Text = "SerialNo = ";
            // 
            // textBoxInfoRivisionNo
            // 
            this.textBoxInfoRivisionNo.Location = new System.Drawing.Point(136, 195);
            this.textBoxInfoRivisionNo.Name = "textBoxInfoRivisionNo";
            this.textBoxInfoRivisionNo.Size = new System.Drawing.Size(265, 22);
            this.textBoxInfoRivisionNo.TabIndex = 33;
            // 
            // labelInfoRevisionNo
            // 
            this.labelInfoRevisionNo.AutoSize = true;
            this.labelInfoRevisionNo.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelInfoRevisionNo.Location = new System.Drawing.Point(35, 195);
            this.labelInfoRevisionNo.Name = "labelInfoRevisionNo";
            this.labelInfoRevisionNo.Size = new System.Drawing.Size(95, 16);
            this.labelInfoRevisionNo.TabIndex = 32;
            this.labelInfoRevisionNo.Text = "RivisionNo = ";
            // 
            // textBoxInfoProductCode
            // 
            this.textBoxInfoProductCode.Location = new System.Drawing.Point(136, 168);
            this.textBoxInfoProductCode.Name = "textBoxInfoProductCode";
            this.textBoxInfoProductCode.Size = new System.Drawing.Size(265, 22);
            this.textBoxInfoProductCode.TabIndex = 31;
            // 
            // labelInfoProductCode
            // 
            this.labelInfoProductCode.AutoSize = true;
            this.labelInfoProductCode.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelInfoProductCode.Location = new System.Drawing.Point(21, 168);
            this.labelInfoProductCode.Name = "labelInfoProductCode";
            this.labelInfoProductCode.Size = new System.Drawing.Size(109, 16);
            this.labelInfoProductCode.TabIndex = 30;
            this.labelInfoProductCode.Text = "Product Code = ";
            // 
            // textBoxInfoVendorId
            // 
            this.textBoxInfoVendorId.Location = new System.Drawing.Point(136, 140);
            this.textBoxInfoVendorId.Name = "textBoxInfoVendorId";
            this.textBoxInfoVendorId.Size = new System.Drawing.Size(265, 22);
            this.textBoxInfoVendorId.TabIndex = 29;
            // 
            // labelInfoVendorId
            // 
            this.labelInfoVendorId.AutoSize = true;
            this.labelInfoVendorId.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelInfoVendorId.Location = new System.Drawing.Point(42, 140);
            this.labelInfoVendorId.Name = "labelInfoVendorId";
            this.labelInfoVendorId.Size = new System.Drawing.Size(88, 16);
            this.labelInfoVendorId.TabIndex = 28;
            this.labelInfoVendorId.Text = "Vendor Id = ";
            // 
            // textBoxInfoPhysics
            // 
            this.textBoxInfoPhysics.Location = new System.Drawing.Point(136, 94);
            this.textBoxInfoPhysics.Name = "textBoxInfoPhysics";
            this.textBoxInfoPhysics.Size = new System.Drawing.Size(265, 22);
            this.textBoxInfoPhysics.TabIndex = 27;
            // 
            // labelInfoPhysics
            // 
            this.labelInfoPhysics.AutoSize = true;
            this.labelInfoPhysics.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelInfoPhysics.Location = new System.Drawing.Point(59, 94);
            this.labelInfoPhysics.Name = "labelInfoPhysics";
            this.labelInfoPhysics.Size = new System.Drawing.Size(71, 16);
            this.labelInfoPhysics.TabIndex = 26;
            this.labelInfoPhysics.Text = "Physics = ";
            // 
            // textBoxInfoAutoIncAddr
            // 
            this.textBoxInfoAutoIncAddr.Location = new System.Drawing.Point(136, 66);
            this.textBoxInfoAutoIncAddr.Name = "textBoxInfoAutoIncAddr";
            this.textBoxInfoAutoIncAddr.Size = new System.Drawing.Size(265, 22);
            this.textBoxInfoAutoIncAddr.TabIndex = 25;
            // 
            // labelInfoAutoIncAddr
            // 
            this.labelInfoAutoIncAddr.AutoSize = true;
            this.labelInfoAutoIncAddr.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelInfoAutoIncAddr.Location = new System.Drawing.Point(23, 66);
            this.labelInfoAutoIncAddr.Name = "labelInfoAutoIncAddr";
            this.labelInfoAutoIncAddr.Size = new System.Drawing.Size(107, 16);
            this.labelInfoAutoIncAddr.TabIndex = 24;
            this.labelInfoAutoIncAddr.Text = "AutoIncAddr = ";
            // 
            // textBoxInfoPhysAddr
            // 
            this.textBoxInfoPhysAddr.Location = new System.Drawing.Point(136, 38);
            this.textBoxInfoPhysAddr.Name = "textBoxInfoPhysAddr";
            this.textBoxInfoPhysAddr.Size = new System.Drawing.Size(265, 22);
            this.textBoxInfoPhysAddr.TabIndex = 23;
            // 
            // labelInfoPhysAddr
            // 
            this.labelInfoPhysAddr.AutoSize = true;
            this.labelInfoPhysAddr.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelInfoPhysAddr.Location = new System.Drawing.Point(44, 38);
            this.labelInfoPhysAddr.Name = "labelInfoPhysAddr";
            this.labelInfoPhysAddr.Size = new System.Drawing.Size(86, 16);
            this.labelInfoPhysAddr.TabIndex = 22;
            this.labelInfoPhysAddr.Text = "PhysAddr = ";
            // 
            // textBoxInfoName
            // 
            this.textBoxInfoName.Location = new System.Drawing.Point(136, 10);
            this.textBoxInfoName.Name = "textBoxInfoName";
            this.textBoxInfoName.Size = new System.Drawing.Size(265, 22);
            this.textBoxInfoName.TabIndex = 21;
            // 
            // labelInfoName
            // 
            this.labelInfoName.AutoSize = true;
            this.labelInfoName.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelInfoName.Location = new System.Drawing.Point(69, 10);
            this.labelInfoName.Name = "labelInfoName";
            this.labelInfoName.Size = new System.Drawing.Size(61, 16);
            this.labelInfoName.TabIndex = 20;
            this.labelInfoName.Text = "Name = ";
            // 
            // tabPageESC
            // 
            this.tabPageESC.Controls.Add(this.textBoxesPortDesc);
            this.tabPageESC.Controls.Add(this.labelescPortDesc);
            this.tabPageESC.Controls.Add(this.textBoxescPrecessRamSize);
            this.tabPageESC.Controls.Add(this.labelescPrecessRamSize);
            this.tabPageESC.Controls.Add(this.textBoxescFmmuCnt);
            this.tabPageESC.Controls.Add(this.labelescFmmuCnt);
            this.tabPageESC.Controls.Add(this.textBoxescSmCnt);
            this.tabPageESC.Controls.Add(this.textBoxescBuild);
            this.tabPageESC.Controls.Add(this.textBoxescRevision);
            this.tabPageESC.Controls.Add(this.textBoxescType);
            this.tabPageESC.Controls.Add(this.textBoxSerialNo);
            this.tabPageESC.Controls.Add(this.textBoxRevisionNo);
            this.tabPageESC.Controls.Add(this.textBoxProductCode);
            this.tabPageESC.Controls.Add(this.textBoxVenderID);
            this.tabPageESC.Controls.Add(this.labelVenderID);
            this.tabPageESC.Controls.Add(this.labelescSmCnt);
            this.tabPageESC.Controls.Add(this.labelescBuild);
            this.tabPageESC.Controls.Add(this.labelescRevision);
            this.tabPageESC.Controls.Add(this.labelescType);
            this.tabPageESC.Controls.Add(this.labelSerialNo);
            this.tabPageESC.Controls.Add(this.labelRevisionNo);
            this.tabPageESC.Controls.Add(this.labelProductCode);
            this.tabPageESC.Location = new System.Drawing.Point(4, 22);
            this.tabPageESC.Name = "tabPageESC";
            this.tabPageESC.Size = new System.Drawing.Size(537, 412);
            this.tabPageESC.TabIndex = 4;
            this.tabPageESC.Text = "ECS";
            this.tabPageESC.UseVisualStyleBackColor = true;
            // 
            // textBoxesPortDesc
            // 
            this.textBoxesPortDesc.Location = new System.Drawing.Point(124, 266);
            this.textBoxesPortDesc.Name = "textBoxesPortDesc";
            this.textBoxesPortDesc.Size = new System.Drawing.Size(277, 22);
            this.textBoxesPortDesc.TabIndex = 39;
            // 
            // labelescPortDesc
            // 
            this.labelescPortDesc.AutoSize = true;
            this.labelescPortDesc.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelescPortDesc.Location = new System.Drawing.Point(18, 266);
            this.labelescPortDesc.Name = "labelescPortDesc";
            this.labelescPortDesc.Size = new System.Drawing.Size(100, 16);
            this.labelescPortDesc.TabIndex = 38;
            this.labelescPortDesc.Text = "escPortDesc = ";
            // 
            // textBoxescPrecessRamSize
            // 
            this.textBoxescPrecessRamSize.Location = new System.Drawing.Point(157, 294);
            this.textBoxescPrecessRamSize.Name = "textBoxescPrecessRamSize";
            this.textBoxescPrecessRamSize.Size = new System.Drawing.Size(244, 22);
            this.textBoxescPrecessRamSize.TabIndex = 37;
            // 
            // labelescPrecessRamSize
            // 
            this.labelescPrecessRamSize.AutoSize = true;
            this.labelescPrecessRamSize.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelescPrecessRamSize.Location = new System.Drawing.Point(9, 294);
            this.labelescPrecessRamSize.Name = "labelescPrecessRamSize";
            this.labelescPrecessRamSize.Size = new System.Drawing.Size(145, 16);
            this.labelescPrecessRamSize.TabIndex = 36;
            this.labelescPrecessRamSize.Text = "escPrecessRamSize = ";
            // 
            // textBoxescFmmuCnt
            // 
            this.textBoxescFmmuCnt.Location = new System.Drawing.Point(124, 238);
            this.textBoxescFmmuCnt.Name = "textBoxescFmmuCnt";
            this.textBoxescFmmuCnt.Size = new System.Drawing.Size(277, 22);
            this.textBoxescFmmuCnt.TabIndex = 35;
            // 
            // labelescFmmuCnt
            // 
            this.labelescFmmuCnt.AutoSize = true;
            this.labelescFmmuCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelescFmmuCnt.Location = new System.Drawing.Point(12, 238);
            this.labelescFmmuCnt.Name = "labelescFmmuCnt";
            this.labelescFmmuCnt.Size = new System.Drawing.Size(106, 16);
            this.labelescFmmuCnt.TabIndex = 34;
            this.labelescFmmuCnt.Text = "escFmmuCnt = ";
            // 
            // textBoxescSmCnt
            // 
            this.textBoxescSmCnt.Location = new System.Drawing.Point(124, 210);
            this.textBoxescSmCnt.Name = "textBoxescSmCnt";
            this.textBoxescSmCnt.Size = new System.Drawing.Size(277, 22);
            this.textBoxescSmCnt.TabIndex = 33;
            // 
            // textBoxescBuild
            // 
            this.textBoxescBuild.Location = new System.Drawing.Point(124, 182);
            this.textBoxescBuild.Name = "textBoxescBuild";
            this.textBoxescBuild.Size = new System.Drawing.Size(277, 22);
            this.textBoxescBuild.TabIndex = 31;
            // 
            // textBoxescRevision
            // 
            this.textBoxescRevision.Location = new System.Drawing.Point(124, 154);
            this.textBoxescRevision.Name = "textBoxescRevision";
            this.textBoxescRevision.Size = new System.Drawing.Size(277, 22);
            this.textBoxescRevision.TabIndex = 29;
            // 
            // textBoxescType
            // 
            this.textBoxescType.Location = new System.Drawing.Point(124, 126);
            this.textBoxescType.Name = "textBoxescType";
            this.textBoxescType.Size = new System.Drawing.Size(277, 22);
            this.textBoxescType.TabIndex = 27;
            // 
            // textBoxSerialNo
            // 
            this.textBoxSerialNo.Location = new System.Drawing.Point(124, 98);
            this.textBoxSerialNo.Name = "textBoxSerialNo";
            this.textBoxSerialNo.Size = new System.Drawing.Size(277, 22);
            this.textBoxSerialNo.TabIndex = 25;
            // 
            // textBoxRevisionNo
            // 
            this.textBoxRevisionNo.Location = new System.Drawing.Point(124, 70);
            this.textBoxRevisionNo.Name = "textBoxRevisionNo";
            this.textBoxRevisionNo.Size = new System.Drawing.Size(277, 22);
            this.textBoxRevisionNo.TabIndex = 23;
            // 
            // textBoxProductCode
            // 
            this.textBoxProductCode.Location = new System.Drawing.Point(124, 42);
            this.textBoxProductCode.Name = "textBoxProductCode";
            this.textBoxProductCode.Size = new System.Drawing.Size(277, 22);
            this.textBoxProductCode.TabIndex = 21;
            // 
            // textBoxVenderID
            // 
            this.textBoxVenderID.Location = new System.Drawing.Point(124, 14);
            this.textBoxVenderID.Name = "textBoxVenderID";
            this.textBoxVenderID.Size = new System.Drawing.Size(277, 22);
            this.textBoxVenderID.TabIndex = 19;
            // 
            // labelVenderID
            // 
            this.labelVenderID.AutoSize = true;
            this.labelVenderID.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelVenderID.Location = new System.Drawing.Point(28, 14);
            this.labelVenderID.Name = "labelVenderID";
            this.labelVenderID.Size = new System.Drawing.Size(90, 16);
            this.labelVenderID.TabIndex = 18;
            this.labelVenderID.Text = "Vender ID = ";
            // 
            // labelescSmCnt
            // 
            this.labelescSmCnt.AutoSize = true;
            this.labelescSmCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelescSmCnt.Location = new System.Drawing.Point(32, 210);
            this.labelescSmCnt.Name = "labelescSmCnt";
            this.labelescSmCnt.Size = new System.Drawing.Size(86, 16);
            this.labelescSmCnt.TabIndex = 32;
            this.labelescSmCnt.Text = "escSmCnt = ";
            // 
            // labelescBuild
            // 
            this.labelescBuild.AutoSize = true;
            this.labelescBuild.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelescBuild.Location = new System.Drawing.Point(40, 182);
            this.labelescBuild.Name = "labelescBuild";
            this.labelescBuild.Size = new System.Drawing.Size(78, 16);
            this.labelescBuild.TabIndex = 30;
            this.labelescBuild.Text = "escBuild = ";
            // 
            // labelescRevision
            // 
            this.labelescRevision.AutoSize = true;
            this.labelescRevision.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelescRevision.Location = new System.Drawing.Point(19, 154);
            this.labelescRevision.Name = "labelescRevision";
            this.labelescRevision.Size = new System.Drawing.Size(99, 16);
            this.labelescRevision.TabIndex = 28;
            this.labelescRevision.Text = "escRevision = ";
            // 
            // labelescType
            // 
            this.labelescType.AutoSize = true;
            this.labelescType.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelescType.Location = new System.Drawing.Point(42, 126);
            this.labelescType.Name = "labelescType";
            this.labelescType.Size = new System.Drawing.Size(76, 16);
            this.labelescType.TabIndex = 26;
            this.labelescType.Text = "escType = ";
            // 
            // labelSerialNo
            // 
            this.labelSerialNo.AutoSize = true;
            this.labelSerialNo.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSerialNo.Location = new System.Drawing.Point(36, 98);
            this.labelSerialNo.Name = "labelSerialNo";
            this.labelSerialNo.Size = new System.Drawing.Size(82, 16);
            this.labelSerialNo.TabIndex = 24;
            this.labelSerialNo.Text = "Serial No = ";
            // 
            // labelRevisionNo
            // 
            this.labelRevisionNo.AutoSize = true;
            this.labelRevisionNo.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRevisionNo.Location = new System.Drawing.Point(16, 70);
            this.labelRevisionNo.Name = "labelRevisionNo";
            this.labelRevisionNo.Size = new System.Drawing.Size(102, 16);
            this.labelRevisionNo.TabIndex = 22;
            this.labelRevisionNo.Text = "Revision No = ";
            // 
            // labelProductCode
            // 
            this.labelProductCode.AutoSize = true;
            this.labelProductCode.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelProductCode.Location = new System.Drawing.Point(9, 42);
            this.labelProductCode.Name = "labelProductCode";
            this.labelProductCode.Size = new System.Drawing.Size(109, 16);
            this.labelProductCode.TabIndex = 20;
            this.labelProductCode.Text = "Product Code = ";
            // 
            // tabPageSyncManager
            // 
            this.tabPageSyncManager.Controls.Add(this.textBoxSmType);
            this.tabPageSyncManager.Controls.Add(this.labelSmType);
            this.tabPageSyncManager.Controls.Add(this.textBoxSmDefaultSize);
            this.tabPageSyncManager.Controls.Add(this.labelSmDefaultSize);
            this.tabPageSyncManager.Controls.Add(this.textBoxSmStartAddress);
            this.tabPageSyncManager.Controls.Add(this.labelSmStartAddress);
            this.tabPageSyncManager.Controls.Add(this.textBoxSmControlByte);
            this.tabPageSyncManager.Controls.Add(this.labelSmControlByte);
            this.tabPageSyncManager.Controls.Add(this.textBoxSmEnable);
            this.tabPageSyncManager.Controls.Add(this.labelSmEnable);
            this.tabPageSyncManager.Controls.Add(this.labelSyncManagerIndex);
            this.tabPageSyncManager.Controls.Add(this.comboBoxSyncManagerIndex);
            this.tabPageSyncManager.Location = new System.Drawing.Point(4, 22);
            this.tabPageSyncManager.Name = "tabPageSyncManager";
            this.tabPageSyncManager.Size = new System.Drawing.Size(537, 412);
            this.tabPageSyncManager.TabIndex = 1;
            this.tabPageSyncManager.Text = "SyncManager";
            this.tabPageSyncManager.UseVisualStyleBackColor = true;
            // 
            // textBoxSmType
            // 
            this.textBoxSmType.Location = new System.Drawing.Point(167, 57);
            this.textBoxSmType.Name = "textBoxSmType";
            this.textBoxSmType.Size = new System.Drawing.Size(166, 22);
            this.textBoxSmType.TabIndex = 13;
            // 
            // labelSmType
            // 
            this.labelSmType.AutoSize = true;
            this.labelSmType.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSmType.Location = new System.Drawing.Point(109, 57);
            this.labelSmType.Name = "labelSmType";
            this.labelSmType.Size = new System.Drawing.Size(52, 16);
            this.labelSmType.TabIndex = 12;
            this.labelSmType.Text = "Type =";
            // 
            // textBoxSmDefaultSize
            // 
            this.textBoxSmDefaultSize.Location = new System.Drawing.Point(167, 221);
            this.textBoxSmDefaultSize.Name = "textBoxSmDefaultSize";
            this.textBoxSmDefaultSize.Size = new System.Drawing.Size(166, 22);
            this.textBoxSmDefaultSize.TabIndex = 11;
            // 
            // labelSmDefaultSize
            // 
            this.labelSmDefaultSize.AutoSize = true;
            this.labelSmDefaultSize.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSmDefaultSize.Location = new System.Drawing.Point(63, 221);
            this.labelSmDefaultSize.Name = "labelSmDefaultSize";
            this.labelSmDefaultSize.Size = new System.Drawing.Size(96, 16);
            this.labelSmDefaultSize.TabIndex = 10;
            this.labelSmDefaultSize.Text = "Default Size =";
            // 
            // textBoxSmStartAddress
            // 
            this.textBoxSmStartAddress.Location = new System.Drawing.Point(167, 174);
            this.textBoxSmStartAddress.Name = "textBoxSmStartAddress";
            this.textBoxSmStartAddress.Size = new System.Drawing.Size(166, 22);
            this.textBoxSmStartAddress.TabIndex = 9;
            // 
            // labelSmStartAddress
            // 
            this.labelSmStartAddress.AutoSize = true;
            this.labelSmStartAddress.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSmStartAddress.Location = new System.Drawing.Point(58, 174);
            this.labelSmStartAddress.Name = "labelSmStartAddress";
            this.labelSmStartAddress.Size = new System.Drawing.Size(103, 16);
            this.labelSmStartAddress.TabIndex = 8;
            this.labelSmStartAddress.Text = "Start Address =";
            // 
            // textBoxSmControlByte
            // 
            this.textBoxSmControlByte.Location = new System.Drawing.Point(167, 135);
            this.textBoxSmControlByte.Name = "textBoxSmControlByte";
            this.textBoxSmControlByte.Size = new System.Drawing.Size(166, 22);
            this.textBoxSmControlByte.TabIndex = 7;
            // 
            // labelSmControlByte
            // 
            this.labelSmControlByte.AutoSize = true;
            this.labelSmControlByte.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSmControlByte.Location = new System.Drawing.Point(63, 135);
            this.labelSmControlByte.Name = "labelSmControlByte";
            this.labelSmControlByte.Size = new System.Drawing.Size(100, 16);
            this.labelSmControlByte.TabIndex = 6;
            this.labelSmControlByte.Text = "Control Byte =";
            // 
            // textBoxSmEnable
            // 
            this.textBoxSmEnable.Location = new System.Drawing.Point(167, 96);
            this.textBoxSmEnable.Name = "textBoxSmEnable";
            this.textBoxSmEnable.Size = new System.Drawing.Size(166, 22);
            this.textBoxSmEnable.TabIndex = 5;
            // 
            // labelSmEnable
            // 
            this.labelSmEnable.AutoSize = true;
            this.labelSmEnable.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSmEnable.Location = new System.Drawing.Point(100, 96);
            this.labelSmEnable.Name = "labelSmEnable";
            this.labelSmEnable.Size = new System.Drawing.Size(63, 16);
            this.labelSmEnable.TabIndex = 4;
            this.labelSmEnable.Text = "Enable =";
            // 
            // labelSyncManagerIndex
            // 
            this.labelSyncManagerIndex.AutoSize = true;
            this.labelSyncManagerIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSyncManagerIndex.Location = new System.Drawing.Point(63, 21);
            this.labelSyncManagerIndex.Name = "labelSyncManagerIndex";
            this.labelSyncManagerIndex.Size = new System.Drawing.Size(98, 16);
            this.labelSyncManagerIndex.TabIndex = 1;
            this.labelSyncManagerIndex.Text = "SyncManager:";
            // 
            // comboBoxSyncManagerIndex
            // 
            this.comboBoxSyncManagerIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSyncManagerIndex.FormattingEnabled = true;
            this.comboBoxSyncManagerIndex.Location = new System.Drawing.Point(167, 21);
            this.comboBoxSyncManagerIndex.Name = "comboBoxSyncManagerIndex";
            this.comboBoxSyncManagerIndex.Size = new System.Drawing.Size(166, 20);
            this.comboBoxSyncManagerIndex.TabIndex = 0;
            this.comboBoxSyncManagerIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxSyncManagerIndex_SelectedIndexChanged);
            // 
            // tabPageRxPdo
            // 
            this.tabPageRxPdo.Controls.Add(this.groupBoxRxEntry);
            this.tabPageRxPdo.Controls.Add(this.groupBoxPdo);
            this.tabPageRxPdo.Location = new System.Drawing.Point(4, 22);
            this.tabPageRxPdo.Name = "tabPageRxPdo";
            this.tabPageRxPdo.Size = new System.Drawing.Size(537, 412);
            this.tabPageRxPdo.TabIndex = 2;
            this.tabPageRxPdo.Text = "RxPdo";
            this.tabPageRxPdo.UseVisualStyleBackColor = true;
            // 
            // groupBoxRxEntry
            // 
            this.groupBoxRxEntry.Controls.Add(this.textBoxRxPdoEntryName);
            this.groupBoxRxEntry.Controls.Add(this.labelRxPdoEntryName);
            this.groupBoxRxEntry.Controls.Add(this.textBoxRxPdoEntrySubIndex);
            this.groupBoxRxEntry.Controls.Add(this.labelRxPdoEntrySubIndex);
            this.groupBoxRxEntry.Controls.Add(this.textBoxRxPdoEntryIndex);
            this.groupBoxRxEntry.Controls.Add(this.labelRxPdoEntryIndex);
            this.groupBoxRxEntry.Controls.Add(this.textBoxRxPdoEntryDataType);
            this.groupBoxRxEntry.Controls.Add(this.labelRxPdoEntryDataType);
            this.groupBoxRxEntry.Controls.Add(this.textBoxRxPdoEntryBitLen);
            this.groupBoxRxEntry.Controls.Add(this.labelRxPdoEntryBitLen);
            this.groupBoxRxEntry.Controls.Add(this.labelRxPdoEntry);
            this.groupBoxRxEntry.Controls.Add(this.comboBoxRxPdoEntry);
            this.groupBoxRxEntry.Location = new System.Drawing.Point(8, 216);
            this.groupBoxRxEntry.Name = "groupBoxRxEntry";
            this.groupBoxRxEntry.Size = new System.Drawing.Size(393, 193);
            this.groupBoxRxEntry.TabIndex = 31;
            this.groupBoxRxEntry.TabStop = false;
            this.groupBoxRxEntry.Text = "Entry";
            // 
            // textBoxRxPdoEntryName
            // 
            this.textBoxRxPdoEntryName.Location = new System.Drawing.Point(144, 162);
            this.textBoxRxPdoEntryName.Name = "textBoxRxPdoEntryName";
            this.textBoxRxPdoEntryName.Size = new System.Drawing.Size(166, 22);
            this.textBoxRxPdoEntryName.TabIndex = 41;
            // 
            // labelRxPdoEntryName
            // 
            this.labelRxPdoEntryName.AutoSize = true;
            this.labelRxPdoEntryName.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdoEntryName.Location = new System.Drawing.Point(81, 162);
            this.labelRxPdoEntryName.Name = "labelRxPdoEntryName";
            this.labelRxPdoEntryName.Size = new System.Drawing.Size(57, 16);
            this.labelRxPdoEntryName.TabIndex = 40;
            this.labelRxPdoEntryName.Text = "Name =";
            // 
            // textBoxRxPdoEntrySubIndex
            // 
            this.textBoxRxPdoEntrySubIndex.Location = new System.Drawing.Point(144, 132);
            this.textBoxRxPdoEntrySubIndex.Name = "textBoxRxPdoEntrySubIndex";
            this.textBoxRxPdoEntrySubIndex.Size = new System.Drawing.Size(166, 22);
            this.textBoxRxPdoEntrySubIndex.TabIndex = 39;
            // 
            // labelRxPdoEntrySubIndex
            // 
            this.labelRxPdoEntrySubIndex.AutoSize = true;
            this.labelRxPdoEntrySubIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdoEntrySubIndex.Location = new System.Drawing.Point(60, 138);
            this.labelRxPdoEntrySubIndex.Name = "labelRxPdoEntrySubIndex";
            this.labelRxPdoEntrySubIndex.Size = new System.Drawing.Size(80, 16);
            this.labelRxPdoEntrySubIndex.TabIndex = 38;
            this.labelRxPdoEntrySubIndex.Text = "SubIndex =";
            // 
            // textBoxRxPdoEntryIndex
            // 
            this.textBoxRxPdoEntryIndex.Location = new System.Drawing.Point(144, 104);
            this.textBoxRxPdoEntryIndex.Name = "textBoxRxPdoEntryIndex";
            this.textBoxRxPdoEntryIndex.Size = new System.Drawing.Size(166, 22);
            this.textBoxRxPdoEntryIndex.TabIndex = 37;
            // 
            // labelRxPdoEntryIndex
            // 
            this.labelRxPdoEntryIndex.AutoSize = true;
            this.labelRxPdoEntryIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdoEntryIndex.Location = new System.Drawing.Point(83, 110);
            this.labelRxPdoEntryIndex.Name = "labelRxPdoEntryIndex";
            this.labelRxPdoEntryIndex.Size = new System.Drawing.Size(56, 16);
            this.labelRxPdoEntryIndex.TabIndex = 36;
            this.labelRxPdoEntryIndex.Text = "Index =";
            // 
            // textBoxRxPdoEntryDataType
            // 
            this.textBoxRxPdoEntryDataType.Location = new System.Drawing.Point(144, 76);
            this.textBoxRxPdoEntryDataType.Name = "textBoxRxPdoEntryDataType";
            this.textBoxRxPdoEntryDataType.Size = new System.Drawing.Size(166, 22);
            this.textBoxRxPdoEntryDataType.TabIndex = 35;
            // 
            // labelRxPdoEntryDataType
            // 
            this.labelRxPdoEntryDataType.AutoSize = true;
            this.labelRxPdoEntryDataType.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdoEntryDataType.Location = new System.Drawing.Point(59, 82);
            this.labelRxPdoEntryDataType.Name = "labelRxPdoEntryDataType";
            this.labelRxPdoEntryDataType.Size = new System.Drawing.Size(81, 16);
            this.labelRxPdoEntryDataType.TabIndex = 34;
            this.labelRxPdoEntryDataType.Text = "DataType =";
            // 
            // textBoxRxPdoEntryBitLen
            // 
            this.textBoxRxPdoEntryBitLen.Location = new System.Drawing.Point(144, 47);
            this.textBoxRxPdoEntryBitLen.Name = "textBoxRxPdoEntryBitLen";
            this.textBoxRxPdoEntryBitLen.Size = new System.Drawing.Size(166, 22);
            this.textBoxRxPdoEntryBitLen.TabIndex = 33;
            // 
            // labelRxPdoEntryBitLen
            // 
            this.labelRxPdoEntryBitLen.AutoSize = true;
            this.labelRxPdoEntryBitLen.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdoEntryBitLen.Location = new System.Drawing.Point(78, 53);
            this.labelRxPdoEntryBitLen.Name = "labelRxPdoEntryBitLen";
            this.labelRxPdoEntryBitLen.Size = new System.Drawing.Size(62, 16);
            this.labelRxPdoEntryBitLen.TabIndex = 32;
            this.labelRxPdoEntryBitLen.Text = "BitLen =";
            // 
            // labelRxPdoEntry
            // 
            this.labelRxPdoEntry.AutoSize = true;
            this.labelRxPdoEntry.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdoEntry.Location = new System.Drawing.Point(91, 25);
            this.labelRxPdoEntry.Name = "labelRxPdoEntry";
            this.labelRxPdoEntry.Size = new System.Drawing.Size(46, 16);
            this.labelRxPdoEntry.TabIndex = 31;
            this.labelRxPdoEntry.Text = "Entry:";
            // 
            // comboBoxRxPdoEntry
            // 
            this.comboBoxRxPdoEntry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRxPdoEntry.FormattingEnabled = true;
            this.comboBoxRxPdoEntry.Location = new System.Drawing.Point(144, 21);
            this.comboBoxRxPdoEntry.Name = "comboBoxRxPdoEntry";
            this.comboBoxRxPdoEntry.Size = new System.Drawing.Size(166, 20);
            this.comboBoxRxPdoEntry.TabIndex = 30;
            this.comboBoxRxPdoEntry.SelectedIndexChanged += new System.EventHandler(this.comboBoxRxPdoEntry_SelectedIndexChanged);
            // 
            // groupBoxPdo
            // 
            this.groupBoxPdo.Controls.Add(this.textBoxRxPdoName);
            this.groupBoxPdo.Controls.Add(this.labelRxPdoName);
            this.groupBoxPdo.Controls.Add(this.textBoxRxPdoIndex);
            this.groupBoxPdo.Controls.Add(this.labelRxPdoIndex);
            this.groupBoxPdo.Controls.Add(this.textBoxRxPdoFixed);
            this.groupBoxPdo.Controls.Add(this.labelRxPdoFixed);
            this.groupBoxPdo.Controls.Add(this.textBoxRxPdoMandatory);
            this.groupBoxPdo.Controls.Add(this.labelRxPdoMandatory);
            this.groupBoxPdo.Controls.Add(this.textBoxRxPdoSm);
            this.groupBoxPdo.Controls.Add(this.labelRxPdoSm);
            this.groupBoxPdo.Controls.Add(this.labelRxPdo);
            this.groupBoxPdo.Controls.Add(this.comboBoxRxPdoIndex);
            this.groupBoxPdo.Location = new System.Drawing.Point(8, 3);
            this.groupBoxPdo.Name = "groupBoxPdo";
            this.groupBoxPdo.Size = new System.Drawing.Size(393, 207);
            this.groupBoxPdo.TabIndex = 30;
            this.groupBoxPdo.TabStop = false;
            this.groupBoxPdo.Text = "Pdo";
            // 
            // textBoxRxPdoName
            // 
            this.textBoxRxPdoName.Location = new System.Drawing.Point(146, 164);
            this.textBoxRxPdoName.Name = "textBoxRxPdoName";
            this.textBoxRxPdoName.Size = new System.Drawing.Size(166, 22);
            this.textBoxRxPdoName.TabIndex = 29;
            // 
            // labelRxPdoName
            // 
            this.labelRxPdoName.AutoSize = true;
            this.labelRxPdoName.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdoName.Location = new System.Drawing.Point(83, 164);
            this.labelRxPdoName.Name = "labelRxPdoName";
            this.labelRxPdoName.Size = new System.Drawing.Size(57, 16);
            this.labelRxPdoName.TabIndex = 28;
            this.labelRxPdoName.Text = "Name =";
            // 
            // textBoxRxPdoIndex
            // 
            this.textBoxRxPdoIndex.Location = new System.Drawing.Point(146, 134);
            this.textBoxRxPdoIndex.Name = "textBoxRxPdoIndex";
            this.textBoxRxPdoIndex.Size = new System.Drawing.Size(166, 22);
            this.textBoxRxPdoIndex.TabIndex = 27;
            // 
            // labelRxPdoIndex
            // 
            this.labelRxPdoIndex.AutoSize = true;
            this.labelRxPdoIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdoIndex.Location = new System.Drawing.Point(83, 134);
            this.labelRxPdoIndex.Name = "labelRxPdoIndex";
            this.labelRxPdoIndex.Size = new System.Drawing.Size(56, 16);
            this.labelRxPdoIndex.TabIndex = 26;
            this.labelRxPdoIndex.Text = "Index =";
            // 
            // textBoxRxPdoFixed
            // 
            this.textBoxRxPdoFixed.Location = new System.Drawing.Point(146, 106);
            this.textBoxRxPdoFixed.Name = "textBoxRxPdoFixed";
            this.textBoxRxPdoFixed.Size = new System.Drawing.Size(166, 22);
            this.textBoxRxPdoFixed.TabIndex = 25;
            // 
            // labelRxPdoFixed
            // 
            this.labelRxPdoFixed.AutoSize = true;
            this.labelRxPdoFixed.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdoFixed.Location = new System.Drawing.Point(85, 106);
            this.labelRxPdoFixed.Name = "labelRxPdoFixed";
            this.labelRxPdoFixed.Size = new System.Drawing.Size(55, 16);
            this.labelRxPdoFixed.TabIndex = 24;
            this.labelRxPdoFixed.Text = "Fixed =";
            // 
            // textBoxRxPdoMandatory
            // 
            this.textBoxRxPdoMandatory.Location = new System.Drawing.Point(146, 78);
            this.textBoxRxPdoMandatory.Name = "textBoxRxPdoMandatory";
            this.textBoxRxPdoMandatory.Size = new System.Drawing.Size(166, 22);
            this.textBoxRxPdoMandatory.TabIndex = 23;
            // 
            // labelRxPdoMandatory
            // 
            this.labelRxPdoMandatory.AutoSize = true;
            this.labelRxPdoMandatory.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdoMandatory.Location = new System.Drawing.Point(52, 78);
            this.labelRxPdoMandatory.Name = "labelRxPdoMandatory";
            this.labelRxPdoMandatory.Size = new System.Drawing.Size(88, 16);
            this.labelRxPdoMandatory.TabIndex = 22;
            this.labelRxPdoMandatory.Text = "Mandatory =";
            // 
            // textBoxRxPdoSm
            // 
            this.textBoxRxPdoSm.Location = new System.Drawing.Point(146, 49);
            this.textBoxRxPdoSm.Name = "textBoxRxPdoSm";
            this.textBoxRxPdoSm.Size = new System.Drawing.Size(166, 22);
            this.textBoxRxPdoSm.TabIndex = 21;
            // 
            // labelRxPdoSm
            // 
            this.labelRxPdoSm.AutoSize = true;
            this.labelRxPdoSm.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdoSm.Location = new System.Drawing.Point(100, 49);
            this.labelRxPdoSm.Name = "labelRxPdoSm";
            this.labelRxPdoSm.Size = new System.Drawing.Size(40, 16);
            this.labelRxPdoSm.TabIndex = 20;
            this.labelRxPdoSm.Text = "Sm =";
            // 
            // labelRxPdo
            // 
            this.labelRxPdo.AutoSize = true;
            this.labelRxPdo.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRxPdo.Location = new System.Drawing.Point(86, 23);
            this.labelRxPdo.Name = "labelRxPdo";
            this.labelRxPdo.Size = new System.Drawing.Size(54, 16);
            this.labelRxPdo.TabIndex = 19;
            this.labelRxPdo.Text = "RxPdo:";
            // 
            // comboBoxRxPdoIndex
            // 
            this.comboBoxRxPdoIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRxPdoIndex.FormattingEnabled = true;
            this.comboBoxRxPdoIndex.Location = new System.Drawing.Point(146, 23);
            this.comboBoxRxPdoIndex.Name = "comboBoxRxPdoIndex";
            this.comboBoxRxPdoIndex.Size = new System.Drawing.Size(166, 20);
            this.comboBoxRxPdoIndex.TabIndex = 18;
            this.comboBoxRxPdoIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxRxPdoIndex_SelectedIndexChanged);
            // 
            // tabPageTxPdo
            // 
            this.tabPageTxPdo.Controls.Add(this.groupBoxTxEntry);
            this.tabPageTxPdo.Controls.Add(this.groupBoxTxPdo);
            this.tabPageTxPdo.Location = new System.Drawing.Point(4, 22);
            this.tabPageTxPdo.Name = "tabPageTxPdo";
            this.tabPageTxPdo.Size = new System.Drawing.Size(537, 412);
            this.tabPageTxPdo.TabIndex = 3;
            this.tabPageTxPdo.Text = "TxPdo";
            this.tabPageTxPdo.UseVisualStyleBackColor = true;
            // 
            // groupBoxTxEntry
            // 
            this.groupBoxTxEntry.Controls.Add(this.textBoxTxPdoEntryName);
            this.groupBoxTxEntry.Controls.Add(this.labelTxPdoEntryName);
            this.groupBoxTxEntry.Controls.Add(this.textBoxTxPdoEntrySubIndex);
            this.groupBoxTxEntry.Controls.Add(this.labelTxPdoEntrySubIndex);
            this.groupBoxTxEntry.Controls.Add(this.textBoxTxPdoEntryIndex);
            this.groupBoxTxEntry.Controls.Add(this.labelTxPdoEntryIndex);
            this.groupBoxTxEntry.Controls.Add(this.textBoxTxPdoEntryDataType);
            this.groupBoxTxEntry.Controls.Add(this.labelTxPdoEntryDataType);
            this.groupBoxTxEntry.Controls.Add(this.textBoxTxPdoEntryBitLen);
            this.groupBoxTxEntry.Controls.Add(this.labelTxPdoEntryBitLen);
            this.groupBoxTxEntry.Controls.Add(this.labelTxPdoEntry);
            this.groupBoxTxEntry.Controls.Add(this.comboBoxTxPdoEntry);
            this.groupBoxTxEntry.Location = new System.Drawing.Point(8, 216);
            this.groupBoxTxEntry.Name = "groupBoxTxEntry";
            this.groupBoxTxEntry.Size = new System.Drawing.Size(393, 193);
            this.groupBoxTxEntry.TabIndex = 33;
            this.groupBoxTxEntry.TabStop = false;
            this.groupBoxTxEntry.Text = "Entry";
            // 
            // textBoxTxPdoEntryName
            // 
            this.textBoxTxPdoEntryName.Location = new System.Drawing.Point(144, 162);
            this.textBoxTxPdoEntryName.Name = "textBoxTxPdoEntryName";
            this.textBoxTxPdoEntryName.Size = new System.Drawing.Size(166, 22);
            this.textBoxTxPdoEntryName.TabIndex = 41;
            // 
            // labelTxPdoEntryName
            // 
            this.labelTxPdoEntryName.AutoSize = true;
            this.labelTxPdoEntryName.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdoEntryName.Location = new System.Drawing.Point(81, 162);
            this.labelTxPdoEntryName.Name = "labelTxPdoEntryName";
            this.labelTxPdoEntryName.Size = new System.Drawing.Size(57, 16);
            this.labelTxPdoEntryName.TabIndex = 40;
            this.labelTxPdoEntryName.Text = "Name =";
            // 
            // textBoxTxPdoEntrySubIndex
            // 
            this.textBoxTxPdoEntrySubIndex.Location = new System.Drawing.Point(144, 132);
            this.textBoxTxPdoEntrySubIndex.Name = "textBoxTxPdoEntrySubIndex";
            this.textBoxTxPdoEntrySubIndex.Size = new System.Drawing.Size(166, 22);
            this.textBoxTxPdoEntrySubIndex.TabIndex = 39;
            // 
            // labelTxPdoEntrySubIndex
            // 
            this.labelTxPdoEntrySubIndex.AutoSize = true;
            this.labelTxPdoEntrySubIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdoEntrySubIndex.Location = new System.Drawing.Point(60, 138);
            this.labelTxPdoEntrySubIndex.Name = "labelTxPdoEntrySubIndex";
            this.labelTxPdoEntrySubIndex.Size = new System.Drawing.Size(80, 16);
            this.labelTxPdoEntrySubIndex.TabIndex = 38;
            this.labelTxPdoEntrySubIndex.Text = "SubIndex =";
            // 
            // textBoxTxPdoEntryIndex
            // 
            this.textBoxTxPdoEntryIndex.Location = new System.Drawing.Point(144, 104);
            this.textBoxTxPdoEntryIndex.Name = "textBoxTxPdoEntryIndex";
            this.textBoxTxPdoEntryIndex.Size = new System.Drawing.Size(166, 22);
            this.textBoxTxPdoEntryIndex.TabIndex = 37;
            // 
            // labelTxPdoEntryIndex
            // 
            this.labelTxPdoEntryIndex.AutoSize = true;
            this.labelTxPdoEntryIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdoEntryIndex.Location = new System.Drawing.Point(83, 110);
            this.labelTxPdoEntryIndex.Name = "labelTxPdoEntryIndex";
            this.labelTxPdoEntryIndex.Size = new System.Drawing.Size(56, 16);
            this.labelTxPdoEntryIndex.TabIndex = 36;
            this.labelTxPdoEntryIndex.Text = "Index =";
            // 
            // textBoxTxPdoEntryDataType
            // 
            this.textBoxTxPdoEntryDataType.Location = new System.Drawing.Point(144, 76);
            this.textBoxTxPdoEntryDataType.Name = "textBoxTxPdoEntryDataType";
            this.textBoxTxPdoEntryDataType.Size = new System.Drawing.Size(166, 22);
            this.textBoxTxPdoEntryDataType.TabIndex = 35;
            // 
            // labelTxPdoEntryDataType
            // 
            this.labelTxPdoEntryDataType.AutoSize = true;
            this.labelTxPdoEntryDataType.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdoEntryDataType.Location = new System.Drawing.Point(59, 82);
            this.labelTxPdoEntryDataType.Name = "labelTxPdoEntryDataType";
            this.labelTxPdoEntryDataType.Size = new System.Drawing.Size(81, 16);
            this.labelTxPdoEntryDataType.TabIndex = 34;
            this.labelTxPdoEntryDataType.Text = "DataType =";
            // 
            // textBoxTxPdoEntryBitLen
            // 
            this.textBoxTxPdoEntryBitLen.Location = new System.Drawing.Point(144, 47);
            this.textBoxTxPdoEntryBitLen.Name = "textBoxTxPdoEntryBitLen";
            this.textBoxTxPdoEntryBitLen.Size = new System.Drawing.Size(166, 22);
            this.textBoxTxPdoEntryBitLen.TabIndex = 33;
            // 
            // labelTxPdoEntryBitLen
            // 
            this.labelTxPdoEntryBitLen.AutoSize = true;
            this.labelTxPdoEntryBitLen.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdoEntryBitLen.Location = new System.Drawing.Point(78, 53);
            this.labelTxPdoEntryBitLen.Name = "labelTxPdoEntryBitLen";
            this.labelTxPdoEntryBitLen.Size = new System.Drawing.Size(62, 16);
            this.labelTxPdoEntryBitLen.TabIndex = 32;
            this.labelTxPdoEntryBitLen.Text = "BitLen =";
            // 
            // labelTxPdoEntry
            // 
            this.labelTxPdoEntry.AutoSize = true;
            this.labelTxPdoEntry.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdoEntry.Location = new System.Drawing.Point(91, 25);
            this.labelTxPdoEntry.Name = "labelTxPdoEntry";
            this.labelTxPdoEntry.Size = new System.Drawing.Size(46, 16);
            this.labelTxPdoEntry.TabIndex = 31;
            this.labelTxPdoEntry.Text = "Entry:";
            // 
            // comboBoxTxPdoEntry
            // 
            this.comboBoxTxPdoEntry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTxPdoEntry.FormattingEnabled = true;
            this.comboBoxTxPdoEntry.Location = new System.Drawing.Point(144, 21);
            this.comboBoxTxPdoEntry.Name = "comboBoxTxPdoEntry";
            this.comboBoxTxPdoEntry.Size = new System.Drawing.Size(166, 20);
            this.comboBoxTxPdoEntry.TabIndex = 30;
            this.comboBoxTxPdoEntry.SelectedIndexChanged += new System.EventHandler(this.comboBoxTxPdoEntry_SelectedIndexChanged);
            // 
            // groupBoxTxPdo
            // 
            this.groupBoxTxPdo.Controls.Add(this.textBoxTxPdoName);
            this.groupBoxTxPdo.Controls.Add(this.labelTxPdoName);
            this.groupBoxTxPdo.Controls.Add(this.textBoxTxPdoIndex);
            this.groupBoxTxPdo.Controls.Add(this.labelTxPdoIndex);
            this.groupBoxTxPdo.Controls.Add(this.textBoxTxPdoFixed);
            this.groupBoxTxPdo.Controls.Add(this.labelTxPdoFixed);
            this.groupBoxTxPdo.Controls.Add(this.textBoxTxPdoMandatory);
            this.groupBoxTxPdo.Controls.Add(this.labelTxPdoMandatory);
            this.groupBoxTxPdo.Controls.Add(this.textBoxTxPdoSm);
            this.groupBoxTxPdo.Controls.Add(this.labelTxPdoSm);
            this.groupBoxTxPdo.Controls.Add(this.labelTxPdo);
            this.groupBoxTxPdo.Controls.Add(this.comboBoxTxPdoIndex);
            this.groupBoxTxPdo.Location = new System.Drawing.Point(8, 3);
            this.groupBoxTxPdo.Name = "groupBoxTxPdo";
            this.groupBoxTxPdo.Size = new System.Drawing.Size(393, 207);
            this.groupBoxTxPdo.TabIndex = 32;
            this.groupBoxTxPdo.TabStop = false;
            this.groupBoxTxPdo.Text = "Pdo";
            // 
            // textBoxTxPdoName
            // 
            this.textBoxTxPdoName.Location = new System.Drawing.Point(146, 164);
            this.textBoxTxPdoName.Name = "textBoxTxPdoName";
            this.textBoxTxPdoName.Size = new System.Drawing.Size(166, 22);
            this.textBoxTxPdoName.TabIndex = 29;
            // 
            // labelTxPdoName
            // 
            this.labelTxPdoName.AutoSize = true;
            this.labelTxPdoName.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdoName.Location = new System.Drawing.Point(83, 164);
            this.labelTxPdoName.Name = "labelTxPdoName";
            this.labelTxPdoName.Size = new System.Drawing.Size(57, 16);
            this.labelTxPdoName.TabIndex = 28;
            this.labelTxPdoName.Text = "Name =";
            // 
            // textBoxTxPdoIndex
            // 
            this.textBoxTxPdoIndex.Location = new System.Drawing.Point(146, 134);
            this.textBoxTxPdoIndex.Name = "textBoxTxPdoIndex";
            this.textBoxTxPdoIndex.Size = new System.Drawing.Size(166, 22);
            this.textBoxTxPdoIndex.TabIndex = 27;
            // 
            // labelTxPdoIndex
            // 
            this.labelTxPdoIndex.AutoSize = true;
            this.labelTxPdoIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdoIndex.Location = new System.Drawing.Point(83, 134);
            this.labelTxPdoIndex.Name = "labelTxPdoIndex";
            this.labelTxPdoIndex.Size = new System.Drawing.Size(56, 16);
            this.labelTxPdoIndex.TabIndex = 26;
            this.labelTxPdoIndex.Text = "Index =";
            // 
            // textBoxTxPdoFixed
            // 
            this.textBoxTxPdoFixed.Location = new System.Drawing.Point(146, 106);
            this.textBoxTxPdoFixed.Name = "textBoxTxPdoFixed";
            this.textBoxTxPdoFixed.Size = new System.Drawing.Size(166, 22);
            this.textBoxTxPdoFixed.TabIndex = 25;
            // 
            // labelTxPdoFixed
            // 
            this.labelTxPdoFixed.AutoSize = true;
            this.labelTxPdoFixed.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdoFixed.Location = new System.Drawing.Point(85, 106);
            this.labelTxPdoFixed.Name = "labelTxPdoFixed";
            this.labelTxPdoFixed.Size = new System.Drawing.Size(55, 16);
            this.labelTxPdoFixed.TabIndex = 24;
            this.labelTxPdoFixed.Text = "Fixed =";
            // 
            // textBoxTxPdoMandatory
            // 
            this.textBoxTxPdoMandatory.Location = new System.Drawing.Point(146, 78);
            this.textBoxTxPdoMandatory.Name = "textBoxTxPdoMandatory";
            this.textBoxTxPdoMandatory.Size = new System.Drawing.Size(166, 22);
            this.textBoxTxPdoMandatory.TabIndex = 23;
            // 
            // labelTxPdoMandatory
            // 
            this.labelTxPdoMandatory.AutoSize = true;
            this.labelTxPdoMandatory.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdoMandatory.Location = new System.Drawing.Point(52, 78);
            this.labelTxPdoMandatory.Name = "labelTxPdoMandatory";
            this.labelTxPdoMandatory.Size = new System.Drawing.Size(88, 16);
            this.labelTxPdoMandatory.TabIndex = 22;
            this.labelTxPdoMandatory.Text = "Mandatory =";
            // 
            // textBoxTxPdoSm
            // 
            this.textBoxTxPdoSm.Location = new System.Drawing.Point(146, 49);
            this.textBoxTxPdoSm.Name = "textBoxTxPdoSm";
            this.textBoxTxPdoSm.Size = new System.Drawing.Size(166, 22);
            this.textBoxTxPdoSm.TabIndex = 21;
            // 
            // labelTxPdoSm
            // 
            this.labelTxPdoSm.AutoSize = true;
            this.labelTxPdoSm.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdoSm.Location = new System.Drawing.Point(100, 49);
            this.labelTxPdoSm.Name = "labelTxPdoSm";
            this.labelTxPdoSm.Size = new System.Drawing.Size(40, 16);
            this.labelTxPdoSm.TabIndex = 20;
            this.labelTxPdoSm.Text = "Sm =";
            // 
            // labelTxPdo
            // 
            this.labelTxPdo.AutoSize = true;
            this.labelTxPdo.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTxPdo.Location = new System.Drawing.Point(86, 23);
            this.labelTxPdo.Name = "labelTxPdo";
            this.labelTxPdo.Size = new System.Drawing.Size(53, 16);
            this.labelTxPdo.TabIndex = 19;
            this.labelTxPdo.Text = "TxPdo:";
            // 
            // comboBoxTxPdoIndex
            // 
            this.comboBoxTxPdoIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTxPdoIndex.FormattingEnabled = true;
            this.comboBoxTxPdoIndex.Location = new System.Drawing.Point(146, 23);
            this.comboBoxTxPdoIndex.Name = "comboBoxTxPdoIndex";
            this.comboBoxTxPdoIndex.Size = new System.Drawing.Size(166, 20);
            this.comboBoxTxPdoIndex.TabIndex = 18;
            this.comboBoxTxPdoIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxTxPdoIndex_SelectedIndexChanged);
            // 
            // tabPageLocalMemory
            // 
            this.tabPageLocalMemory.Controls.Add(this.groupBoxLocalMemoryGet);
            this.tabPageLocalMemory.Controls.Add(this.groupBoxLocalMemorySet);
            this.tabPageLocalMemory.Location = new System.Drawing.Point(4, 22);
            this.tabPageLocalMemory.Name = "tabPageLocalMemory";
            this.tabPageLocalMemory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLocalMemory.Size = new System.Drawing.Size(537, 412);
            this.tabPageLocalMemory.TabIndex = 5;
            this.tabPageLocalMemory.Text = "LocalMemory";
            this.tabPageLocalMemory.UseVisualStyleBackColor = true;
            // 
            // groupBoxLocalMemoryGet
            // 
            this.groupBoxLocalMemoryGet.Controls.Add(this.labelLocalMemoryfGetOffsetUnit);
            this.groupBoxLocalMemoryGet.Controls.Add(this.textBoxLocalMemoryGetResult);
            this.groupBoxLocalMemoryGet.Controls.Add(this.textBoxLocalMemoryGetDataSize);
            this.groupBoxLocalMemoryGet.Controls.Add(this.labelLocalMemoryGetDataSize);
            this.groupBoxLocalMemoryGet.Controls.Add(this.textBoxLocalMemoryGetOffset);
            this.groupBoxLocalMemoryGet.Controls.Add(this.labelLocalMemoryGetOffset);
            this.groupBoxLocalMemoryGet.Controls.Add(this.textBoxLocalMemoryGetData);
            this.groupBoxLocalMemoryGet.Controls.Add(this.labelLocalMemoryGetData);
            this.groupBoxLocalMemoryGet.Controls.Add(this.buttonLocalMemoryGet);
            this.groupBoxLocalMemoryGet.Location = new System.Drawing.Point(8, 203);
            this.groupBoxLocalMemoryGet.Name = "groupBoxLocalMemoryGet";
            this.groupBoxLocalMemoryGet.Size = new System.Drawing.Size(521, 201);
            this.groupBoxLocalMemoryGet.TabIndex = 29;
            this.groupBoxLocalMemoryGet.TabStop = false;
            this.groupBoxLocalMemoryGet.Text = " Get Memory ";
            // 
            // labelLocalMemoryfGetOffsetUnit
            // 
            this.labelLocalMemoryfGetOffsetUnit.AutoSize = true;
            this.labelLocalMemoryfGetOffsetUnit.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelLocalMemoryfGetOffsetUnit.Location = new System.Drawing.Point(317, 64);
            this.labelLocalMemoryfGetOffsetUnit.Name = "labelLocalMemoryfGetOffsetUnit";
            this.labelLocalMemoryfGetOffsetUnit.Size = new System.Drawing.Size(99, 16);
            this.labelLocalMemoryfGetOffsetUnit.TabIndex = 42;
            this.labelLocalMemoryfGetOffsetUnit.Text = "-> Unit: 1 byte";
            // 
            // textBoxLocalMemoryGetResult
            // 
            this.textBoxLocalMemoryGetResult.Font = new System.Drawing.Font("PMingLiU", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.textBoxLocalMemoryGetResult.Location = new System.Drawing.Point(320, 136);
            this.textBoxLocalMemoryGetResult.Name = "textBoxLocalMemoryGetResult";
            this.textBoxLocalMemoryGetResult.Size = new System.Drawing.Size(151, 33);
            this.textBoxLocalMemoryGetResult.TabIndex = 41;
            // 
            // textBoxLocalMemoryGetDataSize
            // 
            this.textBoxLocalMemoryGetDataSize.Location = new System.Drawing.Point(99, 92);
            this.textBoxLocalMemoryGetDataSize.Name = "textBoxLocalMemoryGetDataSize";
            this.textBoxLocalMemoryGetDataSize.Size = new System.Drawing.Size(212, 22);
            this.textBoxLocalMemoryGetDataSize.TabIndex = 36;
            this.textBoxLocalMemoryGetDataSize.Text = "1";
            // 
            // labelLocalMemoryGetDataSize
            // 
            this.labelLocalMemoryGetDataSize.AutoSize = true;
            this.labelLocalMemoryGetDataSize.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelLocalMemoryGetDataSize.Location = new System.Drawing.Point(10, 92);
            this.labelLocalMemoryGetDataSize.Name = "labelLocalMemoryGetDataSize";
            this.labelLocalMemoryGetDataSize.Size = new System.Drawing.Size(83, 16);
            this.labelLocalMemoryGetDataSize.TabIndex = 35;
            this.labelLocalMemoryGetDataSize.Text = "Data Size = ";
            // 
            // textBoxLocalMemoryGetOffset
            // 
            this.textBoxLocalMemoryGetOffset.Location = new System.Drawing.Point(99, 64);
            this.textBoxLocalMemoryGetOffset.Name = "textBoxLocalMemoryGetOffset";
            this.textBoxLocalMemoryGetOffset.Size = new System.Drawing.Size(212, 22);
            this.textBoxLocalMemoryGetOffset.TabIndex = 34;
            this.textBoxLocalMemoryGetOffset.Text = "0";
            // 
            // labelLocalMemoryGetOffset
            // 
            this.labelLocalMemoryGetOffset.AutoSize = true;
            this.labelLocalMemoryGetOffset.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelLocalMemoryGetOffset.Location = new System.Drawing.Point(31, 64);
            this.labelLocalMemoryGetOffset.Name = "labelLocalMemoryGetOffset";
            this.labelLocalMemoryGetOffset.Size = new System.Drawing.Size(62, 16);
            this.labelLocalMemoryGetOffset.TabIndex = 33;
            this.labelLocalMemoryGetOffset.Text = "Offset = ";
            // 
            // textBoxLocalMemoryGetData
            // 
            this.textBoxLocalMemoryGetData.Location = new System.Drawing.Point(99, 34);
            this.textBoxLocalMemoryGetData.Name = "textBoxLocalMemoryGetData";
            this.textBoxLocalMemoryGetData.Size = new System.Drawing.Size(212, 22);
            this.textBoxLocalMemoryGetData.TabIndex = 32;
            // 
            // labelLocalMemoryGetData
            // 
            this.labelLocalMemoryGetData.AutoSize = true;
            this.labelLocalMemoryGetData.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelLocalMemoryGetData.Location = new System.Drawing.Point(40, 34);
            this.labelLocalMemoryGetData.Name = "labelLocalMemoryGetData";
            this.labelLocalMemoryGetData.Size = new System.Drawing.Size(53, 16);
            this.labelLocalMemoryGetData.TabIndex = 31;
            this.labelLocalMemoryGetData.Text = "Data = ";
            // 
            // buttonLocalMemoryGet
            // 
            this.buttonLocalMemoryGet.Location = new System.Drawing.Point(236, 132);
            this.buttonLocalMemoryGet.Name = "buttonLocalMemoryGet";
            this.buttonLocalMemoryGet.Size = new System.Drawing.Size(75, 40);
            this.buttonLocalMemoryGet.TabIndex = 30;
            this.buttonLocalMemoryGet.Text = "Get";
            this.buttonLocalMemoryGet.UseVisualStyleBackColor = true;
            this.buttonLocalMemoryGet.Click += new System.EventHandler(this.buttonLocalMemoryGet_Click);
            // 
            // groupBoxLocalMemorySet
            // 
            this.groupBoxLocalMemorySet.Controls.Add(this.labelLocalMemorySetOffsetUnit);
            this.groupBoxLocalMemorySet.Controls.Add(this.textBoxLocalMemorySetResult);
            this.groupBoxLocalMemorySet.Controls.Add(this.labelSetMemoryDataExample);
            this.groupBoxLocalMemorySet.Controls.Add(this.textBoxLocalMemorySetDataSize);
            this.groupBoxLocalMemorySet.Controls.Add(this.labelLocalMemorySetDataSize);
            this.groupBoxLocalMemorySet.Controls.Add(this.textBoxLocalMemorySetOffset);
            this.groupBoxLocalMemorySet.Controls.Add(this.labelLocalMemorySetOffset);
            this.groupBoxLocalMemorySet.Controls.Add(this.buttonLocalMemorySet);
            this.groupBoxLocalMemorySet.Controls.Add(this.textBoxLocalMemorySetData);
            this.groupBoxLocalMemorySet.Controls.Add(this.labelLocalMemorySetData);
            this.groupBoxLocalMemorySet.Location = new System.Drawing.Point(8, 6);
            this.groupBoxLocalMemorySet.Name = "groupBoxLocalMemorySet";
            this.groupBoxLocalMemorySet.Size = new System.Drawing.Size(521, 191);
            this.groupBoxLocalMemorySet.TabIndex = 28;
            this.groupBoxLocalMemorySet.TabStop = false;
            this.groupBoxLocalMemorySet.Text = " Set Memory ";
            // 
            // labelLocalMemorySetOffsetUnit
            // 
            this.labelLocalMemorySetOffsetUnit.AutoSize = true;
            this.labelLocalMemorySetOffsetUnit.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelLocalMemorySetOffsetUnit.Location = new System.Drawing.Point(317, 64);
            this.labelLocalMemorySetOffsetUnit.Name = "labelLocalMemorySetOffsetUnit";
            this.labelLocalMemorySetOffsetUnit.Size = new System.Drawing.Size(99, 16);
            this.labelLocalMemorySetOffsetUnit.TabIndex = 41;
            this.labelLocalMemorySetOffsetUnit.Text = "-> Unit: 1 byte";
            // 
            // textBoxLocalMemorySetResult
            // 
            this.textBoxLocalMemorySetResult.Font = new System.Drawing.Font("PMingLiU", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.textBoxLocalMemorySetResult.Location = new System.Drawing.Point(320, 132);
            this.textBoxLocalMemorySetResult.Name = "textBoxLocalMemorySetResult";
            this.textBoxLocalMemorySetResult.Size = new System.Drawing.Size(151, 33);
            this.textBoxLocalMemorySetResult.TabIndex = 40;
            // 
            // labelSetMemoryDataExample
            // 
            this.labelSetMemoryDataExample.AutoSize = true;
            this.labelSetMemoryDataExample.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSetMemoryDataExample.Location = new System.Drawing.Point(317, 30);
            this.labelSetMemoryDataExample.Name = "labelSetMemoryDataExample";
            this.labelSetMemoryDataExample.Size = new System.Drawing.Size(154, 16);
            this.labelSetMemoryDataExample.TabIndex = 39;
            this.labelSetMemoryDataExample.Text = "-> example: 0x00 0x01";
            // 
            // textBoxLocalMemorySetDataSize
            // 
            this.textBoxLocalMemorySetDataSize.Location = new System.Drawing.Point(99, 86);
            this.textBoxLocalMemorySetDataSize.Name = "textBoxLocalMemorySetDataSize";
            this.textBoxLocalMemorySetDataSize.Size = new System.Drawing.Size(212, 22);
            this.textBoxLocalMemorySetDataSize.TabIndex = 38;
            this.textBoxLocalMemorySetDataSize.Text = "1";
            // 
            // labelLocalMemorySetDataSize
            // 
            this.labelLocalMemorySetDataSize.AutoSize = true;
            this.labelLocalMemorySetDataSize.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelLocalMemorySetDataSize.Location = new System.Drawing.Point(10, 86);
            this.labelLocalMemorySetDataSize.Name = "labelLocalMemorySetDataSize";
            this.labelLocalMemorySetDataSize.Size = new System.Drawing.Size(83, 16);
            this.labelLocalMemorySetDataSize.TabIndex = 37;
            this.labelLocalMemorySetDataSize.Text = "Data Size = ";
            // 
            // textBoxLocalMemorySetOffset
            // 
            this.textBoxLocalMemorySetOffset.Location = new System.Drawing.Point(99, 58);
            this.textBoxLocalMemorySetOffset.Name = "textBoxLocalMemorySetOffset";
            this.textBoxLocalMemorySetOffset.Size = new System.Drawing.Size(212, 22);
            this.textBoxLocalMemorySetOffset.TabIndex = 31;
            this.textBoxLocalMemorySetOffset.Text = "0";
            // 
            // labelLocalMemorySetOffset
            // 
            this.labelLocalMemorySetOffset.AutoSize = true;
            this.labelLocalMemorySetOffset.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelLocalMemorySetOffset.Location = new System.Drawing.Point(31, 58);
            this.labelLocalMemorySetOffset.Name = "labelLocalMemorySetOffset";
            this.labelLocalMemorySetOffset.Size = new System.Drawing.Size(62, 16);
            this.labelLocalMemorySetOffset.TabIndex = 30;
            this.labelLocalMemorySetOffset.Text = "Offset = ";
            // 
            // buttonLocalMemorySet
            // 
            this.buttonLocalMemorySet.Location = new System.Drawing.Point(236, 129);
            this.buttonLocalMemorySet.Name = "buttonLocalMemorySet";
            this.buttonLocalMemorySet.Size = new System.Drawing.Size(75, 38);
            this.buttonLocalMemorySet.TabIndex = 29;
            this.buttonLocalMemorySet.Text = "Set";
            this.buttonLocalMemorySet.UseVisualStyleBackColor = true;
            this.buttonLocalMemorySet.Click += new System.EventHandler(this.buttonLocalMemorySet_Click);
            // 
            // textBoxLocalMemorySetData
            // 
            this.textBoxLocalMemorySetData.Location = new System.Drawing.Point(99, 30);
            this.textBoxLocalMemorySetData.Name = "textBoxLocalMemorySetData";
            this.textBoxLocalMemorySetData.Size = new System.Drawing.Size(212, 22);
            this.textBoxLocalMemorySetData.TabIndex = 28;
            this.textBoxLocalMemorySetData.Text = "0x00";
            // 
            // labelLocalMemorySetData
            // 
            this.labelLocalMemorySetData.AutoSize = true;
            this.labelLocalMemorySetData.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelLocalMemorySetData.Location = new System.Drawing.Point(40, 30);
            this.labelLocalMemorySetData.Name = "labelLocalMemorySetData";
            this.labelLocalMemorySetData.Size = new System.Drawing.Size(53, 16);
            this.labelLocalMemorySetData.TabIndex = 27;
            this.labelLocalMemorySetData.Text = "Data = ";
            // 
            // tabPageEEPROM
            // 
            this.tabPageEEPROM.Controls.Add(this.groupBoxEEPROM_Get);
            this.tabPageEEPROM.Location = new System.Drawing.Point(4, 22);
            this.tabPageEEPROM.Name = "tabPageEEPROM";
            this.tabPageEEPROM.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEEPROM.Size = new System.Drawing.Size(537, 412);
            this.tabPageEEPROM.TabIndex = 6;
            this.tabPageEEPROM.Text = "EEPROM";
            this.tabPageEEPROM.UseVisualStyleBackColor = true;
            // 
            // groupBoxEEPROM_Get
            // 
            this.groupBoxEEPROM_Get.Controls.Add(this.labelEEPROMGetOffsetUnit);
            this.groupBoxEEPROM_Get.Controls.Add(this.textBoxEEPROM_GetDataL);
            this.groupBoxEEPROM_Get.Controls.Add(this.labelEEPROM_GetDataL);
            this.groupBoxEEPROM_Get.Controls.Add(this.textBoxEEPROMGetResult);
            this.groupBoxEEPROM_Get.Controls.Add(this.textBoxEEPROM_OffsetGet);
            this.groupBoxEEPROM_Get.Controls.Add(this.labelEEPROM_OffsetGet);
            this.groupBoxEEPROM_Get.Controls.Add(this.textBoxEEPROM_GetDataH);
            this.groupBoxEEPROM_Get.Controls.Add(this.labelEEPROM_GetDataH);
            this.groupBoxEEPROM_Get.Controls.Add(this.buttonEEPROM_Get);
            this.groupBoxEEPROM_Get.Location = new System.Drawing.Point(6, 203);
            this.groupBoxEEPROM_Get.Name = "groupBoxEEPROM_Get";
            this.groupBoxEEPROM_Get.Size = new System.Drawing.Size(521, 201);
            this.groupBoxEEPROM_Get.TabIndex = 30;
            this.groupBoxEEPROM_Get.TabStop = false;
            this.groupBoxEEPROM_Get.Text = " Get EEPROM ";
            // 
            // labelEEPROMGetOffsetUnit
            // 
            this.labelEEPROMGetOffsetUnit.AutoSize = true;
            this.labelEEPROMGetOffsetUnit.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelEEPROMGetOffsetUnit.Location = new System.Drawing.Point(317, 89);
            this.labelEEPROMGetOffsetUnit.Name = "labelEEPROMGetOffsetUnit";
            this.labelEEPROMGetOffsetUnit.Size = new System.Drawing.Size(99, 16);
            this.labelEEPROMGetOffsetUnit.TabIndex = 44;
            this.labelEEPROMGetOffsetUnit.Text = "-> Unit: 2 byte";
            // 
            // textBoxEEPROM_GetDataL
            // 
            this.textBoxEEPROM_GetDataL.Location = new System.Drawing.Point(99, 61);
            this.textBoxEEPROM_GetDataL.Name = "textBoxEEPROM_GetDataL";
            this.textBoxEEPROM_GetDataL.Size = new System.Drawing.Size(212, 22);
            this.textBoxEEPROM_GetDataL.TabIndex = 43;
            // 
            // labelEEPROM_GetDataL
            // 
            this.labelEEPROM_GetDataL.AutoSize = true;
            this.labelEEPROM_GetDataL.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelEEPROM_GetDataL.Location = new System.Drawing.Point(31, 61);
            this.labelEEPROM_GetDataL.Name = "labelEEPROM_GetDataL";
            this.labelEEPROM_GetDataL.Size = new System.Drawing.Size(62, 16);
            this.labelEEPROM_GetDataL.TabIndex = 42;
            this.labelEEPROM_GetDataL.Text = "DataL = ";
            // 
            // textBoxEEPROMGetResult
            // 
            this.textBoxEEPROMGetResult.Font = new System.Drawing.Font("PMingLiU", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.textBoxEEPROMGetResult.Location = new System.Drawing.Point(317, 123);
            this.textBoxEEPROMGetResult.Name = "textBoxEEPROMGetResult";
            this.textBoxEEPROMGetResult.Size = new System.Drawing.Size(151, 33);
            this.textBoxEEPROMGetResult.TabIndex = 41;
            // 
            // textBoxEEPROM_OffsetGet
            // 
            this.textBoxEEPROM_OffsetGet.Location = new System.Drawing.Point(99, 89);
            this.textBoxEEPROM_OffsetGet.Name = "textBoxEEPROM_OffsetGet";
            this.textBoxEEPROM_OffsetGet.Size = new System.Drawing.Size(212, 22);
            this.textBoxEEPROM_OffsetGet.TabIndex = 34;
            this.textBoxEEPROM_OffsetGet.Text = "0";
            // 
            // labelEEPROM_OffsetGet
            // 
            this.labelEEPROM_OffsetGet.AutoSize = true;
            this.labelEEPROM_OffsetGet.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelEEPROM_OffsetGet.Location = new System.Drawing.Point(31, 89);
            this.labelEEPROM_OffsetGet.Name = "labelEEPROM_OffsetGet";
            this.labelEEPROM_OffsetGet.Size = new System.Drawing.Size(62, 16);
            this.labelEEPROM_OffsetGet.TabIndex = 33;
            this.labelEEPROM_OffsetGet.Text = "Offset = ";
            // 
            // textBoxEEPROM_GetDataH
            // 
            this.textBoxEEPROM_GetDataH.Location = new System.Drawing.Point(99, 34);
            this.textBoxEEPROM_GetDataH.Name = "textBoxEEPROM_GetDataH";
            this.textBoxEEPROM_GetDataH.Size = new System.Drawing.Size(212, 22);
            this.textBoxEEPROM_GetDataH.TabIndex = 32;
            // 
            // labelEEPROM_GetDataH
            // 
            this.labelEEPROM_GetDataH.AutoSize = true;
            this.labelEEPROM_GetDataH.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelEEPROM_GetDataH.Location = new System.Drawing.Point(29, 34);
            this.labelEEPROM_GetDataH.Name = "labelEEPROM_GetDataH";
            this.labelEEPROM_GetDataH.Size = new System.Drawing.Size(64, 16);
            this.labelEEPROM_GetDataH.TabIndex = 31;
            this.labelEEPROM_GetDataH.Text = "DataH = ";
            // 
            // buttonEEPROM_Get
            // 
            this.buttonEEPROM_Get.Location = new System.Drawing.Point(236, 119);
            this.buttonEEPROM_Get.Name = "buttonEEPROM_Get";
            this.buttonEEPROM_Get.Size = new System.Drawing.Size(75, 40);
            this.buttonEEPROM_Get.TabIndex = 30;
            this.buttonEEPROM_Get.Text = "Get";
            this.buttonEEPROM_Get.UseVisualStyleBackColor = true;
            this.buttonEEPROM_Get.Click += new System.EventHandler(this.buttonEEPROM_Get_Click);
            // 
            // tabPageProcessImage
            // 
            this.tabPageProcessImage.Controls.Add(this.groupBoxProcessImageWrite);
            this.tabPageProcessImage.Controls.Add(this.groupBoxProcessImageRead);
            this.tabPageProcessImage.Location = new System.Drawing.Point(4, 22);
            this.tabPageProcessImage.Name = "tabPageProcessImage";
            this.tabPageProcessImage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProcessImage.Size = new System.Drawing.Size(537, 412);
            this.tabPageProcessImage.TabIndex = 7;
            this.tabPageProcessImage.Text = "Process Image";
            this.tabPageProcessImage.UseVisualStyleBackColor = true;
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
            this.groupBoxProcessImageWrite.Size = new System.Drawing.Size(516, 203);
            this.groupBoxProcessImageWrite.TabIndex = 32;
            this.groupBoxProcessImageWrite.TabStop = false;
            this.groupBoxProcessImageWrite.Text = " Write Image ";
            // 
            // labelProcessImageWriteOffsetUnit
            // 
            this.labelProcessImageWriteOffsetUnit.AutoSize = true;
            this.labelProcessImageWriteOffsetUnit.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelProcessImageWriteOffsetUnit.Location = new System.Drawing.Point(311, 49);
            this.labelProcessImageWriteOffsetUnit.Name = "labelProcessImageWriteOffsetUnit";
            this.labelProcessImageWriteOffsetUnit.Size = new System.Drawing.Size(99, 16);
            this.labelProcessImageWriteOffsetUnit.TabIndex = 51;
            this.labelProcessImageWriteOffsetUnit.Text = "-> Unit: 1 byte";
            // 
            // textBoxProcessImageWriteResult
            // 
            this.textBoxProcessImageWriteResult.Font = new System.Drawing.Font("PMingLiU", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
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
            this.labelProcessImageWriteDataSize.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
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
            this.labelProcessImageWriteOffset.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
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
            this.labelProcessImageWriteData.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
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
            this.groupBoxProcessImageRead.Size = new System.Drawing.Size(521, 197);
            this.groupBoxProcessImageRead.TabIndex = 31;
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
            this.labelProcessImageReadDataSize.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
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
            this.labelProcessImageReadOffset.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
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
            this.textBoxProcessImageReadData.Font = new System.Drawing.Font("PMingLiU", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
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
            this.labelProcessImageReadData.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelProcessImageReadData.Location = new System.Drawing.Point(10, 30);
            this.labelProcessImageReadData.Name = "labelProcessImageReadData";
            this.labelProcessImageReadData.Size = new System.Drawing.Size(53, 16);
            this.labelProcessImageReadData.TabIndex = 27;
            this.labelProcessImageReadData.Text = "Data = ";
            // 
            // tabPageSDO
            // 
            this.tabPageSDO.Controls.Add(this.groupBoxSDO_Read);
            this.tabPageSDO.Controls.Add(this.groupBoxSDO_Write);
            this.tabPageSDO.Location = new System.Drawing.Point(4, 22);
            this.tabPageSDO.Name = "tabPageSDO";
            this.tabPageSDO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSDO.Size = new System.Drawing.Size(537, 412);
            this.tabPageSDO.TabIndex = 8;
            this.tabPageSDO.Text = "SDO";
            this.tabPageSDO.UseVisualStyleBackColor = true;
            // 
            // groupBoxSDO_Read
            // 
            this.groupBoxSDO_Read.Controls.Add(this.buttonSDO_Read);
            this.groupBoxSDO_Read.Controls.Add(this.textBoxSDO_ReadData);
            this.groupBoxSDO_Read.Controls.Add(this.labelSDO_ReadData);
            this.groupBoxSDO_Read.Controls.Add(this.textBoxSDO_ReadAbortCode);
            this.groupBoxSDO_Read.Controls.Add(this.labelSDO_ReadAbortCode);
            this.groupBoxSDO_Read.Controls.Add(this.textBoxSDO_ReadDataLength);
            this.groupBoxSDO_Read.Controls.Add(this.labelSDO_ReadDataLen);
            this.groupBoxSDO_Read.Controls.Add(this.textBoxSDO_ReadCtrlFlag);
            this.groupBoxSDO_Read.Controls.Add(this.labelSDO_ReadCtrlFlag);
            this.groupBoxSDO_Read.Controls.Add(this.textBoxSDO_Read_SubIndex);
            this.groupBoxSDO_Read.Controls.Add(this.labelSDO_ReadSubIndex);
            this.groupBoxSDO_Read.Controls.Add(this.textBoxSDO_Read_Index);
            this.groupBoxSDO_Read.Controls.Add(this.labelSDO_ReadIndex);
            this.groupBoxSDO_Read.Location = new System.Drawing.Point(262, 6);
            this.groupBoxSDO_Read.Name = "groupBoxSDO_Read";
            this.groupBoxSDO_Read.Size = new System.Drawing.Size(267, 254);
            this.groupBoxSDO_Read.TabIndex = 1;
            this.groupBoxSDO_Read.TabStop = false;
            this.groupBoxSDO_Read.Text = "Read";
            // 
            // buttonSDO_Read
            // 
            this.buttonSDO_Read.Location = new System.Drawing.Point(137, 225);
            this.buttonSDO_Read.Name = "buttonSDO_Read";
            this.buttonSDO_Read.Size = new System.Drawing.Size(75, 23);
            this.buttonSDO_Read.TabIndex = 58;
            this.buttonSDO_Read.Text = "Read";
            this.buttonSDO_Read.UseVisualStyleBackColor = true;
            this.buttonSDO_Read.Click += new System.EventHandler(this.buttonSDO_Read_Click);
            // 
            // textBoxSDO_ReadData
            // 
            this.textBoxSDO_ReadData.Location = new System.Drawing.Point(114, 177);
            this.textBoxSDO_ReadData.Name = "textBoxSDO_ReadData";
            this.textBoxSDO_ReadData.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_ReadData.TabIndex = 57;
            // 
            // labelSDO_ReadData
            // 
            this.labelSDO_ReadData.AutoSize = true;
            this.labelSDO_ReadData.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_ReadData.Location = new System.Drawing.Point(55, 177);
            this.labelSDO_ReadData.Name = "labelSDO_ReadData";
            this.labelSDO_ReadData.Size = new System.Drawing.Size(53, 16);
            this.labelSDO_ReadData.TabIndex = 56;
            this.labelSDO_ReadData.Text = "Data = ";
            // 
            // textBoxSDO_ReadAbortCode
            // 
            this.textBoxSDO_ReadAbortCode.Location = new System.Drawing.Point(114, 140);
            this.textBoxSDO_ReadAbortCode.Name = "textBoxSDO_ReadAbortCode";
            this.textBoxSDO_ReadAbortCode.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_ReadAbortCode.TabIndex = 55;
            this.textBoxSDO_ReadAbortCode.Text = "0";
            // 
            // labelSDO_ReadAbortCode
            // 
            this.labelSDO_ReadAbortCode.AutoSize = true;
            this.labelSDO_ReadAbortCode.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_ReadAbortCode.Location = new System.Drawing.Point(11, 140);
            this.labelSDO_ReadAbortCode.Name = "labelSDO_ReadAbortCode";
            this.labelSDO_ReadAbortCode.Size = new System.Drawing.Size(97, 16);
            this.labelSDO_ReadAbortCode.TabIndex = 54;
            this.labelSDO_ReadAbortCode.Text = "Abort Code = ";
            // 
            // textBoxSDO_ReadDataLength
            // 
            this.textBoxSDO_ReadDataLength.Location = new System.Drawing.Point(114, 112);
            this.textBoxSDO_ReadDataLength.Name = "textBoxSDO_ReadDataLength";
            this.textBoxSDO_ReadDataLength.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_ReadDataLength.TabIndex = 53;
            this.textBoxSDO_ReadDataLength.Text = "1";
            // 
            // labelSDO_ReadDataLen
            // 
            this.labelSDO_ReadDataLen.AutoSize = true;
            this.labelSDO_ReadDataLen.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_ReadDataLen.Location = new System.Drawing.Point(27, 112);
            this.labelSDO_ReadDataLen.Name = "labelSDO_ReadDataLen";
            this.labelSDO_ReadDataLen.Size = new System.Drawing.Size(81, 16);
            this.labelSDO_ReadDataLen.TabIndex = 52;
            this.labelSDO_ReadDataLen.Text = "Data Len = ";
            // 
            // textBoxSDO_ReadCtrlFlag
            // 
            this.textBoxSDO_ReadCtrlFlag.Location = new System.Drawing.Point(114, 84);
            this.textBoxSDO_ReadCtrlFlag.Name = "textBoxSDO_ReadCtrlFlag";
            this.textBoxSDO_ReadCtrlFlag.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_ReadCtrlFlag.TabIndex = 51;
            this.textBoxSDO_ReadCtrlFlag.Text = "0";
            // 
            // labelSDO_ReadCtrlFlag
            // 
            this.labelSDO_ReadCtrlFlag.AutoSize = true;
            this.labelSDO_ReadCtrlFlag.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_ReadCtrlFlag.Location = new System.Drawing.Point(30, 84);
            this.labelSDO_ReadCtrlFlag.Name = "labelSDO_ReadCtrlFlag";
            this.labelSDO_ReadCtrlFlag.Size = new System.Drawing.Size(78, 16);
            this.labelSDO_ReadCtrlFlag.TabIndex = 50;
            this.labelSDO_ReadCtrlFlag.Text = "Ctrl Flag = ";
            // 
            // textBoxSDO_Read_SubIndex
            // 
            this.textBoxSDO_Read_SubIndex.Location = new System.Drawing.Point(114, 56);
            this.textBoxSDO_Read_SubIndex.Name = "textBoxSDO_Read_SubIndex";
            this.textBoxSDO_Read_SubIndex.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_Read_SubIndex.TabIndex = 49;
            this.textBoxSDO_Read_SubIndex.Text = "0";
            // 
            // labelSDO_ReadSubIndex
            // 
            this.labelSDO_ReadSubIndex.AutoSize = true;
            this.labelSDO_ReadSubIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_ReadSubIndex.Location = new System.Drawing.Point(24, 56);
            this.labelSDO_ReadSubIndex.Name = "labelSDO_ReadSubIndex";
            this.labelSDO_ReadSubIndex.Size = new System.Drawing.Size(84, 16);
            this.labelSDO_ReadSubIndex.TabIndex = 48;
            this.labelSDO_ReadSubIndex.Text = "SubIndex = ";
            // 
            // textBoxSDO_Read_Index
            // 
            this.textBoxSDO_Read_Index.Location = new System.Drawing.Point(114, 28);
            this.textBoxSDO_Read_Index.Name = "textBoxSDO_Read_Index";
            this.textBoxSDO_Read_Index.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_Read_Index.TabIndex = 47;
            this.textBoxSDO_Read_Index.Text = "0";
            // 
            // labelSDO_ReadIndex
            // 
            this.labelSDO_ReadIndex.AutoSize = true;
            this.labelSDO_ReadIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_ReadIndex.Location = new System.Drawing.Point(48, 28);
            this.labelSDO_ReadIndex.Name = "labelSDO_ReadIndex";
            this.labelSDO_ReadIndex.Size = new System.Drawing.Size(60, 16);
            this.labelSDO_ReadIndex.TabIndex = 46;
            this.labelSDO_ReadIndex.Text = "Index = ";
            // 
            // groupBoxSDO_Write
            // 
            this.groupBoxSDO_Write.Controls.Add(this.buttonSDO_Write);
            this.groupBoxSDO_Write.Controls.Add(this.textBoxSDO_WriteData);
            this.groupBoxSDO_Write.Controls.Add(this.labelSDO_WriteData);
            this.groupBoxSDO_Write.Controls.Add(this.textBoxSDO_WriteAbortCode);
            this.groupBoxSDO_Write.Controls.Add(this.labelSDO_WriteAbortCode);
            this.groupBoxSDO_Write.Controls.Add(this.textBoxSDO_WriteDataLength);
            this.groupBoxSDO_Write.Controls.Add(this.labelSDO_WriteDataLen);
            this.groupBoxSDO_Write.Controls.Add(this.textBoxSDO_WriteCtrlFlag);
            this.groupBoxSDO_Write.Controls.Add(this.labelSDO_WriteCtrlFlag);
            this.groupBoxSDO_Write.Controls.Add(this.textBoxSDO_WriteSubIndex);
            this.groupBoxSDO_Write.Controls.Add(this.labelSDO_WriteSubIndex);
            this.groupBoxSDO_Write.Controls.Add(this.textBoxSDO_WriteIndex);
            this.groupBoxSDO_Write.Controls.Add(this.labelSDO_WriteIndex);
            this.groupBoxSDO_Write.Location = new System.Drawing.Point(3, 6);
            this.groupBoxSDO_Write.Name = "groupBoxSDO_Write";
            this.groupBoxSDO_Write.Size = new System.Drawing.Size(253, 254);
            this.groupBoxSDO_Write.TabIndex = 0;
            this.groupBoxSDO_Write.TabStop = false;
            this.groupBoxSDO_Write.Text = "Write";
            // 
            // buttonSDO_Write
            // 
            this.buttonSDO_Write.Location = new System.Drawing.Point(137, 225);
            this.buttonSDO_Write.Name = "buttonSDO_Write";
            this.buttonSDO_Write.Size = new System.Drawing.Size(75, 23);
            this.buttonSDO_Write.TabIndex = 58;
            this.buttonSDO_Write.Text = "Write";
            this.buttonSDO_Write.UseVisualStyleBackColor = true;
            this.buttonSDO_Write.Click += new System.EventHandler(this.buttonSDO_Write_Click);
            // 
            // textBoxSDO_WriteData
            // 
            this.textBoxSDO_WriteData.Location = new System.Drawing.Point(114, 177);
            this.textBoxSDO_WriteData.Name = "textBoxSDO_WriteData";
            this.textBoxSDO_WriteData.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_WriteData.TabIndex = 57;
            // 
            // labelSDO_WriteData
            // 
            this.labelSDO_WriteData.AutoSize = true;
            this.labelSDO_WriteData.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_WriteData.Location = new System.Drawing.Point(55, 177);
            this.labelSDO_WriteData.Name = "labelSDO_WriteData";
            this.labelSDO_WriteData.Size = new System.Drawing.Size(53, 16);
            this.labelSDO_WriteData.TabIndex = 56;
            this.labelSDO_WriteData.Text = "Data = ";
            // 
            // textBoxSDO_WriteAbortCode
            // 
            this.textBoxSDO_WriteAbortCode.Location = new System.Drawing.Point(114, 140);
            this.textBoxSDO_WriteAbortCode.Name = "textBoxSDO_WriteAbortCode";
            this.textBoxSDO_WriteAbortCode.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_WriteAbortCode.TabIndex = 55;
            this.textBoxSDO_WriteAbortCode.Text = "0";
            // 
            // labelSDO_WriteAbortCode
            // 
            this.labelSDO_WriteAbortCode.AutoSize = true;
            this.labelSDO_WriteAbortCode.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_WriteAbortCode.Location = new System.Drawing.Point(11, 140);
            this.labelSDO_WriteAbortCode.Name = "labelSDO_WriteAbortCode";
            this.labelSDO_WriteAbortCode.Size = new System.Drawing.Size(97, 16);
            this.labelSDO_WriteAbortCode.TabIndex = 54;
            this.labelSDO_WriteAbortCode.Text = "Abort Code = ";
            // 
            // textBoxSDO_WriteDataLength
            // 
            this.textBoxSDO_WriteDataLength.Location = new System.Drawing.Point(114, 112);
            this.textBoxSDO_WriteDataLength.Name = "textBoxSDO_WriteDataLength";
            this.textBoxSDO_WriteDataLength.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_WriteDataLength.TabIndex = 53;
            this.textBoxSDO_WriteDataLength.Text = "1";
            // 
            // labelSDO_WriteDataLen
            // 
            this.labelSDO_WriteDataLen.AutoSize = true;
            this.labelSDO_WriteDataLen.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_WriteDataLen.Location = new System.Drawing.Point(27, 112);
            this.labelSDO_WriteDataLen.Name = "labelSDO_WriteDataLen";
            this.labelSDO_WriteDataLen.Size = new System.Drawing.Size(81, 16);
            this.labelSDO_WriteDataLen.TabIndex = 52;
            this.labelSDO_WriteDataLen.Text = "Data Len = ";
            // 
            // textBoxSDO_WriteCtrlFlag
            // 
            this.textBoxSDO_WriteCtrlFlag.Location = new System.Drawing.Point(114, 84);
            this.textBoxSDO_WriteCtrlFlag.Name = "textBoxSDO_WriteCtrlFlag";
            this.textBoxSDO_WriteCtrlFlag.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_WriteCtrlFlag.TabIndex = 51;
            this.textBoxSDO_WriteCtrlFlag.Text = "0";
            // 
            // labelSDO_WriteCtrlFlag
            // 
            this.labelSDO_WriteCtrlFlag.AutoSize = true;
            this.labelSDO_WriteCtrlFlag.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_WriteCtrlFlag.Location = new System.Drawing.Point(30, 84);
            this.labelSDO_WriteCtrlFlag.Name = "labelSDO_WriteCtrlFlag";
            this.labelSDO_WriteCtrlFlag.Size = new System.Drawing.Size(78, 16);
            this.labelSDO_WriteCtrlFlag.TabIndex = 50;
            this.labelSDO_WriteCtrlFlag.Text = "Ctrl Flag = ";
            // 
            // textBoxSDO_WriteSubIndex
            // 
            this.textBoxSDO_WriteSubIndex.Location = new System.Drawing.Point(114, 56);
            this.textBoxSDO_WriteSubIndex.Name = "textBoxSDO_WriteSubIndex";
            this.textBoxSDO_WriteSubIndex.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_WriteSubIndex.TabIndex = 49;
            this.textBoxSDO_WriteSubIndex.Text = "0";
            // 
            // labelSDO_WriteSubIndex
            // 
            this.labelSDO_WriteSubIndex.AutoSize = true;
            this.labelSDO_WriteSubIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_WriteSubIndex.Location = new System.Drawing.Point(24, 56);
            this.labelSDO_WriteSubIndex.Name = "labelSDO_WriteSubIndex";
            this.labelSDO_WriteSubIndex.Size = new System.Drawing.Size(84, 16);
            this.labelSDO_WriteSubIndex.TabIndex = 48;
            this.labelSDO_WriteSubIndex.Text = "SubIndex = ";
            // 
            // textBoxSDO_WriteIndex
            // 
            this.textBoxSDO_WriteIndex.Location = new System.Drawing.Point(114, 28);
            this.textBoxSDO_WriteIndex.Name = "textBoxSDO_WriteIndex";
            this.textBoxSDO_WriteIndex.Size = new System.Drawing.Size(98, 22);
            this.textBoxSDO_WriteIndex.TabIndex = 47;
            this.textBoxSDO_WriteIndex.Text = "0";
            // 
            // labelSDO_WriteIndex
            // 
            this.labelSDO_WriteIndex.AutoSize = true;
            this.labelSDO_WriteIndex.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelSDO_WriteIndex.Location = new System.Drawing.Point(48, 28);
            this.labelSDO_WriteIndex.Name = "labelSDO_WriteIndex";
            this.labelSDO_WriteIndex.Size = new System.Drawing.Size(60, 16);
            this.labelSDO_WriteIndex.TabIndex = 46;
            this.labelSDO_WriteIndex.Text = "Index = ";
            // 
            // timerProcessImageReadData
            // 
            this.timerProcessImageReadData.Tick += new System.EventHandler(this.timerProcessImageReadData_Tick);
            // 
            // FormSlaveModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 438);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormSlaveModule";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormSlaveModule";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSlaveModule_FormClosed);
            this.Shown += new System.EventHandler(this.FormSlaveModule_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPageInfo.ResumeLayout(false);
            this.tabPageInfo.PerformLayout();
            this.groupBoxEEPROM.ResumeLayout(false);
            this.groupBoxEEPROM.PerformLayout();
            this.tabPageESC.ResumeLayout(false);
            this.tabPageESC.PerformLayout();
            this.tabPageSyncManager.ResumeLayout(false);
            this.tabPageSyncManager.PerformLayout();
            this.tabPageRxPdo.ResumeLayout(false);
            this.groupBoxRxEntry.ResumeLayout(false);
            this.groupBoxRxEntry.PerformLayout();
            this.groupBoxPdo.ResumeLayout(false);
            this.groupBoxPdo.PerformLayout();
            this.tabPageTxPdo.ResumeLayout(false);
            this.groupBoxTxEntry.ResumeLayout(false);
            this.groupBoxTxEntry.PerformLayout();
            this.groupBoxTxPdo.ResumeLayout(false);
            this.groupBoxTxPdo.PerformLayout();
            this.tabPageLocalMemory.ResumeLayout(false);
            this.groupBoxLocalMemoryGet.ResumeLayout(false);
            this.groupBoxLocalMemoryGet.PerformLayout();
            this.groupBoxLocalMemorySet.ResumeLayout(false);
            this.groupBoxLocalMemorySet.PerformLayout();
            this.tabPageEEPROM.ResumeLayout(false);
            this.groupBoxEEPROM_Get.ResumeLayout(false);
            this.groupBoxEEPROM_Get.PerformLayout();
            this.tabPageProcessImage.ResumeLayout(false);
            this.groupBoxProcessImageWrite.ResumeLayout(false);
            this.groupBoxProcessImageWrite.PerformLayout();
            this.groupBoxProcessImageRead.ResumeLayout(false);
            this.groupBoxProcessImageRead.PerformLayout();
            this.tabPageSDO.ResumeLayout(false);
            this.groupBoxSDO_Read.ResumeLayout(false);
            this.groupBoxSDO_Read.PerformLayout();
            this.groupBoxSDO_Write.ResumeLayout(false);
            this.groupBoxSDO_Write.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created control fields. The combo boxes hold plain 0-based integers, and the
        /// handlers below use a combo's SelectedIndex directly as an array index into the FormMain
        /// tables.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageSyncManager;
        private System.Windows.Forms.ComboBox comboBoxSyncManagerIndex;
        private System.Windows.Forms.TabPage tabPageRxPdo;
        private System.Windows.Forms.TabPage tabPageTxPdo;
        private System.Windows.Forms.Label labelSyncManagerIndex;
        private System.Windows.Forms.TextBox textBoxSmControlByte;
        private System.Windows.Forms.Label labelSmControlByte;
        private System.Windows.Forms.TextBox textBoxSmEnable;
        private System.Windows.Forms.Label labelSmEnable;
        private System.Windows.Forms.TextBox textBoxSmStartAddress;
        private System.Windows.Forms.Label labelSmStartAddress;
        private System.Windows.Forms.TextBox textBoxSmDefaultSize;
        private System.Windows.Forms.Label labelSmDefaultSize;
        private System.Windows.Forms.GroupBox groupBoxRxEntry;
        private System.Windows.Forms.TextBox textBoxRxPdoEntryName;
        private System.Windows.Forms.Label labelRxPdoEntryName;
        private System.Windows.Forms.TextBox textBoxRxPdoEntrySubIndex;
        private System.Windows.Forms.Label labelRxPdoEntrySubIndex;
        private System.Windows.Forms.TextBox textBoxRxPdoEntryIndex;
        private System.Windows.Forms.Label labelRxPdoEntryIndex;
        private System.Windows.Forms.TextBox textBoxRxPdoEntryDataType;
        private System.Windows.Forms.Label labelRxPdoEntryDataType;
        private System.Windows.Forms.TextBox textBoxRxPdoEntryBitLen;
        private System.Windows.Forms.Label labelRxPdoEntryBitLen;
        private System.Windows.Forms.Label labelRxPdoEntry;
        private System.Windows.Forms.ComboBox comboBoxRxPdoEntry;
        private System.Windows.Forms.GroupBox groupBoxPdo;
        private System.Windows.Forms.TextBox textBoxRxPdoName;
        private System.Windows.Forms.Label labelRxPdoName;
        private System.Windows.Forms.TextBox textBoxRxPdoIndex;
        private System.Windows.Forms.Label labelRxPdoIndex;
        private System.Windows.Forms.TextBox textBoxRxPdoFixed;
        private System.Windows.Forms.Label labelRxPdoFixed;
        private System.Windows.Forms.TextBox textBoxRxPdoMandatory;
        private System.Windows.Forms.Label labelRxPdoMandatory;
        private System.Windows.Forms.TextBox textBoxRxPdoSm;
        private System.Windows.Forms.Label labelRxPdoSm;
        private System.Windows.Forms.Label labelRxPdo;
        private System.Windows.Forms.ComboBox comboBoxRxPdoIndex;
        private System.Windows.Forms.GroupBox groupBoxTxEntry;
        private System.Windows.Forms.TextBox textBoxTxPdoEntryName;
        private System.Windows.Forms.Label labelTxPdoEntryName;
        private System.Windows.Forms.TextBox textBoxTxPdoEntrySubIndex;
        private System.Windows.Forms.Label labelTxPdoEntrySubIndex;
        private System.Windows.Forms.TextBox textBoxTxPdoEntryIndex;
        private System.Windows.Forms.Label labelTxPdoEntryIndex;
        private System.Windows.Forms.TextBox textBoxTxPdoEntryDataType;
        private System.Windows.Forms.Label labelTxPdoEntryDataType;
        private System.Windows.Forms.TextBox textBoxTxPdoEntryBitLen;
        private System.Windows.Forms.Label labelTxPdoEntryBitLen;
        private System.Windows.Forms.Label labelTxPdoEntry;
        private System.Windows.Forms.ComboBox comboBoxTxPdoEntry;
        private System.Windows.Forms.GroupBox groupBoxTxPdo;
        private System.Windows.Forms.TextBox textBoxTxPdoName;
        private System.Windows.Forms.Label labelTxPdoName;
        private System.Windows.Forms.TextBox textBoxTxPdoIndex;
        private System.Windows.Forms.Label labelTxPdoIndex;
        private System.Windows.Forms.TextBox textBoxTxPdoFixed;
        private System.Windows.Forms.Label labelTxPdoFixed;
        private System.Windows.Forms.TextBox textBoxTxPdoMandatory;
        private System.Windows.Forms.Label labelTxPdoMandatory;
        private System.Windows.Forms.TextBox textBoxTxPdoSm;
        private System.Windows.Forms.Label labelTxPdoSm;
        private System.Windows.Forms.Label labelTxPdo;
        private System.Windows.Forms.ComboBox comboBoxTxPdoIndex;
        private System.Windows.Forms.TabPage tabPageESC;
        private System.Windows.Forms.TextBox textBoxescSmCnt;
        private System.Windows.Forms.TextBox textBoxescBuild;
        private System.Windows.Forms.TextBox textBoxescRevision;
        private System.Windows.Forms.TextBox textBoxescType;
        private System.Windows.Forms.TextBox textBoxSerialNo;
        private System.Windows.Forms.TextBox textBoxRevisionNo;
        private System.Windows.Forms.TextBox textBoxProductCode;
        private System.Windows.Forms.TextBox textBoxVenderID;
        private System.Windows.Forms.Label labelVenderID;
        private System.Windows.Forms.Label labelescSmCnt;
        private System.Windows.Forms.Label labelescBuild;
        private System.Windows.Forms.Label labelescRevision;
        private System.Windows.Forms.Label labelescType;
        private System.Windows.Forms.Label labelSerialNo;
        private System.Windows.Forms.Label labelRevisionNo;
        private System.Windows.Forms.Label labelProductCode;
        private System.Windows.Forms.TabPage tabPageInfo;
        private System.Windows.Forms.TextBox textBoxInfoName;
        private System.Windows.Forms.Label labelInfoName;
        private System.Windows.Forms.TextBox textBoxInfoPhysAddr;
        private System.Windows.Forms.Label labelInfoPhysAddr;
        private System.Windows.Forms.TextBox textBoxInfoAutoIncAddr;
        private System.Windows.Forms.Label labelInfoAutoIncAddr;
        private System.Windows.Forms.TextBox textBoxInfoProductRevision;
        private System.Windows.Forms.Label labelInfoProductRevision;
        private System.Windows.Forms.TextBox textBoxInfoSerialNo;
        private System.Windows.Forms.Label labelInfoSerialNo;
        private System.Windows.Forms.TextBox textBoxInfoRivisionNo;
        private System.Windows.Forms.Label labelInfoRevisionNo;
        private System.Windows.Forms.TextBox textBoxInfoProductCode;
        private System.Windows.Forms.Label labelInfoProductCode;
        private System.Windows.Forms.TextBox textBoxInfoVendorId;
        private System.Windows.Forms.Label labelInfoVendorId;
        private System.Windows.Forms.TextBox textBoxInfoPhysics;
        private System.Windows.Forms.Label labelInfoPhysics;
        private System.Windows.Forms.TextBox textBoxescFmmuCnt;
        private System.Windows.Forms.Label labelescFmmuCnt;
        private System.Windows.Forms.TextBox textBoxescPrecessRamSize;
        private System.Windows.Forms.Label labelescPrecessRamSize;
        private System.Windows.Forms.TextBox textBoxesPortDesc;
        private System.Windows.Forms.Label labelescPortDesc;
        private System.Windows.Forms.TabPage tabPageLocalMemory;
        private System.Windows.Forms.GroupBox groupBoxLocalMemoryGet;
        private System.Windows.Forms.Button buttonLocalMemoryGet;
        private System.Windows.Forms.GroupBox groupBoxLocalMemorySet;
        private System.Windows.Forms.Button buttonLocalMemorySet;
        private System.Windows.Forms.TextBox textBoxLocalMemorySetData;
        private System.Windows.Forms.Label labelLocalMemorySetData;
        private System.Windows.Forms.TextBox textBoxLocalMemoryGetData;
        private System.Windows.Forms.Label labelLocalMemoryGetData;
        private System.Windows.Forms.TextBox textBoxLocalMemoryGetOffset;
        private System.Windows.Forms.Label labelLocalMemoryGetOffset;
        private System.Windows.Forms.TextBox textBoxLocalMemorySetOffset;
        private System.Windows.Forms.Label labelLocalMemorySetOffset;
        private System.Windows.Forms.TextBox textBoxLocalMemoryGetDataSize;
        private System.Windows.Forms.Label labelLocalMemoryGetDataSize;
        private System.Windows.Forms.TextBox textBoxLocalMemorySetDataSize;
        private System.Windows.Forms.Label labelLocalMemorySetDataSize;
        private System.Windows.Forms.Label labelSetMemoryDataExample;
        private System.Windows.Forms.TabPage tabPageEEPROM;
        private System.Windows.Forms.TextBox textBoxLocalMemoryGetResult;
        private System.Windows.Forms.TextBox textBoxLocalMemorySetResult;
        private System.Windows.Forms.GroupBox groupBoxEEPROM_Get;
        private System.Windows.Forms.TextBox textBoxEEPROMGetResult;
        private System.Windows.Forms.TextBox textBoxEEPROM_OffsetGet;
        private System.Windows.Forms.Label labelEEPROM_OffsetGet;
        private System.Windows.Forms.TextBox textBoxEEPROM_GetDataH;
        private System.Windows.Forms.Label labelEEPROM_GetDataH;
        private System.Windows.Forms.Button buttonEEPROM_Get;
        private System.Windows.Forms.TextBox textBoxEEPROM_GetDataL;
        private System.Windows.Forms.Label labelEEPROM_GetDataL;
        private System.Windows.Forms.Label labelLocalMemorySetOffsetUnit;
        private System.Windows.Forms.Label labelLocalMemoryfGetOffsetUnit;
        private System.Windows.Forms.Label labelEEPROMGetOffsetUnit;
        private System.Windows.Forms.TextBox textBoxSmType;
        private System.Windows.Forms.Label labelSmType;
        private System.Windows.Forms.GroupBox groupBoxEEPROM;
        private System.Windows.Forms.TextBox textBoxEEPROM_ConfigData;
        private System.Windows.Forms.Label labelEEPROM_ConfigData;
        private System.Windows.Forms.TextBox textBoxEEPROM_BootStrap;
        private System.Windows.Forms.Label labelEEPROM_BootStrap;
        private System.Windows.Forms.TextBox textBoxEEPROM_Size;
        private System.Windows.Forms.Label labelInfoEEPROM_Size;
        private System.Windows.Forms.TabPage tabPageProcessImage;
        private System.Windows.Forms.GroupBox groupBoxProcessImageWrite;
        private System.Windows.Forms.Label labelProcessImageWriteOffsetUnit;
        private System.Windows.Forms.TextBox textBoxProcessImageWriteResult;
        private System.Windows.Forms.TextBox textBoxProcessImageWriteDataSize;
        private System.Windows.Forms.Label labelProcessImageWriteDataSize;
        private System.Windows.Forms.TextBox textBoxProcessImageWriteOffset;
        private System.Windows.Forms.Label labelProcessImageWriteOffset;
        private System.Windows.Forms.TextBox textBoxProcessImageWriteData;
        private System.Windows.Forms.Label labelProcessImageWriteData;
        private System.Windows.Forms.Button buttonProcessImageWrite;
        private System.Windows.Forms.GroupBox groupBoxProcessImageRead;
        private System.Windows.Forms.TextBox textBoxProcessImageReadDataSize;
        private System.Windows.Forms.Label labelProcessImageReadDataSize;
        private System.Windows.Forms.TextBox textBoxProcessImageReadOffset;
        private System.Windows.Forms.Label labelProcessImageReadOffset;
        private System.Windows.Forms.Button buttonProcessImageStartRead;
        private System.Windows.Forms.TextBox textBoxProcessImageReadData;
        private System.Windows.Forms.Label labelProcessImageReadData;
        /// <summary>
        /// Polling timer. Its Enabled property also serves as the running flag that the Start/Stop
        /// button tests.
        /// </summary>
        private System.Windows.Forms.Timer timerProcessImageReadData;
        private System.Windows.Forms.TabPage tabPageSDO;
        private System.Windows.Forms.GroupBox groupBoxSDO_Write;
        private System.Windows.Forms.TextBox textBoxSDO_WriteSubIndex;
        private System.Windows.Forms.Label labelSDO_WriteSubIndex;
        private System.Windows.Forms.TextBox textBoxSDO_WriteIndex;
        private System.Windows.Forms.Label labelSDO_WriteIndex;
        private System.Windows.Forms.TextBox textBoxSDO_WriteCtrlFlag;
        private System.Windows.Forms.Label labelSDO_WriteCtrlFlag;
        private System.Windows.Forms.TextBox textBoxSDO_WriteDataLength;
        private System.Windows.Forms.Label labelSDO_WriteDataLen;
        private System.Windows.Forms.Button buttonSDO_Write;
        private System.Windows.Forms.TextBox textBoxSDO_WriteData;
        private System.Windows.Forms.Label labelSDO_WriteData;
        private System.Windows.Forms.TextBox textBoxSDO_WriteAbortCode;
        private System.Windows.Forms.Label labelSDO_WriteAbortCode;
        private System.Windows.Forms.GroupBox groupBoxSDO_Read;
        private System.Windows.Forms.Button buttonSDO_Read;
        private System.Windows.Forms.TextBox textBoxSDO_ReadData;
        private System.Windows.Forms.Label labelSDO_ReadData;
        private System.Windows.Forms.TextBox textBoxSDO_ReadAbortCode;
        private System.Windows.Forms.Label labelSDO_ReadAbortCode;
        private System.Windows.Forms.TextBox textBoxSDO_ReadDataLength;
        private System.Windows.Forms.Label labelSDO_ReadDataLen;
        private System.Windows.Forms.TextBox textBoxSDO_ReadCtrlFlag;
        private System.Windows.Forms.Label labelSDO_ReadCtrlFlag;
        private System.Windows.Forms.TextBox textBoxSDO_Read_SubIndex;
        private System.Windows.Forms.Label labelSDO_ReadSubIndex;
        private System.Windows.Forms.TextBox textBoxSDO_Read_Index;
        private System.Windows.Forms.Label labelSDO_ReadIndex;
        #endregion


        /// <summary>
        /// Empties the ECS, SyncManager and PDO text boxes and the four combo lists. Because the
        /// lists start empty, the Add loops in the Shown handler make item i match array index i.
        /// </summary>
        private void ClearUserInterface()
        {
            textBoxVenderID.Text = "";
            textBoxProductCode.Text = "";
            textBoxRevisionNo.Text = "";
            textBoxSerialNo.Text = "";

            textBoxescType.Text = "";
            textBoxescRevision.Text = "";
            textBoxescSmCnt.Text = "";
            textBoxescBuild.Text = "";

            textBoxSmEnable.Text = "";
            textBoxSmControlByte.Text = "";
            textBoxSmStartAddress.Text = "";
            textBoxSmDefaultSize.Text = "";

            /////////////////
            textBoxRxPdoSm.Text = "";
            textBoxRxPdoMandatory.Text = "";
            textBoxRxPdoFixed.Text = "";
            textBoxRxPdoIndex.Text = "";
            textBoxRxPdoName.Text = "";

            textBoxRxPdoEntryBitLen.Text = "";
            textBoxRxPdoEntryDataType.Text = "";
            textBoxRxPdoEntryIndex.Text = "";
            textBoxRxPdoEntrySubIndex.Text = "";
            textBoxRxPdoEntryName.Text = "";

            /////////////////
            textBoxTxPdoSm.Text = "";
            textBoxTxPdoMandatory.Text = "";
            textBoxTxPdoFixed.Text = "";
            textBoxTxPdoIndex.Text = "";
            textBoxTxPdoName.Text = "";

            textBoxTxPdoEntryBitLen.Text = "";
            textBoxTxPdoEntryDataType.Text = "";
            textBoxTxPdoEntryIndex.Text = "";
            textBoxTxPdoEntrySubIndex.Text = "";
            textBoxTxPdoEntryName.Text = "";

            comboBoxSyncManagerIndex.Items.Clear();

            comboBoxRxPdoIndex.Items.Clear();
            comboBoxRxPdoEntry.Items.Clear();

            comboBoxTxPdoIndex.Items.Clear();
            comboBoxTxPdoEntry.Items.Clear();

        }

        /// <summary>
        /// Fills the Information tab from ENI_InputSlaveInfoEx. That table is indexed by
        /// Slave_Cnt_ID alone, while DIO_Info and ECS_Info are indexed by NIC_ID and Slave_Cnt_ID.
        /// Nothing is written when the table is null.
        /// </summary>
        private void Read_SlaveInfoShowOnUserInterface()
        {
            int i;
            string sTmp = "";

            if (FormMain.ENI_InputSlaveInfoEx != null)
            {
                /* Common */
                textBoxInfoName.Text = FormMain.ENI_InputSlaveInfoEx[Slave_Cnt_ID].Name;
                textBoxInfoPhysAddr.Text = FormMain.ENI_InputSlaveInfoEx[Slave_Cnt_ID].PhysAddr.ToString();
                textBoxInfoAutoIncAddr.Text = FormMain.ENI_InputSlaveInfoEx[Slave_Cnt_ID].AutoIncAddr.ToString();

                /* EtherCAT */
                for (i = 0; i < FormMain.ENI_InputSlaveInfoEx[Slave_Cnt_ID].Physics.Length; i++)
                {
                    // Each element of Physics becomes one character of the string, so an array of
                    // three values gives a three-character text. An empty array leaves the box
                    // empty.
                    sTmp += (char)(FormMain.ENI_InputSlaveInfoEx[Slave_Cnt_ID].Physics[i]);
                }
                textBoxInfoPhysics.Text = sTmp;
                textBoxInfoVendorId.Text = FormMain.ENI_InputSlaveInfoEx[Slave_Cnt_ID].VendorId.ToString();
                textBoxInfoProductCode.Text = FormMain.ENI_InputSlaveInfoEx[Slave_Cnt_ID].ProductCode.ToString();
                textBoxInfoRivisionNo.Text = FormMain.ENI_InputSlaveInfoEx[Slave_Cnt_ID].RevisionNo.ToString();
                textBoxInfoSerialNo.Text = FormMain.ENI_InputSlaveInfoEx[Slave_Cnt_ID].SerialNo.ToString();
                textBoxInfoProductRevision.Text = FormMain.ENI_InputSlaveInfoEx[Slave_Cnt_ID].ProductRevision;
            }
        }

        /// <summary>
        /// Runs when the form is first displayed. The order of steps matters: the interface is
        /// cleared first, then the lists are filled, which fills the detail boxes through their
        /// handlers. After that the empty tabs are removed, then the EEPROM, ECS and Information
        /// boxes are filled, and the open flag is set last.
        /// </summary>
        private void FormSlaveModule_Shown(object sender, System.EventArgs e)
        {
            int i = 0;

            ClearUserInterface();

            // Adds the integers 0 to SyncManagerCnt-1, so a count of 3 gives the items 0, 1 and 2.
            // Setting SelectedIndex to 0 raises SelectedIndexChanged at once, which fills the
            // SyncManager boxes for entry 0 before the next block runs.
            if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].SyncManagerCnt > 0)
            {
                for (i = 0; i < FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].SyncManagerCnt; i++)
                {
                    comboBoxSyncManagerIndex.Items.Add(i);
                }
                comboBoxSyncManagerIndex.SelectedIndex = 0;
                /* will got to comboBoxSyncManagerIndex_SelectedIndexChanged() */
            }

            // Works the same way for RxPdo. Its selection handler in turn rebuilds the entry list
            // and selects entry 0, so both group boxes on the tab are filled.
            if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdoCnt > 0)
            {
                for (i = 0; i < FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdoCnt; i++)
                {
                    comboBoxRxPdoIndex.Items.Add(i);
                }
                comboBoxRxPdoIndex.SelectedIndex = 0;
                /* will got to comboBoxRxPdoIndex_SelectedIndexChanged() */
            }


            if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdoCnt > 0)
            {
                for (i = 0; i < FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdoCnt; i++)
                {
                    comboBoxTxPdoIndex.Items.Add(i);
                }
                comboBoxTxPdoIndex.SelectedIndex = 0;
                /* will got to comboBoxTxPdoIndex_SelectedIndexChanged() */
            }

            // Tabs with nothing to show are removed only after the lists are filled. IndexOf looks
            // each page up again, so earlier removals that shift positions do not matter.
            if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdoCnt <= 0)
            {
                tabControl.TabPages.RemoveAt(tabControl.TabPages.IndexOf(tabPageRxPdo));
            }

            if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdoCnt <= 0)
            {
                tabControl.TabPages.RemoveAt(tabControl.TabPages.IndexOf(tabPageTxPdo));
            }

            if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].SyncManagerCnt <= 0)
            {
                tabControl.TabPages.RemoveAt(tabControl.TabPages.IndexOf(tabPageSyncManager));
            }

            // The EEPROM boxes on the Information tab are filled only when the stored byte size is
            // positive. Otherwise they keep their designer text, which is empty.
            if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].EEPROM.ByteSize > 0)
            {
                /* EEPROM */
                textBoxEEPROM_Size.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].EEPROM.ByteSize.ToString();
                textBoxEEPROM_ConfigData.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].EEPROM.ConfigData;
                textBoxEEPROM_BootStrap.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].EEPROM.BootStrap;
            }


            // When ECS_Info is null, the ECS boxes keep the empty text set by ClearUserInterface.
            if (FormMain.ECS_Info != null)
            {
                textBoxVenderID.Text = FormMain.ECS_Info[NIC_ID, Slave_Cnt_ID].vendorId.ToString();
                textBoxProductCode.Text = FormMain.ECS_Info[NIC_ID, Slave_Cnt_ID].productCode.ToString();
                textBoxRevisionNo.Text = FormMain.ECS_Info[NIC_ID, Slave_Cnt_ID].revisionNo.ToString();
                textBoxSerialNo.Text = FormMain.ECS_Info[NIC_ID, Slave_Cnt_ID].serialNo.ToString();

                textBoxescType.Text = FormMain.ECS_Info[NIC_ID, Slave_Cnt_ID].escType.ToString();
                textBoxescRevision.Text = FormMain.ECS_Info[NIC_ID, Slave_Cnt_ID].escRevision.ToString();
                textBoxescBuild.Text = FormMain.ECS_Info[NIC_ID, Slave_Cnt_ID].escBuild.ToString();
                textBoxescSmCnt.Text = FormMain.ECS_Info[NIC_ID, Slave_Cnt_ID].escSmCnt.ToString();
                textBoxescFmmuCnt.Text = FormMain.ECS_Info[NIC_ID, Slave_Cnt_ID].escFmmuCnt.ToString();
                textBoxesPortDesc.Text = FormMain.ECS_Info[NIC_ID, Slave_Cnt_ID].escPortDesc.ToString();
                textBoxescPrecessRamSize.Text = FormMain.ECS_Info[NIC_ID, Slave_Cnt_ID].escPrecessRamSize.ToString();
            }

            Read_SlaveInfoShowOnUserInterface();


            // Marks this slave's dialog as open in the shared table, keyed like the other tables
            // by NIC_ID and Slave_Cnt_ID. It is set only after all filling succeeds, and
            // FormClosed clears it.
            FormMain.frmSlaveModule_Opened[NIC_ID, Slave_Cnt_ID] = true;

        }

        #region Form Event
        private void FormSlaveModule_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the open flag that the Shown handler set for this NIC and slave.
            FormMain.frmSlaveModule_Opened[NIC_ID, Slave_Cnt_ID] = false;
        }

        /// <summary>
        /// Reads the chosen sync manager from DIO_Info, using the combo's SelectedIndex as the Sm
        /// array index, and shows its five fields.
        /// </summary>
        private void comboBoxSyncManagerIndex_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            textBoxSmEnable.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Sm[comboBoxSyncManagerIndex.SelectedIndex].Enable.ToString();
            textBoxSmControlByte.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Sm[comboBoxSyncManagerIndex.SelectedIndex].ControlByte.ToString();
            textBoxSmStartAddress.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Sm[comboBoxSyncManagerIndex.SelectedIndex].StartAddress.ToString();
            textBoxSmDefaultSize.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Sm[comboBoxSyncManagerIndex.SelectedIndex].DefaultSize.ToString();
            textBoxSmType.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Sm[comboBoxSyncManagerIndex.SelectedIndex].Type;

        }

        /// <summary>
        /// Rebuilds the entry list for the chosen RxPdo before filling the PDO boxes. Setting the
        /// entry selection to 0 therefore fills the entry boxes first. When the chosen PDO has zero
        /// entries, the list stays empty and no entry is selected.
        /// </summary>
        private void comboBoxRxPdoIndex_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i;

            comboBoxRxPdoEntry.Items.Clear();
            if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].EntryCnt > 0)
            {
                for (i = 0; i < FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].EntryCnt; i++)
                {
                    comboBoxRxPdoEntry.Items.Add(i);
                }
                comboBoxRxPdoEntry.SelectedIndex = 0;
                /* will got to comboBoxRxPdoEntry_SelectedIndexChanged() */
            }

            // The PDO boxes are filled only while a PDO is selected. The lookup above already uses
            // the index.
            if (comboBoxRxPdoIndex.SelectedIndex >= 0)
            {
                textBoxRxPdoSm.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].Sm.ToString();
                textBoxRxPdoMandatory.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].Mandatory.ToString();
                textBoxRxPdoFixed.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].Fixed.ToString();
                textBoxRxPdoIndex.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].Index.ToString();
                textBoxRxPdoName.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].PdoName;
            }
        }

        /// <summary>
        /// Runs only when both combos have a selection. Clearing the entry list leaves its
        /// SelectedIndex at -1, and this guard skips any call made in that state instead of
        /// indexing Entry with -1.
        /// </summary>
        private void comboBoxRxPdoEntry_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBoxRxPdoIndex.SelectedIndex >= 0 && comboBoxRxPdoEntry.SelectedIndex >= 0)
            {
                textBoxRxPdoEntryBitLen.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].Entry[comboBoxRxPdoEntry.SelectedIndex].BitLen.ToString();
                textBoxRxPdoEntryDataType.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].Entry[comboBoxRxPdoEntry.SelectedIndex].DataType;
                textBoxRxPdoEntryIndex.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].Entry[comboBoxRxPdoEntry.SelectedIndex].Index.ToString();
                textBoxRxPdoEntrySubIndex.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].Entry[comboBoxRxPdoEntry.SelectedIndex].SubIndex.ToString();
                textBoxRxPdoEntryName.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].RxPdo[comboBoxRxPdoIndex.SelectedIndex].Entry[comboBoxRxPdoEntry.SelectedIndex].EntryName;

            }
        }

        /// <summary>
        /// Does the same for TxPdo: it rebuilds the entry list, selects entry 0, which fills the
        /// entry boxes, and then fills the PDO boxes.
        /// </summary>
        private void comboBoxTxPdoIndex_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i;

            comboBoxTxPdoEntry.Items.Clear();
            if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].EntryCnt > 0)
            {
                for (i = 0; i < FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].EntryCnt; i++)
                {
                    comboBoxTxPdoEntry.Items.Add(i);
                }
                comboBoxTxPdoEntry.SelectedIndex = 0;
                /* will got to comboBoxTxPdoEntry_SelectedIndexChanged() */
            }

            if (comboBoxTxPdoIndex.SelectedIndex >= 0)
            {
                textBoxTxPdoSm.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].Sm.ToString();
                textBoxTxPdoMandatory.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].Mandatory.ToString();
                textBoxTxPdoFixed.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].Fixed.ToString();
                textBoxTxPdoIndex.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].Index.ToString();
                textBoxTxPdoName.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].PdoName;
            }
        }

        /// <summary>
        /// Like the RxPdo entry handler, this needs a selection in both combos, so calls made while
        /// the entry list is empty do nothing.
        /// </summary>
        private void comboBoxTxPdoEntry_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBoxTxPdoIndex.SelectedIndex >= 0 && comboBoxTxPdoEntry.SelectedIndex >= 0)
            {
                textBoxTxPdoEntryBitLen.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].Entry[comboBoxTxPdoEntry.SelectedIndex].BitLen.ToString();
                textBoxTxPdoEntryDataType.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].Entry[comboBoxTxPdoEntry.SelectedIndex].DataType;
                textBoxTxPdoEntryIndex.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].Entry[comboBoxTxPdoEntry.SelectedIndex].Index.ToString();
                textBoxTxPdoEntrySubIndex.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].Entry[comboBoxTxPdoEntry.SelectedIndex].SubIndex.ToString();
                textBoxTxPdoEntryName.Text = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].TxPdo[comboBoxTxPdoIndex.SelectedIndex].Entry[comboBoxTxPdoEntry.SelectedIndex].EntryName;
            }
        }

        /// <summary>
        /// Starts scanning for FormMain.MasterID on this form's NIC, and returns true only when the
        /// processed return code is zero. The local memory and EEPROM clicks call it before each
        /// access and skip the access when it returns false.
        /// </summary>
        private bool StartScanECS()
        {
            int ret = Source.VCAT.ECScanStart(FormMain.MasterID, (UInt16)NIC_ID, FormMain.EtherCAT_EngineMode, 1);

            ret = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret, "NexECM->ECS_ScanStart ");
            if (ret != 0)
            {
                return false;
            }

            return true;
        }

        private void StopScanECS()
        {
            // The processed return code is computed but not acted on, so a failed stop does not
            // change the result that the calling click reports.
            int ret = Source.VCAT.ECScanStop(FormMain.MasterID);


            ret = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ret, "NexECM->ECS_ScanStop ");
            if (ret != 0)
            {
            }
        }

        /// <summary>
        /// Writes user-given bytes into the slave's local memory. All three fields are parsed
        /// inside the try block, and any format or range error shows a message box, re-enables the
        /// button and reports "-&gt;Set Fail!" before anything is sent.
        /// </summary>
        private void buttonLocalMemorySet_Click(object sender, System.EventArgs e)
        {
            int i = 0;
            int iIdx = 0;
            int ErrCode;

            UInt16 uLocalMemoryDataSizeOfByte;
            UInt16 uLocalMemoryDataOffset;

            string sDataPre;
            byte[] bWriteData;

            // The button stays disabled while the click is handled, and each exit below re-enables
            // it.
            buttonLocalMemorySet.Enabled = false;

            textBoxLocalMemorySetResult.Text = "";

            try
            {
                /* translate */
                uLocalMemoryDataSizeOfByte = Convert.ToUInt16(textBoxLocalMemorySetDataSize.Text);

                // The buffer holds exactly DataSize bytes. A size of 0 gives an empty buffer, and
                // the parsing loop then does not run.
                bWriteData = new byte[uLocalMemoryDataSizeOfByte];

                // Offset text that contains "0x" is read as hex from the characters after the
                // prefix: "0x1A" gives 26 and "0x0100" gives 256. Text without the prefix is read
                // as decimal. Values above 65535 make Convert.ToUInt16 throw.
                if (textBoxLocalMemorySetOffset.Text.Contains("0x"))
                {
                    sDataPre = textBoxLocalMemorySetOffset.Text;
                    iIdx = sDataPre.IndexOf("0x");
                    if (iIdx >= 0)
                    {
                        iIdx += 2;
                        uLocalMemoryDataOffset = Convert.ToUInt16(int.Parse(sDataPre.Substring(iIdx, sDataPre.Length - iIdx).Trim(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                    else
                    {
                        uLocalMemoryDataOffset = Convert.ToUInt16(textBoxLocalMemorySetOffset.Text);
                    }

                }
                else
                {
                    uLocalMemoryDataOffset = Convert.ToUInt16(textBoxLocalMemorySetOffset.Text);
                }

                sDataPre = textBoxLocalMemorySetData.Text;
                // Each pass finds the next "0x", reads the two hex digits after it, and drops the
                // text up to and including those digits. For "0x00 0x01" with size 2, the first
                // pass reads "00" and leaves " 0x01", and the second pass reads "01".
                for (i = 0; i < uLocalMemoryDataSizeOfByte; i++)
                {
                    iIdx = sDataPre.IndexOf("0x") + 2;

                    // Only DataSize bytes are parsed. Extra items in the text are ignored, and too few
                    // items make Substring or Parse throw, and the set fails.
                    bWriteData[i] = Convert.ToByte(int.Parse(sDataPre.Substring(iIdx, 2).Trim(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    sDataPre = sDataPre.Substring(iIdx + 2);
                }
            }
            catch
            {
                MessageBox.Show("input data format error!");

                buttonLocalMemorySet.Enabled = true;
                textBoxLocalMemorySetResult.Text = "->Set Fail!";
                return;
            }

            // If the scan cannot start, nothing is written and the result box stays empty. The
            // button is still re-enabled at the end.
            if (StartScanECS())
            {
                ErrCode = Source.VCAT.SetLocalMemory(FormMain.MasterID, (UInt16)Slave_Cnt_ID, uLocalMemoryDataOffset, bWriteData, uLocalMemoryDataSizeOfByte);
                ErrCode = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ErrCode, "NexECM->set local memory ");
                // The scan is stopped before the error code is checked, so it is stopped on the
                // failure path too.
                StopScanECS();

                if (ErrCode != 0)
                {
                    buttonLocalMemorySet.Enabled = true;
                    textBoxLocalMemorySetResult.Text = "->Set Fail!";
                    return;
                }
                textBoxLocalMemorySetResult.Text = "->Set OK!";
            }
            buttonLocalMemorySet.Enabled = true;
        }

        /// <summary>
        /// Reads DataSize bytes from the slave's local memory at the given offset and lists them as
        /// hex. Size and offset follow the same rules as the Set handler: decimal size, and an
        /// offset that is hex after "0x" and decimal otherwise.
        /// </summary>
        private void buttonLocalMemoryGet_Click(object sender, System.EventArgs e)
        {
            int i = 0;
            int iIdx = 0;

            int ErrCode;

            UInt16 uLocalMemoryDataSizeOfByte;
            UInt16 uLocalMemoryDataOffset;

            string sDataPre;
            byte[] bReadData;

            buttonLocalMemoryGet.Enabled = false;

            textBoxLocalMemoryGetResult.Text = "";
            textBoxLocalMemoryGetData.Text = "";

            uLocalMemoryDataSizeOfByte = Convert.ToUInt16(textBoxLocalMemoryGetDataSize.Text);

            bReadData = new byte[uLocalMemoryDataSizeOfByte];


            if (textBoxLocalMemoryGetOffset.Text.Contains("0x"))
            {
                sDataPre = textBoxLocalMemoryGetOffset.Text;
                iIdx = sDataPre.IndexOf("0x");
                if (iIdx >= 0)
                {
                    iIdx += 2;
                    uLocalMemoryDataOffset = Convert.ToUInt16(int.Parse(sDataPre.Substring(iIdx, sDataPre.Length - iIdx).Trim(), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                else
                {
                    uLocalMemoryDataOffset = Convert.ToUInt16(textBoxLocalMemoryGetOffset.Text);
                }

            }
            else
            {
                uLocalMemoryDataOffset = Convert.ToUInt16(textBoxLocalMemoryGetOffset.Text);
            }

            // The read runs between a scan start and stop. If the start fails, the data and result
            // boxes stay empty.
            if (StartScanECS())
            {
                ErrCode = Source.VCAT.GetLocalMemory(FormMain.MasterID, (UInt16)Slave_Cnt_ID, uLocalMemoryDataOffset, bReadData, uLocalMemoryDataSizeOfByte);
                ErrCode = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ErrCode, "NexECM->get local memory ");
                StopScanECS();

                if (ErrCode != 0)
                {
                    buttonLocalMemoryGet.Enabled = true;
                    textBoxLocalMemoryGetResult.Text = "Get Fail!";
                    return;
                }
                textBoxLocalMemoryGetData.Text = "";
                for (i = 0; i < uLocalMemoryDataSizeOfByte; i++)
                {
                    // Each byte is written as "0x", two uppercase hex digits and a space, so the
                    // bytes 10 and 255 give "0x0A 0xFF ".
                    textBoxLocalMemoryGetData.Text += string.Format("0x{0:X2} ", bReadData[i]);
                }
                textBoxLocalMemoryGetResult.Text = "Get OK!";
            }

            buttonLocalMemoryGet.Enabled = true;
        }

        /// <summary>
        /// Reads one EEPROM location, using the same offset parsing as the local memory handlers.
        /// The tab labels the offset unit as 2 bytes. GetEscEEPROM returns the low and high values
        /// through its ref arguments, and these are shown only when the processed code is zero.
        /// </summary>
        private void buttonEEPROM_Get_Click(object sender, EventArgs e)
        {
            int iIdx = 0;
            int ErrCode;

            UInt16 uEEPROM_DataOffset;

            string sDataPre;

            int uEEPROM_DataL = 0;
            int uEEPROM_DataH = 0;

            buttonEEPROM_Get.Enabled = false;

            textBoxEEPROMGetResult.Text = "";

            textBoxEEPROM_GetDataH.Text = "";
            textBoxEEPROM_GetDataL.Text = "";

            if (textBoxEEPROM_OffsetGet.Text.Contains("0x"))
            {
                sDataPre = textBoxEEPROM_OffsetGet.Text;
                iIdx = sDataPre.IndexOf("0x");
                if (iIdx >= 0)
                {
                    iIdx += 2;
                    uEEPROM_DataOffset = Convert.ToUInt16(int.Parse(sDataPre.Substring(iIdx, sDataPre.Length - iIdx).Trim(), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                else
                {
                    uEEPROM_DataOffset = Convert.ToUInt16(textBoxEEPROM_OffsetGet.Text);
                }

            }
            else
            {
                uEEPROM_DataOffset = Convert.ToUInt16(textBoxEEPROM_OffsetGet.Text);
            }

            // As with local memory, the access runs between a scan start and stop, and the scan is
            // stopped before the result is checked.
            if (StartScanECS())
            {
                ErrCode = Source.VCAT.GetEscEEPROM(FormMain.MasterID, (UInt16)Slave_Cnt_ID, uEEPROM_DataOffset, ref uEEPROM_DataL, ref uEEPROM_DataH);
                ErrCode = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ErrCode, "NexECM->get EEPROM ");
                StopScanECS();

                if (ErrCode != 0)
                {
                    buttonEEPROM_Get.Enabled = true;
                    textBoxEEPROMGetResult.Text = "Get Fail!";
                    return;
                }
                // Each value is shown as "0x" followed by eight uppercase hex digits, so a value
                // of 1 gives "0x00000001 ".
                textBoxEEPROM_GetDataH.Text = string.Format("0x{0:X8} ", uEEPROM_DataH);
                textBoxEEPROM_GetDataL.Text = string.Format("0x{0:X8} ", uEEPROM_DataL);
                textBoxEEPROMGetResult.Text = "Get OK!";
            }

            buttonEEPROM_Get.Enabled = true;

        }

        /// <summary>
        /// Runs on each timer tick while reading is active. It reads the process image with a
        /// direction argument of 0, using the offset and size captured at Start, then shows the
        /// bytes eight to a line in the read-only multiline box.
        /// </summary>
        private void timerProcessImageReadData_Tick(object sender, System.EventArgs e)
        {
            int i = 0;

            int ErrCode = 0;

            ErrCode = Source.VCAT.RWSlaveProcessImage(FormMain.MasterID, (UInt16)Slave_Cnt_ID, 0, ProcessImageDataOffset, ProcessImageReadData, ProcessImageDataSizeOfByte);

            // On failure, calling the Start/Stop handler while the timer is enabled takes its stop
            // branch: the timer is disabled and the button text goes back to "Start". The rest of
            // this tick still runs.
            if (ErrCode != 0)
            {
                buttonProcessImageStartRead_Click(sender, e);//關閉循序讀取
            }

            // The display is refreshed only when the processed code is zero. On failure the text
            // box keeps the last lines it showed.
            ErrCode = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ErrCode, "NexECM->process image read ");
            if (ErrCode != 0)
            {
                
            }
            else
            {
                ProcessImageReadDataLine = "";
                ProcessImageReadDataLineCnt = 0;

                // Each byte is added as two lowercase hex digits and a space, and after every
                // eighth byte the line is stored in the next slot. With 20 bytes, slots 0 and 1
                // receive bytes 0–7 and 8–15, when i is 7 and 15.
                for (i = 0; i < ProcessImageDataSizeOfByte; i++)
                {
                    ProcessImageReadDataLine += string.Format("{0:x2} ", ProcessImageReadData[i]);
                    if ((i + 1) % 8 == 0 && i > 0)
                    {
                        ProcessImageReadDatalines[ProcessImageReadDataLineCnt] = ProcessImageReadDataLine;
                        ProcessImageReadDataLineCnt++;
                        ProcessImageReadDataLine = "";
                    }
                }

                // After the loop, i equals the byte count, so a nonzero remainder means a short
                // last line. With 20 bytes, 20 % 8 = 4, and bytes 16–19 go into slot 2. With 16
                // bytes the remainder is 0 and nothing more is stored.
                if (i % 8 > 0)
                {
                    ProcessImageReadDatalines[ProcessImageReadDataLineCnt] = ProcessImageReadDataLine;
                    ProcessImageReadDataLine = "";
                }

                // The whole array, every slot filled above, is handed to the text box each tick.
                textBoxProcessImageReadData.Lines = ProcessImageReadDatalines;
            }
        }

        /// <summary>
        /// Toggles polling. Starting requires FormMain.StartOP. It then captures size and offset,
        /// allocates the buffer and the line array, and enables the timer. Stopping only disables
        /// the timer and keeps the buffers.
        /// </summary>
        private void buttonProcessImageStartRead_Click(object sender, System.EventArgs e)
        {
            if (!timerProcessImageReadData.Enabled)
            {
                if (!FormMain.StartOP)
                {
                    MessageBox.Show("please start network first!");
                    return;
                }
                // Both boxes are parsed as decimal here, so, unlike the other offset fields, a
                // "0x" prefix is not accepted.
                ProcessImageDataSizeOfByte = Convert.ToUInt16(textBoxProcessImageReadDataSize.Text);
                ProcessImageDataOffset = Convert.ToUInt16(textBoxProcessImageReadOffset.Text);

                ProcessImageReadData = new byte[ProcessImageDataSizeOfByte];

                // Gives one slot per started group of eight bytes. For example, 20 bytes give 3
                // slots, and 16 bytes give 2.
                ProcessImageReadDataLineCnt = (ProcessImageDataSizeOfByte + 7) / 8;
                ProcessImageReadDatalines = new string[ProcessImageReadDataLineCnt];

                // The buffers are allocated before the timer is enabled, because the first tick
                // uses them.
                timerProcessImageReadData.Enabled = true;
                buttonProcessImageStartRead.Text = "Stop";
            }
            else
            {
                timerProcessImageReadData.Enabled = false;
                buttonProcessImageStartRead.Text = "Start";
            }
        }

        /// <summary>
        /// Writes user-given bytes into the slave's process image, with a direction argument of 1
        /// where the read tick passes 0. Size is decimal, and the offset uses the same
        /// "0x"-or-decimal rule as the local memory handlers.
        /// </summary>
        private void buttonProcessImageWrite_Click(object sender, System.EventArgs e)
        {
            int i = 0;
            int iIdx = 0;
            int ErrCode;

            UInt16 uProcessImageDataSizeOfByte;
            UInt16 uProcessImageDataOffset;

            string sDataPre;
            byte[] bWriteData;

            buttonProcessImageWrite.Enabled = false;

            textBoxProcessImageWriteResult.Text = "";

            /* translate */
            uProcessImageDataSizeOfByte = Convert.ToUInt16(textBoxProcessImageWriteDataSize.Text);

            bWriteData = new byte[uProcessImageDataSizeOfByte];

            if (textBoxProcessImageWriteOffset.Text.Contains("0x"))
            {
                sDataPre = textBoxProcessImageWriteOffset.Text;
                iIdx = sDataPre.IndexOf("0x");
                if (iIdx >= 0)
                {
                    iIdx += 2;
                    uProcessImageDataOffset = Convert.ToUInt16(int.Parse(sDataPre.Substring(iIdx, sDataPre.Length - iIdx).Trim(), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                else
                {
                    uProcessImageDataOffset = Convert.ToUInt16(textBoxProcessImageWriteOffset.Text);
                }

            }
            else
            {
                uProcessImageDataOffset = Convert.ToUInt16(textBoxProcessImageWriteOffset.Text);
            }
            
            // This uses the same "0x"-prefixed two-digit parsing as the local memory Set. As there, a
            // parse failure is caught, reported, and ends the click with "Write Fail!" before
            // anything is sent.
            sDataPre = textBoxProcessImageWriteData.Text;
            for (i = 0; i < uProcessImageDataSizeOfByte; i++)
            {
                iIdx = sDataPre.IndexOf("0x") + 2;
                try
                {
                    bWriteData[i] = Convert.ToByte(int.Parse(sDataPre.Substring(iIdx, 2).Trim(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    sDataPre = sDataPre.Substring(iIdx + 2);
                }
                catch
                {
                    MessageBox.Show("input data format error!");

                    buttonProcessImageWrite.Enabled = true;
                    textBoxProcessImageWriteResult.Text = "->Write Fail!";
                    return;
                }

            }

            // The write is attempted only after the network has been started. Otherwise nothing is
            // sent, no message is shown, and the result box stays empty.
            if (FormMain.StartOP)
            {
                // Unlike the local memory and EEPROM handlers, this access is not wrapped in a
                // scan start and stop.
                ErrCode = Source.VCAT.RWSlaveProcessImage(FormMain.MasterID, (UInt16)Slave_Cnt_ID, 1, uProcessImageDataOffset, bWriteData, uProcessImageDataSizeOfByte);
                ErrCode = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ErrCode, "NexECM->write process image ");
                if (ErrCode != 0)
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
        /// Uploads an SDO object from the slave into a buffer of the requested length and shows the
        /// bytes and the abort code.
        /// </summary>
        private void buttonSDO_Read_Click(object sender, System.EventArgs e)
        {
            int i;
            int ErrCode = 0;

            UInt16 Index = 0;
            byte SubIndex = 0;
            byte CtrlFlag = 0;
            UInt32 DataLen = 0;
            byte[] pReadDataBuff;
            UInt32 AbortCode = 0;

            buttonSDO_Read.Enabled = false;

            // The index text is read as bare hex digits without a "0x" prefix, so "1018" gives
            // 4120. The sub-index, length and control flag are read as decimal.
            Index = Convert.ToUInt16(int.Parse(textBoxSDO_Read_Index.Text, System.Globalization.NumberStyles.AllowHexSpecifier));
            SubIndex = Convert.ToByte(textBoxSDO_Read_SubIndex.Text);
            DataLen = Convert.ToUInt32(textBoxSDO_ReadDataLength.Text);
            CtrlFlag = Convert.ToByte(textBoxSDO_ReadCtrlFlag.Text);
            // The buffer is sized by the requested length, and the listing below runs over all
            // DataLen bytes whatever the return code is.
            pReadDataBuff = new byte[DataLen];


            ErrCode = Source.VCAT.SDOUploadEx(FormMain.MasterID, (UInt16)Slave_Cnt_ID, Index, SubIndex, CtrlFlag, DataLen, pReadDataBuff, ref AbortCode);

            textBoxSDO_ReadData.Text = "";

            ErrCode = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ErrCode, "NexECM->read sdo ");

            // Bytes are shown as two lowercase hex digits and a space, with no "0x", so the bytes
            // 1 and 171 give "01 ab ".
            for (i = 0; i < DataLen; i++)
            {
                textBoxSDO_ReadData.Text += string.Format("{0:x2} ", pReadDataBuff[i]);
            }

            // The abort code returned through the ref argument is shown in decimal.
            textBoxSDO_ReadAbortCode.Text = AbortCode.ToString();

            buttonSDO_Read.Enabled = true;
        }

        /// <summary>
        /// Downloads user-given bytes to an SDO object on the slave and shows the returned abort
        /// code.
        /// </summary>
        private void buttonSDO_Write_Click(object sender, System.EventArgs e)
        {
            int i;
            int ErrCode = 0;

            UInt16 Index = 0;
            UInt16 uIdxTmp = 0;
            byte SubIndex = 0;
            byte CtrlFlag = 0;
            UInt32 DataLen = 0;
            byte[] pWriteDataBuff;
            UInt32 AbortCode = 0;
            string sDataPre = "";

            buttonSDO_Write.Enabled = false;


            // Uses the same field rules as the SDO Read: the index is bare hex digits, and the
            // sub-index, length and control flag are decimal.
            Index = Convert.ToUInt16(int.Parse(textBoxSDO_WriteIndex.Text, System.Globalization.NumberStyles.AllowHexSpecifier));
            SubIndex = Convert.ToByte(textBoxSDO_WriteSubIndex.Text);
            DataLen = Convert.ToUInt32(textBoxSDO_WriteDataLength.Text);
            CtrlFlag = Convert.ToByte(textBoxSDO_WriteCtrlFlag.Text);
            pWriteDataBuff = new byte[DataLen];

            sDataPre = textBoxSDO_WriteData.Text;
            // Data items use the same "0x"-prefixed two-digit parsing as the memory writes. A
            // parse failure shows a message and ends the click before anything is sent, and the
            // abort code box keeps its old value.
            for (i = 0; i < DataLen; i++)
            {
                uIdxTmp = (UInt16)(sDataPre.IndexOf("0x") + 2);
                try
                {
                    pWriteDataBuff[i] = Convert.ToByte(int.Parse(sDataPre.Substring(uIdxTmp, 2).Trim(), System.Globalization.NumberStyles.AllowHexSpecifier));
                    sDataPre = sDataPre.Substring(uIdxTmp + 2);
                }
                catch
                {
                    MessageBox.Show("input data format error!");

                    buttonSDO_Write.Enabled = true;
                    return;
                }

            }


            // The abort code is shown after the call whether or not the processed return code is
            // zero.
            ErrCode = Source.VCAT.SDODownloadEx(FormMain.MasterID, (UInt16)Slave_Cnt_ID, Index, SubIndex, CtrlFlag, DataLen, pWriteDataBuff, ref AbortCode);
            ErrCode = FormMain.ProcessReturnCodeMsg(API_Type.NexECM, ErrCode, "NexECM->write sdo ");
            textBoxSDO_WriteAbortCode.Text = AbortCode.ToString();

            buttonSDO_Write.Enabled = true;
        }

        #endregion


    }
}
