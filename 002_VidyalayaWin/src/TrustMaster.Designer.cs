namespace VidyalayaWin
{
    partial class TrustMaster
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TrustMaster
            // 
            this.Name = "TrustMaster";
            this.ResumeLayout(false);

        }
    }
}
