namespace VidyalayaWin
{
    partial class DayBook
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
            this.cmbledger = new System.Windows.Forms.ComboBox();
            this.lblledger = new System.Windows.Forms.Label();
            this.chkwithdetail = new System.Windows.Forms.CheckBox();
            this.lbldaybook = new System.Windows.Forms.Label();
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
            this.HeadingPanel.Controls.Add(this.btnApply);
            this.HeadingPanel.Controls.Add(this.cmbledger);
            this.HeadingPanel.Controls.Add(this.lblledger);
            this.HeadingPanel.Controls.Add(this.chkwithdetail);
            this.HeadingPanel.Controls.Add(this.lbldaybook);
            this.HeadingPanel.Controls.Add(this.txttodate);
            this.HeadingPanel.Controls.Add(this.lbltodate);
            this.HeadingPanel.Controls.Add(this.txtfromdate);
            this.HeadingPanel.Controls.Add(this.lblfromdate);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(673, 93);
            this.HeadingPanel.TabIndex = 0;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(581, 56);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 8;
            this.btnApply.Tag = "";
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // cmbledger
            // 
            this.cmbledger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbledger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbledger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbledger.FormattingEnabled = true;
            this.cmbledger.Location = new System.Drawing.Point(101, 58);
            this.cmbledger.Name = "cmbledger";
            this.cmbledger.Size = new System.Drawing.Size(459, 21);
            this.cmbledger.TabIndex = 7;
            this.cmbledger.Tag = "";
            // 
            // lblledger
            // 
            this.lblledger.Location = new System.Drawing.Point(-25, 61);
            this.lblledger.Name = "lblledger";
            this.lblledger.Size = new System.Drawing.Size(120, 18);
            this.lblledger.TabIndex = 6;
            this.lblledger.Tag = "";
            this.lblledger.Text = "Ledger :";
            this.lblledger.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkwithdetail
            // 
            this.chkwithdetail.AutoSize = true;
            this.chkwithdetail.Location = new System.Drawing.Point(501, 7);
            this.chkwithdetail.Name = "chkwithdetail";
            this.chkwithdetail.Size = new System.Drawing.Size(78, 17);
            this.chkwithdetail.TabIndex = 1;
            this.chkwithdetail.Tag = "";
            this.chkwithdetail.Text = "With Detail";
            this.chkwithdetail.UseVisualStyleBackColor = true;
            // 
            // lbldaybook
            // 
            this.lbldaybook.AutoSize = true;
            this.lbldaybook.Location = new System.Drawing.Point(261, 7);
            this.lbldaybook.Name = "lbldaybook";
            this.lbldaybook.Size = new System.Drawing.Size(60, 13);
            this.lbldaybook.TabIndex = 0;
            this.lbldaybook.Tag = "";
            this.lbldaybook.Text = "Day Book :";
            // 
            // txttodate
            // 
            this.txttodate.Location = new System.Drawing.Point(302, 29);
            this.txttodate.Mask = "00/00/0000";
            this.txttodate.Name = "txttodate";
            this.txttodate.Size = new System.Drawing.Size(95, 20);
            this.txttodate.TabIndex = 5;
            this.txttodate.Tag = "3";
            this.txttodate.ValidatingType = typeof(System.DateTime);
            // 
            // lbltodate
            // 
            this.lbltodate.AutoSize = true;
            this.lbltodate.Location = new System.Drawing.Point(211, 32);
            this.lbltodate.Name = "lbltodate";
            this.lbltodate.Size = new System.Drawing.Size(52, 13);
            this.lbltodate.TabIndex = 4;
            this.lbltodate.Tag = "";
            this.lbltodate.Text = "To Date :";
            // 
            // txtfromdate
            // 
            this.txtfromdate.Location = new System.Drawing.Point(101, 29);
            this.txtfromdate.Mask = "00/00/0000";
            this.txtfromdate.Name = "txtfromdate";
            this.txtfromdate.Size = new System.Drawing.Size(96, 20);
            this.txtfromdate.TabIndex = 3;
            this.txtfromdate.Tag = "3";
            this.txtfromdate.ValidatingType = typeof(System.DateTime);
            // 
            // lblfromdate
            // 
            this.lblfromdate.Location = new System.Drawing.Point(-25, 32);
            this.lblfromdate.Name = "lblfromdate";
            this.lblfromdate.Size = new System.Drawing.Size(120, 18);
            this.lblfromdate.TabIndex = 2;
            this.lblfromdate.Tag = "";
            this.lblfromdate.Text = "From Date :";
            this.lblfromdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailPanel
            // 
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 115);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(673, 368);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(673, 368);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            // 
            // DayBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "DayBook";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.DayBook_Activated);
            this.Load += new System.EventHandler(this.DayBook_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lblledger;
        private System.Windows.Forms.CheckBox chkwithdetail;
        private System.Windows.Forms.Label lbldaybook;
        private System.Windows.Forms.Label lbltodate;
        private System.Windows.Forms.Label lblfromdate;
        private System.Windows.Forms.DataGridView DetailGridView;
        public System.Windows.Forms.MaskedTextBox txttodate;
        public System.Windows.Forms.MaskedTextBox txtfromdate;
        public System.Windows.Forms.ComboBox cmbledger;
    }
}
