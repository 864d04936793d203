/*
 * Records outgoing letters for the current department. A main panel binds its controls to
 * OutwardRegister columns, and a find panel queries that table into a grid. The form implements
 * the clsEventManager hook interfaces: the manager calls these hooks around add, edit, validate,
 * save, find, print and exit. The hooks answer back through the static Cancel, Handled and Skip
 * flags. On load the control-to-column bindings are registered, and each activation lays out both
 * panels again. After a save, a browsed document is stored as a blob on the row. Saving a new
 * entry also marks the chosen pending inward entry as answered, and the grid's link column writes
 * a stored document back to disk and opens it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Brimeria.VidyalayaWinFramework;
using System.Diagnostics;
using System.IO;
namespace VidyalayaWin
{
	/// <summary>
	/// Each EventMng_* method below implements one of the listed interfaces. MasterForm_Load and
	/// MasterForm_Activated, wired in InitializeComponent, prepare the form before any of them run.
	/// </summary>
	public class OutwardRegister : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
	{
		private Panel MainPanel;

		private Label SendDateLabel;

		private TextBox IdTextBox;

		private Panel FindPanel;

		private Button CancelSearchButton;

		private Button OkSearchButton;

		private Label SearchLabel;

		private DataGridView FindGridView;

		private Label SendToLabel;

		private Label DetailLabel;

		private Label AddressLabel;

		private Label FeildNoLabel;

		private MaskedTextBox SendDatemaskedTextBox;

		private RichTextBox DetailsRichTextBox;

		private ComboBox FeildNoComboBox;

		private Label PostExpenceLabel;

		private TextBox PostExpenseTextBox;

		private TextBox RemarkTextBox;

		private Label RemarkLabel;

		private Label SearchLetterNoLabel;

		private ComboBox SearchFileNoComboBox;

		private Label SearchFileNoLabel;

		private TextBox SearchLetterNoTextBox;

		private Label SearchSendToLabel;

		private ComboBox SearchSendToComboBox;

		private Label SearchSendDateLabel;

		private MaskedTextBox SearchSendDatemaskedTextBox;

		private MaskedTextBox SearchSendDatemaskedTextBox2;

		private Label SearchLetterDateLabel;

		private MaskedTextBox SearchLetterDatemaskedTextBox;

		private Button SearchButton;

		private Label PendingInwardLabel;

		private ComboBox PendingInwardComboBox;

		private TextBox AddressTextBox;

		private TextBox CityTextBox;

		private Label CityLabel;

		private TextBox NoTextBox;

		private Label NoLabel;

		private ComboBox SendToComboBox;

		private Label lblFilePath;

		private Button btnbrowse;

		private TextBox txtFileName;

		private Label lblFileName;

		/// <summary>
		/// EventMng_GetAllMaxValue passes this table name to GetMaxId. PageLoadEvent sets
		/// DataControls.MainTable instead and does not touch this field.
		/// </summary>
		public string mvarMainTable = string.Empty;

		/// <summary>
		/// Holds "Select The Party" from PageLoadEvent onward, so it is the message text in every
		/// binding registered after the SendTo binding.
		/// </summary>
		private string sErrorText = string.Empty;

		/// <summary>
		/// Never assigned here, so every binding receives it as an empty string in its last
		/// argument.
		/// </summary>
		private string sErrorTextGuj = string.Empty;

		public string mvarMenuName = string.Empty;

		private string ExistingBusRoot = string.Empty;

		/// <summary>
		/// Private and never assigned in this class, so the check at the top of EventMng_AfterSave
		/// always passes.
		/// </summary>
		private string AccessFrom = string.Empty;

		/// <summary>
		/// Shared scratch buffer for SQL text. FillDropDown, EventMng_AfterAddNew, EventMng_Find
		/// and FileUpload each overwrite it, so its value only means something right after it is
		/// built.
		/// </summary>
		private string SSQL = string.Empty;

		/// <summary>
		/// One clsDataManager per bound field, built in PageLoadEvent and handed to
		/// MDIMain.passList.
		/// </summary>
		private List<clsDataManager> DCObj = new List<clsDataManager>();

		private DbConnect DbConnectObj = new DbConnect();

		private MDIMain MDIMainObj = new MDIMain();

		private ModMain ModMainObj = new ModMain();

		private Common CommonObj = new Common();

		/// <summary>
		/// Inserted into AppGlobel.Cache under "EventMng" on load and again on every activation, so
		/// the cache holds this form's manager whenever the form is active.
		/// </summary>
		private clsEventManager EventMng = new clsEventManager();

		private AuditHelper AuditHelperObj = new AuditHelper();

		private System.ComponentModel.IContainer components = null;

		public OutwardRegister()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Recomputes the find panel and grid geometry from the current form size. For a form 1000
		/// wide and 700 high, the find panel becomes 800 wide at left 100 and 650 high, and the
		/// grid 750 wide. The panel is then hidden again and the grid columns are rebuilt.
		/// </summary>
		private void MasterForm_Activated(object sender, EventArgs e)
		{
			try
			{
				this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.FindPanel.Top = 25;
				this.FindPanel.Width = int.Parse((this.Width - 200).ToString());
				this.FindPanel.Left = this.Width / 2 - this.FindPanel.Width / 2;
				this.FindPanel.Height = this.Height - 50;
				this.FindPanel.Visible = false;
				this.CommonObj.CenterMainFrame(this.MainPanel, this, null);
				this.FindGridView.Left = 25;
				this.FindGridView.Width = this.FindPanel.Width - 50;
				// The grid stretches down to 10 pixels above the Ok button, so the button row
				// stays visible below it.
				this.FindGridView.Height = this.OkSearchButton.Top - this.FindGridView.Top - 10;
				this.ArrangeFindGrid();
				AppGlobel.Cache.Insert("EventMng", this.EventMng);
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		private void MasterForm_Load(object sender, EventArgs e)
		{
			this.PageLoadEvent();
		}

		/// <summary>
		/// Configures the event manager and fills the combo boxes before registering the bindings.
		/// Any exception, such as a missing LngId in the cache, is logged and stops the remaining
		/// setup.
		/// </summary>
		public void PageLoadEvent()
		{
			try
			{
				clsDataManager cls = new clsDataManager();
				clsEventManager.IsPrintEnable = false;
				this.EventMng.mvarMenuName = this.mvarMenuName;
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
				this.EventMng.IsDirty = false;
				this.EventMng.HasDept = true;
				this.EventMng.HasOrg = true;
				this.EventMng.HasLng = false;
				this.EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
				this.EventMng.DataControls.LastControlName = "RemarkTextBox";
				this.EventMng.DataControls.FirstControlName = "PendingInwardComboBox";
				this.EventMng.DataControls.SearchGridName = "FindGridView";
				this.EventMng.DataControls.TableRowIDField = "id";
				this.EventMng.DataControls.MainTable = "OutwardRegister";
				this.FillDropDown();
				cls.TableRowIDField = "id";
				cls = new clsDataManager();
				// The hidden IdTextBox carries the row key under the "id" column, which matches
				// the TableRowIDField set on the event manager above.
				cls.Add(this.IdTextBox, "id", "", false, "", true, "", "");
				this.DCObj.Add(cls);
				this.sErrorText = "Select The Party";
				cls = new clsDataManager();
				// This is the only binding that passes "T" and true in the third and fourth
				// arguments, together with the party error text.
				cls.Add(this.SendToComboBox, "ByParty", "T", true, this.sErrorText, true, "", this.sErrorTextGuj);
				this.DCObj.Add(cls);
				cls = new clsDataManager();
				cls.Add(this.SendDatemaskedTextBox, "receivedDate", "", false, this.sErrorText, true, "", this.sErrorTextGuj);
				this.DCObj.Add(cls);
				cls = new clsDataManager();
				cls.Add(this.AddressTextBox, "partyAddress", "", false, this.sErrorText, true, "", this.sErrorTextGuj);
				this.DCObj.Add(cls);
				cls = new clsDataManager();
				cls.Add(this.CityTextBox, "partyCity", "", false, this.sErrorText, true, "", this.sErrorTextGuj);
				this.DCObj.Add(cls);
				cls = new clsDataManager();
				cls.Add(this.DetailsRichTextBox, "Details", "", false, this.sErrorText, true, "", this.sErrorTextGuj);
				this.DCObj.Add(cls);
				cls = new clsDataManager();
				cls.Add(this.FeildNoComboBox, "fileId", "", false, this.sErrorText, true, "", this.sErrorTextGuj);
				this.DCObj.Add(cls);
				cls = new clsDataManager();
				cls.Add(this.RemarkTextBox, "REMARK", "", false, this.sErrorText, true, "", this.sErrorTextGuj);
				this.DCObj.Add(cls);
				cls = new clsDataManager();
				cls.Add(this.PostExpenseTextBox, "postExpense", "", false, this.sErrorText, true, "", this.sErrorTextGuj);
				this.DCObj.Add(cls);
				cls = new clsDataManager();
				cls.Add(this.NoTextBox, "letterNo", "", false, this.sErrorText, true, "", this.sErrorTextGuj);
				this.DCObj.Add(cls);
				cls = new clsDataManager();
				cls.Add(this.txtFileName, "OutwardFileName", "", false, this.sErrorText, true, "", this.sErrorTextGuj);
				this.DCObj.Add(cls);
				this.EventMng.MainFrameName = "MainPanel";
				this.EventMng.FindFrameName = "FindPanel";
				this.CommonObj.UpdateFormEditLock(this, false);
				base.KeyPreview = true;
				this.CommonObj.ApplyColorScheme(this);
				this.SetLabelCaption();
				AppGlobel.Cache.Insert("EventMng", this.EventMng);
				MDIMain mDIMain = new MDIMain();
				mDIMain.passList(this.DCObj);
				// Disabling the file name box means its text comes only from btnbrowse_Click or
				// from the loaded record, not from typing.
				this.lblFileName.Enabled = false;
				this.txtFileName.Enabled = false;
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Paints red the three captions whose fields EventMng_Validate requires: send date, party
		/// and file no. When the cached LngId is "2", it replaces the English captions with the
		/// alternate-language texts.
		/// </summary>
		private void SetLabelCaption()
		{
			this.SendDateLabel.ForeColor = System.Drawing.Color.Red;
			this.SendToLabel.ForeColor = System.Drawing.Color.Red;
			this.FeildNoLabel.ForeColor = System.Drawing.Color.Red;
			if (AppGlobel.Cache["LngId"].ToString() == "2")
			{
				this.SendDateLabel.Text = "Ñí»lÒâ ÈâÓä¼";
				this.FeildNoLabel.Text = "ÎâåÔ Ìï.";
				this.SendToLabel.Text = "ÍâÃäô";
				this.NoLabel.Text = "ÌïÏÓ";
				this.RemarkLabel.Text = "ÌíïË";
				this.DetailLabel.Text = "ãÕ½È";
				this.SearchFileNoLabel.Text = "ÎâåÔ Ìï.";
				this.SearchLabel.Text = "×íË";
				this.CancelSearchButton.Text = "»ënÖÔ";
				this.OkSearchButton.Text = "áí»ë";
				this.SearchButton.Text = "×íË";
				this.SearchFileNoLabel.Text = "ÎâåÔ Ìï.";
				this.SearchLetterNoLabel.Text = "ÌïÏÓ";
				this.SearchSendToLabel.Text = "ÍâÃäô";
				this.SearchSendDateLabel.Text = "Ñí»lÒâ ÈâÓä¼";
				this.SearchLetterDateLabel.Text = "ÈâÓä¼";
				this.PostExpenceLabel.Text = "ÃÍâÔ ¼¿ô";
				this.PendingInwardLabel.Text = "ÁÕâÏ Ïâ»ä";
				this.AddressLabel.Text = "ÖÓÌâÑç";
				this.CityLabel.Text = "×ÚëÓ";
			}
		}

		/// <summary>
		/// While ModMain.gvarChangeYear is set, a new entry is refused. Setting Cancel, Handled and
		/// Skip together is how every hook in this form stops the manager's action.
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
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		public void EventMng_AfterAddNew()
		{
			try
			{
				// The new id comes from GetMaxId on the main table, and the box is disabled so the
				// key cannot be edited.
				this.IdTextBox.Text = this.DbConnectObj.GetMaxId("id", this.EventMng.DataControls.MainTable, "").ToString();
				this.IdTextBox.Enabled = false;
				// Lists inward entries of the current department that still have answerPending =
				// 1. Each item shows byParty and has the inward Id as its value.
				this.SSQL = string.Concat(new object[]
				{
					"Select  byParty,Id From dbo.inwardRegister  Where deptId =",
					AppGlobel.Cache["DeptId"],
					" and answerPending = 1 "
				});
				this.DbConnectObj.LoadDropDownListValuesWithQuery(this.PendingInwardComboBox, this.SSQL, "Id", "byParty", "", 0, "", false);
				// These checks need more than one item, whereas FillDropDown selects index 0 as
				// soon as a list has any item. A one-item list is therefore left as it is here.
				if (this.PendingInwardComboBox.Items.Count > 1)
				{
					// Selecting a pending entry raises PendingInwardComboBox_SelectedIndexChanged,
					// which copies its party text into SendToComboBox.
					this.PendingInwardComboBox.SelectedIndex = 0;
				}
				if (this.SendToComboBox.Items.Count > 1)
				{
					this.SendToComboBox.SelectedIndex = 0;
				}
				if (this.FeildNoComboBox.Items.Count > 1)
				{
					this.FeildNoComboBox.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		public void EventMng_AfterEdit()
		{
			try
			{
			}
			catch
			{
			}
		}

		/// <summary>
		/// Checks run in this order: send date, then party, then file no. Only the first failure is
		/// reported, and its control gets focus.
		/// </summary>
		public void EventMng_Validate()
		{
			try
			{
				string partyName = string.Empty;
				DataSet ds = new DataSet();
				if (!this.CommonObj.CheckRequiredDateFieldValidation(this.SendDatemaskedTextBox.Text))
				{
					MessageBox.Show("Please Enter the Proper Send Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					this.SendDatemaskedTextBox.Focus();
				}
				else
				{
					if (this.CommonObj.checknullstring(this.SendToComboBox.Text) == "")
					{
						MessageBox.Show("Please Enter the PartyName !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						this.SendToComboBox.Focus();
					}
					else
					{
						// SelectedIndex <= 0 rejects both -1 (nothing chosen) and 0 (the first
						// list item). EventMng_Find likewise treats index 0 as "no filter".
						if (this.FeildNoComboBox.SelectedIndex <= 0)
						{
							MessageBox.Show("Select the FileNo !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							this.FeildNoComboBox.Focus();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// On an unexpected error only Cancel is raised, and the log call passes true
				// rather than false.
				clsEventManager.Cancel = true;
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}

		public void EventMng_AfterSave()
		{
			try
			{
				// This post-save flow runs only when AccessFrom is empty. The toolbar steps at its
				// end need quick entry mode on; otherwise the event manager's default behaviour
				// applies.
				if (this.AccessFrom == "")
				{
					// FileUpload stores the document only when lblFilePath holds a path. Clearing
					// the label afterwards keeps a later save from uploading the same file again.
					this.FileUpload();
					this.lblFilePath.Text = "";
					if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
					{
						string strSQL = "";
						// Parameterised update of the inward row picked in PendingInwardComboBox.
						// It clears answerPending so the row drops out of the pending list, and
						// records the outward send date and letter number.
						strSQL = " Update INWARDREGISTER Set answerPending=0,outwardDateNo=@OutwardDateNo where id = @InwardId";
						DbConnect dbConnect = new DbConnect();
						SqlCommand Cmd = new SqlCommand();
						// The value is the send date text, a space, then the letter number. For
						// example, a letter number of 42 yields the date text followed by " 42".
						Cmd.Parameters.AddWithValue("@OutwardDateNo", this.CommonObj.checknullstring(this.SendDatemaskedTextBox.Text) + " " + this.CommonObj.checknullstring(this.NoTextBox.Text));
						Cmd.Parameters.AddWithValue("@InwardId", this.CommonObj.checknullstring(this.PendingInwardComboBox.SelectedValue));
						Cmd.CommandText = strSQL;
						dbConnect.GetDataSetWithCommand(Cmd);
						// Without quick entry mode the hook ends here, and the form mode and
						// toolbar are left unchanged.
						if (!ModMain.gVarQuickEntryMode)
						{
							return;
						}
						MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
						this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
						ToolStripButton toolClick = new ToolStripButton();
						toolClick.Name = "AddSave";
						// Only the Name of this fresh ToolStripButton is set before it is passed
						// to toolStrip1_ItemClicked with null event args. Cancel is then raised
						// for the event manager.
						this.MDIMainObj.toolStrip1_ItemClicked(toolClick, null);
						clsEventManager.Cancel = true;
					}
					else
					{
						// After an edit in quick entry mode, the same blank-form reset is followed
						// by a synthetic "Next" toolbar click instead of "AddSave".
						if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode && ModMain.gVarQuickEntryMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
							ToolStripButton toolClick = new ToolStripButton();
							toolClick.Name = "Next";
							this.MDIMainObj.toolStrip1_ItemClicked(toolClick, null);
							clsEventManager.Cancel = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Applies the same year-change lock as EventMng_AddNew, but to editing.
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
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		public void EventMng_GetAllMaxValue()
		{
			// Unlike EventMng_AfterAddNew, this reads the table name from mvarMainTable.
			this.IdTextBox.Text = this.DbConnectObj.GetMaxId("id", this.mvarMainTable, "").ToString();
		}

		/// <summary>
		/// Has no body, so this form adds no steps of its own to the save.
		/// </summary>
		public void EventMng_Save()
		{
		}

		/// <summary>
		/// Opens the outward register report maximised without passing a record id.
		/// </summary>
		public void EventMng_PrintReport()
		{
			try
			{
				string iId = string.Empty;
				CrystalReportForm CRForm = new CrystalReportForm();
				CRForm.WindowState = FormWindowState.Maximized;
				// The path is gStrReportPath + "Report" + getversion() + "\" + the upper-cased Lng
				// cache value + "\ADMIN_outwardRegister.rpt". A Lng value of "xx" selects the XX
				// folder.
				CRForm.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\ADMIN_outwardRegister.rpt", "", null, 0, null, null, null, false, false, "");
				CRForm.Show();
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}

		public void EventMng_ExitForm()
		{
			base.Close();
		}

		/// <summary>
		/// Builds the search query from the base join plus one AND clause for each filled search
		/// field, then binds the result to FindGridView. The aliases (receivedDate, fileName,
		/// [Download File]) must match the DataPropertyName values set in ArrangeFindGrid.
		/// </summary>
		public void EventMng_Find()
		{
			try
			{
				// Dates are stored as numbers and turned back into dates by
				// dbo.fGetDateFromNumber. The inner join keeps only rows whose fileId has a
				// matching mstFile row.
				this.SSQL = string.Concat(new object[]
				{
					"select outwardRegister.id,dbo.fGetDateFromNumber(outwardRegister.receivedDate) As receivedDate,outwardRegister.ByParty,outwardRegister.letterNo,dbo.fGetDateFromNumber(outwardRegister.letterDate) As letterDate,mstFile.cdesc as fileName,outwardRegister.OutwardFileName as [Download File] From outwardRegister ,mstFile where outwardRegister.fileId = mstFile.Id and outwardRegister.deptId =",
					AppGlobel.Cache["DeptId"]
				});
				// A date bound is added only when the mask is complete and parses as a date. The
				// two send date boxes give an inclusive range, and either bound can be used alone.
				if (this.SearchSendDatemaskedTextBox.MaskCompleted && VbFunction.IsDate(this.SearchSendDatemaskedTextBox.Text))
				{
					this.SSQL = this.SSQL + " AND outwardRegister.receivedDate >=" + VbFunction.DateToNumber(this.SearchSendDatemaskedTextBox.Text);
				}
				if (this.SearchSendDatemaskedTextBox2.MaskCompleted && VbFunction.IsDate(this.SearchSendDatemaskedTextBox2.Text))
				{
					this.SSQL = this.SSQL + " AND outwardRegister.receivedDate <=" + VbFunction.DateToNumber(this.SearchSendDatemaskedTextBox2.Text);
				}
				if (this.SearchLetterNoTextBox.Text != "")
				{
					// Prefix match with single quotes doubled. For example, A'1 becomes letterNo
					// like 'A''1%'.
					this.SSQL = this.SSQL + " AND outwardRegister.letterNo like '" + this.SearchLetterNoTextBox.Text.Replace("'", "''") + "%'";
				}
				if (this.SearchLetterDatemaskedTextBox.MaskCompleted && VbFunction.IsDate(this.SearchLetterDatemaskedTextBox.Text))
				{
					this.SSQL = this.SSQL + " AND outwardRegister.letterDate=" + VbFunction.DateToNumber(this.SearchLetterDatemaskedTextBox.Text);
				}
				// Index 0 counts as "any party". Otherwise the combo's displayed text is matched
				// as a prefix of ByParty.
				if (this.SearchSendToComboBox.SelectedIndex > 0)
				{
					this.SSQL = this.SSQL + " AND outwardRegister.ByParty like '" + this.SearchSendToComboBox.Text.Replace("'", "''") + "%'";
				}
				if (this.SearchFileNoComboBox.SelectedIndex > 0)
				{
					this.SSQL = this.SSQL + " AND outwardRegister.fileId =" + this.SearchFileNoComboBox.SelectedValue;
				}
				DataTable dt = new DataTable();
				dt = this.DbConnectObj.GetDataSet(this.SSQL).Tables[0];
				this.FindGridView.DataSource = dt;
				// Both flags are reset on success and on error, so a search never leaves the
				// manager cancelled.
				clsEventManager.Handled = false;
				clsEventManager.Cancel = false;
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
				clsEventManager.Handled = false;
				clsEventManager.Cancel = false;
			}
		}

		/// <summary>
		/// Loads the parties and files for the current language into both the entry combos and the
		/// search combos. Each combo uses Id as its value and cDesc as its display text.
		/// </summary>
		public void FillDropDown()
		{
			try
			{
				this.SSQL = "Select  Id,cDesc From dbo.mstParty  Where LngId =" + AppGlobel.Cache["LngId"];
				this.DbConnectObj.LoadDropDownListValuesWithQuery(this.SendToComboBox, this.SSQL, "Id", "cDesc", "", 0, "", false);
				this.DbConnectObj.LoadDropDownListValuesWithQuery(this.SearchSendToComboBox, this.SSQL, "Id", "cDesc", "", 0, "", false);
				this.SSQL = "Select  cDesc,Id From dbo.mstFile  Where LngId =" + AppGlobel.Cache["LngId"];
				this.DbConnectObj.LoadDropDownListValuesWithQuery(this.FeildNoComboBox, this.SSQL, "Id", "cDesc", "", 0, "", false);
				this.DbConnectObj.LoadDropDownListValuesWithQuery(this.SearchFileNoComboBox, this.SSQL, "Id", "cDesc", "", 0, "", false);
				// PendingInwardComboBox is filled only in EventMng_AfterAddNew, so during the
				// load-time call this check usually finds no items.
				if (this.PendingInwardComboBox.Items.Count > 0)
				{
					this.PendingInwardComboBox.SelectedIndex = 0;
				}
				if (this.SendToComboBox.Items.Count > 0)
				{
					this.SendToComboBox.SelectedIndex = 0;
				}
				if (this.FeildNoComboBox.Items.Count > 0)
				{
					this.FeildNoComboBox.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		private void PendingInwardComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Copies the chosen entry's byParty text into the party box as free text. Any
				// exception is swallowed.
				if (this.PendingInwardComboBox.Items.Count > 0)
				{
					this.SendToComboBox.Text = this.PendingInwardComboBox.Text;
				}
			}
			catch
			{
			}
		}

		private void CacenlSearchButton_Click(object sender, EventArgs e)
		{
			this.MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
		}

		/// <summary>
		/// Opens the record selected in the grid by passing its id to the event manager and raising
		/// btnViewOk.
		/// </summary>
		private void OkSearchButton_Click(object sender, EventArgs e)
		{
			try
			{
				long id = 0L;
				if (this.FindGridView.Rows.Count > 0)
				{
					// Column 0 is the hidden "id" column, the first one ArrangeFindGrid adds. The
					// row comes from the first selected cell, and any exception, such as having no
					// selected cells, is logged.
					int CurrentRow = this.FindGridView.SelectedCells[0].RowIndex;
					id = long.Parse(this.FindGridView.Rows[CurrentRow].Cells[0].Value.ToString());
					// An id of 0 is ignored, so no view is raised.
					if (id != 0L)
					{
						this.EventMng.DataControls.SearchRowIDValue = id.ToString();
						this.MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
					}
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (this.FindGridView.Rows.Count > 0)
			{
				this.OkSearchButton_Click(null, null);
			}
		}

		private void FindGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Reacts only to clicks on real cells (indexes above -1) in the "Download File"
				// link column.
				if (e.ColumnIndex > -1 && e.RowIndex > -1 && this.FindGridView.Columns[e.ColumnIndex].Name.Contains("Download File"))
				{
					// The record id is read from the row of the first selected cell, not from
					// e.RowIndex.
					this.DownloadFile(this.CommonObj.checknullBigint(this.FindGridView.Rows[this.FindGridView.SelectedCells[0].RowIndex].Cells[0].Value));
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}

		private void FindGridView_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (this.FindGridView.Rows.Count > 0)
				{
					int Values = 0;
					Values = this.FindGridView.CurrentCellAddress.Y;
					// Delete asks first, with No as the default button. Only after Yes does it
					// clear the stored document, leaving the register row itself in place.
					if (e.KeyCode == Keys.Delete && MessageBox.Show("Do you want to Delete the File ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						// The row is taken from CurrentCellAddress.Y, and its "id" cell selects
						// the record. The update blanks OutwardFileName and sets OutwardFile to 0.
						string iSQL = "Update OutwardRegister Set OutwardFileName = '',OutwardFile = 0 Where Id = " + this.CommonObj.checknullint(this.FindGridView.Rows[Values].Cells["id"].Value);
						this.DbConnectObj.GetDataSet(iSQL);
						// Reruns the search so the grid reflects the cleared document.
						this.SearchButton_Click(sender, e);
					}
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}

		/// <summary>
		/// Rebuilds the grid's seven columns by hand, then applies fonts, shared formatting,
		/// read-only settings and relative widths.
		/// </summary>
		private void ArrangeFindGrid()
		{
			try
			{
				DataGridViewColumn clmData = new DataGridViewTextBoxColumn();
				DataGridViewLinkColumn linkColumn = new DataGridViewLinkColumn();
				// Turning off auto-generation means only the columns added here appear, even
				// though the query returns the same fields.
				this.FindGridView.AutoGenerateColumns = false;
				this.FindGridView.Columns.Clear();
				// The two branches add the same columns with the same names and data properties.
				// Only the header texts differ.
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "id";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "Id";
					this.FindGridView.Columns.Add(clmData);
					clmData.Visible = false;
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "receivedDate";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "Ñí»lÒâ ÈâÓä¼";
					clmData.DefaultCellStyle.Format = "dd-MM-yyyy";
					this.FindGridView.Columns.Add(clmData);
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "ByParty";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "ÍâÃäô";
					this.FindGridView.Columns.Add(clmData);
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "letterNo";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "ÌïÏÓ";
					this.FindGridView.Columns.Add(clmData);
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "letterDate";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "ÈâÓä¼";
					this.FindGridView.Columns.Add(clmData);
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "fileName";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "ÎâåÔ ÌâÑ";
					this.FindGridView.Columns.Add(clmData);
					linkColumn = new DataGridViewLinkColumn();
					linkColumn.Name = "Download File";
					linkColumn.DataPropertyName = linkColumn.Name;
					linkColumn.HeaderText = "Download File";
					this.FindGridView.Columns.Add(linkColumn);
					linkColumn.Tag = 3;
				}
				else
				{
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "id";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "Id";
					this.FindGridView.Columns.Add(clmData);
					clmData.Visible = false;
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "receivedDate";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "Send Date";
					clmData.DefaultCellStyle.Format = "dd-MM-yyyy";
					this.FindGridView.Columns.Add(clmData);
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "ByParty";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "Party";
					this.FindGridView.Columns.Add(clmData);
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "letterNo";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "Letter No";
					this.FindGridView.Columns.Add(clmData);
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "letterDate";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "Letter Date";
					this.FindGridView.Columns.Add(clmData);
					clmData = new DataGridViewTextBoxColumn();
					clmData.Name = "fileName";
					clmData.DataPropertyName = clmData.Name;
					clmData.HeaderText = "File Name";
					this.FindGridView.Columns.Add(clmData);
					linkColumn = new DataGridViewLinkColumn();
					linkColumn.Name = "Download File";
					linkColumn.DataPropertyName = linkColumn.Name;
					linkColumn.HeaderText = "Download File";
					this.FindGridView.Columns.Add(linkColumn);
					linkColumn.Tag = 3;
				}
				// The download link column uses the English font for its cells. All other cells
				// use the default font, and every header uses the optional font.
				for (int iLoop = 0; iLoop < this.FindGridView.Columns.Count; iLoop++)
				{
					if (this.FindGridView.Columns[iLoop].Name == "Download File")
					{
						this.FindGridView.Columns[iLoop].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
						this.FindGridView.Columns[iLoop].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
					}
					else
					{
						this.FindGridView.Columns[iLoop].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
						this.FindGridView.Columns[iLoop].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
					}
				}
				this.CommonObj.ArrangeDatagrid(this.FindGridView);
				this.FindGridView.AllowUserToResizeRows = false;
				this.FindGridView.AllowUserToAddRows = false;
				this.FindGridView.AllowUserToDeleteRows = false;
				this.FindGridView.ReadOnly = true;
				this.FindGridView.Columns["id"].Visible = false;
				// Widths are fractions of the grid width. For a 750-wide grid they are 75, 225,
				// 90, 90, 187 and 150 in the order set here.
				this.FindGridView.Columns["receivedDate"].Width = this.FindGridView.Width * 10 / 100;
				this.FindGridView.Columns["ByParty"].Width = this.FindGridView.Width * 30 / 100;
				this.FindGridView.Columns["letterNo"].Width = this.FindGridView.Width * 12 / 100;
				this.FindGridView.Columns["letterDate"].Width = this.FindGridView.Width * 12 / 100;
				this.FindGridView.Columns["fileName"].Width = this.FindGridView.Width * 25 / 100;
				this.FindGridView.Columns["Download File"].Width = this.FindGridView.Width * 20 / 100;
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		private void SearchButton_Click(object sender, EventArgs e)
		{
			this.EventMng_Find();
		}

		private void PostExpenseTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Accepts digits, '.' and control keys such as Backspace. Every other key is marked
			// handled, so it never reaches the box.
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Lets the user pick a document to attach. Its full path goes to lblFilePath for
		/// FileUpload, and its bare name goes to txtFileName.
		/// </summary>
		private void btnbrowse_Click(object sender, EventArgs e)
		{
			try
			{
				this.lblFilePath.Text = "";
				OpenFileDialog ofd = new OpenFileDialog();
				ofd.Filter = "Dcoumnets Files|*.bmp;*.ico;*.jpg;*.gif;*.Doc;*.xls;*.PDF;*.xlsx;*.jpeg;*.png";
				ofd.Title = "Select File";
				DataSet ds = new DataSet();
				// Looks up the file name already stored for the record in IdTextBox, so a
				// cancelled dialog can restore it.
				ds = this.DbConnectObj.GetDataSet("Select OutwardFileName From OutwardRegister Where Id = " + this.CommonObj.checknullint(this.IdTextBox.Text));
				if (this.CommonObj.Checknullds(ds))
				{
					if (ofd.ShowDialog() == DialogResult.OK)
					{
						this.lblFilePath.Text = ofd.FileName;
						this.txtFileName.Text = System.IO.Path.GetFileName(this.CommonObj.checknullstring(this.lblFilePath.Text));
					}
					else
					{
						// Cancelling on an existing record puts back the stored name. Cancelling
						// on a new record, in the else branch, blanks the name instead.
						this.txtFileName.Text = this.CommonObj.checknullstring(ds.Tables[0].Rows[0]["OutwardFileName"]);
					}
				}
				else
				{
					if (ofd.ShowDialog() == DialogResult.OK)
					{
						this.lblFilePath.Text = ofd.FileName;
						this.txtFileName.Text = System.IO.Path.GetFileName(this.CommonObj.checknullstring(this.lblFilePath.Text));
					}
					else
					{
						this.txtFileName.Text = "";
					}
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}

		/// <summary>
		/// Called from EventMng_AfterSave. It stores the file at lblFilePath as a blob on the saved
		/// row, together with its bare name.
		/// </summary>
		public void FileUpload()
		{
			try
			{
				if (this.CommonObj.checknullstring(this.lblFilePath.Text) != "")
				{
					this.txtFileName.Text = System.IO.Path.GetFileName(this.CommonObj.checknullstring(this.lblFilePath.Text));
					// The whole file is read into memory and sent as the @File parameter.
					byte[] content = System.IO.File.ReadAllBytes(this.lblFilePath.Text);
					SqlCommand Cmd = new SqlCommand();
					Cmd.Parameters.AddWithValue("@File", content);
					Cmd.Parameters.AddWithValue("@FileName", this.CommonObj.checknullstring(this.txtFileName.Text));
					DataSet ds = new DataSet();
					// The update is built only when a row with this id exists. Its WHERE clause
					// also requires the current department and organisation.
					ds = this.DbConnectObj.GetDataSet("Select * from OutwardRegister Where Id = " + this.CommonObj.checknullint(this.IdTextBox.Text));
					if (this.CommonObj.Checknullds(ds))
					{
						this.SSQL = string.Concat(new object[]
						{
							"UPDATE OutwardRegister SET OutwardFile = @File , OutwardFileName = @FileName Where Id = ",
							this.CommonObj.checknullint(this.IdTextBox.Text),
							" and deptId=",
							AppGlobel.Cache["DeptId"],
							" AND orgId=",
							AppGlobel.Cache["OrgId"]
						});
					}
					Cmd.CommandText = this.SSQL;
					this.DbConnectObj.GetDataSetWithCommand(Cmd);
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}

		/// <summary>
		/// Fetches the stored document for record Id, writes it under the application folder, and
		/// opens it.
		/// </summary>
		public void DownloadFile(long Id = 0L)
		{
			try
			{
				DataSet ds = new DataSet();
				ds = this.DbConnectObj.GetDataSet(string.Concat(new object[]
				{
					"Select OutwardFile,OutwardFileName From OutwardRegister where Id = ",
					this.CommonObj.checknullBigint(Id)
				}));
				// Proceeds only when a row is returned and both the file name and the file content
				// are non-empty.
				if (this.CommonObj.Checknullds(ds) && this.CommonObj.checknullstring(ds.Tables[0].Rows[0]["OutwardFileName"]) != "" && this.CommonObj.checknullstring(ds.Tables[0].Rows[0]["OutwardFile"]) != "")
				{
					string Name = this.CommonObj.checknullstring(ds.Tables[0].Rows[0]["OutwardFileName"]);
					byte[] error = (byte[])ds.Tables[0].Rows[0]["OutwardFile"];
					// Documents are saved in an OutwardDocument folder beside the executable,
					// which is created on first use.
					string Path = AppDomain.CurrentDomain.BaseDirectory + "OutwardDocument\\";
					if (!Directory.Exists(Path))
					{
						Directory.CreateDirectory(Path);
					}
					// FileMode.Create overwrites any earlier copy with the same name.
					using (FileStream fs = new FileStream(Path + Name, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite))
					{
						using (BinaryWriter bw = new BinaryWriter(fs))
						{
							bw.Write(error);
							bw.Close();
						}
						System.IO.File.WriteAllBytes(Path + this.CommonObj.checknullstring(ds.Tables[0].Rows[0]["OutwardFileName"]), error);
						// Process.Start on a file path opens it with the program the shell
						// associates with its extension.
						Process.Start(Path + this.CommonObj.checknullstring(ds.Tables[0].Rows[0]["OutwardFileName"]));
					}
				}
			}
			catch (Exception ex)
			{
				this.AuditHelperObj.ErrorLog(base.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places every control and wires the handlers, including Load, Activated and
		/// the three grid events. The find panel is placed below the main panel here, but
		/// MasterForm_Activated moves it to the top and hides it.
		/// </summary>
		private void InitializeComponent()
		{
			this.MainPanel = new Panel();
			this.txtFileName = new TextBox();
			this.lblFileName = new Label();
			this.lblFilePath = new Label();
			this.btnbrowse = new Button();
			this.CityTextBox = new TextBox();
			this.CityLabel = new Label();
			this.AddressTextBox = new TextBox();
			this.NoTextBox = new TextBox();
			this.NoLabel = new Label();
			this.PendingInwardComboBox = new ComboBox();
			this.PendingInwardLabel = new Label();
			this.SendToComboBox = new ComboBox();
			this.RemarkTextBox = new TextBox();
			this.RemarkLabel = new Label();
			this.PostExpenseTextBox = new TextBox();
			this.PostExpenceLabel = new Label();
			this.FeildNoComboBox = new ComboBox();
			this.DetailsRichTextBox = new RichTextBox();
			this.SendDatemaskedTextBox = new MaskedTextBox();
			this.FeildNoLabel = new Label();
			this.DetailLabel = new Label();
			this.AddressLabel = new Label();
			this.SendToLabel = new Label();
			this.IdTextBox = new TextBox();
			this.SendDateLabel = new Label();
			this.FindPanel = new Panel();
			this.SearchButton = new Button();
			this.SearchLetterDatemaskedTextBox = new MaskedTextBox();
			this.SearchLetterDateLabel = new Label();
			this.SearchSendDatemaskedTextBox2 = new MaskedTextBox();
			this.SearchSendDatemaskedTextBox = new MaskedTextBox();
			this.SearchSendDateLabel = new Label();
			this.SearchSendToComboBox = new ComboBox();
			this.SearchSendToLabel = new Label();
			this.SearchLetterNoTextBox = new TextBox();
			this.SearchLetterNoLabel = new Label();
			this.SearchFileNoComboBox = new ComboBox();
			this.SearchFileNoLabel = new Label();
			this.CancelSearchButton = new Button();
			this.OkSearchButton = new Button();
			this.SearchLabel = new Label();
			this.FindGridView = new DataGridView();
			this.MainPanel.SuspendLayout();
			this.FindPanel.SuspendLayout();
			((ISupportInitialize)this.FindGridView).BeginInit();
			base.SuspendLayout();
			this.MainPanel.BackColor = System.Drawing.Color.White;
			this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainPanel.Controls.Add(this.txtFileName);
			this.MainPanel.Controls.Add(this.lblFileName);
			this.MainPanel.Controls.Add(this.lblFilePath);
			this.MainPanel.Controls.Add(this.btnbrowse);
			this.MainPanel.Controls.Add(this.CityTextBox);
			this.MainPanel.Controls.Add(this.CityLabel);
			this.MainPanel.Controls.Add(this.AddressTextBox);
			this.MainPanel.Controls.Add(this.NoTextBox);
			this.MainPanel.Controls.Add(this.NoLabel);
			this.MainPanel.Controls.Add(this.PendingInwardComboBox);
			this.MainPanel.Controls.Add(this.PendingInwardLabel);
			this.MainPanel.Controls.Add(this.SendToComboBox);
			this.MainPanel.Controls.Add(this.RemarkTextBox);
			this.MainPanel.Controls.Add(this.RemarkLabel);
			this.MainPanel.Controls.Add(this.PostExpenseTextBox);
			this.MainPanel.Controls.Add(this.PostExpenceLabel);
			this.MainPanel.Controls.Add(this.FeildNoComboBox);
			this.MainPanel.Controls.Add(this.DetailsRichTextBox);
			this.MainPanel.Controls.Add(this.SendDatemaskedTextBox);
			this.MainPanel.Controls.Add(this.FeildNoLabel);
			this.MainPanel.Controls.Add(this.DetailLabel);
			this.MainPanel.Controls.Add(this.AddressLabel);
			this.MainPanel.Controls.Add(this.SendToLabel);
			this.MainPanel.Controls.Add(this.IdTextBox);
			this.MainPanel.Controls.Add(this.SendDateLabel);
			this.MainPanel.Location = new System.Drawing.Point(12, 2);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(490, 443);
			this.MainPanel.TabIndex = 0;
			this.txtFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFileName.Location = new System.Drawing.Point(170, 289);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(305, 20);
			this.txtFileName.TabIndex = 24;
			this.txtFileName.Tag = "3";
			this.lblFileName.Location = new System.Drawing.Point(-2, 290);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.Size = new System.Drawing.Size(164, 18);
			this.lblFileName.TabIndex = 23;
			this.lblFileName.Tag = "3";
			this.lblFileName.Text = "File Name :";
			this.lblFileName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblFilePath.Location = new System.Drawing.Point(170, 395);
			this.lblFilePath.Name = "lblFilePath";
			this.lblFilePath.Size = new System.Drawing.Size(305, 39);
			this.lblFilePath.TabIndex = 22;
			this.lblFilePath.Tag = "3";
			this.lblFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnbrowse.Anchor = AnchorStyles.Right;
			this.btnbrowse.Location = new System.Drawing.Point(170, 367);
			this.btnbrowse.Name = "btnbrowse";
			this.btnbrowse.Size = new System.Drawing.Size(138, 23);
			this.btnbrowse.TabIndex = 21;
			this.btnbrowse.Tag = "3";
			this.btnbrowse.Text = "Browse Document ";
			this.btnbrowse.UseVisualStyleBackColor = true;
			this.btnbrowse.Click += new EventHandler(this.btnbrowse_Click);
			this.CityTextBox.Location = new System.Drawing.Point(170, 131);
			this.CityTextBox.Name = "CityTextBox";
			this.CityTextBox.Size = new System.Drawing.Size(304, 20);
			this.CityTextBox.TabIndex = 12;
			this.CityLabel.Location = new System.Drawing.Point(12, 132);
			this.CityLabel.Name = "CityLabel";
			this.CityLabel.Size = new System.Drawing.Size(150, 18);
			this.CityLabel.TabIndex = 11;
			this.CityLabel.Tag = "";
			this.CityLabel.Text = "City :";
			this.CityLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.AddressTextBox.Location = new System.Drawing.Point(170, 105);
			this.AddressTextBox.Name = "AddressTextBox";
			this.AddressTextBox.Size = new System.Drawing.Size(304, 20);
			this.AddressTextBox.TabIndex = 10;
			this.NoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NoTextBox.Location = new System.Drawing.Point(329, 53);
			this.NoTextBox.Name = "NoTextBox";
			this.NoTextBox.Size = new System.Drawing.Size(146, 20);
			this.NoTextBox.TabIndex = 6;
			this.NoLabel.AutoSize = true;
			this.NoLabel.Location = new System.Drawing.Point(287, 57);
			this.NoLabel.Name = "NoLabel";
			this.NoLabel.Size = new System.Drawing.Size(27, 13);
			this.NoLabel.TabIndex = 5;
			this.NoLabel.Text = "No :";
			this.PendingInwardComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.PendingInwardComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.PendingInwardComboBox.FormattingEnabled = true;
			this.PendingInwardComboBox.Location = new System.Drawing.Point(170, 27);
			this.PendingInwardComboBox.Name = "PendingInwardComboBox";
			this.PendingInwardComboBox.Size = new System.Drawing.Size(209, 21);
			this.PendingInwardComboBox.TabIndex = 2;
			this.PendingInwardComboBox.SelectedIndexChanged += new EventHandler(this.PendingInwardComboBox_SelectedIndexChanged);
			this.PendingInwardLabel.Location = new System.Drawing.Point(12, 28);
			this.PendingInwardLabel.Name = "PendingInwardLabel";
			this.PendingInwardLabel.Size = new System.Drawing.Size(150, 18);
			this.PendingInwardLabel.TabIndex = 1;
			this.PendingInwardLabel.Tag = "";
			this.PendingInwardLabel.Text = "Pending Inward :";
			this.PendingInwardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.SendToComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.SendToComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.SendToComboBox.FormattingEnabled = true;
			this.SendToComboBox.Location = new System.Drawing.Point(170, 79);
			this.SendToComboBox.Name = "SendToComboBox";
			this.SendToComboBox.Size = new System.Drawing.Size(304, 21);
			this.SendToComboBox.TabIndex = 8;
			this.RemarkTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RemarkTextBox.Location = new System.Drawing.Point(170, 341);
			this.RemarkTextBox.Name = "RemarkTextBox";
			this.RemarkTextBox.Size = new System.Drawing.Size(305, 20);
			this.RemarkTextBox.TabIndex = 20;
			this.RemarkLabel.Location = new System.Drawing.Point(12, 342);
			this.RemarkLabel.Name = "RemarkLabel";
			this.RemarkLabel.Size = new System.Drawing.Size(150, 18);
			this.RemarkLabel.TabIndex = 19;
			this.RemarkLabel.Text = "Remark :";
			this.RemarkLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.PostExpenseTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostExpenseTextBox.Location = new System.Drawing.Point(170, 315);
			this.PostExpenseTextBox.Name = "PostExpenseTextBox";
			this.PostExpenseTextBox.Size = new System.Drawing.Size(305, 20);
			this.PostExpenseTextBox.TabIndex = 18;
			this.PostExpenseTextBox.KeyPress += new KeyPressEventHandler(this.PostExpenseTextBox_KeyPress);
			this.PostExpenceLabel.Location = new System.Drawing.Point(12, 316);
			this.PostExpenceLabel.Name = "PostExpenceLabel";
			this.PostExpenceLabel.Size = new System.Drawing.Size(150, 18);
			this.PostExpenceLabel.TabIndex = 17;
			this.PostExpenceLabel.Text = "Post Exprense :";
			this.PostExpenceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.FeildNoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.FeildNoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.FeildNoComboBox.FormattingEnabled = true;
			this.FeildNoComboBox.Location = new System.Drawing.Point(170, 262);
			this.FeildNoComboBox.Name = "FeildNoComboBox";
			this.FeildNoComboBox.Size = new System.Drawing.Size(305, 21);
			this.FeildNoComboBox.TabIndex = 16;
			this.DetailsRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DetailsRichTextBox.Location = new System.Drawing.Point(170, 159);
			this.DetailsRichTextBox.Name = "DetailsRichTextBox";
			this.DetailsRichTextBox.Size = new System.Drawing.Size(307, 96);
			this.DetailsRichTextBox.TabIndex = 14;
			this.DetailsRichTextBox.Text = "";
			this.SendDatemaskedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SendDatemaskedTextBox.Location = new System.Drawing.Point(170, 53);
			this.SendDatemaskedTextBox.Mask = "00/00/0000";
			this.SendDatemaskedTextBox.Name = "SendDatemaskedTextBox";
			this.SendDatemaskedTextBox.Size = new System.Drawing.Size(107, 20);
			this.SendDatemaskedTextBox.TabIndex = 4;
			this.SendDatemaskedTextBox.Tag = "3";
			this.SendDatemaskedTextBox.ValidatingType = typeof(DateTime);
			this.FeildNoLabel.Location = new System.Drawing.Point(12, 263);
			this.FeildNoLabel.Name = "FeildNoLabel";
			this.FeildNoLabel.Size = new System.Drawing.Size(150, 18);
			this.FeildNoLabel.TabIndex = 15;
			this.FeildNoLabel.Tag = "";
			this.FeildNoLabel.Text = "File No :";
			this.FeildNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.DetailLabel.Location = new System.Drawing.Point(12, 159);
			this.DetailLabel.Name = "DetailLabel";
			this.DetailLabel.Size = new System.Drawing.Size(150, 18);
			this.DetailLabel.TabIndex = 13;
			this.DetailLabel.Tag = "";
			this.DetailLabel.Text = "Details :";
			this.DetailLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.AddressLabel.Location = new System.Drawing.Point(12, 106);
			this.AddressLabel.Name = "AddressLabel";
			this.AddressLabel.Size = new System.Drawing.Size(150, 18);
			this.AddressLabel.TabIndex = 9;
			this.AddressLabel.Tag = "";
			this.AddressLabel.Text = "Address :";
			this.AddressLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.SendToLabel.Location = new System.Drawing.Point(12, 80);
			this.SendToLabel.Name = "SendToLabel";
			this.SendToLabel.Size = new System.Drawing.Size(150, 18);
			this.SendToLabel.TabIndex = 7;
			this.SendToLabel.Tag = "";
			this.SendToLabel.Text = "Send To :";
			this.SendToLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IdTextBox.Location = new System.Drawing.Point(170, 3);
			this.IdTextBox.Name = "IdTextBox";
			this.IdTextBox.Size = new System.Drawing.Size(209, 20);
			this.IdTextBox.TabIndex = 0;
			this.IdTextBox.Visible = false;
			this.SendDateLabel.Location = new System.Drawing.Point(12, 54);
			this.SendDateLabel.Name = "SendDateLabel";
			this.SendDateLabel.Size = new System.Drawing.Size(150, 18);
			this.SendDateLabel.TabIndex = 3;
			this.SendDateLabel.Tag = "";
			this.SendDateLabel.Text = "Send Date :";
			this.SendDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.FindPanel.BackColor = System.Drawing.Color.White;
			this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FindPanel.Controls.Add(this.SearchButton);
			this.FindPanel.Controls.Add(this.SearchLetterDatemaskedTextBox);
			this.FindPanel.Controls.Add(this.SearchLetterDateLabel);
			this.FindPanel.Controls.Add(this.SearchSendDatemaskedTextBox2);
			this.FindPanel.Controls.Add(this.SearchSendDatemaskedTextBox);
			this.FindPanel.Controls.Add(this.SearchSendDateLabel);
			this.FindPanel.Controls.Add(this.SearchSendToComboBox);
			this.FindPanel.Controls.Add(this.SearchSendToLabel);
			this.FindPanel.Controls.Add(this.SearchLetterNoTextBox);
			this.FindPanel.Controls.Add(this.SearchLetterNoLabel);
			this.FindPanel.Controls.Add(this.SearchFileNoComboBox);
			this.FindPanel.Controls.Add(this.SearchFileNoLabel);
			this.FindPanel.Controls.Add(this.CancelSearchButton);
			this.FindPanel.Controls.Add(this.OkSearchButton);
			this.FindPanel.Controls.Add(this.SearchLabel);
			this.FindPanel.Controls.Add(this.FindGridView);
			this.FindPanel.Location = new System.Drawing.Point(12, 451);
			this.FindPanel.Name = "FindPanel";
			this.FindPanel.Size = new System.Drawing.Size(490, 250);
			this.FindPanel.TabIndex = 1;
			this.SearchButton.Location = new System.Drawing.Point(397, 96);
			this.SearchButton.Name = "SearchButton";
			this.SearchButton.Size = new System.Drawing.Size(75, 23);
			this.SearchButton.TabIndex = 12;
			this.SearchButton.Text = "Search";
			this.SearchButton.UseVisualStyleBackColor = true;
			this.SearchButton.Click += new EventHandler(this.SearchButton_Click);
			this.SearchLetterDatemaskedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SearchLetterDatemaskedTextBox.Location = new System.Drawing.Point(131, 97);
			this.SearchLetterDatemaskedTextBox.Mask = "00/00/0000";
			this.SearchLetterDatemaskedTextBox.Name = "SearchLetterDatemaskedTextBox";
			this.SearchLetterDatemaskedTextBox.Size = new System.Drawing.Size(121, 20);
			this.SearchLetterDatemaskedTextBox.TabIndex = 11;
			this.SearchLetterDatemaskedTextBox.Tag = "3";
			this.SearchLetterDatemaskedTextBox.ValidatingType = typeof(DateTime);
			this.SearchLetterDateLabel.Location = new System.Drawing.Point(1, 98);
			this.SearchLetterDateLabel.Name = "SearchLetterDateLabel";
			this.SearchLetterDateLabel.Size = new System.Drawing.Size(120, 18);
			this.SearchLetterDateLabel.TabIndex = 10;
			this.SearchLetterDateLabel.Text = "Letter Date :";
			this.SearchLetterDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.SearchSendDatemaskedTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SearchSendDatemaskedTextBox2.Location = new System.Drawing.Point(264, 73);
			this.SearchSendDatemaskedTextBox2.Mask = "00/00/0000";
			this.SearchSendDatemaskedTextBox2.Name = "SearchSendDatemaskedTextBox2";
			this.SearchSendDatemaskedTextBox2.Size = new System.Drawing.Size(121, 20);
			this.SearchSendDatemaskedTextBox2.TabIndex = 9;
			this.SearchSendDatemaskedTextBox2.Tag = "3";
			this.SearchSendDatemaskedTextBox2.ValidatingType = typeof(DateTime);
			this.SearchSendDatemaskedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SearchSendDatemaskedTextBox.Location = new System.Drawing.Point(131, 73);
			this.SearchSendDatemaskedTextBox.Mask = "00/00/0000";
			this.SearchSendDatemaskedTextBox.Name = "SearchSendDatemaskedTextBox";
			this.SearchSendDatemaskedTextBox.Size = new System.Drawing.Size(121, 20);
			this.SearchSendDatemaskedTextBox.TabIndex = 8;
			this.SearchSendDatemaskedTextBox.Tag = "3";
			this.SearchSendDatemaskedTextBox.ValidatingType = typeof(DateTime);
			this.SearchSendDateLabel.Location = new System.Drawing.Point(1, 74);
			this.SearchSendDateLabel.Name = "SearchSendDateLabel";
			this.SearchSendDateLabel.Size = new System.Drawing.Size(120, 18);
			this.SearchSendDateLabel.TabIndex = 7;
			this.SearchSendDateLabel.Text = "Send Date :";
			this.SearchSendDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.SearchSendToComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.SearchSendToComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.SearchSendToComboBox.FormattingEnabled = true;
			this.SearchSendToComboBox.Location = new System.Drawing.Point(131, 47);
			this.SearchSendToComboBox.Name = "SearchSendToComboBox";
			this.SearchSendToComboBox.Size = new System.Drawing.Size(310, 21);
			this.SearchSendToComboBox.TabIndex = 6;
			this.SearchSendToLabel.Location = new System.Drawing.Point(1, 48);
			this.SearchSendToLabel.Name = "SearchSendToLabel";
			this.SearchSendToLabel.Size = new System.Drawing.Size(120, 18);
			this.SearchSendToLabel.TabIndex = 5;
			this.SearchSendToLabel.Tag = "";
			this.SearchSendToLabel.Text = "Send To :";
			this.SearchSendToLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.SearchLetterNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SearchLetterNoTextBox.Location = new System.Drawing.Point(380, 21);
			this.SearchLetterNoTextBox.Name = "SearchLetterNoTextBox";
			this.SearchLetterNoTextBox.Size = new System.Drawing.Size(149, 20);
			this.SearchLetterNoTextBox.TabIndex = 4;
			this.SearchLetterNoLabel.AutoSize = true;
			this.SearchLetterNoLabel.Location = new System.Drawing.Point(337, 25);
			this.SearchLetterNoLabel.Name = "SearchLetterNoLabel";
			this.SearchLetterNoLabel.Size = new System.Drawing.Size(27, 13);
			this.SearchLetterNoLabel.TabIndex = 3;
			this.SearchLetterNoLabel.Text = "No :";
			this.SearchFileNoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.SearchFileNoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.SearchFileNoComboBox.FormattingEnabled = true;
			this.SearchFileNoComboBox.Location = new System.Drawing.Point(131, 21);
			this.SearchFileNoComboBox.Name = "SearchFileNoComboBox";
			this.SearchFileNoComboBox.Size = new System.Drawing.Size(168, 21);
			this.SearchFileNoComboBox.TabIndex = 2;
			this.SearchFileNoLabel.Location = new System.Drawing.Point(1, 22);
			this.SearchFileNoLabel.Name = "SearchFileNoLabel";
			this.SearchFileNoLabel.Size = new System.Drawing.Size(120, 18);
			this.SearchFileNoLabel.TabIndex = 1;
			this.SearchFileNoLabel.Text = "File No :";
			this.SearchFileNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.CancelSearchButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelSearchButton.FlatStyle = FlatStyle.Flat;
			this.CancelSearchButton.Location = new System.Drawing.Point(262, 220);
			this.CancelSearchButton.Name = "CancelSearchButton";
			this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
			this.CancelSearchButton.TabIndex = 8;
			this.CancelSearchButton.Tag = "";
			this.CancelSearchButton.Text = "Cancel";
			this.CancelSearchButton.UseVisualStyleBackColor = true;
			this.CancelSearchButton.Click += new EventHandler(this.CacenlSearchButton_Click);
			this.OkSearchButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.OkSearchButton.FlatStyle = FlatStyle.Flat;
			this.OkSearchButton.Location = new System.Drawing.Point(178, 220);
			this.OkSearchButton.Name = "OkSearchButton";
			this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
			this.OkSearchButton.TabIndex = 7;
			this.OkSearchButton.Tag = "";
			this.OkSearchButton.Text = "Ok";
			this.OkSearchButton.UseVisualStyleBackColor = true;
			this.OkSearchButton.Click += new EventHandler(this.OkSearchButton_Click);
			this.SearchLabel.AutoSize = true;
			this.SearchLabel.Location = new System.Drawing.Point(10, 4);
			this.SearchLabel.Name = "SearchLabel";
			this.SearchLabel.Size = new System.Drawing.Size(47, 13);
			this.SearchLabel.TabIndex = 0;
			this.SearchLabel.Tag = "";
			this.SearchLabel.Text = "Search :";
			this.FindGridView.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
			this.FindGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.FindGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.FindGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.FindGridView.Location = new System.Drawing.Point(13, 123);
			this.FindGridView.Name = "FindGridView";
			this.FindGridView.Size = new System.Drawing.Size(462, 146);
			this.FindGridView.TabIndex = 13;
			this.FindGridView.CellContentClick += new DataGridViewCellEventHandler(this.FindGridView_CellContentClick);
			this.FindGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
			this.FindGridView.KeyDown += new KeyEventHandler(this.FindGridView_KeyDown);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(514, 595);
			base.ControlBox = false;
			base.Controls.Add(this.MainPanel);
			base.Controls.Add(this.FindPanel);
			base.Name = "OutwardRegister";
			this.Tag = "3";
			base.Activated += new EventHandler(this.MasterForm_Activated);
			base.Load += new EventHandler(this.MasterForm_Load);
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			this.FindPanel.ResumeLayout(false);
			this.FindPanel.PerformLayout();
			((ISupportInitialize)this.FindGridView).EndInit();
			base.ResumeLayout(false);
		}
	}
}
