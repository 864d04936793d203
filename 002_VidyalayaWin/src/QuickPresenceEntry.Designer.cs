namespace VidyalayaWin
{
    partial class QuickPresenceEntry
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
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.MaskedTextBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.lblShift = new System.Windows.Forms.Label();
            this.cmbShift = new System.Windows.Forms.ComboBox();
            this.lblAbsentRollNo = new System.Windows.Forms.Label();
            this.txtAbsentRollNo = new System.Windows.Forms.TextBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(12, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date :";
            // 
            // txtDate
            // 
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Location = new System.Drawing.Point(110, 12);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(80, 20);
            this.txtDate.TabIndex = 0;
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(12, 42);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Text = "Standard :";
            // 
            // cmbStandard
            // 
            this.cmbStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandard.Location = new System.Drawing.Point(110, 39);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(150, 21);
            this.cmbStandard.TabIndex = 1;
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(12, 69);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Text = "Division :";
            // 
            // cmbDivision
            // 
            this.cmbDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDivision.Location = new System.Drawing.Point(110, 66);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(150, 21);
            this.cmbDivision.TabIndex = 2;
            // 
            // lblShift
            // 
            this.lblShift.AutoSize = true;
            this.lblShift.Location = new System.Drawing.Point(12, 96);
            this.lblShift.Name = "lblShift";
            this.lblShift.Text = "Shift :";
            // 
            // cmbShift
            // 
            this.cmbShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift.Location = new System.Drawing.Point(110, 93);
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.Size = new System.Drawing.Size(150, 21);
            this.cmbShift.TabIndex = 3;
            // 
            // lblAbsentRollNo
            // 
            this.lblAbsentRollNo.AutoSize = true;
            this.lblAbsentRollNo.Location = new System.Drawing.Point(12, 123);
            this.lblAbsentRollNo.Name = "lblAbsentRollNo";
            this.lblAbsentRollNo.Text = "Absent Roll No :";
            // 
            // txtAbsentRollNo
            // 
            this.txtAbsentRollNo.Location = new System.Drawing.Point(110, 120);
            this.txtAbsentRollNo.Name = "txtAbsentRollNo";
            this.txtAbsentRollNo.Size = new System.Drawing.Size(290, 20);
            this.txtAbsentRollNo.TabIndex = 4;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(12, 155);
            this.lblResult.Name = "lblResult";
            // 
            // QuickPresenceEntry
            // 
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtAbsentRollNo);
            this.Controls.Add(this.lblAbsentRollNo);
            this.Controls.Add(this.cmbShift);
            this.Controls.Add(this.lblShift);
            this.Controls.Add(this.cmbDivision);
            this.Controls.Add(this.lblDivision);
            this.Controls.Add(this.cmbStandard);
            this.Controls.Add(this.lblStandard);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lblDate);
            this.Name = "QuickPresenceEntry";
            this.Text = "Quick Presence Entry";
            this.Load += new System.EventHandler(this.QuickPresenceEntry_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.MaskedTextBox txtDate;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.Label lblShift;
        private System.Windows.Forms.ComboBox cmbShift;
        private System.Windows.Forms.Label lblAbsentRollNo;
        private System.Windows.Forms.TextBox txtAbsentRollNo;
        private System.Windows.Forms.Label lblResult;
    }
}
