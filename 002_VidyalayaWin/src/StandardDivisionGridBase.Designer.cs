namespace VidyalayaWin
{
    partial class StandardDivisionGridBase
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
            // DetailGridView
            // 
            this.DetailGridView.AllowUserToAddRows = false;
            this.DetailGridView.AllowUserToDeleteRows = false;
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.Location = new System.Drawing.Point(12, 46);
            this.DetailGridView.Size = new System.Drawing.Size(760, 454);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.TabIndex = 5;
            // 
            // StandardDivisionGridBase
            // 
            this.ClientSize = new System.Drawing.Size(784, 512);
            this.Controls.Add(this.DetailGridView);
            this.Controls.Add(this.ApplyButton);
            this.Controls.Add(this.DivisionComboBox);
            this.Controls.Add(this.DivisionLabel);
            this.Controls.Add(this.StandardComboBox);
            this.Controls.Add(this.StandardLabel);
            this.Name = "StandardDivisionGridBase";
            this.Load += new System.EventHandler(this.StandardDivisionGridBase_Load);
            this.Activated += new System.EventHandler(this.StandardDivisionGridBase_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label StandardLabel;
        protected System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.Label DivisionLabel;
        protected System.Windows.Forms.ComboBox DivisionComboBox;
        private System.Windows.Forms.Button ApplyButton;
        protected System.Windows.Forms.DataGridView DetailGridView;
    }
}
