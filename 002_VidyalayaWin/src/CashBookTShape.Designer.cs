namespace VidyalayaWin
{
    partial class CashBookTShape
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
            this.ChkMultiEntry = new System.Windows.Forms.CheckBox();
            this.chkpagebreak = new System.Windows.Forms.CheckBox();
            this.chkwithdetail = new System.Windows.Forms.CheckBox();
            this.chkwithvouchar = new System.Windows.Forms.CheckBox();
            this.btnapply = new System.Windows.Forms.Button();
            this.txttodate = new System.Windows.Forms.MaskedTextBox();
            this.lbltodate = new System.Windows.Forms.Label();
            this.txtfromdate = new System.Windows.Forms.MaskedTextBox();
            this.lblfromdate = new System.Windows.Forms.Label();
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
            this.HeadingPanel.Controls.Add(this.ChkMultiEntry);
            this.HeadingPanel.Controls.Add(this.chkpagebreak);
            this.HeadingPanel.Controls.Add(this.chkwithdetail);
            this.HeadingPanel.Controls.Add(this.chkwithvouchar);
            this.HeadingPanel.Controls.Add(this.btnapply);
            this.HeadingPanel.Controls.Add(this.txttodate);
            this.HeadingPanel.Controls.Add(this.lbltodate);
            this.HeadingPanel.Controls.Add(this.txtfromdate);
            this.HeadingPanel.Controls.Add(this.lblfromdate);
            this.HeadingPanel.Location = new System.Drawing.Point(13, 14);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(828, 76);
            this.HeadingPanel.TabIndex = 0;
            // 
            // ChkMultiEntry
            // 
            this.ChkMultiEntry.AutoSize = true;
            this.ChkMultiEntry.Location = new System.Drawing.Point(415, 47);
            this.ChkMultiEntry.Name = "ChkMultiEntry";
            this.ChkMultiEntry.Size = new System.Drawing.Size(75, 17);
            this.ChkMultiEntry.TabIndex = 8;
            this.ChkMultiEntry.Tag = "";
            this.ChkMultiEntry.Text = "Multi Entry";
            this.ChkMultiEntry.UseVisualStyleBackColor = true;
            // 
            // chkpagebreak
            // 
            this.chkpagebreak.AutoSize = true;
            this.chkpagebreak.Location = new System.Drawing.Point(305, 46);
            this.chkpagebreak.Name = "chkpagebreak";
            this.chkpagebreak.Size = new System.Drawing.Size(82, 17);
            this.chkpagebreak.TabIndex = 7;
            this.chkpagebreak.Tag = "";
            this.chkpagebreak.Text = "Page Break";
            this.chkpagebreak.UseVisualStyleBackColor = true;
            // 
            // chkwithdetail
            // 
            this.chkwithdetail.AutoSize = true;
            this.chkwithdetail.Location = new System.Drawing.Point(168, 47);
            this.chkwithdetail.Name = "chkwithdetail";
            this.chkwithdetail.Size = new System.Drawing.Size(78, 17);
            this.chkwithdetail.TabIndex = 6;
            this.chkwithdetail.Tag = "";
            this.chkwithdetail.Text = "With Detail";
            this.chkwithdetail.UseVisualStyleBackColor = true;
            // 
            // chkwithvouchar
            // 
            this.chkwithvouchar.AutoSize = true;
            this.chkwithvouchar.Location = new System.Drawing.Point(15, 46);
            this.chkwithvouchar.Name = "chkwithvouchar";
            this.chkwithvouchar.Size = new System.Drawing.Size(111, 17);
            this.chkwithvouchar.TabIndex = 5;
            this.chkwithvouchar.Tag = "";
            this.chkwithvouchar.Text = "With Vouchar No.";
            this.chkwithvouchar.UseVisualStyleBackColor = true;
            // 
            // btnapply
            // 
            this.btnapply.Location = new System.Drawing.Point(453, 12);
            this.btnapply.Name = "btnapply";
            this.btnapply.Size = new System.Drawing.Size(100, 26);
            this.btnapply.TabIndex = 4;
            this.btnapply.Tag = "";
            this.btnapply.Text = "Apply";
            this.btnapply.UseVisualStyleBackColor = true;
            this.btnapply.Click += new System.EventHandler(this.btnapply_Click);
            // 
            // txttodate
            // 
            this.txttodate.Location = new System.Drawing.Point(305, 14);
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
            this.lbltodate.Location = new System.Drawing.Point(214, 17);
            this.lbltodate.Name = "lbltodate";
            this.lbltodate.Size = new System.Drawing.Size(52, 13);
            this.lbltodate.TabIndex = 2;
            this.lbltodate.Tag = "";
            this.lbltodate.Text = "To Date :";
            // 
            // txtfromdate
            // 
            this.txtfromdate.Location = new System.Drawing.Point(104, 14);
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
            this.lblfromdate.Location = new System.Drawing.Point(12, 17);
            this.lblfromdate.Name = "lblfromdate";
            this.lblfromdate.Size = new System.Drawing.Size(62, 13);
            this.lblfromdate.TabIndex = 0;
            this.lblfromdate.Tag = "";
            this.lblfromdate.Text = "From Date :";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(13, 96);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(828, 386);
            this.DetailPanel.TabIndex = 3;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(826, 384);
            this.DetailGridView.TabIndex = 0;
            // 
            // CashBookTShape
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "CashBookTShape";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.CashBookTShape_Activated);
            this.Load += new System.EventHandler(this.CashBookTShape_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Button btnapply;
        private System.Windows.Forms.MaskedTextBox txttodate;
        private System.Windows.Forms.Label lbltodate;
        private System.Windows.Forms.MaskedTextBox txtfromdate;
        private System.Windows.Forms.Label lblfromdate;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.CheckBox chkpagebreak;
        private System.Windows.Forms.CheckBox chkwithdetail;
        private System.Windows.Forms.CheckBox chkwithvouchar;
        private System.Windows.Forms.CheckBox ChkMultiEntry;
    }
}
