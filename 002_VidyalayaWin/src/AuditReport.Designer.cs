namespace VidyalayaWin
{
    partial class AuditReport
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblReport;
        private System.Windows.Forms.ComboBox CmbSelectReport;
        private System.Windows.Forms.Label lblMonth;
        public System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClose;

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
            this.lblReport = new System.Windows.Forms.Label();
            this.CmbSelectReport = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblReport);
            this.MainPanel.Controls.Add(this.CmbSelectReport);
            this.MainPanel.Controls.Add(this.lblMonth);
            this.MainPanel.Controls.Add(this.cmbMonth);
            this.MainPanel.Controls.Add(this.btnok);
            this.MainPanel.Controls.Add(this.btnClose);
            this.MainPanel.Location = new System.Drawing.Point(11, 13);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(430, 140);
            // 
            // lblReport
            // 
            this.lblReport.Location = new System.Drawing.Point(10, 15);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(90, 20);
            this.lblReport.Text = "Report :";
            this.lblReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmbSelectReport
            // 
            this.CmbSelectReport.Location = new System.Drawing.Point(110, 15);
            this.CmbSelectReport.Name = "CmbSelectReport";
            this.CmbSelectReport.Size = new System.Drawing.Size(300, 21);
            this.CmbSelectReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(10, 45);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(90, 20);
            this.lblMonth.Text = "Month :";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(110, 45);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(150, 21);
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(110, 90);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(100, 27);
            this.btnok.Text = "Print";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(220, 90);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 27);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // AuditReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 170);
            this.Controls.Add(this.MainPanel);
            this.Name = "AuditReport";
            this.Text = "Audit Reports";
            this.Load += new System.EventHandler(this.AuditReport_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
