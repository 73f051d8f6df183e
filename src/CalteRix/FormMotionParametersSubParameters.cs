/*
 * Shows the sub-entries of one CoE object of an EtherCAT slave in a grid, and reads and writes
 * their values over SDO through Source.VCAT. The caller sets the public fields NIC_ID,
 * Slave_Cnt_ID, RowIndex and CoE_Index before the form is shown. The Shown handler then builds one
 * row per sub-item of the object's data type from the profile dictionary in FormMain.DIO_Info.
 * When that type contains an array, it also appends one row per element, read by SDO upload.
 * Refresh re-reads the rows, and an edit in the Value column is written back by SDO download, with
 * CellBeginEdit keeping the old value so a failed write can restore it. State found in Shown
 * (IsElementPara, ElementFlag, ElementDataLen) decides how later edits and refreshes size their
 * transfers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Globalization;
using System.Xml.Schema;


namespace CalteRix
{
    /// <summary>
    /// Summary description for FormMotionParameters_SubParameters.
    /// </summary>
    public class FormMotionParametersSubParameters : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button buttonParametersRefresh;
        private System.Windows.Forms.DataGridView dataGridViewParameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnParametersIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnParametersName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnParametersDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnParametersAccess;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnParametersValue;
        /// <summary>
        /// When checked, Refresh shows integer values as the raw hex digit string and CellEndEdit
        /// parses edited integers as hex; REAL rows ignore it both ways.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxCoeHexValue;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Together with Slave_Cnt_ID, selects the entry FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID]
        /// whose profile dictionary feeds the grid; Slave_Cnt_ID is also passed, cast to ushort, as
        /// the slave argument of every SDO call.
        /// </summary>
        public int NIC_ID = 0;
        public int Slave_Cnt_ID = 0;
        /// <summary>
        /// Set in Shown when the object's data type has a sub-item whose type contains "arr"; when
        /// true, Refresh sizes every read by ElementDataLen and CellEndEdit does so for rows after
        /// the first two.
        /// </summary>
        public bool IsElementPara = false;
        /// <summary>
        /// Used as the object index of every SDO upload and download; the ushort cast keeps only
        /// the low 16 bits.
        /// </summary>
        public int CoE_Index = 0;//前端UI来的obj Index
        /// <summary>
        /// Indexes Profile.Dict.Objects.Object: that object's Type selects the data type rows, and
        /// its SubItem count gives the number of array elements.
        /// </summary>
        public int RowIndex = 0;//对象索引(在定义的第几个对像)    

        private string ElementName="";
        /// <summary>
        /// Access text of the array sub-item, copied into every element row; a "w" in it, in any
        /// case, makes the element rows editable.
        /// </summary>
        private string ElementFlag="";
        private string ElementDataType="";
        /// <summary>
        /// Byte length of one array element, computed in Shown as total length divided by element
        /// count; it stays 0 if Shown returns before that point.
        /// </summary>
        private ushort ElementDataLen=0;



        #region 服务器、前端报文变量 
        /// <summary>
        /// Cell value captured in CellBeginEdit and put back by CellEndEdit when the download is
        /// refused or the input fails to convert.
        /// </summary>
        private object TempParaMetersObjValue;
        #endregion



        /// <summary>
        /// Only an explicit Dispose releases the designer container; the base call then disposes
        /// the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonParametersRefresh = new System.Windows.Forms.Button();
            this.dataGridViewParameters = new System.Windows.Forms.DataGridView();
            this.ColumnParametersIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnParametersName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnParametersDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnParametersAccess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnParametersValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxCoeHexValue = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParameters)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonParametersRefresh
            // 
            this.buttonParametersRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonParametersRefresh.Location = new System.Drawing.Point(333, 15);
            this.buttonParametersRefresh.Name = "buttonParametersRefresh";
            this.buttonParametersRefresh.Size = new System.Drawing.Size(99, 30);
            this.buttonParametersRefresh.TabIndex = 3;
            this.buttonParametersRefresh.Text = "Refresh";
            this.buttonParametersRefresh.UseVisualStyleBackColor = true;
            this.buttonParametersRefresh.Click += new System.EventHandler(this.buttonParametersRefresh_Click);
            // 
            // dataGridViewParameters
            // 
            this.dataGridViewParameters.AllowUserToOrderColumns = true;
            this.dataGridViewParameters.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewParameters.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewParameters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnParametersIndex,
            this.ColumnParametersName,
            this.ColumnParametersDataType,
            this.ColumnParametersAccess,
            this.ColumnParametersValue});
            // Set once the columns exist: Mono's DataGridView sizes the new row's cells while each
            // column is added and fails on the cells it has not made yet.
            this.dataGridViewParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewParameters.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewParameters.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridViewParameters.Location = new System.Drawing.Point(0, 51);
            this.dataGridViewParameters.MultiSelect = false;
            this.dataGridViewParameters.Name = "dataGridViewParameters";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewParameters.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewParameters.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewParameters.RowTemplate.Height = 24;
            this.dataGridViewParameters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewParameters.Size = new System.Drawing.Size(444, 187);
            this.dataGridViewParameters.TabIndex = 2;
            this.dataGridViewParameters.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewParameters_CellBeginEdit);
            this.dataGridViewParameters.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewParameters_CellEndEdit);
            // 
            // ColumnParametersIndex
            // 
            this.ColumnParametersIndex.HeaderText = "Sub Index";
            this.ColumnParametersIndex.Name = "ColumnParametersIndex";
            this.ColumnParametersIndex.ReadOnly = true;
            this.ColumnParametersIndex.Width = 78;
            // 
            // ColumnParametersName
            // 
            this.ColumnParametersName.HeaderText = "Name";
            this.ColumnParametersName.Name = "ColumnParametersName";
            this.ColumnParametersName.ReadOnly = true;
            this.ColumnParametersName.Width = 57;
            // 
            // ColumnParametersDataType
            // 
            this.ColumnParametersDataType.HeaderText = "DataType";
            this.ColumnParametersDataType.Name = "ColumnParametersDataType";
            this.ColumnParametersDataType.ReadOnly = true;
            this.ColumnParametersDataType.Width = 75;
            // 
            // ColumnParametersAccess
            // 
            this.ColumnParametersAccess.HeaderText = "Access";
            this.ColumnParametersAccess.Name = "ColumnParametersAccess";
            this.ColumnParametersAccess.ReadOnly = true;
            this.ColumnParametersAccess.Width = 61;
            // 
            // ColumnParametersValue
            // 
            this.ColumnParametersValue.HeaderText = "Value";
            this.ColumnParametersValue.Name = "ColumnParametersValue";
            this.ColumnParametersValue.Width = 57;
            // 
            // checkBoxCoeHexValue
            // 
            this.checkBoxCoeHexValue.AutoSize = true;
            this.checkBoxCoeHexValue.Location = new System.Drawing.Point(245, 29);
            this.checkBoxCoeHexValue.Name = "checkBoxCoeHexValue";
            this.checkBoxCoeHexValue.Size = new System.Drawing.Size(82, 16);
            this.checkBoxCoeHexValue.TabIndex = 4;
            this.checkBoxCoeHexValue.Text = "Value = Hex";
            this.checkBoxCoeHexValue.UseVisualStyleBackColor = true;
            this.checkBoxCoeHexValue.CheckedChanged += new System.EventHandler(this.checkBoxCoeHexValue_CheckedChanged);
            // 
            // FormMotionParametersSubParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 238);
            this.Controls.Add(this.checkBoxCoeHexValue);
            this.Controls.Add(this.buttonParametersRefresh);
            this.Controls.Add(this.dataGridViewParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMotionParametersSubParameters";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormMotionParametersSubParameters";
            this.Shown += new System.EventHandler(this.FormMotionParametersSubParameters_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParameters)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public FormMotionParametersSubParameters()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Shown fires when the form first appears, so the public selection fields must already be
        /// set; it rebuilds the grid from the dictionary and, for array objects, fills element
        /// values read from the device.
        /// </summary>
        private void FormMotionParametersSubParameters_Shown(object sender, System.EventArgs e)
        {
            //NOTE: 更新数据

            int i = 0, j = 0;
            int ret = 0;
            byte SubIndex = 0;
            byte CompleteAccess = 0;
            ushort ObjDataLen = 0;
            uint AbortCode = 0;
            byte[] ObjData;
            string strtmp = "";
            ushort cnt=0;

            // Clearing first makes grid row j the row added for sub-item j, which the ReadOnly
            // assignments below rely on.
            dataGridViewParameters.Rows.Clear();

            #region Check ELement data
            IsElementPara = false;
            #region identify the dataset's Name
            // Finds a data type whose name equals the object's Type ignoring case, then a sub-item
            // whose Type contains "arr"; the break leaves only the sub-item loop, so the scan of
            // data types goes on.
            for (i = 0; i < FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType.Length; i++)
            {
                if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.Objects.Object[RowIndex].Type.ToLower() ==
                    FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType[i].Name.ToLower()
                    )
                {
                    for (j = 0; j < FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType[i].subItem.Length; j++)
                    {
                        if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType[i].subItem[j].Type.ToLower().Contains("arr"))
                        {
                            //the data type holds an array of elements

                            IsElementPara = true;
                            ElementFlag = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType[i].subItem[j].Flag_Access;
                            break;

                        }

                    }
                }

            }
            #endregion
            #endregion

            #region get basic data
            // Adds one row per sub-item of the matched data type, with sub-index, name, type and
            // access in the first four columns and the Value column left empty.
            for (i = 0; i < FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType.Length; i++)
            {
                if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.Objects.Object[RowIndex].Type.ToLower() ==
                    FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType[i].Name.ToLower()
                    )
                {
                    for (j = 0; j < FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType[i].subItem.Length; j++)
                    {

                        //填充 子索引 名称 数据类型 访问属性 值
                        dataGridViewParameters.Rows.Add(
                            FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType[i].subItem[j].SubIdx.ToString(),
                            FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType[i].subItem[j].Name, 
                            FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType[i].subItem[j].Type, 
                            FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType[i].subItem[j].Flag_Access
                            );

                        //add readonly color to the element
                        if (FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.DataTypes.DataType[i].subItem[j].Flag_Access.ToLower().Contains("w"))
                        {
                            // A "w" anywhere in the access text, in any case (for example "rw"),
                            // makes the row editable; other rows are locked.
                            dataGridViewParameters.Rows[j].ReadOnly = false;
                        }
                        else
                        {
                            dataGridViewParameters.Rows[j].ReadOnly = true;
                        }

                    }//SubIndex_j

                }

            }
            #endregion

            #region 填充Array元素
            if (IsElementPara)
            {

                #region 初始化
                // One 64-byte receive buffer is reused for the sub-index 0 read and every element
                // read below.
                ObjData = new byte[64];

                // The type name in row 1, column 2 gives the total length in ObjDataLen; sub-index
                // 0 (SubIndex is still 0) is then read with that length, and an abort stops the
                // fill with its code shown in row 1.
                FormMain.FindObjectDataInfoFromDict(dataGridViewParameters.Rows[1].Cells[2].Value.ToString(), ref ObjDataLen, NIC_ID, Slave_Cnt_ID);
                ret = Source.VCAT.SDOUploadEx(
                    FormMain.MasterID,
                    (ushort)Slave_Cnt_ID,
                    (ushort)CoE_Index,
                    SubIndex,
                    CompleteAccess,
                    ObjDataLen,
                    ObjData,
                    ref AbortCode);
                if (AbortCode != 0)
                {
                    dataGridViewParameters.Rows[1].Cells[4].Value = "AbortCode = " + AbortCode.ToString();
                    return;
                }

                #endregion

                #region 判断元素的个数
                // Element count is the object's sub-item count minus one: with 5 sub-items and a
                // total length of 8 bytes, cnt is 4 and each element is 2 bytes; a count of 0 ends
                // the fill with no element rows.
                cnt = (ushort)(FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.Objects.Object[RowIndex].SubItem.Length - 1);
                #region 获取单个元素的字节长度
                ElementDataType = dataGridViewParameters.Rows[0].Cells[2].Value.ToString();
                if (cnt > 0)
                {
                    ObjDataLen /= cnt;
                    this.ElementDataLen = ObjDataLen;

                }
                else
                {
                    return;
                }
                #endregion
                #endregion
                // Element i is read from sub-index i and written through Rows[i + 1], its row when
                // the data type added two rows; its type cell is left empty.
                for (i = 1; i <= cnt; i++)
                {
                    strtmp = "";
                    this.ElementName = FormMain.DIO_Info[NIC_ID, Slave_Cnt_ID].Profile.Dict.Objects.Object[RowIndex].SubItem[i].Name;
                    ElementDataType = "";
                    dataGridViewParameters.Rows.Add(i.ToString(), ElementName, ElementDataType, ElementFlag);


                    ret = Source.VCAT.SDOUploadEx(
                        FormMain.MasterID,
                        (ushort)Slave_Cnt_ID,
                        (ushort)CoE_Index,
                        (byte)i,
                        CompleteAccess,
                        ObjDataLen,
                        ObjData,
                        ref AbortCode);
                    if (AbortCode != 0)
                    {
                        dataGridViewParameters.Rows[i + 1].Cells[4].Value = "AbortCode = " + AbortCode.ToString();
                        return;
                    }



                    // Bytes are joined last to first, so little-endian data reads as one hex
                    // number: {0x34, 0x12} with length 2 gives "1234", shown as 4660; text that
                    // fails to parse leaves the cell empty.
                    for (j = ObjDataLen -1; j >= 0; j--)
                    {
                        strtmp += String.Format("{0:x2}", ObjData[j]);
                    }


                    #region Value
                    try
                    {
                        dataGridViewParameters.Rows[i + 1].Cells[4].Value = Int32.Parse(strtmp, System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    catch
                    {

                    }
                    #endregion


                    if (ElementFlag.ToLower().Contains("w"))
                    {
                        dataGridViewParameters.Rows[i + 1].ReadOnly = false;
                    }
                    else
                    {
                        dataGridViewParameters.Rows[i + 1].ReadOnly = true;
                    }


                }

            }

            #endregion

            // Set after filling; the early returns above leave it at its default.
            dataGridViewParameters.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Sends an edited Value cell to the device: the row gives type, length and sub-index, the
        /// text becomes little-endian bytes, and SDODownloadEx writes them.
        /// </summary>
        private void dataGridViewParameters_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i = 0, j = 0;

            ushort ObjIndex = 0;
            byte SubIndex = 0;
            int TempValue = 0;
            ushort ObjDataLen=0;
            byte[] ObjData;
            byte CompleteAccess=0;
            uint AbortCode=0;
            string strtmp = "";
            int ret = 0;

            try
            {
                #region 列出元素信息
                ObjIndex = (ushort)CoE_Index;

                // The write length comes from the type name in column 2 and the sub-index from
                // column 0. Array element rows, after the two data-type rows, have no type and
                // take the per-element length, as Refresh reads them.
                FormMain.FindObjectDataInfoFromDict(dataGridViewParameters.Rows[e.RowIndex].Cells[2].Value.ToString(), ref ObjDataLen, NIC_ID, Slave_Cnt_ID);
                if (IsElementPara && e.RowIndex > 1)
                {
                    ObjDataLen = ElementDataLen;
                }
                // Column 0 holds either the data type's SubIdx or the element number, and is used
                // directly as the SDO sub-index.
                SubIndex = Convert.ToByte(dataGridViewParameters.Rows[e.RowIndex].Cells[0].Value);
                #endregion
                // REAL values are sent as the four bytes of a float in BitConverter's machine
                // order, whatever the hex box says; 1.5 goes as 00 00 C0 3F on a little-endian
                // machine.
                if (dataGridViewParameters.Rows[e.RowIndex].Cells[2].Value.ToString() == "REAL")
                {
                    ObjData = new byte[ObjDataLen];
                    float TempFloat = Convert.ToSingle(dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    byte[] TempByte = BitConverter.GetBytes(TempFloat);
                    ret = Source.VCAT.SDODownloadEx(FormMain.MasterID, (ushort)Slave_Cnt_ID, ObjIndex, SubIndex, CompleteAccess, ObjDataLen, TempByte, ref AbortCode);
                }
                else
                {
                    // Checked, "ff" parses as 255; unchecked, the cell is converted as a decimal
                    // number.
                    if (checkBoxCoeHexValue.Checked)
                    {
                        TempValue = Int32.Parse(dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);

                    }
                    else
                    {

                        TempValue = Convert.ToInt32(dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

                    }


                    // The value becomes eight hex digits, and bytes are taken from the right,
                    // least significant first: 4660 gives "00001234", so with length 2 ObjData is
                    // {0x34, 0x12}; -1 keeps its two's-complement digits "ffffffff".
                    strtmp = String.Format("{0:x8}", TempValue);
                    ObjData = new byte[ObjDataLen];
                    // Starts at the last digit pair and moves left two characters per byte, so at
                    // most four bytes come from the eight digits.
                    j = strtmp.Length - 2;
                    for (i = 0; i < ObjDataLen; i++)
                    {
                        ObjData[i] = Convert.ToByte(strtmp.Substring(j, 2),16);
                        j -= 2;
                    }

                    ret = Source.VCAT.SDODownloadEx(FormMain.MasterID, (ushort)Slave_Cnt_ID, ObjIndex, SubIndex, CompleteAccess, ObjDataLen, ObjData, ref AbortCode);


                }
                if (ret != 0 || AbortCode != 0)
                {
                    dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = TempParaMetersObjValue;
                }
            }
            catch
            {

                // Any parse or conversion failure, like a refused download above, puts back the
                // value captured in CellBeginEdit, so the cell never keeps text that was not
                // written.
                dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = TempParaMetersObjValue;
            }


        }

        private void dataGridViewParameters_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Keeps the value as it was before editing so CellEndEdit can restore it.
            TempParaMetersObjValue = dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }

        /// <summary>
        /// Re-reads each row from the device on the UI thread, one SDO upload per row; any
        /// exception in a row is swallowed, so the remaining rows still update.
        /// </summary>
        private void buttonParametersRefresh_Click(object sender, System.EventArgs e)
        {
            int i = 0, j = 0,cnt=0;
            string strtmp = "";
            ushort ObjIndex = 0;
            byte SubIndex = 0;
            byte CompleteAccess = 0;
            ushort ObjDataLen = 0;
            uint AbortCode = 0;
            byte[] ObjData;
            int ret = 0;
            byte[] TempByte;
            uint TempUInt;
            float TempFloat;

            if (FormMain.StartOP == false)
            {
                System.Windows.Forms.MessageBox.Show("please start network first!");
                return;
            }
            // Both controls stay disabled while the loop runs, so DoEvents cannot start a second
            // refresh from a click or a hex toggle.
            buttonParametersRefresh.Enabled = checkBoxCoeHexValue.Enabled = false;
            cnt = dataGridViewParameters.RowCount;
            for (i = 0; i < cnt; i++)
            {
                try
                {
                    strtmp = "";
                    ObjIndex = (ushort)CoE_Index;
                    SubIndex = Convert.ToByte(dataGridViewParameters.Rows[i].Cells[0].Value);
                    // For array objects, each row is read with the per-element length and rows
                    // with sub-index 0 are skipped; other objects take the length from the row's
                    // type name.
                    if (IsElementPara)
                    {
                        
                        ObjDataLen = ElementDataLen;
                        if (SubIndex == 0)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        FormMain.FindObjectDataInfoFromDict(dataGridViewParameters.Rows[i].Cells[2].Value.ToString(), ref ObjDataLen, NIC_ID, Slave_Cnt_ID);
                    }

                    ObjData = new byte[ObjDataLen];

                    ret = Source.VCAT.SDOUploadEx(
                            FormMain.MasterID,
                            (ushort)Slave_Cnt_ID,
                            ObjIndex,
                            SubIndex,
                            CompleteAccess,
                            ObjDataLen,
                            ObjData,
                            ref AbortCode);
                    // An aborted read shows its abort code, as the dialog's first fill does.
                    if (AbortCode != 0)
                    {
                        dataGridViewParameters.Rows[i].Cells[4].Value = "AbortCode = " + AbortCode.ToString();
                        continue;
                    }
                    // Same last-to-first byte order as the first fill, giving a big-endian hex
                    // string.
                    for (j = ObjDataLen - 1; j >= 0; j--)
                    {
                        strtmp += String.Format("{0:x2}", ObjData[j]);
                    }
                    // REAL rows reinterpret the four bytes as a float: 00 00 80 3F gives
                    // "3f800000", shown as 1.
                    if (dataGridViewParameters.Rows[i].Cells[2].Value.ToString() == "REAL")
                    {

                        TempUInt = UInt32.Parse(strtmp, System.Globalization.NumberStyles.AllowHexSpecifier);
                        TempByte = BitConverter.GetBytes(TempUInt);
                        TempFloat = BitConverter.ToSingle(TempByte, 0); 
                        dataGridViewParameters.Rows[i].Cells[4].Value =TempFloat;
                    }
                    else
                    {
                        // Hex mode shows the digit string as read; otherwise it is parsed as
                        // Int32, so "ffffffff" shows as -1.
                        if (checkBoxCoeHexValue.Checked)
                        {
                            dataGridViewParameters.Rows[i].Cells[4].Value = strtmp;
                        }
                        else
                        {
                            dataGridViewParameters.Rows[i].Cells[4].Value = Int32.Parse(strtmp, System.Globalization.NumberStyles.AllowHexSpecifier);
                        }
                    }
                    // Lets the grid repaint and handle input between reads.
                    System.Windows.Forms.Application.DoEvents();
                }
                catch
                {

                }


            }
            buttonParametersRefresh.Enabled = checkBoxCoeHexValue.Enabled = true;
        }

        private void checkBoxCoeHexValue_CheckedChanged(object sender, EventArgs e)
        {
            // Re-reads so the values show in the new format; the Enabled check skips this while a
            // refresh is running.
            if (this.buttonParametersRefresh.Enabled)
            {
                buttonParametersRefresh.PerformClick();
            }

        }




    }
}
