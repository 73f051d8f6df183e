using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalteRix
{
    partial class FormAIO_SlaveModule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.timerGetAI = new System.Windows.Forms.Timer(this.components);
            this.timerGetAO = new System.Windows.Forms.Timer(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageAIO = new System.Windows.Forms.TabPage();
            this.tabPageSetting = new System.Windows.Forms.TabPage();
            this.groupBoxAO = new System.Windows.Forms.GroupBox();
            this.groupBoxAI = new System.Windows.Forms.GroupBox();
            this.textBoxAI_OffsetByte = new System.Windows.Forms.TextBox();
            this.textBoxAO_OffsetByte = new System.Windows.Forms.TextBox();
            this.labelAI_OffsetByte = new System.Windows.Forms.Label();
            this.labelAO_OffsetByte = new System.Windows.Forms.Label();
            this.buttonSet = new System.Windows.Forms.Button();
            this.labelAO_Scale = new System.Windows.Forms.Label();
            this.textBoxAO_Scale = new System.Windows.Forms.TextBox();
            this.labelAI_Scale = new System.Windows.Forms.Label();
            this.textBoxAI_Scale = new System.Windows.Forms.TextBox();
            this.tabControl.SuspendLayout();
            this.tabPageAIO.SuspendLayout();
            this.tabPageSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerGetAI
            // 
            this.timerGetAI.Tick += new System.EventHandler(this.timerGetAI_Tick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageAIO);
            this.tabControl.Controls.Add(this.tabPageSetting);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(463, 240);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageAIO
            // 
            this.tabPageAIO.BackColor = System.Drawing.Color.Black;
            this.tabPageAIO.Controls.Add(this.groupBoxAO);
            this.tabPageAIO.Controls.Add(this.groupBoxAI);
            this.tabPageAIO.Location = new System.Drawing.Point(4, 22);
            this.tabPageAIO.Name = "tabPageAIO";
            this.tabPageAIO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAIO.Size = new System.Drawing.Size(455, 214);
            this.tabPageAIO.TabIndex = 0;
            this.tabPageAIO.Text = "AIO";
            // 
            // tabPageSetting
            // 
            this.tabPageSetting.BackColor = System.Drawing.Color.Black;
            this.tabPageSetting.Controls.Add(this.labelAI_Scale);
            this.tabPageSetting.Controls.Add(this.textBoxAI_Scale);
            this.tabPageSetting.Controls.Add(this.labelAO_Scale);
            this.tabPageSetting.Controls.Add(this.textBoxAO_Scale);
            this.tabPageSetting.Controls.Add(this.buttonSet);
            this.tabPageSetting.Controls.Add(this.labelAO_OffsetByte);
            this.tabPageSetting.Controls.Add(this.labelAI_OffsetByte);
            this.tabPageSetting.Controls.Add(this.textBoxAO_OffsetByte);
            this.tabPageSetting.Controls.Add(this.textBoxAI_OffsetByte);
            this.tabPageSetting.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetting.Name = "tabPageSetting";
            this.tabPageSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSetting.Size = new System.Drawing.Size(455, 214);
            this.tabPageSetting.TabIndex = 1;
            this.tabPageSetting.Text = "Setting";
            // 
            // groupBoxAO
            // 
            this.groupBoxAO.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxAO.ForeColor = System.Drawing.Color.Orange;
            this.groupBoxAO.Location = new System.Drawing.Point(3, 103);
            this.groupBoxAO.Name = "groupBoxAO";
            this.groupBoxAO.Size = new System.Drawing.Size(449, 102);
            this.groupBoxAO.TabIndex = 3;
            this.groupBoxAO.TabStop = false;
            this.groupBoxAO.Text = " AO ";
            // 
            // groupBoxAI
            // 
            this.groupBoxAI.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxAI.ForeColor = System.Drawing.Color.Lime;
            this.groupBoxAI.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAI.Name = "groupBoxAI";
            this.groupBoxAI.Size = new System.Drawing.Size(449, 100);
            this.groupBoxAI.TabIndex = 2;
            this.groupBoxAI.TabStop = false;
            this.groupBoxAI.Text = " AI ";
            // 
            // textBoxAI_OffsetByte
            // 
            this.textBoxAI_OffsetByte.Location = new System.Drawing.Point(134, 21);
            this.textBoxAI_OffsetByte.Name = "textBoxAI_OffsetByte";
            this.textBoxAI_OffsetByte.Size = new System.Drawing.Size(55, 22);
            this.textBoxAI_OffsetByte.TabIndex = 0;
            this.textBoxAI_OffsetByte.Text = "0";
            // 
            // textBoxAO_OffsetByte
            // 
            this.textBoxAO_OffsetByte.Location = new System.Drawing.Point(134, 59);
            this.textBoxAO_OffsetByte.Name = "textBoxAO_OffsetByte";
            this.textBoxAO_OffsetByte.Size = new System.Drawing.Size(55, 22);
            this.textBoxAO_OffsetByte.TabIndex = 1;
            this.textBoxAO_OffsetByte.Text = "0";
            // 
            // labelAI_OffsetByte
            // 
            this.labelAI_OffsetByte.BackColor = System.Drawing.Color.Transparent;
            this.labelAI_OffsetByte.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelAI_OffsetByte.ForeColor = System.Drawing.Color.White;
            this.labelAI_OffsetByte.Location = new System.Drawing.Point(14, 21);
            this.labelAI_OffsetByte.Name = "labelAI_OffsetByte";
            this.labelAI_OffsetByte.Size = new System.Drawing.Size(120, 23);
            this.labelAI_OffsetByte.TabIndex = 2;
            this.labelAI_OffsetByte.Text = "AI_OffsetByte:";
            // 
            // labelAO_OffsetByte
            // 
            this.labelAO_OffsetByte.BackColor = System.Drawing.Color.Transparent;
            this.labelAO_OffsetByte.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelAO_OffsetByte.ForeColor = System.Drawing.Color.White;
            this.labelAO_OffsetByte.Location = new System.Drawing.Point(8, 59);
            this.labelAO_OffsetByte.Name = "labelAO_OffsetByte";
            this.labelAO_OffsetByte.Size = new System.Drawing.Size(126, 23);
            this.labelAO_OffsetByte.TabIndex = 3;
            this.labelAO_OffsetByte.Text = "AO_OffsetByte:";
            // 
            // buttonSet
            // 
            this.buttonSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSet.Location = new System.Drawing.Point(360, 21);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new System.Drawing.Size(87, 61);
            this.buttonSet.TabIndex = 4;
            this.buttonSet.Text = "Set";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // labelAO_Scale
            // 
            this.labelAO_Scale.BackColor = System.Drawing.Color.Transparent;
            this.labelAO_Scale.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelAO_Scale.ForeColor = System.Drawing.Color.White;
            this.labelAO_Scale.Location = new System.Drawing.Point(206, 59);
            this.labelAO_Scale.Name = "labelAO_Scale";
            this.labelAO_Scale.Size = new System.Drawing.Size(87, 23);
            this.labelAO_Scale.TabIndex = 6;
            this.labelAO_Scale.Text = "AO 0.1V =";
            // 
            // textBoxAO_Scale
            // 
            this.textBoxAO_Scale.Location = new System.Drawing.Point(299, 58);
            this.textBoxAO_Scale.Name = "textBoxAO_Scale";
            this.textBoxAO_Scale.Size = new System.Drawing.Size(55, 22);
            this.textBoxAO_Scale.TabIndex = 5;
            this.textBoxAO_Scale.Text = "1000";
            // 
            // labelAI_Scale
            // 
            this.labelAI_Scale.BackColor = System.Drawing.Color.Transparent;
            this.labelAI_Scale.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelAI_Scale.ForeColor = System.Drawing.Color.White;
            this.labelAI_Scale.Location = new System.Drawing.Point(206, 21);
            this.labelAI_Scale.Name = "labelAI_Scale";
            this.labelAI_Scale.Size = new System.Drawing.Size(87, 23);
            this.labelAI_Scale.TabIndex = 8;
            this.labelAI_Scale.Text = "AI 0.1V =";
            // 
            // textBoxAI_Scale
            // 
            this.textBoxAI_Scale.Location = new System.Drawing.Point(299, 21);
            this.textBoxAI_Scale.Name = "textBoxAI_Scale";
            this.textBoxAI_Scale.Size = new System.Drawing.Size(55, 22);
            this.textBoxAI_Scale.TabIndex = 7;
            this.textBoxAI_Scale.Text = "1000";
            // 
            // FormAIO_SlaveModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(463, 240);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAIO_SlaveModule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AIO Slave Module Operation";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAIO_SlaveModule_FormClosed);
            this.Shown += new System.EventHandler(this.FormAIO_SlaveModule_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPageAIO.ResumeLayout(false);
            this.tabPageSetting.ResumeLayout(false);
            this.tabPageSetting.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Timer timerGetAO;
        private TabControl tabControl;
        private TabPage tabPageAIO;
        private GroupBox groupBoxAO;
        private GroupBox groupBoxAI;
        private TabPage tabPageSetting;
        private TextBox textBoxAI_OffsetByte;
        private Label labelAI_Scale;
        private TextBox textBoxAI_Scale;
        private Label labelAO_Scale;
        private TextBox textBoxAO_Scale;
        private Button buttonSet;
        private Label labelAO_OffsetByte;
        private Label labelAI_OffsetByte;
        private TextBox textBoxAO_OffsetByte;
    }
}
