namespace VidyalayaWin
{
    partial class FeeMaster
    {
        private void InitializeComponent()
        {
            this.FeeHeadLabel = new System.Windows.Forms.Label();
            this.FeeHeadComboBox = new System.Windows.Forms.ComboBox();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FeeHeadLabel
            // 
            this.FeeHeadLabel.Location = new System.Drawing.Point(27, 134);
            this.FeeHeadLabel.Name = "FeeHeadLabel";
            this.FeeHeadLabel.Size = new System.Drawing.Size(120, 18);
            this.FeeHeadLabel.Text = "Fee Head :";
            this.FeeHeadLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FeeHeadComboBox
            // 
            this.FeeHeadComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FeeHeadComboBox.Location = new System.Drawing.Point(165, 133);
            this.FeeHeadComboBox.Name = "FeeHeadComboBox";
            this.FeeHeadComboBox.Size = new System.Drawing.Size(307, 20);
            this.FeeHeadComboBox.TabIndex = 6;
            this.MainPanel.Controls.Add(this.FeeHeadLabel);
            this.MainPanel.Controls.Add(this.FeeHeadComboBox);
            this.MainPanel.Size = new System.Drawing.Size(490, 176);
            // 
            // FeeMaster
            // 
            this.Name = "FeeMaster";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label FeeHeadLabel;
        private System.Windows.Forms.ComboBox FeeHeadComboBox;
    }
}
