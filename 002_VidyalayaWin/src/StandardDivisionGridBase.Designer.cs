namespace VidyalayaWin
{
    partial class StandardDivisionGridBase
    {
        private void InitializeComponent()
        {
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.ApplyButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(264, 15);
            this.DivisionLabel.Text = "Division";
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.TabIndex = 2;
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DivisionComboBox.Location = new System.Drawing.Point(360, 12);
            this.DivisionComboBox.Size = new System.Drawing.Size(150, 21);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.TabIndex = 3;
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(516, 12);
            this.ApplyButton.Size = new System.Drawing.Size(80, 23);
            this.ApplyButton.Text = "Show";
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.TabIndex = 4;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // DetailGridView
            // 
            this.DetailGridView.TabIndex = 5;
            // 
            // StandardDivisionGridBase
            // 
            this.Controls.Add(this.ApplyButton);
            this.Controls.Add(this.DivisionComboBox);
            this.Controls.Add(this.DivisionLabel);
            this.Name = "StandardDivisionGridBase";
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label DivisionLabel;
        protected System.Windows.Forms.ComboBox DivisionComboBox;
        private System.Windows.Forms.Button ApplyButton;
    }
}
