namespace VidyalayaWin
{
    partial class MDIMain
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.MenuStrip menuStrip;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ImageList ImageListToolbar;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.PictureBox MdiMainPictureBox;
        public System.Windows.Forms.PictureBox pictTitle;
        public System.Windows.Forms.Label CurrentUILabel;
        public System.Windows.Forms.Label UserLabel;
        public System.Windows.Forms.Label UserNameLabel;
        public System.Windows.Forms.Label DateLabel;
        public System.Windows.Forms.Label DateValueLabel;
        public System.Windows.Forms.Label TimeValueLabel;
        public System.Windows.Forms.Label LicenceNoLabel;
        public System.Windows.Forms.Label LicenceNoValueLabel;
        private System.Windows.Forms.Label lblServerNode;
    }
}
