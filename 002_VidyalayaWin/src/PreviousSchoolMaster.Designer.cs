namespace VidyalayaWin
{
    partial class PreviousSchoolMaster
    {
        private void InitializeComponent()
        {
            this.SchoolTypeLabel = new System.Windows.Forms.Label();
            this.SchoolTypeComboBox = new System.Windows.Forms.ComboBox();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SchoolTypeLabel
            // 
            this.SchoolTypeLabel.Location = new System.Drawing.Point(27, 134);
            this.SchoolTypeLabel.Name = "SchoolTypeLabel";
            this.SchoolTypeLabel.Size = new System.Drawing.Size(120, 18);
            this.SchoolTypeLabel.Text = "School Type :";
            this.SchoolTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SchoolTypeComboBox
            // 
            this.SchoolTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SchoolTypeComboBox.Location = new System.Drawing.Point(165, 133);
            this.SchoolTypeComboBox.Name = "SchoolTypeComboBox";
            this.SchoolTypeComboBox.Size = new System.Drawing.Size(307, 20);
            this.SchoolTypeComboBox.TabIndex = 6;
            this.MainPanel.Controls.Add(this.SchoolTypeLabel);
            this.MainPanel.Controls.Add(this.SchoolTypeComboBox);
            this.MainPanel.Size = new System.Drawing.Size(490, 176);
            // 
            // PreviousSchoolMaster
            // 
            this.Name = "PreviousSchoolMaster";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label SchoolTypeLabel;
        private System.Windows.Forms.ComboBox SchoolTypeComboBox;
    }
}
