namespace VidyalayaWin
{
    partial class PayBillStatus
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblWorkingDays;
        public System.Windows.Forms.ComboBox cmbMonth;
        public System.Windows.Forms.ComboBox CmbYear;
        private System.Windows.Forms.Button cmdClose;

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
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lblWorkingDays = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.CmbYear = new System.Windows.Forms.ComboBox();
            this.btnsave = new System.Windows.Forms.Button();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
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
            this.HeadingPanel.Controls.Add(this.cmdClose);
            this.HeadingPanel.Controls.Add(this.lblWorkingDays);
            this.HeadingPanel.Controls.Add(this.lblYear);
            this.HeadingPanel.Controls.Add(this.CmbYear);
            this.HeadingPanel.Controls.Add(this.btnsave);
            this.HeadingPanel.Controls.Add(this.lblMonth);
            this.HeadingPanel.Controls.Add(this.cmbMonth);
            this.HeadingPanel.Location = new System.Drawing.Point(11, 13);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(896, 53);
            this.HeadingPanel.TabIndex = 0;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(603, 9);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(79, 30);
            this.cmdClose.TabIndex = 36;
            this.cmdClose.Tag = "3";
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lblWorkingDays
            // 
            this.lblWorkingDays.AutoSize = true;
            this.lblWorkingDays.Location = new System.Drawing.Point(25, 56);
            this.lblWorkingDays.Name = "lblWorkingDays";
            this.lblWorkingDays.Size = new System.Drawing.Size(0, 13);
            this.lblWorkingDays.TabIndex = 35;
            this.lblWorkingDays.Tag = "3";
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(22, 17);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(35, 13);
            this.lblYear.TabIndex = 33;
            this.lblYear.Tag = "";
            this.lblYear.Text = "Year :";
            // 
            // CmbYear
            // 
            this.CmbYear.AllowDrop = true;
            this.CmbYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbYear.FormattingEnabled = true;
            this.CmbYear.Location = new System.Drawing.Point(88, 14);
            this.CmbYear.MinimumSize = new System.Drawing.Size(126, 0);
            this.CmbYear.Name = "CmbYear";
            this.CmbYear.Size = new System.Drawing.Size(126, 21);
            this.CmbYear.TabIndex = 32;
            this.CmbYear.Tag = "3";
            this.CmbYear.SelectedIndexChanged += new System.EventHandler(this.CmbYear_SelectedIndexChanged);
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(474, 9);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(79, 30);
            this.btnsave.TabIndex = 19;
            this.btnsave.Tag = "";
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(225, 18);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(43, 13);
            this.lblMonth.TabIndex = 17;
            this.lblMonth.Tag = "";
            this.lblMonth.Text = "Month :";
            // 
            // cmbMonth
            // 
            this.cmbMonth.AllowDrop = true;
            this.cmbMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Location = new System.Drawing.Point(304, 14);
            this.cmbMonth.MinimumSize = new System.Drawing.Size(126, 0);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(126, 21);
            this.cmbMonth.TabIndex = 4;
            this.cmbMonth.Tag = "3";
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(11, 72);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(896, 425);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AllowUserToDeleteRows = false;
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DetailGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DetailGridView.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.EnableHeadersVisualStyles = false;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DetailGridView.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.DetailGridView.Size = new System.Drawing.Size(894, 423);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.Tag = "3";
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // PayBillStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 511);
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayBillStatus";
            this.ShowIcon = false;
            this.Text = "Paybill Remarks";
            this.Activated += new System.EventHandler(this.PayBillStatus_Activated);
            this.Load += new System.EventHandler(this.PayBillStatus_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
