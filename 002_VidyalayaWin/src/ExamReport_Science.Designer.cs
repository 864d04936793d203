namespace VidyalayaWin
{
	partial class ExamReport_Science
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.MainPanel = new System.Windows.Forms.Panel();
			this.chkWithPhoto = new System.Windows.Forms.CheckBox();
			this.txtImportFile = new System.Windows.Forms.TextBox();
			this.cmdBrowseExcel = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.lstSubject = new System.Windows.Forms.CheckedListBox();
			this.lblExamType = new System.Windows.Forms.Label();
			this.lstExamType = new System.Windows.Forms.CheckedListBox();
			this.lblExam = new System.Windows.Forms.Label();
			this.txtExamDateTo = new System.Windows.Forms.MaskedTextBox();
			this.txtExamDateFrom = new System.Windows.Forms.MaskedTextBox();
			this.lstExam = new System.Windows.Forms.CheckedListBox();
			this.chkPRCalc = new System.Windows.Forms.CheckBox();
			this.btnok = new System.Windows.Forms.Button();
			this.chkPDFGenerate = new System.Windows.Forms.CheckBox();
			this.cmbActiveStatus = new System.Windows.Forms.ComboBox();
			this.lblActiveStatus = new System.Windows.Forms.Label();
			this.lblrollno1 = new System.Windows.Forms.Label();
			this.lblrollno2 = new System.Windows.Forms.Label();
			this.txtRollnoTo = new System.Windows.Forms.TextBox();
			this.txtRollnoFrom = new System.Windows.Forms.TextBox();
			this.lblRollNo = new System.Windows.Forms.Label();
			this.lblmark1 = new System.Windows.Forms.Label();
			this.lblmark2 = new System.Windows.Forms.Label();
			this.lblMark = new System.Windows.Forms.Label();
			this.cmbYear = new System.Windows.Forms.ComboBox();
			this.lblSubject = new System.Windows.Forms.Label();
			this.cmbStudent = new System.Windows.Forms.ComboBox();
			this.lblStudent = new System.Windows.Forms.Label();
			this.cmbStandard = new System.Windows.Forms.ComboBox();
			this.lblStandard = new System.Windows.Forms.Label();
			this.cmbExamName = new System.Windows.Forms.ComboBox();
			this.cmbDivision = new System.Windows.Forms.ComboBox();
			this.cmbDepartment = new System.Windows.Forms.ComboBox();
			this.cmbSelectReport = new System.Windows.Forms.ComboBox();
			this.lblExamName = new System.Windows.Forms.Label();
			this.lblDivision = new System.Windows.Forms.Label();
			this.lbldept = new System.Windows.Forms.Label();
			this.lblselectreport = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.MainPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainPanel
			// 
			this.MainPanel.BackColor = System.Drawing.Color.White;
			this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainPanel.Controls.Add(this.chkWithPhoto);
			this.MainPanel.Controls.Add(this.txtImportFile);
			this.MainPanel.Controls.Add(this.cmdBrowseExcel);
			this.MainPanel.Controls.Add(this.label3);
			this.MainPanel.Controls.Add(this.lstSubject);
			this.MainPanel.Controls.Add(this.lblExamType);
			this.MainPanel.Controls.Add(this.lstExamType);
			this.MainPanel.Controls.Add(this.lblExam);
			this.MainPanel.Controls.Add(this.txtExamDateTo);
			this.MainPanel.Controls.Add(this.txtExamDateFrom);
			this.MainPanel.Controls.Add(this.lstExam);
			this.MainPanel.Controls.Add(this.chkPRCalc);
			this.MainPanel.Controls.Add(this.btnok);
			this.MainPanel.Controls.Add(this.chkPDFGenerate);
			this.MainPanel.Controls.Add(this.cmbActiveStatus);
			this.MainPanel.Controls.Add(this.lblActiveStatus);
			this.MainPanel.Controls.Add(this.lblrollno1);
			this.MainPanel.Controls.Add(this.lblrollno2);
			this.MainPanel.Controls.Add(this.txtRollnoTo);
			this.MainPanel.Controls.Add(this.txtRollnoFrom);
			this.MainPanel.Controls.Add(this.lblRollNo);
			this.MainPanel.Controls.Add(this.lblmark1);
			this.MainPanel.Controls.Add(this.lblmark2);
			this.MainPanel.Controls.Add(this.lblMark);
			this.MainPanel.Controls.Add(this.cmbYear);
			this.MainPanel.Controls.Add(this.lblSubject);
			this.MainPanel.Controls.Add(this.cmbStudent);
			this.MainPanel.Controls.Add(this.lblStudent);
			this.MainPanel.Controls.Add(this.cmbStandard);
			this.MainPanel.Controls.Add(this.lblStandard);
			this.MainPanel.Controls.Add(this.cmbExamName);
			this.MainPanel.Controls.Add(this.cmbDivision);
			this.MainPanel.Controls.Add(this.cmbDepartment);
			this.MainPanel.Controls.Add(this.cmbSelectReport);
			this.MainPanel.Controls.Add(this.lblExamName);
			this.MainPanel.Controls.Add(this.lblDivision);
			this.MainPanel.Controls.Add(this.lbldept);
			this.MainPanel.Controls.Add(this.lblselectreport);
			this.MainPanel.Location = new System.Drawing.Point(3, 3);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(764, 502);
			this.MainPanel.TabIndex = 0;
			this.MainPanel.Tag = "";
			// 
			// chkWithPhoto
			// 
			this.chkWithPhoto.AutoSize = true;
			this.chkWithPhoto.Location = new System.Drawing.Point(180, 472);
			this.chkWithPhoto.Name = "chkWithPhoto";
			this.chkWithPhoto.Size = new System.Drawing.Size(79, 17);
			this.chkWithPhoto.TabIndex = 147;
			this.chkWithPhoto.Tag = "3";
			this.chkWithPhoto.Text = "With Photo";
			this.chkWithPhoto.UseVisualStyleBackColor = true;
			// 
			// txtImportFile
			// 
			this.txtImportFile.Location = new System.Drawing.Point(360, 419);
			this.txtImportFile.Name = "txtImportFile";
			this.txtImportFile.Size = new System.Drawing.Size(248, 20);
			this.txtImportFile.TabIndex = 146;
			this.txtImportFile.Tag = "3";
			this.txtImportFile.Visible = false;
			// 
			// cmdBrowseExcel
			// 
			this.cmdBrowseExcel.Location = new System.Drawing.Point(614, 418);
			this.cmdBrowseExcel.Name = "cmdBrowseExcel";
			this.cmdBrowseExcel.Size = new System.Drawing.Size(75, 23);
			this.cmdBrowseExcel.TabIndex = 145;
			this.cmdBrowseExcel.Tag = "3";
			this.cmdBrowseExcel.Text = "Browse";
			this.cmdBrowseExcel.UseVisualStyleBackColor = true;
			this.cmdBrowseExcel.Visible = false;
			this.cmdBrowseExcel.Click += new System.EventHandler(this.btnbrowse_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(543, 211);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 13);
			this.label3.TabIndex = 144;
			this.label3.Tag = "3";
			this.label3.Text = "Subject :";
			// 
			// lstSubject
			// 
			this.lstSubject.FormattingEnabled = true;
			this.lstSubject.Location = new System.Drawing.Point(542, 236);
			this.lstSubject.Name = "lstSubject";
			this.lstSubject.Size = new System.Drawing.Size(147, 169);
			this.lstSubject.TabIndex = 143;
			this.lstSubject.Tag = "";
			// 
			// lblExamType
			// 
			this.lblExamType.AutoSize = true;
			this.lblExamType.Location = new System.Drawing.Point(361, 211);
			this.lblExamType.Name = "lblExamType";
			this.lblExamType.Size = new System.Drawing.Size(66, 13);
			this.lblExamType.TabIndex = 142;
			this.lblExamType.Tag = "";
			this.lblExamType.Text = "Exam Type :";
			// 
			// lstExamType
			// 
			this.lstExamType.FormattingEnabled = true;
			this.lstExamType.Location = new System.Drawing.Point(360, 236);
			this.lstExamType.Name = "lstExamType";
			this.lstExamType.Size = new System.Drawing.Size(147, 169);
			this.lstExamType.TabIndex = 141;
			this.lstExamType.Tag = "";
			// 
			// lblExam
			// 
			this.lblExam.AutoSize = true;
			this.lblExam.Location = new System.Drawing.Point(181, 211);
			this.lblExam.Name = "lblExam";
			this.lblExam.Size = new System.Drawing.Size(39, 13);
			this.lblExam.TabIndex = 140;
			this.lblExam.Tag = "";
			this.lblExam.Text = "Exam :";
			// 
			// txtExamDateTo
			// 
			this.txtExamDateTo.Location = new System.Drawing.Point(396, 174);
			this.txtExamDateTo.Mask = "00/00/0000";
			this.txtExamDateTo.Name = "txtExamDateTo";
			this.txtExamDateTo.Size = new System.Drawing.Size(111, 20);
			this.txtExamDateTo.TabIndex = 139;
			this.txtExamDateTo.Tag = "3";
			this.txtExamDateTo.ValidatingType = typeof(System.DateTime);
			// 
			// txtExamDateFrom
			// 
			this.txtExamDateFrom.Location = new System.Drawing.Point(210, 174);
			this.txtExamDateFrom.Mask = "00/00/0000";
			this.txtExamDateFrom.Name = "txtExamDateFrom";
			this.txtExamDateFrom.Size = new System.Drawing.Size(111, 20);
			this.txtExamDateFrom.TabIndex = 138;
			this.txtExamDateFrom.Tag = "3";
			this.txtExamDateFrom.ValidatingType = typeof(System.DateTime);
			// 
			// lstExam
			// 
			this.lstExam.FormattingEnabled = true;
			this.lstExam.Location = new System.Drawing.Point(180, 236);
			this.lstExam.Name = "lstExam";
			this.lstExam.Size = new System.Drawing.Size(147, 169);
			this.lstExam.TabIndex = 135;
			this.lstExam.Tag = "";
			// 
			// chkPRCalc
			// 
			this.chkPRCalc.AutoSize = true;
			this.chkPRCalc.Location = new System.Drawing.Point(180, 449);
			this.chkPRCalc.Name = "chkPRCalc";
			this.chkPRCalc.Size = new System.Drawing.Size(96, 17);
			this.chkPRCalc.TabIndex = 133;
			this.chkPRCalc.Tag = "3";
			this.chkPRCalc.Text = "PR Calculation";
			this.chkPRCalc.UseVisualStyleBackColor = true;
			// 
			// btnok
			// 
			this.btnok.Location = new System.Drawing.Point(360, 449);
			this.btnok.Name = "btnok";
			this.btnok.Size = new System.Drawing.Size(174, 43);
			this.btnok.TabIndex = 132;
			this.btnok.Text = "OK";
			this.btnok.UseVisualStyleBackColor = true;
			this.btnok.Click += new System.EventHandler(this.btnok_Click);
			// 
			// chkPDFGenerate
			// 
			this.chkPDFGenerate.AutoSize = true;
			this.chkPDFGenerate.Location = new System.Drawing.Point(180, 426);
			this.chkPDFGenerate.Name = "chkPDFGenerate";
			this.chkPDFGenerate.Size = new System.Drawing.Size(94, 17);
			this.chkPDFGenerate.TabIndex = 129;
			this.chkPDFGenerate.Tag = "3";
			this.chkPDFGenerate.Text = "Generate PDF";
			this.chkPDFGenerate.UseVisualStyleBackColor = true;
			this.chkPDFGenerate.CheckedChanged += new System.EventHandler(this.chkGeneratepdf_CheckedChanged);
			// 
			// cmbActiveStatus
			// 
			this.cmbActiveStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbActiveStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbActiveStatus.FormattingEnabled = true;
			this.cmbActiveStatus.Location = new System.Drawing.Point(523, 120);
			this.cmbActiveStatus.Name = "cmbActiveStatus";
			this.cmbActiveStatus.Size = new System.Drawing.Size(166, 21);
			this.cmbActiveStatus.TabIndex = 126;
			this.cmbActiveStatus.Tag = "";
			// 
			// lblActiveStatus
			// 
			this.lblActiveStatus.Location = new System.Drawing.Point(416, 123);
			this.lblActiveStatus.Name = "lblActiveStatus";
			this.lblActiveStatus.Size = new System.Drawing.Size(100, 18);
			this.lblActiveStatus.TabIndex = 125;
			this.lblActiveStatus.Tag = "";
			this.lblActiveStatus.Text = "Active Status :";
			this.lblActiveStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblrollno1
			// 
			this.lblrollno1.AutoSize = true;
			this.lblrollno1.Location = new System.Drawing.Point(178, 96);
			this.lblrollno1.Name = "lblrollno1";
			this.lblrollno1.Size = new System.Drawing.Size(19, 13);
			this.lblrollno1.TabIndex = 117;
			this.lblrollno1.Tag = "3";
			this.lblrollno1.Text = ">=";
			// 
			// lblrollno2
			// 
			this.lblrollno2.AutoSize = true;
			this.lblrollno2.Location = new System.Drawing.Point(275, 96);
			this.lblrollno2.Name = "lblrollno2";
			this.lblrollno2.Size = new System.Drawing.Size(19, 13);
			this.lblrollno2.TabIndex = 116;
			this.lblrollno2.Tag = "3";
			this.lblrollno2.Text = "<=";
			// 
			// txtRollnoTo
			// 
			this.txtRollnoTo.Location = new System.Drawing.Point(316, 93);
			this.txtRollnoTo.Name = "txtRollnoTo";
			this.txtRollnoTo.Size = new System.Drawing.Size(56, 20);
			this.txtRollnoTo.TabIndex = 115;
			this.txtRollnoTo.Tag = "";
			this.txtRollnoTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
			// 
			// txtRollnoFrom
			// 
			this.txtRollnoFrom.Location = new System.Drawing.Point(208, 93);
			this.txtRollnoFrom.Name = "txtRollnoFrom";
			this.txtRollnoFrom.Size = new System.Drawing.Size(51, 20);
			this.txtRollnoFrom.TabIndex = 114;
			this.txtRollnoFrom.Tag = "";
			this.txtRollnoFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
			// 
			// lblRollNo
			// 
			this.lblRollNo.Location = new System.Drawing.Point(36, 97);
			this.lblRollNo.Name = "lblRollNo";
			this.lblRollNo.Size = new System.Drawing.Size(120, 18);
			this.lblRollNo.TabIndex = 113;
			this.lblRollNo.Tag = "3";
			this.lblRollNo.Text = "Roll No. :";
			this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblmark1
			// 
			this.lblmark1.AutoSize = true;
			this.lblmark1.Location = new System.Drawing.Point(174, 177);
			this.lblmark1.Name = "lblmark1";
			this.lblmark1.Size = new System.Drawing.Size(19, 13);
			this.lblmark1.TabIndex = 112;
			this.lblmark1.Tag = "3";
			this.lblmark1.Text = ">=";
			// 
			// lblmark2
			// 
			this.lblmark2.AutoSize = true;
			this.lblmark2.Location = new System.Drawing.Point(348, 177);
			this.lblmark2.Name = "lblmark2";
			this.lblmark2.Size = new System.Drawing.Size(19, 13);
			this.lblmark2.TabIndex = 111;
			this.lblmark2.Tag = "3";
			this.lblmark2.Text = "<=";
			// 
			// lblMark
			// 
			this.lblMark.Location = new System.Drawing.Point(36, 177);
			this.lblMark.Name = "lblMark";
			this.lblMark.Size = new System.Drawing.Size(120, 18);
			this.lblMark.TabIndex = 108;
			this.lblMark.Tag = "";
			this.lblMark.Text = "Exam Date :";
			this.lblMark.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbYear
			// 
			this.cmbYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbYear.FormattingEnabled = true;
			this.cmbYear.Location = new System.Drawing.Point(523, 147);
			this.cmbYear.Name = "cmbYear";
			this.cmbYear.Size = new System.Drawing.Size(166, 21);
			this.cmbYear.TabIndex = 107;
			this.cmbYear.Tag = "";
			// 
			// lblSubject
			// 
			this.lblSubject.Location = new System.Drawing.Point(416, 151);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(100, 18);
			this.lblSubject.TabIndex = 106;
			this.lblSubject.Tag = "";
			this.lblSubject.Text = "Year :";
			this.lblSubject.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbStudent
			// 
			this.cmbStudent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbStudent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStudent.FormattingEnabled = true;
			this.cmbStudent.Location = new System.Drawing.Point(180, 120);
			this.cmbStudent.Name = "cmbStudent";
			this.cmbStudent.Size = new System.Drawing.Size(224, 21);
			this.cmbStudent.TabIndex = 42;
			this.cmbStudent.Tag = "";
			// 
			// lblStudent
			// 
			this.lblStudent.Location = new System.Drawing.Point(36, 123);
			this.lblStudent.Name = "lblStudent";
			this.lblStudent.Size = new System.Drawing.Size(120, 18);
			this.lblStudent.TabIndex = 41;
			this.lblStudent.Tag = "";
			this.lblStudent.Text = "Student :";
			this.lblStudent.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbStandard
			// 
			this.cmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStandard.FormattingEnabled = true;
			this.cmbStandard.Location = new System.Drawing.Point(180, 66);
			this.cmbStandard.Name = "cmbStandard";
			this.cmbStandard.Size = new System.Drawing.Size(162, 21);
			this.cmbStandard.TabIndex = 40;
			this.cmbStandard.Tag = "";
			this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
			// 
			// lblStandard
			// 
			this.lblStandard.Location = new System.Drawing.Point(36, 68);
			this.lblStandard.Name = "lblStandard";
			this.lblStandard.Size = new System.Drawing.Size(120, 18);
			this.lblStandard.TabIndex = 39;
			this.lblStandard.Tag = "";
			this.lblStandard.Text = "Standard :";
			this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbExamName
			// 
			this.cmbExamName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbExamName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbExamName.FormattingEnabled = true;
			this.cmbExamName.Location = new System.Drawing.Point(180, 147);
			this.cmbExamName.Name = "cmbExamName";
			this.cmbExamName.Size = new System.Drawing.Size(224, 21);
			this.cmbExamName.TabIndex = 32;
			this.cmbExamName.Tag = "";
			this.cmbExamName.SelectedIndexChanged += new System.EventHandler(this.cmbExamName_SelectedIndexChanged);
			// 
			// cmbDivision
			// 
			this.cmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDivision.FormattingEnabled = true;
			this.cmbDivision.Location = new System.Drawing.Point(523, 66);
			this.cmbDivision.Name = "cmbDivision";
			this.cmbDivision.Size = new System.Drawing.Size(166, 21);
			this.cmbDivision.TabIndex = 31;
			this.cmbDivision.Tag = "";
			this.cmbDivision.SelectedIndexChanged += new System.EventHandler(this.cmbdivision_SelectedIndexChanged);
			// 
			// cmbDepartment
			// 
			this.cmbDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDepartment.FormattingEnabled = true;
			this.cmbDepartment.Location = new System.Drawing.Point(180, 39);
			this.cmbDepartment.Name = "cmbDepartment";
			this.cmbDepartment.Size = new System.Drawing.Size(509, 21);
			this.cmbDepartment.TabIndex = 28;
			this.cmbDepartment.Tag = "3";
			this.cmbDepartment.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
			// 
			// cmbSelectReport
			// 
			this.cmbSelectReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSelectReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSelectReport.FormattingEnabled = true;
			this.cmbSelectReport.Location = new System.Drawing.Point(180, 12);
			this.cmbSelectReport.Name = "cmbSelectReport";
			this.cmbSelectReport.Size = new System.Drawing.Size(509, 21);
			this.cmbSelectReport.TabIndex = 27;
			this.cmbSelectReport.Tag = "3";
			this.cmbSelectReport.SelectedIndexChanged += new System.EventHandler(this.cmbselectreport_SelectedIndexChanged);
			// 
			// lblExamName
			// 
			this.lblExamName.Location = new System.Drawing.Point(36, 150);
			this.lblExamName.Name = "lblExamName";
			this.lblExamName.Size = new System.Drawing.Size(120, 18);
			this.lblExamName.TabIndex = 26;
			this.lblExamName.Tag = "";
			this.lblExamName.Text = "Exam Name :";
			this.lblExamName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblDivision
			// 
			this.lblDivision.Location = new System.Drawing.Point(416, 69);
			this.lblDivision.Name = "lblDivision";
			this.lblDivision.Size = new System.Drawing.Size(100, 18);
			this.lblDivision.TabIndex = 22;
			this.lblDivision.Tag = "";
			this.lblDivision.Text = "Division :";
			this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbldept
			// 
			this.lbldept.Location = new System.Drawing.Point(36, 42);
			this.lbldept.Name = "lbldept";
			this.lbldept.Size = new System.Drawing.Size(120, 18);
			this.lbldept.TabIndex = 9;
			this.lbldept.Tag = "3";
			this.lbldept.Text = "Department :";
			this.lbldept.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblselectreport
			// 
			this.lblselectreport.Location = new System.Drawing.Point(36, 16);
			this.lblselectreport.Name = "lblselectreport";
			this.lblselectreport.Size = new System.Drawing.Size(120, 18);
			this.lblselectreport.TabIndex = 4;
			this.lblselectreport.Tag = "3";
			this.lblselectreport.Text = "Select Report :";
			this.lblselectreport.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// ExamReport_Science
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(770, 507);
			this.Controls.Add(this.MainPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExamReport_Science";
			this.Text = "Exam Reports Science";
			this.Activated += new System.EventHandler(this.ExamReport_Science_Activated);
			this.Load += new System.EventHandler(this.ExamReport_Science_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.Label lblselectreport;
		private System.Windows.Forms.Label lbldept;
		private System.Windows.Forms.Label lblDivision;
		private System.Windows.Forms.ComboBox cmbExamName;
		private System.Windows.Forms.ComboBox cmbDivision;
		private System.Windows.Forms.ComboBox cmbDepartment;
		private System.Windows.Forms.ComboBox cmbSelectReport;
		private System.Windows.Forms.Label lblExamName;
		private System.Windows.Forms.ComboBox cmbStandard;
		private System.Windows.Forms.Label lblStandard;
		private System.Windows.Forms.ComboBox cmbStudent;
		private System.Windows.Forms.Label lblStudent;
		private System.Windows.Forms.ComboBox cmbYear;
		private System.Windows.Forms.Label lblSubject;
		private System.Windows.Forms.Button btnok;
		private System.Windows.Forms.CheckBox chkPDFGenerate;
		private System.Windows.Forms.ComboBox cmbActiveStatus;
		private System.Windows.Forms.Label lblActiveStatus;
		private System.Windows.Forms.Label lblrollno1;
		private System.Windows.Forms.Label lblrollno2;
		private System.Windows.Forms.TextBox txtRollnoTo;
		private System.Windows.Forms.TextBox txtRollnoFrom;
		private System.Windows.Forms.Label lblRollNo;
		private System.Windows.Forms.Label lblmark1;
		private System.Windows.Forms.Label lblmark2;
		private System.Windows.Forms.Label lblMark;
		private System.Windows.Forms.CheckBox chkPRCalc;
		private System.Windows.Forms.CheckedListBox lstExam;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.MaskedTextBox txtExamDateTo;
		private System.Windows.Forms.MaskedTextBox txtExamDateFrom;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckedListBox lstSubject;
		private System.Windows.Forms.Label lblExamType;
		private System.Windows.Forms.CheckedListBox lstExamType;
		private System.Windows.Forms.Label lblExam;
		private System.Windows.Forms.TextBox txtImportFile;
		private System.Windows.Forms.Button cmdBrowseExcel;
		private System.Windows.Forms.CheckBox chkWithPhoto;
	}
}
