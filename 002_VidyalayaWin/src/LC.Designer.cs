namespace VidyalayaWin
{
    partial class LC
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
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.lblStudentName = new System.Windows.Forms.Label();
            this.lblLcNo = new System.Windows.Forms.Label();
            this.txtLcNo = new System.Windows.Forms.TextBox();
            this.lblLcDate = new System.Windows.Forms.Label();
            this.txtLcDate = new System.Windows.Forms.MaskedTextBox();
            this.lblDateOfLeaving = new System.Windows.Forms.Label();
            this.txtDateOfLeaving = new System.Windows.Forms.MaskedTextBox();
            this.lblProgress = new System.Windows.Forms.Label();
            this.txtProgress = new System.Windows.Forms.TextBox();
            this.lblConduct = new System.Windows.Forms.Label();
            this.txtConduct = new System.Windows.Forms.TextBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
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
            this.txtGrNo.Location = new System.Drawing.Point(120, 12);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(100, 20);
            this.txtGrNo.TabIndex = 0;
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            this.txtGrNo.Leave += new System.EventHandler(this.txtGrNo_Leave);
            // 
            // TXTSID
            // 
            this.TXTSID.Location = new System.Drawing.Point(230, 12);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(40, 20);
            this.TXTSID.TabIndex = 1;
            this.TXTSID.Visible = false;
            // 
            // IdTextBox
            // 
            this.IdTextBox.Location = new System.Drawing.Point(280, 12);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(40, 20);
            this.IdTextBox.TabIndex = 2;
            this.IdTextBox.Visible = false;
            // 
            // lblStudentName
            // 
            this.lblStudentName.AutoSize = true;
            this.lblStudentName.Location = new System.Drawing.Point(120, 40);
            this.lblStudentName.Name = "lblStudentName";
            // 
            // lblLcNo
            // 
            this.lblLcNo.AutoSize = true;
            this.lblLcNo.Location = new System.Drawing.Point(12, 67);
            this.lblLcNo.Name = "lblLcNo";
            this.lblLcNo.Text = "LC No. :";
            // 
            // txtLcNo
            // 
            this.txtLcNo.Location = new System.Drawing.Point(120, 64);
            this.txtLcNo.Name = "txtLcNo";
            this.txtLcNo.Size = new System.Drawing.Size(80, 20);
            this.txtLcNo.TabIndex = 3;
            // 
            // lblLcDate
            // 
            this.lblLcDate.AutoSize = true;
            this.lblLcDate.Location = new System.Drawing.Point(220, 67);
            this.lblLcDate.Name = "lblLcDate";
            this.lblLcDate.Text = "LC Date :";
            // 
            // txtLcDate
            // 
            this.txtLcDate.Mask = "00/00/0000";
            this.txtLcDate.Location = new System.Drawing.Point(300, 64);
            this.txtLcDate.Name = "txtLcDate";
            this.txtLcDate.Size = new System.Drawing.Size(80, 20);
            this.txtLcDate.TabIndex = 4;
            // 
            // lblDateOfLeaving
            // 
            this.lblDateOfLeaving.AutoSize = true;
            this.lblDateOfLeaving.Location = new System.Drawing.Point(12, 94);
            this.lblDateOfLeaving.Name = "lblDateOfLeaving";
            this.lblDateOfLeaving.Text = "Date of Leaving :";
            // 
            // txtDateOfLeaving
            // 
            this.txtDateOfLeaving.Mask = "00/00/0000";
            this.txtDateOfLeaving.Location = new System.Drawing.Point(120, 91);
            this.txtDateOfLeaving.Name = "txtDateOfLeaving";
            this.txtDateOfLeaving.Size = new System.Drawing.Size(80, 20);
            this.txtDateOfLeaving.TabIndex = 5;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(12, 121);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Text = "Progress :";
            // 
            // txtProgress
            // 
            this.txtProgress.Location = new System.Drawing.Point(120, 118);
            this.txtProgress.Name = "txtProgress";
            this.txtProgress.Size = new System.Drawing.Size(300, 20);
            this.txtProgress.TabIndex = 6;
            // 
            // lblConduct
            // 
            this.lblConduct.AutoSize = true;
            this.lblConduct.Location = new System.Drawing.Point(12, 148);
            this.lblConduct.Name = "lblConduct";
            this.lblConduct.Text = "Conduct :";
            // 
            // txtConduct
            // 
            this.txtConduct.Location = new System.Drawing.Point(120, 145);
            this.txtConduct.Name = "txtConduct";
            this.txtConduct.Size = new System.Drawing.Size(300, 20);
            this.txtConduct.TabIndex = 7;
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(12, 175);
            this.lblReason.Name = "lblReason";
            this.lblReason.Text = "Reason of Leaving :";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(120, 172);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(300, 20);
            this.txtReason.TabIndex = 8;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(12, 202);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "Remark :";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(120, 199);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(300, 20);
            this.txtRemark.TabIndex = 9;
            // 
            // LC
            // 
            this.ClientSize = new System.Drawing.Size(440, 300);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtConduct);
            this.Controls.Add(this.lblConduct);
            this.Controls.Add(this.txtProgress);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.txtDateOfLeaving);
            this.Controls.Add(this.lblDateOfLeaving);
            this.Controls.Add(this.txtLcDate);
            this.Controls.Add(this.lblLcDate);
            this.Controls.Add(this.txtLcNo);
            this.Controls.Add(this.lblLcNo);
            this.Controls.Add(this.lblStudentName);
            this.Controls.Add(this.IdTextBox);
            this.Controls.Add(this.TXTSID);
            this.Controls.Add(this.txtGrNo);
            this.Controls.Add(this.lblGrNo);
            this.Name = "LC";
            this.Text = "Leaving Certificate";
            this.Load += new System.EventHandler(this.LC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblGrNo;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.TextBox TXTSID;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Label lblStudentName;
        private System.Windows.Forms.Label lblLcNo;
        private System.Windows.Forms.TextBox txtLcNo;
        private System.Windows.Forms.Label lblLcDate;
        private System.Windows.Forms.MaskedTextBox txtLcDate;
        private System.Windows.Forms.Label lblDateOfLeaving;
        private System.Windows.Forms.MaskedTextBox txtDateOfLeaving;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.TextBox txtProgress;
        private System.Windows.Forms.Label lblConduct;
        private System.Windows.Forms.TextBox txtConduct;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtRemark;
    }
}
