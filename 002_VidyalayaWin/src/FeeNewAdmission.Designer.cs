namespace VidyalayaWin
{
    partial class FeeNewAdmission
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
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.txtGrNo);
            this.Name = "FeeNewAdmission";
        }

        public System.Windows.Forms.TextBox txtGrNo;
    }
}
