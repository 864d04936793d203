namespace VidyalayaWin
{
    partial class ManualSMS
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualSMS));
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.cmdUnicodeNew = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.cmdSMSNew = new System.Windows.Forms.Button();
            this.lblBrowseFilePath = new System.Windows.Forms.Label();
            this.lblFile = new System.Windows.Forms.Label();
            this.ChkViewMail = new System.Windows.Forms.CheckBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblSMSinProcess = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.ChkListDivision = new System.Windows.Forms.CheckedListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblAcademicYear = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblSMSCredit = new System.Windows.Forms.Label();
            this.lblErrorMsg = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.ddlActivity = new System.Windows.Forms.ComboBox();
            this.lblActivity = new System.Windows.Forms.Label();
            this.ddlButRoute = new System.Windows.Forms.ComboBox();
            this.lblBusRoute = new System.Windows.Forms.Label();
            this.ChkOptionalSubject = new System.Windows.Forms.CheckBox();
            this.ddlSubject = new System.Windows.Forms.ComboBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.ddlResultStatus = new System.Windows.Forms.ComboBox();
            this.lblResultStatus = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MotherCheckBox = new System.Windows.Forms.CheckBox();
            this.FatherCheckBox = new System.Windows.Forms.CheckBox();
            this.PrimaryCheckBox = new System.Windows.Forms.CheckBox();
            this.MobileNoTextBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSendEmail = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.ddlSMSType = new System.Windows.Forms.ComboBox();
            this.lblSmsType = new System.Windows.Forms.Label();
            this.lblTillDate = new System.Windows.Forms.Label();
            this.txtTillDate = new System.Windows.Forms.MaskedTextBox();
            this.ddlDivision = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.ddlStandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.ddlDepartment = new System.Windows.Forms.ComboBox();
            this.lblOrg = new System.Windows.Forms.Label();
            this.ddlOrg = new System.Windows.Forms.ComboBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.chkSelectFee = new System.Windows.Forms.CheckBox();
            this.ddlResult = new System.Windows.Forms.ComboBox();
            this.lstFee = new System.Windows.Forms.CheckedListBox();
            this.lblFee = new System.Windows.Forms.Label();
            this.btnSendUniCode = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.grdStudentDetail = new System.Windows.Forms.DataGridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlCustomEmail = new System.Windows.Forms.Panel();
            this.btnemailsend = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.lblattachment = new System.Windows.Forms.Label();
            this.btnemailbrowse = new System.Windows.Forms.Button();
            this.txtBody = new System.Windows.Forms.RichTextBox();
            this.txtemailfile = new System.Windows.Forms.TextBox();
            this.lblBody = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.lblSub = new System.Windows.Forms.Label();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStudentDetail)).BeginInit();
            this.pnlCustomEmail.SuspendLayout();
            this.SuspendLayout();
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdUnicodeNew);
            this.HeadingPanel.Controls.Add(this.lblResult);
            this.HeadingPanel.Controls.Add(this.lbl4);
            this.HeadingPanel.Controls.Add(this.cmdSMSNew);
            this.HeadingPanel.Controls.Add(this.lblBrowseFilePath);
            this.HeadingPanel.Controls.Add(this.lblFile);
            this.HeadingPanel.Controls.Add(this.ChkViewMail);
            this.HeadingPanel.Controls.Add(this.linkLabel1);
            this.HeadingPanel.Controls.Add(this.lblSMSinProcess);
            this.HeadingPanel.Controls.Add(this.label11);
            this.HeadingPanel.Controls.Add(this.label9);
            this.HeadingPanel.Controls.Add(this.btnSend);
            this.HeadingPanel.Controls.Add(this.lblCount);
            this.HeadingPanel.Controls.Add(this.ChkListDivision);
            this.HeadingPanel.Controls.Add(this.label8);
            this.HeadingPanel.Controls.Add(this.label7);
            this.HeadingPanel.Controls.Add(this.lblAcademicYear);
            this.HeadingPanel.Controls.Add(this.lblUserName);
            this.HeadingPanel.Controls.Add(this.txtAmount);
            this.HeadingPanel.Controls.Add(this.lblAmount);
            this.HeadingPanel.Controls.Add(this.lblSMSCredit);
            this.HeadingPanel.Controls.Add(this.lblErrorMsg);
            this.HeadingPanel.Controls.Add(this.btnBrowse);
            this.HeadingPanel.Controls.Add(this.ddlActivity);
            this.HeadingPanel.Controls.Add(this.lblActivity);
            this.HeadingPanel.Controls.Add(this.ddlButRoute);
            this.HeadingPanel.Controls.Add(this.lblBusRoute);
            this.HeadingPanel.Controls.Add(this.ChkOptionalSubject);
            this.HeadingPanel.Controls.Add(this.ddlSubject);
            this.HeadingPanel.Controls.Add(this.lblSubject);
            this.HeadingPanel.Controls.Add(this.ddlResultStatus);
            this.HeadingPanel.Controls.Add(this.lblResultStatus);
            this.HeadingPanel.Controls.Add(this.comboBox2);
            this.HeadingPanel.Controls.Add(this.label6);
            this.HeadingPanel.Controls.Add(this.MotherCheckBox);
            this.HeadingPanel.Controls.Add(this.FatherCheckBox);
            this.HeadingPanel.Controls.Add(this.PrimaryCheckBox);
            this.HeadingPanel.Controls.Add(this.MobileNoTextBox1);
            this.HeadingPanel.Controls.Add(this.label5);
            this.HeadingPanel.Controls.Add(this.txtMessage);
            this.HeadingPanel.Controls.Add(this.lblMessage);
            this.HeadingPanel.Controls.Add(this.label3);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Controls.Add(this.btnSendEmail);
            this.HeadingPanel.Controls.Add(this.btnSearch);
            this.HeadingPanel.Controls.Add(this.ddlSMSType);
            this.HeadingPanel.Controls.Add(this.lblSmsType);
            this.HeadingPanel.Controls.Add(this.lblTillDate);
            this.HeadingPanel.Controls.Add(this.txtTillDate);
            this.HeadingPanel.Controls.Add(this.ddlDivision);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.ddlStandard);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.ddlDepartment);
            this.HeadingPanel.Controls.Add(this.lblOrg);
            this.HeadingPanel.Controls.Add(this.ddlOrg);
            this.HeadingPanel.Controls.Add(this.lblOrganization);
            this.HeadingPanel.Controls.Add(this.chkSelectFee);
            this.HeadingPanel.Controls.Add(this.ddlResult);
            this.HeadingPanel.Controls.Add(this.lstFee);
            this.HeadingPanel.Controls.Add(this.lblFee);
            this.HeadingPanel.Controls.Add(this.btnSendUniCode);
            this.HeadingPanel.Controls.Add(this.label2);
            this.HeadingPanel.Location = new System.Drawing.Point(7, 9);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(1241, 273);
            this.HeadingPanel.TabIndex = 0;
            this.HeadingPanel.Tag = "3";
            // 
            // cmdUnicodeNew
            // 
            this.cmdUnicodeNew.Location = new System.Drawing.Point(1110, 237);
            this.cmdUnicodeNew.Name = "cmdUnicodeNew";
            this.cmdUnicodeNew.Size = new System.Drawing.Size(109, 23);
            this.cmdUnicodeNew.TabIndex = 57;
            this.cmdUnicodeNew.Tag = "3";
            this.cmdUnicodeNew.Text = "UniCode New";
            this.cmdUnicodeNew.UseVisualStyleBackColor = true;
            this.cmdUnicodeNew.Visible = false;
            this.cmdUnicodeNew.Click += new System.EventHandler(this.cmdUnicodeNew_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(576, 144);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(43, 13);
            this.lblResult.TabIndex = 25;
            this.lblResult.Tag = "3";
            this.lblResult.Text = "Result :";
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl4
            // 
            this.lbl4.ForeColor = System.Drawing.Color.Red;
            this.lbl4.Location = new System.Drawing.Point(7, 81);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(863, 28);
            this.lbl4.TabIndex = 59;
            this.lbl4.Tag = "3";
            this.lbl4.Text = "* According to government regulations(TRAI), if your DLT process with SMS template registration h" +
    "as not been completed by now, then you will not get proper logs in alerts module.";
            // 
            // cmdSMSNew
            // 
            this.cmdSMSNew.Location = new System.Drawing.Point(1128, 209);
            this.cmdSMSNew.Name = "cmdSMSNew";
            this.cmdSMSNew.Size = new System.Drawing.Size(76, 23);
            this.cmdSMSNew.TabIndex = 58;
            this.cmdSMSNew.Tag = "3";
            this.cmdSMSNew.Text = "SMS";
            this.cmdSMSNew.UseVisualStyleBackColor = true;
            this.cmdSMSNew.Visible = false;
            this.cmdSMSNew.Click += new System.EventHandler(this.cmdSMSNew_Click);
            // 
            // lblBrowseFilePath
            // 
            this.lblBrowseFilePath.AutoSize = true;
            this.lblBrowseFilePath.Location = new System.Drawing.Point(349, 203);
            this.lblBrowseFilePath.Name = "lblBrowseFilePath";
            this.lblBrowseFilePath.Size = new System.Drawing.Size(29, 13);
            this.lblBrowseFilePath.TabIndex = 38;
            this.lblBrowseFilePath.Tag = "3";
            this.lblBrowseFilePath.Text = "Path";
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(10, 203);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(29, 13);
            this.lblFile.TabIndex = 35;
            this.lblFile.Tag = "3";
            this.lblFile.Text = "File :";
            // 
            // ChkViewMail
            // 
            this.ChkViewMail.AutoSize = true;
            this.ChkViewMail.Location = new System.Drawing.Point(1112, 195);
            this.ChkViewMail.Name = "ChkViewMail";
            this.ChkViewMail.Size = new System.Drawing.Size(77, 17);
            this.ChkViewMail.TabIndex = 56;
            this.ChkViewMail.Tag = "3";
            this.ChkViewMail.Text = "View Email";
            this.ChkViewMail.UseVisualStyleBackColor = true;
            this.ChkViewMail.CheckedChanged += new System.EventHandler(this.ChkViewMail_CheckedChanged);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(217, 203);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(102, 13);
            this.linkLabel1.TabIndex = 37;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "3";
            this.linkLabel1.Text = "Template Download";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // lblSMSinProcess
            // 
            this.lblSMSinProcess.AutoSize = true;
            this.lblSMSinProcess.Location = new System.Drawing.Point(1025, 51);
            this.lblSMSinProcess.Name = "lblSMSinProcess";
            this.lblSMSinProcess.Size = new System.Drawing.Size(0, 13);
            this.lblSMSinProcess.TabIndex = 8;
            this.lblSMSinProcess.Tag = "3";
            this.lblSMSinProcess.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(1112, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 9;
            this.label11.Tag = "3";
            this.label11.Text = "SMS Credit :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(710, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 7;
            this.label9.Tag = "3";
            this.label9.Text = "SMS in Process :";
            this.label9.Visible = false;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(1110, 236);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(76, 23);
            this.btnSend.TabIndex = 51;
            this.btnSend.Tag = "3";
            this.btnSend.Text = "SMS";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(865, 219);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 13);
            this.lblCount.TabIndex = 47;
            this.lblCount.Tag = "3";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ChkListDivision
            // 
            this.ChkListDivision.FormattingEnabled = true;
            this.ChkListDivision.Location = new System.Drawing.Point(435, 140);
            this.ChkListDivision.Name = "ChkListDivision";
            this.ChkListDivision.Size = new System.Drawing.Size(133, 49);
            this.ChkListDivision.TabIndex = 24;
            this.ChkListDivision.Tag = "3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(902, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 4;
            this.label8.Tag = "3";
            this.label8.Text = "Academic Year :";
            this.label8.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(801, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 1;
            this.label7.Tag = "3";
            this.label7.Text = "User Name :";
            this.label7.Visible = false;
            // 
            // lblAcademicYear
            // 
            this.lblAcademicYear.AutoSize = true;
            this.lblAcademicYear.Location = new System.Drawing.Point(992, 53);
            this.lblAcademicYear.Name = "lblAcademicYear";
            this.lblAcademicYear.Size = new System.Drawing.Size(42, 13);
            this.lblAcademicYear.TabIndex = 5;
            this.lblAcademicYear.Tag = "3";
            this.lblAcademicYear.Text = "AcYear";
            this.lblAcademicYear.Visible = false;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(873, 53);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(23, 13);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Tag = "3";
            this.lblUserName.Text = "UN";
            this.lblUserName.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(605, 50);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 20);
            this.txtAmount.TabIndex = 13;
            this.txtAmount.Tag = "3";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(535, 53);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(49, 13);
            this.lblAmount.TabIndex = 12;
            this.lblAmount.Tag = "3";
            this.lblAmount.Text = "Amount :";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSMSCredit
            // 
            this.lblSMSCredit.AutoSize = true;
            this.lblSMSCredit.Location = new System.Drawing.Point(1204, 65);
            this.lblSMSCredit.Name = "lblSMSCredit";
            this.lblSMSCredit.Size = new System.Drawing.Size(0, 13);
            this.lblSMSCredit.TabIndex = 10;
            this.lblSMSCredit.Tag = "3";
            // 
            // lblErrorMsg
            // 
            this.lblErrorMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblErrorMsg.Location = new System.Drawing.Point(787, 27);
            this.lblErrorMsg.Name = "lblErrorMsg";
            this.lblErrorMsg.Size = new System.Drawing.Size(440, 33);
            this.lblErrorMsg.TabIndex = 3;
            this.lblErrorMsg.Tag = "3";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(112, 194);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(99, 25);
            this.btnBrowse.TabIndex = 36;
            this.btnBrowse.Tag = "3";
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // ddlActivity
            // 
            this.ddlActivity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlActivity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlActivity.FormattingEnabled = true;
            this.ddlActivity.Location = new System.Drawing.Point(944, 141);
            this.ddlActivity.Name = "ddlActivity";
            this.ddlActivity.Size = new System.Drawing.Size(140, 21);
            this.ddlActivity.TabIndex = 28;
            this.ddlActivity.Tag = "3";
            // 
            // lblActivity
            // 
            this.lblActivity.AutoSize = true;
            this.lblActivity.Location = new System.Drawing.Point(864, 144);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Size = new System.Drawing.Size(47, 13);
            this.lblActivity.TabIndex = 27;
            this.lblActivity.Tag = "3";
            this.lblActivity.Text = "Activity :";
            this.lblActivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ddlButRoute
            // 
            this.ddlButRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlButRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlButRoute.FormattingEnabled = true;
            this.ddlButRoute.Location = new System.Drawing.Point(969, 195);
            this.ddlButRoute.Name = "ddlButRoute";
            this.ddlButRoute.Size = new System.Drawing.Size(115, 21);
            this.ddlButRoute.TabIndex = 42;
            this.ddlButRoute.Tag = "3";
            // 
            // lblBusRoute
            // 
            this.lblBusRoute.AutoSize = true;
            this.lblBusRoute.Location = new System.Drawing.Point(864, 200);
            this.lblBusRoute.Name = "lblBusRoute";
            this.lblBusRoute.Size = new System.Drawing.Size(63, 13);
            this.lblBusRoute.TabIndex = 41;
            this.lblBusRoute.Tag = "3";
            this.lblBusRoute.Text = "Bus Route :";
            this.lblBusRoute.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ChkOptionalSubject
            // 
            this.ChkOptionalSubject.AutoSize = true;
            this.ChkOptionalSubject.Location = new System.Drawing.Point(1112, 90);
            this.ChkOptionalSubject.Name = "ChkOptionalSubject";
            this.ChkOptionalSubject.Size = new System.Drawing.Size(104, 17);
            this.ChkOptionalSubject.TabIndex = 52;
            this.ChkOptionalSubject.Tag = "3";
            this.ChkOptionalSubject.Text = "Optional Subject";
            this.ChkOptionalSubject.UseVisualStyleBackColor = true;
            // 
            // ddlSubject
            // 
            this.ddlSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSubject.FormattingEnabled = true;
            this.ddlSubject.Location = new System.Drawing.Point(697, 195);
            this.ddlSubject.Name = "ddlSubject";
            this.ddlSubject.Size = new System.Drawing.Size(143, 21);
            this.ddlSubject.TabIndex = 40;
            this.ddlSubject.Tag = "3";
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(576, 199);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(49, 13);
            this.lblSubject.TabIndex = 39;
            this.lblSubject.Tag = "3";
            this.lblSubject.Text = "Subject :";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ddlResultStatus
            // 
            this.ddlResultStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlResultStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlResultStatus.FormattingEnabled = true;
            this.ddlResultStatus.Location = new System.Drawing.Point(969, 168);
            this.ddlResultStatus.Name = "ddlResultStatus";
            this.ddlResultStatus.Size = new System.Drawing.Size(115, 21);
            this.ddlResultStatus.TabIndex = 34;
            this.ddlResultStatus.Tag = "3";
            // 
            // lblResultStatus
            // 
            this.lblResultStatus.AutoSize = true;
            this.lblResultStatus.Location = new System.Drawing.Point(864, 171);
            this.lblResultStatus.Name = "lblResultStatus";
            this.lblResultStatus.Size = new System.Drawing.Size(76, 13);
            this.lblResultStatus.TabIndex = 33;
            this.lblResultStatus.Tag = "3";
            this.lblResultStatus.Text = "Result Status :";
            this.lblResultStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBox2
            // 
            this.comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(696, 168);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(144, 21);
            this.comboBox2.TabIndex = 32;
            this.comboBox2.Tag = "3";
            this.comboBox2.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(576, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 31;
            this.label6.Tag = "3";
            this.label6.Text = "Receipt Book :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label6.Visible = false;
            // 
            // MotherCheckBox
            // 
            this.MotherCheckBox.AutoSize = true;
            this.MotherCheckBox.Location = new System.Drawing.Point(1112, 171);
            this.MotherCheckBox.Name = "MotherCheckBox";
            this.MotherCheckBox.Size = new System.Drawing.Size(59, 17);
            this.MotherCheckBox.TabIndex = 55;
            this.MotherCheckBox.Tag = "3";
            this.MotherCheckBox.Text = "Mother";
            this.MotherCheckBox.UseVisualStyleBackColor = true;
            this.MotherCheckBox.CheckedChanged += new System.EventHandler(this.MotherCheckBox_CheckedChanged);
            // 
            // FatherCheckBox
            // 
            this.FatherCheckBox.AutoSize = true;
            this.FatherCheckBox.Location = new System.Drawing.Point(1112, 144);
            this.FatherCheckBox.Name = "FatherCheckBox";
            this.FatherCheckBox.Size = new System.Drawing.Size(56, 17);
            this.FatherCheckBox.TabIndex = 54;
            this.FatherCheckBox.Tag = "3";
            this.FatherCheckBox.Text = "Father";
            this.FatherCheckBox.UseVisualStyleBackColor = true;
            this.FatherCheckBox.CheckedChanged += new System.EventHandler(this.FatherCheckBox_CheckedChanged);
            // 
            // PrimaryCheckBox
            // 
            this.PrimaryCheckBox.AutoSize = true;
            this.PrimaryCheckBox.Checked = true;
            this.PrimaryCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrimaryCheckBox.Location = new System.Drawing.Point(1112, 118);
            this.PrimaryCheckBox.Name = "PrimaryCheckBox";
            this.PrimaryCheckBox.Size = new System.Drawing.Size(60, 17);
            this.PrimaryCheckBox.TabIndex = 53;
            this.PrimaryCheckBox.Tag = "3";
            this.PrimaryCheckBox.Text = "Primary";
            this.PrimaryCheckBox.UseVisualStyleBackColor = true;
            this.PrimaryCheckBox.CheckedChanged += new System.EventHandler(this.PrimaryCheckBox_CheckedChanged);
            // 
            // MobileNoTextBox1
            // 
            this.MobileNoTextBox1.Location = new System.Drawing.Point(697, 224);
            this.MobileNoTextBox1.Multiline = true;
            this.MobileNoTextBox1.Name = "MobileNoTextBox1";
            this.MobileNoTextBox1.Size = new System.Drawing.Size(143, 37);
            this.MobileNoTextBox1.TabIndex = 46;
            this.MobileNoTextBox1.Tag = "3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(576, 228);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 45;
            this.label5.Tag = "3";
            this.label5.Text = "Extra Mobile No. :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(112, 224);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMessage.Size = new System.Drawing.Size(456, 37);
            this.txtMessage.TabIndex = 44;
            this.txtMessage.Tag = "3";
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(10, 228);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(56, 13);
            this.lblMessage.TabIndex = 43;
            this.lblMessage.Tag = "3";
            this.lblMessage.Text = "Message :";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(7, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(492, 13);
            this.label3.TabIndex = 11;
            this.label3.Tag = "3";
            this.label3.Text = "* Multi Language SMS is upto 70 Character for single SMS And Multi SMS Spl" +
    "it sms from 65 Character. ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(7, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(462, 13);
            this.label1.TabIndex = 6;
            this.label1.Tag = "3";
            this.label1.Text = "* Simple SMS is upto 158 Character for single SMS And Multi SMS Split sms" +
    " from 150 Character. ";
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(1005, 237);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(79, 23);
            this.btnSendEmail.TabIndex = 49;
            this.btnSendEmail.Tag = "3";
            this.btnSendEmail.Text = "EMail";
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(860, 237);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(111, 23);
            this.btnSearch.TabIndex = 48;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ddlSMSType
            // 
            this.ddlSMSType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlSMSType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlSMSType.FormattingEnabled = true;
            this.ddlSMSType.Location = new System.Drawing.Point(112, 114);
            this.ddlSMSType.Name = "ddlSMSType";
            this.ddlSMSType.Size = new System.Drawing.Size(207, 21);
            this.ddlSMSType.TabIndex = 16;
            this.ddlSMSType.Tag = "3";
            this.ddlSMSType.SelectedIndexChanged += new System.EventHandler(this.ddlSMSType_SelectedIndexChanged);
            // 
            // lblSmsType
            // 
            this.lblSmsType.AutoSize = true;
            this.lblSmsType.Location = new System.Drawing.Point(10, 117);
            this.lblSmsType.Name = "lblSmsType";
            this.lblSmsType.Size = new System.Drawing.Size(67, 13);
            this.lblSmsType.TabIndex = 15;
            this.lblSmsType.Tag = "3";
            this.lblSmsType.Text = "SMS Type* :";
            // 
            // lblTillDate
            // 
            this.lblTillDate.AutoSize = true;
            this.lblTillDate.Location = new System.Drawing.Point(10, 171);
            this.lblTillDate.Name = "lblTillDate";
            this.lblTillDate.Size = new System.Drawing.Size(52, 13);
            this.lblTillDate.TabIndex = 29;
            this.lblTillDate.Tag = "3";
            this.lblTillDate.Text = "Till Date :";
            // 
            // txtTillDate
            // 
            this.txtTillDate.Location = new System.Drawing.Point(112, 168);
            this.txtTillDate.Mask = "00/00/0000";
            this.txtTillDate.Name = "txtTillDate";
            this.txtTillDate.Size = new System.Drawing.Size(207, 20);
            this.txtTillDate.TabIndex = 30;
            this.txtTillDate.Tag = "3";
            this.txtTillDate.ValidatingType = typeof(System.DateTime);
            // 
            // ddlDivision
            // 
            this.ddlDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlDivision.FormattingEnabled = true;
            this.ddlDivision.Location = new System.Drawing.Point(862, 48);
            this.ddlDivision.Name = "ddlDivision";
            this.ddlDivision.Size = new System.Drawing.Size(128, 21);
            this.ddlDivision.TabIndex = 14;
            this.ddlDivision.Tag = "3";
            this.ddlDivision.Visible = false;
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(338, 147);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(50, 13);
            this.lblDivision.TabIndex = 23;
            this.lblDivision.Tag = "3";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ddlStandard
            // 
            this.ddlStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlStandard.FormattingEnabled = true;
            this.ddlStandard.Location = new System.Drawing.Point(112, 141);
            this.ddlStandard.Name = "ddlStandard";
            this.ddlStandard.Size = new System.Drawing.Size(207, 21);
            this.ddlStandard.TabIndex = 22;
            this.ddlStandard.Tag = "3";
            this.ddlStandard.SelectedIndexChanged += new System.EventHandler(this.ddlStandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(10, 144);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(56, 13);
            this.lblStandard.TabIndex = 21;
            this.lblStandard.Tag = "3";
            this.lblStandard.Text = "Standard :";
            // 
            // ddlDepartment
            // 
            this.ddlDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlDepartment.FormattingEnabled = true;
            this.ddlDepartment.Location = new System.Drawing.Point(860, 114);
            this.ddlDepartment.Name = "ddlDepartment";
            this.ddlDepartment.Size = new System.Drawing.Size(224, 21);
            this.ddlDepartment.TabIndex = 20;
            this.ddlDepartment.Tag = "3";
            this.ddlDepartment.SelectedIndexChanged += new System.EventHandler(this.ddlDepartment_SelectedIndexChanged);
            // 
            // lblOrg
            // 
            this.lblOrg.AutoSize = true;
            this.lblOrg.Location = new System.Drawing.Point(742, 117);
            this.lblOrg.Name = "lblOrg";
            this.lblOrg.Size = new System.Drawing.Size(68, 13);
            this.lblOrg.TabIndex = 19;
            this.lblOrg.Tag = "3";
            this.lblOrg.Text = "Department :";
            // 
            // ddlOrg
            // 
            this.ddlOrg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlOrg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlOrg.FormattingEnabled = true;
            this.ddlOrg.Location = new System.Drawing.Point(435, 114);
            this.ddlOrg.Name = "ddlOrg";
            this.ddlOrg.Size = new System.Drawing.Size(270, 21);
            this.ddlOrg.TabIndex = 18;
            this.ddlOrg.Tag = "3";
            this.ddlOrg.SelectedIndexChanged += new System.EventHandler(this.ddlOrg_SelectedIndexChanged);
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Location = new System.Drawing.Point(338, 117);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(72, 13);
            this.lblOrganization.TabIndex = 17;
            this.lblOrganization.Tag = "3";
            this.lblOrganization.Text = "Organization :";
            // 
            // chkSelectFee
            // 
            this.chkSelectFee.AutoSize = true;
            this.chkSelectFee.Location = new System.Drawing.Point(671, 143);
            this.chkSelectFee.Name = "chkSelectFee";
            this.chkSelectFee.Size = new System.Drawing.Size(15, 14);
            this.chkSelectFee.TabIndex = 14;
            this.chkSelectFee.UseVisualStyleBackColor = true;
            this.chkSelectFee.CheckedChanged += new System.EventHandler(this.chkSelectFee_CheckedChanged);
            // 
            // ddlResult
            // 
            this.ddlResult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlResult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlResult.FormattingEnabled = true;
            this.ddlResult.Location = new System.Drawing.Point(696, 141);
            this.ddlResult.Name = "ddlResult";
            this.ddlResult.Size = new System.Drawing.Size(144, 21);
            this.ddlResult.TabIndex = 26;
            this.ddlResult.Tag = "3";
            this.ddlResult.SelectedIndexChanged += new System.EventHandler(this.ddlResult_SelectedIndexChanged);
            // 
            // lstFee
            // 
            this.lstFee.FormattingEnabled = true;
            this.lstFee.Location = new System.Drawing.Point(696, 140);
            this.lstFee.Name = "lstFee";
            this.lstFee.Size = new System.Drawing.Size(144, 49);
            this.lstFee.TabIndex = 13;
            // 
            // lblFee
            // 
            this.lblFee.AutoSize = true;
            this.lblFee.Location = new System.Drawing.Point(576, 147);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(62, 13);
            this.lblFee.TabIndex = 60;
            this.lblFee.Tag = "3";
            this.lblFee.Text = "Fee Name :";
            this.lblFee.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSendUniCode
            // 
            this.btnSendUniCode.Location = new System.Drawing.Point(1110, 236);
            this.btnSendUniCode.Name = "btnSendUniCode";
            this.btnSendUniCode.Size = new System.Drawing.Size(109, 23);
            this.btnSendUniCode.TabIndex = 50;
            this.btnSendUniCode.Tag = "3";
            this.btnSendUniCode.Text = "UniCode Old";
            this.btnSendUniCode.UseVisualStyleBackColor = true;
            this.btnSendUniCode.Visible = false;
            this.btnSendUniCode.Click += new System.EventHandler(this.btnSendUniCode_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(7, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1225, 29);
            this.label2.TabIndex = 0;
            this.label2.Tag = "3";
            this.label2.Text = "";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.grdStudentDetail);
            this.DetailPanel.Location = new System.Drawing.Point(7, 289);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(1241, 249);
            this.DetailPanel.TabIndex = 1;
            this.DetailPanel.Tag = "3";
            // 
            // grdStudentDetail
            // 
            this.grdStudentDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdStudentDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grdStudentDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdStudentDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStudentDetail.Location = new System.Drawing.Point(0, 0);
            this.grdStudentDetail.Name = "grdStudentDetail";
            this.grdStudentDetail.Size = new System.Drawing.Size(1239, 247);
            this.grdStudentDetail.TabIndex = 0;
            this.grdStudentDetail.Tag = "3";
            this.grdStudentDetail.DataSourceChanged += new System.EventHandler(this.grdStudentDetail_DataSourceChanged);
            this.grdStudentDetail.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdStudentDetail_ColumnHeaderMouseClick);
            this.grdStudentDetail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.grdStudentDetail.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Tag = "3";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Tag = "3";
            // 
            // pnlCustomEmail
            // 
            this.pnlCustomEmail.Controls.Add(this.btnemailsend);
            this.pnlCustomEmail.Controls.Add(this.btnclose);
            this.pnlCustomEmail.Controls.Add(this.lblattachment);
            this.pnlCustomEmail.Controls.Add(this.btnemailbrowse);
            this.pnlCustomEmail.Controls.Add(this.txtBody);
            this.pnlCustomEmail.Controls.Add(this.txtemailfile);
            this.pnlCustomEmail.Controls.Add(this.lblBody);
            this.pnlCustomEmail.Controls.Add(this.txtSubject);
            this.pnlCustomEmail.Controls.Add(this.lblSub);
            this.pnlCustomEmail.Location = new System.Drawing.Point(407, 9);
            this.pnlCustomEmail.Name = "pnlCustomEmail";
            this.pnlCustomEmail.Size = new System.Drawing.Size(437, 291);
            this.pnlCustomEmail.TabIndex = 1;
            this.pnlCustomEmail.Tag = "3";
            // 
            // btnemailsend
            // 
            this.btnemailsend.Location = new System.Drawing.Point(210, 248);
            this.btnemailsend.Name = "btnemailsend";
            this.btnemailsend.Size = new System.Drawing.Size(99, 25);
            this.btnemailsend.TabIndex = 7;
            this.btnemailsend.Tag = "3";
            this.btnemailsend.Text = "Send";
            this.btnemailsend.UseVisualStyleBackColor = true;
            this.btnemailsend.Click += new System.EventHandler(this.btnemailsend_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(315, 249);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(99, 25);
            this.btnclose.TabIndex = 8;
            this.btnclose.Tag = "3";
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // lblattachment
            // 
            this.lblattachment.AutoSize = true;
            this.lblattachment.Location = new System.Drawing.Point(26, 221);
            this.lblattachment.Name = "lblattachment";
            this.lblattachment.Size = new System.Drawing.Size(61, 13);
            this.lblattachment.TabIndex = 4;
            this.lblattachment.Tag = "3";
            this.lblattachment.Text = "Attachment";
            // 
            // btnemailbrowse
            // 
            this.btnemailbrowse.Location = new System.Drawing.Point(83, 249);
            this.btnemailbrowse.Name = "btnemailbrowse";
            this.btnemailbrowse.Size = new System.Drawing.Size(99, 25);
            this.btnemailbrowse.TabIndex = 6;
            this.btnemailbrowse.Tag = "3";
            this.btnemailbrowse.Text = "Browse";
            this.btnemailbrowse.UseVisualStyleBackColor = true;
            this.btnemailbrowse.Click += new System.EventHandler(this.btnemailbrowse_Click);
            // 
            // txtBody
            // 
            this.txtBody.Location = new System.Drawing.Point(83, 45);
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(331, 163);
            this.txtBody.TabIndex = 3;
            this.txtBody.Tag = "3";
            this.txtBody.Text = "";
            // 
            // txtemailfile
            // 
            this.txtemailfile.Location = new System.Drawing.Point(104, 217);
            this.txtemailfile.Multiline = true;
            this.txtemailfile.Name = "txtemailfile";
            this.txtemailfile.Size = new System.Drawing.Size(310, 21);
            this.txtemailfile.TabIndex = 5;
            this.txtemailfile.Tag = "3";
            // 
            // lblBody
            // 
            this.lblBody.AutoSize = true;
            this.lblBody.Location = new System.Drawing.Point(26, 49);
            this.lblBody.Name = "lblBody";
            this.lblBody.Size = new System.Drawing.Size(37, 13);
            this.lblBody.TabIndex = 2;
            this.lblBody.Tag = "3";
            this.lblBody.Text = "Body :";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(83, 17);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(331, 20);
            this.txtSubject.TabIndex = 1;
            this.txtSubject.Tag = "3";
            // 
            // lblSub
            // 
            this.lblSub.AutoSize = true;
            this.lblSub.Location = new System.Drawing.Point(26, 19);
            this.lblSub.Name = "lblSub";
            this.lblSub.Size = new System.Drawing.Size(43, 13);
            this.lblSub.TabIndex = 0;
            this.lblSub.Tag = "3";
            this.lblSub.Text = "Subject";
            // 
            // ManualSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 545);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.pnlCustomEmail);
            this.Name = "ManualSMS";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ManualSMS_Activated);
            this.Load += new System.EventHandler(this.ManualSMS_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStudentDetail)).EndInit();
            this.pnlCustomEmail.ResumeLayout(false);
            this.pnlCustomEmail.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
