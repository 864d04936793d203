namespace VidyalayaWin
{
    partial class PresenceMaintanance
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
            this.lblShift = new System.Windows.Forms.Label();
            this.cmbShift = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.PresenceGridView = new System.Windows.Forms.DataGridView();
            this.SId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RollNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Present = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PresenceGridView)).BeginInit();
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
            this.txtDate.Location = new System.Drawing.Point(90, 12);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(80, 20);
            this.txtDate.TabIndex = 0;
            // 
            // lblShift
            // 
            this.lblShift.AutoSize = true;
            this.lblShift.Location = new System.Drawing.Point(190, 15);
            this.lblShift.Name = "lblShift";
            this.lblShift.Text = "Shift :";
            // 
            // cmbShift
            // 
            this.cmbShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift.Location = new System.Drawing.Point(240, 12);
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.Size = new System.Drawing.Size(150, 21);
            this.cmbShift.TabIndex = 1;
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
            this.cmbStandard.Location = new System.Drawing.Point(90, 39);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(150, 21);
            this.cmbStandard.TabIndex = 2;
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(250, 42);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Text = "Division :";
            // 
            // cmbDivision
            // 
            this.cmbDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDivision.Location = new System.Drawing.Point(310, 39);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(120, 21);
            this.cmbDivision.TabIndex = 3;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(440, 38);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(70, 23);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // PresenceGridView
            // 
            this.PresenceGridView.AllowUserToAddRows = false;
            this.PresenceGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.SId, this.RollNo, this.StudentName, this.Present });
            this.PresenceGridView.Location = new System.Drawing.Point(12, 70);
            this.PresenceGridView.Name = "PresenceGridView";
            this.PresenceGridView.Size = new System.Drawing.Size(496, 380);
            this.PresenceGridView.TabIndex = 5;
            this.SId.Visible = false;
            // 
            // SId
            // 
            this.SId.HeaderText = "SId";
            this.SId.Name = "SId";
            this.SId.ReadOnly = true;
            // 
            // RollNo
            // 
            this.RollNo.HeaderText = "Roll No";
            this.RollNo.Name = "RollNo";
            this.RollNo.ReadOnly = true;
            // 
            // StudentName
            // 
            this.StudentName.HeaderText = "Student Name";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            // 
            // Present
            // 
            this.Present.HeaderText = "Present";
            this.Present.Name = "Present";
            // 
            // PresenceMaintanance
            // 
            this.ClientSize = new System.Drawing.Size(520, 460);
            this.Controls.Add(this.PresenceGridView);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cmbDivision);
            this.Controls.Add(this.lblDivision);
            this.Controls.Add(this.cmbStandard);
            this.Controls.Add(this.lblStandard);
            this.Controls.Add(this.cmbShift);
            this.Controls.Add(this.lblShift);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lblDate);
            this.Name = "PresenceMaintanance";
            this.Text = "Presence Maintanance";
            this.Load += new System.EventHandler(this.PresenceMaintanance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PresenceGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.MaskedTextBox txtDate;
        private System.Windows.Forms.Label lblShift;
        private System.Windows.Forms.ComboBox cmbShift;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.DataGridView PresenceGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn SId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RollNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Present;
    }
}
