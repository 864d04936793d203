namespace VidyalayaWin
{
    partial class PickUpPointMaster
    {
        private void InitializeComponent()
        {
            this.PickUpPointFeeLabel = new System.Windows.Forms.Label();
            this.PickUpPointFeeTextBox = new System.Windows.Forms.TextBox();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PickUpPointFeeLabel
            // 
            this.PickUpPointFeeLabel.Location = new System.Drawing.Point(27, 134);
            this.PickUpPointFeeLabel.Name = "PickUpPointFeeLabel";
            this.PickUpPointFeeLabel.Size = new System.Drawing.Size(120, 18);
            this.PickUpPointFeeLabel.Text = "Fee :";
            this.PickUpPointFeeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PickUpPointFeeTextBox
            // 
            this.PickUpPointFeeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PickUpPointFeeTextBox.Location = new System.Drawing.Point(165, 133);
            this.PickUpPointFeeTextBox.Name = "PickUpPointFeeTextBox";
            this.PickUpPointFeeTextBox.Size = new System.Drawing.Size(307, 20);
            this.PickUpPointFeeTextBox.TabIndex = 6;
            this.MainPanel.Controls.Add(this.PickUpPointFeeLabel);
            this.MainPanel.Controls.Add(this.PickUpPointFeeTextBox);
            this.MainPanel.Size = new System.Drawing.Size(490, 176);
            // 
            // PickUpPointMaster
            // 
            this.Name = "PickUpPointMaster";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label PickUpPointFeeLabel;
        private System.Windows.Forms.TextBox PickUpPointFeeTextBox;
    }
}
