namespace VidyalayaWin
{
    partial class SMSTemplate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.lblSmsTemplate = new System.Windows.Forms.Label();
            this.grdStudentDetail = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStudentDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.btnSave);
            this.MainPanel.Controls.Add(this.btnSendSMS);
            this.MainPanel.Controls.Add(this.lblSmsTemplate);
            this.MainPanel.Controls.Add(this.grdStudentDetail);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(703, 458);
            this.MainPanel.TabIndex = 0;
            this.MainPanel.Tag = "3";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(386, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(141, 28);
            this.btnSave.TabIndex = 1;
            this.btnSave.Tag = "3";
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendSMS.Location = new System.Drawing.Point(556, 6);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(139, 28);
            this.btnSendSMS.TabIndex = 2;
            this.btnSendSMS.Tag = "3";
            this.btnSendSMS.Text = "Send SMS";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Visible = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // lblSmsTemplate
            // 
            this.lblSmsTemplate.AutoSize = true;
            this.lblSmsTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmsTemplate.Location = new System.Drawing.Point(21, 11);
            this.lblSmsTemplate.Name = "lblSmsTemplate";
            this.lblSmsTemplate.Size = new System.Drawing.Size(89, 15);
            this.lblSmsTemplate.TabIndex = 0;
            this.lblSmsTemplate.Tag = "3";
            this.lblSmsTemplate.Text = "SMS Template";
            // 
            // grdStudentDetail
            // 
            this.grdStudentDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdStudentDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdStudentDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grdStudentDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStudentDetail.Location = new System.Drawing.Point(4, 39);
            this.grdStudentDetail.Name = "grdStudentDetail";
            this.grdStudentDetail.Size = new System.Drawing.Size(693, 414);
            this.grdStudentDetail.TabIndex = 3;
            this.grdStudentDetail.Tag = "3";
            this.grdStudentDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.grdStudentDetail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // SMSTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(727, 505);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "SMSTemplate";
            this.Activated += new System.EventHandler(this.SMSTemplate_Activated);
            this.Load += new System.EventHandler(this.SMSTemplate_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStudentDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.DataGridView grdStudentDetail;
        private System.Windows.Forms.Label lblSmsTemplate;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnSendSMS;
    }
}
