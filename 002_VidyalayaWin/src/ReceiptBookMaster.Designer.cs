namespace VidyalayaWin
{
    partial class ReceiptBookMaster
    {
        private void InitializeComponent()
        {
            this.DepNameLabel = new System.Windows.Forms.Label();
            this.DepNameTextBox = new System.Windows.Forms.TextBox();
            this.ReportLabel = new System.Windows.Forms.Label();
            this.ReportComboBox = new System.Windows.Forms.ComboBox();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DepNameLabel
            // 
            this.DepNameLabel.Location = new System.Drawing.Point(27, 134);
            this.DepNameLabel.Name = "DepNameLabel";
            this.DepNameLabel.Size = new System.Drawing.Size(120, 18);
            this.DepNameLabel.Text = "Department :";
            this.DepNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DepNameTextBox
            // 
            this.DepNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepNameTextBox.Location = new System.Drawing.Point(165, 133);
            this.DepNameTextBox.Name = "DepNameTextBox";
            this.DepNameTextBox.Size = new System.Drawing.Size(307, 20);
            this.DepNameTextBox.TabIndex = 6;
            this.MainPanel.Controls.Add(this.DepNameLabel);
            this.MainPanel.Controls.Add(this.DepNameTextBox);
            // 
            // ReportLabel
            // 
            this.ReportLabel.Location = new System.Drawing.Point(27, 160);
            this.ReportLabel.Name = "ReportLabel";
            this.ReportLabel.Size = new System.Drawing.Size(120, 18);
            this.ReportLabel.Text = "Receipt Layout :";
            this.ReportLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ReportComboBox
            // 
            this.ReportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReportComboBox.Location = new System.Drawing.Point(165, 159);
            this.ReportComboBox.Name = "ReportComboBox";
            this.ReportComboBox.Size = new System.Drawing.Size(307, 21);
            this.ReportComboBox.TabIndex = 7;
            this.MainPanel.Controls.Add(this.ReportLabel);
            this.MainPanel.Controls.Add(this.ReportComboBox);
            this.MainPanel.Size = new System.Drawing.Size(490, 200);
            // 
            // ReceiptBookMaster
            // 
            this.Name = "ReceiptBookMaster";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label DepNameLabel;
        private System.Windows.Forms.TextBox DepNameTextBox;
        private System.Windows.Forms.Label ReportLabel;
        private System.Windows.Forms.ComboBox ReportComboBox;
    }
}
