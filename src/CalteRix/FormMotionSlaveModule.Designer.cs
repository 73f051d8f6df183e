using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalteRix
{
    partial class FormMotionSlaveModule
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
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageMotion = new System.Windows.Forms.TabPage();
            this.tabPageCoE = new System.Windows.Forms.TabPage();
            this.labelAxis = new System.Windows.Forms.Label();
            this.textBoxAxis = new System.Windows.Forms.TextBox();
            this.labelPos1 = new System.Windows.Forms.Label();
            this.textBoxPos1 = new System.Windows.Forms.TextBox();
            this.labelPos2 = new System.Windows.Forms.Label();
            this.textBoxPos2 = new System.Windows.Forms.TextBox();
            this.labelMaxVel = new System.Windows.Forms.Label();
            this.textBoxMaxVel = new System.Windows.Forms.TextBox();
            this.labelAcc = new System.Windows.Forms.Label();
            this.textBoxAcc = new System.Windows.Forms.TextBox();
            this.labelDec = new System.Windows.Forms.Label();
            this.textBoxDec = new System.Windows.Forms.TextBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.labelStatusWord = new System.Windows.Forms.Label();
            this.textBoxStatusWord = new System.Windows.Forms.TextBox();
            this.checkBoxTargetReached = new System.Windows.Forms.CheckBox();
            this.dataGridViewObjects = new System.Windows.Forms.DataGridView();
            this.ColumnObjectIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnObjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnObjectDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnObjectAccess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonParameters = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPageMotion.SuspendLayout();
            this.tabPageCoE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).BeginInit();
            this.SuspendLayout();
            // 
            // timerStatus
            // 
            this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageMotion);
            this.tabControl.Controls.Add(this.tabPageCoE);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.TabIndex = 0;
            // 
            // tabPageMotion
            // 
            this.tabPageMotion.Controls.Add(this.labelAxis);
            this.tabPageMotion.Controls.Add(this.textBoxAxis);
            this.tabPageMotion.Controls.Add(this.labelPos1);
            this.tabPageMotion.Controls.Add(this.textBoxPos1);
            this.tabPageMotion.Controls.Add(this.labelPos2);
            this.tabPageMotion.Controls.Add(this.textBoxPos2);
            this.tabPageMotion.Controls.Add(this.labelMaxVel);
            this.tabPageMotion.Controls.Add(this.textBoxMaxVel);
            this.tabPageMotion.Controls.Add(this.labelAcc);
            this.tabPageMotion.Controls.Add(this.textBoxAcc);
            this.tabPageMotion.Controls.Add(this.labelDec);
            this.tabPageMotion.Controls.Add(this.textBoxDec);
            this.tabPageMotion.Controls.Add(this.buttonStart);
            this.tabPageMotion.Controls.Add(this.buttonStop);
            this.tabPageMotion.Controls.Add(this.labelStatusWord);
            this.tabPageMotion.Controls.Add(this.textBoxStatusWord);
            this.tabPageMotion.Controls.Add(this.checkBoxTargetReached);
            this.tabPageMotion.Name = "tabPageMotion";
            this.tabPageMotion.Text = "Motion";
            this.tabPageMotion.UseVisualStyleBackColor = true;
            // 
            // labels and boxes of the motion parameters, one row each
            // 
            this.labelAxis.Location = new System.Drawing.Point(12, 15);
            this.labelAxis.Size = new System.Drawing.Size(110, 20);
            this.labelAxis.Text = "Axis";
            this.textBoxAxis.Location = new System.Drawing.Point(130, 12);
            this.textBoxAxis.Name = "textBoxAxis";
            this.textBoxAxis.Size = new System.Drawing.Size(100, 22);
            this.textBoxAxis.Text = "0";
            this.labelPos1.Location = new System.Drawing.Point(12, 45);
            this.labelPos1.Size = new System.Drawing.Size(110, 20);
            this.labelPos1.Text = "Position 1";
            this.textBoxPos1.Location = new System.Drawing.Point(130, 42);
            this.textBoxPos1.Name = "textBoxPos1";
            this.textBoxPos1.Size = new System.Drawing.Size(100, 22);
            this.textBoxPos1.Text = "0";
            this.labelPos2.Location = new System.Drawing.Point(12, 75);
            this.labelPos2.Size = new System.Drawing.Size(110, 20);
            this.labelPos2.Text = "Position 2";
            this.textBoxPos2.Location = new System.Drawing.Point(130, 72);
            this.textBoxPos2.Name = "textBoxPos2";
            this.textBoxPos2.Size = new System.Drawing.Size(100, 22);
            this.textBoxPos2.Text = "10000";
            this.labelMaxVel.Location = new System.Drawing.Point(12, 105);
            this.labelMaxVel.Size = new System.Drawing.Size(110, 20);
            this.labelMaxVel.Text = "Max Velocity";
            this.textBoxMaxVel.Location = new System.Drawing.Point(130, 102);
            this.textBoxMaxVel.Name = "textBoxMaxVel";
            this.textBoxMaxVel.Size = new System.Drawing.Size(100, 22);
            this.textBoxMaxVel.Text = "50000";
            this.labelAcc.Location = new System.Drawing.Point(12, 135);
            this.labelAcc.Size = new System.Drawing.Size(110, 20);
            this.labelAcc.Text = "Acceleration";
            this.textBoxAcc.Location = new System.Drawing.Point(130, 132);
            this.textBoxAcc.Name = "textBoxAcc";
            this.textBoxAcc.Size = new System.Drawing.Size(100, 22);
            this.textBoxAcc.Text = "500000";
            this.labelDec.Location = new System.Drawing.Point(12, 165);
            this.labelDec.Size = new System.Drawing.Size(110, 20);
            this.labelDec.Text = "Deceleration";
            this.textBoxDec.Location = new System.Drawing.Point(130, 162);
            this.textBoxDec.Name = "textBoxDec";
            this.textBoxDec.Size = new System.Drawing.Size(100, 22);
            this.textBoxDec.Text = "500000";
            // 
            // buttonStart
            // 
            this.buttonStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonStart.Location = new System.Drawing.Point(260, 12);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(100, 35);
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonStop.Enabled = false;
            this.buttonStop.Location = new System.Drawing.Point(260, 57);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(100, 35);
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // labelStatusWord, textBoxStatusWord, checkBoxTargetReached
            // 
            this.labelStatusWord.Location = new System.Drawing.Point(260, 105);
            this.labelStatusWord.Size = new System.Drawing.Size(100, 20);
            this.labelStatusWord.Text = "Status Word";
            this.textBoxStatusWord.Location = new System.Drawing.Point(260, 128);
            this.textBoxStatusWord.Name = "textBoxStatusWord";
            this.textBoxStatusWord.ReadOnly = true;
            this.textBoxStatusWord.Size = new System.Drawing.Size(100, 22);
            this.checkBoxTargetReached.AutoCheck = false;
            this.checkBoxTargetReached.Location = new System.Drawing.Point(260, 160);
            this.checkBoxTargetReached.Name = "checkBoxTargetReached";
            this.checkBoxTargetReached.Size = new System.Drawing.Size(130, 24);
            this.checkBoxTargetReached.Text = "Target reached";
            // 
            // tabPageCoE
            // 
            this.tabPageCoE.Controls.Add(this.dataGridViewObjects);
            this.tabPageCoE.Controls.Add(this.buttonParameters);
            this.tabPageCoE.Name = "tabPageCoE";
            this.tabPageCoE.Text = "CoE Objects";
            this.tabPageCoE.UseVisualStyleBackColor = true;
            // 
            // dataGridViewObjects
            // 
            this.dataGridViewObjects.AllowUserToAddRows = false;
            this.dataGridViewObjects.AllowUserToDeleteRows = false;
            this.dataGridViewObjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnObjectIndex,
            this.ColumnObjectName,
            this.ColumnObjectDataType,
            this.ColumnObjectAccess});
            this.dataGridViewObjects.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewObjects.MultiSelect = false;
            this.dataGridViewObjects.Name = "dataGridViewObjects";
            this.dataGridViewObjects.ReadOnly = true;
            this.dataGridViewObjects.RowHeadersVisible = false;
            this.dataGridViewObjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewObjects.Size = new System.Drawing.Size(420, 170);
            this.dataGridViewObjects.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.buttonParameters_Click);
            this.ColumnObjectIndex.HeaderText = "Index";
            this.ColumnObjectIndex.Width = 60;
            this.ColumnObjectName.HeaderText = "Name";
            this.ColumnObjectName.Width = 170;
            this.ColumnObjectDataType.HeaderText = "DataType";
            this.ColumnObjectDataType.Width = 100;
            this.ColumnObjectAccess.HeaderText = "Access";
            this.ColumnObjectAccess.Width = 60;
            // 
            // buttonParameters
            // 
            this.buttonParameters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonParameters.Location = new System.Drawing.Point(6, 182);
            this.buttonParameters.Name = "buttonParameters";
            this.buttonParameters.Size = new System.Drawing.Size(120, 30);
            this.buttonParameters.Text = "Parameters...";
            this.buttonParameters.UseVisualStyleBackColor = true;
            this.buttonParameters.Click += new System.EventHandler(this.buttonParameters_Click);
            // 
            // FormMotionSlaveModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 245);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMotionSlaveModule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Motion Slave Module Operation";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMotionSlaveModule_FormClosed);
            this.Shown += new System.EventHandler(this.FormMotionSlaveModule_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPageMotion.ResumeLayout(false);
            this.tabPageMotion.PerformLayout();
            this.tabPageCoE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Timer timerStatus;
        private TabControl tabControl;
        private TabPage tabPageMotion;
        private TabPage tabPageCoE;
        private Label labelAxis;
        private TextBox textBoxAxis;
        private Label labelPos1;
        private TextBox textBoxPos1;
        private Label labelPos2;
        private TextBox textBoxPos2;
        private Label labelMaxVel;
        private TextBox textBoxMaxVel;
        private Label labelAcc;
        private TextBox textBoxAcc;
        private Label labelDec;
        private TextBox textBoxDec;
        private Button buttonStart;
        private Button buttonStop;
        private Label labelStatusWord;
        private TextBox textBoxStatusWord;
        private CheckBox checkBoxTargetReached;
        private DataGridView dataGridViewObjects;
        private DataGridViewTextBoxColumn ColumnObjectIndex;
        private DataGridViewTextBoxColumn ColumnObjectName;
        private DataGridViewTextBoxColumn ColumnObjectDataType;
        private DataGridViewTextBoxColumn ColumnObjectAccess;
        private Button buttonParameters;
    }
}
