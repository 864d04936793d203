/*
 * Maintains indicator rows in mstIndicator for the current language (AppGlobel.Cache["LngId"]) and
 * board (ModMain.gBoard). PageLoadEvent binds each entry control to a table column through
 * clsDataManager objects and hands that list to MDIMain. It also stores the shared EventMng in
 * AppGlobel.Cache. Toolbar actions then call the EventMng_* methods here, and these stop an action
 * by setting clsEventManager.Cancel, Handled and Skip. The find panel fills FindGridView from a
 * query, and Ok or a double-click sends the selected row's Id back as SearchRowIDValue. Export
 * writes number, code and description to a workbook, and Import inserts workbook rows under the
 * activity chosen in the search combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AForge.Video;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.CSharp;
using Brimeria.VidyalayaWinFramework;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;


namespace VidyalayaWin
{
	public partial class IndicatorMaster : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_Delete, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
	{
		/// <summary>
		/// Set to "mstIndicator" in PageLoadEvent and read by EventMng_GetAllMaxValue, so it is
		/// empty until the form has loaded.
		/// </summary>
		public string mvarMainTable = string.Empty;
		/// <summary>
		/// Reused for every binding's message, so the ORDERINDEX and Grade bindings carry over the
		/// last value assigned, "Select The Activity !!!".
		/// </summary>
		string sErrorText = string.Empty;
		string sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;
		string ExistingBusRoot = string.Empty;
		/// <summary>
		/// Never assigned in the code shown, so EventMng_AfterSave's quick-entry branch depends
		/// only on ModMain.gVarQuickEntryMode.
		/// </summary>
		string AccessFrom = string.Empty;
		/// <summary>
		/// Shared query buffer written by fillcombo, EventMng_Delete, SearchButton_Click and
		/// btnExport_Click; EventMng_Validate and btnImport_Click declare their own local SSQL
		/// instead.
		/// </summary>
		string SSQL = string.Empty;

		/// <summary>
		/// One clsDataManager per bound control, built in PageLoadEvent and passed to
		/// MDIMain.passList.
		/// </summary>
		List<clsDataManager> DCObj = new List<clsDataManager>();
		DbConnect DbConnectObj = new DbConnect();
		/// <summary>
		/// A separate MDIMain instance, not this.MdiParent; FormEvent, UpdateToolbarStatus and
		/// toolStrip1_ItemClicked are called on this object.
		/// </summary>
		MDIMain MDIMainObj = new MDIMain();
		ModMain ModMainObj = new ModMain();
		Common CommonObj = new Common();
		/// <summary>
		/// Holds this form's data-control settings; PageLoadEvent and each activation store it in
		/// the cache under "EventMng".
		/// </summary>
		clsEventManager EventMng = new clsEventManager();
		AuditHelper AuditHelperObj = new AuditHelper();

		#region User Defined Events

		public IndicatorMaster()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs on every activation, so the layout is recomputed whenever the form regains focus.
		/// FindPanel is sized from the form's outer size and then hidden until a find is requested.
		/// For a form 1400 wide, FindPanel.Width is 1365 and FindGridView.Width is 1325. The grid
		/// height stops 10 pixels above the Ok button.
		/// </summary>
		private void IndicatorMaster_Activated(object sender, System.EventArgs e)
		{
			try
			{
				FindPanel.BorderStyle = BorderStyle.FixedSingle;
				MainPanel.BorderStyle = BorderStyle.FixedSingle;
				FindPanel.Top = 25;
				FindPanel.Width = CommonObj.checknullint(Convert.ToString(this.Width - 35));
				FindPanel.Left = 10;
				FindPanel.Height = this.Height - 50;
				FindPanel.Visible = false;
				CommonObj.CenterMainFrame(MainPanel, this, null);

				FindGridView.Left = 20;
				FindGridView.Width = FindPanel.Width - 40;
				FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

				// Clears and rebuilds the grid columns, so any column changes made elsewhere are
				// lost on each activation.
				ArrangeFindGrid();

				// Stores this form's EventMng under the shared "EventMng" key again each time the
				// form is activated.
				AppGlobel.Cache.Insert("EventMng", EventMng);
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		private void IndicatorMaster_Load(object sender, System.EventArgs e)
		{
			PageLoadEvent();
		}

		/// <summary>
		/// Order matters here. Form mode and EventMng flags are set first, then the control
		/// bindings and the board filter, then the combos are filled, and finally EventMng is
		/// cached and the binding list handed to MDIMain. An exception anywhere is logged and
		/// leaves the remaining steps undone.
		/// </summary>
		public void PageLoadEvent()
		{
			try
			{
				clsDataManager DcObj = new clsDataManager();
				EventMng.mvarMenuName = mvarMenuName;

				//Normal Form Properties
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
				clsEventManager.IsPrintEnable = false;
				EventMng.IsDirty = false;
				EventMng.HasDept = false;
				EventMng.HasOrg = false;
				EventMng.HasLng = true;

				//EventMng Section
				mvarMainTable = "mstIndicator";
				// If the "LngId" cache entry is missing, ToString throws, and the catch below logs
				// it before any binding is registered.
				EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());

				// The last control in the entry order depends on the board. Board 1 ends at the
				// order index and board 2 at Grade, which only board 2 shows. Other board values
				// leave LastControlName unset.
				if (ModMain.gBoard == 1)
				{
					EventMng.DataControls.LastControlName = ActivityOrderIndexTextBox.Name;
				}
				else if (ModMain.gBoard == 2)
				{
					EventMng.DataControls.LastControlName = txtGrade.Name;
				}
				EventMng.DataControls.FirstControlName = ActivitynoTextBox.Name;
				EventMng.DataControls.SearchGridName = FindGridView.Name;
				EventMng.DataControls.TableRowIDField = "Id";
				EventMng.DataControls.MainTable = mvarMainTable;
				DcObj.TableRowIDField = "Id";

				//Add Field
				DcObj = new clsDataManager();
				// Each binding pairs a control with a mstIndicator column name, so these names
				// must match the table's columns and the find grid's DataPropertyName values.
				DcObj.Add(IdTextBox, "Id", "", false, "", true, "", "");
				DCObj.Add(DcObj);

				DcObj = new clsDataManager();
				DcObj.Add(txtBoardID, "BoardId", "", false, "", true, "", "");
				DCObj.Add(DcObj);

				sErrorText = "Please Enter The Code No !!!";
				DcObj = new clsDataManager();
				DcObj.Add(ActivitynoTextBox, "codeNo", "", false, sErrorText, true, "", sErrorTextGuj);
				DCObj.Add(DcObj);


				sErrorText = "Please Enter The Code !!!";
				DcObj = new clsDataManager();
				DcObj.Add(ActivityCodeTextBox, "Code", "", true, sErrorText, true, "", sErrorTextGuj);
				DCObj.Add(DcObj);

				sErrorText = "Please Enter The Indicator !!!";
				DcObj = new clsDataManager();
				DcObj.Add(IndicatorNameTextBox, "cDesc", "", true, sErrorText, true, "", sErrorTextGuj);
				DCObj.Add(DcObj);

				sErrorText = "Select The Activity !!!";
				DcObj = new clsDataManager();
				DcObj.Add(ActivityTitleComboBox, "ActivityId", "", true, sErrorText, true, "", sErrorTextGuj);
				DCObj.Add(DcObj);

				DcObj = new clsDataManager();
				DcObj.Add(ActivityOrderIndexTextBox, "ORDERINDEX", "", false, sErrorText, true, "", sErrorTextGuj);
				DCObj.Add(DcObj);

				// The Grade binding and the Grade label and box are both limited to board 2, so
				// other boards neither show nor save Grade.
				if (ModMain.gBoard == 2)
				{
					DcObj = new clsDataManager();
					DcObj.Add(txtGrade, "Grade", "", false, sErrorText, true, "", sErrorTextGuj);
					DCObj.Add(DcObj);
				}

				if (ModMain.gBoard == 2)
				{
					lblGrade.Visible = true;
					txtGrade.Visible = true;
				}

				EventMng.MainFrameName = MainPanel.Name;
				EventMng.FindFrameName = FindPanel.Name;

				// Limits rows to the current board and to activities of that board. For gBoard 2
				// this reads " boardid=2 AND ActivityId IN (SELECT iD FROM mstActivity where
				// BOARDID= 2)".
				EventMng.DataControls.WhereSQL = " boardid=" + ModMain.gBoard + " AND ActivityId IN " +
												 "(SELECT iD FROM mstActivity where BOARDID= " +
												 ModMain.gBoard + ")";
				CommonObj.UpdateFormEditLock(this, false);
				KeyPreview = true;
				CommonObj.ApplyColorScheme(this);
				fillcombo();
				AppGlobel.Cache.Insert("EventMng", EventMng);

				//Added Client side Validation
				MDIMain MDIMainObj = new MDIMain();
				MDIMainObj.passList(DCObj);

				SetLabelCaption();
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		/// <summary>
		/// Colours red the labels of the four fields EventMng_Validate requires: number, code,
		/// activity and indicator. For language id 2 it replaces the English captions with the
		/// strings below, which are kept exactly as written.
		/// </summary>
		private void SetLabelCaption()
		{
			CityNoLabel.ForeColor = System.Drawing.Color.Red;
			CityCodeLabel.ForeColor = System.Drawing.Color.Red;
			ActivityTitleLabel.ForeColor = System.Drawing.Color.Red;
			ActivityNameLabel.ForeColor = System.Drawing.Color.Red;


			if (AppGlobel.Cache["LngId"].ToString() == "2")
			{
				CityCodeLabel.Text = "»íÅ";
				CityNoLabel.Text = "»íÅ Ìï.";
				SearchLabel.Text = "×íË";
				CancelSearchButton.Text = "»ënÖÔ";
				OkSearchButton.Text = "áí»ë";
				CitysearchcodeLabel.Text = "»íÅ";
				ActivityTitleLabel.Text = "ÍýÕöãÈ";
				SearchButton.Text = "×íË";
				lblActivity.Text = "ÍýÕöãÈ";
				ActivityNameLabel.Text = "ãÌúÊë×»";
				CityOrderIndexLabel.Text = "»ýÑ ÌïÏÓ";
				lblGrade.Text = "½ýëÅ";
			}

		}

		/// <summary>
		/// Loads the same activity list into both combos, so an index means the same activity in
		/// each. The list is filtered by language and board, and to activity types of that board.
		/// Index 0 is treated elsewhere as no selection.
		/// </summary>
		private void fillcombo()
		{
			try
			{
				SSQL = "select id,cDesc from mstActivity where LngId =" + AppGlobel.Cache["LngId"].ToString() + " and boardid=" + ModMain.gBoard + " AND ACTIVITYTYPEID IN " +
						"(SELECT iD FROM MSTACTIVITYTYPE where BOARDID= " + ModMain.gBoard + ")";
				DbConnectObj.LoadDropDownListValuesWithQuery(ActivityTitleComboBox, SSQL, "id", "cDesc", "", 0, "", true);
				DbConnectObj.LoadDropDownListValuesWithQuery(cmbsearchActivity, SSQL, "id", "cDesc", "", 0, "", true);
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		#endregion

		#region Events When click any Event on Toolbar and Menu

		/// <summary>
		/// While ModMain.gvarChangeYear is set, adding is refused by setting all three
		/// clsEventManager flags before the manager goes on.
		/// </summary>
		public void EventMng_AddNew()
		{
			try
			{
				if (ModMain.gvarChangeYear)
				{
					MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		/// <summary>
		/// Seeds a new record from DbConnectObj.GetMaxId. Id is taken over the whole table, while
		/// number and order index are limited to the current language. Code starts as a copy of the
		/// number, and BoardId comes from gBoard.
		/// </summary>
		public void EventMng_AfterAddNew()
		{
			try
			{
				IdTextBox.Text = Convert.ToString(DbConnectObj.GetMaxId("Id", "MstIndicator", ""));

				ActivitynoTextBox.Text = Convert.ToString(DbConnectObj.GetMaxId("codeNo", "MstIndicator", "LngId=" + AppGlobel.Cache["LngId"]));

				ActivityCodeTextBox.Text = ActivitynoTextBox.Text;
				ActivityOrderIndexTextBox.Text = Convert.ToString(DbConnectObj.GetMaxId("ORDERINDEX", "MstIndicator", "LngId=" + AppGlobel.Cache["LngId"]));

				IdTextBox.Enabled = false;

				int iVid = ModMain.gBoard;
				txtBoardID.Text = iVid.ToString();
				ActivitynoTextBox.Focus();

			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		/// <summary>
		/// Puts the cursor on Code after the manager switches to edit mode.
		/// </summary>
		public void EventMng_AfterEdit()
		{
			try
			{
				ActivityCodeTextBox.Focus();
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Checks run in this order: activity, number, code, indicator. The first failure shows a
		/// message, focuses its control, sets Cancel, Handled and Skip, and returns. The order
		/// index is then checked for uniqueness within the language across all boards and
		/// activities. In add mode any matching row blocks the save. In edit mode the record's own
		/// Id is excluded, so editing Id 7 with order 3 fails only if a different row in the same
		/// language already has order 3.
		/// </summary>
		public void EventMng_Validate()
		{
			try
			{
				String SSQL = string.Empty;
				DataSet DS = new DataSet();

				// Index 0 counts as no activity chosen, as does -1 when nothing is selected.
				if (ActivityTitleComboBox.SelectedIndex <= 0)
				{
					MessageBox.Show("Select The Activity !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					ActivityTitleComboBox.Focus();
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}


				else if (CommonObj.checknullstring(ActivitynoTextBox.Text) == "")
				{
					MessageBox.Show("Please Enter the Number !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					ActivitynoTextBox.Focus();
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
				else if (CommonObj.checknullstring(ActivityCodeTextBox.Text) == "")
				{
					MessageBox.Show("Please Enter the Code !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					ActivityCodeTextBox.Focus();
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}

				else if (CommonObj.checknullstring(IndicatorNameTextBox.Text) == "")
				{
					MessageBox.Show("Please Enter the Indicator Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					IndicatorNameTextBox.Focus();
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}

				else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
				{
					SSQL = "Select Id From MstIndicator Where ORDERINDEX =" + CommonObj.checknullint(ActivityOrderIndexTextBox.Text) +
						   " and  LngId =" + AppGlobel.Cache["LngId"].ToString();

					DS = DbConnectObj.GetDataSet(SSQL);
					if (CommonObj.Checknullds(DS))
					{
						MessageBox.Show("Order No Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						ActivityOrderIndexTextBox.Focus();
						return;
					}
				}
				if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
				{
					SSQL = "Select Id From MstIndicator Where orderIndex =" + CommonObj.checknullint(ActivityOrderIndexTextBox.Text) +
						   " and  Id <>" + CommonObj.checknullint(IdTextBox.Text) + " and LngId =" + AppGlobel.Cache["LngId"].ToString();
					DS = DbConnectObj.GetDataSet(SSQL);
					if (CommonObj.Checknullds(DS))
					{
						MessageBox.Show("Order No Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						ActivityOrderIndexTextBox.Focus();
						return;
					}
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
				// Only Cancel is set on an exception, so the save is still stopped even though
				// Handled and Skip keep their earlier values.
				clsEventManager.Cancel = true;
			}
		}

		/// <summary>
		/// Empty handler, kept for the manager to call after a record is opened from the find grid.
		/// </summary>
		public void EventMng_AfterViewOk()
		{
			try
			{
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// In quick-entry mode the form returns to blank mode and then simulates a toolbar click.
		/// It uses "AddSave" after an add, which starts the next entry, and "Next" after an edit.
		/// Cancel is set afterwards, so the manager does not continue its normal post-save steps.
		/// </summary>
		public void EventMng_AfterSave()
		{
			try
			{
				if (AccessFrom == "")
				{

					//Quick Entry Mode Implementation
					if (ModMain.gVarQuickEntryMode)
					{
						if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
							ToolStripButton btnss = new ToolStripButton();
							btnss.Name = "AddSave";
							MDIMainObj.toolStrip1_ItemClicked((System.Object)btnss, null);
							clsEventManager.Cancel = true;
						}
						else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
							ToolStripButton btnss = new ToolStripButton();
							btnss.Name = "Next";
							MDIMainObj.toolStrip1_ItemClicked((System.Object)btnss, null);
							clsEventManager.Cancel = true;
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
		/// The same year-change lock as EventMng_AddNew, applied to editing.
		/// </summary>
		public void EventMng_Edit()
		{
			try
			{
				if (ModMain.gvarChangeYear)
				{
					MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

		/// <summary>
		/// Deletion is blocked under the year-change lock. It is also blocked when any
		/// CoScholasticEvaluation row with isSubject = 0 points at this indicator's Id.
		/// </summary>
		public void EventMng_Delete()
		{
			try
			{
				if (ModMain.gvarChangeYear)
				{
					MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
				SSQL = "select IndicatorId from CoScholasticEvaluation where isSubject = 0 and IndicatorId =  " + CommonObj.checknullint(IdTextBox.Text);
				DataSet DS = DbConnectObj.GetDataSet(SSQL);
				if (CommonObj.Checknullds(DS))
				{
					MessageBox.Show("Can Not Delete !!!" + Environment.NewLine + "Refered In CoScholastic Evaluation !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
				// Cancel and Skip are both set on an exception, so a failed reference check stops
				// the delete.
				clsEventManager.Cancel = true;
				clsEventManager.Skip = true;
			}
		}

		/// <summary>
		/// Depends on mvarMainTable, so it gives a usable Id only after PageLoadEvent has set it.
		/// </summary>
		public void EventMng_GetAllMaxValue()
		{
			IdTextBox.Text = Convert.ToString(DbConnectObj.GetMaxId("Id", mvarMainTable, ""));
		}

		/// <summary>
		/// Any number or order-index text that checknullint reads as 0 is replaced with the literal
		/// "0" just before the manager writes the record.
		/// </summary>
		public void EventMng_Save()
		{
			try
			{

				if (CommonObj.checknullint(ActivityOrderIndexTextBox.Text) == 0)
					ActivityOrderIndexTextBox.Text = "0";

				if (CommonObj.checknullint(ActivitynoTextBox.Text) == 0)
					ActivitynoTextBox.Text = "0";
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		/// <summary>
		/// Exports whatever rows FindGridView currently shows, titled with the MDI parent's
		/// CurrentUILabel text. If the parent is not an MDIMain, the cast or the property access
		/// throws and the catch logs it.
		/// </summary>
		public void EventMng_PrintReport()
		{
			try
			{
				ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false);
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		public void EventMng_ExitForm()
		{
			Close();
		}

		#endregion

		/// <summary>
		/// Puts the form into view/print mode and clears Handled and Cancel so the manager carries
		/// on and shows the find panel.
		/// </summary>
		public void EventMng_Find()
		{
			try
			{
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
				clsEventManager.Handled = false;
				clsEventManager.Cancel = false;

			}
			catch
			{
			}
		}

		/// <summary>
		/// Acts only in add mode. With an activity chosen, number, code and order index are
		/// re-seeded within that activity and language. With none chosen, only Id and number are
		/// re-seeded language-wide, and code and order index keep their values.
		/// </summary>
		private void ActivityTitleComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
				{
					if (ActivityTitleComboBox.SelectedIndex > 0)
					{

						IdTextBox.Text = Convert.ToString(DbConnectObj.GetMaxId("Id", "MstIndicator", ""));

						ActivitynoTextBox.Text = Convert.ToString(DbConnectObj.GetMaxId("codeNo", "MstIndicator", "LngId=" + AppGlobel.Cache["LngId"] + " and ActivityId=" + ActivityTitleComboBox.SelectedValue));
						ActivityCodeTextBox.Text = Convert.ToString(DbConnectObj.GetMaxId("code", "MstIndicator", "LngId=" + AppGlobel.Cache["LngId"] + " and ActivityId=" + ActivityTitleComboBox.SelectedValue));
						ActivityOrderIndexTextBox.Text = Convert.ToString(DbConnectObj.GetMaxId("ORDERINDEX", "MstIndicator", "LngId=" + AppGlobel.Cache["LngId"] + " and ActivityId=" + ActivityTitleComboBox.SelectedValue));
					}
					else
					{
						IdTextBox.Text = Convert.ToString(DbConnectObj.GetMaxId("Id", "MstIndicator", ""));
						ActivitynoTextBox.Text = Convert.ToString(DbConnectObj.GetMaxId("codeNo", "MstIndicator", "LngId=" + AppGlobel.Cache["LngId"]));
					}
					IdTextBox.Enabled = false;
					ActivitynoTextBox.Focus();
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}


		/// <summary>
		/// Hands the cancel to MDIMain, which closes the find view through the same path as the
		/// toolbar's view-cancel button.
		/// </summary>
		private void CacenlSearchButton_Click(object sender, EventArgs e)
		{
			MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
		}

		/// <summary>
		/// Reads the first cell of the first selected cell's row, which holds the hidden Id column
		/// that ArrangeFindGrid adds first. An Id of 0 is ignored. If no cell is selected, the
		/// index access throws and is logged.
		/// </summary>
		private void OkSearchButton_Click(object sender, EventArgs e)
		{
			try
			{
				long iRowId = 0;
				if (FindGridView.Rows.Count <= 0)
				{
					return;
				}

				int i = FindGridView.SelectedCells[0].RowIndex;
				iRowId = long.Parse(FindGridView.Rows[i].Cells[0].Value.ToString());
				if (iRowId == 0)
					return;

				EventMng.DataControls.SearchRowIDValue = iRowId.ToString();
				MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Uses the grid's current selection rather than e.RowIndex, so a double-click on a header
		/// still acts on whichever row is selected.
		/// </summary>
		private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (FindGridView.Rows.Count > 0)
				OkSearchButton_Click(null, null);
		}

		/// <summary>
		/// Turns off automatic columns and adds five fixed ones. Their DataPropertyName values must
		/// match the column names returned by SearchButton_Click's query or the cells stay empty.
		/// Language id 2 gets different header text, and the column names stay the same in both
		/// branches.
		/// </summary>
		private void ArrangeFindGrid()
		{
			try
			{
				DataGridViewColumn colName = new DataGridViewTextBoxColumn();
				FindGridView.AutoGenerateColumns = false;
				FindGridView.Columns.Clear();

				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					colName = new DataGridViewTextBoxColumn();
					colName.Name = "Id";
					colName.DataPropertyName = colName.Name;
					colName.HeaderText = "Id";
					FindGridView.Columns.Add(colName);
					colName.Visible = false;

					colName = new DataGridViewTextBoxColumn();
					colName.Name = "ORDERINDEX";
					colName.DataPropertyName = colName.Name;
					colName.HeaderText = "áíÅ&Ó ÌïÏÓ";
					FindGridView.Columns.Add(colName);

					colName = new DataGridViewTextBoxColumn();
					colName.Name = "codeNo";
					colName.DataPropertyName = colName.Name;
					colName.HeaderText = "»íÅ Ìï.";
					FindGridView.Columns.Add(colName);

					colName = new DataGridViewTextBoxColumn();
					colName.Name = "Code";
					colName.DataPropertyName = colName.Name;
					colName.HeaderText = "»íÅ";
					FindGridView.Columns.Add(colName);

					colName = new DataGridViewTextBoxColumn();
					colName.Name = "cDesc";
					colName.DataPropertyName = colName.Name;
					colName.HeaderText = "ÍýÕöãÈ";
					FindGridView.Columns.Add(colName);
				}
				else
				{
					colName = new DataGridViewTextBoxColumn();
					colName.Name = "Id";
					colName.DataPropertyName = colName.Name;
					colName.HeaderText = "Id";
					FindGridView.Columns.Add(colName);
					colName.Visible = false;

                    colName = new DataGridViewTextBoxColumn();
                    colName.Name = "ORDERINDEX";
                    colName.DataPropertyName = colName.Name;
                    colName.HeaderText = "Order No";
                    FindGridView.Columns.Add(colName);

					colName = new DataGridViewTextBoxColumn();
					colName.Name = "codeNo";
					colName.DataPropertyName = colName.Name;
					colName.HeaderText = "codeNo";
					FindGridView.Columns.Add(colName);

					colName = new DataGridViewTextBoxColumn();
					colName.Name = "Code";
					colName.DataPropertyName = colName.Name;
					colName.HeaderText = "Code";
					FindGridView.Columns.Add(colName);

					colName = new DataGridViewTextBoxColumn();
					colName.Name = "cDesc";
					colName.DataPropertyName = colName.Name;
					colName.HeaderText = "cDesc";
					FindGridView.Columns.Add(colName);


				}

				// The Code column's cells use the English font settings, and every other column
				// uses the default font; all headers share the optional font.
				for (int i = 0; i < FindGridView.Columns.Count; i++)
				{
					if (FindGridView.Columns[i].Name.ToUpper() == "CODE")
					{
						FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
						FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
					}
					else
					{
						FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
						FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
					}
				}

				CommonObj.ArrangeDatagrid(FindGridView);
				FindGridView.AllowUserToResizeRows = false;
				FindGridView.AllowUserToAddRows = false;
				FindGridView.AllowUserToDeleteRows = false;
				FindGridView.ReadOnly = true;

				FindGridView.Columns["Id"].Visible = false;

				// Splits the grid width 12/12/12/64 percent with integer division. A 1000-pixel
				// grid gives 120, 120, 120 and 640.
				FindGridView.Columns["codeNo"].Width = (FindGridView.Width * 12) / 100;
				FindGridView.Columns["Code"].Width = (FindGridView.Width * 12) / 100;
				FindGridView.Columns["ORDERINDEX"].Width = (FindGridView.Width * 12) / 100;
				FindGridView.Columns["cDesc"].Width = (FindGridView.Width * 64) / 100;


			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		/// <summary>
		/// Lists indicators of the current language and board whose activity also belongs to them.
		/// A code prefix is applied with quotes doubled, so "A1" adds " And Code like 'A1%'". The
		/// query then filters by the search activity when one is chosen and sorts by ORDERINDEX.
		/// The new table replaces the grid's DataSource.
		/// </summary>
		private void SearchButton_Click(object sender, EventArgs e)
		{
			try
			{
				SSQL = "Select  codeno, Id,code,cdesc,ORDERINDEX From  mstIndicator  WHERE  LngId =  " + AppGlobel.Cache["LngId"].ToString() + " and boardid=" + ModMain.gBoard +
						" and activityid in  (select Id from mstActivity where lngid = " + AppGlobel.Cache["LngId"].ToString() + " and BoardId=" + ModMain.gBoard + ")";

				if (txtsearchcode.Text.Length > 0)
					SSQL = SSQL + " And Code like '" + txtsearchcode.Text.ToString().Replace("'", "''") + "%'";
				if (cmbsearchActivity.SelectedIndex > 0)
				{	SSQL+=" and Activityid = " + cmbsearchActivity.SelectedValue;
				}
				SSQL += " ORDER BY ORDERINDEX ";

				System.Data.DataTable dt = new DataTable();
				DbConnect DbConnectObj = new DbConnect();
				dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
				FindGridView.DataSource = dt;

			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		/// <summary>
		/// Exports number, code and description for the current language and board, optionally
		/// limited to the search activity. Sheet row 1 holds the headers and data starts on row 2.
		/// </summary>
		private void btnExport_Click(object sender, EventArgs e)
		{
			try
			{

				SSQL = " select M.codeNo,M.Code,M.cDesc As Indicator from mstIndicator M   Inner join mstActivity A on A.Id=M.ActivityId AND A.BoardId=M.BoardId Where A.LngId =  " + AppGlobel.Cache["LngId"].ToString() + " and A.BoardId="+ ModMain.gBoard;
				if (cmbsearchActivity.SelectedIndex > 0)
				{ SSQL += "  And A.Id = " + cmbsearchActivity.SelectedValue; }

				DataSet dt = new DataSet();
				dt = DbConnectObj.GetDataSet(SSQL);
				Type officeType = typeof(Microsoft.Office.Interop.Excel.Application);

				if (officeType == null)
				{
					if (AppGlobel.Cache["LngId"].ToString() == "2")
					{
						MessageBox.Show("Microsoft Excel Not Avaliable !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						SaveFileDialog sfd = new SaveFileDialog();
						sfd.Filter = "Excel 97-2003 WorkBook|*.xls|Excel WorkBook|*.xlsx|All Excel Files|*.xls;*.xlsx|All Files|*.*";
						sfd.FileName = "Indicator.xls";
						if (sfd.ShowDialog() == DialogResult.OK)
						{
							ModMainObj.CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "") + "-Indicator Master-NonExcel");
							ModMainObj.ToCreateReportForLibre_FromDataSet(dt, "Indicator.xls", sfd.FileName, true);
							Process.Start(sfd.FileName);
						}
					}
					return;
				}

				ModMainObj.CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "") + "-Indicator Master-Excel");

				Microsoft.Office.Interop.Excel._Application app = new Microsoft.Office.Interop.Excel.Application();
				Microsoft.Office.Interop.Excel._Workbook workbook = app.Workbooks.Add(Type.Missing);
				Microsoft.Office.Interop.Excel._Worksheet worksheet = null;
				app.Visible = false;
				worksheet = workbook.Sheets["Sheet1"];
				worksheet = workbook.ActiveSheet;
				worksheet.Name = "Indicator";
				worksheet.Cells[1, 1] = "CodeName";
				worksheet.Cells[1, 2] = "Code";
				worksheet.Cells[1, 3] = "Indicator";

				// Only the header of column 3 gets the English font; the data cells below are set
				// to the default font in the loop.
				Microsoft.Office.Interop.Excel.Range rng = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, 3];
				rng.Font.Name = ModMain.gVarDefaultFontName_English;
				rng.Font.Size = ModMain.gVarDefaultFontSize_English;

				// Checknullds is also used elsewhere as the has-rows test, so an empty result
				// leaves only the header row.
				if (dt != null)
				{
					if (CommonObj.Checknullds(dt))
					{
						for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
						{
							// Columns 1 to 3 follow the query's codeNo, Code and Indicator order,
							// and data rows start at row 2, below the header. So data row i lands
							// on sheet row i + 2.
							for (int j = 1; j <= 3; j++)
							{
								worksheet.Cells[i + 2, j] = dt.Tables[0].Rows[i][j - 1].ToString();
								((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i + 2, j]).Font.Name = ModMain.gVarDefaultFontName;
								((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i + 2, j]).Font.Size = ModMain.gVarDefaultFontSize;
							}
						}
					}
				}
				// The workbook is made visible before SaveAs, so the user sees it even if the save
				// then fails and is logged.
				app.Visible = true;
				workbook.SaveAs(@"Indicator.xls",
				   Type.Missing, Type.Missing, Type.Missing, Type.Missing,
				   Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive,
				   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// The label is cleared before the dialog opens, so cancelling leaves no path and Import
		/// then asks for a file.
		/// </summary>
		private void btnBrowse_Click(object sender, EventArgs e)
		{
			lblBrowseFilePath.Text = "";
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "Excel 1997-2003 (*.xls)|*.xls|Excels 2007-2010 (*.xlsx)|*.xlsx";
			openFileDialog1.DefaultExt = "xls";
			openFileDialog1.Title = "Select File";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string fileName = openFileDialog1.FileName;
				try
				{


					lblBrowseFilePath.Text = Convert.ToString(fileName);

				}
				catch (Exception ex)
				{
					AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
				}
			}
		}

		/// <summary>
		/// Requires a search activity and a browsed file, then reads the "Indicator" sheet. Column
		/// 0 is taken as the number, column 1 as the code and column 2 as the description. Each row
		/// is inserted under the chosen activity unless a row with that number already exists
		/// there.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			try
			{
				if (cmbsearchActivity.SelectedIndex <= 0)
				{
					MessageBox.Show("Select The Activity !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					cmbsearchActivity.Focus();
					return;
				}

				DataSet dsCount1 = new DataSet();
				DataSet dsCount = new DataSet();
				string SSQL = "";

				if (lblBrowseFilePath.Text == "")
				{
					MessageBox.Show("Please First Browse File to then Import !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
					btnBrowse.Focus();
					return;
				}

				Cursor.Current = Cursors.WaitCursor;

				DataTable dtXL = ModMainObj.ExcelImport(lblBrowseFilePath.Text, "xls", "Indicator");
				if (dtXL != null)
				{
					if (dtXL.Rows.Count > 0)
					{
						foreach (DataRow DR in dtXL.Rows)
						{
							// A row whose number or code reads as 0, or whose description is
							// empty, ends the whole import. Later rows are not read, and no
							// refresh, cursor reset or success message follows.
							if (CommonObj.checknullint(DR[0].ToString()) == 0 || CommonObj.checknullint(DR[1].ToString()) == 0 ||
								CommonObj.checknullstring(DR[2].ToString()) == "")
								return;

							// Existing rows are matched by CodeNo within the chosen activity,
							// language and board, and a match is skipped rather than updated.
							SSQL = "Select  codeno, Id,code,cdesc,ORDERINDEX From  mstIndicator  WHERE  LngId =  " + AppGlobel.Cache["LngId"].ToString() + " and boardid="
								+ ModMain.gBoard + " and CodeNo=" +CommonObj.checknullint(DR[0].ToString())+" and Activityid = "+ cmbsearchActivity.SelectedValue+
								" and activityid in  (select Id from mstActivity where lngid = " + AppGlobel.Cache["LngId"].ToString() + " and BoardId=" + ModMain.gBoard + ")";

							dsCount = DbConnectObj.GetDataSet(SSQL);
							if (dsCount.Tables[0].Rows.Count == 0)
							{
								// Id is re-queried with GetMaxId for every inserted row. The code
								// value is also written as ORDERINDEX, and Grade is left empty. A
								// sheet row (5, 12, "Listens") is stored with codeNo '5', Code
								// '12' and ORDERINDEX '12', with both dates as yyyyMMdd and both
								// users taken from the cached UserCode.
								SSQL = "insert into MstIndicator (Id,codeNo,Code,cDesc,AddUser,AddDate,EditUser,EditDate,LngId,ORDERINDEX,ActivityId,Grade,boardid) values (" +
											DbConnectObj.GetMaxId("id", "MstIndicator", "") + " ,'" + CommonObj.checknullint(DR[0].ToString()) + "' ,'" +
											CommonObj.checknullint(DR[1].ToString()) + "' ,'" + CommonObj.checknullstring(DR[2].ToString()).Replace("'", "''") + "' ," + AppGlobel.Cache["UserCode"].ToString() + " ," +
											DateTime.Now.ToString("yyyyMMdd") + " ," + AppGlobel.Cache["UserCode"].ToString() + " ," +
											DateTime.Now.ToString("yyyyMMdd") + " ," + AppGlobel.Cache["LngId"].ToString() + " ,'" + CommonObj.checknullint(DR[1].ToString()) + "' ," + cmbsearchActivity.SelectedValue + " ,'' ," + ModMain.gBoard + ")";
								dsCount1 = DbConnectObj.GetDataSet(SSQL);
							}
						}
					}
				}
				// Resets the activity filter before refreshing, so the grid then shows every
				// indicator of the language and board, not only the imported activity.
				cmbsearchActivity.SelectedIndex = 0;
				SearchButton_Click(null, null);
				Cursor.Current = Cursors.Default;
				MessageBox.Show("IndicatorMaster Imported Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				// An open-file failure is recognised only by this text in the exception and is
				// reported to the user instead of being logged.
				if (ex.ToString().Contains("It is already opened "))
				{
					MessageBox.Show("File is already Open! Please close First !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
				}

			}
		}
	}
}
