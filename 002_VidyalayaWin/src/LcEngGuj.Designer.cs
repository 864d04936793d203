namespace VidyalayaWin
{
    partial class LcEngGuj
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
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchButton = new System.Windows.Forms.Button();
            this.txtqStandard = new System.Windows.Forms.TextBox();
            this.txtQName = new System.Windows.Forms.TextBox();
            this.txtQLcNo2 = new System.Windows.Forms.TextBox();
            this.txtQLcno1 = new System.Windows.Forms.TextBox();
            this.txtQgrno2 = new System.Windows.Forms.TextBox();
            this.txtQgrno1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.txtPENNo = new System.Windows.Forms.Label();
            this.txtApparId = new System.Windows.Forms.Label();
            this.txtSUID = new System.Windows.Forms.Label();
            this.lblPENNo = new System.Windows.Forms.Label();
            this.txtMotherName_Guj = new System.Windows.Forms.TextBox();
            this.txtMotherName_Eng = new System.Windows.Forms.TextBox();
            this.txtBankName_Guj = new System.Windows.Forms.TextBox();
            this.txtLeavingStandard_Guj = new System.Windows.Forms.TextBox();
            this.txtAdmissionStandard_Guj = new System.Windows.Forms.TextBox();
            this.txtConduct_Guj = new System.Windows.Forms.TextBox();
            this.txtProgress_Guj = new System.Windows.Forms.TextBox();
            this.txtBankName_Eng = new System.Windows.Forms.TextBox();
            this.lblBankName = new System.Windows.Forms.Label();
            this.txtBankIFSCCode = new System.Windows.Forms.TextBox();
            this.txtBankAccountNo = new System.Windows.Forms.TextBox();
            this.lblBankIFSCCode = new System.Windows.Forms.Label();
            this.lblBankAccountNo = new System.Windows.Forms.Label();
            this.lblApparId = new System.Windows.Forms.Label();
            this.lblSUID = new System.Windows.Forms.Label();
            this.txtRemark_Guj = new System.Windows.Forms.TextBox();
            this.txtReasonOfLeaving_Guj = new System.Windows.Forms.TextBox();
            this.txtPreviousSchool_Guj = new System.Windows.Forms.TextBox();
            this.txtBirthDist_Guj = new System.Windows.Forms.TextBox();
            this.lblBirthDist = new System.Windows.Forms.Label();
            this.txtBirthDist_Eng = new System.Windows.Forms.TextBox();
            this.txtBirthTaluka_Guj = new System.Windows.Forms.TextBox();
            this.lblBirthTaluka = new System.Windows.Forms.Label();
            this.txtBirthTaluka_Eng = new System.Windows.Forms.TextBox();
            this.txtBirthPlace_Guj = new System.Windows.Forms.TextBox();
            this.txtBirthDateInWords_Guj = new System.Windows.Forms.TextBox();
            this.txtSubCaste_Guj = new System.Windows.Forms.TextBox();
            this.txtSubCaste_Eng = new System.Windows.Forms.TextBox();
            this.lblSubCaste = new System.Windows.Forms.Label();
            this.txtCaste_Guj = new System.Windows.Forms.TextBox();
            this.txtCaste_Eng = new System.Windows.Forms.TextBox();
            this.lblCaste = new System.Windows.Forms.Label();
            this.txtReligion_Guj = new System.Windows.Forms.TextBox();
            this.txtStudentName_Guj = new System.Windows.Forms.TextBox();
            this.txtRemark_Eng = new System.Windows.Forms.TextBox();
            this.txtAttandanceOutOf = new System.Windows.Forms.TextBox();
            this.txtConduct_Eng = new System.Windows.Forms.TextBox();
            this.txtAttandance = new System.Windows.Forms.TextBox();
            this.txtProgress_Eng = new System.Windows.Forms.TextBox();
            this.lblAttandanceOutOf = new System.Windows.Forms.Label();
            this.lblConduct = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblAttandance = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.txtDateOfLeaving = new System.Windows.Forms.MaskedTextBox();
            this.lblDateofLeaving = new System.Windows.Forms.Label();
            this.txtLeavingStandard_Eng = new System.Windows.Forms.TextBox();
            this.lblLeavingStandard = new System.Windows.Forms.Label();
            this.txtAdmissionStandard_Eng = new System.Windows.Forms.TextBox();
            this.lblAdmissionStandard = new System.Windows.Forms.Label();
            this.txtAdmissionDate = new System.Windows.Forms.MaskedTextBox();
            this.lblAdmissionDate = new System.Windows.Forms.Label();
            this.txtDateOfBirth = new System.Windows.Forms.MaskedTextBox();
            this.txtReligion_Eng = new System.Windows.Forms.TextBox();
            this.lblReligion = new System.Windows.Forms.Label();
            this.txtLcCopyNo = new System.Windows.Forms.TextBox();
            this.lblLcCopyNo = new System.Windows.Forms.Label();
            this.txtReasonOfLeaving_Eng = new System.Windows.Forms.TextBox();
            this.lblReasonOfLeaving = new System.Windows.Forms.Label();
            this.txtLcDate = new System.Windows.Forms.MaskedTextBox();
            this.txtSID = new System.Windows.Forms.TextBox();
            this.txtLCID = new System.Windows.Forms.TextBox();
            this.txtLCNo = new System.Windows.Forms.TextBox();
            this.txtPreviousSchool_Eng = new System.Windows.Forms.TextBox();
            this.lblPreviousSchool = new System.Windows.Forms.Label();
            this.txtBirthDateInWords_Eng = new System.Windows.Forms.TextBox();
            this.lblMotherName = new System.Windows.Forms.Label();
            this.lblLCDate = new System.Windows.Forms.Label();
            this.lblBirthPlace = new System.Windows.Forms.Label();
            this.txtBirthPlace_Eng = new System.Windows.Forms.TextBox();
            this.lblStudentName = new System.Windows.Forms.Label();
            this.txtStudentName_Eng = new System.Windows.Forms.TextBox();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.lblLCNo = new System.Windows.Forms.Label();
            this.lblDateOfBirth = new System.Windows.Forms.Label();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.txtqStandard);
            this.FindPanel.Controls.Add(this.txtQName);
            this.FindPanel.Controls.Add(this.txtQLcNo2);
            this.FindPanel.Controls.Add(this.txtQLcno1);
            this.FindPanel.Controls.Add(this.txtQgrno2);
            this.FindPanel.Controls.Add(this.txtQgrno1);
            this.FindPanel.Controls.Add(this.label5);
            this.FindPanel.Controls.Add(this.label2);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.label6);
            this.FindPanel.Controls.Add(this.label3);
            this.FindPanel.Controls.Add(this.label4);
            this.FindPanel.Controls.Add(this.label1);
            this.FindPanel.Location = new System.Drawing.Point(12, 574);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(770, 191);
            this.FindPanel.TabIndex = 1;
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(576, 47);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(82, 25);
            this.SearchButton.TabIndex = 13;
            this.SearchButton.Tag = "3";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // txtqStandard
            // 
            this.txtqStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtqStandard.Location = new System.Drawing.Point(447, 49);
            this.txtqStandard.Name = "txtqStandard";
            this.txtqStandard.Size = new System.Drawing.Size(100, 20);
            this.txtqStandard.TabIndex = 12;
            this.txtqStandard.Tag = "3";
            // 
            // txtQName
            // 
            this.txtQName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQName.Location = new System.Drawing.Point(447, 23);
            this.txtQName.Name = "txtQName";
            this.txtQName.Size = new System.Drawing.Size(100, 20);
            this.txtQName.TabIndex = 6;
            this.txtQName.Tag = "3";
            // 
            // txtQLcNo2
            // 
            this.txtQLcNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQLcNo2.Location = new System.Drawing.Point(224, 49);
            this.txtQLcNo2.Name = "txtQLcNo2";
            this.txtQLcNo2.Size = new System.Drawing.Size(100, 20);
            this.txtQLcNo2.TabIndex = 10;
            this.txtQLcNo2.Tag = "3";
            // 
            // txtQLcno1
            // 
            this.txtQLcno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQLcno1.Location = new System.Drawing.Point(82, 49);
            this.txtQLcno1.Name = "txtQLcno1";
            this.txtQLcno1.Size = new System.Drawing.Size(100, 20);
            this.txtQLcno1.TabIndex = 8;
            this.txtQLcno1.Tag = "3";
            // 
            // txtQgrno2
            // 
            this.txtQgrno2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQgrno2.Location = new System.Drawing.Point(224, 23);
            this.txtQgrno2.Name = "txtQgrno2";
            this.txtQgrno2.Size = new System.Drawing.Size(100, 20);
            this.txtQgrno2.TabIndex = 4;
            this.txtQgrno2.Tag = "3";
            // 
            // txtQgrno1
            // 
            this.txtQgrno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQgrno1.Location = new System.Drawing.Point(82, 23);
            this.txtQgrno1.Name = "txtQgrno1";
            this.txtQgrno1.Size = new System.Drawing.Size(100, 20);
            this.txtQgrno1.TabIndex = 2;
            this.txtQgrno1.Tag = "3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(192, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 9;
            this.label5.Tag = "3";
            this.label5.Text = "<= :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 27);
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
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 161);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 16;
            this.CancelSearchButton.Tag = "3";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 161);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 15;
            this.OkSearchButton.Tag = "3";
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
            this.SearchLabel.Tag = "3";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(6, 76);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.RowHeadersVisible = false;
            this.FindGridView.Size = new System.Drawing.Size(755, 75);
            this.FindGridView.TabIndex = 14;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(366, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 18);
            this.label6.TabIndex = 11;
            this.label6.Tag = "3";
            this.label6.Text = "Standard :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(330, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 18);
            this.label3.TabIndex = 5;
            this.label3.Tag = "3";
            this.label3.Text = "Student Name :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(1, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 18);
            this.label4.TabIndex = 7;
            this.label4.Tag = "3";
            this.label4.Text = "Certi No  :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(1, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 18);
            this.label1.TabIndex = 1;
            this.label1.Tag = "3";
            this.label1.Text = "Gr No >= :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.txtPENNo);
            this.MainPanel.Controls.Add(this.txtApparId);
            this.MainPanel.Controls.Add(this.txtSUID);
            this.MainPanel.Controls.Add(this.lblPENNo);
            this.MainPanel.Controls.Add(this.txtMotherName_Guj);
            this.MainPanel.Controls.Add(this.txtMotherName_Eng);
            this.MainPanel.Controls.Add(this.txtBankName_Guj);
            this.MainPanel.Controls.Add(this.txtLeavingStandard_Guj);
            this.MainPanel.Controls.Add(this.txtAdmissionStandard_Guj);
            this.MainPanel.Controls.Add(this.txtConduct_Guj);
            this.MainPanel.Controls.Add(this.txtProgress_Guj);
            this.MainPanel.Controls.Add(this.txtBankName_Eng);
            this.MainPanel.Controls.Add(this.lblBankName);
            this.MainPanel.Controls.Add(this.txtBankIFSCCode);
            this.MainPanel.Controls.Add(this.txtBankAccountNo);
            this.MainPanel.Controls.Add(this.lblBankIFSCCode);
            this.MainPanel.Controls.Add(this.lblBankAccountNo);
            this.MainPanel.Controls.Add(this.lblApparId);
            this.MainPanel.Controls.Add(this.lblSUID);
            this.MainPanel.Controls.Add(this.txtRemark_Guj);
            this.MainPanel.Controls.Add(this.txtReasonOfLeaving_Guj);
            this.MainPanel.Controls.Add(this.txtPreviousSchool_Guj);
            this.MainPanel.Controls.Add(this.txtBirthDist_Guj);
            this.MainPanel.Controls.Add(this.lblBirthDist);
            this.MainPanel.Controls.Add(this.txtBirthDist_Eng);
            this.MainPanel.Controls.Add(this.txtBirthTaluka_Guj);
            this.MainPanel.Controls.Add(this.lblBirthTaluka);
            this.MainPanel.Controls.Add(this.txtBirthTaluka_Eng);
            this.MainPanel.Controls.Add(this.txtBirthPlace_Guj);
            this.MainPanel.Controls.Add(this.txtBirthDateInWords_Guj);
            this.MainPanel.Controls.Add(this.txtSubCaste_Guj);
            this.MainPanel.Controls.Add(this.txtSubCaste_Eng);
            this.MainPanel.Controls.Add(this.lblSubCaste);
            this.MainPanel.Controls.Add(this.txtCaste_Guj);
            this.MainPanel.Controls.Add(this.txtCaste_Eng);
            this.MainPanel.Controls.Add(this.lblCaste);
            this.MainPanel.Controls.Add(this.txtReligion_Guj);
            this.MainPanel.Controls.Add(this.txtStudentName_Guj);
            this.MainPanel.Controls.Add(this.txtRemark_Eng);
            this.MainPanel.Controls.Add(this.txtAttandanceOutOf);
            this.MainPanel.Controls.Add(this.txtConduct_Eng);
            this.MainPanel.Controls.Add(this.txtAttandance);
            this.MainPanel.Controls.Add(this.txtProgress_Eng);
            this.MainPanel.Controls.Add(this.lblAttandanceOutOf);
            this.MainPanel.Controls.Add(this.lblConduct);
            this.MainPanel.Controls.Add(this.lblRemark);
            this.MainPanel.Controls.Add(this.lblAttandance);
            this.MainPanel.Controls.Add(this.lblProgress);
            this.MainPanel.Controls.Add(this.txtDateOfLeaving);
            this.MainPanel.Controls.Add(this.lblDateofLeaving);
            this.MainPanel.Controls.Add(this.txtLeavingStandard_Eng);
            this.MainPanel.Controls.Add(this.lblLeavingStandard);
            this.MainPanel.Controls.Add(this.txtAdmissionStandard_Eng);
            this.MainPanel.Controls.Add(this.lblAdmissionStandard);
            this.MainPanel.Controls.Add(this.txtAdmissionDate);
            this.MainPanel.Controls.Add(this.lblAdmissionDate);
            this.MainPanel.Controls.Add(this.txtDateOfBirth);
            this.MainPanel.Controls.Add(this.txtReligion_Eng);
            this.MainPanel.Controls.Add(this.lblReligion);
            this.MainPanel.Controls.Add(this.txtLcCopyNo);
            this.MainPanel.Controls.Add(this.lblLcCopyNo);
            this.MainPanel.Controls.Add(this.txtReasonOfLeaving_Eng);
            this.MainPanel.Controls.Add(this.lblReasonOfLeaving);
            this.MainPanel.Controls.Add(this.txtLcDate);
            this.MainPanel.Controls.Add(this.txtSID);
            this.MainPanel.Controls.Add(this.txtLCID);
            this.MainPanel.Controls.Add(this.txtLCNo);
            this.MainPanel.Controls.Add(this.txtPreviousSchool_Eng);
            this.MainPanel.Controls.Add(this.lblPreviousSchool);
            this.MainPanel.Controls.Add(this.txtBirthDateInWords_Eng);
            this.MainPanel.Controls.Add(this.lblMotherName);
            this.MainPanel.Controls.Add(this.lblLCDate);
            this.MainPanel.Controls.Add(this.lblBirthPlace);
            this.MainPanel.Controls.Add(this.txtBirthPlace_Eng);
            this.MainPanel.Controls.Add(this.lblStudentName);
            this.MainPanel.Controls.Add(this.txtStudentName_Eng);
            this.MainPanel.Controls.Add(this.lblGrNo);
            this.MainPanel.Controls.Add(this.txtGrNo);
            this.MainPanel.Controls.Add(this.lblLCNo);
            this.MainPanel.Controls.Add(this.lblDateOfBirth);
            this.MainPanel.Location = new System.Drawing.Point(8, 7);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(774, 560);
            this.MainPanel.TabIndex = 0;
            // 
            // txtPENNo
            // 
            this.txtPENNo.Location = new System.Drawing.Point(542, 43);
            this.txtPENNo.Name = "txtPENNo";
            this.txtPENNo.Size = new System.Drawing.Size(206, 15);
            this.txtPENNo.TabIndex = 81;
            this.txtPENNo.Tag = "3";
            this.txtPENNo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtApparId
            // 
            this.txtApparId.Location = new System.Drawing.Point(542, 24);
            this.txtApparId.Name = "txtApparId";
            this.txtApparId.Size = new System.Drawing.Size(206, 15);
            this.txtApparId.TabIndex = 80;
            this.txtApparId.Tag = "3";
            this.txtApparId.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtSUID
            // 
            this.txtSUID.Location = new System.Drawing.Point(542, 5);
            this.txtSUID.Name = "txtSUID";
            this.txtSUID.Size = new System.Drawing.Size(206, 15);
            this.txtSUID.TabIndex = 79;
            this.txtSUID.Tag = "3";
            this.txtSUID.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblPENNo
            // 
            this.lblPENNo.Location = new System.Drawing.Point(457, 43);
            this.lblPENNo.Name = "lblPENNo";
            this.lblPENNo.Size = new System.Drawing.Size(79, 15);
            this.lblPENNo.TabIndex = 78;
            this.lblPENNo.Tag = "3";
            this.lblPENNo.Text = "PEN No :";
            this.lblPENNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMotherName_Guj
            // 
            this.txtMotherName_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotherName_Guj.Location = new System.Drawing.Point(452, 86);
            this.txtMotherName_Guj.Name = "txtMotherName_Guj";
            this.txtMotherName_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtMotherName_Guj.TabIndex = 17;
            this.txtMotherName_Guj.Tag = "4";
            // 
            // txtMotherName_Eng
            // 
            this.txtMotherName_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMotherName_Eng.Location = new System.Drawing.Point(139, 86);
            this.txtMotherName_Eng.Name = "txtMotherName_Eng";
            this.txtMotherName_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtMotherName_Eng.TabIndex = 16;
            this.txtMotherName_Eng.Tag = "3";
            // 
            // txtBankName_Guj
            // 
            this.txtBankName_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankName_Guj.Location = new System.Drawing.Point(452, 501);
            this.txtBankName_Guj.Name = "txtBankName_Guj";
            this.txtBankName_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtBankName_Guj.TabIndex = 74;
            this.txtBankName_Guj.Tag = "4";
            // 
            // txtLeavingStandard_Guj
            // 
            this.txtLeavingStandard_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeavingStandard_Guj.Location = new System.Drawing.Point(607, 343);
            this.txtLeavingStandard_Guj.Name = "txtLeavingStandard_Guj";
            this.txtLeavingStandard_Guj.Size = new System.Drawing.Size(145, 20);
            this.txtLeavingStandard_Guj.TabIndex = 54;
            this.txtLeavingStandard_Guj.Tag = "4";
            // 
            // txtAdmissionStandard_Guj
            // 
            this.txtAdmissionStandard_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdmissionStandard_Guj.Location = new System.Drawing.Point(607, 317);
            this.txtAdmissionStandard_Guj.Name = "txtAdmissionStandard_Guj";
            this.txtAdmissionStandard_Guj.Size = new System.Drawing.Size(145, 20);
            this.txtAdmissionStandard_Guj.TabIndex = 48;
            this.txtAdmissionStandard_Guj.Tag = "4";
            // 
            // txtConduct_Guj
            // 
            this.txtConduct_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConduct_Guj.Location = new System.Drawing.Point(452, 422);
            this.txtConduct_Guj.Name = "txtConduct_Guj";
            this.txtConduct_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtConduct_Guj.TabIndex = 63;
            this.txtConduct_Guj.Tag = "4";
            // 
            // txtProgress_Guj
            // 
            this.txtProgress_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProgress_Guj.Location = new System.Drawing.Point(452, 396);
            this.txtProgress_Guj.Name = "txtProgress_Guj";
            this.txtProgress_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtProgress_Guj.TabIndex = 60;
            this.txtProgress_Guj.Tag = "4";
            // 
            // txtBankName_Eng
            // 
            this.txtBankName_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankName_Eng.Location = new System.Drawing.Point(139, 501);
            this.txtBankName_Eng.Name = "txtBankName_Eng";
            this.txtBankName_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtBankName_Eng.TabIndex = 73;
            this.txtBankName_Eng.Tag = "3";
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(15, 501);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(120, 20);
            this.lblBankName.TabIndex = 72;
            this.lblBankName.Tag = "3";
            this.lblBankName.Text = "Bank Name :";
            this.lblBankName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBankIFSCCode
            // 
            this.txtBankIFSCCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankIFSCCode.Location = new System.Drawing.Point(590, 475);
            this.txtBankIFSCCode.Name = "txtBankIFSCCode";
            this.txtBankIFSCCode.Size = new System.Drawing.Size(162, 20);
            this.txtBankIFSCCode.TabIndex = 71;
            this.txtBankIFSCCode.Tag = "3";
            // 
            // txtBankAccountNo
            // 
            this.txtBankAccountNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankAccountNo.Location = new System.Drawing.Point(139, 475);
            this.txtBankAccountNo.Name = "txtBankAccountNo";
            this.txtBankAccountNo.Size = new System.Drawing.Size(300, 20);
            this.txtBankAccountNo.TabIndex = 69;
            this.txtBankAccountNo.Tag = "3";
            // 
            // lblBankIFSCCode
            // 
            this.lblBankIFSCCode.Location = new System.Drawing.Point(452, 475);
            this.lblBankIFSCCode.Name = "lblBankIFSCCode";
            this.lblBankIFSCCode.Size = new System.Drawing.Size(129, 20);
            this.lblBankIFSCCode.TabIndex = 70;
            this.lblBankIFSCCode.Tag = "3";
            this.lblBankIFSCCode.Text = "Bank IFSC Code :";
            this.lblBankIFSCCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBankAccountNo
            // 
            this.lblBankAccountNo.Location = new System.Drawing.Point(15, 475);
            this.lblBankAccountNo.Name = "lblBankAccountNo";
            this.lblBankAccountNo.Size = new System.Drawing.Size(120, 20);
            this.lblBankAccountNo.TabIndex = 68;
            this.lblBankAccountNo.Tag = "3";
            this.lblBankAccountNo.Text = "Bank Acc No :";
            this.lblBankAccountNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblApparId
            // 
            this.lblApparId.Location = new System.Drawing.Point(457, 24);
            this.lblApparId.Name = "lblApparId";
            this.lblApparId.Size = new System.Drawing.Size(79, 15);
            this.lblApparId.TabIndex = 10;
            this.lblApparId.Tag = "3";
            this.lblApparId.Text = "Apaar Id :";
            this.lblApparId.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSUID
            // 
            this.lblSUID.Location = new System.Drawing.Point(457, 5);
            this.lblSUID.Name = "lblSUID";
            this.lblSUID.Size = new System.Drawing.Size(79, 15);
            this.lblSUID.TabIndex = 8;
            this.lblSUID.Tag = "3";
            this.lblSUID.Text = "SUID :";
            this.lblSUID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRemark_Guj
            // 
            this.txtRemark_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark_Guj.Location = new System.Drawing.Point(452, 528);
            this.txtRemark_Guj.Name = "txtRemark_Guj";
            this.txtRemark_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtRemark_Guj.TabIndex = 77;
            this.txtRemark_Guj.Tag = "4";
            // 
            // txtReasonOfLeaving_Guj
            // 
            this.txtReasonOfLeaving_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReasonOfLeaving_Guj.Location = new System.Drawing.Point(452, 370);
            this.txtReasonOfLeaving_Guj.Name = "txtReasonOfLeaving_Guj";
            this.txtReasonOfLeaving_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtReasonOfLeaving_Guj.TabIndex = 57;
            this.txtReasonOfLeaving_Guj.Tag = "4";
            // 
            // txtPreviousSchool_Guj
            // 
            this.txtPreviousSchool_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreviousSchool_Guj.Location = new System.Drawing.Point(452, 290);
            this.txtPreviousSchool_Guj.Name = "txtPreviousSchool_Guj";
            this.txtPreviousSchool_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtPreviousSchool_Guj.TabIndex = 42;
            this.txtPreviousSchool_Guj.Tag = "4";
            // 
            // txtBirthDist_Guj
            // 
            this.txtBirthDist_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthDist_Guj.Location = new System.Drawing.Point(452, 263);
            this.txtBirthDist_Guj.Name = "txtBirthDist_Guj";
            this.txtBirthDist_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtBirthDist_Guj.TabIndex = 39;
            this.txtBirthDist_Guj.Tag = "4";
            // 
            // lblBirthDist
            // 
            this.lblBirthDist.Location = new System.Drawing.Point(15, 263);
            this.lblBirthDist.Name = "lblBirthDist";
            this.lblBirthDist.Size = new System.Drawing.Size(120, 20);
            this.lblBirthDist.TabIndex = 37;
            this.lblBirthDist.Tag = "3";
            this.lblBirthDist.Text = "Birth Dist :";
            this.lblBirthDist.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBirthDist_Eng
            // 
            this.txtBirthDist_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthDist_Eng.Location = new System.Drawing.Point(139, 263);
            this.txtBirthDist_Eng.Name = "txtBirthDist_Eng";
            this.txtBirthDist_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtBirthDist_Eng.TabIndex = 38;
            this.txtBirthDist_Eng.Tag = "3";
            // 
            // txtBirthTaluka_Guj
            // 
            this.txtBirthTaluka_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthTaluka_Guj.Location = new System.Drawing.Point(452, 238);
            this.txtBirthTaluka_Guj.Name = "txtBirthTaluka_Guj";
            this.txtBirthTaluka_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtBirthTaluka_Guj.TabIndex = 36;
            this.txtBirthTaluka_Guj.Tag = "4";
            // 
            // lblBirthTaluka
            // 
            this.lblBirthTaluka.Location = new System.Drawing.Point(15, 238);
            this.lblBirthTaluka.Name = "lblBirthTaluka";
            this.lblBirthTaluka.Size = new System.Drawing.Size(120, 20);
            this.lblBirthTaluka.TabIndex = 34;
            this.lblBirthTaluka.Tag = "3";
            this.lblBirthTaluka.Text = "Birth Taluka :";
            this.lblBirthTaluka.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBirthTaluka_Eng
            // 
            this.txtBirthTaluka_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthTaluka_Eng.Location = new System.Drawing.Point(139, 238);
            this.txtBirthTaluka_Eng.Name = "txtBirthTaluka_Eng";
            this.txtBirthTaluka_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtBirthTaluka_Eng.TabIndex = 35;
            this.txtBirthTaluka_Eng.Tag = "3";
            // 
            // txtBirthPlace_Guj
            // 
            this.txtBirthPlace_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthPlace_Guj.Location = new System.Drawing.Point(452, 213);
            this.txtBirthPlace_Guj.Name = "txtBirthPlace_Guj";
            this.txtBirthPlace_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtBirthPlace_Guj.TabIndex = 33;
            this.txtBirthPlace_Guj.Tag = "4";
            // 
            // txtBirthDateInWords_Guj
            // 
            this.txtBirthDateInWords_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthDateInWords_Guj.Location = new System.Drawing.Point(452, 188);
            this.txtBirthDateInWords_Guj.Name = "txtBirthDateInWords_Guj";
            this.txtBirthDateInWords_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtBirthDateInWords_Guj.TabIndex = 30;
            this.txtBirthDateInWords_Guj.Tag = "4";
            // 
            // txtSubCaste_Guj
            // 
            this.txtSubCaste_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubCaste_Guj.Location = new System.Drawing.Point(452, 163);
            this.txtSubCaste_Guj.Name = "txtSubCaste_Guj";
            this.txtSubCaste_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtSubCaste_Guj.TabIndex = 26;
            this.txtSubCaste_Guj.Tag = "4";
            // 
            // txtSubCaste_Eng
            // 
            this.txtSubCaste_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubCaste_Eng.Location = new System.Drawing.Point(139, 163);
            this.txtSubCaste_Eng.Name = "txtSubCaste_Eng";
            this.txtSubCaste_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtSubCaste_Eng.TabIndex = 25;
            this.txtSubCaste_Eng.Tag = "3";
            // 
            // lblSubCaste
            // 
            this.lblSubCaste.Location = new System.Drawing.Point(15, 163);
            this.lblSubCaste.Name = "lblSubCaste";
            this.lblSubCaste.Size = new System.Drawing.Size(120, 20);
            this.lblSubCaste.TabIndex = 24;
            this.lblSubCaste.Tag = "3";
            this.lblSubCaste.Text = "Sub Caste :";
            this.lblSubCaste.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCaste_Guj
            // 
            this.txtCaste_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaste_Guj.Location = new System.Drawing.Point(452, 138);
            this.txtCaste_Guj.Name = "txtCaste_Guj";
            this.txtCaste_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtCaste_Guj.TabIndex = 23;
            this.txtCaste_Guj.Tag = "4";
            // 
            // txtCaste_Eng
            // 
            this.txtCaste_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCaste_Eng.Location = new System.Drawing.Point(139, 138);
            this.txtCaste_Eng.Name = "txtCaste_Eng";
            this.txtCaste_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtCaste_Eng.TabIndex = 22;
            this.txtCaste_Eng.Tag = "3";
            // 
            // lblCaste
            // 
            this.lblCaste.Location = new System.Drawing.Point(15, 138);
            this.lblCaste.Name = "lblCaste";
            this.lblCaste.Size = new System.Drawing.Size(120, 20);
            this.lblCaste.TabIndex = 21;
            this.lblCaste.Tag = "3";
            this.lblCaste.Text = "Caste :";
            this.lblCaste.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReligion_Guj
            // 
            this.txtReligion_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReligion_Guj.Location = new System.Drawing.Point(452, 112);
            this.txtReligion_Guj.Name = "txtReligion_Guj";
            this.txtReligion_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtReligion_Guj.TabIndex = 20;
            this.txtReligion_Guj.Tag = "4";
            // 
            // txtStudentName_Guj
            // 
            this.txtStudentName_Guj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStudentName_Guj.Location = new System.Drawing.Point(452, 61);
            this.txtStudentName_Guj.Name = "txtStudentName_Guj";
            this.txtStudentName_Guj.Size = new System.Drawing.Size(300, 20);
            this.txtStudentName_Guj.TabIndex = 14;
            this.txtStudentName_Guj.Tag = "4";
            // 
            // txtRemark_Eng
            // 
            this.txtRemark_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark_Eng.Location = new System.Drawing.Point(139, 528);
            this.txtRemark_Eng.Name = "txtRemark_Eng";
            this.txtRemark_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtRemark_Eng.TabIndex = 76;
            this.txtRemark_Eng.Tag = "3";
            // 
            // txtAttandanceOutOf
            // 
            this.txtAttandanceOutOf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAttandanceOutOf.Location = new System.Drawing.Point(339, 448);
            this.txtAttandanceOutOf.Name = "txtAttandanceOutOf";
            this.txtAttandanceOutOf.Size = new System.Drawing.Size(100, 20);
            this.txtAttandanceOutOf.TabIndex = 67;
            this.txtAttandanceOutOf.Tag = "3";
            this.txtAttandanceOutOf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommon_KeyPress);
            // 
            // txtConduct_Eng
            // 
            this.txtConduct_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConduct_Eng.Location = new System.Drawing.Point(139, 422);
            this.txtConduct_Eng.Name = "txtConduct_Eng";
            this.txtConduct_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtConduct_Eng.TabIndex = 62;
            this.txtConduct_Eng.Tag = "3";
            // 
            // txtAttandance
            // 
            this.txtAttandance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAttandance.Location = new System.Drawing.Point(139, 448);
            this.txtAttandance.Name = "txtAttandance";
            this.txtAttandance.Size = new System.Drawing.Size(100, 20);
            this.txtAttandance.TabIndex = 65;
            this.txtAttandance.Tag = "3";
            this.txtAttandance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommon_KeyPress);
            // 
            // txtProgress_Eng
            // 
            this.txtProgress_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProgress_Eng.Location = new System.Drawing.Point(139, 396);
            this.txtProgress_Eng.Name = "txtProgress_Eng";
            this.txtProgress_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtProgress_Eng.TabIndex = 59;
            this.txtProgress_Eng.Tag = "3";
            // 
            // lblAttandanceOutOf
            // 
            this.lblAttandanceOutOf.Location = new System.Drawing.Point(262, 448);
            this.lblAttandanceOutOf.Name = "lblAttandanceOutOf";
            this.lblAttandanceOutOf.Size = new System.Drawing.Size(73, 20);
            this.lblAttandanceOutOf.TabIndex = 66;
            this.lblAttandanceOutOf.Tag = "3";
            this.lblAttandanceOutOf.Text = "Out Of :";
            this.lblAttandanceOutOf.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblConduct
            // 
            this.lblConduct.Location = new System.Drawing.Point(15, 422);
            this.lblConduct.Name = "lblConduct";
            this.lblConduct.Size = new System.Drawing.Size(120, 20);
            this.lblConduct.TabIndex = 61;
            this.lblConduct.Tag = "3";
            this.lblConduct.Text = "Conduct :";
            this.lblConduct.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(15, 528);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(120, 20);
            this.lblRemark.TabIndex = 75;
            this.lblRemark.Tag = "3";
            this.lblRemark.Text = "Remark :";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAttandance
            // 
            this.lblAttandance.Location = new System.Drawing.Point(15, 448);
            this.lblAttandance.Name = "lblAttandance";
            this.lblAttandance.Size = new System.Drawing.Size(120, 20);
            this.lblAttandance.TabIndex = 64;
            this.lblAttandance.Tag = "3";
            this.lblAttandance.Text = "Attandance :";
            this.lblAttandance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblProgress
            // 
            this.lblProgress.Location = new System.Drawing.Point(15, 396);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(120, 20);
            this.lblProgress.TabIndex = 58;
            this.lblProgress.Tag = "3";
            this.lblProgress.Text = "Progress :";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDateOfLeaving
            // 
            this.txtDateOfLeaving.Location = new System.Drawing.Point(139, 343);
            this.txtDateOfLeaving.Mask = "00/00/0000";
            this.txtDateOfLeaving.Name = "txtDateOfLeaving";
            this.txtDateOfLeaving.Size = new System.Drawing.Size(100, 20);
            this.txtDateOfLeaving.TabIndex = 50;
            this.txtDateOfLeaving.Tag = "3";
            this.txtDateOfLeaving.ValidatingType = typeof(System.DateTime);
            // 
            // lblDateofLeaving
            // 
            this.lblDateofLeaving.Location = new System.Drawing.Point(15, 343);
            this.lblDateofLeaving.Name = "lblDateofLeaving";
            this.lblDateofLeaving.Size = new System.Drawing.Size(120, 20);
            this.lblDateofLeaving.TabIndex = 49;
            this.lblDateofLeaving.Tag = "3";
            this.lblDateofLeaving.Text = "Date Of Leaving :";
            this.lblDateofLeaving.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLeavingStandard_Eng
            // 
            this.txtLeavingStandard_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeavingStandard_Eng.Location = new System.Drawing.Point(452, 343);
            this.txtLeavingStandard_Eng.Name = "txtLeavingStandard_Eng";
            this.txtLeavingStandard_Eng.Size = new System.Drawing.Size(145, 20);
            this.txtLeavingStandard_Eng.TabIndex = 53;
            this.txtLeavingStandard_Eng.Tag = "3";
            // 
            // lblLeavingStandard
            // 
            this.lblLeavingStandard.Location = new System.Drawing.Point(319, 343);
            this.lblLeavingStandard.Name = "lblLeavingStandard";
            this.lblLeavingStandard.Size = new System.Drawing.Size(120, 20);
            this.lblLeavingStandard.TabIndex = 52;
            this.lblLeavingStandard.Tag = "3";
            this.lblLeavingStandard.Text = "Leaving Std :";
            this.lblLeavingStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAdmissionStandard_Eng
            // 
            this.txtAdmissionStandard_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdmissionStandard_Eng.Location = new System.Drawing.Point(452, 317);
            this.txtAdmissionStandard_Eng.Name = "txtAdmissionStandard_Eng";
            this.txtAdmissionStandard_Eng.Size = new System.Drawing.Size(145, 20);
            this.txtAdmissionStandard_Eng.TabIndex = 47;
            this.txtAdmissionStandard_Eng.Tag = "3";
            // 
            // lblAdmissionStandard
            // 
            this.lblAdmissionStandard.Location = new System.Drawing.Point(319, 317);
            this.lblAdmissionStandard.Name = "lblAdmissionStandard";
            this.lblAdmissionStandard.Size = new System.Drawing.Size(120, 20);
            this.lblAdmissionStandard.TabIndex = 46;
            this.lblAdmissionStandard.Tag = "3";
            this.lblAdmissionStandard.Text = "Admission Std :";
            this.lblAdmissionStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAdmissionDate
            // 
            this.txtAdmissionDate.Location = new System.Drawing.Point(139, 317);
            this.txtAdmissionDate.Mask = "00/00/0000";
            this.txtAdmissionDate.Name = "txtAdmissionDate";
            this.txtAdmissionDate.Size = new System.Drawing.Size(100, 20);
            this.txtAdmissionDate.TabIndex = 44;
            this.txtAdmissionDate.Tag = "3";
            this.txtAdmissionDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblAdmissionDate
            // 
            this.lblAdmissionDate.Location = new System.Drawing.Point(15, 317);
            this.lblAdmissionDate.Name = "lblAdmissionDate";
            this.lblAdmissionDate.Size = new System.Drawing.Size(120, 20);
            this.lblAdmissionDate.TabIndex = 43;
            this.lblAdmissionDate.Tag = "3";
            this.lblAdmissionDate.Text = "Admission Date :";
            this.lblAdmissionDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDateOfBirth
            // 
            this.txtDateOfBirth.Location = new System.Drawing.Point(139, 188);
            this.txtDateOfBirth.Mask = "00/00/0000";
            this.txtDateOfBirth.Name = "txtDateOfBirth";
            this.txtDateOfBirth.Size = new System.Drawing.Size(100, 20);
            this.txtDateOfBirth.TabIndex = 28;
            this.txtDateOfBirth.Tag = "3";
            this.txtDateOfBirth.ValidatingType = typeof(System.DateTime);
            // 
            // txtReligion_Eng
            // 
            this.txtReligion_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReligion_Eng.Location = new System.Drawing.Point(139, 112);
            this.txtReligion_Eng.Name = "txtReligion_Eng";
            this.txtReligion_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtReligion_Eng.TabIndex = 19;
            this.txtReligion_Eng.Tag = "3";
            // 
            // lblReligion
            // 
            this.lblReligion.Location = new System.Drawing.Point(15, 112);
            this.lblReligion.Name = "lblReligion";
            this.lblReligion.Size = new System.Drawing.Size(120, 20);
            this.lblReligion.TabIndex = 18;
            this.lblReligion.Tag = "3";
            this.lblReligion.Text = "Religion :";
            this.lblReligion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLcCopyNo
            // 
            this.txtLcCopyNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLcCopyNo.Location = new System.Drawing.Point(339, 35);
            this.txtLcCopyNo.Name = "txtLcCopyNo";
            this.txtLcCopyNo.Size = new System.Drawing.Size(100, 20);
            this.txtLcCopyNo.TabIndex = 7;
            this.txtLcCopyNo.Tag = "3";
            // 
            // lblLcCopyNo
            // 
            this.lblLcCopyNo.Location = new System.Drawing.Point(251, 35);
            this.lblLcCopyNo.Name = "lblLcCopyNo";
            this.lblLcCopyNo.Size = new System.Drawing.Size(83, 20);
            this.lblLcCopyNo.TabIndex = 6;
            this.lblLcCopyNo.Tag = "3";
            this.lblLcCopyNo.Text = "Copy No. :";
            this.lblLcCopyNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReasonOfLeaving_Eng
            // 
            this.txtReasonOfLeaving_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReasonOfLeaving_Eng.Location = new System.Drawing.Point(139, 370);
            this.txtReasonOfLeaving_Eng.Name = "txtReasonOfLeaving_Eng";
            this.txtReasonOfLeaving_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtReasonOfLeaving_Eng.TabIndex = 56;
            this.txtReasonOfLeaving_Eng.Tag = "3";
            // 
            // lblReasonOfLeaving
            // 
            this.lblReasonOfLeaving.Location = new System.Drawing.Point(15, 370);
            this.lblReasonOfLeaving.Name = "lblReasonOfLeaving";
            this.lblReasonOfLeaving.Size = new System.Drawing.Size(120, 20);
            this.lblReasonOfLeaving.TabIndex = 55;
            this.lblReasonOfLeaving.Tag = "3";
            this.lblReasonOfLeaving.Text = "Leaving Reason :";
            this.lblReasonOfLeaving.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLcDate
            // 
            this.txtLcDate.Location = new System.Drawing.Point(339, 8);
            this.txtLcDate.Mask = "00/00/0000";
            this.txtLcDate.Name = "txtLcDate";
            this.txtLcDate.Size = new System.Drawing.Size(100, 20);
            this.txtLcDate.TabIndex = 3;
            this.txtLcDate.Tag = "3";
            this.txtLcDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtSID
            // 
            this.txtSID.Location = new System.Drawing.Point(266, 343);
            this.txtSID.Name = "txtSID";
            this.txtSID.Size = new System.Drawing.Size(42, 20);
            this.txtSID.TabIndex = 51;
            this.txtSID.Tag = "3";
            this.txtSID.Visible = false;
            // 
            // txtLCID
            // 
            this.txtLCID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLCID.Location = new System.Drawing.Point(266, 317);
            this.txtLCID.Name = "txtLCID";
            this.txtLCID.Size = new System.Drawing.Size(42, 20);
            this.txtLCID.TabIndex = 45;
            this.txtLCID.Tag = "3";
            this.txtLCID.Visible = false;
            // 
            // txtLCNo
            // 
            this.txtLCNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLCNo.Location = new System.Drawing.Point(139, 8);
            this.txtLCNo.Name = "txtLCNo";
            this.txtLCNo.Size = new System.Drawing.Size(100, 20);
            this.txtLCNo.TabIndex = 1;
            this.txtLCNo.Tag = "3";
            // 
            // txtPreviousSchool_Eng
            // 
            this.txtPreviousSchool_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreviousSchool_Eng.Location = new System.Drawing.Point(139, 290);
            this.txtPreviousSchool_Eng.Name = "txtPreviousSchool_Eng";
            this.txtPreviousSchool_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtPreviousSchool_Eng.TabIndex = 41;
            this.txtPreviousSchool_Eng.Tag = "3";
            // 
            // lblPreviousSchool
            // 
            this.lblPreviousSchool.Location = new System.Drawing.Point(15, 290);
            this.lblPreviousSchool.Name = "lblPreviousSchool";
            this.lblPreviousSchool.Size = new System.Drawing.Size(120, 20);
            this.lblPreviousSchool.TabIndex = 40;
            this.lblPreviousSchool.Tag = "3";
            this.lblPreviousSchool.Text = "Previous School :";
            this.lblPreviousSchool.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBirthDateInWords_Eng
            // 
            this.txtBirthDateInWords_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthDateInWords_Eng.Location = new System.Drawing.Point(246, 188);
            this.txtBirthDateInWords_Eng.Name = "txtBirthDateInWords_Eng";
            this.txtBirthDateInWords_Eng.Size = new System.Drawing.Size(194, 20);
            this.txtBirthDateInWords_Eng.TabIndex = 29;
            this.txtBirthDateInWords_Eng.Tag = "3";
            // 
            // lblMotherName
            // 
            this.lblMotherName.Location = new System.Drawing.Point(15, 86);
            this.lblMotherName.Name = "lblMotherName";
            this.lblMotherName.Size = new System.Drawing.Size(120, 20);
            this.lblMotherName.TabIndex = 15;
            this.lblMotherName.Tag = "3";
            this.lblMotherName.Text = "Mother Name :";
            this.lblMotherName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLCDate
            // 
            this.lblLCDate.Location = new System.Drawing.Point(251, 8);
            this.lblLCDate.Name = "lblLCDate";
            this.lblLCDate.Size = new System.Drawing.Size(83, 20);
            this.lblLCDate.TabIndex = 2;
            this.lblLCDate.Tag = "3";
            this.lblLCDate.Text = "LC Date :";
            this.lblLCDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBirthPlace
            // 
            this.lblBirthPlace.Location = new System.Drawing.Point(15, 213);
            this.lblBirthPlace.Name = "lblBirthPlace";
            this.lblBirthPlace.Size = new System.Drawing.Size(120, 20);
            this.lblBirthPlace.TabIndex = 31;
            this.lblBirthPlace.Tag = "3";
            this.lblBirthPlace.Text = "Birth Place :";
            this.lblBirthPlace.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBirthPlace_Eng
            // 
            this.txtBirthPlace_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthPlace_Eng.Location = new System.Drawing.Point(139, 213);
            this.txtBirthPlace_Eng.Name = "txtBirthPlace_Eng";
            this.txtBirthPlace_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtBirthPlace_Eng.TabIndex = 32;
            this.txtBirthPlace_Eng.Tag = "3";
            // 
            // lblStudentName
            // 
            this.lblStudentName.Location = new System.Drawing.Point(15, 61);
            this.lblStudentName.Name = "lblStudentName";
            this.lblStudentName.Size = new System.Drawing.Size(120, 20);
            this.lblStudentName.TabIndex = 12;
            this.lblStudentName.Tag = "3";
            this.lblStudentName.Text = "Student Name :";
            this.lblStudentName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStudentName_Eng
            // 
            this.txtStudentName_Eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStudentName_Eng.Location = new System.Drawing.Point(139, 61);
            this.txtStudentName_Eng.Name = "txtStudentName_Eng";
            this.txtStudentName_Eng.Size = new System.Drawing.Size(300, 20);
            this.txtStudentName_Eng.TabIndex = 13;
            this.txtStudentName_Eng.Tag = "3";
            // 
            // lblGrNo
            // 
            this.lblGrNo.Location = new System.Drawing.Point(15, 35);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Size = new System.Drawing.Size(120, 20);
            this.lblGrNo.TabIndex = 4;
            this.lblGrNo.Tag = "3";
            this.lblGrNo.Text = "Gr No :";
            this.lblGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(139, 35);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(100, 20);
            this.txtGrNo.TabIndex = 5;
            this.txtGrNo.Tag = "3";
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            this.txtGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGrNo_KeyPress);
            this.txtGrNo.Leave += new System.EventHandler(this.txtGrNo_Leave);
            // 
            // lblLCNo
            // 
            this.lblLCNo.Location = new System.Drawing.Point(15, 8);
            this.lblLCNo.Name = "lblLCNo";
            this.lblLCNo.Size = new System.Drawing.Size(120, 20);
            this.lblLCNo.TabIndex = 0;
            this.lblLCNo.Tag = "3";
            this.lblLCNo.Text = "LC No. :";
            this.lblLCNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(15, 188);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(120, 20);
            this.lblDateOfBirth.TabIndex = 27;
            this.lblDateOfBirth.Tag = "3";
            this.lblDateOfBirth.Text = "Date Of Birth :";
            this.lblDateOfBirth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LcEngGuj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(789, 772);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "LcEngGuj";
            this.Activated += new System.EventHandler(this.LcEngGuj_Activated);
            this.Load += new System.EventHandler(this.LcEngGuj_Load);
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtqStandard;
        private System.Windows.Forms.TextBox txtQName;
        private System.Windows.Forms.TextBox txtQLcNo2;
        private System.Windows.Forms.TextBox txtQLcno1;
        private System.Windows.Forms.TextBox txtQgrno2;
        private System.Windows.Forms.TextBox txtQgrno1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.TextBox txtRemark_Guj;
        private System.Windows.Forms.TextBox txtReasonOfLeaving_Guj;
        private System.Windows.Forms.TextBox txtPreviousSchool_Guj;
        private System.Windows.Forms.TextBox txtBirthDist_Guj;
        private System.Windows.Forms.Label lblBirthDist;
        private System.Windows.Forms.TextBox txtBirthDist_Eng;
        private System.Windows.Forms.TextBox txtBirthTaluka_Guj;
        private System.Windows.Forms.Label lblBirthTaluka;
        private System.Windows.Forms.TextBox txtBirthTaluka_Eng;
        private System.Windows.Forms.TextBox txtBirthPlace_Guj;
        private System.Windows.Forms.TextBox txtBirthDateInWords_Guj;
        private System.Windows.Forms.TextBox txtSubCaste_Guj;
        private System.Windows.Forms.TextBox txtSubCaste_Eng;
        private System.Windows.Forms.Label lblSubCaste;
        private System.Windows.Forms.TextBox txtCaste_Guj;
        private System.Windows.Forms.TextBox txtCaste_Eng;
        private System.Windows.Forms.Label lblCaste;
        private System.Windows.Forms.TextBox txtReligion_Guj;
        private System.Windows.Forms.TextBox txtStudentName_Guj;
        private System.Windows.Forms.TextBox txtRemark_Eng;
        private System.Windows.Forms.TextBox txtAttandanceOutOf;
        private System.Windows.Forms.TextBox txtConduct_Eng;
        private System.Windows.Forms.TextBox txtAttandance;
        private System.Windows.Forms.TextBox txtProgress_Eng;
        private System.Windows.Forms.Label lblAttandanceOutOf;
        private System.Windows.Forms.Label lblConduct;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblAttandance;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.MaskedTextBox txtDateOfLeaving;
        private System.Windows.Forms.Label lblDateofLeaving;
        private System.Windows.Forms.TextBox txtLeavingStandard_Eng;
        private System.Windows.Forms.Label lblLeavingStandard;
        private System.Windows.Forms.TextBox txtAdmissionStandard_Eng;
        private System.Windows.Forms.Label lblAdmissionStandard;
        private System.Windows.Forms.MaskedTextBox txtAdmissionDate;
        private System.Windows.Forms.Label lblAdmissionDate;
        private System.Windows.Forms.MaskedTextBox txtDateOfBirth;
        private System.Windows.Forms.TextBox txtReligion_Eng;
        private System.Windows.Forms.Label lblReligion;
        private System.Windows.Forms.TextBox txtLcCopyNo;
        private System.Windows.Forms.Label lblLcCopyNo;
        private System.Windows.Forms.TextBox txtReasonOfLeaving_Eng;
        private System.Windows.Forms.Label lblReasonOfLeaving;
        private System.Windows.Forms.MaskedTextBox txtLcDate;
        private System.Windows.Forms.TextBox txtSID;
        private System.Windows.Forms.TextBox txtLCID;
        private System.Windows.Forms.TextBox txtLCNo;
        private System.Windows.Forms.TextBox txtPreviousSchool_Eng;
        private System.Windows.Forms.Label lblPreviousSchool;
        private System.Windows.Forms.TextBox txtBirthDateInWords_Eng;
        private System.Windows.Forms.Label lblMotherName;
        private System.Windows.Forms.Label lblLCDate;
        private System.Windows.Forms.Label lblBirthPlace;
        private System.Windows.Forms.TextBox txtBirthPlace_Eng;
        private System.Windows.Forms.Label lblStudentName;
        private System.Windows.Forms.TextBox txtStudentName_Eng;
        private System.Windows.Forms.Label lblGrNo;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.Label lblLCNo;
        private System.Windows.Forms.Label lblDateOfBirth;
        private System.Windows.Forms.TextBox txtBankName_Eng;
        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.TextBox txtBankIFSCCode;
        private System.Windows.Forms.TextBox txtBankAccountNo;
        private System.Windows.Forms.Label lblBankIFSCCode;
        private System.Windows.Forms.Label lblBankAccountNo;
        private System.Windows.Forms.TextBox txtConduct_Guj;
        private System.Windows.Forms.TextBox txtProgress_Guj;
        private System.Windows.Forms.TextBox txtLeavingStandard_Guj;
        private System.Windows.Forms.TextBox txtAdmissionStandard_Guj;
        private System.Windows.Forms.TextBox txtBankName_Guj;
        private System.Windows.Forms.TextBox txtMotherName_Guj;
        private System.Windows.Forms.TextBox txtMotherName_Eng;
        private System.Windows.Forms.Label lblApparId;
        private System.Windows.Forms.Label lblSUID;
        private System.Windows.Forms.Label txtPENNo;
        private System.Windows.Forms.Label txtApparId;
        private System.Windows.Forms.Label txtSUID;
        private System.Windows.Forms.Label lblPENNo;
    }
}
