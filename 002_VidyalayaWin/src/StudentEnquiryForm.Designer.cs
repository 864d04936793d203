using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin {
    public class StudentEnquiryForm : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find {
        public StudentEnquiryForm() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lblFullNameEng = new System.Windows.Forms.Label();
            this.lblFullName = new System.Windows.Forms.Label();
            this.txtMotherNameEng = new System.Windows.Forms.TextBox();
            this.txtFatherNameEng = new System.Windows.Forms.TextBox();
            this.txtNameEng = new System.Windows.Forms.TextBox();
            this.cmbSurnameEng = new System.Windows.Forms.ComboBox();
            this.txtFollowUpDate = new System.Windows.Forms.MaskedTextBox();
            this.lblFollowUpDate = new System.Windows.Forms.Label();
            this.txtMotherName = new System.Windows.Forms.TextBox();
            this.lblMotherName = new System.Windows.Forms.Label();
            this.lblCounselorName = new System.Windows.Forms.Label();
            this.txtCounselorName = new System.Windows.Forms.TextBox();
            this.lblAge = new System.Windows.Forms.Label();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.cmbStd = new System.Windows.Forms.ComboBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.cmbDistrict = new System.Windows.Forms.ComboBox();
            this.cmbTaluka = new System.Windows.Forms.ComboBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.cmbCity = new System.Windows.Forms.ComboBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtBirthDate = new System.Windows.Forms.MaskedTextBox();
            this.lblBirthdate = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblSurname = new System.Windows.Forms.Label();
            this.lblStd = new System.Windows.Forms.Label();
            this.lblEnquiryNo = new System.Windows.Forms.Label();
            this.txtEnquiryDate = new System.Windows.Forms.MaskedTextBox();
            this.cmbPreviousSchool = new System.Windows.Forms.ComboBox();
            this.lblSex = new System.Windows.Forms.Label();
            this.cmbSex = new System.Windows.Forms.ComboBox();
            this.txtEnquiryNo = new System.Windows.Forms.TextBox();
            this.lblFatherName = new System.Windows.Forms.Label();
            this.txtFatherName = new System.Windows.Forms.TextBox();
            this.cmbSurname = new System.Windows.Forms.ComboBox();
            this.txtId = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblTaluka = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblEnquiryDate = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblPreviousSchool = new System.Windows.Forms.Label();
            this.lblDistrict = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.cmbSearchStatus = new System.Windows.Forms.ComboBox();
            this.cmbSearchStd = new System.Windows.Forms.ComboBox();
            this.lblSearchStdId = new System.Windows.Forms.Label();
            this.lblSearchName = new System.Windows.Forms.Label();
            this.txtSearchName = new System.Windows.Forms.TextBox();
            this.lblSearchSex = new System.Windows.Forms.Label();
            this.cmbSearchSex = new System.Windows.Forms.ComboBox();
            this.lblSearch1 = new System.Windows.Forms.Label();
            this.lblSearch2 = new System.Windows.Forms.Label();
            this.txtEnquiryNoTo = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblSearchEnquiryNo = new System.Windows.Forms.Label();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.txtEnquiryNoFrom = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.lblSearchStatus = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblFullNameEng);
            this.MainPanel.Controls.Add(this.lblFullName);
            this.MainPanel.Controls.Add(this.txtMotherNameEng);
            this.MainPanel.Controls.Add(this.txtFatherNameEng);
            this.MainPanel.Controls.Add(this.txtNameEng);
            this.MainPanel.Controls.Add(this.cmbSurnameEng);
            this.MainPanel.Controls.Add(this.txtFollowUpDate);
            this.MainPanel.Controls.Add(this.lblFollowUpDate);
            this.MainPanel.Controls.Add(this.txtMotherName);
            this.MainPanel.Controls.Add(this.lblMotherName);
            this.MainPanel.Controls.Add(this.lblCounselorName);
            this.MainPanel.Controls.Add(this.txtCounselorName);
            this.MainPanel.Controls.Add(this.lblAge);
            this.MainPanel.Controls.Add(this.txtAge);
            this.MainPanel.Controls.Add(this.cmbStd);
            this.MainPanel.Controls.Add(this.lblRemark);
            this.MainPanel.Controls.Add(this.lblEmail);
            this.MainPanel.Controls.Add(this.txtRemark);
            this.MainPanel.Controls.Add(this.txtEmail);
            this.MainPanel.Controls.Add(this.lblMobileNo);
            this.MainPanel.Controls.Add(this.txtMobileNo);
            this.MainPanel.Controls.Add(this.cmbDistrict);
            this.MainPanel.Controls.Add(this.cmbTaluka);
            this.MainPanel.Controls.Add(this.lblCity);
            this.MainPanel.Controls.Add(this.cmbCity);
            this.MainPanel.Controls.Add(this.lblAddress);
            this.MainPanel.Controls.Add(this.lblArea);
            this.MainPanel.Controls.Add(this.cmbArea);
            this.MainPanel.Controls.Add(this.txtAddress);
            this.MainPanel.Controls.Add(this.txtBirthDate);
            this.MainPanel.Controls.Add(this.lblBirthdate);
            this.MainPanel.Controls.Add(this.cmbStatus);
            this.MainPanel.Controls.Add(this.lblSurname);
            this.MainPanel.Controls.Add(this.lblStd);
            this.MainPanel.Controls.Add(this.lblEnquiryNo);
            this.MainPanel.Controls.Add(this.txtEnquiryDate);
            this.MainPanel.Controls.Add(this.cmbPreviousSchool);
            this.MainPanel.Controls.Add(this.lblSex);
            this.MainPanel.Controls.Add(this.cmbSex);
            this.MainPanel.Controls.Add(this.txtEnquiryNo);
            this.MainPanel.Controls.Add(this.lblFatherName);
            this.MainPanel.Controls.Add(this.txtFatherName);
            this.MainPanel.Controls.Add(this.cmbSurname);
            this.MainPanel.Controls.Add(this.txtId);
            this.MainPanel.Controls.Add(this.txtName);
            this.MainPanel.Controls.Add(this.lblTaluka);
            this.MainPanel.Controls.Add(this.lblStatus);
            this.MainPanel.Controls.Add(this.lblEnquiryDate);
            this.MainPanel.Controls.Add(this.lblName);
            this.MainPanel.Controls.Add(this.lblPreviousSchool);
            this.MainPanel.Controls.Add(this.lblDistrict);
            this.MainPanel.Location = new System.Drawing.Point(44, 52);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(851, 415);
            this.MainPanel.TabIndex = 0;
            // 
            // lblFullNameEng
            // 
            this.lblFullNameEng.Location = new System.Drawing.Point(15, 120);
            this.lblFullNameEng.Name = "lblFullNameEng";
            this.lblFullNameEng.Size = new System.Drawing.Size(120, 18);
            this.lblFullNameEng.TabIndex = 16;
            this.lblFullNameEng.Tag = "";
            this.lblFullNameEng.Text = "English Name :";
            this.lblFullNameEng.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFullName
            // 
            this.lblFullName.Location = new System.Drawing.Point(15, 91);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(120, 18);
            this.lblFullName.TabIndex = 7;
            this.lblFullName.Tag = "";
            this.lblFullName.Text = "Name :";
            this.lblFullName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMotherNameEng
            // 
            this.txtMotherNameEng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotherNameEng.Location = new System.Drawing.Point(668, 119);
            this.txtMotherNameEng.Name = "txtMotherNameEng";
            this.txtMotherNameEng.Size = new System.Drawing.Size(120, 20);
            this.txtMotherNameEng.TabIndex = 20;
            this.txtMotherNameEng.Tag = "3";
            // 
            // txtFatherNameEng
            // 
            this.txtFatherNameEng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFatherNameEng.Location = new System.Drawing.Point(490, 119);
            this.txtFatherNameEng.Name = "txtFatherNameEng";
            this.txtFatherNameEng.Size = new System.Drawing.Size(120, 20);
            this.txtFatherNameEng.TabIndex = 19;
            this.txtFatherNameEng.Tag = "3";
            // 
            // txtNameEng
            // 
            this.txtNameEng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameEng.Location = new System.Drawing.Point(317, 119);
            this.txtNameEng.Name = "txtNameEng";
            this.txtNameEng.Size = new System.Drawing.Size(120, 20);
            this.txtNameEng.TabIndex = 18;
            this.txtNameEng.Tag = "3";
            // 
            // cmbSurnameEng
            // 
            this.cmbSurnameEng.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSurnameEng.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSurnameEng.FormattingEnabled = true;
            this.cmbSurnameEng.Location = new System.Drawing.Point(143, 119);
            this.cmbSurnameEng.Name = "cmbSurnameEng";
            this.cmbSurnameEng.Size = new System.Drawing.Size(120, 21);
            this.cmbSurnameEng.TabIndex = 17;
            this.cmbSurnameEng.Tag = "3";
            // 
            // txtFollowUpDate
            // 
            this.txtFollowUpDate.Location = new System.Drawing.Point(668, 287);
            this.txtFollowUpDate.Mask = "00/00/0000";
            this.txtFollowUpDate.Name = "txtFollowUpDate";
            this.txtFollowUpDate.Size = new System.Drawing.Size(120, 20);
            this.txtFollowUpDate.TabIndex = 44;
            this.txtFollowUpDate.Tag = "3";
            this.txtFollowUpDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblFollowUpDate
            // 
            this.lblFollowUpDate.Location = new System.Drawing.Point(551, 288);
            this.lblFollowUpDate.Name = "lblFollowUpDate";
            this.lblFollowUpDate.Size = new System.Drawing.Size(109, 18);
            this.lblFollowUpDate.TabIndex = 43;
            this.lblFollowUpDate.Tag = "";
            this.lblFollowUpDate.Text = "FollowUp Date :";
            this.lblFollowUpDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMotherName
            // 
            this.txtMotherName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotherName.Location = new System.Drawing.Point(668, 90);
            this.txtMotherName.Name = "txtMotherName";
            this.txtMotherName.Size = new System.Drawing.Size(120, 20);
            this.txtMotherName.TabIndex = 15;
            this.txtMotherName.Tag = "";
            this.txtMotherName.Validated += new System.EventHandler(this.txtMotherName_Validated);
            // 
            // lblMotherName
            // 
            this.lblMotherName.Location = new System.Drawing.Point(668, 70);
            this.lblMotherName.Name = "lblMotherName";
            this.lblMotherName.Size = new System.Drawing.Size(120, 18);
            this.lblMotherName.TabIndex = 14;
            this.lblMotherName.Tag = "";
            this.lblMotherName.Text = "Mother Name";
            this.lblMotherName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCounselorName
            // 
            this.lblCounselorName.Location = new System.Drawing.Point(6, 320);
            this.lblCounselorName.Name = "lblCounselorName";
            this.lblCounselorName.Size = new System.Drawing.Size(129, 20);
            this.lblCounselorName.TabIndex = 45;
            this.lblCounselorName.Tag = "";
            this.lblCounselorName.Text = "Counselor Name :";
            this.lblCounselorName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCounselorName
            // 
            this.txtCounselorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCounselorName.Location = new System.Drawing.Point(143, 320);
            this.txtCounselorName.Name = "txtCounselorName";
            this.txtCounselorName.Size = new System.Drawing.Size(387, 20);
            this.txtCounselorName.TabIndex = 46;
            this.txtCounselorName.Tag = "";
            // 
            // lblAge
            // 
            this.lblAge.Location = new System.Drawing.Point(294, 153);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(109, 18);
            this.lblAge.TabIndex = 23;
            this.lblAge.Tag = "";
            this.lblAge.Text = "Age :";
            this.lblAge.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(410, 152);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(120, 20);
            this.txtAge.TabIndex = 24;
            this.txtAge.Tag = "3";
            // 
            // cmbStd
            // 
            this.cmbStd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStd.FormattingEnabled = true;
            this.cmbStd.Location = new System.Drawing.Point(668, 37);
            this.cmbStd.Name = "cmbStd";
            this.cmbStd.Size = new System.Drawing.Size(120, 21);
            this.cmbStd.TabIndex = 6;
            this.cmbStd.Tag = "";
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(15, 354);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(120, 20);
            this.lblRemark.TabIndex = 49;
            this.lblRemark.Tag = "";
            this.lblRemark.Text = "Remark :";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(15, 288);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(120, 18);
            this.lblEmail.TabIndex = 41;
            this.lblEmail.Tag = "";
            this.lblEmail.Text = "E-mail :";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(143, 354);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(388, 40);
            this.txtRemark.TabIndex = 50;
            this.txtRemark.Tag = "";
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Location = new System.Drawing.Point(143, 287);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(387, 20);
            this.txtEmail.TabIndex = 42;
            this.txtEmail.Tag = "3";
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.Location = new System.Drawing.Point(15, 185);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(120, 18);
            this.lblMobileNo.TabIndex = 27;
            this.lblMobileNo.Tag = "";
            this.lblMobileNo.Text = "Mobile No. :";
            this.lblMobileNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobileNo.Location = new System.Drawing.Point(143, 184);
            this.txtMobileNo.MaxLength = 10;
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(120, 20);
            this.txtMobileNo.TabIndex = 28;
            this.txtMobileNo.Tag = "";
            this.txtMobileNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobileNo_KeyPress);
            // 
            // cmbDistrict
            // 
            this.cmbDistrict.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDistrict.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDistrict.CausesValidation = false;
            this.cmbDistrict.FormattingEnabled = true;
            this.cmbDistrict.Location = new System.Drawing.Point(668, 252);
            this.cmbDistrict.Name = "cmbDistrict";
            this.cmbDistrict.Size = new System.Drawing.Size(120, 21);
            this.cmbDistrict.TabIndex = 40;
            this.cmbDistrict.Tag = "";
            // 
            // cmbTaluka
            // 
            this.cmbTaluka.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbTaluka.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTaluka.FormattingEnabled = true;
            this.cmbTaluka.Location = new System.Drawing.Point(411, 252);
            this.cmbTaluka.Name = "cmbTaluka";
            this.cmbTaluka.Size = new System.Drawing.Size(120, 21);
            this.cmbTaluka.TabIndex = 38;
            this.cmbTaluka.Tag = "";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(15, 253);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(120, 18);
            this.lblCity.TabIndex = 35;
            this.lblCity.Tag = "";
            this.lblCity.Text = "City :";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCity
            // 
            this.cmbCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(143, 252);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(120, 21);
            this.cmbCity.TabIndex = 36;
            this.cmbCity.Tag = "";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(15, 220);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(120, 18);
            this.lblAddress.TabIndex = 31;
            this.lblAddress.Tag = "";
            this.lblAddress.Text = "Address :";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(540, 220);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(120, 18);
            this.lblArea.TabIndex = 33;
            this.lblArea.Tag = "";
            this.lblArea.Text = "Area :";
            this.lblArea.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbArea
            // 
            this.cmbArea.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbArea.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.Location = new System.Drawing.Point(668, 219);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(120, 21);
            this.cmbArea.TabIndex = 34;
            this.cmbArea.Tag = "";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Location = new System.Drawing.Point(143, 219);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(387, 20);
            this.txtAddress.TabIndex = 32;
            this.txtAddress.Tag = "";
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.Location = new System.Drawing.Point(143, 152);
            this.txtBirthDate.Mask = "00/00/0000";
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(120, 20);
            this.txtBirthDate.TabIndex = 22;
            this.txtBirthDate.Tag = "3";
            this.txtBirthDate.ValidatingType = typeof(System.DateTime);
            this.txtBirthDate.TextChanged += new System.EventHandler(this.txtBirthDate_TextChanged);
            this.txtBirthDate.Leave += new System.EventHandler(this.txtBirthDate_Leave);
            // 
            // lblBirthdate
            // 
            this.lblBirthdate.Location = new System.Drawing.Point(15, 153);
            this.lblBirthdate.Name = "lblBirthdate";
            this.lblBirthdate.Size = new System.Drawing.Size(120, 18);
            this.lblBirthdate.TabIndex = 21;
            this.lblBirthdate.Tag = "";
            this.lblBirthdate.Text = "BirthDate :";
            this.lblBirthdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbStatus
            // 
            this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatus.BackColor = System.Drawing.Color.White;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(668, 320);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(120, 21);
            this.cmbStatus.TabIndex = 48;
            this.cmbStatus.Tag = "3";
            // 
            // lblSurname
            // 
            this.lblSurname.Location = new System.Drawing.Point(143, 70);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(120, 18);
            this.lblSurname.TabIndex = 8;
            this.lblSurname.Tag = "";
            this.lblSurname.Text = "Surname";
            this.lblSurname.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblStd
            // 
            this.lblStd.Location = new System.Drawing.Point(554, 38);
            this.lblStd.Name = "lblStd";
            this.lblStd.Size = new System.Drawing.Size(106, 18);
            this.lblStd.TabIndex = 5;
            this.lblStd.Tag = "";
            this.lblStd.Text = "Standard :";
            this.lblStd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEnquiryNo
            // 
            this.lblEnquiryNo.Location = new System.Drawing.Point(15, 38);
            this.lblEnquiryNo.Name = "lblEnquiryNo";
            this.lblEnquiryNo.Size = new System.Drawing.Size(120, 18);
            this.lblEnquiryNo.TabIndex = 1;
            this.lblEnquiryNo.Tag = "";
            this.lblEnquiryNo.Text = "Enquiry No :";
            this.lblEnquiryNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtEnquiryDate
            // 
            this.txtEnquiryDate.Location = new System.Drawing.Point(410, 37);
            this.txtEnquiryDate.Mask = "00/00/0000";
            this.txtEnquiryDate.Name = "txtEnquiryDate";
            this.txtEnquiryDate.Size = new System.Drawing.Size(120, 20);
            this.txtEnquiryDate.TabIndex = 4;
            this.txtEnquiryDate.Tag = "3";
            this.txtEnquiryDate.ValidatingType = typeof(System.DateTime);
            // 
            // cmbPreviousSchool
            // 
            this.cmbPreviousSchool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPreviousSchool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPreviousSchool.FormattingEnabled = true;
            this.cmbPreviousSchool.Location = new System.Drawing.Point(410, 184);
            this.cmbPreviousSchool.Name = "cmbPreviousSchool";
            this.cmbPreviousSchool.Size = new System.Drawing.Size(210, 21);
            this.cmbPreviousSchool.TabIndex = 30;
            this.cmbPreviousSchool.Tag = "";
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(540, 153);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(120, 18);
            this.lblSex.TabIndex = 25;
            this.lblSex.Tag = "";
            this.lblSex.Text = "Gender :";
            this.lblSex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSex
            // 
            this.cmbSex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSex.FormattingEnabled = true;
            this.cmbSex.Location = new System.Drawing.Point(668, 152);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Size = new System.Drawing.Size(120, 21);
            this.cmbSex.TabIndex = 26;
            this.cmbSex.Tag = "";
            // 
            // txtEnquiryNo
            // 
            this.txtEnquiryNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEnquiryNo.Location = new System.Drawing.Point(143, 37);
            this.txtEnquiryNo.Name = "txtEnquiryNo";
            this.txtEnquiryNo.Size = new System.Drawing.Size(120, 20);
            this.txtEnquiryNo.TabIndex = 2;
            this.txtEnquiryNo.Tag = "";
            // 
            // lblFatherName
            // 
            this.lblFatherName.Location = new System.Drawing.Point(490, 70);
            this.lblFatherName.Name = "lblFatherName";
            this.lblFatherName.Size = new System.Drawing.Size(120, 18);
            this.lblFatherName.TabIndex = 13;
            this.lblFatherName.Tag = "";
            this.lblFatherName.Text = "Father Name";
            this.lblFatherName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtFatherName
            // 
            this.txtFatherName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFatherName.Location = new System.Drawing.Point(490, 90);
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.Size = new System.Drawing.Size(120, 20);
            this.txtFatherName.TabIndex = 12;
            this.txtFatherName.Tag = "";
            this.txtFatherName.Validated += new System.EventHandler(this.txtFatherName_Validated);
            // 
            // cmbSurname
            // 
            this.cmbSurname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSurname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSurname.FormattingEnabled = true;
            this.cmbSurname.Location = new System.Drawing.Point(143, 90);
            this.cmbSurname.Name = "cmbSurname";
            this.cmbSurname.Size = new System.Drawing.Size(120, 21);
            this.cmbSurname.TabIndex = 9;
            this.cmbSurname.Tag = "";
            this.cmbSurname.SelectedIndexChanged += new System.EventHandler(this.cmbSurname_SelectedIndexChanged);
            this.cmbSurname.Validated += new System.EventHandler(this.cmbSurname_Validated);
            // 
            // txtId
            // 
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Location = new System.Drawing.Point(143, 9);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(120, 20);
            this.txtId.TabIndex = 0;
            this.txtId.Tag = "";
            this.txtId.Visible = false;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(317, 90);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(120, 20);
            this.txtName.TabIndex = 11;
            this.txtName.Tag = "";
            this.txtName.Validated += new System.EventHandler(this.txtName_Validated);
            // 
            // lblTaluka
            // 
            this.lblTaluka.Location = new System.Drawing.Point(295, 253);
            this.lblTaluka.Name = "lblTaluka";
            this.lblTaluka.Size = new System.Drawing.Size(109, 18);
            this.lblTaluka.TabIndex = 37;
            this.lblTaluka.Tag = "";
            this.lblTaluka.Text = "Taluka :";
            this.lblTaluka.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(530, 321);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(130, 18);
            this.lblStatus.TabIndex = 47;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "FollowUp Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEnquiryDate
            // 
            this.lblEnquiryDate.Location = new System.Drawing.Point(294, 38);
            this.lblEnquiryDate.Name = "lblEnquiryDate";
            this.lblEnquiryDate.Size = new System.Drawing.Size(109, 18);
            this.lblEnquiryDate.TabIndex = 3;
            this.lblEnquiryDate.Tag = "";
            this.lblEnquiryDate.Text = "Enquiry Date :";
            this.lblEnquiryDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(319, 70);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 18);
            this.lblName.TabIndex = 10;
            this.lblName.Tag = "";
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPreviousSchool
            // 
            this.lblPreviousSchool.Location = new System.Drawing.Point(238, 185);
            this.lblPreviousSchool.Name = "lblPreviousSchool";
            this.lblPreviousSchool.Size = new System.Drawing.Size(165, 18);
            this.lblPreviousSchool.TabIndex = 29;
            this.lblPreviousSchool.Tag = "";
            this.lblPreviousSchool.Text = "Previous School :";
            this.lblPreviousSchool.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDistrict
            // 
            this.lblDistrict.Location = new System.Drawing.Point(554, 253);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(106, 18);
            this.lblDistrict.TabIndex = 39;
            this.lblDistrict.Tag = "";
            this.lblDistrict.Text = "District :";
            this.lblDistrict.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.cmbSearchStatus);
            this.FindPanel.Controls.Add(this.cmbSearchStd);
            this.FindPanel.Controls.Add(this.lblSearchStdId);
            this.FindPanel.Controls.Add(this.lblSearchName);
            this.FindPanel.Controls.Add(this.txtSearchName);
            this.FindPanel.Controls.Add(this.lblSearchSex);
            this.FindPanel.Controls.Add(this.cmbSearchSex);
            this.FindPanel.Controls.Add(this.lblSearch1);
            this.FindPanel.Controls.Add(this.lblSearch2);
            this.FindPanel.Controls.Add(this.txtEnquiryNoTo);
            this.FindPanel.Controls.Add(this.btnCancel);
            this.FindPanel.Controls.Add(this.btnOk);
            this.FindPanel.Controls.Add(this.lblSearchEnquiryNo);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.txtEnquiryNoFrom);
            this.FindPanel.Controls.Add(this.btnSearch);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.lblSearchStatus);
            this.FindPanel.Location = new System.Drawing.Point(9, 7);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(920, 496);
            this.FindPanel.TabIndex = 0;
            // 
            // cmbSearchStatus
            // 
            this.cmbSearchStatus.BackColor = System.Drawing.Color.White;
            this.cmbSearchStatus.FormattingEnabled = true;
            this.cmbSearchStatus.Location = new System.Drawing.Point(441, 48);
            this.cmbSearchStatus.Name = "cmbSearchStatus";
            this.cmbSearchStatus.Size = new System.Drawing.Size(126, 21);
            this.cmbSearchStatus.TabIndex = 13;
            this.cmbSearchStatus.Tag = "3";
            // 
            // cmbSearchStd
            // 
            this.cmbSearchStd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSearchStd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchStd.BackColor = System.Drawing.Color.White;
            this.cmbSearchStd.FormattingEnabled = true;
            this.cmbSearchStd.Location = new System.Drawing.Point(149, 48);
            this.cmbSearchStd.Name = "cmbSearchStd";
            this.cmbSearchStd.Size = new System.Drawing.Size(162, 21);
            this.cmbSearchStd.TabIndex = 11;
            this.cmbSearchStd.Tag = "";
            // 
            // lblSearchStdId
            // 
            this.lblSearchStdId.Location = new System.Drawing.Point(20, 49);
            this.lblSearchStdId.Name = "lblSearchStdId";
            this.lblSearchStdId.Size = new System.Drawing.Size(120, 18);
            this.lblSearchStdId.TabIndex = 10;
            this.lblSearchStdId.Tag = "";
            this.lblSearchStdId.Text = "Standard :";
            this.lblSearchStdId.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSearchName
            // 
            this.lblSearchName.Location = new System.Drawing.Point(314, 20);
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Size = new System.Drawing.Size(120, 18);
            this.lblSearchName.TabIndex = 6;
            this.lblSearchName.Tag = "";
            this.lblSearchName.Text = "Name :";
            this.lblSearchName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSearchName
            // 
            this.txtSearchName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchName.Location = new System.Drawing.Point(441, 19);
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Size = new System.Drawing.Size(126, 20);
            this.txtSearchName.TabIndex = 7;
            this.txtSearchName.Tag = "";
            // 
            // lblSearchSex
            // 
            this.lblSearchSex.Location = new System.Drawing.Point(580, 20);
            this.lblSearchSex.Name = "lblSearchSex";
            this.lblSearchSex.Size = new System.Drawing.Size(120, 18);
            this.lblSearchSex.TabIndex = 8;
            this.lblSearchSex.Tag = "";
            this.lblSearchSex.Text = "Gender :";
            this.lblSearchSex.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSearchSex
            // 
            this.cmbSearchSex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSearchSex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchSex.FormattingEnabled = true;
            this.cmbSearchSex.Location = new System.Drawing.Point(707, 19);
            this.cmbSearchSex.Name = "cmbSearchSex";
            this.cmbSearchSex.Size = new System.Drawing.Size(120, 21);
            this.cmbSearchSex.TabIndex = 9;
            this.cmbSearchSex.Tag = "";
            // 
            // lblSearch1
            // 
            this.lblSearch1.AutoSize = true;
            this.lblSearch1.Location = new System.Drawing.Point(149, 23);
            this.lblSearch1.Name = "lblSearch1";
            this.lblSearch1.Size = new System.Drawing.Size(19, 13);
            this.lblSearch1.TabIndex = 2;
            this.lblSearch1.Tag = "3";
            this.lblSearch1.Text = ">=";
            // 
            // lblSearch2
            // 
            this.lblSearch2.AutoSize = true;
            this.lblSearch2.Location = new System.Drawing.Point(234, 23);
            this.lblSearch2.Name = "lblSearch2";
            this.lblSearch2.Size = new System.Drawing.Size(19, 13);
            this.lblSearch2.TabIndex = 4;
            this.lblSearch2.Tag = "3";
            this.lblSearch2.Text = "<=";
            // 
            // txtEnquiryNoTo
            // 
            this.txtEnquiryNoTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEnquiryNoTo.Location = new System.Drawing.Point(259, 19);
            this.txtEnquiryNoTo.Name = "txtEnquiryNoTo";
            this.txtEnquiryNoTo.Size = new System.Drawing.Size(52, 20);
            this.txtEnquiryNoTo.TabIndex = 5;
            this.txtEnquiryNoTo.Tag = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(486, 456);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(154, 25);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(295, 456);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(154, 25);
            this.btnOk.TabIndex = 16;
            this.btnOk.Tag = "";
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblSearchEnquiryNo
            // 
            this.lblSearchEnquiryNo.Location = new System.Drawing.Point(20, 20);
            this.lblSearchEnquiryNo.Name = "lblSearchEnquiryNo";
            this.lblSearchEnquiryNo.Size = new System.Drawing.Size(120, 18);
            this.lblSearchEnquiryNo.TabIndex = 2;
            this.lblSearchEnquiryNo.Tag = "";
            this.lblSearchEnquiryNo.Text = "Enquiry No :";
            this.lblSearchEnquiryNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(0, 4);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 1;
            this.SearchLabel.Tag = "3";
            this.SearchLabel.Text = "Search :";
            // 
            // txtEnquiryNoFrom
            // 
            this.txtEnquiryNoFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEnquiryNoFrom.Location = new System.Drawing.Point(176, 19);
            this.txtEnquiryNoFrom.Name = "txtEnquiryNoFrom";
            this.txtEnquiryNoFrom.Size = new System.Drawing.Size(52, 20);
            this.txtEnquiryNoFrom.TabIndex = 3;
            this.txtEnquiryNoFrom.Tag = "";
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Location = new System.Drawing.Point(703, 51);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(126, 28);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 96);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(893, 343);
            this.FindGridView.TabIndex = 15;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // lblSearchStatus
            // 
            this.lblSearchStatus.Location = new System.Drawing.Point(314, 49);
            this.lblSearchStatus.Name = "lblSearchStatus";
            this.lblSearchStatus.Size = new System.Drawing.Size(120, 18);
            this.lblSearchStatus.TabIndex = 12;
            this.lblSearchStatus.Tag = "";
            this.lblSearchStatus.Text = "FollowUp Status :";
            this.lblSearchStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StudentEnquiryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(957, 515);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "StudentEnquiryForm";
            this.Text = "StudentEnquiryForm";
            this.Activated += new System.EventHandler(this.StudentEnquiryForm_Activated);
            this.Load += new System.EventHandler(this.StudentEnquiryForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblFullNameEng;
        private System.Windows.Forms.Label lblFullName;
        private System.Windows.Forms.TextBox txtMotherNameEng;
        private System.Windows.Forms.TextBox txtFatherNameEng;
        private System.Windows.Forms.TextBox txtNameEng;
        private System.Windows.Forms.ComboBox cmbSurnameEng;
        private System.Windows.Forms.MaskedTextBox txtFollowUpDate;
        private System.Windows.Forms.Label lblFollowUpDate;
        private System.Windows.Forms.TextBox txtMotherName;
        private System.Windows.Forms.Label lblMotherName;
        private System.Windows.Forms.Label lblCounselorName;
        private System.Windows.Forms.TextBox txtCounselorName;
        private System.Windows.Forms.Label lblAge;
        private System.Windows.Forms.TextBox txtAge;
        private System.Windows.Forms.ComboBox cmbStd;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblMobileNo;
        private System.Windows.Forms.TextBox txtMobileNo;
        private System.Windows.Forms.ComboBox cmbDistrict;
        private System.Windows.Forms.ComboBox cmbTaluka;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.ComboBox cmbCity;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.ComboBox cmbArea;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.MaskedTextBox txtBirthDate;
        private System.Windows.Forms.Label lblBirthdate;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblPreviousSchool;
        private System.Windows.Forms.Label lblSurname;
        private System.Windows.Forms.Label lblStd;
        private System.Windows.Forms.Label lblEnquiryNo;
        private System.Windows.Forms.MaskedTextBox txtEnquiryDate;
        private System.Windows.Forms.ComboBox cmbPreviousSchool;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.ComboBox cmbSex;
        private System.Windows.Forms.TextBox txtEnquiryNo;
        private System.Windows.Forms.Label lblFatherName;
        private System.Windows.Forms.TextBox txtFatherName;
        private System.Windows.Forms.ComboBox cmbSurname;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblTaluka;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblEnquiryDate;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblDistrict;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.ComboBox cmbSearchStatus;
        private System.Windows.Forms.Label lblSearchStatus;
        private System.Windows.Forms.ComboBox cmbSearchStd;
        private System.Windows.Forms.Label lblSearchStdId;
        private System.Windows.Forms.Label lblSearchName;
        private System.Windows.Forms.TextBox txtSearchName;
        private System.Windows.Forms.Label lblSearchSex;
        private System.Windows.Forms.ComboBox cmbSearchSex;
        private System.Windows.Forms.Label lblSearch1;
        private System.Windows.Forms.Label lblSearch2;
        private System.Windows.Forms.TextBox txtEnquiryNoTo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblSearchEnquiryNo;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.TextBox txtEnquiryNoFrom;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView FindGridView;
        #region Variables

        public string mvarMainTable = string.Empty;

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;

        string SSQL = string.Empty;
        #endregion

        #region Call Classlibraray

        private List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        SMS SmsObj = new SMS();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion

        #region     "Code Behind" Event Handlers

        private void StudentEnquiryForm_Activated(object sender, EventArgs e) {
            FindPanel.BorderStyle = BorderStyle.FixedSingle;
            MainPanel.BorderStyle = BorderStyle.FixedSingle;
            FindPanel.Width = CommonObj.checknullint(this.Width.ToString()) - 250;
            FindPanel.Left = 35;
            FindPanel.Height = this.Height - 50;
            FindPanel.Visible = false;
            CommonObj.CenterMainFrame(MainPanel, this);
            CommonObj.CenterMainFrame(FindPanel, this);
            FindPanel.Top = 25;
            ArrangeFindGrid();
            AppGlobel.Cache.Insert("EventMng", EventMng);
        }

        private void StudentEnquiryForm_Load(object sender, EventArgs e) {
            PageLoadEvent();
        }

        public void PageLoadEvent() {
            try {
                clsDataManager DCMObj = new clsDataManager();
                #region form level column name and property
                EventMng.mvarMenuName = "Student Enquiry Form";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false; 
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;

                
                mvarMainTable = "studentEnquiry";
                DCMObj.TableRowIDField = "Id";
                #endregion

                #region Variable Declaration
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "txtRemark";
                EventMng.DataControls.FirstControlName = "txtEnquiryNo";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.DataControls.MainTable = mvarMainTable;
                #endregion

                #region Add the Controls to get data

                DCMObj = new clsDataManager();
                DCMObj.Add(txtId, "Id", "", false, "");
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the Enquiry Number !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtEnquiryNo, "EnquiryNo", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the proper Enquiry Date !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtEnquiryDate, "EnquiryDate", "D", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Select the Surname !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(cmbSurname, "Surname", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the Name !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtName, "Name", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the Father Name !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtFatherName, "Fathername", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the Mother Name !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtMotherName, "Mothername", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Select the Surname In English !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(cmbSurnameEng, "SurnameEng", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the Name In English !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtNameEng, "NameEng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the Father Name In English !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtFatherNameEng, "FatherNameEng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the Mother Name In English !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtMotherNameEng, "MotherNameEng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Select the Previous School !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(cmbPreviousSchool, "PreviousSchool", "T", false, sErrorText, true,"", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Select the Standard !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(cmbStd, "stdId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the Remark !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtRemark, "Remark", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the Address !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtAddress, "Address", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Select the Area !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(cmbArea, "Area", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Select the City !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(cmbCity, "City", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Select the District !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(cmbDistrict, "District", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Select The Status !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(cmbStatus, "StatusId", "S", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the proper Birth Date !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtBirthDate, "Birthdate", "D", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Select the Sex !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(cmbSex, "SexId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                DCMObj = new clsDataManager();
                DCMObj.Add(txtMobileNo, "MobileNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                DCMObj = new clsDataManager();
                DCMObj.Add(cmbTaluka, "Taluka", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                DCMObj = new clsDataManager();
                DCMObj.Add(txtEmail, "Email", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the Proper FollowUp Date !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtFollowUpDate, "FollowUpDate", "D", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                sErrorText = "Please Enter the Counselor Name !!!";
                DCMObj = new clsDataManager();
                DCMObj.Add(txtCounselorName, "CounselorName", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCMObj);

                #endregion

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);

                KeyPreview = true;

                CommonObj.ApplyColorScheme(this);
                Fillcombo();
                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain MainObj = new MDIMain();
                MainObj.passList(DCObj);

                SetLabelCaption();
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void SetLabelCaption() {
            try {

                lblEnquiryNo.ForeColor = System.Drawing.Color.Red;
                lblEnquiryDate.ForeColor = System.Drawing.Color.Red;
                lblStd.ForeColor = System.Drawing.Color.Red;
                lblFullName.ForeColor = System.Drawing.Color.Red;
                lblSurname.ForeColor = System.Drawing.Color.Red;
                lblName.ForeColor = System.Drawing.Color.Red;
                lblFatherName.ForeColor = System.Drawing.Color.Red;
                lblSex.ForeColor = System.Drawing.Color.Red;
                lblBirthdate.ForeColor = System.Drawing.Color.Red;
                lblMobileNo.ForeColor = System.Drawing.Color.Red;

                if (AppGlobel.Cache["LngId"].ToString() == "2") {
                    lblEnquiryNo.Text = "ÍèÀÍÓÀ ÎâëÑô Ìï.";
                    lblEnquiryDate.Text = "ÍèÀÍÓÀ ÈâÓä¼";
                    lblFullName.Text = "ÌâÑ";
                    lblFullNameEng.Text = "ÌâÑ áï½ýë‘Ñâï";
                    lblSurname.Text = "áÃ»";
                    lblName.Text = "ÌâÑ";
                    lblFatherName.Text = "ãÍÈâÌïç ÌâÑ";
                    lblMotherName.Text = "ÑâÈâÌïç ÌâÑ";
                    lblPreviousSchool.Text = "áâ½ÛÌä ×âÛâ";
                    lblStd.Text = "ËíÓÇ";
                    lblRemark.Text = "ÌíË";
                    lblAddress.Text = "ÖïÍ»ô";
                    lblArea.Text = "áëÓäÒâ";
                    lblCity.Text = "×ÚëÓ";
                    lblDistrict.Text = "ãÁlÔâë";
                    lblStatus.Text = "ÎâëÔíáÍ ãsÉãÈ";
                    lblBirthdate.Text = "ÁnÑ ÈâÓä¼";
                    lblSex.Text = "ÁâÈ";
                    lblMobileNo.Text = "ÑíÏâåÔ Ìï.";
                    lblTaluka.Text = "ÈâÔç»í";
                    lblEmail.Text = "å-ÑëÔ";
                    lblAge.Text = "øïÑÓ";
                    lblFollowUpDate.Text = "ÎâëÔíáÍ ÈâÓä¼";
                    lblCounselorName.Text = "ÖÔâÚ»âÓÌïç ÌâÑ";
                    lblSearchEnquiryNo.Text = "ÍèÀÍÓÀ ÎâëÑô Ìï.";
                    lblSearchStdId.Text = "ËíÓÇ";
                    lblSearchName.Text = "ÌâÑ";
                    lblSearchStatus.Text = "ÎâëÔíáÍ ãsÉãÈ";
                    lblSearchSex.Text = "ÁâÈ";
                    btnSearch.Text = "×íË";
                    btnCancel.Text = "»ënÖÔ";
                    btnOk.Text = "áí»ë";
                }

            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void Fillcombo() {
            try {
                SSQL = "select * from mstSex where LngId=" + AppGlobel.Cache["LngId"].ToString() + "";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSex, SSQL, "Id", "cDesc");
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSearchSex, SSQL, "Id", "cDesc");

                SSQL = "select  surname,surname AS surname1 from mstSurname where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by surname";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSurname, SSQL, "surname1", "surname");

                SSQL = "Select surnameEng,surnameEng as surnameEng1 from mstsurname where LngId =" + AppGlobel.Cache["LngId"].ToString() + "and surnameEng !='NULL' order by surnameEng ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSurnameEng, SSQL, "surnameEng", "surnameEng1");

                SSQL = "select cDesc,cDesc AS cDesc1  from mstSchool where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbPreviousSchool, SSQL, "cDesc1", "cDesc");

                SSQL = "select * from Standard where DeptId=" + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbStd, SSQL, "stdId", "stdName", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSearchStd, SSQL, "stdId", "stdName");

                SSQL = "select cDesc,cDesc AS cDesc1  from mstArea where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbArea, SSQL, "cDesc1", "cDesc");

                SSQL = "select cDesc,cDesc AS cDesc1  from mstCity where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbCity, SSQL, "cDesc1", "cDesc");

                SSQL = "select Id,cDesc,cDesc AS cDesc1  from mstDistrict where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbDistrict, SSQL, "cDesc1", "cDesc");

                SSQL = "select distinct Taluka,TALUKA AS TALUKA1 from studentEnquiry order by Taluka ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbTaluka, SSQL, "Taluka1", "Taluka");

                cmbStatus.Items.Insert(0, ("")); 
                cmbStatus.Items.Insert(1, ("Yes")); 
                cmbStatus.Items.Insert(2, ("No"));
                cmbStatus.Items.Insert(3, ("Pending"));

                cmbSearchStatus.Items.Insert(0, (""));
                cmbSearchStatus.Items.Insert(1, ("Yes"));
                cmbSearchStatus.Items.Insert(2, ("No"));
                cmbSearchStatus.Items.Insert(3, ("Pending"));

            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ArrangeFindGrid()
        {
            try
            {
                System.Windows.Forms.DataGridViewColumn lstrcol = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if ((AppGlobel.Cache["LngId"].ToString()) == "2")
                {

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "Id";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "Id";
                    this.FindGridView.Columns.Add(lstrcol);
                    lstrcol.Visible = false;
                    
                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "EnquiryNo";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "ÍèÀÍÓÀ ÎâëÑô Ìï.";
                    this.FindGridView.Columns.Add(lstrcol);

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "EnquiryDate";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "ÍèÀÍÓÀ ÈâÓä¼";
                    this.FindGridView.Columns.Add(lstrcol);

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "FullName";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "ÌâÑ";
                    this.FindGridView.Columns.Add(lstrcol);

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "MobileNo";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "ÑíÏâåÔ Ìï.";
                    this.FindGridView.Columns.Add(lstrcol);

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "stdName";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "ËíÓÇ";
                    this.FindGridView.Columns.Add(lstrcol);



                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "FollowUpDate";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "ÎâëÔíáÍ ÈâÓä¼";
                    this.FindGridView.Columns.Add(lstrcol);

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "StatusId";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "ÎâëÔíáÍ ãsÉãÈ";
                    this.FindGridView.Columns.Add(lstrcol);

                }
                else
                {
                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "Id";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "Id";
                    this.FindGridView.Columns.Add(lstrcol);
                    lstrcol.Visible = false;

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "EnquiryNo";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "Enquiry No";
                    this.FindGridView.Columns.Add(lstrcol);

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "EnquiryDate";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "Enquiry Date";
                    this.FindGridView.Columns.Add(lstrcol);

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "FullName";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "FullName";
                    this.FindGridView.Columns.Add(lstrcol);

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "MobileNo";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "MobileNo";
                    this.FindGridView.Columns.Add(lstrcol);

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "stdName";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "Standard";
                    this.FindGridView.Columns.Add(lstrcol);


                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "FollowUpDate";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "FollowUp Date";
                    this.FindGridView.Columns.Add(lstrcol);

                    lstrcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    lstrcol.Name = "StatusId";
                    lstrcol.DataPropertyName = lstrcol.Name;
                    lstrcol.HeaderText = "FollowUp Status";
                    this.FindGridView.Columns.Add(lstrcol);
                }


                for (int intCount = 0; intCount < this.FindGridView.Columns.Count; intCount++)
                {
                    if (this.FindGridView.Columns[intCount].HeaderText == "FollowUp Status" || this.FindGridView.Columns[intCount].HeaderText == "ÎâëÔíáÍ ãsÉãÈ")
                    {
                        this.FindGridView.Columns[intCount].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        this.FindGridView.Columns[intCount].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        this.FindGridView.Columns[intCount].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        this.FindGridView.Columns[intCount].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }

                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                for (int intI = 0; intI < this.FindGridView.Columns.Count; intI++) this.FindGridView.AllowUserToAddRows = false;

                this.FindGridView.AllowUserToDeleteRows = false;
                this.FindGridView.ReadOnly = true;

                this.FindGridView.Columns["Id"].Visible = false;
                this.FindGridView.Columns["EnquiryNo"].Width = FindGridView.Width * 10 / 100;
                this.FindGridView.Columns["EnquiryDate"].Width = FindGridView.Width * 10 / 100;
                this.FindGridView.Columns["FullName"].Width = FindGridView.Width * 28 / 100;
                this.FindGridView.Columns["MobileNo"].Width = FindGridView.Width * 10 / 100;
                this.FindGridView.Columns["stdName"].Width = FindGridView.Width * 10 / 100;
                this.FindGridView.Columns["FollowUpDate"].Width = FindGridView.Width * 10 / 100;
                this.FindGridView.Columns["StatusId"].Width = FindGridView.Width * 12 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        #region     "INTERNAL METHODS"

        public void EventMng_AddNew()
        {
            try
            {
                // Database year change check
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        public void EventMng_AfterAddNew() {

            try {
                this.txtId.Text = (this.DbConnectObj.GetMaxId("Id", this.mvarMainTable).ToString());
                this.txtId.Enabled = false;
                this.txtEnquiryDate.Text = (System.DateTime.Now.ToShortDateString());
                this.txtEnquiryNo.Text = (this.DbConnectObj.GetMaxId("EnquiryNo", this.mvarMainTable, "deptId = " + AppGlobel.Cache["DeptId"] + "").ToString());
                this.txtEnquiryNo.Focus();
            } catch (System.Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Edit()
        {
            try
            {
                // Database year change check
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_AfterEdit() {
            try {
                this.txtEnquiryNo.Focus();
            } catch (System.Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_GetAllMaxValue() {
            try {
                txtId.Text = (DbConnectObj.GetMaxId("Id", mvarMainTable).ToString());
                if (CommonObj.checknullstring(txtEnquiryNo.Text) != "") {
                    txtEnquiryNo.Text = (DbConnectObj.GetMaxId("EnquiryNo", mvarMainTable, ("deptId=" + AppGlobel.Cache["DeptId"]).ToString()).ToString());
                }

            } catch (System.Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_ExitForm() {
            this.Close();
        }

        public void EventMng_PrintReport() {
            try {

                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false);

                return;
            } catch (System.Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_Save() {

        }

        public void EventMng_AfterSave() {
            try {
                txtEnquiryNo.Text = (DbConnectObj.GetMaxId("EnquiryNo", mvarMainTable, ("deptId=" + AppGlobel.Cache["DeptId"]).ToString()).ToString());
                ToolStripButton xx;
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode);
                            xx = new ToolStripButton();
                            xx.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(xx,
                                                                null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode);
                            xx = new ToolStripButton();
                            xx.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(xx,
                                                              null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
                
            } catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Find() {
            try {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            } catch (System.Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Validate() {
            try {
                string SSQL = string.Empty;
                DataSet Ds = new DataSet();
                if (CommonObj.checknullstring(txtEnquiryNo.Text) == "")
                {
                    MessageBox.Show("Please Enter the Enquiry No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtEnquiryNo.Focus();
                    return;
                }
                if (CommonObj.checknullstring(cmbSurname.Text) == "")
                {
                    MessageBox.Show("Please Enter the Surname !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbSurname.Focus();
                    return;
                }
                if (CommonObj.checknullstring(txtName.Text) == "")
                {
                    MessageBox.Show("Please Enter the Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtName.Focus();
                    return;
                }
                if (CommonObj.checknullstring(txtFatherName.Text) == "")
                {
                    MessageBox.Show("Please Enter the Father Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtFatherName.Focus();
                    return;
                }
                if (!CommonObj.CheckRequiredDateFieldValidation(txtEnquiryDate.Text))
                {
                    MessageBox.Show("Please Enter the proper Enquiry Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtEnquiryDate.Focus();
                    return;
                }
                if (!CommonObj.CheckRequiredDateFieldValidation(txtBirthDate.Text))
                {
                    MessageBox.Show("Please Enter the proper BirtDate !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtBirthDate.Focus();
                    return;
                }
                if (cmbStd.SelectedIndex <= 0 )
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbStd.Focus();
                    return;
                }
                if (cmbSex.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Gender !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbSex.Focus();
                    return;
                }

                if (CommonObj.CheckMobileNo(txtMobileNo.Text) == "")
                {
                    MessageBox.Show("Please Enter The proper Mobile No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtMobileNo.Focus();
                    return;
                }

                if (!CommonObj.CheckNotRequiredDateFieldValidation(txtFollowUpDate.Text))
                {
                    MessageBox.Show("Please Enter the proper FollowUp Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtFollowUpDate.Focus();
                    return;
                }
               
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    SSQL = "Select EnquiryNo From studentEnquiry Where deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and EnquiryNo =" + CommonObj.checknullint(this.txtEnquiryNo.Text);
                    Ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(Ds))
                    {
                        MessageBox.Show("Enquiry No. Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        txtEnquiryNo.Focus();
                        return;
                    }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    SSQL = "Select EnquiryNo From studentEnquiry Where deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and Id <> " + CommonObj.checknullint(this.txtId.Text) + " and EnquiryNo =" + CommonObj.checknullint(this.txtEnquiryNo.Text);
                    Ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(Ds))
                    {
                        MessageBox.Show("Enquiry No. Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        txtEnquiryNo.Focus();
                        return;
                    }
                }
                DataSet dsCheckSP = new DataSet();
                string SSPQ = "";
                SSPQ = "select * from sysobjects where type='P' and name='spStudentEnquiryAdd'";
                dsCheckSP = DbConnectObj.GetDataSet(SSPQ);
                if (CommonObj.Checknullds(dsCheckSP))
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode || MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        List<System.Data.SqlClient.SqlParameter> paramList = new List<System.Data.SqlClient.SqlParameter>();

                        System.Data.SqlClient.SqlParameter paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rId",
                            Value = CommonObj.checknullint(this.txtId.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt,
                        };
                        paramList.Add(paramID);

                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rEnquiryNo",
                            Value = CommonObj.checknullint(this.txtEnquiryNo.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt,
                        };
                        paramList.Add(paramID);

                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rEnquiryDate",
                            Value = VbFunction.DateToNumber(this.txtEnquiryDate.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt,
                        };
                        paramList.Add(paramID);

                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rStdId",
                            Value = CommonObj.checknullint(this.cmbStd.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rSurName",
                            Value = CommonObj.checknullstring(this.cmbSurname.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rName",
                            Value = CommonObj.checknullstring(this.txtName.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rFather",
                            Value = CommonObj.checknullstring(this.txtFatherName.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rMother",
                            Value = CommonObj.checknullstring(this.txtMotherName.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);

                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rSurNameEng",
                            Value = CommonObj.checknullstring(this.cmbSurnameEng.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rNameEng",
                            Value = CommonObj.checknullstring(this.txtNameEng.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rFatherEng",
                            Value = CommonObj.checknullstring(this.txtFatherNameEng.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rMotherEng",
                            Value = CommonObj.checknullstring(this.txtMotherNameEng.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rSexId",
                            Value = CommonObj.checknullint(this.cmbSex.SelectedValue),
                            SqlDbType = System.Data.SqlDbType.BigInt,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rBirthDate",
                            Value = VbFunction.DateToNumber(this.txtBirthDate.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rPreviousSchool",
                            Value = CommonObj.checknullstring(this.cmbPreviousSchool.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);

                        if (CommonObj.checknullint(this.cmbStatus.SelectedIndex) == -1)
                        {
                            paramID = new System.Data.SqlClient.SqlParameter
                            {
                                ParameterName = "@rStatusId",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.BigInt,
                            };
                            paramList.Add(paramID);
                        }
                        else
                        {
                            paramID = new System.Data.SqlClient.SqlParameter
                            {
                                ParameterName = "@rStatusId",
                                Value = CommonObj.checknullint(this.cmbStatus.SelectedIndex),
                                SqlDbType = System.Data.SqlDbType.BigInt,
                            };
                            paramList.Add(paramID);
                        }
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rCounselorName",
                            Value = CommonObj.checknullstring(this.txtCounselorName.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rRemark",
                            Value = CommonObj.checknullstring(this.txtRemark.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rEmail",
                            Value = CommonObj.checknullstring(this.txtEmail.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rMobileNo",
                            Value = CommonObj.checknullstring(this.txtMobileNo.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rAddress",
                            Value = CommonObj.checknullstring(this.txtAddress.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rArea",
                            Value = CommonObj.checknullstring(this.cmbArea.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rCity",
                            Value = CommonObj.checknullstring(this.cmbCity.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);

                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rFollowUpDate",
                            Value = VbFunction.DateToNumber(this.txtFollowUpDate.Text),
                            SqlDbType = System.Data.SqlDbType.BigInt,
                        };
                        paramList.Add(paramID);

                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rDist",
                            Value = CommonObj.checknullstring(this.cmbDistrict.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rTaluka",
                            Value = CommonObj.checknullstring(this.cmbTaluka.Text),
                            SqlDbType = System.Data.SqlDbType.NVarChar,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rAddUser",
                            Value = CommonObj.checknullint(AppGlobel.Cache["UserCode"].ToString()),
                            SqlDbType = System.Data.SqlDbType.BigInt,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rAddDate",
                            Value = VbFunction.DateToNumber(System.DateTime.Now.ToString()),
                            SqlDbType = System.Data.SqlDbType.BigInt,
                        };
                        paramList.Add(paramID);
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            paramID = new System.Data.SqlClient.SqlParameter
                            {
                                ParameterName = "@rEditUser",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.BigInt,
                            };
                            paramList.Add(paramID);

                            paramID = new System.Data.SqlClient.SqlParameter
                            {
                                ParameterName = "@rEditDate",
                                Value = 0,
                                SqlDbType = System.Data.SqlDbType.BigInt,
                            };
                            paramList.Add(paramID);
                        }
                        else
                        {
                            paramID = new System.Data.SqlClient.SqlParameter
                            {
                                ParameterName = "@rEditUser",
                                Value = CommonObj.checknullint(AppGlobel.Cache["UserCode"].ToString()),
                                SqlDbType = System.Data.SqlDbType.BigInt,
                            };
                            paramList.Add(paramID);
                            paramID = new System.Data.SqlClient.SqlParameter
                            {
                                ParameterName = "@rEditDate",
                                Value = VbFunction.DateToNumber(System.DateTime.Now.ToString()),
                                SqlDbType = System.Data.SqlDbType.BigInt,
                            };
                            paramList.Add(paramID);
                        }

                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rDeptId",
                            Value = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()),
                            SqlDbType = System.Data.SqlDbType.BigInt,
                        };
                        paramList.Add(paramID);
                        paramID = new System.Data.SqlClient.SqlParameter
                        {
                            ParameterName = "@rOrgId",
                            Value = CommonObj.checknullint(AppGlobel.Cache["OrgId"].ToString()),
                            SqlDbType = System.Data.SqlDbType.BigInt,
                        };
                        paramList.Add(paramID);

                        Ds = DbConnectObj.GetDatasetFromSp("spStudentEnquiryAdd", paramList);

                        if (CommonObj.Checknullds(Ds) && CommonObj.checknullint(Ds.Tables[0].Rows[0][0]) == 1)
                        {

                            MessageBox.Show("Student Enquiry Form Successfully Save !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode);
                            ToolStripButton xx = new ToolStripButton();
                            xx.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(xx, null);
                        }
                        else if (CommonObj.Checknullds(Ds) && CommonObj.checknullint(Ds.Tables[0].Rows[0][0]) == 2)
                        {
                            MessageBox.Show("Student Enquiry Form Successfully Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode);
                            ToolStripButton xx = new ToolStripButton();
                            xx.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(xx, null);
                        }
                        else
                        {
                            MessageBox.Show("Something Went Wrong. Please Try Again. ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                    }
                }
            } catch (System.Exception ex) {
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion

        #region Others

        private void FillGrid() {
            try {
                SSQL = "Select studentEnquiry.Id,studentEnquiry.EnquiryNo,"
                                        + ModMain.gVarEnquiryFullNameFormatString + " as fullName, Standard.stdName as stdName, studentEnquiry.MobileNo, " +
                                        "case studentEnquiry.StatusId  " +
                                        "when 0 then ''  " +
                                        "when 1 then 'Yes'  " +
                                        "when 2 then 'No' " +
                                        "when 3 then 'Pending' " +
                                        "else '' end as StatusId ," +
                                        "case studentEnquiry.EnquiryDate  " +
                                        "when 0 then ''  " +
                                        "when '' then '' " +
                                        "else dbo.fGetDateFromNumber(studentEnquiry.EnquiryDate) end as EnquiryDate ," +
                                        "case studentEnquiry.FollowUpDate  " +
                                        "when 0 then ''  " +
                                        "when '' then '' " +
                                        "else dbo.fGetDateFromNumber(studentEnquiry.FollowUpDate) end as FollowUpDate " +
                                        "FROM Standard  inner join " +
                                        " studentEnquiry" +
            " on Standard.stdId = studentEnquiry.stdId" +
            " inner join MstSex on studentEnquiry.SexId= MstSex.Id" +
            " where studentEnquiry.orgId= " + AppGlobel.Cache["OrgId"].ToString() + " and studentEnquiry.deptId= " + AppGlobel.Cache["DeptId"].ToString() + "";
                if (!string.IsNullOrEmpty(txtEnquiryNoFrom.Text.ToString())) {
                    SSQL += "and studentEnquiry.EnquiryNo >=" + CommonObj.checknullint(txtEnquiryNoFrom.Text.ToString());
                }
                if (!string.IsNullOrEmpty(txtEnquiryNoTo.Text.ToString())) {
                    SSQL += "and studentEnquiry.EnquiryNo <=" + CommonObj.checknullint(txtEnquiryNoTo.Text.ToString());
                }
                if (!string.IsNullOrEmpty(txtSearchName.Text.ToString())) {
                    SSQL += " And studentEnquiry.name like '%" + txtSearchName.Text.ToString().Replace("'", "''").Trim() + "%'";
                }
                if (cmbSearchStd.SelectedIndex > 0) {
                    SSQL += " And studentEnquiry.stdId =" + cmbSearchStd.SelectedValue;
                }
                if (cmbSearchStatus.SelectedIndex > 0) {
                    SSQL += " And studentEnquiry.StatusId=" + cmbSearchStatus.SelectedIndex;
                }
                if (cmbSearchSex.SelectedIndex > 0) {
                    SSQL += " And studentEnquiry.SexId=" + cmbSearchSex.SelectedValue;
                }               
                SSQL = SSQL + " ORDER BY studentEnquiry.EnquiryNo";

                DataTable Ds = new DataTable();
                Ds = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = Ds;
            } catch (System.Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e) {
            try {
                FillGrid();
            } catch (System.Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void btnOk_Click(object sender, EventArgs e) {
            try {
                Int64 intCode = 0;
                if (FindGridView.Rows.Count > 0) {
                    int rowIndex = FindGridView.SelectedCells[0].RowIndex;
                    intCode = Int64.Parse(FindGridView.Rows[rowIndex].Cells[0].Value.ToString());
                    if (intCode != 0) {
                        EventMng.DataControls.SearchRowIDValue = intCode.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false);
                    }
                }
            } catch (System.Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            try {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false);
            } catch (System.Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                if (FindGridView.Rows.Count > 0)
                    btnOk_Click(null, null);
            } catch (System.Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        private void txtBirthDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (VbFunction.IsDate(this.txtBirthDate.Text))
                {
                    this.txtAge.Text = CommonObj.CalculateAge(this.txtBirthDate.Text);
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void txtBirthDate_Leave(object sender, EventArgs e)
        {
            try
            {
                int sAge = 0;
                DataSet EstCnt = new DataSet();
                string EstCntQry = " select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C "
                             + " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId "
                             + " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId "
                             + " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id "
                             + " WHERE  C.Id = 13 ";

                EstCnt = DbConnectObj.GetDataSet(EstCntQry);
                if (EstCnt != null && EstCnt.Tables[0].Rows.Count > 0)
                {
                    sAge = CommonObj.checknullint(EstCnt.Tables[0].Rows[0]["ITEMVALUE"]);
                }
                else
                {
                    sAge = 0;
                }
                if (sAge == 1)
                {
                    DataSet ds = new DataSet();
                    string SSQl = "Select FromDate,ToDate,StdId from AdmissionAgeCriteria " +
                                  " Where DeptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND FromDate <= " + VbFunction.DateToNumber(this.txtBirthDate.Text) +
                                  " AND toDate >= " + VbFunction.DateToNumber(this.txtBirthDate.Text);
                    ds = DbConnectObj.GetDataSet(SSQl);
                    if (CommonObj.Checknullds(ds))
                    {
                        string StdV = "";
                        StdV = CommonObj.checknullstring(ds.Tables[0].Rows[0][2]);
                        if (StdV == null) StdV = "";
                        int ii = 0;
                        DataTable dtSrc = new System.Data.DataTable();
                        dtSrc = (DataTable)cmbStd.DataSource;

                        if (dtSrc != null)
                        {
                            foreach (DataRow dr in dtSrc.Rows)
                            {
                                if (dr[cmbStd.ValueMember.ToString()].ToString() == StdV.ToString())
                                {

                                    cmbStd.SelectedIndex = (ii);
                                    break;
                                }
                                ii++;
                            }
                        }
                        else
                        {
                            cmbStd.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("Age Not Eligible For Admission Enquiry !!!" + Environment.NewLine + "Do you want to Continue Admission Enquiry ???", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            this.txtBirthDate.Focus();
                            return;
                        }
                    }
                }
                
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void txtMobileNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != 8)
                {
                    int value;
                    if (!int.TryParse(e.KeyChar.ToString(), out value))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
               
        private void cmbSurname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    if (this.cmbSurname.Text.Length > 0)
                    {
                        SSQL = "Select mstSurname.* from mstSurname where surname like '" + CommonObj.SetQuote(this.cmbSurname.Text.Trim()) + "' and LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by surname ";

                        DataSet Ds = new DataSet();
                        Ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(Ds))
                        {
                            cmbSurnameEng.Text = CommonObj.checknullstring(Ds.Tables[0].Rows[0]["SURNAMEeng"]);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cmbSurname_Validated(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["Lng"].ToString() == "Eng")
                {
                    cmbSurnameEng.Text = cmbSurname.Text;
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void txtName_Validated(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["Lng"].ToString() == "Eng")
                {
                    txtNameEng.Text = txtName.Text;
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void txtFatherName_Validated(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["Lng"].ToString() == "Eng")
                {
                    txtFatherNameEng.Text = txtFatherName.Text;
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void txtMotherName_Validated(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["Lng"].ToString() == "Eng")
                {
                    txtMotherNameEng.Text = txtMotherName.Text;
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
    }
}
