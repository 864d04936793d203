/*
 * Runs a single-table editing form for shift records in mstShift: a main panel with a hidden id
 * box and a name box, and a find panel with a search box, a result grid and Ok/Cancel buttons. The
 * form takes part in a shared toolbar workflow through hook methods named after the interfaces it
 * implements. On load it binds its two text boxes to the Shiftno and ShiftName columns, configures
 * a clsEventManager and passes the bindings to MDIMain. Hooks refuse an action by setting
 * clsEventManager's static Cancel, Handled and Skip flags. Search fills the grid with a query, and
 * Ok hands the chosen row's id back to MDIMain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class ShiftMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Table name used by the event manager and the id queries; it is set to "mstShift" in
        /// PageLoadEvent, so it is empty until that runs.
        /// </summary>
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        string SSQL = string.Empty;

        /// <summary>
        /// One clsDataManager per bound control, each holding a single control-to-column binding;
        /// PageLoadEvent fills it and hands it to MDIMain.passList.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Form-specific event manager; PageLoadEvent configures it and stores it in
        /// AppGlobel.Cache under "EventMng".
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        public ShiftMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation and re-lays out both panels from the current form size, so a
        /// resized form is rearranged the next time it becomes active.
        /// </summary>
        private void ShiftMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                this.FindPanel.BorderStyle = BorderStyle.FixedSingle;
                this.MainPanel.BorderStyle = BorderStyle.FixedSingle;

                // Arrange Find Panel
                this.FindPanel.Top = 25;
                // The find panel takes half the form width and is centred horizontally; for a form
                // 600 wide it is 300 wide and Left is 300 - 150 = 150.
                this.FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                this.FindPanel.Left = (this.Width / 2) - (this.FindPanel.Width / 2);
                // Leaves 25 pixels above (Top = 25) and 25 below the find panel; it stays hidden
                // until the find workflow shows it.
                this.FindPanel.Height = this.Height - 50;
                this.FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);

                //Datagridview
                this.FindGridView.Left = 25;
                this.FindGridView.Width = this.FindPanel.Width - 50;
                // The grid stretches down to 10 pixels above the Ok button; with the designer
                // positions (Ok at 325, grid at 61) that gives 325 - 61 - 10 = 254.
                this.FindGridView.Height = this.OkSearchButton.Top - this.FindGridView.Top - 10;
                this.FindGridView.AllowUserToAddRows = false;
                CommonObj.ArrangeDatagrid(FindGridView);

                // The grid's columns are rebuilt here on each activation, after the general grid
                // arrangement has been applied.
                ArrangeFindGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void ShiftMaster_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }
        /// <summary>
        /// Sets up the event-manager configuration and the control bindings that the toolbar hooks
        /// below depend on, so it must run before any toolbar action reaches this form.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DCObject = new clsDataManager();

                EventMng.mvarMenuName = this.mvarMenuName;

                // The form starts in blank mode; the add, edit and find hooks compare against or
                // change this shared static mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                // Language id is read from the cache; SetLabelCaption and ArrangeFindGrid also
                // compare it with "2" to pick the alternate captions.
                EventMng.HasLng = true;

                mvarMainTable = "mstShift";
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "TxtName";
                EventMng.DataControls.FirstControlName = "txtid";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // Rows are identified by the shiftno column, which is also the id the find grid
                // returns as its hidden ID column.
                EventMng.DataControls.TableRowIDField = "shiftno";
                EventMng.DataControls.MainTable = this.mvarMainTable;
                DCObject.TableRowIDField = "FindGridView";

                DCObject = new clsDataManager();
                // Each control gets its own clsDataManager so the list holds one entry per column:
                // IdTextBox maps to Shiftno here and TxtName maps to ShiftName below.
                DCObject.Add(this.IdTextBox, "Shiftno", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);
                DCObject = new clsDataManager();
                DCObject.Add(this.TxtName, "ShiftName", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObject);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);

                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                // Stores this form's event manager in the shared cache under "EventMng" so it can
                // be looked up by that key.
                AppGlobel.Cache.Insert("EventMng", EventMng);  // Set the Cache For Event Manager

                MDIMain MDIMainObj = new MDIMain();     // Create Instance of MDIMain Form
                // Hands the completed binding list to MDIMain; it must come after both controls
                // have been added.
                MDIMainObj.passList(DCObj);        // Pass Data Control Object

                // Language Changes
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Name label is always shown in red; when the language id is "2" the English captions are
        /// replaced with the alternate texts.
        /// </summary>
        void SetLabelCaption()
        {
            NameLabel.ForeColor = System.Drawing.Color.Red;
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                NameLabel.Text = "ÌâÑ";
                SearchLabel.Text = "×íË";
                lblName2.Text = "ÌâÑ";
                SearchButton.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
            }
        }
        /// <summary>
        /// Blocks adding a record while ModMain.gvarChangeYear is set, warning the user and setting
        /// all three event flags.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                // Change Year
                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Fills the hidden id box from DbConnect.GetMaxId on Shiftno of the main table and
        /// disables it so the id cannot be typed, then moves focus to the name.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("Shiftno", mvarMainTable, "").ToString();
                IdTextBox.Enabled = false;
                TxtName.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AfterEdit()
        {
            try
            {
                TxtName.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rejects a save by setting Cancel, Handled and Skip and returning; any exception also
        /// sets Cancel, so a failed check stops the save too.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string SSQL = string.Empty;
                DataSet DsTemp = new DataSet();

                // All Add Records... Check Shift Name Should not blank
                if (CommonObj.checknullstring(TxtName.Text) == "")
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter Shift Name !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    TxtName.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // Single quotes are doubled so the name stays inside the SQL literal; for
                    // example O'Neil is sent as 'O''Neil'.
                    SSQL = "select shiftname from mstShift Where shiftname = '" + TxtName.Text.Replace("'", "''") + "'";
                    DsTemp = DbConnectObj.GetDataSet(SSQL);
                    // In add mode any existing row with the same name refuses the save.
                    if (DsTemp.Tables[0].Rows.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Please Enter Shift Name !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        TxtName.Focus();
                        return;
                    }
                }

                // All Edit Records... Check Shift Name Should not already exist
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // In edit mode the record's own row is excluded by shiftno, so saving a record
                    // with its unchanged name does not count as a duplicate.
                    SSQL = "select shiftname from mstShift Where shiftname = '" + TxtName.Text.Replace("'", "''") + "' and shiftno <> " + CommonObj.checknullint(IdTextBox.Text);
                    DsTemp = DbConnectObj.GetDataSet(SSQL);
                    if (DsTemp != null)
                    {
                        if (DsTemp.Tables[0].Rows.Count > 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Please Enter Shift Name !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
            }
        }

        /// <summary>
        /// With quick-entry mode on, a successful save does not leave the form idle: it resets to
        /// blank mode and simulates a toolbar click.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                // Im Case of QuickEntry Mode In Setting
                if (AccessFrom == "")
                {
                    //For Quick Entry Mode In Setting
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton toolStripButtonAdd = new ToolStripButton();
                            toolStripButtonAdd.Name = "AddSave";
                            // After an add, a simulated click on a button named "AddSave" starts
                            // the next entry; Cancel is then set on the event manager.
                            MDIMainObj.toolStrip1_ItemClicked(toolStripButtonAdd, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton toolStripButtonAdd = new ToolStripButton();
                            toolStripButtonAdd.Name = "Next";
                            // After an edit, a simulated click on a button named "Next" moves on
                            // to the next record.
                            MDIMainObj.toolStrip1_ItemClicked(toolStripButtonAdd, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Blocks editing while ModMain.gvarChangeYear is set, in the same way as adding.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                // Change Year
                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Refreshes the hidden id box with the same GetMaxId query used after an add.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("Shiftno", mvarMainTable, "").ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_Save()
        {
        }
        public void EventMng_PrintReport()
        {
        }
        public void EventMng_ExitForm()
        {
            Close();
        }
        /// <summary>
        /// Switches the shared mode to view/print and clears Handled and Cancel so the find action
        /// continues.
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
            { }
        }
        /// <summary>
        /// Columns are defined by hand with AutoGenerateColumns off, and their DataPropertyName
        /// values ID and ShiftName match the aliases in the search query, so the bound table fills
        /// exactly these two columns.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ID";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ID";
                    FindGridView.Columns.Add(column);
                    // The ID column is hidden after being added; it still carries the row id that
                    // OkSearchButton_Click reads from cell 0.
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ShiftName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(column);
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ID";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ID";
                    FindGridView.Columns.Add(column);
                    column.Visible = false;
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ShiftName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Name";
                    FindGridView.Columns.Add(column);
                }

                // Cell text uses the default font and header text uses the optional font, both
                // taken from ModMain settings.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // The grid is made read-only with no adding, deleting or row resizing, so it
                // serves only for choosing a row.
                FindGridView.ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Results are restricted to rows of the current language id; with an empty search
                // box every such shift is listed.
                SSQL = "Select Shiftno as ID,ShiftName from mstshift where Lngid =" + AppGlobel.Cache["LngId"].ToString();

                if (txtsearchname.Text != "")
                {
                    // A non-empty search adds a substring match with quotes doubled, and only in
                    // that case is the result sorted by name.
                    SSQL = SSQL + " and shiftname like '%" + txtsearchname.Text.ToString().Replace("'", "''") + "%'";
                    SSQL = SSQL + " ORDER BY shiftname";
                }

                DataTable dtFindGridView = new DataTable();
                DbConnect DbConnectObj = new DbConnect();
                dtFindGridView = DbConnectObj.GetDataSet(SSQL).Tables[0];

                FindGridView.DataSource = dtFindGridView;
                // Column 0 is the ID column and is hidden again after binding.
                FindGridView.Columns[0].Visible = false;
                FindGridView.ReadOnly = true;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Reads the id from the first cell of the first selected cell's row; with no selected cell
        /// the indexing throws and the error is logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            long lngID = 0;
            try
            {
                if (FindGridView.Rows.Count > 0)
                {
                    int rIndex = FindGridView.SelectedCells[0].RowIndex;
                    lngID = long.Parse(FindGridView.Rows[rIndex].Cells[0].Value.ToString());
                    // An id of 0 is not treated as a record, so nothing is opened.
                    if (lngID == 0)
                        return;
                    EventMng.DataControls.SearchRowIDValue = lngID.ToString();
                    // The chosen id is stored as SearchRowIDValue before the view-ok toolbar event
                    // fires, so that event can load the matching row.
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Leaves the search through the view-cancel toolbar event; any exception is ignored.
        /// </summary>
        private void CancelSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            { }
        }

        /// <summary>
        /// Double-clicking a cell has the same effect as pressing Ok for the current selection, as
        /// long as the grid has rows.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);
            }
            catch
            { }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
    }
}
