using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace VidyalayaWin
{
	public partial class UpdateEmployeeData : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterSave, EventAddNew
	{
		#region "Windows Form Designer generated code "

		public enum enuUpdateEmployeeData
		{
			enuSurname = 1,
			enuName = 2,
			enuFather = 3,
			enuMother = 4,
			enuEmpCode = 5,
			enuSortName = 6,
			enuAliasName = 7,
			enuActive = 8,
			enuContectAddress1 = 9,
			enuContectAddress2 = 10,
			enuContectCity = 11,
			enuConectPincode = 12,
			enuConectDist = 13,
			enuContectPhoneNo = 14,
			enuPermanentAddress1 = 15,
			enuPermanentAddress2 = 16,
			enuPermanentCity = 17,
			enuPermanentPincode = 18,
			enuPermanentDist = 19,
			enusex = 20,
			enubirthdate = 21,
			enuDistCode = 22,
			enuCategoryCode = 23,
			enuBudgetHeadCode = 24,
			enuDesignationCode = 25,
			enuGradeCode = 26,
			enuTypeOfPostCode = 27,
			enuPFCategoryCode = 28,
			enuBankCode = 29,
			enuDACategoryCode = 30,
			enuCLACategoryCode = 31,
			enuClassCode = 32,
			enuProfessionalTaxCode = 33,
			enuGPFSchedualCode = 34,
			enuHRACategoryCode = 35,
			enuCategory = 36,
			enuReligion = 37,
			enuBloodGroup = 38,
			enuQuali = 39,
			enuCaste = 40,
			enuInterviewDate = 41,
			enuAppointmentDate = 42,
			enuJobJoinDate = 43,
			enuSchoolJoinDate = 44,
			enuSelectionAttempt = 45,
			enuRetireDate = 46,
			enuPreviousSchool = 47,
			enuNewChange = 48,
			enuDateOfLeaving = 49,
			enuReasonOfLeave = 50,
			enuJoinSchool = 51,
			enuLeavingRemark = 52,
			enuSurplus = 53,
			enuSurplusPaidSalary = 54,
			enuSurplusOrderNo = 55,
			enuReasonOfSurplus = 56,
			enuSurplusDate = 57,
			enuSurplusRemark = 58,
			enuSurplusJoinSchool = 59,
			enuIncrementMonth = 60,
			enuStopPayDate = 61,
			enuGpfNo = 62,
			enuGPFOpening = 63,
			enuPanNo = 64,
			enuCode3 = 65,
			enuNameOfNominee = 66,
			enuMarriage = 67,
			enuBasic = 68,
			enuIncrementAmount = 69,
			enuNoOfDependent = 70,
			enuNoOfChildren = 71,
			enuLeft = 72,
			enuQualiEdu = 73,
			enuQualiPro = 74,
			enuYearEdu = 75,
			enuYearPro = 76,
			enuMainSubEdu = 77,
			enuMainSubPro = 78,
			enuSubSubjectEdu = 79,
			enuSubSubjectPro = 80,
			enuResultEdu = 81,
			enuResultPro = 82,
			enuUniversityEdu = 83,
			enuUniversityPro = 84,
			enuOldEmpId = 85,
			enuPhotoPath = 86,
			enuPayBill = 87,
			enuSchoolDepartment = 88,
			enuTempJobYear = 89,
			enuTempJobMonth = 90,
			enuTempJobDays = 91,
			enuTempSurname = 92,
			enuTempName = 93,
			enuTempFather = 94,
			enuEmpPhoto = 95,
			enuSurnameEng = 96,
			enuNameEng = 97,
			enuFatherEng = 98,
			enuEmpEmail = 99,
			enuEmpMobileNo = 100,
			enuAdharcardNo = 101,
			enuBankAccNo = 102,
			enuBankName = 103,
			enuBankBranch = 104,
			enuIFDCCode = 105,
			enuEPICNo = 106,
			enuEPICNoDetail = 107
		}
		private const int S_ID = 0;
		private const int s_FieldHedarName = 1;
		private const int s_Select = 2;
		private const int s_displayName = 3;
		private const int s_Param = 4;
		private const int s_ElementValue = 5;
		private const int s_EffectFrom = 6;
		public UpdateEmployeeData ( ) : base ( )
		{
			Activated += UpdateEmployeeData_Activated;
			Load += UpdateEmployeeData_Load;
			//This call is required by the Windows Form Designer.
			InitializeComponent ( );
		}
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose ( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose ( );
				}
			}
			base.Dispose ( disposing );
		}
		private System.ComponentModel.IContainer components = null;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		internal System.Windows.Forms.Panel HeadingPanel;
		internal System.Windows.Forms.Panel DetailPanel;
		internal System.Windows.Forms.DataGridView DetailGridView;
		internal System.Windows.Forms.Label OrderByLabel;
		internal System.Windows.Forms.ComboBox cmbFieldType;
		internal System.Windows.Forms.Button BtnUpdatePhoto;
		internal System.Windows.Forms.Button BtnApplyAll;
		internal System.Windows.Forms.Button BtnSearch;
		internal System.Windows.Forms.TextBox txtApplyAll;
		internal System.Windows.Forms.TextBox txtPaybillCodeTo;
		internal System.Windows.Forms.TextBox txtPaybillCodeFrom;
		internal System.Windows.Forms.Button btnImport;
		internal System.Windows.Forms.Button BtnBowse;
		internal System.Windows.Forms.Button BtnExportToExcel;
		internal System.Windows.Forms.Label lblOrderBy;
		internal System.Windows.Forms.ComboBox CmbOrderBy;
		internal System.Windows.Forms.Label lblStatus;
		internal System.Windows.Forms.ComboBox CmbStatus;
		internal System.Windows.Forms.ComboBox CmbDesignation;
		internal System.Windows.Forms.Label lblType;
		internal System.Windows.Forms.Label label2;
		internal System.Windows.Forms.Label lblPayBillCode;
		internal System.Windows.Forms.ComboBox CmbEmpType;
		internal System.Windows.Forms.Label lblDesignation;
		internal System.Windows.Forms.ComboBox comboBox1;
		internal System.Windows.Forms.MaskedTextBox dateTextBox1;
		internal System.Windows.Forms.Label lblBrowseFilePath;
		internal System.Windows.Forms.Label label1;
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent ( )
		{
			this.HeadingPanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.lblBrowseFilePath = new System.Windows.Forms.Label();
			this.CmbEmpType = new System.Windows.Forms.ComboBox();
			this.txtPaybillCodeTo = new System.Windows.Forms.TextBox();
			this.txtPaybillCodeFrom = new System.Windows.Forms.TextBox();
			this.btnImport = new System.Windows.Forms.Button();
			this.BtnBowse = new System.Windows.Forms.Button();
			this.BtnExportToExcel = new System.Windows.Forms.Button();
			this.lblOrderBy = new System.Windows.Forms.Label();
			this.CmbOrderBy = new System.Windows.Forms.ComboBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.CmbStatus = new System.Windows.Forms.ComboBox();
			this.CmbDesignation = new System.Windows.Forms.ComboBox();
			this.lblType = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblPayBillCode = new System.Windows.Forms.Label();
			this.txtApplyAll = new System.Windows.Forms.TextBox();
			this.BtnApplyAll = new System.Windows.Forms.Button();
			this.BtnSearch = new System.Windows.Forms.Button();
			this.BtnUpdatePhoto = new System.Windows.Forms.Button();
			this.OrderByLabel = new System.Windows.Forms.Label();
			this.cmbFieldType = new System.Windows.Forms.ComboBox();
			this.lblDesignation = new System.Windows.Forms.Label();
			this.DetailPanel = new System.Windows.Forms.Panel();
			this.dateTextBox1 = new System.Windows.Forms.MaskedTextBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.DetailGridView = new System.Windows.Forms.DataGridView();
			this.HeadingPanel.SuspendLayout();
			this.DetailPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DetailGridView).BeginInit();
			this.SuspendLayout();
			//
			//HeadingPanel
			//
			this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HeadingPanel.Controls.Add(this.label1);
			this.HeadingPanel.Controls.Add(this.lblBrowseFilePath);
			this.HeadingPanel.Controls.Add(this.CmbEmpType);
			this.HeadingPanel.Controls.Add(this.txtPaybillCodeTo);
			this.HeadingPanel.Controls.Add(this.txtPaybillCodeFrom);
			this.HeadingPanel.Controls.Add(this.btnImport);
			this.HeadingPanel.Controls.Add(this.BtnBowse);
			this.HeadingPanel.Controls.Add(this.BtnExportToExcel);
			this.HeadingPanel.Controls.Add(this.lblOrderBy);
			this.HeadingPanel.Controls.Add(this.CmbOrderBy);
			this.HeadingPanel.Controls.Add(this.lblStatus);
			this.HeadingPanel.Controls.Add(this.CmbStatus);
			this.HeadingPanel.Controls.Add(this.CmbDesignation);
			this.HeadingPanel.Controls.Add(this.lblType);
			this.HeadingPanel.Controls.Add(this.label2);
			this.HeadingPanel.Controls.Add(this.lblPayBillCode);
			this.HeadingPanel.Controls.Add(this.txtApplyAll);
			this.HeadingPanel.Controls.Add(this.BtnApplyAll);
			this.HeadingPanel.Controls.Add(this.BtnSearch);
			this.HeadingPanel.Controls.Add(this.BtnUpdatePhoto);
			this.HeadingPanel.Controls.Add(this.OrderByLabel);
			this.HeadingPanel.Controls.Add(this.cmbFieldType);
			this.HeadingPanel.Controls.Add(this.lblDesignation);
			this.HeadingPanel.Location = new System.Drawing.Point(12, 16);
			this.HeadingPanel.Name = "HeadingPanel";
			this.HeadingPanel.Size = new System.Drawing.Size(909, 110);
			this.HeadingPanel.TabIndex = 0;
			//
			//label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(99, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(19, 13);
			this.label1.TabIndex = 22;
			this.label1.Tag = "3";
			this.label1.Text = ">=";
			//
			//lblBrowseFilePath
			//
			this.lblBrowseFilePath.AutoSize = true;
			this.lblBrowseFilePath.Location = new System.Drawing.Point(460, 92);
			this.lblBrowseFilePath.Name = "lblBrowseFilePath";
			this.lblBrowseFilePath.Size = new System.Drawing.Size(0, 13);
			this.lblBrowseFilePath.TabIndex = 21;
			this.lblBrowseFilePath.Tag = "3";
			//
			//CmbEmpType
			//
			this.CmbEmpType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.CmbEmpType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CmbEmpType.FormattingEnabled = true;
			this.CmbEmpType.Location = new System.Drawing.Point(92, 70);
			this.CmbEmpType.Name = "CmbEmpType";
			this.CmbEmpType.Size = new System.Drawing.Size(131, 21);
			this.CmbEmpType.TabIndex = 10;
			//
			//txtPaybillCodeTo
			//
			this.txtPaybillCodeTo.Location = new System.Drawing.Point(276, 42);
			this.txtPaybillCodeTo.Name = "txtPaybillCodeTo";
			this.txtPaybillCodeTo.Size = new System.Drawing.Size(102, 20);
			this.txtPaybillCodeTo.TabIndex = 6;
			//
			//txtPaybillCodeFrom
			//
			this.txtPaybillCodeFrom.Location = new System.Drawing.Point(129, 42);
			this.txtPaybillCodeFrom.Name = "txtPaybillCodeFrom";
			this.txtPaybillCodeFrom.Size = new System.Drawing.Size(90, 20);
			this.txtPaybillCodeFrom.TabIndex = 4;
			//
			//btnImport
			//
			this.btnImport.Location = new System.Drawing.Point(844, 41);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(76, 23);
			this.btnImport.TabIndex = 20;
			this.btnImport.Tag = "3";
			this.btnImport.Text = "Import";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			//
			//BtnBowse
			//
			this.BtnBowse.Location = new System.Drawing.Point(761, 41);
			this.BtnBowse.Name = "BtnBowse";
			this.BtnBowse.Size = new System.Drawing.Size(77, 23);
			this.BtnBowse.TabIndex = 19;
			this.BtnBowse.Tag = "3";
			this.BtnBowse.Text = "Browse";
			this.BtnBowse.UseVisualStyleBackColor = true;
			this.BtnBowse.Click += new System.EventHandler(this.BtnBowse_Click);
			//
			//BtnExportToExcel
			//
			this.BtnExportToExcel.Location = new System.Drawing.Point(761, 10);
			this.BtnExportToExcel.Name = "BtnExportToExcel";
			this.BtnExportToExcel.Size = new System.Drawing.Size(159, 24);
			this.BtnExportToExcel.TabIndex = 18;
			this.BtnExportToExcel.Tag = "3";
			this.BtnExportToExcel.Text = "Export To Excel";
			this.BtnExportToExcel.UseVisualStyleBackColor = true;
			this.BtnExportToExcel.Click += new System.EventHandler(this.BtnExportToExcel_Click);
			//
			//lblOrderBy
			//
			this.lblOrderBy.AutoSize = true;
			this.lblOrderBy.Location = new System.Drawing.Point(603, 46);
			this.lblOrderBy.Name = "lblOrderBy";
			this.lblOrderBy.Size = new System.Drawing.Size(53, 13);
			this.lblOrderBy.TabIndex = 8;
			this.lblOrderBy.Text = "Order by :";
			//
			//CmbOrderBy
			//
			this.CmbOrderBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.CmbOrderBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CmbOrderBy.FormattingEnabled = true;
			this.CmbOrderBy.Location = new System.Drawing.Point(603, 70);
			this.CmbOrderBy.Name = "CmbOrderBy";
			this.CmbOrderBy.Size = new System.Drawing.Size(117, 21);
			this.CmbOrderBy.TabIndex = 14;
			//
			//lblStatus
			//
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(470, 46);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(43, 13);
			this.lblStatus.TabIndex = 7;
			this.lblStatus.Text = "Status :";
			//
			//CmbStatus
			//
			this.CmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.CmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CmbStatus.FormattingEnabled = true;
			this.CmbStatus.Location = new System.Drawing.Point(470, 70);
			this.CmbStatus.Name = "CmbStatus";
			this.CmbStatus.Size = new System.Drawing.Size(117, 21);
			this.CmbStatus.TabIndex = 13;
			//
			//CmbDesignation
			//
			this.CmbDesignation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.CmbDesignation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CmbDesignation.FormattingEnabled = true;
			this.CmbDesignation.Location = new System.Drawing.Point(323, 70);
			this.CmbDesignation.Name = "CmbDesignation";
			this.CmbDesignation.Size = new System.Drawing.Size(131, 21);
			this.CmbDesignation.TabIndex = 12;
			//
			//lblType
			//
			this.lblType.Location = new System.Drawing.Point(-14, 71);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(100, 18);
			this.lblType.TabIndex = 9;
			this.lblType.Text = "Type :";
			this.lblType.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(235, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(19, 13);
			this.label2.TabIndex = 5;
			this.label2.Tag = "3";
			this.label2.Text = "<=";
			//
			//lblPayBillCode
			//
			this.lblPayBillCode.Location = new System.Drawing.Point(-4, 43);
			this.lblPayBillCode.Name = "lblPayBillCode";
			this.lblPayBillCode.Size = new System.Drawing.Size(100, 18);
			this.lblPayBillCode.TabIndex = 3;
			this.lblPayBillCode.Text = "PayBill Code :";
			this.lblPayBillCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//txtApplyAll
			//
			this.txtApplyAll.Location = new System.Drawing.Point(518, 12);
			this.txtApplyAll.Name = "txtApplyAll";
			this.txtApplyAll.Size = new System.Drawing.Size(135, 20);
			this.txtApplyAll.TabIndex = 16;
			//
			//BtnApplyAll
			//
			this.BtnApplyAll.Location = new System.Drawing.Point(659, 11);
			this.BtnApplyAll.Name = "BtnApplyAll";
			this.BtnApplyAll.Size = new System.Drawing.Size(82, 23);
			this.BtnApplyAll.TabIndex = 17;
			this.BtnApplyAll.Text = "ApplyAll";
			this.BtnApplyAll.UseVisualStyleBackColor = true;
			this.BtnApplyAll.Click += new System.EventHandler(this.BtnApplyAll_Click);
			//
			//BtnSearch
			//
			this.BtnSearch.Location = new System.Drawing.Point(740, 70);
			this.BtnSearch.Name = "BtnSearch";
			this.BtnSearch.Size = new System.Drawing.Size(85, 24);
			this.BtnSearch.TabIndex = 15;
			this.BtnSearch.Tag = "3";
			this.BtnSearch.Text = "Search";
			this.BtnSearch.UseVisualStyleBackColor = true;
			this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
			//
			//BtnUpdatePhoto
			//
			this.BtnUpdatePhoto.Location = new System.Drawing.Point(395, 11);
			this.BtnUpdatePhoto.Name = "BtnUpdatePhoto";
			this.BtnUpdatePhoto.Size = new System.Drawing.Size(112, 23);
			this.BtnUpdatePhoto.TabIndex = 2;
			this.BtnUpdatePhoto.Tag = "3";
			this.BtnUpdatePhoto.Text = "Update Photo";
			this.BtnUpdatePhoto.UseVisualStyleBackColor = true;
			this.BtnUpdatePhoto.Visible = false;
			this.BtnUpdatePhoto.Click += new System.EventHandler(this.BtnUpdatePhoto_Click);
			//
			//OrderByLabel
			//
			this.OrderByLabel.Location = new System.Drawing.Point(-14, 13);
			this.OrderByLabel.Name = "OrderByLabel";
			this.OrderByLabel.Size = new System.Drawing.Size(100, 18);
			this.OrderByLabel.TabIndex = 0;
			this.OrderByLabel.Tag = "3";
			this.OrderByLabel.Text = "Field :";
			this.OrderByLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//cmbFieldType
			//
			this.cmbFieldType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbFieldType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbFieldType.FormattingEnabled = true;
			this.cmbFieldType.Location = new System.Drawing.Point(92, 12);
			this.cmbFieldType.Name = "cmbFieldType";
			this.cmbFieldType.Size = new System.Drawing.Size(286, 21);
			this.cmbFieldType.TabIndex = 1;
			this.cmbFieldType.Tag = "3";
			this.cmbFieldType.SelectedIndexChanged += new System.EventHandler(this.cmbFieldType_SelectedIndexChanged);
			//
			//lblDesignation
			//
			this.lblDesignation.Location = new System.Drawing.Point(219, 71);
			this.lblDesignation.Name = "lblDesignation";
			this.lblDesignation.Size = new System.Drawing.Size(99, 18);
			this.lblDesignation.TabIndex = 11;
			this.lblDesignation.Text = "Designation :";
			this.lblDesignation.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//DetailPanel
			//
			this.DetailPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DetailPanel.Controls.Add(this.dateTextBox1);
			this.DetailPanel.Controls.Add(this.comboBox1);
			this.DetailPanel.Controls.Add(this.DetailGridView);
			this.DetailPanel.Location = new System.Drawing.Point(12, 132);
			this.DetailPanel.Name = "DetailPanel";
			this.DetailPanel.Size = new System.Drawing.Size(909, 349);
			this.DetailPanel.TabIndex = 1;
			//
			//dateTextBox1
			//
			this.dateTextBox1.Location = new System.Drawing.Point(661, 16);
			this.dateTextBox1.Mask = "00/00/0000";
			this.dateTextBox1.Name = "dateTextBox1";
			this.dateTextBox1.Size = new System.Drawing.Size(113, 20);
			this.dateTextBox1.TabIndex = 1;
			this.dateTextBox1.Tag = "3";
			this.dateTextBox1.ValidatingType = typeof(System.DateTime);
			this.dateTextBox1.Visible = false;
			this.dateTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTextBox1_KeyUp);
			this.dateTextBox1.Leave += new System.EventHandler(this.dateTextBox1_Leave_1);
			//
			//comboBox1
			//
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(780, 16);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(109, 21);
			this.comboBox1.TabIndex = 2;
			this.comboBox1.Visible = false;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			//
			//DetailGridView
			//
			this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.DetailGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DetailGridView.Location = new System.Drawing.Point(0, 0);
			this.DetailGridView.Name = "DetailGridView";
			this.DetailGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.DetailGridView.Size = new System.Drawing.Size(907, 347);
			this.DetailGridView.TabIndex = 0;
			this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
			this.DetailGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellContentClick);
			this.DetailGridView.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellLeave);
			this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
			this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
			this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
			//
			//UpdateEmployeeData
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(933, 495);
			this.ControlBox = false;
			this.Controls.Add(this.HeadingPanel);
			this.Controls.Add(this.DetailPanel);
			this.Name = "UpdateEmployeeData";
			this.ShowIcon = false;
			this.HeadingPanel.ResumeLayout(false);
			this.HeadingPanel.PerformLayout();
			this.DetailPanel.ResumeLayout(false);
			this.DetailPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.DetailGridView).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		private string sField;
		private string sCaption;
		private int rowid;
		private int columnid;
		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;
		string SSQL = string.Empty;
		string SQuery = string.Empty;
		DataSet ds = new DataSet();
		DataSet ds1 = new DataSet();
		
		List<clsDataManager> DCObj = new List<clsDataManager>();
		DbConnect DbConnectObj = new DbConnect();
		MDIMain MDIMainObj = new MDIMain();
		ModMain ModMainObj = new ModMain();
		modPhoto modPhotoObj = new modPhoto();
		Common CommonObj = new Common();
		AuditHelper AuditHelperObj = new AuditHelper();
		
		clsEventManager EventMng = new clsEventManager();
	}
}
