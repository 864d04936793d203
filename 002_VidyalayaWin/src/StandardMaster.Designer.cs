namespace VidyalayaWin
{
    partial class StandardMaster
    {
        private void InitializeComponent()
        {
            this.StdGroupLabel = new System.Windows.Forms.Label();
            this.StdGroupComboBox = new System.Windows.Forms.ComboBox();
            this.StreamLabel = new System.Windows.Forms.Label();
            this.StreamComboBox = new System.Windows.Forms.ComboBox();
            this.StdInWordsLabel = new System.Windows.Forms.Label();
            this.StdInWordsTextBox = new System.Windows.Forms.TextBox();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // StdGroupLabel
            // 
            this.StdGroupLabel.Location = new System.Drawing.Point(27, 134);
            this.StdGroupLabel.Name = "StdGroupLabel";
            this.StdGroupLabel.Size = new System.Drawing.Size(120, 18);
            this.StdGroupLabel.Text = "Group :";
            this.StdGroupLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StdGroupComboBox
            // 
            this.StdGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StdGroupComboBox.Location = new System.Drawing.Point(165, 133);
            this.StdGroupComboBox.Name = "StdGroupComboBox";
            this.StdGroupComboBox.Size = new System.Drawing.Size(307, 20);
            this.StdGroupComboBox.TabIndex = 6;
            this.MainPanel.Controls.Add(this.StdGroupLabel);
            this.MainPanel.Controls.Add(this.StdGroupComboBox);
            // 
            // StreamLabel
            // 
            this.StreamLabel.Location = new System.Drawing.Point(27, 160);
            this.StreamLabel.Name = "StreamLabel";
            this.StreamLabel.Size = new System.Drawing.Size(120, 18);
            this.StreamLabel.Text = "Stream :";
            this.StreamLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StreamComboBox
            // 
            this.StreamComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StreamComboBox.Location = new System.Drawing.Point(165, 159);
            this.StreamComboBox.Name = "StreamComboBox";
            this.StreamComboBox.Size = new System.Drawing.Size(307, 20);
            this.StreamComboBox.TabIndex = 7;
            this.MainPanel.Controls.Add(this.StreamLabel);
            this.MainPanel.Controls.Add(this.StreamComboBox);
            // 
            // StdInWordsLabel
            // 
            this.StdInWordsLabel.Location = new System.Drawing.Point(27, 186);
            this.StdInWordsLabel.Name = "StdInWordsLabel";
            this.StdInWordsLabel.Size = new System.Drawing.Size(120, 18);
            this.StdInWordsLabel.Text = "In Words :";
            this.StdInWordsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StdInWordsTextBox
            // 
            this.StdInWordsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StdInWordsTextBox.Location = new System.Drawing.Point(165, 185);
            this.StdInWordsTextBox.Name = "StdInWordsTextBox";
            this.StdInWordsTextBox.Size = new System.Drawing.Size(307, 20);
            this.StdInWordsTextBox.TabIndex = 8;
            this.MainPanel.Controls.Add(this.StdInWordsLabel);
            this.MainPanel.Controls.Add(this.StdInWordsTextBox);
            this.MainPanel.Size = new System.Drawing.Size(490, 228);
            // 
            // StandardMaster
            // 
            this.Name = "StandardMaster";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label StdGroupLabel;
        private System.Windows.Forms.ComboBox StdGroupComboBox;
        private System.Windows.Forms.Label StreamLabel;
        private System.Windows.Forms.ComboBox StreamComboBox;
        private System.Windows.Forms.Label StdInWordsLabel;
        private System.Windows.Forms.TextBox StdInWordsTextBox;
    }
}
