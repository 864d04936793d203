namespace VidyalayaWin
{
    partial class GenerateFee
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
            this.optDivision = new System.Windows.Forms.RadioButton();
            this.optStandard = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.CmbFee = new System.Windows.Forms.ComboBox();
            this.lblFee = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.TxtDiscount = new System.Windows.Forms.TextBox();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.optStudent = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnArrangeReceiptNo = new System.Windows.Forms.Button();
            this.chkExecuteSp = new System.Windows.Forms.CheckBox();
            this.BtnUpdatePrePrintHead = new System.Windows.Forms.Button();
            this.BtnUpdateScheduleDate = new System.Windows.Forms.Button();
            this.BtnreGenerateFee = new System.Windows.Forms.Button();
            this.BtnDeleteFee = new System.Windows.Forms.Button();
            this.BtngenerateFee = new System.Windows.Forms.Button();
            this.StudentLabel = new System.Windows.Forms.Label();
            this.BtnUpdateFee = new System.Windows.Forms.Button();
            this.BtnUpdateLedgerNo = new System.Windows.Forms.Button();
            this.BtnDeselectAll = new System.Windows.Forms.Button();
            this.BtnSelectAll = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblDiscount = new System.Windows.Forms.Label();
            this.LblGender = new System.Windows.Forms.Label();
            this.CmbGender = new System.Windows.Forms.ComboBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.optDivision);
            this.HeadingPanel.Controls.Add(this.optStandard);
            this.HeadingPanel.Controls.Add(this.panel3);
            this.HeadingPanel.Controls.Add(this.CmbFee);
            this.HeadingPanel.Controls.Add(this.lblFee);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.CmbDivision);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 7);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(436, 126);
            this.HeadingPanel.TabIndex = 0;
            this.HeadingPanel.Tag = "";
            // 
            // optDivision
            // 
            this.optDivision.AutoSize = true;
            this.optDivision.Location = new System.Drawing.Point(16, 54);
            this.optDivision.Name = "optDivision";
            this.optDivision.Size = new System.Drawing.Size(14, 13);
            this.optDivision.TabIndex = 3;
            this.optDivision.TabStop = true;
            this.optDivision.Tag = "";
            this.optDivision.UseVisualStyleBackColor = true;
            this.optDivision.CheckedChanged += new System.EventHandler(this.optDivision_CheckedChanged);
            // 
            // optStandard
            // 
            this.optStandard.AutoSize = true;
            this.optStandard.Checked = true;
            this.optStandard.Location = new System.Drawing.Point(16, 21);
            this.optStandard.Name = "optStandard";
            this.optStandard.Size = new System.Drawing.Size(14, 13);
            this.optStandard.TabIndex = 0;
            this.optStandard.TabStop = true;
            this.optStandard.Tag = "";
            this.optStandard.UseVisualStyleBackColor = true;
            this.optStandard.CheckedChanged += new System.EventHandler(this.optStandard_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.dataGridView1);
            this.panel3.Location = new System.Drawing.Point(2, 143);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(454, 242);
            this.panel3.TabIndex = 8;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(8, 146);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(443, 236);
            this.dataGridView1.TabIndex = 0;
            // 
            // CmbFee
            // 
            this.CmbFee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbFee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbFee.Location = new System.Drawing.Point(181, 84);
            this.CmbFee.Name = "CmbFee";
            this.CmbFee.Size = new System.Drawing.Size(217, 21);
            this.CmbFee.TabIndex = 7;
            this.CmbFee.Tag = "";
            // 
            // lblFee
            // 
            this.lblFee.AutoSize = true;
            this.lblFee.Location = new System.Drawing.Point(50, 87);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(28, 13);
            this.lblFee.TabIndex = 6;
            this.lblFee.Tag = "";
            this.lblFee.Text = "Fee ";
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(50, 55);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(80, 13);
            this.DivisionLabel.TabIndex = 4;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Select Division ";
            // 
            // StandardLabel
            // 
            this.StandardLabel.AutoSize = true;
            this.StandardLabel.Location = new System.Drawing.Point(50, 22);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(86, 13);
            this.StandardLabel.TabIndex = 1;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Select Standard ";
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.Enabled = false;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(181, 51);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(217, 21);
            this.CmbDivision.TabIndex = 5;
            this.CmbDivision.Tag = "";
            this.CmbDivision.SelectedIndexChanged += new System.EventHandler(this.CmbDivision_SelectedIndexChanged);
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(181, 21);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(217, 21);
            this.CmbStandard.TabIndex = 2;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(158, 74);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(99, 23);
            this.BtnUpdate.TabIndex = 4;
            this.BtnUpdate.Tag = "";
            this.BtnUpdate.Text = "Update";
            this.BtnUpdate.UseVisualStyleBackColor = true;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // TxtDiscount
            // 
            this.TxtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDiscount.Location = new System.Drawing.Point(119, 40);
            this.TxtDiscount.Name = "TxtDiscount";
            this.TxtDiscount.Size = new System.Drawing.Size(138, 20);
            this.TxtDiscount.TabIndex = 3;
            this.TxtDiscount.Tag = "";
            this.TxtDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDiscount_KeyPress);
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.optStudent);
            this.MainPanel.Controls.Add(this.panel2);
            this.MainPanel.Controls.Add(this.StudentLabel);
            this.MainPanel.Controls.Add(this.BtnUpdateFee);
            this.MainPanel.Controls.Add(this.BtnUpdateLedgerNo);
            this.MainPanel.Controls.Add(this.BtnDeselectAll);
            this.MainPanel.Controls.Add(this.BtnSelectAll);
            this.MainPanel.Controls.Add(this.panel1);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Controls.Add(this.HeadingPanel);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(772, 481);
            this.MainPanel.TabIndex = 0;
            // 
            // optStudent
            // 
            this.optStudent.AutoSize = true;
            this.optStudent.Location = new System.Drawing.Point(29, 143);
            this.optStudent.Name = "optStudent";
            this.optStudent.Size = new System.Drawing.Size(14, 13);
            this.optStudent.TabIndex = 2;
            this.optStudent.TabStop = true;
            this.optStudent.UseVisualStyleBackColor = true;
            this.optStudent.CheckedChanged += new System.EventHandler(this.optStudent_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnArrangeReceiptNo);
            this.panel2.Controls.Add(this.chkExecuteSp);
            this.panel2.Controls.Add(this.BtnUpdatePrePrintHead);
            this.panel2.Controls.Add(this.BtnUpdateScheduleDate);
            this.panel2.Controls.Add(this.BtnreGenerateFee);
            this.panel2.Controls.Add(this.BtnDeleteFee);
            this.panel2.Controls.Add(this.BtngenerateFee);
            this.panel2.Location = new System.Drawing.Point(7, 392);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(755, 84);
            this.panel2.TabIndex = 9;
            this.panel2.Tag = "3";
            // 
            // btnArrangeReceiptNo
            // 
            this.btnArrangeReceiptNo.Location = new System.Drawing.Point(260, 48);
            this.btnArrangeReceiptNo.Name = "btnArrangeReceiptNo";
            this.btnArrangeReceiptNo.Size = new System.Drawing.Size(222, 23);
            this.btnArrangeReceiptNo.TabIndex = 4;
            this.btnArrangeReceiptNo.Tag = "";
            this.btnArrangeReceiptNo.Text = "Arrange Receipt No";
            this.btnArrangeReceiptNo.UseVisualStyleBackColor = true;
            this.btnArrangeReceiptNo.Visible = false;
            this.btnArrangeReceiptNo.Click += new System.EventHandler(this.btnArrangeReceiptNo_Click);
            // 
            // chkExecuteSp
            // 
            this.chkExecuteSp.AutoSize = true;
            this.chkExecuteSp.Location = new System.Drawing.Point(652, 52);
            this.chkExecuteSp.Name = "chkExecuteSp";
            this.chkExecuteSp.Size = new System.Drawing.Size(82, 17);
            this.chkExecuteSp.TabIndex = 6;
            this.chkExecuteSp.Tag = "3";
            this.chkExecuteSp.Text = "Execute SP";
            this.chkExecuteSp.UseVisualStyleBackColor = true;
            this.chkExecuteSp.Visible = false;
            // 
            // BtnUpdatePrePrintHead
            // 
            this.BtnUpdatePrePrintHead.Location = new System.Drawing.Point(16, 46);
            this.BtnUpdatePrePrintHead.Name = "BtnUpdatePrePrintHead";
            this.BtnUpdatePrePrintHead.Size = new System.Drawing.Size(216, 23);
            this.BtnUpdatePrePrintHead.TabIndex = 3;
            this.BtnUpdatePrePrintHead.Tag = "";
            this.BtnUpdatePrePrintHead.Text = "Update Pre-Printed Head";
            this.BtnUpdatePrePrintHead.UseVisualStyleBackColor = true;
            this.BtnUpdatePrePrintHead.Visible = false;
            this.BtnUpdatePrePrintHead.Click += new System.EventHandler(this.BtnUpdatePrePrintHead_Click);
            // 
            // BtnUpdateScheduleDate
            // 
            this.BtnUpdateScheduleDate.Location = new System.Drawing.Point(513, 17);
            this.BtnUpdateScheduleDate.Name = "BtnUpdateScheduleDate";
            this.BtnUpdateScheduleDate.Size = new System.Drawing.Size(221, 23);
            this.BtnUpdateScheduleDate.TabIndex = 2;
            this.BtnUpdateScheduleDate.Tag = "3";
            this.BtnUpdateScheduleDate.Text = "Update Schedule Date";
            this.BtnUpdateScheduleDate.UseVisualStyleBackColor = true;
            this.BtnUpdateScheduleDate.Click += new System.EventHandler(this.BtnUpdateScheduleDate_Click);
            // 
            // BtnreGenerateFee
            // 
            this.BtnreGenerateFee.Location = new System.Drawing.Point(260, 17);
            this.BtnreGenerateFee.Name = "BtnreGenerateFee";
            this.BtnreGenerateFee.Size = new System.Drawing.Size(222, 23);
            this.BtnreGenerateFee.TabIndex = 1;
            this.BtnreGenerateFee.Tag = "";
            this.BtnreGenerateFee.Text = "Re-generate Fee";
            this.BtnreGenerateFee.UseVisualStyleBackColor = true;
            this.BtnreGenerateFee.Click += new System.EventHandler(this.BtnreGenerateFee_Click);
            // 
            // BtnDeleteFee
            // 
            this.BtnDeleteFee.Location = new System.Drawing.Point(513, 48);
            this.BtnDeleteFee.Name = "BtnDeleteFee";
            this.BtnDeleteFee.Size = new System.Drawing.Size(124, 23);
            this.BtnDeleteFee.TabIndex = 5;
            this.BtnDeleteFee.Tag = "";
            this.BtnDeleteFee.Text = "Delete Fee ";
            this.BtnDeleteFee.UseVisualStyleBackColor = true;
            this.BtnDeleteFee.Click += new System.EventHandler(this.BtnDeleteFee_Click);
            // 
            // BtngenerateFee
            // 
            this.BtngenerateFee.Location = new System.Drawing.Point(16, 17);
            this.BtngenerateFee.Name = "BtngenerateFee";
            this.BtngenerateFee.Size = new System.Drawing.Size(216, 23);
            this.BtngenerateFee.TabIndex = 0;
            this.BtngenerateFee.Tag = "";
            this.BtngenerateFee.Text = "Generate Fee";
            this.BtngenerateFee.UseVisualStyleBackColor = true;
            this.BtngenerateFee.Click += new System.EventHandler(this.BtngenerateFee_Click);
            // 
            // StudentLabel
            // 
            this.StudentLabel.AutoSize = true;
            this.StudentLabel.Location = new System.Drawing.Point(63, 143);
            this.StudentLabel.Name = "StudentLabel";
            this.StudentLabel.Size = new System.Drawing.Size(83, 13);
            this.StudentLabel.TabIndex = 3;
            this.StudentLabel.Text = "Select Student :";
            // 
            // BtnUpdateFee
            // 
            this.BtnUpdateFee.Location = new System.Drawing.Point(608, 287);
            this.BtnUpdateFee.Name = "BtnUpdateFee";
            this.BtnUpdateFee.Size = new System.Drawing.Size(151, 32);
            this.BtnUpdateFee.TabIndex = 8;
            this.BtnUpdateFee.Tag = "";
            this.BtnUpdateFee.Text = "Update Fee";
            this.BtnUpdateFee.UseVisualStyleBackColor = true;
            this.BtnUpdateFee.Click += new System.EventHandler(this.BtnUpdateFee_Click);
            // 
            // BtnUpdateLedgerNo
            // 
            this.BtnUpdateLedgerNo.Location = new System.Drawing.Point(608, 246);
            this.BtnUpdateLedgerNo.Name = "BtnUpdateLedgerNo";
            this.BtnUpdateLedgerNo.Size = new System.Drawing.Size(151, 36);
            this.BtnUpdateLedgerNo.TabIndex = 7;
            this.BtnUpdateLedgerNo.Tag = "3";
            this.BtnUpdateLedgerNo.Text = "Update Ledger No";
            this.BtnUpdateLedgerNo.UseVisualStyleBackColor = true;
            this.BtnUpdateLedgerNo.Click += new System.EventHandler(this.BtnUpdateLedgerNo_Click);
            // 
            // BtnDeselectAll
            // 
            this.BtnDeselectAll.Location = new System.Drawing.Point(608, 206);
            this.BtnDeselectAll.Name = "BtnDeselectAll";
            this.BtnDeselectAll.Size = new System.Drawing.Size(151, 34);
            this.BtnDeselectAll.TabIndex = 6;
            this.BtnDeselectAll.Tag = "";
            this.BtnDeselectAll.Text = "De-Select All";
            this.BtnDeselectAll.UseVisualStyleBackColor = true;
            this.BtnDeselectAll.Click += new System.EventHandler(this.BtnDeselectAll_Click);
            // 
            // BtnSelectAll
            // 
            this.BtnSelectAll.Location = new System.Drawing.Point(608, 167);
            this.BtnSelectAll.Name = "BtnSelectAll";
            this.BtnSelectAll.Size = new System.Drawing.Size(151, 33);
            this.BtnSelectAll.TabIndex = 5;
            this.BtnSelectAll.Tag = "";
            this.BtnSelectAll.Text = "Select All";
            this.BtnSelectAll.UseVisualStyleBackColor = true;
            this.BtnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.LblDiscount);
            this.panel1.Controls.Add(this.BtnUpdate);
            this.panel1.Controls.Add(this.LblGender);
            this.panel1.Controls.Add(this.CmbGender);
            this.panel1.Controls.Add(this.TxtDiscount);
            this.panel1.Location = new System.Drawing.Point(472, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(287, 123);
            this.panel1.TabIndex = 1;
            this.panel1.Tag = "";
            // 
            // LblDiscount
            // 
            this.LblDiscount.AutoSize = true;
            this.LblDiscount.Location = new System.Drawing.Point(12, 45);
            this.LblDiscount.Name = "LblDiscount";
            this.LblDiscount.Size = new System.Drawing.Size(77, 13);
            this.LblDiscount.TabIndex = 2;
            this.LblDiscount.Tag = "";
            this.LblDiscount.Text = "Discount (Rs) :";
            // 
            // LblGender
            // 
            this.LblGender.AutoSize = true;
            this.LblGender.Location = new System.Drawing.Point(12, 12);
            this.LblGender.Name = "LblGender";
            this.LblGender.Size = new System.Drawing.Size(51, 13);
            this.LblGender.TabIndex = 0;
            this.LblGender.Tag = "";
            this.LblGender.Text = "Gender  :";
            // 
            // CmbGender
            // 
            this.CmbGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbGender.FormattingEnabled = true;
            this.CmbGender.Location = new System.Drawing.Point(119, 9);
            this.CmbGender.Name = "CmbGender";
            this.CmbGender.Size = new System.Drawing.Size(138, 21);
            this.CmbGender.TabIndex = 1;
            this.CmbGender.Tag = "";
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(7, 168);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(581, 213);
            this.DetailGridView.TabIndex = 4;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // GenerateFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(787, 505);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "GenerateFee";
            this.Activated += new System.EventHandler(this.GenerateFee_Activated);
            this.Load += new System.EventHandler(this.GenerateFee_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.ComboBox CmbFee;
        private System.Windows.Forms.Label lblFee;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.TextBox TxtDiscount;
        private System.Windows.Forms.Button BtnUpdate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button BtnUpdateScheduleDate;
        private System.Windows.Forms.Button BtnreGenerateFee;
        private System.Windows.Forms.Button BtnDeleteFee;
        private System.Windows.Forms.Button BtngenerateFee;
        private System.Windows.Forms.Button BtnUpdateFee;
        private System.Windows.Forms.Button BtnUpdateLedgerNo;
        private System.Windows.Forms.Button BtnDeselectAll;
        private System.Windows.Forms.Button BtnSelectAll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LblDiscount;
        private System.Windows.Forms.Label LblGender;
        private System.Windows.Forms.ComboBox CmbGender;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button BtnUpdatePrePrintHead;
        private System.Windows.Forms.CheckBox chkExecuteSp;
        private System.Windows.Forms.Button btnArrangeReceiptNo;
        private System.Windows.Forms.RadioButton optDivision;
        private System.Windows.Forms.RadioButton optStandard;
        private System.Windows.Forms.RadioButton optStudent;
        private System.Windows.Forms.Label StudentLabel;
    }
}
