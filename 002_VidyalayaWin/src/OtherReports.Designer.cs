namespace VidyalayaWin
{
    partial class OtherReports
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lblFeeName = new System.Windows.Forms.Label();
            this.chkSelectFee = new System.Windows.Forms.CheckBox();
            this.lstFee = new System.Windows.Forms.CheckedListBox();
            this.lblExamName = new System.Windows.Forms.Label();
            this.txtExamName = new System.Windows.Forms.TextBox();
            this.cboPreviousSchool = new System.Windows.Forms.ComboBox();
            this.lblPreviousSchool = new System.Windows.Forms.Label();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.cboSelectReport = new System.Windows.Forms.ComboBox();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdDselectAll = new System.Windows.Forms.Button();
            this.cmdSelectAll = new System.Windows.Forms.Button();
            this.cmdApply = new System.Windows.Forms.Button();
            this.cboDivision = new System.Windows.Forms.ComboBox();
            this.cboStandard = new System.Windows.Forms.ComboBox();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.CurrentYearLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.LBLYEAR = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.txtDate = new System.Windows.Forms.MaskedTextBox();
            this.lbldate = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblFeeName);
            this.MainPanel.Controls.Add(this.chkSelectFee);
            this.MainPanel.Controls.Add(this.lstFee);
            this.MainPanel.Controls.Add(this.lblExamName);
            this.MainPanel.Controls.Add(this.txtExamName);
            this.MainPanel.Controls.Add(this.cboPreviousSchool);
            this.MainPanel.Controls.Add(this.lblPreviousSchool);
            this.MainPanel.Controls.Add(this.txtGrNo);
            this.MainPanel.Controls.Add(this.lblGrNo);
            this.MainPanel.Controls.Add(this.cboSelectReport);
            this.MainPanel.Controls.Add(this.cmdPrint);
            this.MainPanel.Controls.Add(this.cmdDselectAll);
            this.MainPanel.Controls.Add(this.cmdSelectAll);
            this.MainPanel.Controls.Add(this.cmdApply);
            this.MainPanel.Controls.Add(this.cboDivision);
            this.MainPanel.Controls.Add(this.cboStandard);
            this.MainPanel.Controls.Add(this.FindGridView);
            this.MainPanel.Controls.Add(this.txtYear);
            this.MainPanel.Controls.Add(this.CurrentYearLabel);
            this.MainPanel.Controls.Add(this.StandardLabel);
            this.MainPanel.Controls.Add(this.LBLYEAR);
            this.MainPanel.Controls.Add(this.DivisionLabel);
            this.MainPanel.Controls.Add(this.lblGender);
            this.MainPanel.Controls.Add(this.cmbGender);
            this.MainPanel.Controls.Add(this.txtDate);
            this.MainPanel.Controls.Add(this.lbldate);
            this.MainPanel.Location = new System.Drawing.Point(8, 8);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(717, 480);
            this.MainPanel.TabIndex = 0;
            // 
            // lblFeeName
            // 
            this.lblFeeName.Location = new System.Drawing.Point(495, 8);
            this.lblFeeName.Name = "lblFeeName";
            this.lblFeeName.Size = new System.Drawing.Size(91, 18);
            this.lblFeeName.TabIndex = 24;
            this.lblFeeName.Tag = "";
            this.lblFeeName.Text = "Fee Name :";
            // 
            // chkSelectFee
            // 
            this.chkSelectFee.AutoSize = true;
            this.chkSelectFee.Location = new System.Drawing.Point(474, 36);
            this.chkSelectFee.Name = "chkSelectFee";
            this.chkSelectFee.Size = new System.Drawing.Size(15, 14);
            this.chkSelectFee.TabIndex = 23;
            this.chkSelectFee.UseVisualStyleBackColor = true;
            this.chkSelectFee.CheckedChanged += new System.EventHandler(this.chkSelectFee_CheckedChanged);
            // 
            // lstFee
            // 
            this.lstFee.FormattingEnabled = true;
            this.lstFee.HorizontalScrollbar = true;
            this.lstFee.Location = new System.Drawing.Point(495, 33);
            this.lstFee.Name = "lstFee";
            this.lstFee.Size = new System.Drawing.Size(195, 94);
            this.lstFee.TabIndex = 22;
            // 
            // lblExamName
            // 
            this.lblExamName.Location = new System.Drawing.Point(41, 96);
            this.lblExamName.Name = "lblExamName";
            this.lblExamName.Size = new System.Drawing.Size(101, 18);
            this.lblExamName.TabIndex = 21;
            this.lblExamName.Tag = "";
            this.lblExamName.Text = "Exam Name :";
            this.lblExamName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblExamName.Visible = false;
            // 
            // txtExamName
            // 
            this.txtExamName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExamName.Location = new System.Drawing.Point(146, 93);
            this.txtExamName.Name = "txtExamName";
            this.txtExamName.Size = new System.Drawing.Size(315, 20);
            this.txtExamName.TabIndex = 20;
            this.txtExamName.Visible = false;
            // 
            // cboPreviousSchool
            // 
            this.cboPreviousSchool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPreviousSchool.FormattingEnabled = true;
            this.cboPreviousSchool.Location = new System.Drawing.Point(146, 93);
            this.cboPreviousSchool.Name = "cboPreviousSchool";
            this.cboPreviousSchool.Size = new System.Drawing.Size(316, 21);
            this.cboPreviousSchool.TabIndex = 11;
            // 
            // lblPreviousSchool
            // 
            this.lblPreviousSchool.Location = new System.Drawing.Point(6, 94);
            this.lblPreviousSchool.Name = "lblPreviousSchool";
            this.lblPreviousSchool.Size = new System.Drawing.Size(136, 18);
            this.lblPreviousSchool.TabIndex = 10;
            this.lblPreviousSchool.Tag = "";
            this.lblPreviousSchool.Text = "Previous School :";
            this.lblPreviousSchool.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(146, 120);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(315, 20);
            this.txtGrNo.TabIndex = 13;
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            // 
            // lblGrNo
            // 
            this.lblGrNo.Location = new System.Drawing.Point(41, 121);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Size = new System.Drawing.Size(101, 18);
            this.lblGrNo.TabIndex = 12;
            this.lblGrNo.Tag = "";
            this.lblGrNo.Text = "Gr No :";
            this.lblGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboSelectReport
            // 
            this.cboSelectReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelectReport.FormattingEnabled = true;
            this.cboSelectReport.Location = new System.Drawing.Point(146, 7);
            this.cboSelectReport.Name = "cboSelectReport";
            this.cboSelectReport.Size = new System.Drawing.Size(316, 21);
            this.cboSelectReport.TabIndex = 1;
            this.cboSelectReport.Tag = "3";
            this.cboSelectReport.SelectedIndexChanged += new System.EventHandler(this.cboSelectReport_SelectedIndexChanged);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Location = new System.Drawing.Point(591, 146);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(99, 23);
            this.cmdPrint.TabIndex = 17;
            this.cmdPrint.Text = "Print";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdDselectAll
            // 
            this.cmdDselectAll.Location = new System.Drawing.Point(152, 146);
            this.cmdDselectAll.Name = "cmdDselectAll";
            this.cmdDselectAll.Size = new System.Drawing.Size(99, 23);
            this.cmdDselectAll.TabIndex = 16;
            this.cmdDselectAll.Text = "DSelect All";
            this.cmdDselectAll.UseVisualStyleBackColor = true;
            this.cmdDselectAll.Click += new System.EventHandler(this.cmdDSelectAll_Click);
            // 
            // cmdSelectAll
            // 
            this.cmdSelectAll.Location = new System.Drawing.Point(42, 146);
            this.cmdSelectAll.Name = "cmdSelectAll";
            this.cmdSelectAll.Size = new System.Drawing.Size(99, 23);
            this.cmdSelectAll.TabIndex = 15;
            this.cmdSelectAll.Text = "Select All";
            this.cmdSelectAll.UseVisualStyleBackColor = true;
            this.cmdSelectAll.Click += new System.EventHandler(this.cmdSelectAll_Click);
            // 
            // cmdApply
            // 
            this.cmdApply.Location = new System.Drawing.Point(474, 146);
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Size = new System.Drawing.Size(99, 23);
            this.cmdApply.TabIndex = 14;
            this.cmdApply.Text = "Apply";
            this.cmdApply.UseVisualStyleBackColor = true;
            this.cmdApply.Click += new System.EventHandler(this.Apply_Click);
            // 
            // cboDivision
            // 
            this.cboDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDivision.FormattingEnabled = true;
            this.cboDivision.Location = new System.Drawing.Point(341, 35);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(121, 21);
            this.cboDivision.TabIndex = 5;
            // 
            // cboStandard
            // 
            this.cboStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStandard.FormattingEnabled = true;
            this.cboStandard.Location = new System.Drawing.Point(146, 35);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Size = new System.Drawing.Size(121, 21);
            this.cboStandard.TabIndex = 3;
            this.cboStandard.SelectedIndexChanged += new System.EventHandler(this.cboStandard_SelectedIndexChanged);
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(15, 179);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(685, 285);
            this.FindGridView.TabIndex = 18;
            this.FindGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellClick);
            // 
            // txtYear
            // 
            this.txtYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYear.Location = new System.Drawing.Point(146, 65);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(121, 20);
            this.txtYear.TabIndex = 7;
            this.txtYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYear_KeyPress);
            // 
            // CurrentYearLabel
            // 
            this.CurrentYearLabel.Location = new System.Drawing.Point(9, 8);
            this.CurrentYearLabel.Name = "CurrentYearLabel";
            this.CurrentYearLabel.Size = new System.Drawing.Size(133, 18);
            this.CurrentYearLabel.TabIndex = 0;
            this.CurrentYearLabel.Tag = "3";
            this.CurrentYearLabel.Text = "Select Report  :";
            this.CurrentYearLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(41, 36);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(101, 18);
            this.StandardLabel.TabIndex = 2;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBLYEAR
            // 
            this.LBLYEAR.Location = new System.Drawing.Point(41, 66);
            this.LBLYEAR.Name = "LBLYEAR";
            this.LBLYEAR.Size = new System.Drawing.Size(101, 18);
            this.LBLYEAR.TabIndex = 6;
            this.LBLYEAR.Tag = "";
            this.LBLYEAR.Text = "Year :";
            this.LBLYEAR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(263, 36);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(74, 18);
            this.DivisionLabel.TabIndex = 4;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGender
            // 
            this.lblGender.Location = new System.Drawing.Point(263, 66);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(74, 18);
            this.lblGender.TabIndex = 26;
            this.lblGender.Tag = "";
            this.lblGender.Text = "Gender :";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbGender
            // 
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Location = new System.Drawing.Point(341, 65);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(121, 21);
            this.cmbGender.TabIndex = 25;
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(342, 64);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(119, 20);
            this.txtDate.TabIndex = 9;
            this.txtDate.Tag = "3";
            this.txtDate.ValidatingType = typeof(System.DateTime);
            // 
            // lbldate
            // 
            this.lbldate.Location = new System.Drawing.Point(262, 66);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(74, 18);
            this.lbldate.TabIndex = 8;
            this.lbldate.Tag = "";
            this.lbldate.Text = "Date :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OtherReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(737, 494);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "OtherReports";
            this.Activated += new System.EventHandler(this.BirthCertificateEnglish_Activated);
            this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label LBLYEAR;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Label CurrentYearLabel;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.MaskedTextBox txtDate;
        private System.Windows.Forms.Label lblPreviousSchool;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.ComboBox cboDivision;
        private System.Windows.Forms.ComboBox cboStandard;
        private System.Windows.Forms.Button cmdDselectAll;
        private System.Windows.Forms.Button cmdSelectAll;
        private System.Windows.Forms.Button cmdApply;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.ComboBox cboPreviousSchool;
        private System.Windows.Forms.ComboBox cboSelectReport;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.Label lblGrNo;
        private System.Windows.Forms.TextBox txtExamName;
        private System.Windows.Forms.Label lblExamName;
        private System.Windows.Forms.CheckedListBox lstFee;
        private System.Windows.Forms.CheckBox chkSelectFee;
        private System.Windows.Forms.Label lblFeeName;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.ComboBox cmbGender;
    }
}
