namespace VidyalayaWin
{
    partial class ChangeStandard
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
            this.StandardLabel = new System.Windows.Forms.Label();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.ToStandardLabel = new System.Windows.Forms.Label();
            this.ToStandardComboBox = new System.Windows.Forms.ComboBox();
            this.ToDivisionLabel = new System.Windows.Forms.Label();
            this.ToDivisionComboBox = new System.Windows.Forms.ComboBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // StandardLabel
            // 
            this.StandardLabel.AutoSize = true;
            this.StandardLabel.Location = new System.Drawing.Point(12, 15);
            this.StandardLabel.Text = "Standard";
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.TabIndex = 0;
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StandardComboBox.Location = new System.Drawing.Point(108, 12);
            this.StandardComboBox.Size = new System.Drawing.Size(150, 21);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.TabIndex = 1;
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
            // DetailGridView
            // 
            this.DetailGridView.AllowUserToAddRows = false;
            this.DetailGridView.AllowUserToDeleteRows = false;
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.Location = new System.Drawing.Point(12, 76);
            this.DetailGridView.Size = new System.Drawing.Size(760, 424);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.TabIndex = 9;
            // 
            // ChangeStandard
            // 
            this.ClientSize = new System.Drawing.Size(784, 512);
            this.Controls.Add(this.DetailGridView);
            this.Controls.Add(this.ToDivisionComboBox);
            this.Controls.Add(this.ToDivisionLabel);
            this.Controls.Add(this.ToStandardComboBox);
            this.Controls.Add(this.ToStandardLabel);
            this.Controls.Add(this.ApplyButton);
            this.Controls.Add(this.DivisionComboBox);
            this.Controls.Add(this.DivisionLabel);
            this.Controls.Add(this.StandardComboBox);
            this.Controls.Add(this.StandardLabel);
            this.Name = "ChangeStandard";
            this.Text = "Change Standard";
            this.Load += new System.EventHandler(this.ChangeStandard_Load);
            this.Activated += new System.EventHandler(this.ChangeStandard_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.ComboBox DivisionComboBox;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.Label ToStandardLabel;
        private System.Windows.Forms.ComboBox ToStandardComboBox;
        private System.Windows.Forms.Label ToDivisionLabel;
        private System.Windows.Forms.ComboBox ToDivisionComboBox;
        private System.Windows.Forms.DataGridView DetailGridView;
    }
}
