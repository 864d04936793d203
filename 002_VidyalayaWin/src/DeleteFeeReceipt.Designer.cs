namespace VidyalayaWin
{
    partial class DeleteFeeReceipt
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.btnDeleteReceipt = new System.Windows.Forms.Button();
            this.rbdivision = new System.Windows.Forms.RadioButton();
            this.rbstandard = new System.Windows.Forms.RadioButton();
            this.rbstudent = new System.Windows.Forms.RadioButton();
            this.grpReciptBook = new System.Windows.Forms.GroupBox();
            this.CmbFeeReceiptBook = new System.Windows.Forms.ComboBox();
            this.grpStudent = new System.Windows.Forms.GroupBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.BtnDeselectAll = new System.Windows.Forms.Button();
            this.BtnSelectAll = new System.Windows.Forms.Button();
            this.grpDivision = new System.Windows.Forms.GroupBox();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.grpStandard = new System.Windows.Forms.GroupBox();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.MainPanel.SuspendLayout();
            this.grpReciptBook.SuspendLayout();
            this.grpStudent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.grpDivision.SuspendLayout();
            this.grpStandard.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.btnDeleteReceipt);
            this.MainPanel.Controls.Add(this.rbdivision);
            this.MainPanel.Controls.Add(this.rbstandard);
            this.MainPanel.Controls.Add(this.rbstudent);
            this.MainPanel.Controls.Add(this.grpReciptBook);
            this.MainPanel.Controls.Add(this.grpStudent);
            this.MainPanel.Controls.Add(this.grpDivision);
            this.MainPanel.Controls.Add(this.grpStandard);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(862, 481);
            this.MainPanel.TabIndex = 0;
            // 
            // btnDeleteReceipt
            // 
            this.btnDeleteReceipt.Location = new System.Drawing.Point(348, 119);
            this.btnDeleteReceipt.Name = "btnDeleteReceipt";
            this.btnDeleteReceipt.Size = new System.Drawing.Size(113, 23);
            this.btnDeleteReceipt.TabIndex = 36;
            this.btnDeleteReceipt.Tag = "";
            this.btnDeleteReceipt.Text = "Delete Fee Receipt";
            this.btnDeleteReceipt.UseVisualStyleBackColor = true;
            this.btnDeleteReceipt.Click += new System.EventHandler(this.btnDeleteReceipt_Click);
            // 
            // rbdivision
            // 
            this.rbdivision.AutoSize = true;
            this.rbdivision.Location = new System.Drawing.Point(42, 93);
            this.rbdivision.Name = "rbdivision";
            this.rbdivision.Size = new System.Drawing.Size(95, 17);
            this.rbdivision.TabIndex = 52;
            this.rbdivision.TabStop = true;
            this.rbdivision.Tag = "";
            this.rbdivision.Text = "Select Division";
            this.rbdivision.UseVisualStyleBackColor = true;
            // 
            // rbstandard
            // 
            this.rbstandard.AutoSize = true;
            this.rbstandard.Checked = true;
            this.rbstandard.Location = new System.Drawing.Point(42, 12);
            this.rbstandard.Name = "rbstandard";
            this.rbstandard.Size = new System.Drawing.Size(101, 17);
            this.rbstandard.TabIndex = 51;
            this.rbstandard.TabStop = true;
            this.rbstandard.Tag = "";
            this.rbstandard.Text = "Select Standard";
            this.rbstandard.UseVisualStyleBackColor = true;
            // 
            // rbstudent
            // 
            this.rbstudent.AutoSize = true;
            this.rbstudent.Location = new System.Drawing.Point(45, 173);
            this.rbstudent.Name = "rbstudent";
            this.rbstudent.Size = new System.Drawing.Size(95, 17);
            this.rbstudent.TabIndex = 44;
            this.rbstudent.TabStop = true;
            this.rbstudent.Tag = "";
            this.rbstudent.Text = "Select Student";
            this.rbstudent.UseVisualStyleBackColor = true;
            // 
            // grpReciptBook
            // 
            this.grpReciptBook.Controls.Add(this.CmbFeeReceiptBook);
            this.grpReciptBook.Location = new System.Drawing.Point(293, 15);
            this.grpReciptBook.Name = "grpReciptBook";
            this.grpReciptBook.Size = new System.Drawing.Size(228, 66);
            this.grpReciptBook.TabIndex = 56;
            this.grpReciptBook.TabStop = false;
            this.grpReciptBook.Text = "Fee Receipt Book";
            // 
            // CmbFeeReceiptBook
            // 
            this.CmbFeeReceiptBook.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbFeeReceiptBook.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbFeeReceiptBook.Location = new System.Drawing.Point(38, 29);
            this.CmbFeeReceiptBook.Name = "CmbFeeReceiptBook";
            this.CmbFeeReceiptBook.Size = new System.Drawing.Size(167, 21);
            this.CmbFeeReceiptBook.TabIndex = 49;
            this.CmbFeeReceiptBook.Tag = "";
            // 
            // grpStudent
            // 
            this.grpStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpStudent.Controls.Add(this.DetailGridView);
            this.grpStudent.Controls.Add(this.BtnDeselectAll);
            this.grpStudent.Controls.Add(this.BtnSelectAll);
            this.grpStudent.Location = new System.Drawing.Point(31, 176);
            this.grpStudent.Name = "grpStudent";
            this.grpStudent.Size = new System.Drawing.Size(810, 287);
            this.grpStudent.TabIndex = 55;
            this.grpStudent.TabStop = false;
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(11, 23);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(666, 249);
            this.DetailGridView.TabIndex = 2;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // BtnDeselectAll
            // 
            this.BtnDeselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDeselectAll.Location = new System.Drawing.Point(685, 52);
            this.BtnDeselectAll.Name = "BtnDeselectAll";
            this.BtnDeselectAll.Size = new System.Drawing.Size(113, 23);
            this.BtnDeselectAll.TabIndex = 35;
            this.BtnDeselectAll.Tag = "";
            this.BtnDeselectAll.Text = "De-Select All";
            this.BtnDeselectAll.UseVisualStyleBackColor = true;
            this.BtnDeselectAll.Click += new System.EventHandler(this.BtnDeselectAll_Click);
            // 
            // BtnSelectAll
            // 
            this.BtnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSelectAll.Location = new System.Drawing.Point(685, 23);
            this.BtnSelectAll.Name = "BtnSelectAll";
            this.BtnSelectAll.Size = new System.Drawing.Size(113, 23);
            this.BtnSelectAll.TabIndex = 34;
            this.BtnSelectAll.Tag = "";
            this.BtnSelectAll.Text = "Select All";
            this.BtnSelectAll.UseVisualStyleBackColor = true;
            this.BtnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // grpDivision
            // 
            this.grpDivision.Controls.Add(this.CmbDivision);
            this.grpDivision.Location = new System.Drawing.Point(31, 95);
            this.grpDivision.Name = "grpDivision";
            this.grpDivision.Size = new System.Drawing.Size(239, 66);
            this.grpDivision.TabIndex = 54;
            this.grpDivision.TabStop = false;
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.Enabled = false;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(44, 26);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(167, 21);
            this.CmbDivision.TabIndex = 46;
            this.CmbDivision.Tag = "";
            this.CmbDivision.SelectedIndexChanged += new System.EventHandler(this.CmbDivision_SelectedIndexChanged);
            // 
            // grpStandard
            // 
            this.grpStandard.Controls.Add(this.CmbStandard);
            this.grpStandard.Location = new System.Drawing.Point(31, 15);
            this.grpStandard.Name = "grpStandard";
            this.grpStandard.Size = new System.Drawing.Size(239, 66);
            this.grpStandard.TabIndex = 53;
            this.grpStandard.TabStop = false;
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(44, 29);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(167, 21);
            this.CmbStandard.TabIndex = 45;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // DeleteFeeReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(880, 500);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "DeleteFeeReceipt";
            this.Activated += new System.EventHandler(this.DeleteFeeReceipt_Activated);
            this.Load += new System.EventHandler(this.DeleteFeeReceipt_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.grpReciptBook.ResumeLayout(false);
            this.grpStudent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.grpDivision.ResumeLayout(false);
            this.grpStandard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Button BtnDeselectAll;
        private System.Windows.Forms.Button BtnSelectAll;
        private System.Windows.Forms.Button btnDeleteReceipt;
        private System.Windows.Forms.RadioButton rbstudent;
        private System.Windows.Forms.RadioButton rbdivision;
        private System.Windows.Forms.RadioButton rbstandard;
        private System.Windows.Forms.ComboBox CmbFeeReceiptBook;
        private System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.GroupBox grpReciptBook;
        private System.Windows.Forms.GroupBox grpStudent;
        private System.Windows.Forms.GroupBox grpDivision;
        private System.Windows.Forms.GroupBox grpStandard;
    }
}
