namespace VidyalayaWin
{
    partial class VerifyGREntry
    {
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // DetailGridView
            // 
            this.DetailGridView.Columns.Add("GrNo", "G.R.No");
            this.DetailGridView.Columns.Add("StudentName", "Name");
            this.DetailGridView.Columns.Add("Problem", "To correct");
            this.DetailGridView.ReadOnly = true;
            // 
            // VerifyGREntry
            // 
            this.Name = "VerifyGREntry";
            this.Text = "Verify GR Entry";
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
