namespace VidyalayaWin
{
    partial class StudentoldGrReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtQAdmissiondate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtQAdmissiondate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtqBirthdate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtqBirthdate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtQBirthDist = new System.Windows.Forms.TextBox();
            this.LBLQBIRTHDIST = new System.Windows.Forms.Label();
            this.btnPreviousSchoolListing = new System.Windows.Forms.Button();
            this.btnRegistrationFee = new System.Windows.Forms.Button();
            this.btnBirthplaceGroup = new System.Windows.Forms.Button();
            this.btnAddresswiseGroup = new System.Windows.Forms.Button();
            this.btnAddressLabel = new System.Windows.Forms.Button();
            this.btnDetailListing = new System.Windows.Forms.Button();
            this.btnbirthplacelisting = new System.Windows.Forms.Button();
            this.chkBirthplace = new System.Windows.Forms.CheckBox();
            this.chkCurrentAddress = new System.Windows.Forms.CheckBox();
            this.txtregfeeto = new System.Windows.Forms.TextBox();
            this.txtregfeefrom = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCurrentOccupation = new System.Windows.Forms.TextBox();
            this.lblCurrentOccupation = new System.Windows.Forms.Label();
            this.txtDistrict = new System.Windows.Forms.TextBox();
            this.lbldistrict = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtArea = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblQaddmissiondate = new System.Windows.Forms.Label();
            this.txtqBirthTaluka = new System.Windows.Forms.TextBox();
            this.txtQBirthplace = new System.Windows.Forms.TextBox();
            this.lblqBirthcity = new System.Windows.Forms.Label();
            this.lblqbirthplace = new System.Windows.Forms.Label();
            this.txtQName = new System.Windows.Forms.TextBox();
            this.txtQsurname = new System.Windows.Forms.TextBox();
            this.lblQName = new System.Windows.Forms.Label();
            this.lblQSurname = new System.Windows.Forms.Label();
            this.cmbyear = new System.Windows.Forms.ComboBox();
            this.LBLYEAR = new System.Windows.Forms.Label();
            this.chkAdmissiondate = new System.Windows.Forms.CheckBox();
            this.chkphoneno = new System.Windows.Forms.CheckBox();
            this.chkOccupation = new System.Windows.Forms.CheckBox();
            this.CHKBIRTHDATE = new System.Windows.Forms.CheckBox();
            this.cmborderby2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblQbirthdate = new System.Windows.Forms.Label();
            this.txtQgrno2 = new System.Windows.Forms.TextBox();
            this.txtQgrno1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblQgrno1 = new System.Windows.Forms.Label();
            this.btnAddressListing = new System.Windows.Forms.Button();
            this.cmborderby3 = new System.Windows.Forms.ComboBox();
            this.cmborderby1 = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.cmbschool = new System.Windows.Forms.ComboBox();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.txtQAdmissiondate2);
            this.HeadingPanel.Controls.Add(this.txtQAdmissiondate1);
            this.HeadingPanel.Controls.Add(this.txtqBirthdate2);
            this.HeadingPanel.Controls.Add(this.txtqBirthdate1);
            this.HeadingPanel.Controls.Add(this.txtQBirthDist);
            this.HeadingPanel.Controls.Add(this.LBLQBIRTHDIST);
            this.HeadingPanel.Controls.Add(this.btnPreviousSchoolListing);
            this.HeadingPanel.Controls.Add(this.btnRegistrationFee);
            this.HeadingPanel.Controls.Add(this.btnBirthplaceGroup);
            this.HeadingPanel.Controls.Add(this.btnAddresswiseGroup);
            this.HeadingPanel.Controls.Add(this.btnAddressLabel);
            this.HeadingPanel.Controls.Add(this.btnDetailListing);
            this.HeadingPanel.Controls.Add(this.btnbirthplacelisting);
            this.HeadingPanel.Controls.Add(this.chkBirthplace);
            this.HeadingPanel.Controls.Add(this.chkCurrentAddress);
            this.HeadingPanel.Controls.Add(this.txtregfeeto);
            this.HeadingPanel.Controls.Add(this.txtregfeefrom);
            this.HeadingPanel.Controls.Add(this.label19);
            this.HeadingPanel.Controls.Add(this.label20);
            this.HeadingPanel.Controls.Add(this.label21);
            this.HeadingPanel.Controls.Add(this.txtCurrentOccupation);
            this.HeadingPanel.Controls.Add(this.lblCurrentOccupation);
            this.HeadingPanel.Controls.Add(this.txtDistrict);
            this.HeadingPanel.Controls.Add(this.lbldistrict);
            this.HeadingPanel.Controls.Add(this.txtCity);
            this.HeadingPanel.Controls.Add(this.txtArea);
            this.HeadingPanel.Controls.Add(this.lblCity);
            this.HeadingPanel.Controls.Add(this.lblArea);
            this.HeadingPanel.Controls.Add(this.label9);
            this.HeadingPanel.Controls.Add(this.label12);
            this.HeadingPanel.Controls.Add(this.lblQaddmissiondate);
            this.HeadingPanel.Controls.Add(this.txtqBirthTaluka);
            this.HeadingPanel.Controls.Add(this.txtQBirthplace);
            this.HeadingPanel.Controls.Add(this.lblqBirthcity);
            this.HeadingPanel.Controls.Add(this.lblqbirthplace);
            this.HeadingPanel.Controls.Add(this.txtQName);
            this.HeadingPanel.Controls.Add(this.txtQsurname);
            this.HeadingPanel.Controls.Add(this.lblQName);
            this.HeadingPanel.Controls.Add(this.lblQSurname);
            this.HeadingPanel.Controls.Add(this.cmbyear);
            this.HeadingPanel.Controls.Add(this.LBLYEAR);
            this.HeadingPanel.Controls.Add(this.chkAdmissiondate);
            this.HeadingPanel.Controls.Add(this.chkphoneno);
            this.HeadingPanel.Controls.Add(this.chkOccupation);
            this.HeadingPanel.Controls.Add(this.CHKBIRTHDATE);
            this.HeadingPanel.Controls.Add(this.cmborderby2);
            this.HeadingPanel.Controls.Add(this.label6);
            this.HeadingPanel.Controls.Add(this.label7);
            this.HeadingPanel.Controls.Add(this.lblQbirthdate);
            this.HeadingPanel.Controls.Add(this.txtQgrno2);
            this.HeadingPanel.Controls.Add(this.txtQgrno1);
            this.HeadingPanel.Controls.Add(this.label3);
            this.HeadingPanel.Controls.Add(this.label4);
            this.HeadingPanel.Controls.Add(this.lblQgrno1);
            this.HeadingPanel.Controls.Add(this.btnAddressListing);
            this.HeadingPanel.Controls.Add(this.cmborderby3);
            this.HeadingPanel.Controls.Add(this.cmborderby1);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.cmbdept);
            this.HeadingPanel.Controls.Add(this.lblDepartment);
            this.HeadingPanel.Controls.Add(this.cmbschool);
            this.HeadingPanel.Controls.Add(this.lblSchoolName);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(707, 458);
            this.HeadingPanel.TabIndex = 8;
            this.HeadingPanel.Tag = "3";
            // 
            // txtQAdmissiondate2
            // 
            this.txtQAdmissiondate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQAdmissiondate2.Location = new System.Drawing.Point(361, 170);
            this.txtQAdmissiondate2.Mask = "00/00/0000";
            this.txtQAdmissiondate2.Name = "txtQAdmissiondate2";
            this.txtQAdmissiondate2.Size = new System.Drawing.Size(131, 20);
            this.txtQAdmissiondate2.TabIndex = 170;
            this.txtQAdmissiondate2.Tag = "3";
            this.txtQAdmissiondate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtQAdmissiondate1
            // 
            this.txtQAdmissiondate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQAdmissiondate1.Location = new System.Drawing.Point(160, 170);
            this.txtQAdmissiondate1.Mask = "00/00/0000";
            this.txtQAdmissiondate1.Name = "txtQAdmissiondate1";
            this.txtQAdmissiondate1.Size = new System.Drawing.Size(147, 20);
            this.txtQAdmissiondate1.TabIndex = 169;
            this.txtQAdmissiondate1.Tag = "3";
            this.txtQAdmissiondate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtqBirthdate2
            // 
            this.txtqBirthdate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtqBirthdate2.Location = new System.Drawing.Point(361, 144);
            this.txtqBirthdate2.Mask = "00/00/0000";
            this.txtqBirthdate2.Name = "txtqBirthdate2";
            this.txtqBirthdate2.Size = new System.Drawing.Size(131, 20);
            this.txtqBirthdate2.TabIndex = 168;
            this.txtqBirthdate2.Tag = "3";
            this.txtqBirthdate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtqBirthdate1
            // 
            this.txtqBirthdate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtqBirthdate1.Location = new System.Drawing.Point(160, 144);
            this.txtqBirthdate1.Mask = "00/00/0000";
            this.txtqBirthdate1.Name = "txtqBirthdate1";
            this.txtqBirthdate1.Size = new System.Drawing.Size(147, 20);
            this.txtqBirthdate1.TabIndex = 167;
            this.txtqBirthdate1.Tag = "3";
            this.txtqBirthdate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtQBirthDist
            // 
            this.txtQBirthDist.Location = new System.Drawing.Point(523, 91);
            this.txtQBirthDist.Name = "txtQBirthDist";
            this.txtQBirthDist.Size = new System.Drawing.Size(124, 20);
            this.txtQBirthDist.TabIndex = 166;
            this.txtQBirthDist.Tag = "";
            // 
            // LBLQBIRTHDIST
            // 
            this.LBLQBIRTHDIST.AutoSize = true;
            this.LBLQBIRTHDIST.Location = new System.Drawing.Point(520, 70);
            this.LBLQBIRTHDIST.Name = "LBLQBIRTHDIST";
            this.LBLQBIRTHDIST.Size = new System.Drawing.Size(69, 13);
            this.LBLQBIRTHDIST.TabIndex = 165;
            this.LBLQBIRTHDIST.Tag = "";
            this.LBLQBIRTHDIST.Text = "Birth District :";
            // 
            // btnPreviousSchoolListing
            // 
            this.btnPreviousSchoolListing.Location = new System.Drawing.Point(545, 402);
            this.btnPreviousSchoolListing.Name = "btnPreviousSchoolListing";
            this.btnPreviousSchoolListing.Size = new System.Drawing.Size(118, 37);
            this.btnPreviousSchoolListing.TabIndex = 164;
            this.btnPreviousSchoolListing.Tag = "";
            this.btnPreviousSchoolListing.Text = "Previous School Listing";
            this.btnPreviousSchoolListing.UseVisualStyleBackColor = true;
            this.btnPreviousSchoolListing.Click += new System.EventHandler(this.btnPreviousSchoolListing_Click);
            // 
            // btnRegistrationFee
            // 
            this.btnRegistrationFee.Location = new System.Drawing.Point(408, 402);
            this.btnRegistrationFee.Name = "btnRegistrationFee";
            this.btnRegistrationFee.Size = new System.Drawing.Size(118, 37);
            this.btnRegistrationFee.TabIndex = 163;
            this.btnRegistrationFee.Tag = "";
            this.btnRegistrationFee.Text = "Registration Fee Listing ";
            this.btnRegistrationFee.UseVisualStyleBackColor = true;
            this.btnRegistrationFee.Click += new System.EventHandler(this.btnRegistrationFee_Click);
            // 
            // btnBirthplaceGroup
            // 
            this.btnBirthplaceGroup.Location = new System.Drawing.Point(134, 402);
            this.btnBirthplaceGroup.Name = "btnBirthplaceGroup";
            this.btnBirthplaceGroup.Size = new System.Drawing.Size(118, 37);
            this.btnBirthplaceGroup.TabIndex = 162;
            this.btnBirthplaceGroup.Tag = "";
            this.btnBirthplaceGroup.Text = "Birthplace Wise Listing ";
            this.btnBirthplaceGroup.UseVisualStyleBackColor = true;
            this.btnBirthplaceGroup.Click += new System.EventHandler(this.btnBirthplaceGroup_Click);
            // 
            // btnAddresswiseGroup
            // 
            this.btnAddresswiseGroup.Location = new System.Drawing.Point(271, 402);
            this.btnAddresswiseGroup.Name = "btnAddresswiseGroup";
            this.btnAddresswiseGroup.Size = new System.Drawing.Size(118, 37);
            this.btnAddresswiseGroup.TabIndex = 161;
            this.btnAddresswiseGroup.Tag = "";
            this.btnAddresswiseGroup.Text = "AddressWise Group ";
            this.btnAddresswiseGroup.UseVisualStyleBackColor = true;
            this.btnAddresswiseGroup.Click += new System.EventHandler(this.btnAddresswiseGroup_Click);
            // 
            // btnAddressLabel
            // 
            this.btnAddressLabel.Location = new System.Drawing.Point(545, 359);
            this.btnAddressLabel.Name = "btnAddressLabel";
            this.btnAddressLabel.Size = new System.Drawing.Size(118, 37);
            this.btnAddressLabel.TabIndex = 160;
            this.btnAddressLabel.Tag = "";
            this.btnAddressLabel.Text = "Address Label";
            this.btnAddressLabel.UseVisualStyleBackColor = true;
            this.btnAddressLabel.Click += new System.EventHandler(this.btnAddressLabel_Click);
            // 
            // btnDetailListing
            // 
            this.btnDetailListing.Location = new System.Drawing.Point(408, 359);
            this.btnDetailListing.Name = "btnDetailListing";
            this.btnDetailListing.Size = new System.Drawing.Size(118, 37);
            this.btnDetailListing.TabIndex = 159;
            this.btnDetailListing.Tag = "";
            this.btnDetailListing.Text = "Detail Listing ";
            this.btnDetailListing.UseVisualStyleBackColor = true;
            this.btnDetailListing.Click += new System.EventHandler(this.btnDetailListing_Click);
            // 
            // btnbirthplacelisting
            // 
            this.btnbirthplacelisting.Location = new System.Drawing.Point(134, 359);
            this.btnbirthplacelisting.Name = "btnbirthplacelisting";
            this.btnbirthplacelisting.Size = new System.Drawing.Size(118, 37);
            this.btnbirthplacelisting.TabIndex = 158;
            this.btnbirthplacelisting.Tag = "";
            this.btnbirthplacelisting.Text = "Birthplace Listing";
            this.btnbirthplacelisting.UseVisualStyleBackColor = true;
            this.btnbirthplacelisting.Click += new System.EventHandler(this.btnbirthplacelisting_Click);
            // 
            // chkBirthplace
            // 
            this.chkBirthplace.AutoSize = true;
            this.chkBirthplace.Checked = true;
            this.chkBirthplace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBirthplace.Location = new System.Drawing.Point(460, 313);
            this.chkBirthplace.Name = "chkBirthplace";
            this.chkBirthplace.Size = new System.Drawing.Size(77, 17);
            this.chkBirthplace.TabIndex = 157;
            this.chkBirthplace.Tag = "";
            this.chkBirthplace.Text = "Birth Place";
            this.chkBirthplace.UseVisualStyleBackColor = true;
            // 
            // chkCurrentAddress
            // 
            this.chkCurrentAddress.AutoSize = true;
            this.chkCurrentAddress.Checked = true;
            this.chkCurrentAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCurrentAddress.Location = new System.Drawing.Point(460, 336);
            this.chkCurrentAddress.Name = "chkCurrentAddress";
            this.chkCurrentAddress.Size = new System.Drawing.Size(101, 17);
            this.chkCurrentAddress.TabIndex = 156;
            this.chkCurrentAddress.Tag = "";
            this.chkCurrentAddress.Text = "Current Address";
            this.chkCurrentAddress.UseVisualStyleBackColor = true;
            // 
            // txtregfeeto
            // 
            this.txtregfeeto.Location = new System.Drawing.Point(361, 249);
            this.txtregfeeto.Name = "txtregfeeto";
            this.txtregfeeto.Size = new System.Drawing.Size(131, 20);
            this.txtregfeeto.TabIndex = 155;
            this.txtregfeeto.Tag = "3";
            // 
            // txtregfeefrom
            // 
            this.txtregfeefrom.Location = new System.Drawing.Point(160, 249);
            this.txtregfeefrom.Name = "txtregfeefrom";
            this.txtregfeefrom.Size = new System.Drawing.Size(147, 20);
            this.txtregfeefrom.TabIndex = 154;
            this.txtregfeefrom.Tag = "3";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(328, 254);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(19, 13);
            this.label19.TabIndex = 153;
            this.label19.Tag = "3";
            this.label19.Text = "<=";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(135, 254);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(19, 13);
            this.label20.TabIndex = 152;
            this.label20.Tag = "3";
            this.label20.Text = ">=";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 254);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(120, 18);
            this.label21.TabIndex = 151;
            this.label21.Tag = "3";
            this.label21.Text = "Reg Fee  :";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCurrentOccupation
            // 
            this.txtCurrentOccupation.Location = new System.Drawing.Point(134, 223);
            this.txtCurrentOccupation.Name = "txtCurrentOccupation";
            this.txtCurrentOccupation.Size = new System.Drawing.Size(358, 20);
            this.txtCurrentOccupation.TabIndex = 150;
            this.txtCurrentOccupation.Tag = "";
            // 
            // lblCurrentOccupation
            // 
            this.lblCurrentOccupation.Location = new System.Drawing.Point(10, 226);
            this.lblCurrentOccupation.Name = "lblCurrentOccupation";
            this.lblCurrentOccupation.Size = new System.Drawing.Size(120, 18);
            this.lblCurrentOccupation.TabIndex = 149;
            this.lblCurrentOccupation.Tag = "";
            this.lblCurrentOccupation.Text = "Current Occupation :";
            this.lblCurrentOccupation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(546, 199);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Size = new System.Drawing.Size(124, 20);
            this.txtDistrict.TabIndex = 148;
            this.txtDistrict.Tag = "";
            // 
            // lbldistrict
            // 
            this.lbldistrict.Location = new System.Drawing.Point(457, 202);
            this.lbldistrict.Name = "lbldistrict";
            this.lbldistrict.Size = new System.Drawing.Size(80, 13);
            this.lbldistrict.TabIndex = 147;
            this.lbldistrict.Tag = "";
            this.lbldistrict.Text = "District :";
            this.lbldistrict.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(331, 197);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(124, 20);
            this.txtCity.TabIndex = 146;
            this.txtCity.Tag = "";
            // 
            // txtArea
            // 
            this.txtArea.Location = new System.Drawing.Point(134, 197);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(135, 20);
            this.txtArea.TabIndex = 145;
            this.txtArea.Tag = "";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(265, 201);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(60, 13);
            this.lblCity.TabIndex = 144;
            this.lblCity.Tag = "";
            this.lblCity.Text = "City :";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(10, 198);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(120, 18);
            this.lblArea.TabIndex = 143;
            this.lblArea.Tag = "";
            this.lblArea.Text = "Area :";
            this.lblArea.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(328, 175);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 13);
            this.label9.TabIndex = 140;
            this.label9.Tag = "3";
            this.label9.Text = "<=";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(135, 175);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 139;
            this.label12.Tag = "3";
            this.label12.Text = ">=";
            // 
            // lblQaddmissiondate
            // 
            this.lblQaddmissiondate.Location = new System.Drawing.Point(10, 172);
            this.lblQaddmissiondate.Name = "lblQaddmissiondate";
            this.lblQaddmissiondate.Size = new System.Drawing.Size(120, 18);
            this.lblQaddmissiondate.TabIndex = 138;
            this.lblQaddmissiondate.Tag = "";
            this.lblQaddmissiondate.Text = "Admission Date  :";
            this.lblQaddmissiondate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtqBirthTaluka
            // 
            this.txtqBirthTaluka.Location = new System.Drawing.Point(367, 93);
            this.txtqBirthTaluka.Name = "txtqBirthTaluka";
            this.txtqBirthTaluka.Size = new System.Drawing.Size(125, 20);
            this.txtqBirthTaluka.TabIndex = 137;
            this.txtqBirthTaluka.Tag = "";
            // 
            // txtQBirthplace
            // 
            this.txtQBirthplace.Location = new System.Drawing.Point(136, 93);
            this.txtQBirthplace.Name = "txtQBirthplace";
            this.txtQBirthplace.Size = new System.Drawing.Size(135, 20);
            this.txtQBirthplace.TabIndex = 136;
            this.txtQBirthplace.Tag = "";
            // 
            // lblqBirthcity
            // 
            this.lblqBirthcity.Location = new System.Drawing.Point(277, 96);
            this.lblqBirthcity.Name = "lblqBirthcity";
            this.lblqBirthcity.Size = new System.Drawing.Size(85, 18);
            this.lblqBirthcity.TabIndex = 135;
            this.lblqBirthcity.Tag = "";
            this.lblqBirthcity.Text = "BirthTaluka :";
            this.lblqBirthcity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblqbirthplace
            // 
            this.lblqbirthplace.Location = new System.Drawing.Point(10, 94);
            this.lblqbirthplace.Name = "lblqbirthplace";
            this.lblqbirthplace.Size = new System.Drawing.Size(120, 18);
            this.lblqbirthplace.TabIndex = 133;
            this.lblqbirthplace.Tag = "";
            this.lblqbirthplace.Text = "BirthPlace :";
            this.lblqbirthplace.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQName
            // 
            this.txtQName.Location = new System.Drawing.Point(368, 67);
            this.txtQName.Name = "txtQName";
            this.txtQName.Size = new System.Drawing.Size(124, 20);
            this.txtQName.TabIndex = 132;
            this.txtQName.Tag = "";
            // 
            // txtQsurname
            // 
            this.txtQsurname.Location = new System.Drawing.Point(136, 67);
            this.txtQsurname.Name = "txtQsurname";
            this.txtQsurname.Size = new System.Drawing.Size(135, 20);
            this.txtQsurname.TabIndex = 131;
            this.txtQsurname.Tag = "";
            // 
            // lblQName
            // 
            this.lblQName.Location = new System.Drawing.Point(277, 70);
            this.lblQName.Name = "lblQName";
            this.lblQName.Size = new System.Drawing.Size(85, 18);
            this.lblQName.TabIndex = 130;
            this.lblQName.Tag = "";
            this.lblQName.Text = "Name :";
            this.lblQName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQSurname
            // 
            this.lblQSurname.Location = new System.Drawing.Point(10, 68);
            this.lblQSurname.Name = "lblQSurname";
            this.lblQSurname.Size = new System.Drawing.Size(120, 18);
            this.lblQSurname.TabIndex = 128;
            this.lblQSurname.Tag = "";
            this.lblQSurname.Text = "Surname  :";
            this.lblQSurname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbyear
            // 
            this.cmbyear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbyear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbyear.FormattingEnabled = true;
            this.cmbyear.Location = new System.Drawing.Point(570, 13);
            this.cmbyear.Name = "cmbyear";
            this.cmbyear.Size = new System.Drawing.Size(118, 21);
            this.cmbyear.TabIndex = 127;
            this.cmbyear.Tag = "";
            // 
            // LBLYEAR
            // 
            this.LBLYEAR.Location = new System.Drawing.Point(496, 16);
            this.LBLYEAR.Name = "LBLYEAR";
            this.LBLYEAR.Size = new System.Drawing.Size(65, 13);
            this.LBLYEAR.TabIndex = 126;
            this.LBLYEAR.Tag = "";
            this.LBLYEAR.Text = "Year :";
            this.LBLYEAR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkAdmissiondate
            // 
            this.chkAdmissiondate.AutoSize = true;
            this.chkAdmissiondate.Checked = true;
            this.chkAdmissiondate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdmissiondate.Location = new System.Drawing.Point(319, 313);
            this.chkAdmissiondate.Name = "chkAdmissiondate";
            this.chkAdmissiondate.Size = new System.Drawing.Size(99, 17);
            this.chkAdmissiondate.TabIndex = 124;
            this.chkAdmissiondate.Tag = "";
            this.chkAdmissiondate.Text = "Admission Date";
            this.chkAdmissiondate.UseVisualStyleBackColor = true;
            // 
            // chkphoneno
            // 
            this.chkphoneno.AutoSize = true;
            this.chkphoneno.Checked = true;
            this.chkphoneno.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkphoneno.Location = new System.Drawing.Point(319, 336);
            this.chkphoneno.Name = "chkphoneno";
            this.chkphoneno.Size = new System.Drawing.Size(74, 17);
            this.chkphoneno.TabIndex = 123;
            this.chkphoneno.Tag = "";
            this.chkphoneno.Text = "Phone No";
            this.chkphoneno.UseVisualStyleBackColor = true;
            // 
            // chkOccupation
            // 
            this.chkOccupation.AutoSize = true;
            this.chkOccupation.Checked = true;
            this.chkOccupation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOccupation.Location = new System.Drawing.Point(137, 336);
            this.chkOccupation.Name = "chkOccupation";
            this.chkOccupation.Size = new System.Drawing.Size(118, 17);
            this.chkOccupation.TabIndex = 122;
            this.chkOccupation.Tag = "";
            this.chkOccupation.Text = "Current Occupation";
            this.chkOccupation.UseVisualStyleBackColor = true;
            // 
            // CHKBIRTHDATE
            // 
            this.CHKBIRTHDATE.AutoSize = true;
            this.CHKBIRTHDATE.Checked = true;
            this.CHKBIRTHDATE.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHKBIRTHDATE.Location = new System.Drawing.Point(137, 313);
            this.CHKBIRTHDATE.Name = "CHKBIRTHDATE";
            this.CHKBIRTHDATE.Size = new System.Drawing.Size(73, 17);
            this.CHKBIRTHDATE.TabIndex = 121;
            this.CHKBIRTHDATE.Tag = "";
            this.CHKBIRTHDATE.Text = "Birth Date";
            this.CHKBIRTHDATE.UseVisualStyleBackColor = true;
            // 
            // cmborderby2
            // 
            this.cmborderby2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmborderby2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmborderby2.FormattingEnabled = true;
            this.cmborderby2.Location = new System.Drawing.Point(274, 280);
            this.cmborderby2.Name = "cmborderby2";
            this.cmborderby2.Size = new System.Drawing.Size(124, 21);
            this.cmborderby2.TabIndex = 116;
            this.cmborderby2.Tag = "3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(327, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 112;
            this.label6.Tag = "3";
            this.label6.Text = "<=";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(134, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 111;
            this.label7.Tag = "3";
            this.label7.Text = ">=";
            // 
            // lblQbirthdate
            // 
            this.lblQbirthdate.Location = new System.Drawing.Point(10, 146);
            this.lblQbirthdate.Name = "lblQbirthdate";
            this.lblQbirthdate.Size = new System.Drawing.Size(120, 18);
            this.lblQbirthdate.TabIndex = 110;
            this.lblQbirthdate.Tag = "";
            this.lblQbirthdate.Text = "BirthDate  :";
            this.lblQbirthdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQgrno2
            // 
            this.txtQgrno2.Location = new System.Drawing.Point(361, 119);
            this.txtQgrno2.Name = "txtQgrno2";
            this.txtQgrno2.Size = new System.Drawing.Size(131, 20);
            this.txtQgrno2.TabIndex = 109;
            this.txtQgrno2.Tag = "";
            // 
            // txtQgrno1
            // 
            this.txtQgrno1.Location = new System.Drawing.Point(160, 119);
            this.txtQgrno1.Name = "txtQgrno1";
            this.txtQgrno1.Size = new System.Drawing.Size(147, 20);
            this.txtQgrno1.TabIndex = 108;
            this.txtQgrno1.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(328, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 107;
            this.label3.Tag = "3";
            this.label3.Text = "<=";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(135, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 106;
            this.label4.Tag = "3";
            this.label4.Text = ">=";
            // 
            // lblQgrno1
            // 
            this.lblQgrno1.Location = new System.Drawing.Point(10, 120);
            this.lblQgrno1.Name = "lblQgrno1";
            this.lblQgrno1.Size = new System.Drawing.Size(120, 18);
            this.lblQgrno1.TabIndex = 105;
            this.lblQgrno1.Tag = "";
            this.lblQgrno1.Text = "Gr No.  :";
            this.lblQgrno1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnAddressListing
            // 
            this.btnAddressListing.Location = new System.Drawing.Point(271, 359);
            this.btnAddressListing.Name = "btnAddressListing";
            this.btnAddressListing.Size = new System.Drawing.Size(118, 37);
            this.btnAddressListing.TabIndex = 30;
            this.btnAddressListing.Tag = "";
            this.btnAddressListing.Text = "Address Listing";
            this.btnAddressListing.UseVisualStyleBackColor = true;
            this.btnAddressListing.Click += new System.EventHandler(this.btnAddressListing_Click);
            // 
            // cmborderby3
            // 
            this.cmborderby3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmborderby3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmborderby3.FormattingEnabled = true;
            this.cmborderby3.Location = new System.Drawing.Point(414, 280);
            this.cmborderby3.Name = "cmborderby3";
            this.cmborderby3.Size = new System.Drawing.Size(126, 21);
            this.cmborderby3.TabIndex = 11;
            this.cmborderby3.Tag = "3";
            // 
            // cmborderby1
            // 
            this.cmborderby1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmborderby1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmborderby1.Location = new System.Drawing.Point(134, 282);
            this.cmborderby1.Name = "cmborderby1";
            this.cmborderby1.Size = new System.Drawing.Size(126, 21);
            this.cmborderby1.TabIndex = 5;
            this.cmborderby1.Tag = "3";
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(10, 282);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(120, 18);
            this.lblStandard.TabIndex = 4;
            this.lblStandard.Tag = "3";
            this.lblStandard.Text = "Order by :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(136, 40);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(356, 21);
            this.cmbdept.TabIndex = 3;
            this.cmbdept.Tag = "";
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(10, 42);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(120, 18);
            this.lblDepartment.TabIndex = 2;
            this.lblDepartment.Tag = "";
            this.lblDepartment.Text = "Department :";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbschool
            // 
            this.cmbschool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbschool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbschool.FormattingEnabled = true;
            this.cmbschool.Location = new System.Drawing.Point(136, 13);
            this.cmbschool.Name = "cmbschool";
            this.cmbschool.Size = new System.Drawing.Size(356, 21);
            this.cmbschool.TabIndex = 1;
            this.cmbschool.Tag = "";
            this.cmbschool.SelectedIndexChanged += new System.EventHandler(this.cmbschool_SelectedIndexChanged);
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.Location = new System.Drawing.Point(10, 16);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(120, 18);
            this.lblSchoolName.TabIndex = 0;
            this.lblSchoolName.Tag = "";
            this.lblSchoolName.Text = "School :";
            this.lblSchoolName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(715, 469);
            this.panel3.TabIndex = 10;
            // 
            // StudentoldGrReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 475);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "StudentoldGrReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GR Reports For All Year";
            this.Activated += new System.EventHandler(this.StudentoldGrReport_Activated);
            this.Load += new System.EventHandler(this.StudentoldGrReport_Load);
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
        private System.Windows.Forms.Button btnAddressListing;
        private System.Windows.Forms.ComboBox cmborderby3;
        private System.Windows.Forms.ComboBox cmborderby1;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cmbdept;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.ComboBox cmbschool;
        private System.Windows.Forms.Label lblSchoolName;
        private System.Windows.Forms.ComboBox cmborderby2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblQbirthdate;
        private System.Windows.Forms.TextBox txtQgrno2;
        private System.Windows.Forms.TextBox txtQgrno1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblQgrno1;
        private System.Windows.Forms.CheckBox chkphoneno;
        private System.Windows.Forms.CheckBox chkOccupation;
        private System.Windows.Forms.CheckBox CHKBIRTHDATE;
        private System.Windows.Forms.CheckBox chkAdmissiondate;
        private System.Windows.Forms.Button btnPreviousSchoolListing;
        private System.Windows.Forms.Button btnRegistrationFee;
        private System.Windows.Forms.Button btnBirthplaceGroup;
        private System.Windows.Forms.Button btnAddresswiseGroup;
        private System.Windows.Forms.Button btnAddressLabel;
        private System.Windows.Forms.Button btnDetailListing;
        private System.Windows.Forms.Button btnbirthplacelisting;
        private System.Windows.Forms.CheckBox chkBirthplace;
        private System.Windows.Forms.CheckBox chkCurrentAddress;
        private System.Windows.Forms.TextBox txtregfeeto;
        private System.Windows.Forms.TextBox txtregfeefrom;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtCurrentOccupation;
        private System.Windows.Forms.Label lblCurrentOccupation;
        private System.Windows.Forms.TextBox txtDistrict;
        private System.Windows.Forms.Label lbldistrict;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtArea;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblQaddmissiondate;
        private System.Windows.Forms.TextBox txtqBirthTaluka;
        private System.Windows.Forms.TextBox txtQBirthplace;
        private System.Windows.Forms.Label lblqBirthcity;
        private System.Windows.Forms.Label lblqbirthplace;
        private System.Windows.Forms.TextBox txtQName;
        private System.Windows.Forms.TextBox txtQsurname;
        private System.Windows.Forms.Label lblQName;
        private System.Windows.Forms.Label lblQSurname;
        private System.Windows.Forms.ComboBox cmbyear;
        private System.Windows.Forms.Label LBLYEAR;
        private System.Windows.Forms.TextBox txtQBirthDist;
        private System.Windows.Forms.Label LBLQBIRTHDIST;
        private System.Windows.Forms.MaskedTextBox txtQAdmissiondate2;
        private System.Windows.Forms.MaskedTextBox txtQAdmissiondate1;
        private System.Windows.Forms.MaskedTextBox txtqBirthdate2;
        private System.Windows.Forms.MaskedTextBox txtqBirthdate1;
    }
}
