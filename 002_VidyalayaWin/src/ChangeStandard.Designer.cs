namespace VidyalayaWin
{
    partial class ChangeStandard
    {
        private void InitializeComponent()
        {
            this.ToStandardLabel = new System.Windows.Forms.Label();
            this.ToStandardComboBox = new System.Windows.Forms.ComboBox();
            this.ToDivisionLabel = new System.Windows.Forms.Label();
            this.ToDivisionComboBox = new System.Windows.Forms.ComboBox();
            this.SaveButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ToStandardLabel
            // 
            this.ToStandardLabel.AutoSize = true;
            this.ToStandardLabel.Location = new System.Drawing.Point(602, 15);
            this.ToStandardLabel.Text = "To Standard";
            this.ToStandardLabel.Name = "ToStandardLabel";
            this.ToStandardLabel.TabIndex = 5;
            // 
            // ToStandardComboBox
            // 
            this.ToStandardComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToStandardComboBox.Location = new System.Drawing.Point(12, 42);
            this.ToStandardComboBox.Size = new System.Drawing.Size(150, 21);
            this.ToStandardComboBox.Name = "ToStandardComboBox";
            this.ToStandardComboBox.TabIndex = 6;
            this.ToStandardComboBox.SelectedIndexChanged += new System.EventHandler(this.ToStandardComboBox_SelectedIndexChanged);
            // 
            // ToDivisionLabel
            // 
            this.ToDivisionLabel.AutoSize = true;
            this.ToDivisionLabel.Location = new System.Drawing.Point(168, 45);
            this.ToDivisionLabel.Text = "To Division";
            this.ToDivisionLabel.Name = "ToDivisionLabel";
            this.ToDivisionLabel.TabIndex = 7;
            // 
            // ToDivisionComboBox
            // 
            this.ToDivisionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToDivisionComboBox.Location = new System.Drawing.Point(264, 42);
            this.ToDivisionComboBox.Size = new System.Drawing.Size(150, 21);
            this.ToDivisionComboBox.Name = "ToDivisionComboBox";
            this.ToDivisionComboBox.TabIndex = 8;
            // 
            // SaveButton: the menu leaves the toolbar's Save off on this screen
            // 
            this.SaveButton.Location = new System.Drawing.Point(420, 41);
            this.SaveButton.Size = new System.Drawing.Size(90, 23);
            this.SaveButton.Text = "Save";
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.TabIndex = 9;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // DetailGridView
            // 
            this.DetailGridView.Location = new System.Drawing.Point(12, 76);
            this.DetailGridView.Size = new System.Drawing.Size(760, 424);
            this.DetailGridView.TabIndex = 9;
            // 
            // ChangeStandard
            // 
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ToDivisionComboBox);
            this.Controls.Add(this.ToDivisionLabel);
            this.Controls.Add(this.ToStandardComboBox);
            this.Controls.Add(this.ToStandardLabel);
            this.Name = "ChangeStandard";
            this.Text = "Change Standard";
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label ToStandardLabel;
        private System.Windows.Forms.ComboBox ToStandardComboBox;
        private System.Windows.Forms.Label ToDivisionLabel;
        private System.Windows.Forms.ComboBox ToDivisionComboBox;
        private System.Windows.Forms.Button SaveButton;
    }
}
