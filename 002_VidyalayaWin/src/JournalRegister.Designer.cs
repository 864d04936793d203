namespace VidyalayaWin
{
    partial class Journalregister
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
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lblGr = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lblGr);
            this.HeadingPanel.Controls.Add(this.lblTitle);
            this.HeadingPanel.Location = new System.Drawing.Point(4, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(616, 45);
            this.HeadingPanel.TabIndex = 0;
            // 
            // lblGr
            // 
            this.lblGr.AutoSize = true;
            this.lblGr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGr.Location = new System.Drawing.Point(247, 11);
            this.lblGr.Name = "lblGr";
            this.lblGr.Size = new System.Drawing.Size(106, 16);
            this.lblGr.TabIndex = 105;
            this.lblGr.Text = "Journal Register";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(39, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 13);
            this.lblTitle.TabIndex = 104;
            // 
            // DetailPanel
            // 
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(4, 63);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(616, 395);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(616, 395);
            this.DetailGridView.TabIndex = 2;
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            // 
            // Journalregister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 461);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "Journalregister";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.Journalregister_Activated);
            this.Load += new System.EventHandler(this.Journalregister_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label lblGr;
    }
}
