namespace VidyalayaWin
{
    partial class StudentMeritReport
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
            this.lstPreviousSchool = new System.Windows.Forms.CheckedListBox();
            this.chkDetail = new System.Windows.Forms.CheckBox();
            this.chkPageBreak = new System.Windows.Forms.CheckBox();
            this.CHKWITHDETAIL = new System.Windows.Forms.CheckBox();
            this.ChkBigformate = new System.Windows.Forms.CheckBox();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblPreviousSchool = new System.Windows.Forms.Label();
            this.cmbstatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtMeritMarks2 = new System.Windows.Forms.TextBox();
            this.txtMeritMarks1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblMeritMarks = new System.Windows.Forms.Label();
            this.txtFormNo2 = new System.Windows.Forms.TextBox();
            this.txtFormNo1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblFormNo = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.cmbmodetransport = new System.Windows.Forms.ComboBox();
            this.lblModeTransport = new System.Windows.Forms.Label();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbreport = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdCancel);
            this.HeadingPanel.Controls.Add(this.lstPreviousSchool);
            this.HeadingPanel.Controls.Add(this.chkDetail);
            this.HeadingPanel.Controls.Add(this.chkPageBreak);
            this.HeadingPanel.Controls.Add(this.CHKWITHDETAIL);
            this.HeadingPanel.Controls.Add(this.ChkBigformate);
            this.HeadingPanel.Controls.Add(this.btndeselectall);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.lblPreviousSchool);
            this.HeadingPanel.Controls.Add(this.cmbstatus);
            this.HeadingPanel.Controls.Add(this.lblStatus);
            this.HeadingPanel.Controls.Add(this.txtMeritMarks2);
            this.HeadingPanel.Controls.Add(this.txtMeritMarks1);
            this.HeadingPanel.Controls.Add(this.label6);
            this.HeadingPanel.Controls.Add(this.label7);
            this.HeadingPanel.Controls.Add(this.lblMeritMarks);
            this.HeadingPanel.Controls.Add(this.txtFormNo2);
            this.HeadingPanel.Controls.Add(this.txtFormNo1);
            this.HeadingPanel.Controls.Add(this.label3);
            this.HeadingPanel.Controls.Add(this.label4);
            this.HeadingPanel.Controls.Add(this.lblFormNo);
            this.HeadingPanel.Controls.Add(this.btnok);
            this.HeadingPanel.Controls.Add(this.cmbmodetransport);
            this.HeadingPanel.Controls.Add(this.lblModeTransport);
            this.HeadingPanel.Controls.Add(this.cmbstandard);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.cmbdept);
            this.HeadingPanel.Controls.Add(this.label2);
            this.HeadingPanel.Controls.Add(this.cmbreport);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(552, 458);
            this.HeadingPanel.TabIndex = 0;
            // 
            // lstPreviousSchool
            // 
            this.lstPreviousSchool.FormattingEnabled = true;
            this.lstPreviousSchool.Location = new System.Drawing.Point(153, 202);
            this.lstPreviousSchool.Name = "lstPreviousSchool";
            this.lstPreviousSchool.Size = new System.Drawing.Size(358, 124);
            this.lstPreviousSchool.TabIndex = 21;
            this.lstPreviousSchool.Tag = "";
            // 
            // chkDetail
            // 
            this.chkDetail.AutoSize = true;
            this.chkDetail.Location = new System.Drawing.Point(335, 344);
            this.chkDetail.Name = "chkDetail";
            this.chkDetail.Size = new System.Drawing.Size(53, 17);
            this.chkDetail.TabIndex = 26;
            this.chkDetail.Text = "Detail";
            this.chkDetail.UseVisualStyleBackColor = true;
            this.chkDetail.Visible = false;
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Location = new System.Drawing.Point(335, 367);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(82, 17);
            this.chkPageBreak.TabIndex = 27;
            this.chkPageBreak.Text = "Page Break";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            this.chkPageBreak.Visible = false;
            // 
            // CHKWITHDETAIL
            // 
            this.CHKWITHDETAIL.AutoSize = true;
            this.CHKWITHDETAIL.Location = new System.Drawing.Point(153, 367);
            this.CHKWITHDETAIL.Name = "CHKWITHDETAIL";
            this.CHKWITHDETAIL.Size = new System.Drawing.Size(78, 17);
            this.CHKWITHDETAIL.TabIndex = 25;
            this.CHKWITHDETAIL.Text = "With Detail";
            this.CHKWITHDETAIL.UseVisualStyleBackColor = true;
            this.CHKWITHDETAIL.Visible = false;
            // 
            // ChkBigformate
            // 
            this.ChkBigformate.AutoSize = true;
            this.ChkBigformate.Location = new System.Drawing.Point(153, 344);
            this.ChkBigformate.Name = "ChkBigformate";
            this.ChkBigformate.Size = new System.Drawing.Size(82, 17);
            this.ChkBigformate.TabIndex = 24;
            this.ChkBigformate.Text = "Big Formate";
            this.ChkBigformate.UseVisualStyleBackColor = true;
            this.ChkBigformate.Visible = false;
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(38, 277);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(96, 23);
            this.btndeselectall.TabIndex = 23;
            this.btndeselectall.Tag = "";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(38, 248);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(96, 23);
            this.btnSelectAll.TabIndex = 22;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblPreviousSchool
            // 
            this.lblPreviousSchool.Location = new System.Drawing.Point(0, 205);
            this.lblPreviousSchool.Name = "lblPreviousSchool";
            this.lblPreviousSchool.Size = new System.Drawing.Size(142, 18);
            this.lblPreviousSchool.TabIndex = 20;
            this.lblPreviousSchool.Tag = "";
            this.lblPreviousSchool.Text = "Previous School :";
            this.lblPreviousSchool.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstatus
            // 
            this.cmbstatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbstatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstatus.FormattingEnabled = true;
            this.cmbstatus.Location = new System.Drawing.Point(155, 148);
            this.cmbstatus.Name = "cmbstatus";
            this.cmbstatus.Size = new System.Drawing.Size(356, 21);
            this.cmbstatus.TabIndex = 17;
            this.cmbstatus.Tag = "3";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(0, 151);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(142, 18);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMeritMarks2
            // 
            this.txtMeritMarks2.Location = new System.Drawing.Point(380, 93);
            this.txtMeritMarks2.Name = "txtMeritMarks2";
            this.txtMeritMarks2.Size = new System.Drawing.Size(131, 20);
            this.txtMeritMarks2.TabIndex = 13;
            this.txtMeritMarks2.Tag = "";
            // 
            // txtMeritMarks1
            // 
            this.txtMeritMarks1.Location = new System.Drawing.Point(179, 93);
            this.txtMeritMarks1.Name = "txtMeritMarks1";
            this.txtMeritMarks1.Size = new System.Drawing.Size(147, 20);
            this.txtMeritMarks1.TabIndex = 11;
            this.txtMeritMarks1.Tag = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(346, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 12;
            this.label6.Tag = "3";
            this.label6.Text = "<=";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(153, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 10;
            this.label7.Tag = "3";
            this.label7.Text = ">=";
            // 
            // lblMeritMarks
            // 
            this.lblMeritMarks.Location = new System.Drawing.Point(0, 97);
            this.lblMeritMarks.Name = "lblMeritMarks";
            this.lblMeritMarks.Size = new System.Drawing.Size(142, 18);
            this.lblMeritMarks.TabIndex = 9;
            this.lblMeritMarks.Tag = "";
            this.lblMeritMarks.Text = "Merit Marks  :";
            this.lblMeritMarks.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFormNo2
            // 
            this.txtFormNo2.Location = new System.Drawing.Point(380, 67);
            this.txtFormNo2.Name = "txtFormNo2";
            this.txtFormNo2.Size = new System.Drawing.Size(131, 20);
            this.txtFormNo2.TabIndex = 8;
            this.txtFormNo2.Tag = "";
            // 
            // txtFormNo1
            // 
            this.txtFormNo1.Location = new System.Drawing.Point(179, 67);
            this.txtFormNo1.Name = "txtFormNo1";
            this.txtFormNo1.Size = new System.Drawing.Size(147, 20);
            this.txtFormNo1.TabIndex = 6;
            this.txtFormNo1.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(347, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 7;
            this.label3.Tag = "3";
            this.label3.Text = "<=";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(154, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 5;
            this.label4.Tag = "3";
            this.label4.Text = ">=";
            // 
            // lblFormNo
            // 
            this.lblFormNo.Location = new System.Drawing.Point(0, 71);
            this.lblFormNo.Name = "lblFormNo";
            this.lblFormNo.Size = new System.Drawing.Size(142, 18);
            this.lblFormNo.TabIndex = 4;
            this.lblFormNo.Tag = "";
            this.lblFormNo.Text = "Form No.  :";
            this.lblFormNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.Gainsboro;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(211, 407);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(96, 37);
            this.btnok.TabIndex = 28;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // cmbmodetransport
            // 
            this.cmbmodetransport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbmodetransport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbmodetransport.FormattingEnabled = true;
            this.cmbmodetransport.Location = new System.Drawing.Point(155, 175);
            this.cmbmodetransport.Name = "cmbmodetransport";
            this.cmbmodetransport.Size = new System.Drawing.Size(355, 21);
            this.cmbmodetransport.TabIndex = 19;
            this.cmbmodetransport.Tag = "";
            // 
            // lblModeTransport
            // 
            this.lblModeTransport.Location = new System.Drawing.Point(0, 178);
            this.lblModeTransport.Name = "lblModeTransport";
            this.lblModeTransport.Size = new System.Drawing.Size(142, 18);
            this.lblModeTransport.TabIndex = 18;
            this.lblModeTransport.Tag = "";
            this.lblModeTransport.Text = "Mode Of Transport :";
            this.lblModeTransport.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(155, 122);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(356, 21);
            this.cmbstandard.TabIndex = 15;
            this.cmbstandard.Tag = "";
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(0, 125);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(142, 18);
            this.lblStandard.TabIndex = 14;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(155, 40);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(356, 21);
            this.cmbdept.TabIndex = 3;
            this.cmbdept.Tag = "3";
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 18);
            this.label2.TabIndex = 2;
            this.label2.Tag = "3";
            this.label2.Text = "Department :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbreport
            // 
            this.cmbreport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbreport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbreport.FormattingEnabled = true;
            this.cmbreport.Location = new System.Drawing.Point(155, 13);
            this.cmbreport.Name = "cmbreport";
            this.cmbreport.Size = new System.Drawing.Size(356, 21);
            this.cmbreport.TabIndex = 1;
            this.cmbreport.Tag = "3";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 18);
            this.label1.TabIndex = 0;
            this.label1.Tag = "3";
            this.label1.Text = "Select Report :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(563, 469);
            this.panel3.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(339, 407);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 137;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // StudentMeritReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 475);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "StudentMeritReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Admission Merit Reports";
            this.Activated += new System.EventHandler(this.StudentMeritReport_Activated);
            this.Load += new System.EventHandler(this.StudentMeritReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.ComboBox cmbmodetransport;
        private System.Windows.Forms.Label lblModeTransport;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cmbdept;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbreport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPreviousSchool;
        private System.Windows.Forms.ComboBox cmbstatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtMeritMarks2;
        private System.Windows.Forms.TextBox txtMeritMarks1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblMeritMarks;
        private System.Windows.Forms.TextBox txtFormNo2;
        private System.Windows.Forms.TextBox txtFormNo1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblFormNo;
        private System.Windows.Forms.Button btndeselectall;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.CheckBox chkPageBreak;
        private System.Windows.Forms.CheckBox CHKWITHDETAIL;
        private System.Windows.Forms.CheckBox ChkBigformate;
        private System.Windows.Forms.CheckBox chkDetail;
        private System.Windows.Forms.CheckedListBox lstPreviousSchool;
        private System.Windows.Forms.Button cmdCancel;
    }
}
