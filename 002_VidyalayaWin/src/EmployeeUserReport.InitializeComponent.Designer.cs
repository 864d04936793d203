namespace VidyalayaWin
{
    using Sapphire.Ohu.BaseFramework;

    public partial class EmployeeUserReport : System.Windows.Forms.Form,
        EventAddNew,
        EventMng_AfterAddNew,
        EventMng_AfterEdit,
        EventMng_Validate,
        EventMng_Save,
        EventMng_Edit,
        EventMng_GetAllMaxValue,
        EventMng_PrintReport,
        EventMng_ExitForm,
        EventMng_Find,
        EventMng_AfterViewOk
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnwebdataimport = new System.Windows.Forms.Button();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.SSTab1 = new System.Windows.Forms.TabControl();
            this.tabsearchparameter1 = new System.Windows.Forms.TabPage();
            this.txtAppointmentDate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtAppointmentDate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtInterviewDate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtInterviewDate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtPaybillCode = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lblPaybillCode = new System.Windows.Forms.Label();
            this.lblShortName = new System.Windows.Forms.Label();
            this.txtJobJoinDate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtJobJoinDate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtSchoolJoinDate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtSchoolJoinDate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtBirthdate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtbirthdate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtSelectionAttempt = new System.Windows.Forms.TextBox();
            this.txtsurname = new System.Windows.Forms.TextBox();
            this.txtname = new System.Windows.Forms.TextBox();
            this.CmbSex = new System.Windows.Forms.ComboBox();
            this.lblsurname2 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.lblEmpDepartment = new System.Windows.Forms.Label();
            this.lblCaste = new System.Windows.Forms.Label();
            this.lblsurname = new System.Windows.Forms.Label();
            this.lblCatagory = new System.Windows.Forms.Label();
            this.lblReligion = new System.Windows.Forms.Label();
            this.lblqualification = new System.Windows.Forms.Label();
            this.lblDesignation = new System.Windows.Forms.Label();
            this.lblEmpType = new System.Windows.Forms.Label();
            this.lstEmpDepartment = new System.Windows.Forms.CheckedListBox();
            this.lstCaste = new System.Windows.Forms.CheckedListBox();
            this.lstSurname = new System.Windows.Forms.CheckedListBox();
            this.lstCategory = new System.Windows.Forms.CheckedListBox();
            this.lstReligion = new System.Windows.Forms.CheckedListBox();
            this.lstQualification = new System.Windows.Forms.CheckedListBox();
            this.lstDesignation = new System.Windows.Forms.CheckedListBox();
            this.lstEmpType = new System.Windows.Forms.CheckedListBox();
            this.lblJobJoinDate = new System.Windows.Forms.Label();
            this.lblSchooljoinDate = new System.Windows.Forms.Label();
            this.lblBirthdate = new System.Windows.Forms.Label();
            this.lblAppointmentDate = new System.Windows.Forms.Label();
            this.lblInterviewDate = new System.Windows.Forms.Label();
            this.lblSelectionAttempt = new System.Windows.Forms.Label();
            this.tabsearchparameter2 = new System.Windows.Forms.TabPage();
            this.cmbstatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblBloodGroup = new System.Windows.Forms.Label();
            this.lstBloodGroup = new System.Windows.Forms.CheckedListBox();
            this.lblProfessionalTax = new System.Windows.Forms.Label();
            this.lblDACategoryCode = new System.Windows.Forms.Label();
            this.lblGPFSchedual = new System.Windows.Forms.Label();
            this.lstProfessionalTax = new System.Windows.Forms.CheckedListBox();
            this.lstDACategory = new System.Windows.Forms.CheckedListBox();
            this.lstGPFSchedule = new System.Windows.Forms.CheckedListBox();
            this.lblGradeCode = new System.Windows.Forms.Label();
            this.lblTypeOfPost = new System.Windows.Forms.Label();
            this.lblHRACategory = new System.Windows.Forms.Label();
            this.lblClass = new System.Windows.Forms.Label();
            this.lstGrade = new System.Windows.Forms.CheckedListBox();
            this.lstTypeOfPost = new System.Windows.Forms.CheckedListBox();
            this.lstHRACategory = new System.Windows.Forms.CheckedListBox();
            this.lstClass = new System.Windows.Forms.CheckedListBox();
            this.lblPFCategory = new System.Windows.Forms.Label();
            this.lblBudgetHead = new System.Windows.Forms.Label();
            this.lblQualiPro = new System.Windows.Forms.Label();
            this.lblQualiEdu = new System.Windows.Forms.Label();
            this.lstPFCategory = new System.Windows.Forms.CheckedListBox();
            this.lstBudgetHead = new System.Windows.Forms.CheckedListBox();
            this.lstQualiPro = new System.Windows.Forms.CheckedListBox();
            this.lstQualiEdu = new System.Windows.Forms.CheckedListBox();
            this.tabsearchparameter3 = new System.Windows.Forms.TabPage();
            this.txtRetireDate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtRetireDate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtLeavingDate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtLeavingDate1 = new System.Windows.Forms.MaskedTextBox();
            this.lblRetireDate = new System.Windows.Forms.Label();
            this.lblLeavingDate = new System.Windows.Forms.Label();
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
            this.FindPanel = new System.Windows.Forms.Panel();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SSTab1.SuspendLayout();
            this.tabsearchparameter1.SuspendLayout();
            this.tabsearchparameter2.SuspendLayout();
            this.tabsearchparameter3.SuspendLayout();
            this.tabviewfield.SuspendLayout();
            this.taborderby.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.panel1);
            this.MainPanel.Controls.Add(this.SSTab1);
            this.MainPanel.Location = new System.Drawing.Point(cQualification, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(838, 460);
            this.MainPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnwebdataimport);
            this.panel1.Controls.Add(this.btndeselectall);
            this.panel1.Location = new System.Drawing.Point(740, cMarriageStatus);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(87, 417);
            this.panel1.TabIndex = 0;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(8, 7);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(cPermenantDistrict, cPresentPhoneNo);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Tag = "3";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnwebdataimport
            // 
            this.btnwebdataimport.Location = new System.Drawing.Point(8, 342);
            this.btnwebdataimport.Name = "btnwebdataimport";
            this.btnwebdataimport.Size = new System.Drawing.Size(cPermenantDistrict, cPresentPhoneNo);
            this.btnwebdataimport.TabIndex = 2;
            this.btnwebdataimport.Tag = "3";
            this.btnwebdataimport.Text = "Web Data Import";
            this.btnwebdataimport.UseVisualStyleBackColor = true;
            this.btnwebdataimport.Visible = false;
            this.btnwebdataimport.Click += new System.EventHandler(this.btnwebdataimport_Click);
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(8, cADHARCARDNO);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(cPermenantDistrict, cPresentPhoneNo);
            this.btndeselectall.TabIndex = 1;
            this.btndeselectall.Tag = "3";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // SSTab1
            // 
            this.SSTab1.Controls.Add(this.tabsearchparameter1);
            this.SSTab1.Controls.Add(this.tabsearchparameter2);
            this.SSTab1.Controls.Add(this.tabsearchparameter3);
            this.SSTab1.Controls.Add(this.tabviewfield);
            this.SSTab1.Controls.Add(this.taborderby);
            this.SSTab1.Location = new System.Drawing.Point(cEmpType, 7);
            this.SSTab1.Name = "SSTab1";
            this.SSTab1.SelectedIndex = 0;
            this.SSTab1.Size = new System.Drawing.Size(729, 443);
            this.SSTab1.TabIndex = 0;
            this.SSTab1.Tag = "";
            // 
            // tabsearchparameter1
            // 
            this.tabsearchparameter1.Controls.Add(this.txtAppointmentDate2);
            this.tabsearchparameter1.Controls.Add(this.txtAppointmentDate1);
            this.tabsearchparameter1.Controls.Add(this.txtInterviewDate2);
            this.tabsearchparameter1.Controls.Add(this.txtInterviewDate1);
            this.tabsearchparameter1.Controls.Add(this.txtPaybillCode);
            this.tabsearchparameter1.Controls.Add(this.textBox2);
            this.tabsearchparameter1.Controls.Add(this.lblPaybillCode);
            this.tabsearchparameter1.Controls.Add(this.lblShortName);
            this.tabsearchparameter1.Controls.Add(this.txtJobJoinDate2);
            this.tabsearchparameter1.Controls.Add(this.txtJobJoinDate1);
            this.tabsearchparameter1.Controls.Add(this.txtSchoolJoinDate2);
            this.tabsearchparameter1.Controls.Add(this.txtSchoolJoinDate1);
            this.tabsearchparameter1.Controls.Add(this.txtBirthdate2);
            this.tabsearchparameter1.Controls.Add(this.txtbirthdate1);
            this.tabsearchparameter1.Controls.Add(this.txtSelectionAttempt);
            this.tabsearchparameter1.Controls.Add(this.txtsurname);
            this.tabsearchparameter1.Controls.Add(this.txtname);
            this.tabsearchparameter1.Controls.Add(this.CmbSex);
            this.tabsearchparameter1.Controls.Add(this.lblsurname2);
            this.tabsearchparameter1.Controls.Add(this.lblName);
            this.tabsearchparameter1.Controls.Add(this.lblSex);
            this.tabsearchparameter1.Controls.Add(this.lblEmpDepartment);
            this.tabsearchparameter1.Controls.Add(this.lblCaste);
            this.tabsearchparameter1.Controls.Add(this.lblsurname);
            this.tabsearchparameter1.Controls.Add(this.lblCatagory);
            this.tabsearchparameter1.Controls.Add(this.lblReligion);
            this.tabsearchparameter1.Controls.Add(this.lblqualification);
            this.tabsearchparameter1.Controls.Add(this.lblDesignation);
            this.tabsearchparameter1.Controls.Add(this.lblEmpType);
            this.tabsearchparameter1.Controls.Add(this.lstEmpDepartment);
            this.tabsearchparameter1.Controls.Add(this.lstCaste);
            this.tabsearchparameter1.Controls.Add(this.lstSurname);
            this.tabsearchparameter1.Controls.Add(this.lstCategory);
            this.tabsearchparameter1.Controls.Add(this.lstReligion);
            this.tabsearchparameter1.Controls.Add(this.lstQualification);
            this.tabsearchparameter1.Controls.Add(this.lstDesignation);
            this.tabsearchparameter1.Controls.Add(this.lstEmpType);
            this.tabsearchparameter1.Controls.Add(this.lblJobJoinDate);
            this.tabsearchparameter1.Controls.Add(this.lblSchooljoinDate);
            this.tabsearchparameter1.Controls.Add(this.lblBirthdate);
            this.tabsearchparameter1.Controls.Add(this.lblAppointmentDate);
            this.tabsearchparameter1.Controls.Add(this.lblInterviewDate);
            this.tabsearchparameter1.Controls.Add(this.lblSelectionAttempt);
            this.tabsearchparameter1.Location = new System.Drawing.Point(4, cSubSubjectPro);
            this.tabsearchparameter1.Name = "tabsearchparameter1";
            this.tabsearchparameter1.Padding = new System.Windows.Forms.Padding(3);
            this.tabsearchparameter1.Size = new System.Drawing.Size(721, 417);
            this.tabsearchparameter1.TabIndex = 0;
            this.tabsearchparameter1.Text = "Search Parameter 1";
            this.tabsearchparameter1.UseVisualStyleBackColor = true;
            // 
            // txtAppointmentDate2
            // 
            this.txtAppointmentDate2.Location = new System.Drawing.Point(232, 390);
            this.txtAppointmentDate2.Mask = "00/00/0000";
            this.txtAppointmentDate2.Name = "txtAppointmentDate2";
            this.txtAppointmentDate2.Size = new System.Drawing.Size(96, cSubSubjectEdu);
            this.txtAppointmentDate2.TabIndex = cLeavingRemark;
            this.txtAppointmentDate2.Tag = "3";
            this.txtAppointmentDate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtAppointmentDate1
            // 
            this.txtAppointmentDate1.Location = new System.Drawing.Point(125, 390);
            this.txtAppointmentDate1.Mask = "00/00/0000";
            this.txtAppointmentDate1.Name = "txtAppointmentDate1";
            this.txtAppointmentDate1.Size = new System.Drawing.Size(100, cSubSubjectEdu);
            this.txtAppointmentDate1.TabIndex = cReasonOfLeave;
            this.txtAppointmentDate1.Tag = "3";
            this.txtAppointmentDate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtInterviewDate2
            // 
            this.txtInterviewDate2.Location = new System.Drawing.Point(232, 361);
            this.txtInterviewDate2.Mask = "00/00/0000";
            this.txtInterviewDate2.Name = "txtInterviewDate2";
            this.txtInterviewDate2.Size = new System.Drawing.Size(96, cSubSubjectEdu);
            this.txtInterviewDate2.TabIndex = cJobJoinDate;
            this.txtInterviewDate2.Tag = "3";
            this.txtInterviewDate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtInterviewDate1
            // 
            this.txtInterviewDate1.Location = new System.Drawing.Point(125, 361);
            this.txtInterviewDate1.Mask = "00/00/0000";
            this.txtInterviewDate1.Name = "txtInterviewDate1";
            this.txtInterviewDate1.Size = new System.Drawing.Size(100, cSubSubjectEdu);
            this.txtInterviewDate1.TabIndex = cAppointmentDate;
            this.txtInterviewDate1.Tag = "3";
            this.txtInterviewDate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtPaybillCode
            // 
            this.txtPaybillCode.Location = new System.Drawing.Point(541, 298);
            this.txtPaybillCode.Name = "txtPaybillCode";
            this.txtPaybillCode.Size = new System.Drawing.Size(147, cSubSubjectEdu);
            this.txtPaybillCode.TabIndex = cBirthdate;
            this.txtPaybillCode.Tag = "";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(541, 271);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(147, cSubSubjectEdu);
            this.textBox2.TabIndex = cCaste;
            this.textBox2.Tag = "";
            // 
            // lblPaybillCode
            // 
            this.lblPaybillCode.Location = new System.Drawing.Point(420, 301);
            this.lblPaybillCode.Name = "lblPaybillCode";
            this.lblPaybillCode.Size = new System.Drawing.Size(117, cEmpDepartment);
            this.lblPaybillCode.TabIndex = cBloodGroup;
            this.lblPaybillCode.Tag = "";
            this.lblPaybillCode.Text = "Paybill Code :";
            this.lblPaybillCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblShortName
            // 
            this.lblShortName.Location = new System.Drawing.Point(420, 274);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(117, cEmpDepartment);
            this.lblShortName.TabIndex = cSubSubjectPro;
            this.lblShortName.Tag = "";
            this.lblShortName.Text = "Short Name :";
            this.lblShortName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtJobJoinDate2
            // 
            this.txtJobJoinDate2.Location = new System.Drawing.Point(580, 389);
            this.txtJobJoinDate2.Mask = "00/00/0000";
            this.txtJobJoinDate2.Name = "txtJobJoinDate2";
            this.txtJobJoinDate2.Size = new System.Drawing.Size(107, cSubSubjectEdu);
            this.txtJobJoinDate2.TabIndex = cSurplusOrderNo;
            this.txtJobJoinDate2.Tag = "3";
            this.txtJobJoinDate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtJobJoinDate1
            // 
            this.txtJobJoinDate1.Location = new System.Drawing.Point(457, 390);
            this.txtJobJoinDate1.Mask = "00/00/0000";
            this.txtJobJoinDate1.Name = "txtJobJoinDate1";
            this.txtJobJoinDate1.Size = new System.Drawing.Size(107, cSubSubjectEdu);
            this.txtJobJoinDate1.TabIndex = cJoinSchool;
            this.txtJobJoinDate1.Tag = "3";
            this.txtJobJoinDate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtSchoolJoinDate2
            // 
            this.txtSchoolJoinDate2.Location = new System.Drawing.Point(580, 360);
            this.txtSchoolJoinDate2.Mask = "00/00/0000";
            this.txtSchoolJoinDate2.Name = "txtSchoolJoinDate2";
            this.txtSchoolJoinDate2.Size = new System.Drawing.Size(107, cSubSubjectEdu);
            this.txtSchoolJoinDate2.TabIndex = cRetierDate;
            this.txtSchoolJoinDate2.Tag = "3";
            this.txtSchoolJoinDate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtSchoolJoinDate1
            // 
            this.txtSchoolJoinDate1.Location = new System.Drawing.Point(457, 361);
            this.txtSchoolJoinDate1.Mask = "00/00/0000";
            this.txtSchoolJoinDate1.Name = "txtSchoolJoinDate1";
            this.txtSchoolJoinDate1.Size = new System.Drawing.Size(107, cSubSubjectEdu);
            this.txtSchoolJoinDate1.TabIndex = cLeavingDate;
            this.txtSchoolJoinDate1.Tag = "3";
            this.txtSchoolJoinDate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtBirthdate2
            // 
            this.txtBirthdate2.Location = new System.Drawing.Point(580, 331);
            this.txtBirthdate2.Mask = "00/00/0000";
            this.txtBirthdate2.Name = "txtBirthdate2";
            this.txtBirthdate2.Size = new System.Drawing.Size(107, cSubSubjectEdu);
            this.txtBirthdate2.TabIndex = cMarriageStatus;
            this.txtBirthdate2.Tag = "3";
            this.txtBirthdate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtbirthdate1
            // 
            this.txtbirthdate1.Location = new System.Drawing.Point(457, 332);
            this.txtbirthdate1.Mask = "00/00/0000";
            this.txtbirthdate1.Name = "txtbirthdate1";
            this.txtbirthdate1.Size = new System.Drawing.Size(107, cSubSubjectEdu);
            this.txtbirthdate1.TabIndex = cNoOfChildren;
            this.txtbirthdate1.Tag = "3";
            this.txtbirthdate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtSelectionAttempt
            // 
            this.txtSelectionAttempt.Location = new System.Drawing.Point(125, 336);
            this.txtSelectionAttempt.Name = "txtSelectionAttempt";
            this.txtSelectionAttempt.Size = new System.Drawing.Size(100, cSubSubjectEdu);
            this.txtSelectionAttempt.TabIndex = cPhoneNo;
            this.txtSelectionAttempt.Tag = "";
            // 
            // txtsurname
            // 
            this.txtsurname.Location = new System.Drawing.Point(541, 245);
            this.txtsurname.Name = "txtsurname";
            this.txtsurname.Size = new System.Drawing.Size(147, cSubSubjectEdu);
            this.txtsurname.TabIndex = cMainSubjectPro;
            this.txtsurname.Tag = "";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(541, 218);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(147, cSubSubjectEdu);
            this.txtname.TabIndex = cMainSubjectEdu;
            this.txtname.Tag = "";
            // 
            // CmbSex
            // 
            this.CmbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSex.FormattingEnabled = true;
            this.CmbSex.Location = new System.Drawing.Point(541, 191);
            this.CmbSex.Name = "CmbSex";
            this.CmbSex.Size = new System.Drawing.Size(147, cMainSubjectPro);
            this.CmbSex.TabIndex = cCategary;
            this.CmbSex.Tag = "";
            // 
            // lblsurname2
            // 
            this.lblsurname2.Location = new System.Drawing.Point(420, 248);
            this.lblsurname2.Name = "lblsurname2";
            this.lblsurname2.Size = new System.Drawing.Size(117, cEmpDepartment);
            this.lblsurname2.TabIndex = cSubSubjectEdu;
            this.lblsurname2.Tag = "";
            this.lblsurname2.Text = "Surname :";
            this.lblsurname2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(420, 221);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(117, cEmpDepartment);
            this.lblName.TabIndex = cEmpDepartment;
            this.lblName.Tag = "";
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(420, 195);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(117, cEmpDepartment);
            this.lblSex.TabIndex = 16;
            this.lblSex.Tag = "";
            this.lblSex.Text = "Gender :";
            this.lblSex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEmpDepartment
            // 
            this.lblEmpDepartment.AutoSize = true;
            this.lblEmpDepartment.Location = new System.Drawing.Point(291, 176);
            this.lblEmpDepartment.Name = "lblEmpDepartment";
            this.lblEmpDepartment.Size = new System.Drawing.Size(111, cQualificationEdu);
            this.lblEmpDepartment.TabIndex = cQualificationPro;
            this.lblEmpDepartment.Tag = "";
            this.lblEmpDepartment.Text = "Employee Department";
            // 
            // lblCaste
            // 
            this.lblCaste.AutoSize = true;
            this.lblCaste.Location = new System.Drawing.Point(155, 176);
            this.lblCaste.Name = "lblCaste";
            this.lblCaste.Size = new System.Drawing.Size(cPreviousSchool, cQualificationEdu);
            this.lblCaste.TabIndex = cQualification;
            this.lblCaste.Tag = "";
            this.lblCaste.Text = "Caste :";
            // 
            // lblsurname
            // 
            this.lblsurname.AutoSize = true;
            this.lblsurname.Location = new System.Drawing.Point(cCategary, 176);
            this.lblsurname.Name = "lblsurname";
            this.lblsurname.Size = new System.Drawing.Size(cPFCategory, cQualificationEdu);
            this.lblsurname.TabIndex = cEmpType;
            this.lblsurname.Tag = "";
            this.lblsurname.Text = "Surname :";
            // 
            // lblCatagory
            // 
            this.lblCatagory.AutoSize = true;
            this.lblCatagory.Location = new System.Drawing.Point(565, cMainSubjectEdu);
            this.lblCatagory.Name = "lblCatagory";
            this.lblCatagory.Size = new System.Drawing.Size(cPFCategory, cQualificationEdu);
            this.lblCatagory.TabIndex = 8;
            this.lblCatagory.Tag = "";
            this.lblCatagory.Text = "Category :";
            // 
            // lblReligion
            // 
            this.lblReligion.AutoSize = true;
            this.lblReligion.Location = new System.Drawing.Point(429, cMainSubjectEdu);
            this.lblReligion.Name = "lblReligion";
            this.lblReligion.Size = new System.Drawing.Size(cBankAcNo, cQualificationEdu);
            this.lblReligion.TabIndex = 6;
            this.lblReligion.Tag = "";
            this.lblReligion.Text = "Religion :";
            // 
            // lblqualification
            // 
            this.lblqualification.AutoSize = true;
            this.lblqualification.Location = new System.Drawing.Point(291, cMainSubjectEdu);
            this.lblqualification.Name = "lblqualification";
            this.lblqualification.Size = new System.Drawing.Size(cPresentcity, cQualificationEdu);
            this.lblqualification.TabIndex = 4;
            this.lblqualification.Tag = "";
            this.lblqualification.Text = "Qualification";
            // 
            // lblDesignation
            // 
            this.lblDesignation.AutoSize = true;
            this.lblDesignation.Location = new System.Drawing.Point(155, cMainSubjectEdu);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Size = new System.Drawing.Size(cPresentAddress1, cQualificationEdu);
            this.lblDesignation.TabIndex = 2;
            this.lblDesignation.Tag = "";
            this.lblDesignation.Text = "Designation";
            // 
            // lblEmpType
            // 
            this.lblEmpType.AutoSize = true;
            this.lblEmpType.Location = new System.Drawing.Point(cSubSubjectEdu, cMainSubjectEdu);
            this.lblEmpType.Name = "lblEmpType";
            this.lblEmpType.Size = new System.Drawing.Size(cIFSCCode, cQualificationEdu);
            this.lblEmpType.TabIndex = 0;
            this.lblEmpType.Tag = "";
            this.lblEmpType.Text = "Employee Type";
            // 
            // lstEmpDepartment
            // 
            this.lstEmpDepartment.FormattingEnabled = true;
            this.lstEmpDepartment.Location = new System.Drawing.Point(294, 195);
            this.lstEmpDepartment.Name = "lstEmpDepartment";
            this.lstEmpDepartment.Size = new System.Drawing.Size(120, 124);
            this.lstEmpDepartment.TabIndex = cReligion;
            this.lstEmpDepartment.Tag = "";
            this.lstEmpDepartment.Click += new System.EventHandler(this.lstsubcaste_Click);
            // 
            // lstCaste
            // 
            this.lstCaste.FormattingEnabled = true;
            this.lstCaste.Location = new System.Drawing.Point(158, 195);
            this.lstCaste.Name = "lstCaste";
            this.lstCaste.Size = new System.Drawing.Size(120, 124);
            this.lstCaste.TabIndex = cQualificationEdu;
            this.lstCaste.Tag = "";
            this.lstCaste.SelectedIndexChanged += new System.EventHandler(this.lstcaste_SelectedIndexChanged);
            // 
            // lstSurname
            // 
            this.lstSurname.FormattingEnabled = true;
            this.lstSurname.Location = new System.Drawing.Point(cSubSubjectEdu, 195);
            this.lstSurname.Name = "lstSurname";
            this.lstSurname.Size = new System.Drawing.Size(120, 124);
            this.lstSurname.TabIndex = cDesignation;
            this.lstSurname.Tag = "";
            this.lstSurname.Click += new System.EventHandler(this.lstsurname_Click);
            // 
            // lstCategory
            // 
            this.lstCategory.FormattingEnabled = true;
            this.lstCategory.Location = new System.Drawing.Point(568, cReasonOfLeave);
            this.lstCategory.Name = "lstCategory";
            this.lstCategory.Size = new System.Drawing.Size(120, 124);
            this.lstCategory.TabIndex = 9;
            this.lstCategory.Tag = "";
            this.lstCategory.Click += new System.EventHandler(this.lstcategory_Click);
            // 
            // lstReligion
            // 
            this.lstReligion.FormattingEnabled = true;
            this.lstReligion.Location = new System.Drawing.Point(432, cReasonOfLeave);
            this.lstReligion.Name = "lstReligion";
            this.lstReligion.Size = new System.Drawing.Size(120, 124);
            this.lstReligion.TabIndex = 7;
            this.lstReligion.Tag = "";
            this.lstReligion.Click += new System.EventHandler(this.lstreligion_Click);
            // 
            // lstQualification
            // 
            this.lstQualification.FormattingEnabled = true;
            this.lstQualification.Location = new System.Drawing.Point(294, cReasonOfLeave);
            this.lstQualification.Name = "lstQualification";
            this.lstQualification.Size = new System.Drawing.Size(120, 124);
            this.lstQualification.TabIndex = 5;
            this.lstQualification.Tag = "";
            this.lstQualification.Click += new System.EventHandler(this.lstdivision_Click);
            // 
            // lstDesignation
            // 
            this.lstDesignation.FormattingEnabled = true;
            this.lstDesignation.Location = new System.Drawing.Point(158, cReasonOfLeave);
            this.lstDesignation.Name = "lstDesignation";
            this.lstDesignation.Size = new System.Drawing.Size(120, 124);
            this.lstDesignation.TabIndex = 3;
            this.lstDesignation.Tag = "";
            this.lstDesignation.Click += new System.EventHandler(this.lststandard_Click);
            // 
            // lstEmpType
            // 
            this.lstEmpType.FormattingEnabled = true;
            this.lstEmpType.Location = new System.Drawing.Point(cSubSubjectEdu, cReasonOfLeave);
            this.lstEmpType.Name = "lstEmpType";
            this.lstEmpType.Size = new System.Drawing.Size(120, 124);
            this.lstEmpType.TabIndex = 1;
            this.lstEmpType.Tag = "";
            this.lstEmpType.Click += new System.EventHandler(this.lststandardgroup_Click);
            // 
            // lblJobJoinDate
            // 
            this.lblJobJoinDate.Location = new System.Drawing.Point(336, 391);
            this.lblJobJoinDate.Name = "lblJobJoinDate";
            this.lblJobJoinDate.Size = new System.Drawing.Size(117, cEmpDepartment);
            this.lblJobJoinDate.TabIndex = cPreviousSchool;
            this.lblJobJoinDate.Tag = "";
            this.lblJobJoinDate.Text = "Job Join Date :";
            this.lblJobJoinDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSchooljoinDate
            // 
            this.lblSchooljoinDate.Location = new System.Drawing.Point(336, 364);
            this.lblSchooljoinDate.Name = "lblSchooljoinDate";
            this.lblSchooljoinDate.Size = new System.Drawing.Size(117, cEmpDepartment);
            this.lblSchooljoinDate.TabIndex = cSchoolJoinDate;
            this.lblSchooljoinDate.Tag = "";
            this.lblSchooljoinDate.Text = "School Join Date :";
            this.lblSchooljoinDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBirthdate
            // 
            this.lblBirthdate.Location = new System.Drawing.Point(336, 337);
            this.lblBirthdate.Name = "lblBirthdate";
            this.lblBirthdate.Size = new System.Drawing.Size(117, cEmpDepartment);
            this.lblBirthdate.TabIndex = cNoOfDependent;
            this.lblBirthdate.Tag = "";
            this.lblBirthdate.Text = "Birth Date  :";
            this.lblBirthdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAppointmentDate
            // 
            this.lblAppointmentDate.Location = new System.Drawing.Point(2, 393);
            this.lblAppointmentDate.Name = "lblAppointmentDate";
            this.lblAppointmentDate.Size = new System.Drawing.Size(117, cEmpDepartment);
            this.lblAppointmentDate.TabIndex = cStopPayDate;
            this.lblAppointmentDate.Tag = "";
            this.lblAppointmentDate.Text = "Appointment Date :";
            this.lblAppointmentDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblInterviewDate
            // 
            this.lblInterviewDate.Location = new System.Drawing.Point(2, 366);
            this.lblInterviewDate.Name = "lblInterviewDate";
            this.lblInterviewDate.Size = new System.Drawing.Size(117, cEmpDepartment);
            this.lblInterviewDate.TabIndex = cInterviewDate;
            this.lblInterviewDate.Tag = "";
            this.lblInterviewDate.Text = "Interview Date :";
            this.lblInterviewDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSelectionAttempt
            // 
            this.lblSelectionAttempt.Location = new System.Drawing.Point(2, 339);
            this.lblSelectionAttempt.Name = "lblSelectionAttempt";
            this.lblSelectionAttempt.Size = new System.Drawing.Size(117, cEmpDepartment);
            this.lblSelectionAttempt.TabIndex = cArea;
            this.lblSelectionAttempt.Tag = "";
            this.lblSelectionAttempt.Text = "Selection Attempt :";
            this.lblSelectionAttempt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabsearchparameter2
            // 
            this.tabsearchparameter2.Controls.Add(this.cmbstatus);
            this.tabsearchparameter2.Controls.Add(this.lblStatus);
            this.tabsearchparameter2.Controls.Add(this.lblBloodGroup);
            this.tabsearchparameter2.Controls.Add(this.lstBloodGroup);
            this.tabsearchparameter2.Controls.Add(this.lblProfessionalTax);
            this.tabsearchparameter2.Controls.Add(this.lblDACategoryCode);
            this.tabsearchparameter2.Controls.Add(this.lblGPFSchedual);
            this.tabsearchparameter2.Controls.Add(this.lstProfessionalTax);
            this.tabsearchparameter2.Controls.Add(this.lstDACategory);
            this.tabsearchparameter2.Controls.Add(this.lstGPFSchedule);
            this.tabsearchparameter2.Controls.Add(this.lblGradeCode);
            this.tabsearchparameter2.Controls.Add(this.lblTypeOfPost);
            this.tabsearchparameter2.Controls.Add(this.lblHRACategory);
            this.tabsearchparameter2.Controls.Add(this.lblClass);
            this.tabsearchparameter2.Controls.Add(this.lstGrade);
            this.tabsearchparameter2.Controls.Add(this.lstTypeOfPost);
            this.tabsearchparameter2.Controls.Add(this.lstHRACategory);
            this.tabsearchparameter2.Controls.Add(this.lstClass);
            this.tabsearchparameter2.Controls.Add(this.lblPFCategory);
            this.tabsearchparameter2.Controls.Add(this.lblBudgetHead);
            this.tabsearchparameter2.Controls.Add(this.lblQualiPro);
            this.tabsearchparameter2.Controls.Add(this.lblQualiEdu);
            this.tabsearchparameter2.Controls.Add(this.lstPFCategory);
            this.tabsearchparameter2.Controls.Add(this.lstBudgetHead);
            this.tabsearchparameter2.Controls.Add(this.lstQualiPro);
            this.tabsearchparameter2.Controls.Add(this.lstQualiEdu);
            this.tabsearchparameter2.Location = new System.Drawing.Point(4, cSubSubjectPro);
            this.tabsearchparameter2.Name = "tabsearchparameter2";
            this.tabsearchparameter2.Padding = new System.Windows.Forms.Padding(3);
            this.tabsearchparameter2.Size = new System.Drawing.Size(721, 417);
            this.tabsearchparameter2.TabIndex = 1;
            this.tabsearchparameter2.Text = "Search Parameter 2";
            this.tabsearchparameter2.UseVisualStyleBackColor = true;
            // 
            // cmbstatus
            // 
            this.cmbstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstatus.FormattingEnabled = true;
            this.cmbstatus.Location = new System.Drawing.Point(cPermenantAddress1, 358);
            this.cmbstatus.Name = "cmbstatus";
            this.cmbstatus.Size = new System.Drawing.Size(147, cMainSubjectPro);
            this.cmbstatus.TabIndex = cBirthdate;
            this.cmbstatus.Tag = "";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(cQualificationEdu, 362);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(cSurplusDate, cQualificationEdu);
            this.lblStatus.TabIndex = cBloodGroup;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            // 
            // lblBloodGroup
            // 
            this.lblBloodGroup.AutoSize = true;
            this.lblBloodGroup.Location = new System.Drawing.Point(545, 254);
            this.lblBloodGroup.Name = "lblBloodGroup";
            this.lblBloodGroup.Size = new System.Drawing.Size(cPresentDistrict, cQualificationEdu);
            this.lblBloodGroup.TabIndex = cSubSubjectPro;
            this.lblBloodGroup.Tag = "";
            this.lblBloodGroup.Text = "Blood Group";
            // 
            // lstBloodGroup
            // 
            this.lstBloodGroup.FormattingEnabled = true;
            this.lstBloodGroup.Location = new System.Drawing.Point(548, 273);
            this.lstBloodGroup.Name = "lstBloodGroup";
            this.lstBloodGroup.Size = new System.Drawing.Size(162, cPresentAddress2);
            this.lstBloodGroup.TabIndex = cCaste;
            this.lstBloodGroup.Tag = "3";
            this.lstBloodGroup.Click += new System.EventHandler(this.lstbloodgroup_Click);
            // 
            // lblProfessionalTax
            // 
            this.lblProfessionalTax.AutoSize = true;
            this.lblProfessionalTax.Location = new System.Drawing.Point(366, 254);
            this.lblProfessionalTax.Name = "lblProfessionalTax";
            this.lblProfessionalTax.Size = new System.Drawing.Size(113, cQualificationEdu);
            this.lblProfessionalTax.TabIndex = cSubSubjectEdu;
            this.lblProfessionalTax.Tag = "";
            this.lblProfessionalTax.Text = "Professional Tax Code";
            // 
            // lblDACategoryCode
            // 
            this.lblDACategoryCode.AutoSize = true;
            this.lblDACategoryCode.Location = new System.Drawing.Point(190, 257);
            this.lblDACategoryCode.Name = "lblDACategoryCode";
            this.lblDACategoryCode.Size = new System.Drawing.Size(101, cQualificationEdu);
            this.lblDACategoryCode.TabIndex = cEmpDepartment;
            this.lblDACategoryCode.Tag = "";
            this.lblDACategoryCode.Text = "DA Category Code :";
            // 
            // lblGPFSchedual
            // 
            this.lblGPFSchedual.AutoSize = true;
            this.lblGPFSchedual.Location = new System.Drawing.Point(cMainSubjectEdu, 254);
            this.lblGPFSchedual.Name = "lblGPFSchedual";
            this.lblGPFSchedual.Size = new System.Drawing.Size(110, cQualificationEdu);
            this.lblGPFSchedual.TabIndex = 16;
            this.lblGPFSchedual.Tag = "";
            this.lblGPFSchedual.Text = "GPF Schedule Code :";
            // 
            // lstProfessionalTax
            // 
            this.lstProfessionalTax.FormattingEnabled = true;
            this.lstProfessionalTax.Location = new System.Drawing.Point(369, 273);
            this.lstProfessionalTax.Name = "lstProfessionalTax";
            this.lstProfessionalTax.Size = new System.Drawing.Size(162, cPresentAddress2);
            this.lstProfessionalTax.TabIndex = cMainSubjectPro;
            this.lstProfessionalTax.Tag = "3";
            this.lstProfessionalTax.Click += new System.EventHandler(this.lstbirthdist_Click);
            // 
            // lstDACategory
            // 
            this.lstDACategory.FormattingEnabled = true;
            this.lstDACategory.Location = new System.Drawing.Point(193, 273);
            this.lstDACategory.Name = "lstDACategory";
            this.lstDACategory.Size = new System.Drawing.Size(164, cPresentAddress2);
            this.lstDACategory.TabIndex = cMainSubjectEdu;
            this.lstDACategory.Tag = "3";
            this.lstDACategory.Click += new System.EventHandler(this.lstbirthtaluka_Click);
            // 
            // lstGPFSchedule
            // 
            this.lstGPFSchedule.FormattingEnabled = true;
            this.lstGPFSchedule.Location = new System.Drawing.Point(cMainSubjectEdu, 273);
            this.lstGPFSchedule.Name = "lstGPFSchedule";
            this.lstGPFSchedule.Size = new System.Drawing.Size(164, cPresentAddress2);
            this.lstGPFSchedule.TabIndex = cCategary;
            this.lstGPFSchedule.Tag = "3";
            this.lstGPFSchedule.Click += new System.EventHandler(this.lstbirthplace_Click);
            // 
            // lblGradeCode
            // 
            this.lblGradeCode.AutoSize = true;
            this.lblGradeCode.Location = new System.Drawing.Point(545, 140);
            this.lblGradeCode.Name = "lblGradeCode";
            this.lblGradeCode.Size = new System.Drawing.Size(cPresentAddress2, cQualificationEdu);
            this.lblGradeCode.TabIndex = cQualificationPro;
            this.lblGradeCode.Tag = "";
            this.lblGradeCode.Text = "Grade Code";
            // 
            // lblTypeOfPost
            // 
            this.lblTypeOfPost.AutoSize = true;
            this.lblTypeOfPost.Location = new System.Drawing.Point(369, 140);
            this.lblTypeOfPost.Name = "lblTypeOfPost";
            this.lblTypeOfPost.Size = new System.Drawing.Size(100, cQualificationEdu);
            this.lblTypeOfPost.TabIndex = cQualification;
            this.lblTypeOfPost.Tag = "";
            this.lblTypeOfPost.Text = "Type Of Post Code ";
            // 
            // lblHRACategory
            // 
            this.lblHRACategory.AutoSize = true;
            this.lblHRACategory.Location = new System.Drawing.Point(192, 143);
            this.lblHRACategory.Name = "lblHRACategory";
            this.lblHRACategory.Size = new System.Drawing.Size(cADHARCARDNO, cQualificationEdu);
            this.lblHRACategory.TabIndex = cEmpType;
            this.lblHRACategory.Tag = "";
            this.lblHRACategory.Text = "HRA Category :";
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(cMainSubjectEdu, 140);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(cPresentDistrict, cQualificationEdu);
            this.lblClass.TabIndex = 8;
            this.lblClass.Tag = "";
            this.lblClass.Text = "Class Code :";
            // 
            // lstGrade
            // 
            this.lstGrade.FormattingEnabled = true;
            this.lstGrade.Location = new System.Drawing.Point(548, 159);
            this.lstGrade.Name = "lstGrade";
            this.lstGrade.Size = new System.Drawing.Size(152, cBankBranch);
            this.lstGrade.TabIndex = cReligion;
            this.lstGrade.Tag = "3";
            this.lstGrade.Click += new System.EventHandler(this.lstpickuppoint_Click);
            // 
            // lstTypeOfPost
            // 
            this.lstTypeOfPost.FormattingEnabled = true;
            this.lstTypeOfPost.Location = new System.Drawing.Point(372, 159);
            this.lstTypeOfPost.Name = "lstTypeOfPost";
            this.lstTypeOfPost.Size = new System.Drawing.Size(162, cBankBranch);
            this.lstTypeOfPost.TabIndex = cQualificationEdu;
            this.lstTypeOfPost.Tag = "3";
            this.lstTypeOfPost.Click += new System.EventHandler(this.lstbusroot_Click);
            // 
            // lstHRACategory
            // 
            this.lstHRACategory.FormattingEnabled = true;
            this.lstHRACategory.Location = new System.Drawing.Point(195, 159);
            this.lstHRACategory.Name = "lstHRACategory";
            this.lstHRACategory.Size = new System.Drawing.Size(164, cBankBranch);
            this.lstHRACategory.TabIndex = cDesignation;
            this.lstHRACategory.Tag = "3";
            this.lstHRACategory.Click += new System.EventHandler(this.lstcity_Click);
            // 
            // lstClass
            // 
            this.lstClass.FormattingEnabled = true;
            this.lstClass.Location = new System.Drawing.Point(cMainSubjectEdu, 159);
            this.lstClass.Name = "lstClass";
            this.lstClass.Size = new System.Drawing.Size(164, cBankBranch);
            this.lstClass.TabIndex = 9;
            this.lstClass.Tag = "3";
            this.lstClass.Click += new System.EventHandler(this.lstarea_Click);
            // 
            // lblPFCategory
            // 
            this.lblPFCategory.AutoSize = true;
            this.lblPFCategory.Location = new System.Drawing.Point(577, cQualificationPro);
            this.lblPFCategory.Name = "lblPFCategory";
            this.lblPFCategory.Size = new System.Drawing.Size(cGPFSchedule, cQualificationEdu);
            this.lblPFCategory.TabIndex = 6;
            this.lblPFCategory.Tag = "";
            this.lblPFCategory.Text = "Pf Category";
            // 
            // lblBudgetHead
            // 
            this.lblBudgetHead.AutoSize = true;
            this.lblBudgetHead.Location = new System.Drawing.Point(375, cQualificationPro);
            this.lblBudgetHead.Name = "lblBudgetHead";
            this.lblBudgetHead.Size = new System.Drawing.Size(98, cQualificationEdu);
            this.lblBudgetHead.TabIndex = 4;
            this.lblBudgetHead.Tag = "";
            this.lblBudgetHead.Text = "Budget Head Code";
            // 
            // lblQualiPro
            // 
            this.lblQualiPro.AutoSize = true;
            this.lblQualiPro.Location = new System.Drawing.Point(166, cQualificationPro);
            this.lblQualiPro.Name = "lblQualiPro";
            this.lblQualiPro.Size = new System.Drawing.Size(125, cQualificationEdu);
            this.lblQualiPro.TabIndex = 1;
            this.lblQualiPro.Tag = "";
            this.lblQualiPro.Text = "Professional Qualification";
            // 
            // lblQualiEdu
            // 
            this.lblQualiEdu.AutoSize = true;
            this.lblQualiEdu.Location = new System.Drawing.Point(cMainSubjectEdu, cQualificationPro);
            this.lblQualiEdu.Name = "lblQualiEdu";
            this.lblQualiEdu.Size = new System.Drawing.Size(93, cQualificationEdu);
            this.lblQualiEdu.TabIndex = 0;
            this.lblQualiEdu.Tag = "";
            this.lblQualiEdu.Text = "Edu. Qualification ";
            // 
            // lstPFCategory
            // 
            this.lstPFCategory.FormattingEnabled = true;
            this.lstPFCategory.Location = new System.Drawing.Point(580, cJobJoinDate);
            this.lstPFCategory.Name = "lstPFCategory";
            this.lstPFCategory.Size = new System.Drawing.Size(120, 94);
            this.lstPFCategory.TabIndex = 7;
            this.lstPFCategory.Tag = "3";
            this.lstPFCategory.Click += new System.EventHandler(this.lstbloodgroup_Click);
            // 
            // lstBudgetHead
            // 
            this.lstBudgetHead.FormattingEnabled = true;
            this.lstBudgetHead.Location = new System.Drawing.Point(372, cJobJoinDate);
            this.lstBudgetHead.Name = "lstBudgetHead";
            this.lstBudgetHead.Size = new System.Drawing.Size(190, 94);
            this.lstBudgetHead.TabIndex = 5;
            this.lstBudgetHead.Tag = "3";
            this.lstBudgetHead.Click += new System.EventHandler(this.lstpreschooltype_Click);
            // 
            // lstQualiPro
            // 
            this.lstQualiPro.FormattingEnabled = true;
            this.lstQualiPro.Location = new System.Drawing.Point(164, cJobJoinDate);
            this.lstQualiPro.Name = "lstQualiPro";
            this.lstQualiPro.Size = new System.Drawing.Size(193, 94);
            this.lstQualiPro.TabIndex = 3;
            this.lstQualiPro.Tag = "";
            this.lstQualiPro.Click += new System.EventHandler(this.lstpreschool_Click);
            // 
            // lstQualiEdu
            // 
            this.lstQualiEdu.FormattingEnabled = true;
            this.lstQualiEdu.Location = new System.Drawing.Point(cMainSubjectEdu, cJobJoinDate);
            this.lstQualiEdu.Name = "lstQualiEdu";
            this.lstQualiEdu.Size = new System.Drawing.Size(131, 94);
            this.lstQualiEdu.TabIndex = 2;
            this.lstQualiEdu.Tag = "";
            this.lstQualiEdu.Click += new System.EventHandler(this.lstschoolcategory_Click);
            // 
            // tabsearchparameter3
            // 
            this.tabsearchparameter3.Controls.Add(this.txtRetireDate2);
            this.tabsearchparameter3.Controls.Add(this.txtRetireDate1);
            this.tabsearchparameter3.Controls.Add(this.txtLeavingDate2);
            this.tabsearchparameter3.Controls.Add(this.txtLeavingDate1);
            this.tabsearchparameter3.Controls.Add(this.lblRetireDate);
            this.tabsearchparameter3.Controls.Add(this.lblLeavingDate);
            this.tabsearchparameter3.Location = new System.Drawing.Point(4, cSubSubjectPro);
            this.tabsearchparameter3.Name = "tabsearchparameter3";
            this.tabsearchparameter3.Size = new System.Drawing.Size(721, 417);
            this.tabsearchparameter3.TabIndex = 2;
            this.tabsearchparameter3.Text = "Search Parameter 3";
            this.tabsearchparameter3.UseVisualStyleBackColor = true;
            // 
            // txtRetireDate2
            // 
            this.txtRetireDate2.Location = new System.Drawing.Point(249, cSurplusJoinSchoolDate);
            this.txtRetireDate2.Mask = "00/00/0000";
            this.txtRetireDate2.Name = "txtRetireDate2";
            this.txtRetireDate2.Size = new System.Drawing.Size(107, cSubSubjectEdu);
            this.txtRetireDate2.TabIndex = 5;
            this.txtRetireDate2.Tag = "";
            this.txtRetireDate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtRetireDate1
            // 
            this.txtRetireDate1.Location = new System.Drawing.Point(126, cSurplusRemark);
            this.txtRetireDate1.Mask = "00/00/0000";
            this.txtRetireDate1.Name = "txtRetireDate1";
            this.txtRetireDate1.Size = new System.Drawing.Size(107, cSubSubjectEdu);
            this.txtRetireDate1.TabIndex = 4;
            this.txtRetireDate1.Tag = "";
            this.txtRetireDate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtLeavingDate2
            // 
            this.txtLeavingDate2.Location = new System.Drawing.Point(249, cCategary);
            this.txtLeavingDate2.Mask = "00/00/0000";
            this.txtLeavingDate2.Name = "txtLeavingDate2";
            this.txtLeavingDate2.Size = new System.Drawing.Size(107, cSubSubjectEdu);
            this.txtLeavingDate2.TabIndex = 2;
            this.txtLeavingDate2.Tag = "";
            this.txtLeavingDate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtLeavingDate1
            // 
            this.txtLeavingDate1.Location = new System.Drawing.Point(126, cEmpDepartment);
            this.txtLeavingDate1.Mask = "00/00/0000";
            this.txtLeavingDate1.Name = "txtLeavingDate1";
            this.txtLeavingDate1.Size = new System.Drawing.Size(107, cSubSubjectEdu);
            this.txtLeavingDate1.TabIndex = 1;
            this.txtLeavingDate1.Tag = "";
            this.txtLeavingDate1.ValidatingType = typeof(System.DateTime);
            // 
            // lblRetireDate
            // 
            this.lblRetireDate.Location = new System.Drawing.Point(3, cGPFNo);
            this.lblRetireDate.Name = "lblRetireDate";
            this.lblRetireDate.Size = new System.Drawing.Size(121, cEmpDepartment);
            this.lblRetireDate.TabIndex = 3;
            this.lblRetireDate.Tag = "";
            this.lblRetireDate.Text = "Retire Date :";
            this.lblRetireDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLeavingDate
            // 
            this.lblLeavingDate.Location = new System.Drawing.Point(3, cMainSubjectPro);
            this.lblLeavingDate.Name = "lblLeavingDate";
            this.lblLeavingDate.Size = new System.Drawing.Size(121, cEmpDepartment);
            this.lblLeavingDate.TabIndex = 0;
            this.lblLeavingDate.Tag = "";
            this.lblLeavingDate.Text = "Leaving Date :";
            this.lblLeavingDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabviewfield
            // 
            this.tabviewfield.Controls.Add(this.btnviewfieldremove);
            this.tabviewfield.Controls.Add(this.btnviewfieldadd);
            this.tabviewfield.Controls.Add(this.lstviewfieldto);
            this.tabviewfield.Controls.Add(this.lstviewfieldfrom);
            this.tabviewfield.Location = new System.Drawing.Point(4, cSubSubjectPro);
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
            this.btnviewfieldremove.Size = new System.Drawing.Size(cClass, cRetierDate);
            this.btnviewfieldremove.TabIndex = 2;
            this.btnviewfieldremove.Tag = "3";
            this.btnviewfieldremove.Text = "<";
            this.btnviewfieldremove.UseVisualStyleBackColor = true;
            this.btnviewfieldremove.Click += new System.EventHandler(this.btnviewfieldremove_Click);
            // 
            // btnviewfieldadd
            // 
            this.btnviewfieldadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnviewfieldadd.Location = new System.Drawing.Point(275, 90);
            this.btnviewfieldadd.Name = "btnviewfieldadd";
            this.btnviewfieldadd.Size = new System.Drawing.Size(cClass, cRetierDate);
            this.btnviewfieldadd.TabIndex = 1;
            this.btnviewfieldadd.Tag = "3";
            this.btnviewfieldadd.Text = ">";
            this.btnviewfieldadd.UseVisualStyleBackColor = true;
            this.btnviewfieldadd.Click += new System.EventHandler(this.btnviewfieldadd_Click);
            // 
            // lstviewfieldto
            // 
            this.lstviewfieldto.FormattingEnabled = true;
            this.lstviewfieldto.Location = new System.Drawing.Point(354, cBirthdate);
            this.lstviewfieldto.Name = "lstviewfieldto";
            this.lstviewfieldto.Size = new System.Drawing.Size(226, 329);
            this.lstviewfieldto.TabIndex = 3;
            this.lstviewfieldto.Tag = "";
            this.lstviewfieldto.DoubleClick += new System.EventHandler(this.lstviewfieldto_DoubleClick);
            // 
            // lstviewfieldfrom
            // 
            this.lstviewfieldfrom.FormattingEnabled = true;
            this.lstviewfieldfrom.Location = new System.Drawing.Point(cCaste, cArea);
            this.lstviewfieldfrom.Name = "lstviewfieldfrom";
            this.lstviewfieldfrom.Size = new System.Drawing.Size(226, 329);
            this.lstviewfieldfrom.TabIndex = 0;
            this.lstviewfieldfrom.Tag = "";
            this.lstviewfieldfrom.SelectedIndexChanged += new System.EventHandler(this.lstviewfieldfrom_SelectedIndexChanged);
            this.lstviewfieldfrom.DoubleClick += new System.EventHandler(this.lstviewfieldfrom_DoubleClick);
            // 
            // taborderby
            // 
            this.taborderby.Controls.Add(this.btnorderbyremove);
            this.taborderby.Controls.Add(this.btnorderbyadd);
            this.taborderby.Controls.Add(this.lstorderbyto);
            this.taborderby.Controls.Add(this.lstorderbyfrom);
            this.taborderby.Location = new System.Drawing.Point(4, cSubSubjectPro);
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
            this.btnorderbyremove.Size = new System.Drawing.Size(cClass, cRetierDate);
            this.btnorderbyremove.TabIndex = 3;
            this.btnorderbyremove.Tag = "3";
            this.btnorderbyremove.Text = "<";
            this.btnorderbyremove.UseVisualStyleBackColor = true;
            this.btnorderbyremove.Click += new System.EventHandler(this.btnorderbyremove_Click);
            // 
            // btnorderbyadd
            // 
            this.btnorderbyadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnorderbyadd.Location = new System.Drawing.Point(275, 90);
            this.btnorderbyadd.Name = "btnorderbyadd";
            this.btnorderbyadd.Size = new System.Drawing.Size(cClass, cRetierDate);
            this.btnorderbyadd.TabIndex = 1;
            this.btnorderbyadd.Tag = "3";
            this.btnorderbyadd.Text = ">";
            this.btnorderbyadd.UseVisualStyleBackColor = true;
            this.btnorderbyadd.Click += new System.EventHandler(this.btnorderbyadd_Click);
            // 
            // lstorderbyto
            // 
            this.lstorderbyto.FormattingEnabled = true;
            this.lstorderbyto.Location = new System.Drawing.Point(354, cBirthdate);
            this.lstorderbyto.Name = "lstorderbyto";
            this.lstorderbyto.Size = new System.Drawing.Size(226, 329);
            this.lstorderbyto.TabIndex = 2;
            this.lstorderbyto.DoubleClick += new System.EventHandler(this.lstorderbyto_DoubleClick);
            // 
            // lstorderbyfrom
            // 
            this.lstorderbyfrom.FormattingEnabled = true;
            this.lstorderbyfrom.Location = new System.Drawing.Point(cCaste, cArea);
            this.lstorderbyfrom.Name = "lstorderbyfrom";
            this.lstorderbyfrom.Size = new System.Drawing.Size(226, 329);
            this.lstorderbyfrom.TabIndex = 0;
            this.lstorderbyfrom.DoubleClick += new System.EventHandler(this.lstorderbyfrom_DoubleClick);
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.lblSearch);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(cQualification, 468);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(838, 409);
            this.FindPanel.TabIndex = 1;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 379);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(cPermenantAddress1, cBirthdate);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 379);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(cPermenantAddress1, cBirthdate);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(7, 16);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(cSurplusRemark, cQualificationEdu);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Tag = "";
            this.lblSearch.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(9, cReasonOfLeave);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(815, 335);
            this.FindGridView.TabIndex = 1;
            this.FindGridView.Tag = "";
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // EmployeeUserReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(862, 756);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "EmployeeUserReport";
            this.Activated += new System.EventHandler(this.EmployeeUserReport_Activated);
            this.Load += new System.EventHandler(this.EmployeeUserReport_Load);
            this.MainPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.SSTab1.ResumeLayout(false);
            this.tabsearchparameter1.ResumeLayout(false);
            this.tabsearchparameter1.PerformLayout();
            this.tabsearchparameter2.ResumeLayout(false);
            this.tabsearchparameter2.PerformLayout();
            this.tabsearchparameter3.ResumeLayout(false);
            this.tabsearchparameter3.PerformLayout();
            this.tabviewfield.ResumeLayout(false);
            this.taborderby.ResumeLayout(false);
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);
        }        

        #endregion
    }
}
