/*
 * Start-up dialog with two radio buttons; Non-Real Time is checked by default. The OK button only
 * closes the form, and the choice is saved in FormClosed.
 */
#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace CalteRix
{
    /// <summary>
    /// Start-up dialog that picks the EtherCAT driver mode and stores it in CalteRix.ini next to
    /// the executable.
    /// </summary>
    public class frmMasterEngineModeSelect : Form
    {

        #region Class -

        private GroupBox groupBox;
        private RadioButton radioButtonRTX;
        private RadioButton radioButtonNonRealTime;
        private Button buttonOK;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Initialization -

        public frmMasterEngineModeSelect()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods -

        /// <summary>
        /// With no border on the form, this button is the visible way to close it.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saving here, not in the button handler, means any way of closing writes the setting.
        /// </summary>
        private void frmMasterEngineModeSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
            INI_Class set_ini = new INI_Class(System.Windows.Forms.Application.StartupPath + @"\CalteRix.ini");

            // Win32 is assigned first, so Win32 is stored even if neither button is checked.
            FormMain.DriverMode = Source.VCAT.MASTER_TYPE_WIN32;

            if (radioButtonNonRealTime.Checked == true)
            {
                FormMain.DriverMode = Source.VCAT.MASTER_TYPE_WIN32;
            }
            else if(radioButtonRTX.Checked == true)
            {
                FormMain.DriverMode = Source.VCAT.MASTER_TYPE_RTX;
            }

            // Saved as an integer under section System, key DriverMode, and also left in
            // FormMain.DriverMode for the running program.
            set_ini.WriteInt("System", "DriverMode", FormMain.DriverMode);
        }

        #endregion

        #region Dispose -

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent -

        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.radioButtonNonRealTime = new System.Windows.Forms.RadioButton();
            this.radioButtonRTX = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.radioButtonRTX);
            this.groupBox.Controls.Add(this.radioButtonNonRealTime);
            this.groupBox.Location = new System.Drawing.Point(12, 12);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(260, 193);
            this.groupBox.TabIndex = 1;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "EtherCAT Driver Select";
            // 
            // radioButtonNonRealTime
            // 
            this.radioButtonNonRealTime.AutoSize = true;
            this.radioButtonNonRealTime.Checked = true;
            this.radioButtonNonRealTime.Font = new System.Drawing.Font("細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radioButtonNonRealTime.Location = new System.Drawing.Point(46, 47);
            this.radioButtonNonRealTime.Name = "radioButtonNonRealTime";
            this.radioButtonNonRealTime.Size = new System.Drawing.Size(135, 20);
            this.radioButtonNonRealTime.TabIndex = 1;
            this.radioButtonNonRealTime.Text = "Non-Real Time";
            this.radioButtonNonRealTime.UseVisualStyleBackColor = true;
            // 
            // radioButtonRTX
            // 
            this.radioButtonRTX.AutoSize = true;
            this.radioButtonRTX.Font = new System.Drawing.Font("細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radioButtonRTX.Location = new System.Drawing.Point(46, 93);
            this.radioButtonRTX.Name = "radioButtonRTX";
            this.radioButtonRTX.Size = new System.Drawing.Size(59, 20);
            this.radioButtonRTX.TabIndex = 2;
            this.radioButtonRTX.Text = "RTX";
            this.radioButtonRTX.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOK.Location = new System.Drawing.Point(82, 211);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(111, 39);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // frmMasterEngineModeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMasterEngineModeSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMasterEngineModeSelect";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMasterEngineModeSelect_FormClosed);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
