namespace VidyalayaWin
{
    partial class AdmissionAgeCriteria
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
            this.InfoLabel = new System.Windows.Forms.Label();
            this.SaveButton = new System.Windows.Forms.Button();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Location = new System.Drawing.Point(12, 15);
            this.InfoLabel.Text = "Birth date range (dd/MM/yyyy) of each standard";
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.TabIndex = 0;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(108, 12);
            this.SaveButton.Size = new System.Drawing.Size(80, 23);
            this.SaveButton.Text = "Save";
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AllowUserToAddRows = false;
            this.DetailGridView.AllowUserToDeleteRows = false;
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.Location = new System.Drawing.Point(12, 46);
            this.DetailGridView.Size = new System.Drawing.Size(760, 454);
            this.DetailGridView.Columns.Add("stdId", "stdId");
            this.DetailGridView.Columns.Add("stdName", "Standard");
            this.DetailGridView.Columns.Add("FromDate", "From Birth Date");
            this.DetailGridView.Columns.Add("ToDate", "To Birth Date");
            this.DetailGridView.Columns["stdId"].Visible = false;
            this.DetailGridView.Columns["stdName"].ReadOnly = true;
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.TabIndex = 2;
            // 
            // AdmissionAgeCriteria
            // 
            this.ClientSize = new System.Drawing.Size(784, 512);
            this.Controls.Add(this.DetailGridView);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.InfoLabel);
            this.Name = "AdmissionAgeCriteria";
            this.Text = "Admission Age Criteria";
            this.Load += new System.EventHandler(this.AdmissionAgeCriteria_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label InfoLabel;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.DataGridView DetailGridView;
    }
}
