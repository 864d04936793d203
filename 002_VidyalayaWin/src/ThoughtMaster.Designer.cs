namespace VidyalayaWin
{
    partial class ThoughtMaster
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ThoughtMaster
            // 
            this.Name = "ThoughtMaster";
            this.ResumeLayout(false);

        }
    }
}
