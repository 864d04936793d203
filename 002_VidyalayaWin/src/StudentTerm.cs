/*
 * Records how many working days each student has in one month, for a chosen standard, division and
 * shift, as studentTerm rows that share one RowId per saved batch. On load, PageLoadEvent
 * registers the form's clsEventManager and FillCombo fills the selection combos. Choosing a
 * division or a month makes FillGrid rebuild the detail grid from the division's active students:
 * each student gets a default day count from the standard's stdTerm row, replaced by any value
 * already saved. The EventMng_* methods are the form's handlers for the event-manager interfaces
 * it implements: EventMng_Validate writes the grid to the database, EventMng_Delete removes a
 * batch by the RowId held in the hidden txtid box, and EventMng_Find fills the find grid. Whenever
 * txtid changes, its handler reselects the batch's combos, and those selections refill the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using VidyalayaNetWin;

namespace VidyalayaWin
{
    public partial class StudentTerm : Form, EventAddNew,
        EventMng_AfterAddNew, EventMng_Validate, EventMng_Find,
        EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue,
        EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {
        /// <summary>
        /// Despite its name, this value is used only as the number of months FillCombo lists, so it
        /// must stay at 12 for the month combos to cover a full year.
        /// </summary>
        private const int NO_OF_COLS = 12;
        /// <summary>
        /// These indexes follow the column order that ArrangeDetailGrid builds. The methods below
        /// index cells with the literals 2 for the student id and 5 for working days, which only
        /// stay correct while that column order is kept.
        /// </summary>
        private const int COL_PRESENCE_ID = 0;
        private const int ModifyDelete = 1;
        private const int COL_S_ID = 2;
        private const int COL_ROLLNO = 3;
        private const int COL_STUDENT = 4;
        private const int col_Days = 5;

        /// <summary>
        /// Set to "studentTerm" in PageLoadEvent and handed to the event manager as its main table.
        /// </summary>
        public string mvarMainTable = string.Empty;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng during PageLoadEvent, so a caller must set it before the form's
        /// Load event fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        private string AccessFrom = string.Empty;
        /// <summary>
        /// A single query string reused by nearly every method. Each method overwrites it before
        /// use, and FillGrid rewrites it several times per student, so its value never carries over
        /// between calls.
        /// </summary>
        string SSQL = string.Empty;

        /// <summary>
        /// Holds the clsDataManager that binds txtid to the rowid column. PageLoadEvent passes this
        /// list to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// This is a separate MDIMain instance created by the form, not the form's MdiParent. The
        /// toolbar and FormEvent calls below go through this instance.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The form's own event manager. PageLoadEvent and StudentTerm_Activated both store it in
        /// AppGlobel.Cache under "EventMng", so each activation replaces that entry with this
        /// form's manager.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// A shared DataSet that only txtid_TextChanged fills, with the first studentTerm row of
        /// the selected batch.
        /// </summary>
        DataSet ds = new DataSet();

        public StudentTerm()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// All one-time setup runs from here. Grid layout is left to StudentTerm_Activated, which
        /// runs after Load.
        /// </summary>
        private void StudentTerm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// This runs each time the form gains focus. It repositions the panels, hides the find
        /// panel, builds the detail grid once and rebuilds the find grid.
        /// </summary>
        private void StudentTerm_Activated(object sender, EventArgs e)
        {
            try
            {
                this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.CommonObj.CenterMainFrame(this.MainPanel, this, null);
                this.CommonObj.CenterMainFrame(this.FindPanel, this, null);
                this.FindPanel.Visible = false;
                // The panels are sized from the form's current size on every activation, so a
                // resized form gets panels that fit it. The find panel is hidden again each time
                // the form is activated.
                this.MainPanel.Height = this.Height - 50;
                this.FindPanel.Width = this.Width - 100;
                this.FindPanel.Left = 50;
                this.FindPanel.Height = this.Height - 50;
                this.MainPanel.Top = 25;
                this.FindPanel.Top = 25;
               
                // Rebuilding the detail grid clears its columns and drops the rows, so it is only
                // built here when it has no columns yet.
                if (DetailGridView.Columns.Count == 0) ArrangeDetailGrid();
                // The find grid is rebuilt on every activation. Its rows come from a DataSource
                // binding, and btnSearchViewdata_Click sets that binding again on each search.
                ArrangeFindGrid();

                //Every Form have to insert it's eventManager object before any activity
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                // With the final argument set to true, failures here are logged the same way as in
                // the other handlers that pass true.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion

        /// <summary>
        /// Configures the event manager and then loads the captions and combos. The order matters,
        /// because FillCombo selects a month, which already fires FillGrid.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DCObjTableRowIDField;

                // The form starts in blank mode with printing switched off. EventMng is marked
                // clean and is told the table has no department, organisation or language column.
                EventMng.mvarMenuName = this.mvarMenuName;
                clsEventManager.IsPrintEnable = false;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = false;
                mvarMainTable = "studentTerm";
                // Throws if the cache holds no parseable LngId. The catch below then logs the
                // failure, and setup stops before the captions and combos are loaded.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());

                // txtid is the hidden row-id box. Naming it as the first control and "rowid" as
                // the row-id field is how the event manager ties a record to the RowId that every
                // studentTerm row of a batch shares.
                EventMng.DataControls.FirstControlName = "txtid";
                EventMng.DataControls.LastControlName = "";
                EventMng.DataControls.SearchGridName = FindGridView.Name;
                EventMng.DataControls.TableRowIDField = "rowid";
                EventMng.DataControls.MainTable = mvarMainTable;

                DCObjTableRowIDField = new clsDataManager();
                DCObjTableRowIDField.TableRowIDField = "rowid";

                // The instance assigned on the line above is replaced here, so only this new
                // instance, which maps txtid to "rowid", is added to DCObj.
                DCObjTableRowIDField = new clsDataManager();
                DCObjTableRowIDField.Add(txtid, "rowid", "", false, "", true, "", "");

                DCObj.Add(DCObjTableRowIDField);

                // The manager receives the two panel names, so it can switch between the entry
                // panel and the find panel by name.
                EventMng.MainFrameName = MainPanel.Name;
                EventMng.FindFrameName = FindPanel.Name;
                this.CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                this.CommonObj.ApplyColorScheme(this);
                // The manager is inserted into the cache here as well as on activation, so it is
                // present even before the first Activated event.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain ObjMain = new MDIMain();
                // Hands the data-control list to a freshly created MDIMain rather than to the
                // form's parent window.
                ObjMain.passList(DCObj);
                SetLabelCaption();
                FillCombo();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The four labels for the fields that EventMng_Validate requires are coloured red.
        /// </summary>
        private void SetLabelCaption()
        {
            StandardLabel.ForeColor = Color.Red;
            DivisionLabel.ForeColor = Color.Red;
            lblMonth.ForeColor = Color.Red;
            lblShift.ForeColor = Color.Red;

            // For language id 2, every caption on both panels and every button text is replaced
            // with the fixed texts below. For any other language id, the captions set in the
            // designer are kept.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                DivisionLabel.Text = "Õ½ô";
                lblMonth.Text = "ÑãÚÌí";
                lblStandard2.Text = "ËíÓÇ";
                lblDivision2.Text = "Õ½ô";
                lblMonth2.Text = "ÑãÚÌí";
                SearchLabel.Text = "×íË";
                btnSearchViewdata.Text= "×íË";
                lblShift.Text = "×äÎÃ";
                btnApplyall.Text = "áÑÔ";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
            }
        }

        /// <summary>
        /// Fills the entry and search standard combos, the shift combo and both month combos. The
        /// division combos are filled later, when a standard is chosen.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // The same department-filtered standard list is loaded twice, once into each
                // standard combo, so that the two combos keep independent selections.
                SSQL = "Select convert(varchar(10),stdId) as stdId,convert(varchar(10),stdName) as stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(Cmbstandard, SSQL, "stdId", "stdName", "", 0,"",false);

                SSQL = "Select convert(varchar(10),stdId) as stdId,convert(varchar(10),stdName) as stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSearchStandard, SSQL, "stdId", "stdName", "", 0,"",false);

                // Shift names are filtered by the current language id and sorted by name. The
                // ShiftNo value is what gets stored as ShiftId.
                SSQL = "Select ShiftNo,ShiftName from MstShift where lngId= " + AppGlobel.Cache["LngId"].ToString() + " order by ShiftName";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbShift, SSQL, "ShiftNo", "ShiftName", "", 0, "", false);

                // Month i is inserted at index i - 1, so a combo index always equals the month
                // number minus one. Every studentTerm query relies on this by using SelectedIndex
                // + 1 as imonth; for example, index 2 gives imonth 3.
                for (int i = 1; i <= NO_OF_COLS; i++)
                {
                    string sMonthName = NumberToWord.GetMonthName(i,AppGlobel.Cache["Lng"].ToString());
                    cmbMonth.Items.Insert(i - 1, sMonthName);
                    cmbSearchmonth.Items.Insert(i - 1, sMonthName);
                }

                // The division combo is normally still empty at this point, because divisions only
                // load when a standard is chosen, so this guard usually skips the assignment.
                if (cmbDivision.Items.Count > 0) cmbDivision.SelectedIndex = 0;
                if (cmbSearchmonth.Items.Count > 0) cmbSearchmonth.SelectedIndex = 0;
                // Selecting month index 0 fires cmbMonth_SelectedIndexChanged_1 and so FillGrid.
                // FillGrid returns early while no standard is selected.
                if (cmbMonth.Items.Count > 0) cmbMonth.SelectedIndex = 0;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Reloads the entry division combo with the divisions of the chosen standard, sorted by
        /// DIVORDER. At index 0 nothing is reloaded, so the previous division list stays in place.
        /// </summary>
        private void Cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Cmbstandard.SelectedIndex > 0)
                {
                    SSQL = "Select divId,divName from Division where stdId = " + Cmbstandard.SelectedValue + " ORDER BY DIVORDER ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbDivision, SSQL, "divId", "divName", "", 0,"",false);
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Does the same for the search panel, reloading cmbSearchdivision when cmbSearchStandard
        /// changes.
        /// </summary>
        private void cmbSearchStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSearchStandard.SelectedIndex > 0)
                {
                    SSQL = "Select divId,divName from Division where stdId = " + cmbSearchStandard.SelectedValue + " ORDER BY DIVORDER ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbSearchdivision, SSQL, "divId", "divName", "", 0,"",false);
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// The grid is rebuilt and refilled before the year-change lock is checked. The grid
        /// therefore refreshes even when the lock then cancels the add.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                ArrangeDetailGrid();
                FillGrid();

                // While the year-change flag is set, the add is stopped: setting Cancel, Handled
                // and Skip ends the step, the same way every blocked path in this form does.
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Restores the standard that EventMng_Save last stored in the registry, then reloads the
        /// grid for it.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                string sStandard = "";

                // A missing registry value is treated as an empty string. An empty string matches
                // no standard, so the current selection is left unchanged.
                sStandard = (string)Common.GetSettingFromRegistry(Application.ProductName, "cbostandard", "");
                if (sStandard == null) sStandard = "";

                int i = 0;
                // The rows are walked in the order of the bound DataTable. Because the combo is
                // bound to this table, the position i of the matching row is also the item index
                // to select; for example, a match on the third row selects index 2.
                DataTable Stddt = (DataTable)Cmbstandard.DataSource;
                if (Stddt != null)
                {
                    foreach (DataRow Row in Stddt.Rows)
                    {
                        if (Row[Cmbstandard.ValueMember.ToString()].ToString() == sStandard.ToString())
                        {
                            Cmbstandard.SelectedIndex = i;
                            break;
                        }
                        i++;
                    }
                }
                else
                    Cmbstandard.SelectedIndex = -1;

                // Selecting the standard only reloads the division list. The grid therefore has to
                // be refilled here explicitly.
                ArrangeDetailGrid();
                FillGrid();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Saves the grid as one batch of studentTerm rows for the selected division, shift and
        /// month. Every path out of this method, including success and failure, sets Cancel,
        /// Handled and Skip.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                //To Facilitate the User not to make any fillup if there might be a problem
                if (Cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    Cmbstandard.Focus();
                    return;
                }
                if (cmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbDivision.Focus();
                    return;
                }
                // Month only needs a non-negative index, because index 0 is January. The standard,
                // division and shift checks treat index 0 as no selection.
                if (cmbMonth.SelectedIndex < 0)
                {
                    MessageBox.Show("Select the Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbMonth.Focus();
                    return;
                }
                if (cmbShift.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Shift !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbShift.Focus();
                    return;
                }
                
                DataSet DSCheck = new DataSet();
                // Looks for an existing batch for this division, shift and month number. For
                // example, division 5, shift 1 and March give DivId=5, ShiftId=1 and imonth=3. The
                // standard is not part of the match.
                SSQL = "select * from studentterm where DivId=" + cmbDivision.SelectedValue + " And ShiftId= " + cmbShift.SelectedValue + "  and imonth=" + (CommonObj.checknullint(cmbMonth.SelectedIndex.ToString()) + 1);
                DSCheck = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(DSCheck) && CommonObj.Checknullds(DSCheck))
                {
                    if (MessageBox.Show("Do You Want To Save StudentTerm Data ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    // The RowId of the first existing row becomes the batch id that any newly
                    // inserted students in this branch join.
                    int BatchRowId = CommonObj.checknullint(DSCheck.Tables[0].Rows[0]["RowId"].ToString());

                    // In this branch each student's row is matched on Sid, month and shift, and
                    // only its working days are rewritten. A student who has no row yet for this
                    // month and shift is inserted into the existing batch.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {                        
                        // Each grid row is checked separately. Cell 2 holds the student id and
                        // cell 5 holds the working days, following ArrangeDetailGrid's column
                        // order.
                        SSQL = "select workingday from studentTerm where Sid = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value) 
                            + " and imonth=" + (CommonObj.checknullint(cmbMonth.SelectedIndex.ToString()) + 1) + " And ShiftId =" + cmbShift.SelectedValue;

                        DSCheck = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(DSCheck))
                        {
                            SSQL = " Update studentTerm set workingday = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[5].Value) +
                            " where Sid = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value) +
                            " and imonth=" + (CommonObj.checknullint(cmbMonth.SelectedIndex.ToString()) + 1) + " And ShiftId =" + cmbShift.SelectedValue;
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        else
                        {
                            // This insert passes its values as parameters @p0 to @p8 through
                            // modExam.ExamData. The student's row joins BatchRowId, so the whole
                            // batch still shares one RowId.
                            modExam.ExamData("Insert into Studentterm (stdId, DivId, RowId, Sid, iMonth, WorkingDay, AddUser, AddDate, WebUpdateFlg, ShiftId) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 1, @p8)",
                                Cmbstandard.SelectedValue, cmbDivision.SelectedValue, BatchRowId, CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value), CommonObj.checknullint(cmbMonth.SelectedIndex.ToString()) + 1,
                                CommonObj.checknullint(DetailGridView.Rows[i].Cells[5].Value), AppGlobel.Cache["UserCode"], VbFunction.DateToNumber(DateTime.Now.ToString()), cmbShift.SelectedValue);
                        }
                    }
                }
                else
                {
                    int RowId = 0;
                    DataSet MaxRow = new DataSet();
                    // The new batch id is one more than the highest RowId in the table, or 1 when
                    // the table is empty. For example, if the highest RowId is 41, every row
                    // inserted below gets RowId 42.
                    SSQL = "Select (isnull(max(Rowid),0) + 1) from Studentterm ";
                    MaxRow = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(MaxRow))
                    {
                        // If the query returns no usable row, RowId stays 0.
                        RowId = CommonObj.checknullint(MaxRow.Tables[0].Rows[0][0].ToString());
                    }

                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        // One row is inserted per student. Each row carries the standard,
                        // division, shift, month number (index + 1), working days from cell 5, the
                        // user code and the current date converted by VbFunction.DateToNumber.
                        SSQL = " Insert into Studentterm (stdId, DivId, RowId, Sid, iMonth, WorkingDay, AddUser, AddDate, WebUpdateFlg, ShiftId) values ( "
                        + Cmbstandard.SelectedValue + ","
                        + cmbDivision.SelectedValue + ","
                        + RowId + ","
                        + CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value) + ","
                        + (CommonObj.checknullint(cmbMonth.SelectedIndex.ToString()) + 1) + ","
                        + CommonObj.checknullint(DetailGridView.Rows[i].Cells[5].Value) + ","
                        + AppGlobel.Cache["UserCode"].ToString() + ","
                        + VbFunction.DateToNumber(DateTime.Now.ToString()) + ",1,"
                        + cmbShift.SelectedValue + ")";

                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                // The success message appears after either branch. The grid is then refilled from
                // the database, so it shows what was stored.
                MessageBox.Show("successfull !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                ArrangeDetailGrid();
                FillGrid();

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;

                // EventMng_Save records the current standard in the registry, so that
                // EventMng_AfterAddNew can preselect it next time.
                EventMng_Save();
            }
            catch (Exception Ex)
            {
                // After an exception, the flags are still set, so the failed save is stopped like
                // a cancelled one.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// In quick-entry mode, the form is returned to blank mode after a save and the toolbar
        /// moves on by itself. After an add, a button named "AddSave" is clicked; after an edit, a
        /// button named "Next" is clicked. In both cases Cancel is set afterwards.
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
                            // The handler appears to act on the button's name, so a new
                            // ToolStripButton with only a Name set is enough to trigger that
                            // action.
                            ToolStripButton AddSaveButton = new ToolStripButton();
                            AddSaveButton.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(AddSaveButton, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton NextButton = new ToolStripButton();
                            NextButton.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(NextButton, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Deletes the batch whose RowId is in txtid, after the year-change lock check and a Yes/No
        /// prompt that defaults to No.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (MessageBox.Show("Delete The Data ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Every studentTerm row in a batch shares the same RowId, so this removes all
                    // students' rows for that division, month and shift together. An empty or
                    // non-numeric txtid is passed through checknullint before it goes into the
                    // query.
                    SSQL = "delete studentTerm from studentTerm where rowId = " + CommonObj.checknullint(txtid.Text);
                    DbConnectObj.GetDataSet(SSQL);
                }

                // Cancel, Handled and Skip are set whether or not the user confirmed the delete.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// The only check before editing is the year-change lock. The grid already holds editable
        /// values, so nothing else needs to be prepared.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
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
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_GetAllMaxValue()
        {
            try
            {
                // Writing txtid fires txtid_TextChanged. That handler reselects the combos if a
                // batch with this RowId already exists.
                txtid.Text = DbConnectObj.GetMaxId("RowId", "studentTerm", "").ToString();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Stores the selected standard's value under "cbostandard" in the registry and marks the
        /// step as handled. If no standard is selected, SelectedValue is null and the ToString call
        /// throws. The catch then sets the same three flags.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                Common.SaveSettingInRegistry(Application.ProductName, "cbostandard", Cmbstandard.SelectedValue.ToString());
                clsEventManager.Handled = true;
                clsEventManager.Cancel = true;
                clsEventManager.Skip = true;

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
                clsEventManager.Handled = true;
                clsEventManager.Cancel = true;
                clsEventManager.Skip = true;
                return;
            }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the detail grid as it is currently shown and passes the parent MDI
                // window's current label text with it. If the form is not hosted in an MDIMain
                // parent, the cast throws and the failure is logged.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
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
        /// Switches to view mode and runs the search with the current search-panel filters. Handled
        /// and Cancel are then cleared so that the event manager goes on with its own find
        /// handling.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                btnSearchViewdata_Click(null, null);

                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
        }

        public void EventMng_AfterViewOk()
        {
        }

        /// <summary>
        /// Rebuilds the detail grid for the selected standard, division and month. Each row starts
        /// from the standard's stdTerm default and is replaced by a saved studentTerm value when
        /// one exists.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Rebuilding the columns also clears the rows. The grid is therefore emptied
                // first, even when one of the checks below returns early.
                ArrangeDetailGrid();

                DataSet DS = new DataSet();
                DataSet DS1 = new DataSet();
                DataSet Dset = new DataSet(); 
                if (Cmbstandard.SelectedIndex <= 0)
                {
                    return;
                }
                if (cmbDivision.SelectedIndex <= 0)
                {
                    return;
                }
                // Only active students of the selected division are listed, sorted by roll number.
                // The name is built from ModMain.gVarFullNameFormatString and aliased as
                // StudentName.
                SSQL = " Select isnull(SID,0) as SID,isnull(Rollno,0) as Rollno," + ModMain.gVarFullNameFormatString + "  as StudentName From Student WHERE 1 = 1 and Active=1 ";
                
                SSQL += " And divid= " + cmbDivision.SelectedValue + " ORDER BY ROLLNO ";
                DS = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(DS))
                {
                    for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                    {
                        // Every student gets a new row, and the cells are written through the last
                        // row's index. Cells 2, 3 and 4 hold the student id, roll number and name.
                        DetailGridView.Rows.Add();
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = DS.Tables[0].Rows[i]["SId"].ToString();
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3].Value = DS.Tables[0].Rows[i]["RollNo"].ToString();
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = DS.Tables[0].Rows[i]["StudentName"].ToString();
                        // The same stdTerm query for the selected standard runs once per student,
                        // and only its first row is read.
                        SSQL = "Select * From stdTerm WHERE stdid=" + Cmbstandard.SelectedValue;
                        DS1 = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(DS1))
                        {
                            // If no month is selected, it is forced to January. Changing the
                            // selection fires cmbMonth_SelectedIndexChanged_1, which calls
                            // FillGrid again.
                            if(cmbMonth.SelectedIndex < 0)
                            {
                                cmbMonth.SelectedIndex = 0;
                            }
                            // The month index picks one of the twelve stdTerm columns WJan to WDec
                            // as the default working days. For example, index 2 reads WMar.
                            if (cmbMonth.SelectedIndex == 0)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WJan"].ToString();
                            else if (cmbMonth.SelectedIndex == 1)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WFeb"].ToString();
                            else if (cmbMonth.SelectedIndex == 2)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WMar"].ToString();
                            else if (cmbMonth.SelectedIndex == 3)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WApr"].ToString();
                            else if (cmbMonth.SelectedIndex == 4)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WMay"].ToString();
                            else if (cmbMonth.SelectedIndex == 5)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WJun"].ToString();
                            else if (cmbMonth.SelectedIndex == 6)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WJul"].ToString();
                            else if (cmbMonth.SelectedIndex == 7)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WAug"].ToString();
                            else if (cmbMonth.SelectedIndex == 8)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WSep"].ToString();
                            else if (cmbMonth.SelectedIndex == 9)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WOct"].ToString();
                            else if (cmbMonth.SelectedIndex == 10)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WNov"].ToString();
                            else if (cmbMonth.SelectedIndex == 11)
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DS1.Tables[0].Rows[0]["WDec"].ToString();
                            
                        }


                        // The saved value is matched on student and month only, not on shift. If a
                        // student has rows for more than one shift, the WorkingDay of whichever
                        // row comes first replaces the default.
                        SSQL = "Select * From studentTerm WHERE sid=" + DS.Tables[0].Rows[i]["SId"].ToString() + " and imonth=" + (CommonObj.checknullint(cmbMonth.SelectedIndex.ToString()) + 1);
                        Dset = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(Dset))
                        {
                            DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = Dset.Tables[0].Rows[0]["WorkingDay"].ToString();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Builds the 11 detail columns in a fixed order: 0 StudTermID, 1 an unnamed column, 2 SID,
        /// 3 RollNo, 4 StudentName, 5 WorkingDay, then iMonth, StdId, DivId, RowId and ShiftId. The
        /// cell indexes used elsewhere depend on this order.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn ComColumn = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                // Clearing the columns also removes every row. This is why StudentTerm_Activated
                // only calls this method while the grid has no columns.
                DetailGridView.Columns.Clear();

                // The two branches add the same columns with the same names and visibility; they
                // differ only in header texts. Only RollNo, StudentName and WorkingDay are
                // visible.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "StudTermID";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "Dpr Id";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;


                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "UpdateDeleteColumn";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;


                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "SID";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "S Id";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "RollNo";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "ÚâÁÓä Ìï.";
                    DetailGridView.Columns.Add(ComColumn);

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "StudentName";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "ãÕËâÉäô";
                    DetailGridView.Columns.Add(ComColumn);

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "WorkingDay";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "»âÒõ ãÊÕÖ";
                    DetailGridView.Columns.Add(ComColumn);



                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "iMonth";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "iMonth";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "StdId";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "STDId";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "DivId";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "DivId";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "RowId";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "RowId";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "ShiftId ";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "ShiftId";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;
                }
                else
                {
                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "StudTermID";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "Dpr Id";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;


                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "UpdateDeleteColumn";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;


                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "SID";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "S Id";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "RollNo";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "Roll No";
                    DetailGridView.Columns.Add(ComColumn);

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "StudentName";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "Student";
                    DetailGridView.Columns.Add(ComColumn);

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "WorkingDay";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "WorkingDay";
                    DetailGridView.Columns.Add(ComColumn);



                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "iMonth";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "iMonth";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "StdId";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "STDId";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "DivId";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "DivId";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "RowId";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "RowId";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "ShiftId ";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "ShiftId";
                    DetailGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;
                }

                // Cell fonts use the default font and headers use the optional font.
                // Column_KeyPress compares a column's font name against gVarDefaultFontName.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;

                // Widths are fixed percentages of the grid's width at the time the grid is built.
                // For example, at 610 pixels the columns get 122, 366 and 122.
                DetailGridView.Columns["RollNo"].Width = ((DetailGridView.Width * 20) / 100);
                DetailGridView.Columns["StudentName"].Width = ((DetailGridView.Width * 60) / 100);
                DetailGridView.Columns["WorkingDay"].Width = ((DetailGridView.Width * 20) / 100);
                // Only WorkingDay can be edited. The roll number and name come from the Student
                // table.
                DetailGridView.Columns["RollNo"].ReadOnly = true;
                DetailGridView.Columns["StudentName"].ReadOnly = true;
                DetailGridView.Columns["WorkingDay"].ReadOnly = false;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Builds the find grid's columns. Their names and DataPropertyName values match the
        /// aliases of the search query: rowid, StandardName, DivisionName and Month.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn ComColumn = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                // In both languages, the rowid and StandardName columns are hidden. The Month
                // column shows the stored month number from 1 to 12, not a month name.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "rowid";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "rowid";
                    FindGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;


                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "StandardName";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "DivisionName";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "Õ½ô";
                    FindGridView.Columns.Add(ComColumn);

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "Month";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "ÚâÁÓ";
                    FindGridView.Columns.Add(ComColumn);
                }
                else
                {
                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "rowid";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "rowid";
                    FindGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;


                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "StandardName";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "Standard";
                    FindGridView.Columns.Add(ComColumn);
                    ComColumn.Visible = false;

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "DivisionName";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "Division";
                    FindGridView.Columns.Add(ComColumn);

                    ComColumn = new DataGridViewTextBoxColumn();
                    ComColumn.Name = "Month";
                    ComColumn.DataPropertyName = ComColumn.Name;
                    ComColumn.HeaderText = "Month";
                    FindGridView.Columns.Add(ComColumn);
                }

                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;

                // The whole find grid is read-only. It is used only to pick a batch.
                FindGridView.ReadOnly = true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        #region Control Events

        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
            }
        }

        private void Btnsearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A double click on any cell acts the same as pressing Ok.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0) OkSearchButton_Click(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the rowid from the first selected cell's row and hands it to the event manager as
        /// the search row id. It then raises the view-Ok toolbar event.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long dblSearchRowValue = 0;

                if (FindGridView.Rows.Count == 0) return;

                // If there is no selected cell, indexing SelectedCells throws, and the failure is
                // logged by the catch.
                int intSelIndex = FindGridView.SelectedCells[0].RowIndex;
                dblSearchRowValue = long.Parse(FindGridView.Rows[intSelIndex].Cells[0].Value.ToString());
                // Cell 0 is the hidden rowid column. A value of 0 is ignored.
                if (dblSearchRowValue == 0) return;

                EventMng.DataControls.SearchRowIDValue = dblSearchRowValue.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Cancelling the search raises the view-cancel toolbar event and does nothing else.
        /// </summary>
        private void CancelSearchButton_Click(object sender, EventArgs e)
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
        /// The editing TextBox can be reused between cells. The handlers are removed before they
        /// are added again, so each key press is handled only once.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }
                tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyDown += new KeyEventHandler(Column_KeyDown);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// For language id 2, typed characters in columns that use the default font are converted
        /// with CommonFunctionWin.sulekhKeyBoard before they reach the cell.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                    
                }
                if (DetailGridView.CurrentCell.ColumnIndex == 10 || DetailGridView.CurrentCell.ColumnIndex == 11)
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// For language id 2, when the active control's Tag is not "3", this records whether the
        /// key came from the numeric keypad.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    // Key values 96 to 105 are Keys.NumPad0 to Keys.NumPad9. Together with the
                    // keypad's add, divide, subtract and multiply keys, they set NumPadBool to
                    // true; any other key sets it to false.
                    if ((e.KeyValue >= 96 && e.KeyValue <= 105) || (e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)) VidyalayaNetWin.CommonFunctionWin.NumPadBool = true; else VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Setting txtid, for example after a record is chosen in the find grid, loads the standard
        /// division, month and shift of that batch from its first row. Changing the division selection then
        /// refills the grid through cmbDivision_SelectedIndexChanged.
        /// </summary>
        private void txtid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Reads the standard, division, month and shift of the first row of the batch in
                // txtid. If no row is found, the combos are left as they are.
                SSQL = " select top 1 stdid,divid,imonth,shiftid from Studentterm where rowid = " + CommonObj.checknullint(txtid.Text);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    // The combos are set in this order on purpose. Setting the month refills the
                    // grid, and setting the standard reloads the division list. The division is
                    // set last, after its list holds the right divisions, and its change event
                    // then refills the grid with every selection in place.
                    cmbShift.SelectedValue = CommonObj.checknullint(ds.Tables[0].Rows[0]["shiftid"]);
                    // The stored month number is converted back to a combo index; for example,
                    // imonth 3 selects index 2.
                    cmbMonth.SelectedIndex = CommonObj.checknullint(ds.Tables[0].Rows[0]["imonth"]) - 1;
                    Cmbstandard.SelectedValue = ds.Tables[0].Rows[0]["stdid"].ToString();
                    cmbDivision.SelectedValue = CommonObj.checknullint(ds.Tables[0].Rows[0]["divid"]);
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        private void CmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            Btnsearch_Click(null, null);
        }

        private void CmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            Btnsearch_Click(null, null);
        }

        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Builds the batch list for the find grid. It lists one row per distinct batch id,
        /// standard name, division name and month, filtered by whichever search combos have a
        /// selection.
        /// </summary>
        private void btnSearchViewdata_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet DS = new DataSet();
                // studentTerm is joined to Standard and Division through StdId and DivId, so that
                // names can be shown instead of ids.
                SSQL = " Select distinct rowid,StdName as StandardName,DivName as DivisionName, imonth as Month " +
                " From StudentTerm,Standard,Division " +
                " Where StudentTerm.StdId = standard.StdId " +
                " And StudentTerm.DivId = Division.DivId ";

                // Standard and division filters apply only at index 1 or above. The month filter
                // applies whenever a month is selected, including January at index 0.
                if (cmbSearchStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " And StudentTerm.StdId = " + cmbSearchStandard.SelectedValue;
                }

                if (cmbSearchdivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " And StudentTerm.DivId = " + cmbSearchdivision.SelectedValue;
                }

                if (cmbSearchmonth.SelectedIndex >= 0)
                {
                    SSQL = SSQL + " And imonth = " + (CommonObj.checknullint(cmbSearchmonth.SelectedIndex.ToString()) + 1);
                }

                DS = DbConnectObj.GetDataSet(SSQL);
                // Binding replaces the find grid's rows. Because AutoGenerateColumns is off, only
                // the columns built by ArrangeFindGrid are shown.
                FindGridView.DataSource = DS.Tables[0];
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Any change of division, including one made by txtid_TextChanged, reloads the grid.
        /// </summary>
        private void cmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Any change of month reloads the grid, because the working-day defaults and saved values
        /// depend on the month.
        /// </summary>
        private void cmbMonth_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Copies the apply-all text into the WorkingDay cell (index 5) of every row. Nothing is
        /// saved until EventMng_Validate runs, and an empty box leaves the grid unchanged.
        /// </summary>
        private void btnApplyall_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtapplyall.Text == string.Empty) return;
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    DetailGridView.Rows[i].Cells[5].Value = txtapplyall.Text;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Only digits and control keys such as Backspace can be typed into the apply-all box.
        /// </summary>
        private void txtapplyall_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }
    }
}
