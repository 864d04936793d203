namespace VidyalayaWin
{
    partial class EmployeeLeaveMaster
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblLeave;
        private System.Windows.Forms.DataGridView DetailGridView;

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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lblLeave = new System.Windows.Forms.Label();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblLeave);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Location = new System.Drawing.Point(11, 13);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(870, 530);
            // 
            // lblLeave
            // 
            this.lblLeave.Location = new System.Drawing.Point(10, 8);
            this.lblLeave.Name = "lblLeave";
            this.lblLeave.Size = new System.Drawing.Size(300, 20);
            this.lblLeave.Text = "Leave types and their yearly maximum :";
            this.lblLeave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLeave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DetailGridView
            // 
            this.DetailGridView.Location = new System.Drawing.Point(10, 35);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(848, 485);
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.AllowUserToAddRows = true;
            // 
            // EmployeeLeaveMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.MainPanel);
            this.Name = "EmployeeLeaveMaster";
            this.Text = "Leave Master";
            this.Load += new System.EventHandler(this.EmployeeLeaveMaster_Load);
            this.Activated += new System.EventHandler(this.EmployeeLeaveMaster_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
