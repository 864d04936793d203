namespace VidyalayaWin
{
    partial class frmExportLogDetails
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
            this.grpExport = new System.Windows.Forms.GroupBox();
            this.lblOrg = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            this.txtExportTo = new System.Windows.Forms.MaskedTextBox();
            this.cmbOrg = new System.Windows.Forms.ComboBox();
            this.txtExportFrom = new System.Windows.Forms.MaskedTextBox();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDept = new System.Windows.Forms.ComboBox();
            this.lblExportDate = new System.Windows.Forms.Label();
            this.lblDept = new System.Windows.Forms.Label();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.grpExport.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.grpExport);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(1043, 162);
            this.HeadingPanel.TabIndex = 0;
            this.HeadingPanel.Tag = "3";
            // 
            // grpExport
            // 
            this.grpExport.Controls.Add(this.lblOrg);
            this.grpExport.Controls.Add(this.cmdClose);
            this.grpExport.Controls.Add(this.txtExportTo);
            this.grpExport.Controls.Add(this.cmbOrg);
            this.grpExport.Controls.Add(this.txtExportFrom);
            this.grpExport.Controls.Add(this.cmbYear);
            this.grpExport.Controls.Add(this.label1);
            this.grpExport.Controls.Add(this.lblYear);
            this.grpExport.Controls.Add(this.label2);
            this.grpExport.Controls.Add(this.cmbDept);
            this.grpExport.Controls.Add(this.lblExportDate);
            this.grpExport.Controls.Add(this.lblDept);
            this.grpExport.Controls.Add(this.cmdSearch);
            this.grpExport.Location = new System.Drawing.Point(13, 15);
            this.grpExport.Name = "grpExport";
            this.grpExport.Size = new System.Drawing.Size(781, 132);
            this.grpExport.TabIndex = 1;
            this.grpExport.TabStop = false;
            this.grpExport.Tag = "3";
            this.grpExport.Text = "Export Log Details";
            // 
            // lblOrg
            // 
            this.lblOrg.Location = new System.Drawing.Point(8, 26);
            this.lblOrg.Name = "lblOrg";
            this.lblOrg.Size = new System.Drawing.Size(110, 18);
            this.lblOrg.TabIndex = 0;
            this.lblOrg.Tag = "3";
            this.lblOrg.Text = "Organization :";
            this.lblOrg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Location = new System.Drawing.Point(598, 87);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(114, 30);
            this.cmdClose.TabIndex = 12;
            this.cmdClose.Tag = "3";
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // txtExportTo
            // 
            this.txtExportTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExportTo.Location = new System.Drawing.Point(333, 87);
            this.txtExportTo.Mask = "00/00/0000";
            this.txtExportTo.Name = "txtExportTo";
            this.txtExportTo.Size = new System.Drawing.Size(120, 20);
            this.txtExportTo.TabIndex = 10;
            this.txtExportTo.Tag = "3";
            this.txtExportTo.ValidatingType = typeof(System.DateTime);
            // 
            // cmbOrg
            // 
            this.cmbOrg.FormattingEnabled = true;
            this.cmbOrg.Location = new System.Drawing.Point(125, 23);
            this.cmbOrg.Name = "cmbOrg";
            this.cmbOrg.Size = new System.Drawing.Size(467, 21);
            this.cmbOrg.TabIndex = 1;
            this.cmbOrg.Tag = "3";
            this.cmbOrg.SelectedIndexChanged += new System.EventHandler(this.cmbOrg_SelectedIndexChanged);
            // 
            // txtExportFrom
            // 
            this.txtExportFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExportFrom.Location = new System.Drawing.Point(162, 87);
            this.txtExportFrom.Mask = "00/00/0000";
            this.txtExportFrom.Name = "txtExportFrom";
            this.txtExportFrom.Size = new System.Drawing.Size(120, 20);
            this.txtExportFrom.TabIndex = 8;
            this.txtExportFrom.Tag = "3";
            this.txtExportFrom.ValidatingType = typeof(System.DateTime);
            // 
            // cmbYear
            // 
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(478, 54);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(114, 21);
            this.cmbYear.TabIndex = 5;
            this.cmbYear.Tag = "3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(291, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 9;
            this.label1.Tag = "3";
            this.label1.Text = "<=";
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(422, 57);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(35, 13);
            this.lblYear.TabIndex = 4;
            this.lblYear.Tag = "3";
            this.lblYear.Text = "Year :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(129, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 7;
            this.label2.Tag = "3";
            this.label2.Text = ">=";
            // 
            // cmbDept
            // 
            this.cmbDept.FormattingEnabled = true;
            this.cmbDept.Location = new System.Drawing.Point(125, 54);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new System.Drawing.Size(270, 21);
            this.cmbDept.TabIndex = 3;
            this.cmbDept.Tag = "3";
            // 
            // lblExportDate
            // 
            this.lblExportDate.Location = new System.Drawing.Point(8, 89);
            this.lblExportDate.Name = "lblExportDate";
            this.lblExportDate.Size = new System.Drawing.Size(110, 18);
            this.lblExportDate.TabIndex = 6;
            this.lblExportDate.Tag = "3";
            this.lblExportDate.Text = "Export Date  :";
            this.lblExportDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDept
            // 
            this.lblDept.Location = new System.Drawing.Point(8, 57);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(110, 18);
            this.lblDept.TabIndex = 2;
            this.lblDept.Tag = "3";
            this.lblDept.Text = "Department  :";
            this.lblDept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmdSearch
            // 
            this.cmdSearch.Location = new System.Drawing.Point(478, 87);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(114, 30);
            this.cmdSearch.TabIndex = 11;
            this.cmdSearch.Tag = "3";
            this.cmdSearch.Text = "Search";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 187);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(1043, 297);
            this.DetailPanel.TabIndex = 1;
            this.DetailPanel.Tag = "3";
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(1041, 295);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.Tag = "3";
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // frmExportLogDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1067, 497);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.MinimumSize = new System.Drawing.Size(749, 513);
            this.Name = "frmExportLogDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export Log Details";
            this.Activated += new System.EventHandler(this.frmExportLogDetails_Activated);
            this.Load += new System.EventHandler(this.frmExportLogDetails_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.grpExport.ResumeLayout(false);
            this.grpExport.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.GroupBox grpExport;
        private System.Windows.Forms.Label lblOrg;
        private System.Windows.Forms.MaskedTextBox txtExportTo;
        private System.Windows.Forms.ComboBox cmbOrg;
        private System.Windows.Forms.MaskedTextBox txtExportFrom;
        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbDept;
        private System.Windows.Forms.Label lblExportDate;
        private System.Windows.Forms.Label lblDept;
        private System.Windows.Forms.Button cmdSearch;
    }
}
