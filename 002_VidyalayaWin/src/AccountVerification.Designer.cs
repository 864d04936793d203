namespace VidyalayaWin
{
    partial class AccountVerification
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblResult = new System.Windows.Forms.Label();
            this.PNL_footer.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailGridView
            // 
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            // 
            // PNL_footer
            // 
            this.PNL_footer.Controls.Add(this.lblResult);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.Location = new System.Drawing.Point(15, 13);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(38, 15);
            this.lblResult.TabIndex = 4;
            this.lblResult.Tag = "";
            this.lblResult.Text = "";
            // 
            // AccountVerification
            // 
            this.Name = "AccountVerification";
            this.PNL_footer.ResumeLayout(false);
            this.PNL_footer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblResult;
    }
}
