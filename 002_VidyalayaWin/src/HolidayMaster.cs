/*
 * Holiday master form that plugs into a shared toolbar-driven event framework. It registers its
 * entry controls and their Holiday columns as clsDataManager entries, and the framework calls the
 * EventMng_* hooks here for add, edit, validate, find, after-save, print and exit. Validation runs
 * in a fixed order: required fields, date order, duplicate names, overlap with the department's
 * other holidays, and existing dpr rows inside the period. Every hook rejects an action by setting
 * the static clsEventManager Cancel, Handled and Skip flags. The department comes from
 * AppGlobel.Cache["DeptId"], and the form mode is shared through the static
 * MDIMain.mvarActiveFormMode. A separate button copies the current department's holidays into
 * every other department of the same organisation.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

#endregion

namespace VidyalayaWin
{
    public partial class HolidayMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find,
        EventMng_AfterSave, EventMng_Save, EventMng_Edit,
        EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Public so the opening code can set it. EventMng_GetAllMaxValue passes it to GetMaxId as
        /// the table name, whereas EventMng_AfterAddNew names "Holiday" directly.
        /// </summary>
        public string mvarMainTable = string.Empty;
        private string sErrorText = string.Empty;
        /// <summary>
        /// Passed alongside sErrorText to each clsDataManager.Add call; nothing in this class
        /// assigns it.
        /// </summary>
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng at load, so it has to be set before the form's Load event fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// One clsDataManager per bound control, added in the order Id, Name, FromDate, ToDate,
        /// Type, Remark, then handed to MDIMain.passList in PageLoadEvent.
        /// </summary>
        private readonly List<clsDataManager> DCObj = new List<clsDataManager>();
        private readonly DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A new MDIMain instance rather than the form's MdiParent; the after-save and
        /// search-button handlers send their toolbar calls through it.
        /// </summary>
        private readonly MDIMain MDIMainObj = new MDIMain();
        private readonly ModMain ModMainObj = new ModMain();
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry handling only while this is empty.
        /// </summary>
        private string AccessFrom = string.Empty;
        /// <summary>
        /// EventMng_Find builds its query in this field; EventMng_Validate declares a local with
        /// the same name that hides it.
        /// </summary>
        private string SSQL = string.Empty;
        private readonly Common CommonObj = new Common();
        /// <summary>
        /// This form's event manager. Both Load and every Activated event store it in
        /// AppGlobel.Cache under "EventMng", so the cached entry always points at the most recently
        /// activated form.
        /// </summary>
        private readonly clsEventManager EventMng = new clsEventManager();
        private readonly AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Only builds the designer controls; the bindings and captions are set up later from the
        /// Load handler through PageLoadEvent.
        /// </summary>
        public HolidayMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form becomes active, so the panel layout and the full rebuild of the
        /// grid columns happen again on every activation.
        /// </summary>
        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try

            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                // The find panel is inset 25 pixels from the form's left and top edges and is 50
                // pixels narrower and shorter than the form. For example, a form Width of 600
                // gives a panel 550 wide starting at Left 25.
                FindPanel.Width = int.Parse((Width - 50).ToString());
                FindPanel.Left = 25;
                FindPanel.Height = Height - 50;
                // It starts hidden; its name is registered as EventMng.FindFrameName in
                // PageLoadEvent.
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // The grid stretches down to 10 pixels above the Ok button, so the buttons along
                // the bottom stay clear of it.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // This must follow the width change, because ArrangeFindGrid sizes the columns as
                // percentages of the grid's current Width.
                ArrangeFindGrid();

                // The cache entry is pointed back at this form's manager when the user switches to
                // it from another form.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a layout failure leaves the form open.
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void MasterForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Public, and called from the Load handler. It puts the shared form mode into blank mode,
        /// describes the form to the event manager and registers each bound control before the
        /// captions are set.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                var ctlMgr = new clsDataManager();

                EventMng.mvarMenuName = mvarMenuName;
                // This is a static field shared by every form, so loading this form resets the
                // mode for the whole application.
                MDIMain.mvarActiveFormMode =
                    MDIMain.enuFormMode.fmBlankForm; // SET FORM MODE AS DEFAULT AT THE TIME OF LOAD
                clsEventManager.IsPrintEnable = false;

                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = false;
                EventMng.HasLng = false;
                // Controls, the grid, the key column and the table are all given to the event
                // manager as name strings. Renaming any of them in the designer means updating
                // these strings too.
                EventMng.DataControls.LastControlName = "RemarkTextBox";
                EventMng.DataControls.FirstControlName = "NameTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "HolidayId";
                EventMng.DataControls.MainTable = "Holiday";

                ctlMgr.TableRowIDField = "HolidayId";

                ctlMgr = new clsDataManager();
                // The fourth argument is true only for Name, FromDate and ToDate. These are the
                // same fields whose labels SetLabelCaption paints red and that EventMng_Validate
                // checks first.
                ctlMgr.Add(IdTextBox, "HolidayId", "", false, "", true, "", "");
                DCObj.Add(ctlMgr);

                sErrorText = "Please Enter The Name !!!";
                ctlMgr = new clsDataManager();
                ctlMgr.Add(NameTextBox, "Name", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(ctlMgr);

                sErrorText = "Please Enter The proper From Date !!!";
                ctlMgr = new clsDataManager();
                ctlMgr.Add(FromdateTextBox, "FromDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(ctlMgr);

                sErrorText = "Please Enter The proper To Date !!!";
                ctlMgr = new clsDataManager();
                ctlMgr.Add(ToDateTextBox, "ToDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(ctlMgr);

                ctlMgr = new clsDataManager();
                ctlMgr.Add(TypeTextBox, "Type", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(ctlMgr);

                ctlMgr = new clsDataManager();
                ctlMgr.Add(RemarkTextBox, "Remark", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(ctlMgr);

                // The panels are also passed by name, so they must match the designer names
                // MainPanel and FindPanel.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);

                // With KeyPreview on, the form receives key events before the focused control
                // does.
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // A local that hides the MDIMainObj field; only this fresh instance receives the
                // control list.
                var MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);

                // Captions are set last, after the color scheme has been applied.
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// First marks the three required fields red. Then, when the cached LngId is "2", it
        /// replaces every label and button caption with the alternate text. The red colours are set
        /// before the cache lookup, so they still apply if that lookup throws, because the empty
        /// catch keeps the English captions.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                NameLabel.ForeColor = Color.Red;
                FromdateLabel.ForeColor = Color.Red;
                ToDateLabel.ForeColor = Color.Red;

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    NameLabel.Text = "ÌâÑ";
                    FromdateLabel.Text = "ÈâÓä¼ Éä";
                    ToDateLabel.Text = " ÖçËä";
                    TypeLabel.Text = "Íý»âÓ";
                    RremarkLabel.Text = "ÌíïïË";
                    SearchLabel.Text = "×íË";
                    CancelSearchButton.Text = "»ënÖÔ";
                    OkSearchButton.Text = "áí»ë";
                    UpdateInAllDepartmentButton.Text = "ÏËâ ãÕÐâ½Ñâ áÍÅëÃ »ÓÕç";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// While ModMain.gvarChangeYear is set, this shows a warning and raises all three flags so
        /// no new record is started. Otherwise it does nothing and the framework goes ahead.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills the hidden IdTextBox with GetMaxId for HolidayId over the Holiday table and
        /// disables it. EventMng_Validate splices this text straight into its overlap and
        /// duplicate-name queries, so it has to hold a number before the record is saved.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("HolidayId", "Holiday").ToString();
                IdTextBox.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Each check stops at its first failure: it shows a warning, raises Cancel, Handled and
        /// Skip, and moves focus to the control at fault. Any exception also sets Cancel, so a
        /// failed lookup blocks the save instead of letting it through.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                if (CommonObj.checknullstring(NameTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the Name !!!", "Vidyalaya", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    NameTextBox.Focus();
                    return;
                }

                // The masked boxes use the mask 00/00/0000, so a blank or partly typed date still
                // carries mask text; the Common helper decides whether it counts as a valid date.
                if (!CommonObj.CheckRequiredDateFieldValidation(FromdateTextBox.Text))
                {
                    MessageBox.Show("Please Enter the proper From Date !!!", "Vidyalaya", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    FromdateTextBox.Focus();
                    return;
                }

                if (!CommonObj.CheckRequiredDateFieldValidation(ToDateTextBox.Text))
                {
                    MessageBox.Show("Please Enter the proper To Date !!!", "Vidyalaya", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    ToDateTextBox.Focus();
                    return;
                }

                var SSQL = string.Empty;
                var DsTemp = new DataSet();

                // Both dates go through VbFunction.DateToNumber and are compared as Int64, so this
                // check depends on those numbers sorting the same way as the dates. Equal dates
                // pass, which allows a one-day holiday.
                if (Convert.ToInt64(VbFunction.DateToNumber(FromdateTextBox.Text.ToString())) > Convert.ToInt64(
                        VbFunction.DateToNumber(ToDateTextBox.Text.ToString())))
                {
                    MessageBox.Show("From Date Must Be Less Then The To Date !!!", "Vidyalaya", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    FromdateTextBox.Focus();
                    return;
                }

                // CHECK DUPLICASE DATA

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    SSQL = "Select HolidayId From Holiday Where Name='" +
                           NameTextBox.Text.ToString().Replace("'", "''") + "'" +
                           "  and deptId = " + AppGlobel.Cache["DeptId"];
                    DsTemp = DbConnectObj.GetDataSet(SSQL);

                    if (DsTemp != null)
                        if (DsTemp.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Holiday Name Already Exist  !!!", "Vidyalaya", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            NameTextBox.Focus();
                            return;
                        }
                }

                // Loads every other holiday in the department. The row whose id equals IdTextBox
                // is excluded, so an edited record is not compared with its own stored dates.
                SSQL = "Select holidayId,fromdate,todate  From Holiday Where holidayId <> " + IdTextBox.Text +
                       "  and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DsTemp = DbConnectObj.GetDataSet(SSQL);
                if (DsTemp != null)
                    foreach (DataRow holidayRow in DsTemp.Tables[0].Rows)
                    {
                        // Catches a new start date that falls inside an existing holiday, and a
                        // new period that fully covers an existing one. With an existing holiday
                        // of 10–15, a new 12–20 trips the first part and a new 5–20 trips the
                        // second. A new 5–12 passes here and is caught by the next test.
                        if ((Convert.ToInt64(VbFunction.DateToNumber(FromdateTextBox.Text.ToString())) >=
                            Convert.ToInt64(holidayRow["fromdate"].ToString()) &&
                            Convert.ToInt64(VbFunction.DateToNumber(FromdateTextBox.Text.ToString())) <=
                            Convert.ToInt64(holidayRow["ToDate"].ToString())) ||
                            (Convert.ToInt64(VbFunction.DateToNumber(FromdateTextBox.Text.ToString())) <=
                            Convert.ToInt64(holidayRow["fromdate"].ToString()) &&
                            Convert.ToInt64(VbFunction.DateToNumber(ToDateTextBox.Text.ToString())) >=
                            Convert.ToInt64(holidayRow["ToDate"].ToString())))
                        {
                            MessageBox.Show("Holiday Date Conflict With The Other Holiday !!!", "Vidyalaya",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            FromdateTextBox.Focus();
                            return;
                        }

                        // Catches a new end date inside an existing holiday: a new 5–12 against an
                        // existing 10–15 fails here, with focus on the To date.
                        if (Convert.ToInt64(VbFunction.DateToNumber(ToDateTextBox.Text.ToString())) >=
                            Convert.ToInt64(holidayRow["fromdate"].ToString()) &&
                            Convert.ToInt64(VbFunction.DateToNumber(ToDateTextBox.Text.ToString())) <=
                            Convert.ToInt64(holidayRow["ToDate"].ToString()))
                        {
                            MessageBox.Show("Holiday Date Conflict With The Other Holiday !!!", "Vidyalaya",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            ToDateTextBox.Focus();
                            return;
                        }
                    }

                //CHECK FOR THE PRESENCE ALREADY ADDED FOR THIS DATE PERIOD

                var SSQLShiftFlage = string.Empty;
                // The shift filter depends on the cached LngId: "1" selects ShiftId 1 and any
                // other value selects ShiftId 2. Rows with a null or zero ShiftId always count.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                    SSQLShiftFlage = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                else
                    SSQLShiftFlage = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                // If the dpr table holds any readdate between the two date numbers for this
                // department, the holiday is refused.
                SSQL = "Select readdate From  dpr Where readdate >= '" +
                       VbFunction.DateToNumber(FromdateTextBox.Text) + "' and readdate <= " +
                       VbFunction.DateToNumber(ToDateTextBox.Text) + " and " + SSQLShiftFlage + " and deptId = " +
                       AppGlobel.Cache["DeptId"];
                DsTemp = DbConnectObj.GetDataSet(SSQL);
                if (DsTemp != null)
                    if (DsTemp.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Can Not Make Holiday Because Presence Is added Between This Period !!!",
                            "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        FromdateTextBox.Focus();
                        return;
                    }

                // In edit mode the name must not belong to another holiday in the department. This
                // check runs after the date checks, so an edit that has both problems reports the
                // date conflict first.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    SSQL = "Select HolidayId From  Holiday Where Name = '" + NameTextBox.Text.Replace("'", "''") +
                           "' and HolidayId <> " +
                           IdTextBox.Text + " and deptId = " + AppGlobel.Cache["DeptId"];
                    DsTemp = DbConnectObj.GetDataSet(SSQL);
                    if (DsTemp != null)
                        if (DsTemp.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Holiday Name Already in use !!!", "Vidyalaya", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            NameTextBox.Focus();
                            return;
                        }
                }
            }
            catch (Exception ex)
            {
                // Setting Cancel here keeps an unexpected error from letting the save continue.
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex);
                clsEventManager.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only when AccessFrom is empty and ModMain.gVarQuickEntryMode is on. It resets the
        /// shared mode to blank, refreshes the toolbar, and then simulates a toolbar click:
        /// "AddSave" after an add and "Next" after an edit. After that simulated click it sets
        /// Cancel. In any other mode, or outside quick entry, nothing happens.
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

                            // The simulated button has only its Name set, and the event args
                            // passed with it are null.
                            var clickedItem = new ToolStripButton();
                            clickedItem.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(clickedItem, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                            var clickedItem = new ToolStripButton();
                            clickedItem.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(clickedItem, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Blocks editing with the same year-change lock and flags that EventMng_AddNew uses.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Puts the next id into IdTextBox like EventMng_AfterAddNew does, but reads the table name
        /// from mvarMainTable, which the opener must set.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("HolidayId", mvarMainTable).ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Has no body; this form adds no work at the save step itself.
        /// </summary>
        public void EventMng_Save()
        {
        }

        /// <summary>
        /// Exports the rows in the find grid through ModMain.ExcelExport, passing the MDIMain
        /// parent's CurrentUILabel text. If the form is not hosted in an MDIMain parent, the cast
        /// throws and the error is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Selects the six columns that ArrangeFindGrid binds by DataPropertyName, limited to the
        /// current department. Stored dates are turned into text by dbo.fGetDateFromNumber, and a
        /// stored 0 or empty value shows as an empty string. Because AutoGenerateColumns is off,
        /// any column added to this query also needs a matching grid column to be shown.
        /// </summary>
        public void EventMng_Find()
        {
            try

            {
                SSQL = "Select  HolidayId,  Name, " +
                       "(case FromDate " +
                       " when 0 then '' " +
                       " when '' then '' " +
                       " else (dbo.fGetDateFromNumber(FromDate)) end) as FromDate, " +
                       "(case ToDate " +
                       " when 0 then '' " +
                       " when '' then '' " +
                       " else (dbo.fGetDateFromNumber(ToDate)) end) as ToDate, " +
                       "Type,Remark " +
                       "From  Holiday Where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                var dtTemp = new DataTable();
                dtTemp = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dtTemp;

                // Both flags are cleared on success so the framework continues after the search.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Asks MDIMainObj to run the view-cancel action; any error is ignored silently.
        /// </summary>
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

        /// <summary>
        /// Reads the first selected cell's row and parses column 0, the hidden HolidayId, as a
        /// long, so HolidayId has to stay the first grid column. An id of 0 returns without loading
        /// anything. Otherwise the id is stored as SearchRowIDValue before the view-ok action runs.
        /// If no cell is selected, SelectedCells[0] throws and the error is logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try

            {
                long lngRow = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    var rowindex = FindGridView.SelectedCells[0].RowIndex;
                    lngRow = long.Parse(FindGridView.Rows[rowindex].Cells[0].Value.ToString());
                    if (lngRow == 0) return;

                    EventMng.DataControls.SearchRowIDValue = lngRow.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Ignores which cell was clicked and loads the currently selected row through the Ok
        /// handler, so this also fires when a header is double-clicked.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the grid and builds six bound columns, hiding HolidayId. The two branches differ
        /// only in header text: the alternate captions are used when the cached LngId is "2".
        /// </summary>
        private void ArrangeFindGrid()
        {
            try

            {
                DataGridViewColumn dgvCol =
                    new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "HolidayId";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "HolidayId";
                    FindGridView.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Name";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "FromDate";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÈâÓä¼ Éä";
                    FindGridView.Columns.Add(dgvCol);
                    dgvCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ToDate";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÈâÓä¼  ÖçËä";
                    FindGridView.Columns.Add(dgvCol);
                    dgvCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Type";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Íý»âÓ";
                    FindGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Remark";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = " ÌíïË";
                    FindGridView.Columns.Add(dgvCol);
                }
                else
                {
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "HolidayId";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "HolidayId";
                    FindGridView.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Name";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Name";
                    FindGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "FromDate";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "FromDate";
                    FindGridView.Columns.Add(dgvCol);
                    dgvCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ToDate";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ToDate";
                    FindGridView.Columns.Add(dgvCol);
                    dgvCol.DefaultCellStyle.Format = "dd-MM-yyyy";

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Type";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Type";
                    FindGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Remark";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Remark";
                    FindGridView.Columns.Add(dgvCol);
                }

                // Cell text uses the ModMain default font and headers use its optional font, both
                // regular style.
                for (int j = 0; j < FindGridView.Columns.Count; j++)
                {
                    FindGridView.Columns[j].DefaultCellStyle.Font =
                        new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Regular);
                    FindGridView.Columns[j].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName,
                        ModMain.gVarDefaultFontOptionalSize, FontStyle.Regular);
                }

                // The shared grid arrangement runs before the fixed settings and widths below, so
                // those settings take effect after it.
                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // The widths are integer percentages of the grid width and add up to 100. For
                // example, a 400-pixel grid gives Name 80, FromDate 60, ToDate 60, Type 60 and
                // Remark 140.
                FindGridView.Columns["Name"].Width = FindGridView.Width * 20 / 100;
                FindGridView.Columns["FromDate"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["ToDate"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["Type"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["Remark"].Width = FindGridView.Width * 35 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Copies every holiday of the current department into every other department of the same
        /// organisation. For each pair of holiday and department, it looks up a holiday with the
        /// same name and the holidays with other names. If any of those overlaps the dates, it
        /// warns and skips that department for this holiday. Otherwise it updates the same-name row
        /// or inserts a new one. updateCount counts the writes.
        /// </summary>
        private void UpdateInAllDepartmentButton_Click(object sender, EventArgs e)
        {
            try
            {
                int currentDeptId = Convert.ToInt32(AppGlobel.Cache["DeptId"]);
                int updateCount = 0;

                // Get Current Department OrgId
                string qryOrg = $"SELECT OrgId FROM Department WHERE DeptId={currentDeptId}";
                DataTable dtOrg = DbConnectObj.GetDataSet(qryOrg).Tables[0];
                // If the current department has no Department row, it returns without any message.
                if (dtOrg.Rows.Count == 0)
                    return;

                string orgId = dtOrg.Rows[0]["OrgId"].ToString();

                // Get All Department in Same Organization EXCEPT current
                string qryDepts = $"SELECT DeptId FROM Department WHERE OrgId={orgId} AND deptid <> {currentDeptId}";
                DataTable dtDepts = DbConnectObj.GetDataSet(qryDepts).Tables[0];

                // Get Current Holiday List
                string qryHoliday = $"SELECT * FROM Holiday WHERE DeptId={currentDeptId}";
                DataTable dtHoliday = DbConnectObj.GetDataSet(qryHoliday).Tables[0];

                // Every pair of holiday and department runs two lookups plus one write. For
                // example, 5 holidays and 3 other departments give 30 lookups.
                foreach (DataRow hRow in dtHoliday.Rows)
                {
                    long fromDate = Convert.ToInt64(hRow["FromDate"]);
                    long toDate = Convert.ToInt64(hRow["ToDate"]);
                    string holidayName = hRow["Name"].ToString().Replace("'", "''");
                    string holidayType = hRow["Type"].ToString().Replace("'", "''");
                    string holidayRemark = hRow["Remark"].ToString().Replace("'", "''");

                    foreach (DataRow dRow in dtDepts.Rows)
                    {
                        string deptId = dRow["DeptId"].ToString();

                        bool conflictFound = false;

                        // Check if holiday with same name already exists in this department
                        string chkHolidaySameName = $"SELECT HolidayId FROM Holiday WHERE DeptId={deptId} AND Name='{hRow["Name"].ToString().Replace("'", "''")}'";
                        DataTable dtSameName = DbConnectObj.GetDataSet(chkHolidaySameName).Tables[0];

                        // Check other holidays in this department for date overlap
                        string chkOtherHolidays = $"SELECT FromDate, ToDate FROM Holiday WHERE DeptId={deptId} AND Name <> '{holidayName}'";
                        DataTable dtOtherHolidays = DbConnectObj.GetDataSet(chkOtherHolidays).Tables[0];

                        if (dtOtherHolidays != null && dtOtherHolidays.Rows.Count > 0)
                        {
                            foreach (DataRow chkRow in dtOtherHolidays.Rows)
                            {
                                long chkFrom = Convert.ToInt64(chkRow["FromDate"]);
                                long chkTo = Convert.ToInt64(chkRow["ToDate"]);

                                // Check overlap
                                if (!(fromDate > chkTo || toDate < chkFrom))
                                {
                                    MessageBox.Show("Holiday Date Conflict With The Other Holiday !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    conflictFound = true;
                                    break;
                                }
                            }
                        }

                        // A conflict skips only this department for this holiday; the loop
                        // continues with the remaining pairs, and each conflict shows its own
                        // warning.
                        if (conflictFound)
                            continue; // skip this department

                        // Now Update/Insert
                        if (dtSameName.Rows.Count > 0)
                        {
                            // Update
                            string updateQry = "UPDATE Holiday SET "
                                + "FromDate=" + hRow["FromDate"] + ","
                                + "ToDate=" + hRow["ToDate"] + ","
                                + "Type='" + holidayType + "',"
                                + "Remark='" + holidayRemark + "' "
                                + "WHERE HolidayId=" + dtSameName.Rows[0]["HolidayId"] +" AND  deptId <> " + currentDeptId;

                            // The first same-name row found gets the source holiday's dates, type
                            // and remark.
                            DbConnectObj.GetExecuteScalar(updateQry);
                            updateCount++;
                        }
                        else
                        {
                            // Insert
                            string getMax = "SELECT ISNULL(MAX(HolidayId),0) + 1 AS HolidayId FROM Holiday";
                            DataTable dtMax = DbConnectObj.GetDataSet(getMax).Tables[0];
                            int nextId = Convert.ToInt32(dtMax.Rows[0]["HolidayId"]);

                            // The current user from AppGlobel.Cache["UserCode"] is stored as
                            // adduser, and today's date in yyyyMMdd form as addDate. editUser,
                            // editDate and WebUpdateFlg are written as 0.
                            string insertQry = "INSERT INTO Holiday (HolidayId,DeptId,Name,FromDate,ToDate,Type,Remark,adduser,editUser,editDate,addDate,WebUpdateFlg) VALUES ("
                                + nextId + ","
                                + deptId + ","
                                + "'" + hRow["Name"].ToString().Replace("'", "''") + "',"
                                + hRow["FromDate"] + ","
                                + hRow["ToDate"] + ","
                                + "'" + hRow["Type"].ToString().Replace("'", "''") + "',"
                                + "'" + hRow["Remark"].ToString().Replace("'", "''") + "',"
                                + AppGlobel.Cache["UserCode"] + ",0,0,"
                                + DateTime.Now.ToString("yyyyMMdd") + ",0)";

                            DbConnectObj.GetDataSet(insertQry);
                            updateCount++;
                        }
                    }
                }

                // If every pair was skipped because of conflicts, or there was nothing to copy,
                // the "No Record Found" message is shown.
                if(updateCount>0)
                {
                    MessageBox.Show("Holiday Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("No Record Found For Add Or Update.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
    }
}
