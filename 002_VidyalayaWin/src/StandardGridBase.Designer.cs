namespace VidyalayaWin
{
    partial class StandardGridBase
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
            // 
            // DetailGridView
            // 
            this.DetailGridView.AllowUserToAddRows = false;
            this.DetailGridView.AllowUserToDeleteRows = false;
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.Location = new System.Drawing.Point(12, 46);
            this.DetailGridView.Size = new System.Drawing.Size(760, 454);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.TabIndex = 2;
            // 
            // StandardGridBase
            // 
            this.ClientSize = new System.Drawing.Size(784, 512);
            this.Controls.Add(this.DetailGridView);
            this.Controls.Add(this.StandardComboBox);
            this.Controls.Add(this.StandardLabel);
            this.Name = "StandardGridBase";
            this.Load += new System.EventHandler(this.StandardGridBase_Load);
            this.Activated += new System.EventHandler(this.StandardGridBase_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label StandardLabel;
        protected System.Windows.Forms.ComboBox StandardComboBox;
        protected System.Windows.Forms.DataGridView DetailGridView;
    }
}
