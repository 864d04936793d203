/*
 * Lets a user bulk-edit one employee column across many employees at once, in a grid. On load, the
 * filter combos and the field list are filled. Picking a field and pressing Search maps the
 * field's display text to a database column (sField) and a caption (sCaption), rebuilds the grid
 * columns and runs a select that puts that column's current value into column 5 of the grid.
 * Values are changed by typing in the grid, through the overlaid comboBox1 or dateTextBox1, with
 * Apply All, or by Excel import. EventMng_Validate then writes one UPDATE per grid row. The
 * handlers share sField, sCaption, rowid, columnid and SSQL, so a search must run before any cell
 * editing or saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using System.ComponentModel;
using Brimeria.VidyalayaWinFramework;
using VidyalayaNetWin;

namespace VidyalayaWin
{
	public partial class UpdateEmployeeData
	{
		#region Methods

		/// <summary>
		/// Both checks the edits and writes them to the emp table. Every exit path, whether
		/// success, a validation stop or an exception, sets clsEventManager.Cancel, Handled and
		/// Skip to true. A save that reaches this method never finishes with those flags left
		/// false.
		/// </summary>
		public void EventMng_Validate()
		{
			try
			{
				// With no field chosen, sField was never set by a search, so no UPDATE could be
				// built. Stop before touching the grid.
				if (cmbFieldType.Text == "")
				{
					MessageBox.Show("Please Select The Field !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
				try
				{
					// Pushes any value still being typed in the active cell into the cell itself,
					// so the loops below read what the user sees. A failing commit is ignored and
					// validation carries on with whatever value the cell already held.
					DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
				}
				catch
				{
				}
				// First pass over every row: only the date fields are checked here; every other
				// field type falls through the switch untouched.
				for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
				{
					switch (cmbFieldType.Text)
					{
						case "Birthdate":
						case "Date Of Leaving":
						case "Interview Date":
						case "Appointment Date":
						case "Job Join Date":
						case "School Join Date":
						case "Retire Date":
						case "Surplus Date":
						case "Increment Date":
						case "Stop Pay Date":
							// A blank cell is allowed and skipped; only non-blank text goes on to
							// the mask and date checks. A cell whose Value is null makes ToString
							// throw, and the outer catch logs it and raises the cancel flags.
							if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) != "")
							{
								// "  /  /" is the text of a 00/00/0000 masked box with only its
								// literals left, that is, an untouched date. Such a value is
								// treated like a blank one and not tested as a date.
								if (DetailGridView.Rows[i].Cells["sField"].Value.ToString() != "  /  /" == true)
								{
									// The first row whose text VbFunction.IsDate rejects stops the
									// whole save: no row is updated, including rows before it.
									if (!VbFunction.IsDate(DetailGridView.Rows[i].Cells["sField"].Value.ToString()))
									{
										MessageBox.Show("Enter The Correct Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
										clsEventManager.Cancel = true;
										clsEventManager.Handled = true;
										clsEventManager.Skip = true;
										return;
									}
								}
							}
							break;
					}
				}
				// Lookup-code fields must have a choice on every row, because the UPDATE writes
				// the hidden fid id rather than free text. An empty cell or the text "Select" on
				// any single row aborts the save before any UPDATE runs.
				switch (cmbFieldType.Text)
				{
					case "Religion":
					case "Category":
					case "Sex":
					case "Blood Group":
					case "District Code":
					case "Category Code":
					case "Budget Head Code":
					case "Designation Code":
					case "Grade Code":
					case "Type Of Post Code":
					case "PF Category Code":
					case "Bank Code":
					case "DA Category Code":
					case "CLA Category Code":
					case "Class Code":
					case "Professional Tax Code":
					case "GPF Schedule Code":
					case "HRA Category Code":
					case "School Department":
						for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
						{
							if (DetailGridView.Rows[i].Cells["sField"].Value.ToString() == "" || DetailGridView.Rows[i].Cells["sField"].Value.ToString() == "Select")
							{
								// sCaption is the caption set by the last search, so the message
								// names the field being edited.
								MessageBox.Show("Please Select " + sCaption, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
								clsEventManager.Cancel = true;
								clsEventManager.Handled = true;
								clsEventManager.Skip = true;
								return;
							}
						}
						break;
				}
				DataSet ds = new DataSet();
				// Second pass: one UPDATE statement per grid row, sent one at a time. A failure
				// part way leaves the earlier rows already updated and the later ones not.
				for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
				{
					// SSQL is rebuilt from scratch for each row. The shared field is reused, so
					// after the loop it holds the last row's statement.
					SSQL = "Update emp set ";
					switch (cmbFieldType.Text)
					{
						case "Religion":
						case "Category":
						case "Sex":
						case "Blood Group":
						case "District Code":
						case "Category Code":
						case "Budget Head Code":
						case "Designation Code":
						case "Grade Code":
						case "Type Of Post Code":
						case "PF Category Code":
						case "Bank Code":
						case "DA Category Code":
						case "CLA Category Code":
						case "Class Code":
						case "Professional Tax Code":
						case "GPF Schedule Code":
						case "HRA Category Code":
						case "School Department":
							// For lookup fields the id in the hidden fid column is written, not
							// the description shown in sField. For example, with sField
							// "kReligionId", fid 3 and Empid 17, this produces "Update emp set
							// kReligionId = 3" before the where clause is added.
							SSQL = SSQL + sField + " = " + DetailGridView.Rows[i].Cells["fid"].Value.ToString();
							break;
						case "Birthdate":
						case "Date Of Leaving":
						case "Interview Date":
						case "Appointment Date":
						case "Job Join Date":
						case "School Join Date":
						case "Retire Date":
						case "Surplus Date":
						case "Increment Date":
						case "Stop Pay Date":
							// Date columns are stored as numbers. The text such as "05/06/2010" is
							// turned into that number by VbFunction.DateToNumber, the same
							// encoding FillGrid reads back with dbo.fGetDateFromNumber.
							SSQL = SSQL + sField + " = " + VbFunction.DateToNumber(DetailGridView.Rows[i].Cells["sField"].Value.ToString());
							break;
						case "Activeness":
						case "New Change":
						case "Surplus":
						case "Married":
						case "Left The School":
						case "Pay Bill":
							// Checkbox fields: the cell text passes through VbFunction.CheckNull
							// and then CommonObj.checknullint, so an unquoted integer goes into
							// the statement.
							SSQL = SSQL + sField + " = " + CommonObj.checknullint(VbFunction.CheckNull(DetailGridView.Rows[i].Cells["sField"].Value.ToString(), true, "").ToString());
							break;
						default:
							// Every remaining field is written as a quoted string. The text first
							// passes through CommonObj.checknullstring and CommonObj.SetQuote, and
							// the result is wrapped in single quotes.
							SSQL = SSQL + sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString())) + "'";
							break;
					}
					// Limits each update to the row's employee id and to the department held in
					// AppGlobel.Cache["DeptId"]. This is the same department filter FillGrid used
					// to load the rows.
					SSQL = SSQL + " where emp.ID  = " + DetailGridView.Rows[i].Cells["Empid"].Value.ToString() + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
					// GetDataSet is used only to execute the UPDATE; its returned DataSet is not
					// read.
					DbConnectObj.GetDataSet(SSQL);
				}
				// Shown once, after all rows have been written. The cancel flags set after it are
				// the same as on the failure paths.
				MessageBox.Show("EmployeeData Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
				clsEventManager.Cancel = true;
				clsEventManager.Handled = true;
				clsEventManager.Skip = true;
			}
			catch (Exception ex)
			{
				// On any error the floating editors are hidden so they do not stay over a grid
				// whose state is uncertain. The error is then logged with the final argument true,
				// unlike the false used by the other handlers in this form.
				dateTextBox1.Visible = false;
				comboBox1.Visible = false;
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
				clsEventManager.Cancel = true;
				clsEventManager.Handled = true;
				clsEventManager.Skip = true;
			}
		}


		/// <summary>
		/// Print exports the current grid contents through ModMain.ExcelExport. The report title
		/// comes from the MDI parent's CurrentUILabel plus " Report". It differs from
		/// BtnExportToExcel_Click only in passing false instead of true as the third argument.
		/// </summary>
		public void EventMng_PrintReport()
		{
			ModMainObj.ExcelExport(DetailGridView, ((MDIMain) MdiParent).CurrentUILabel.Text + " Report", false, false, "");
		}


		/// <summary>
		/// Nothing to release on exit; the grid, overlays and shared fields are left as they are.
		/// </summary>
		public void EventMng_ExitForm()
		{

		}


		/// <summary>
		/// After a save the grid is unbound and both overlays hidden, so the user has to search
		/// again to see the stored values.
		/// </summary>
		public void EventMng_AfterSave()
		{
			DetailGridView.DataSource = null;
			dateTextBox1.Visible = false;
			comboBox1.Visible = false;
		}


		/// <summary>
		/// Add New resets the screen the same way as after a save: it unbinds the grid and hides
		/// the overlays. It does not clear sField or sCaption.
		/// </summary>
		public void EventMng_AddNew()
		{
			DetailGridView.DataSource = null;
			dateTextBox1.Visible = false;
			comboBox1.Visible = false;
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Runs on every activation of the form, not just the first, so layout, toolbar state and
		/// grid columns are reset each time the user returns to it.
		/// </summary>
		private void UpdateEmployeeData_Activated(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				// CommonObj.CenterMainFrame runs first; the explicit width and position set right
				// after it then decide where HeadingPanel ends up.
				CommonObj.CenterMainFrame(HeadingPanel, this, null);
				HeadingPanel.Width = this.Width - 25;
				HeadingPanel.Left = 13;
				HeadingPanel.Top = 25;

				// DetailPanel is stacked directly under HeadingPanel with the same width and left
				// edge. Its height is what remains of the form after the heading and a fixed
				// 90-pixel margin. For example, a 600-pixel form with a 110-pixel heading gets a
				// 400-pixel detail panel.
				DetailPanel.Width = HeadingPanel.Width;
				DetailPanel.Left = HeadingPanel.Left;
				DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
				DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
				this.KeyPreview = true;

				//Add New Mode
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
				// Activated fires after Load, so the add mode set just above replaces the edit
				// mode set in UpdateEmployeeData_Load. Only the AddSave, Print and EditRevert
				// toolbar buttons are then enabled.
				MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
				MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

				// Rebuilds the grid columns from the current cmbFieldType.Text and sCaption.
				// Because of this, returning to the form reproduces the column layout of the last
				// search.
				ArrangeDetailGrid();
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// One-time setup: registers the menu name with the event manager, marks the form clean,
		/// enables printing, applies the edit lock and colour scheme, then fills captions and
		/// combos.
		/// </summary>
		private void UpdateEmployeeData_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{

				EventMng.mvarMenuName = "mnuEmployee_UpdateEmployeeData";
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
				MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
				clsEventManager.IsPrintEnable = true;
				EventMng.IsDirty = false;

				clsDataManager DataManager = new clsDataManager();

				CommonObj.UpdateFormEditLock(this, true);
				// KeyPreview is switched off here, but every activation turns it back on, and
				// activation follows load.
				this.KeyPreview = false;
				CommonObj.ApplyColorScheme(this);

				// Captions are set before the combos are filled.
				SetLabelCaption();
				FillCombo();
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		#endregion

		#region Fill
		/// <summary>
		/// Only LngId "2" changes anything: the heading labels and the Apply All button get the
		/// captions stored here. For any other language id, the designer captions stay.
		/// </summary>
		private void SetLabelCaption()
		{
			if (AppGlobel.Cache["LngId"].ToString() == "2")
			{
				lblType.Text = "»Ñô¿âÓä Íý»âÓ";
				lblDesignation.Text = "Úâë]âë";
				lblPayBillCode.Text = "ÍëÒ»âëÅ";
				lblOrderBy.Text = "Ìâ »ýÑ ÍýÑâÇë";
				lblStatus.Text = "sÃëÃÖ";
				BtnApplyAll.Text = "áÑÔ";
			}
		}

		/// <summary>
		/// Fills the filter combos (type, designation, order, status) and the list of editable
		/// fields. FillGrid and every field-type switch in the form read these later.
		/// </summary>
		private void FillCombo()
		{
			try
			{
				// The employee types come from mstEmployeeType for the current LngId, ordered by
				// orderindex. FillGrid adds a type filter only when SelectedIndex is above 0, so
				// the first entry selected here never filters.
				SSQL = "Select Id,cdesc from mstEmployeeType WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY orderindex ";
				DbConnectObj.LoadDropDownListValuesWithQuery(CmbEmpType, SSQL, "id", "cDesc", "", 0, "", false);
				if (CmbEmpType.Items.Count > 0)
					CmbEmpType.SelectedIndex = 0;

				// Designations load the same way, and index 0 again means "no designation filter"
				// in FillGrid.
				SSQL = "Select Id,cdesc from mstDesignaTion WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY orderindex ";
				DbConnectObj.LoadDropDownListValuesWithQuery(CmbDesignation, SSQL, "id", "cDesc", "", 0, "", false);
				if (CmbDesignation.Items.Count > 0)
					CmbDesignation.SelectedIndex = 0;

				// The order combo gets one entry and no selection, so its Text stays empty and
				// FillGrid adds no ORDER BY until the user picks that entry.
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					CmbOrderBy.Items.Clear();
					CmbOrderBy.Items.Add("ÍëÒ»âëÅ");
				}
				else
				{
					CmbOrderBy.Items.Clear();
					CmbOrderBy.Items.Add("PayCode No");
				}

				// Status has three positions: blank (0), active (1) and left (2). FillGrid reads
				// them by index: 2 filters Active = 0, 1 filters Active = 1, and blank adds no
				// filter. The language only changes the texts.
				CmbStatus.Items.Clear();
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					CmbStatus.Items.Clear();
					CmbStatus.Items.Add("");
					CmbStatus.Items.Add("Ö»ýäÒ");
					CmbStatus.Items.Add("×âÛâ ÀíÅä ½¥ëÔ");
					CmbStatus.SelectedIndex = 0;
				}
				else
				{
					CmbStatus.Items.Clear();
					CmbStatus.Items.Add("");
					CmbStatus.Items.Add("Active");
					CmbStatus.Items.Add("Left");
					CmbStatus.SelectedIndex = 0;
				}
				// The field list binds anonymous Text/Value items. Every switch in this form keys
				// on cmbFieldType.Text, so renaming an entry's Text needs the same change in
				// BtnSearch_Click, FillGrid, ArrangeDetailGrid, the validation switches and the
				// cell-click switches.
				cmbFieldType.Items.Clear();
				cmbFieldType.DisplayMember = "Text";
				cmbFieldType.ValueMember = "Value";
				{
					// List order fixes each entry's SelectedIndex.
					// cmbFieldType_SelectedIndexChanged tests one fixed position, 84, so inserting
					// or removing entries above it moves which entry shows the Update Photo
					// button.
					var listItems = new[] {
							new {
								Text = "Paybill Order",
								Value = enuUpdateEmployeeData.enuEmpCode
							},
							new {
								Text = "Sort Name",
								Value = enuUpdateEmployeeData.enuSortName
							},
							new {
								Text = "Alias Name",
								Value = enuUpdateEmployeeData.enuAliasName
							},
							new {
								Text = "Activeness",
								Value = enuUpdateEmployeeData.enuActive
							},
							new {
								Text = "Sex",
								Value = enuUpdateEmployeeData.enusex
							},
							new {
								Text = "Contact Address1",
								Value = enuUpdateEmployeeData.enuContectAddress1
							},
							new {
								Text = "Contact Address2",
								Value = enuUpdateEmployeeData.enuContectAddress2
							},
							new {
								Text = "Contact City",
								Value = enuUpdateEmployeeData.enuContectCity
							},
							new {
								Text = "Contact Pincode",
								Value = enuUpdateEmployeeData.enuConectPincode
							},
							new {
								Text = "Contact District",
								Value = enuUpdateEmployeeData.enuConectDist
							},
							new {
								Text = "Contact PhoneNo",
								Value = enuUpdateEmployeeData.enuContectPhoneNo
							},
							new {
								Text = "Permanent Address1",
								Value = enuUpdateEmployeeData.enuPermanentAddress1
							},
							new {
								Text = "Permanent Address2",
								Value = enuUpdateEmployeeData.enuPermanentAddress2
							},
							new {
								Text = "Permanent City",
								Value = enuUpdateEmployeeData.enuPermanentCity
							},
							new {
								Text = "Permanent Pincode",
								Value = enuUpdateEmployeeData.enuPermanentPincode
							},
							new {
								Text = "Permanent District",
								Value = enuUpdateEmployeeData.enuPermanentDist
							},
							new {
								Text = "Birthdate",
								Value = enuUpdateEmployeeData.enubirthdate
							},
							new {
								Text = "District Code",
								Value = enuUpdateEmployeeData.enuDistCode
							},
							new {
								Text = "Category Code",
								Value = enuUpdateEmployeeData.enuCategoryCode
							},
							new {
								Text = "Budget Head Code",
								Value = enuUpdateEmployeeData.enuBudgetHeadCode
							},
							new {
								Text = "Designation Code",
								Value = enuUpdateEmployeeData.enuDesignationCode
							},
							new {
								Text = "Grade Code",
								Value = enuUpdateEmployeeData.enuGradeCode
							},
							new {
								Text = "Type Of Post Code",
								Value = enuUpdateEmployeeData.enuTypeOfPostCode
							},
							new {
								Text = "PF Category Code",
								Value = enuUpdateEmployeeData.enuPFCategoryCode
							},
							new {
								Text = "Bank Code",
								Value = enuUpdateEmployeeData.enuBankCode
							},
							new {
								Text = "DA Category Code",
								Value = enuUpdateEmployeeData.enuDACategoryCode
							},
							new {
								Text = "CLA Category Code",
								Value = enuUpdateEmployeeData.enuCLACategoryCode
							},
							new {
								Text = "Class Code",
								Value = enuUpdateEmployeeData.enuClassCode
							},
							new {
								Text = "Professional Tax Code",
								Value = enuUpdateEmployeeData.enuProfessionalTaxCode
							},
							new {
								Text = "GPF Schedule Code",
								Value = enuUpdateEmployeeData.enuGPFSchedualCode
							},
							new {
								Text = "HRA Category Code",
								Value = enuUpdateEmployeeData.enuHRACategoryCode
							},
							new {
								Text = "Religion",
								Value = enuUpdateEmployeeData.enuReligion
							},
							new {
								Text = "Blood Group",
								Value = enuUpdateEmployeeData.enuBloodGroup
							},
							new {
								Text = "Category",
								Value = enuUpdateEmployeeData.enuCategory
							},
							new {
								Text = "Caste",
								Value = enuUpdateEmployeeData.enuCaste
							},
							new {
								Text = "Qualification",
								Value = enuUpdateEmployeeData.enuQuali
							},
							new {
								Text = "Interview Date",
								Value = enuUpdateEmployeeData.enuInterviewDate
							},
							new {
								Text = "Appointment Date",
								Value = enuUpdateEmployeeData.enuAppointmentDate
							},
							new {
								Text = "Job Join Date",
								Value = enuUpdateEmployeeData.enuJobJoinDate
							},
							new {
								Text = "School Join Date",
								Value = enuUpdateEmployeeData.enuSchoolJoinDate
							},
							new {
								Text = "Selection Attempt",
								Value = enuUpdateEmployeeData.enuSelectionAttempt
							},
							new {
								Text = "Retire Date",
								Value = enuUpdateEmployeeData.enuRetireDate
							},
							new {
								Text = "Previous School",
								Value = enuUpdateEmployeeData.enuPreviousSchool
							},
							new {
								Text = "New Change",
								Value = enuUpdateEmployeeData.enuNewChange
							},
							new {
								Text = "Date Of Leaving",
								Value = enuUpdateEmployeeData.enuDateOfLeaving
							},
							new {
								Text = "Reason Of Leave",
								Value = enuUpdateEmployeeData.enuReasonOfLeave
							},
							new {
								Text = "Join School",
								Value = enuUpdateEmployeeData.enuJoinSchool
							},
							new {
								Text = "Leaving Remark",
								Value = enuUpdateEmployeeData.enuLeavingRemark
							},
							new {
								Text = "Surplus",
								Value = enuUpdateEmployeeData.enuSurplus
							},
							new {
								Text = "Surplus Paid Salary",
								Value = enuUpdateEmployeeData.enuSurplusPaidSalary
							},
							new {
								Text = "Surplus Order No",
								Value = enuUpdateEmployeeData.enuSurplusOrderNo
							},
							new {
								Text = "Reason Of Surplus",
								Value = enuUpdateEmployeeData.enuReasonOfSurplus
							},
							new {
								Text = "Surplus Date",
								Value = enuUpdateEmployeeData.enuSurplusDate
							},
							new {
								Text = "Surplus Remark",
								Value = enuUpdateEmployeeData.enuSurplusRemark
							},
							new {
								Text = "Surplus Join School",
								Value = enuUpdateEmployeeData.enuSurplusJoinSchool
							},
							new {
								Text = "Increment Date",
								Value = enuUpdateEmployeeData.enuIncrementMonth
							},
							new {
								Text = "Stop Pay Date",
								Value = enuUpdateEmployeeData.enuStopPayDate
							},
							new {
								Text = "GPF No",
								Value = enuUpdateEmployeeData.enuGpfNo
							},
							new {
								Text = "GPF Opening",
								Value = enuUpdateEmployeeData.enuGPFOpening
							},
							new {
								Text = "PAN No",
								Value = enuUpdateEmployeeData.enuPanNo
							},
							new {
								Text = "Bank Account No",
								Value = enuUpdateEmployeeData.enuBankAccNo
							},
							new {
								Text = "Bank Name",
								Value = enuUpdateEmployeeData.enuBankName
							},
							new {
								Text = "Bank Branch",
								Value = enuUpdateEmployeeData.enuBankBranch
							},
							new {
								Text = "IFSC Code",
								Value = enuUpdateEmployeeData.enuIFDCCode
							},
							new {
								Text = "Code 3",
								Value = enuUpdateEmployeeData.enuCode3
							},
							new {
								Text = "Name Of Nominee",
								Value = enuUpdateEmployeeData.enuNameOfNominee
							},
							new {
								Text = "Married",
								Value = enuUpdateEmployeeData.enuMarriage
							},
							new {
								Text = "Basic",
								Value = enuUpdateEmployeeData.enuBasic
							},
							new {
								Text = "Increment Amount",
								Value = enuUpdateEmployeeData.enuIncrementAmount
							},
							new {
								Text = "No Of Dependent",
								Value = enuUpdateEmployeeData.enuNoOfDependent
							},
							new {
								Text = "No Of Children",
								Value = enuUpdateEmployeeData.enuNoOfChildren
							},
							new {
								Text = "Left The School",
								Value = enuUpdateEmployeeData.enuActive
							},
							new {
								Text = "Educational Qualification",
								Value = enuUpdateEmployeeData.enuQualiEdu
							},
							new {
								Text = "Professional Qualification",
								Value = enuUpdateEmployeeData.enuQualiPro
							},
							new {
								Text = "Educational Year",
								Value = enuUpdateEmployeeData.enuYearEdu
							},
							new {
								Text = "Professional Year",
								Value = enuUpdateEmployeeData.enuYearPro
							},
							new {
								Text = "Educational Main Subject",
								Value = enuUpdateEmployeeData.enuMainSubEdu
							},
							new {
								Text = "Professional Main Subject",
								Value = enuUpdateEmployeeData.enuMainSubPro
							},
							new {
								Text = "Educational Sub Subject",
								Value = enuUpdateEmployeeData.enuSubSubjectEdu
							},
							new {
								Text = "Professional Sub Subject",
								Value = enuUpdateEmployeeData.enuSubSubjectPro
							},
							new {
								Text = "Educational Result",
								Value = enuUpdateEmployeeData.enuResultEdu
							},
							new {
								Text = "Professional Result",
								Value = enuUpdateEmployeeData.enuResultPro
							},
							new {
								Text = "Educational University",
								Value = enuUpdateEmployeeData.enuUniversityEdu
							},
							new {
								Text = "Professional University",
								Value = enuUpdateEmployeeData.enuUniversityPro
							},
							new {
								Text = "Employee Photo Path",
								Value = enuUpdateEmployeeData.enuPhotoPath
							},
							new {
								Text = "Pay Bill",
								Value = enuUpdateEmployeeData.enuPayBill
							},
							new {
								Text = "School Department",
								Value = enuUpdateEmployeeData.enuSchoolDepartment
							},
							new {
								Text = "Surname English",
								Value = enuUpdateEmployeeData.enuSurnameEng
							},
							new {
								Text = "Name English",
								Value = enuUpdateEmployeeData.enuNameEng
							},
							new {
								Text = "FatherName English",
								Value = enuUpdateEmployeeData.enuFatherEng
							},
							new {
								Text = "E-mail",
								Value = enuUpdateEmployeeData.enuEmpEmail
							},
							new {
								Text = "Mobile No",
								Value = enuUpdateEmployeeData.enuEmpMobileNo
							},
							new {
								Text = "AdharCardNo",
								Value = enuUpdateEmployeeData.enuAdharcardNo
							},
							new {
								Text = "EPIC No",
								Value = enuUpdateEmployeeData.enuEPICNo
							},
							new {
								Text = "EPIC No Detail",
								Value = enuUpdateEmployeeData.enuEPICNoDetail
							}
						};
					// Binding the array makes the combo's items; DisplayMember "Text" supplies the
					// strings the switches compare against.
					cmbFieldType.DataSource = listItems;
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		#endregion

		/// <summary>
		/// Builds the select for the chosen field, appends the heading filters and binds the result
		/// to DetailGridView. It relies on BtnSearch_Click having set sField, and on
		/// ArrangeDetailGrid having created columns whose DataPropertyName matches the aliases
		/// EmpId, iCodeNo, EmpType, Designation, empName, sField and fId.
		/// </summary>
		private void FillGrid()
		{
			try
			{
				DataSet Ds = new DataSet();
				// Three query shapes. Lookup fields join their master table, returning the stored
				// id as fId and the description as sField. Date fields decode a stored number.
				// Every other field returns the raw sField column. All of them are limited to the
				// cached DeptId.
				switch (cmbFieldType.Text)
				{
					case "Sex":
						// The tables are joined through equality conditions in WHERE. An employee
						// whose sexId, designationId or typeId has no matching master row is left
						// out of the grid and so cannot be edited here. The same holds for every
						// lookup case below.
						SSQL = " select  EMP.Id as EmpId,sexId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstsEX.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType, emp.empEmail,emp.MobileNo " + " from emp,mstEmployeeType,mstDesignation,mstsex " + " where emp.sexId = mstSex.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Blood Group":
						SSQL = " select  EMP.Id as EmpId,kBloodGroupId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as empName ,mstBloodGroup.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType, emp.empEmail,emp.MobileNo " + "  from emp,mstEmployeeType,mstDesignation,mstBloodGroup " + " where emp.kbloodgroupId = mstBloodGroup.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "District Code":
						SSQL = " select  EMP.Id as EmpId,kDistCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstDistrictCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstDistrictCode " + " where emp.kDistCodeId = mstDistrictCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Category Code":
						SSQL = " select  EMP.Id as EmpId,kCategoryCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstCategoryCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstCategoryCode " + " where emp.kCategoryCodeId = mstCategoryCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Budget Head Code":
						SSQL = " select  EMP.Id as EmpId,kBudgetHeadCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstBudgetHeadCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstBudgetHeadCode " + " where emp.kBudgetHeadCodeId = mstBudgetHeadCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Designation Code":
						SSQL = " select  EMP.Id as EmpId,kDesignationCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstDesignationCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstDesignationCode " + " where emp.kDesignationCodeId = mstDesignationCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Grade Code":
						SSQL = " select  EMP.Id as EmpId,kGradeCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstGradeCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstGradeCode " + " where emp.kGradeCodeId = mstGradeCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Type Of Post Code":
						SSQL = " select  EMP.Id as EmpId,kTypeOfPostCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstTypeOfPostCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstTypeOfPostCode " + " where emp.kTypeOfPostCodeId = mstTypeOfPostCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "PF Category Code":
						SSQL = " select  EMP.Id as EmpId,kPFCategoryCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstPFCategoryCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstPFCategoryCode " + " where emp.kPFCategoryCodeId = mstPFCategoryCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Bank Code":
						SSQL = " select  EMP.Id as EmpId,kBankCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstBankCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstBankCode " + " where emp.kBankCodeId = mstBankCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "DA Category Code":
						SSQL = " select  EMP.Id as EmpId,kDACategoryCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstDACategoryCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstDACategoryCode " + " where emp.kDACategoryCodeId = mstDACategoryCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "CLA Category Code":
						SSQL = " select  EMP.Id as EmpId,kCLACAtegoryCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstCLACategoryCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstCLACategoryCode " + " where emp.kCLACAtegoryCodeId = mstCLACategoryCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Class Code":
						SSQL = " select  EMP.Id as EmpId,kClassCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstClassCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstClassCode " + " where emp.kClassCodeId = mstClassCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Professional Tax Code":
						SSQL = " select  EMP.Id as EmpId,kProfessionalTaxCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstProfessionalTaxCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstProfessionalTaxCode " + " where emp.kProfessionalTaxCodeId = mstProfessionalTaxCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "GPF Schedule Code":
						SSQL = " select  EMP.Id as EmpId,kGpfSchedualCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstGPFSchedualCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstGPFSchedualCode " + " where emp.kGpfSchedualCodeId = mstGPFSchedualCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "HRA Category Code":
						SSQL = " select  EMP.Id as EmpId,kHRACategoryCodeId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as EmpName ,mstHRACategoryCode.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstHRACategoryCode " + " where emp.kHRACategoryCodeId = mstHRACategoryCode.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Category":
						SSQL = " select  EMP.Id as EmpId,kCategoryId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as empName ,mstcATAGORY.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstCatagory " + " where emp.kCategoryId = mstCatagory.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Religion":
						SSQL = " select  EMP.Id as EmpId,kReligionId as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as empName ,mstRELIGION.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstReligion " + " where emp.kReligionId = mstReligion.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "School Department":
						SSQL = " select  EMP.Id as EmpId,KSCHOOLDEPTID as fId , iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as empName ,mstEmployeeDepartment.cDesc " + " as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation,mstEmployeeDepartment " + " where emp.KSCHOOLDEPTID = mstEmployeeDepartment.Id " + " and emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Paybill Order":
						// Paybill Order needs no master table; the column itself is returned as
						// sField, and no fId column exists for it.
						SSQL = " select  EMP.Id as EmpId,iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as empName, " + " EMP.paybillOrder as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation " + " where emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					case "Birthdate":
					case "Date Of Leaving":
					case "Interview Date":
					case "Appointment Date":
					case "Job Join Date":
					case "School Join Date":
					case "Retire Date":
					case "Surplus Date":
					case "Increment Date":
					case "Stop Pay Date":
						// A stored 0 is shown as an empty cell; any other value is turned into
						// date text by dbo.fGetDateFromNumber. An empty cell passes the date check
						// in EventMng_Validate.
						SSQL = " select  EMP.Id as EmpId,iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as empName, " + " (case when " + sField + " = 0 then '' else dbo.fGetDateFromNumber(" + sField + ")  end) as sField , " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation " + " where emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
					default:
						// Every other field splices the sField column name straight into the
						// select list and aliases it sField, so the column name must come from
						// BtnSearch_Click's mapping.
						SSQL = " select  EMP.Id as EmpId,iCodeNo,emp.designationId,emp.typeId, " + " emp.surname + ' ' + emp.Name + ' ' + emp.father as empName, " + sField + "  as sField, " + " mstdesignation.cdesc as Designation, " + " mstEmployeeType.cdesc as EmpType " + " from emp,mstEmployeeType,mstDesignation " + " where emp.designationId = mstDesignation.Id " + " and emp.typeId = mstEmployeeType.Id " + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
						break;
				}
				long iCodeFrom;
				long iCodeTo;
				// The paybill range bounds are applied only when they parse as whole numbers;
				// other text is silently ignored. For example, From "10" and To "abc" add only
				// "emp.iCodeNo >= 10".
				if (txtPaybillCodeFrom.Text.Trim() != "")
				{
					if (long.TryParse(txtPaybillCodeFrom.Text.Trim(), out iCodeFrom))
						SSQL = SSQL + " AND emp.iCodeNo >= " + iCodeFrom;
				}
				if (txtPaybillCodeTo.Text.Trim() != "")
				{
					if (long.TryParse(txtPaybillCodeTo.Text.Trim(), out iCodeTo))
						SSQL = SSQL + " AND emp.iCodeNo <= " + iCodeTo;
				}
				// Index 0 of the type and designation combos means no filter; any later index adds
				// the selected id.
				if (CmbEmpType.SelectedIndex > 0)
				{
					SSQL = SSQL + " AND emp.typeId = " + CmbEmpType.SelectedValue;
				}
				if (CmbDesignation.SelectedIndex > 0)
				{
					SSQL = SSQL + " AND emp.designationId = " + CmbDesignation.SelectedValue;
				}
				// Index 2 keeps employees with Active = 0. Any other non-blank choice, in practice
				// index 1, keeps Active = 1.
				if (CmbStatus.Text != "")
				{
					if (CmbStatus.SelectedIndex == 2)
					{
						SSQL = SSQL + " and Emp.active =0 ";
					}
					else
					{
						SSQL = SSQL + " and Emp.Active =1 ";
					}
				}
				// The order combo has one possible entry, so any non-empty text sorts by paybill
				// code.
				if (CmbOrderBy.Text != "")
				{
					SSQL = SSQL + " ORDER BY iCodeNo ";
				}
				// Only the first table of the result is bound. Because AutoGenerateColumns is off,
				// columns in the result that ArrangeDetailGrid did not create stay hidden.
				Ds = DbConnectObj.GetDataSet(SSQL);
				DetailGridView.DataSource = Ds.Tables[0];
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Rebuilds the grid columns in a fixed order: Empid (0, hidden), iCodeNo (1), EmpType (2),
		/// Designation (3), empName (4), then the edited sField at index 5, and for lookup fields a
		/// hidden fid at 6. CellClick, BtnApplyAll_Click and btnImport_Click all hard-code index 5
		/// on this basis.
		/// </summary>
		private void ArrangeDetailGrid()
		{
			try
			{
				DataGridViewColumn obiTextCol = new DataGridViewTextBoxColumn();
				// Auto-generation is turned off before clearing, so binding a result only fills
				// the columns defined here.
				DetailGridView.AutoGenerateColumns = false;
				DetailGridView.Columns.Clear();
				DataGridViewCheckBoxColumn obiCheckCol = new DataGridViewCheckBoxColumn();
				// The two branches build the same columns by name and order; only the header texts
				// differ. Names must stay identical because other methods look cells up by
				// "Empid", "sField", "fid" and the rest.
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					obiTextCol = new DataGridViewTextBoxColumn();
					obiTextCol.Name = "Empid";
					obiTextCol.DataPropertyName = obiTextCol.Name;
					obiTextCol.HeaderText = "EmpId";
					obiTextCol.ValueType = Type.GetType("System.Int32");
					DetailGridView.Columns.Add(obiTextCol);
					// Empid is kept but hidden; EventMng_Validate and GetEmpPhoto read it to
					// target each employee.
					obiTextCol.Visible = false;
					//
					obiTextCol = new DataGridViewTextBoxColumn();
					obiTextCol.Name = "iCodeNo";
					obiTextCol.DataPropertyName = obiTextCol.Name;
					obiTextCol.HeaderText = "ÍëÒ»âëÅ";
					obiTextCol.ValueType = Type.GetType("System.Int32");
					DetailGridView.Columns.Add(obiTextCol);
					//
					obiTextCol = new DataGridViewTextBoxColumn();
					obiTextCol.Name = "EmpType";
					obiTextCol.DataPropertyName = obiTextCol.Name;
					obiTextCol.HeaderText = "»Ñô¿âÓä Íý»âÓ";
					obiTextCol.ValueType = Type.GetType("System.Int32");
					DetailGridView.Columns.Add(obiTextCol);
					//
					obiTextCol = new DataGridViewTextBoxColumn();
					obiTextCol.Name = "Designation";
					obiTextCol.DataPropertyName = obiTextCol.Name;
					obiTextCol.HeaderText = "Úâë]âë";
					obiTextCol.ValueType = Type.GetType("System.String");
					DetailGridView.Columns.Add(obiTextCol);
					//
					obiTextCol = new DataGridViewTextBoxColumn();
					obiTextCol.Name = "empName";
					obiTextCol.DataPropertyName = obiTextCol.Name;
					obiTextCol.HeaderText = "ÌâÑ";
					obiTextCol.ValueType = Type.GetType("System.String");
					DetailGridView.Columns.Add(obiTextCol);
				}
				else
				{
					obiTextCol = new DataGridViewTextBoxColumn();
					obiTextCol.Name = "Empid";
					obiTextCol.DataPropertyName = obiTextCol.Name;
					obiTextCol.HeaderText = "EmpId";
					obiTextCol.ValueType = Type.GetType("System.Int32");
					DetailGridView.Columns.Add(obiTextCol);
					obiTextCol.Visible = false;
					//
					obiTextCol = new DataGridViewTextBoxColumn();
					obiTextCol.Name = "iCodeNo";
					obiTextCol.DataPropertyName = obiTextCol.Name;
					obiTextCol.HeaderText = "PayCode";
					obiTextCol.ValueType = Type.GetType("System.Int32");
					DetailGridView.Columns.Add(obiTextCol);
					//
					obiTextCol = new DataGridViewTextBoxColumn();
					obiTextCol.Name = "EmpType";
					obiTextCol.DataPropertyName = obiTextCol.Name;
					obiTextCol.HeaderText = "EmpType";
					obiTextCol.ValueType = Type.GetType("System.Int32");
					DetailGridView.Columns.Add(obiTextCol);
					//
					obiTextCol = new DataGridViewTextBoxColumn();
					obiTextCol.Name = "Designation";
					obiTextCol.DataPropertyName = obiTextCol.Name;
					obiTextCol.HeaderText = "Designation";
					obiTextCol.ValueType = Type.GetType("System.String");
					DetailGridView.Columns.Add(obiTextCol);
					//
					obiTextCol = new DataGridViewTextBoxColumn();
					obiTextCol.Name = "empName";
					obiTextCol.DataPropertyName = obiTextCol.Name;
					obiTextCol.HeaderText = "Name";
					obiTextCol.ValueType = Type.GetType("System.String");
					DetailGridView.Columns.Add(obiTextCol);
				}
				// The shape of column 5 depends on the field. Lookup fields get a text column plus
				// the hidden fid; date fields get a text column typed as DateTime; the six flag
				// fields get a checkbox column; everything else gets a plain text column. Each is
				// headed with sCaption.
				switch (cmbFieldType.Text)
				{
					case "Religion":
					case "Category":
					case "Sex":
					case "Blood Group":
					case "District Code":
					case "Category Code":
					case "Budget Head Code":
					case "Designation Code":
					case "Grade Code":
					case "Type Of Post Code":
					case "PF Category Code":
					case "Bank Code":
					case "DA Category Code":
					case "CLA Category Code":
					case "Class Code":
					case "Professional Tax Code":
					case "GPF Schedule Code":
					case "HRA Category Code":
					case "School Department":
						obiTextCol = new DataGridViewTextBoxColumn();
						obiTextCol.Name = "sField";
						obiTextCol.DataPropertyName = obiTextCol.Name;
						obiTextCol.HeaderText = sCaption;
						obiTextCol.ValueType = Type.GetType("System.Int32");
						DetailGridView.Columns.Add(obiTextCol);
						obiTextCol = new DataGridViewTextBoxColumn();
						obiTextCol.Name = "fid";
						obiTextCol.DataPropertyName = obiTextCol.Name;
						obiTextCol.HeaderText = "Colid";
						obiTextCol.ValueType = Type.GetType("System.Int32");
						// fid holds the master-table id, written by comboBox1_SelectedIndexChanged
						// and btnImport_Click and saved by EventMng_Validate. It must exist for
						// lookup fields or those writes fail.
						DetailGridView.Columns.Add(obiTextCol);
						obiTextCol.Visible = false;
						break;
					case "Birthdate":
					case "Date Of Leaving":
					case "Interview Date":
					case "Appointment Date":
					case "Job Join Date":
					case "School Join Date":
					case "Retire Date":
					case "Surplus Date":
					case "Increment Date":
					case "Stop Pay Date":
						obiTextCol = new DataGridViewTextBoxColumn();
						obiTextCol.Name = "sField";
						obiTextCol.DataPropertyName = obiTextCol.Name;
						obiTextCol.HeaderText = sCaption;
						obiTextCol.ValueType = Type.GetType("System.DateTime");
						DetailGridView.Columns.Add(obiTextCol);
						break;
					case "Activeness":
					case "New Change":
					case "Surplus":
					case "Married":
					case "Left The School":
					case "Pay Bill":
						// The flag fields use a checkbox bound to sField.
						// DetailGridView_CellContentClick flips it by hand rather than relying on
						// the default toggle.
						obiCheckCol = new DataGridViewCheckBoxColumn();
						obiCheckCol.Name = "sField";
						obiCheckCol.DataPropertyName = obiCheckCol.Name;
						obiCheckCol.HeaderText = sCaption;
						obiCheckCol.ValueType = Type.GetType("System.bool");
						DetailGridView.Columns.Add(obiCheckCol);
						break;
					default:
						// A null caption, as on first activation before any search, becomes "" so
						// the header is blank. Both branches then build the same text column.
						if (sCaption == null)
						{
							sCaption = "";
							obiTextCol = new DataGridViewTextBoxColumn();
							obiTextCol.Name = "sField";
							obiTextCol.DataPropertyName = obiTextCol.Name;
							obiTextCol.HeaderText = sCaption;
							obiTextCol.ValueType = Type.GetType("System.Int32");
							DetailGridView.Columns.Add(obiTextCol);
						}
						else
						{
							obiTextCol = new DataGridViewTextBoxColumn();
							obiTextCol.Name = "sField";
							obiTextCol.DataPropertyName = obiTextCol.Name;
							obiTextCol.HeaderText = sCaption;
							obiTextCol.ValueType = Type.GetType("System.Int32");
							DetailGridView.Columns.Add(obiTextCol);
						}
						break;
				}
				// Fonts are picked by header text. Columns whose header matches one of the listed
				// captions, in English or their LngId-2 form, get the English cell font; all
				// others get the default font. A new caption that should show in the English font
				// must be added to this list.
				for (int cnt = 0; cnt <= DetailGridView.Columns.Count - 1; cnt++)
				{
					if (DetailGridView.Columns[cnt].HeaderText == "Surname English" || DetailGridView.Columns[cnt].HeaderText == "áÃ» áï½ëý‘Ñâï" || DetailGridView.Columns[cnt].HeaderText == "Name English" || DetailGridView.Columns[cnt].HeaderText == "ÌâÑ áï½ëý‘Ñâï" || DetailGridView.Columns[cnt].HeaderText == "Father English" || DetailGridView.Columns[cnt].HeaderText == "ãÍÈâÌç ÌâÑ áï½ëý‘Ñâï" || DetailGridView.Columns[cnt].HeaderText == "District Code" || DetailGridView.Columns[cnt].HeaderText == "ãÅsÃ÷ä» »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "Category Code" || DetailGridView.Columns[cnt].HeaderText == "»ëÃë½Óä »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "Budget Head Code" || DetailGridView.Columns[cnt].HeaderText == "ÏÁëÃ ÚëÅ »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "Designation Code" || DetailGridView.Columns[cnt].HeaderText == "Úâë]âë »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "Grade Code" || DetailGridView.Columns[cnt].HeaderText == "½ëýÅ »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "Type Of Post Code" || DetailGridView.Columns[cnt].HeaderText == "ÃâåÍ áâëÎ ÍâësÃ »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "PF Category Code" || DetailGridView.Columns[cnt].HeaderText == "Íä.áëÎ. »ëÅë½Óä »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "Bank Code" || DetailGridView.Columns[cnt].HeaderText == "Ïe» »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "DA Category Code" || DetailGridView.Columns[cnt].HeaderText == "Åä.áë. »ëÅë½Óä »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "CLA Category Code" || DetailGridView.Columns[cnt].HeaderText == "Öä.áëÔ.áë. »ëÃë½Óä »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "Class Code" || DetailGridView.Columns[cnt].HeaderText == "»ÔâÖ »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "Professional Tax Code" || DetailGridView.Columns[cnt].HeaderText == "ÍýâëÎë×ÌÔ ÃëÜ »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "GPF Schedule Code" || DetailGridView.Columns[cnt].HeaderText == "‘.Íä.áëÎ. ãÖÅ¥çÔ »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "HRA Category Code" || DetailGridView.Columns[cnt].HeaderText == "áë¿.áâÓ.áë. »ëÃë½Óä »âëÅ" || DetailGridView.Columns[cnt].HeaderText == "BloodGroup" || DetailGridView.Columns[cnt].HeaderText == "bÔÅ½ýçÍ" || DetailGridView.Columns[cnt].HeaderText == "Mobile No." || DetailGridView.Columns[cnt].HeaderText == "ÑíÏâåÔ Ìï." || DetailGridView.Columns[cnt].HeaderText == "E-mail" || DetailGridView.Columns[cnt].HeaderText == "å-ÑëÔ" || DetailGridView.Columns[cnt].HeaderText == "Sort Name" || DetailGridView.Columns[cnt].HeaderText == "Ãèï»ç ÌâÑ" || DetailGridView.Columns[cnt].HeaderText == "AdharCardNo" || DetailGridView.Columns[cnt].HeaderText == "áâËâÓ»âÅô Ìï." || DetailGridView.Columns[cnt].HeaderText == "PAN No" || DetailGridView.Columns[cnt].HeaderText == "ÍâÌ Ìï." || DetailGridView.Columns[cnt].HeaderText == "Name Of Nominee" || DetailGridView.Columns[cnt].HeaderText == "ÕâÓÖÊâÓÌçï ÌâÑ" || DetailGridView.Columns[cnt].HeaderText == "Employee Photo Path" || DetailGridView.Columns[cnt].HeaderText == "ÎíÃí ÍâÉ" || DetailGridView.Columns[cnt].HeaderText == "Employee Photo" || DetailGridView.Columns[cnt].HeaderText == "»Ñô¿âÓä ÎâëÃâë" || DetailGridView.Columns[cnt].HeaderText == "EPIC No" || DetailGridView.Columns[cnt].HeaderText == "¿èïÃÇä »âÅô ÌïÏÓ")
					{
						// The cell font chosen here also decides keyboard handling:
						// Column_KeyPress remaps keys only in columns whose font is
						// gVarDefaultFontName.
						DetailGridView.Columns[cnt].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						DetailGridView.Columns[cnt].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
					}
					else
					{
						DetailGridView.Columns[cnt].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
						DetailGridView.Columns[cnt].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
					}
				}
				// CommonObj.ArrangeDatagrid runs first; the settings after it then fix the
				// behaviour this form needs. Rows cannot be added, deleted or resized, and only
				// sField (and the hidden fid) stays editable.
				CommonObj.ArrangeDatagrid(DetailGridView);
				DetailGridView.AllowUserToResizeRows = false;
				DetailGridView.AllowUserToAddRows = false;
				DetailGridView.AllowUserToDeleteRows = false;
				DetailGridView.ReadOnly = false;
				// The identifying columns are locked so only the chosen field can be changed from
				// the grid.
				DetailGridView.Columns["iCodeNo"].ReadOnly = true;
				DetailGridView.Columns["EmpType"].ReadOnly = true;
				DetailGridView.Columns["Designation"].ReadOnly = true;
				DetailGridView.Columns["empName"].ReadOnly = true;
				DetailGridView.Columns["iCodeNo"].Width = 120;
				DetailGridView.Columns["EmpType"].Width = 120;
				DetailGridView.Columns["Designation"].Width = 120;
				DetailGridView.ScrollBars = ScrollBars.Both;
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Turns the chosen field's display text into the emp column name (sField) and the header
		/// caption (sCaption), then rebuilds the columns and reloads the rows. Each case accepts
		/// either the English text or its LngId-2 text, and the caption follows the current LngId.
		/// </summary>
		private void BtnSearch_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				// Both are reset first, so text that matches no case leaves sField and sCaption
				// empty rather than keeping the previous search's values.
				sField = "";
				sCaption = "";
				switch (cmbFieldType.Text)
				{
					case "Paybill Order":
					case "Íë ÏäÔ »ýÑ":
						sField = "paybillOrder";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "Íë ÏäÔ »ýÑ";
						else
							sCaption = "Paybill Order";
						break;
					case "Sort Name":
					case "Ãèï»ç ÌâÑ":
						sField = "sortName";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "Ãèï»ç ÌâÑ";
						else
							sCaption = "Sort Name";
						break;
					case "Alias Name":
					case "ÏäÁç ÌâÑ":
						sField = "aliasName";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÏäÁç ÌâÑ";
						else
							sCaption = "Alias Name";
						break;
					case "Activeness":
					case "ÖãkÒÈâ":
						// The Activeness flag edits the active column directly.
						sField = "active";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖãkÒÈâ";
						else
							sCaption = "Activeness";
						break;
					case "Sex":
					case "ÁâÈ":
						// The English caption here is "GENDER", not the list text "Sex". The font
						// list in ArrangeDetailGrid compares against captions, so it sees
						// "GENDER".
						sField = "sexid";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÁâÈ";
						else
							sCaption = "GENDER";
						break;
					case "Contact Address1":
					case "ÖïÍ»ô ÖÓÌâÑç 1":
						sField = "cAddress1_pr";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖïÍ»ô ÖÓÌâÑç 1";
						else
							sCaption = "Contact Address 1";
						break;
					case "Contact Address2":
					case "ÖïÍ»ô ÖÓÌâÑç 2":
						sField = "caddress2_pr";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖïÍ»ô ÖÓÌâÑç 2";
						else
							sCaption = "Contact Address 2";
						break;
					case "Contact City":
					case "ÖïÍ»ô ×ÚëÓ":
						sField = "ccity_Pr";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖïÍ»ô ×ÚëÓ";
						else
							sCaption = "Contact City";
						break;
					case "Contact Pincode":
					case "ÖïÍ»ô ÍäÌ»íÅ":
						sField = "cpincode_Pr";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖïÍ»ô ÍäÌ»íÅ";
						else
							sCaption = "Contact Pincode";
						break;
					case "Contact District":
					case "ÖïÍ»ô ‘lÔí":
						sField = "cDistrict_Pr";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖïÍ»ô ‘lÔí";
						else
							sCaption = "Contact District";
						break;
					case "Contact PhoneNo":
					case "ÖïÍ»ô ÎíÌ ÌïÏÓ":
						sField = "cphoneno";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖïÍ»ô ÎíÌ ÌïÏÓ";
						else
							sCaption = "Contact Phone No";
						break;
					case "Permanent Address1":
					case "»âÒÑä ÖÓÌâÑç 1":
						sField = "cAddress1_p";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "»âÒÑä ÖÓÌâÑç 1";
						else
							sCaption = "Permanent Address 1";
						break;
					case "Permanent Address2":
					case "»âÒÑä ÖÓÌâÑç 2":
						sField = "cAddress2_p";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "»âÒÑä ÖÓÌâÑç 2";
						else
							sCaption = "Permanent Address 2";
						break;
					case "Permanent City":
					case "»âÒÑä ×ÚëÓ":
						sField = "cCity_p";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "»âÒÑä ×ÚëÓ";
						else
							sCaption = "Permanent Cityr";
						break;
					case "Permanent Pincode":
					case "»âÒÑä ÍäÌ»íÅ":
						sField = "cPincode_p";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "»âÒÑä ÍäÌ»íÅ";
						else
							sCaption = "Permanent Pincode";
						break;
					case "Permanent District":
					case "»âÒÑä ‘lÔí":
						sField = "cDistrict_P";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "»âÒÑä ‘lÔí";
						else
							sCaption = "Permanent District";
						break;
					case "Birthdate":
					case "ÁnÑÈâÓä¼":
						// Date fields map to integer columns such as ibirthdate. Their values are
						// decoded in FillGrid and re-encoded in EventMng_Validate.
						sField = "ibirthdate";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÁnÑÈâÓä¼";
						else
							sCaption = "Birthdate";
						break;
					case "District Code":
					case "ãÅsÃ÷ä» »âëÅ":
						// The code fields map to k...Id foreign-key columns. FillGrid joins these
						// to their master table, and saving writes the fid id into them.
						sField = "kDistCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ãÅsÃ÷ä» »âëÅ";
						else
							sCaption = "District Code";
						break;
					case "Category Code":
					case "»ëÃë½Óä »âëÅ":
						sField = "kCategoryCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "»ëÃë½Óä »âëÅ";
						else
							sCaption = "Category Code";
						break;
					case "Budget Head Code":
					case "ÏÁëÃ ÚëÅ »âëÅ":
						sField = "kBudgetHeadCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÏÁëÃ ÚëÅ »âëÅ";
						else
							sCaption = "Budget Head Code";
						break;
					case "Designation Code":
					case "Úâë]âë »âëÅ":
						sField = "kDesignationCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "Úâë]âë »âëÅ";
						else
							sCaption = "Designation Code";
						break;
					case "Grade Code":
					case "½ëýÅ »âëÅ":
						sField = "kGradeCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "½ëýÅ »âëÅ";
						else
							sCaption = "Grade Code";
						break;
					case "Type Of Post Code":
					case "ÃâåÍ áâëÎ ÍâësÃ »âëÅ":
						sField = "kTypeOfPostCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÃâåÍ áâëÎ ÍâësÃ »âëÅ";
						else
							sCaption = "Type Of Post Code";
						break;
					case "PF Category Code":
					case "Íä.áëÎ. »ëÅë½Óä »âëÅ":
						sField = "kPFCategoryCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "Íä.áëÎ. »ëÅë½Óä »âëÅ";
						else
							sCaption = "PF Category Code";
						break;
					case "Bank Code":
					case "Ïe» »âëÅ":
						sField = "kBankCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "Ïe» »âëÅ";
						else
							sCaption = "Bank Code";
						break;
					case "DA Category Code":
					case "Åä.áë. »ëÅë½Óä »âëÅ":
						sField = "kDACategoryCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "Åä.áë. »ëÅë½Óä »âëÅ";
						else
							sCaption = "DA Category Code";
						break;
					case "CLA Category Code":
					case "Öä.áëÔ.áë. »ëÃë½Óä »âëÅ":
						sField = "kCLACAtegoryCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "Öä.áëÔ.áë. »ëÃë½Óä »âëÅ";
						else
							sCaption = "CLA Category Code";
						break;
					case "Class Code":
					case "»ÔâÖ »âëÅ":
						sField = "kClassCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "»ÔâÖ »âëÅ";
						else
							sCaption = "Class Code";
						break;
					case "Professional Tax Code":
					case "ÍýâëÎë×ÌÔ ÃëÜ »âëÅ":
						sField = "kProfessionalTaxCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÍýâëÎë×ÌÔ ÃëÜ »âëÅ";
						else
							sCaption = "Professional Tax Code";
						break;
					case "GPF Schedule Code":
					case "‘.Íä.áëÎ. ãÖÅ¥çÔ »âëÅ":
						sField = "kGpfSchedualCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "‘.Íä.áëÎ. ãÖÅ¥çÔ »âëÅ";
						else
							sCaption = "GPF Schedule Code";
						break;
					case "HRA Category Code":
					case "áë¿.áâÓ.áë. »ëÃë½Óä »âëÅ":
						sField = "kHRACategoryCodeId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "áë¿.áâÓ.áë. »ëÃë½Óä »âëÅ";
						else
							sCaption = "HRA Category Code";
						break;
					case "Religion":
					case "ËÑô":
						sField = "kReligionId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ËÑô";
						else
							sCaption = "Religion";
						break;
					case "Blood Group":
					case "bÔÅ½ýçÍ":
						sField = "kBloodGroupId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "bÔÅ½ýçÍ";
						else
							sCaption = "BloodGroup";
						break;
					case "Category":
					case "»ëÃë½Óä":
						sField = "kCategoryId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "»ëÃë½Óä";
						else
							sCaption = "Category";
						break;
					case "Caste":
					case "ÞâÈä":
						sField = "CCaste";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÞâÈä";
						else
							sCaption = "Caste";
						break;
					case "Qualification":
					case "ÔâÒ»âÈ":
						sField = "kQualificationId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÔâÒ»âÈ";
						else
							sCaption = "Qualification";
						break;
					case "Interview Date":
					case "ånÃÓvÒç ÈâÓä¼":
						sField = "iInterviewDate";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ånÃÓvÒç ÈâÓä¼";
						else
							sCaption = "Interview Date";
						break;
					case "Appointment Date":
					case "áÍâëånÃÑënÃ ÈâÓä¼":
						sField = "iAppointmentDate";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "áÍâëånÃÑënÃ ÈâÓä¼";
						else
							sCaption = "Appointment Date";
						break;
					case "Job Join Date":
					case "ÁâëÏ ÁâëÅ¥â ÈâÓä¼":
						sField = "iJobjoinDate";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÁâëÏ ÁâëÅ¥â ÈâÓä¼";
						else
							sCaption = "Job Join Date";
						break;
					case "School Join Date":
					case "×âÛâ ÁâëÅ¥â ÈâÓä¼":
						sField = "iSchooljoinDate";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "×âÛâ ÁâëÅ¥â ÈâÓä¼";
						else
							sCaption = "School Join Date";
						break;
					case "Selection Attempt":
					case "ÍÖïÊ½ä ÍýÒtÌâë":
						sField = "iSelectionAttempt";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÍÖïÊ½ä ÍýÒtÌâë";
						else
							sCaption = "Selction Attempt";
						break;
					case "Retire Date":
					case "ãÌÕöãÈ ÈâÓä¼":
						sField = "iRetireDate";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ãÌÕöãÈ ÈâÓä¼";
						else
							sCaption = "Retire Date";
						break;
					case "Previous School":
					case "áâ½ÛÌä ×âÛâ":
						sField = "cPreviousSchool";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "áâ½ÛÌä ×âÛâ";
						else
							sCaption = "Previous School";
						break;
					case "New Change":
					case "ÌÕâë ÏÊÔâÕ":
						// New Change, Surplus, Married and Pay Bill map to flag columns shown as
						// checkboxes.
						sField = "bNewChange";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÌÕâë ÏÊÔâÕ";
						else
							sCaption = "New Change";
						break;
					case "Date Of Leaving":
					case "×âÛâ ÀíÅÒâ ÈâÓä¼":
						sField = "ileavingDAte";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "×âÛâ ÀíÅÒâ ÈâÓä¼";
						else
							sCaption = "Date Of Leaving";
						break;
					case "Reason Of Leave":
					case "×âÛâ ÀíÅÒâ »âÓÇ":
						sField = "cReasonOfLeave";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "×âÛâ ÀíÅÒâ »âÓÇ";
						else
							sCaption = "Reason Of Leaving";
						break;
					case "Join School":
					case "ÁâÅëÔ ×âÛâ":
						sField = "cjoinSchool";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÁâÅëÔ ×âÛâ";
						else
							sCaption = "Join School";
						break;
					case "Leaving Remark":
					case "ÀâëÅ¥â ÌoË":
						sField = "cLeavingRemark";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÀâëÅ¥â ÌoË";
						else
							sCaption = "Leaving Remark";
						break;
					case "Surplus":
					case "ÖÓpÔÖ":
						sField = "bSurplus";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖÓpÔÖ";
						else
							sCaption = "Surplus";
						break;
					case "Surplus Paid Salary":
					case "ÖÓpÔÖ ÍëåÅ Í½âÓ":
						sField = "iSurplusPaidSalary";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖÓpÔÖ ÍëåÅ Í½âÓ";
						else
							sCaption = "Surplus Paid Salary";
						break;
					case "Surplus Order No":
					case "ÖÓpÔÖ áâëÅôÓ Ìï.":
						sField = "csurplusOrderNo";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖÓpÔÖ áâëÅôÓ Ìï.";
						else
							sCaption = "Surplus Order No.";
						break;
					case "Reason Of Surplus":
					case "ÖÓpÔÖ »âÓÇ":
						sField = "cReasonOfSurplus";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖÓpÔÖ »âÓÇ";
						else
							sCaption = "Reason Of Surplus";
						break;
					case "Surplus Date":
					case "ÖÓpÔÖ ÈâÓä¼":
						sField = "isurplusDate";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖÓpÔÖ ÈâÓä¼";
						else
							sCaption = "Surplus Date";
						break;
					case "Surplus Remark":
					case "ÖÓpÔÖ ÌoË":
						sField = "cSurplusRemark";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖÓpÔÖ ÌoË";
						else
							sCaption = "Surplus Remark";
						break;
					case "Surplus Join School":
					case "ÖÓpÔÖ ÁâÅëÔ ×âÛâ":
						sField = "cSurplusJoinSchool";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÖÓpÔÖ ÁâÅëÔ ×âÛâ";
						else
							sCaption = "Surplus Join School";
						break;
					case "Increment Date":
					case "ånkäÑënÃ ÈâÓä¼":
						// "Increment Date" is stored in iIncrementMonth but is treated everywhere
						// as a full date field.
						sField = "iIncrementMonth";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ånkäÑënÃ ÈâÓä¼";
						else
							sCaption = "Increment Date";
						break;
					case "Stop Pay Date":
					case "sÃâëÍ ÍëÒ ÈâÓä¼":
						sField = "iStopPayDate";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "sÃâëÍ ÍëÒ ÈâÓä¼";
						else
							sCaption = "Stop Pay Date";
						break;
					case "GPF No":
					case "‘.Íä.áëÎ. Ìï.":
						sField = "cGpfNo";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "‘.Íä.áëÎ. Ìï.";
						else
							sCaption = "GPF No.";
						break;
					case "GPF Opening":
					case "‘.Íä.áëÎ. é½ÅÈä ãÖÔ»":
						sField = "GPFOpening";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "‘.Íä.áëÎ. é½ÅÈä ãÖÔ»";
						else
							sCaption = "GPF Opening Balance";
						break;
					case "PAN No":
					case "ÍâÌ Ìï.":
						sField = "cPanNo";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÍâÌ Ìï.";
						else
							sCaption = "PAN No.";
						break;
					case "Bank Account No":
					case "Ïe» ¼âÈâ Ìï.":
						sField = "cBankAcNo";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "Ïe» ¼âÈâ Ìï.";
						else
							sCaption = "Bank Acc No.";
						break;
					case "Bank Name":
					case "Ïëï»Ìçï ÌâÑ":
						sField = "BankName";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "Ïëï»Ìçï ÌâÑ";
						else
							sCaption = "Bank Name";
						break;
					case "Bank Branch":
					case "Ïëï» ×â¼â":
						sField = "BankBranch";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "Ïëï» ×â¼â";
						else
							sCaption = "Bank Branch";
						break;
					case "IFSC Code":
					case "áâå.áëÎ.Öä.»íÅ":
						sField = "IFSCCode";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "áâå.áëÎ.Öä.»íÅ";
						else
							sCaption = "IFSC Code";
						break;
					case "Code 3":
					case "»âëÅ 3":
						sField = "CCode3";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "»âëÅ 3";
						else
							sCaption = "Code 3";
						break;
					case "Name Of Nominee":
					case "ÕâÓÖÊâÓÌçï ÌâÑ":
						sField = "cNameOfNomine";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÕâÓÖÊâÓÌçï ÌâÑ";
						else
							sCaption = "Name Of Nominee";
						break;
					case "Married":
					case "ÍÓãÇÈ":
						sField = "bMerriage";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÍÓãÇÈ";
						else
							sCaption = "Married";
						break;
					case "Basic":
					case "ÏëãÂ» ÍëÒ":
						sField = "IbASIC";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÏëãÂ» ÍëÒ";
						else
							sCaption = "Basic Pay";
						break;
					case "Increment Amount":
					case "ånkäÑënÃ Ó»Ñ":
						sField = "iIncrementAmount";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ånkäÑënÃ Ó»Ñ";
						else
							sCaption = "Increment Amount";
						break;
					case "No Of Dependent":
					case "áâËâÓäÈÌä ÖïKÒâ":
						sField = "iNoOfdependent";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "áâËâÓäÈÌä ÖïKÒâ";
						else
							sCaption = "Dependents";
						break;
					case "No Of Children":
					case "ÏâÛ»âëÌä ÖïKÒâ":
						sField = "inoofchildren";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÏâÛ»âëÌä ÖïKÒâ";
						else
							sCaption = "Children";
						break;
					case "Left The School":
					case "×âÛâ ÀâëÅëÔ":
						// "Left The School" edits the same Active column as "Activeness"; only the
						// caption differs.
						sField = "Active";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "×âÛâ ÀâëÅëÔ";
						else
							sCaption = "Left The School";
						break;
					case "Educational Qualification":
					case "×ìÜãÇ» ÔâÒ»âÈ":
						sField = "kQualificationEduId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "×ìÜãÇ» ÔâÒ»âÈ";
						else
							sCaption = "Edu. Qualification";
						break;
					case "Professional Qualification":
					case "vÒÕÖâãÒ» ÔâÒ»âÈ":
						sField = "kQualificationProId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "vÒÕÖâãÒ» ÔâÒ»âÈ";
						else
							sCaption = "Pro. Qualification";
						break;
					case "Educational Year":
					case "×ìÜãÇ» ÕØ":
						sField = "cYearEdu";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "×ìÜãÇ» ÕØ";
						else
							sCaption = "Edu. Year";
						break;
					case "Professional Year":
					case "vÒÕÖâãÒ» ÕØô":
						sField = "cYearPro";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "vÒÕÖâãÒ» ÕØô";
						else
							sCaption = "Pro. Year";
						break;
					case "Educational Main Subject":
					case "×ì. ÑçKÒ ãÕØÒ":
						sField = "cMainSubjectEdu";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "×ì. ÑçKÒ ãÕØÒ";
						else
							sCaption = "Edu. Main Sub.";
						break;
					case "Professional Main Subject":
					case "vÒ. ÑçKÒ ãÕØÒ":
						sField = "cMainSubjectPro";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "vÒ. ÑçKÒ ãÕØÒ";
						else
							sCaption = "Pro. Main Sub.";
						break;
					case "Educational Sub Subject":
					case "×ì. ½âìÇ ãÕØÒ":
						sField = "cSubSubjectEdu";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "×ì. ½âìÇ ãÕØÒ";
						else
							sCaption = "Edu. Sub Subj.";
						break;
					case "Professional Sub Subject":
					case "vÒ. ½âìÇ ãÕØÒ":
						sField = "cSubSubjectPro";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "vÒ. ½âìÇ ãÕØÒ";
						else
							sCaption = "Pro. Sub Subj.";
						break;
					case "Educational Result":
					case "×ì. ÍãÓÇâÑ":
						sField = "cResultEdu";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "×ì. ÍãÓÇâÑ";
						else
							sCaption = "Edu. Result";
						break;
					case "Professional Result":
					case "vÒ. ÍãÓÇâÑ":
						sField = "cResultPro";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "vÒ. ÍãÓÇâÑ";
						else
							sCaption = "Pro. Result";
						break;
					case "Educational University":
					case "×ì. ÒçãÌÕãÖôÃä":
						sField = "cUnivercityEdu";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "×ì. ÒçãÌÕãÖôÃä";
						else
							sCaption = "Edu. University";
						break;
					case "Professional University":
					case "vÒ. ÒçãÌÕãÖôÃä":
						sField = "cUnivercityPro";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "vÒ. ÒçãÌÕãÖôÃä";
						else
							sCaption = "Pro. University";
						break;
					case "Old Emp Id":
					case "ÁçÌâë »Ñô¿âÓä áâå.Åä.":
						sField = "oldEmpId";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÁçÌâë »Ñô¿âÓä áâå.Åä.";
						else
							sCaption = "Old Emp Id";
						break;
					case "Employee Photo Path":
					case "ÎíÃí ÍâÉ":
						sField = "empPhotoPath";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÎíÃí ÍâÉ";
						else
							sCaption = "Emp Photo Path";
						break;
					case "Pay Bill":
					case "ÍëÒ ãÏÔ":
						sField = "bPaybill";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÍëÒ ãÏÔ";
						else
							sCaption = "Pay-Bill";
						break;
					case "School Department":
					case "×âÛâÌâë ãÕÐâ½":
						sField = "KSCHOOLDEPTID";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "×âÛâÌâë ãÕÐâ½";
						else
							sCaption = "School Department";
						break;
					case "Employee Photo":
					case "»Ñô¿âÓä ÎâëÃâë":
						sField = "empPhoto";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "»Ñô¿âÓä ÎâëÃâë";
						else
							sCaption = "Emp Photo";
						break;
					case "Surname English":
					case "áÃ» áï½ëý‘Ñâï":
						sField = "cSurnameEng";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "áÃ» áï½ëý‘Ñâï";
						else
							sCaption = "Surname English";
						break;
					case "Name English":
					case "ÌâÑ áï½ëý‘Ñâï":
						sField = "cNameEng";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÌâÑ áï½ëý‘Ñâï";
						else
							sCaption = "Name English";
						break;
					case "FatherName English":
					case "ãÍÈâÌç ÌâÑ áï½ëý‘Ñâï":
						sField = "cFatherEng";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ãÍÈâÌç ÌâÑ áï½ëý‘Ñâï";
						else
							sCaption = "Father English";
						break;
					case "E-mail":
					case "å-ÑëÔ":
						sField = "EmpEmail";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "å-ÑëÔ";
						else
							sCaption = "E-mail";
						break;
					case "Mobile No":
					case "ÑíÏâåÔ Ìï.":
						sField = "MobileNo";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "ÑíÏâåÔ Ìï.";
						else
							sCaption = "Mobile No.";
						break;
					case "AdharCardNo":
					case "áâËâÓ»âÅô Ìï.":
						sField = "AdharCardNo";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "áâËâÓ»âÅô Ìï.";
						else
							sCaption = "AdharCardNo";
						break;
					case "EPIC No":
					case "¿èïÃÇä »âÅô ÌïÏÓ":
						sField = "EPICNo";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
							sCaption = "¿èïÃÇä »âÅô ÌïÏÓ";
						else
							sCaption = "EPIC No";
						break;
					case "EPIC No Detail":
					case "¿èïÃÇä »âÅô ÌïÏÓÌä ãÕ½È":
						sField = "EPICNoDetail";
						if (AppGlobel.Cache["LngId"].ToString() == "2")
						{
							sCaption = "¿èïÃÇä »âÅô ÌïÏÓÌä ãÕ½È";
						}
						else
						{
							sCaption = "EPIC No Detail";
						}
						break;
				}
				// Columns must exist before binding: with auto-generation off, FillGrid's result
				// fills only the columns ArrangeDetailGrid has just created.
				ArrangeDetailGrid();
				FillGrid();
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Places one of the two floating editors exactly over a grid cell and loads it with that
		/// cell's text. Type must be "Combobox" or "TextBox"; any other value shows nothing.
		/// </summary>
		private void Show_Combobox_TextBox(int iRowIndex, int iColumnIndex, string Type)
		{
			try
			{
				int w = 0;
				int h = 0;
				int l = 0;
				int t = 0;
				// The date box is cleared on every call, so a combo cell never leaves a stale date
				// behind.
				dateTextBox1.Text = "";
				Rectangle Rec = default(Rectangle);
				// The cell's rectangle is relative to the grid. Adding the grid's Left and Top
				// converts it to DetailPanel coordinates, where both editors live. For example, a
				// cell at (500, 44) sized 150×22 in a grid at (0, 0) gives SetBounds(500, 44, 150,
				// 22).
				Rec = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
				l = Rec.X + DetailGridView.Left;
				t = Rec.Y + DetailGridView.Top;
				w = Rec.Width;
				h = Rec.Height;

				if (Type == "Combobox")
				{
					// Assigning Text to a DropDownList combo selects the item with the same text
					// when one exists, so the editor opens on the cell's current choice.
					comboBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
					comboBox1.SetBounds(l, t, w, h);
					comboBox1.Visible = true;
					// Focus moves to the overlay, so dateTextBox1's Leave handler later fires when
					// the user clicks elsewhere.
					comboBox1.Focus();
				}
				if (Type == "TextBox")
				{
					dateTextBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
					dateTextBox1.SetBounds(l, t, w, h);
					dateTextBox1.Visible = true;
					dateTextBox1.Focus();
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// The overlays are not children of the grid and do not move when it scrolls, so they are
		/// hidden instead of being left over the wrong cell.
		/// </summary>
		private void DetailGridView_Scroll(Object sender, ScrollEventArgs e)
		{
			comboBox1.Visible = false;
            dateTextBox1.Visible = false;
		}

		private void DetailGridView_CellLeave(System.Object eventSender, DataGridViewCellEventArgs eventArgs)
		{
		}

		/// <summary>
		/// For the six flag fields, a click on a cell in the sField column flips its checkbox by
		/// hand. A value whose text is "0" becomes true, and anything else becomes false. A null
		/// value makes ToString throw, which is logged.
		/// </summary>
		private void DetailGridView_CellContentClick(System.Object eventSender, DataGridViewCellEventArgs e)
		{
			try
			{
				switch (cmbFieldType.Text)
				{
					case "Activeness":
					case "New Change":
					case "Surplus":
					case "Married":
					case "Left The School":
					case "Pay Bill":
						// Header clicks report index -1 and are ignored.
						if (e.ColumnIndex > -1 && e.RowIndex > -1)
						{
							if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("sField"))
							{
								if (DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
								{
									(DetailGridView.Rows[e.RowIndex].Cells["sField"] as DataGridViewCheckBoxCell).Value = true;
								}
								else
								{
									(DetailGridView.Rows[e.RowIndex].Cells["sField"] as DataGridViewCheckBoxCell).Value = false;
								}
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Records the clicked cell in rowid and columnid for the overlay handlers, hides both
		/// overlays, and then opens the editor that suits the field. It only does this for column
		/// 5, the sField column laid out by ArrangeDetailGrid.
		/// </summary>
		private void DetailGridView_CellClick(System.Object eventSender, DataGridViewCellEventArgs eventArgs)
		{
			try
			{
				// rowid and columnid are set before the column check, so they always point at the
				// last clicked cell, even one outside column 5.
				rowid = eventArgs.RowIndex;
				columnid = eventArgs.ColumnIndex;
				comboBox1.Visible = false;
				dateTextBox1.Visible = false;

				if (eventArgs.ColumnIndex != 5)
				{
					return;
				}
				// Chooses the master table for the drop-down. Religion, Category, Sex and School
				// Department are filtered by LngId; the code tables are not. The code tables also
				// switch comboBox1 to the English font.
				switch (cmbFieldType.Text)
				{
					case "Religion":
						SSQL = " Select ID, cdesc  FROM mstReligion where lngId = " + AppGlobel.Cache["LngId"].ToString();
						break;
					case "Category":
						SSQL = " Select ID, cdesc  FROM mstCatagory where lngId = " + AppGlobel.Cache["LngId"].ToString();
						break;
					case "Sex":
						SSQL = " Select ID, cdesc  FROM mstSex where lngId = " + AppGlobel.Cache["LngId"].ToString();
						break;
					case "Blood Group":
						SSQL = " Select ID, cdesc  FROM mstBloodGroup ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "District Code":
						SSQL = " Select ID, cdesc  FROM mstDistRICTCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "Category Code":
						SSQL = " Select ID, cdesc  FROM mstCategoryCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "Budget Head Code":
						SSQL = " Select ID, cdesc  FROM mstBudgetHeadCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "Designation Code":
						SSQL = " Select ID, cdesc  FROM mstDesignationCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "Grade Code":
						SSQL = " Select ID, cdesc  FROM mstGradeCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "Type Of Post Code":
						SSQL = " Select ID, cdesc  FROM mstTypeOfPostCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "PF Category Code":
						SSQL = " Select ID, cdesc  FROM mstPFCategoryCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "Bank Code":
						SSQL = " Select ID, cdesc  FROM mstBankCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "DA Category Code":
						SSQL = " Select ID, cdesc  FROM mstDACategoryCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "CLA Category Code":
						SSQL = " Select ID, cdesc  FROM mstCLACAtegoryCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "Class Code":
						SSQL = " Select ID, cdesc  FROM mstClassCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "Professional Tax Code":
						SSQL = " Select ID, cdesc  FROM mstProfessionalTaxCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "GPF Schedule Code":
						SSQL = " Select ID, cdesc  FROM mstGpfSchedualCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "HRA Category Code":
						SSQL = " Select ID, cdesc  FROM mstHRACategoryCode ";
						comboBox1.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						break;
					case "School Department":
						SSQL = " Select ID, cdesc  FROM mstEmployeeDepartment where lngId = " + AppGlobel.Cache["LngId"].ToString();
						break;
				}
				// comboBox1 is refilled from SSQL on every click of column 5, using ID as the
				// value and cDesc as the text.
				DbConnectObj.LoadDropDownListValuesWithQuery(comboBox1, SSQL, "ID", "cDesc", "", 0, "", true);
				// Lookup fields get the combo and date fields get the masked date box; every other
				// field type is edited by typing in the cell.
				switch (cmbFieldType.Text)
				{
					case "Religion":
					case "Category":
					case "Sex":
					case "Blood Group":
					case "District Code":
					case "Category Code":
					case "Budget Head Code":
					case "Designation Code":
					case "Grade Code":
					case "Type Of Post Code":
					case "PF Category Code":
					case "Bank Code":
					case "DA Category Code":
					case "CLA Category Code":
					case "Class Code":
					case "Professional Tax Code":
					case "GPF Schedule Code":
					case "HRA Category Code":
					case "School Department":
						Show_Combobox_TextBox(eventArgs.RowIndex, eventArgs.ColumnIndex, "Combobox");
						break;
					case "Birthdate":
					case "Date Of Leaving":
					case "Interview Date":
					case "Appointment Date":
					case "Job Join Date":
					case "School Join Date":
					case "Retire Date":
					case "Surplus Date":
					case "Increment Date":
					case "Stop Pay Date":
						Show_Combobox_TextBox(eventArgs.RowIndex, eventArgs.ColumnIndex, "TextBox");
						break;
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Copies the chosen description into the clicked cell and its id into that row's fid.
		/// Index 0 is skipped. For example, choosing the item at index 2 with value 7 sets fid to
		/// 7, which EventMng_Validate then writes.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				if (comboBox1.SelectedIndex > 0)
				{
					DetailGridView.Rows[rowid].Cells[columnid].Value = comboBox1.Text;
					DetailGridView.Rows[rowid].Cells["fid"].Value = comboBox1.SelectedValue;
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Writes the date box text back to the last clicked cell when the text is longer than nine
		/// characters, the length of a full "00/00/0000" entry.
		/// </summary>
		private void dateTextBox1_Leave(Object sender, EventArgs e)
		{
			if ((!string.IsNullOrEmpty(dateTextBox1.Text)) && dateTextBox1.Text.Length > 9)
			{
				DetailGridView.Rows[rowid].Cells[columnid].Value = dateTextBox1.Text;
			}
		}

		/// <summary>
		/// Shows the Update Photo button only when the field at list position 84 is selected. If
		/// rows are already loaded, the search reruns at once so the grid follows the new field.
		/// With an empty grid the user still has to press Search.
		/// </summary>
		private void cmbFieldType_SelectedIndexChanged(Object sender, EventArgs e)
		{
			BtnUpdatePhoto.Visible = false;
			if (cmbFieldType.SelectedIndex == 84)
			{
				BtnUpdatePhoto.Visible = true;
			}
			if (DetailGridView.Rows.Count > 0)
			{
				BtnSearch_Click(sender, e);
			}
		}

		/// <summary>
		/// On leaving the date box, a date CommonObj.CheckDateValid accepts is written to the last
		/// clicked cell. The box is always hidden afterwards, valid or not.
		/// </summary>
		private void dateTextBox1_Leave_1(Object sender, EventArgs e)
		{
			try
			{
				if (CommonObj.CheckDateValid((dateTextBox1.Text)))
				{
					DetailGridView.Rows[rowid].Cells[columnid].Value = dateTextBox1.Text;
				}
				dateTextBox1.Visible = false;
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Each key release writes the text back once it forms a valid date, so the cell tracks
		/// typing without waiting for the box to lose focus.
		/// </summary>
		private void dateTextBox1_KeyUp(Object sender, KeyEventArgs e)
		{
			if (CommonObj.CheckDateValid((dateTextBox1.Text)))
			{
				DetailGridView.Rows[rowid].Cells[columnid].Value = dateTextBox1.Text;
			}
		}

		/// <summary>
		/// Copies txtApplyAll.Text into the sField cell of every row, but only when the grid's
		/// current cell is in column 5. For example, with 30 rows and the current cell in column 5,
		/// all 30 cells get the text; with it in column 4, nothing changes. A grid with no current
		/// cell throws, and the error is logged.
		/// </summary>
		private void BtnApplyAll_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				if (DetailGridView.Rows.Count > 0)
				{
					int CurrentCellIndex = DetailGridView.CurrentCell.ColumnIndex;
					for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
					{
						switch (CurrentCellIndex)
						{
							case 5:
								DetailGridView.Rows[i].Cells[DetailGridView.CurrentCell.ColumnIndex].Value = txtApplyAll.Text;
								break;
							default:
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Exports the grid under the same title as EventMng_PrintReport, passing true as the third
		/// argument instead of false.
		/// </summary>
		private void BtnExportToExcel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				ModMainObj.ExcelExport(DetailGridView, ((MDIMain) MdiParent).CurrentUILabel.Text + " Report", true, false, "");
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Stores the chosen .xls or .xlsx path in lblBrowseFilePath's text, which btnImport_Click
		/// reads. The label is cleared first, so a cancelled dialog leaves no path and import
		/// refuses to run.
		/// </summary>
		private void BtnBowse_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			lblBrowseFilePath.Text = "";
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Excel 1997-2003 (*.xls)|*.xls|Excels 2007-2010 (*.xlsx)|*.xlsx";
			dlg.DefaultExt = "xls";
			dlg.Title = "Select File";
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				string filename = dlg.FileName;
				try
				{
					lblBrowseFilePath.Text = filename.ToString();
				}
				catch (Exception ex)
				{
					AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
				}
			}
		}

		/// <summary>
		/// Loads a spreadsheet and copies its values into the loaded grid. The sheet's rows are
		/// matched to grid rows by position, not by employee id, so the sheet must list employees
		/// in the same order as the grid.
		/// </summary>
		private void btnImport_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				if (lblBrowseFilePath.Text == "")
				{
					MessageBox.Show("Please First Browse File to then Import !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
					BtnBowse.Focus();
					return;
				}
				// ExcelImport is called with "xls" and a title built the same way as the export
				// title.
				DataTable tbl = ModMainObj.ExcelImport(lblBrowseFilePath.Text, "xls", ((MDIMain) MdiParent).CurrentUILabel.Text + " Report", false);

				// i counts the sheet rows alongside the foreach, so it is both the sheet row and
				// the grid row index.
				int i = 0;
				if (((tbl != null)) && (tbl.Rows.Count > 0))
				{
					foreach (DataRow row in tbl.Rows)
					{
						int iCellValue = 5;
						// A row is used only when the sheet has at most five columns and its fifth
						// value (index 4) is not blank. That value goes into grid column 5, the
						// sField column. For example, a row whose index-4 value is blank leaves
						// that grid row unchanged.
						if (tbl.Columns.Count <= iCellValue && tbl.Rows[i][4].ToString() != "")
						{
							DataSet ds = new DataSet();
							switch (cmbFieldType.Text)
							{
								case "Religion":
									// Religion, Category, Sex and Blood Group values are matched
									// against the master table's cDesc for the current LngId. On a
									// match, fid and the stored description are filled; with no
									// match, the grid row keeps its earlier values.
									SSQL = "Select ID, cdesc  FROM mstReligion Where lngid=" + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + CommonObj.SetQuote(row[4].ToString()) + "'";

									ds = DbConnectObj.GetDataSet(SSQL);

									if (ds.Tables[0].Rows.Count > 0)
									{
										DetailGridView.Rows[i].Cells["fid"].Value = ds.Tables[0].Rows[0]["Id"];
										DetailGridView.Rows[i].Cells[iCellValue].Value = ds.Tables[0].Rows[0]["cDesc"].ToString();
									}
									break;
								case "Category":
									SSQL = "Select ID, cdesc  FROM mstCatagory Where lngid=" + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + CommonObj.SetQuote(row[4].ToString()) + "'";
									ds = DbConnectObj.GetDataSet(SSQL);

									if (ds.Tables[0].Rows.Count > 0)
									{
										DetailGridView.Rows[i].Cells["fid"].Value = ds.Tables[0].Rows[0]["Id"];
										DetailGridView.Rows[i].Cells[iCellValue].Value = ds.Tables[0].Rows[0]["cDesc"].ToString();
									}
									break;
								case "Sex":
									SSQL = "Select ID, cdesc  FROM mstSex Where lngid=" + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + CommonObj.SetQuote(row[4].ToString()) + "'";
									ds = DbConnectObj.GetDataSet(SSQL);

									if (ds.Tables[0].Rows.Count > 0)
									{
										DetailGridView.Rows[i].Cells["fid"].Value = ds.Tables[0].Rows[0]["Id"];
										DetailGridView.Rows[i].Cells[iCellValue].Value = ds.Tables[0].Rows[0]["cDesc"].ToString();
									}
									break;
								case "Blood Group":
									SSQL = "Select ID, cdesc  FROM mstBloodGroup Where lngid=" + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + CommonObj.SetQuote(row[4].ToString()) + "'";
									ds = DbConnectObj.GetDataSet(SSQL);
									if (ds.Tables[0].Rows.Count > 0)
									{
										DetailGridView.Rows[i].Cells["fid"].Value = ds.Tables[0].Rows[0]["Id"];
										DetailGridView.Rows[i].Cells[iCellValue].Value = ds.Tables[0].Rows[0]["cDesc"].ToString();
									}
									break;
								case "AdharCardNo":
									DetailGridView.Rows[i].Cells[iCellValue].Value = String.Format("{00:000000000000}", row[4].ToString());
									break;
								default:
									// Every other field copies the sheet text as is. Nothing
									// checks it against a master table or a date format before
									// EventMng_Validate runs.
									DetailGridView.Rows[i].Cells[iCellValue].Value = row[4].ToString();
									break;
							}
						}
						i++;
					}
				}
			}
			catch (Exception ex)
			{
				// An exception whose text contains "It is already opened " is reported as a file
				// still open elsewhere. Anything else is logged with the final argument true. A
				// sheet with more rows than the grid also ends here, once Rows[i] goes past the
				// last grid row.
				if (ex.ToString().Contains("It is already opened "))
				{
					MessageBox.Show("File is already Open! Please close First !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
				}
			}
		}

		/// <summary>
		/// Reads one configuration item into ModMain.gVarImageResolution, then runs the photo
		/// update over the listed employees. A department-specific value wins over the general one.
		/// </summary>
		private void BtnUpdatePhoto_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				DataSet ds = new DataSet();
				//resolution.................
				string SSQL = String.Empty;
				// The LEFT JOIN on ConfigurationSetup for this DeptId lets the CASE prefer the
				// department's own ItemValue and fall back to ConfigurationMaster's value when
				// there is no setup row.
				SSQL = " select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE" + " from ConfigurationMaster C" + "  INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryID" + "  INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId" + "  LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID = " + AppGlobel.Cache["DeptId"].ToString() + " WHERE" + "  C.Id = 18 ";
				ds = DbConnectObj.GetDataSet(SSQL);
				if (ds.Tables[0].Rows.Count > 0)
				{
					ModMain.gVarImageResolution = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["ITEMVALUE"], true, "").ToString());
				}
				else
				{
					// With no configuration row the resolution is set to 0 instead of keeping a
					// previous value.
					ModMain.gVarImageResolution = 0;
				}
				GetEmpPhoto();
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}

		/// <summary>
		/// After a Yes/No confirmation, walks every grid row, looks up that employee's stored photo
		/// path and passes it to modPhotoObj.GetPhoto. A progress form is shown and stepped during
		/// the loop. Any exception is swallowed with no log and no message.
		/// </summary>
		private void GetEmpPhoto()
		{
			try
			{
				DataSet ds = new DataSet();
				string strSQL;
				string ABC;

				DialogResult dlgResult = MessageBox.Show("R u sure to update Photo??", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (dlgResult == DialogResult.Yes)
				{
					// The progress form is shown before the loop and closed only after it, so the
					// user sees it for the whole run.
					VidyalayaWin.Forms.BasicForm.frmProgressBar objProg = new VidyalayaWin.Forms.BasicForm.frmProgressBar("Please Wait...Employee Photo Updating...");
					objProg.Show();
					objProg.StartPosition = FormStartPosition.CenterParent;
					objProg.Progressupdate();

					for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
					{
						objProg.Progressupdate();
						// Each row's Empid is checked through VbFunction.CheckNull before it goes
						// into the select.
						strSQL = "select Id,empPhoto,empPhotoPath,addUser FROM Emp where Id=" + VbFunction.CheckNull(DetailGridView.Rows[i].Cells["Empid"].Value, true, "");
						ds = DbConnectObj.GetDataSet(strSQL);

						// The first result row is read directly, so an employee id with no emp row
						// throws and ends the whole loop through the empty catch. An empty path
						// falls back to NoImage.JPEG in the application's base directory.
						if (VbFunction.CheckNull(ds.Tables[0].Rows[0]["empPhotoPath"].ToString(), false, "").ToString() != "")
							ABC = ds.Tables[0].Rows[0]["empPhotoPath"].ToString();
						else
							ABC = System.AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
						objProg.Progressupdate();
						modPhotoObj.GetPhoto(ABC, "empPhoto", "empPhotoPath", "emp");
						objProg.Progressupdate();
					}
					objProg.Close();
					MessageBox.Show("Photo Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else if (dlgResult == DialogResult.No)
				{
					return;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The grid reuses its editing control from cell to cell, so the key handlers are removed
		/// before they are added. Without that, each edit would add another copy and every key
		/// would be handled several times. Only TextBox editors get the handlers.
		/// </summary>
		private void DetailGridView_EditingControlShowing(Object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
				e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
				e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);
				TextBox BoxKey = e.Control as TextBox;
				if (BoxKey != null)
				{
					BoxKey.KeyPress += new KeyPressEventHandler(Column_KeyPress);
				}
				BoxKey = e.Control as TextBox;
				if (BoxKey != null)
				{
					BoxKey.KeyDown += new KeyEventHandler(Column_KeyDown);
				}

			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// When LngId is "2" and the current column uses the default (non-English) font, each typed
		/// character is replaced by CommonFunctionWin.sulekhKeyBoard's result. Columns given the
		/// English font in ArrangeDetailGrid keep the raw keys.
		/// </summary>
		private void Column_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
				{

					e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// With LngId "2", and only when the active control's Tag is not "3", records in
		/// CommonFunctionWin.NumPadBool whether the key came from the numeric keypad. That covers
		/// the keypad digits and the +, -, * and / keys. Several heading controls carry Tag "3" in
		/// the designer.
		/// </summary>
		private void Column_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
				{
					if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) | (e.KeyCode == Keys.Add | e.KeyCode == Keys.Divide | e.KeyCode == Keys.Subtract) | e.KeyCode == Keys.Multiply)
					{
						VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
					}
					else
					{
						VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Handling DataError, even with an empty body, stops the DataGridView from showing its
		/// default error dialog. Values that fail to convert for a column's ValueType are therefore
		/// passed over silently.
		/// </summary>
		private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{

		}
	}
}
