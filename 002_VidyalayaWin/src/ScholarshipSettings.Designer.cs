namespace VidyalayaWin
{
    partial class ScholarshipSettings
    {
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // DetailGridView
            // 
            this.DetailGridView.Columns.Add("sId", "sId");
            this.DetailGridView.Columns.Add("GrNo", "G.R.No");
            this.DetailGridView.Columns.Add("StudentName", "Name");
            this.DetailGridView.Columns.Add(new System.Windows.Forms.DataGridViewComboBoxColumn { Name = "Category", HeaderText = "Scholarship Category" });
            this.DetailGridView.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "Eligible", HeaderText = "Eligible" });
            this.DetailGridView.Columns["sId"].Visible = false;
            this.DetailGridView.Columns["GrNo"].ReadOnly = true;
            this.DetailGridView.Columns["StudentName"].ReadOnly = true;
            // 
            // ScholarshipSettings
            // 
            this.Name = "ScholarshipSettings";
            this.Text = "Scholarship Settings";
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
