namespace VidyalayaWin
{
    partial class AdminReport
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
            this.lblSelectReport = new System.Windows.Forms.Label();
            this.cmbSelectReport = new System.Windows.Forms.ComboBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.FromDateMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.ToDateMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSelectReport
            // 
            this.lblSelectReport.Location = new System.Drawing.Point(12, 22);
            this.lblSelectReport.Name = "lblSelectReport";
            this.lblSelectReport.Size = new System.Drawing.Size(110, 20);
            this.lblSelectReport.Text = "Report :";
            // 
            // cmbSelectReport
            // 
            this.cmbSelectReport.Location = new System.Drawing.Point(130, 20);
            this.cmbSelectReport.Name = "cmbSelectReport";
            this.cmbSelectReport.Size = new System.Drawing.Size(250, 20);
            this.cmbSelectReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(12, 52);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(110, 20);
            this.lblFromDate.Text = "From Date :";
            // 
            // FromDateMaskedTextBox
            // 
            this.FromDateMaskedTextBox.Location = new System.Drawing.Point(130, 50);
            this.FromDateMaskedTextBox.Name = "FromDateMaskedTextBox";
            this.FromDateMaskedTextBox.Size = new System.Drawing.Size(100, 20);
            this.FromDateMaskedTextBox.Mask = "00/00/0000";
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(12, 82);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(110, 20);
            this.lblToDate.Text = "To Date :";
            // 
            // ToDateMaskedTextBox
            // 
            this.ToDateMaskedTextBox.Location = new System.Drawing.Point(130, 80);
            this.ToDateMaskedTextBox.Name = "ToDateMaskedTextBox";
            this.ToDateMaskedTextBox.Size = new System.Drawing.Size(100, 20);
            this.ToDateMaskedTextBox.Mask = "00/00/0000";
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(224, 120);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 25);
            this.btnok.Text = "Ok";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(305, 120);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 25);
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // AdminReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.lblSelectReport);
            this.Controls.Add(this.cmbSelectReport);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.FromDateMaskedTextBox);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.ToDateMaskedTextBox);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdminReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.AdminReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblSelectReport;
        private System.Windows.Forms.ComboBox cmbSelectReport;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.MaskedTextBox FromDateMaskedTextBox;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.MaskedTextBox ToDateMaskedTextBox;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button cmdCancel;
    }
}
