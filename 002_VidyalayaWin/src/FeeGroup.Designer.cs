namespace VidyalayaWin
{
    partial class FeeGroup
    {
        private void InitializeComponent()
        {
            this.FeesLabel = new System.Windows.Forms.Label();
            this.FeesListBox = new System.Windows.Forms.CheckedListBox();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FeesLabel
            // 
            this.FeesLabel.Location = new System.Drawing.Point(27, 134);
            this.FeesLabel.Name = "FeesLabel";
            this.FeesLabel.Size = new System.Drawing.Size(120, 18);
            this.FeesLabel.Text = "Fees :";
            this.FeesLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FeesListBox
            // 
            this.FeesListBox.CheckOnClick = true;
            this.FeesListBox.Location = new System.Drawing.Point(165, 133);
            this.FeesListBox.Name = "FeesListBox";
            this.FeesListBox.Size = new System.Drawing.Size(307, 150);
            this.FeesListBox.TabIndex = 6;
            this.MainPanel.Controls.Add(this.FeesLabel);
            this.MainPanel.Controls.Add(this.FeesListBox);
            this.MainPanel.Size = new System.Drawing.Size(490, 300);
            // 
            // FeeGroup
            // 
            this.Name = "FeeGroup";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label FeesLabel;
        private System.Windows.Forms.CheckedListBox FeesListBox;
    }
}
