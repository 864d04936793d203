namespace VidyalayaWin
{
    partial class ImportStudentSetup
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
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtcurrentstandardadmissiondate = new System.Windows.Forms.MaskedTextBox();
            this.btnDselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnImportOrganization = new System.Windows.Forms.Button();
            this.txtcurrentyear = new System.Windows.Forms.TextBox();
            this.CHKCURRENTADMISSION = new System.Windows.Forms.CheckBox();
            this.chkUpdateOldResult = new System.Windows.Forms.CheckBox();
            this.cmbDepartment = new System.Windows.Forms.ComboBox();
            this.cmbRESULT = new System.Windows.Forms.ComboBox();
            this.cmbSchool = new System.Windows.Forms.ComboBox();
            this.cmbSelectYear = new System.Windows.Forms.ComboBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.LBLSELECTYEAR = new System.Windows.Forms.Label();
            this.LBLIMPORTFROM = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.txtcurrentstandardadmissiondate);
            this.HeadingPanel.Controls.Add(this.btnDselectAll);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.btnImport);
            this.HeadingPanel.Controls.Add(this.btnImportOrganization);
            this.HeadingPanel.Controls.Add(this.txtcurrentyear);
            this.HeadingPanel.Controls.Add(this.CHKCURRENTADMISSION);
            this.HeadingPanel.Controls.Add(this.chkUpdateOldResult);
            this.HeadingPanel.Controls.Add(this.cmbDepartment);
            this.HeadingPanel.Controls.Add(this.cmbRESULT);
            this.HeadingPanel.Controls.Add(this.cmbSchool);
            this.HeadingPanel.Controls.Add(this.cmbSelectYear);
            this.HeadingPanel.Controls.Add(this.lblDepartment);
            this.HeadingPanel.Controls.Add(this.lblResult);
            this.HeadingPanel.Controls.Add(this.lblSchoolName);
            this.HeadingPanel.Controls.Add(this.LBLSELECTYEAR);
            this.HeadingPanel.Controls.Add(this.LBLIMPORTFROM);
            this.HeadingPanel.Location = new System.Drawing.Point(8, 8);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(862, 148);
            this.HeadingPanel.TabIndex = 0;
            // 
            // txtcurrentstandardadmissiondate
            // 
            this.txtcurrentstandardadmissiondate.Location = new System.Drawing.Point(408, 110);
            this.txtcurrentstandardadmissiondate.Mask = "00/00/0000";
            this.txtcurrentstandardadmissiondate.Name = "txtcurrentstandardadmissiondate";
            this.txtcurrentstandardadmissiondate.Size = new System.Drawing.Size(109, 20);
            this.txtcurrentstandardadmissiondate.TabIndex = 14;
            this.txtcurrentstandardadmissiondate.Tag = "3";
            this.txtcurrentstandardadmissiondate.ValidatingType = typeof(System.DateTime);
            // 
            // btnDselectAll
            // 
            this.btnDselectAll.Location = new System.Drawing.Point(737, 111);
            this.btnDselectAll.Name = "btnDselectAll";
            this.btnDselectAll.Size = new System.Drawing.Size(105, 23);
            this.btnDselectAll.TabIndex = 0;
            this.btnDselectAll.Text = "D-Select All";
            this.btnDselectAll.UseVisualStyleBackColor = true;
            this.btnDselectAll.Click += new System.EventHandler(this.btnDselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(629, 110);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(102, 23);
            this.btnSelectAll.TabIndex = 16;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(523, 111);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 23);
            this.btnImport.TabIndex = 15;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnImportOrganization
            // 
            this.btnImportOrganization.Location = new System.Drawing.Point(687, 67);
            this.btnImportOrganization.Name = "btnImportOrganization";
            this.btnImportOrganization.Size = new System.Drawing.Size(155, 23);
            this.btnImportOrganization.TabIndex = 11;
            this.btnImportOrganization.Tag = "3";
            this.btnImportOrganization.Text = "Import Organization";
            this.btnImportOrganization.UseVisualStyleBackColor = true;
            this.btnImportOrganization.Click += new System.EventHandler(this.btnImportOrganization_Click);
            // 
            // txtcurrentyear
            // 
            this.txtcurrentyear.Location = new System.Drawing.Point(321, 110);
            this.txtcurrentyear.MaxLength = 7;
            this.txtcurrentyear.Name = "txtcurrentyear";
            this.txtcurrentyear.Size = new System.Drawing.Size(81, 20);
            this.txtcurrentyear.TabIndex = 13;
            this.txtcurrentyear.TextChanged += new System.EventHandler(this.txtcurrentyear_TextChanged);
            // 
            // CHKCURRENTADMISSION
            // 
            this.CHKCURRENTADMISSION.AutoSize = true;
            this.CHKCURRENTADMISSION.Location = new System.Drawing.Point(14, 109);
            this.CHKCURRENTADMISSION.Name = "CHKCURRENTADMISSION";
            this.CHKCURRENTADMISSION.Size = new System.Drawing.Size(215, 17);
            this.CHKCURRENTADMISSION.TabIndex = 12;
            this.CHKCURRENTADMISSION.Text = "Current Standard Admission Year / Date";
            this.CHKCURRENTADMISSION.UseVisualStyleBackColor = true;
            // 
            // chkUpdateOldResult
            // 
            this.chkUpdateOldResult.AutoSize = true;
            this.chkUpdateOldResult.Location = new System.Drawing.Point(375, 13);
            this.chkUpdateOldResult.Name = "chkUpdateOldResult";
            this.chkUpdateOldResult.Size = new System.Drawing.Size(164, 17);
            this.chkUpdateOldResult.TabIndex = 4;
            this.chkUpdateOldResult.Text = "Update Result Data In Import";
            this.chkUpdateOldResult.UseVisualStyleBackColor = true;
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDepartment.FormattingEnabled = true;
            this.cmbDepartment.Location = new System.Drawing.Point(687, 35);
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.Size = new System.Drawing.Size(155, 21);
            this.cmbDepartment.TabIndex = 8;
            this.cmbDepartment.SelectedIndexChanged += new System.EventHandler(this.cmbDepartment_SelectedIndexChanged);
            // 
            // cmbRESULT
            // 
            this.cmbRESULT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbRESULT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbRESULT.FormattingEnabled = true;
            this.cmbRESULT.Location = new System.Drawing.Point(187, 70);
            this.cmbRESULT.Name = "cmbRESULT";
            this.cmbRESULT.Size = new System.Drawing.Size(121, 21);
            this.cmbRESULT.TabIndex = 10;
            // 
            // cmbSchool
            // 
            this.cmbSchool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSchool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchool.FormattingEnabled = true;
            this.cmbSchool.Location = new System.Drawing.Point(186, 40);
            this.cmbSchool.Name = "cmbSchool";
            this.cmbSchool.Size = new System.Drawing.Size(301, 21);
            this.cmbSchool.TabIndex = 6;
            this.cmbSchool.SelectedIndexChanged += new System.EventHandler(this.cmbSchool_SelectedIndexChanged);
            // 
            // cmbSelectYear
            // 
            this.cmbSelectYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSelectYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSelectYear.FormattingEnabled = true;
            this.cmbSelectYear.Location = new System.Drawing.Point(186, 10);
            this.cmbSelectYear.Name = "cmbSelectYear";
            this.cmbSelectYear.Size = new System.Drawing.Size(121, 21);
            this.cmbSelectYear.TabIndex = 3;
            this.cmbSelectYear.SelectedIndexChanged += new System.EventHandler(this.cmbSelectYear_SelectedIndexChanged);
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(545, 38);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(136, 18);
            this.lblDepartment.TabIndex = 7;
            this.lblDepartment.Tag = "";
            this.lblDepartment.Text = "Department :";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(93, 73);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(88, 18);
            this.lblResult.TabIndex = 9;
            this.lblResult.Tag = "";
            this.lblResult.Text = "Result :";
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.Location = new System.Drawing.Point(93, 43);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(88, 18);
            this.lblSchoolName.TabIndex = 5;
            this.lblSchoolName.Tag = "";
            this.lblSchoolName.Text = "School :";
            this.lblSchoolName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBLSELECTYEAR
            // 
            this.LBLSELECTYEAR.Location = new System.Drawing.Point(93, 13);
            this.LBLSELECTYEAR.Name = "LBLSELECTYEAR";
            this.LBLSELECTYEAR.Size = new System.Drawing.Size(88, 18);
            this.LBLSELECTYEAR.TabIndex = 2;
            this.LBLSELECTYEAR.Tag = "";
            this.LBLSELECTYEAR.Text = "Year :";
            this.LBLSELECTYEAR.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBLIMPORTFROM
            // 
            this.LBLIMPORTFROM.AutoSize = true;
            this.LBLIMPORTFROM.Location = new System.Drawing.Point(11, 13);
            this.LBLIMPORTFROM.Name = "LBLIMPORTFROM";
            this.LBLIMPORTFROM.Size = new System.Drawing.Size(62, 13);
            this.LBLIMPORTFROM.TabIndex = 0;
            this.LBLIMPORTFROM.Tag = "";
            this.LBLIMPORTFROM.Text = "Import From";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.ComboBox1);
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(7, 162);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(863, 309);
            this.DetailPanel.TabIndex = 1;
            // 
            // ComboBox1
            // 
            this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(714, 14);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(129, 21);
            this.ComboBox1.TabIndex = 1;
            this.ComboBox1.Tag = "3";
            this.ComboBox1.Visible = false;
            this.ComboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            this.ComboBox1.Leave += new System.EventHandler(this.ComboBox1_Leave);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(861, 307);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
            // 
            // ImportStudentSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 483);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "ImportStudentSetup";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ImportStudentSetup_Activated);
            this.Load += new System.EventHandler(this.ImportStudentSetup_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label LBLIMPORTFROM;
        private System.Windows.Forms.Button btnDselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnImportOrganization;
        private System.Windows.Forms.TextBox txtcurrentyear;
        private System.Windows.Forms.CheckBox CHKCURRENTADMISSION;
        private System.Windows.Forms.CheckBox chkUpdateOldResult;
        private System.Windows.Forms.ComboBox cmbDepartment;
        private System.Windows.Forms.ComboBox cmbRESULT;
        private System.Windows.Forms.ComboBox cmbSchool;
        private System.Windows.Forms.ComboBox cmbSelectYear;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblSchoolName;
        private System.Windows.Forms.Label LBLSELECTYEAR;
        private System.Windows.Forms.MaskedTextBox txtcurrentstandardadmissiondate;
        private System.Windows.Forms.ComboBox ComboBox1;
    }
}
