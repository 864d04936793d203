namespace VidyalayaWin
{
    partial class FeeMasterUpdate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.DetailGrid = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // DetailGrid
            // 
            this.DetailGrid.Location = new System.Drawing.Point(10, 10);
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.Size = new System.Drawing.Size(760, 460);
            this.DetailGrid.TabIndex = 0;
            this.DetailGrid.AllowUserToAddRows = false;

            // 
            // FeeMasterUpdate
            // 
            this.ClientSize = new System.Drawing.Size(780, 480);
            this.Controls.Add(this.DetailGrid);
            this.ControlBox = false;
            this.Name = "FeeMasterUpdate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FeeMasterUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView DetailGrid;
    }
}
