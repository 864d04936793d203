namespace VidyalayaWin
{
    partial class EmployeeMaster
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.EmployeeDetailTab = new System.Windows.Forms.TabControl();
            this.OrgDetailTab = new System.Windows.Forms.TabPage();
            this.lblDistrict2 = new System.Windows.Forms.Label();
            this.lblDistrict1 = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.EmailtextBox = new System.Windows.Forms.TextBox();
            this.Permanentadd2textBox = new System.Windows.Forms.TextBox();
            this.NoofchilderntextBox = new System.Windows.Forms.TextBox();
            this.lblNoOfChildren = new System.Windows.Forms.Label();
            this.NoofdepttextBox = new System.Windows.Forms.TextBox();
            this.lblNoOfDependent = new System.Windows.Forms.Label();
            this.MaritalcheckBox = new System.Windows.Forms.CheckBox();
            this.Birthdatetxt = new System.Windows.Forms.MaskedTextBox();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.PaybillcheckBox = new System.Windows.Forms.CheckBox();
            this.FixsalrycheckBox = new System.Windows.Forms.CheckBox();
            this.ActivecheckBox = new System.Windows.Forms.CheckBox();
            this.Dist2comboBox = new System.Windows.Forms.ComboBox();
            this.DistcomboBox = new System.Windows.Forms.ComboBox();
            this.lblPinCode2 = new System.Windows.Forms.Label();
            this.city2comboBox = new System.Windows.Forms.ComboBox();
            this.Pin2textBox = new System.Windows.Forms.TextBox();
            this.lblCity2 = new System.Windows.Forms.Label();
            this.lblPincode = new System.Windows.Forms.Label();
            this.CitycomboBox = new System.Windows.Forms.ComboBox();
            this.BloodgroupcomboBox = new System.Windows.Forms.ComboBox();
            this.EmpdeptcomboBox = new System.Windows.Forms.ComboBox();
            this.SexcomboBox = new System.Windows.Forms.ComboBox();
            this.lblSex = new System.Windows.Forms.Label();
            this.CatcomboBox = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.ReligioncomboBox = new System.Windows.Forms.ComboBox();
            this.lblReligion = new System.Windows.Forms.Label();
            this.DesignationcomboBox = new System.Windows.Forms.ComboBox();
            this.lblDesignation = new System.Windows.Forms.Label();
            this.QualifiactioncomboBox = new System.Windows.Forms.ComboBox();
            this.lblQualification1 = new System.Windows.Forms.Label();
            this.CastecomboBox = new System.Windows.Forms.ComboBox();
            this.lblBloodGroup = new System.Windows.Forms.Label();
            this.EmptypecomboBox = new System.Windows.Forms.ComboBox();
            this.lblPayBillOrder = new System.Windows.Forms.Label();
            this.PaybilltextBox = new System.Windows.Forms.TextBox();
            this.lblShortName = new System.Windows.Forms.Label();
            this.ShortNametextBox = new System.Windows.Forms.TextBox();
            this.FatherengtextBox = new System.Windows.Forms.TextBox();
            this.NameengtextBox = new System.Windows.Forms.TextBox();
            this.SurnameengtextBox = new System.Windows.Forms.TextBox();
            this.FathertextBox = new System.Windows.Forms.TextBox();
            this.NametextBox = new System.Windows.Forms.TextBox();
            this.SurnametextBox = new System.Windows.Forms.TextBox();
            this.lblName2 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.lblPermenent = new System.Windows.Forms.Label();
            this.lblCaste = new System.Windows.Forms.Label();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.lblPhoneNo = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblPresentAddress = new System.Windows.Forms.Label();
            this.lblEmpDapt = new System.Windows.Forms.Label();
            this.lblEmpType = new System.Windows.Forms.Label();
            this.lblPayBillCode = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.MobileNoTextBox = new System.Windows.Forms.TextBox();
            this.PhnTextBox = new System.Windows.Forms.TextBox();
            this.pinTextBox = new System.Windows.Forms.TextBox();
            this.Presntadd2TextBox = new System.Windows.Forms.TextBox();
            this.PermanentAddressTextBox = new System.Windows.Forms.TextBox();
            this.PresntAddressTextBox = new System.Windows.Forms.TextBox();
            this.Icodetxt = new System.Windows.Forms.TextBox();
            this.SoftwareLanguageLabel = new System.Windows.Forms.Label();
            this.OtherDetailTab = new System.Windows.Forms.TabPage();
            this.SurplusordertextBox = new System.Windows.Forms.TextBox();
            this.textJoinschooltext = new System.Windows.Forms.TextBox();
            this.paidsalrytext = new System.Windows.Forms.TextBox();
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.SurpluscheckBox = new System.Windows.Forms.CheckBox();
            this.SurpusDatetext = new System.Windows.Forms.MaskedTextBox();
            this.lblSurPlusDate = new System.Windows.Forms.Label();
            this.PayeDate = new System.Windows.Forms.MaskedTextBox();
            this.lblStopPayDate = new System.Windows.Forms.Label();
            this.RetrieDate = new System.Windows.Forms.MaskedTextBox();
            this.lblRetireDate = new System.Windows.Forms.Label();
            this.LeavingDate = new System.Windows.Forms.MaskedTextBox();
            this.lblNewChangechk = new System.Windows.Forms.Label();
            this.lblSelectionAttempt = new System.Windows.Forms.Label();
            this.Schooljoindatetxt = new System.Windows.Forms.MaskedTextBox();
            this.jobjoindatetxt = new System.Windows.Forms.MaskedTextBox();
            this.lblJobJoinDate = new System.Windows.Forms.Label();
            this.AppintmentdateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.interviewdatetxt = new System.Windows.Forms.MaskedTextBox();
            this.JobcodetextBox = new System.Windows.Forms.TextBox();
            this.lblPaidSalary = new System.Windows.Forms.Label();
            this.lblAppoinmentDate = new System.Windows.Forms.Label();
            this.lblSurPlusRemark = new System.Windows.Forms.Label();
            this.lblSchoolJoin = new System.Windows.Forms.Label();
            this.lblSurplusReason = new System.Windows.Forms.Label();
            this.lblLeavingRemark = new System.Windows.Forms.Label();
            this.lblJoinSchool = new System.Windows.Forms.Label();
            this.lblReasonOfLeave = new System.Windows.Forms.Label();
            this.lblLeavinngDate = new System.Windows.Forms.Label();
            this.lblPreviousSchool = new System.Windows.Forms.Label();
            this.lblSchoolJoinDate = new System.Windows.Forms.Label();
            this.lblInterviewDate = new System.Windows.Forms.Label();
            this.lblCodeName = new System.Windows.Forms.Label();
            this.surplusremarktext = new System.Windows.Forms.TextBox();
            this.Changechk = new System.Windows.Forms.CheckBox();
            this.surplusrsntxt = new System.Windows.Forms.TextBox();
            this.leavingremarktext = new System.Windows.Forms.TextBox();
            this.Joinschooltext = new System.Windows.Forms.TextBox();
            this.ReasonOfleavetext = new System.Windows.Forms.TextBox();
            this.SelectionTextBox = new System.Windows.Forms.TextBox();
            this.PriviousTextBox = new System.Windows.Forms.TextBox();
            this.JobNameTextBox = new System.Windows.Forms.TextBox();
            this.BuildingTab = new System.Windows.Forms.TabPage();
            this.R1textBox = new System.Windows.Forms.TextBox();
            this.r3txt = new System.Windows.Forms.TextBox();
            this.r4text = new System.Windows.Forms.TextBox();
            this.r5txt = new System.Windows.Forms.TextBox();
            this.r6text = new System.Windows.Forms.TextBox();
            this.R2txt = new System.Windows.Forms.TextBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.U7textBox = new System.Windows.Forms.TextBox();
            this.S6textBox = new System.Windows.Forms.TextBox();
            this.S5textBox = new System.Windows.Forms.TextBox();
            this.M6textBox = new System.Windows.Forms.TextBox();
            this.M5textBox = new System.Windows.Forms.TextBox();
            this.M4textBox = new System.Windows.Forms.TextBox();
            this.M3textBox = new System.Windows.Forms.TextBox();
            this.M2textBox = new System.Windows.Forms.TextBox();
            this.M1textBox = new System.Windows.Forms.TextBox();
            this.S2textBox = new System.Windows.Forms.TextBox();
            this.S1textBox = new System.Windows.Forms.TextBox();
            this.S4textBox = new System.Windows.Forms.TextBox();
            this.S3textBox = new System.Windows.Forms.TextBox();
            this.U6textBox = new System.Windows.Forms.TextBox();
            this.U5textBox = new System.Windows.Forms.TextBox();
            this.Y4textBox = new System.Windows.Forms.TextBox();
            this.Y3textBox = new System.Windows.Forms.TextBox();
            this.Y6textBox = new System.Windows.Forms.TextBox();
            this.Y5textBox = new System.Windows.Forms.TextBox();
            this.Y2textBox = new System.Windows.Forms.TextBox();
            this.p1textBox = new System.Windows.Forms.TextBox();
            this.p3textBox = new System.Windows.Forms.TextBox();
            this.p4textBox = new System.Windows.Forms.TextBox();
            this.p5textBox = new System.Windows.Forms.TextBox();
            this.p6textBox = new System.Windows.Forms.TextBox();
            this.U2textBox = new System.Windows.Forms.TextBox();
            this.U1textBox = new System.Windows.Forms.TextBox();
            this.p2textBox = new System.Windows.Forms.TextBox();
            this.U3textBox = new System.Windows.Forms.TextBox();
            this.Y1textBox = new System.Windows.Forms.TextBox();
            this.Q2Cmb = new System.Windows.Forms.ComboBox();
            this.Q3Cmb = new System.Windows.Forms.ComboBox();
            this.Q4Cmb = new System.Windows.Forms.ComboBox();
            this.Q5Cmb = new System.Windows.Forms.ComboBox();
            this.Q6Cmb = new System.Windows.Forms.ComboBox();
            this.Q1Cmb = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.lblMainSubject = new System.Windows.Forms.Label();
            this.lblUniversity = new System.Windows.Forms.Label();
            this.lblSubSubject = new System.Windows.Forms.Label();
            this.lblQualification = new System.Windows.Forms.Label();
            this.lblMedicalOpening = new System.Windows.Forms.Label();
            this.lblELOpening = new System.Windows.Forms.Label();
            this.lblCLStarting = new System.Windows.Forms.Label();
            this.LogoButton = new System.Windows.Forms.Button();
            this.OrganizationLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.elopeningtext = new System.Windows.Forms.TextBox();
            this.medicalopeningtext = new System.Windows.Forms.TextBox();
            this.ClOpeningtext = new System.Windows.Forms.TextBox();
            this.PathNameTextBox = new System.Windows.Forms.TextBox();
            this.OrgDetailEngTab = new System.Windows.Forms.TabPage();
            this.Amounttext = new System.Windows.Forms.TextBox();
            this.lblIncreament = new System.Windows.Forms.Label();
            this.FathernametextBox = new System.Windows.Forms.TextBox();
            this.NamenomineetextBox = new System.Windows.Forms.TextBox();
            this.Increnentdate = new System.Windows.Forms.MaskedTextBox();
            this.lblIncreamentDate = new System.Windows.Forms.Label();
            this.basictextBox = new System.Windows.Forms.TextBox();
            this.lblBasic = new System.Windows.Forms.Label();
            this.Gpftext = new System.Windows.Forms.TextBox();
            this.lblGpgOpening = new System.Windows.Forms.Label();
            this.GpfNoTxt = new System.Windows.Forms.TextBox();
            this.lblGpfNo = new System.Windows.Forms.Label();
            this.PannotextBox = new System.Windows.Forms.TextBox();
            this.lblPanNo = new System.Windows.Forms.Label();
            this.AdhartextBox = new System.Windows.Forms.TextBox();
            this.lblAadharCard = new System.Windows.Forms.Label();
            this.IfsctextBox = new System.Windows.Forms.TextBox();
            this.lblIFSCcode = new System.Windows.Forms.Label();
            this.BankbranchtextBox = new System.Windows.Forms.TextBox();
            this.lblBankBranch = new System.Windows.Forms.Label();
            this.BankacctextBox = new System.Windows.Forms.TextBox();
            this.CodetextBox = new System.Windows.Forms.TextBox();
            this.BankcomboBox = new System.Windows.Forms.ComboBox();
            this.lblBankName = new System.Windows.Forms.Label();
            this.lblBankAcc = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.GIcatCmb = new System.Windows.Forms.ComboBox();
            this.CLAcatcmb = new System.Windows.Forms.ComboBox();
            this.HRACAtcmb = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.Professionaltxtcodecmb = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.Classcmb = new System.Windows.Forms.ComboBox();
            this.DACategoryCmb = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.PfCategorycmb = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.BlankCodecmb = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.BudgetHeadCmb = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.GradecomboBox = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.designatiocmb = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.TypeofpostcomboBox = new System.Windows.Forms.ComboBox();
            this.label81 = new System.Windows.Forms.Label();
            this.catcombo = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.DistcodeComboBox = new System.Windows.Forms.ComboBox();
            this.GpfcodeComboBox = new System.Windows.Forms.ComboBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.includecheckBox = new System.Windows.Forms.CheckBox();
            this.SearchstatuscomboBox = new System.Windows.Forms.ComboBox();
            this.SearchTypecomboBox = new System.Windows.Forms.ComboBox();
            this.SearchDeptcomboBox = new System.Windows.Forms.ComboBox();
            this.NameText = new System.Windows.Forms.TextBox();
            this.SearchNotextBox = new System.Windows.Forms.TextBox();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.Surnametext = new System.Windows.Forms.TextBox();
            this.CodeSearchTextBox = new System.Windows.Forms.TextBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.lblNo = new System.Windows.Forms.Label();
            this.CodeSearchLabel = new System.Windows.Forms.Label();
            this.lblQDept = new System.Windows.Forms.Label();
            this.DescriptionSearchLable = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.EmployeeDetailTab.SuspendLayout();
            this.OrgDetailTab.SuspendLayout();
            this.OtherDetailTab.SuspendLayout();
            this.BuildingTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrganizationLogoPictureBox)).BeginInit();
            this.OrgDetailEngTab.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.EmployeeDetailTab);
            this.MainPanel.Location = new System.Drawing.Point(9, 9);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(879, 453);
            this.MainPanel.TabIndex = 0;
            // 
            // EmployeeDetailTab
            // 
            this.EmployeeDetailTab.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.EmployeeDetailTab.Controls.Add(this.OrgDetailTab);
            this.EmployeeDetailTab.Controls.Add(this.OtherDetailTab);
            this.EmployeeDetailTab.Controls.Add(this.BuildingTab);
            this.EmployeeDetailTab.Controls.Add(this.OrgDetailEngTab);
            this.EmployeeDetailTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmployeeDetailTab.Location = new System.Drawing.Point(0, 0);
            this.EmployeeDetailTab.Name = "EmployeeDetailTab";
            this.EmployeeDetailTab.SelectedIndex = 0;
            this.EmployeeDetailTab.Size = new System.Drawing.Size(877, 451);
            this.EmployeeDetailTab.TabIndex = 0;
            // 
            // OrgDetailTab
            // 
            this.OrgDetailTab.BackColor = System.Drawing.Color.Transparent;
            this.OrgDetailTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrgDetailTab.Controls.Add(this.lblDistrict2);
            this.OrgDetailTab.Controls.Add(this.lblDistrict1);
            this.OrgDetailTab.Controls.Add(this.lblEmail);
            this.OrgDetailTab.Controls.Add(this.EmailtextBox);
            this.OrgDetailTab.Controls.Add(this.Permanentadd2textBox);
            this.OrgDetailTab.Controls.Add(this.NoofchilderntextBox);
            this.OrgDetailTab.Controls.Add(this.lblNoOfChildren);
            this.OrgDetailTab.Controls.Add(this.NoofdepttextBox);
            this.OrgDetailTab.Controls.Add(this.lblNoOfDependent);
            this.OrgDetailTab.Controls.Add(this.MaritalcheckBox);
            this.OrgDetailTab.Controls.Add(this.Birthdatetxt);
            this.OrgDetailTab.Controls.Add(this.lblBirthDate);
            this.OrgDetailTab.Controls.Add(this.PaybillcheckBox);
            this.OrgDetailTab.Controls.Add(this.FixsalrycheckBox);
            this.OrgDetailTab.Controls.Add(this.ActivecheckBox);
            this.OrgDetailTab.Controls.Add(this.Dist2comboBox);
            this.OrgDetailTab.Controls.Add(this.DistcomboBox);
            this.OrgDetailTab.Controls.Add(this.lblPinCode2);
            this.OrgDetailTab.Controls.Add(this.city2comboBox);
            this.OrgDetailTab.Controls.Add(this.Pin2textBox);
            this.OrgDetailTab.Controls.Add(this.lblCity2);
            this.OrgDetailTab.Controls.Add(this.lblPincode);
            this.OrgDetailTab.Controls.Add(this.CitycomboBox);
            this.OrgDetailTab.Controls.Add(this.BloodgroupcomboBox);
            this.OrgDetailTab.Controls.Add(this.EmpdeptcomboBox);
            this.OrgDetailTab.Controls.Add(this.SexcomboBox);
            this.OrgDetailTab.Controls.Add(this.lblSex);
            this.OrgDetailTab.Controls.Add(this.CatcomboBox);
            this.OrgDetailTab.Controls.Add(this.lblCategory);
            this.OrgDetailTab.Controls.Add(this.ReligioncomboBox);
            this.OrgDetailTab.Controls.Add(this.lblReligion);
            this.OrgDetailTab.Controls.Add(this.DesignationcomboBox);
            this.OrgDetailTab.Controls.Add(this.lblDesignation);
            this.OrgDetailTab.Controls.Add(this.QualifiactioncomboBox);
            this.OrgDetailTab.Controls.Add(this.lblQualification1);
            this.OrgDetailTab.Controls.Add(this.CastecomboBox);
            this.OrgDetailTab.Controls.Add(this.lblBloodGroup);
            this.OrgDetailTab.Controls.Add(this.EmptypecomboBox);
            this.OrgDetailTab.Controls.Add(this.lblPayBillOrder);
            this.OrgDetailTab.Controls.Add(this.PaybilltextBox);
            this.OrgDetailTab.Controls.Add(this.lblShortName);
            this.OrgDetailTab.Controls.Add(this.ShortNametextBox);
            this.OrgDetailTab.Controls.Add(this.FatherengtextBox);
            this.OrgDetailTab.Controls.Add(this.NameengtextBox);
            this.OrgDetailTab.Controls.Add(this.SurnameengtextBox);
            this.OrgDetailTab.Controls.Add(this.FathertextBox);
            this.OrgDetailTab.Controls.Add(this.NametextBox);
            this.OrgDetailTab.Controls.Add(this.SurnametextBox);
            this.OrgDetailTab.Controls.Add(this.lblName2);
            this.OrgDetailTab.Controls.Add(this.label51);
            this.OrgDetailTab.Controls.Add(this.label31);
            this.OrgDetailTab.Controls.Add(this.txtId);
            this.OrgDetailTab.Controls.Add(this.lblPermenent);
            this.OrgDetailTab.Controls.Add(this.lblCaste);
            this.OrgDetailTab.Controls.Add(this.lblMobileNo);
            this.OrgDetailTab.Controls.Add(this.lblPhoneNo);
            this.OrgDetailTab.Controls.Add(this.lblCity);
            this.OrgDetailTab.Controls.Add(this.lblPresentAddress);
            this.OrgDetailTab.Controls.Add(this.lblEmpDapt);
            this.OrgDetailTab.Controls.Add(this.lblEmpType);
            this.OrgDetailTab.Controls.Add(this.lblPayBillCode);
            this.OrgDetailTab.Controls.Add(this.label3);
            this.OrgDetailTab.Controls.Add(this.MobileNoTextBox);
            this.OrgDetailTab.Controls.Add(this.PhnTextBox);
            this.OrgDetailTab.Controls.Add(this.pinTextBox);
            this.OrgDetailTab.Controls.Add(this.Presntadd2TextBox);
            this.OrgDetailTab.Controls.Add(this.PermanentAddressTextBox);
            this.OrgDetailTab.Controls.Add(this.PresntAddressTextBox);
            this.OrgDetailTab.Controls.Add(this.Icodetxt);
            this.OrgDetailTab.Controls.Add(this.SoftwareLanguageLabel);
            this.OrgDetailTab.Location = new System.Drawing.Point(4, 25);
            this.OrgDetailTab.Name = "OrgDetailTab";
            this.OrgDetailTab.Padding = new System.Windows.Forms.Padding(3);
            this.OrgDetailTab.Size = new System.Drawing.Size(869, 422);
            this.OrgDetailTab.TabIndex = 0;
            this.OrgDetailTab.Text = "Personal Detail";
            // 
            // lblDistrict2
            // 
            this.lblDistrict2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDistrict2.Location = new System.Drawing.Point(381, 303);
            this.lblDistrict2.Name = "lblDistrict2";
            this.lblDistrict2.Size = new System.Drawing.Size(106, 13);
            this.lblDistrict2.TabIndex = 60;
            this.lblDistrict2.Tag = "";
            this.lblDistrict2.Text = "District :";
            this.lblDistrict2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDistrict1
            // 
            this.lblDistrict1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDistrict1.Location = new System.Drawing.Point(6, 303);
            this.lblDistrict1.Name = "lblDistrict1";
            this.lblDistrict1.Size = new System.Drawing.Size(142, 13);
            this.lblDistrict1.TabIndex = 58;
            this.lblDistrict1.Tag = "";
            this.lblDistrict1.Text = "District :";
            this.lblDistrict1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmail
            // 
            this.lblEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEmail.Location = new System.Drawing.Point(465, 358);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(106, 13);
            this.lblEmail.TabIndex = 69;
            this.lblEmail.Tag = "";
            this.lblEmail.Text = "Email :";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EmailtextBox
            // 
            this.EmailtextBox.Location = new System.Drawing.Point(577, 354);
            this.EmailtextBox.Name = "EmailtextBox";
            this.EmailtextBox.Size = new System.Drawing.Size(241, 20);
            this.EmailtextBox.TabIndex = 0;
            this.EmailtextBox.Tag = "3";
            // 
            // Permanentadd2textBox
            // 
            this.Permanentadd2textBox.Location = new System.Drawing.Point(553, 245);
            this.Permanentadd2textBox.Name = "Permanentadd2textBox";
            this.Permanentadd2textBox.Size = new System.Drawing.Size(265, 20);
            this.Permanentadd2textBox.TabIndex = 49;
            this.Permanentadd2textBox.Tag = "";
            // 
            // NoofchilderntextBox
            // 
            this.NoofchilderntextBox.Location = new System.Drawing.Point(719, 194);
            this.NoofchilderntextBox.Name = "NoofchilderntextBox";
            this.NoofchilderntextBox.Size = new System.Drawing.Size(79, 20);
            this.NoofchilderntextBox.TabIndex = 43;
            this.NoofchilderntextBox.Tag = "";
            this.NoofchilderntextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NoofchilderntextBox_KeyPress);
            // 
            // lblNoOfChildren
            // 
            this.lblNoOfChildren.AutoSize = true;
            this.lblNoOfChildren.Location = new System.Drawing.Point(614, 198);
            this.lblNoOfChildren.Name = "lblNoOfChildren";
            this.lblNoOfChildren.Size = new System.Drawing.Size(84, 13);
            this.lblNoOfChildren.TabIndex = 42;
            this.lblNoOfChildren.Tag = "";
            this.lblNoOfChildren.Text = "NO Of Children :";
            this.lblNoOfChildren.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NoofdepttextBox
            // 
            this.NoofdepttextBox.Location = new System.Drawing.Point(492, 194);
            this.NoofdepttextBox.Name = "NoofdepttextBox";
            this.NoofdepttextBox.Size = new System.Drawing.Size(79, 20);
            this.NoofdepttextBox.TabIndex = 41;
            this.NoofdepttextBox.Tag = "";
            this.NoofdepttextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NoofdepttextBox_KeyPress);
            // 
            // lblNoOfDependent
            // 
            this.lblNoOfDependent.AutoSize = true;
            this.lblNoOfDependent.Location = new System.Drawing.Point(376, 197);
            this.lblNoOfDependent.Name = "lblNoOfDependent";
            this.lblNoOfDependent.Size = new System.Drawing.Size(99, 13);
            this.lblNoOfDependent.TabIndex = 40;
            this.lblNoOfDependent.Tag = "";
            this.lblNoOfDependent.Text = "NO Of Dependent :";
            this.lblNoOfDependent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MaritalcheckBox
            // 
            this.MaritalcheckBox.AutoSize = true;
            this.MaritalcheckBox.Location = new System.Drawing.Point(262, 197);
            this.MaritalcheckBox.Name = "MaritalcheckBox";
            this.MaritalcheckBox.Size = new System.Drawing.Size(88, 17);
            this.MaritalcheckBox.TabIndex = 39;
            this.MaritalcheckBox.Tag = "";
            this.MaritalcheckBox.Text = "Marital status";
            this.MaritalcheckBox.UseVisualStyleBackColor = true;
            // 
            // Birthdatetxt
            // 
            this.Birthdatetxt.Location = new System.Drawing.Point(156, 194);
            this.Birthdatetxt.Mask = "00/00/0000";
            this.Birthdatetxt.Name = "Birthdatetxt";
            this.Birthdatetxt.Size = new System.Drawing.Size(100, 20);
            this.Birthdatetxt.TabIndex = 38;
            this.Birthdatetxt.Tag = "3";
            this.Birthdatetxt.ValidatingType = typeof(System.DateTime);
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBirthDate.Location = new System.Drawing.Point(6, 198);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(142, 13);
            this.lblBirthDate.TabIndex = 37;
            this.lblBirthDate.Tag = "";
            this.lblBirthDate.Text = "Birth Date :";
            this.lblBirthDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PaybillcheckBox
            // 
            this.PaybillcheckBox.AutoSize = true;
            this.PaybillcheckBox.Location = new System.Drawing.Point(574, 328);
            this.PaybillcheckBox.Name = "PaybillcheckBox";
            this.PaybillcheckBox.Size = new System.Drawing.Size(106, 17);
            this.PaybillcheckBox.TabIndex = 65;
            this.PaybillcheckBox.Tag = "";
            this.PaybillcheckBox.Text = "Include In Paybill";
            this.PaybillcheckBox.UseVisualStyleBackColor = true;
            // 
            // FixsalrycheckBox
            // 
            this.FixsalrycheckBox.AutoSize = true;
            this.FixsalrycheckBox.Location = new System.Drawing.Point(740, 328);
            this.FixsalrycheckBox.Name = "FixsalrycheckBox";
            this.FixsalrycheckBox.Size = new System.Drawing.Size(69, 17);
            this.FixsalrycheckBox.TabIndex = 66;
            this.FixsalrycheckBox.Tag = "3";
            this.FixsalrycheckBox.Text = "Fix salary";
            this.FixsalrycheckBox.UseVisualStyleBackColor = true;
            // 
            // ActivecheckBox
            // 
            this.ActivecheckBox.AutoSize = true;
            this.ActivecheckBox.Location = new System.Drawing.Point(472, 328);
            this.ActivecheckBox.Name = "ActivecheckBox";
            this.ActivecheckBox.Size = new System.Drawing.Size(56, 17);
            this.ActivecheckBox.TabIndex = 64;
            this.ActivecheckBox.Tag = "";
            this.ActivecheckBox.Text = "Active";
            this.ActivecheckBox.UseVisualStyleBackColor = true;
            // 
            // Dist2comboBox
            // 
            this.Dist2comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.Dist2comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Dist2comboBox.FormattingEnabled = true;
            this.Dist2comboBox.Location = new System.Drawing.Point(491, 300);
            this.Dist2comboBox.Name = "Dist2comboBox";
            this.Dist2comboBox.Size = new System.Drawing.Size(197, 21);
            this.Dist2comboBox.TabIndex = 61;
            this.Dist2comboBox.Tag = "";
            // 
            // DistcomboBox
            // 
            this.DistcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DistcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DistcomboBox.FormattingEnabled = true;
            this.DistcomboBox.Location = new System.Drawing.Point(154, 300);
            this.DistcomboBox.Name = "DistcomboBox";
            this.DistcomboBox.Size = new System.Drawing.Size(153, 21);
            this.DistcomboBox.TabIndex = 59;
            this.DistcomboBox.Tag = "";
            // 
            // lblPinCode2
            // 
            this.lblPinCode2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPinCode2.Location = new System.Drawing.Point(624, 277);
            this.lblPinCode2.Name = "lblPinCode2";
            this.lblPinCode2.Size = new System.Drawing.Size(64, 13);
            this.lblPinCode2.TabIndex = 56;
            this.lblPinCode2.Tag = "";
            this.lblPinCode2.Text = "PinCode :";
            this.lblPinCode2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // city2comboBox
            // 
            this.city2comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.city2comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.city2comboBox.FormattingEnabled = true;
            this.city2comboBox.Location = new System.Drawing.Point(491, 273);
            this.city2comboBox.Name = "city2comboBox";
            this.city2comboBox.Size = new System.Drawing.Size(123, 21);
            this.city2comboBox.TabIndex = 55;
            this.city2comboBox.Tag = "";
            this.city2comboBox.SelectedIndexChanged += new System.EventHandler(this.city2comboBox_SelectedIndexChanged);
            // 
            // Pin2textBox
            // 
            this.Pin2textBox.Location = new System.Drawing.Point(694, 273);
            this.Pin2textBox.Name = "Pin2textBox";
            this.Pin2textBox.Size = new System.Drawing.Size(115, 20);
            this.Pin2textBox.TabIndex = 57;
            this.Pin2textBox.Tag = "";
            // 
            // lblCity2
            // 
            this.lblCity2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCity2.Location = new System.Drawing.Point(442, 274);
            this.lblCity2.Name = "lblCity2";
            this.lblCity2.Size = new System.Drawing.Size(45, 19);
            this.lblCity2.TabIndex = 54;
            this.lblCity2.Tag = "";
            this.lblCity2.Text = "City :";
            this.lblCity2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPincode
            // 
            this.lblPincode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPincode.Location = new System.Drawing.Point(259, 277);
            this.lblPincode.Name = "lblPincode";
            this.lblPincode.Size = new System.Drawing.Size(59, 13);
            this.lblPincode.TabIndex = 52;
            this.lblPincode.Tag = "";
            this.lblPincode.Text = "PinCode :";
            this.lblPincode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CitycomboBox
            // 
            this.CitycomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CitycomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CitycomboBox.FormattingEnabled = true;
            this.CitycomboBox.Location = new System.Drawing.Point(154, 273);
            this.CitycomboBox.Name = "CitycomboBox";
            this.CitycomboBox.Size = new System.Drawing.Size(102, 21);
            this.CitycomboBox.TabIndex = 51;
            this.CitycomboBox.Tag = "";
            this.CitycomboBox.SelectedIndexChanged += new System.EventHandler(this.CitycomboBox_SelectedIndexChanged);
            // 
            // BloodgroupcomboBox
            // 
            this.BloodgroupcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BloodgroupcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BloodgroupcomboBox.FormattingEnabled = true;
            this.BloodgroupcomboBox.Location = new System.Drawing.Point(688, 167);
            this.BloodgroupcomboBox.Name = "BloodgroupcomboBox";
            this.BloodgroupcomboBox.Size = new System.Drawing.Size(121, 21);
            this.BloodgroupcomboBox.TabIndex = 36;
            this.BloodgroupcomboBox.Tag = "3";
            // 
            // EmpdeptcomboBox
            // 
            this.EmpdeptcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.EmpdeptcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EmpdeptcomboBox.FormattingEnabled = true;
            this.EmpdeptcomboBox.Location = new System.Drawing.Point(156, 167);
            this.EmpdeptcomboBox.Name = "EmpdeptcomboBox";
            this.EmpdeptcomboBox.Size = new System.Drawing.Size(126, 21);
            this.EmpdeptcomboBox.TabIndex = 32;
            this.EmpdeptcomboBox.Tag = "";
            // 
            // SexcomboBox
            // 
            this.SexcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SexcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SexcomboBox.FormattingEnabled = true;
            this.SexcomboBox.Location = new System.Drawing.Point(419, 138);
            this.SexcomboBox.Name = "SexcomboBox";
            this.SexcomboBox.Size = new System.Drawing.Size(152, 21);
            this.SexcomboBox.TabIndex = 28;
            this.SexcomboBox.Tag = "";
            // 
            // lblSex
            // 
            this.lblSex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSex.Location = new System.Drawing.Point(305, 142);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(106, 13);
            this.lblSex.TabIndex = 27;
            this.lblSex.Tag = "";
            this.lblSex.Text = "Sex :";
            this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CatcomboBox
            // 
            this.CatcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CatcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CatcomboBox.FormattingEnabled = true;
            this.CatcomboBox.Location = new System.Drawing.Point(688, 138);
            this.CatcomboBox.Name = "CatcomboBox";
            this.CatcomboBox.Size = new System.Drawing.Size(121, 21);
            this.CatcomboBox.TabIndex = 30;
            this.CatcomboBox.Tag = "";
            // 
            // lblCategory
            // 
            this.lblCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCategory.Location = new System.Drawing.Point(572, 142);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(106, 13);
            this.lblCategory.TabIndex = 29;
            this.lblCategory.Tag = "";
            this.lblCategory.Text = "Category :";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReligioncomboBox
            // 
            this.ReligioncomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ReligioncomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ReligioncomboBox.FormattingEnabled = true;
            this.ReligioncomboBox.Location = new System.Drawing.Point(156, 138);
            this.ReligioncomboBox.Name = "ReligioncomboBox";
            this.ReligioncomboBox.Size = new System.Drawing.Size(126, 21);
            this.ReligioncomboBox.TabIndex = 26;
            this.ReligioncomboBox.Tag = "";
            // 
            // lblReligion
            // 
            this.lblReligion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblReligion.Location = new System.Drawing.Point(6, 142);
            this.lblReligion.Name = "lblReligion";
            this.lblReligion.Size = new System.Drawing.Size(142, 13);
            this.lblReligion.TabIndex = 25;
            this.lblReligion.Tag = "";
            this.lblReligion.Text = "Religion :";
            this.lblReligion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DesignationcomboBox
            // 
            this.DesignationcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DesignationcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DesignationcomboBox.FormattingEnabled = true;
            this.DesignationcomboBox.Location = new System.Drawing.Point(419, 112);
            this.DesignationcomboBox.Name = "DesignationcomboBox";
            this.DesignationcomboBox.Size = new System.Drawing.Size(152, 21);
            this.DesignationcomboBox.TabIndex = 22;
            this.DesignationcomboBox.Tag = "";
            // 
            // lblDesignation
            // 
            this.lblDesignation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDesignation.Location = new System.Drawing.Point(305, 116);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Size = new System.Drawing.Size(106, 13);
            this.lblDesignation.TabIndex = 21;
            this.lblDesignation.Tag = "";
            this.lblDesignation.Text = "Designation :";
            this.lblDesignation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // QualifiactioncomboBox
            // 
            this.QualifiactioncomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.QualifiactioncomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.QualifiactioncomboBox.FormattingEnabled = true;
            this.QualifiactioncomboBox.Location = new System.Drawing.Point(688, 112);
            this.QualifiactioncomboBox.Name = "QualifiactioncomboBox";
            this.QualifiactioncomboBox.Size = new System.Drawing.Size(121, 21);
            this.QualifiactioncomboBox.TabIndex = 24;
            this.QualifiactioncomboBox.Tag = "";
            // 
            // lblQualification1
            // 
            this.lblQualification1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblQualification1.Location = new System.Drawing.Point(572, 116);
            this.lblQualification1.Name = "lblQualification1";
            this.lblQualification1.Size = new System.Drawing.Size(106, 13);
            this.lblQualification1.TabIndex = 23;
            this.lblQualification1.Tag = "";
            this.lblQualification1.Text = "Qualification :";
            this.lblQualification1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CastecomboBox
            // 
            this.CastecomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CastecomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CastecomboBox.FormattingEnabled = true;
            this.CastecomboBox.Location = new System.Drawing.Point(419, 167);
            this.CastecomboBox.Name = "CastecomboBox";
            this.CastecomboBox.Size = new System.Drawing.Size(152, 21);
            this.CastecomboBox.TabIndex = 34;
            this.CastecomboBox.Tag = "";
            // 
            // lblBloodGroup
            // 
            this.lblBloodGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBloodGroup.Location = new System.Drawing.Point(572, 171);
            this.lblBloodGroup.Name = "lblBloodGroup";
            this.lblBloodGroup.Size = new System.Drawing.Size(106, 13);
            this.lblBloodGroup.TabIndex = 35;
            this.lblBloodGroup.Tag = "";
            this.lblBloodGroup.Text = "Blood Group :";
            this.lblBloodGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EmptypecomboBox
            // 
            this.EmptypecomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.EmptypecomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EmptypecomboBox.FormattingEnabled = true;
            this.EmptypecomboBox.Location = new System.Drawing.Point(156, 112);
            this.EmptypecomboBox.Name = "EmptypecomboBox";
            this.EmptypecomboBox.Size = new System.Drawing.Size(126, 21);
            this.EmptypecomboBox.TabIndex = 20;
            this.EmptypecomboBox.Tag = "";
            // 
            // lblPayBillOrder
            // 
            this.lblPayBillOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPayBillOrder.Location = new System.Drawing.Point(305, 83);
            this.lblPayBillOrder.Name = "lblPayBillOrder";
            this.lblPayBillOrder.Size = new System.Drawing.Size(106, 18);
            this.lblPayBillOrder.TabIndex = 15;
            this.lblPayBillOrder.Tag = "";
            this.lblPayBillOrder.Text = "PayBill Order :";
            this.lblPayBillOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PaybilltextBox
            // 
            this.PaybilltextBox.Location = new System.Drawing.Point(419, 86);
            this.PaybilltextBox.Name = "PaybilltextBox";
            this.PaybilltextBox.Size = new System.Drawing.Size(152, 20);
            this.PaybilltextBox.TabIndex = 16;
            this.PaybilltextBox.Tag = "";
            this.PaybilltextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PaybilltextBox_KeyPress);
            // 
            // lblShortName
            // 
            this.lblShortName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblShortName.Location = new System.Drawing.Point(572, 84);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(106, 18);
            this.lblShortName.TabIndex = 17;
            this.lblShortName.Tag = "";
            this.lblShortName.Text = "Short Name :";
            this.lblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShortNametextBox
            // 
            this.ShortNametextBox.Location = new System.Drawing.Point(688, 83);
            this.ShortNametextBox.MaxLength = 10;
            this.ShortNametextBox.Name = "ShortNametextBox";
            this.ShortNametextBox.Size = new System.Drawing.Size(121, 20);
            this.ShortNametextBox.TabIndex = 18;
            this.ShortNametextBox.Tag = "3";
            // 
            // FatherengtextBox
            // 
            this.FatherengtextBox.Location = new System.Drawing.Point(577, 54);
            this.FatherengtextBox.Name = "FatherengtextBox";
            this.FatherengtextBox.Size = new System.Drawing.Size(201, 20);
            this.FatherengtextBox.TabIndex = 12;
            this.FatherengtextBox.Tag = "3";
            // 
            // NameengtextBox
            // 
            this.NameengtextBox.Location = new System.Drawing.Point(370, 54);
            this.NameengtextBox.Name = "NameengtextBox";
            this.NameengtextBox.Size = new System.Drawing.Size(201, 20);
            this.NameengtextBox.TabIndex = 11;
            this.NameengtextBox.Tag = "3";
            // 
            // SurnameengtextBox
            // 
            this.SurnameengtextBox.Location = new System.Drawing.Point(154, 54);
            this.SurnameengtextBox.Name = "SurnameengtextBox";
            this.SurnameengtextBox.Size = new System.Drawing.Size(201, 20);
            this.SurnameengtextBox.TabIndex = 10;
            this.SurnameengtextBox.Tag = "3";
            // 
            // FathertextBox
            // 
            this.FathertextBox.Location = new System.Drawing.Point(577, 25);
            this.FathertextBox.Name = "FathertextBox";
            this.FathertextBox.Size = new System.Drawing.Size(201, 20);
            this.FathertextBox.TabIndex = 7;
            this.FathertextBox.Tag = "";
            this.FathertextBox.TextChanged += new System.EventHandler(this.CodeNametextBox_TextChanged);
            this.FathertextBox.Leave += new System.EventHandler(this.FathertextBox_Leave);
            // 
            // NametextBox
            // 
            this.NametextBox.Location = new System.Drawing.Point(370, 25);
            this.NametextBox.Name = "NametextBox";
            this.NametextBox.Size = new System.Drawing.Size(201, 20);
            this.NametextBox.TabIndex = 6;
            this.NametextBox.Tag = "";
            this.NametextBox.TextChanged += new System.EventHandler(this.CodeNametextBox_TextChanged);
            this.NametextBox.Leave += new System.EventHandler(this.NametextBox_Leave);
            // 
            // SurnametextBox
            // 
            this.SurnametextBox.Location = new System.Drawing.Point(154, 25);
            this.SurnametextBox.Name = "SurnametextBox";
            this.SurnametextBox.Size = new System.Drawing.Size(201, 20);
            this.SurnametextBox.TabIndex = 5;
            this.SurnametextBox.Tag = "";
            this.SurnametextBox.TextChanged += new System.EventHandler(this.CodeNametextBox_TextChanged);
            this.SurnametextBox.Leave += new System.EventHandler(this.SurnametextBox_Leave);
            // 
            // lblName2
            // 
            this.lblName2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblName2.Location = new System.Drawing.Point(417, 3);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(106, 13);
            this.lblName2.TabIndex = 3;
            this.lblName2.Tag = "3";
            this.lblName2.Text = "Name :";
            this.lblName2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label51.Location = new System.Drawing.Point(624, 3);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(106, 13);
            this.label51.TabIndex = 4;
            this.label51.Tag = "3";
            this.label51.Text = "Father :";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label31.Location = new System.Drawing.Point(201, 3);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(106, 13);
            this.label31.TabIndex = 2;
            this.label31.Tag = "3";
            this.label31.Text = "Surname :";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(36, 3);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(39, 20);
            this.txtId.TabIndex = 1;
            this.txtId.Tag = "";
            this.txtId.Visible = false;
            // 
            // lblPermenent
            // 
            this.lblPermenent.AutoSize = true;
            this.lblPermenent.Location = new System.Drawing.Point(466, 224);
            this.lblPermenent.Name = "lblPermenent";
            this.lblPermenent.Size = new System.Drawing.Size(58, 26);
            this.lblPermenent.TabIndex = 47;
            this.lblPermenent.Tag = "";
            this.lblPermenent.Text = "Permanent\r\n Address :";
            this.lblPermenent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCaste
            // 
            this.lblCaste.AutoSize = true;
            this.lblCaste.Location = new System.Drawing.Point(371, 171);
            this.lblCaste.Name = "lblCaste";
            this.lblCaste.Size = new System.Drawing.Size(40, 13);
            this.lblCaste.TabIndex = 33;
            this.lblCaste.Tag = "";
            this.lblCaste.Text = "Caste :";
            this.lblCaste.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMobileNo.Location = new System.Drawing.Point(6, 358);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(142, 13);
            this.lblMobileNo.TabIndex = 67;
            this.lblMobileNo.Tag = "";
            this.lblMobileNo.Text = "Mobile  No :";
            this.lblMobileNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPhoneNo.Location = new System.Drawing.Point(6, 330);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(142, 13);
            this.lblPhoneNo.TabIndex = 62;
            this.lblPhoneNo.Tag = "";
            this.lblPhoneNo.Text = "Phone No :";
            this.lblPhoneNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCity
            // 
            this.lblCity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCity.Location = new System.Drawing.Point(6, 277);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(142, 13);
            this.lblCity.TabIndex = 50;
            this.lblCity.Tag = "";
            this.lblCity.Text = "City :";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPresentAddress
            // 
            this.lblPresentAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPresentAddress.Location = new System.Drawing.Point(6, 224);
            this.lblPresentAddress.Name = "lblPresentAddress";
            this.lblPresentAddress.Size = new System.Drawing.Size(142, 41);
            this.lblPresentAddress.TabIndex = 44;
            this.lblPresentAddress.Tag = "";
            this.lblPresentAddress.Text = "Present \r\nAddress :";
            this.lblPresentAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmpDapt
            // 
            this.lblEmpDapt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEmpDapt.Location = new System.Drawing.Point(6, 171);
            this.lblEmpDapt.Name = "lblEmpDapt";
            this.lblEmpDapt.Size = new System.Drawing.Size(142, 13);
            this.lblEmpDapt.TabIndex = 31;
            this.lblEmpDapt.Tag = "";
            this.lblEmpDapt.Text = "Emp Dept :";
            this.lblEmpDapt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmpType
            // 
            this.lblEmpType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEmpType.Location = new System.Drawing.Point(6, 116);
            this.lblEmpType.Name = "lblEmpType";
            this.lblEmpType.Size = new System.Drawing.Size(142, 13);
            this.lblEmpType.TabIndex = 19;
            this.lblEmpType.Tag = "";
            this.lblEmpType.Text = "Emp Type :";
            this.lblEmpType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayBillCode
            // 
            this.lblPayBillCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPayBillCode.Location = new System.Drawing.Point(6, 90);
            this.lblPayBillCode.Name = "lblPayBillCode";
            this.lblPayBillCode.Size = new System.Drawing.Size(142, 13);
            this.lblPayBillCode.TabIndex = 13;
            this.lblPayBillCode.Tag = "";
            this.lblPayBillCode.Text = "PayBill Code :";
            this.lblPayBillCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Location = new System.Drawing.Point(6, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 13);
            this.label3.TabIndex = 9;
            this.label3.Tag = "3";
            this.label3.Text = "English Name :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MobileNoTextBox
            // 
            this.MobileNoTextBox.Location = new System.Drawing.Point(154, 354);
            this.MobileNoTextBox.Name = "MobileNoTextBox";
            this.MobileNoTextBox.Size = new System.Drawing.Size(279, 20);
            this.MobileNoTextBox.TabIndex = 68;
            this.MobileNoTextBox.Tag = "";
            this.MobileNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MobileNoTextBox_KeyPress);
            this.MobileNoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MobileNoTextBox_Validating);
            // 
            // PhnTextBox
            // 
            this.PhnTextBox.Location = new System.Drawing.Point(154, 326);
            this.PhnTextBox.Name = "PhnTextBox";
            this.PhnTextBox.Size = new System.Drawing.Size(279, 20);
            this.PhnTextBox.TabIndex = 63;
            this.PhnTextBox.Tag = "";
            this.PhnTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PhnTextBox_KeyPress);
            // 
            // pinTextBox
            // 
            this.pinTextBox.Location = new System.Drawing.Point(326, 273);
            this.pinTextBox.Name = "pinTextBox";
            this.pinTextBox.Size = new System.Drawing.Size(107, 20);
            this.pinTextBox.TabIndex = 53;
            this.pinTextBox.Tag = "";
            // 
            // Presntadd2TextBox
            // 
            this.Presntadd2TextBox.Location = new System.Drawing.Point(154, 245);
            this.Presntadd2TextBox.Name = "Presntadd2TextBox";
            this.Presntadd2TextBox.Size = new System.Drawing.Size(265, 20);
            this.Presntadd2TextBox.TabIndex = 46;
            this.Presntadd2TextBox.Tag = "";
            // 
            // PermanentAddressTextBox
            // 
            this.PermanentAddressTextBox.Location = new System.Drawing.Point(553, 220);
            this.PermanentAddressTextBox.Name = "PermanentAddressTextBox";
            this.PermanentAddressTextBox.Size = new System.Drawing.Size(256, 20);
            this.PermanentAddressTextBox.TabIndex = 48;
            this.PermanentAddressTextBox.Tag = "";
            // 
            // PresntAddressTextBox
            // 
            this.PresntAddressTextBox.Location = new System.Drawing.Point(154, 220);
            this.PresntAddressTextBox.Name = "PresntAddressTextBox";
            this.PresntAddressTextBox.Size = new System.Drawing.Size(265, 20);
            this.PresntAddressTextBox.TabIndex = 45;
            this.PresntAddressTextBox.Tag = "";
            // 
            // Icodetxt
            // 
            this.Icodetxt.Location = new System.Drawing.Point(154, 86);
            this.Icodetxt.Name = "Icodetxt";
            this.Icodetxt.Size = new System.Drawing.Size(128, 20);
            this.Icodetxt.TabIndex = 14;
            this.Icodetxt.Tag = "";
            this.Icodetxt.TextChanged += new System.EventHandler(this.CodeNametextBox_TextChanged);
            this.Icodetxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PaybilltextBox_KeyPress);
            // 
            // SoftwareLanguageLabel
            // 
            this.SoftwareLanguageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SoftwareLanguageLabel.Location = new System.Drawing.Point(-2, 26);
            this.SoftwareLanguageLabel.Name = "SoftwareLanguageLabel";
            this.SoftwareLanguageLabel.Size = new System.Drawing.Size(150, 18);
            this.SoftwareLanguageLabel.TabIndex = 0;
            this.SoftwareLanguageLabel.Tag = "";
            this.SoftwareLanguageLabel.Text = "Name :";
            this.SoftwareLanguageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OtherDetailTab
            // 
            this.OtherDetailTab.BackColor = System.Drawing.Color.Transparent;
            this.OtherDetailTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OtherDetailTab.Controls.Add(this.SurplusordertextBox);
            this.OtherDetailTab.Controls.Add(this.textJoinschooltext);
            this.OtherDetailTab.Controls.Add(this.paidsalrytext);
            this.OtherDetailTab.Controls.Add(this.lblOrderNo);
            this.OtherDetailTab.Controls.Add(this.SurpluscheckBox);
            this.OtherDetailTab.Controls.Add(this.SurpusDatetext);
            this.OtherDetailTab.Controls.Add(this.lblSurPlusDate);
            this.OtherDetailTab.Controls.Add(this.PayeDate);
            this.OtherDetailTab.Controls.Add(this.lblStopPayDate);
            this.OtherDetailTab.Controls.Add(this.RetrieDate);
            this.OtherDetailTab.Controls.Add(this.lblRetireDate);
            this.OtherDetailTab.Controls.Add(this.LeavingDate);
            this.OtherDetailTab.Controls.Add(this.lblNewChangechk);
            this.OtherDetailTab.Controls.Add(this.lblSelectionAttempt);
            this.OtherDetailTab.Controls.Add(this.Schooljoindatetxt);
            this.OtherDetailTab.Controls.Add(this.jobjoindatetxt);
            this.OtherDetailTab.Controls.Add(this.lblJobJoinDate);
            this.OtherDetailTab.Controls.Add(this.AppintmentdateTextBox);
            this.OtherDetailTab.Controls.Add(this.interviewdatetxt);
            this.OtherDetailTab.Controls.Add(this.JobcodetextBox);
            this.OtherDetailTab.Controls.Add(this.lblPaidSalary);
            this.OtherDetailTab.Controls.Add(this.lblAppoinmentDate);
            this.OtherDetailTab.Controls.Add(this.lblSurPlusRemark);
            this.OtherDetailTab.Controls.Add(this.lblSchoolJoin);
            this.OtherDetailTab.Controls.Add(this.lblSurplusReason);
            this.OtherDetailTab.Controls.Add(this.lblLeavingRemark);
            this.OtherDetailTab.Controls.Add(this.lblJoinSchool);
            this.OtherDetailTab.Controls.Add(this.lblReasonOfLeave);
            this.OtherDetailTab.Controls.Add(this.lblLeavinngDate);
            this.OtherDetailTab.Controls.Add(this.lblPreviousSchool);
            this.OtherDetailTab.Controls.Add(this.lblSchoolJoinDate);
            this.OtherDetailTab.Controls.Add(this.lblInterviewDate);
            this.OtherDetailTab.Controls.Add(this.lblCodeName);
            this.OtherDetailTab.Controls.Add(this.surplusremarktext);
            this.OtherDetailTab.Controls.Add(this.Changechk);
            this.OtherDetailTab.Controls.Add(this.surplusrsntxt);
            this.OtherDetailTab.Controls.Add(this.leavingremarktext);
            this.OtherDetailTab.Controls.Add(this.Joinschooltext);
            this.OtherDetailTab.Controls.Add(this.ReasonOfleavetext);
            this.OtherDetailTab.Controls.Add(this.SelectionTextBox);
            this.OtherDetailTab.Controls.Add(this.PriviousTextBox);
            this.OtherDetailTab.Controls.Add(this.JobNameTextBox);
            this.OtherDetailTab.Location = new System.Drawing.Point(4, 25);
            this.OtherDetailTab.Name = "OtherDetailTab";
            this.OtherDetailTab.Padding = new System.Windows.Forms.Padding(3);
            this.OtherDetailTab.Size = new System.Drawing.Size(869, 422);
            this.OtherDetailTab.TabIndex = 1;
            this.OtherDetailTab.Text = "Job Detail";
            // 
            // SurplusordertextBox
            // 
            this.SurplusordertextBox.Location = new System.Drawing.Point(303, 262);
            this.SurplusordertextBox.Name = "SurplusordertextBox";
            this.SurplusordertextBox.Size = new System.Drawing.Size(128, 20);
            this.SurplusordertextBox.TabIndex = 31;
            this.SurplusordertextBox.Tag = "";
            // 
            // textJoinschooltext
            // 
            this.textJoinschooltext.Location = new System.Drawing.Point(152, 319);
            this.textJoinschooltext.Name = "textJoinschooltext";
            this.textJoinschooltext.Size = new System.Drawing.Size(373, 20);
            this.textJoinschooltext.TabIndex = 39;
            this.textJoinschooltext.Tag = "";
            // 
            // paidsalrytext
            // 
            this.paidsalrytext.Location = new System.Drawing.Point(678, 291);
            this.paidsalrytext.Name = "paidsalrytext";
            this.paidsalrytext.Size = new System.Drawing.Size(128, 20);
            this.paidsalrytext.TabIndex = 37;
            this.paidsalrytext.Tag = "";
            this.paidsalrytext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.paidsalrytext_KeyPress);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.Location = new System.Drawing.Point(154, 265);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(131, 13);
            this.lblOrderNo.TabIndex = 30;
            this.lblOrderNo.Tag = "";
            this.lblOrderNo.Text = "Order No :";
            this.lblOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SurpluscheckBox
            // 
            this.SurpluscheckBox.AutoSize = true;
            this.SurpluscheckBox.Location = new System.Drawing.Point(64, 263);
            this.SurpluscheckBox.Name = "SurpluscheckBox";
            this.SurpluscheckBox.Size = new System.Drawing.Size(82, 17);
            this.SurpluscheckBox.TabIndex = 29;
            this.SurpluscheckBox.Tag = "";
            this.SurpluscheckBox.Text = "Is SurPlus ?";
            this.SurpluscheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SurpluscheckBox.UseVisualStyleBackColor = true;
            this.SurpluscheckBox.CheckedChanged += new System.EventHandler(this.SurpluscheckBox_CheckedChanged);
            // 
            // SurpusDatetext
            // 
            this.SurpusDatetext.Location = new System.Drawing.Point(678, 261);
            this.SurpusDatetext.Mask = "00/00/0000";
            this.SurpusDatetext.Name = "SurpusDatetext";
            this.SurpusDatetext.Size = new System.Drawing.Size(128, 20);
            this.SurpusDatetext.TabIndex = 33;
            this.SurpusDatetext.Tag = "3";
            this.SurpusDatetext.ValidatingType = typeof(System.DateTime);
            // 
            // lblSurPlusDate
            // 
            this.lblSurPlusDate.Location = new System.Drawing.Point(576, 265);
            this.lblSurPlusDate.Name = "lblSurPlusDate";
            this.lblSurPlusDate.Size = new System.Drawing.Size(71, 13);
            this.lblSurPlusDate.TabIndex = 32;
            this.lblSurPlusDate.Tag = "";
            this.lblSurPlusDate.Text = "Surplus Date :";
            this.lblSurPlusDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PayeDate
            // 
            this.PayeDate.Location = new System.Drawing.Point(678, 152);
            this.PayeDate.Mask = "00/00/0000";
            this.PayeDate.Name = "PayeDate";
            this.PayeDate.Size = new System.Drawing.Size(128, 20);
            this.PayeDate.TabIndex = 22;
            this.PayeDate.Tag = "3";
            this.PayeDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblStopPayDate
            // 
            this.lblStopPayDate.Location = new System.Drawing.Point(557, 154);
            this.lblStopPayDate.Name = "lblStopPayDate";
            this.lblStopPayDate.Size = new System.Drawing.Size(90, 18);
            this.lblStopPayDate.TabIndex = 21;
            this.lblStopPayDate.Tag = "";
            this.lblStopPayDate.Text = "Stop Pay Date :";
            this.lblStopPayDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RetrieDate
            // 
            this.RetrieDate.Location = new System.Drawing.Point(397, 152);
            this.RetrieDate.Mask = "00/00/0000";
            this.RetrieDate.Name = "RetrieDate";
            this.RetrieDate.Size = new System.Drawing.Size(128, 20);
            this.RetrieDate.TabIndex = 20;
            this.RetrieDate.Tag = "3";
            this.RetrieDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblRetireDate
            // 
            this.lblRetireDate.Location = new System.Drawing.Point(288, 156);
            this.lblRetireDate.Name = "lblRetireDate";
            this.lblRetireDate.Size = new System.Drawing.Size(103, 13);
            this.lblRetireDate.TabIndex = 19;
            this.lblRetireDate.Tag = "";
            this.lblRetireDate.Text = "Retier  Date :";
            this.lblRetireDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LeavingDate
            // 
            this.LeavingDate.Location = new System.Drawing.Point(154, 152);
            this.LeavingDate.Mask = "00/00/0000";
            this.LeavingDate.Name = "LeavingDate";
            this.LeavingDate.Size = new System.Drawing.Size(128, 20);
            this.LeavingDate.TabIndex = 18;
            this.LeavingDate.Tag = "3";
            this.LeavingDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblNewChangechk
            // 
            this.lblNewChangechk.Location = new System.Drawing.Point(542, 101);
            this.lblNewChangechk.Name = "lblNewChangechk";
            this.lblNewChangechk.Size = new System.Drawing.Size(105, 13);
            this.lblNewChangechk.TabIndex = 13;
            this.lblNewChangechk.Tag = "";
            this.lblNewChangechk.Text = "New/Change  :";
            this.lblNewChangechk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSelectionAttempt
            // 
            this.lblSelectionAttempt.Location = new System.Drawing.Point(300, 100);
            this.lblSelectionAttempt.Name = "lblSelectionAttempt";
            this.lblSelectionAttempt.Size = new System.Drawing.Size(105, 13);
            this.lblSelectionAttempt.TabIndex = 11;
            this.lblSelectionAttempt.Tag = "";
            this.lblSelectionAttempt.Text = "Selection Attempt  :";
            this.lblSelectionAttempt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Schooljoindatetxt
            // 
            this.Schooljoindatetxt.Location = new System.Drawing.Point(154, 97);
            this.Schooljoindatetxt.Mask = "00/00/0000";
            this.Schooljoindatetxt.Name = "Schooljoindatetxt";
            this.Schooljoindatetxt.Size = new System.Drawing.Size(128, 20);
            this.Schooljoindatetxt.TabIndex = 10;
            this.Schooljoindatetxt.Tag = "3";
            this.Schooljoindatetxt.ValidatingType = typeof(System.DateTime);
            // 
            // jobjoindatetxt
            // 
            this.jobjoindatetxt.Location = new System.Drawing.Point(678, 72);
            this.jobjoindatetxt.Mask = "00/00/0000";
            this.jobjoindatetxt.Name = "jobjoindatetxt";
            this.jobjoindatetxt.Size = new System.Drawing.Size(128, 20);
            this.jobjoindatetxt.TabIndex = 8;
            this.jobjoindatetxt.Tag = "3";
            this.jobjoindatetxt.ValidatingType = typeof(System.DateTime);
            // 
            // lblJobJoinDate
            // 
            this.lblJobJoinDate.Location = new System.Drawing.Point(542, 76);
            this.lblJobJoinDate.Name = "lblJobJoinDate";
            this.lblJobJoinDate.Size = new System.Drawing.Size(105, 13);
            this.lblJobJoinDate.TabIndex = 7;
            this.lblJobJoinDate.Tag = "";
            this.lblJobJoinDate.Text = "Job Join  Date :";
            this.lblJobJoinDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AppintmentdateTextBox
            // 
            this.AppintmentdateTextBox.Location = new System.Drawing.Point(411, 72);
            this.AppintmentdateTextBox.Mask = "00/00/0000";
            this.AppintmentdateTextBox.Name = "AppintmentdateTextBox";
            this.AppintmentdateTextBox.Size = new System.Drawing.Size(128, 20);
            this.AppintmentdateTextBox.TabIndex = 6;
            this.AppintmentdateTextBox.Tag = "3";
            this.AppintmentdateTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // interviewdatetxt
            // 
            this.interviewdatetxt.Location = new System.Drawing.Point(154, 72);
            this.interviewdatetxt.Mask = "00/00/0000";
            this.interviewdatetxt.Name = "interviewdatetxt";
            this.interviewdatetxt.Size = new System.Drawing.Size(128, 20);
            this.interviewdatetxt.TabIndex = 4;
            this.interviewdatetxt.Tag = "3";
            this.interviewdatetxt.ValidatingType = typeof(System.DateTime);
            // 
            // JobcodetextBox
            // 
            this.JobcodetextBox.Enabled = false;
            this.JobcodetextBox.Location = new System.Drawing.Point(154, 43);
            this.JobcodetextBox.Name = "JobcodetextBox";
            this.JobcodetextBox.Size = new System.Drawing.Size(128, 20);
            this.JobcodetextBox.TabIndex = 1;
            this.JobcodetextBox.Tag = "";
            // 
            // lblPaidSalary
            // 
            this.lblPaidSalary.Location = new System.Drawing.Point(532, 293);
            this.lblPaidSalary.Name = "lblPaidSalary";
            this.lblPaidSalary.Size = new System.Drawing.Size(115, 16);
            this.lblPaidSalary.TabIndex = 36;
            this.lblPaidSalary.Tag = "";
            this.lblPaidSalary.Text = "Paid Salary : ";
            this.lblPaidSalary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAppoinmentDate
            // 
            this.lblAppoinmentDate.Location = new System.Drawing.Point(300, 76);
            this.lblAppoinmentDate.Name = "lblAppoinmentDate";
            this.lblAppoinmentDate.Size = new System.Drawing.Size(105, 13);
            this.lblAppoinmentDate.TabIndex = 5;
            this.lblAppoinmentDate.Tag = "";
            this.lblAppoinmentDate.Text = "Appointment Date :";
            this.lblAppoinmentDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSurPlusRemark
            // 
            this.lblSurPlusRemark.Location = new System.Drawing.Point(4, 357);
            this.lblSurPlusRemark.Name = "lblSurPlusRemark";
            this.lblSurPlusRemark.Size = new System.Drawing.Size(142, 13);
            this.lblSurPlusRemark.TabIndex = 40;
            this.lblSurPlusRemark.Tag = "";
            this.lblSurPlusRemark.Text = "SurPlus Remark :";
            this.lblSurPlusRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSchoolJoin
            // 
            this.lblSchoolJoin.Location = new System.Drawing.Point(4, 319);
            this.lblSchoolJoin.Name = "lblSchoolJoin";
            this.lblSchoolJoin.Size = new System.Drawing.Size(142, 13);
            this.lblSchoolJoin.TabIndex = 38;
            this.lblSchoolJoin.Tag = "";
            this.lblSchoolJoin.Text = "S.School  Join :";
            this.lblSchoolJoin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSurplusReason
            // 
            this.lblSurplusReason.Location = new System.Drawing.Point(4, 295);
            this.lblSurplusReason.Name = "lblSurplusReason";
            this.lblSurplusReason.Size = new System.Drawing.Size(142, 13);
            this.lblSurplusReason.TabIndex = 34;
            this.lblSurplusReason.Tag = "";
            this.lblSurplusReason.Text = "Surplus Reason :";
            this.lblSurplusReason.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLeavingRemark
            // 
            this.lblLeavingRemark.Location = new System.Drawing.Point(4, 234);
            this.lblLeavingRemark.Name = "lblLeavingRemark";
            this.lblLeavingRemark.Size = new System.Drawing.Size(142, 13);
            this.lblLeavingRemark.TabIndex = 27;
            this.lblLeavingRemark.Tag = "";
            this.lblLeavingRemark.Text = "Leaving Remark :";
            this.lblLeavingRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJoinSchool
            // 
            this.lblJoinSchool.Location = new System.Drawing.Point(4, 213);
            this.lblJoinSchool.Name = "lblJoinSchool";
            this.lblJoinSchool.Size = new System.Drawing.Size(142, 13);
            this.lblJoinSchool.TabIndex = 25;
            this.lblJoinSchool.Tag = "";
            this.lblJoinSchool.Text = "Join School :";
            this.lblJoinSchool.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReasonOfLeave
            // 
            this.lblReasonOfLeave.Location = new System.Drawing.Point(4, 182);
            this.lblReasonOfLeave.Name = "lblReasonOfLeave";
            this.lblReasonOfLeave.Size = new System.Drawing.Size(142, 13);
            this.lblReasonOfLeave.TabIndex = 23;
            this.lblReasonOfLeave.Tag = "";
            this.lblReasonOfLeave.Text = "Reason Of Leave :";
            this.lblReasonOfLeave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLeavinngDate
            // 
            this.lblLeavinngDate.Location = new System.Drawing.Point(4, 156);
            this.lblLeavinngDate.Name = "lblLeavinngDate";
            this.lblLeavinngDate.Size = new System.Drawing.Size(142, 13);
            this.lblLeavinngDate.TabIndex = 17;
            this.lblLeavinngDate.Tag = "";
            this.lblLeavinngDate.Text = "Leaving Date :";
            this.lblLeavinngDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPreviousSchool
            // 
            this.lblPreviousSchool.Location = new System.Drawing.Point(4, 128);
            this.lblPreviousSchool.Name = "lblPreviousSchool";
            this.lblPreviousSchool.Size = new System.Drawing.Size(142, 13);
            this.lblPreviousSchool.TabIndex = 15;
            this.lblPreviousSchool.Tag = "";
            this.lblPreviousSchool.Text = "Privious School :";
            this.lblPreviousSchool.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSchoolJoinDate
            // 
            this.lblSchoolJoinDate.Location = new System.Drawing.Point(4, 101);
            this.lblSchoolJoinDate.Name = "lblSchoolJoinDate";
            this.lblSchoolJoinDate.Size = new System.Drawing.Size(142, 13);
            this.lblSchoolJoinDate.TabIndex = 9;
            this.lblSchoolJoinDate.Tag = "";
            this.lblSchoolJoinDate.Text = "School join Date :";
            this.lblSchoolJoinDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInterviewDate
            // 
            this.lblInterviewDate.Location = new System.Drawing.Point(4, 76);
            this.lblInterviewDate.Name = "lblInterviewDate";
            this.lblInterviewDate.Size = new System.Drawing.Size(142, 13);
            this.lblInterviewDate.TabIndex = 3;
            this.lblInterviewDate.Tag = "";
            this.lblInterviewDate.Text = "Interview Date :";
            this.lblInterviewDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCodeName
            // 
            this.lblCodeName.Location = new System.Drawing.Point(4, 47);
            this.lblCodeName.Name = "lblCodeName";
            this.lblCodeName.Size = new System.Drawing.Size(142, 13);
            this.lblCodeName.TabIndex = 0;
            this.lblCodeName.Tag = "";
            this.lblCodeName.Text = "Code/Name :";
            this.lblCodeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // surplusremarktext
            // 
            this.surplusremarktext.Location = new System.Drawing.Point(154, 357);
            this.surplusremarktext.Name = "surplusremarktext";
            this.surplusremarktext.Size = new System.Drawing.Size(385, 20);
            this.surplusremarktext.TabIndex = 41;
            this.surplusremarktext.Tag = "";
            // 
            // Changechk
            // 
            this.Changechk.AutoSize = true;
            this.Changechk.Location = new System.Drawing.Point(678, 99);
            this.Changechk.Name = "Changechk";
            this.Changechk.Size = new System.Drawing.Size(15, 14);
            this.Changechk.TabIndex = 14;
            this.Changechk.Tag = "";
            this.Changechk.UseVisualStyleBackColor = true;
            this.Changechk.CheckedChanged += new System.EventHandler(this.Changechk_CheckedChanged);
            // 
            // surplusrsntxt
            // 
            this.surplusrsntxt.Location = new System.Drawing.Point(154, 291);
            this.surplusrsntxt.Name = "surplusrsntxt";
            this.surplusrsntxt.Size = new System.Drawing.Size(371, 20);
            this.surplusrsntxt.TabIndex = 35;
            this.surplusrsntxt.Tag = "";
            // 
            // leavingremarktext
            // 
            this.leavingremarktext.Location = new System.Drawing.Point(154, 233);
            this.leavingremarktext.Name = "leavingremarktext";
            this.leavingremarktext.Size = new System.Drawing.Size(371, 20);
            this.leavingremarktext.TabIndex = 28;
            this.leavingremarktext.Tag = "";
            // 
            // Joinschooltext
            // 
            this.Joinschooltext.Location = new System.Drawing.Point(154, 206);
            this.Joinschooltext.Name = "Joinschooltext";
            this.Joinschooltext.Size = new System.Drawing.Size(371, 20);
            this.Joinschooltext.TabIndex = 26;
            this.Joinschooltext.Tag = "";
            // 
            // ReasonOfleavetext
            // 
            this.ReasonOfleavetext.Location = new System.Drawing.Point(154, 179);
            this.ReasonOfleavetext.Name = "ReasonOfleavetext";
            this.ReasonOfleavetext.Size = new System.Drawing.Size(371, 20);
            this.ReasonOfleavetext.TabIndex = 24;
            this.ReasonOfleavetext.Tag = "";
            // 
            // SelectionTextBox
            // 
            this.SelectionTextBox.Location = new System.Drawing.Point(411, 97);
            this.SelectionTextBox.Name = "SelectionTextBox";
            this.SelectionTextBox.Size = new System.Drawing.Size(128, 20);
            this.SelectionTextBox.TabIndex = 12;
            this.SelectionTextBox.Tag = "";
            this.SelectionTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SelectionTextBox_KeyPress);
            // 
            // PriviousTextBox
            // 
            this.PriviousTextBox.Location = new System.Drawing.Point(154, 125);
            this.PriviousTextBox.Name = "PriviousTextBox";
            this.PriviousTextBox.Size = new System.Drawing.Size(385, 20);
            this.PriviousTextBox.TabIndex = 16;
            this.PriviousTextBox.Tag = "";
            // 
            // JobNameTextBox
            // 
            this.JobNameTextBox.Enabled = false;
            this.JobNameTextBox.Location = new System.Drawing.Point(291, 43);
            this.JobNameTextBox.Name = "JobNameTextBox";
            this.JobNameTextBox.Size = new System.Drawing.Size(502, 20);
            this.JobNameTextBox.TabIndex = 2;
            this.JobNameTextBox.Tag = "";
            // 
            // BuildingTab
            // 
            this.BuildingTab.BackColor = System.Drawing.Color.Transparent;
            this.BuildingTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BuildingTab.Controls.Add(this.R1textBox);
            this.BuildingTab.Controls.Add(this.r3txt);
            this.BuildingTab.Controls.Add(this.r4text);
            this.BuildingTab.Controls.Add(this.r5txt);
            this.BuildingTab.Controls.Add(this.r6text);
            this.BuildingTab.Controls.Add(this.R2txt);
            this.BuildingTab.Controls.Add(this.lblResult);
            this.BuildingTab.Controls.Add(this.U7textBox);
            this.BuildingTab.Controls.Add(this.S6textBox);
            this.BuildingTab.Controls.Add(this.S5textBox);
            this.BuildingTab.Controls.Add(this.M6textBox);
            this.BuildingTab.Controls.Add(this.M5textBox);
            this.BuildingTab.Controls.Add(this.M4textBox);
            this.BuildingTab.Controls.Add(this.M3textBox);
            this.BuildingTab.Controls.Add(this.M2textBox);
            this.BuildingTab.Controls.Add(this.M1textBox);
            this.BuildingTab.Controls.Add(this.S2textBox);
            this.BuildingTab.Controls.Add(this.S1textBox);
            this.BuildingTab.Controls.Add(this.S4textBox);
            this.BuildingTab.Controls.Add(this.S3textBox);
            this.BuildingTab.Controls.Add(this.U6textBox);
            this.BuildingTab.Controls.Add(this.U5textBox);
            this.BuildingTab.Controls.Add(this.Y4textBox);
            this.BuildingTab.Controls.Add(this.Y3textBox);
            this.BuildingTab.Controls.Add(this.Y6textBox);
            this.BuildingTab.Controls.Add(this.Y5textBox);
            this.BuildingTab.Controls.Add(this.Y2textBox);
            this.BuildingTab.Controls.Add(this.p1textBox);
            this.BuildingTab.Controls.Add(this.p3textBox);
            this.BuildingTab.Controls.Add(this.p4textBox);
            this.BuildingTab.Controls.Add(this.p5textBox);
            this.BuildingTab.Controls.Add(this.p6textBox);
            this.BuildingTab.Controls.Add(this.U2textBox);
            this.BuildingTab.Controls.Add(this.U1textBox);
            this.BuildingTab.Controls.Add(this.p2textBox);
            this.BuildingTab.Controls.Add(this.U3textBox);
            this.BuildingTab.Controls.Add(this.Y1textBox);
            this.BuildingTab.Controls.Add(this.Q2Cmb);
            this.BuildingTab.Controls.Add(this.Q3Cmb);
            this.BuildingTab.Controls.Add(this.Q4Cmb);
            this.BuildingTab.Controls.Add(this.Q5Cmb);
            this.BuildingTab.Controls.Add(this.Q6Cmb);
            this.BuildingTab.Controls.Add(this.Q1Cmb);
            this.BuildingTab.Controls.Add(this.lblYear);
            this.BuildingTab.Controls.Add(this.lblPercentage);
            this.BuildingTab.Controls.Add(this.lblMainSubject);
            this.BuildingTab.Controls.Add(this.lblUniversity);
            this.BuildingTab.Controls.Add(this.lblSubSubject);
            this.BuildingTab.Controls.Add(this.lblQualification);
            this.BuildingTab.Controls.Add(this.lblMedicalOpening);
            this.BuildingTab.Controls.Add(this.lblELOpening);
            this.BuildingTab.Controls.Add(this.lblCLStarting);
            this.BuildingTab.Controls.Add(this.LogoButton);
            this.BuildingTab.Controls.Add(this.OrganizationLogoPictureBox);
            this.BuildingTab.Controls.Add(this.label47);
            this.BuildingTab.Controls.Add(this.label38);
            this.BuildingTab.Controls.Add(this.elopeningtext);
            this.BuildingTab.Controls.Add(this.medicalopeningtext);
            this.BuildingTab.Controls.Add(this.ClOpeningtext);
            this.BuildingTab.Controls.Add(this.PathNameTextBox);
            this.BuildingTab.Location = new System.Drawing.Point(4, 25);
            this.BuildingTab.Name = "BuildingTab";
            this.BuildingTab.Size = new System.Drawing.Size(869, 422);
            this.BuildingTab.TabIndex = 2;
            this.BuildingTab.Text = "Education Detail";
            // 
            // R1textBox
            // 
            this.R1textBox.Location = new System.Drawing.Point(351, 218);
            this.R1textBox.Name = "R1textBox";
            this.R1textBox.Size = new System.Drawing.Size(54, 20);
            this.R1textBox.TabIndex = 19;
            this.R1textBox.Tag = "";
            // 
            // r3txt
            // 
            this.r3txt.Location = new System.Drawing.Point(351, 275);
            this.r3txt.Name = "r3txt";
            this.r3txt.Size = new System.Drawing.Size(54, 20);
            this.r3txt.TabIndex = 33;
            this.r3txt.Tag = "";
            // 
            // r4text
            // 
            this.r4text.Location = new System.Drawing.Point(351, 306);
            this.r4text.Name = "r4text";
            this.r4text.Size = new System.Drawing.Size(54, 20);
            this.r4text.TabIndex = 40;
            this.r4text.Tag = "";
            // 
            // r5txt
            // 
            this.r5txt.Location = new System.Drawing.Point(351, 331);
            this.r5txt.Name = "r5txt";
            this.r5txt.Size = new System.Drawing.Size(54, 20);
            this.r5txt.TabIndex = 47;
            this.r5txt.Tag = "";
            // 
            // r6text
            // 
            this.r6text.Location = new System.Drawing.Point(351, 356);
            this.r6text.Name = "r6text";
            this.r6text.Size = new System.Drawing.Size(54, 20);
            this.r6text.TabIndex = 54;
            this.r6text.Tag = "";
            // 
            // R2txt
            // 
            this.R2txt.Location = new System.Drawing.Point(351, 249);
            this.R2txt.Name = "R2txt";
            this.R2txt.Size = new System.Drawing.Size(54, 20);
            this.R2txt.TabIndex = 26;
            this.R2txt.Tag = "";
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(334, 191);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(88, 13);
            this.lblResult.TabIndex = 12;
            this.lblResult.Tag = "";
            this.lblResult.Text = "Result";
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // U7textBox
            // 
            this.U7textBox.Location = new System.Drawing.Point(637, 356);
            this.U7textBox.Name = "U7textBox";
            this.U7textBox.Size = new System.Drawing.Size(174, 20);
            this.U7textBox.TabIndex = 57;
            this.U7textBox.Tag = "";
            // 
            // S6textBox
            // 
            this.S6textBox.Location = new System.Drawing.Point(522, 356);
            this.S6textBox.Name = "S6textBox";
            this.S6textBox.Size = new System.Drawing.Size(109, 20);
            this.S6textBox.TabIndex = 56;
            this.S6textBox.Tag = "";
            // 
            // S5textBox
            // 
            this.S5textBox.Location = new System.Drawing.Point(522, 331);
            this.S5textBox.Name = "S5textBox";
            this.S5textBox.Size = new System.Drawing.Size(109, 20);
            this.S5textBox.TabIndex = 49;
            this.S5textBox.Tag = "";
            // 
            // M6textBox
            // 
            this.M6textBox.Location = new System.Drawing.Point(413, 356);
            this.M6textBox.Name = "M6textBox";
            this.M6textBox.Size = new System.Drawing.Size(103, 20);
            this.M6textBox.TabIndex = 55;
            this.M6textBox.Tag = "";
            // 
            // M5textBox
            // 
            this.M5textBox.Location = new System.Drawing.Point(413, 331);
            this.M5textBox.Name = "M5textBox";
            this.M5textBox.Size = new System.Drawing.Size(103, 20);
            this.M5textBox.TabIndex = 48;
            this.M5textBox.Tag = "";
            // 
            // M4textBox
            // 
            this.M4textBox.Location = new System.Drawing.Point(413, 306);
            this.M4textBox.Name = "M4textBox";
            this.M4textBox.Size = new System.Drawing.Size(103, 20);
            this.M4textBox.TabIndex = 41;
            this.M4textBox.Tag = "";
            // 
            // M3textBox
            // 
            this.M3textBox.Location = new System.Drawing.Point(413, 275);
            this.M3textBox.Name = "M3textBox";
            this.M3textBox.Size = new System.Drawing.Size(103, 20);
            this.M3textBox.TabIndex = 34;
            this.M3textBox.Tag = "";
            // 
            // M2textBox
            // 
            this.M2textBox.Location = new System.Drawing.Point(413, 249);
            this.M2textBox.Name = "M2textBox";
            this.M2textBox.Size = new System.Drawing.Size(103, 20);
            this.M2textBox.TabIndex = 27;
            this.M2textBox.Tag = "";
            // 
            // M1textBox
            // 
            this.M1textBox.Location = new System.Drawing.Point(413, 218);
            this.M1textBox.Name = "M1textBox";
            this.M1textBox.Size = new System.Drawing.Size(103, 20);
            this.M1textBox.TabIndex = 20;
            this.M1textBox.Tag = "";
            // 
            // S2textBox
            // 
            this.S2textBox.Location = new System.Drawing.Point(522, 249);
            this.S2textBox.Name = "S2textBox";
            this.S2textBox.Size = new System.Drawing.Size(109, 20);
            this.S2textBox.TabIndex = 28;
            this.S2textBox.Tag = "";
            // 
            // S1textBox
            // 
            this.S1textBox.Location = new System.Drawing.Point(522, 218);
            this.S1textBox.Name = "S1textBox";
            this.S1textBox.Size = new System.Drawing.Size(109, 20);
            this.S1textBox.TabIndex = 21;
            this.S1textBox.Tag = "";
            // 
            // S4textBox
            // 
            this.S4textBox.Location = new System.Drawing.Point(522, 306);
            this.S4textBox.Name = "S4textBox";
            this.S4textBox.Size = new System.Drawing.Size(109, 20);
            this.S4textBox.TabIndex = 42;
            this.S4textBox.Tag = "";
            // 
            // S3textBox
            // 
            this.S3textBox.Location = new System.Drawing.Point(522, 275);
            this.S3textBox.Name = "S3textBox";
            this.S3textBox.Size = new System.Drawing.Size(109, 20);
            this.S3textBox.TabIndex = 35;
            this.S3textBox.Tag = "";
            // 
            // U6textBox
            // 
            this.U6textBox.Location = new System.Drawing.Point(637, 331);
            this.U6textBox.Name = "U6textBox";
            this.U6textBox.Size = new System.Drawing.Size(174, 20);
            this.U6textBox.TabIndex = 50;
            this.U6textBox.Tag = "";
            // 
            // U5textBox
            // 
            this.U5textBox.Location = new System.Drawing.Point(637, 306);
            this.U5textBox.Name = "U5textBox";
            this.U5textBox.Size = new System.Drawing.Size(174, 20);
            this.U5textBox.TabIndex = 43;
            this.U5textBox.Tag = "";
            // 
            // Y4textBox
            // 
            this.Y4textBox.Location = new System.Drawing.Point(177, 306);
            this.Y4textBox.Name = "Y4textBox";
            this.Y4textBox.Size = new System.Drawing.Size(90, 20);
            this.Y4textBox.TabIndex = 38;
            this.Y4textBox.Tag = "";
            // 
            // Y3textBox
            // 
            this.Y3textBox.Location = new System.Drawing.Point(177, 275);
            this.Y3textBox.Name = "Y3textBox";
            this.Y3textBox.Size = new System.Drawing.Size(90, 20);
            this.Y3textBox.TabIndex = 31;
            this.Y3textBox.Tag = "";
            // 
            // Y6textBox
            // 
            this.Y6textBox.Location = new System.Drawing.Point(177, 356);
            this.Y6textBox.Name = "Y6textBox";
            this.Y6textBox.Size = new System.Drawing.Size(90, 20);
            this.Y6textBox.TabIndex = 52;
            this.Y6textBox.Tag = "";
            // 
            // Y5textBox
            // 
            this.Y5textBox.Location = new System.Drawing.Point(177, 331);
            this.Y5textBox.Name = "Y5textBox";
            this.Y5textBox.Size = new System.Drawing.Size(90, 20);
            this.Y5textBox.TabIndex = 45;
            this.Y5textBox.Tag = "";
            // 
            // Y2textBox
            // 
            this.Y2textBox.Location = new System.Drawing.Point(177, 249);
            this.Y2textBox.Name = "Y2textBox";
            this.Y2textBox.Size = new System.Drawing.Size(90, 20);
            this.Y2textBox.TabIndex = 24;
            this.Y2textBox.Tag = "";
            // 
            // p1textBox
            // 
            this.p1textBox.Location = new System.Drawing.Point(282, 218);
            this.p1textBox.Name = "p1textBox";
            this.p1textBox.Size = new System.Drawing.Size(54, 20);
            this.p1textBox.TabIndex = 18;
            this.p1textBox.Tag = "";
            this.p1textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.p1textBox_KeyPress);
            // 
            // p3textBox
            // 
            this.p3textBox.Location = new System.Drawing.Point(282, 275);
            this.p3textBox.Name = "p3textBox";
            this.p3textBox.Size = new System.Drawing.Size(54, 20);
            this.p3textBox.TabIndex = 32;
            this.p3textBox.Tag = "";
            this.p3textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.p3textBox_KeyPress);
            // 
            // p4textBox
            // 
            this.p4textBox.Location = new System.Drawing.Point(282, 306);
            this.p4textBox.Name = "p4textBox";
            this.p4textBox.Size = new System.Drawing.Size(54, 20);
            this.p4textBox.TabIndex = 39;
            this.p4textBox.Tag = "";
            this.p4textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.p4textBox_KeyPress);
            // 
            // p5textBox
            // 
            this.p5textBox.Location = new System.Drawing.Point(282, 331);
            this.p5textBox.Name = "p5textBox";
            this.p5textBox.Size = new System.Drawing.Size(54, 20);
            this.p5textBox.TabIndex = 46;
            this.p5textBox.Tag = "";
            this.p5textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.p5textBox_KeyPress);
            // 
            // p6textBox
            // 
            this.p6textBox.Location = new System.Drawing.Point(282, 356);
            this.p6textBox.Name = "p6textBox";
            this.p6textBox.Size = new System.Drawing.Size(54, 20);
            this.p6textBox.TabIndex = 53;
            this.p6textBox.Tag = "";
            this.p6textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.p6textBox_KeyPress);
            // 
            // U2textBox
            // 
            this.U2textBox.Location = new System.Drawing.Point(637, 249);
            this.U2textBox.Name = "U2textBox";
            this.U2textBox.Size = new System.Drawing.Size(174, 20);
            this.U2textBox.TabIndex = 29;
            this.U2textBox.Tag = "";
            // 
            // U1textBox
            // 
            this.U1textBox.Location = new System.Drawing.Point(637, 218);
            this.U1textBox.Name = "U1textBox";
            this.U1textBox.Size = new System.Drawing.Size(174, 20);
            this.U1textBox.TabIndex = 22;
            this.U1textBox.Tag = "";
            // 
            // p2textBox
            // 
            this.p2textBox.Location = new System.Drawing.Point(282, 249);
            this.p2textBox.Name = "p2textBox";
            this.p2textBox.Size = new System.Drawing.Size(54, 20);
            this.p2textBox.TabIndex = 25;
            this.p2textBox.Tag = "";
            this.p2textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.p2textBox_KeyPress);
            // 
            // U3textBox
            // 
            this.U3textBox.Location = new System.Drawing.Point(637, 275);
            this.U3textBox.Name = "U3textBox";
            this.U3textBox.Size = new System.Drawing.Size(174, 20);
            this.U3textBox.TabIndex = 36;
            this.U3textBox.Tag = "";
            // 
            // Y1textBox
            // 
            this.Y1textBox.Location = new System.Drawing.Point(177, 218);
            this.Y1textBox.Name = "Y1textBox";
            this.Y1textBox.Size = new System.Drawing.Size(90, 20);
            this.Y1textBox.TabIndex = 17;
            this.Y1textBox.Tag = "";
            // 
            // Q2Cmb
            // 
            this.Q2Cmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.Q2Cmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Q2Cmb.FormattingEnabled = true;
            this.Q2Cmb.Location = new System.Drawing.Point(15, 249);
            this.Q2Cmb.Name = "Q2Cmb";
            this.Q2Cmb.Size = new System.Drawing.Size(156, 21);
            this.Q2Cmb.TabIndex = 23;
            this.Q2Cmb.Tag = "";
            // 
            // Q3Cmb
            // 
            this.Q3Cmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.Q3Cmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Q3Cmb.FormattingEnabled = true;
            this.Q3Cmb.Location = new System.Drawing.Point(15, 275);
            this.Q3Cmb.Name = "Q3Cmb";
            this.Q3Cmb.Size = new System.Drawing.Size(156, 21);
            this.Q3Cmb.TabIndex = 30;
            this.Q3Cmb.Tag = "";
            // 
            // Q4Cmb
            // 
            this.Q4Cmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.Q4Cmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Q4Cmb.FormattingEnabled = true;
            this.Q4Cmb.Location = new System.Drawing.Point(15, 306);
            this.Q4Cmb.Name = "Q4Cmb";
            this.Q4Cmb.Size = new System.Drawing.Size(156, 21);
            this.Q4Cmb.TabIndex = 37;
            this.Q4Cmb.Tag = "";
            // 
            // Q5Cmb
            // 
            this.Q5Cmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.Q5Cmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Q5Cmb.FormattingEnabled = true;
            this.Q5Cmb.Location = new System.Drawing.Point(15, 331);
            this.Q5Cmb.Name = "Q5Cmb";
            this.Q5Cmb.Size = new System.Drawing.Size(156, 21);
            this.Q5Cmb.TabIndex = 44;
            this.Q5Cmb.Tag = "";
            // 
            // Q6Cmb
            // 
            this.Q6Cmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.Q6Cmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Q6Cmb.FormattingEnabled = true;
            this.Q6Cmb.Location = new System.Drawing.Point(15, 356);
            this.Q6Cmb.Name = "Q6Cmb";
            this.Q6Cmb.Size = new System.Drawing.Size(156, 21);
            this.Q6Cmb.TabIndex = 51;
            this.Q6Cmb.Tag = "";
            // 
            // Q1Cmb
            // 
            this.Q1Cmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.Q1Cmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Q1Cmb.FormattingEnabled = true;
            this.Q1Cmb.Location = new System.Drawing.Point(15, 218);
            this.Q1Cmb.Name = "Q1Cmb";
            this.Q1Cmb.Size = new System.Drawing.Size(156, 21);
            this.Q1Cmb.TabIndex = 16;
            this.Q1Cmb.Tag = "";
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(175, 191);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(95, 13);
            this.lblYear.TabIndex = 10;
            this.lblYear.Tag = "";
            this.lblYear.Text = "Year";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPercentage
            // 
            this.lblPercentage.Location = new System.Drawing.Point(265, 191);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(88, 13);
            this.lblPercentage.TabIndex = 11;
            this.lblPercentage.Tag = "";
            this.lblPercentage.Text = "Percentage";
            this.lblPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMainSubject
            // 
            this.lblMainSubject.Location = new System.Drawing.Point(403, 191);
            this.lblMainSubject.Name = "lblMainSubject";
            this.lblMainSubject.Size = new System.Drawing.Size(123, 13);
            this.lblMainSubject.TabIndex = 13;
            this.lblMainSubject.Tag = "";
            this.lblMainSubject.Text = "Main Subject";
            this.lblMainSubject.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUniversity
            // 
            this.lblUniversity.Location = new System.Drawing.Point(660, 191);
            this.lblUniversity.Name = "lblUniversity";
            this.lblUniversity.Size = new System.Drawing.Size(128, 13);
            this.lblUniversity.TabIndex = 15;
            this.lblUniversity.Tag = "";
            this.lblUniversity.Text = "University";
            this.lblUniversity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSubSubject
            // 
            this.lblSubSubject.Location = new System.Drawing.Point(512, 191);
            this.lblSubSubject.Name = "lblSubSubject";
            this.lblSubSubject.Size = new System.Drawing.Size(128, 13);
            this.lblSubSubject.TabIndex = 14;
            this.lblSubSubject.Tag = "";
            this.lblSubSubject.Text = "Sub. Subject";
            this.lblSubSubject.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQualification
            // 
            this.lblQualification.Location = new System.Drawing.Point(29, 191);
            this.lblQualification.Name = "lblQualification";
            this.lblQualification.Size = new System.Drawing.Size(128, 13);
            this.lblQualification.TabIndex = 9;
            this.lblQualification.Tag = "";
            this.lblQualification.Text = "Qulification";
            this.lblQualification.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMedicalOpening
            // 
            this.lblMedicalOpening.Location = new System.Drawing.Point(429, 99);
            this.lblMedicalOpening.Name = "lblMedicalOpening";
            this.lblMedicalOpening.Size = new System.Drawing.Size(128, 13);
            this.lblMedicalOpening.TabIndex = 4;
            this.lblMedicalOpening.Tag = "";
            this.lblMedicalOpening.Text = "Medical Opening";
            this.lblMedicalOpening.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblELOpening
            // 
            this.lblELOpening.Location = new System.Drawing.Point(579, 99);
            this.lblELOpening.Name = "lblELOpening";
            this.lblELOpening.Size = new System.Drawing.Size(128, 13);
            this.lblELOpening.TabIndex = 5;
            this.lblELOpening.Tag = "";
            this.lblELOpening.Text = "EL Opening";
            this.lblELOpening.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCLStarting
            // 
            this.lblCLStarting.Location = new System.Drawing.Point(284, 100);
            this.lblCLStarting.Name = "lblCLStarting";
            this.lblCLStarting.Size = new System.Drawing.Size(128, 13);
            this.lblCLStarting.TabIndex = 3;
            this.lblCLStarting.Tag = "";
            this.lblCLStarting.Text = "CL Opening";
            this.lblCLStarting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LogoButton
            // 
            this.LogoButton.Location = new System.Drawing.Point(283, 51);
            this.LogoButton.Name = "LogoButton";
            this.LogoButton.Size = new System.Drawing.Size(129, 30);
            this.LogoButton.TabIndex = 2;
            this.LogoButton.Tag = "3";
            this.LogoButton.Text = "Browse  Photograph";
            this.LogoButton.UseVisualStyleBackColor = true;
            this.LogoButton.Click += new System.EventHandler(this.LogoButton_Click);
            // 
            // OrganizationLogoPictureBox
            // 
            this.OrganizationLogoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrganizationLogoPictureBox.Location = new System.Drawing.Point(102, 16);
            this.OrganizationLogoPictureBox.Name = "OrganizationLogoPictureBox";
            this.OrganizationLogoPictureBox.Size = new System.Drawing.Size(129, 124);
            this.OrganizationLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.OrganizationLogoPictureBox.TabIndex = 77;
            this.OrganizationLogoPictureBox.TabStop = false;
            this.OrganizationLogoPictureBox.Tag = "";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(-123, 231);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(106, 13);
            this.label47.TabIndex = 44;
            this.label47.Text = "Any Constructional change in the building during the year :";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(209, 21);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(68, 13);
            this.label38.TabIndex = 0;
            this.label38.Tag = "3";
            this.label38.Text = "Path :";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // elopeningtext
            // 
            this.elopeningtext.Location = new System.Drawing.Point(579, 130);
            this.elopeningtext.Name = "elopeningtext";
            this.elopeningtext.Size = new System.Drawing.Size(128, 20);
            this.elopeningtext.TabIndex = 8;
            this.elopeningtext.Tag = "";
            this.elopeningtext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.elopeningtext_KeyPress);
            // 
            // medicalopeningtext
            // 
            this.medicalopeningtext.Location = new System.Drawing.Point(429, 130);
            this.medicalopeningtext.Name = "medicalopeningtext";
            this.medicalopeningtext.Size = new System.Drawing.Size(128, 20);
            this.medicalopeningtext.TabIndex = 7;
            this.medicalopeningtext.Tag = "";
            this.medicalopeningtext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.medicalopeningtext_KeyPress);
            // 
            // ClOpeningtext
            // 
            this.ClOpeningtext.Location = new System.Drawing.Point(284, 130);
            this.ClOpeningtext.Name = "ClOpeningtext";
            this.ClOpeningtext.Size = new System.Drawing.Size(128, 20);
            this.ClOpeningtext.TabIndex = 6;
            this.ClOpeningtext.Tag = "";
            this.ClOpeningtext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ClOpeningtext_KeyPress);
            // 
            // PathNameTextBox
            // 
            this.PathNameTextBox.Location = new System.Drawing.Point(283, 14);
            this.PathNameTextBox.Name = "PathNameTextBox";
            this.PathNameTextBox.Size = new System.Drawing.Size(509, 20);
            this.PathNameTextBox.TabIndex = 1;
            this.PathNameTextBox.Tag = "3";
            // 
            // OrgDetailEngTab
            // 
            this.OrgDetailEngTab.BackColor = System.Drawing.Color.Transparent;
            this.OrgDetailEngTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrgDetailEngTab.Controls.Add(this.Amounttext);
            this.OrgDetailEngTab.Controls.Add(this.lblIncreament);
            this.OrgDetailEngTab.Controls.Add(this.FathernametextBox);
            this.OrgDetailEngTab.Controls.Add(this.NamenomineetextBox);
            this.OrgDetailEngTab.Controls.Add(this.Increnentdate);
            this.OrgDetailEngTab.Controls.Add(this.lblIncreamentDate);
            this.OrgDetailEngTab.Controls.Add(this.basictextBox);
            this.OrgDetailEngTab.Controls.Add(this.lblBasic);
            this.OrgDetailEngTab.Controls.Add(this.Gpftext);
            this.OrgDetailEngTab.Controls.Add(this.lblGpgOpening);
            this.OrgDetailEngTab.Controls.Add(this.GpfNoTxt);
            this.OrgDetailEngTab.Controls.Add(this.lblGpfNo);
            this.OrgDetailEngTab.Controls.Add(this.PannotextBox);
            this.OrgDetailEngTab.Controls.Add(this.lblPanNo);
            this.OrgDetailEngTab.Controls.Add(this.AdhartextBox);
            this.OrgDetailEngTab.Controls.Add(this.lblAadharCard);
            this.OrgDetailEngTab.Controls.Add(this.IfsctextBox);
            this.OrgDetailEngTab.Controls.Add(this.lblIFSCcode);
            this.OrgDetailEngTab.Controls.Add(this.BankbranchtextBox);
            this.OrgDetailEngTab.Controls.Add(this.lblBankBranch);
            this.OrgDetailEngTab.Controls.Add(this.BankacctextBox);
            this.OrgDetailEngTab.Controls.Add(this.CodetextBox);
            this.OrgDetailEngTab.Controls.Add(this.BankcomboBox);
            this.OrgDetailEngTab.Controls.Add(this.lblBankName);
            this.OrgDetailEngTab.Controls.Add(this.lblBankAcc);
            this.OrgDetailEngTab.Controls.Add(this.label61);
            this.OrgDetailEngTab.Controls.Add(this.label60);
            this.OrgDetailEngTab.Controls.Add(this.label59);
            this.OrgDetailEngTab.Controls.Add(this.label58);
            this.OrgDetailEngTab.Controls.Add(this.label57);
            this.OrgDetailEngTab.Controls.Add(this.GIcatCmb);
            this.OrgDetailEngTab.Controls.Add(this.CLAcatcmb);
            this.OrgDetailEngTab.Controls.Add(this.HRACAtcmb);
            this.OrgDetailEngTab.Controls.Add(this.label56);
            this.OrgDetailEngTab.Controls.Add(this.label54);
            this.OrgDetailEngTab.Controls.Add(this.Professionaltxtcodecmb);
            this.OrgDetailEngTab.Controls.Add(this.label52);
            this.OrgDetailEngTab.Controls.Add(this.Classcmb);
            this.OrgDetailEngTab.Controls.Add(this.DACategoryCmb);
            this.OrgDetailEngTab.Controls.Add(this.label46);
            this.OrgDetailEngTab.Controls.Add(this.PfCategorycmb);
            this.OrgDetailEngTab.Controls.Add(this.label48);
            this.OrgDetailEngTab.Controls.Add(this.BlankCodecmb);
            this.OrgDetailEngTab.Controls.Add(this.label49);
            this.OrgDetailEngTab.Controls.Add(this.BudgetHeadCmb);
            this.OrgDetailEngTab.Controls.Add(this.label50);
            this.OrgDetailEngTab.Controls.Add(this.GradecomboBox);
            this.OrgDetailEngTab.Controls.Add(this.label41);
            this.OrgDetailEngTab.Controls.Add(this.designatiocmb);
            this.OrgDetailEngTab.Controls.Add(this.label45);
            this.OrgDetailEngTab.Controls.Add(this.TypeofpostcomboBox);
            this.OrgDetailEngTab.Controls.Add(this.label81);
            this.OrgDetailEngTab.Controls.Add(this.catcombo);
            this.OrgDetailEngTab.Controls.Add(this.label65);
            this.OrgDetailEngTab.Controls.Add(this.label55);
            this.OrgDetailEngTab.Controls.Add(this.label53);
            this.OrgDetailEngTab.Controls.Add(this.DistcodeComboBox);
            this.OrgDetailEngTab.Controls.Add(this.GpfcodeComboBox);
            this.OrgDetailEngTab.Location = new System.Drawing.Point(4, 25);
            this.OrgDetailEngTab.Name = "OrgDetailEngTab";
            this.OrgDetailEngTab.Size = new System.Drawing.Size(869, 422);
            this.OrgDetailEngTab.TabIndex = 3;
            this.OrgDetailEngTab.Text = "Paybill Detail";
            // 
            // Amounttext
            // 
            this.Amounttext.Location = new System.Drawing.Point(661, 385);
            this.Amounttext.Name = "Amounttext";
            this.Amounttext.Size = new System.Drawing.Size(135, 20);
            this.Amounttext.TabIndex = 57;
            this.Amounttext.Tag = "3";
            this.Amounttext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Amounttext_KeyPress);
            // 
            // lblIncreament
            // 
            this.lblIncreament.Location = new System.Drawing.Point(553, 389);
            this.lblIncreament.Name = "lblIncreament";
            this.lblIncreament.Size = new System.Drawing.Size(101, 13);
            this.lblIncreament.TabIndex = 56;
            this.lblIncreament.Tag = "";
            this.lblIncreament.Text = "Icrement Amount :";
            this.lblIncreament.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FathernametextBox
            // 
            this.FathernametextBox.Location = new System.Drawing.Point(549, 271);
            this.FathernametextBox.Name = "FathernametextBox";
            this.FathernametextBox.Size = new System.Drawing.Size(167, 20);
            this.FathernametextBox.TabIndex = 35;
            this.FathernametextBox.Tag = "3";
            // 
            // NamenomineetextBox
            // 
            this.NamenomineetextBox.Location = new System.Drawing.Point(549, 244);
            this.NamenomineetextBox.Name = "NamenomineetextBox";
            this.NamenomineetextBox.Size = new System.Drawing.Size(167, 20);
            this.NamenomineetextBox.TabIndex = 31;
            this.NamenomineetextBox.Tag = "3";
            // 
            // Increnentdate
            // 
            this.Increnentdate.Location = new System.Drawing.Point(431, 384);
            this.Increnentdate.Mask = "00/00/0000";
            this.Increnentdate.Name = "Increnentdate";
            this.Increnentdate.Size = new System.Drawing.Size(116, 20);
            this.Increnentdate.TabIndex = 55;
            this.Increnentdate.Tag = "3";
            this.Increnentdate.ValidatingType = typeof(System.DateTime);
            // 
            // lblIncreamentDate
            // 
            this.lblIncreamentDate.Location = new System.Drawing.Point(344, 388);
            this.lblIncreamentDate.Name = "lblIncreamentDate";
            this.lblIncreamentDate.Size = new System.Drawing.Size(81, 13);
            this.lblIncreamentDate.TabIndex = 54;
            this.lblIncreamentDate.Tag = "";
            this.lblIncreamentDate.Text = "Increment Date :";
            this.lblIncreamentDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // basictextBox
            // 
            this.basictextBox.Location = new System.Drawing.Point(176, 384);
            this.basictextBox.Name = "basictextBox";
            this.basictextBox.Size = new System.Drawing.Size(156, 20);
            this.basictextBox.TabIndex = 53;
            this.basictextBox.Tag = "3";
            this.basictextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.basictextBox_KeyPress);
            // 
            // lblBasic
            // 
            this.lblBasic.Location = new System.Drawing.Point(15, 388);
            this.lblBasic.Name = "lblBasic";
            this.lblBasic.Size = new System.Drawing.Size(155, 13);
            this.lblBasic.TabIndex = 52;
            this.lblBasic.Tag = "";
            this.lblBasic.Text = "Basic :";
            this.lblBasic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Gpftext
            // 
            this.Gpftext.Location = new System.Drawing.Point(661, 354);
            this.Gpftext.Name = "Gpftext";
            this.Gpftext.Size = new System.Drawing.Size(135, 20);
            this.Gpftext.TabIndex = 51;
            this.Gpftext.Tag = "3";
            this.Gpftext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Gpftext_KeyPress);
            // 
            // lblGpgOpening
            // 
            this.lblGpgOpening.Location = new System.Drawing.Point(568, 358);
            this.lblGpgOpening.Name = "lblGpgOpening";
            this.lblGpgOpening.Size = new System.Drawing.Size(87, 13);
            this.lblGpgOpening.TabIndex = 50;
            this.lblGpgOpening.Tag = "";
            this.lblGpgOpening.Text = "GPF Opening :";
            this.lblGpgOpening.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GpfNoTxt
            // 
            this.GpfNoTxt.Location = new System.Drawing.Point(431, 354);
            this.GpfNoTxt.Name = "GpfNoTxt";
            this.GpfNoTxt.Size = new System.Drawing.Size(131, 20);
            this.GpfNoTxt.TabIndex = 49;
            this.GpfNoTxt.Tag = "3";
            // 
            // lblGpfNo
            // 
            this.lblGpfNo.Location = new System.Drawing.Point(338, 358);
            this.lblGpfNo.Name = "lblGpfNo";
            this.lblGpfNo.Size = new System.Drawing.Size(87, 13);
            this.lblGpfNo.TabIndex = 48;
            this.lblGpfNo.Tag = "";
            this.lblGpfNo.Text = "GPF No :";
            this.lblGpfNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PannotextBox
            // 
            this.PannotextBox.Location = new System.Drawing.Point(176, 354);
            this.PannotextBox.Name = "PannotextBox";
            this.PannotextBox.Size = new System.Drawing.Size(156, 20);
            this.PannotextBox.TabIndex = 47;
            this.PannotextBox.Tag = "3";
            // 
            // lblPanNo
            // 
            this.lblPanNo.Location = new System.Drawing.Point(15, 358);
            this.lblPanNo.Name = "lblPanNo";
            this.lblPanNo.Size = new System.Drawing.Size(155, 13);
            this.lblPanNo.TabIndex = 46;
            this.lblPanNo.Tag = "";
            this.lblPanNo.Text = "Pan No :";
            this.lblPanNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AdhartextBox
            // 
            this.AdhartextBox.Location = new System.Drawing.Point(661, 327);
            this.AdhartextBox.Name = "AdhartextBox";
            this.AdhartextBox.Size = new System.Drawing.Size(135, 20);
            this.AdhartextBox.TabIndex = 45;
            this.AdhartextBox.Tag = "3";
            // 
            // lblAadharCard
            // 
            this.lblAadharCard.Location = new System.Drawing.Point(568, 331);
            this.lblAadharCard.Name = "lblAadharCard";
            this.lblAadharCard.Size = new System.Drawing.Size(87, 13);
            this.lblAadharCard.TabIndex = 44;
            this.lblAadharCard.Tag = "";
            this.lblAadharCard.Text = "Adharcard No :";
            this.lblAadharCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IfsctextBox
            // 
            this.IfsctextBox.Location = new System.Drawing.Point(431, 327);
            this.IfsctextBox.Name = "IfsctextBox";
            this.IfsctextBox.Size = new System.Drawing.Size(131, 20);
            this.IfsctextBox.TabIndex = 43;
            this.IfsctextBox.Tag = "3";
            // 
            // lblIFSCcode
            // 
            this.lblIFSCcode.Location = new System.Drawing.Point(338, 331);
            this.lblIFSCcode.Name = "lblIFSCcode";
            this.lblIFSCcode.Size = new System.Drawing.Size(87, 13);
            this.lblIFSCcode.TabIndex = 42;
            this.lblIFSCcode.Tag = "";
            this.lblIFSCcode.Text = "IFSC Code :";
            this.lblIFSCcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BankbranchtextBox
            // 
            this.BankbranchtextBox.Location = new System.Drawing.Point(176, 327);
            this.BankbranchtextBox.Name = "BankbranchtextBox";
            this.BankbranchtextBox.Size = new System.Drawing.Size(156, 20);
            this.BankbranchtextBox.TabIndex = 41;
            this.BankbranchtextBox.Tag = "3";
            // 
            // lblBankBranch
            // 
            this.lblBankBranch.Location = new System.Drawing.Point(15, 331);
            this.lblBankBranch.Name = "lblBankBranch";
            this.lblBankBranch.Size = new System.Drawing.Size(155, 13);
            this.lblBankBranch.TabIndex = 40;
            this.lblBankBranch.Tag = "";
            this.lblBankBranch.Text = "Bank Branch :";
            this.lblBankBranch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BankacctextBox
            // 
            this.BankacctextBox.Location = new System.Drawing.Point(176, 297);
            this.BankacctextBox.Name = "BankacctextBox";
            this.BankacctextBox.Size = new System.Drawing.Size(156, 20);
            this.BankacctextBox.TabIndex = 37;
            this.BankacctextBox.Tag = "3";
            // 
            // CodetextBox
            // 
            this.CodetextBox.Location = new System.Drawing.Point(176, 271);
            this.CodetextBox.Name = "CodetextBox";
            this.CodetextBox.Size = new System.Drawing.Size(156, 20);
            this.CodetextBox.TabIndex = 33;
            this.CodetextBox.Tag = "3";
            // 
            // BankcomboBox
            // 
            this.BankcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.BankcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BankcomboBox.FormattingEnabled = true;
            this.BankcomboBox.Location = new System.Drawing.Point(549, 297);
            this.BankcomboBox.Name = "BankcomboBox";
            this.BankcomboBox.Size = new System.Drawing.Size(247, 21);
            this.BankcomboBox.TabIndex = 39;
            this.BankcomboBox.Tag = "";
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(371, 301);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(155, 13);
            this.lblBankName.TabIndex = 38;
            this.lblBankName.Tag = "";
            this.lblBankName.Text = "Bank Name :";
            this.lblBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBankAcc
            // 
            this.lblBankAcc.Location = new System.Drawing.Point(15, 301);
            this.lblBankAcc.Name = "lblBankAcc";
            this.lblBankAcc.Size = new System.Drawing.Size(155, 13);
            this.lblBankAcc.TabIndex = 36;
            this.lblBankAcc.Tag = "";
            this.lblBankAcc.Text = "Bank Acc No. :";
            this.lblBankAcc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(371, 189);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(155, 13);
            this.label61.TabIndex = 22;
            this.label61.Tag = "3";
            this.label61.Text = "GPF Schedual Code :";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(371, 218);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(155, 13);
            this.label60.TabIndex = 26;
            this.label60.Tag = "3";
            this.label60.Text = "Dist Code :";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(371, 248);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(155, 13);
            this.label59.TabIndex = 30;
            this.label59.Tag = "3";
            this.label59.Text = "Name Of Nominee";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(371, 275);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(155, 13);
            this.label58.TabIndex = 34;
            this.label58.Tag = "3";
            this.label58.Text = "Father Name :";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(15, 275);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(155, 13);
            this.label57.TabIndex = 32;
            this.label57.Tag = "3";
            this.label57.Text = "Code 3 :";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GIcatCmb
            // 
            this.GIcatCmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.GIcatCmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.GIcatCmb.FormattingEnabled = true;
            this.GIcatCmb.Location = new System.Drawing.Point(176, 244);
            this.GIcatCmb.Name = "GIcatCmb";
            this.GIcatCmb.Size = new System.Drawing.Size(156, 21);
            this.GIcatCmb.TabIndex = 29;
            this.GIcatCmb.Tag = "";
            // 
            // CLAcatcmb
            // 
            this.CLAcatcmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CLAcatcmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CLAcatcmb.FormattingEnabled = true;
            this.CLAcatcmb.Location = new System.Drawing.Point(176, 214);
            this.CLAcatcmb.Name = "CLAcatcmb";
            this.CLAcatcmb.Size = new System.Drawing.Size(156, 21);
            this.CLAcatcmb.TabIndex = 25;
            this.CLAcatcmb.Tag = "3";
            // 
            // HRACAtcmb
            // 
            this.HRACAtcmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.HRACAtcmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.HRACAtcmb.FormattingEnabled = true;
            this.HRACAtcmb.Location = new System.Drawing.Point(176, 185);
            this.HRACAtcmb.Name = "HRACAtcmb";
            this.HRACAtcmb.Size = new System.Drawing.Size(156, 21);
            this.HRACAtcmb.TabIndex = 21;
            this.HRACAtcmb.Tag = "3";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(15, 248);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(155, 13);
            this.label56.TabIndex = 28;
            this.label56.Tag = "3";
            this.label56.Text = "GI Category :";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(15, 218);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(155, 13);
            this.label54.TabIndex = 24;
            this.label54.Tag = "3";
            this.label54.Text = "CLA Category :";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Professionaltxtcodecmb
            // 
            this.Professionaltxtcodecmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Professionaltxtcodecmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Professionaltxtcodecmb.FormattingEnabled = true;
            this.Professionaltxtcodecmb.Location = new System.Drawing.Point(549, 156);
            this.Professionaltxtcodecmb.Name = "Professionaltxtcodecmb";
            this.Professionaltxtcodecmb.Size = new System.Drawing.Size(167, 21);
            this.Professionaltxtcodecmb.TabIndex = 19;
            this.Professionaltxtcodecmb.Tag = "3";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(333, 160);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(192, 13);
            this.label52.TabIndex = 18;
            this.label52.Tag = "3";
            this.label52.Text = "Professional TAX Code :";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Classcmb
            // 
            this.Classcmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Classcmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Classcmb.FormattingEnabled = true;
            this.Classcmb.Location = new System.Drawing.Point(176, 156);
            this.Classcmb.Name = "Classcmb";
            this.Classcmb.Size = new System.Drawing.Size(156, 21);
            this.Classcmb.TabIndex = 17;
            this.Classcmb.Tag = "3";
            // 
            // DACategoryCmb
            // 
            this.DACategoryCmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DACategoryCmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DACategoryCmb.FormattingEnabled = true;
            this.DACategoryCmb.Location = new System.Drawing.Point(549, 123);
            this.DACategoryCmb.Name = "DACategoryCmb";
            this.DACategoryCmb.Size = new System.Drawing.Size(167, 21);
            this.DACategoryCmb.TabIndex = 15;
            this.DACategoryCmb.Tag = "3";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(371, 127);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(155, 13);
            this.label46.TabIndex = 14;
            this.label46.Tag = "3";
            this.label46.Text = "DA Category :";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PfCategorycmb
            // 
            this.PfCategorycmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PfCategorycmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PfCategorycmb.FormattingEnabled = true;
            this.PfCategorycmb.Location = new System.Drawing.Point(176, 123);
            this.PfCategorycmb.Name = "PfCategorycmb";
            this.PfCategorycmb.Size = new System.Drawing.Size(156, 21);
            this.PfCategorycmb.TabIndex = 13;
            this.PfCategorycmb.Tag = "3";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(15, 127);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(155, 13);
            this.label48.TabIndex = 12;
            this.label48.Tag = "3";
            this.label48.Text = "PF Category :";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BlankCodecmb
            // 
            this.BlankCodecmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BlankCodecmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BlankCodecmb.FormattingEnabled = true;
            this.BlankCodecmb.Location = new System.Drawing.Point(549, 92);
            this.BlankCodecmb.Name = "BlankCodecmb";
            this.BlankCodecmb.Size = new System.Drawing.Size(167, 21);
            this.BlankCodecmb.TabIndex = 11;
            this.BlankCodecmb.Tag = "3";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(371, 96);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(155, 13);
            this.label49.TabIndex = 10;
            this.label49.Tag = "3";
            this.label49.Text = "Bank Code :";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BudgetHeadCmb
            // 
            this.BudgetHeadCmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.BudgetHeadCmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.BudgetHeadCmb.FormattingEnabled = true;
            this.BudgetHeadCmb.Location = new System.Drawing.Point(176, 92);
            this.BudgetHeadCmb.Name = "BudgetHeadCmb";
            this.BudgetHeadCmb.Size = new System.Drawing.Size(156, 21);
            this.BudgetHeadCmb.TabIndex = 9;
            this.BudgetHeadCmb.Tag = "3";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(15, 96);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(155, 13);
            this.label50.TabIndex = 8;
            this.label50.Tag = "3";
            this.label50.Text = "Budget Head :";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GradecomboBox
            // 
            this.GradecomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.GradecomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.GradecomboBox.FormattingEnabled = true;
            this.GradecomboBox.Location = new System.Drawing.Point(549, 58);
            this.GradecomboBox.Name = "GradecomboBox";
            this.GradecomboBox.Size = new System.Drawing.Size(167, 21);
            this.GradecomboBox.TabIndex = 7;
            this.GradecomboBox.Tag = "3";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(371, 62);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(155, 13);
            this.label41.TabIndex = 6;
            this.label41.Tag = "3";
            this.label41.Text = "Grade :";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // designatiocmb
            // 
            this.designatiocmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.designatiocmb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.designatiocmb.FormattingEnabled = true;
            this.designatiocmb.Location = new System.Drawing.Point(176, 58);
            this.designatiocmb.Name = "designatiocmb";
            this.designatiocmb.Size = new System.Drawing.Size(156, 21);
            this.designatiocmb.TabIndex = 5;
            this.designatiocmb.Tag = "3";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(15, 62);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(155, 13);
            this.label45.TabIndex = 4;
            this.label45.Tag = "3";
            this.label45.Text = "Designation :";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TypeofpostcomboBox
            // 
            this.TypeofpostcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TypeofpostcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TypeofpostcomboBox.FormattingEnabled = true;
            this.TypeofpostcomboBox.Location = new System.Drawing.Point(549, 30);
            this.TypeofpostcomboBox.Name = "TypeofpostcomboBox";
            this.TypeofpostcomboBox.Size = new System.Drawing.Size(167, 21);
            this.TypeofpostcomboBox.TabIndex = 3;
            this.TypeofpostcomboBox.Tag = "3";
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(371, 33);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(155, 13);
            this.label81.TabIndex = 2;
            this.label81.Tag = "3";
            this.label81.Text = "Type Of Post :";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // catcombo
            // 
            this.catcombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.catcombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.catcombo.FormattingEnabled = true;
            this.catcombo.Location = new System.Drawing.Point(176, 30);
            this.catcombo.Name = "catcombo";
            this.catcombo.Size = new System.Drawing.Size(156, 21);
            this.catcombo.TabIndex = 1;
            this.catcombo.Tag = "3";
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(15, 189);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(155, 13);
            this.label65.TabIndex = 20;
            this.label65.Tag = "3";
            this.label65.Text = "HRA Category :";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(15, 160);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(155, 13);
            this.label55.TabIndex = 16;
            this.label55.Tag = "3";
            this.label55.Text = "Class :";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(15, 33);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(155, 13);
            this.label53.TabIndex = 0;
            this.label53.Tag = "3";
            this.label53.Text = "Category :";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DistcodeComboBox
            // 
            this.DistcodeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DistcodeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DistcodeComboBox.FormattingEnabled = true;
            this.DistcodeComboBox.Location = new System.Drawing.Point(549, 214);
            this.DistcodeComboBox.Name = "DistcodeComboBox";
            this.DistcodeComboBox.Size = new System.Drawing.Size(167, 21);
            this.DistcodeComboBox.TabIndex = 27;
            this.DistcodeComboBox.Tag = "3";
            // 
            // GpfcodeComboBox
            // 
            this.GpfcodeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.GpfcodeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.GpfcodeComboBox.FormattingEnabled = true;
            this.GpfcodeComboBox.Location = new System.Drawing.Point(549, 185);
            this.GpfcodeComboBox.Name = "GpfcodeComboBox";
            this.GpfcodeComboBox.Size = new System.Drawing.Size(167, 21);
            this.GpfcodeComboBox.TabIndex = 23;
            this.GpfcodeComboBox.Tag = "3";
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.includecheckBox);
            this.FindPanel.Controls.Add(this.SearchstatuscomboBox);
            this.FindPanel.Controls.Add(this.SearchTypecomboBox);
            this.FindPanel.Controls.Add(this.SearchDeptcomboBox);
            this.FindPanel.Controls.Add(this.NameText);
            this.FindPanel.Controls.Add(this.SearchNotextBox);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.Surnametext);
            this.FindPanel.Controls.Add(this.CodeSearchTextBox);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.lblNo);
            this.FindPanel.Controls.Add(this.CodeSearchLabel);
            this.FindPanel.Controls.Add(this.lblQDept);
            this.FindPanel.Controls.Add(this.DescriptionSearchLable);
            this.FindPanel.Controls.Add(this.lblStatus);
            this.FindPanel.Controls.Add(this.lblType);
            this.FindPanel.Controls.Add(this.lblName);
            this.FindPanel.Location = new System.Drawing.Point(649, 9);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(743, 355);
            this.FindPanel.TabIndex = 1;
            this.FindPanel.Visible = false;
            // 
            // includecheckBox
            // 
            this.includecheckBox.AutoSize = true;
            this.includecheckBox.Location = new System.Drawing.Point(34, 79);
            this.includecheckBox.Name = "includecheckBox";
            this.includecheckBox.Size = new System.Drawing.Size(106, 17);
            this.includecheckBox.TabIndex = 13;
            this.includecheckBox.Tag = "";
            this.includecheckBox.Text = "Include In Paybill";
            this.includecheckBox.UseVisualStyleBackColor = true;
            // 
            // SearchstatuscomboBox
            // 
            this.SearchstatuscomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchstatuscomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchstatuscomboBox.FormattingEnabled = true;
            this.SearchstatuscomboBox.Location = new System.Drawing.Point(530, 77);
            this.SearchstatuscomboBox.Name = "SearchstatuscomboBox";
            this.SearchstatuscomboBox.Size = new System.Drawing.Size(131, 21);
            this.SearchstatuscomboBox.TabIndex = 15;
            this.SearchstatuscomboBox.Tag = "";
            // 
            // SearchTypecomboBox
            // 
            this.SearchTypecomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchTypecomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchTypecomboBox.FormattingEnabled = true;
            this.SearchTypecomboBox.Location = new System.Drawing.Point(530, 51);
            this.SearchTypecomboBox.Name = "SearchTypecomboBox";
            this.SearchTypecomboBox.Size = new System.Drawing.Size(131, 21);
            this.SearchTypecomboBox.TabIndex = 12;
            this.SearchTypecomboBox.Tag = "";
            // 
            // SearchDeptcomboBox
            // 
            this.SearchDeptcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchDeptcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchDeptcomboBox.FormattingEnabled = true;
            this.SearchDeptcomboBox.Location = new System.Drawing.Point(288, 51);
            this.SearchDeptcomboBox.Name = "SearchDeptcomboBox";
            this.SearchDeptcomboBox.Size = new System.Drawing.Size(149, 21);
            this.SearchDeptcomboBox.TabIndex = 10;
            this.SearchDeptcomboBox.Tag = "";
            // 
            // NameText
            // 
            this.NameText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameText.Location = new System.Drawing.Point(530, 22);
            this.NameText.Name = "NameText";
            this.NameText.Size = new System.Drawing.Size(131, 20);
            this.NameText.TabIndex = 6;
            this.NameText.Tag = "";
            // 
            // SearchNotextBox
            // 
            this.SearchNotextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchNotextBox.Location = new System.Drawing.Point(73, 50);
            this.SearchNotextBox.Name = "SearchNotextBox";
            this.SearchNotextBox.Size = new System.Drawing.Size(139, 20);
            this.SearchNotextBox.TabIndex = 8;
            this.SearchNotextBox.Tag = "";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 18;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CancelSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 17;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 0);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // Surnametext
            // 
            this.Surnametext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Surnametext.Location = new System.Drawing.Point(288, 22);
            this.Surnametext.Name = "Surnametext";
            this.Surnametext.Size = new System.Drawing.Size(149, 20);
            this.Surnametext.TabIndex = 4;
            this.Surnametext.Tag = "";
            // 
            // CodeSearchTextBox
            // 
            this.CodeSearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CodeSearchTextBox.Location = new System.Drawing.Point(73, 21);
            this.CodeSearchTextBox.Name = "CodeSearchTextBox";
            this.CodeSearchTextBox.Size = new System.Drawing.Size(139, 20);
            this.CodeSearchTextBox.TabIndex = 2;
            this.CodeSearchTextBox.Tag = "";
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(678, 69);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 1;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(23, 109);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(715, 210);
            this.FindGridView.TabIndex = 16;
            this.FindGridView.Tag = "";
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // lblNo
            // 
            this.lblNo.Location = new System.Drawing.Point(-9, 54);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(80, 18);
            this.lblNo.TabIndex = 7;
            this.lblNo.Tag = "";
            this.lblNo.Text = "No :";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CodeSearchLabel
            // 
            this.CodeSearchLabel.Location = new System.Drawing.Point(-9, 25);
            this.CodeSearchLabel.Name = "CodeSearchLabel";
            this.CodeSearchLabel.Size = new System.Drawing.Size(80, 18);
            this.CodeSearchLabel.TabIndex = 1;
            this.CodeSearchLabel.Tag = "";
            this.CodeSearchLabel.Text = "Code :";
            this.CodeSearchLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQDept
            // 
            this.lblQDept.Location = new System.Drawing.Point(203, 55);
            this.lblQDept.Name = "lblQDept";
            this.lblQDept.Size = new System.Drawing.Size(80, 18);
            this.lblQDept.TabIndex = 9;
            this.lblQDept.Tag = "";
            this.lblQDept.Text = "Dept :";
            this.lblQDept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DescriptionSearchLable
            // 
            this.DescriptionSearchLable.Location = new System.Drawing.Point(203, 26);
            this.DescriptionSearchLable.Name = "DescriptionSearchLable";
            this.DescriptionSearchLable.Size = new System.Drawing.Size(80, 18);
            this.DescriptionSearchLable.TabIndex = 3;
            this.DescriptionSearchLable.Tag = "";
            this.DescriptionSearchLable.Text = "Surname :";
            this.DescriptionSearchLable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(444, 78);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(80, 18);
            this.lblStatus.TabIndex = 14;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(444, 52);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(80, 18);
            this.lblType.TabIndex = 11;
            this.lblType.Tag = "";
            this.lblType.Text = "Type :";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(444, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(80, 18);
            this.lblName.TabIndex = 5;
            this.lblName.Tag = "";
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EmployeeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1368, 511);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "EmployeeMaster";
            this.Activated += new System.EventHandler(this.EmployeeMaster_Activated);
            this.Load += new System.EventHandler(this.EmployeeMaster_Load);
            this.MainPanel.ResumeLayout(false);
            this.EmployeeDetailTab.ResumeLayout(false);
            this.OrgDetailTab.ResumeLayout(false);
            this.OrgDetailTab.PerformLayout();
            this.OtherDetailTab.ResumeLayout(false);
            this.OtherDetailTab.PerformLayout();
            this.BuildingTab.ResumeLayout(false);
            this.BuildingTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrganizationLogoPictureBox)).EndInit();
            this.OrgDetailEngTab.ResumeLayout(false);
            this.OrgDetailEngTab.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
