namespace CalteRix
{
    partial class FormNetworkQuilityMonitor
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
            this.labelPhyAddress = new System.Windows.Forms.Label();
            this.labelSendFrameCnt = new System.Windows.Forms.Label();
            this.labelRecvFrameCnt = new System.Windows.Forms.Label();
            this.labelLostFrameCnt = new System.Windows.Forms.Label();
            this.labelUnknownFrameCnt = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.buttonStartSend = new System.Windows.Forms.Button();
            this.buttonClearAllCnt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPhyAddress
            // 
            this.labelPhyAddress.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelPhyAddress.Location = new System.Drawing.Point(9, 9);
            this.labelPhyAddress.Name = "labelPhyAddress";
            this.labelPhyAddress.Size = new System.Drawing.Size(100, 23);
            this.labelPhyAddress.TabIndex = 0;
            this.labelPhyAddress.Text = "Inc Address";
            this.labelPhyAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSendFrameCnt
            // 
            this.labelSendFrameCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelSendFrameCnt.Location = new System.Drawing.Point(118, 9);
            this.labelSendFrameCnt.Name = "labelSendFrameCnt";
            this.labelSendFrameCnt.Size = new System.Drawing.Size(152, 23);
            this.labelSendFrameCnt.TabIndex = 1;
            this.labelSendFrameCnt.Text = "Send Frame Count";
            this.labelSendFrameCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRecvFrameCnt
            // 
            this.labelRecvFrameCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRecvFrameCnt.Location = new System.Drawing.Point(276, 9);
            this.labelRecvFrameCnt.Name = "labelRecvFrameCnt";
            this.labelRecvFrameCnt.Size = new System.Drawing.Size(152, 23);
            this.labelRecvFrameCnt.TabIndex = 2;
            this.labelRecvFrameCnt.Text = "Recv Frame Count";
            this.labelRecvFrameCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLostFrameCnt
            // 
            this.labelLostFrameCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelLostFrameCnt.Location = new System.Drawing.Point(432, 8);
            this.labelLostFrameCnt.Name = "labelLostFrameCnt";
            this.labelLostFrameCnt.Size = new System.Drawing.Size(152, 23);
            this.labelLostFrameCnt.TabIndex = 3;
            this.labelLostFrameCnt.Text = "Lost Frame Count";
            this.labelLostFrameCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelUnknownFrameCnt
            // 
            this.labelUnknownFrameCnt.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelUnknownFrameCnt.Location = new System.Drawing.Point(592, 9);
            this.labelUnknownFrameCnt.Name = "labelUnknownFrameCnt";
            this.labelUnknownFrameCnt.Size = new System.Drawing.Size(138, 23);
            this.labelUnknownFrameCnt.TabIndex = 4;
            this.labelUnknownFrameCnt.Text = "Error Data Count";
            this.labelUnknownFrameCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Location = new System.Drawing.Point(12, 35);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(761, 287);
            this.panel.TabIndex = 5;
            // 
            // timer
            // 
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // buttonStartSend
            // 
            this.buttonStartSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonStartSend.Location = new System.Drawing.Point(142, 328);
            this.buttonStartSend.Name = "buttonStartSend";
            this.buttonStartSend.Size = new System.Drawing.Size(99, 41);
            this.buttonStartSend.TabIndex = 6;
            this.buttonStartSend.Text = "Start Send";
            this.buttonStartSend.UseVisualStyleBackColor = true;
            this.buttonStartSend.Click += new System.EventHandler(this.buttonStartSend_Click);
            // 
            // buttonClearAllCnt
            // 
            this.buttonClearAllCnt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClearAllCnt.Location = new System.Drawing.Point(635, 328);
            this.buttonClearAllCnt.Name = "buttonClearAllCnt";
            this.buttonClearAllCnt.Size = new System.Drawing.Size(92, 41);
            this.buttonClearAllCnt.TabIndex = 9;
            this.buttonClearAllCnt.Text = "Clear All";
            this.buttonClearAllCnt.UseVisualStyleBackColor = true;
            this.buttonClearAllCnt.Click += new System.EventHandler(this.buttonClearUnknownFrameCnt_Click);
            // 
            // FormNetworkQuilityMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 381);
            this.Controls.Add(this.buttonClearAllCnt);
            this.Controls.Add(this.buttonStartSend);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.labelUnknownFrameCnt);
            this.Controls.Add(this.labelLostFrameCnt);
            this.Controls.Add(this.labelRecvFrameCnt);
            this.Controls.Add(this.labelSendFrameCnt);
            this.Controls.Add(this.labelPhyAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormNetworkQuilityMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Network Quility Monitor";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormNetworkQuilityMonitor_FormClosed);
            this.Shown += new System.EventHandler(this.FormNetworkQuilityMonitor_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelPhyAddress;
        private System.Windows.Forms.Label labelSendFrameCnt;
        private System.Windows.Forms.Label labelRecvFrameCnt;
        private System.Windows.Forms.Label labelLostFrameCnt;
        private System.Windows.Forms.Label labelUnknownFrameCnt;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button buttonStartSend;
        private System.Windows.Forms.Button buttonClearAllCnt;
    }
}
