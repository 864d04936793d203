namespace VidyalayaWin
{
    partial class FeePostingInAccount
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
            this.lblFromDate = new System.Windows.Forms.Label();
            this.txtFromDate = new System.Windows.Forms.MaskedTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.MaskedTextBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.DetailGrid = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(10, 17);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(90, 18);
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(105, 15);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 0;
            this.txtFromDate.Mask = "00/00/0000";
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(210, 17);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(80, 18);
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(295, 15);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 1;
            this.txtToDate.Mask = "00/00/0000";
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(410, 12);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 25);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(500, 12);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(80, 25);
            this.btnPost.TabIndex = 3;
            this.btnPost.Text = "Post";
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Location = new System.Drawing.Point(10, 50);
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.Size = new System.Drawing.Size(760, 420);
            this.DetailGrid.TabIndex = 4;
            this.DetailGrid.AllowUserToAddRows = false;
            this.DetailGrid.AllowUserToDeleteRows = false;
            this.DetailGrid.ReadOnly = true;
            this.DetailGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            // 
            // FeePostingInAccount
            // 
            this.ClientSize = new System.Drawing.Size(780, 480);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.DetailGrid);
            this.ControlBox = false;
            this.Name = "FeePostingInAccount";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FeePostingInAccount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.MaskedTextBox txtFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.MaskedTextBox txtToDate;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.DataGridView DetailGrid;
    }
}
