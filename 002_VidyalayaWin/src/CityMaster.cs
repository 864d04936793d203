/*
 * Runs a city (taluka) master screen on a shared event-manager framework. The form implements the
 * hook interfaces that clsEventManager calls around add, edit, validate, save, find, print and
 * exit. Each hook refuses an action by setting the static Cancel, Handled and Skip flags on
 * clsEventManager. PageLoadEvent maps each input control to an mstCity column, hands that list to
 * MDIMain, and publishes EventMng in AppGlobel.Cache under "EventMng"; Activated publishes it
 * again and redoes the layout. The cached "LngId" scopes every query and picks the captions. The
 * find panel loads matching rows into FindGridView, and its OK button passes the chosen Id back to
 * the framework.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class CityMaster
        : Form,
            EventAddNew,
            EventMng_AfterAddNew,
            EventMng_AfterEdit,
            EventMng_Validate,
            EventMng_Find,
            EventMng_AfterSave,
            EventMng_Save,
            EventMng_Edit,
            EventMng_GetAllMaxValue,
            EventMng_PrintReport,
            EventMng_ExitForm
    {
        /// <summary>
        /// Set to "mstCity" in PageLoadEvent. Until then it is empty, so EventMng_GetAllMaxValue
        /// relies on the form having loaded first.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Scratch text, reassigned before each clsDataManager.Add in PageLoadEvent. Each
        /// registration receives whatever value was last assigned to it.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName during PageLoadEvent, so the caller must set it before
        /// the form's Load event fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;

        /// <summary>
        /// Nothing in this class assigns it. It therefore stays empty, and the quick-entry branch
        /// of EventMng_AfterSave depends only on the global flags.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query buffer, written by fillcombo and by SearchButton_Click.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Holds one single-control clsDataManager per field, in registration order. The whole list
        /// is passed to MDIMain.passList at the end of PageLoadEvent.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();

        /// <summary>
        /// A fresh MDIMain instance, not this form's MdiParent. It is used for toolbar updates and
        /// for FormEvent and toolStrip1_ItemClicked dispatch, while EventMng_PrintReport reads the
        /// real parent instead.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// This form's event manager. PageLoadEvent configures it, and it is pushed into
        /// AppGlobel.Cache on both Load and Activated.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        public CityMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Redoes the find-panel geometry every time the form gains focus, so it follows the
        /// current form size. With a form width of 1106, the panel is 553 wide and its Left is 553
        /// - 276 = 277 (integer division). The grid inside is then 503 wide. The panel is hidden
        /// here.
        /// </summary>
        private void CityMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width * .50).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // OkSearchButton is anchored to the panel's bottom, so its Top has already moved
                // with the new panel height. The grid ends 10 pixels above the button. Example:
                // the panel grows from 355 to 550, so the button moves from 325 to 520 and the
                // grid height becomes 520 - 56 - 10 = 454.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Columns are rebuilt on every activation, after the grid width is known, because
                // the column widths are percentages of that width.
                ArrangeFindGrid();

                // Re-inserted under the same shared key, so the cached manager is this form's
                // whenever this form becomes active.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void CityMaster_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }
        /// <summary>
        /// Resets the form to blank mode, disables printing and clears the dirty flag. It then
        /// tells the manager the table, the row-id field, the language and the first and last data
        /// controls, and registers each control against its column.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager oDCObj = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;                
                mvarMainTable = "mstCity";

                // Throws if "LngId" is not in the cache; the catch below then logs the error.
                // Later methods read the same key without a guard.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // These names match the ends of the entry tab order: CityNoTextBox has TabIndex 2
                // and CityOrderIndexTextBox has TabIndex 7.
                EventMng.DataControls.LastControlName = "CityOrderIndexTextBox";
                EventMng.DataControls.FirstControlName = "CityNoTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.DataControls.MainTable = mvarMainTable;
                oDCObj.TableRowIDField = "Id";

                oDCObj = new clsDataManager();
                // Binds the hidden Id box to column "Id", the row key named in TableRowIDField.
                // Its fourth argument is false, unlike codeNo and cDesc below.
                oDCObj.Add(IdTextBox, "Id", "", false, "", true, "", "");
                DCObj.Add(oDCObj);

                sErrorText = "Please Entert the Number !!!";
                oDCObj = new clsDataManager();
                oDCObj.Add(CityNoTextBox, "codeNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(oDCObj);

                sErrorText = "Please Enter the Code !!!";
                oDCObj = new clsDataManager();
                oDCObj.Add(CityCodeTextBox, "Code", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(oDCObj);

                sErrorText = "Please Enter the Name Of City !!!";
                oDCObj = new clsDataManager();
                oDCObj.Add(CityNameTextBox, "cDesc", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(oDCObj);

                sErrorText = "Please Enter the Pincode !!!";
                sErrorTextGuj = "";
                oDCObj = new clsDataManager();
                oDCObj.Add(CityPincodeTextBox, "pincode", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(oDCObj);

                sErrorText = "Select The District !!!";
                sErrorTextGuj = "";
                oDCObj = new clsDataManager();
                // fillcombo selects cDesc twice, so the combo's value and its display text are
                // both the district description. That description is what this registration ties
                // to the "district" column.
                oDCObj.Add(CityDisctrictComboBox, "district", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(oDCObj);
                
                oDCObj = new clsDataManager();
                oDCObj.Add(CityOrderIndexTextBox, "ORDERINDEX", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(oDCObj);

                // The manager finds the two panels by name, so these strings must keep matching
                // the Name values set in the designer.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                KeyPreview = true;
                //set forecolor
                CommonObj.ApplyColorScheme(this);

                // The district list must be loaded before the form is used, because the combo only
                // autocompletes from its own list items.
                fillcombo();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain oMDIMain = new MDIMain();
                // A new MDIMain receives the registration list; MDIMainObj is not used for this.
                oMDIMain.passList(DCObj);
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        
        /// <summary>
        /// Colours the number, code and name labels red. When the cached language id is "2", it
        /// replaces the captions on both panels with the alternate-language strings, used exactly
        /// as written.
        /// </summary>
        void SetLabelCaption()
        {
            CityNoLabel.ForeColor = Color.Red;
            CityCodeLabel.ForeColor = Color.Red;
            CityNameLabel.ForeColor = Color.Red;
            if (AppGlobel.Cache["LngId"].ToString() =="2")
            {
                CityCodeLabel.Text = "»íÅ";
                CityNameLabel.Text = "×ÚëÓ-ÈâÔç»â";
                CityPincodeLabel.Text = "ÍäÌ»íÅ";
                DistrictLabel.Text = "‘lÔí";
                CityNoLabel.Text = "»íÅ Ìï.";

                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                CitysearchcodeLabel.Text = "»íÅ";
                CitySearchDescLabel.Text ="ãÕ½È";
                SearchButton.Text = "×íË";

                CityOrderIndexLabel.Text = "»ýÑ ÌïÏÓ";
            }
        }
        /// <summary>
        /// Blocks new records while ModMain.gvarChangeYear is set: it warns and raises all three
        /// refusal flags. Otherwise it changes nothing, so the manager continues with the add.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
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
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Pre-fills a new record. Id and codeNo come from GetMaxId over the whole table.
        /// ORDERINDEX is scoped to the current language by the "LngId=" condition, for example
        /// "LngId=2".
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("Id", "mstCity", "").ToString();
                CityNoTextBox.Text = DbConnectObj.GetMaxId("codeNo", "mstCity", "").ToString();
                CityOrderIndexTextBox.Text = DbConnectObj.GetMaxId("ORDERINDEX", "mstCity", "LngId=" + AppGlobel.Cache["LngId"]).ToString();
                IdTextBox.Enabled = false;
                CityNoTextBox.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// On edit, focus starts at the code box and skips the number box. CityNoTextBox is still
        /// the registered first control.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                CityCodeTextBox.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Runs before a save. Code must be non-blank, and then codeNo, Code and cDesc must each be
        /// unique within the current language. The first duplicate found shows a message, focuses
        /// the offending box, raises the refusal flags and stops.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string SQLStr = string.Empty;
                DataSet oDataSet = new DataSet();
                if (CommonObj.checknullstring(CityCodeTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the Code as per Code No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CityCodeTextBox.Focus();
                    return;
                }

//Case add mode - must enter unique date for the language 
                if(MDIMain.mvarActiveFormMode ==MDIMain.enuFormMode.fmAddMode)
                {
                    //code No

                    SQLStr = "Select Id From mstCity Where codeNo =" + long.Parse(CityNoTextBox.Text) + " and  LngId =" + AppGlobel.Cache["LngId"].ToString();

                    // long.Parse throws on an empty or non-numeric number box. The catch at the
                    // end then logs the error and sets Cancel and Skip, so the save is still
                    // refused.
                    oDataSet = DbConnectObj.GetDataSet(SQLStr);
                    if (oDataSet.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Codeno Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        CityNoTextBox.Focus();
                        return;
                    }
                    //code
                    SQLStr = "Select Id From mstCity Where Code ='" + CityCodeTextBox.Text.Replace("'","''") + "' and LngId =" + AppGlobel.Cache["LngId"].ToString();
                    // Single quotes are doubled so the typed text is compared literally; for
                    // example, St. Mary's is sent as 'St. Mary''s'.
                    oDataSet = DbConnectObj.GetDataSet(SQLStr);
                    if (oDataSet.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Code Already exits !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        CityCodeTextBox.Focus();
                        return;
                    }
                    //desc
                    SQLStr = "Select Id From mstCity Where cDesc ='" + CityNameTextBox.Text.Replace("'","''") + "' and LngId =" + AppGlobel.Cache["LngId"].ToString();
                    oDataSet = DbConnectObj.GetDataSet(SQLStr);
                    if (oDataSet.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Description Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        CityNameTextBox.Focus();
                        return;
                    }
                }
                // Edit mode repeats the three checks but adds Id<> the current row, so a record
                // never counts as its own duplicate. A record keeping its own code, for instance,
                // is accepted.
                if(MDIMain.mvarActiveFormMode ==  MDIMain.enuFormMode.fmEditMode)
                {
                    //codeno
                    SQLStr = "Select Id From mstCity Where codeNo =" + long.Parse(CityNoTextBox.Text) + " and Id<>" + long.Parse(IdTextBox.Text) + " and LngId =" + AppGlobel.Cache["LngId"].ToString();
                    oDataSet = DbConnectObj.GetDataSet(SQLStr);
                    // If GetDataSet returns null, this check is passed over and validation moves
                    // on to the next field.
                    if (oDataSet != null)
                    {
                        if (oDataSet.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show(" Codeno Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            CityNoTextBox.Focus();
                            return;
                        }
                    }
                    //Code
                    SQLStr = "Select Id From mstCity Where Code ='" + CityCodeTextBox.Text.Replace("'","''") + "' and Id<>" + long.Parse(IdTextBox.Text) + " and LngId =" + AppGlobel.Cache["LngId"].ToString();
                    oDataSet = DbConnectObj.GetDataSet(SQLStr);
                    if (oDataSet != null)
                    {

                        if (oDataSet.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Code Already in use !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            CityCodeTextBox.Focus();
                            return;
                        }
                    }
                    //desc
                    SQLStr = "Select Id From mstCity Where cDesc ='" + CityNameTextBox.Text.Replace("'","''") + "' and Id<>" + long.Parse(IdTextBox.Text) + " and LngId =" + AppGlobel.Cache["LngId"].ToString();
                    oDataSet = DbConnectObj.GetDataSet(SQLStr);
                    if (oDataSet != null)
                    {
                        if (oDataSet.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            CityNameTextBox.Focus();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true); clsEventManager.Cancel = true; clsEventManager.Skip = true; }
        }

        /// <summary>
        /// Loads the current language's districts, sorted by description, into the combo. The same
        /// description is selected under two names so that it can serve as both of the loader's
        /// columns.
        /// </summary>
        void fillcombo()
        {
           SSQL = "Select cDesc,cDesc as cDesc2 From mstDistrict Where LngId =" + AppGlobel.Cache["LngId"].ToString()+" order by cDesc";
           DbConnectObj.LoadDropDownListValuesWithQuery(CityDisctrictComboBox, SSQL, "cDesc2", "cDesc", "", 0, "",true);
        }
        /// <summary>
        /// Only acts in quick-entry mode. After saving a new record it returns to blank mode and
        /// simulates an "AddSave" toolbar click to start the next entry. After saving an edit it
        /// simulates "Next". In both cases it then sets Cancel.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // The synthetic button carries only a Name, and the event args are
                            // null, so the toolbar handler identifies the action by that name
                            // alone.
                            ToolStripButton oToolStripButton = new ToolStripButton();
                            oToolStripButton.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(oToolStripButton, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton oToolStripButton = new ToolStripButton();
                            oToolStripButton.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(oToolStripButton, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }

            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Applies the same year-change lock as EventMng_AddNew, this time to editing.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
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
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Refreshes only the hidden Id from the table named in mvarMainTable; the number and order
        /// index are left as they are.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = DbConnectObj.GetMaxId("Id", mvarMainTable, "").ToString();
        }
        /// <summary>
        /// Turns an empty order index or number into "0" just before saving. Whitespace such as " "
        /// is not empty, so it is left unchanged.
        /// </summary>
        public void EventMng_Save()
        {
        //CityOrderIndex
        if (String.IsNullOrEmpty(CityOrderIndexTextBox.Text)) { CityOrderIndexTextBox.Text = "0"; }
        if (String.IsNullOrEmpty(CityNoTextBox.Text)) { CityNoTextBox.Text = "0"; }
        }
        /// <summary>
        /// Exports whatever FindGridView currently shows, titled with the MDI parent's
        /// CurrentUILabel text. If the form has no MdiParent, the access throws and the catch logs
        /// it.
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
            this.Close();
        }
        /// <summary>
        /// Switches to view/print mode and clears Handled and Cancel, so no refusal is reported.
        /// Any exception here is swallowed without logging.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
                
            }
            catch { }
        }

        /// <summary>
        /// Routes Cancel through MDIMainObj.FormEvent with btnViewCancel rather than closing
        /// anything directly.
        /// </summary>
        void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Reads the hidden Id in column 0 of the row holding the first selected cell. An Id of 0
        /// is ignored. Otherwise the Id goes into SearchRowIDValue and btnViewOk is raised so the
        /// framework can load that row. If no cell is selected, the indexing throws and the error
        /// is logged.
        /// </summary>
        void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long lID = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int iRowIndex = FindGridView.SelectedCells[0].RowIndex;
                    lID = long.Parse(FindGridView.Rows[iRowIndex].Cells[0].Value.ToString());
                    if (lID == 0)
                    {
                        return;
                    }
                    EventMng.DataControls.SearchRowIDValue = lID.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Reuses the OK path, which reads the grid's current selection rather than e.
        /// </summary>
        void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }
        /// <summary>
        /// Rebuilds four text columns bound by DataPropertyName: Id (hidden), codeNo, Code and
        /// cDesc. Only the headers change with the language. AutoGenerateColumns is off, so the
        /// other columns returned by SearchButton_Click's Select * are not shown.
        /// </summary>
        void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn oDataGridViewColumn = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;

                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    oDataGridViewColumn = new DataGridViewTextBoxColumn();
                    oDataGridViewColumn.Name = "Id"; oDataGridViewColumn.DataPropertyName = oDataGridViewColumn.Name;
                    oDataGridViewColumn.HeaderText = "Id"; FindGridView.Columns.Add(oDataGridViewColumn); oDataGridViewColumn.Visible = false;

                    oDataGridViewColumn = new DataGridViewTextBoxColumn();
                    oDataGridViewColumn.Name = "codeNo"; oDataGridViewColumn.DataPropertyName = oDataGridViewColumn.Name;
                    oDataGridViewColumn.HeaderText = "»íÅ Ìï."; FindGridView.Columns.Add(oDataGridViewColumn);

                    oDataGridViewColumn = new DataGridViewTextBoxColumn();
                    oDataGridViewColumn.Name = "Code"; oDataGridViewColumn.DataPropertyName = oDataGridViewColumn.Name;
                    oDataGridViewColumn.HeaderText = "»íÅ"; FindGridView.Columns.Add(oDataGridViewColumn);

                    oDataGridViewColumn = new DataGridViewTextBoxColumn();
                    oDataGridViewColumn.Name = "cDesc"; oDataGridViewColumn.DataPropertyName = oDataGridViewColumn.Name;
                    oDataGridViewColumn.HeaderText = "ãÕ½È"; FindGridView.Columns.Add(oDataGridViewColumn);
                }
                else
                {
                    oDataGridViewColumn = new DataGridViewTextBoxColumn();
                    oDataGridViewColumn.Name = "Id"; oDataGridViewColumn.DataPropertyName = oDataGridViewColumn.Name;
                    oDataGridViewColumn.HeaderText = "Id"; FindGridView.Columns.Add(oDataGridViewColumn); oDataGridViewColumn.Visible = false;

                    oDataGridViewColumn = new DataGridViewTextBoxColumn();
                    oDataGridViewColumn.Name = "codeNo"; oDataGridViewColumn.DataPropertyName = oDataGridViewColumn.Name;
                    oDataGridViewColumn.HeaderText = "CodeNo";
                    FindGridView.Columns.Add(oDataGridViewColumn);

                    oDataGridViewColumn = new DataGridViewTextBoxColumn();
                    oDataGridViewColumn.Name = "Code"; oDataGridViewColumn.DataPropertyName = oDataGridViewColumn.Name;
                    oDataGridViewColumn.HeaderText = "Code";
                    FindGridView.Columns.Add(oDataGridViewColumn);

                    oDataGridViewColumn = new DataGridViewTextBoxColumn();
                    oDataGridViewColumn.Name = "cDesc"; oDataGridViewColumn.DataPropertyName = oDataGridViewColumn.Name;
                    oDataGridViewColumn.HeaderText = "cDesc";
                    FindGridView.Columns.Add(oDataGridViewColumn);
                }
                // Cells in the Code column use the English font face, and all other cells use the
                // default face. Every header uses the optional font.
                for (int j = 0; j < FindGridView.Columns.Count; j++)
                {
                    if (FindGridView.Columns[j].Name.ToUpper() == "CODE")
                    {
                        FindGridView.Columns[j].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[j].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        FindGridView.Columns[j].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[j].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // Widths are 20/20/60 percent of the grid width, using integer arithmetic. With a
                // 503-pixel grid: 503*20/100 = 100 for each of the first two and 503*60/100 = 301
                // for cDesc.
                FindGridView.Columns["Id"].Visible = false;
                FindGridView.Columns["codeNo"].Width = FindGridView.Width * 20 / 100;
                FindGridView.Columns["Code"].Width = FindGridView.Width * 20 / 100;
                FindGridView.Columns["cDesc"].Width = FindGridView.Width * 60 / 100;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Starts with all cities for the current language and adds a filter for each non-empty
        /// search box. The description filter is a substring match, so "pur" becomes cDesc like
        /// '%pur%'. With both boxes empty, the grid lists every city in that language.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = "Select * From mstCity WHERE LngId=" + AppGlobel.Cache["LngId"].ToString();
                // Code is filtered whenever search text is given, and it is compared as text so
                // that codes containing letters can also be matched.
                if (!string.IsNullOrEmpty(CitySearchCodeTextBox.Text.ToString())) SSQL = SSQL + " And Code = '" + CitySearchCodeTextBox.Text.ToString().Replace("'","''") + "'";
                if (!string.IsNullOrEmpty(CitySearchDescTextBox.Text.ToString())) SSQL = SSQL + " And cDesc like '%" + CitySearchDescTextBox.Text.ToString().Replace("'","''") + "%'";
                DataTable dt = new DataTable();
                DbConnect dbObj = new DbConnect();
                dt = dbObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Spaces are removed before the check, so "38 00" passes. Any other non-digit shows a
        /// message and drops the last character, for example "38a" becomes "38". Setting Text
        /// raises TextChanged again, and that second pass re-checks the shortened text. The
        /// designer caps the box at six characters.
        /// </summary>
        private void CityPincodeTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(CityPincodeTextBox.Text.Replace(" ",""), "[^0-9]"))
                {
                    MessageBox.Show("Please enter only numbers. !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CityPincodeTextBox.Text = CityPincodeTextBox.Text.Remove(CityPincodeTextBox.Text.Length - 1);
                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
