namespace VidyalayaWin
{
    public partial class ResultSetting : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate,
        EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue,
        EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete
    {
        private void InitializeComponent()
        {
            this.Pnl_ExamSetup = new System.Windows.Forms.Panel();
            this.txtOpeningdetail = new System.Windows.Forms.TextBox();
            this.lblOpeningDet = new System.Windows.Forms.Label();
            this.txtVacationDetail = new System.Windows.Forms.TextBox();
            this.lblVacationDet = new System.Windows.Forms.Label();
            this.TxtresultDetail = new System.Windows.Forms.TextBox();
            this.lblResultDet = new System.Windows.Forms.Label();
            this.TxtSiddhiPercentage = new System.Windows.Forms.TextBox();
            this.lblSiddhiPer = new System.Windows.Forms.Label();
            this.TxtMinInternal = new System.Windows.Forms.TextBox();
            this.lblMiniInternal = new System.Windows.Forms.Label();
            this.BtnExamCancel = new System.Windows.Forms.Button();
            this.btnExamok = new System.Windows.Forms.Button();
            this.TxtStandard = new System.Windows.Forms.TextBox();
            this.lblStandardExam = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchButton = new System.Windows.Forms.Button();
            this.ResultSearchCombo = new System.Windows.Forms.ComboBox();
            this.lblResult2 = new System.Windows.Forms.Label();
            this.StandardSearchCombo = new System.Windows.Forms.ComboBox();
            this.lblStandard2 = new System.Windows.Forms.Label();
            this.Pnl_setting = new System.Windows.Forms.Panel();
            this.TxtExName6 = new System.Windows.Forms.TextBox();
            this.lblTerm2 = new System.Windows.Forms.Label();
            this.lblTerm1 = new System.Windows.Forms.Label();
            this.cboTerm2Result = new System.Windows.Forms.ComboBox();
            this.cboTerm1Result = new System.Windows.Forms.ComboBox();
            this.LstStandard = new System.Windows.Forms.CheckedListBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.BtnapplyAll = new System.Windows.Forms.Button();
            this.BtnReportFormate = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.TxtExName3 = new System.Windows.Forms.TextBox();
            this.TxtExName5 = new System.Windows.Forms.TextBox();
            this.TxtExName2 = new System.Windows.Forms.TextBox();
            this.TxtExName4 = new System.Windows.Forms.TextBox();
            this.TxtExname1 = new System.Windows.Forms.TextBox();
            this.CmbReportName = new System.Windows.Forms.ComboBox();
            this.txtextrasignTest = new System.Windows.Forms.TextBox();
            this.txtGradeString = new System.Windows.Forms.TextBox();
            this.txtRemark2 = new System.Windows.Forms.TextBox();
            this.txtRemark1 = new System.Windows.Forms.TextBox();
            this.txtoptionalSubRemark = new System.Windows.Forms.TextBox();
            this.txtReportTitle = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblRemark1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ChkTotalTerm = new System.Windows.Forms.CheckBox();
            this.ChkTermWiseResult = new System.Windows.Forms.CheckBox();
            this.ChkSubRemark = new System.Windows.Forms.CheckBox();
            this.ChkGradeString = new System.Windows.Forms.CheckBox();
            this.ChkStudentRemark = new System.Windows.Forms.CheckBox();
            this.ChkRankNO = new System.Windows.Forms.CheckBox();
            this.ChkPercentile = new System.Windows.Forms.CheckBox();
            this.ChkPercentage = new System.Windows.Forms.CheckBox();
            this.ChkGrade = new System.Windows.Forms.CheckBox();
            this.chkasPerDecimalMark2 = new System.Windows.Forms.CheckBox();
            this.ChkResultStatus = new System.Windows.Forms.CheckBox();
            this.ChkAttandance = new System.Windows.Forms.CheckBox();
            this.chkBirthDate = new System.Windows.Forms.CheckBox();
            this.ChkShowHeight = new System.Windows.Forms.CheckBox();
            this.ChkShowPhoto = new System.Windows.Forms.CheckBox();
            this.ChkShowSchoolName = new System.Windows.Forms.CheckBox();
            this.ChkOnPreprinted = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOverAllGrade = new System.Windows.Forms.TextBox();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.pnl_formula = new System.Windows.Forms.Panel();
            this.btnFormulaSample = new System.Windows.Forms.Button();
            this.btnApplyGradeString = new System.Windows.Forms.Button();
            this.DataGrid_GradeFormula = new System.Windows.Forms.DataGridView();
            this.btnGradeCancel = new System.Windows.Forms.Button();
            this.BtnGradecopy = new System.Windows.Forms.Button();
            this.btnaddNewFormula = new System.Windows.Forms.Button();
            this.TxtGradeFormula = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Lbl_grade = new System.Windows.Forms.Label();
            this.ExamCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.BtnAddExam = new System.Windows.Forms.Button();
            this.SubjectcheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.chkasPerDecimalMark = new System.Windows.Forms.CheckBox();
            this.txtRowId = new System.Windows.Forms.TextBox();
            this.BtnMarksheet = new System.Windows.Forms.Button();
            this.chkStdPercentileRank = new System.Windows.Forms.CheckBox();
            this.BtnAddSubject = new System.Windows.Forms.Button();
            this.chkReportwirhSubreport = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMaxKrupa = new System.Windows.Forms.TextBox();
            this.lblKrupa = new System.Windows.Forms.Label();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.DGExam_Details = new System.Windows.Forms.DataGridView();
            this.BtnExamSetup = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.DG_Exam = new System.Windows.Forms.DataGridView();
            this.DetailGridView1 = new System.Windows.Forms.DataGridView();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.btnFormula = new System.Windows.Forms.Button();
            this.CmbResult = new System.Windows.Forms.ComboBox();
            this.chkAsPerPrimary = new System.Windows.Forms.CheckBox();
            this.chkAsPerSCE = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.lblSiddhi = new System.Windows.Forms.Label();
            this.txtApplyAll = new System.Windows.Forms.TextBox();
            this.txtMaxSiddhi = new System.Windows.Forms.TextBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.Pnl_ExamSetup.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.Pnl_setting.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.pnl_formula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid_GradeFormula)).BeginInit();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGExam_Details)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Exam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl_ExamSetup
            // 
            this.Pnl_ExamSetup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pnl_ExamSetup.Controls.Add(this.txtOpeningdetail);
            this.Pnl_ExamSetup.Controls.Add(this.lblOpeningDet);
            this.Pnl_ExamSetup.Controls.Add(this.txtVacationDetail);
            this.Pnl_ExamSetup.Controls.Add(this.lblVacationDet);
            this.Pnl_ExamSetup.Controls.Add(this.TxtresultDetail);
            this.Pnl_ExamSetup.Controls.Add(this.lblResultDet);
            this.Pnl_ExamSetup.Controls.Add(this.TxtSiddhiPercentage);
            this.Pnl_ExamSetup.Controls.Add(this.lblSiddhiPer);
            this.Pnl_ExamSetup.Controls.Add(this.TxtMinInternal);
            this.Pnl_ExamSetup.Controls.Add(this.lblMiniInternal);
            this.Pnl_ExamSetup.Controls.Add(this.BtnExamCancel);
            this.Pnl_ExamSetup.Controls.Add(this.btnExamok);
            this.Pnl_ExamSetup.Controls.Add(this.TxtStandard);
            this.Pnl_ExamSetup.Controls.Add(this.lblStandardExam);
            this.Pnl_ExamSetup.Controls.Add(this.label17);
            this.Pnl_ExamSetup.Location = new System.Drawing.Point(486, 122);
            this.Pnl_ExamSetup.Name = "Pnl_ExamSetup";
            this.Pnl_ExamSetup.Size = new System.Drawing.Size(555, 239);
            this.Pnl_ExamSetup.TabIndex = 73;
            this.Pnl_ExamSetup.Tag = "";
            this.Pnl_ExamSetup.Visible = false;
            // 
            // txtOpeningdetail
            // 
            this.txtOpeningdetail.Location = new System.Drawing.Point(151, 171);
            this.txtOpeningdetail.Name = "txtOpeningdetail";
            this.txtOpeningdetail.Size = new System.Drawing.Size(355, 20);
            this.txtOpeningdetail.TabIndex = 18;
            // 
            // lblOpeningDet
            // 
            this.lblOpeningDet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningDet.Location = new System.Drawing.Point(7, 173);
            this.lblOpeningDet.Name = "lblOpeningDet";
            this.lblOpeningDet.Size = new System.Drawing.Size(136, 17);
            this.lblOpeningDet.TabIndex = 17;
            this.lblOpeningDet.Tag = "";
            this.lblOpeningDet.Text = "Opening Detail :";
            this.lblOpeningDet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtVacationDetail
            // 
            this.txtVacationDetail.Location = new System.Drawing.Point(151, 146);
            this.txtVacationDetail.Name = "txtVacationDetail";
            this.txtVacationDetail.Size = new System.Drawing.Size(355, 20);
            this.txtVacationDetail.TabIndex = 16;
            // 
            // lblVacationDet
            // 
            this.lblVacationDet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVacationDet.Location = new System.Drawing.Point(7, 148);
            this.lblVacationDet.Name = "lblVacationDet";
            this.lblVacationDet.Size = new System.Drawing.Size(136, 17);
            this.lblVacationDet.TabIndex = 15;
            this.lblVacationDet.Tag = "";
            this.lblVacationDet.Text = "Vacation Detail :";
            this.lblVacationDet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtresultDetail
            // 
            this.TxtresultDetail.Location = new System.Drawing.Point(151, 121);
            this.TxtresultDetail.Name = "TxtresultDetail";
            this.TxtresultDetail.Size = new System.Drawing.Size(355, 20);
            this.TxtresultDetail.TabIndex = 14;
            // 
            // lblResultDet
            // 
            this.lblResultDet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultDet.Location = new System.Drawing.Point(7, 123);
            this.lblResultDet.Name = "lblResultDet";
            this.lblResultDet.Size = new System.Drawing.Size(136, 17);
            this.lblResultDet.TabIndex = 13;
            this.lblResultDet.Tag = "";
            this.lblResultDet.Text = "Result Detail :";
            this.lblResultDet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtSiddhiPercentage
            // 
            this.TxtSiddhiPercentage.Location = new System.Drawing.Point(151, 96);
            this.TxtSiddhiPercentage.Name = "TxtSiddhiPercentage";
            this.TxtSiddhiPercentage.Size = new System.Drawing.Size(103, 20);
            this.TxtSiddhiPercentage.TabIndex = 12;
            // 
            // lblSiddhiPer
            // 
            this.lblSiddhiPer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSiddhiPer.Location = new System.Drawing.Point(7, 98);
            this.lblSiddhiPer.Name = "lblSiddhiPer";
            this.lblSiddhiPer.Size = new System.Drawing.Size(136, 17);
            this.lblSiddhiPer.TabIndex = 11;
            this.lblSiddhiPer.Tag = "";
            this.lblSiddhiPer.Text = "Siddhi Percentage :";
            this.lblSiddhiPer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtMinInternal
            // 
            this.TxtMinInternal.Location = new System.Drawing.Point(151, 71);
            this.TxtMinInternal.Name = "TxtMinInternal";
            this.TxtMinInternal.Size = new System.Drawing.Size(103, 20);
            this.TxtMinInternal.TabIndex = 10;
            // 
            // lblMiniInternal
            // 
            this.lblMiniInternal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMiniInternal.Location = new System.Drawing.Point(7, 73);
            this.lblMiniInternal.Name = "lblMiniInternal";
            this.lblMiniInternal.Size = new System.Drawing.Size(136, 17);
            this.lblMiniInternal.TabIndex = 9;
            this.lblMiniInternal.Tag = "";
            this.lblMiniInternal.Text = "Mini Internal :";
            this.lblMiniInternal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BtnExamCancel
            // 
            this.BtnExamCancel.Location = new System.Drawing.Point(257, 199);
            this.BtnExamCancel.Name = "BtnExamCancel";
            this.BtnExamCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnExamCancel.TabIndex = 8;
            this.BtnExamCancel.Tag = "3";
            this.BtnExamCancel.Text = "Cancel";
            this.BtnExamCancel.UseVisualStyleBackColor = true;
            this.BtnExamCancel.Click += new System.EventHandler(this.BtnExamCancel_Click);
            // 
            // btnExamok
            // 
            this.btnExamok.Location = new System.Drawing.Point(151, 199);
            this.btnExamok.Name = "btnExamok";
            this.btnExamok.Size = new System.Drawing.Size(75, 23);
            this.btnExamok.TabIndex = 7;
            this.btnExamok.Tag = "3";
            this.btnExamok.Text = "OK";
            this.btnExamok.UseVisualStyleBackColor = true;
            this.btnExamok.Click += new System.EventHandler(this.btnExamok_Click);
            // 
            // TxtStandard
            // 
            this.TxtStandard.Location = new System.Drawing.Point(151, 46);
            this.TxtStandard.Name = "TxtStandard";
            this.TxtStandard.Size = new System.Drawing.Size(103, 20);
            this.TxtStandard.TabIndex = 5;
            // 
            // lblStandardExam
            // 
            this.lblStandardExam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStandardExam.Location = new System.Drawing.Point(7, 48);
            this.lblStandardExam.Name = "lblStandardExam";
            this.lblStandardExam.Size = new System.Drawing.Size(136, 17);
            this.lblStandardExam.TabIndex = 4;
            this.lblStandardExam.Tag = "";
            this.lblStandardExam.Text = "Standard :";
            this.lblStandardExam.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(13, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 16);
            this.label17.TabIndex = 0;
            this.label17.Tag = "3";
            this.label17.Text = "Exam Setup :";
            // 
            // FindPanel
            // 
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.ResultSearchCombo);
            this.FindPanel.Controls.Add(this.lblResult2);
            this.FindPanel.Controls.Add(this.StandardSearchCombo);
            this.FindPanel.Controls.Add(this.lblStandard2);
            this.FindPanel.Location = new System.Drawing.Point(731, 136);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(508, 366);
            this.FindPanel.TabIndex = 74;
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(20, 56);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 271);
            this.FindGridView.TabIndex = 46;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(258, 333);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 48;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(174, 333);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 47;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(490, 29);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 45;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ResultSearchCombo
            // 
            this.ResultSearchCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ResultSearchCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ResultSearchCombo.FormattingEnabled = true;
            this.ResultSearchCombo.Location = new System.Drawing.Point(274, 29);
            this.ResultSearchCombo.Name = "ResultSearchCombo";
            this.ResultSearchCombo.Size = new System.Drawing.Size(205, 21);
            this.ResultSearchCombo.TabIndex = 43;
            this.ResultSearchCombo.Tag = "";
            // 
            // lblResult2
            // 
            this.lblResult2.AutoSize = true;
            this.lblResult2.Location = new System.Drawing.Point(215, 32);
            this.lblResult2.Name = "lblResult2";
            this.lblResult2.Size = new System.Drawing.Size(43, 13);
            this.lblResult2.TabIndex = 44;
            this.lblResult2.Tag = "";
            this.lblResult2.Text = "Result :";
            // 
            // StandardSearchCombo
            // 
            this.StandardSearchCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardSearchCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardSearchCombo.FormattingEnabled = true;
            this.StandardSearchCombo.Location = new System.Drawing.Point(90, 29);
            this.StandardSearchCombo.Name = "StandardSearchCombo";
            this.StandardSearchCombo.Size = new System.Drawing.Size(96, 21);
            this.StandardSearchCombo.TabIndex = 41;
            this.StandardSearchCombo.Tag = "";
            // 
            // lblStandard2
            // 
            this.lblStandard2.AutoSize = true;
            this.lblStandard2.Location = new System.Drawing.Point(3, 32);
            this.lblStandard2.Name = "lblStandard2";
            this.lblStandard2.Size = new System.Drawing.Size(56, 13);
            this.lblStandard2.TabIndex = 42;
            this.lblStandard2.Tag = "";
            this.lblStandard2.Text = "Standard :";
            // 
            // Pnl_setting
            // 
            this.Pnl_setting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Pnl_setting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pnl_setting.Controls.Add(this.TxtExName6);
            this.Pnl_setting.Controls.Add(this.lblTerm2);
            this.Pnl_setting.Controls.Add(this.lblTerm1);
            this.Pnl_setting.Controls.Add(this.cboTerm2Result);
            this.Pnl_setting.Controls.Add(this.cboTerm1Result);
            this.Pnl_setting.Controls.Add(this.LstStandard);
            this.Pnl_setting.Controls.Add(this.lblNote);
            this.Pnl_setting.Controls.Add(this.BtnapplyAll);
            this.Pnl_setting.Controls.Add(this.BtnReportFormate);
            this.Pnl_setting.Controls.Add(this.BtnClose);
            this.Pnl_setting.Controls.Add(this.TxtExName3);
            this.Pnl_setting.Controls.Add(this.TxtExName5);
            this.Pnl_setting.Controls.Add(this.TxtExName2);
            this.Pnl_setting.Controls.Add(this.TxtExName4);
            this.Pnl_setting.Controls.Add(this.TxtExname1);
            this.Pnl_setting.Controls.Add(this.CmbReportName);
            this.Pnl_setting.Controls.Add(this.txtextrasignTest);
            this.Pnl_setting.Controls.Add(this.txtGradeString);
            this.Pnl_setting.Controls.Add(this.txtRemark2);
            this.Pnl_setting.Controls.Add(this.txtRemark1);
            this.Pnl_setting.Controls.Add(this.txtoptionalSubRemark);
            this.Pnl_setting.Controls.Add(this.txtReportTitle);
            this.Pnl_setting.Controls.Add(this.label14);
            this.Pnl_setting.Controls.Add(this.label13);
            this.Pnl_setting.Controls.Add(this.label12);
            this.Pnl_setting.Controls.Add(this.label11);
            this.Pnl_setting.Controls.Add(this.label10);
            this.Pnl_setting.Controls.Add(this.lblRemark1);
            this.Pnl_setting.Controls.Add(this.label8);
            this.Pnl_setting.Controls.Add(this.label6);
            this.Pnl_setting.Controls.Add(this.ChkTotalTerm);
            this.Pnl_setting.Controls.Add(this.ChkTermWiseResult);
            this.Pnl_setting.Controls.Add(this.ChkSubRemark);
            this.Pnl_setting.Controls.Add(this.ChkGradeString);
            this.Pnl_setting.Controls.Add(this.ChkStudentRemark);
            this.Pnl_setting.Controls.Add(this.ChkRankNO);
            this.Pnl_setting.Controls.Add(this.ChkPercentile);
            this.Pnl_setting.Controls.Add(this.ChkPercentage);
            this.Pnl_setting.Controls.Add(this.ChkGrade);
            this.Pnl_setting.Controls.Add(this.chkasPerDecimalMark2);
            this.Pnl_setting.Controls.Add(this.ChkResultStatus);
            this.Pnl_setting.Controls.Add(this.ChkAttandance);
            this.Pnl_setting.Controls.Add(this.chkBirthDate);
            this.Pnl_setting.Controls.Add(this.ChkShowHeight);
            this.Pnl_setting.Controls.Add(this.ChkShowPhoto);
            this.Pnl_setting.Controls.Add(this.ChkShowSchoolName);
            this.Pnl_setting.Controls.Add(this.ChkOnPreprinted);
            this.Pnl_setting.Controls.Add(this.label7);
            this.Pnl_setting.Location = new System.Drawing.Point(128, -45);
            this.Pnl_setting.Name = "Pnl_setting";
            this.Pnl_setting.Size = new System.Drawing.Size(825, 544);
            this.Pnl_setting.TabIndex = 73;
            this.Pnl_setting.Visible = false;
            // 
            // TxtExName6
            // 
            this.TxtExName6.Location = new System.Drawing.Point(516, 444);
            this.TxtExName6.Name = "TxtExName6";
            this.TxtExName6.Size = new System.Drawing.Size(100, 20);
            this.TxtExName6.TabIndex = 38;
            this.TxtExName6.Tag = "";
            // 
            // lblTerm2
            // 
            this.lblTerm2.AutoSize = true;
            this.lblTerm2.Location = new System.Drawing.Point(324, 198);
            this.lblTerm2.Name = "lblTerm2";
            this.lblTerm2.Size = new System.Drawing.Size(43, 13);
            this.lblTerm2.TabIndex = 48;
            this.lblTerm2.Tag = "3";
            this.lblTerm2.Text = "Term2 :";
            this.lblTerm2.Visible = false;
            // 
            // lblTerm1
            // 
            this.lblTerm1.AutoSize = true;
            this.lblTerm1.Location = new System.Drawing.Point(324, 168);
            this.lblTerm1.Name = "lblTerm1";
            this.lblTerm1.Size = new System.Drawing.Size(43, 13);
            this.lblTerm1.TabIndex = 47;
            this.lblTerm1.Tag = "3";
            this.lblTerm1.Text = "Term1 :";
            this.lblTerm1.Visible = false;
            // 
            // cboTerm2Result
            // 
            this.cboTerm2Result.FormattingEnabled = true;
            this.cboTerm2Result.Location = new System.Drawing.Point(408, 195);
            this.cboTerm2Result.Name = "cboTerm2Result";
            this.cboTerm2Result.Size = new System.Drawing.Size(320, 21);
            this.cboTerm2Result.TabIndex = 46;
            this.cboTerm2Result.Tag = "";
            this.cboTerm2Result.Visible = false;
            // 
            // cboTerm1Result
            // 
            this.cboTerm1Result.FormattingEnabled = true;
            this.cboTerm1Result.Location = new System.Drawing.Point(408, 165);
            this.cboTerm1Result.Name = "cboTerm1Result";
            this.cboTerm1Result.Size = new System.Drawing.Size(320, 21);
            this.cboTerm1Result.TabIndex = 45;
            this.cboTerm1Result.Tag = "";
            this.cboTerm1Result.Visible = false;
            // 
            // LstStandard
            // 
            this.LstStandard.FormattingEnabled = true;
            this.LstStandard.Location = new System.Drawing.Point(631, 240);
            this.LstStandard.Name = "LstStandard";
            this.LstStandard.Size = new System.Drawing.Size(97, 199);
            this.LstStandard.TabIndex = 44;
            this.LstStandard.Tag = "";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.ForeColor = System.Drawing.Color.Red;
            this.lblNote.Location = new System.Drawing.Point(182, 514);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(311, 13);
            this.lblNote.TabIndex = 42;
            this.lblNote.Tag = "3";
            this.lblNote.Text = "Note : Change In Blue Option Need to Regenerate Result again.";
            // 
            // BtnapplyAll
            // 
            this.BtnapplyAll.Location = new System.Drawing.Point(628, 441);
            this.BtnapplyAll.Name = "BtnapplyAll";
            this.BtnapplyAll.Size = new System.Drawing.Size(100, 23);
            this.BtnapplyAll.TabIndex = 41;
            this.BtnapplyAll.Tag = "3";
            this.BtnapplyAll.Text = "Apply All";
            this.BtnapplyAll.UseVisualStyleBackColor = true;
            this.BtnapplyAll.Click += new System.EventHandler(this.BtnapplyAll_Click);
            // 
            // BtnReportFormate
            // 
            this.BtnReportFormate.Location = new System.Drawing.Point(407, 473);
            this.BtnReportFormate.Name = "BtnReportFormate";
            this.BtnReportFormate.Size = new System.Drawing.Size(209, 29);
            this.BtnReportFormate.TabIndex = 40;
            this.BtnReportFormate.Tag = "3";
            this.BtnReportFormate.Text = "View Report Format";
            this.BtnReportFormate.UseVisualStyleBackColor = true;
            this.BtnReportFormate.Click += new System.EventHandler(this.BtnReportFormate_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(296, 474);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(100, 29);
            this.BtnClose.TabIndex = 39;
            this.BtnClose.Tag = "3";
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // TxtExName3
            // 
            this.TxtExName3.Location = new System.Drawing.Point(516, 419);
            this.TxtExName3.Name = "TxtExName3";
            this.TxtExName3.Size = new System.Drawing.Size(100, 20);
            this.TxtExName3.TabIndex = 37;
            this.TxtExName3.Tag = "";
            // 
            // TxtExName5
            // 
            this.TxtExName5.Location = new System.Drawing.Point(407, 444);
            this.TxtExName5.Name = "TxtExName5";
            this.TxtExName5.Size = new System.Drawing.Size(100, 20);
            this.TxtExName5.TabIndex = 36;
            this.TxtExName5.Tag = "";
            // 
            // TxtExName2
            // 
            this.TxtExName2.Location = new System.Drawing.Point(407, 419);
            this.TxtExName2.Name = "TxtExName2";
            this.TxtExName2.Size = new System.Drawing.Size(100, 20);
            this.TxtExName2.TabIndex = 35;
            this.TxtExName2.Tag = "";
            // 
            // TxtExName4
            // 
            this.TxtExName4.Location = new System.Drawing.Point(296, 444);
            this.TxtExName4.Name = "TxtExName4";
            this.TxtExName4.Size = new System.Drawing.Size(100, 20);
            this.TxtExName4.TabIndex = 34;
            this.TxtExName4.Tag = "";
            // 
            // TxtExname1
            // 
            this.TxtExname1.Location = new System.Drawing.Point(296, 419);
            this.TxtExname1.Name = "TxtExname1";
            this.TxtExname1.Size = new System.Drawing.Size(100, 20);
            this.TxtExname1.TabIndex = 33;
            this.TxtExname1.Tag = "";
            // 
            // CmbReportName
            // 
            this.CmbReportName.FormattingEnabled = true;
            this.CmbReportName.Location = new System.Drawing.Point(296, 392);
            this.CmbReportName.Name = "CmbReportName";
            this.CmbReportName.Size = new System.Drawing.Size(320, 21);
            this.CmbReportName.TabIndex = 32;
            this.CmbReportName.Tag = "3";
            // 
            // txtextrasignTest
            // 
            this.txtextrasignTest.Location = new System.Drawing.Point(296, 365);
            this.txtextrasignTest.Name = "txtextrasignTest";
            this.txtextrasignTest.Size = new System.Drawing.Size(320, 20);
            this.txtextrasignTest.TabIndex = 31;
            this.txtextrasignTest.Tag = "";
            // 
            // txtGradeString
            // 
            this.txtGradeString.Location = new System.Drawing.Point(296, 340);
            this.txtGradeString.Name = "txtGradeString";
            this.txtGradeString.Size = new System.Drawing.Size(320, 20);
            this.txtGradeString.TabIndex = 30;
            this.txtGradeString.Tag = "3";
            // 
            // txtRemark2
            // 
            this.txtRemark2.Location = new System.Drawing.Point(296, 315);
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.Size = new System.Drawing.Size(320, 20);
            this.txtRemark2.TabIndex = 29;
            this.txtRemark2.Tag = "";
            // 
            // txtRemark1
            // 
            this.txtRemark1.Location = new System.Drawing.Point(296, 290);
            this.txtRemark1.Name = "txtRemark1";
            this.txtRemark1.Size = new System.Drawing.Size(320, 20);
            this.txtRemark1.TabIndex = 28;
            this.txtRemark1.Tag = "";
            // 
            // txtoptionalSubRemark
            // 
            this.txtoptionalSubRemark.Location = new System.Drawing.Point(296, 265);
            this.txtoptionalSubRemark.Name = "txtoptionalSubRemark";
            this.txtoptionalSubRemark.Size = new System.Drawing.Size(320, 20);
            this.txtoptionalSubRemark.TabIndex = 27;
            this.txtoptionalSubRemark.Tag = "";
            // 
            // txtReportTitle
            // 
            this.txtReportTitle.Location = new System.Drawing.Point(296, 240);
            this.txtReportTitle.Name = "txtReportTitle";
            this.txtReportTitle.Size = new System.Drawing.Size(320, 20);
            this.txtReportTitle.TabIndex = 26;
            this.txtReportTitle.Tag = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(153, 419);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.TabIndex = 25;
            this.label14.Tag = "3";
            this.label14.Text = "Exam Name :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(153, 395);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 13);
            this.label13.TabIndex = 24;
            this.label13.Tag = "3";
            this.label13.Text = "Report Name :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(153, 368);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 13);
            this.label12.TabIndex = 23;
            this.label12.Tag = "3";
            this.label12.Text = "Extra Sign Test :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(153, 343);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 13);
            this.label11.TabIndex = 22;
            this.label11.Tag = "3";
            this.label11.Text = "Grade String :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(153, 318);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 21;
            this.label10.Tag = "3";
            this.label10.Text = "Remark2 :";
            // 
            // lblRemark1
            // 
            this.lblRemark1.AutoSize = true;
            this.lblRemark1.Location = new System.Drawing.Point(153, 293);
            this.lblRemark1.Name = "lblRemark1";
            this.lblRemark1.Size = new System.Drawing.Size(56, 13);
            this.lblRemark1.TabIndex = 20;
            this.lblRemark1.Tag = "3";
            this.lblRemark1.Text = "Remark1 :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(153, 268);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 13);
            this.label8.TabIndex = 19;
            this.label8.Tag = "3";
            this.label8.Text = "Optional Sub Remark :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(153, 243);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 18;
            this.label6.Tag = "3";
            this.label6.Text = "Report Title :";
            // 
            // ChkTotalTerm
            // 
            this.ChkTotalTerm.AutoSize = true;
            this.ChkTotalTerm.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.ChkTotalTerm.Location = new System.Drawing.Point(156, 177);
            this.ChkTotalTerm.Name = "ChkTotalTerm";
            this.ChkTotalTerm.Size = new System.Drawing.Size(119, 17);
            this.ChkTotalTerm.TabIndex = 17;
            this.ChkTotalTerm.Tag = "3";
            this.ChkTotalTerm.Text = "Total As Total Term";
            this.ChkTotalTerm.UseVisualStyleBackColor = true;
            // 
            // ChkTermWiseResult
            // 
            this.ChkTermWiseResult.AutoSize = true;
            this.ChkTermWiseResult.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.ChkTermWiseResult.Location = new System.Drawing.Point(156, 151);
            this.ChkTermWiseResult.Name = "ChkTermWiseResult";
            this.ChkTermWiseResult.Size = new System.Drawing.Size(110, 17);
            this.ChkTermWiseResult.TabIndex = 16;
            this.ChkTermWiseResult.Tag = "3";
            this.ChkTermWiseResult.Text = "Term Wise Result";
            this.ChkTermWiseResult.UseVisualStyleBackColor = true;
            this.ChkTermWiseResult.CheckedChanged += new System.EventHandler(this.ChkTermWiseResult_CheckedChanged);
            // 
            // ChkSubRemark
            // 
            this.ChkSubRemark.AutoSize = true;
            this.ChkSubRemark.Location = new System.Drawing.Point(536, 131);
            this.ChkSubRemark.Name = "ChkSubRemark";
            this.ChkSubRemark.Size = new System.Drawing.Size(127, 17);
            this.ChkSubRemark.TabIndex = 15;
            this.ChkSubRemark.Tag = "3";
            this.ChkSubRemark.Text = "Optional Sub Remark";
            this.ChkSubRemark.UseVisualStyleBackColor = true;
            // 
            // ChkGradeString
            // 
            this.ChkGradeString.AutoSize = true;
            this.ChkGradeString.Location = new System.Drawing.Point(345, 131);
            this.ChkGradeString.Name = "ChkGradeString";
            this.ChkGradeString.Size = new System.Drawing.Size(115, 17);
            this.ChkGradeString.TabIndex = 14;
            this.ChkGradeString.Tag = "3";
            this.ChkGradeString.Text = "Show Grade String";
            this.ChkGradeString.UseVisualStyleBackColor = true;
            // 
            // ChkStudentRemark
            // 
            this.ChkStudentRemark.AutoSize = true;
            this.ChkStudentRemark.Location = new System.Drawing.Point(156, 128);
            this.ChkStudentRemark.Name = "ChkStudentRemark";
            this.ChkStudentRemark.Size = new System.Drawing.Size(133, 17);
            this.ChkStudentRemark.TabIndex = 13;
            this.ChkStudentRemark.Tag = "3";
            this.ChkStudentRemark.Text = "Show Student Remark";
            this.ChkStudentRemark.UseVisualStyleBackColor = true;
            // 
            // ChkRankNO
            // 
            this.ChkRankNO.AutoSize = true;
            this.ChkRankNO.Location = new System.Drawing.Point(536, 110);
            this.ChkRankNO.Name = "ChkRankNO";
            this.ChkRankNO.Size = new System.Drawing.Size(99, 17);
            this.ChkRankNO.TabIndex = 12;
            this.ChkRankNO.Tag = "3";
            this.ChkRankNO.Text = "Show Rank No";
            this.ChkRankNO.UseVisualStyleBackColor = true;
            // 
            // ChkPercentile
            // 
            this.ChkPercentile.AutoSize = true;
            this.ChkPercentile.Location = new System.Drawing.Point(345, 110);
            this.ChkPercentile.Name = "ChkPercentile";
            this.ChkPercentile.Size = new System.Drawing.Size(103, 17);
            this.ChkPercentile.TabIndex = 11;
            this.ChkPercentile.Tag = "3";
            this.ChkPercentile.Text = "Show Percentile";
            this.ChkPercentile.UseVisualStyleBackColor = true;
            // 
            // ChkPercentage
            // 
            this.ChkPercentage.AutoSize = true;
            this.ChkPercentage.Location = new System.Drawing.Point(156, 107);
            this.ChkPercentage.Name = "ChkPercentage";
            this.ChkPercentage.Size = new System.Drawing.Size(111, 17);
            this.ChkPercentage.TabIndex = 10;
            this.ChkPercentage.Tag = "3";
            this.ChkPercentage.Text = "Show Percentage";
            this.ChkPercentage.UseVisualStyleBackColor = true;
            // 
            // ChkGrade
            // 
            this.ChkGrade.AutoSize = true;
            this.ChkGrade.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.ChkGrade.Location = new System.Drawing.Point(536, 87);
            this.ChkGrade.Name = "ChkGrade";
            this.ChkGrade.Size = new System.Drawing.Size(85, 17);
            this.ChkGrade.TabIndex = 9;
            this.ChkGrade.Tag = "3";
            this.ChkGrade.Text = "Show Grade";
            this.ChkGrade.UseVisualStyleBackColor = true;
            // 
            // chkasPerDecimalMark2
            // 
            this.chkasPerDecimalMark2.AutoSize = true;
            this.chkasPerDecimalMark2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.chkasPerDecimalMark2.Location = new System.Drawing.Point(345, 87);
            this.chkasPerDecimalMark2.Name = "chkasPerDecimalMark2";
            this.chkasPerDecimalMark2.Size = new System.Drawing.Size(134, 17);
            this.chkasPerDecimalMark2.TabIndex = 8;
            this.chkasPerDecimalMark2.Tag = "3";
            this.chkasPerDecimalMark2.Text = "Mark Sheet In Decimal";
            this.chkasPerDecimalMark2.UseVisualStyleBackColor = true;
            // 
            // ChkResultStatus
            // 
            this.ChkResultStatus.AutoSize = true;
            this.ChkResultStatus.Location = new System.Drawing.Point(156, 84);
            this.ChkResultStatus.Name = "ChkResultStatus";
            this.ChkResultStatus.Size = new System.Drawing.Size(119, 17);
            this.ChkResultStatus.TabIndex = 7;
            this.ChkResultStatus.Tag = "3";
            this.ChkResultStatus.Text = "Show Result Status";
            this.ChkResultStatus.UseVisualStyleBackColor = true;
            // 
            // ChkAttandance
            // 
            this.ChkAttandance.AutoSize = true;
            this.ChkAttandance.Location = new System.Drawing.Point(536, 67);
            this.ChkAttandance.Name = "ChkAttandance";
            this.ChkAttandance.Size = new System.Drawing.Size(111, 17);
            this.ChkAttandance.TabIndex = 6;
            this.ChkAttandance.Tag = "3";
            this.ChkAttandance.Text = "Show Attandance";
            this.ChkAttandance.UseVisualStyleBackColor = true;
            // 
            // chkBirthDate
            // 
            this.chkBirthDate.AutoSize = true;
            this.chkBirthDate.Location = new System.Drawing.Point(345, 67);
            this.chkBirthDate.Name = "chkBirthDate";
            this.chkBirthDate.Size = new System.Drawing.Size(100, 17);
            this.chkBirthDate.TabIndex = 5;
            this.chkBirthDate.Tag = "3";
            this.chkBirthDate.Text = "Show BirthDate";
            this.chkBirthDate.UseVisualStyleBackColor = true;
            // 
            // ChkShowHeight
            // 
            this.ChkShowHeight.AutoSize = true;
            this.ChkShowHeight.Location = new System.Drawing.Point(156, 64);
            this.ChkShowHeight.Name = "ChkShowHeight";
            this.ChkShowHeight.Size = new System.Drawing.Size(126, 17);
            this.ChkShowHeight.TabIndex = 4;
            this.ChkShowHeight.Tag = "3";
            this.ChkShowHeight.Text = "Show Height/Weight";
            this.ChkShowHeight.UseVisualStyleBackColor = true;
            // 
            // ChkShowPhoto
            // 
            this.ChkShowPhoto.AutoSize = true;
            this.ChkShowPhoto.Location = new System.Drawing.Point(536, 47);
            this.ChkShowPhoto.Name = "ChkShowPhoto";
            this.ChkShowPhoto.Size = new System.Drawing.Size(84, 17);
            this.ChkShowPhoto.TabIndex = 3;
            this.ChkShowPhoto.Tag = "3";
            this.ChkShowPhoto.Text = "Show Photo";
            this.ChkShowPhoto.UseVisualStyleBackColor = true;
            // 
            // ChkShowSchoolName
            // 
            this.ChkShowSchoolName.AutoSize = true;
            this.ChkShowSchoolName.Location = new System.Drawing.Point(345, 47);
            this.ChkShowSchoolName.Name = "ChkShowSchoolName";
            this.ChkShowSchoolName.Size = new System.Drawing.Size(120, 17);
            this.ChkShowSchoolName.TabIndex = 2;
            this.ChkShowSchoolName.Tag = "3";
            this.ChkShowSchoolName.Text = "Show School Name";
            this.ChkShowSchoolName.UseVisualStyleBackColor = true;
            // 
            // ChkOnPreprinted
            // 
            this.ChkOnPreprinted.AutoSize = true;
            this.ChkOnPreprinted.Location = new System.Drawing.Point(156, 44);
            this.ChkOnPreprinted.Name = "ChkOnPreprinted";
            this.ChkOnPreprinted.Size = new System.Drawing.Size(95, 17);
            this.ChkOnPreprinted.TabIndex = 1;
            this.ChkOnPreprinted.Tag = "3";
            this.ChkOnPreprinted.Text = "On Pre Printed";
            this.ChkOnPreprinted.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(338, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 16);
            this.label7.TabIndex = 0;
            this.label7.Tag = "3";
            this.label7.Text = "Result mark Setting :";
            // 
            // txtOverAllGrade
            // 
            this.txtOverAllGrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverAllGrade.Location = new System.Drawing.Point(114, 426);
            this.txtOverAllGrade.Multiline = true;
            this.txtOverAllGrade.Name = "txtOverAllGrade";
            this.txtOverAllGrade.Size = new System.Drawing.Size(886, 24);
            this.txtOverAllGrade.TabIndex = 58;
            this.txtOverAllGrade.Tag = "3";
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.txtOverAllGrade);
            this.MainPanel.Controls.Add(this.ExamCheckedListBox);
            this.MainPanel.Controls.Add(this.BtnAddExam);
            this.MainPanel.Controls.Add(this.SubjectcheckedListBox);
            this.MainPanel.Controls.Add(this.chkasPerDecimalMark);
            this.MainPanel.Controls.Add(this.txtRowId);
            this.MainPanel.Controls.Add(this.BtnMarksheet);
            this.MainPanel.Controls.Add(this.chkStdPercentileRank);
            this.MainPanel.Controls.Add(this.BtnAddSubject);
            this.MainPanel.Controls.Add(this.chkReportwirhSubreport);
            this.MainPanel.Controls.Add(this.label3);
            this.MainPanel.Controls.Add(this.txtMaxKrupa);
            this.MainPanel.Controls.Add(this.lblKrupa);
            this.MainPanel.Controls.Add(this.GridPanel);
            this.MainPanel.Controls.Add(this.BtnExamSetup);
            this.MainPanel.Controls.Add(this.panel3);
            this.MainPanel.Controls.Add(this.CmbStandard);
            this.MainPanel.Controls.Add(this.btnFormula);
            this.MainPanel.Controls.Add(this.CmbResult);
            this.MainPanel.Controls.Add(this.chkAsPerPrimary);
            this.MainPanel.Controls.Add(this.chkAsPerSCE);
            this.MainPanel.Controls.Add(this.btnApply);
            this.MainPanel.Controls.Add(this.lblSiddhi);
            this.MainPanel.Controls.Add(this.txtApplyAll);
            this.MainPanel.Controls.Add(this.txtMaxSiddhi);
            this.MainPanel.Controls.Add(this.lblResult);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.Pnl_setting);
            this.MainPanel.Controls.Add(this.pnl_formula);
            this.MainPanel.Location = new System.Drawing.Point(8, 3);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1016, 509);
            this.MainPanel.TabIndex = 42;
            // 
            // pnl_formula
            // 
            this.pnl_formula.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_formula.Controls.Add(this.btnFormulaSample);
            this.pnl_formula.Controls.Add(this.btnApplyGradeString);
            this.pnl_formula.Controls.Add(this.DataGrid_GradeFormula);
            this.pnl_formula.Controls.Add(this.btnGradeCancel);
            this.pnl_formula.Controls.Add(this.BtnGradecopy);
            this.pnl_formula.Controls.Add(this.btnaddNewFormula);
            this.pnl_formula.Controls.Add(this.TxtGradeFormula);
            this.pnl_formula.Controls.Add(this.label5);
            this.pnl_formula.Controls.Add(this.Lbl_grade);
            this.pnl_formula.Location = new System.Drawing.Point(292, 153);
            this.pnl_formula.Name = "pnl_formula";
            this.pnl_formula.Size = new System.Drawing.Size(600, 278);
            this.pnl_formula.TabIndex = 72;
            this.pnl_formula.Tag = "3";
            this.pnl_formula.Visible = false;
            // 
            // btnFormulaSample
            // 
            this.btnFormulaSample.Image = global::VidyalayaWin.Properties.Resources.Help;
            this.btnFormulaSample.Location = new System.Drawing.Point(86, 245);
            this.btnFormulaSample.Name = "btnFormulaSample";
            this.btnFormulaSample.Size = new System.Drawing.Size(23, 23);
            this.btnFormulaSample.TabIndex = 11;
            this.btnFormulaSample.Tag = "3";
            this.btnFormulaSample.UseVisualStyleBackColor = true;
            this.btnFormulaSample.Click += new System.EventHandler(this.btnFormulaSample_Click);
            // 
            // btnApplyGradeString
            // 
            this.btnApplyGradeString.Location = new System.Drawing.Point(350, 245);
            this.btnApplyGradeString.Name = "btnApplyGradeString";
            this.btnApplyGradeString.Size = new System.Drawing.Size(79, 23);
            this.btnApplyGradeString.TabIndex = 10;
            this.btnApplyGradeString.Tag = "3";
            this.btnApplyGradeString.Text = "Apply All";
            this.btnApplyGradeString.UseVisualStyleBackColor = true;
            this.btnApplyGradeString.Click += new System.EventHandler(this.btnApplyGradeString_Click);
            // 
            // DataGrid_GradeFormula
            // 
            this.DataGrid_GradeFormula.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGrid_GradeFormula.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DataGrid_GradeFormula.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGrid_GradeFormula.Location = new System.Drawing.Point(19, 46);
            this.DataGrid_GradeFormula.Name = "DataGrid_GradeFormula";
            this.DataGrid_GradeFormula.Size = new System.Drawing.Size(563, 156);
            this.DataGrid_GradeFormula.TabIndex = 3;
            this.DataGrid_GradeFormula.Tag = "3";
            this.DataGrid_GradeFormula.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGrid_GradeFormula_CellDoubleClick);
            this.DataGrid_GradeFormula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataGrid_GradeFormula_KeyDown);
            // 
            // btnGradeCancel
            // 
            this.btnGradeCancel.Location = new System.Drawing.Point(507, 245);
            this.btnGradeCancel.Name = "btnGradeCancel";
            this.btnGradeCancel.Size = new System.Drawing.Size(75, 23);
            this.btnGradeCancel.TabIndex = 8;
            this.btnGradeCancel.Tag = "3";
            this.btnGradeCancel.Text = "Cancel";
            this.btnGradeCancel.UseVisualStyleBackColor = true;
            this.btnGradeCancel.Click += new System.EventHandler(this.btnGradeCancel_Click);
            // 
            // BtnGradecopy
            // 
            this.BtnGradecopy.Location = new System.Drawing.Point(268, 245);
            this.BtnGradecopy.Name = "BtnGradecopy";
            this.BtnGradecopy.Size = new System.Drawing.Size(75, 23);
            this.BtnGradecopy.TabIndex = 7;
            this.BtnGradecopy.Tag = "3";
            this.BtnGradecopy.Text = "Copy";
            this.BtnGradecopy.UseVisualStyleBackColor = true;
            this.BtnGradecopy.Click += new System.EventHandler(this.BtnGradecopy_Click);
            // 
            // btnaddNewFormula
            // 
            this.btnaddNewFormula.Location = new System.Drawing.Point(120, 245);
            this.btnaddNewFormula.Name = "btnaddNewFormula";
            this.btnaddNewFormula.Size = new System.Drawing.Size(142, 23);
            this.btnaddNewFormula.TabIndex = 6;
            this.btnaddNewFormula.Tag = "3";
            this.btnaddNewFormula.Text = "Add New Formula";
            this.btnaddNewFormula.UseVisualStyleBackColor = true;
            this.btnaddNewFormula.Click += new System.EventHandler(this.btnaddNewFormula_Click);
            // 
            // TxtGradeFormula
            // 
            this.TxtGradeFormula.Location = new System.Drawing.Point(120, 218);
            this.TxtGradeFormula.Name = "TxtGradeFormula";
            this.TxtGradeFormula.Size = new System.Drawing.Size(462, 20);
            this.TxtGradeFormula.TabIndex = 5;
            this.TxtGradeFormula.Tag = "3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 221);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 4;
            this.label5.Tag = "3";
            this.label5.Text = "Grade Formula :";
            // 
            // Lbl_grade
            // 
            this.Lbl_grade.AutoSize = true;
            this.Lbl_grade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_grade.Location = new System.Drawing.Point(13, 19);
            this.Lbl_grade.Name = "Lbl_grade";
            this.Lbl_grade.Size = new System.Drawing.Size(104, 16);
            this.Lbl_grade.TabIndex = 0;
            this.Lbl_grade.Tag = "3";
            this.Lbl_grade.Text = "Grade Formula :";
            // 
            // ExamCheckedListBox
            // 
            this.ExamCheckedListBox.FormattingEnabled = true;
            this.ExamCheckedListBox.Location = new System.Drawing.Point(850, 10);
            this.ExamCheckedListBox.Name = "ExamCheckedListBox";
            this.ExamCheckedListBox.Size = new System.Drawing.Size(200, 64);
            this.ExamCheckedListBox.TabIndex = 79;
            // 
            // BtnAddExam
            // 
            this.BtnAddExam.Enabled = false;
            this.BtnAddExam.Location = new System.Drawing.Point(1080, 10);
            this.BtnAddExam.Name = "BtnAddExam";
            this.BtnAddExam.Size = new System.Drawing.Size(128, 36);
            this.BtnAddExam.TabIndex = 78;
            this.BtnAddExam.Tag = "3";
            this.BtnAddExam.Text = "Add Exam";
            this.BtnAddExam.UseVisualStyleBackColor = true;
            this.BtnAddExam.Click += new System.EventHandler(this.BtnAddExam_Click);
            // 
            // SubjectcheckedListBox
            // 
            this.SubjectcheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SubjectcheckedListBox.FormattingEnabled = true;
            this.SubjectcheckedListBox.Location = new System.Drawing.Point(114, 457);
            this.SubjectcheckedListBox.Name = "SubjectcheckedListBox";
            this.SubjectcheckedListBox.Size = new System.Drawing.Size(267, 49);
            this.SubjectcheckedListBox.TabIndex = 76;
            // 
            // chkasPerDecimalMark
            // 
            this.chkasPerDecimalMark.AutoSize = true;
            this.chkasPerDecimalMark.Location = new System.Drawing.Point(710, 60);
            this.chkasPerDecimalMark.Name = "chkasPerDecimalMark";
            this.chkasPerDecimalMark.Size = new System.Drawing.Size(91, 17);
            this.chkasPerDecimalMark.TabIndex = 75;
            this.chkasPerDecimalMark.Tag = "3";
            this.chkasPerDecimalMark.Text = "Decimal Mark";
            this.chkasPerDecimalMark.UseVisualStyleBackColor = true;
            this.chkasPerDecimalMark.Visible = false;
            // 
            // txtRowId
            // 
            this.txtRowId.Location = new System.Drawing.Point(9, 88);
            this.txtRowId.Name = "txtRowId";
            this.txtRowId.Size = new System.Drawing.Size(69, 20);
            this.txtRowId.TabIndex = 74;
            this.txtRowId.Tag = "";
            this.txtRowId.Visible = false;
            // 
            // BtnMarksheet
            // 
            this.BtnMarksheet.Location = new System.Drawing.Point(798, 107);
            this.BtnMarksheet.Name = "BtnMarksheet";
            this.BtnMarksheet.Size = new System.Drawing.Size(89, 28);
            this.BtnMarksheet.TabIndex = 64;
            this.BtnMarksheet.Tag = "3";
            this.BtnMarksheet.Text = "MarkSheet";
            this.BtnMarksheet.UseVisualStyleBackColor = true;
            this.BtnMarksheet.Click += new System.EventHandler(this.BtnMarksheet_Click);
            // 
            // chkStdPercentileRank
            // 
            this.chkStdPercentileRank.AutoSize = true;
            this.chkStdPercentileRank.Location = new System.Drawing.Point(710, 43);
            this.chkStdPercentileRank.Name = "chkStdPercentileRank";
            this.chkStdPercentileRank.Size = new System.Drawing.Size(220, 17);
            this.chkStdPercentileRank.TabIndex = 71;
            this.chkStdPercentileRank.Tag = "3";
            this.chkStdPercentileRank.Text = "Standardwise Rank And Percentile Rank";
            this.chkStdPercentileRank.UseVisualStyleBackColor = true;
            this.chkStdPercentileRank.Visible = false;
            // 
            // BtnAddSubject
            // 
            this.BtnAddSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnAddSubject.Enabled = false;
            this.BtnAddSubject.Location = new System.Drawing.Point(387, 457);
            this.BtnAddSubject.Name = "BtnAddSubject";
            this.BtnAddSubject.Size = new System.Drawing.Size(128, 36);
            this.BtnAddSubject.TabIndex = 55;
            this.BtnAddSubject.Tag = "3";
            this.BtnAddSubject.Text = "Add Subject";
            this.BtnAddSubject.UseVisualStyleBackColor = true;
            this.BtnAddSubject.Click += new System.EventHandler(this.BtnAddSubject_Click);
            // 
            // chkReportwirhSubreport
            // 
            this.chkReportwirhSubreport.AutoSize = true;
            this.chkReportwirhSubreport.Location = new System.Drawing.Point(710, 26);
            this.chkReportwirhSubreport.Name = "chkReportwirhSubreport";
            this.chkReportwirhSubreport.Size = new System.Drawing.Size(137, 17);
            this.chkReportwirhSubreport.TabIndex = 70;
            this.chkReportwirhSubreport.Tag = "3";
            this.chkReportwirhSubreport.Text = "Report With SubReport";
            this.chkReportwirhSubreport.UseVisualStyleBackColor = true;
            this.chkReportwirhSubreport.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 432);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 57;
            this.label3.Tag = "3";
            this.label3.Text = "Over All Grade : ";
            // 
            // txtMaxKrupa
            // 
            this.txtMaxKrupa.Location = new System.Drawing.Point(189, 88);
            this.txtMaxKrupa.Name = "txtMaxKrupa";
            this.txtMaxKrupa.Size = new System.Drawing.Size(69, 20);
            this.txtMaxKrupa.TabIndex = 69;
            this.txtMaxKrupa.Tag = "";
            this.txtMaxKrupa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxKrupa_KeyPress);
            // 
            // lblKrupa
            // 
            this.lblKrupa.AutoSize = true;
            this.lblKrupa.Location = new System.Drawing.Point(189, 64);
            this.lblKrupa.Name = "lblKrupa";
            this.lblKrupa.Size = new System.Drawing.Size(64, 13);
            this.lblKrupa.TabIndex = 68;
            this.lblKrupa.Tag = "";
            this.lblKrupa.Text = "Max Krupa :";
            // 
            // GridPanel
            // 
            this.GridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridPanel.BackColor = System.Drawing.Color.White;
            this.GridPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GridPanel.Controls.Add(this.DGExam_Details);
            this.GridPanel.Location = new System.Drawing.Point(5, 149);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(1004, 269);
            this.GridPanel.TabIndex = 56;
            // 
            // DGExam_Details
            // 
            this.DGExam_Details.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGExam_Details.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DGExam_Details.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGExam_Details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGExam_Details.Location = new System.Drawing.Point(0, 0);
            this.DGExam_Details.Name = "DGExam_Details";
            this.DGExam_Details.Size = new System.Drawing.Size(1002, 267);
            this.DGExam_Details.TabIndex = 3;
            this.DGExam_Details.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGExam_Details_CellBeginEdit);
            this.DGExam_Details.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGExam_Details_CellClick);
            this.DGExam_Details.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DGExam_Details_DataError);
            this.DGExam_Details.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGExam_Details_EditingControlShowing);
            this.DGExam_Details.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGExam_Details_KeyDown);
            // 
            // BtnExamSetup
            // 
            this.BtnExamSetup.Location = new System.Drawing.Point(893, 107);
            this.BtnExamSetup.Name = "BtnExamSetup";
            this.BtnExamSetup.Size = new System.Drawing.Size(123, 28);
            this.BtnExamSetup.TabIndex = 65;
            this.BtnExamSetup.Tag = "3";
            this.BtnExamSetup.Text = "Exam Setup";
            this.BtnExamSetup.UseVisualStyleBackColor = true;
            this.BtnExamSetup.Click += new System.EventHandler(this.BtnExamSetup_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.DG_Exam);
            this.panel3.Controls.Add(this.DetailGridView1);
            this.panel3.Location = new System.Drawing.Point(320, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(377, 131);
            this.panel3.TabIndex = 42;
            // 
            // DG_Exam
            // 
            this.DG_Exam.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DG_Exam.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DG_Exam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DG_Exam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DG_Exam.Location = new System.Drawing.Point(0, 0);
            this.DG_Exam.Name = "DG_Exam";
            this.DG_Exam.Size = new System.Drawing.Size(375, 129);
            this.DG_Exam.TabIndex = 3;
            this.DG_Exam.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DG_Exam_CellContentClick);
            // 
            // DetailGridView1
            // 
            this.DetailGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView1.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView1.Name = "DetailGridView1";
            this.DetailGridView1.Size = new System.Drawing.Size(375, 129);
            this.DetailGridView1.TabIndex = 2;
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(99, 9);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(193, 21);
            this.CmbStandard.TabIndex = 6;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // btnFormula
            // 
            this.btnFormula.Location = new System.Drawing.Point(702, 107);
            this.btnFormula.Name = "btnFormula";
            this.btnFormula.Size = new System.Drawing.Size(89, 28);
            this.btnFormula.TabIndex = 63;
            this.btnFormula.Tag = "3";
            this.btnFormula.Text = "Formula";
            this.btnFormula.UseVisualStyleBackColor = true;
            this.btnFormula.Click += new System.EventHandler(this.btnFormula_Click);
            // 
            // CmbResult
            // 
            this.CmbResult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbResult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbResult.FormattingEnabled = true;
            this.CmbResult.Location = new System.Drawing.Point(99, 36);
            this.CmbResult.Name = "CmbResult";
            this.CmbResult.Size = new System.Drawing.Size(193, 21);
            this.CmbResult.TabIndex = 7;
            this.CmbResult.Tag = "";
            this.CmbResult.SelectedIndexChanged += new System.EventHandler(this.CmbResult_SelectedIndexChanged);
            // 
            // chkAsPerPrimary
            // 
            this.chkAsPerPrimary.AutoSize = true;
            this.chkAsPerPrimary.Location = new System.Drawing.Point(710, 77);
            this.chkAsPerPrimary.Name = "chkAsPerPrimary";
            this.chkAsPerPrimary.Size = new System.Drawing.Size(94, 17);
            this.chkAsPerPrimary.TabIndex = 62;
            this.chkAsPerPrimary.Tag = "3";
            this.chkAsPerPrimary.Text = "As Per Primary";
            this.chkAsPerPrimary.UseVisualStyleBackColor = true;
            // 
            // chkAsPerSCE
            // 
            this.chkAsPerSCE.AutoSize = true;
            this.chkAsPerSCE.Location = new System.Drawing.Point(710, 9);
            this.chkAsPerSCE.Name = "chkAsPerSCE";
            this.chkAsPerSCE.Size = new System.Drawing.Size(107, 17);
            this.chkAsPerSCE.TabIndex = 61;
            this.chkAsPerSCE.Tag = "3";
            this.chkAsPerSCE.Text = "As Per SCE/CCE";
            this.chkAsPerSCE.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(189, 116);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(83, 23);
            this.btnApply.TabIndex = 60;
            this.btnApply.Tag = "";
            this.btnApply.Text = "Apply All";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblSiddhi
            // 
            this.lblSiddhi.AutoSize = true;
            this.lblSiddhi.Location = new System.Drawing.Point(96, 64);
            this.lblSiddhi.Name = "lblSiddhi";
            this.lblSiddhi.Size = new System.Drawing.Size(65, 13);
            this.lblSiddhi.TabIndex = 41;
            this.lblSiddhi.Tag = "";
            this.lblSiddhi.Text = "Max Siddhi :";
            // 
            // txtApplyAll
            // 
            this.txtApplyAll.Location = new System.Drawing.Point(99, 115);
            this.txtApplyAll.Name = "txtApplyAll";
            this.txtApplyAll.Size = new System.Drawing.Size(69, 20);
            this.txtApplyAll.TabIndex = 59;
            this.txtApplyAll.Tag = "";
            this.txtApplyAll.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtApplyAll_KeyPress);
            // 
            // txtMaxSiddhi
            // 
            this.txtMaxSiddhi.Location = new System.Drawing.Point(99, 88);
            this.txtMaxSiddhi.Name = "txtMaxSiddhi";
            this.txtMaxSiddhi.Size = new System.Drawing.Size(69, 20);
            this.txtMaxSiddhi.TabIndex = 42;
            this.txtMaxSiddhi.Tag = "";
            this.txtMaxSiddhi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxSiddhi_KeyPress);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(-6, 40);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(100, 18);
            this.lblResult.TabIndex = 9;
            this.lblResult.Tag = "";
            this.lblResult.Text = "Result :";
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(-6, 13);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(100, 18);
            this.lblStandard.TabIndex = 40;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ResultSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1262, 537);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.Pnl_ExamSetup);
            this.Name = "ResultSetting";
            this.Activated += new System.EventHandler(this.ResultSetting_Activated);
            this.Load += new System.EventHandler(this.ResultSetting_Load);
            this.Pnl_ExamSetup.ResumeLayout(false);
            this.Pnl_ExamSetup.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.Pnl_setting.ResumeLayout(false);
            this.Pnl_setting.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.pnl_formula.ResumeLayout(false);
            this.pnl_formula.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid_GradeFormula)).EndInit();
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGExam_Details)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DG_Exam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
