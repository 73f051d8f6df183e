namespace CalteRix
{
    partial class FormDIO_SlaveModule
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該公開 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDI = new System.Windows.Forms.GroupBox();
            this.groupBoxDO = new System.Windows.Forms.GroupBox();
            this.timerGetDI = new System.Windows.Forms.Timer(this.components);
            this.timerGetDO = new System.Windows.Forms.Timer(this.components);
            this.checkBoxCyclic = new System.Windows.Forms.CheckBox();
            this.timerCyclic = new System.Windows.Forms.Timer(this.components);
            this.groupBoxDO.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDI
            // 
            this.groupBoxDI.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxDI.Location = new System.Drawing.Point(12, 12);
            this.groupBoxDI.Name = "groupBoxDI";
            this.groupBoxDI.Size = new System.Drawing.Size(552, 180);
            this.groupBoxDI.TabIndex = 0;
            this.groupBoxDI.TabStop = false;
            this.groupBoxDI.Text = "DI";
            // 
            // groupBoxDO
            // 
            this.groupBoxDO.Controls.Add(this.checkBoxCyclic);
            this.groupBoxDO.Location = new System.Drawing.Point(12, 206);
            this.groupBoxDO.Name = "groupBoxDO";
            this.groupBoxDO.Size = new System.Drawing.Size(552, 180);
            this.groupBoxDO.TabIndex = 1;
            this.groupBoxDO.TabStop = false;
            this.groupBoxDO.Text = "DO";
            // 
            // timerGetDI
            // 
            this.timerGetDI.Tick += new System.EventHandler(this.timerGetDI_Tick);
            // 
            // timerGetDO
            // 
            this.timerGetDO.Tick += new System.EventHandler(this.timerGetDO_Tick);
            // 
            // checkBoxCyclic
            // 
            this.checkBoxCyclic.AutoSize = true;
            this.checkBoxCyclic.Location = new System.Drawing.Point(6, 158);
            this.checkBoxCyclic.Name = "checkBoxCyclic";
            this.checkBoxCyclic.Size = new System.Drawing.Size(54, 16);
            this.checkBoxCyclic.TabIndex = 0;
            this.checkBoxCyclic.Text = "Cyclic";
            this.checkBoxCyclic.UseVisualStyleBackColor = true;
            this.checkBoxCyclic.CheckedChanged += new System.EventHandler(this.checkBoxCyclic_CheckedChanged);
            // 
            // timerCyclic
            // 
            this.timerCyclic.Interval = 50;
            this.timerCyclic.Tick += new System.EventHandler(this.timerCyclic_Tick);
            // 
            // FormDIO_SlaveModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 398);
            this.Controls.Add(this.groupBoxDO);
            this.Controls.Add(this.groupBoxDI);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormDIO_SlaveModule";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDIO_SlaveModule_FormClosed);
            this.Load += new System.EventHandler(this.FormDIO_SlaveModule_Load);
            this.Shown += new System.EventHandler(this.FormDIO_SlaveModule_Shown);
            this.groupBoxDO.ResumeLayout(false);
            this.groupBoxDO.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxDI;
        private System.Windows.Forms.GroupBox groupBoxDO;
        private System.Windows.Forms.Timer timerGetDI;
        private System.Windows.Forms.Timer timerGetDO;
        private System.Windows.Forms.CheckBox checkBoxCyclic;
        private System.Windows.Forms.Timer timerCyclic;
    }
}
