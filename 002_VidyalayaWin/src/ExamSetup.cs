/*
 * Edits the exam settings stored on a row of the Standard table: the minimum internal mark, the
 * siddhi percentage, and the result, vacation and opening details. The form implements the
 * EventMng_* interfaces, so MDIMain's toolbar drives it through the shared clsEventManager, and
 * the form answers through the static Cancel, Handled and Skip flags and through
 * MDIMain.mvarActiveFormMode. PageLoadEvent binds each text box to a column with one
 * clsDataManager per control and hands that list to MDIMain. It also caches EventMng under
 * "EventMng" in AppGlobel.Cache. Records are picked through FindPanel, where Find or Search fills
 * FindGridView and OK passes the hidden stdid of the chosen row back as SearchRowIDValue.
 */
using Brimeria.VidyalayaWin;
using Brimeria.VidyalayaWinFramework;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class ExamSetup : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete
    {
        #region "    Class Variables Declaration     "

        /// <summary>
        /// Set to "Standard" in PageLoadEvent; EventMng.DataControls.MainTable and the max-id
        /// lookup in EventMng_GetAllMaxValue both read it, so it stays empty until PageLoadEvent
        /// has run.
        /// </summary>
        public String mvarMainTable = String.Empty;
        /// <summary>
        /// Passed as the error text for every binding in PageLoadEvent; it is reset to an empty
        /// string there before any binding is made.
        /// </summary>
        private String sErrorText = String.Empty;
        private String sErrorTextGuj = String.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName by PageLoadEvent, so the caller must set it before the
        /// form loads.
        /// </summary>
        public String mvarMenuName = String.Empty;

        String ExistingBusRoot = string.Empty;
        /// <summary>
        /// Only compared with an empty string in EventMng_AfterSave; the quick-entry follow-up
        /// there runs only while it is empty.
        /// </summary>
        String AccessFrom = string.Empty;
        /// <summary>
        /// Holds the last query built by EventMng_Find or SearchButton_Click, and each of them
        /// rebuilds it from scratch.
        /// </summary>
        String SSQL = String.Empty;
        /// <summary>
        /// Holds one clsDataManager per bound control, seven in all once PageLoadEvent has run, and
        /// is passed to MDIMain through passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// This instance is put into AppGlobel.Cache under "EventMng" from both Load and Activated,
        /// so whichever form was activated last owns that cache entry.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion

        #region "    Common Methods      "

        public ExamSetup()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs each time the form gains focus, and WinForms raises it after Load. The panel
        /// layout, grid columns, cache entry and toolbar state are therefore rebuilt on every
        /// activation.
        /// </summary>
        private void ExamSetup_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                this.FindPanel.Top = 25;
                // Integer arithmetic centres the panel horizontally: a form 1100 wide gives a
                // panel width of 550 and a left of 550 - 275 = 275.
                this.FindPanel.Width = (int)(this.Width * 0.50);
                this.FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                this.FindPanel.Height = this.Height - 60;
                // The find panel stays hidden until the event manager shows it for a search.
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                // A left of 25 and a width 50 less than the panel leave a 25-pixel margin on each
                // side of the grid.
                this.FindGridView.Left = 25;
                this.FindGridView.Width = FindPanel.Width - 50;
                // Leaves a 10-pixel gap above the OK button. With the OK button's top at 319 and
                // the grid's top at 56, the height becomes 319 - 56 - 10 = 253.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Rebuilds the grid columns from scratch, so the column set always matches the
                // current LngId.
                ArrangeFindGrid();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);
                MDIMainObj.EnableToolbarButtons("EditRevert,View,Exit,First,Previous,Next,Last,Help");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Load runs before the first Activated, so the data bindings and the EventMng settings
        /// exist before Activated caches EventMng.
        /// </summary>
        private void ExamSetup_Load(object sender, EventArgs e)
        {
            try
            {
                FillCombo();
                this.PageLoadEvent();
                MDIMainObj.EnableToolbarButtons("EditRevert,View,Exit,First,Previous,Next,Last,Help");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        private void FillCombo()
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Configures the shared event manager and registers the control bindings. Any exception is
        /// logged, and the form is then left partly configured.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DCObj1 = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                // This fixed menu name is set after the caller-supplied mvarMenuName has been
                // copied, and the two are stored in different properties.
                EventMng.MenuName = "mnuExam_Setup";
                clsEventManager.IsPrintEnable = false;
                // The form opens in blank mode, with no record loaded.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                mvarMainTable = "Standard";
                // short.Parse throws if the cached LngId is missing or not numeric; the catch
                // below only logs it, so the remaining bindings are skipped.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "txtVacationDetail";
                // Matches EventMng_AfterEdit, which also puts the focus on txtMiniInternal.
                EventMng.DataControls.FirstControlName = "txtMiniInternal";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // Names stdId as the row key; OkSearchButton_Click passes a value of this key back
                // in SearchRowIDValue.
                EventMng.DataControls.TableRowIDField = "stdId";

                EventMng.DataControls.MainTable = mvarMainTable;
                DCObj1.TableRowIDField = "stdId";
                sErrorText = "";
                sErrorTextGuj = "";

                DCObj1 = new clsDataManager();
                // Each control gets its own clsDataManager, which is then added to DCObj. The
                // fourth argument is true for stdid, stdname and SIDDHIPERCENT and false for the
                // four detail columns.
                DCObj1.Add(txtstdid, "stdid", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);

                // The text of this field is not checked on save here; EventMng_Validate checks
                // only that stdName and the siddhi percentage are non-empty.
                sErrorTextGuj = "";
                DCObj1 = new clsDataManager();
                DCObj1.Add(txtstdName, "stdname", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);

                DCObj1 = new clsDataManager();
                DCObj1.Add(txtMiniInternal, "miniInternal", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);

                DCObj1 = new clsDataManager();
                DCObj1.Add(txtSiddhiPercentage, "SIDDHIPERCENT", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);

                DCObj1 = new clsDataManager();
                DCObj1.Add(txtResultDetail, "ResultDetail", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);

                DCObj1 = new clsDataManager();
                DCObj1.Add(txtVacationDetail, "VacationDetail", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);

                DCObj1 = new clsDataManager();
                DCObj1.Add(txtOpeningDetail, "OpeningDetail", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                // With the second argument false, the form's edit lock is updated before the
                // bindings are handed over to MDIMain.
                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                // The manager is cached only after every property and binding above is set, so a
                // reader of the cache sees a configured manager.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain MDIObj = new MDIMain();
                MDIObj.passList(DCObj);

                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Swaps the captions for the alternate set only when the cached LngId is "2". With any
        /// other value, the designer captions stay.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                this.lblStandard.Text = "ËíÓÇ";
                this.lblMinInternal.Text = "Ô¾çÈÑ áâïÈÓä»";
                this.SearchLabel.Text = "×íË";
                this.CancelSearchButton.Text = "»ënÖÔ";
                this.OkSearchButton.Text = "áí»ë";
                lblSiddhiPercen.Text = "ãÖÊËä Ã»â";
                lblResultDet.Text = "ÍÓäÇâÑÌä ãÕ½È";
                lblOpeningDet.Text = "×âÛâ ¿âÔçÌä ãÕ½È";
                lblVacationDet.Text = "Õë»ë×ÌÌä ãÕ½È";

                this.SearchButton.Text = "×íË";
                this.SearchCodeLabel.Text = "»íÅ";
                this.DescSearchLabel.Text = "ãÕ½È";
            }
        }

        #endregion

        /// <summary>
        /// The year-change lock and the normal path both leave Cancel, Handled and Skip true. The
        /// normal path also re-enables the toolbar and switches the mode to fmedit_ExamSetup
        /// instead of starting a new record.
        /// </summary>
        public void EventMng_AddNew()
        {

            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                MDIMainObj.EnableToolbarButtons("EditRevert,View,Exit,First,Previous,Next,Last,Help");
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmedit_ExamSetup;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Repeats the normal path of EventMng_AddNew. Any exception is swallowed without logging.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                MDIMainObj.EnableToolbarButtons("EditRevert,View,Exit,First,Previous,Next,Last,Help");
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmedit_ExamSetup;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called after the event manager enters edit mode; it moves the focus to the first
        /// editable field.
        /// </summary>
        public void EventMng_AfterEdit()
        {

            try
            {
                txtMiniInternal.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, so with both fields empty only
        /// the Standard message appears. A Length of zero is the only failing case, so text made
        /// only of spaces passes, and the percentage is not parsed as a number here.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                if (txtstdName.Text.Length <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (txtSiddhiPercentage.Text.Length <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter Siddhi Percentage !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Quick-entry mode chains the next step after a save by simulating a toolbar click. Saving
        /// from add mode triggers "AddSave", and saving from edit mode triggers "Next". In any
        /// other mode, or when AccessFrom is set, only the toolbar is re-enabled.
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
                            // The mode is switched and the toolbar updated before the simulated
                            // click, so MDIMain handles the click in fmedit_ExamSetup mode.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmedit_ExamSetup;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A new ToolStripButton that carries only the Name is passed as the
                            // sender, with null event arguments, to MDIMain's toolbar handler.
                            ToolStripButton btnTop = new ToolStripButton();
                            btnTop.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(btnTop, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmedit_ExamSetup;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton btnTop = new ToolStripButton();
                            btnTop.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(btnTop, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }

                MDIMainObj.EnableToolbarButtons("EditRevert,View,Exit,First,Previous,Next,Last,Help");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Only the year-change lock can stop an edit; otherwise the flags are left untouched and
        /// the event manager carries on.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
        /// Puts the result of GetMaxId for stdId over mvarMainTable into the hidden txtstdid. The
        /// empty third argument is passed unchanged.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                txtstdid.Text = DbConnectObj.GetMaxId("stdId", mvarMainTable, "").ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        public void EventMng_Save()
        {

        }

        /// <summary>
        /// Exports the current contents of FindGridView, titled with the MDI parent's
        /// CurrentUILabel text. The cast fails if the form is not an MDI child, and this is the
        /// only handler that passes true as the last argument to ErrorLog.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);

            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Switches to view mode and clears Handled and Cancel so the event manager goes on with
        /// the find. It then loads every Standard row of the current department into the grid.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;

                // The department id comes from AppGlobel.Cache["DeptId"], so a missing key throws
                // and is logged.
                SSQL = "Select * From Standard WHERE deptid=" + AppGlobel.Cache["DeptId"].ToString();
                DataTable dtfill = new DataTable();
                DbConnect DbConnectObj = new DbConnect();
                // Tables[0] is taken directly, so a result with no tables throws and is only
                // logged. Because ArrangeFindGrid turns off AutoGenerateColumns, only stdid,
                // stdcode and stdname are shown.
                dtfill = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dtfill;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Runs after a row chosen in the find panel has been loaded. It puts the form back into
        /// its edit mode with Cancel cleared.
        /// </summary>
        public void EventMng_AfterViewOk()
        {

            try
            {
                MDIMainObj.EnableToolbarButtons("EditRevert,View,Exit,First,Previous,Next,Last,Help");
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmedit_ExamSetup;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Follows the same pattern as EventMng_AddNew, so a delete requested from the toolbar
        /// leaves Cancel, Handled and Skip set on both paths.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                MDIMainObj.EnableToolbarButtons("EditRevert,View,Exit,First,Previous,Next,Last,Help");
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmedit_ExamSetup;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// MDIMain handles the view-cancel event first, and then every field on the form is
        /// cleared.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
                CommonObj.ClearFormContent(this);

                MDIMainObj.EnableToolbarButtons("EditRevert,View,Exit,First,Previous,Next,Last,Help");

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Reads the row of the first selected cell and takes column 0, which ArrangeFindGrid makes
        /// the hidden stdid. If no cell is selected, SelectedCells[0] throws and the error is only
        /// logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long selectedRowValue = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int i = FindGridView.SelectedCells[0].RowIndex;
                    // long.Parse fails on an empty or non-numeric id cell. For example, a row
                    // whose stdid is 12 gives selectedRowValue 12.
                    selectedRowValue = long.Parse(FindGridView.Rows[i].Cells[0].Value.ToString());
                    // An id of 0 is ignored, so nothing is loaded for it.
                    if (selectedRowValue != 0)
                    {
                        // The row id has to be stored before btnViewOk fires, so that the event
                        // manager loads that record. In the example above, it receives "12".
                        EventMng.DataControls.SearchRowIDValue = selectedRowValue.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                        MDIMainObj.EnableToolbarButtons("EditRevert,View,Exit,First,Previous,Next,Last,Help");
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }


        /// <summary>
        /// Double-clicking any cell, even a header cell, takes the currently selected row through
        /// the same path as the OK button.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);

                MDIMainObj.EnableToolbarButtons("EditRevert,View,Exit,First,Previous,Next,Last,Help");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Defines the three grid columns in a fixed order, with stdid first because
        /// OkSearchButton_Click reads Cells[0]. The two language branches differ only in header
        /// text. stdid and stdcode are hidden, so only the standard name is shown.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn DCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                // With automatic columns off, the columns of the DataTable bind only through
                // DataPropertyName, so every other column of the query result stays out of the
                // grid.
                FindGridView.AutoGenerateColumns = false;
                this.FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    DCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    DCol.Name = "stdid";
                    DCol.DataPropertyName = DCol.Name;
                    DCol.HeaderText = "Id";
                    this.FindGridView.Columns.Add(DCol);
                    DCol.Visible = false;

                    DCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    DCol.Name = "stdcode";
                    DCol.DataPropertyName = DCol.Name;
                    DCol.HeaderText = "»íÅ";
                    this.FindGridView.Columns.Add(DCol);
                    DCol.Visible = false;

                    DCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    DCol.Name = "stdname";
                    DCol.DataPropertyName = DCol.Name;
                    DCol.HeaderText = "ËíÓÇ";
                    this.FindGridView.Columns.Add(DCol);
                }
                else
                {
                    DCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    DCol.Name = "stdid";
                    DCol.DataPropertyName = DCol.Name;
                    DCol.HeaderText = "Id";
                    this.FindGridView.Columns.Add(DCol);
                    DCol.Visible = false;

                    DCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    DCol.Name = "stdcode";
                    DCol.DataPropertyName = DCol.Name;
                    DCol.HeaderText = "Code";
                    this.FindGridView.Columns.Add(DCol);
                    DCol.Visible = false;

                    DCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    DCol.Name = "stdname";
                    DCol.DataPropertyName = DCol.Name;
                    DCol.HeaderText = "Standard Name";
                    this.FindGridView.Columns.Add(DCol);
                }


                // The code column uses the English default font, and all other columns use the
                // general default font. Every header uses the optional font.
                for (int j = 0; j < FindGridView.Columns.Count; j++)
                {
                    if (this.FindGridView.Columns[j].Name == "stdcode")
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

                // The shared grid styling is applied first; the resize, add, delete and read-only
                // settings after it then take effect on top of that styling.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Starts from the department-wide query used by EventMng_Find and adds each non-empty
        /// filter with AND. With both boxes empty, the result is the same as Find.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = "Select * From Standard WHERE deptid=" + AppGlobel.Cache["DeptId"].ToString();
                // The code is filtered whenever search text is given, and it is compared as text so
                // that codes containing letters can also be matched.
                if (!string.IsNullOrEmpty(SearchCodeTextBox.Text.ToString()))
                    SSQL = SSQL + " And stdcode = '" + SearchCodeTextBox.Text.ToString().Replace("'", "''") + "'";
                // The description filter matches stdname anywhere in the text. For example, "5"
                // matches both "5th" and "Std 5". Single quotes are doubled, as for the code
                // filter.
                if (!string.IsNullOrEmpty(DescSearchTextBox.Text.ToString()))
                    SSQL = SSQL + " And stdname like '%" + DescSearchTextBox.Text.ToString().Replace("'", "''") + "%'";
                DataTable dtfill = new DataTable();
                DbConnect DbConnectObj = new DbConnect();
                dtfill = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dtfill;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        private void cmb_standard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }
    }
}
