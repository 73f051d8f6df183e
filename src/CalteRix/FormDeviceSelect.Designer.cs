namespace CalteRix
{
    partial class FormDeviceSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceSelect));
            this.checkedListBox = new System.Windows.Forms.CheckedListBox();
            this.buttonScanSlave = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.buttonExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkedListBox
            // 
            this.checkedListBox.CheckOnClick = true;
            this.checkedListBox.FormattingEnabled = true;
            this.checkedListBox.HorizontalScrollbar = true;
            this.checkedListBox.Location = new System.Drawing.Point(12, 12);
            this.checkedListBox.Name = "checkedListBox";
            this.checkedListBox.Size = new System.Drawing.Size(333, 242);
            this.checkedListBox.TabIndex = 0;
            // 
            // buttonScanSlave
            // 
            this.buttonScanSlave.ImageIndex = 0;
            this.buttonScanSlave.ImageList = this.imageList;
            this.buttonScanSlave.Location = new System.Drawing.Point(46, 268);
            this.buttonScanSlave.Name = "buttonScanSlave";
            this.buttonScanSlave.Size = new System.Drawing.Size(120, 44);
            this.buttonScanSlave.TabIndex = 1;
            this.buttonScanSlave.Text = "  Scan slave";
            this.buttonScanSlave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonScanSlave.UseVisualStyleBackColor = true;
            this.buttonScanSlave.Click += new System.EventHandler(this.buttonScanSlave_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Inspection.bmp");
            this.imageList.Images.SetKeyName(1, "Quit.ICO");
            // 
            // buttonExit
            // 
            this.buttonExit.ImageIndex = 1;
            this.buttonExit.ImageList = this.imageList;
            this.buttonExit.Location = new System.Drawing.Point(189, 268);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(123, 44);
            this.buttonExit.TabIndex = 2;
            this.buttonExit.Text = "   Exit";
            this.buttonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // FormDeviceSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 324);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonScanSlave);
            this.Controls.Add(this.checkedListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeviceSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NIC Select";
            this.Shown += new System.EventHandler(this.FormDeviceSelect_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox checkedListBox;
        private System.Windows.Forms.Button buttonScanSlave;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.ImageList imageList;
    }
}
