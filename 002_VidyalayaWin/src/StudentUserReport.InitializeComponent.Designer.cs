namespace VidyalayaWin
{
    partial class StudentUserReport
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudentUserReport));
            this.MainPanel = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabsearchparameter1 = new System.Windows.Forms.TabPage();
            this.txtlatedate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtleftdate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtadmissiondate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtadmissiondate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtbirthdate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtbirthdate1 = new System.Windows.Forms.MaskedTextBox();
            this.lblLeftDate = new System.Windows.Forms.Label();
            this.lblAdmissionDate = new System.Windows.Forms.Label();
            this.lblBirthdate = new System.Windows.Forms.Label();
            this.txtincome2 = new System.Windows.Forms.TextBox();
            this.txtincome1 = new System.Windows.Forms.TextBox();
            this.txtgrnno2 = new System.Windows.Forms.TextBox();
            this.txtgrno1 = new System.Windows.Forms.TextBox();
            this.txtrollno2 = new System.Windows.Forms.TextBox();
            this.txtrollno1 = new System.Windows.Forms.TextBox();
            this.lblIncome = new System.Windows.Forms.Label();
            this.lblGRNo = new System.Windows.Forms.Label();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.txtsurname = new System.Windows.Forms.TextBox();
            this.txtname = new System.Windows.Forms.TextBox();
            this.cmbstatus = new System.Windows.Forms.ComboBox();
            this.CboSex = new System.Windows.Forms.ComboBox();
            this.lblSurname2 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblSubCaste = new System.Windows.Forms.Label();
            this.lblCaste = new System.Windows.Forms.Label();
            this.lblSurName = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblReligion = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.lblStandardGroup = new System.Windows.Forms.Label();
            this.lstSubCaste = new System.Windows.Forms.CheckedListBox();
            this.lstCaste = new System.Windows.Forms.CheckedListBox();
            this.lstSurname = new System.Windows.Forms.CheckedListBox();
            this.lstCategory = new System.Windows.Forms.CheckedListBox();
            this.lstReligion = new System.Windows.Forms.CheckedListBox();
            this.lstDivision = new System.Windows.Forms.CheckedListBox();
            this.lstStandard = new System.Windows.Forms.CheckedListBox();
            this.lstStandardGroup = new System.Windows.Forms.CheckedListBox();
            this.tabsearchparameter2 = new System.Windows.Forms.TabPage();
            this.chkear = new System.Windows.Forms.CheckBox();
            this.chkblind = new System.Windows.Forms.CheckBox();
            this.chkoverseas = new System.Windows.Forms.CheckBox();
            this.chkotherdefect = new System.Windows.Forms.CheckBox();
            this.chkhandicap = new System.Windows.Forms.CheckBox();
            this.chkthroat = new System.Windows.Forms.CheckBox();
            this.chkinhostel = new System.Windows.Forms.CheckBox();
            this.lblHostel = new System.Windows.Forms.Label();
            this.lblHobby = new System.Windows.Forms.Label();
            this.lblOccupation = new System.Windows.Forms.Label();
            this.lstHostel = new System.Windows.Forms.CheckedListBox();
            this.lstHobby = new System.Windows.Forms.CheckedListBox();
            this.lstOccupation = new System.Windows.Forms.CheckedListBox();
            this.lblBirthDist = new System.Windows.Forms.Label();
            this.lblBirthTaluka = new System.Windows.Forms.Label();
            this.lblBirthPlace = new System.Windows.Forms.Label();
            this.lstBirthDist = new System.Windows.Forms.CheckedListBox();
            this.lstBirthTaluka = new System.Windows.Forms.CheckedListBox();
            this.lstBirthplace = new System.Windows.Forms.CheckedListBox();
            this.lblPickUp = new System.Windows.Forms.Label();
            this.lblBusRoot = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.lstPickupPoint = new System.Windows.Forms.CheckedListBox();
            this.lstBusRoot = new System.Windows.Forms.CheckedListBox();
            this.lstCity = new System.Windows.Forms.CheckedListBox();
            this.lstArea = new System.Windows.Forms.CheckedListBox();
            this.lblBloodGroup = new System.Windows.Forms.Label();
            this.lblPreSchType = new System.Windows.Forms.Label();
            this.lblPreviousSchool = new System.Windows.Forms.Label();
            this.lblScholarShipCategory = new System.Windows.Forms.Label();
            this.lstBloodGroup = new System.Windows.Forms.CheckedListBox();
            this.lstPreviousSchoolType = new System.Windows.Forms.CheckedListBox();
            this.lstPreviousSchool = new System.Windows.Forms.CheckedListBox();
            this.lstScholarshipCategory = new System.Windows.Forms.CheckedListBox();
            this.tabsearchparameter3 = new System.Windows.Forms.TabPage();
            this.chkNamoSaraswati = new System.Windows.Forms.CheckBox();
            this.chkNamolakshmi = new System.Windows.Forms.CheckBox();
            this.chkGyanSetu = new System.Windows.Forms.CheckBox();
            this.chkGyanSadhana = new System.Windows.Forms.CheckBox();
            this.lblMultiGr = new System.Windows.Forms.Label();
            this.txtmultigr = new System.Windows.Forms.TextBox();
            this.chkMinority = new System.Windows.Forms.CheckBox();
            this.CHKRTE = new System.Windows.Forms.CheckBox();
            this.chkScholarshipEligible = new System.Windows.Forms.CheckBox();
            this.lblState = new System.Windows.Forms.Label();
            this.lblModeOfTransport = new System.Windows.Forms.Label();
            this.lstState = new System.Windows.Forms.CheckedListBox();
            this.lstModeOfTransport = new System.Windows.Forms.CheckedListBox();
            this.tabviewfield = new System.Windows.Forms.TabPage();
            this.btnviewfieldremove = new System.Windows.Forms.Button();
            this.btnviewfieldadd = new System.Windows.Forms.Button();
            this.lstviewfieldto = new System.Windows.Forms.ListBox();
            this.lstviewfieldfrom = new System.Windows.Forms.ListBox();
            this.taborderby = new System.Windows.Forms.TabPage();
            this.btnorderbyremove = new System.Windows.Forms.Button();
            this.btnorderbyadd = new System.Windows.Forms.Button();
            this.lstorderbyto = new System.Windows.Forms.ListBox();
            this.lstorderbyfrom = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.MainPanel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabsearchparameter1.SuspendLayout();
            this.tabsearchparameter2.SuspendLayout();
            this.tabsearchparameter3.SuspendLayout();
            this.tabviewfield.SuspendLayout();
            this.taborderby.SuspendLayout();
            this.panel1.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.tabControl1);
            this.MainPanel.Controls.Add(this.panel1);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(838, 460);
            this.MainPanel.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabsearchparameter1);
            this.tabControl1.Controls.Add(this.tabsearchparameter2);
            this.tabControl1.Controls.Add(this.tabsearchparameter3);
            this.tabControl1.Controls.Add(this.tabviewfield);
            this.tabControl1.Controls.Add(this.taborderby);
            this.tabControl1.Location = new System.Drawing.Point(10, 7);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(729, 443);
            this.tabControl1.TabIndex = 6;
            // 
            // tabsearchparameter1
            // 
            this.tabsearchparameter1.Controls.Add(this.txtlatedate2);
            this.tabsearchparameter1.Controls.Add(this.txtleftdate1);
            this.tabsearchparameter1.Controls.Add(this.txtadmissiondate2);
            this.tabsearchparameter1.Controls.Add(this.txtadmissiondate1);
            this.tabsearchparameter1.Controls.Add(this.txtbirthdate2);
            this.tabsearchparameter1.Controls.Add(this.txtbirthdate1);
            this.tabsearchparameter1.Controls.Add(this.lblLeftDate);
            this.tabsearchparameter1.Controls.Add(this.lblAdmissionDate);
            this.tabsearchparameter1.Controls.Add(this.lblBirthdate);
            this.tabsearchparameter1.Controls.Add(this.txtincome2);
            this.tabsearchparameter1.Controls.Add(this.txtincome1);
            this.tabsearchparameter1.Controls.Add(this.txtgrnno2);
            this.tabsearchparameter1.Controls.Add(this.txtgrno1);
            this.tabsearchparameter1.Controls.Add(this.txtrollno2);
            this.tabsearchparameter1.Controls.Add(this.txtrollno1);
            this.tabsearchparameter1.Controls.Add(this.lblIncome);
            this.tabsearchparameter1.Controls.Add(this.lblGRNo);
            this.tabsearchparameter1.Controls.Add(this.lblRollNo);
            this.tabsearchparameter1.Controls.Add(this.txtsurname);
            this.tabsearchparameter1.Controls.Add(this.txtname);
            this.tabsearchparameter1.Controls.Add(this.cmbstatus);
            this.tabsearchparameter1.Controls.Add(this.CboSex);
            this.tabsearchparameter1.Controls.Add(this.lblSurname2);
            this.tabsearchparameter1.Controls.Add(this.lblName);
            this.tabsearchparameter1.Controls.Add(this.lblStatus);
            this.tabsearchparameter1.Controls.Add(this.lblGender);
            this.tabsearchparameter1.Controls.Add(this.lblSubCaste);
            this.tabsearchparameter1.Controls.Add(this.lblCaste);
            this.tabsearchparameter1.Controls.Add(this.lblSurName);
            this.tabsearchparameter1.Controls.Add(this.lblCategory);
            this.tabsearchparameter1.Controls.Add(this.lblReligion);
            this.tabsearchparameter1.Controls.Add(this.lblDivision);
            this.tabsearchparameter1.Controls.Add(this.lblStandard);
            this.tabsearchparameter1.Controls.Add(this.lblStandardGroup);
            this.tabsearchparameter1.Controls.Add(this.lstSubCaste);
            this.tabsearchparameter1.Controls.Add(this.lstCaste);
            this.tabsearchparameter1.Controls.Add(this.lstSurname);
            this.tabsearchparameter1.Controls.Add(this.lstCategory);
            this.tabsearchparameter1.Controls.Add(this.lstReligion);
            this.tabsearchparameter1.Controls.Add(this.lstDivision);
            this.tabsearchparameter1.Controls.Add(this.lstStandard);
            this.tabsearchparameter1.Controls.Add(this.lstStandardGroup);
            this.tabsearchparameter1.Location = new System.Drawing.Point(4, 22);
            this.tabsearchparameter1.Name = "tabsearchparameter1";
            this.tabsearchparameter1.Padding = new System.Windows.Forms.Padding(3);
            this.tabsearchparameter1.Size = new System.Drawing.Size(721, 417);
            this.tabsearchparameter1.TabIndex = 0;
            this.tabsearchparameter1.Text = "Search Parameter 1";
            this.tabsearchparameter1.UseVisualStyleBackColor = true;
            // 
            // txtlatedate2
            // 
            this.txtlatedate2.Location = new System.Drawing.Point(568, 389);
            this.txtlatedate2.Mask = "00/00/0000";
            this.txtlatedate2.Name = "txtlatedate2";
            this.txtlatedate2.Size = new System.Drawing.Size(cAdditionalAllowanceForDisability, 20);
            this.txtlatedate2.TabIndex = cLumsumPayment;
            this.txtlatedate2.Tag = "3";
            this.txtlatedate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtleftdate1
            // 
            this.txtleftdate1.Location = new System.Drawing.Point(445, 390);
            this.txtleftdate1.Mask = "00/00/0000";
            this.txtleftdate1.Name = "txtleftdate1";
            this.txtleftdate1.Size = new System.Drawing.Size(cAdditionalAllowanceForDisability, 20);
            this.txtleftdate1.TabIndex = cMaintanceAmount;
            this.txtleftdate1.Tag = "3";
            this.txtleftdate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtadmissiondate2
            // 
            this.txtadmissiondate2.Location = new System.Drawing.Point(568, 360);
            this.txtadmissiondate2.Mask = "00/00/0000";
            this.txtadmissiondate2.Name = "txtadmissiondate2";
            this.txtadmissiondate2.Size = new System.Drawing.Size(cAdditionalAllowanceForDisability, 20);
            this.txtadmissiondate2.TabIndex = cPeriodOfMaintance;
            this.txtadmissiondate2.Tag = "3";
            this.txtadmissiondate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtadmissiondate1
            // 
            this.txtadmissiondate1.Location = new System.Drawing.Point(445, 361);
            this.txtadmissiondate1.Mask = "00/00/0000";
            this.txtadmissiondate1.Name = "txtadmissiondate1";
            this.txtadmissiondate1.Size = new System.Drawing.Size(cAdditionalAllowanceForDisability, 20);
            this.txtadmissiondate1.TabIndex = cPresencePercentage;
            this.txtadmissiondate1.Tag = "3";
            this.txtadmissiondate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtbirthdate2
            // 
            this.txtbirthdate2.Location = new System.Drawing.Point(568, 331);
            this.txtbirthdate2.Mask = "00/00/0000";
            this.txtbirthdate2.Name = "txtbirthdate2";
            this.txtbirthdate2.Size = new System.Drawing.Size(cAdditionalAllowanceForDisability, 20);
            this.txtbirthdate2.TabIndex = cDocumentDetail;
            this.txtbirthdate2.Tag = "3";
            this.txtbirthdate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtbirthdate1
            // 
            this.txtbirthdate1.Location = new System.Drawing.Point(445, 332);
            this.txtbirthdate1.Mask = "00/00/0000";
            this.txtbirthdate1.Name = "txtbirthdate1";
            this.txtbirthdate1.Size = new System.Drawing.Size(cAdditionalAllowanceForDisability, 20);
            this.txtbirthdate1.TabIndex = cMotherQualification;
            this.txtbirthdate1.Tag = "3";
            this.txtbirthdate1.ValidatingType = typeof(System.DateTime);
            // 
            // lblLeftDate
            // 
            this.lblLeftDate.Location = new System.Drawing.Point(319, 393);
            this.lblLeftDate.Name = "lblLeftDate";
            this.lblLeftDate.Size = new System.Drawing.Size(cExamSeatNo, 18);
            this.lblLeftDate.TabIndex = 44;
            this.lblLeftDate.Tag = "";
            this.lblLeftDate.Text = "Left Date :";
            this.lblLeftDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAdmissionDate
            // 
            this.lblAdmissionDate.Location = new System.Drawing.Point(319, 364);
            this.lblAdmissionDate.Name = "lblAdmissionDate";
            this.lblAdmissionDate.Size = new System.Drawing.Size(cExamSeatNo, 18);
            this.lblAdmissionDate.TabIndex = 43;
            this.lblAdmissionDate.Tag = "";
            this.lblAdmissionDate.Text = "Admission Date :";
            this.lblAdmissionDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBirthdate
            // 
            this.lblBirthdate.Location = new System.Drawing.Point(319, 334);
            this.lblBirthdate.Name = "lblBirthdate";
            this.lblBirthdate.Size = new System.Drawing.Size(cExamSeatNo, 18);
            this.lblBirthdate.TabIndex = 42;
            this.lblBirthdate.Tag = "";
            this.lblBirthdate.Text = "Birth Date  :";
            this.lblBirthdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtincome2
            // 
            this.txtincome2.Location = new System.Drawing.Point(204, 389);
            this.txtincome2.Name = "txtincome2";
            this.txtincome2.Size = new System.Drawing.Size(cPeriodOfMaintance, 20);
            this.txtincome2.TabIndex = 32;
            this.txtincome2.Tag = "";
            // 
            // txtincome1
            // 
            this.txtincome1.Location = new System.Drawing.Point(cFatherQualification, 389);
            this.txtincome1.Name = "txtincome1";
            this.txtincome1.Size = new System.Drawing.Size(cPeriodOfMaintance, 20);
            this.txtincome1.TabIndex = 31;
            this.txtincome1.Tag = "";
            // 
            // txtgrnno2
            // 
            this.txtgrnno2.Location = new System.Drawing.Point(204, 363);
            this.txtgrnno2.Name = "txtgrnno2";
            this.txtgrnno2.Size = new System.Drawing.Size(cPeriodOfMaintance, 20);
            this.txtgrnno2.TabIndex = 30;
            this.txtgrnno2.Tag = "";
            // 
            // txtgrno1
            // 
            this.txtgrno1.Location = new System.Drawing.Point(cFatherQualification, 363);
            this.txtgrno1.Name = "txtgrno1";
            this.txtgrno1.Size = new System.Drawing.Size(cPeriodOfMaintance, 20);
            this.txtgrno1.TabIndex = 29;
            this.txtgrno1.Tag = "";
            // 
            // txtrollno2
            // 
            this.txtrollno2.Location = new System.Drawing.Point(204, 336);
            this.txtrollno2.Name = "txtrollno2";
            this.txtrollno2.Size = new System.Drawing.Size(cPeriodOfMaintance, 20);
            this.txtrollno2.TabIndex = 28;
            this.txtrollno2.Tag = "";
            // 
            // txtrollno1
            // 
            this.txtrollno1.Location = new System.Drawing.Point(cFatherQualification, 336);
            this.txtrollno1.Name = "txtrollno1";
            this.txtrollno1.Size = new System.Drawing.Size(cPeriodOfMaintance, 20);
            this.txtrollno1.TabIndex = 27;
            this.txtrollno1.Tag = "";
            // 
            // lblIncome
            // 
            this.lblIncome.Location = new System.Drawing.Point(-30, 388);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Size = new System.Drawing.Size(cExamSeatNo, 18);
            this.lblIncome.TabIndex = 26;
            this.lblIncome.Tag = "";
            this.lblIncome.Text = "Income :";
            this.lblIncome.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGRNo
            // 
            this.lblGRNo.Location = new System.Drawing.Point(-30, 361);
            this.lblGRNo.Name = "lblGRNo";
            this.lblGRNo.Size = new System.Drawing.Size(cExamSeatNo, 18);
            this.lblGRNo.TabIndex = 25;
            this.lblGRNo.Tag = "";
            this.lblGRNo.Text = "GR No. :";
            this.lblGRNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(-30, 334);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(cExamSeatNo, 18);
            this.lblRollNo.TabIndex = 24;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No. :";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtsurname
            // 
            this.txtsurname.Location = new System.Drawing.Point(541, 275);
            this.txtsurname.Name = "txtsurname";
            this.txtsurname.Size = new System.Drawing.Size(cStickyNotes, 20);
            this.txtsurname.TabIndex = 23;
            this.txtsurname.Tag = "";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(541, 248);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(cStickyNotes, 20);
            this.txtname.TabIndex = 22;
            this.txtname.Tag = "";
            // 
            // cmbstatus
            // 
            this.cmbstatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstatus.FormattingEnabled = true;
            this.cmbstatus.Location = new System.Drawing.Point(541, 220);
            this.cmbstatus.Name = "cmbstatus";
            this.cmbstatus.Size = new System.Drawing.Size(cStickyNotes, 21);
            this.cmbstatus.TabIndex = 21;
            this.cmbstatus.Tag = "";
            // 
            // CboSex
            // 
            this.CboSex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CboSex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CboSex.FormattingEnabled = true;
            this.CboSex.Location = new System.Drawing.Point(541, 193);
            this.CboSex.Name = "CboSex";
            this.CboSex.Size = new System.Drawing.Size(cStickyNotes, 21);
            this.CboSex.TabIndex = 20;
            this.CboSex.Tag = "";
            // 
            // lblSurname2
            // 
            this.lblSurname2.Location = new System.Drawing.Point(418, 277);
            this.lblSurname2.Name = "lblSurname2";
            this.lblSurname2.Size = new System.Drawing.Size(cExamSeatNo, 18);
            this.lblSurname2.TabIndex = 19;
            this.lblSurname2.Tag = "";
            this.lblSurname2.Text = "Surname :";
            this.lblSurname2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(418, 250);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(cExamSeatNo, 18);
            this.lblName.TabIndex = 18;
            this.lblName.Tag = "";
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(418, 223);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(cExamSeatNo, 18);
            this.lblStatus.TabIndex = 17;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGender
            // 
            this.lblGender.Location = new System.Drawing.Point(418, 196);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(cExamSeatNo, 18);
            this.lblGender.TabIndex = 16;
            this.lblGender.Tag = "";
            this.lblGender.Text = "Gender :";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubCaste
            // 
            this.lblSubCaste.AutoSize = true;
            this.lblSubCaste.Location = new System.Drawing.Point(291, 176);
            this.lblSubCaste.Name = "lblSubCaste";
            this.lblSubCaste.Size = new System.Drawing.Size(cStudentBankBranch, 13);
            this.lblSubCaste.TabIndex = 15;
            this.lblSubCaste.Tag = "";
            this.lblSubCaste.Text = "SubCaste :";
            // 
            // lblCaste
            // 
            this.lblCaste.AutoSize = true;
            this.lblCaste.Location = new System.Drawing.Point(155, 176);
            this.lblCaste.Name = "lblCaste";
            this.lblCaste.Size = new System.Drawing.Size(40, 13);
            this.lblCaste.TabIndex = 14;
            this.lblCaste.Tag = "";
            this.lblCaste.Text = "Caste :";
            // 
            // lblSurName
            // 
            this.lblSurName.AutoSize = true;
            this.lblSurName.Location = new System.Drawing.Point(17, 176);
            this.lblSurName.Name = "lblSurName";
            this.lblSurName.Size = new System.Drawing.Size(cWeight, 13);
            this.lblSurName.TabIndex = 13;
            this.lblSurName.Tag = "";
            this.lblSurName.Text = "Surname :";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(565, 19);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(cWeight, 13);
            this.lblCategory.TabIndex = 12;
            this.lblCategory.Tag = "";
            this.lblCategory.Text = "Category :";
            // 
            // lblReligion
            // 
            this.lblReligion.AutoSize = true;
            this.lblReligion.Location = new System.Drawing.Point(429, 19);
            this.lblReligion.Name = "lblReligion";
            this.lblReligion.Size = new System.Drawing.Size(cOfficePincode, 13);
            this.lblReligion.TabIndex = 11;
            this.lblReligion.Tag = "";
            this.lblReligion.Text = "Religion :";
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(291, 19);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(50, 13);
            this.lblDivision.TabIndex = 10;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(155, 19);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(cMobileNo, 13);
            this.lblStandard.TabIndex = 9;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            // 
            // lblStandardGroup
            // 
            this.lblStandardGroup.AutoSize = true;
            this.lblStandardGroup.Location = new System.Drawing.Point(20, 19);
            this.lblStandardGroup.Name = "lblStandardGroup";
            this.lblStandardGroup.Size = new System.Drawing.Size(OtherFee, 13);
            this.lblStandardGroup.TabIndex = 8;
            this.lblStandardGroup.Tag = "";
            this.lblStandardGroup.Text = "Standard Group :";
            // 
            // lstSubCaste
            // 
            this.lstSubCaste.FormattingEnabled = true;
            this.lstSubCaste.Location = new System.Drawing.Point(294, 195);
            this.lstSubCaste.Name = "lstSubCaste";
            this.lstSubCaste.Size = new System.Drawing.Size(cExamSeatNo, cSUID);
            this.lstSubCaste.TabIndex = 7;
            this.lstSubCaste.Tag = "";
            this.lstSubCaste.Click += new System.EventHandler(this.lstsubcaste_Click);
            // 
            // lstCaste
            // 
            this.lstCaste.FormattingEnabled = true;
            this.lstCaste.Location = new System.Drawing.Point(158, 195);
            this.lstCaste.Name = "lstCaste";
            this.lstCaste.Size = new System.Drawing.Size(cExamSeatNo, cSUID);
            this.lstCaste.TabIndex = 6;
            this.lstCaste.Tag = "";
            this.lstCaste.SelectedIndexChanged += new System.EventHandler(this.lstcaste_SelectedIndexChanged);
            // 
            // lstSurname
            // 
            this.lstSurname.FormattingEnabled = true;
            this.lstSurname.Location = new System.Drawing.Point(20, 195);
            this.lstSurname.Name = "lstSurname";
            this.lstSurname.Size = new System.Drawing.Size(cExamSeatNo, cSUID);
            this.lstSurname.TabIndex = 5;
            this.lstSurname.Tag = "";
            this.lstSurname.Click += new System.EventHandler(this.lstsurname_Click);
            // 
            // lstCategory
            // 
            this.lstCategory.FormattingEnabled = true;
            this.lstCategory.Location = new System.Drawing.Point(568, 38);
            this.lstCategory.Name = "lstCategory";
            this.lstCategory.Size = new System.Drawing.Size(cExamSeatNo, cSUID);
            this.lstCategory.TabIndex = 4;
            this.lstCategory.Tag = "";
            this.lstCategory.Click += new System.EventHandler(this.lstcategory_Click);
            // 
            // lstReligion
            // 
            this.lstReligion.FormattingEnabled = true;
            this.lstReligion.Location = new System.Drawing.Point(432, 38);
            this.lstReligion.Name = "lstReligion";
            this.lstReligion.Size = new System.Drawing.Size(cExamSeatNo, cSUID);
            this.lstReligion.TabIndex = 3;
            this.lstReligion.Tag = "";
            this.lstReligion.Click += new System.EventHandler(this.lstreligion_Click);
            // 
            // lstDivision
            // 
            this.lstDivision.FormattingEnabled = true;
            this.lstDivision.Location = new System.Drawing.Point(294, 38);
            this.lstDivision.Name = "lstDivision";
            this.lstDivision.Size = new System.Drawing.Size(cExamSeatNo, cSUID);
            this.lstDivision.TabIndex = 2;
            this.lstDivision.Tag = "";
            this.lstDivision.Click += new System.EventHandler(this.lstdivision_Click);
            // 
            // lstStandard
            // 
            this.lstStandard.FormattingEnabled = true;
            this.lstStandard.Location = new System.Drawing.Point(158, 38);
            this.lstStandard.Name = "lstStandard";
            this.lstStandard.Size = new System.Drawing.Size(cExamSeatNo, cSUID);
            this.lstStandard.TabIndex = 1;
            this.lstStandard.Tag = "";
            this.lstStandard.Click += new System.EventHandler(this.lststandard_Click);
            // 
            // lstStandardGroup
            // 
            this.lstStandardGroup.FormattingEnabled = true;
            this.lstStandardGroup.Location = new System.Drawing.Point(20, 38);
            this.lstStandardGroup.Name = "lstStandardGroup";
            this.lstStandardGroup.Size = new System.Drawing.Size(cExamSeatNo, cSUID);
            this.lstStandardGroup.TabIndex = 0;
            this.lstStandardGroup.Tag = "";
            this.lstStandardGroup.Click += new System.EventHandler(this.lststandardgroup_Click);
            // 
            // tabsearchparameter2
            // 
            this.tabsearchparameter2.Controls.Add(this.chkear);
            this.tabsearchparameter2.Controls.Add(this.chkblind);
            this.tabsearchparameter2.Controls.Add(this.chkoverseas);
            this.tabsearchparameter2.Controls.Add(this.chkotherdefect);
            this.tabsearchparameter2.Controls.Add(this.chkhandicap);
            this.tabsearchparameter2.Controls.Add(this.chkthroat);
            this.tabsearchparameter2.Controls.Add(this.chkinhostel);
            this.tabsearchparameter2.Controls.Add(this.lblHostel);
            this.tabsearchparameter2.Controls.Add(this.lblHobby);
            this.tabsearchparameter2.Controls.Add(this.lblOccupation);
            this.tabsearchparameter2.Controls.Add(this.lstHostel);
            this.tabsearchparameter2.Controls.Add(this.lstHobby);
            this.tabsearchparameter2.Controls.Add(this.lstOccupation);
            this.tabsearchparameter2.Controls.Add(this.lblBirthDist);
            this.tabsearchparameter2.Controls.Add(this.lblBirthTaluka);
            this.tabsearchparameter2.Controls.Add(this.lblBirthPlace);
            this.tabsearchparameter2.Controls.Add(this.lstBirthDist);
            this.tabsearchparameter2.Controls.Add(this.lstBirthTaluka);
            this.tabsearchparameter2.Controls.Add(this.lstBirthplace);
            this.tabsearchparameter2.Controls.Add(this.lblPickUp);
            this.tabsearchparameter2.Controls.Add(this.lblBusRoot);
            this.tabsearchparameter2.Controls.Add(this.lblCity);
            this.tabsearchparameter2.Controls.Add(this.lblArea);
            this.tabsearchparameter2.Controls.Add(this.lstPickupPoint);
            this.tabsearchparameter2.Controls.Add(this.lstBusRoot);
            this.tabsearchparameter2.Controls.Add(this.lstCity);
            this.tabsearchparameter2.Controls.Add(this.lstArea);
            this.tabsearchparameter2.Controls.Add(this.lblBloodGroup);
            this.tabsearchparameter2.Controls.Add(this.lblPreSchType);
            this.tabsearchparameter2.Controls.Add(this.lblPreviousSchool);
            this.tabsearchparameter2.Controls.Add(this.lblScholarShipCategory);
            this.tabsearchparameter2.Controls.Add(this.lstBloodGroup);
            this.tabsearchparameter2.Controls.Add(this.lstPreviousSchoolType);
            this.tabsearchparameter2.Controls.Add(this.lstPreviousSchool);
            this.tabsearchparameter2.Controls.Add(this.lstScholarshipCategory);
            this.tabsearchparameter2.Location = new System.Drawing.Point(4, 22);
            this.tabsearchparameter2.Name = "tabsearchparameter2";
            this.tabsearchparameter2.Padding = new System.Windows.Forms.Padding(3);
            this.tabsearchparameter2.Size = new System.Drawing.Size(721, 417);
            this.tabsearchparameter2.TabIndex = 1;
            this.tabsearchparameter2.Text = "Search Parameter 2";
            this.tabsearchparameter2.UseVisualStyleBackColor = true;
            // 
            // chkear
            // 
            this.chkear.AutoSize = true;
            this.chkear.Location = new System.Drawing.Point(548, 390);
            this.chkear.Name = "chkear";
            this.chkear.Size = new System.Drawing.Size(42, 17);
            this.chkear.TabIndex = 46;
            this.chkear.Tag = "";
            this.chkear.Text = "Ear";
            this.chkear.UseVisualStyleBackColor = true;
            // 
            // chkblind
            // 
            this.chkblind.AutoSize = true;
            this.chkblind.Location = new System.Drawing.Point(548, 367);
            this.chkblind.Name = "chkblind";
            this.chkblind.Size = new System.Drawing.Size(49, 17);
            this.chkblind.TabIndex = 45;
            this.chkblind.Tag = "";
            this.chkblind.Text = "Blind";
            this.chkblind.UseVisualStyleBackColor = true;
            // 
            // chkoverseas
            // 
            this.chkoverseas.AutoSize = true;
            this.chkoverseas.Location = new System.Drawing.Point(548, 344);
            this.chkoverseas.Name = "chkoverseas";
            this.chkoverseas.Size = new System.Drawing.Size(StayingHostel, 17);
            this.chkoverseas.TabIndex = 44;
            this.chkoverseas.Tag = "";
            this.chkoverseas.Text = "Overceas";
            this.chkoverseas.UseVisualStyleBackColor = true;
            // 
            // chkotherdefect
            // 
            this.chkotherdefect.AutoSize = true;
            this.chkotherdefect.Location = new System.Drawing.Point(548, 324);
            this.chkotherdefect.Name = "chkotherdefect";
            this.chkotherdefect.Size = new System.Drawing.Size(cIFSCCode, 17);
            this.chkotherdefect.TabIndex = 43;
            this.chkotherdefect.Tag = "";
            this.chkotherdefect.Text = "Other Defect ";
            this.chkotherdefect.UseVisualStyleBackColor = true;
            // 
            // chkhandicap
            // 
            this.chkhandicap.AutoSize = true;
            this.chkhandicap.Location = new System.Drawing.Point(548, 301);
            this.chkhandicap.Name = "chkhandicap";
            this.chkhandicap.Size = new System.Drawing.Size(StayingHostel, 17);
            this.chkhandicap.TabIndex = 42;
            this.chkhandicap.Tag = "";
            this.chkhandicap.Text = "Handicap";
            this.chkhandicap.UseVisualStyleBackColor = true;
            // 
            // chkthroat
            // 
            this.chkthroat.AutoSize = true;
            this.chkthroat.Location = new System.Drawing.Point(548, 278);
            this.chkthroat.Name = "chkthroat";
            this.chkthroat.Size = new System.Drawing.Size(cStudentEmail, 17);
            this.chkthroat.TabIndex = 41;
            this.chkthroat.Tag = "";
            this.chkthroat.Text = "Throat";
            this.chkthroat.UseVisualStyleBackColor = true;
            // 
            // chkinhostel
            // 
            this.chkinhostel.AutoSize = true;
            this.chkinhostel.Location = new System.Drawing.Point(548, 255);
            this.chkinhostel.Name = "chkinhostel";
            this.chkinhostel.Size = new System.Drawing.Size(LastExamName, 17);
            this.chkinhostel.TabIndex = 40;
            this.chkinhostel.Tag = "";
            this.chkinhostel.Text = "In Hostel?";
            this.chkinhostel.UseVisualStyleBackColor = true;
            // 
            // lblHostel
            // 
            this.lblHostel.AutoSize = true;
            this.lblHostel.Location = new System.Drawing.Point(366, 325);
            this.lblHostel.Name = "lblHostel";
            this.lblHostel.Size = new System.Drawing.Size(43, 13);
            this.lblHostel.TabIndex = 39;
            this.lblHostel.Tag = "";
            this.lblHostel.Text = "Hostel :";
            // 
            // lblHobby
            // 
            this.lblHobby.AutoSize = true;
            this.lblHobby.Location = new System.Drawing.Point(190, 328);
            this.lblHobby.Name = "lblHobby";
            this.lblHobby.Size = new System.Drawing.Size(44, 13);
            this.lblHobby.TabIndex = 38;
            this.lblHobby.Tag = "";
            this.lblHobby.Text = "Hobby :";
            // 
            // lblOccupation
            // 
            this.lblOccupation.AutoSize = true;
            this.lblOccupation.Location = new System.Drawing.Point(19, 325);
            this.lblOccupation.Name = "lblOccupation";
            this.lblOccupation.Size = new System.Drawing.Size(cHostelRactorName, 13);
            this.lblOccupation.TabIndex = 37;
            this.lblOccupation.Tag = "";
            this.lblOccupation.Text = "Occupation :";
            // 
            // lstHostel
            // 
            this.lstHostel.FormattingEnabled = true;
            this.lstHostel.Location = new System.Drawing.Point(369, 344);
            this.lstHostel.Name = "lstHostel";
            this.lstHostel.Size = new System.Drawing.Size(162, cVehicleNo);
            this.lstHostel.TabIndex = 36;
            this.lstHostel.Tag = "";
            this.lstHostel.Click += new System.EventHandler(this.lsthostel_Click);
            // 
            // lstHobby
            // 
            this.lstHobby.FormattingEnabled = true;
            this.lstHobby.Location = new System.Drawing.Point(193, 344);
            this.lstHobby.Name = "lstHobby";
            this.lstHobby.Size = new System.Drawing.Size(164, cVehicleNo);
            this.lstHobby.TabIndex = 35;
            this.lstHobby.Tag = "";
            this.lstHobby.Click += new System.EventHandler(this.lsthobby_Click);
            // 
            // lstOccupation
            // 
            this.lstOccupation.FormattingEnabled = true;
            this.lstOccupation.Location = new System.Drawing.Point(19, 344);
            this.lstOccupation.Name = "lstOccupation";
            this.lstOccupation.Size = new System.Drawing.Size(164, cVehicleNo);
            this.lstOccupation.TabIndex = 34;
            this.lstOccupation.Tag = "";
            this.lstOccupation.Click += new System.EventHandler(this.lstoccupation_Click);
            // 
            // lblBirthDist
            // 
            this.lblBirthDist.AutoSize = true;
            this.lblBirthDist.Location = new System.Drawing.Point(366, 236);
            this.lblBirthDist.Name = "lblBirthDist";
            this.lblBirthDist.Size = new System.Drawing.Size(StayingHostel, 13);
            this.lblBirthDist.TabIndex = 33;
            this.lblBirthDist.Tag = "";
            this.lblBirthDist.Text = "Birth  District :";
            // 
            // lblBirthTaluka
            // 
            this.lblBirthTaluka.AutoSize = true;
            this.lblBirthTaluka.Location = new System.Drawing.Point(190, 239);
            this.lblBirthTaluka.Name = "lblBirthTaluka";
            this.lblBirthTaluka.Size = new System.Drawing.Size(cLandDetails, 13);
            this.lblBirthTaluka.TabIndex = 32;
            this.lblBirthTaluka.Tag = "";
            this.lblBirthTaluka.Text = "Birth Taluka :";
            // 
            // lblBirthPlace
            // 
            this.lblBirthPlace.AutoSize = true;
            this.lblBirthPlace.Location = new System.Drawing.Point(19, 236);
            this.lblBirthPlace.Name = "lblBirthPlace";
            this.lblBirthPlace.Size = new System.Drawing.Size(cVehicleNo, 13);
            this.lblBirthPlace.TabIndex = 31;
            this.lblBirthPlace.Tag = "";
            this.lblBirthPlace.Text = "BirthPlace  :";
            // 
            // lstBirthDist
            // 
            this.lstBirthDist.FormattingEnabled = true;
            this.lstBirthDist.Location = new System.Drawing.Point(369, 255);
            this.lstBirthDist.Name = "lstBirthDist";
            this.lstBirthDist.Size = new System.Drawing.Size(162, cVehicleNo);
            this.lstBirthDist.TabIndex = 30;
            this.lstBirthDist.Tag = "";
            this.lstBirthDist.Click += new System.EventHandler(this.lstbirthdist_Click);
            // 
            // lstBirthTaluka
            // 
            this.lstBirthTaluka.FormattingEnabled = true;
            this.lstBirthTaluka.Location = new System.Drawing.Point(193, 255);
            this.lstBirthTaluka.Name = "lstBirthTaluka";
            this.lstBirthTaluka.Size = new System.Drawing.Size(164, cVehicleNo);
            this.lstBirthTaluka.TabIndex = 29;
            this.lstBirthTaluka.Tag = "";
            this.lstBirthTaluka.Click += new System.EventHandler(this.lstbirthtaluka_Click);
            // 
            // lstBirthplace
            // 
            this.lstBirthplace.FormattingEnabled = true;
            this.lstBirthplace.Location = new System.Drawing.Point(19, 255);
            this.lstBirthplace.Name = "lstBirthplace";
            this.lstBirthplace.Size = new System.Drawing.Size(164, cVehicleNo);
            this.lstBirthplace.TabIndex = 28;
            this.lstBirthplace.Tag = "";
            this.lstBirthplace.Click += new System.EventHandler(this.lstbirthplace_Click);
            // 
            // lblPickUp
            // 
            this.lblPickUp.AutoSize = true;
            this.lblPickUp.Location = new System.Drawing.Point(545, cHouse);
            this.lblPickUp.Name = "lblPickUp";
            this.lblPickUp.Size = new System.Drawing.Size(HostelAdmissionDate, 13);
            this.lblPickUp.TabIndex = 27;
            this.lblPickUp.Tag = "";
            this.lblPickUp.Text = "Pickup Point :";
            // 
            // lblBusRoot
            // 
            this.lblBusRoot.AutoSize = true;
            this.lblBusRoot.Location = new System.Drawing.Point(369, cHouse);
            this.lblBusRoot.Name = "lblBusRoot";
            this.lblBusRoot.Size = new System.Drawing.Size(cStudentEmail, 13);
            this.lblBusRoot.TabIndex = 26;
            this.lblBusRoot.Tag = "";
            this.lblBusRoot.Text = "Bus Root :";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(192, cNamePeltanex);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(30, 13);
            this.lblCity.TabIndex = 25;
            this.lblCity.Tag = "";
            this.lblCity.Text = "City :";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new System.Drawing.Point(19, cHouse);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(35, 13);
            this.lblArea.TabIndex = 24;
            this.lblArea.Tag = "";
            this.lblArea.Text = "Area :";
            // 
            // lstPickupPoint
            // 
            this.lstPickupPoint.FormattingEnabled = true;
            this.lstPickupPoint.Location = new System.Drawing.Point(548, cStudentFullName);
            this.lstPickupPoint.Name = "lstPickupPoint";
            this.lstPickupPoint.Size = new System.Drawing.Size(cStudentFullName, TOTALMARK);
            this.lstPickupPoint.TabIndex = 23;
            this.lstPickupPoint.Tag = "";
            this.lstPickupPoint.Click += new System.EventHandler(this.lstpickuppoint_Click);
            // 
            // lstBusRoot
            // 
            this.lstBusRoot.FormattingEnabled = true;
            this.lstBusRoot.Location = new System.Drawing.Point(372, cStudentFullName);
            this.lstBusRoot.Name = "lstBusRoot";
            this.lstBusRoot.Size = new System.Drawing.Size(162, TOTALMARK);
            this.lstBusRoot.TabIndex = 22;
            this.lstBusRoot.Tag = "";
            this.lstBusRoot.Click += new System.EventHandler(this.lstbusroot_Click);
            // 
            // lstCity
            // 
            this.lstCity.FormattingEnabled = true;
            this.lstCity.Location = new System.Drawing.Point(195, cStudentFullName);
            this.lstCity.Name = "lstCity";
            this.lstCity.Size = new System.Drawing.Size(164, TOTALMARK);
            this.lstCity.TabIndex = 21;
            this.lstCity.Tag = "";
            this.lstCity.Click += new System.EventHandler(this.lstcity_Click);
            // 
            // lstArea
            // 
            this.lstArea.FormattingEnabled = true;
            this.lstArea.Location = new System.Drawing.Point(19, cStudentFullName);
            this.lstArea.Name = "lstArea";
            this.lstArea.Size = new System.Drawing.Size(164, TOTALMARK);
            this.lstArea.TabIndex = 20;
            this.lstArea.Tag = "";
            this.lstArea.Click += new System.EventHandler(this.lstarea_Click);
            // 
            // lblBloodGroup
            // 
            this.lblBloodGroup.AutoSize = true;
            this.lblBloodGroup.Location = new System.Drawing.Point(577, 14);
            this.lblBloodGroup.Name = "lblBloodGroup";
            this.lblBloodGroup.Size = new System.Drawing.Size(StayingHostel, 13);
            this.lblBloodGroup.TabIndex = 19;
            this.lblBloodGroup.Tag = "";
            this.lblBloodGroup.Text = "Blood Group :";
            // 
            // lblPreSchType
            // 
            this.lblPreSchType.AutoSize = true;
            this.lblPreSchType.Location = new System.Drawing.Point(439, 14);
            this.lblPreSchType.Name = "lblPreSchType";
            this.lblPreSchType.Size = new System.Drawing.Size(ObtainMark, 13);
            this.lblPreSchType.TabIndex = 18;
            this.lblPreSchType.Tag = "";
            this.lblPreSchType.Text = "Pre Sch Type :";
            // 
            // lblPreviousSchool
            // 
            this.lblPreviousSchool.AutoSize = true;
            this.lblPreviousSchool.Location = new System.Drawing.Point(cPENNo, 14);
            this.lblPreviousSchool.Name = "lblPreviousSchool";
            this.lblPreviousSchool.Size = new System.Drawing.Size(cIFSCCode, 13);
            this.lblPreviousSchool.TabIndex = 17;
            this.lblPreviousSchool.Tag = "";
            this.lblPreviousSchool.Text = "Previous School :";
            // 
            // lblScholarShipCategory
            // 
            this.lblScholarShipCategory.AutoSize = true;
            this.lblScholarShipCategory.Location = new System.Drawing.Point(19, 14);
            this.lblScholarShipCategory.Name = "lblScholarShipCategory";
            this.lblScholarShipCategory.Size = new System.Drawing.Size(cStudentEmail, 13);
            this.lblScholarShipCategory.TabIndex = 16;
            this.lblScholarShipCategory.Tag = "";
            this.lblScholarShipCategory.Text = "Scho Cat :";
            // 
            // lstBloodGroup
            // 
            this.lstBloodGroup.FormattingEnabled = true;
            this.lstBloodGroup.Location = new System.Drawing.Point(580, 33);
            this.lstBloodGroup.Name = "lstBloodGroup";
            this.lstBloodGroup.Size = new System.Drawing.Size(cExamSeatNo, cFatherFullName);
            this.lstBloodGroup.TabIndex = 15;
            this.lstBloodGroup.Tag = "3";
            this.lstBloodGroup.Click += new System.EventHandler(this.lstbloodgroup_Click);
            // 
            // lstPreviousSchoolType
            // 
            this.lstPreviousSchoolType.FormattingEnabled = true;
            this.lstPreviousSchoolType.Location = new System.Drawing.Point(442, 33);
            this.lstPreviousSchoolType.Name = "lstPreviousSchoolType";
            this.lstPreviousSchoolType.Size = new System.Drawing.Size(cExamSeatNo, cFatherFullName);
            this.lstPreviousSchoolType.TabIndex = 14;
            this.lstPreviousSchoolType.Tag = "";
            this.lstPreviousSchoolType.Click += new System.EventHandler(this.lstpreschooltype_Click);
            // 
            // lstPreviousSchool
            // 
            this.lstPreviousSchool.FormattingEnabled = true;
            this.lstPreviousSchool.Location = new System.Drawing.Point(157, 33);
            this.lstPreviousSchool.Name = "lstPreviousSchool";
            this.lstPreviousSchool.Size = new System.Drawing.Size(262, cFatherFullName);
            this.lstPreviousSchool.TabIndex = 13;
            this.lstPreviousSchool.Tag = "";
            this.lstPreviousSchool.Click += new System.EventHandler(this.lstpreschool_Click);
            // 
            // lstScholarshipCategory
            // 
            this.lstScholarshipCategory.FormattingEnabled = true;
            this.lstScholarshipCategory.Location = new System.Drawing.Point(19, 33);
            this.lstScholarshipCategory.Name = "lstScholarshipCategory";
            this.lstScholarshipCategory.Size = new System.Drawing.Size(cExamSeatNo, cFatherFullName);
            this.lstScholarshipCategory.TabIndex = 12;
            this.lstScholarshipCategory.Tag = "";
            this.lstScholarshipCategory.Click += new System.EventHandler(this.lstschoolcategory_Click);
            // 
            // tabsearchparameter3
            // 
            this.tabsearchparameter3.Controls.Add(this.chkNamoSaraswati);
            this.tabsearchparameter3.Controls.Add(this.chkNamolakshmi);
            this.tabsearchparameter3.Controls.Add(this.chkGyanSetu);
            this.tabsearchparameter3.Controls.Add(this.chkGyanSadhana);
            this.tabsearchparameter3.Controls.Add(this.lblMultiGr);
            this.tabsearchparameter3.Controls.Add(this.txtmultigr);
            this.tabsearchparameter3.Controls.Add(this.chkMinority);
            this.tabsearchparameter3.Controls.Add(this.CHKRTE);
            this.tabsearchparameter3.Controls.Add(this.chkScholarshipEligible);
            this.tabsearchparameter3.Controls.Add(this.lblState);
            this.tabsearchparameter3.Controls.Add(this.lblModeOfTransport);
            this.tabsearchparameter3.Controls.Add(this.lstState);
            this.tabsearchparameter3.Controls.Add(this.lstModeOfTransport);
            this.tabsearchparameter3.Location = new System.Drawing.Point(4, 22);
            this.tabsearchparameter3.Name = "tabsearchparameter3";
            this.tabsearchparameter3.Size = new System.Drawing.Size(721, 417);
            this.tabsearchparameter3.TabIndex = 2;
            this.tabsearchparameter3.Text = "Search Parameter 3";
            this.tabsearchparameter3.UseVisualStyleBackColor = true;
            // 
            // chkNamoSaraswati
            // 
            this.chkNamoSaraswati.AutoSize = true;
            this.chkNamoSaraswati.Location = new System.Drawing.Point(327, 215);
            this.chkNamoSaraswati.Name = "chkNamoSaraswati";
            this.chkNamoSaraswati.Size = new System.Drawing.Size(cAdharEnrolmentNo, 17);
            this.chkNamoSaraswati.TabIndex = cVehicleNo;
            this.chkNamoSaraswati.Tag = "3";
            this.chkNamoSaraswati.Text = "Namo Saraswati";
            this.chkNamoSaraswati.UseVisualStyleBackColor = true;
            // 
            // chkNamolakshmi
            // 
            this.chkNamolakshmi.AutoSize = true;
            this.chkNamolakshmi.Location = new System.Drawing.Point(327, 192);
            this.chkNamolakshmi.Name = "chkNamolakshmi";
            this.chkNamolakshmi.Size = new System.Drawing.Size(cStudentName, 17);
            this.chkNamolakshmi.TabIndex = 50;
            this.chkNamolakshmi.Tag = "3";
            this.chkNamolakshmi.Text = "Namolakshmi";
            this.chkNamolakshmi.UseVisualStyleBackColor = true;
            // 
            // chkGyanSetu
            // 
            this.chkGyanSetu.AutoSize = true;
            this.chkGyanSetu.Location = new System.Drawing.Point(327, 170);
            this.chkGyanSetu.Name = "chkGyanSetu";
            this.chkGyanSetu.Size = new System.Drawing.Size(LastResult, 17);
            this.chkGyanSetu.TabIndex = 49;
            this.chkGyanSetu.Tag = "3";
            this.chkGyanSetu.Text = "Gyan Setu";
            this.chkGyanSetu.UseVisualStyleBackColor = true;
            // 
            // chkGyanSadhana
            // 
            this.chkGyanSadhana.AutoSize = true;
            this.chkGyanSadhana.Location = new System.Drawing.Point(327, cStickyNotes);
            this.chkGyanSadhana.Name = "chkGyanSadhana";
            this.chkGyanSadhana.Size = new System.Drawing.Size(cMotherQualification, 17);
            this.chkGyanSadhana.TabIndex = 48;
            this.chkGyanSadhana.Tag = "3";
            this.chkGyanSadhana.Text = "Gyan Sadhana";
            this.chkGyanSadhana.UseVisualStyleBackColor = true;
            // 
            // lblMultiGr
            // 
            this.lblMultiGr.AutoSize = true;
            this.lblMultiGr.Location = new System.Drawing.Point(20, 20);
            this.lblMultiGr.Name = "lblMultiGr";
            this.lblMultiGr.Size = new System.Drawing.Size(cStudentEmail, 13);
            this.lblMultiGr.TabIndex = 47;
            this.lblMultiGr.Tag = "";
            this.lblMultiGr.Text = "Multi GR. :";
            // 
            // txtmultigr
            // 
            this.txtmultigr.Location = new System.Drawing.Point(cMotherQualification, 18);
            this.txtmultigr.Name = "txtmultigr";
            this.txtmultigr.Size = new System.Drawing.Size(468, 20);
            this.txtmultigr.TabIndex = 46;
            this.txtmultigr.Tag = "";
            this.txtmultigr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmultigr_KeyPress);
            // 
            // chkMinority
            // 
            this.chkMinority.AutoSize = true;
            this.chkMinority.Location = new System.Drawing.Point(327, cSUID);
            this.chkMinority.Name = "chkMinority";
            this.chkMinority.Size = new System.Drawing.Size(cVehicleCateGory, 17);
            this.chkMinority.TabIndex = 45;
            this.chkMinority.Tag = "3";
            this.chkMinority.Text = "Minority";
            this.chkMinority.UseVisualStyleBackColor = true;
            // 
            // CHKRTE
            // 
            this.CHKRTE.AutoSize = true;
            this.CHKRTE.Location = new System.Drawing.Point(327, cMaintanceAmount);
            this.CHKRTE.Name = "CHKRTE";
            this.CHKRTE.Size = new System.Drawing.Size(48, 17);
            this.CHKRTE.TabIndex = 44;
            this.CHKRTE.Tag = "3";
            this.CHKRTE.Text = "RTE";
            this.CHKRTE.UseVisualStyleBackColor = true;
            // 
            // chkScholarshipEligible
            // 
            this.chkScholarshipEligible.AutoSize = true;
            this.chkScholarshipEligible.Location = new System.Drawing.Point(327, ObtainMark);
            this.chkScholarshipEligible.Name = "chkScholarshipEligible";
            this.chkScholarshipEligible.Size = new System.Drawing.Size(162, 17);
            this.chkScholarshipEligible.TabIndex = 43;
            this.chkScholarshipEligible.Tag = "3";
            this.chkScholarshipEligible.Text = "ScholarShip  Eligible Student";
            this.chkScholarshipEligible.UseVisualStyleBackColor = true;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(14, 193);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(38, 13);
            this.lblState.TabIndex = 21;
            this.lblState.Tag = "";
            this.lblState.Text = "State :";
            // 
            // lblModeOfTransport
            // 
            this.lblModeOfTransport.AutoSize = true;
            this.lblModeOfTransport.Location = new System.Drawing.Point(17, cWeight);
            this.lblModeOfTransport.Name = "lblModeOfTransport";
            this.lblModeOfTransport.Size = new System.Drawing.Size(cPeriodOfMaintance, 13);
            this.lblModeOfTransport.TabIndex = 20;
            this.lblModeOfTransport.Tag = "";
            this.lblModeOfTransport.Text = "Mode of Transport :";
            // 
            // lstState
            // 
            this.lstState.FormattingEnabled = true;
            this.lstState.Location = new System.Drawing.Point(17, 212);
            this.lstState.Name = "lstState";
            this.lstState.Size = new System.Drawing.Size(262, cFatherFullName);
            this.lstState.TabIndex = 19;
            this.lstState.Tag = "";
            this.lstState.Click += new System.EventHandler(this.lststate_Click);
            // 
            // lstModeOfTransport
            // 
            this.lstModeOfTransport.FormattingEnabled = true;
            this.lstModeOfTransport.Location = new System.Drawing.Point(17, LastExamName);
            this.lstModeOfTransport.Name = "lstModeOfTransport";
            this.lstModeOfTransport.Size = new System.Drawing.Size(262, cFatherFullName);
            this.lstModeOfTransport.TabIndex = 18;
            this.lstModeOfTransport.Tag = "";
            this.lstModeOfTransport.Click += new System.EventHandler(this.lstmodeoftransport_Click);
            // 
            // tabviewfield
            // 
            this.tabviewfield.Controls.Add(this.btnviewfieldremove);
            this.tabviewfield.Controls.Add(this.btnviewfieldadd);
            this.tabviewfield.Controls.Add(this.lstviewfieldto);
            this.tabviewfield.Controls.Add(this.lstviewfieldfrom);
            this.tabviewfield.Location = new System.Drawing.Point(4, 22);
            this.tabviewfield.Name = "tabviewfield";
            this.tabviewfield.Size = new System.Drawing.Size(721, 417);
            this.tabviewfield.TabIndex = 3;
            this.tabviewfield.Text = "View Field";
            this.tabviewfield.UseVisualStyleBackColor = true;
            // 
            // btnviewfieldremove
            // 
            this.btnviewfieldremove.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnviewfieldremove.Location = new System.Drawing.Point(275, 247);
            this.btnviewfieldremove.Name = "btnviewfieldremove";
            this.btnviewfieldremove.Size = new System.Drawing.Size(cMobileNo, 36);
            this.btnviewfieldremove.TabIndex = 3;
            this.btnviewfieldremove.Tag = "3";
            this.btnviewfieldremove.Text = "<";
            this.btnviewfieldremove.UseVisualStyleBackColor = true;
            this.btnviewfieldremove.Click += new System.EventHandler(this.btnviewfieldremove_Click);
            // 
            // btnviewfieldadd
            // 
            this.btnviewfieldadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnviewfieldadd.Location = new System.Drawing.Point(275, cIFSCCode);
            this.btnviewfieldadd.Name = "btnviewfieldadd";
            this.btnviewfieldadd.Size = new System.Drawing.Size(cMobileNo, 36);
            this.btnviewfieldadd.TabIndex = 2;
            this.btnviewfieldadd.Tag = "3";
            this.btnviewfieldadd.Text = ">";
            this.btnviewfieldadd.UseVisualStyleBackColor = true;
            this.btnviewfieldadd.Click += new System.EventHandler(this.btnviewfieldadd_Click);
            // 
            // lstviewfieldto
            // 
            this.lstviewfieldto.FormattingEnabled = true;
            this.lstviewfieldto.HorizontalScrollbar = true;
            this.lstviewfieldto.Location = new System.Drawing.Point(354, 25);
            this.lstviewfieldto.Name = "lstviewfieldto";
            this.lstviewfieldto.Size = new System.Drawing.Size(226, 329);
            this.lstviewfieldto.TabIndex = 1;
            this.lstviewfieldto.SelectedIndexChanged += new System.EventHandler(this.lstviewfieldto_SelectedIndexChanged);
            this.lstviewfieldto.DoubleClick += new System.EventHandler(this.lstviewfieldto_DoubleClick);
            // 
            // lstviewfieldfrom
            // 
            this.lstviewfieldfrom.FormattingEnabled = true;
            this.lstviewfieldfrom.HorizontalScrollbar = true;
            this.lstviewfieldfrom.Location = new System.Drawing.Point(23, 26);
            this.lstviewfieldfrom.Name = "lstviewfieldfrom";
            this.lstviewfieldfrom.Size = new System.Drawing.Size(226, 329);
            this.lstviewfieldfrom.TabIndex = 0;
            this.lstviewfieldfrom.SelectedIndexChanged += new System.EventHandler(this.lstviewfieldfrom_SelectedIndexChanged);
            this.lstviewfieldfrom.DoubleClick += new System.EventHandler(this.lstviewfieldfrom_DoubleClick);
            // 
            // taborderby
            // 
            this.taborderby.Controls.Add(this.btnorderbyremove);
            this.taborderby.Controls.Add(this.btnorderbyadd);
            this.taborderby.Controls.Add(this.lstorderbyto);
            this.taborderby.Controls.Add(this.lstorderbyfrom);
            this.taborderby.Location = new System.Drawing.Point(4, 22);
            this.taborderby.Name = "taborderby";
            this.taborderby.Padding = new System.Windows.Forms.Padding(3);
            this.taborderby.Size = new System.Drawing.Size(721, 417);
            this.taborderby.TabIndex = 4;
            this.taborderby.Text = "Order by";
            this.taborderby.UseVisualStyleBackColor = true;
            // 
            // btnorderbyremove
            // 
            this.btnorderbyremove.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnorderbyremove.Location = new System.Drawing.Point(275, 247);
            this.btnorderbyremove.Name = "btnorderbyremove";
            this.btnorderbyremove.Size = new System.Drawing.Size(cMobileNo, 36);
            this.btnorderbyremove.TabIndex = 7;
            this.btnorderbyremove.Tag = "3";
            this.btnorderbyremove.Text = "<";
            this.btnorderbyremove.UseVisualStyleBackColor = true;
            this.btnorderbyremove.Click += new System.EventHandler(this.btnorderbyremove_Click);
            // 
            // btnorderbyadd
            // 
            this.btnorderbyadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnorderbyadd.Location = new System.Drawing.Point(275, cIFSCCode);
            this.btnorderbyadd.Name = "btnorderbyadd";
            this.btnorderbyadd.Size = new System.Drawing.Size(cMobileNo, 36);
            this.btnorderbyadd.TabIndex = 6;
            this.btnorderbyadd.Tag = "3";
            this.btnorderbyadd.Text = ">";
            this.btnorderbyadd.UseVisualStyleBackColor = true;
            this.btnorderbyadd.Click += new System.EventHandler(this.btnorderbyadd_Click);
            // 
            // lstorderbyto
            // 
            this.lstorderbyto.FormattingEnabled = true;
            this.lstorderbyto.Location = new System.Drawing.Point(354, 25);
            this.lstorderbyto.Name = "lstorderbyto";
            this.lstorderbyto.Size = new System.Drawing.Size(226, 329);
            this.lstorderbyto.TabIndex = 5;
            this.lstorderbyto.DoubleClick += new System.EventHandler(this.lstorderbyto_DoubleClick);
            // 
            // lstorderbyfrom
            // 
            this.lstorderbyfrom.FormattingEnabled = true;
            this.lstorderbyfrom.Location = new System.Drawing.Point(23, 26);
            this.lstorderbyfrom.Name = "lstorderbyfrom";
            this.lstorderbyfrom.Size = new System.Drawing.Size(226, 329);
            this.lstorderbyfrom.TabIndex = 4;
            this.lstorderbyfrom.DoubleClick += new System.EventHandler(this.lstorderbyfrom_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btndeselectall);
            this.panel1.Location = new System.Drawing.Point(740, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(LibraryFee, 417);
            this.panel1.TabIndex = 7;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(8, 7);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(StayingHostel, cHostelRactorName);
            this.btnSelectAll.TabIndex = 2;
            this.btnSelectAll.Tag = "3";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(8, Presence);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(StayingHostel, cHostelRactorName);
            this.btndeselectall.TabIndex = 3;
            this.btndeselectall.Tag = "3";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.cmdPrint);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 468);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(838, cLCBookNo);
            this.FindPanel.TabIndex = 3;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Location = new System.Drawing.Point(751, cExamSeatNo);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(cHostelRactorContactNo, 25);
            this.cmdPrint.TabIndex = 9;
            this.cmdPrint.Tag = "3";
            this.cmdPrint.Text = "Print";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Visible = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(280, cExamSeatNoStr);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(cHostelRactorContactNo, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(200, cExamSeatNoStr);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(cHostelRactorContactNo, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(7, 16);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 4;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(9, 38);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(810, NoOfAttempt);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.Tag = "";
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            // No image ships with the code: the preview keeps the default icon in place of the stored one.
            this.printPreviewDialog1.Icon = this.Icon;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // StudentUserReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(862, 649);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "StudentUserReport";
            this.Activated += new System.EventHandler(this.StudentUserReport_Activated);
            this.Load += new System.EventHandler(this.StudentUserReport_Load);
            this.MainPanel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabsearchparameter1.ResumeLayout(false);
            this.tabsearchparameter1.PerformLayout();
            this.tabsearchparameter2.ResumeLayout(false);
            this.tabsearchparameter2.PerformLayout();
            this.tabsearchparameter3.ResumeLayout(false);
            this.tabsearchparameter3.PerformLayout();
            this.tabviewfield.ResumeLayout(false);
            this.taborderby.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
