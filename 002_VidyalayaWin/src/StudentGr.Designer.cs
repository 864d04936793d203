namespace VidyalayaWin
{
    partial class StudentGr
    {
        /// <summary>
        /// Creates the controls declared in StudentGr.cs, puts each on its tab (find controls on
        /// FindPanel) and wires the handlers the other pieces hold.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.StudentGRDetailTab = new System.Windows.Forms.TabControl();
            this.GrDetailTab = new System.Windows.Forms.TabPage();
            this.OtherDetailTab = new System.Windows.Forms.TabPage();
            this.NameLabel = new System.Windows.Forms.Label();
            this.ODGrNoTextBox = new System.Windows.Forms.TextBox();
            this.Castelabel = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.Englabel = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.HeadSurnamelabel = new System.Windows.Forms.Label();
            this.HeadNameLabel = new System.Windows.Forms.Label();
            this.Headfathernamelabel = new System.Windows.Forms.Label();
            this.FathertextBox = new System.Windows.Forms.TextBox();
            this.NametextBox = new System.Windows.Forms.TextBox();
            this.SexComboBox = new System.Windows.Forms.ComboBox();
            this.ReligionComboBox = new System.Windows.Forms.ComboBox();
            this.Religionlabel = new System.Windows.Forms.Label();
            this.CasteComboBox = new System.Windows.Forms.ComboBox();
            this.ActivecheckBox = new System.Windows.Forms.CheckBox();
            this.BrowsePhotoButton = new System.Windows.Forms.Button();
            this.OrganizationLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.BloodGroupComboBox = new System.Windows.Forms.ComboBox();
            this.StudentEmailTextBox = new System.Windows.Forms.TextBox();
            this.BankAccountNoTextBox = new System.Windows.Forms.TextBox();
            this.MobileNotextBox = new System.Windows.Forms.TextBox();
            this.IFSCcodetextBox = new System.Windows.Forms.TextBox();
            this.remarktextBox = new System.Windows.Forms.TextBox();
            this.BirthDatelabel = new System.Windows.Forms.Label();
            this.BirthDateMaskTextBox = new System.Windows.Forms.MaskedTextBox();
            this.MinorityCheckBox = new System.Windows.Forms.CheckBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.SearchButton = new System.Windows.Forms.Button();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MotherTextBox = new System.Windows.Forms.TextBox();
            this.HeadMotherNamelabel = new System.Windows.Forms.Label();
            this.SurnameComboBox = new System.Windows.Forms.ComboBox();
            this.EngMotherNametextBox = new System.Windows.Forms.TextBox();
            this.EngSurnameComboBox = new System.Windows.Forms.ComboBox();
            this.EngFatherNametextBox = new System.Windows.Forms.TextBox();
            this.EngNametextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RollNoTextBox = new System.Windows.Forms.TextBox();
            this.RollNolabel = new System.Windows.Forms.Label();
            this.CurrentDivComboBox = new System.Windows.Forms.ComboBox();
            this.Divlabel = new System.Windows.Forms.Label();
            this.CurrentStdComboBox = new System.Windows.Forms.ComboBox();
            this.CurrentYeartextBox = new System.Windows.Forms.TextBox();
            this.CurrentDateMaskTextBox = new System.Windows.Forms.MaskedTextBox();
            this.Stdlabel = new System.Windows.Forms.Label();
            this.AdmissionStdComboBox = new System.Windows.Forms.ComboBox();
            this.Yearlabel = new System.Windows.Forms.Label();
            this.AdmissionYeartextBox = new System.Windows.Forms.TextBox();
            this.AdmissionDateMaskTextBox = new System.Windows.Forms.MaskedTextBox();
            this.InActiveReasonlabel = new System.Windows.Forms.Label();
            this.Leftlabel = new System.Windows.Forms.Label();
            this.Currentlabel = new System.Windows.Forms.Label();
            this.Admissionlabel = new System.Windows.Forms.Label();
            this.Datelabel = new System.Windows.Forms.Label();
            this.LeftCheckBox = new System.Windows.Forms.CheckBox();
            this.InActiveDateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.InActiveDateLabel = new System.Windows.Forms.Label();
            this.InActiveReasonComboBox = new System.Windows.Forms.ComboBox();
            this.LeftStdComboBox = new System.Windows.Forms.ComboBox();
            this.LeftYearTextBox = new System.Windows.Forms.TextBox();
            this.LeftDateMaskTextBox = new System.Windows.Forms.MaskedTextBox();
            this.PresenceTextBox = new System.Windows.Forms.TextBox();
            this.Presencelabel = new System.Windows.Forms.Label();
            this.ConductComboBox = new System.Windows.Forms.ComboBox();
            this.Conductlabel = new System.Windows.Forms.Label();
            this.ProgressComboBox = new System.Windows.Forms.ComboBox();
            this.Progresslabel = new System.Windows.Forms.Label();
            this.LeftReasonComboBox = new System.Windows.Forms.ComboBox();
            this.LeftReasonlabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OutOfTextBox = new System.Windows.Forms.TextBox();
            this.OutOflabel = new System.Windows.Forms.Label();
            this.LcNoTextBox = new System.Windows.Forms.TextBox();
            this.LcBookTextBox = new System.Windows.Forms.TextBox();
            this.LcCopylabel = new System.Windows.Forms.Label();
            this.LcRemarkComboBox = new System.Windows.Forms.ComboBox();
            this.LcRemarklabel = new System.Windows.Forms.Label();
            this.LcCopyTextBox = new System.Windows.Forms.TextBox();
            this.GRNoTextBox = new System.Windows.Forms.TextBox();
            this.GRNolabel = new System.Windows.Forms.Label();
            this.UIDTextBox = new System.Windows.Forms.TextBox();
            this.UIDlabel = new System.Windows.Forms.Label();
            this.FormNoTextBox = new System.Windows.Forms.TextBox();
            this.FormNolabel = new System.Windows.Forms.Label();
            this.TemproryGRCheckBox = new System.Windows.Forms.CheckBox();
            this.SubCasteComboBox = new System.Windows.Forms.ComboBox();
            this.SubCastelabel = new System.Windows.Forms.Label();
            this.BirthDateWordTextBox = new System.Windows.Forms.TextBox();
            this.BirthDateWordlabel = new System.Windows.Forms.Label();
            this.BirthDistrictComboBox = new System.Windows.Forms.ComboBox();
            this.BirthDistlabel = new System.Windows.Forms.Label();
            this.BirthTalukaComboBox = new System.Windows.Forms.ComboBox();
            this.BirthTalukalabel = new System.Windows.Forms.Label();
            this.BirthPlaceComboBox = new System.Windows.Forms.ComboBox();
            this.BirthPlacelabel = new System.Windows.Forms.Label();
            this.OldGRNotextBox = new System.Windows.Forms.TextBox();
            this.OldGrNolabel = new System.Windows.Forms.Label();
            this.CategoryComboBox = new System.Windows.Forms.ComboBox();
            this.Categorylabel = new System.Windows.Forms.Label();
            this.PreSchoolComboBox = new System.Windows.Forms.ComboBox();
            this.PreSchoollabel = new System.Windows.Forms.Label();
            this.RTECheckBox = new System.Windows.Forms.CheckBox();
            this.LcDateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.PathtextBox = new System.Windows.Forms.TextBox();
            this.ODNametextBox = new System.Windows.Forms.TextBox();
            this.lblPresentAddress = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SchCatcomboBox = new System.Windows.Forms.ComboBox();
            this.PreSchTypComboBox = new System.Windows.Forms.ComboBox();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.SchCatlabel = new System.Windows.Forms.Label();
            this.Transportlabel = new System.Windows.Forms.Label();
            this.TransportComboBox = new System.Windows.Forms.ComboBox();
            this.BankNameComboBox = new System.Windows.Forms.ComboBox();
            this.Banknamelabel = new System.Windows.Forms.Label();
            this.PreSchTyplabel = new System.Windows.Forms.Label();
            this.lblBankAccount = new System.Windows.Forms.Label();
            this.lblBloodGroup = new System.Windows.Forms.Label();
            this.BankBranchlabel = new System.Windows.Forms.Label();
            this.Remarklabel = new System.Windows.Forms.Label();
            this.StuEmaillabel = new System.Windows.Forms.Label();
            this.IFSCnolabel = new System.Windows.Forms.Label();
            this.MobileNolabel = new System.Windows.Forms.Label();
            this.SUIDtextBox = new System.Windows.Forms.TextBox();
            this.SUIDlabel = new System.Windows.Forms.Label();
            this.AadharCardNotextBox = new System.Windows.Forms.TextBox();
            this.AAdharNolabel = new System.Windows.Forms.Label();
            this.Address2textBox = new System.Windows.Forms.TextBox();
            this.Addresslabel = new System.Windows.Forms.Label();
            this.Address1textBox = new System.Windows.Forms.TextBox();
            this.Citylabel = new System.Windows.Forms.Label();
            this.CityComboBox = new System.Windows.Forms.ComboBox();
            this.Arealabel = new System.Windows.Forms.Label();
            this.AreaComboBox = new System.Windows.Forms.ComboBox();
            this.Pincodelabel = new System.Windows.Forms.Label();
            this.Districtlabel = new System.Windows.Forms.Label();
            this.DistrictComboBox = new System.Windows.Forms.ComboBox();
            this.Phonenolabel = new System.Windows.Forms.Label();
            this.PhoneNotextBox = new System.Windows.Forms.TextBox();
            this.BusShiftlabel = new System.Windows.Forms.Label();
            this.BusShiftComboBox = new System.Windows.Forms.ComboBox();
            this.Buslabel = new System.Windows.Forms.Label();
            this.BusComboBox = new System.Windows.Forms.ComboBox();
            this.BusRootlabel = new System.Windows.Forms.Label();
            this.BusRootComboBox = new System.Windows.Forms.ComboBox();
            this.PickUpPointcomboBox = new System.Windows.Forms.ComboBox();
            this.PickupPointlabel = new System.Windows.Forms.Label();
            this.BankbtextBox = new System.Windows.Forms.TextBox();
            this.FamilyHealthDetailTab = new System.Windows.Forms.TabPage();
            this.GRNoNamelabel = new System.Windows.Forms.Label();
            this.FDNametextBox = new System.Windows.Forms.TextBox();
            this.FDGRNotextBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.OfficePhoneTextBox = new System.Windows.Forms.TextBox();
            this.lblPinCode = new System.Windows.Forms.Label();
            this.lblDistrictF = new System.Windows.Forms.Label();
            this.ODistrictComboBox = new System.Windows.Forms.ComboBox();
            this.lblCityF = new System.Windows.Forms.Label();
            this.OCityComboBox = new System.Windows.Forms.ComboBox();
            this.lblArea = new System.Windows.Forms.Label();
            this.OAreaComboBox = new System.Windows.Forms.ComboBox();
            this.OfficeAddress2textBox = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.OfficeAddres1textBox = new System.Windows.Forms.TextBox();
            this.lblMother = new System.Windows.Forms.Label();
            this.MotherQualicomboBox = new System.Windows.Forms.ComboBox();
            this.MotherOccupcomboBox = new System.Windows.Forms.ComboBox();
            this.MotherMobileNotextBox = new System.Windows.Forms.TextBox();
            this.MotherAgetextBox = new System.Windows.Forms.TextBox();
            this.MothernametextBox = new System.Windows.Forms.TextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.FatherQualicomboBox = new System.Windows.Forms.ComboBox();
            this.lblQualification = new System.Windows.Forms.Label();
            this.lblOccupation = new System.Windows.Forms.Label();
            this.FatherOccupcomboBox = new System.Windows.Forms.ComboBox();
            this.FDAgelabel = new System.Windows.Forms.Label();
            this.FDNamelabel = new System.Windows.Forms.Label();
            this.lblFather = new System.Windows.Forms.Label();
            this.FatherMobileNotextBox = new System.Windows.Forms.TextBox();
            this.FatherAgetextBox = new System.Windows.Forms.TextBox();
            this.FathernametextBox = new System.Windows.Forms.TextBox();
            this.lblRelative = new System.Windows.Forms.Label();
            this.RelativeQualicomboBox = new System.Windows.Forms.ComboBox();
            this.RelativeOccupcomboBox = new System.Windows.Forms.ComboBox();
            this.RelativeAgetextBox = new System.Windows.Forms.TextBox();
            this.RelativeNametextBox = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.IncometextBox = new System.Windows.Forms.TextBox();
            this.HostelcheckBox = new System.Windows.Forms.CheckBox();
            this.lblIncome = new System.Windows.Forms.Label();
            this.lblRoomNof = new System.Windows.Forms.Label();
            this.RoomNotextBox = new System.Windows.Forms.TextBox();
            this.HostelNamecomboBox = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.HeighttextBox = new System.Windows.Forms.TextBox();
            this.OtherDefectcheckBox = new System.Windows.Forms.CheckBox();
            this.OverseasecheckBox = new System.Windows.Forms.CheckBox();
            this.HandicapcheckBox = new System.Windows.Forms.CheckBox();
            this.ThroatcheckBox = new System.Windows.Forms.CheckBox();
            this.BlindcheckBox = new System.Windows.Forms.CheckBox();
            this.EarcheckBox = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.WeighttextBox = new System.Windows.Forms.TextBox();
            this.Hobby2comboBox = new System.Windows.Forms.ComboBox();
            this.Hobby1comboBox = new System.Windows.Forms.ComboBox();
            this.lblHobby = new System.Windows.Forms.Label();
            this.RelativeRelationcomboBox = new System.Windows.Forms.ComboBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.RemarkDefecttextBox = new System.Windows.Forms.TextBox();
            this.OpincodetextBox = new System.Windows.Forms.TextBox();
            this.ODPincodetextBox = new System.Windows.Forms.TextBox();
            this.SubCasteEngtextBox = new System.Windows.Forms.TextBox();
            this.CasteEngtextBox = new System.Windows.Forms.TextBox();
            this.AttempttextBox = new System.Windows.Forms.TextBox();
            this.Attemptlabel = new System.Windows.Forms.Label();
            this.SearchDivComboBox = new System.Windows.Forms.ComboBox();
            this.SearchDivlabel = new System.Windows.Forms.Label();
            this.SearchStdComboBox = new System.Windows.Forms.ComboBox();
            this.SearchStdlabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SearchGr2textBox = new System.Windows.Forms.TextBox();
            this.SearchGR1textBox = new System.Windows.Forms.TextBox();
            this.GrSearchlabel = new System.Windows.Forms.Label();
            this.SearchSurnametextBox = new System.Windows.Forms.TextBox();
            this.SearchSurnamelabel = new System.Windows.Forms.Label();
            this.SearchActiveComboBox = new System.Windows.Forms.ComboBox();
            this.SearchActivelabel = new System.Windows.Forms.Label();
            this.SearchRollNotextBox = new System.Windows.Forms.TextBox();
            this.SearchRollNolabel = new System.Windows.Forms.Label();
            this.SearchNametextBox = new System.Windows.Forms.TextBox();
            this.SearchNamelabel = new System.Windows.Forms.Label();
            this.FreeCardNoTextBox = new System.Windows.Forms.TextBox();
            this.ExamSeatNoTextBox = new System.Windows.Forms.TextBox();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.lblState = new System.Windows.Forms.Label();
            this.IsRteStudent = new System.Windows.Forms.CheckBox();
            this.txtRTEBankName = new System.Windows.Forms.TextBox();
            this.lblRTEBankName = new System.Windows.Forms.Label();
            this.txtRTEAppNo = new System.Windows.Forms.TextBox();
            this.lblRTEAppNo = new System.Windows.Forms.Label();
            this.cmbRelativeRelation = new System.Windows.Forms.ComboBox();
            this.lblRelative2 = new System.Windows.Forms.Label();
            this.cmbRelativeQualification = new System.Windows.Forms.ComboBox();
            this.cmbRelativeOccupation = new System.Windows.Forms.ComboBox();
            this.txtRelativeAge = new System.Windows.Forms.TextBox();
            this.txtRelativeName = new System.Windows.Forms.TextBox();
            this.cmdCopyPresentAddress = new System.Windows.Forms.Button();
            this.lblBankAccHolder = new System.Windows.Forms.Label();
            this.BankAccHolderTextBox = new System.Windows.Forms.TextBox();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.cmdWebCam = new System.Windows.Forms.Button();
            this.txtEnquiryNo = new System.Windows.Forms.TextBox();
            this.lblEnquiryNo = new System.Windows.Forms.Label();
            this.lblStudentCount = new System.Windows.Forms.Label();
            this.txtAbhaNo = new System.Windows.Forms.TextBox();
            this.lblAbhaNo = new System.Windows.Forms.Label();
            this.chkGyanSadhana = new System.Windows.Forms.CheckBox();
            this.txtPENNo = new System.Windows.Forms.TextBox();
            this.lblPENNo = new System.Windows.Forms.Label();
            this.chkGyanSetu = new System.Windows.Forms.CheckBox();
            this.chkNamolakshmi = new System.Windows.Forms.CheckBox();
            this.chkNamoSaraswati = new System.Windows.Forms.CheckBox();
            this.APAARIDtextBox = new System.Windows.Forms.TextBox();
            this.APAARIDlabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(960, 620);
            // 
            // StudentGRDetailTab
            // 
            this.StudentGRDetailTab.Name = "StudentGRDetailTab";
            this.StudentGRDetailTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Controls.Add(this.StudentGRDetailTab);
            // 
            // GrDetailTab
            // 
            this.GrDetailTab.Name = "GrDetailTab";
            this.GrDetailTab.AutoScroll = true;
            this.GrDetailTab.Text = "GrDetail";
            this.StudentGRDetailTab.Controls.Add(this.GrDetailTab);
            // 
            // OtherDetailTab
            // 
            this.OtherDetailTab.Name = "OtherDetailTab";
            this.OtherDetailTab.AutoScroll = true;
            this.OtherDetailTab.Text = "OtherDetail";
            this.StudentGRDetailTab.Controls.Add(this.OtherDetailTab);
            // 
            // NameLabel
            // 
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Location = new System.Drawing.Point(10, 10);
            this.NameLabel.Size = new System.Drawing.Size(225, 24);
            this.NameLabel.Text = "Name";
            this.GrDetailTab.Controls.Add(this.NameLabel);
            // 
            // ODGrNoTextBox
            // 
            this.ODGrNoTextBox.Name = "ODGrNoTextBox";
            this.ODGrNoTextBox.Location = new System.Drawing.Point(10, 10);
            this.ODGrNoTextBox.Size = new System.Drawing.Size(225, 24);
            this.OtherDetailTab.Controls.Add(this.ODGrNoTextBox);
            // 
            // Castelabel
            // 
            this.Castelabel.Name = "Castelabel";
            this.Castelabel.Location = new System.Drawing.Point(245, 10);
            this.Castelabel.Size = new System.Drawing.Size(225, 24);
            this.Castelabel.Text = "Caste";
            this.GrDetailTab.Controls.Add(this.Castelabel);
            // 
            // lblSex
            // 
            this.lblSex.Name = "lblSex";
            this.lblSex.Location = new System.Drawing.Point(480, 10);
            this.lblSex.Size = new System.Drawing.Size(225, 24);
            this.lblSex.Text = "Sex";
            this.GrDetailTab.Controls.Add(this.lblSex);
            // 
            // Englabel
            // 
            this.Englabel.Name = "Englabel";
            this.Englabel.Location = new System.Drawing.Point(715, 10);
            this.Englabel.Size = new System.Drawing.Size(225, 24);
            this.Englabel.Text = "Eng";
            this.GrDetailTab.Controls.Add(this.Englabel);
            // 
            // label47
            // 
            this.label47.Name = "label47";
            this.label47.Location = new System.Drawing.Point(10, 38);
            this.label47.Size = new System.Drawing.Size(225, 24);
            this.label47.Text = "label47";
            this.GrDetailTab.Controls.Add(this.label47);
            // 
            // txtId
            // 
            this.txtId.Name = "txtId";
            this.txtId.Location = new System.Drawing.Point(245, 38);
            this.txtId.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.txtId);
            // 
            // HeadSurnamelabel
            // 
            this.HeadSurnamelabel.Name = "HeadSurnamelabel";
            this.HeadSurnamelabel.Location = new System.Drawing.Point(480, 38);
            this.HeadSurnamelabel.Size = new System.Drawing.Size(225, 24);
            this.HeadSurnamelabel.Text = "HeadSurname";
            this.GrDetailTab.Controls.Add(this.HeadSurnamelabel);
            // 
            // HeadNameLabel
            // 
            this.HeadNameLabel.Name = "HeadNameLabel";
            this.HeadNameLabel.Location = new System.Drawing.Point(715, 38);
            this.HeadNameLabel.Size = new System.Drawing.Size(225, 24);
            this.HeadNameLabel.Text = "HeadName";
            this.GrDetailTab.Controls.Add(this.HeadNameLabel);
            // 
            // Headfathernamelabel
            // 
            this.Headfathernamelabel.Name = "Headfathernamelabel";
            this.Headfathernamelabel.Location = new System.Drawing.Point(10, 66);
            this.Headfathernamelabel.Size = new System.Drawing.Size(225, 24);
            this.Headfathernamelabel.Text = "Headfathername";
            this.GrDetailTab.Controls.Add(this.Headfathernamelabel);
            // 
            // FathertextBox
            // 
            this.FathertextBox.Name = "FathertextBox";
            this.FathertextBox.Location = new System.Drawing.Point(245, 66);
            this.FathertextBox.Size = new System.Drawing.Size(225, 24);
            this.FathertextBox.Validated += new System.EventHandler(this.FathertextBox_Validated);
            this.GrDetailTab.Controls.Add(this.FathertextBox);
            // 
            // NametextBox
            // 
            this.NametextBox.Name = "NametextBox";
            this.NametextBox.Location = new System.Drawing.Point(480, 66);
            this.NametextBox.Size = new System.Drawing.Size(225, 24);
            this.NametextBox.Validated += new System.EventHandler(this.NametextBox_Validated);
            this.GrDetailTab.Controls.Add(this.NametextBox);
            // 
            // SexComboBox
            // 
            this.SexComboBox.Name = "SexComboBox";
            this.SexComboBox.Location = new System.Drawing.Point(715, 66);
            this.SexComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.SexComboBox);
            // 
            // ReligionComboBox
            // 
            this.ReligionComboBox.Name = "ReligionComboBox";
            this.ReligionComboBox.Location = new System.Drawing.Point(10, 94);
            this.ReligionComboBox.Size = new System.Drawing.Size(225, 24);
            this.ReligionComboBox.SelectedIndexChanged += new System.EventHandler(this.ReligionComboBox_SelectedIndexChanged);
            this.GrDetailTab.Controls.Add(this.ReligionComboBox);
            // 
            // Religionlabel
            // 
            this.Religionlabel.Name = "Religionlabel";
            this.Religionlabel.Location = new System.Drawing.Point(245, 94);
            this.Religionlabel.Size = new System.Drawing.Size(225, 24);
            this.Religionlabel.Text = "Religion";
            this.GrDetailTab.Controls.Add(this.Religionlabel);
            // 
            // CasteComboBox
            // 
            this.CasteComboBox.Name = "CasteComboBox";
            this.CasteComboBox.Location = new System.Drawing.Point(480, 94);
            this.CasteComboBox.Size = new System.Drawing.Size(225, 24);
            this.CasteComboBox.SelectedIndexChanged += new System.EventHandler(this.CasteComboBox_SelectedIndexChanged);
            this.CasteComboBox.Validated += new System.EventHandler(this.CasteComboBox_Validated);
            this.GrDetailTab.Controls.Add(this.CasteComboBox);
            // 
            // ActivecheckBox
            // 
            this.ActivecheckBox.Name = "ActivecheckBox";
            this.ActivecheckBox.Location = new System.Drawing.Point(715, 94);
            this.ActivecheckBox.Size = new System.Drawing.Size(225, 24);
            this.ActivecheckBox.Text = "Active";
            this.GrDetailTab.Controls.Add(this.ActivecheckBox);
            // 
            // BrowsePhotoButton
            // 
            this.BrowsePhotoButton.Name = "BrowsePhotoButton";
            this.BrowsePhotoButton.Location = new System.Drawing.Point(10, 122);
            this.BrowsePhotoButton.Size = new System.Drawing.Size(225, 24);
            this.BrowsePhotoButton.Text = "BrowsePhoto";
            this.GrDetailTab.Controls.Add(this.BrowsePhotoButton);
            // 
            // OrganizationLogoPictureBox
            // 
            this.OrganizationLogoPictureBox.Name = "OrganizationLogoPictureBox";
            this.OrganizationLogoPictureBox.Location = new System.Drawing.Point(245, 122);
            this.OrganizationLogoPictureBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.OrganizationLogoPictureBox);
            // 
            // BloodGroupComboBox
            // 
            this.BloodGroupComboBox.Name = "BloodGroupComboBox";
            this.BloodGroupComboBox.Location = new System.Drawing.Point(10, 10);
            this.BloodGroupComboBox.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.BloodGroupComboBox);
            // 
            // StudentEmailTextBox
            // 
            this.StudentEmailTextBox.Name = "StudentEmailTextBox";
            this.StudentEmailTextBox.Location = new System.Drawing.Point(480, 122);
            this.StudentEmailTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.StudentEmailTextBox);
            // 
            // BankAccountNoTextBox
            // 
            this.BankAccountNoTextBox.Name = "BankAccountNoTextBox";
            this.BankAccountNoTextBox.Location = new System.Drawing.Point(715, 122);
            this.BankAccountNoTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.BankAccountNoTextBox);
            // 
            // MobileNotextBox
            // 
            this.MobileNotextBox.Name = "MobileNotextBox";
            this.MobileNotextBox.Location = new System.Drawing.Point(10, 150);
            this.MobileNotextBox.Size = new System.Drawing.Size(225, 24);
            this.MobileNotextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MobileNotextBox_KeyPress);
            this.GrDetailTab.Controls.Add(this.MobileNotextBox);
            // 
            // IFSCcodetextBox
            // 
            this.IFSCcodetextBox.Name = "IFSCcodetextBox";
            this.IFSCcodetextBox.Location = new System.Drawing.Point(245, 150);
            this.IFSCcodetextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.IFSCcodetextBox);
            // 
            // remarktextBox
            // 
            this.remarktextBox.Name = "remarktextBox";
            this.remarktextBox.Location = new System.Drawing.Point(480, 150);
            this.remarktextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.remarktextBox);
            // 
            // BirthDatelabel
            // 
            this.BirthDatelabel.Name = "BirthDatelabel";
            this.BirthDatelabel.Location = new System.Drawing.Point(715, 150);
            this.BirthDatelabel.Size = new System.Drawing.Size(225, 24);
            this.BirthDatelabel.Text = "BirthDate";
            this.GrDetailTab.Controls.Add(this.BirthDatelabel);
            // 
            // BirthDateMaskTextBox
            // 
            this.BirthDateMaskTextBox.Name = "BirthDateMaskTextBox";
            this.BirthDateMaskTextBox.Location = new System.Drawing.Point(10, 178);
            this.BirthDateMaskTextBox.Size = new System.Drawing.Size(225, 24);
            this.BirthDateMaskTextBox.Mask = "00/00/0000";
            this.GrDetailTab.Controls.Add(this.BirthDateMaskTextBox);
            // 
            // MinorityCheckBox
            // 
            this.MinorityCheckBox.Name = "MinorityCheckBox";
            this.MinorityCheckBox.Location = new System.Drawing.Point(245, 178);
            this.MinorityCheckBox.Size = new System.Drawing.Size(225, 24);
            this.MinorityCheckBox.Text = "Minority";
            this.GrDetailTab.Controls.Add(this.MinorityCheckBox);
            // 
            // FindPanel
            // 
            this.FindPanel.Name = "FindPanel";
            this.Controls.Add(this.FindPanel);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Location = new System.Drawing.Point(10, 560);
            this.CancelSearchButton.Size = new System.Drawing.Size(225, 24);
            this.CancelSearchButton.Text = "CancelSearch";
            this.CancelSearchButton.Click += new System.EventHandler(this.CancelSearchButton_Click);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Location = new System.Drawing.Point(245, 560);
            this.OkSearchButton.Size = new System.Drawing.Size(225, 24);
            this.OkSearchButton.Text = "OkSearch";
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            // 
            // SearchLabel
            // 
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Location = new System.Drawing.Point(480, 10);
            this.SearchLabel.Size = new System.Drawing.Size(225, 24);
            this.SearchLabel.Text = "Search";
            this.FindPanel.Controls.Add(this.SearchLabel);
            // 
            // SearchButton
            // 
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Location = new System.Drawing.Point(715, 10);
            this.SearchButton.Size = new System.Drawing.Size(225, 24);
            this.SearchButton.Text = "Search";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            this.FindPanel.Controls.Add(this.SearchButton);
            // 
            // FindGridView
            // 
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Location = new System.Drawing.Point(10, 150);
            this.FindGridView.Size = new System.Drawing.Size(480, 300);
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            this.FindPanel.Controls.Add(this.FindGridView);
            // 
            // MotherTextBox
            // 
            this.MotherTextBox.Name = "MotherTextBox";
            this.MotherTextBox.Location = new System.Drawing.Point(480, 178);
            this.MotherTextBox.Size = new System.Drawing.Size(225, 24);
            this.MotherTextBox.Validated += new System.EventHandler(this.MotherTextBox_Validated);
            this.GrDetailTab.Controls.Add(this.MotherTextBox);
            // 
            // HeadMotherNamelabel
            // 
            this.HeadMotherNamelabel.Name = "HeadMotherNamelabel";
            this.HeadMotherNamelabel.Location = new System.Drawing.Point(715, 178);
            this.HeadMotherNamelabel.Size = new System.Drawing.Size(225, 24);
            this.HeadMotherNamelabel.Text = "HeadMotherName";
            this.GrDetailTab.Controls.Add(this.HeadMotherNamelabel);
            // 
            // SurnameComboBox
            // 
            this.SurnameComboBox.Name = "SurnameComboBox";
            this.SurnameComboBox.Location = new System.Drawing.Point(10, 206);
            this.SurnameComboBox.Size = new System.Drawing.Size(225, 24);
            this.SurnameComboBox.SelectedIndexChanged += new System.EventHandler(this.SurnameComboBox_SelectedIndexChanged);
            this.SurnameComboBox.Validated += new System.EventHandler(this.SurnameComboBox_Validated);
            this.GrDetailTab.Controls.Add(this.SurnameComboBox);
            // 
            // EngMotherNametextBox
            // 
            this.EngMotherNametextBox.Name = "EngMotherNametextBox";
            this.EngMotherNametextBox.Location = new System.Drawing.Point(245, 206);
            this.EngMotherNametextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.EngMotherNametextBox);
            // 
            // EngSurnameComboBox
            // 
            this.EngSurnameComboBox.Name = "EngSurnameComboBox";
            this.EngSurnameComboBox.Location = new System.Drawing.Point(480, 206);
            this.EngSurnameComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.EngSurnameComboBox);
            // 
            // EngFatherNametextBox
            // 
            this.EngFatherNametextBox.Name = "EngFatherNametextBox";
            this.EngFatherNametextBox.Location = new System.Drawing.Point(715, 206);
            this.EngFatherNametextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.EngFatherNametextBox);
            // 
            // EngNametextBox
            // 
            this.EngNametextBox.Name = "EngNametextBox";
            this.EngNametextBox.Location = new System.Drawing.Point(10, 234);
            this.EngNametextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.EngNametextBox);
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(245, 234);
            this.groupBox1.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.groupBox1);
            // 
            // RollNoTextBox
            // 
            this.RollNoTextBox.Name = "RollNoTextBox";
            this.RollNoTextBox.Location = new System.Drawing.Point(480, 234);
            this.RollNoTextBox.Size = new System.Drawing.Size(225, 24);
            this.RollNoTextBox.Validated += new System.EventHandler(this.RollNoTextBox_Validated);
            this.GrDetailTab.Controls.Add(this.RollNoTextBox);
            // 
            // RollNolabel
            // 
            this.RollNolabel.Name = "RollNolabel";
            this.RollNolabel.Location = new System.Drawing.Point(715, 234);
            this.RollNolabel.Size = new System.Drawing.Size(225, 24);
            this.RollNolabel.Text = "RollNo";
            this.GrDetailTab.Controls.Add(this.RollNolabel);
            // 
            // CurrentDivComboBox
            // 
            this.CurrentDivComboBox.Name = "CurrentDivComboBox";
            this.CurrentDivComboBox.Location = new System.Drawing.Point(10, 262);
            this.CurrentDivComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.CurrentDivComboBox);
            // 
            // Divlabel
            // 
            this.Divlabel.Name = "Divlabel";
            this.Divlabel.Location = new System.Drawing.Point(245, 262);
            this.Divlabel.Size = new System.Drawing.Size(225, 24);
            this.Divlabel.Text = "Div";
            this.GrDetailTab.Controls.Add(this.Divlabel);
            // 
            // CurrentStdComboBox
            // 
            this.CurrentStdComboBox.Name = "CurrentStdComboBox";
            this.CurrentStdComboBox.Location = new System.Drawing.Point(480, 262);
            this.CurrentStdComboBox.Size = new System.Drawing.Size(225, 24);
            this.CurrentStdComboBox.SelectedIndexChanged += new System.EventHandler(this.CurrentStdComboBox_SelectedIndexChanged);
            this.GrDetailTab.Controls.Add(this.CurrentStdComboBox);
            // 
            // CurrentYeartextBox
            // 
            this.CurrentYeartextBox.Name = "CurrentYeartextBox";
            this.CurrentYeartextBox.Location = new System.Drawing.Point(245, 10);
            this.CurrentYeartextBox.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.CurrentYeartextBox);
            // 
            // CurrentDateMaskTextBox
            // 
            this.CurrentDateMaskTextBox.Name = "CurrentDateMaskTextBox";
            this.CurrentDateMaskTextBox.Location = new System.Drawing.Point(715, 262);
            this.CurrentDateMaskTextBox.Size = new System.Drawing.Size(225, 24);
            this.CurrentDateMaskTextBox.Mask = "00/00/0000";
            this.CurrentDateMaskTextBox.Validated += new System.EventHandler(this.CurrentDateMaskTextBox_Validated);
            this.GrDetailTab.Controls.Add(this.CurrentDateMaskTextBox);
            // 
            // Stdlabel
            // 
            this.Stdlabel.Name = "Stdlabel";
            this.Stdlabel.Location = new System.Drawing.Point(10, 290);
            this.Stdlabel.Size = new System.Drawing.Size(225, 24);
            this.Stdlabel.Text = "Std";
            this.GrDetailTab.Controls.Add(this.Stdlabel);
            // 
            // AdmissionStdComboBox
            // 
            this.AdmissionStdComboBox.Name = "AdmissionStdComboBox";
            this.AdmissionStdComboBox.Location = new System.Drawing.Point(245, 290);
            this.AdmissionStdComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.AdmissionStdComboBox);
            // 
            // Yearlabel
            // 
            this.Yearlabel.Name = "Yearlabel";
            this.Yearlabel.Location = new System.Drawing.Point(480, 10);
            this.Yearlabel.Size = new System.Drawing.Size(225, 24);
            this.Yearlabel.Text = "Year";
            this.FamilyHealthDetailTab.Controls.Add(this.Yearlabel);
            // 
            // AdmissionYeartextBox
            // 
            this.AdmissionYeartextBox.Name = "AdmissionYeartextBox";
            this.AdmissionYeartextBox.Location = new System.Drawing.Point(715, 10);
            this.AdmissionYeartextBox.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.AdmissionYeartextBox);
            // 
            // AdmissionDateMaskTextBox
            // 
            this.AdmissionDateMaskTextBox.Name = "AdmissionDateMaskTextBox";
            this.AdmissionDateMaskTextBox.Location = new System.Drawing.Point(480, 290);
            this.AdmissionDateMaskTextBox.Size = new System.Drawing.Size(225, 24);
            this.AdmissionDateMaskTextBox.Mask = "00/00/0000";
            this.AdmissionDateMaskTextBox.Validated += new System.EventHandler(this.AdmissionDateMaskTextBox_Validated);
            this.GrDetailTab.Controls.Add(this.AdmissionDateMaskTextBox);
            // 
            // InActiveReasonlabel
            // 
            this.InActiveReasonlabel.Name = "InActiveReasonlabel";
            this.InActiveReasonlabel.Location = new System.Drawing.Point(715, 290);
            this.InActiveReasonlabel.Size = new System.Drawing.Size(225, 24);
            this.InActiveReasonlabel.Text = "InActiveReason";
            this.GrDetailTab.Controls.Add(this.InActiveReasonlabel);
            // 
            // Leftlabel
            // 
            this.Leftlabel.Name = "Leftlabel";
            this.Leftlabel.Location = new System.Drawing.Point(10, 318);
            this.Leftlabel.Size = new System.Drawing.Size(225, 24);
            this.Leftlabel.Text = "Left";
            this.GrDetailTab.Controls.Add(this.Leftlabel);
            // 
            // Currentlabel
            // 
            this.Currentlabel.Name = "Currentlabel";
            this.Currentlabel.Location = new System.Drawing.Point(245, 318);
            this.Currentlabel.Size = new System.Drawing.Size(225, 24);
            this.Currentlabel.Text = "Current";
            this.GrDetailTab.Controls.Add(this.Currentlabel);
            // 
            // Admissionlabel
            // 
            this.Admissionlabel.Name = "Admissionlabel";
            this.Admissionlabel.Location = new System.Drawing.Point(480, 318);
            this.Admissionlabel.Size = new System.Drawing.Size(225, 24);
            this.Admissionlabel.Text = "Admission";
            this.GrDetailTab.Controls.Add(this.Admissionlabel);
            // 
            // Datelabel
            // 
            this.Datelabel.Name = "Datelabel";
            this.Datelabel.Location = new System.Drawing.Point(715, 318);
            this.Datelabel.Size = new System.Drawing.Size(225, 24);
            this.Datelabel.Text = "Date";
            this.GrDetailTab.Controls.Add(this.Datelabel);
            // 
            // LeftCheckBox
            // 
            this.LeftCheckBox.Name = "LeftCheckBox";
            this.LeftCheckBox.Location = new System.Drawing.Point(10, 346);
            this.LeftCheckBox.Size = new System.Drawing.Size(225, 24);
            this.LeftCheckBox.Text = "Left";
            this.LeftCheckBox.Click += new System.EventHandler(this.LeftCheckBox_Click);
            this.GrDetailTab.Controls.Add(this.LeftCheckBox);
            // 
            // InActiveDateTextBox
            // 
            this.InActiveDateTextBox.Name = "InActiveDateTextBox";
            this.InActiveDateTextBox.Location = new System.Drawing.Point(245, 346);
            this.InActiveDateTextBox.Size = new System.Drawing.Size(225, 24);
            this.InActiveDateTextBox.Mask = "00/00/0000";
            this.GrDetailTab.Controls.Add(this.InActiveDateTextBox);
            // 
            // InActiveDateLabel
            // 
            this.InActiveDateLabel.Name = "InActiveDateLabel";
            this.InActiveDateLabel.Location = new System.Drawing.Point(480, 346);
            this.InActiveDateLabel.Size = new System.Drawing.Size(225, 24);
            this.InActiveDateLabel.Text = "InActiveDate";
            this.GrDetailTab.Controls.Add(this.InActiveDateLabel);
            // 
            // InActiveReasonComboBox
            // 
            this.InActiveReasonComboBox.Name = "InActiveReasonComboBox";
            this.InActiveReasonComboBox.Location = new System.Drawing.Point(715, 346);
            this.InActiveReasonComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.InActiveReasonComboBox);
            // 
            // LeftStdComboBox
            // 
            this.LeftStdComboBox.Name = "LeftStdComboBox";
            this.LeftStdComboBox.Location = new System.Drawing.Point(10, 374);
            this.LeftStdComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.LeftStdComboBox);
            // 
            // LeftYearTextBox
            // 
            this.LeftYearTextBox.Name = "LeftYearTextBox";
            this.LeftYearTextBox.Location = new System.Drawing.Point(10, 38);
            this.LeftYearTextBox.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.LeftYearTextBox);
            // 
            // LeftDateMaskTextBox
            // 
            this.LeftDateMaskTextBox.Name = "LeftDateMaskTextBox";
            this.LeftDateMaskTextBox.Location = new System.Drawing.Point(245, 374);
            this.LeftDateMaskTextBox.Size = new System.Drawing.Size(225, 24);
            this.LeftDateMaskTextBox.Mask = "00/00/0000";
            this.LeftDateMaskTextBox.Validated += new System.EventHandler(this.LeftDateMaskTextBox_Validated);
            this.GrDetailTab.Controls.Add(this.LeftDateMaskTextBox);
            // 
            // PresenceTextBox
            // 
            this.PresenceTextBox.Name = "PresenceTextBox";
            this.PresenceTextBox.Location = new System.Drawing.Point(480, 374);
            this.PresenceTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.PresenceTextBox);
            // 
            // Presencelabel
            // 
            this.Presencelabel.Name = "Presencelabel";
            this.Presencelabel.Location = new System.Drawing.Point(715, 374);
            this.Presencelabel.Size = new System.Drawing.Size(225, 24);
            this.Presencelabel.Text = "Presence";
            this.GrDetailTab.Controls.Add(this.Presencelabel);
            // 
            // ConductComboBox
            // 
            this.ConductComboBox.Name = "ConductComboBox";
            this.ConductComboBox.Location = new System.Drawing.Point(10, 402);
            this.ConductComboBox.Size = new System.Drawing.Size(225, 24);
            this.ConductComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConductComboBox_KeyDown);
            this.GrDetailTab.Controls.Add(this.ConductComboBox);
            // 
            // Conductlabel
            // 
            this.Conductlabel.Name = "Conductlabel";
            this.Conductlabel.Location = new System.Drawing.Point(245, 402);
            this.Conductlabel.Size = new System.Drawing.Size(225, 24);
            this.Conductlabel.Text = "Conduct";
            this.GrDetailTab.Controls.Add(this.Conductlabel);
            // 
            // ProgressComboBox
            // 
            this.ProgressComboBox.Name = "ProgressComboBox";
            this.ProgressComboBox.Location = new System.Drawing.Point(480, 402);
            this.ProgressComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.ProgressComboBox);
            // 
            // Progresslabel
            // 
            this.Progresslabel.Name = "Progresslabel";
            this.Progresslabel.Location = new System.Drawing.Point(715, 402);
            this.Progresslabel.Size = new System.Drawing.Size(225, 24);
            this.Progresslabel.Text = "Progress";
            this.GrDetailTab.Controls.Add(this.Progresslabel);
            // 
            // LeftReasonComboBox
            // 
            this.LeftReasonComboBox.Name = "LeftReasonComboBox";
            this.LeftReasonComboBox.Location = new System.Drawing.Point(10, 430);
            this.LeftReasonComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.LeftReasonComboBox);
            // 
            // LeftReasonlabel
            // 
            this.LeftReasonlabel.Name = "LeftReasonlabel";
            this.LeftReasonlabel.Location = new System.Drawing.Point(245, 430);
            this.LeftReasonlabel.Size = new System.Drawing.Size(225, 24);
            this.LeftReasonlabel.Text = "LeftReason";
            this.GrDetailTab.Controls.Add(this.LeftReasonlabel);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(480, 430);
            this.label1.Size = new System.Drawing.Size(225, 24);
            this.label1.Text = "label1";
            this.GrDetailTab.Controls.Add(this.label1);
            // 
            // OutOfTextBox
            // 
            this.OutOfTextBox.Name = "OutOfTextBox";
            this.OutOfTextBox.Location = new System.Drawing.Point(715, 430);
            this.OutOfTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.OutOfTextBox);
            // 
            // OutOflabel
            // 
            this.OutOflabel.Name = "OutOflabel";
            this.OutOflabel.Location = new System.Drawing.Point(10, 458);
            this.OutOflabel.Size = new System.Drawing.Size(225, 24);
            this.OutOflabel.Text = "OutOf";
            this.GrDetailTab.Controls.Add(this.OutOflabel);
            // 
            // LcNoTextBox
            // 
            this.LcNoTextBox.Name = "LcNoTextBox";
            this.LcNoTextBox.Location = new System.Drawing.Point(245, 458);
            this.LcNoTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.LcNoTextBox);
            // 
            // LcBookTextBox
            // 
            this.LcBookTextBox.Name = "LcBookTextBox";
            this.LcBookTextBox.Location = new System.Drawing.Point(480, 458);
            this.LcBookTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.LcBookTextBox);
            // 
            // LcCopylabel
            // 
            this.LcCopylabel.Name = "LcCopylabel";
            this.LcCopylabel.Location = new System.Drawing.Point(715, 458);
            this.LcCopylabel.Size = new System.Drawing.Size(225, 24);
            this.LcCopylabel.Text = "LcCopy";
            this.GrDetailTab.Controls.Add(this.LcCopylabel);
            // 
            // LcRemarkComboBox
            // 
            this.LcRemarkComboBox.Name = "LcRemarkComboBox";
            this.LcRemarkComboBox.Location = new System.Drawing.Point(10, 486);
            this.LcRemarkComboBox.Size = new System.Drawing.Size(225, 24);
            this.LcRemarkComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LcRemarkComboBox_KeyDown);
            this.GrDetailTab.Controls.Add(this.LcRemarkComboBox);
            // 
            // LcRemarklabel
            // 
            this.LcRemarklabel.Name = "LcRemarklabel";
            this.LcRemarklabel.Location = new System.Drawing.Point(245, 486);
            this.LcRemarklabel.Size = new System.Drawing.Size(225, 24);
            this.LcRemarklabel.Text = "LcRemark";
            this.GrDetailTab.Controls.Add(this.LcRemarklabel);
            // 
            // LcCopyTextBox
            // 
            this.LcCopyTextBox.Name = "LcCopyTextBox";
            this.LcCopyTextBox.Location = new System.Drawing.Point(480, 486);
            this.LcCopyTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.LcCopyTextBox);
            // 
            // GRNoTextBox
            // 
            this.GRNoTextBox.Name = "GRNoTextBox";
            this.GRNoTextBox.Location = new System.Drawing.Point(715, 486);
            this.GRNoTextBox.Size = new System.Drawing.Size(225, 24);
            this.GRNoTextBox.Validated += new System.EventHandler(this.GRNoTextBox_Validated);
            this.GrDetailTab.Controls.Add(this.GRNoTextBox);
            // 
            // GRNolabel
            // 
            this.GRNolabel.Name = "GRNolabel";
            this.GRNolabel.Location = new System.Drawing.Point(10, 514);
            this.GRNolabel.Size = new System.Drawing.Size(225, 24);
            this.GRNolabel.Text = "GRNo";
            this.GrDetailTab.Controls.Add(this.GRNolabel);
            // 
            // UIDTextBox
            // 
            this.UIDTextBox.Name = "UIDTextBox";
            this.UIDTextBox.Location = new System.Drawing.Point(245, 514);
            this.UIDTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.UIDTextBox);
            // 
            // UIDlabel
            // 
            this.UIDlabel.Name = "UIDlabel";
            this.UIDlabel.Location = new System.Drawing.Point(480, 514);
            this.UIDlabel.Size = new System.Drawing.Size(225, 24);
            this.UIDlabel.Text = "UID";
            this.GrDetailTab.Controls.Add(this.UIDlabel);
            // 
            // FormNoTextBox
            // 
            this.FormNoTextBox.Name = "FormNoTextBox";
            this.FormNoTextBox.Location = new System.Drawing.Point(715, 514);
            this.FormNoTextBox.Size = new System.Drawing.Size(225, 24);
            this.FormNoTextBox.Validated += new System.EventHandler(this.FormNoTextBox_Validated);
            this.GrDetailTab.Controls.Add(this.FormNoTextBox);
            // 
            // FormNolabel
            // 
            this.FormNolabel.Name = "FormNolabel";
            this.FormNolabel.Location = new System.Drawing.Point(10, 542);
            this.FormNolabel.Size = new System.Drawing.Size(225, 24);
            this.FormNolabel.Text = "FormNo";
            this.GrDetailTab.Controls.Add(this.FormNolabel);
            // 
            // TemproryGRCheckBox
            // 
            this.TemproryGRCheckBox.Name = "TemproryGRCheckBox";
            this.TemproryGRCheckBox.Location = new System.Drawing.Point(245, 542);
            this.TemproryGRCheckBox.Size = new System.Drawing.Size(225, 24);
            this.TemproryGRCheckBox.Text = "TemproryGR";
            this.GrDetailTab.Controls.Add(this.TemproryGRCheckBox);
            // 
            // SubCasteComboBox
            // 
            this.SubCasteComboBox.Name = "SubCasteComboBox";
            this.SubCasteComboBox.Location = new System.Drawing.Point(480, 542);
            this.SubCasteComboBox.Size = new System.Drawing.Size(225, 24);
            this.SubCasteComboBox.SelectedIndexChanged += new System.EventHandler(this.SubCasteComboBox_SelectedIndexChanged);
            this.SubCasteComboBox.Validated += new System.EventHandler(this.SubCasteComboBox_Validated);
            this.GrDetailTab.Controls.Add(this.SubCasteComboBox);
            // 
            // SubCastelabel
            // 
            this.SubCastelabel.Name = "SubCastelabel";
            this.SubCastelabel.Location = new System.Drawing.Point(715, 542);
            this.SubCastelabel.Size = new System.Drawing.Size(225, 24);
            this.SubCastelabel.Text = "SubCaste";
            this.GrDetailTab.Controls.Add(this.SubCastelabel);
            // 
            // BirthDateWordTextBox
            // 
            this.BirthDateWordTextBox.Name = "BirthDateWordTextBox";
            this.BirthDateWordTextBox.Location = new System.Drawing.Point(10, 570);
            this.BirthDateWordTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.BirthDateWordTextBox);
            // 
            // BirthDateWordlabel
            // 
            this.BirthDateWordlabel.Name = "BirthDateWordlabel";
            this.BirthDateWordlabel.Location = new System.Drawing.Point(245, 570);
            this.BirthDateWordlabel.Size = new System.Drawing.Size(225, 24);
            this.BirthDateWordlabel.Text = "BirthDateWord";
            this.GrDetailTab.Controls.Add(this.BirthDateWordlabel);
            // 
            // BirthDistrictComboBox
            // 
            this.BirthDistrictComboBox.Name = "BirthDistrictComboBox";
            this.BirthDistrictComboBox.Location = new System.Drawing.Point(480, 570);
            this.BirthDistrictComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.BirthDistrictComboBox);
            // 
            // BirthDistlabel
            // 
            this.BirthDistlabel.Name = "BirthDistlabel";
            this.BirthDistlabel.Location = new System.Drawing.Point(715, 570);
            this.BirthDistlabel.Size = new System.Drawing.Size(225, 24);
            this.BirthDistlabel.Text = "BirthDist";
            this.GrDetailTab.Controls.Add(this.BirthDistlabel);
            // 
            // BirthTalukaComboBox
            // 
            this.BirthTalukaComboBox.Name = "BirthTalukaComboBox";
            this.BirthTalukaComboBox.Location = new System.Drawing.Point(10, 598);
            this.BirthTalukaComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.BirthTalukaComboBox);
            // 
            // BirthTalukalabel
            // 
            this.BirthTalukalabel.Name = "BirthTalukalabel";
            this.BirthTalukalabel.Location = new System.Drawing.Point(245, 598);
            this.BirthTalukalabel.Size = new System.Drawing.Size(225, 24);
            this.BirthTalukalabel.Text = "BirthTaluka";
            this.GrDetailTab.Controls.Add(this.BirthTalukalabel);
            // 
            // BirthPlaceComboBox
            // 
            this.BirthPlaceComboBox.Name = "BirthPlaceComboBox";
            this.BirthPlaceComboBox.Location = new System.Drawing.Point(480, 598);
            this.BirthPlaceComboBox.Size = new System.Drawing.Size(225, 24);
            this.BirthPlaceComboBox.SelectedIndexChanged += new System.EventHandler(this.BirthPlaceComboBox_SelectedIndexChanged);
            this.GrDetailTab.Controls.Add(this.BirthPlaceComboBox);
            // 
            // BirthPlacelabel
            // 
            this.BirthPlacelabel.Name = "BirthPlacelabel";
            this.BirthPlacelabel.Location = new System.Drawing.Point(715, 598);
            this.BirthPlacelabel.Size = new System.Drawing.Size(225, 24);
            this.BirthPlacelabel.Text = "BirthPlace";
            this.GrDetailTab.Controls.Add(this.BirthPlacelabel);
            // 
            // OldGRNotextBox
            // 
            this.OldGRNotextBox.Name = "OldGRNotextBox";
            this.OldGRNotextBox.Location = new System.Drawing.Point(10, 626);
            this.OldGRNotextBox.Size = new System.Drawing.Size(225, 24);
            this.OldGRNotextBox.Validated += new System.EventHandler(this.OldGRNotextBox_Validated);
            this.GrDetailTab.Controls.Add(this.OldGRNotextBox);
            // 
            // OldGrNolabel
            // 
            this.OldGrNolabel.Name = "OldGrNolabel";
            this.OldGrNolabel.Location = new System.Drawing.Point(245, 626);
            this.OldGrNolabel.Size = new System.Drawing.Size(225, 24);
            this.OldGrNolabel.Text = "OldGrNo";
            this.GrDetailTab.Controls.Add(this.OldGrNolabel);
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Location = new System.Drawing.Point(480, 626);
            this.CategoryComboBox.Size = new System.Drawing.Size(225, 24);
            this.CategoryComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CategoryComboBox_KeyDown);
            this.GrDetailTab.Controls.Add(this.CategoryComboBox);
            // 
            // Categorylabel
            // 
            this.Categorylabel.Name = "Categorylabel";
            this.Categorylabel.Location = new System.Drawing.Point(715, 626);
            this.Categorylabel.Size = new System.Drawing.Size(225, 24);
            this.Categorylabel.Text = "Category";
            this.GrDetailTab.Controls.Add(this.Categorylabel);
            // 
            // PreSchoolComboBox
            // 
            this.PreSchoolComboBox.Name = "PreSchoolComboBox";
            this.PreSchoolComboBox.Location = new System.Drawing.Point(10, 654);
            this.PreSchoolComboBox.Size = new System.Drawing.Size(225, 24);
            this.PreSchoolComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreSchoolComboBox_KeyDown);
            this.PreSchoolComboBox.SelectedIndexChanged += new System.EventHandler(this.PreSchoolComboBox_SelectedIndexChanged);
            this.GrDetailTab.Controls.Add(this.PreSchoolComboBox);
            // 
            // PreSchoollabel
            // 
            this.PreSchoollabel.Name = "PreSchoollabel";
            this.PreSchoollabel.Location = new System.Drawing.Point(245, 654);
            this.PreSchoollabel.Size = new System.Drawing.Size(225, 24);
            this.PreSchoollabel.Text = "PreSchool";
            this.GrDetailTab.Controls.Add(this.PreSchoollabel);
            // 
            // RTECheckBox
            // 
            this.RTECheckBox.Name = "RTECheckBox";
            this.RTECheckBox.Location = new System.Drawing.Point(480, 654);
            this.RTECheckBox.Size = new System.Drawing.Size(225, 24);
            this.RTECheckBox.Text = "RTE";
            this.GrDetailTab.Controls.Add(this.RTECheckBox);
            // 
            // LcDateTextBox
            // 
            this.LcDateTextBox.Name = "LcDateTextBox";
            this.LcDateTextBox.Location = new System.Drawing.Point(715, 654);
            this.LcDateTextBox.Size = new System.Drawing.Size(225, 24);
            this.LcDateTextBox.Mask = "00/00/0000";
            this.GrDetailTab.Controls.Add(this.LcDateTextBox);
            // 
            // PathtextBox
            // 
            this.PathtextBox.Name = "PathtextBox";
            this.PathtextBox.Location = new System.Drawing.Point(10, 682);
            this.PathtextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.PathtextBox);
            // 
            // ODNametextBox
            // 
            this.ODNametextBox.Name = "ODNametextBox";
            this.ODNametextBox.Location = new System.Drawing.Point(245, 10);
            this.ODNametextBox.Size = new System.Drawing.Size(225, 24);
            this.OtherDetailTab.Controls.Add(this.ODNametextBox);
            // 
            // lblPresentAddress
            // 
            this.lblPresentAddress.Name = "lblPresentAddress";
            this.lblPresentAddress.Text = "lblPresentAddress";
            this.lblPresentAddress.Location = new System.Drawing.Point(245, 682);
            this.lblPresentAddress.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.lblPresentAddress);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(480, 682);
            this.label4.Size = new System.Drawing.Size(225, 24);
            this.label4.Text = "label4";
            this.GrDetailTab.Controls.Add(this.label4);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(715, 682);
            this.label3.Size = new System.Drawing.Size(225, 24);
            this.label3.Text = "label3";
            this.GrDetailTab.Controls.Add(this.label3);
            // 
            // SchCatcomboBox
            // 
            this.SchCatcomboBox.Name = "SchCatcomboBox";
            this.SchCatcomboBox.Location = new System.Drawing.Point(10, 710);
            this.SchCatcomboBox.Size = new System.Drawing.Size(225, 24);
            this.SchCatcomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SchCatcomboBox_KeyDown);
            this.GrDetailTab.Controls.Add(this.SchCatcomboBox);
            // 
            // PreSchTypComboBox
            // 
            this.PreSchTypComboBox.Name = "PreSchTypComboBox";
            this.PreSchTypComboBox.Location = new System.Drawing.Point(245, 710);
            this.PreSchTypComboBox.Size = new System.Drawing.Size(225, 24);
            this.PreSchTypComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreSchTypComboBox_KeyDown);
            this.GrDetailTab.Controls.Add(this.PreSchTypComboBox);
            // 
            // lblGrNo
            // 
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Location = new System.Drawing.Point(480, 710);
            this.lblGrNo.Size = new System.Drawing.Size(225, 24);
            this.lblGrNo.Text = "GrNo";
            this.GrDetailTab.Controls.Add(this.lblGrNo);
            // 
            // SchCatlabel
            // 
            this.SchCatlabel.Name = "SchCatlabel";
            this.SchCatlabel.Location = new System.Drawing.Point(715, 710);
            this.SchCatlabel.Size = new System.Drawing.Size(225, 24);
            this.SchCatlabel.Text = "SchCat";
            this.GrDetailTab.Controls.Add(this.SchCatlabel);
            // 
            // Transportlabel
            // 
            this.Transportlabel.Name = "Transportlabel";
            this.Transportlabel.Location = new System.Drawing.Point(10, 738);
            this.Transportlabel.Size = new System.Drawing.Size(225, 24);
            this.Transportlabel.Text = "Transport";
            this.GrDetailTab.Controls.Add(this.Transportlabel);
            // 
            // TransportComboBox
            // 
            this.TransportComboBox.Name = "TransportComboBox";
            this.TransportComboBox.Location = new System.Drawing.Point(245, 738);
            this.TransportComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.TransportComboBox);
            // 
            // BankNameComboBox
            // 
            this.BankNameComboBox.Name = "BankNameComboBox";
            this.BankNameComboBox.Location = new System.Drawing.Point(480, 738);
            this.BankNameComboBox.Size = new System.Drawing.Size(225, 24);
            this.BankNameComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BankNameComboBox_KeyDown);
            this.GrDetailTab.Controls.Add(this.BankNameComboBox);
            // 
            // Banknamelabel
            // 
            this.Banknamelabel.Name = "Banknamelabel";
            this.Banknamelabel.Location = new System.Drawing.Point(715, 738);
            this.Banknamelabel.Size = new System.Drawing.Size(225, 24);
            this.Banknamelabel.Text = "Bankname";
            this.GrDetailTab.Controls.Add(this.Banknamelabel);
            // 
            // PreSchTyplabel
            // 
            this.PreSchTyplabel.Name = "PreSchTyplabel";
            this.PreSchTyplabel.Location = new System.Drawing.Point(10, 766);
            this.PreSchTyplabel.Size = new System.Drawing.Size(225, 24);
            this.PreSchTyplabel.Text = "PreSchTyp";
            this.GrDetailTab.Controls.Add(this.PreSchTyplabel);
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.Location = new System.Drawing.Point(245, 766);
            this.lblBankAccount.Size = new System.Drawing.Size(225, 24);
            this.lblBankAccount.Text = "BankAccount";
            this.GrDetailTab.Controls.Add(this.lblBankAccount);
            // 
            // lblBloodGroup
            // 
            this.lblBloodGroup.Name = "lblBloodGroup";
            this.lblBloodGroup.Location = new System.Drawing.Point(245, 38);
            this.lblBloodGroup.Size = new System.Drawing.Size(225, 24);
            this.lblBloodGroup.Text = "BloodGroup";
            this.FamilyHealthDetailTab.Controls.Add(this.lblBloodGroup);
            // 
            // BankBranchlabel
            // 
            this.BankBranchlabel.Name = "BankBranchlabel";
            this.BankBranchlabel.Location = new System.Drawing.Point(480, 766);
            this.BankBranchlabel.Size = new System.Drawing.Size(225, 24);
            this.BankBranchlabel.Text = "BankBranch";
            this.GrDetailTab.Controls.Add(this.BankBranchlabel);
            // 
            // Remarklabel
            // 
            this.Remarklabel.Name = "Remarklabel";
            this.Remarklabel.Location = new System.Drawing.Point(715, 766);
            this.Remarklabel.Size = new System.Drawing.Size(225, 24);
            this.Remarklabel.Text = "Remark";
            this.GrDetailTab.Controls.Add(this.Remarklabel);
            // 
            // StuEmaillabel
            // 
            this.StuEmaillabel.Name = "StuEmaillabel";
            this.StuEmaillabel.Location = new System.Drawing.Point(10, 794);
            this.StuEmaillabel.Size = new System.Drawing.Size(225, 24);
            this.StuEmaillabel.Text = "StuEmail";
            this.GrDetailTab.Controls.Add(this.StuEmaillabel);
            // 
            // IFSCnolabel
            // 
            this.IFSCnolabel.Name = "IFSCnolabel";
            this.IFSCnolabel.Location = new System.Drawing.Point(245, 794);
            this.IFSCnolabel.Size = new System.Drawing.Size(225, 24);
            this.IFSCnolabel.Text = "IFSCno";
            this.GrDetailTab.Controls.Add(this.IFSCnolabel);
            // 
            // MobileNolabel
            // 
            this.MobileNolabel.Name = "MobileNolabel";
            this.MobileNolabel.Location = new System.Drawing.Point(480, 794);
            this.MobileNolabel.Size = new System.Drawing.Size(225, 24);
            this.MobileNolabel.Text = "MobileNo";
            this.GrDetailTab.Controls.Add(this.MobileNolabel);
            // 
            // SUIDtextBox
            // 
            this.SUIDtextBox.Name = "SUIDtextBox";
            this.SUIDtextBox.Location = new System.Drawing.Point(715, 794);
            this.SUIDtextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.SUIDtextBox);
            // 
            // SUIDlabel
            // 
            this.SUIDlabel.Name = "SUIDlabel";
            this.SUIDlabel.Location = new System.Drawing.Point(10, 822);
            this.SUIDlabel.Size = new System.Drawing.Size(225, 24);
            this.SUIDlabel.Text = "SUID";
            this.GrDetailTab.Controls.Add(this.SUIDlabel);
            // 
            // AadharCardNotextBox
            // 
            this.AadharCardNotextBox.Name = "AadharCardNotextBox";
            this.AadharCardNotextBox.Location = new System.Drawing.Point(245, 822);
            this.AadharCardNotextBox.Size = new System.Drawing.Size(225, 24);
            this.AadharCardNotextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AadharCardNotextBox_KeyPress);
            this.GrDetailTab.Controls.Add(this.AadharCardNotextBox);
            // 
            // AAdharNolabel
            // 
            this.AAdharNolabel.Name = "AAdharNolabel";
            this.AAdharNolabel.Location = new System.Drawing.Point(480, 822);
            this.AAdharNolabel.Size = new System.Drawing.Size(225, 24);
            this.AAdharNolabel.Text = "AAdharNo";
            this.GrDetailTab.Controls.Add(this.AAdharNolabel);
            // 
            // Address2textBox
            // 
            this.Address2textBox.Name = "Address2textBox";
            this.Address2textBox.Location = new System.Drawing.Point(715, 822);
            this.Address2textBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.Address2textBox);
            // 
            // Addresslabel
            // 
            this.Addresslabel.Name = "Addresslabel";
            this.Addresslabel.Location = new System.Drawing.Point(10, 850);
            this.Addresslabel.Size = new System.Drawing.Size(225, 24);
            this.Addresslabel.Text = "Address";
            this.GrDetailTab.Controls.Add(this.Addresslabel);
            // 
            // Address1textBox
            // 
            this.Address1textBox.Name = "Address1textBox";
            this.Address1textBox.Location = new System.Drawing.Point(245, 850);
            this.Address1textBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.Address1textBox);
            // 
            // Citylabel
            // 
            this.Citylabel.Name = "Citylabel";
            this.Citylabel.Location = new System.Drawing.Point(480, 850);
            this.Citylabel.Size = new System.Drawing.Size(225, 24);
            this.Citylabel.Text = "City";
            this.GrDetailTab.Controls.Add(this.Citylabel);
            // 
            // CityComboBox
            // 
            this.CityComboBox.Name = "CityComboBox";
            this.CityComboBox.Location = new System.Drawing.Point(715, 850);
            this.CityComboBox.Size = new System.Drawing.Size(225, 24);
            this.CityComboBox.SelectedIndexChanged += new System.EventHandler(this.CityComboBox_SelectedIndexChanged);
            this.GrDetailTab.Controls.Add(this.CityComboBox);
            // 
            // Arealabel
            // 
            this.Arealabel.Name = "Arealabel";
            this.Arealabel.Location = new System.Drawing.Point(10, 878);
            this.Arealabel.Size = new System.Drawing.Size(225, 24);
            this.Arealabel.Text = "Area";
            this.GrDetailTab.Controls.Add(this.Arealabel);
            // 
            // AreaComboBox
            // 
            this.AreaComboBox.Name = "AreaComboBox";
            this.AreaComboBox.Location = new System.Drawing.Point(245, 878);
            this.AreaComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.AreaComboBox);
            // 
            // Pincodelabel
            // 
            this.Pincodelabel.Name = "Pincodelabel";
            this.Pincodelabel.Location = new System.Drawing.Point(480, 878);
            this.Pincodelabel.Size = new System.Drawing.Size(225, 24);
            this.Pincodelabel.Text = "Pincode";
            this.GrDetailTab.Controls.Add(this.Pincodelabel);
            // 
            // Districtlabel
            // 
            this.Districtlabel.Name = "Districtlabel";
            this.Districtlabel.Location = new System.Drawing.Point(715, 878);
            this.Districtlabel.Size = new System.Drawing.Size(225, 24);
            this.Districtlabel.Text = "District";
            this.GrDetailTab.Controls.Add(this.Districtlabel);
            // 
            // DistrictComboBox
            // 
            this.DistrictComboBox.Name = "DistrictComboBox";
            this.DistrictComboBox.Location = new System.Drawing.Point(10, 906);
            this.DistrictComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.DistrictComboBox);
            // 
            // Phonenolabel
            // 
            this.Phonenolabel.Name = "Phonenolabel";
            this.Phonenolabel.Location = new System.Drawing.Point(245, 906);
            this.Phonenolabel.Size = new System.Drawing.Size(225, 24);
            this.Phonenolabel.Text = "Phoneno";
            this.GrDetailTab.Controls.Add(this.Phonenolabel);
            // 
            // PhoneNotextBox
            // 
            this.PhoneNotextBox.Name = "PhoneNotextBox";
            this.PhoneNotextBox.Location = new System.Drawing.Point(480, 906);
            this.PhoneNotextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.PhoneNotextBox);
            // 
            // BusShiftlabel
            // 
            this.BusShiftlabel.Name = "BusShiftlabel";
            this.BusShiftlabel.Location = new System.Drawing.Point(715, 906);
            this.BusShiftlabel.Size = new System.Drawing.Size(225, 24);
            this.BusShiftlabel.Text = "BusShift";
            this.GrDetailTab.Controls.Add(this.BusShiftlabel);
            // 
            // BusShiftComboBox
            // 
            this.BusShiftComboBox.Name = "BusShiftComboBox";
            this.BusShiftComboBox.Location = new System.Drawing.Point(10, 934);
            this.BusShiftComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.BusShiftComboBox);
            // 
            // Buslabel
            // 
            this.Buslabel.Name = "Buslabel";
            this.Buslabel.Location = new System.Drawing.Point(245, 934);
            this.Buslabel.Size = new System.Drawing.Size(225, 24);
            this.Buslabel.Text = "Bus";
            this.GrDetailTab.Controls.Add(this.Buslabel);
            // 
            // BusComboBox
            // 
            this.BusComboBox.Name = "BusComboBox";
            this.BusComboBox.Location = new System.Drawing.Point(480, 934);
            this.BusComboBox.Size = new System.Drawing.Size(225, 24);
            this.BusComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BusComboBox_KeyDown);
            this.GrDetailTab.Controls.Add(this.BusComboBox);
            // 
            // BusRootlabel
            // 
            this.BusRootlabel.Name = "BusRootlabel";
            this.BusRootlabel.Location = new System.Drawing.Point(715, 934);
            this.BusRootlabel.Size = new System.Drawing.Size(225, 24);
            this.BusRootlabel.Text = "BusRoot";
            this.GrDetailTab.Controls.Add(this.BusRootlabel);
            // 
            // BusRootComboBox
            // 
            this.BusRootComboBox.Name = "BusRootComboBox";
            this.BusRootComboBox.Location = new System.Drawing.Point(10, 962);
            this.BusRootComboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.BusRootComboBox);
            // 
            // PickUpPointcomboBox
            // 
            this.PickUpPointcomboBox.Name = "PickUpPointcomboBox";
            this.PickUpPointcomboBox.Location = new System.Drawing.Point(245, 962);
            this.PickUpPointcomboBox.Size = new System.Drawing.Size(225, 24);
            this.PickUpPointcomboBox.Validated += new System.EventHandler(this.PickUpPointcomboBox_Validated);
            this.GrDetailTab.Controls.Add(this.PickUpPointcomboBox);
            // 
            // PickupPointlabel
            // 
            this.PickupPointlabel.Name = "PickupPointlabel";
            this.PickupPointlabel.Location = new System.Drawing.Point(480, 962);
            this.PickupPointlabel.Size = new System.Drawing.Size(225, 24);
            this.PickupPointlabel.Text = "PickupPoint";
            this.GrDetailTab.Controls.Add(this.PickupPointlabel);
            // 
            // BankbtextBox
            // 
            this.BankbtextBox.Name = "BankbtextBox";
            this.BankbtextBox.Location = new System.Drawing.Point(715, 962);
            this.BankbtextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.BankbtextBox);
            // 
            // FamilyHealthDetailTab
            // 
            this.FamilyHealthDetailTab.Name = "FamilyHealthDetailTab";
            this.FamilyHealthDetailTab.AutoScroll = true;
            this.FamilyHealthDetailTab.Text = "FamilyHealthDetail";
            this.StudentGRDetailTab.Controls.Add(this.FamilyHealthDetailTab);
            // 
            // GRNoNamelabel
            // 
            this.GRNoNamelabel.Name = "GRNoNamelabel";
            this.GRNoNamelabel.Location = new System.Drawing.Point(10, 990);
            this.GRNoNamelabel.Size = new System.Drawing.Size(225, 24);
            this.GRNoNamelabel.Text = "GRNoName";
            this.GrDetailTab.Controls.Add(this.GRNoNamelabel);
            // 
            // FDNametextBox
            // 
            this.FDNametextBox.Name = "FDNametextBox";
            this.FDNametextBox.Location = new System.Drawing.Point(245, 990);
            this.FDNametextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.FDNametextBox);
            // 
            // FDGRNotextBox
            // 
            this.FDGRNotextBox.Name = "FDGRNotextBox";
            this.FDGRNotextBox.Location = new System.Drawing.Point(480, 990);
            this.FDGRNotextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.FDGRNotextBox);
            // 
            // groupBox3
            // 
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "groupBox3";
            this.groupBox3.Location = new System.Drawing.Point(480, 10);
            this.groupBox3.Size = new System.Drawing.Size(225, 24);
            this.OtherDetailTab.Controls.Add(this.groupBox3);
            // 
            // lblPhone
            // 
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Location = new System.Drawing.Point(715, 990);
            this.lblPhone.Size = new System.Drawing.Size(225, 24);
            this.lblPhone.Text = "Phone";
            this.GrDetailTab.Controls.Add(this.lblPhone);
            // 
            // OfficePhoneTextBox
            // 
            this.OfficePhoneTextBox.Name = "OfficePhoneTextBox";
            this.OfficePhoneTextBox.Location = new System.Drawing.Point(10, 1018);
            this.OfficePhoneTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.OfficePhoneTextBox);
            // 
            // lblPinCode
            // 
            this.lblPinCode.Name = "lblPinCode";
            this.lblPinCode.Location = new System.Drawing.Point(245, 1018);
            this.lblPinCode.Size = new System.Drawing.Size(225, 24);
            this.lblPinCode.Text = "PinCode";
            this.GrDetailTab.Controls.Add(this.lblPinCode);
            // 
            // lblDistrictF
            // 
            this.lblDistrictF.Name = "lblDistrictF";
            this.lblDistrictF.Location = new System.Drawing.Point(480, 1018);
            this.lblDistrictF.Size = new System.Drawing.Size(225, 24);
            this.lblDistrictF.Text = "DistrictF";
            this.GrDetailTab.Controls.Add(this.lblDistrictF);
            // 
            // ODistrictComboBox
            // 
            this.ODistrictComboBox.Name = "ODistrictComboBox";
            this.ODistrictComboBox.Location = new System.Drawing.Point(715, 10);
            this.ODistrictComboBox.Size = new System.Drawing.Size(225, 24);
            this.OtherDetailTab.Controls.Add(this.ODistrictComboBox);
            // 
            // lblCityF
            // 
            this.lblCityF.Name = "lblCityF";
            this.lblCityF.Location = new System.Drawing.Point(715, 1018);
            this.lblCityF.Size = new System.Drawing.Size(225, 24);
            this.lblCityF.Text = "CityF";
            this.GrDetailTab.Controls.Add(this.lblCityF);
            // 
            // OCityComboBox
            // 
            this.OCityComboBox.Name = "OCityComboBox";
            this.OCityComboBox.Location = new System.Drawing.Point(10, 38);
            this.OCityComboBox.Size = new System.Drawing.Size(225, 24);
            this.OCityComboBox.SelectedIndexChanged += new System.EventHandler(this.OCityComboBox_SelectedIndexChanged);
            this.OtherDetailTab.Controls.Add(this.OCityComboBox);
            // 
            // lblArea
            // 
            this.lblArea.Name = "lblArea";
            this.lblArea.Location = new System.Drawing.Point(10, 1046);
            this.lblArea.Size = new System.Drawing.Size(225, 24);
            this.lblArea.Text = "Area";
            this.GrDetailTab.Controls.Add(this.lblArea);
            // 
            // OAreaComboBox
            // 
            this.OAreaComboBox.Name = "OAreaComboBox";
            this.OAreaComboBox.Location = new System.Drawing.Point(245, 38);
            this.OAreaComboBox.Size = new System.Drawing.Size(225, 24);
            this.OtherDetailTab.Controls.Add(this.OAreaComboBox);
            // 
            // OfficeAddress2textBox
            // 
            this.OfficeAddress2textBox.Name = "OfficeAddress2textBox";
            this.OfficeAddress2textBox.Location = new System.Drawing.Point(245, 1046);
            this.OfficeAddress2textBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.OfficeAddress2textBox);
            // 
            // lblAddress
            // 
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Location = new System.Drawing.Point(480, 1046);
            this.lblAddress.Size = new System.Drawing.Size(225, 24);
            this.lblAddress.Text = "Address";
            this.GrDetailTab.Controls.Add(this.lblAddress);
            // 
            // OfficeAddres1textBox
            // 
            this.OfficeAddres1textBox.Name = "OfficeAddres1textBox";
            this.OfficeAddres1textBox.Location = new System.Drawing.Point(715, 1046);
            this.OfficeAddres1textBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.OfficeAddres1textBox);
            // 
            // lblMother
            // 
            this.lblMother.Name = "lblMother";
            this.lblMother.Location = new System.Drawing.Point(10, 1074);
            this.lblMother.Size = new System.Drawing.Size(225, 24);
            this.lblMother.Text = "Mother";
            this.GrDetailTab.Controls.Add(this.lblMother);
            // 
            // MotherQualicomboBox
            // 
            this.MotherQualicomboBox.Name = "MotherQualicomboBox";
            this.MotherQualicomboBox.Location = new System.Drawing.Point(245, 1074);
            this.MotherQualicomboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.MotherQualicomboBox);
            // 
            // MotherOccupcomboBox
            // 
            this.MotherOccupcomboBox.Name = "MotherOccupcomboBox";
            this.MotherOccupcomboBox.Location = new System.Drawing.Point(480, 1074);
            this.MotherOccupcomboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.MotherOccupcomboBox);
            // 
            // MotherMobileNotextBox
            // 
            this.MotherMobileNotextBox.Name = "MotherMobileNotextBox";
            this.MotherMobileNotextBox.Location = new System.Drawing.Point(715, 1074);
            this.MotherMobileNotextBox.Size = new System.Drawing.Size(225, 24);
            this.MotherMobileNotextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MotherMobileNotextBox_KeyPress);
            this.GrDetailTab.Controls.Add(this.MotherMobileNotextBox);
            // 
            // MotherAgetextBox
            // 
            this.MotherAgetextBox.Name = "MotherAgetextBox";
            this.MotherAgetextBox.Location = new System.Drawing.Point(10, 1102);
            this.MotherAgetextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.MotherAgetextBox);
            // 
            // MothernametextBox
            // 
            this.MothernametextBox.Name = "MothernametextBox";
            this.MothernametextBox.Location = new System.Drawing.Point(245, 1102);
            this.MothernametextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.MothernametextBox);
            // 
            // lblMobile
            // 
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Location = new System.Drawing.Point(480, 1102);
            this.lblMobile.Size = new System.Drawing.Size(225, 24);
            this.lblMobile.Text = "Mobile";
            this.GrDetailTab.Controls.Add(this.lblMobile);
            // 
            // FatherQualicomboBox
            // 
            this.FatherQualicomboBox.Name = "FatherQualicomboBox";
            this.FatherQualicomboBox.Location = new System.Drawing.Point(715, 1102);
            this.FatherQualicomboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.FatherQualicomboBox);
            // 
            // lblQualification
            // 
            this.lblQualification.Name = "lblQualification";
            this.lblQualification.Location = new System.Drawing.Point(10, 1130);
            this.lblQualification.Size = new System.Drawing.Size(225, 24);
            this.lblQualification.Text = "Qualification";
            this.GrDetailTab.Controls.Add(this.lblQualification);
            // 
            // lblOccupation
            // 
            this.lblOccupation.Name = "lblOccupation";
            this.lblOccupation.Location = new System.Drawing.Point(245, 1130);
            this.lblOccupation.Size = new System.Drawing.Size(225, 24);
            this.lblOccupation.Text = "Occupation";
            this.GrDetailTab.Controls.Add(this.lblOccupation);
            // 
            // FatherOccupcomboBox
            // 
            this.FatherOccupcomboBox.Name = "FatherOccupcomboBox";
            this.FatherOccupcomboBox.Location = new System.Drawing.Point(480, 1130);
            this.FatherOccupcomboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.FatherOccupcomboBox);
            // 
            // FDAgelabel
            // 
            this.FDAgelabel.Name = "FDAgelabel";
            this.FDAgelabel.Location = new System.Drawing.Point(715, 1130);
            this.FDAgelabel.Size = new System.Drawing.Size(225, 24);
            this.FDAgelabel.Text = "FDAge";
            this.GrDetailTab.Controls.Add(this.FDAgelabel);
            // 
            // FDNamelabel
            // 
            this.FDNamelabel.Name = "FDNamelabel";
            this.FDNamelabel.Location = new System.Drawing.Point(10, 1158);
            this.FDNamelabel.Size = new System.Drawing.Size(225, 24);
            this.FDNamelabel.Text = "FDName";
            this.GrDetailTab.Controls.Add(this.FDNamelabel);
            // 
            // lblFather
            // 
            this.lblFather.Name = "lblFather";
            this.lblFather.Location = new System.Drawing.Point(245, 1158);
            this.lblFather.Size = new System.Drawing.Size(225, 24);
            this.lblFather.Text = "Father";
            this.GrDetailTab.Controls.Add(this.lblFather);
            // 
            // FatherMobileNotextBox
            // 
            this.FatherMobileNotextBox.Name = "FatherMobileNotextBox";
            this.FatherMobileNotextBox.Location = new System.Drawing.Point(480, 1158);
            this.FatherMobileNotextBox.Size = new System.Drawing.Size(225, 24);
            this.FatherMobileNotextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FatherMobileNotextBox_KeyPress);
            this.GrDetailTab.Controls.Add(this.FatherMobileNotextBox);
            // 
            // FatherAgetextBox
            // 
            this.FatherAgetextBox.Name = "FatherAgetextBox";
            this.FatherAgetextBox.Location = new System.Drawing.Point(715, 1158);
            this.FatherAgetextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.FatherAgetextBox);
            // 
            // FathernametextBox
            // 
            this.FathernametextBox.Name = "FathernametextBox";
            this.FathernametextBox.Location = new System.Drawing.Point(10, 1186);
            this.FathernametextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.FathernametextBox);
            // 
            // lblRelative
            // 
            this.lblRelative.Name = "lblRelative";
            this.lblRelative.Location = new System.Drawing.Point(480, 38);
            this.lblRelative.Size = new System.Drawing.Size(225, 24);
            this.lblRelative.Text = "Relative";
            this.FamilyHealthDetailTab.Controls.Add(this.lblRelative);
            // 
            // RelativeQualicomboBox
            // 
            this.RelativeQualicomboBox.Name = "RelativeQualicomboBox";
            this.RelativeQualicomboBox.Location = new System.Drawing.Point(715, 38);
            this.RelativeQualicomboBox.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.RelativeQualicomboBox);
            // 
            // RelativeOccupcomboBox
            // 
            this.RelativeOccupcomboBox.Name = "RelativeOccupcomboBox";
            this.RelativeOccupcomboBox.Location = new System.Drawing.Point(10, 66);
            this.RelativeOccupcomboBox.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.RelativeOccupcomboBox);
            // 
            // RelativeAgetextBox
            // 
            this.RelativeAgetextBox.Name = "RelativeAgetextBox";
            this.RelativeAgetextBox.Location = new System.Drawing.Point(245, 66);
            this.RelativeAgetextBox.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.RelativeAgetextBox);
            // 
            // RelativeNametextBox
            // 
            this.RelativeNametextBox.Name = "RelativeNametextBox";
            this.RelativeNametextBox.Location = new System.Drawing.Point(480, 66);
            this.RelativeNametextBox.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.RelativeNametextBox);
            // 
            // groupBox4
            // 
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "groupBox4";
            this.groupBox4.Location = new System.Drawing.Point(715, 66);
            this.groupBox4.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.groupBox4);
            // 
            // IncometextBox
            // 
            this.IncometextBox.Name = "IncometextBox";
            this.IncometextBox.Location = new System.Drawing.Point(245, 1186);
            this.IncometextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.IncometextBox);
            // 
            // HostelcheckBox
            // 
            this.HostelcheckBox.Name = "HostelcheckBox";
            this.HostelcheckBox.Location = new System.Drawing.Point(480, 1186);
            this.HostelcheckBox.Size = new System.Drawing.Size(225, 24);
            this.HostelcheckBox.Text = "Hostel";
            this.GrDetailTab.Controls.Add(this.HostelcheckBox);
            // 
            // lblIncome
            // 
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Location = new System.Drawing.Point(715, 1186);
            this.lblIncome.Size = new System.Drawing.Size(225, 24);
            this.lblIncome.Text = "Income";
            this.GrDetailTab.Controls.Add(this.lblIncome);
            // 
            // lblRoomNof
            // 
            this.lblRoomNof.Name = "lblRoomNof";
            this.lblRoomNof.Location = new System.Drawing.Point(10, 1214);
            this.lblRoomNof.Size = new System.Drawing.Size(225, 24);
            this.lblRoomNof.Text = "RoomNof";
            this.GrDetailTab.Controls.Add(this.lblRoomNof);
            // 
            // RoomNotextBox
            // 
            this.RoomNotextBox.Name = "RoomNotextBox";
            this.RoomNotextBox.Location = new System.Drawing.Point(245, 1214);
            this.RoomNotextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.RoomNotextBox);
            // 
            // HostelNamecomboBox
            // 
            this.HostelNamecomboBox.Name = "HostelNamecomboBox";
            this.HostelNamecomboBox.Location = new System.Drawing.Point(480, 1214);
            this.HostelNamecomboBox.Size = new System.Drawing.Size(225, 24);
            this.HostelNamecomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HostelNamecomboBox_KeyDown);
            this.GrDetailTab.Controls.Add(this.HostelNamecomboBox);
            // 
            // label44
            // 
            this.label44.Name = "label44";
            this.label44.Location = new System.Drawing.Point(715, 1214);
            this.label44.Size = new System.Drawing.Size(225, 24);
            this.label44.Text = "label44";
            this.GrDetailTab.Controls.Add(this.label44);
            // 
            // lblHeight
            // 
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Location = new System.Drawing.Point(10, 94);
            this.lblHeight.Size = new System.Drawing.Size(225, 24);
            this.lblHeight.Text = "Height";
            this.FamilyHealthDetailTab.Controls.Add(this.lblHeight);
            // 
            // HeighttextBox
            // 
            this.HeighttextBox.Name = "HeighttextBox";
            this.HeighttextBox.Location = new System.Drawing.Point(245, 94);
            this.HeighttextBox.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.HeighttextBox);
            // 
            // OtherDefectcheckBox
            // 
            this.OtherDefectcheckBox.Name = "OtherDefectcheckBox";
            this.OtherDefectcheckBox.Location = new System.Drawing.Point(480, 94);
            this.OtherDefectcheckBox.Size = new System.Drawing.Size(225, 24);
            this.OtherDefectcheckBox.Text = "OtherDefect";
            this.FamilyHealthDetailTab.Controls.Add(this.OtherDefectcheckBox);
            // 
            // OverseasecheckBox
            // 
            this.OverseasecheckBox.Name = "OverseasecheckBox";
            this.OverseasecheckBox.Location = new System.Drawing.Point(10, 1242);
            this.OverseasecheckBox.Size = new System.Drawing.Size(225, 24);
            this.OverseasecheckBox.Text = "Oversease";
            this.GrDetailTab.Controls.Add(this.OverseasecheckBox);
            // 
            // HandicapcheckBox
            // 
            this.HandicapcheckBox.Name = "HandicapcheckBox";
            this.HandicapcheckBox.Location = new System.Drawing.Point(715, 94);
            this.HandicapcheckBox.Size = new System.Drawing.Size(225, 24);
            this.HandicapcheckBox.Text = "Handicap";
            this.FamilyHealthDetailTab.Controls.Add(this.HandicapcheckBox);
            // 
            // ThroatcheckBox
            // 
            this.ThroatcheckBox.Name = "ThroatcheckBox";
            this.ThroatcheckBox.Location = new System.Drawing.Point(245, 1242);
            this.ThroatcheckBox.Size = new System.Drawing.Size(225, 24);
            this.ThroatcheckBox.Text = "Throat";
            this.GrDetailTab.Controls.Add(this.ThroatcheckBox);
            // 
            // BlindcheckBox
            // 
            this.BlindcheckBox.Name = "BlindcheckBox";
            this.BlindcheckBox.Location = new System.Drawing.Point(480, 1242);
            this.BlindcheckBox.Size = new System.Drawing.Size(225, 24);
            this.BlindcheckBox.Text = "Blind";
            this.GrDetailTab.Controls.Add(this.BlindcheckBox);
            // 
            // EarcheckBox
            // 
            this.EarcheckBox.Name = "EarcheckBox";
            this.EarcheckBox.Location = new System.Drawing.Point(10, 122);
            this.EarcheckBox.Size = new System.Drawing.Size(225, 24);
            this.EarcheckBox.Text = "Ear";
            this.FamilyHealthDetailTab.Controls.Add(this.EarcheckBox);
            // 
            // label46
            // 
            this.label46.Name = "label46";
            this.label46.Location = new System.Drawing.Point(715, 1242);
            this.label46.Size = new System.Drawing.Size(225, 24);
            this.label46.Text = "label46";
            this.GrDetailTab.Controls.Add(this.label46);
            // 
            // lblWeight
            // 
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Location = new System.Drawing.Point(245, 122);
            this.lblWeight.Size = new System.Drawing.Size(225, 24);
            this.lblWeight.Text = "Weight";
            this.FamilyHealthDetailTab.Controls.Add(this.lblWeight);
            // 
            // WeighttextBox
            // 
            this.WeighttextBox.Name = "WeighttextBox";
            this.WeighttextBox.Location = new System.Drawing.Point(480, 122);
            this.WeighttextBox.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.WeighttextBox);
            // 
            // Hobby2comboBox
            // 
            this.Hobby2comboBox.Name = "Hobby2comboBox";
            this.Hobby2comboBox.Location = new System.Drawing.Point(10, 1270);
            this.Hobby2comboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.Hobby2comboBox);
            // 
            // Hobby1comboBox
            // 
            this.Hobby1comboBox.Name = "Hobby1comboBox";
            this.Hobby1comboBox.Location = new System.Drawing.Point(245, 1270);
            this.Hobby1comboBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.Hobby1comboBox);
            // 
            // lblHobby
            // 
            this.lblHobby.Name = "lblHobby";
            this.lblHobby.Location = new System.Drawing.Point(480, 1270);
            this.lblHobby.Size = new System.Drawing.Size(225, 24);
            this.lblHobby.Text = "Hobby";
            this.GrDetailTab.Controls.Add(this.lblHobby);
            // 
            // RelativeRelationcomboBox
            // 
            this.RelativeRelationcomboBox.Name = "RelativeRelationcomboBox";
            this.RelativeRelationcomboBox.Location = new System.Drawing.Point(715, 122);
            this.RelativeRelationcomboBox.Size = new System.Drawing.Size(225, 24);
            this.RelativeRelationcomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RelativeRelationcomboBox_KeyDown);
            this.FamilyHealthDetailTab.Controls.Add(this.RelativeRelationcomboBox);
            // 
            // lblRemark
            // 
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Location = new System.Drawing.Point(715, 1270);
            this.lblRemark.Size = new System.Drawing.Size(225, 24);
            this.lblRemark.Text = "Remark";
            this.GrDetailTab.Controls.Add(this.lblRemark);
            // 
            // RemarkDefecttextBox
            // 
            this.RemarkDefecttextBox.Name = "RemarkDefecttextBox";
            this.RemarkDefecttextBox.Location = new System.Drawing.Point(10, 150);
            this.RemarkDefecttextBox.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.RemarkDefecttextBox);
            // 
            // OpincodetextBox
            // 
            this.OpincodetextBox.Name = "OpincodetextBox";
            this.OpincodetextBox.Location = new System.Drawing.Point(480, 38);
            this.OpincodetextBox.Size = new System.Drawing.Size(225, 24);
            this.OpincodetextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpincodetextBox_KeyPress);
            this.OtherDetailTab.Controls.Add(this.OpincodetextBox);
            // 
            // ODPincodetextBox
            // 
            this.ODPincodetextBox.Name = "ODPincodetextBox";
            this.ODPincodetextBox.Location = new System.Drawing.Point(715, 38);
            this.ODPincodetextBox.Size = new System.Drawing.Size(225, 24);
            this.OtherDetailTab.Controls.Add(this.ODPincodetextBox);
            // 
            // SubCasteEngtextBox
            // 
            this.SubCasteEngtextBox.Name = "SubCasteEngtextBox";
            this.SubCasteEngtextBox.Location = new System.Drawing.Point(10, 1298);
            this.SubCasteEngtextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.SubCasteEngtextBox);
            // 
            // CasteEngtextBox
            // 
            this.CasteEngtextBox.Name = "CasteEngtextBox";
            this.CasteEngtextBox.Location = new System.Drawing.Point(245, 1298);
            this.CasteEngtextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.CasteEngtextBox);
            // 
            // AttempttextBox
            // 
            this.AttempttextBox.Name = "AttempttextBox";
            this.AttempttextBox.Location = new System.Drawing.Point(480, 1298);
            this.AttempttextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.AttempttextBox);
            // 
            // Attemptlabel
            // 
            this.Attemptlabel.Name = "Attemptlabel";
            this.Attemptlabel.Location = new System.Drawing.Point(715, 1298);
            this.Attemptlabel.Size = new System.Drawing.Size(225, 24);
            this.Attemptlabel.Text = "Attempt";
            this.GrDetailTab.Controls.Add(this.Attemptlabel);
            // 
            // SearchDivComboBox
            // 
            this.SearchDivComboBox.Name = "SearchDivComboBox";
            this.SearchDivComboBox.Location = new System.Drawing.Point(245, 38);
            this.SearchDivComboBox.Size = new System.Drawing.Size(225, 24);
            this.FindPanel.Controls.Add(this.SearchDivComboBox);
            // 
            // SearchDivlabel
            // 
            this.SearchDivlabel.Name = "SearchDivlabel";
            this.SearchDivlabel.Location = new System.Drawing.Point(480, 38);
            this.SearchDivlabel.Size = new System.Drawing.Size(225, 24);
            this.SearchDivlabel.Text = "SearchDiv";
            this.FindPanel.Controls.Add(this.SearchDivlabel);
            // 
            // SearchStdComboBox
            // 
            this.SearchStdComboBox.Name = "SearchStdComboBox";
            this.SearchStdComboBox.Location = new System.Drawing.Point(715, 38);
            this.SearchStdComboBox.Size = new System.Drawing.Size(225, 24);
            this.SearchStdComboBox.SelectedIndexChanged += new System.EventHandler(this.SearchStdComboBox_SelectedIndexChanged);
            this.FindPanel.Controls.Add(this.SearchStdComboBox);
            // 
            // SearchStdlabel
            // 
            this.SearchStdlabel.Name = "SearchStdlabel";
            this.SearchStdlabel.Location = new System.Drawing.Point(10, 66);
            this.SearchStdlabel.Size = new System.Drawing.Size(225, 24);
            this.SearchStdlabel.Text = "SearchStd";
            this.FindPanel.Controls.Add(this.SearchStdlabel);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(10, 1326);
            this.label6.Size = new System.Drawing.Size(225, 24);
            this.label6.Text = "label6";
            this.GrDetailTab.Controls.Add(this.label6);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(245, 1326);
            this.label2.Size = new System.Drawing.Size(225, 24);
            this.label2.Text = "label2";
            this.GrDetailTab.Controls.Add(this.label2);
            // 
            // SearchGr2textBox
            // 
            this.SearchGr2textBox.Name = "SearchGr2textBox";
            this.SearchGr2textBox.Location = new System.Drawing.Point(245, 66);
            this.SearchGr2textBox.Size = new System.Drawing.Size(225, 24);
            this.FindPanel.Controls.Add(this.SearchGr2textBox);
            // 
            // SearchGR1textBox
            // 
            this.SearchGR1textBox.Name = "SearchGR1textBox";
            this.SearchGR1textBox.Location = new System.Drawing.Point(480, 66);
            this.SearchGR1textBox.Size = new System.Drawing.Size(225, 24);
            this.FindPanel.Controls.Add(this.SearchGR1textBox);
            // 
            // GrSearchlabel
            // 
            this.GrSearchlabel.Name = "GrSearchlabel";
            this.GrSearchlabel.Location = new System.Drawing.Point(715, 66);
            this.GrSearchlabel.Size = new System.Drawing.Size(225, 24);
            this.GrSearchlabel.Text = "GrSearch";
            this.FindPanel.Controls.Add(this.GrSearchlabel);
            // 
            // SearchSurnametextBox
            // 
            this.SearchSurnametextBox.Name = "SearchSurnametextBox";
            this.SearchSurnametextBox.Location = new System.Drawing.Point(10, 94);
            this.SearchSurnametextBox.Size = new System.Drawing.Size(225, 24);
            this.FindPanel.Controls.Add(this.SearchSurnametextBox);
            // 
            // SearchSurnamelabel
            // 
            this.SearchSurnamelabel.Name = "SearchSurnamelabel";
            this.SearchSurnamelabel.Location = new System.Drawing.Point(245, 94);
            this.SearchSurnamelabel.Size = new System.Drawing.Size(225, 24);
            this.SearchSurnamelabel.Text = "SearchSurname";
            this.FindPanel.Controls.Add(this.SearchSurnamelabel);
            // 
            // SearchActiveComboBox
            // 
            this.SearchActiveComboBox.Name = "SearchActiveComboBox";
            this.SearchActiveComboBox.Location = new System.Drawing.Point(480, 94);
            this.SearchActiveComboBox.Size = new System.Drawing.Size(225, 24);
            this.FindPanel.Controls.Add(this.SearchActiveComboBox);
            // 
            // SearchActivelabel
            // 
            this.SearchActivelabel.Name = "SearchActivelabel";
            this.SearchActivelabel.Location = new System.Drawing.Point(715, 94);
            this.SearchActivelabel.Size = new System.Drawing.Size(225, 24);
            this.SearchActivelabel.Text = "SearchActive";
            this.FindPanel.Controls.Add(this.SearchActivelabel);
            // 
            // SearchRollNotextBox
            // 
            this.SearchRollNotextBox.Name = "SearchRollNotextBox";
            this.SearchRollNotextBox.Location = new System.Drawing.Point(10, 122);
            this.SearchRollNotextBox.Size = new System.Drawing.Size(225, 24);
            this.FindPanel.Controls.Add(this.SearchRollNotextBox);
            // 
            // SearchRollNolabel
            // 
            this.SearchRollNolabel.Name = "SearchRollNolabel";
            this.SearchRollNolabel.Location = new System.Drawing.Point(245, 122);
            this.SearchRollNolabel.Size = new System.Drawing.Size(225, 24);
            this.SearchRollNolabel.Text = "SearchRollNo";
            this.FindPanel.Controls.Add(this.SearchRollNolabel);
            // 
            // SearchNametextBox
            // 
            this.SearchNametextBox.Name = "SearchNametextBox";
            this.SearchNametextBox.Location = new System.Drawing.Point(480, 122);
            this.SearchNametextBox.Size = new System.Drawing.Size(225, 24);
            this.FindPanel.Controls.Add(this.SearchNametextBox);
            // 
            // SearchNamelabel
            // 
            this.SearchNamelabel.Name = "SearchNamelabel";
            this.SearchNamelabel.Location = new System.Drawing.Point(715, 122);
            this.SearchNamelabel.Size = new System.Drawing.Size(225, 24);
            this.SearchNamelabel.Text = "SearchName";
            this.FindPanel.Controls.Add(this.SearchNamelabel);
            // 
            // FreeCardNoTextBox
            // 
            this.FreeCardNoTextBox.Name = "FreeCardNoTextBox";
            this.FreeCardNoTextBox.Location = new System.Drawing.Point(480, 1326);
            this.FreeCardNoTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.FreeCardNoTextBox);
            // 
            // ExamSeatNoTextBox
            // 
            this.ExamSeatNoTextBox.Name = "ExamSeatNoTextBox";
            this.ExamSeatNoTextBox.Location = new System.Drawing.Point(715, 1326);
            this.ExamSeatNoTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.ExamSeatNoTextBox);
            // 
            // cboState
            // 
            this.cboState.Name = "cboState";
            this.cboState.Location = new System.Drawing.Point(10, 1354);
            this.cboState.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.cboState);
            // 
            // lblState
            // 
            this.lblState.Name = "lblState";
            this.lblState.Location = new System.Drawing.Point(245, 1354);
            this.lblState.Size = new System.Drawing.Size(225, 24);
            this.lblState.Text = "State";
            this.GrDetailTab.Controls.Add(this.lblState);
            // 
            // IsRteStudent
            // 
            this.IsRteStudent.Name = "IsRteStudent";
            this.IsRteStudent.Location = new System.Drawing.Point(480, 1354);
            this.IsRteStudent.Size = new System.Drawing.Size(225, 24);
            this.IsRteStudent.Text = "IsRteStudent";
            this.GrDetailTab.Controls.Add(this.IsRteStudent);
            // 
            // txtRTEBankName
            // 
            this.txtRTEBankName.Name = "txtRTEBankName";
            this.txtRTEBankName.Location = new System.Drawing.Point(715, 1354);
            this.txtRTEBankName.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.txtRTEBankName);
            // 
            // lblRTEBankName
            // 
            this.lblRTEBankName.Name = "lblRTEBankName";
            this.lblRTEBankName.Location = new System.Drawing.Point(10, 1382);
            this.lblRTEBankName.Size = new System.Drawing.Size(225, 24);
            this.lblRTEBankName.Text = "RTEBankName";
            this.GrDetailTab.Controls.Add(this.lblRTEBankName);
            // 
            // txtRTEAppNo
            // 
            this.txtRTEAppNo.Name = "txtRTEAppNo";
            this.txtRTEAppNo.Location = new System.Drawing.Point(245, 1382);
            this.txtRTEAppNo.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.txtRTEAppNo);
            // 
            // lblRTEAppNo
            // 
            this.lblRTEAppNo.Name = "lblRTEAppNo";
            this.lblRTEAppNo.Location = new System.Drawing.Point(480, 1382);
            this.lblRTEAppNo.Size = new System.Drawing.Size(225, 24);
            this.lblRTEAppNo.Text = "RTEAppNo";
            this.GrDetailTab.Controls.Add(this.lblRTEAppNo);
            // 
            // cmbRelativeRelation
            // 
            this.cmbRelativeRelation.Name = "cmbRelativeRelation";
            this.cmbRelativeRelation.Location = new System.Drawing.Point(245, 150);
            this.cmbRelativeRelation.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.cmbRelativeRelation);
            // 
            // lblRelative2
            // 
            this.lblRelative2.Name = "lblRelative2";
            this.lblRelative2.Location = new System.Drawing.Point(480, 150);
            this.lblRelative2.Size = new System.Drawing.Size(225, 24);
            this.lblRelative2.Text = "Relative2";
            this.FamilyHealthDetailTab.Controls.Add(this.lblRelative2);
            // 
            // cmbRelativeQualification
            // 
            this.cmbRelativeQualification.Name = "cmbRelativeQualification";
            this.cmbRelativeQualification.Location = new System.Drawing.Point(715, 150);
            this.cmbRelativeQualification.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.cmbRelativeQualification);
            // 
            // cmbRelativeOccupation
            // 
            this.cmbRelativeOccupation.Name = "cmbRelativeOccupation";
            this.cmbRelativeOccupation.Location = new System.Drawing.Point(10, 178);
            this.cmbRelativeOccupation.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.cmbRelativeOccupation);
            // 
            // txtRelativeAge
            // 
            this.txtRelativeAge.Name = "txtRelativeAge";
            this.txtRelativeAge.Location = new System.Drawing.Point(245, 178);
            this.txtRelativeAge.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.txtRelativeAge);
            // 
            // txtRelativeName
            // 
            this.txtRelativeName.Name = "txtRelativeName";
            this.txtRelativeName.Location = new System.Drawing.Point(480, 178);
            this.txtRelativeName.Size = new System.Drawing.Size(225, 24);
            this.FamilyHealthDetailTab.Controls.Add(this.txtRelativeName);
            // 
            // cmdCopyPresentAddress
            // 
            this.cmdCopyPresentAddress.Name = "cmdCopyPresentAddress";
            this.cmdCopyPresentAddress.Location = new System.Drawing.Point(715, 1382);
            this.cmdCopyPresentAddress.Size = new System.Drawing.Size(225, 24);
            this.cmdCopyPresentAddress.Text = "cmdCopyPresentAddress";
            this.GrDetailTab.Controls.Add(this.cmdCopyPresentAddress);
            // 
            // lblBankAccHolder
            // 
            this.lblBankAccHolder.Name = "lblBankAccHolder";
            this.lblBankAccHolder.Location = new System.Drawing.Point(10, 1410);
            this.lblBankAccHolder.Size = new System.Drawing.Size(225, 24);
            this.lblBankAccHolder.Text = "BankAccHolder";
            this.GrDetailTab.Controls.Add(this.lblBankAccHolder);
            // 
            // BankAccHolderTextBox
            // 
            this.BankAccHolderTextBox.Name = "BankAccHolderTextBox";
            this.BankAccHolderTextBox.Location = new System.Drawing.Point(245, 1410);
            this.BankAccHolderTextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.BankAccHolderTextBox);
            // 
            // txtAge
            // 
            this.txtAge.Name = "txtAge";
            this.txtAge.Location = new System.Drawing.Point(480, 1410);
            this.txtAge.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.txtAge);
            // 
            // cmdWebCam
            // 
            this.cmdWebCam.Name = "cmdWebCam";
            this.cmdWebCam.Location = new System.Drawing.Point(715, 1410);
            this.cmdWebCam.Size = new System.Drawing.Size(225, 24);
            this.cmdWebCam.Text = "cmdWebCam";
            this.GrDetailTab.Controls.Add(this.cmdWebCam);
            // 
            // txtEnquiryNo
            // 
            this.txtEnquiryNo.Name = "txtEnquiryNo";
            this.txtEnquiryNo.Location = new System.Drawing.Point(10, 1438);
            this.txtEnquiryNo.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.txtEnquiryNo);
            // 
            // lblEnquiryNo
            // 
            this.lblEnquiryNo.Name = "lblEnquiryNo";
            this.lblEnquiryNo.Location = new System.Drawing.Point(245, 1438);
            this.lblEnquiryNo.Size = new System.Drawing.Size(225, 24);
            this.lblEnquiryNo.Text = "EnquiryNo";
            this.GrDetailTab.Controls.Add(this.lblEnquiryNo);
            // 
            // lblStudentCount
            // 
            this.lblStudentCount.Name = "lblStudentCount";
            this.lblStudentCount.Location = new System.Drawing.Point(480, 1438);
            this.lblStudentCount.Size = new System.Drawing.Size(225, 24);
            this.lblStudentCount.Text = "StudentCount";
            this.GrDetailTab.Controls.Add(this.lblStudentCount);
            // 
            // txtAbhaNo
            // 
            this.txtAbhaNo.Name = "txtAbhaNo";
            this.txtAbhaNo.Location = new System.Drawing.Point(715, 1438);
            this.txtAbhaNo.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.txtAbhaNo);
            // 
            // lblAbhaNo
            // 
            this.lblAbhaNo.Name = "lblAbhaNo";
            this.lblAbhaNo.Location = new System.Drawing.Point(10, 1466);
            this.lblAbhaNo.Size = new System.Drawing.Size(225, 24);
            this.lblAbhaNo.Text = "AbhaNo";
            this.GrDetailTab.Controls.Add(this.lblAbhaNo);
            // 
            // chkGyanSadhana
            // 
            this.chkGyanSadhana.Name = "chkGyanSadhana";
            this.chkGyanSadhana.Location = new System.Drawing.Point(245, 1466);
            this.chkGyanSadhana.Size = new System.Drawing.Size(225, 24);
            this.chkGyanSadhana.Text = "chkGyanSadhana";
            this.GrDetailTab.Controls.Add(this.chkGyanSadhana);
            // 
            // txtPENNo
            // 
            this.txtPENNo.Name = "txtPENNo";
            this.txtPENNo.Location = new System.Drawing.Point(480, 1466);
            this.txtPENNo.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.txtPENNo);
            // 
            // lblPENNo
            // 
            this.lblPENNo.Name = "lblPENNo";
            this.lblPENNo.Location = new System.Drawing.Point(715, 1466);
            this.lblPENNo.Size = new System.Drawing.Size(225, 24);
            this.lblPENNo.Text = "PENNo";
            this.GrDetailTab.Controls.Add(this.lblPENNo);
            // 
            // chkGyanSetu
            // 
            this.chkGyanSetu.Name = "chkGyanSetu";
            this.chkGyanSetu.Location = new System.Drawing.Point(10, 1494);
            this.chkGyanSetu.Size = new System.Drawing.Size(225, 24);
            this.chkGyanSetu.Text = "chkGyanSetu";
            this.GrDetailTab.Controls.Add(this.chkGyanSetu);
            // 
            // chkNamolakshmi
            // 
            this.chkNamolakshmi.Name = "chkNamolakshmi";
            this.chkNamolakshmi.Location = new System.Drawing.Point(245, 1494);
            this.chkNamolakshmi.Size = new System.Drawing.Size(225, 24);
            this.chkNamolakshmi.Text = "chkNamolakshmi";
            this.GrDetailTab.Controls.Add(this.chkNamolakshmi);
            // 
            // chkNamoSaraswati
            // 
            this.chkNamoSaraswati.Name = "chkNamoSaraswati";
            this.chkNamoSaraswati.Location = new System.Drawing.Point(480, 1494);
            this.chkNamoSaraswati.Size = new System.Drawing.Size(225, 24);
            this.chkNamoSaraswati.Text = "chkNamoSaraswati";
            this.GrDetailTab.Controls.Add(this.chkNamoSaraswati);
            // 
            // APAARIDtextBox
            // 
            this.APAARIDtextBox.Name = "APAARIDtextBox";
            this.APAARIDtextBox.Location = new System.Drawing.Point(715, 1494);
            this.APAARIDtextBox.Size = new System.Drawing.Size(225, 24);
            this.GrDetailTab.Controls.Add(this.APAARIDtextBox);
            // 
            // APAARIDlabel
            // 
            this.APAARIDlabel.Name = "APAARIDlabel";
            this.APAARIDlabel.Location = new System.Drawing.Point(10, 1522);
            this.APAARIDlabel.Size = new System.Drawing.Size(225, 24);
            this.APAARIDlabel.Text = "APAARID";
            this.GrDetailTab.Controls.Add(this.APAARIDlabel);
            // 
            // StudentGr
            // 
            this.ClientSize = new System.Drawing.Size(980, 640);
            this.Controls.Add(this.MainPanel);
            this.KeyPreview = true;
            this.Name = "StudentGr";
            this.Text = "General Register";
            this.Load += new System.EventHandler(this.StudentGr_Load);
            this.Activated += new System.EventHandler(this.StudentGr_Activated);
            this.ResumeLayout(false);
        }
    }
}
