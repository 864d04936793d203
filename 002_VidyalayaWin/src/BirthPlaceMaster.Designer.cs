namespace VidyalayaWin
{
    partial class BirthPlaceMaster
    {
        private void InitializeComponent()
        {
            this.BirthDistLabel = new System.Windows.Forms.Label();
            this.BirthDistTextBox = new System.Windows.Forms.TextBox();
            this.BirthTalukaLabel = new System.Windows.Forms.Label();
            this.BirthTalukaTextBox = new System.Windows.Forms.TextBox();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BirthDistLabel
            // 
            this.BirthDistLabel.Location = new System.Drawing.Point(27, 134);
            this.BirthDistLabel.Name = "BirthDistLabel";
            this.BirthDistLabel.Size = new System.Drawing.Size(120, 18);
            this.BirthDistLabel.Text = "District :";
            this.BirthDistLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BirthDistTextBox
            // 
            this.BirthDistTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthDistTextBox.Location = new System.Drawing.Point(165, 133);
            this.BirthDistTextBox.Name = "BirthDistTextBox";
            this.BirthDistTextBox.Size = new System.Drawing.Size(307, 20);
            this.BirthDistTextBox.TabIndex = 6;
            this.MainPanel.Controls.Add(this.BirthDistLabel);
            this.MainPanel.Controls.Add(this.BirthDistTextBox);
            // 
            // BirthTalukaLabel
            // 
            this.BirthTalukaLabel.Location = new System.Drawing.Point(27, 160);
            this.BirthTalukaLabel.Name = "BirthTalukaLabel";
            this.BirthTalukaLabel.Size = new System.Drawing.Size(120, 18);
            this.BirthTalukaLabel.Text = "Taluka :";
            this.BirthTalukaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BirthTalukaTextBox
            // 
            this.BirthTalukaTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthTalukaTextBox.Location = new System.Drawing.Point(165, 159);
            this.BirthTalukaTextBox.Name = "BirthTalukaTextBox";
            this.BirthTalukaTextBox.Size = new System.Drawing.Size(307, 20);
            this.BirthTalukaTextBox.TabIndex = 7;
            this.MainPanel.Controls.Add(this.BirthTalukaLabel);
            this.MainPanel.Controls.Add(this.BirthTalukaTextBox);
            this.MainPanel.Size = new System.Drawing.Size(490, 202);
            // 
            // BirthPlaceMaster
            // 
            this.Name = "BirthPlaceMaster";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label BirthDistLabel;
        private System.Windows.Forms.TextBox BirthDistTextBox;
        private System.Windows.Forms.Label BirthTalukaLabel;
        private System.Windows.Forms.TextBox BirthTalukaTextBox;
    }
}
