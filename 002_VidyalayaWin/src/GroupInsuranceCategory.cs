/*
 * Keeps the rows of the mstGICategory table, each with a numeric code number, a text code, a
 * description, an amount and an order index, through a toolbar-driven event manager. The form
 * implements the EventMng_* interfaces, and each toolbar handler signals refusal by setting the
 * static Cancel, Handled and Skip flags on clsEventManager and returning early. PageLoadEvent must
 * run first: it binds each input control to a column through the DCObj list and configures the
 * shared EventMng object. The find panel runs a filtered query into FindGridView, and the chosen
 * row's Id goes back through EventMng.DataControls.SearchRowIDValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VidyalayaWin
{
	public partial class GroupInsuranceCategory : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_Delete, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        public GroupInsuranceCategory()
        {
            InitializeComponent();
        }
        #region "Declaration"
        /// <summary>
        /// Public so the caller can set it before the form is shown, like mvarMenuName below.
        /// </summary>
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName during PageLoadEvent, so it must be set before the
        /// Load event fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Query text shared by EventMng_Find and EventMng_Delete; each one overwrites it before
        /// use, so no value carries between them.
        /// </summary>
        string SSQL = string.Empty;
        #endregion
        #region " Class "
        /// <summary>
        /// One clsDataManager per bound control, built in PageLoadEvent in the order Id, codeNo,
        /// Code, cDesc, Amount, ORDERINDEX, then handed to MDIMain.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The event manager for this form; it is placed in the application cache under "EventMng"
        /// at load and again on every activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        #region "Events"
        /// <summary>
        /// Re-runs layout and grid setup each time the form gains focus, so sizes follow the
        /// current form size.
        /// </summary>
        private void GroupInsuranceCategory_Activated(System.Object sender, System.EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                // Find panel takes half the form width, centred, with integer division: a form
                // width of 1138 gives width 569 and left 569 - 284 = 285. Height is the form
                // height less 60.
                FindPanel.Top = 25;
                FindPanel.Width = this.Width / 2;
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                FindPanel.Height = this.Height - 60;
                // Hidden until a find is requested; its size is still set now, because the grid
                // sizes below are derived from it.
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this);

                FindGridView.Left = 25;
                // Leaves a 25-pixel margin on each side inside the panel, matching Left = 25.
                FindGridView.Width = FindPanel.Width - 50;
                // Stretches the grid down to 10 pixels above the OK button.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // Rebuilds all grid columns from scratch on each activation, because
                // ArrangeFindGrid clears the column collection first.
                ArrangeFindGrid();

                // Puts this form's own EventMng back into the cache on every activation, not only
                // at load.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        private void GroupInsuranceCategory_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }
        #region "Page Events"

        /// <summary>
        /// Sets up the event manager and the control-to-column bindings. All later toolbar handlers
        /// depend on this state, so it runs from the Load event before any of them.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager clsDataCManagerObj = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                // A new form starts with no record loaded; the validation and save handlers branch
                // on this shared static mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;

                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;
                // Reads the language id from the cache and converts it through checknullShort; the
                // cache entry must exist, or ToString throws and the catch logs it.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // First and last control names are the names of the hidden Id box and the
                // order-index box, the first and last controls in tab order.
                EventMng.DataControls.LastControlName = "txtOrderindex";
                EventMng.DataControls.FirstControlName = "IdTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // "Id" is the key column: it is the hidden first grid column, and
                // OkSearchButton_Click reads the same value from Cells[0].
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.DataControls.MainTable = "mstGICategory";
                clsDataCManagerObj.TableRowIDField = "Id";

                #region "Set DataControls"

                clsDataCManagerObj = new clsDataManager();
                // The Id box gets false in the fourth argument and no error text, unlike the three
                // entries below that pass true with a message.
                clsDataCManagerObj.Add(IdTextBox, "Id", "", false, "", true, "", "");
                DCObj.Add(clsDataCManagerObj);

                clsDataCManagerObj = new clsDataManager();
                sErrorText = "Please Enter the Code No !!!";
                // TxtNo, txtCode and TxtGICategory are the three entries passed true with a
                // message; SetLabelCaption paints exactly their labels red.
                clsDataCManagerObj.Add(TxtNo, "codeNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataCManagerObj);

                clsDataCManagerObj = new clsDataManager();
                sErrorText = "Please Enter the Code as per Code No !!!";
                clsDataCManagerObj.Add(txtCode, "Code", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataCManagerObj);

                clsDataCManagerObj = new clsDataManager();
                sErrorText = "Please Enter the Group Insurance Category !!!";
                clsDataCManagerObj.Add(TxtGICategory, "cDesc", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataCManagerObj);

                clsDataCManagerObj = new clsDataManager();
                // Amount and ORDERINDEX pass false in the fourth argument, like the Id box.
                clsDataCManagerObj.Add(txtamount, "Amount", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataCManagerObj);

                clsDataCManagerObj = new clsDataManager();
                clsDataCManagerObj.Add(txtOrderindex, "ORDERINDEX", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDataCManagerObj);

                #endregion

                // Names of the edit and find panels are given as strings, so renaming either panel
                // in the designer needs a matching change here.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                // Opens the form with editing locked (false); the toolbar flow decides when fields
                // become editable.
                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();

                AppGlobel.Cache.Insert("EventMng", EventMng);
                // This local MDIMain hides the field of the same name, so the binding list goes to
                // a freshly created instance rather than to MDIMainObj.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
                return;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        /// <summary>
        /// Colours the labels of the three fields registered with true in PageLoadEvent. When LngId
        /// is "2" it swaps every caption for the stored alternate-language strings; any other id
        /// keeps the designer text.
        /// </summary>
        private void SetLabelCaption()
        {
            lblNo.ForeColor = Color.Red;
            CodeLabel.ForeColor = Color.Red;
            DescriptionLabel.ForeColor = Color.Red;
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                CodeLabel.Text = "»íÅ";
                DescriptionLabel.Text = "ÁçÉ ãÕÑâ »ëÃë½Óä";
                lblAmount.Text = "Ó»Ñ";
                lblNo.Text = "»íÅ Ìï.";
                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                BirthSearchCodeLabel.Text = "»íÅ";
                BirthDescSearchLabel.Text = "ãÕ½È";
                SearchButton.Text = "×íË";
                lblOrderINdex.Text = "»ýÑ ÌïÏÓ";
            }
        }
        #endregion
        #region "Toolbar Events"
        /// <summary>
        /// Refuses to start a new record while ModMain.gvarChangeYear is set; otherwise it sets no
        /// flags and lets the add proceed.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        /// <summary>
        /// Runs after a new blank record is prepared, filling its defaults through
        /// EventMng_GetAllMaxValue.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                EventMng_GetAllMaxValue();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Checks that codeNo, Code and cDesc are each unique before saving. Add mode compares
        /// against every row; edit mode leaves out the row whose Id is in IdTextBox. Checks run in
        /// that order and stop at the first duplicate, focusing the offending box.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string ssql = string.Empty;
                DataSet ds = new DataSet();
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    //GICATEGORY
                    ssql = "Select Id From mstGICategory Where codeNo = " + long.Parse(TxtNo.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + "";
                    ds = DbConnectObj.GetDataSet(ssql);
                    if (CommonObj.Checknullds(ds) == true)
                    {
                        System.Windows.Forms.MessageBox.Show("CodeNo Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        TxtNo.Focus();
                        return;
                    }
                    // Single quotes are doubled so a code such as O'Neil stays inside the SQL
                    // string literal.
                    ssql = "Select Id From mstGICategory Where code= '" + txtCode.Text.ToString().Replace("'", "''") + "'";
                    ds = DbConnectObj.GetDataSet(ssql);
                    if (CommonObj.Checknullds(ds) == true)
                    {
                        System.Windows.Forms.MessageBox.Show("Code Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        txtCode.Focus();
                        return;
                    }
                    ssql = "Select Id From mstGICategory Where cDesc = '" + TxtGICategory.Text.ToString().Replace("'", "''") + "'";
                    ds = DbConnectObj.GetDataSet(ssql);
                    if (CommonObj.Checknullds(ds) == true)
                    {
                        System.Windows.Forms.MessageBox.Show("Description Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        TxtGICategory.Focus();
                        return;
                    }
                }
                // Edit-mode checks count rows of the first result table directly rather than
                // calling Checknullds, and IdTextBox.Text is placed into the SQL as it stands, so
                // it must hold a numeric id.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    ssql = "Select Id From mstGICategory Where codeNo=" + long.Parse(TxtNo.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + " and Id <> " + IdTextBox.Text;
                    ds = DbConnectObj.GetDataSet(ssql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("CodeNo Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        TxtNo.Focus();
                        return;
                    }
                    ssql = "Select Id From mstGICategory Where code='" + txtCode.Text.ToString().Replace("'", "''") + "' and Id <> " + IdTextBox.Text;
                    ds = DbConnectObj.GetDataSet(ssql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Code Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        txtCode.Focus();
                        return;
                    }
                    ssql = "Select Id From mstGICategory Where cDesc= '" + TxtGICategory.Text.ToString().Replace("'", "''") + "' and Id <> " + IdTextBox.Text;
                    ds = DbConnectObj.GetDataSet(ssql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Description Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        TxtGICategory.Focus();
                        return;
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // Any failure, including a parse error on the code number, cancels the save. The
                // last ErrorLog argument is true here, while the other handlers pass false.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                return;
            }
        }
        /// <summary>
        /// In quick-entry mode this chains straight into the next action after a save. After an add
        /// it clicks a synthetic "AddSave" toolbar item; after an edit it clicks "Next". In both
        /// cases Cancel is set afterwards.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                //If accessed from other forms run with out opening this form, then do not process the following lines
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        ToolStripButton sndobj;
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            // The mode is reset to blank and the toolbar updated before the
                            // synthetic click, so the click is handled as from a blank form.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            sndobj = new ToolStripButton();
                            // Only the Name of this throwaway button is set; it is the one value
                            // given to toolStrip1_ItemClicked to pick the action.
                            sndobj.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(sndobj, null);

                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            sndobj = new ToolStripButton();
                            sndobj.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(sndobj, null);

                            clsEventManager.Cancel = true;
                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        /// <summary>
        /// The same year-change lock as EventMng_AddNew, applied to editing an existing record.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        /// <summary>
        /// Fills the new record's Id, code number and order index from DbConnectObj.GetMaxId on the
        /// matching columns. The text code starts as a copy of the code number: if GetMaxId returns
        /// 7 for codeNo, both TxtNo and txtCode show "7". There is no try/catch here; errors reach
        /// the caller, EventMng_AfterAddNew, which logs them.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = DbConnectObj.GetMaxId("Id", "mstGICategory", string.Empty).ToString();
            TxtNo.Text = DbConnectObj.GetMaxId("codeNo", "mstGICategory", "").ToString();
            txtCode.Text = TxtNo.Text;
            txtOrderindex.Text = DbConnectObj.GetMaxId("ORDERINDEX", "mstGICategory", string.Empty).ToString();
        }
        /// <summary>
        /// Empty: the form adds no steps of its own at save time.
        /// </summary>
        public void EventMng_Save()
        { }
        public void EventMng_PrintReport()
        {
            // Exports whatever rows the find grid holds, titled with the parent's current UI label
            // text; the cast requires the form to be an MDI child of MDIMain.
            ModMainObj.ExcelExport((FindGridView), ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
        }
        public void EventMng_ExitForm()
        {
            Close();
        }
        /// <summary>
        /// Lists rows for the current language only, optionally narrowed by prefix matches on code
        /// and description. For example, a code search of " A1 " is trimmed and adds "and code like
        /// 'A1%'". Both boxes empty lists every row for the language.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                SSQL = "Select  * From  mstGICategory where lngid = " + AppGlobel.Cache["LngId"].ToString();
                if (txtidSearch.Text.Trim() != "")
                {
                    SSQL = SSQL + " and code like '" + txtidSearch.Text.Trim().Replace("'", "''") + "%' ";
                }
                if (txtdescsearch.Text.Trim() != "")
                {
                    SSQL = SSQL + " and cDesc like '" + txtdescsearch.Text.Trim().Replace("'", "''") + "%' ";
                }

                DataTable dTable = new DataTable();
                dTable = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // AutoGenerateColumns is off (see ArrangeFindGrid), so only the five columns built
                // there appear, matched by DataPropertyName; other selected columns are bound but
                // not shown.
                FindGridView.DataSource = dTable;

                // Clears both flags after a successful search; on an exception they are left as
                // they were.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        /// <summary>
        /// Applies the year-change lock, then refuses deletion if any Emp row has this category in
        /// gICategoryId. With neither case hit, no flags are set and the delete goes ahead.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                DataSet XrsTemp = new DataSet();
                SSQL = "Select gICategoryId from Emp where  gICategoryId=" + IdTextBox.Text;
                XrsTemp = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(XrsTemp) == true)
                {
                    System.Windows.Forms.MessageBox.Show("Can Not Delete !!!" + Environment.NewLine + "Group insurance category used in Employee. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        #endregion
        #region "Search"
        /// <summary>
        /// Passes the view-cancel toolbar action to MDIMainObj.FormEvent; the form itself does
        /// nothing more.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            return;
        }
        /// <summary>
        /// Takes the row of the first selected cell and reads column 0, the hidden Id column. A
        /// zero Id does nothing; any other value becomes the search row id before the view-OK
        /// action fires. With no cell selected, SelectedCells[0] throws and the catch logs it.
        /// </summary>
        private void OkSearchButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                long lValue = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int i = FindGridView.SelectedCells[0].RowIndex; ;
                    lValue = long.Parse(FindGridView.Rows[i].Cells[0].Value.ToString());
                    if (lValue != 0)
                    {
                        EventMng.DataControls.SearchRowIDValue = lValue.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        /// <summary>
        /// A double-click acts like pressing OK on the current selection; the sender and arguments
        /// are not used by the OK handler.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
            {
                OkSearchButton_Click(null, null);
            }
        }
        /// <summary>
        /// Builds five fixed columns (Id, codeNo, Code, cDesc, ORDERINDEX), binding each to the
        /// same-named data column; Id and ORDERINDEX are hidden. Only the headers differ between
        /// language id "2" and the others. Column names must match the literals used for widths
        /// below.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn DataGridTextboxColumnObj1 = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DataGridTextboxColumnObj1 = new DataGridViewTextBoxColumn();
                    DataGridTextboxColumnObj1.Name = "Id";
                    DataGridTextboxColumnObj1.DataPropertyName = DataGridTextboxColumnObj1.Name;
                    DataGridTextboxColumnObj1.HeaderText = "Id";
                    this.FindGridView.Columns.Add(DataGridTextboxColumnObj1);
                    DataGridTextboxColumnObj1.Visible = false;

                    DataGridTextboxColumnObj1 = new DataGridViewTextBoxColumn();
                    DataGridTextboxColumnObj1.Name = "codeNo";
                    DataGridTextboxColumnObj1.DataPropertyName = DataGridTextboxColumnObj1.Name;
                    DataGridTextboxColumnObj1.HeaderText = "»íÅ Ìï.";
                    this.FindGridView.Columns.Add(DataGridTextboxColumnObj1);

                    DataGridTextboxColumnObj1 = new DataGridViewTextBoxColumn();
                    DataGridTextboxColumnObj1.Name = "Code";
                    DataGridTextboxColumnObj1.DataPropertyName = DataGridTextboxColumnObj1.Name;
                    DataGridTextboxColumnObj1.HeaderText = "»íÅ";
                    this.FindGridView.Columns.Add(DataGridTextboxColumnObj1);

                    DataGridTextboxColumnObj1 = new DataGridViewTextBoxColumn();
                    DataGridTextboxColumnObj1.Name = "cDesc";
                    DataGridTextboxColumnObj1.DataPropertyName = DataGridTextboxColumnObj1.Name;
                    DataGridTextboxColumnObj1.HeaderText = "ãÕ½È";
                    this.FindGridView.Columns.Add(DataGridTextboxColumnObj1);

                    DataGridTextboxColumnObj1 = new DataGridViewTextBoxColumn();
                    DataGridTextboxColumnObj1.Name = "ORDERINDEX";
                    DataGridTextboxColumnObj1.DataPropertyName = DataGridTextboxColumnObj1.Name;
                    DataGridTextboxColumnObj1.HeaderText = "Orderindex";
                    this.FindGridView.Columns.Add(DataGridTextboxColumnObj1);
                    DataGridTextboxColumnObj1.Visible = false;
                }
                else
                {
                    DataGridTextboxColumnObj1 = new DataGridViewTextBoxColumn();
                    DataGridTextboxColumnObj1.Name = "Id";
                    DataGridTextboxColumnObj1.DataPropertyName = DataGridTextboxColumnObj1.Name;
                    DataGridTextboxColumnObj1.HeaderText = "Id";
                    this.FindGridView.Columns.Add(DataGridTextboxColumnObj1);
                    DataGridTextboxColumnObj1.Visible = false;

                    DataGridTextboxColumnObj1 = new DataGridViewTextBoxColumn();
                    DataGridTextboxColumnObj1.Name = "codeNo";
                    DataGridTextboxColumnObj1.DataPropertyName = DataGridTextboxColumnObj1.Name;
                    DataGridTextboxColumnObj1.HeaderText = "codeNo";
                    this.FindGridView.Columns.Add(DataGridTextboxColumnObj1);

                    DataGridTextboxColumnObj1 = new DataGridViewTextBoxColumn();
                    DataGridTextboxColumnObj1.Name = "Code";
                    DataGridTextboxColumnObj1.DataPropertyName = DataGridTextboxColumnObj1.Name;
                    DataGridTextboxColumnObj1.HeaderText = "Code";
                    this.FindGridView.Columns.Add(DataGridTextboxColumnObj1);

                    DataGridTextboxColumnObj1 = new DataGridViewTextBoxColumn();
                    DataGridTextboxColumnObj1.Name = "cDesc";
                    DataGridTextboxColumnObj1.DataPropertyName = DataGridTextboxColumnObj1.Name;
                    DataGridTextboxColumnObj1.HeaderText = "Descriprition";
                    this.FindGridView.Columns.Add(DataGridTextboxColumnObj1);

                    DataGridTextboxColumnObj1 = new DataGridViewTextBoxColumn();
                    DataGridTextboxColumnObj1.Name = "ORDERINDEX";
                    DataGridTextboxColumnObj1.DataPropertyName = DataGridTextboxColumnObj1.Name;
                    DataGridTextboxColumnObj1.HeaderText = "Orderindex";
                    this.FindGridView.Columns.Add(DataGridTextboxColumnObj1);
                    DataGridTextboxColumnObj1.Visible = false;
                }
                // Cells of the Code column use the English font, and every other column uses the
                // default font; all headers use the optional font. The name comparison is
                // upper-cased, so "Code" matches "CODE".
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    if (FindGridView.Columns[i].Name.ToUpper() == "CODE")
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                // These flags are set after ArrangeDatagrid, so these values are the ones in
                // effect when this method ends.
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // Visible columns share the grid width 20/20/60 with integer arithmetic: a
                // 500-pixel grid gives 100, 100 and 300.
                FindGridView.Columns["codeNo"].Width = (FindGridView.Width * 20) / 100;
                FindGridView.Columns["Code"].Width = (FindGridView.Width * 20) / 100;
                FindGridView.Columns["cDesc"].Width = (FindGridView.Width * 60) / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        #endregion
        /// <summary>
        /// Drops any keystroke that is neither a digit nor a control key, so Backspace still works;
        /// the same filter is used for the amount and order-index boxes.
        /// </summary>
        private void TxtNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (Char.IsDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false);
        }

        /// <summary>
        /// No filtering: the text code accepts any character, unlike the numeric code number.
        /// </summary>
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (Char.IsDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false);
        }

        private void txtOrderindex_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (Char.IsDigit(e.KeyChar) == false && Char.IsControl(e.KeyChar) == false);
        }

        /// <summary>
        /// Runs the same query as the toolbar find, using the current contents of both search
        /// boxes.
        /// </summary>
        private void SearchButton_Click(object sender, System.EventArgs e)
        {
            EventMng_Find();
        }
        #endregion
       
    }
}
