namespace VidyalayaWin
{
    partial class CharacterTrialCertificate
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
            this.radGujarati = new System.Windows.Forms.RadioButton();
            this.radEnglish = new System.Windows.Forms.RadioButton();
            this.comExam = new System.Windows.Forms.ComboBox();
            this.ExamLabel = new System.Windows.Forms.Label();
            this.txtCenterNo = new System.Windows.Forms.TextBox();
            this.CenterNoLabel = new System.Windows.Forms.Label();
            this.txtTrial = new System.Windows.Forms.TextBox();
            this.TrialLabel = new System.Windows.Forms.Label();
            this.txtCentre = new System.Windows.Forms.TextBox();
            this.CentreLabel = new System.Windows.Forms.Label();
            this.txtDivision = new System.Windows.Forms.TextBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.txtCertiDate = new System.Windows.Forms.MaskedTextBox();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.txtCertiNo = new System.Windows.Forms.TextBox();
            this.txtCurrentYear = new System.Windows.Forms.TextBox();
            this.CurrentYearLabel = new System.Windows.Forms.Label();
            this.txtCeatNo = new System.Windows.Forms.TextBox();
            this.SeatNoLabel = new System.Windows.Forms.Label();
            this.CertificateDateLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.txtStandard = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.GrNoLabel = new System.Windows.Forms.Label();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.CertificateNoLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtQName = new System.Windows.Forms.TextBox();
            this.cboQStandard = new System.Windows.Forms.ComboBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.txtQsurname = new System.Windows.Forms.TextBox();
            this.txtQLcNo2 = new System.Windows.Forms.TextBox();
            this.txtQLcno1 = new System.Windows.Forms.TextBox();
            this.txtQgrno2 = new System.Windows.Forms.TextBox();
            this.txtQgrno1 = new System.Windows.Forms.TextBox();
            this.lblQstandard = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblQSurname = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.lblQlcno = new System.Windows.Forms.Label();
            this.lblQgrno1 = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.radGujarati);
            this.MainPanel.Controls.Add(this.radEnglish);
            this.MainPanel.Controls.Add(this.comExam);
            this.MainPanel.Controls.Add(this.ExamLabel);
            this.MainPanel.Controls.Add(this.txtCenterNo);
            this.MainPanel.Controls.Add(this.CenterNoLabel);
            this.MainPanel.Controls.Add(this.txtTrial);
            this.MainPanel.Controls.Add(this.TrialLabel);
            this.MainPanel.Controls.Add(this.txtCentre);
            this.MainPanel.Controls.Add(this.CentreLabel);
            this.MainPanel.Controls.Add(this.txtDivision);
            this.MainPanel.Controls.Add(this.DivisionLabel);
            this.MainPanel.Controls.Add(this.txtCertiDate);
            this.MainPanel.Controls.Add(this.TXTSID);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.txtCertiNo);
            this.MainPanel.Controls.Add(this.txtCurrentYear);
            this.MainPanel.Controls.Add(this.CurrentYearLabel);
            this.MainPanel.Controls.Add(this.txtCeatNo);
            this.MainPanel.Controls.Add(this.SeatNoLabel);
            this.MainPanel.Controls.Add(this.CertificateDateLabel);
            this.MainPanel.Controls.Add(this.StandardLabel);
            this.MainPanel.Controls.Add(this.txtStandard);
            this.MainPanel.Controls.Add(this.NameLabel);
            this.MainPanel.Controls.Add(this.txtName);
            this.MainPanel.Controls.Add(this.GrNoLabel);
            this.MainPanel.Controls.Add(this.txtGrNo);
            this.MainPanel.Controls.Add(this.CertificateNoLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(566, 315);
            this.MainPanel.TabIndex = 0;
            // 
            // radGujarati
            // 
            this.radGujarati.AutoSize = true;
            this.radGujarati.Location = new System.Drawing.Point(402, 4);
            this.radGujarati.Name = "radGujarati";
            this.radGujarati.Size = new System.Drawing.Size(61, 17);
            this.radGujarati.TabIndex = 2;
            this.radGujarati.TabStop = true;
            this.radGujarati.Text = "Gujarati";
            this.radGujarati.UseVisualStyleBackColor = true;
            this.radGujarati.CheckedChanged += new System.EventHandler(this.radGujarati_CheckedChanged);
            // 
            // radEnglish
            // 
            this.radEnglish.AutoSize = true;
            this.radEnglish.Location = new System.Drawing.Point(293, 4);
            this.radEnglish.Name = "radEnglish";
            this.radEnglish.Size = new System.Drawing.Size(59, 17);
            this.radEnglish.TabIndex = 1;
            this.radEnglish.TabStop = true;
            this.radEnglish.Text = "English";
            this.radEnglish.UseVisualStyleBackColor = true;
            this.radEnglish.CheckedChanged += new System.EventHandler(this.radEnglish_CheckedChanged);
            // 
            // comExam
            // 
            this.comExam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.comExam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comExam.FormattingEnabled = true;
            this.comExam.Location = new System.Drawing.Point(116, 261);
            this.comExam.Name = "comExam";
            this.comExam.Size = new System.Drawing.Size(337, 21);
            this.comExam.TabIndex = 26;
            // 
            // ExamLabel
            // 
            this.ExamLabel.Location = new System.Drawing.Point(0, 264);
            this.ExamLabel.Name = "ExamLabel";
            this.ExamLabel.Size = new System.Drawing.Size(109, 18);
            this.ExamLabel.TabIndex = 25;
            this.ExamLabel.Tag = "";
            this.ExamLabel.Text = "Exam :";
            this.ExamLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCenterNo
            // 
            this.txtCenterNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCenterNo.Location = new System.Drawing.Point(116, 235);
            this.txtCenterNo.Name = "txtCenterNo";
            this.txtCenterNo.Size = new System.Drawing.Size(339, 20);
            this.txtCenterNo.TabIndex = 24;
            // 
            // CenterNoLabel
            // 
            this.CenterNoLabel.Location = new System.Drawing.Point(0, 236);
            this.CenterNoLabel.Name = "CenterNoLabel";
            this.CenterNoLabel.Size = new System.Drawing.Size(109, 18);
            this.CenterNoLabel.TabIndex = 23;
            this.CenterNoLabel.Tag = "";
            this.CenterNoLabel.Text = "Center No :";
            this.CenterNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTrial
            // 
            this.txtTrial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrial.Location = new System.Drawing.Point(116, 209);
            this.txtTrial.Name = "txtTrial";
            this.txtTrial.Size = new System.Drawing.Size(339, 20);
            this.txtTrial.TabIndex = 22;
            // 
            // TrialLabel
            // 
            this.TrialLabel.Location = new System.Drawing.Point(0, 212);
            this.TrialLabel.Name = "TrialLabel";
            this.TrialLabel.Size = new System.Drawing.Size(109, 18);
            this.TrialLabel.TabIndex = 21;
            this.TrialLabel.Tag = "";
            this.TrialLabel.Text = "Trial :";
            this.TrialLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCentre
            // 
            this.txtCentre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCentre.Location = new System.Drawing.Point(117, 158);
            this.txtCentre.Name = "txtCentre";
            this.txtCentre.Size = new System.Drawing.Size(339, 20);
            this.txtCentre.TabIndex = 18;
            // 
            // CentreLabel
            // 
            this.CentreLabel.Location = new System.Drawing.Point(0, 159);
            this.CentreLabel.Name = "CentreLabel";
            this.CentreLabel.Size = new System.Drawing.Size(109, 18);
            this.CentreLabel.TabIndex = 17;
            this.CentreLabel.Tag = "";
            this.CentreLabel.Text = "Centre :";
            this.CentreLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDivision
            // 
            this.txtDivision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDivision.Enabled = false;
            this.txtDivision.Location = new System.Drawing.Point(308, 79);
            this.txtDivision.Name = "txtDivision";
            this.txtDivision.Size = new System.Drawing.Size(101, 20);
            this.txtDivision.TabIndex = 12;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(221, 81);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(81, 18);
            this.DivisionLabel.TabIndex = 11;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCertiDate
            // 
            this.txtCertiDate.Location = new System.Drawing.Point(116, 54);
            this.txtCertiDate.Mask = "00/00/0000";
            this.txtCertiDate.Name = "txtCertiDate";
            this.txtCertiDate.Size = new System.Drawing.Size(100, 20);
            this.txtCertiDate.TabIndex = 6;
            this.txtCertiDate.Tag = "3";
            this.txtCertiDate.ValidatingType = typeof(System.DateTime);
            // 
            // TXTSID
            // 
            this.TXTSID.Location = new System.Drawing.Point(116, 287);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(100, 20);
            this.TXTSID.TabIndex = 27;
            this.TXTSID.Visible = false;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(116, 1);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(136, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Visible = false;
            // 
            // txtCertiNo
            // 
            this.txtCertiNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCertiNo.Location = new System.Drawing.Point(116, 27);
            this.txtCertiNo.Name = "txtCertiNo";
            this.txtCertiNo.Size = new System.Drawing.Size(117, 20);
            this.txtCertiNo.TabIndex = 4;
            // 
            // txtCurrentYear
            // 
            this.txtCurrentYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentYear.Location = new System.Drawing.Point(116, 131);
            this.txtCurrentYear.Name = "txtCurrentYear";
            this.txtCurrentYear.Size = new System.Drawing.Size(339, 20);
            this.txtCurrentYear.TabIndex = 16;
            // 
            // CurrentYearLabel
            // 
            this.CurrentYearLabel.Location = new System.Drawing.Point(0, 133);
            this.CurrentYearLabel.Name = "CurrentYearLabel";
            this.CurrentYearLabel.Size = new System.Drawing.Size(109, 18);
            this.CurrentYearLabel.TabIndex = 15;
            this.CurrentYearLabel.Tag = "";
            this.CurrentYearLabel.Text = "Year :";
            this.CurrentYearLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCeatNo
            // 
            this.txtCeatNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCeatNo.Location = new System.Drawing.Point(116, 183);
            this.txtCeatNo.Name = "txtCeatNo";
            this.txtCeatNo.Size = new System.Drawing.Size(339, 20);
            this.txtCeatNo.TabIndex = 20;
            this.txtCeatNo.Tag = "3";
            // 
            // SeatNoLabel
            // 
            this.SeatNoLabel.Location = new System.Drawing.Point(0, 187);
            this.SeatNoLabel.Name = "SeatNoLabel";
            this.SeatNoLabel.Size = new System.Drawing.Size(109, 18);
            this.SeatNoLabel.TabIndex = 19;
            this.SeatNoLabel.Tag = "";
            this.SeatNoLabel.Text = "Seat No :";
            this.SeatNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CertificateDateLabel
            // 
            this.CertificateDateLabel.Location = new System.Drawing.Point(0, 57);
            this.CertificateDateLabel.Name = "CertificateDateLabel";
            this.CertificateDateLabel.Size = new System.Drawing.Size(109, 18);
            this.CertificateDateLabel.TabIndex = 5;
            this.CertificateDateLabel.Tag = "";
            this.CertificateDateLabel.Text = "Date :";
            this.CertificateDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(221, 55);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(81, 18);
            this.StandardLabel.TabIndex = 7;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStandard
            // 
            this.txtStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStandard.Enabled = false;
            this.txtStandard.Location = new System.Drawing.Point(308, 53);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(101, 20);
            this.txtStandard.TabIndex = 8;
            this.txtStandard.TextChanged += new System.EventHandler(this.txtStandard_TextChanged);
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(0, 106);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(109, 18);
            this.NameLabel.TabIndex = 13;
            this.NameLabel.Tag = "";
            this.NameLabel.Text = "Name :";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(116, 106);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(339, 20);
            this.txtName.TabIndex = 14;
            // 
            // GrNoLabel
            // 
            this.GrNoLabel.Location = new System.Drawing.Point(0, 81);
            this.GrNoLabel.Name = "GrNoLabel";
            this.GrNoLabel.Size = new System.Drawing.Size(109, 18);
            this.GrNoLabel.TabIndex = 9;
            this.GrNoLabel.Tag = "";
            this.GrNoLabel.Text = "Gr No :";
            this.GrNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(116, 81);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(99, 20);
            this.txtGrNo.TabIndex = 10;
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            this.txtGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GrNoTextBox_KeyPress);
            this.txtGrNo.Leave += new System.EventHandler(this.txtGrNo_Leave);
            // 
            // CertificateNoLabel
            // 
            this.CertificateNoLabel.Location = new System.Drawing.Point(0, 34);
            this.CertificateNoLabel.Name = "CertificateNoLabel";
            this.CertificateNoLabel.Size = new System.Drawing.Size(109, 18);
            this.CertificateNoLabel.TabIndex = 3;
            this.CertificateNoLabel.Tag = "";
            this.CertificateNoLabel.Text = "No. :";
            this.CertificateNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.label1);
            this.FindPanel.Controls.Add(this.txtQName);
            this.FindPanel.Controls.Add(this.cboQStandard);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.txtQsurname);
            this.FindPanel.Controls.Add(this.txtQLcNo2);
            this.FindPanel.Controls.Add(this.txtQLcno1);
            this.FindPanel.Controls.Add(this.txtQgrno2);
            this.FindPanel.Controls.Add(this.txtQgrno1);
            this.FindPanel.Controls.Add(this.lblQstandard);
            this.FindPanel.Controls.Add(this.label5);
            this.FindPanel.Controls.Add(this.lblQSurname);
            this.FindPanel.Controls.Add(this.label2);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.lblQlcno);
            this.FindPanel.Controls.Add(this.lblQgrno1);
            this.FindPanel.Location = new System.Drawing.Point(12, 323);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(566, 232);
            this.FindPanel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 16;
            this.label1.Tag = "3";
            this.label1.Text = ">= :";
            // 
            // txtQName
            // 
            this.txtQName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQName.Location = new System.Drawing.Point(474, 27);
            this.txtQName.Name = "txtQName";
            this.txtQName.Size = new System.Drawing.Size(77, 20);
            this.txtQName.TabIndex = 7;
            // 
            // cboQStandard
            // 
            this.cboQStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboQStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQStandard.FormattingEnabled = true;
            this.cboQStandard.Location = new System.Drawing.Point(392, 53);
            this.cboQStandard.Name = "cboQStandard";
            this.cboQStandard.Size = new System.Drawing.Size(93, 21);
            this.cboQStandard.TabIndex = 13;
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(486, 50);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 14;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // txtQsurname
            // 
            this.txtQsurname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQsurname.Location = new System.Drawing.Point(392, 27);
            this.txtQsurname.Name = "txtQsurname";
            this.txtQsurname.Size = new System.Drawing.Size(78, 20);
            this.txtQsurname.TabIndex = 6;
            // 
            // txtQLcNo2
            // 
            this.txtQLcNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQLcNo2.Location = new System.Drawing.Point(219, 51);
            this.txtQLcNo2.Name = "txtQLcNo2";
            this.txtQLcNo2.Size = new System.Drawing.Size(79, 20);
            this.txtQLcNo2.TabIndex = 11;
            // 
            // txtQLcno1
            // 
            this.txtQLcno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQLcno1.Location = new System.Drawing.Point(111, 51);
            this.txtQLcno1.Name = "txtQLcno1";
            this.txtQLcno1.Size = new System.Drawing.Size(74, 20);
            this.txtQLcno1.TabIndex = 9;
            // 
            // txtQgrno2
            // 
            this.txtQgrno2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQgrno2.Location = new System.Drawing.Point(219, 25);
            this.txtQgrno2.Name = "txtQgrno2";
            this.txtQgrno2.Size = new System.Drawing.Size(79, 20);
            this.txtQgrno2.TabIndex = 4;
            // 
            // txtQgrno1
            // 
            this.txtQgrno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQgrno1.Location = new System.Drawing.Point(111, 25);
            this.txtQgrno1.Name = "txtQgrno1";
            this.txtQgrno1.Size = new System.Drawing.Size(74, 20);
            this.txtQgrno1.TabIndex = 2;
            // 
            // lblQstandard
            // 
            this.lblQstandard.Location = new System.Drawing.Point(291, 56);
            this.lblQstandard.Name = "lblQstandard";
            this.lblQstandard.Size = new System.Drawing.Size(100, 18);
            this.lblQstandard.TabIndex = 12;
            this.lblQstandard.Tag = "";
            this.lblQstandard.Text = "Standard :";
            this.lblQstandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(189, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 10;
            this.label5.Tag = "3";
            this.label5.Text = "<= :";
            // 
            // lblQSurname
            // 
            this.lblQSurname.Location = new System.Drawing.Point(291, 29);
            this.lblQSurname.Name = "lblQSurname";
            this.lblQSurname.Size = new System.Drawing.Size(100, 18);
            this.lblQSurname.TabIndex = 5;
            this.lblQSurname.Tag = "";
            this.lblQSurname.Text = "Name :";
            this.lblQSurname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(189, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 3;
            this.label2.Tag = "3";
            this.label2.Text = "<= :";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 202);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "3";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 202);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "3";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 5);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(6, 77);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(551, 83);
            this.FindGridView.TabIndex = 15;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // lblQlcno
            // 
            this.lblQlcno.Location = new System.Drawing.Point(-21, 56);
            this.lblQlcno.Name = "lblQlcno";
            this.lblQlcno.Size = new System.Drawing.Size(100, 18);
            this.lblQlcno.TabIndex = 8;
            this.lblQlcno.Tag = "";
            this.lblQlcno.Text = "Certi No  :";
            this.lblQlcno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQgrno1
            // 
            this.lblQgrno1.Location = new System.Drawing.Point(-21, 29);
            this.lblQgrno1.Name = "lblQgrno1";
            this.lblQgrno1.Size = new System.Drawing.Size(100, 18);
            this.lblQgrno1.TabIndex = 1;
            this.lblQgrno1.Tag = "";
            this.lblQgrno1.Text = "Gr No :";
            this.lblQgrno1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CharacterTrialCertificate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(580, 494);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "CharacterTrialCertificate";
            this.Activated += new System.EventHandler(this.BirthCertificateEnglish_Activated);
            this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label CertificateNoLabel;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label GrNoLabel;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.TextBox txtStandard;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label CertificateDateLabel;
        private System.Windows.Forms.TextBox txtCurrentYear;
        private System.Windows.Forms.Label CurrentYearLabel;
        private System.Windows.Forms.TextBox txtCeatNo;
        private System.Windows.Forms.Label SeatNoLabel;
        private System.Windows.Forms.TextBox txtCertiNo;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.TextBox TXTSID;
        private System.Windows.Forms.MaskedTextBox txtCertiDate;
        private System.Windows.Forms.Label lblQgrno1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtQsurname;
        private System.Windows.Forms.TextBox txtQLcNo2;
        private System.Windows.Forms.TextBox txtQLcno1;
        private System.Windows.Forms.TextBox txtQgrno2;
        private System.Windows.Forms.TextBox txtQgrno1;
        private System.Windows.Forms.Label lblQstandard;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblQlcno;
        private System.Windows.Forms.Label lblQSurname;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label CentreLabel;
        private System.Windows.Forms.TextBox txtDivision;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.TextBox txtCentre;
        private System.Windows.Forms.TextBox txtTrial;
        private System.Windows.Forms.Label TrialLabel;
        private System.Windows.Forms.Label ExamLabel;
        private System.Windows.Forms.TextBox txtCenterNo;
        private System.Windows.Forms.Label CenterNoLabel;
        private System.Windows.Forms.ComboBox comExam;
        private System.Windows.Forms.ComboBox cboQStandard;
        private System.Windows.Forms.TextBox txtQName;
        private System.Windows.Forms.RadioButton radGujarati;
        private System.Windows.Forms.RadioButton radEnglish;
        private System.Windows.Forms.Label label1;
    }
}
