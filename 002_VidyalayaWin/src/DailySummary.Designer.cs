namespace VidyalayaWin
{
    partial class DailySummary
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
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labeldate = new System.Windows.Forms.Label();
            this.lbltodate = new System.Windows.Forms.Label();
            this.lblfromdate = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.PNL_footer = new System.Windows.Forms.Panel();
            this.LblClBalanceDr = new System.Windows.Forms.Label();
            this.LblDebitAMt = new System.Windows.Forms.Label();
            this.LblOpBalanceDr = new System.Windows.Forms.Label();
            this.LblClBalanceCr = new System.Windows.Forms.Label();
            this.LblCreditAMt = new System.Windows.Forms.Label();
            this.LblOpBalanceCr = new System.Windows.Forms.Label();
            this.lblclosingbal = new System.Windows.Forms.Label();
            this.lblcurrenttot = new System.Windows.Forms.Label();
            this.lblopeningbal = new System.Windows.Forms.Label();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.PNL_footer.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Controls.Add(this.labeldate);
            this.HeadingPanel.Controls.Add(this.lbltodate);
            this.HeadingPanel.Controls.Add(this.lblfromdate);
            this.HeadingPanel.Controls.Add(this.button1);
            this.HeadingPanel.Controls.Add(this.lblTitle);
            this.HeadingPanel.Location = new System.Drawing.Point(4, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(753, 49);
            this.HeadingPanel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(393, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "To Date :";
            // 
            // labeldate
            // 
            this.labeldate.AutoSize = true;
            this.labeldate.Location = new System.Drawing.Point(192, 13);
            this.labeldate.Name = "labeldate";
            this.labeldate.Size = new System.Drawing.Size(62, 13);
            this.labeldate.TabIndex = 1;
            this.labeldate.Text = "From Date :";
            // 
            // lbltodate
            // 
            this.lbltodate.AutoSize = true;
            this.lbltodate.Location = new System.Drawing.Point(472, 13);
            this.lbltodate.Name = "lbltodate";
            this.lbltodate.Size = new System.Drawing.Size(0, 13);
            this.lbltodate.TabIndex = 4;
            // 
            // lblfromdate
            // 
            this.lblfromdate.AutoSize = true;
            this.lblfromdate.Location = new System.Drawing.Point(281, 13);
            this.lblfromdate.Name = "lblfromdate";
            this.lblfromdate.Size = new System.Drawing.Size(0, 13);
            this.lblfromdate.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(710, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(39, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Tag = "";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(4, 67);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(753, 313);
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
            this.DetailGridView.Size = new System.Drawing.Size(753, 313);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            // 
            // PNL_footer
            // 
            this.PNL_footer.Controls.Add(this.LblClBalanceDr);
            this.PNL_footer.Controls.Add(this.LblDebitAMt);
            this.PNL_footer.Controls.Add(this.LblOpBalanceDr);
            this.PNL_footer.Controls.Add(this.LblClBalanceCr);
            this.PNL_footer.Controls.Add(this.LblCreditAMt);
            this.PNL_footer.Controls.Add(this.LblOpBalanceCr);
            this.PNL_footer.Controls.Add(this.lblclosingbal);
            this.PNL_footer.Controls.Add(this.lblcurrenttot);
            this.PNL_footer.Controls.Add(this.lblopeningbal);
            this.PNL_footer.Location = new System.Drawing.Point(4, 385);
            this.PNL_footer.Name = "PNL_footer";
            this.PNL_footer.Size = new System.Drawing.Size(753, 75);
            this.PNL_footer.TabIndex = 1;
            // 
            // LblClBalanceDr
            // 
            this.LblClBalanceDr.Location = new System.Drawing.Point(270, 52);
            this.LblClBalanceDr.Name = "LblClBalanceDr";
            this.LblClBalanceDr.Size = new System.Drawing.Size(100, 18);
            this.LblClBalanceDr.TabIndex = 7;
            this.LblClBalanceDr.Text = "00.00";
            this.LblClBalanceDr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblDebitAMt
            // 
            this.LblDebitAMt.Location = new System.Drawing.Point(270, 30);
            this.LblDebitAMt.Name = "LblDebitAMt";
            this.LblDebitAMt.Size = new System.Drawing.Size(100, 18);
            this.LblDebitAMt.TabIndex = 4;
            this.LblDebitAMt.Text = "00.00";
            this.LblDebitAMt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblOpBalanceDr
            // 
            this.LblOpBalanceDr.Location = new System.Drawing.Point(270, 8);
            this.LblOpBalanceDr.Name = "LblOpBalanceDr";
            this.LblOpBalanceDr.Size = new System.Drawing.Size(100, 18);
            this.LblOpBalanceDr.TabIndex = 1;
            this.LblOpBalanceDr.Text = "00.00";
            this.LblOpBalanceDr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblClBalanceCr
            // 
            this.LblClBalanceCr.Location = new System.Drawing.Point(362, 52);
            this.LblClBalanceCr.Name = "LblClBalanceCr";
            this.LblClBalanceCr.Size = new System.Drawing.Size(100, 18);
            this.LblClBalanceCr.TabIndex = 8;
            this.LblClBalanceCr.Text = "00.00";
            this.LblClBalanceCr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblCreditAMt
            // 
            this.LblCreditAMt.Location = new System.Drawing.Point(362, 30);
            this.LblCreditAMt.Name = "LblCreditAMt";
            this.LblCreditAMt.Size = new System.Drawing.Size(100, 18);
            this.LblCreditAMt.TabIndex = 5;
            this.LblCreditAMt.Text = "00.00";
            this.LblCreditAMt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblOpBalanceCr
            // 
            this.LblOpBalanceCr.Location = new System.Drawing.Point(362, 8);
            this.LblOpBalanceCr.Name = "LblOpBalanceCr";
            this.LblOpBalanceCr.Size = new System.Drawing.Size(100, 18);
            this.LblOpBalanceCr.TabIndex = 2;
            this.LblOpBalanceCr.Text = "00.00";
            this.LblOpBalanceCr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblclosingbal
            // 
            this.lblclosingbal.Location = new System.Drawing.Point(120, 52);
            this.lblclosingbal.Name = "lblclosingbal";
            this.lblclosingbal.Size = new System.Drawing.Size(120, 18);
            this.lblclosingbal.TabIndex = 6;
            this.lblclosingbal.Tag = "";
            this.lblclosingbal.Text = "Closing Balance :";
            this.lblclosingbal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblcurrenttot
            // 
            this.lblcurrenttot.Location = new System.Drawing.Point(120, 30);
            this.lblcurrenttot.Name = "lblcurrenttot";
            this.lblcurrenttot.Size = new System.Drawing.Size(120, 18);
            this.lblcurrenttot.TabIndex = 3;
            this.lblcurrenttot.Tag = "";
            this.lblcurrenttot.Text = "Current Total :";
            this.lblcurrenttot.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblopeningbal
            // 
            this.lblopeningbal.Location = new System.Drawing.Point(120, 8);
            this.lblopeningbal.Name = "lblopeningbal";
            this.lblopeningbal.Size = new System.Drawing.Size(120, 18);
            this.lblopeningbal.TabIndex = 0;
            this.lblopeningbal.Tag = "";
            this.lblopeningbal.Text = "Opening Balance :";
            this.lblopeningbal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DailySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 462);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_footer);
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "DailySummary";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.DailySummary_Activated);
            this.Load += new System.EventHandler(this.DailySummary_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.PNL_footer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.Label lbltodate;
        public System.Windows.Forms.Label lblfromdate;
        private System.Windows.Forms.Panel PNL_footer;
        private System.Windows.Forms.Label LblClBalanceDr;
        private System.Windows.Forms.Label LblDebitAMt;
        private System.Windows.Forms.Label LblOpBalanceDr;
        private System.Windows.Forms.Label LblClBalanceCr;
        private System.Windows.Forms.Label LblCreditAMt;
        private System.Windows.Forms.Label LblOpBalanceCr;
        private System.Windows.Forms.Label lblclosingbal;
        private System.Windows.Forms.Label lblcurrenttot;
        private System.Windows.Forms.Label lblopeningbal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labeldate;
    }
}
