/*
 * Records employee leave entries (report number and date, employee, full or half leave, leave
 * type, date range, day count and reason) against the LeaveEntry table. PageLoadEvent pairs each
 * data control with a column in the DCObj list, which goes to MDIMain, and sets up a shared
 * clsEventManager that the toolbar drives through the EventMng_ callbacks implemented here.
 * Picking an employee or leave type recomputes the balance shown. Changing the dates or the
 * half/full choice recomputes the day count, and EventMng_Validate compares the two before a save
 * can go on. The find panel runs a filtered query into a grid and hands the chosen row's Id back
 * to the event manager. A callback refuses a step by setting the static Cancel, Handled and Skip
 * flags on clsEventManager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Brimeria.VidyalayaWinFramework;
using System.Data;

namespace VidyalayaWin
{
    /// <summary>
    /// Each EventMng_ interface adds one callback the event manager can invoke on this form.
    /// EventMng_Save and EventMng_AfterEdit have empty bodies, so any save-time or edit-time work
    /// added later belongs in them.
    /// </summary>
    public class EmployeeLeaveEntry : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variable Declaration
        /// <summary>
        /// Read only by EventMng_GetAllMaxValue, as the table whose highest Id fills IdTextBox. It
        /// is public and starts empty; nothing in this class assigns it.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// sErrorText is set once in PageLoadEvent, and that same message goes to every later
        /// control registration. sErrorTextGuj is passed next to it and is never reassigned.
        /// </summary>
        string sErrorText = string.Empty, sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName by PageLoadEvent, so it must be set before the form's
        /// Load event fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Holds one clsDataManager per bound control. PageLoadEvent fills it and hands it to
        /// MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// A separate MDIMain instance, used to update the toolbar, simulate toolbar clicks and
        /// raise view OK/cancel events from this form.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The event manager for this form. It is inserted into AppGlobel.Cache under "EventMng" on
        /// load and again on every activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Nothing in this class assigns this field, so it stays empty. The quick-entry branch of
        /// EventMng_AfterSave therefore depends only on ModMain.gVarQuickEntryMode.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared scratch query text. LoadDropdownlist, EventMng_Find and cboLeaveType_LostFocus
        /// each overwrite it before use.
        /// </summary>
        string SSQL = string.Empty;
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// InitializeComponent never assigns this field, so Dispose finds it null and only calls
        /// the base Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Control Variable Declaration

        private Panel MainPanel;
        private Label leaveReportNoLabel;
        /// <summary>
        /// Hidden box that holds the row's primary key. EventMng_Validate places it unquoted into
        /// the edit-mode queries and OkSearchButton_Click sets the matching search value.
        /// </summary>
        private TextBox IdTextBox;
        private Panel FindPanel;
        private Button CancelSearchButton;
        private Button OkSearchButton;
        private Label SearchLabel;
        private DataGridView FindGridView;
        private Label ReportDateLabel;
        private Label halffullLabel;
        private Label EmployeeLabel;
        private Label LeaveTypeLabel;
        /// <summary>
        /// The designer sets no text on this label. SetLabelCaption changes only its text, and only
        /// in language 2.
        /// </summary>
        private Label lblLeaveDays;
        private Label Leavedatelabel;
        /// <summary>
        /// Only digits and control keys are accepted here, through CodeNoTextBox_KeyPress.
        /// </summary>
        private TextBox leaveReportNoTextBox;
        /// <summary>
        /// Disabled in the designer, so only CalculateLeaveCount writes the day count shown here.
        /// </summary>
        private TextBox LeaveDaystextBox;
        /// <summary>
        /// Shows "&gt;=:" before the From Date box. Its partner label2 shows "&lt;=:" before the To
        /// Date box.
        /// </summary>
        private Label label1;
        private Label LeaveBalncelabel;
        private Label Balancelabel;
        private TextBox ReasontextBox;
        private Label LeaveReasonlabel;
        private ComboBox LeaveTypecomboBox;
        private ComboBox EmpcomboBox;
        /// <summary>
        /// Index 0 means full leave and index 1 means half leave, in either language;
        /// CalculateLeaveCount relies on this order.
        /// </summary>
        private ComboBox HalfFullcomboBox;
        private MaskedTextBox TodateTextBox;
        private MaskedTextBox FromdateTextBox;
        private MaskedTextBox reportdateTextBox;
        /// <summary>
        /// Read-only, written only by cboLeaveType_LostFocus. EventMng_Validate parses it as a
        /// float.
        /// </summary>
        private TextBox BalancetextBox;
        private Label label2;
        private Label lblLeave;
        private TextBox txtQLeave;
        private TextBox txtQEmpSurname;
        private Label lblSurname;
        private TextBox txtQEmpName;
        private Label lblEmpName;
        private MaskedTextBox txtQFromDate;
        private Label lblFormDate;
        private MaskedTextBox txtQToDate;
        private Label lblToDate;
        private ComboBox cboQEmpType;
        private Label lblEmpType;
        private Button Searchbutton;
        #endregion

        #region Constructor
        public EmployeeLeaveEntry()
        {
            // Creates and wires every control. Until it runs, the control fields above are null.
            InitializeComponent();
        }
        #endregion

        #region Local Event Handler
        /// <summary>
        /// Runs on each activation, not just once. It redoes the find panel layout and re-inserts
        /// this form's EventMng into the cache each time.
        /// </summary>
        private void EmployeeLeaveEntry_Activated(object sender, System.EventArgs e)
        {
            try
            {
                // Control Border Required
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                // Resize The Find Form In Proper Size 
                FindPanel.Top = 25;
                // The find panel is 100 px narrower than the form and centred. For a form 1000
                // wide, the panel is 900 wide and its Left is 500 - 450 = 50.
                FindPanel.Width = int.Parse((this.Width - 100).ToString());
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                // The panel's height is the form height less 60, and its Top is fixed at 25.
                FindPanel.Height = this.Height - 60;
                // The panel starts hidden. PageLoadEvent names it to the event manager as
                // FindFrameName.
                FindPanel.Visible = false;

                // Center Aligned Entry Panel
                CommonObj.CenterMainFrame(MainPanel, this, null);

                // Grid View Size
                FindGridView.Left = 25;
                // The grid keeps a 25 px margin on each side. A 900 px panel gives an 850 px grid.
                FindGridView.Width = FindPanel.Width - 50;
                // The OK button is anchored to the panel's bottom, so it has already moved with
                // the panel's new height. The grid fills the space down to 10 px above it.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Must come after the grid width is set, because ArrangeFindGrid sizes each column
                // as a percentage of that width.
                ArrangeFindGrid();

                // Initialize The EventManager
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                // Errors in this handler are only logged, with the form name and method signature.
                // The form stays open with whatever layout was applied before the failure.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// PageLoadEvent runs before the lists are filled. Filling the combos raises their
        /// SelectedIndexChanged events, which recompute the balance and the day count with the
        /// controls already registered.
        /// </summary>
        private void EmployeeLeaveEntry_Load(object sender, System.EventArgs e)
        {
            PageLoadEvent();
            LoadDropdownlist();
        }
        /// <summary>
        /// Fills the leave type list for the current department and the active employees for the
        /// current department and organisation. It then fills the half/full list and the
        /// employee-type filter of the find panel.
        /// </summary>
        void LoadDropdownlist()
        {
            try
            {
                SSQL = "Select Id,cDesc from LeaveMaster where deptId =  " + AppGlobel.Cache["DeptId"] + " order by ORDERINDEX";
                // The leave types appear in ORDERINDEX order. Index 0 of this list and of the
                // employee list is treated as no choice by EventMng_Validate and
                // cboLeaveType_LostFocus.
                DbConnectObj.LoadDropDownListValuesWithQuery(LeaveTypecomboBox, SSQL, "Id", "cDesc", "", 0, "", false);

                // The display text is surname, name and father joined with spaces. The value is
                // the emp Id, stored as empId.
                SSQL = "Select Id , surname + ' ' + name + ' ' + father as fullName from emp  where  Active = 1 AND deptId =  " + AppGlobel.Cache["DeptId"] + " AND orgId=" + AppGlobel.Cache["OrgId"] + " order by surname";
                DbConnectObj.LoadDropDownListValuesWithQuery(EmpcomboBox, SSQL, "Id", "fullName", "", 0, "", false);

                // The list is cleared first, so loading it again does not duplicate the two
                // entries.
                HalfFullcomboBox.Items.Clear();

                // Only language ids 1 and 2 add items. With any other id the list stays empty, so
                // setting SelectedIndex to 0 throws. The catch then logs the error and the
                // employee-type list below is never loaded.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    HalfFullcomboBox.Items.Add("FULL LEAVE");
                    HalfFullcomboBox.Items.Add("HALF LEAVE");
                }
                else if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    HalfFullcomboBox.Items.Add("áâ¼ä Ó’");
                    HalfFullcomboBox.Items.Add("áÅËä Ó’");
                }

                // This selection raises HalfFullcomboBox_SelectedIndexChanged. CalculateLeaveCount
                // changes nothing until both date masks are complete.
                HalfFullcomboBox.SelectedIndex = 0;


                // Employee types are limited to the current language and sorted by description.
                // This matches the mstEmployeeType.LngId filter in EventMng_Find.
                SSQL = " Select cDesc,Id,LngId from mstEmployeeType where LngId = " + AppGlobel.Cache["LngId"] + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboQEmpType, SSQL, "Id", "cDesc", "", 0, "", true);
                // Index 0 is the starting choice, and EventMng_Find adds no type filter for it.
                cboQEmpType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Member Function
        /// <summary>
        /// Sets up the event manager's state and the control-to-column map. It runs once from the
        /// Load handler.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DCObjItem = new clsDataManager();

                // General Declaration
                EventMng.mvarMenuName = mvarMenuName;

                // Show Add Mode
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                // Required For activate the Specific Toolbar button
                clsEventManager.IsPrintEnable = false;

                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // These names are matched as strings against the controls' Name properties.
                // Renaming either text box in the designer requires updating them here.
                EventMng.DataControls.LastControlName = "ReasontextBox";
                EventMng.DataControls.FirstControlName = "leaveReportNoTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "Id";
                // Matches the literal table name used by EventMng_AfterAddNew and by the duplicate
                // checks in EventMng_Validate.
                EventMng.DataControls.MainTable = "LeaveEntry";

                DCObjItem.TableRowIDField = "Id";

                DCObjItem = new clsDataManager();
                // The second argument is the LeaveEntry column that the control maps to. The
                // fourth argument is true only for the report number and the three date boxes.
                DCObjItem.Add(IdTextBox, "Id", "", false, "", true, "", "");
                DCObj.Add(DCObjItem);

                sErrorText = "Please Enter the Leave Report No. !!!";
                DCObjItem = new clsDataManager();
                DCObjItem.Add(leaveReportNoTextBox, "leaveReportNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjItem);

                DCObjItem = new clsDataManager();
                DCObjItem.Add(reportdateTextBox, "reportDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjItem);

                DCObjItem = new clsDataManager();
                DCObjItem.Add(FromdateTextBox, "fromDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjItem);

                DCObjItem = new clsDataManager();
                DCObjItem.Add(TodateTextBox, "Todate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjItem);

                DCObjItem = new clsDataManager();
                DCObjItem.Add(ReasontextBox, "LeaveReason", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjItem);

                DCObjItem = new clsDataManager();
                // LeaveDaysCount is the column that both balance queries sum: the one in
                // cboLeaveType_LostFocus and the add-back in EventMng_Validate.
                DCObjItem.Add(LeaveDaystextBox, "LeaveDaysCount", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjItem);

                DCObjItem = new clsDataManager();
                DCObjItem.Add(HalfFullcomboBox, "halfFull", "S", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjItem);

                DCObjItem = new clsDataManager();
                // The employee and leave type combos map to empId and LeaveNo. Every balance query
                // filters on these two columns.
                DCObjItem.Add(EmpcomboBox, "empId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjItem);

                DCObjItem = new clsDataManager();
                DCObjItem.Add(LeaveTypecomboBox, "LeaveNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObjItem);

                // These must equal the Name values of the two panels set in InitializeComponent.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);
                // KeyPreview makes the form receive key events before the focused control does.
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();

                // Registered here as well as in the Activated handler, so the cache holds this
                // form's manager from Load onward.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // This local variable hides the MDIMainObj field. The control list is passed to
                // this new instance, not to the field's instance.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Red text marks the required inputs: report number, report date, employee, leave type,
        /// both dates (through label2) and the leave date caption. In language 2 the captions of
        /// both panels are also replaced.
        /// </summary>
        void SetLabelCaption()
        {
            ReportDateLabel.ForeColor = Color.Red;
            EmployeeLabel.ForeColor = Color.Red;
            leaveReportNoLabel.ForeColor = Color.Red;
            LeaveTypeLabel.ForeColor = Color.Red;
            Leavedatelabel.ForeColor = Color.Red;
            label2.ForeColor = Color.Red;

            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                leaveReportNoLabel.Text = "Ó’ ÓäÍíÃô ÌïÏÓ";
                ReportDateLabel.Text = "ÓäÍíÃô ÈâÓä¼";
                EmployeeLabel.Text = "»Ñô¿âÓä";
                halffullLabel.Text = "áÅËä-áâ¼ä Ó’";
                LeaveTypeLabel.Text = "Ó’ Ìí Íý»âÓ";
                Leavedatelabel.Text = "Ó’ ÈâÓä¼";
                lblLeaveDays.Text = "Ó’ ãÊÕÖ";
                LeaveReasonlabel.Text = "Ó’ »âÓÇ";
                Balancelabel.Text = "Ïâ»ä Ó’";
                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                lblLeave.Text = "Ó’";
                lblSurname.Text = "áÃ»";
                lblEmpName.Text = "ÌâÑ";
                lblEmpType.Text = "Íý»âÓ";
                Searchbutton.Text = "×íË";
                lblFormDate.Text = "ÈâÓä¼ Éä";
                lblToDate.Text = "ÈâÓä¼ ÖçËä";
            }
        }
        /// <summary>
        /// While ModMain.gvarChangeYear is set, adding is refused and the three flags stop the
        /// event manager from going on.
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
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Fills a new record's Id and report number from DbConnect.GetMaxId on LeaveEntry.
        /// Appending "" turns the returned value into text. The Id box is disabled so the key
        /// cannot be typed over.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("Id", "LeaveEntry", "") + "";
                leaveReportNoTextBox.Text = DbConnectObj.GetMaxId("leaveReportNo", "LeaveEntry", "") + "";
                IdTextBox.Enabled = false;

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Checks run in a fixed order. The first failure shows a message, focuses the offending
        /// control, sets the three flags and returns, so later checks never run. An exception sets
        /// Cancel in the catch, which also blocks the save.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string getSql = String.Empty;
                DataSet MasterDS = new DataSet();

                // Date checks run on the mask's text, so an untouched mask is judged by
                // CheckRequiredDateFieldValidation rather than by emptiness.
                if (!CommonObj.CheckRequiredDateFieldValidation(reportdateTextBox.Text))
                {
                    MessageBox.Show("Please Enter the proper Report Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    reportdateTextBox.Focus();
                    return;
                }
                // Index 0 counts as no employee. The same rule applies to the leave type below.
                if (!(EmpcomboBox.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Employee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    EmpcomboBox.Focus();
                    return;
                }
                if (!(LeaveTypecomboBox.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Leave Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    LeaveTypecomboBox.Focus();
                    return;
                }
                if (!CommonObj.CheckRequiredDateFieldValidation(FromdateTextBox.Text))
                {
                    MessageBox.Show("Please Enter the proper From Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    FromdateTextBox.Focus();
                    return;
                }
                if (!CommonObj.CheckRequiredDateFieldValidation(TodateTextBox.Text))
                {
                    MessageBox.Show("Please Enter the proper To Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    TodateTextBox.Focus();
                    return;
                }
                // Both dates become numbers through VbFunction.DateToNumber and are compared as
                // Int64. Equal dates pass, which allows a one-day leave; only From after To is
                // refused.
                if (Convert.ToInt64(VbFunction.DateToNumber(FromdateTextBox.Text.ToString())) > Convert.ToInt64(VbFunction.DateToNumber(TodateTextBox.Text.ToString())))
                {
                    MessageBox.Show("From Date Must Be Less Then The To Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    FromdateTextBox.Focus();
                    return;
                }
                // The balance test, report-number uniqueness and overlap test here apply only to
                // new records. Edit mode has its own versions below.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {

                    // A balance of 2 with 3 days requested gives -1, which is refused. A balance
                    // of 2.5 with a 2.5-day half leave gives 0, which passes. An empty or
                    // non-numeric box makes float.Parse throw, and the catch cancels the save.
                    if (float.Parse(BalancetextBox.Text) - float.Parse(LeaveDaystextBox.Text) < 0)
                    {
                        MessageBox.Show("No more Leave Exist for Employee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        LeaveDaystextBox.Focus();
                        return;
                    }
                    // Report numbers must be unique within the current department. Single quotes
                    // are doubled before the number is placed inside the string literal.
                    getSql = "Select Id From LeaveEntry where leaveReportNo ='" + leaveReportNoTextBox.Text.Replace("'", "''") + "'  and deptid=" + AppGlobel.Cache["DeptId"] + " ";
                    MasterDS = DbConnectObj.GetDataSet(getSql);
                    if (MasterDS.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Leave Report No Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        leaveReportNoTextBox.Focus();
                        return;
                    }

                    // In add mode, an existing row for this employee counts as a clash when its
                    // FromDate lies between the new From and To dates, inclusive. For example, a
                    // stored leave starting on day 10 clashes with a new range from day 8 to day
                    // 12.
                    getSql = "Select 1 from leaveentry Where empid='" + EmpcomboBox.SelectedValue + "'  and FromDate>=" + Convert.ToInt64(VbFunction.DateToNumber(FromdateTextBox.Text.ToString())) + "  and FromDate<=" + Convert.ToInt64(VbFunction.DateToNumber(TodateTextBox.Text.ToString())) + " ";
                    MasterDS = DbConnectObj.GetDataSet(getSql);
                    if (MasterDS.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Already taken leave for this date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        leaveReportNoTextBox.Focus();
                        return;
                    }

                }
                // In edit mode the row's own Id is excluded from both checks, so keeping the
                // current report number or dates does not clash with itself.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    getSql = "Select Id From LeaveEntry where leaveReportNo ='" + leaveReportNoTextBox.Text.Replace("'", "''") + "'  and deptid=" + AppGlobel.Cache["DeptId"] + "  and Id  <>" + IdTextBox.Text + "";
                    MasterDS = DbConnectObj.GetDataSet(getSql);
                    if (MasterDS.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Report No Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        leaveReportNoTextBox.Focus();
                        return;
                    }

                    // In edit mode a clash means another row for this employee with FromDate on or
                    // after the new From Date and ToDate on or before the new To Date, that is, a
                    // row lying wholly inside the edited range.
                    getSql = "Select 1 from leaveentry Where empid='" + EmpcomboBox.SelectedValue + "'  and FromDate>=" + Convert.ToInt64(VbFunction.DateToNumber(FromdateTextBox.Text.ToString())) + "  and ToDate<=" + Convert.ToInt64(VbFunction.DateToNumber(TodateTextBox.Text.ToString())) + " and Id  <>" + IdTextBox.Text + " ";
                    MasterDS = DbConnectObj.GetDataSet(getSql);
                    if (MasterDS.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Already taken leave for this date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        leaveReportNoTextBox.Focus();
                        return;
                    }

                }


                // Applied in both modes, so an edit may not raise the day count beyond the balance
                // plus the days this row already holds, which the balance shown has counted.
                float AvailableDays = float.Parse(BalancetextBox.Text);
                // The query returns this row's stored days only while its empId and LeaveNo match
                // the current selections. Switching employee or leave type during an edit adds
                // back 0. With a balance of 1 and 2 stored days, an edit to 3 days passes and an
                // edit to 4 is refused.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // Opens its own connection from DbConnect.sConnStr and passes the values as
                    // parameters. Both using blocks dispose the connection and command even if the
                    // query throws.
                    using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(DbConnect.sConnStr))
                    using (System.Data.SqlClient.SqlCommand Cmd = new System.Data.SqlClient.SqlCommand("Select ISNULL(SUM(LeaveDaysCount),0) From LeaveEntry where Id=@Id and empId=@EmpId and LeaveNo=@LeaveNo", Con))
                    {
                        Cmd.Parameters.AddWithValue("@Id", CommonObj.checknullint(IdTextBox.Text));
                        Cmd.Parameters.AddWithValue("@EmpId", CommonObj.checknullint(EmpcomboBox.SelectedValue));
                        Cmd.Parameters.AddWithValue("@LeaveNo", CommonObj.checknullint(LeaveTypecomboBox.SelectedValue));
                        Con.Open();
                        // ISNULL makes the scalar 0 rather than DBNull when no row matches, so the
                        // parse always sees a number.
                        AvailableDays += float.Parse(Cmd.ExecuteScalar().ToString());
                    }
                }
                if (AvailableDays < float.Parse(LeaveDaystextBox.Text))
                {
                    MessageBox.Show("No Of Leave is Not Valid !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    LeaveDaystextBox.Focus();
                    return;
                }

            }
            catch (Exception Ex)
            {
                // Unlike the other callbacks, this logs with true and sets Cancel, so any
                // unexpected error during validation stops the save.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
                clsEventManager.Cancel = true;
            }
        }
        /// <summary>
        /// In quick-entry mode, a save after adding simulates an "AddSave" toolbar click to start
        /// the next entry. A save after editing simulates "Next". In both cases the mode is reset
        /// to blank first and Cancel is set.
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
                            // A new ToolStripButton is created only to carry the Name that is
                            // passed to toolStrip1_ItemClicked, together with null event args.
                            System.Windows.Forms.ToolStripButton NewSave = new System.Windows.Forms.ToolStripButton();
                            NewSave.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(NewSave, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            System.Windows.Forms.ToolStripButton NewNext = new System.Windows.Forms.ToolStripButton();
                            NewNext.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(NewNext, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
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
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Refills both keys. The Id comes from the table in mvarMainTable, while the report number
        /// always comes from LeaveEntry, as in EventMng_AfterAddNew.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = DbConnectObj.GetMaxId("Id", mvarMainTable, "") + "";
            leaveReportNoTextBox.Text = DbConnectObj.GetMaxId("leaveReportNo", "LeaveEntry", "") + "";
        }
        public void EventMng_Save()
        {

        }
        /// <summary>
        /// Exports whatever rows the find grid currently holds, titled with the parent window's
        /// current label. The cast requires the MDI parent to be an MDIMain. With no parent,
        /// reading CurrentUILabel throws, and there is no try block here.
        /// </summary>
        public void EventMng_PrintReport()
        {
            ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
        }
        public void EventMng_ExitForm()
        {
            // The designer turns off the control box, so this callback is the way the form is
            // closed.
            this.Close();
        }
        /// <summary>
        /// A date filter is optional. Blank text, or the text an untouched mask yields, is skipped.
        /// Any other text must pass VbFunction.IsDate, or the search is refused with the flags set.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                if (txtQFromDate.Text != "" && txtQFromDate.Text != "  /  /")
                {
                    if (!VbFunction.IsDate(txtQFromDate.Text))
                    {
                        MessageBox.Show("Enter The Correct from Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        txtQFromDate.Focus();
                        return;
                    }

                }

                if (txtQToDate.Text != "" && txtQToDate.Text != "  /  /")
                {
                    if (!VbFunction.IsDate(txtQToDate.Text))
                    {
                        MessageBox.Show("Enter The Correct to Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        txtQToDate.Focus();
                        return;
                    }
                }
                // The base query joins leave entries to their leave type, employee and employee
                // type, limited to the cached organisation, department and language. Stored date
                // numbers become display text through dbo.fGetDateFromNumber, and 0 or '' shows
                // blank. The aliases LId, LeaveName and efullname are the names the grid columns
                // bind to.
                SSQL = "Select LeaveEntry.Id AS LId,LeaveEntry.LeaveNo,LeaveEntry.empId,LeaveMaster.Id,LeaveMaster.cDesc as LeaveName, emp.surName + ' ' + emp.name + ' ' + emp.Father as efullname, emp.Id,emp.typeid,mstEmployeeType.cDesc,mstEmployeeType.Id,leaveReportNo,(case FromDate  when 0 then '' when '' then '' else dbo.fGetDateFromNumber(FromDate) end) as FromDate,(case ToDate  when 0 then '' when '' then '' else dbo.fGetDateFromNumber(ToDate) end) as ToDate from LeaveMaster,emp,mstEmployeeType, LeaveEntry where LeaveEntry.empId = emp.Id and LeaveEntry.LeaveNo = LeaveMaster.Id and mstEmployeeType.Id = emp.typeid  and LeaveEntry.orgid = " + AppGlobel.Cache["OrgId"] + " and LeaveEntry.deptId = " + AppGlobel.Cache["DeptId"] + " and mstEmployeeType.LngId = " + AppGlobel.Cache["LngId"] + "";

                // The text filters are prefix matches: typing "Sh" finds surnames beginning with
                // "Sh". Quotes are doubled before the text goes into the literal.
                if (txtQLeave.Text != "") SSQL = SSQL + " and LeaveMaster.cDesc like '" + txtQLeave.Text.Replace("'", "''") + "%'";
                if (txtQEmpSurname.Text != "") SSQL = SSQL + " and emp.surname like  '" + txtQEmpSurname.Text.Replace("'", "''") + "%'";
                if (txtQEmpName.Text != "") SSQL = SSQL + " and emp.Name like '" + txtQEmpName.Text.Replace("'", "''") + "%'";

                // Date filters are added only for a complete, valid mask. With both set, only
                // leaves starting on or after the From Date and ending on or before the To Date
                // are listed.
                if (txtQFromDate.MaskCompleted && VbFunction.IsDate(txtQFromDate.Text))
                {
                    SSQL = SSQL + " and fromDate >='" + VbFunction.DateToNumber(txtQFromDate.Text) + "'";
                }
                if (txtQToDate.MaskCompleted && VbFunction.IsDate(txtQToDate.Text))
                {
                    SSQL = SSQL + " and Todate <= '" + VbFunction.DateToNumber(txtQToDate.Text) + "'";
                }
                // Index 0 of the type list adds no filter. Any other choice limits the rows to
                // that employee type Id.
                if (cboQEmpType.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and mstEmployeeType.Id ='" + cboQEmpType.SelectedValue + "'";
                }
                SSQL = SSQL + " ORDER BY LeaveEntry.leaveReportNo ";

                DataTable DT = new DataTable();
                DT = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // AutoGenerateColumns is off, so only the columns built by ArrangeFindGrid appear.
                // Extra query columns such as empId stay hidden in the data source.
                FindGridView.DataSource = DT;

                // Clears the flags on success. A failed date check earlier leaves them set, so the
                // event manager sees the outcome of the most recent attempt.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Passes the cancel to the event manager as a view-cancel toolbar event.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }
        /// <summary>
        /// Reads the first cell of the row holding the first selected cell. This is the hidden LId
        /// column, because ArrangeFindGrid adds it first. An Id of 0 is ignored. Otherwise it
        /// becomes SearchRowIDValue before the view-OK event asks the event manager to load it.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long LngSelectedId = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    // With rows present but no cell selected, SelectedCells[0] throws. The catch
                    // only logs it and nothing is loaded.
                    int SelectedRowIndex = FindGridView.SelectedCells[0].RowIndex;
                    LngSelectedId = long.Parse(FindGridView.Rows[SelectedRowIndex].Cells[0].Value.ToString());

                    if (LngSelectedId != 0)
                    {
                        EventMng.DataControls.SearchRowIDValue = LngSelectedId.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// A double-click uses the current selection rather than the clicked cell's coordinates, by
        /// calling the OK handler directly.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);

        }
        #endregion

        #region Common Event
        /// <summary>
        /// Rebuilds the grid's columns from scratch. Both language branches use the same names and
        /// bound fields and differ only in header text. The widths are then shares of the grid
        /// width.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewTextBoxColumn NewColumn = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "LId";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "Id";
                    FindGridView.Columns.Add(NewColumn);
                    // The key column stays in the grid but is hidden. OkSearchButton_Click reads
                    // it from cell index 0, so it must stay the first column.
                    NewColumn.Visible = false;

                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "leaveReportNo";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "ÓäÍíÃô Ìï";
                    FindGridView.Columns.Add(NewColumn);

                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "LeaveName";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "Ó’ ÌâÑ";
                    FindGridView.Columns.Add(NewColumn);

                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "efullname";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "»Ñô¿âÓä Ìç ÌâÑ";
                    FindGridView.Columns.Add(NewColumn);

                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "fromDate";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "ÈâÓä¼ Éä";
                    FindGridView.Columns.Add(NewColumn);
                    NewColumn.DefaultCellStyle.Format = "dd-MM-yyyy";

                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "Todate";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "ÈâÓä¼ ÖçËä";
                    FindGridView.Columns.Add(NewColumn);
                    NewColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
                }
                else
                {
                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "LId";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "Id";
                    FindGridView.Columns.Add(NewColumn);
                    NewColumn.Visible = false;

                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "leaveReportNo";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "Report No";
                    FindGridView.Columns.Add(NewColumn);

                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "LeaveName";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "Leave Name";
                    FindGridView.Columns.Add(NewColumn);

                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "efullname";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "Employee Name";
                    FindGridView.Columns.Add(NewColumn);

                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "fromDate";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "FromDate";
                    FindGridView.Columns.Add(NewColumn);
                    NewColumn.DefaultCellStyle.Format = "dd-MM-yyyy";

                    NewColumn = new DataGridViewTextBoxColumn();
                    NewColumn.Name = "Todate";
                    NewColumn.DataPropertyName = NewColumn.Name;
                    NewColumn.HeaderText = "To Date";
                    FindGridView.Columns.Add(NewColumn);
                    NewColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
                }

                // Every column gets the default cell font, and every header gets the optional
                // font, both read from ModMain.
                for (int IntI = 0; IntI < FindGridView.Columns.Count; IntI++)
                {
                    FindGridView.Columns[IntI].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[IntI].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // A read-only grid with no add, delete or row resizing keeps the list for choosing
                // a row only.
                FindGridView.ReadOnly = true;

                // The shares add up to 100 percent: 15, 20, 35, 15 and 15. With integer division,
                // an 850 px grid gives 127, 170, 297, 127 and 127.
                FindGridView.Columns["leaveReportNo"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["LeaveName"].Width = (FindGridView.Width * 20) / 100;
                FindGridView.Columns["efullname"].Width = (FindGridView.Width * 35) / 100;
                FindGridView.Columns["fromDate"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["Todate"].Width = (FindGridView.Width * 15) / 100;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Lets through only digits and control keys such as Backspace; any other key is marked
        /// handled and dropped. This handler is attached to leaveReportNoTextBox.
        /// </summary>
        private void CodeNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void MaxPerTeachingTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void MaxPerNonTeachingTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void MaxAdTeachingtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Same digit-only filter, attached to LeaveDaystextBox in InitializeComponent.
        /// </summary>
        private void MaxAdNonTeachingtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void orderindexTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        /// <summary>
        /// Called from both combos' SelectedIndexChanged handlers, not from a focus event. The
        /// balance is the allowance for the employee's category from LeaveMaster minus all leave
        /// days already recorded for this employee and leave type. For example, an allowance of 12
        /// with 4.5 days taken shows 7.5.
        /// </summary>
        public void cboLeaveType_LostFocus()
        {
            try
            {
                if (EmpcomboBox.SelectedIndex > 0 && LeaveTypecomboBox.SelectedIndex > 0)
                {
                    // Sums every stored row for this employee and leave type, whatever its dates.
                    // A row being edited is counted too, which is why EventMng_Validate adds its
                    // days back.
                    SSQL = " select iSNULL(SUM(LeaveDaysCount),0) from leaveentry LE  inner join LeaveMaster LM ON LM.id = LE.LeaveNo AND LE.LeaveNo= " + LeaveTypecomboBox.SelectedValue + " AND lm.deptId = " + AppGlobel.Cache["DeptId"] + " and le.empId = " + EmpcomboBox.SelectedValue + "";
                    DataSet LeaveApplicationDS = new DataSet();
                    LeaveApplicationDS = DbConnectObj.GetDataSet(SSQL);
                    if (LeaveApplicationDS != null)
                    {
                        // The aggregate always returns one row, so Rows[0] exists. The taken total
                        // is parked in the balance box until the subtraction below.
                        BalancetextBox.Text = LeaveApplicationDS.Tables[0].Rows[0][0].ToString();
                    }
                    else
                    {
                        BalancetextBox.Text = "0";
                    }
                    string MaxField = string.Empty;
                    SSQL = "select typeid,fixsalary from Emp where Id=" + EmpcomboBox.SelectedValue + "";
                    DataSet EmployeeDS = DbConnectObj.GetDataSet(SSQL);
                    if (EmployeeDS != null)
                    {
                        if (EmployeeDS.Tables[0].Rows.Count > 0)
                        {
                            // The allowance column is chosen from TypeId (1 or 101, 2 or 102)
                            // together with Fixsalary (0 or 1). Any other pair leaves MaxField
                            // empty, the allowance query fails, and the catch logs it while the
                            // box still shows the taken total.
                            if ((EmployeeDS.Tables[0].Rows[0]["TypeId"].ToString() == "1" || EmployeeDS.Tables[0].Rows[0]["TypeId"].ToString() == "101") && EmployeeDS.Tables[0].Rows[0]["Fixsalary"].ToString() == "0")
                                MaxField = "MaxforperTeaching";
                            else if ((EmployeeDS.Tables[0].Rows[0]["TypeId"].ToString() == "1" || EmployeeDS.Tables[0].Rows[0]["TypeId"].ToString() == "101") && EmployeeDS.Tables[0].Rows[0]["Fixsalary"].ToString() == "1")
                                MaxField = "MaxforAdTeaching";
                            else if ((EmployeeDS.Tables[0].Rows[0]["TypeId"].ToString() == "2" || EmployeeDS.Tables[0].Rows[0]["TypeId"].ToString() == "102") && EmployeeDS.Tables[0].Rows[0]["Fixsalary"].ToString() == "0")
                                MaxField = "MaxfoPerrNonTeaching";
                            else if ((EmployeeDS.Tables[0].Rows[0]["TypeId"].ToString() == "2" || EmployeeDS.Tables[0].Rows[0]["TypeId"].ToString() == "102") && EmployeeDS.Tables[0].Rows[0]["Fixsalary"].ToString() == "1")
                                MaxField = "MaxforAdNonTeaching";

                        }
                        // Built only when the employee query returned a DataSet. If it returned
                        // null, SSQL still holds the sum query, so the next step subtracts the
                        // total from itself and shows 0.
                        SSQL = "select " + MaxField + " from LeaveMaster where id=" + LeaveTypecomboBox.SelectedValue + "";
                    }
                    LeaveApplicationDS = DbConnectObj.GetDataSet(SSQL);
                    if (LeaveApplicationDS != null)
                    {
                        // Allowance minus days taken, written back as text.
                        BalancetextBox.Text = (float.Parse(LeaveApplicationDS.Tables[0].Rows[0][0].ToString()) - float.Parse(BalancetextBox.Text)) + "";
                    }
                    else
                    {
                        BalancetextBox.Text = "0";
                    }
                }
                else
                {
                    // If either combo is at index 0, the balance shows 0, so the balance test in
                    // EventMng_Validate refuses any positive day count.
                    BalancetextBox.Text = "0";
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        private void LeaveTypecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A new leave type changes both the allowance column read and the total taken, so
                // the whole balance is recomputed.
                cboLeaveType_LostFocus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }
        private void EmpcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A new employee can change the allowance column through TypeId and Fixsalary, so
                // the balance is recomputed.
                cboLeaveType_LostFocus();

            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Counts days inclusively: From day 10 to day 12 is 2 days apart, plus 1, giving 3 full
        /// days or 1.5 half days. The same date gives 1 or 0.5. Nothing changes until both masks
        /// are complete. With no half/full selection, the count is 0.
        /// </summary>
        private void CalculateLeaveCount()
        {
            if (FromdateTextBox.MaskCompleted && TodateTextBox.MaskCompleted)
            {
                if (HalfFullcomboBox.SelectedIndex == 0)
                {
                    // Convert.ToDateTime parses the mask text with the current culture. An
                    // impossible date throws FormatException, and the calling TextChanged handler
                    // logs it and leaves the count as it was.
                    TimeSpan DateCount = Convert.ToDateTime(TodateTextBox.Text) - Convert.ToDateTime(FromdateTextBox.Text);
                    LeaveDaystextBox.Text = (DateCount.TotalDays + 1).ToString();
                }
                else if (HalfFullcomboBox.SelectedIndex == 1)
                {
                    TimeSpan DateCount = Convert.ToDateTime(TodateTextBox.Text) - Convert.ToDateTime(FromdateTextBox.Text);
                    LeaveDaystextBox.Text = ((DateCount.TotalDays + 1) / 2).ToString();
                }
                else
                    LeaveDaystextBox.Text = "0";
            }
        }

        /// <summary>
        /// Runs the search from the panel's own button, calling EventMng_Find directly instead of
        /// going through the toolbar.
        /// </summary>
        private void Searchbutton_Click(object sender, EventArgs e)
        {
            try
            {
                EventMng_Find();
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Fires on each keystroke in the mask. The count is redone only once CalculateLeaveCount
        /// sees both masks complete.
        /// </summary>
        private void FromdateTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                CalculateLeaveCount();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void TodateTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                CalculateLeaveCount();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Switching between full and half halves or doubles the count for the same dates.
        /// </summary>
        private void HalfFullcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CalculateLeaveCount();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Standard designer disposal. Because components is never assigned, only the base Form
        /// disposal does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout and event wiring. The day count box is disabled and the balance box is
        /// read-only, so both are filled only by code. IdTextBox is invisible. The date boxes use
        /// the mask 00/00/0000, and the form's control box is turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.BalancetextBox = new System.Windows.Forms.TextBox();
            this.TodateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.FromdateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.reportdateTextBox = new System.Windows.Forms.MaskedTextBox();
            this.HalfFullcomboBox = new System.Windows.Forms.ComboBox();
            this.EmpcomboBox = new System.Windows.Forms.ComboBox();
            this.LeaveTypecomboBox = new System.Windows.Forms.ComboBox();
            this.ReasontextBox = new System.Windows.Forms.TextBox();
            this.LeaveBalncelabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LeaveDaystextBox = new System.Windows.Forms.TextBox();
            this.leaveReportNoTextBox = new System.Windows.Forms.TextBox();
            this.LeaveReasonlabel = new System.Windows.Forms.Label();
            this.lblLeaveDays = new System.Windows.Forms.Label();
            this.Leavedatelabel = new System.Windows.Forms.Label();
            this.LeaveTypeLabel = new System.Windows.Forms.Label();
            this.halffullLabel = new System.Windows.Forms.Label();
            this.EmployeeLabel = new System.Windows.Forms.Label();
            this.ReportDateLabel = new System.Windows.Forms.Label();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.leaveReportNoLabel = new System.Windows.Forms.Label();
            this.Balancelabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.Searchbutton = new System.Windows.Forms.Button();
            this.cboQEmpType = new System.Windows.Forms.ComboBox();
            this.txtQToDate = new System.Windows.Forms.MaskedTextBox();
            this.txtQFromDate = new System.Windows.Forms.MaskedTextBox();
            this.txtQEmpName = new System.Windows.Forms.TextBox();
            this.txtQEmpSurname = new System.Windows.Forms.TextBox();
            this.txtQLeave = new System.Windows.Forms.TextBox();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.lblEmpType = new System.Windows.Forms.Label();
            this.lblLeave = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFormDate = new System.Windows.Forms.Label();
            this.lblEmpName = new System.Windows.Forms.Label();
            this.lblSurname = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.label2);
            this.MainPanel.Controls.Add(this.BalancetextBox);
            this.MainPanel.Controls.Add(this.TodateTextBox);
            this.MainPanel.Controls.Add(this.FromdateTextBox);
            this.MainPanel.Controls.Add(this.reportdateTextBox);
            this.MainPanel.Controls.Add(this.HalfFullcomboBox);
            this.MainPanel.Controls.Add(this.EmpcomboBox);
            this.MainPanel.Controls.Add(this.LeaveTypecomboBox);
            this.MainPanel.Controls.Add(this.ReasontextBox);
            this.MainPanel.Controls.Add(this.LeaveBalncelabel);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Controls.Add(this.LeaveDaystextBox);
            this.MainPanel.Controls.Add(this.leaveReportNoTextBox);
            this.MainPanel.Controls.Add(this.LeaveReasonlabel);
            this.MainPanel.Controls.Add(this.lblLeaveDays);
            this.MainPanel.Controls.Add(this.Leavedatelabel);
            this.MainPanel.Controls.Add(this.LeaveTypeLabel);
            this.MainPanel.Controls.Add(this.halffullLabel);
            this.MainPanel.Controls.Add(this.EmployeeLabel);
            this.MainPanel.Controls.Add(this.ReportDateLabel);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.leaveReportNoLabel);
            this.MainPanel.Controls.Add(this.Balancelabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 260);
            this.MainPanel.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(283, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 22;
            this.label2.Tag = "3";
            this.label2.Text = "<=:";
            // 
            // BalancetextBox
            // 
            this.BalancetextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BalancetextBox.Location = new System.Drawing.Point(356, 195);
            this.BalancetextBox.Name = "BalancetextBox";
            this.BalancetextBox.ReadOnly = true;
            this.BalancetextBox.Size = new System.Drawing.Size(73, 20);
            this.BalancetextBox.TabIndex = 18;
            this.BalancetextBox.Tag = "";
            // 
            // TodateTextBox
            // 
            this.TodateTextBox.Location = new System.Drawing.Point(329, 165);
            this.TodateTextBox.Mask = "00/00/0000";
            this.TodateTextBox.Name = "TodateTextBox";
            this.TodateTextBox.Size = new System.Drawing.Size(100, 20);
            this.TodateTextBox.TabIndex = 14;
            this.TodateTextBox.Tag = "3";
            this.TodateTextBox.ValidatingType = typeof(System.DateTime);
            this.TodateTextBox.TextChanged += new System.EventHandler(this.TodateTextBox_TextChanged);
            // 
            // FromdateTextBox
            // 
            this.FromdateTextBox.Location = new System.Drawing.Point(166, 165);
            this.FromdateTextBox.Mask = "00/00/0000";
            this.FromdateTextBox.Name = "FromdateTextBox";
            this.FromdateTextBox.Size = new System.Drawing.Size(100, 20);
            this.FromdateTextBox.TabIndex = 13;
            this.FromdateTextBox.Tag = "3";
            this.FromdateTextBox.ValidatingType = typeof(System.DateTime);
            this.FromdateTextBox.TextChanged += new System.EventHandler(this.FromdateTextBox_TextChanged);
            // 
            // reportdateTextBox
            // 
            this.reportdateTextBox.Location = new System.Drawing.Point(141, 54);
            this.reportdateTextBox.Mask = "00/00/0000";
            this.reportdateTextBox.Name = "reportdateTextBox";
            this.reportdateTextBox.Size = new System.Drawing.Size(100, 20);
            this.reportdateTextBox.TabIndex = 4;
            this.reportdateTextBox.Tag = "3";
            this.reportdateTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // HalfFullcomboBox
            // 
            this.HalfFullcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.HalfFullcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.HalfFullcomboBox.FormattingEnabled = true;
            this.HalfFullcomboBox.Location = new System.Drawing.Point(141, 109);
            this.HalfFullcomboBox.Name = "HalfFullcomboBox";
            this.HalfFullcomboBox.Size = new System.Drawing.Size(307, 21);
            this.HalfFullcomboBox.TabIndex = 8;
            this.HalfFullcomboBox.Tag = "";
            this.HalfFullcomboBox.SelectedIndexChanged += new System.EventHandler(this.HalfFullcomboBox_SelectedIndexChanged);
            // 
            // EmpcomboBox
            // 
            this.EmpcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.EmpcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EmpcomboBox.FormattingEnabled = true;
            this.EmpcomboBox.Location = new System.Drawing.Point(141, 81);
            this.EmpcomboBox.Name = "EmpcomboBox";
            this.EmpcomboBox.Size = new System.Drawing.Size(307, 21);
            this.EmpcomboBox.TabIndex = 6;
            this.EmpcomboBox.Tag = "";
            this.EmpcomboBox.SelectedIndexChanged += new System.EventHandler(this.EmpcomboBox_SelectedIndexChanged);
            // 
            // LeaveTypecomboBox
            // 
            this.LeaveTypecomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.LeaveTypecomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.LeaveTypecomboBox.FormattingEnabled = true;
            this.LeaveTypecomboBox.Location = new System.Drawing.Point(141, 137);
            this.LeaveTypecomboBox.Name = "LeaveTypecomboBox";
            this.LeaveTypecomboBox.Size = new System.Drawing.Size(307, 21);
            this.LeaveTypecomboBox.TabIndex = 10;
            this.LeaveTypecomboBox.Tag = "";
            this.LeaveTypecomboBox.SelectedIndexChanged += new System.EventHandler(this.LeaveTypecomboBox_SelectedIndexChanged);
            // 
            // ReasontextBox
            // 
            this.ReasontextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReasontextBox.Location = new System.Drawing.Point(141, 222);
            this.ReasontextBox.MaxLength = 200;
            this.ReasontextBox.Name = "ReasontextBox";
            this.ReasontextBox.Size = new System.Drawing.Size(307, 20);
            this.ReasontextBox.TabIndex = 21;
            this.ReasontextBox.Tag = "";
            // 
            // LeaveBalncelabel
            // 
            this.LeaveBalncelabel.AutoSize = true;
            this.LeaveBalncelabel.Location = new System.Drawing.Point(391, 199);
            this.LeaveBalncelabel.Name = "LeaveBalncelabel";
            this.LeaveBalncelabel.Size = new System.Drawing.Size(0, 13);
            this.LeaveBalncelabel.TabIndex = 19;
            this.LeaveBalncelabel.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(138, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 12;
            this.label1.Tag = "3";
            this.label1.Text = ">=:";
            // 
            // LeaveDaystextBox
            // 
            this.LeaveDaystextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LeaveDaystextBox.Enabled = false;
            this.LeaveDaystextBox.Location = new System.Drawing.Point(141, 195);
            this.LeaveDaystextBox.Name = "LeaveDaystextBox";
            this.LeaveDaystextBox.Size = new System.Drawing.Size(80, 20);
            this.LeaveDaystextBox.TabIndex = 16;
            this.LeaveDaystextBox.Tag = "";
            this.LeaveDaystextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MaxAdNonTeachingtextBox_KeyPress);
            // 
            // leaveReportNoTextBox
            // 
            this.leaveReportNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.leaveReportNoTextBox.Location = new System.Drawing.Point(141, 28);
            this.leaveReportNoTextBox.Name = "leaveReportNoTextBox";
            this.leaveReportNoTextBox.Size = new System.Drawing.Size(307, 20);
            this.leaveReportNoTextBox.TabIndex = 2;
            this.leaveReportNoTextBox.Tag = "";
            this.leaveReportNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CodeNoTextBox_KeyPress);
            // 
            // LeaveReasonlabel
            // 
            this.LeaveReasonlabel.Location = new System.Drawing.Point(6, 223);
            this.LeaveReasonlabel.Name = "LeaveReasonlabel";
            this.LeaveReasonlabel.Size = new System.Drawing.Size(127, 18);
            this.LeaveReasonlabel.TabIndex = 20;
            this.LeaveReasonlabel.Tag = "";
            this.LeaveReasonlabel.Text = "Leave Reason :";
            this.LeaveReasonlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLeaveDays
            // 
            this.lblLeaveDays.Location = new System.Drawing.Point(6, 196);
            this.lblLeaveDays.Name = "lblLeaveDays";
            this.lblLeaveDays.Size = new System.Drawing.Size(127, 18);
            this.lblLeaveDays.TabIndex = 15;
            this.lblLeaveDays.Tag = "";
            this.lblLeaveDays.Text = "Leave Days :";
            this.lblLeaveDays.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Leavedatelabel
            // 
            this.Leavedatelabel.Location = new System.Drawing.Point(6, 166);
            this.Leavedatelabel.Name = "Leavedatelabel";
            this.Leavedatelabel.Size = new System.Drawing.Size(127, 18);
            this.Leavedatelabel.TabIndex = 11;
            this.Leavedatelabel.Tag = "";
            this.Leavedatelabel.Text = "Leave Date :";
            this.Leavedatelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LeaveTypeLabel
            // 
            this.LeaveTypeLabel.Location = new System.Drawing.Point(6, 138);
            this.LeaveTypeLabel.Name = "LeaveTypeLabel";
            this.LeaveTypeLabel.Size = new System.Drawing.Size(127, 18);
            this.LeaveTypeLabel.TabIndex = 9;
            this.LeaveTypeLabel.Tag = "";
            this.LeaveTypeLabel.Text = "Leave Type :";
            this.LeaveTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // halffullLabel
            // 
            this.halffullLabel.Location = new System.Drawing.Point(6, 110);
            this.halffullLabel.Name = "halffullLabel";
            this.halffullLabel.Size = new System.Drawing.Size(127, 18);
            this.halffullLabel.TabIndex = 7;
            this.halffullLabel.Tag = "";
            this.halffullLabel.Text = "Half Full Leave :";
            this.halffullLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EmployeeLabel
            // 
            this.EmployeeLabel.Location = new System.Drawing.Point(6, 82);
            this.EmployeeLabel.Name = "EmployeeLabel";
            this.EmployeeLabel.Size = new System.Drawing.Size(127, 18);
            this.EmployeeLabel.TabIndex = 5;
            this.EmployeeLabel.Tag = "";
            this.EmployeeLabel.Text = "Employee :";
            this.EmployeeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ReportDateLabel
            // 
            this.ReportDateLabel.Location = new System.Drawing.Point(6, 55);
            this.ReportDateLabel.Name = "ReportDateLabel";
            this.ReportDateLabel.Size = new System.Drawing.Size(127, 18);
            this.ReportDateLabel.TabIndex = 3;
            this.ReportDateLabel.Tag = "";
            this.ReportDateLabel.Text = "Report Date :";
            this.ReportDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(141, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Tag = "";
            this.IdTextBox.Visible = false;
            // 
            // leaveReportNoLabel
            // 
            this.leaveReportNoLabel.Location = new System.Drawing.Point(6, 29);
            this.leaveReportNoLabel.Name = "leaveReportNoLabel";
            this.leaveReportNoLabel.Size = new System.Drawing.Size(127, 18);
            this.leaveReportNoLabel.TabIndex = 1;
            this.leaveReportNoLabel.Tag = "";
            this.leaveReportNoLabel.Text = "Leave Report No :";
            this.leaveReportNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Balancelabel
            // 
            this.Balancelabel.Location = new System.Drawing.Point(226, 196);
            this.Balancelabel.Name = "Balancelabel";
            this.Balancelabel.Size = new System.Drawing.Size(125, 18);
            this.Balancelabel.TabIndex = 17;
            this.Balancelabel.Tag = "";
            this.Balancelabel.Text = "Leave Balance :";
            this.Balancelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.Searchbutton);
            this.FindPanel.Controls.Add(this.cboQEmpType);
            this.FindPanel.Controls.Add(this.txtQToDate);
            this.FindPanel.Controls.Add(this.txtQFromDate);
            this.FindPanel.Controls.Add(this.txtQEmpName);
            this.FindPanel.Controls.Add(this.txtQEmpSurname);
            this.FindPanel.Controls.Add(this.txtQLeave);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.lblEmpType);
            this.FindPanel.Controls.Add(this.lblLeave);
            this.FindPanel.Controls.Add(this.lblToDate);
            this.FindPanel.Controls.Add(this.lblFormDate);
            this.FindPanel.Controls.Add(this.lblEmpName);
            this.FindPanel.Controls.Add(this.lblSurname);
            this.FindPanel.Location = new System.Drawing.Point(12, 268);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(918, 183);
            this.FindPanel.TabIndex = 1;
            // 
            // Searchbutton
            // 
            this.Searchbutton.Location = new System.Drawing.Point(286, 56);
            this.Searchbutton.Name = "Searchbutton";
            this.Searchbutton.Size = new System.Drawing.Size(87, 23);
            this.Searchbutton.TabIndex = 13;
            this.Searchbutton.Tag = "";
            this.Searchbutton.Text = "Search";
            this.Searchbutton.UseVisualStyleBackColor = true;
            this.Searchbutton.Click += new System.EventHandler(this.Searchbutton_Click);
            // 
            // cboQEmpType
            // 
            this.cboQEmpType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboQEmpType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQEmpType.FormattingEnabled = true;
            this.cboQEmpType.Location = new System.Drawing.Point(90, 57);
            this.cboQEmpType.Name = "cboQEmpType";
            this.cboQEmpType.Size = new System.Drawing.Size(160, 21);
            this.cboQEmpType.TabIndex = 12;
            this.cboQEmpType.Tag = "";
            // 
            // txtQToDate
            // 
            this.txtQToDate.Location = new System.Drawing.Point(814, 24);
            this.txtQToDate.Mask = "00/00/0000";
            this.txtQToDate.Name = "txtQToDate";
            this.txtQToDate.Size = new System.Drawing.Size(87, 20);
            this.txtQToDate.TabIndex = 10;
            this.txtQToDate.Tag = "3";
            this.txtQToDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtQFromDate
            // 
            this.txtQFromDate.Location = new System.Drawing.Point(635, 24);
            this.txtQFromDate.Mask = "00/00/0000";
            this.txtQFromDate.Name = "txtQFromDate";
            this.txtQFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtQFromDate.TabIndex = 8;
            this.txtQFromDate.Tag = "3";
            this.txtQFromDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtQEmpName
            // 
            this.txtQEmpName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQEmpName.Location = new System.Drawing.Point(459, 24);
            this.txtQEmpName.MaxLength = 200;
            this.txtQEmpName.Name = "txtQEmpName";
            this.txtQEmpName.Size = new System.Drawing.Size(95, 20);
            this.txtQEmpName.TabIndex = 6;
            this.txtQEmpName.Tag = "";
            // 
            // txtQEmpSurname
            // 
            this.txtQEmpSurname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQEmpSurname.Location = new System.Drawing.Point(286, 24);
            this.txtQEmpSurname.MaxLength = 200;
            this.txtQEmpSurname.Name = "txtQEmpSurname";
            this.txtQEmpSurname.Size = new System.Drawing.Size(87, 20);
            this.txtQEmpSurname.TabIndex = 3;
            this.txtQEmpSurname.Tag = "";
            // 
            // txtQLeave
            // 
            this.txtQLeave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQLeave.Location = new System.Drawing.Point(90, 24);
            this.txtQLeave.MaxLength = 200;
            this.txtQLeave.Name = "txtQLeave";
            this.txtQLeave.Size = new System.Drawing.Size(100, 20);
            this.txtQLeave.TabIndex = 50;
            this.txtQLeave.Tag = "";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 153);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 16;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 153);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 15;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(15, 5);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 85);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(890, 45);
            this.FindGridView.TabIndex = 14;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // lblEmpType
            // 
            this.lblEmpType.Location = new System.Drawing.Point(-1, 58);
            this.lblEmpType.Name = "lblEmpType";
            this.lblEmpType.Size = new System.Drawing.Size(82, 18);
            this.lblEmpType.TabIndex = 11;
            this.lblEmpType.Tag = "";
            this.lblEmpType.Text = "Type :";
            this.lblEmpType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLeave
            // 
            this.lblLeave.Location = new System.Drawing.Point(3, 25);
            this.lblLeave.Name = "lblLeave";
            this.lblLeave.Size = new System.Drawing.Size(78, 18);
            this.lblLeave.TabIndex = 1;
            this.lblLeave.Tag = "";
            this.lblLeave.Text = "Leave  :";
            this.lblLeave.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(733, 25);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(75, 18);
            this.lblToDate.TabIndex = 9;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFormDate
            // 
            this.lblFormDate.Location = new System.Drawing.Point(545, 25);
            this.lblFormDate.Name = "lblFormDate";
            this.lblFormDate.Size = new System.Drawing.Size(84, 18);
            this.lblFormDate.TabIndex = 7;
            this.lblFormDate.Tag = "";
            this.lblFormDate.Text = "From Date :";
            this.lblFormDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEmpName
            // 
            this.lblEmpName.Location = new System.Drawing.Point(380, 25);
            this.lblEmpName.Name = "lblEmpName";
            this.lblEmpName.Size = new System.Drawing.Size(73, 18);
            this.lblEmpName.TabIndex = 4;
            this.lblEmpName.Tag = "";
            this.lblEmpName.Text = "Name  :";
            this.lblEmpName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSurname
            // 
            this.lblSurname.Location = new System.Drawing.Point(196, 25);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(82, 18);
            this.lblSurname.TabIndex = 2;
            this.lblSurname.Tag = "";
            this.lblSurname.Text = "Surname :";
            this.lblSurname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // EmployeeLeaveEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(937, 459);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "EmployeeLeaveEntry";
            this.Activated += new System.EventHandler(this.EmployeeLeaveEntry_Activated);
            this.Load += new System.EventHandler(this.EmployeeLeaveEntry_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }


}
