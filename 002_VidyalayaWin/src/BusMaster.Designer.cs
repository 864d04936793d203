namespace VidyalayaWin
{
    partial class BusMaster
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BusMaster
            // 
            this.Name = "BusMaster";
            this.ResumeLayout(false);

        }
    }
}
