namespace VidyalayaWin
{
    partial class BirthCertificateEnglish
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
            this.lblGrNo = new System.Windows.Forms.Label();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.lblStudentName = new System.Windows.Forms.Label();
            this.lblCertiDate = new System.Windows.Forms.Label();
            this.txtCertiDate = new System.Windows.Forms.MaskedTextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblGrNo
            // 
            this.lblGrNo.AutoSize = true;
            this.lblGrNo.Location = new System.Drawing.Point(12, 15);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Text = "GR No. (F3) :";
            // 
            // txtGrNo
            // 
            this.txtGrNo.Location = new System.Drawing.Point(110, 12);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(100, 20);
            this.txtGrNo.TabIndex = 0;
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            this.txtGrNo.Leave += new System.EventHandler(this.txtGrNo_Leave);
            // 
            // TXTSID
            // 
            this.TXTSID.Location = new System.Drawing.Point(220, 12);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(40, 20);
            this.TXTSID.TabIndex = 1;
            this.TXTSID.Visible = false;
            // 
            // lblStudentName
            // 
            this.lblStudentName.AutoSize = true;
            this.lblStudentName.Location = new System.Drawing.Point(110, 40);
            this.lblStudentName.Name = "lblStudentName";
            // 
            // lblCertiDate
            // 
            this.lblCertiDate.AutoSize = true;
            this.lblCertiDate.Location = new System.Drawing.Point(12, 67);
            this.lblCertiDate.Name = "lblCertiDate";
            this.lblCertiDate.Text = "Certificate Date :";
            // 
            // txtCertiDate
            // 
            this.txtCertiDate.Mask = "00/00/0000";
            this.txtCertiDate.Location = new System.Drawing.Point(110, 64);
            this.txtCertiDate.Name = "txtCertiDate";
            this.txtCertiDate.Size = new System.Drawing.Size(80, 20);
            this.txtCertiDate.TabIndex = 2;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(12, 94);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(110, 91);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(270, 20);
            this.txtRemarks.TabIndex = 3;
            // 
            // BirthCertificateEnglish
            // 
            this.ClientSize = new System.Drawing.Size(400, 170);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtCertiDate);
            this.Controls.Add(this.lblCertiDate);
            this.Controls.Add(this.lblStudentName);
            this.Controls.Add(this.TXTSID);
            this.Controls.Add(this.txtGrNo);
            this.Controls.Add(this.lblGrNo);
            this.Name = "BirthCertificateEnglish";
            this.Text = "Birth Certificate English";
            this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblGrNo;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.TextBox TXTSID;
        private System.Windows.Forms.Label lblStudentName;
        private System.Windows.Forms.Label lblCertiDate;
        private System.Windows.Forms.MaskedTextBox txtCertiDate;
        protected System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.TextBox txtRemarks;
    }
}
