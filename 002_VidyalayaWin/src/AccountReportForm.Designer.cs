namespace VidyalayaWin
{
    partial class AccountReportForm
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
            this.btnApply = new System.Windows.Forms.Button();
            this.txttodate = new System.Windows.Forms.MaskedTextBox();
            this.lbltodate = new System.Windows.Forms.Label();
            this.txtfromdate = new System.Windows.Forms.MaskedTextBox();
            this.lblfromdate = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.PNL_footer = new System.Windows.Forms.Panel();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.PNL_footer.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.btnApply);
            this.HeadingPanel.Controls.Add(this.txttodate);
            this.HeadingPanel.Controls.Add(this.lbltodate);
            this.HeadingPanel.Controls.Add(this.txtfromdate);
            this.HeadingPanel.Controls.Add(this.lblfromdate);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(736, 62);
            this.HeadingPanel.TabIndex = 0;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(445, 9);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 4;
            this.btnApply.Tag = "";
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // txttodate
            // 
            this.txttodate.Location = new System.Drawing.Point(308, 9);
            this.txttodate.Mask = "00/00/0000";
            this.txttodate.Name = "txttodate";
            this.txttodate.Size = new System.Drawing.Size(95, 20);
            this.txttodate.TabIndex = 3;
            this.txttodate.Tag = "3";
            this.txttodate.ValidatingType = typeof(System.DateTime);
            // 
            // lbltodate
            // 
            this.lbltodate.AutoSize = true;
            this.lbltodate.Location = new System.Drawing.Point(217, 12);
            this.lbltodate.Name = "lbltodate";
            this.lbltodate.Size = new System.Drawing.Size(52, 13);
            this.lbltodate.TabIndex = 2;
            this.lbltodate.Tag = "";
            this.lbltodate.Text = "To Date :";
            // 
            // txtfromdate
            // 
            this.txtfromdate.Location = new System.Drawing.Point(107, 9);
            this.txtfromdate.Mask = "00/00/0000";
            this.txtfromdate.Name = "txtfromdate";
            this.txtfromdate.Size = new System.Drawing.Size(96, 20);
            this.txtfromdate.TabIndex = 1;
            this.txtfromdate.Tag = "3";
            this.txtfromdate.ValidatingType = typeof(System.DateTime);
            // 
            // lblfromdate
            // 
            this.lblfromdate.AutoSize = true;
            this.lblfromdate.Location = new System.Drawing.Point(15, 12);
            this.lblfromdate.Name = "lblfromdate";
            this.lblfromdate.Size = new System.Drawing.Size(62, 13);
            this.lblfromdate.TabIndex = 0;
            this.lblfromdate.Tag = "";
            this.lblfromdate.Text = "From Date :";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 80);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(736, 287);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DetailGridView.Size = new System.Drawing.Size(736, 287);
            this.DetailGridView.TabIndex = 0;
            // 
            // PNL_footer
            // 
            this.PNL_footer.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PNL_footer.Location = new System.Drawing.Point(13, 376);
            this.PNL_footer.Name = "PNL_footer";
            this.PNL_footer.Size = new System.Drawing.Size(735, 44);
            this.PNL_footer.TabIndex = 1;
            // 
            // AccountReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 424);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_footer);
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "AccountReportForm";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.AccountReportForm_Activated);
            this.Load += new System.EventHandler(this.AccountReportForm_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.PNL_footer.ResumeLayout(false);
            this.PNL_footer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel HeadingPanel;
        protected System.Windows.Forms.Panel DetailPanel;
        protected System.Windows.Forms.Button btnApply;
        protected System.Windows.Forms.MaskedTextBox txttodate;
        protected System.Windows.Forms.Label lbltodate;
        protected System.Windows.Forms.MaskedTextBox txtfromdate;
        protected System.Windows.Forms.Label lblfromdate;
        protected System.Windows.Forms.DataGridView DetailGridView;
        protected System.Windows.Forms.Panel PNL_footer;
    }
}
