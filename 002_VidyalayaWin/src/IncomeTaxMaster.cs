/*
 * Maintains one master table, named by mvarMainTable, in one of two modes picked by
 * mvarMasterName: group mode hides the fee-head combo, and master mode fills that combo from
 * IncomeTAxGroup and binds it to GroupId. Load registers each input control with a column name in
 * the DCObj list, hands the list to MDIMain.passList and publishes EventMng in AppGlobel.Cache.
 * The EventMng_ methods are interface callbacks that gate add, edit and delete on the year-change
 * lock and check per-language uniqueness before saving. The find panel queries by code or
 * description prefix and passes the chosen Id through EventMng.DataControls.SearchRowIDValue to
 * MDIMain.FormEvent.
 */
using System;
using System.Net.Mail;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
namespace VidyalayaWin
{
	public class IncomeTaxMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_Delete
	{
		/// <summary>
		/// Chooses which master the form edits. The default value 0 (enuitgroup) applies if the
		/// caller never sets mvarMasterName.
		/// </summary>
		public enum enuMasterName
		{
			enuitgroup = 0,
			enuitmaster = 1,

		}
		private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.Label OrderIndexLabel;
		private System.Windows.Forms.Label DescriptionLabel;
		private System.Windows.Forms.Label CodeLabel;
		private System.Windows.Forms.Label NoLabel;
		private System.Windows.Forms.TextBox OrderIndexTextBox;
		private System.Windows.Forms.TextBox txtfeename;
		private System.Windows.Forms.TextBox CodeTextBox;
		private System.Windows.Forms.TextBox IdTextBox;
		private System.Windows.Forms.Panel FindPanel;
		private System.Windows.Forms.Button CancelSearchButton;
		private System.Windows.Forms.Button OkSearchButton;
		private System.Windows.Forms.Label DescriptionSearchLable;
		private System.Windows.Forms.Label CodeSearchLabel;
		private System.Windows.Forms.Label SearchLabel;
		private System.Windows.Forms.TextBox DescriptionSearchTextBox;
		private System.Windows.Forms.TextBox CodeSearchTextBox;
		private System.Windows.Forms.Button SearchButton;
		private System.Windows.Forms.DataGridView FindGridView;
		private System.Windows.Forms.ComboBox cmbfeehead;
		private System.Windows.Forms.Label lblfeehead;
		private System.Windows.Forms.TextBox NoTextBox;
		/// <summary>
		/// Read in Load, Delete and Validate, so it must be set before the form loads. An unset
		/// field stays enuitgroup.
		/// </summary>
		public enuMasterName mvarMasterName;
		/// <summary>
		/// Concatenated into every query and passed to GetMaxId. It stays empty until the caller
		/// assigns it.
		/// </summary>
		public string mvarMainTable = string.Empty;
		/// <summary>
		/// Scratch texts that are reassigned before each ItemObj.Add call, so each registration
		/// receives the text current at that call.
		/// </summary>
		private string sErrorText = "";
		private string sErrorTextGuj = "";
		public string mvarMenuName = string.Empty;
		private string ExistingBusRoot = string.Empty;
		/// <summary>
		/// The quick-entry chaining in EventMng_AfterSave runs only while this is empty.
		/// </summary>
		private string AccessFrom = string.Empty;
		/// <summary>
		/// Shared query buffer used by FillCombo, Delete and SearchButton_Click. Validate declares
		/// a local of the same name instead.
		/// </summary>
		private string SSQL = String.Empty;		
		/// <summary>
		/// Holds one clsDataManager per bound control, in the order Load adds them. That order
		/// differs by mode because GroupId is added only for enuitmaster.
		/// </summary>
		List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
		DbConnect DbConnectObj = new DbConnect();
		MDIMain MDIMainObj = new MDIMain();
		ModMain ModMainObj = new ModMain();
		Common CommonObj = new Common();
		/// <summary>
		/// This form's own event manager. Load configures it and then inserts it into
		/// AppGlobel.Cache under the key "EventMng".
		/// </summary>
		clsEventManager EventMng = new clsEventManager();
		
		
		AuditHelper AuditHelperObj = new AuditHelper();
		private System.ComponentModel.IContainer components = null;
		public IncomeTaxMaster()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Re-lays out both panels on every activation. The find panel is half the form width,
		/// centred horizontally, 25 px from the top and hidden. For a width of 818, FindPanel.Width
		/// is 409 and Left is 409 - 204 = 205. The grid is inset 25 px on each side. Because
		/// ArrangeFindGrid clears and rebuilds its columns, the grid's column setup is redone on
		/// each activation.
		/// </summary>
		private void IncomeTaxMaster_Activated(object sender, System.EventArgs e)
		{
			try
			{
				FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				FindPanel.Top = 25;
				FindPanel.Width = Convert.ToInt32(CommonObj.checknullint((this.Width * 0.50).ToString()));
				FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
				FindPanel.Height = this.Height - 50;
				FindPanel.Visible = false;
				CommonObj.CenterMainFrame(MainPanel, this, null);
				FindGridView.Left = 25;
				FindGridView.Width = FindPanel.Width - 50;
				// Stretches the grid down to 10 px above the OK button.
				FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;				
				ArrangeFindGrid();
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
		private void IncomeTaxMaster_Load(object sender, System.EventArgs e)
		{
			try
			{
			
				clsDataManager ItemObj = new clsDataManager();
				clsEventManager.IsPrintEnable = false;
				EventMng.mvarMenuName = mvarMenuName;
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
				EventMng.IsDirty = false;
				// Both modes set the same Has flags. Only enuitmaster shows the fee-head controls
				// and loads their list.
				switch (mvarMasterName)
				{
					case enuMasterName.enuitgroup:
                        lblfeehead.Visible = false;
                        cmbfeehead.Visible = false;
						EventMng.HasDept = false;
						EventMng.HasOrg = false;
						EventMng.HasLng = true;
						break;
					case enuMasterName.enuitmaster:
                        lblfeehead.Visible = true;
                        cmbfeehead.Visible = true;
						EventMng.HasDept = false;
						EventMng.HasOrg = false;
						EventMng.HasLng = true;
						FillCombo();
						break;
				   }
			
				// The language id read here also filters every query and combo load. A value of
				// "2" switches captions to the second language.
				EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
				// NoTextBox and OrderIndexTextBox are given to the event manager as the first and
				// last controls of the entry panel.
				EventMng.DataControls.LastControlName = OrderIndexTextBox.Name;
				EventMng.DataControls.FirstControlName = NoTextBox.Name;
				EventMng.DataControls.SearchGridName = FindGridView.Name;
				EventMng.DataControls.TableRowIDField = "Id";
				EventMng.DataControls.MainTable = mvarMainTable;
				ItemObj.TableRowIDField = "Id";				
				ItemObj = new clsDataManager();
				// Id is bound to column Id. Unlike the later registrations, its fourth argument is
				// false and it carries no error text.
				ItemObj.Add(IdTextBox, "Id", "", false, "", true, "", "");
				DCObj.Add(ItemObj);
				sErrorText = "* CodeNo is not used in software so enter any value";
				sErrorTextGuj = "»âëÅ Ìï.Ìâë ÖâëPÃÕëÓÑâï éÍÒâë½ »Òâëô ÌÉä ÈëÉä »âëåÍÇ i»ÑÈ Ìâ¼âë.";
				ItemObj = new clsDataManager();
				ItemObj.Add(NoTextBox, "codeNo", "", true, sErrorText, true, "", sErrorTextGuj);
				DCObj.Add(ItemObj);
				sErrorText = "* Code is not used in software so enter any value";
				sErrorTextGuj = "»âëÅ Ìï.Ìâë ÖâëPÃÕëÓÑâï éÍÒâë½ »Òâëô ÌÉä ÈëÉä »âëåÍÇ i»ÑÈ Ìâ¼âë.";
				ItemObj = new clsDataManager();
				ItemObj.Add(CodeTextBox, "Code", "", true, sErrorText, true, "", sErrorTextGuj);
				DCObj.Add(ItemObj);
				
				sErrorText = "Enter The Description";
				sErrorTextGuj = "";
				ItemObj = new clsDataManager();
				ItemObj.Add(txtfeename, "cDesc", "", true, sErrorText, true, "", sErrorTextGuj);
				DCObj.Add(ItemObj);
				// GroupId is registered only in master mode, with "S" as the third argument, so
				// that column is bound only when the combo is visible.
				switch (mvarMasterName)
				{
					case enuMasterName.enuitmaster:
                        sErrorText = "Please Select FeeHead !!!";
						sErrorTextGuj = "";
						ItemObj = new clsDataManager();
                        ItemObj.Add(cmbfeehead, "GroupId", "S", true, sErrorText, true, "", sErrorTextGuj);
						DCObj.Add(ItemObj);
						break;
				}
				// The orderIndex registration that follows reuses sErrorTextGuj without resetting
				// it. That value is empty in both modes at this point.
				SetLabelCaption();
				sErrorText = "Enter The orderIndex";
				ItemObj = new clsDataManager();
				ItemObj.Add(OrderIndexTextBox, "orderIndex", "", true, sErrorText, true, "", sErrorTextGuj);
				DCObj.Add(ItemObj);
				EventMng.MainFrameName = "MainPanel";
				EventMng.FindFrameName = "FindPanel";
				CommonObj.UpdateFormEditLock(this, false);
				this.KeyPreview = true;
				CommonObj.ApplyColorScheme(this);
				// Stores this form's EventMng in the shared cache under "EventMng" once all data
				// controls are configured.
				AppGlobel.Cache.Insert("EventMng", EventMng);
				// objMDI is a new MDIMain instance, not this.MdiParent, and it only receives the
				// DCObj list.
				MDIMain objMDI = new MDIMain();
				objMDI.passList(DCObj);
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
		/// <summary>
		/// Replaces the designer's English captions only when LngId is "2". Any exception, such as
		/// a missing cache key, is swallowed and the existing captions stay.
		/// </summary>
		private void SetLabelCaption()
		{
			try
			{
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					CodeLabel.Text = "»íÅ";
					DescriptionLabel.Text = "ãÕ½È";
					NoLabel.Text = "»íÅ Ìï.";
					SearchLabel.Text = "×íË";
					CancelSearchButton.Text = "»ënÖÔ";
					OkSearchButton.Text = "áí»ë";
					CodeSearchLabel.Text = "»íÅ";
					DescriptionSearchLable.Text = "ãÕ½È";
					SearchButton.Text = "×íË";
                    lblfeehead.Text = "Îä ÚëÅ";
                    OrderIndexLabel.Text = "»ýÑ ÌïÏÓ";
				}
			}
			catch
			{				
			}			
		}
        /// <summary>
        /// Loads id as the value and cDesc as the display text from IncomeTAxGroup for the current
        /// language. Only master mode calls it. Errors here are logged with false as the last
        /// argument, whereas Activated and Load pass true.
        /// </summary>
        private void FillCombo()
        {
            try
            {

                SSQL = "";
                SSQL = " select id,cDesc from IncomeTAxGroup where LngId = " + AppGlobel.Cache["LngId"].ToString();
     
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbfeehead, SSQL, "id", "cDesc", "", 0, "", true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
		/// <summary>
		/// Refuses a new record while ModMain.gvarChangeYear is true. It shows a warning, sets the
		/// static Cancel, Handled and Skip flags on clsEventManager, and returns.
		/// </summary>
		public void EventMng_AddNew()
		{
			try
			{
				if (ModMain.gvarChangeYear == true)
				{
					MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
		/// <summary>
		/// Fills the defaults for a new record from GetMaxId. Id is taken over the whole table,
		/// while codeNo and orderindex are filtered by the current language. Code copies the
		/// number, so a codeNo of 7 also gives a Code of "7". The fee-head combo text is cleared.
		/// </summary>
		public void EventMng_AfterAddNew()
		{
			try
			{
				IdTextBox.Text = DbConnectObj.GetMaxId("Id", mvarMainTable, "").ToString();
                NoTextBox.Text = DbConnectObj.GetMaxId("codeNo", mvarMainTable, " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
                CodeTextBox.Text = NoTextBox.Text;
                OrderIndexTextBox.Text = DbConnectObj.GetMaxId("orderindex", mvarMainTable, " lngid= " + AppGlobel.Cache["LngId"].ToString()).ToString();
                cmbfeehead.Text = "";
                IdTextBox.Enabled = false;
				
				
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
		public void EventMng_AfterEdit()
		{
			try
			{
                if (mvarMasterName == enuMasterName.enuitgroup)
                {
                }
                if (mvarMasterName == enuMasterName.enuitmaster)
                {

                }
				

			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
		/// <summary>
		/// Applies the same year-change lock as add. In group mode it also refuses to delete a
		/// group when the lookup of IncomeTaxMaster rows with that GroupId passes Checknullds.
		/// Master mode has no reference check.
		/// </summary>
		public void EventMng_Delete()
		{
			try
			{
				if (ModMain.gvarChangeYear == true)
				{
					MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
				DataSet ds;
				switch (mvarMasterName)
				{
					case enuMasterName.enuitgroup:
						ds = new DataSet();
                        SSQL = "select GroupId from IncomeTaxMaster where GroupId = " + CommonObj.checknullint(IdTextBox.Text);
						ds = DbConnectObj.GetDataSet(SSQL);
						if (CommonObj.Checknullds(ds))
						{
							MessageBox.Show("Can Not Delete !!!" + Environment.NewLine + "Refered In Income Tax Master !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							return;
						}

				    	break;
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Checks run in a fixed order: the fee-head selection first, then order index, code number
		/// and code. The first failure shows a message, focuses a field, sets the clsEventManager
		/// flags and returns, so the later checks are skipped. An exception sets only Cancel.
		/// </summary>
		public void EventMng_Validate()
		{
			try
			{
				string SSQL = string.Empty;
				DataSet TempDs = new DataSet();
				switch (mvarMasterName)
				{
					case enuMasterName.enuitmaster:
						// A SelectedIndex of 0 is rejected as well as -1, so the first list entry
						// cannot be chosen.
						if (cmbfeehead.SelectedIndex <= 0)
						{
                            MessageBox.Show("Please Select FeeHead !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							NoTextBox.Focus();
							return;
						}
						break;
				}
				// Add mode compares against every row of the same language. Edit mode adds "Id <>
				// current Id", so a record is not flagged for clashing with its own stored values.
				if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
				{
                    SSQL = "Select Id From " + mvarMainTable + " Where ORDERINDEX = " + CommonObj.checknullint(OrderIndexTextBox.Text) + " and lngId = " + AppGlobel.Cache["LngId"].ToString();
					TempDs = DbConnectObj.GetDataSet(SSQL);
					if ((TempDs != null) && CommonObj.Checknullds(TempDs))
					{
						MessageBox.Show("Order No Already Exist !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						OrderIndexTextBox.Focus();
						return;
					}
                    SSQL = "Select Id From " + mvarMainTable + " Where codeno = " + CommonObj.checknullint(NoTextBox.Text) + " and lngId = " + AppGlobel.Cache["LngId"].ToString();
					TempDs = DbConnectObj.GetDataSet(SSQL);
					if ((TempDs != null) && CommonObj.Checknullds(TempDs))
					{
						MessageBox.Show("CodeNo Already Exist !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						NoTextBox.Focus();
						return;
					}
                    // Code is a text column, so the value is quoted with single quotes doubled.
                    // For example, A'1 becomes 'A''1' in the query.
                    SSQL = "Select Id From " + mvarMainTable + " Where code = '" + CodeTextBox.Text.Replace("'", "''") + "' and lngId = " + AppGlobel.Cache["LngId"].ToString();
					TempDs = DbConnectObj.GetDataSet(SSQL);
					if ((TempDs != null) && CommonObj.Checknullds(TempDs))
					{
						MessageBox.Show("Code Already Exist !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						CodeTextBox.Focus();
						return;
					}
				}
				if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
				{
                    // For example, editing Id 5 with order index 3 looks for other rows of this
                    // language with ORDERINDEX 3 and Id other than 5.
                    SSQL = "Select Id From " + mvarMainTable + " Where ORDERINDEX = " + CommonObj.checknullint(OrderIndexTextBox.Text) + " and Id <> " + CommonObj.checknullint(IdTextBox.Text) + " and lngId = " + AppGlobel.Cache["LngId"].ToString();
					TempDs = DbConnectObj.GetDataSet(SSQL);
					if ((TempDs != null) && CommonObj.Checknullds(TempDs))
					{
						MessageBox.Show("Order No Already Exist !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						OrderIndexTextBox.Focus();
						return;
					}
                    SSQL = "Select Id From " + mvarMainTable + " Where codeno = " + CommonObj.checknullint(NoTextBox.Text) + " and Id <> " + CommonObj.checknullint(IdTextBox.Text) + " and lngId = " + AppGlobel.Cache["LngId"].ToString();
					TempDs = DbConnectObj.GetDataSet(SSQL);
					if ((TempDs != null) && CommonObj.Checknullds(TempDs))
					{
						MessageBox.Show("CodeNo Already Exist !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						NoTextBox.Focus();
						return;
					}
                    SSQL = "Select Id From " + mvarMainTable + " Where code = '" + CodeTextBox.Text.Replace("'", "''") + "' and Id <> " + CommonObj.checknullint(IdTextBox.Text) + " and lngId = " + AppGlobel.Cache["LngId"].ToString();
					TempDs = DbConnectObj.GetDataSet(SSQL);
					if ((TempDs != null) && CommonObj.Checknullds(TempDs))
					{
						MessageBox.Show("Code Already Exist !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						CodeTextBox.Focus();
						return;
					}

				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
				clsEventManager.Cancel = true;
			}
		}
		/// <summary>
		/// Runs only when AccessFrom is empty and ModMain.gVarQuickEntryMode is on. It resets the
		/// mode to blank, refreshes the toolbar and passes a new ToolStripButton to
		/// toolStrip1_ItemClicked. The button is named "AddSave" after an add or "Next" after an
		/// edit. Cancel is then set to true.
		/// </summary>
		public void EventMng_AfterSave()
		{
			try
			{
				if (AccessFrom == "")
				{
					if (ModMain.gVarQuickEntryMode == true)
					{
						if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
							ToolStripButton tsb = new ToolStripButton();
							tsb.Name = "AddSave";
							MDIMainObj.toolStrip1_ItemClicked(tsb, null);
							clsEventManager.Cancel = true;
						}
						else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
							ToolStripButton tsb = new ToolStripButton();
							tsb.Name = "Next";
							MDIMainObj.toolStrip1_ItemClicked(tsb, null);
							clsEventManager.Cancel = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
		public void EventMng_Edit()
		{
			try
			{
				if (ModMain.gvarChangeYear == true)
				{
					MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Clears the flags and both search boxes and runs the search with no filters, so the grid
		/// lists every row of the current language. Exceptions are swallowed.
		/// </summary>
		public void EventMng_Find()
		{
			try
			{
				clsEventManager.Handled = false;
				clsEventManager.Cancel = false;				
				CodeSearchTextBox.Text = "";				
				DescriptionSearchTextBox.Text = "";				
				SearchButton_Click(null, null);
			}
			catch
			{
			}
		}
		/// <summary>
		/// Refreshes only the Id default. The code number and order index are left unchanged.
		/// </summary>
		public void EventMng_GetAllMaxValue()
		{
			try
			{
				IdTextBox.Text = DbConnectObj.GetMaxId("Id", mvarMainTable, "").ToString();
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
		/// <summary>
		/// Empty order index and code number become "0" before saving. Code and description are
		/// left as typed.
		/// </summary>
		public void EventMng_Save()
		{
			try
			{
				if (string.IsNullOrEmpty(OrderIndexTextBox.Text)) { OrderIndexTextBox.Text = "0"; }
				if (string.IsNullOrEmpty(NoTextBox.Text)) { NoTextBox.Text = "0"; }

			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
		
		/// <summary>
		/// Exports whatever rows the last search put in FindGridView. The title comes from the
		/// parent's CurrentUILabel, and the cast requires MdiParent to be an MDIMain, otherwise the
		/// exception is logged.
		/// </summary>
		public void EventMng_PrintReport()
		{
			try
			{
				ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
		public void EventMng_ExitForm()
		{
			Close();
		}
		/// <summary>
		/// Builds the grid query for the current language and adds prefix LIKE filters. The Length
		/// check uses the untrimmed text while the value is trimmed, so a box holding only spaces
		/// adds LIKE '%'. The selected columns match the DataPropertyName values set in
		/// ArrangeFindGrid.
		/// </summary>
		private void SearchButton_Click(object sender, System.EventArgs e)
		{
			try
			{
                SSQL = "Select  Id,codeno,code,cdesc,ORDERINDEX From " + mvarMainTable + " WHERE  LngId =  " + AppGlobel.Cache["LngId"];
				if (CodeSearchTextBox.Text.Length > 0) SSQL = SSQL + " and Code like '" + CodeSearchTextBox.Text.Trim().Replace("'", "''") + "%'";
				if (DescriptionSearchTextBox.Text.Length > 0) SSQL = SSQL + " and cdesc like '" + DescriptionSearchTextBox.Text.Trim().Replace("'", "''") + "%'";
				System.Data.DataTable dt = new System.Data.DataTable();
				dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
				FindGridView.DataSource = dt;
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
		/// <summary>
		/// Hands the cancel action to MDIMain as btnViewCancel through the field instance
		/// MDIMainObj.
		/// </summary>
		private void CacenlSearchButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
			}
			catch
			{				
			}
		}
		/// <summary>
		/// Reads cell 0 of the row holding the first selected cell, which is the hidden Id column
		/// because ArrangeFindGrid adds Id first. An Id of 0 stops here. With no selected cell,
		/// SelectedCells[0] throws and the exception is logged.
		/// </summary>
		private void OkSearchButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				long rowid = 0;
				if (FindGridView.Rows.Count <= 0) return;
				int RwIndx = FindGridView.SelectedCells[0].RowIndex;
				rowid = Int64.Parse(FindGridView.Rows[RwIndx].Cells[0].Value.ToString());
				if (rowid == 0) return;
				EventMng.DataControls.SearchRowIDValue = rowid.ToString();				
				MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Uses the current selection rather than e.RowIndex, so double-clicking a header cell
		/// still opens the selected row.
		/// </summary>
		private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (FindGridView.Rows.Count <= 0) return;
				OkSearchButton_Click(null, null);
			}
			catch
			{				
			}
		}
		/// <summary>
		/// Rebuilds five bound columns, with Id first because OkSearchButton_Click reads Cells[0].
		/// Only the header captions depend on the language. The four visible widths add up to 100
		/// percent of the grid width. For a width of 359, they come to 68, 68, 53 and 168.
		/// </summary>
		private void ArrangeFindGrid()
		{
			try
			{
				DataGridViewColumn dataColumn = new DataGridViewTextBoxColumn();
				FindGridView.AutoGenerateColumns = false;
				FindGridView.Columns.Clear();				
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{

					dataColumn = new DataGridViewTextBoxColumn();
					dataColumn.Name = "Id";
					dataColumn.DataPropertyName = dataColumn.Name;
					dataColumn.HeaderText = "Id";
					FindGridView.Columns.Add(dataColumn);

					dataColumn = new DataGridViewTextBoxColumn();
					dataColumn.Name = "ORDERINDEX";
					dataColumn.DataPropertyName = dataColumn.Name;
					dataColumn.HeaderText = "»ýÑ Ìï.";
					FindGridView.Columns.Add(dataColumn);

					dataColumn = new DataGridViewTextBoxColumn();
					dataColumn.Name = "codeno";
					dataColumn.DataPropertyName = dataColumn.Name;
					dataColumn.HeaderText = "»íÅ Ìï.";
					FindGridView.Columns.Add(dataColumn);

					dataColumn = new DataGridViewTextBoxColumn();
					dataColumn.Name = "code";
					dataColumn.DataPropertyName = dataColumn.Name;
					dataColumn.HeaderText = "»íÅ";
					FindGridView.Columns.Add(dataColumn);

					dataColumn = new DataGridViewTextBoxColumn();
					dataColumn.Name = "cdesc";
					dataColumn.DataPropertyName = dataColumn.Name;
					dataColumn.HeaderText = "ãÕ½È";
					FindGridView.Columns.Add(dataColumn);
				}
				else
				{
					dataColumn = new DataGridViewTextBoxColumn();
					dataColumn.Name = "Id";
					dataColumn.DataPropertyName = dataColumn.Name;
					dataColumn.HeaderText = "Id";
					FindGridView.Columns.Add(dataColumn);

					dataColumn = new DataGridViewTextBoxColumn();
					dataColumn.Name = "ORDERINDEX";
					dataColumn.DataPropertyName = dataColumn.Name;
					dataColumn.HeaderText = "Order No.";
					FindGridView.Columns.Add(dataColumn);

					dataColumn = new DataGridViewTextBoxColumn();
					dataColumn.Name = "codeno";
					dataColumn.DataPropertyName = dataColumn.Name;
					dataColumn.HeaderText = "CodeNo";
					FindGridView.Columns.Add(dataColumn);

					dataColumn = new DataGridViewTextBoxColumn();
					dataColumn.Name = "code";
					dataColumn.DataPropertyName = dataColumn.Name;
					dataColumn.HeaderText = "Code";
					FindGridView.Columns.Add(dataColumn);

					dataColumn = new DataGridViewTextBoxColumn();
					dataColumn.Name = "cdesc";
					dataColumn.DataPropertyName = dataColumn.Name;
					dataColumn.HeaderText = "Description";
					FindGridView.Columns.Add(dataColumn);

				}
				// The code column uses the English default font and the other columns use the
				// general default font. Every header uses the optional font.
				for (int i = 0; i < FindGridView.Columns.Count; i++)
				{
					if (FindGridView.Columns[i].Name == "code")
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
				FindGridView.Columns["ORDERINDEX"].Width = (FindGridView.Width * 19) / 100;
				FindGridView.Columns["codeno"].Width = (FindGridView.Width * 19) / 100;
				FindGridView.Columns["code"].Width = (FindGridView.Width * 15) / 100;
				FindGridView.Columns["cdesc"].Width = (FindGridView.Width * 47) / 100;
				FindGridView.Columns["Id"].Visible = false;
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The designer wires the Cancel button to CacenlSearchButton_Click and the form's
		/// Activated and Load events to the handlers above. IdTextBox starts hidden and FindPanel
		/// is added after MainPanel.
		/// </summary>
		private void InitializeComponent()
		{
			this.MainPanel = new System.Windows.Forms.Panel();
			this.cmbfeehead = new System.Windows.Forms.ComboBox();
			this.lblfeehead = new System.Windows.Forms.Label();
			this.IdTextBox = new System.Windows.Forms.TextBox();
			this.OrderIndexLabel = new System.Windows.Forms.Label();
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.CodeLabel = new System.Windows.Forms.Label();
			this.NoLabel = new System.Windows.Forms.Label();
			this.OrderIndexTextBox = new System.Windows.Forms.TextBox();
			this.txtfeename = new System.Windows.Forms.TextBox();
			this.CodeTextBox = new System.Windows.Forms.TextBox();
			this.NoTextBox = new System.Windows.Forms.TextBox();
			this.FindPanel = new System.Windows.Forms.Panel();
			this.CancelSearchButton = new System.Windows.Forms.Button();
			this.OkSearchButton = new System.Windows.Forms.Button();
			this.DescriptionSearchLable = new System.Windows.Forms.Label();
			this.CodeSearchLabel = new System.Windows.Forms.Label();
			this.SearchLabel = new System.Windows.Forms.Label();
			this.DescriptionSearchTextBox = new System.Windows.Forms.TextBox();
			this.CodeSearchTextBox = new System.Windows.Forms.TextBox();
			this.SearchButton = new System.Windows.Forms.Button();
			this.FindGridView = new System.Windows.Forms.DataGridView();
			this.MainPanel.SuspendLayout();
			this.FindPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// MainPanel
			// 
			this.MainPanel.BackColor = System.Drawing.Color.White;
			this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainPanel.Controls.Add(this.cmbfeehead);
			this.MainPanel.Controls.Add(this.lblfeehead);
			this.MainPanel.Controls.Add(this.IdTextBox);
			this.MainPanel.Controls.Add(this.OrderIndexLabel);
			this.MainPanel.Controls.Add(this.DescriptionLabel);
			this.MainPanel.Controls.Add(this.CodeLabel);
			this.MainPanel.Controls.Add(this.NoLabel);
			this.MainPanel.Controls.Add(this.OrderIndexTextBox);
			this.MainPanel.Controls.Add(this.txtfeename);
			this.MainPanel.Controls.Add(this.CodeTextBox);
			this.MainPanel.Controls.Add(this.NoTextBox);
			this.MainPanel.Location = new System.Drawing.Point(12, 2);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(521, 170);
			this.MainPanel.TabIndex = 0;
			// 
			// cmbfeehead
			// 
			this.cmbfeehead.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbfeehead.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbfeehead.FormattingEnabled = true;
			this.cmbfeehead.Location = new System.Drawing.Point(137, 107);
			this.cmbfeehead.Name = "cmbfeehead";
			this.cmbfeehead.Size = new System.Drawing.Size(330, 21);
			this.cmbfeehead.TabIndex = 9;
			this.cmbfeehead.Tag = "";
			// 
			// lblfeehead
			// 
			this.lblfeehead.Location = new System.Drawing.Point(3, 107);
			this.lblfeehead.Name = "lblfeehead";
			this.lblfeehead.Size = new System.Drawing.Size(128, 18);
			this.lblfeehead.TabIndex = 8;
			this.lblfeehead.Tag = "";
			this.lblfeehead.Text = "Fee Head :";
			this.lblfeehead.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// IdTextBox
			// 
			this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IdTextBox.Location = new System.Drawing.Point(137, 3);
			this.IdTextBox.Name = "IdTextBox";
			this.IdTextBox.Size = new System.Drawing.Size(209, 20);
			this.IdTextBox.TabIndex = 1;
			this.IdTextBox.Tag = "";
			this.IdTextBox.Visible = false;
			// 
			// OrderIndexLabel
			// 
			this.OrderIndexLabel.Location = new System.Drawing.Point(3, 136);
			this.OrderIndexLabel.Name = "OrderIndexLabel";
			this.OrderIndexLabel.Size = new System.Drawing.Size(128, 18);
			this.OrderIndexLabel.TabIndex = 7;
			this.OrderIndexLabel.Tag = "";
			this.OrderIndexLabel.Text = "OrderIndex :";
			this.OrderIndexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.Location = new System.Drawing.Point(3, 80);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(128, 18);
			this.DescriptionLabel.TabIndex = 6;
			this.DescriptionLabel.Tag = "";
			this.DescriptionLabel.Text = "Fee Name :";
			this.DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// CodeLabel
			// 
			this.CodeLabel.Location = new System.Drawing.Point(3, 54);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(128, 18);
			this.CodeLabel.TabIndex = 5;
			this.CodeLabel.Tag = "";
			this.CodeLabel.Text = "Code :";
			this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// NoLabel
			// 
			this.NoLabel.Location = new System.Drawing.Point(3, 28);
			this.NoLabel.Name = "NoLabel";
			this.NoLabel.Size = new System.Drawing.Size(128, 18);
			this.NoLabel.TabIndex = 4;
			this.NoLabel.Tag = "";
			this.NoLabel.Text = "No :";
			this.NoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// OrderIndexTextBox
			// 
			this.OrderIndexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OrderIndexTextBox.Location = new System.Drawing.Point(137, 136);
			this.OrderIndexTextBox.Name = "OrderIndexTextBox";
			this.OrderIndexTextBox.Size = new System.Drawing.Size(330, 20);
			this.OrderIndexTextBox.TabIndex = 5;
			this.OrderIndexTextBox.Tag = "";
			// 
			// txtfeename
			// 
			this.txtfeename.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtfeename.Location = new System.Drawing.Point(137, 80);
			this.txtfeename.Name = "txtfeename";
			this.txtfeename.Size = new System.Drawing.Size(330, 20);
			this.txtfeename.TabIndex = 4;
			this.txtfeename.Tag = "";
			// 
			// CodeTextBox
			// 
			this.CodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CodeTextBox.Location = new System.Drawing.Point(137, 54);
			this.CodeTextBox.Name = "CodeTextBox";
			this.CodeTextBox.Size = new System.Drawing.Size(330, 20);
			this.CodeTextBox.TabIndex = 3;
			this.CodeTextBox.Tag = "3";
			// 
			// NoTextBox
			// 
			this.NoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NoTextBox.Location = new System.Drawing.Point(137, 28);
			this.NoTextBox.Name = "NoTextBox";
			this.NoTextBox.Size = new System.Drawing.Size(330, 20);
			this.NoTextBox.TabIndex = 2;
			this.NoTextBox.Tag = "";
			// 
			// FindPanel
			// 
			this.FindPanel.BackColor = System.Drawing.Color.White;
			this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FindPanel.Controls.Add(this.CancelSearchButton);
			this.FindPanel.Controls.Add(this.OkSearchButton);
			this.FindPanel.Controls.Add(this.DescriptionSearchLable);
			this.FindPanel.Controls.Add(this.CodeSearchLabel);
			this.FindPanel.Controls.Add(this.SearchLabel);
			this.FindPanel.Controls.Add(this.DescriptionSearchTextBox);
			this.FindPanel.Controls.Add(this.CodeSearchTextBox);
			this.FindPanel.Controls.Add(this.SearchButton);
			this.FindPanel.Controls.Add(this.FindGridView);
			this.FindPanel.Location = new System.Drawing.Point(203, 109);
			this.FindPanel.Name = "FindPanel";
			this.FindPanel.Size = new System.Drawing.Size(603, 355);
			this.FindPanel.TabIndex = 3;
			// 
			// CancelSearchButton
			// 
			this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CancelSearchButton.Location = new System.Drawing.Point(323, 321);
			this.CancelSearchButton.Name = "CancelSearchButton";
			this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
			this.CancelSearchButton.TabIndex = 8;
			this.CancelSearchButton.Tag = "";
			this.CancelSearchButton.Text = "Cancel";
			this.CancelSearchButton.UseVisualStyleBackColor = true;
			this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
			// 
			// OkSearchButton
			// 
			this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OkSearchButton.Location = new System.Drawing.Point(239, 321);
			this.OkSearchButton.Name = "OkSearchButton";
			this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
			this.OkSearchButton.TabIndex = 7;
			this.OkSearchButton.Tag = "";
			this.OkSearchButton.Text = "Ok";
			this.OkSearchButton.UseVisualStyleBackColor = true;
			this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
			// 
			// DescriptionSearchLable
			// 
			this.DescriptionSearchLable.AutoSize = true;
			this.DescriptionSearchLable.Location = new System.Drawing.Point(181, 31);
			this.DescriptionSearchLable.Name = "DescriptionSearchLable";
			this.DescriptionSearchLable.Size = new System.Drawing.Size(66, 13);
			this.DescriptionSearchLable.TabIndex = 6;
			this.DescriptionSearchLable.Tag = "";
			this.DescriptionSearchLable.Text = "Description :";
			// 
			// CodeSearchLabel
			// 
			this.CodeSearchLabel.AutoSize = true;
			this.CodeSearchLabel.Location = new System.Drawing.Point(10, 31);
			this.CodeSearchLabel.Name = "CodeSearchLabel";
			this.CodeSearchLabel.Size = new System.Drawing.Size(38, 13);
			this.CodeSearchLabel.TabIndex = 5;
			this.CodeSearchLabel.Tag = "";
			this.CodeSearchLabel.Text = "Code :";
			// 
			// SearchLabel
			// 
			this.SearchLabel.AutoSize = true;
			this.SearchLabel.Location = new System.Drawing.Point(10, 0);
			this.SearchLabel.Name = "SearchLabel";
			this.SearchLabel.Size = new System.Drawing.Size(47, 13);
			this.SearchLabel.TabIndex = 4;
			this.SearchLabel.Tag = "";
			this.SearchLabel.Text = "Search :";
			// 
			// DescriptionSearchTextBox
			// 
			this.DescriptionSearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DescriptionSearchTextBox.Location = new System.Drawing.Point(289, 31);
			this.DescriptionSearchTextBox.Name = "DescriptionSearchTextBox";
			this.DescriptionSearchTextBox.Size = new System.Drawing.Size(101, 20);
			this.DescriptionSearchTextBox.TabIndex = 3;
			this.DescriptionSearchTextBox.Tag = "";
			// 
			// CodeSearchTextBox
			// 
			this.CodeSearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CodeSearchTextBox.Location = new System.Drawing.Point(65, 30);
			this.CodeSearchTextBox.Name = "CodeSearchTextBox";
			this.CodeSearchTextBox.Size = new System.Drawing.Size(69, 20);
			this.CodeSearchTextBox.TabIndex = 2;
			this.CodeSearchTextBox.Tag = "3";
			// 
			// SearchButton
			// 
			this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SearchButton.Location = new System.Drawing.Point(406, 30);
			this.SearchButton.Name = "SearchButton";
			this.SearchButton.Size = new System.Drawing.Size(69, 25);
			this.SearchButton.TabIndex = 1;
			this.SearchButton.Tag = "";
			this.SearchButton.Text = "Search";
			this.SearchButton.UseVisualStyleBackColor = true;
			this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
			// 
			// FindGridView
			// 
			this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.FindGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.FindGridView.Location = new System.Drawing.Point(13, 61);
			this.FindGridView.Name = "FindGridView";
			this.FindGridView.Size = new System.Drawing.Size(575, 251);
			this.FindGridView.TabIndex = 0;
			this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
			// 
			// IncomeTaxMaster
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(818, 535);
			this.ControlBox = false;
			this.Controls.Add(this.MainPanel);
			this.Controls.Add(this.FindPanel);
			this.Name = "IncomeTaxMaster";
			this.Activated += new System.EventHandler(this.IncomeTaxMaster_Activated);
			this.Load += new System.EventHandler(this.IncomeTaxMaster_Load);
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			this.FindPanel.ResumeLayout(false);
			this.FindPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
			this.ResumeLayout(false);
		}
		
	}
}
