/*
 * Screen for raising, loading, editing, escalating and deleting support tickets, where every read
 * and write goes through the CRMSyncWebService proxy and no ticket data is kept in local tables.
 * The form implements the event-manager interfaces, so the toolbar drives it through the
 * EventMng_* methods, which signal back by setting the static Cancel, Handled and Skip flags on
 * clsEventManager. On the search path, cmdSearch_Click calls GetSupportTicket,
 * AssignValuesToEntity turns the rows into TicketVariable objects for FindGridView, and
 * cmdOk_Click reloads the chosen ticket into MainPanel through AssignValuesToControls. On the save
 * path, EventMng_Validate checks the fields with ValidateForSave and then calls
 * CreateOrUpdateSupportTicket. The shared state is xOrgGroupId, read once at load, and the hidden
 * txtSupportID, whose emptiness decides whether a save creates or updates a ticket.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VidyalayaWin.CRMSyncWebService;

namespace VidyalayaWin
{
    public partial class SupportTicket : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_Delete, EventMng_AfterViewOk, EventMng_Revert
    {
        /// <summary>
        /// Copied into EventMng when the form loads, so the caller must set it before the Load
        /// event fires; a later change is not seen by the event manager.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Holds the organization query built in FillCombo; EventMng_Validate declares a local of
        /// the same name that hides this field inside that method.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Passed to a fresh MDIMain through passList during load; nothing in this form adds
        /// entries to it.
        /// </summary>
        List<clsDataManager> DCObj = (List<clsDataManager>)new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Stored in AppGlobel.Cache under the key "EventMng" on load and again on every
        /// activation, so the cached entry points back to this form's manager each time the form
        /// regains focus.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Read from the syspara table in PageLoadEvent and sent as both organization arguments on
        /// searches, add-mode saves and escalations; it stays 0 when syspara holds no valid value
        /// or the read fails.
        /// </summary>
        int xOrgGroupId = 0;

        // data object for the find grid rows
        public class TicketVariable
        {
            // properties for grid columns    
            long _Id;
            /// <summary>
            /// The numeric ids mirror the Id columns that GetSupportTicket returns; ArrangeFindGrid
            /// gives them no column, so they travel with each row without being shown.
            /// </summary>
            int _ProductId;
            int _ModuleId;
            int _SupportCategoryId;
            int _SupportPriorityId;
            int _SupportTicketStatusId;
            string _SupportTicketStatus;
            string _IssueDescription;
            string _IssueSteps;
            string _contactname;
            string _UserName;
            string _ContactNo;
            string _AlternateContactNo;
            /// <summary>
            /// Kept as text, taken through checknullstring, so the grid shows and sorts it as a
            /// string rather than as a date.
            /// </summary>
            string _CreatedDateTime;
            int _VidyalayaTicketNumber;
            string _VidyalayaExecutiveName;
            string _TicketClosingDateTime;

            // Accessor methods for grid columns
            public long Id
            {
                // Plain backing-field properties; FindGridView columns bind to public property
                // names through DataPropertyName, so renaming a property here leaves its column
                // empty.
                get { return _Id; }
                set { _Id = value; }
            }
            public int ProductId
            {
                get { return _ProductId; }
                set { _ProductId = value; }
            }
            public int ModuleId
            {
                get { return _ModuleId; }
                set { _ModuleId = value; }
            }
            public int SupportCategoryId
            {
                get { return _SupportCategoryId; }
                set { _SupportCategoryId = value; }
            }
            public int SupportPriorityId
            {
                get { return _SupportPriorityId; }
                set { _SupportPriorityId = value; }
            }
            public int SupportTicketStatusId
            {
                get { return _SupportTicketStatusId; }
                set { _SupportTicketStatusId = value; }
            }
            public string SupportTicketStatus
            {
                get { return _SupportTicketStatus; }
                set { _SupportTicketStatus = value; }
            }
            public string IssueDescription
            {
                get { return _IssueDescription; }
                set { _IssueDescription = value; }
            }
            public string IssueSteps
            {
                get { return _IssueSteps; }
                set { _IssueSteps = value; }
            }
            public string contactname
            {
                get { return _contactname; }
                set { _contactname = value; }
            }
            public string UserName
            {
                get { return _UserName; }
                set { _UserName = value; }
            }
            public string ContactNo
            {
                get { return _ContactNo; }
                set { _ContactNo = value; }
            }
            public string AlternateContactNo
            {
                get { return _AlternateContactNo; }
                set { _AlternateContactNo = value; }
            }
            public string CreatedDateTime
            {
                get { return _CreatedDateTime; }
                set { _CreatedDateTime = value; }
            }
            public int VidyalayaTicketNumber
            {
                get { return _VidyalayaTicketNumber; }
                set { _VidyalayaTicketNumber = value; }
            }
            public string VidyalayaExecutiveName
            {
                get { return _VidyalayaExecutiveName; }
                set { _VidyalayaExecutiveName = value; }
            }
            public string TicketClosingDateTime
            {
                get { return _TicketClosingDateTime; }
                set { _TicketClosingDateTime = value; }
            }

        }
        /// <summary>
        /// data object for the log detail grid rows
        /// </summary>
        public class LogVariable
        {
            /// <summary>
            /// Row shape for LogDetailGridView, filled by AssignValuesToLogEntity and bound by
            /// property name in the same way as TicketVariable.
            /// </summary>
            long _UserId;
            string _CreatedDateTime;
            string _User;
            string _Action;
            string _Remark;

            // Accessor methods for grid columns
            public long UserId
            {
                get { return _UserId; }
                set { _UserId = value; }
            }
            public string CreatedDateTime
            {
                get { return _CreatedDateTime; }
                set { _CreatedDateTime = value; }
            }
            public string User
            {
                get { return _User; }
                set { _User = value; }
            }
            public string Action
            {
                get { return _Action; }
                set { _Action = value; }
            }
            public string Remark
            {
                get { return _Remark; }
                set { _Remark = value; }
            }
        }

        /// <summary>
        /// Only builds the designer controls; combos, grids, toolbar state and the org group id are
        /// all set up later in Load and Activated.
        /// </summary>
        public SupportTicket()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Everything runs through PageLoadEvent so the setup is kept in one public method.
        /// </summary>
        private void SupportTicket_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Runs once per load in a fixed order: event-manager wiring, combo data, hidden controls,
        /// cleared fields, the default search window, toolbar buttons and finally the org group id.
        /// FillCombo has to run before ClearControls, because ClearControls selects value 0 in
        /// combos that only accept it once their data sources are bound. Any exception stops the
        /// remaining steps and is only logged.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager objDC = new clsDataManager();

                // The event manager reads the menu name from its own copy, which is why
                // mvarMenuName must already be set here.
                EventMng.mvarMenuName = mvarMenuName;
                clsEventManager.IsPrintEnable = false;

                // Starts in blank mode, which matches the AddSave, View, Exit and Help buttons
                // enabled a few lines below.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                // These strings must match the Name values the designer gives the two panels, or
                // the event manager is pointed at panels that do not exist.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                // KeyPreview lets the form see key presses before the focused control does.
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);

                // Binds all static combo lists and the organization list from the database; later
                // steps select values inside these lists.
                FillCombo();

                // Registers this form's event manager in the shared cache; Activated registers it
                // again.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // A separate MDIMain instance receives the list, not the MDIMainObj field used for
                // toolbar calls.
                MDIMain frm = new MDIMain();
                frm.passList(DCObj);

                // Hides the escalation buttons, the log button and grid, and the ticket-number
                // pair until a ticket is loaded.
                EnableDisableControls(false);

                // Stays hidden for the whole life of the form; it only carries the current ticket
                // id between load, save, delete, log and escalate.
                txtSupportID.Visible = false;
                // Empties the ticket fields so the first save starts from a blank id and creates a
                // new ticket.
                ClearControls();

                // The default search window is the last seven days up to today, written as
                // dd/MM/yyyy so the eight digits fill the 00/00/0000 mask of the two date boxes.
                DateTime date = System.DateTime.Now.AddDays(-7);
                txtSearchFromDate.Text = date.ToString("dd/MM/yyyy");
                txtSearchToDate.Text = DateTime.Now.ToString("dd/MM/yyyy");

                // In blank mode only adding and viewing are offered; Edit, Revert and Delete
                // appear once a ticket is loaded.
                MDIMainObj.EnableToolbarButtons("AddSave,View,Exit,Help");

                // Get OrgGrpId From SysPara
                DataSet dsOrgGrp = DbConnectObj.GetDataSet("select OrgGrpId from syspara");
                // A zero or null OrgGrpId is treated as invalid and only reported; xOrgGroupId
                // then stays 0. If syspara has no rows, Rows[0] throws and the catch logs the
                // error, again leaving xOrgGroupId at 0.
                if ((this.CommonObj.checknullint(dsOrgGrp.Tables[0].Rows[0]["OrgGrpId"]) == 0) || (this.CommonObj.checknullstring(dsOrgGrp.Tables[0].Rows[0]["OrgGrpId"])) == null)
                {
                    MessageBox.Show("Please Contact Vidyalaya Support. OrgGrpId Is Not Valid !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Only reached for a non-zero value, which is then used in every org-scoped
                    // call to the service.
                    xOrgGroupId = this.CommonObj.checknullint(dsOrgGrp.Tables[0].Rows[0]["OrgGrpId"]);
                }
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// Runs on every activation, not only the first, so the panel layout and both grid column
        /// sets are rebuilt each time the form regains focus, and the search panel is hidden again.
        /// </summary>
        private void SupportTicket_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                // Top and Left are set to fixed values right after this call, so only the effects
                // of CenterMainFrame that are not overwritten below survive.
                CommonObj.CenterMainFrame(MainPanel, this, null);

                MainPanel.Top = 25;
                // Both panels get the form width minus 60, passed through a string and
                // checknullint; a form 1018 pixels wide gives panels 958 pixels wide.
                MainPanel.Width = CommonObj.checknullint((this.Width - 60).ToString());
                MainPanel.Left = 25;
                // The panel height is the form height minus 50, so a 772-pixel form gives a
                // 722-pixel panel.
                MainPanel.Height = this.Height - 50;

                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width - 60).ToString());
                FindPanel.Left = 25;
                FindPanel.Height = this.Height - 50;
                // Each activation hides the search panel, so switching away and back returns the
                // user to the main panel.
                FindPanel.Visible = false;
                FindGridView.Left = 25;
                // The grid keeps 25 pixels of margin on each side of the search panel.
                FindGridView.Width = FindPanel.Width - 50;
                // The grid ends 10 pixels above the OK button; with the button's Top at 237 and
                // the grid's Top at 119 the height becomes 237 - 119 - 10 = 108.
                FindGridView.Height = cmdOk.Top - FindGridView.Top - 10;

                // Must run after the grid width is set, because ArrangeFindGrid sizes each column
                // as a percentage of the current grid width.
                ArrangeFindGrid();

                // Stored again so that, if another form has put its own manager under the same
                // key, this form's manager is back in the cache while it is active.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// Binds each combo to an array of anonymous Title/Id pairs whose first entry is a blank
        /// title with Id 0, so SelectedIndex 0 means nothing chosen and ValidateForSave treats an
        /// index of 0 or less as missing. Organization is the only list read from the database.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // Fill Product Name Combo
                cmbProductId.DataSource = null;
                // The data source is cleared first and DisplayMember and ValueMember are set
                // before the new array is bound, so the combo never binds with stale member names;
                // the same pattern repeats for every list below.
                cmbProductId.DisplayMember = "Title";
                cmbProductId.ValueMember = "Id";

                // Here the Id of each entry equals its position in the list, which lets
                // AssignValuesToControls select a product by setting SelectedIndex to the stored
                // ProductId.
                var SupportNOTVanue = new[] 
                    { 
                    new { Title = "", Id = 0 },
                    new { Title = "Vidyalaya", Id = 1 },
                    new { Title = "Biometric", Id = 2 },
                    new { Title = "Mobile App", Id = 3 },
                    new { Title = "SMS", Id = 4 },
                    new { Title = "Web Portal", Id = 5 },
                    };
                cmbProductId.DataSource = SupportNOTVanue;

                // Fill Organization Combo
                cmbOrganization.DataSource = null;
                SSQL = "select orgId,orgNameEng from Organization";
                // Loads orgId as the value and orgNameEng as the text; AfterAddNew and
                // AssignValuesToControls select the entry by matching its text against the cached
                // organization name.
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbOrganization, SSQL, "orgId", "orgNameEng", string.Empty, 0, "", true);

                // Fill Module Name Combo
                cmbModule.DataSource = null;
                cmbModule.DisplayMember = "Title";
                cmbModule.ValueMember = "Id";

                // Module Ids 1 to 18 also equal their positions; EventMng_Validate caps the
                // selected value at 4 when it works out the value it sends as the licence-show
                // argument.
                var SupportModule = new[] 
                    { 
                    new { Title = "", Id = 0 },
                    new { Title = "Presence", Id = 1 },
                    new { Title = "Masters", Id = 2 },
                    new { Title = "Utilities", Id = 3 },
                    new { Title = "Student", Id = 4 },
                    new { Title = "Fee", Id = 5 },
                    new { Title = "Exam", Id = 6 },
                    new { Title = "Certificate", Id = 7 },
                    new { Title = "TimeTable", Id = 8 },
                    new { Title = "Library", Id = 9 },
                    new { Title = "Computer Paybill", Id = 10 },
                    new { Title = "SMS", Id = 11 },
                    new { Title = "Account", Id = 12 },
                    new { Title = "Employee", Id = 13 },
                    new { Title = "Income Tax", Id = 14 },
                    new { Title = "Admin", Id = 15 },
                    new { Title = "Inventory", Id = 16 },
                    new { Title = "Exam Pattern", Id = 17 },
                    new { Title = "ICard", Id = 18 },
                    };
                cmbModule.DataSource = SupportModule;

                // Fill SupportCategory Combo
                cmbSupportCategory.DataSource = null;
                cmbSupportCategory.DisplayMember = "Title";
                cmbSupportCategory.ValueMember = "Id";

                // Entry 1 is L1, and the escalation handlers move the selection to index 2 or 3;
                // index and Id coincide, so the save can send SelectedIndex as the category.
                var SupportCategory = new[] 
                    { 
                    new { Title = "", Id = 0 },
                    new { Title = "L1", Id = 1 },
                    new { Title = "L2", Id = 2 },
                    new { Title = "L3", Id = 3 },
                    };
                cmbSupportCategory.DataSource = SupportCategory;


                // Fill SupportTicket Status Combo
                cmbSupportTicketStatus.DataSource = null;
                cmbSupportTicketStatus.DisplayMember = "Title";
                cmbSupportTicketStatus.ValueMember = "Id";

                // This local array shadows the form's own type name, but only inside this method.
                // Ids 0 to 7 equal their positions, so status 6 is Closed and status 7 is Re-Open.
                var SupportTicket = new[] 
                    { 
                    new { Title = "", Id = 0 },
                    new { Title = "Pending", Id = 1 },
                    new { Title = "In Review", Id = 2 },
                    new { Title = "Assigned", Id = 3 },
                    new { Title = "In Process", Id = 4 },
                    new { Title = "Completed", Id = 5 },
                    new { Title = "Closed", Id = 6 },
                    new { Title = "Re-Open", Id = 7 }
                    };
                // AfterAddNew selects value 1 (Pending) for every new ticket.
                cmbSupportTicketStatus.DataSource = SupportTicket;

                // Fill Priority Combo
                cmbSupportPriority.DataSource = null;
                cmbSupportPriority.DisplayMember = "Title";
                cmbSupportPriority.ValueMember = "Id";

                // AfterAddNew selects value 2 (Normal) for new tickets, and AssignValuesToControls
                // selects by index using the stored priority id.
                var SupportPriority = new[] 
                    { 
                    new { Title = "", Id = 0 },
                    new { Title = "Low", Id = 1 },
                    new { Title = "Normal", Id = 2 },
                    new { Title = "High", Id = 3 },
                    new { Title = "Urgent", Id = 4 },
                    };
                cmbSupportPriority.DataSource = SupportPriority;


                // Search Module
                cmbSearchModule.DataSource = null;
                cmbSearchModule.DisplayMember = "Title";
                cmbSearchModule.ValueMember = "Id";

                // Same values as the main module list, but the designer hides this combo and its
                // label, so unless it is shown the search sends ModuleId 0.
                var SupportModuleSearch = new[] 
                    { 
                    new { Title = "", Id = 0 },
                    new { Title = "Presence", Id = 1 },
                    new { Title = "Masters", Id = 2 },
                    new { Title = "Utilities", Id = 3 },
                    new { Title = "Student", Id = 4 },
                    new { Title = "Fee", Id = 5 },
                    new { Title = "Exam", Id = 6 },
                    new { Title = "Certificate", Id = 7 },
                    new { Title = "TimeTable", Id = 8 },
                    new { Title = "Library", Id = 9 },
                    new { Title = "Computer Paybill", Id = 10 },
                    new { Title = "SMS", Id = 11 },
                    new { Title = "Account", Id = 12 },
                    new { Title = "Employee", Id = 13 },
                    new { Title = "Income Tax", Id = 14 },
                    new { Title = "Admin", Id = 15 },
                    new { Title = "Inventory", Id = 16 },
                    new { Title = "Exam Pattern", Id = 17 },
                    new { Title = "ICard", Id = 18 },
                    };
                cmbSearchModule.DataSource = SupportModuleSearch;

                // Search SupportCategory
                cmbSearchSupportCategory.DataSource = null;
                cmbSearchSupportCategory.DisplayMember = "Title";
                cmbSearchSupportCategory.ValueMember = "Id";

                var SearchSupportCategory = new[] 
                    { 
                    new { Title = "", Id = 0 },
                    new { Title = "L1", Id = 1 },
                    new { Title = "L2", Id = 2 },
                    new { Title = "L3", Id = 3 },
                    };
                cmbSearchSupportCategory.DataSource = SearchSupportCategory;

                // Search Status Combo
                cmbSearchStatus.DataSource = null;
                cmbSearchStatus.DisplayMember = "Title";
                cmbSearchStatus.ValueMember = "Id";

                // Only Pending and Closed can be searched for. Here position and Id differ (index
                // 2 is Id 6), which is why cmdSearch_Click reads SelectedValue rather than
                // SelectedIndex.
                var SearchStatus = new[] 
                    { 
                    new { Title = "", Id = 0 },
                    new { Title = "Pending", Id = 1 },
                    new { Title = "Closed", Id = 6 },                 
                    };
                cmbSearchStatus.DataSource = SearchStatus;

                // Search Priority Combo
                cmbSearchPriority.DataSource = null;
                cmbSearchPriority.DisplayMember = "Title";
                cmbSearchPriority.ValueMember = "Id";

                // A blank entry at index 0 lets the search skip the priority filter.
                var SearchPriority = new[] 
                    { 
                    new { Title = "", Id = 0 },
                    new { Title = "Low", Id = 1 },
                    new { Title = "Normal", Id = 2 },
                    new { Title = "High", Id = 3 },
                    new { Title = "Urgent", Id = 4 },
                    };
                cmbSearchPriority.DataSource = SearchPriority;
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// Runs before a new ticket is started; during a year change it reports the lock and sets
        /// all three flags, so the event manager stops and AfterAddNew does not prepare the form.
        /// </summary>
        public void EventMng_AddNew()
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
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// Prepares a blank ticket: all inputs are enabled first, and then product, licence,
        /// category, status and user name are filled with defaults and locked. The locking lines
        /// must stay after VisibleUnvisibleControl(true), which would otherwise enable them again.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                VisibleUnvisibleControl(true);
                // Hides the escalation, log and ticket-number controls, which only make sense for
                // a ticket that already exists.
                EnableDisableControls(false);
                // Value 1 is the first non-blank product entry, and EventMng_Validate forces the
                // same value again before saving.
                cmbProductId.SelectedValue = 1;
                // The licence number comes from the global school licence setting and cannot be
                // typed in.
                txtLicenceNo.Text = CommonObj.checknullstring(AppGlobel.gVarSchoolLicenceNo);
                txtLicenceNo.Enabled = false;
                // Index 1 is L1, so every new ticket starts at the first support level.
                cmbSupportCategory.SelectedIndex = 1;
                cmbSupportCategory.Enabled = false;
                // Value 1 is Pending, which is the only status offered for a new ticket.
                cmbSupportTicketStatus.SelectedValue = 1;
                cmbSupportTicketStatus.Enabled = false;
                txtUserName.Text = CommonObj.checknullstring(AppGlobel.Cache["UserName"]);
                txtUserName.Enabled = false;
                // Both times start at midnight, which ValidateForSave reads as "00:00" and
                // rejects, so the user has to pick both convenient times before saving.
                FromTime.Value = Convert.ToDateTime("00:00:00");
                ToTime.Value = Convert.ToDateTime("00:00:00");

                // Matching by text selects the organization whose name equals the cached one. If
                // the cache entry is missing, ToString throws, the catch logs it, and the priority
                // default and module lines below never run.
                cmbOrganization.Text = AppGlobel.Cache["OrganizationName"].ToString();
                // Value 2 is Normal, the default priority.
                cmbSupportPriority.SelectedValue = 2;

                // AssignValuesToControls hides the module field for loaded tickets, so it has to
                // be shown again for a new one.
                lblModule.Visible = true;
                cmbModule.Visible = true;
                cmbProductId.Focus();
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }

        }

        /// <summary>
        /// Reverting an edit only hides the controls tied to an existing ticket; field values and
        /// their enabled state are left as they are.
        /// </summary>
        public void EventMng_Revert()
        {
            try
            {
                EnableDisableControls(false);
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// EnableDisableControls(true) shows every ticket-bound control, and the lines after it
        /// hide the log grid and narrow the escalation buttons to the one that fits. An L1 ticket
        /// whose status text is Closed offers Escalate L2, an L2 Closed ticket offers Escalate L3,
        /// and any other combination offers neither.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                EnableDisableControls(true);
                LogDetailGridView.Visible = false;

                // Escalate Buttons
                if (cmbSupportCategory.Text == "L1" && cmbSupportTicketStatus.Text.ToUpper() == "CLOSED")
                {
                    cmdEscalateL2.Visible = true;
                    cmdEscalateL3.Visible = false;
                }
                else if (cmbSupportCategory.Text == "L2" && cmbSupportTicketStatus.Text.ToUpper() == "CLOSED")
                {
                    cmdEscalateL2.Visible = false;
                    cmdEscalateL3.Visible = true;
                }
                else
                {
                    cmdEscalateL2.Visible = false;
                    cmdEscalateL3.Visible = false;
                }
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// After a ticket is picked from the search, edit, revert and delete are offered together
        /// with add and view.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                MDIMainObj.EnableToolbarButtons("AddSave,EditRevert,View,Exit,Help,Delete1");
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// Performs the actual save for both add and edit mode, then sets Cancel, Handled and Skip
        /// in every outcome, including a failed validation, so the event manager is told to stop
        /// after this handler. The combined text sent as the issue description is the module title,
        /// a dash and the description, so module Fee with description "Receipt not printing"
        /// becomes "Fee-Receipt not printing".
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string SSQL = string.Empty;
                DataSet ds = new DataSet();
                string IssueSteps = cmbModule.Text.ToString() + "-" + txtIssueDescription.Text.ToString(); ;

                // Forces product value 1 whatever is selected, so every ticket is saved under the
                // first product entry.
                cmbProductId.SelectedValue = 1;
                // The module value is sent capped at 4: Exam (6) gives 4, Student (4) gives 4,
                // Masters (2) gives 2, and a blank module gives 0.
                int intLicShow = 0;
                if (this.CommonObj.checknullint(cmbModule.SelectedValue) > 4)
                {
                    intLicShow = 4;
                }
                else
                {
                    intLicShow = this.CommonObj.checknullint(cmbModule.SelectedValue);
                }

                // Add mode and edit mode are separate if blocks, so their logic runs in one pass
                // only if the mode is one of these two.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {

                    // The proxy is created per call and disposed by the using block when the call
                    // ends.
                    using (CRMSyncWebService.CRMSyncWebService objCRMSW = new CRMSyncWebService.CRMSyncWebService())
                    {
                        // On failure ValidateForSave has already shown the message, focused the
                        // field and set the flags, so nothing is sent.
                        if (ValidateForSave())
                        {
                            int ret = 0;
                            // Value.ToString() sends the full date and time in the current culture
                            // format, not only the HH:mm the picker shows.
                            string ConvenientFrom = FromTime.Value.ToString();
                            string ConvenientTo = ToTime.Value.ToString();

                            // A non-empty hidden id means the ticket already exists and is updated
                            // under that id; an empty id sends 0, which creates a new ticket.
                            if (this.CommonObj.checknullstring(txtSupportID.Text) != "")
                            {
                                // The category is sent as SelectedIndex, which equals its Id
                                // because the category list's positions and Ids coincide.
                                ret = objCRMSW.CreateOrUpdateSupportTicket(this.CommonObj.checknullint(txtSupportID.Text), this.CommonObj.checknullint(cmbProductId.SelectedValue), this.CommonObj.checknullstring(txtLicenceNo.Text), xOrgGroupId, xOrgGroupId, intLicShow, this.CommonObj.checknullint(cmbSupportCategory.SelectedIndex), this.CommonObj.checknullint(cmbSupportPriority.SelectedValue), this.CommonObj.checknullstring(IssueSteps), this.CommonObj.checknullstring(txtIssueStep.Text), this.CommonObj.checknullstring(txtContactName.Text), this.CommonObj.checknullstring(txtContactNo.Text), this.CommonObj.checknullstring(txtAlternateContactNo.Text), ConvenientFrom, ConvenientTo, Convert.ToInt16(cmbSupportTicketStatus.SelectedValue), this.CommonObj.checknullstring(txtUserName.Text), Convert.ToInt64(AppGlobel.Cache["UserCode"]));

                                // A return of -11 is reported as a successful update and -1 as an
                                // error; any other value shows no message at all.
                                if (ret == -11)
                                {
                                    MessageBox.Show("Ticket Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                }
                                else if (this.CommonObj.checknullint(ret.ToString()) == -1)
                                {
                                    MessageBox.Show("Error in Updating !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                            }
                            else
                            {
                                // The create path sends id 0 and treats any positive return as the
                                // new ticket saved.
                                ret = objCRMSW.CreateOrUpdateSupportTicket(0, Convert.ToInt16(cmbProductId.SelectedValue), this.CommonObj.checknullstring(txtLicenceNo.Text), xOrgGroupId, xOrgGroupId, intLicShow, this.CommonObj.checknullint(cmbSupportCategory.SelectedIndex), this.CommonObj.checknullint(cmbSupportPriority.SelectedValue), this.CommonObj.checknullstring(IssueSteps), this.CommonObj.checknullstring(txtIssueStep.Text), this.CommonObj.checknullstring(txtContactName.Text), this.CommonObj.checknullstring(txtContactNo.Text), this.CommonObj.checknullstring(txtAlternateContactNo.Text), ConvenientFrom, ConvenientTo, Convert.ToInt16(cmbSupportTicketStatus.SelectedValue), this.CommonObj.checknullstring(txtUserName.Text), Convert.ToInt64(AppGlobel.Cache["UserCode"]));
                                if (ret >= 1)
                                {
                                    MessageBox.Show("Ticket Saved Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // Clearing the form, including the hidden id, means the next
                                    // save creates another ticket instead of updating this one.
                                    ClearControls();
                                }
                                else if (this.CommonObj.checknullint(ret.ToString()) == -1)
                                {
                                    MessageBox.Show("Error in Saving", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                }

                // In edit mode a successful save also calls EventMng_Save and EventMng_AfterSave
                // directly, which puts the form back into blank mode and resets the toolbar; the
                // add-mode block above does not do this.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    using (CRMSyncWebService.CRMSyncWebService objCRMSW = new CRMSyncWebService.CRMSyncWebService())
                    {
                        if (ValidateForSave())
                        {
                            int ret = 0;
                            string ConvenientFrom = FromTime.Value.ToString();
                            string ConvenientTo = ToTime.Value.ToString();

                            if (this.CommonObj.checknullstring(txtSupportID.Text) != "")
                            {
                                ret = objCRMSW.CreateOrUpdateSupportTicket(this.CommonObj.checknullint(txtSupportID.Text), this.CommonObj.checknullint(cmbProductId.SelectedValue), this.CommonObj.checknullstring(txtLicenceNo.Text), this.CommonObj.checknullint(AppGlobel.gVarSchoolLicenceNo), this.CommonObj.checknullint(AppGlobel.gVarSchoolLicenceNo), intLicShow, this.CommonObj.checknullint(cmbSupportCategory.SelectedIndex), this.CommonObj.checknullint(cmbSupportPriority.SelectedValue), this.CommonObj.checknullstring(IssueSteps), this.CommonObj.checknullstring(txtIssueStep.Text), this.CommonObj.checknullstring(txtContactName.Text), this.CommonObj.checknullstring(txtContactNo.Text), this.CommonObj.checknullstring(txtAlternateContactNo.Text), ConvenientFrom, ConvenientTo, Convert.ToInt16(cmbSupportTicketStatus.SelectedValue), this.CommonObj.checknullstring(txtUserName.Text), Convert.ToInt64(AppGlobel.gVarSchoolLicenceNo));

                                // On a successful update the fields stay on screen, so after
                                // AfterSave the user can still edit or delete the same ticket.
                                if (ret == -11)
                                {
                                    MessageBox.Show("Ticket Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.EventMng_Save();
                                    this.EventMng_AfterSave();
                                }
                                else if (this.CommonObj.checknullint(ret.ToString()) == -1)
                                {
                                    MessageBox.Show("Error in Updating !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                ret = objCRMSW.CreateOrUpdateSupportTicket(0, Convert.ToInt16(cmbProductId.SelectedValue), this.CommonObj.checknullstring(txtLicenceNo.Text), this.CommonObj.checknullint(AppGlobel.gVarSchoolLicenceNo), this.CommonObj.checknullint(AppGlobel.gVarSchoolLicenceNo), intLicShow, this.CommonObj.checknullint(cmbSupportCategory.SelectedIndex), this.CommonObj.checknullint(cmbSupportPriority.SelectedValue), this.CommonObj.checknullstring(IssueSteps), this.CommonObj.checknullstring(txtIssueStep.Text), this.CommonObj.checknullstring(txtContactName.Text), this.CommonObj.checknullstring(txtContactNo.Text), this.CommonObj.checknullstring(txtAlternateContactNo.Text), ConvenientFrom, ConvenientTo, Convert.ToInt16(cmbSupportTicketStatus.SelectedValue), this.CommonObj.checknullstring(txtUserName.Text), Convert.ToInt64(AppGlobel.Cache["UserCode"]));

                                // A successful create clears the fields before AfterSave runs, so
                                // nothing of the saved ticket is left on screen.
                                if (ret >= 1)
                                {
                                    MessageBox.Show("Ticket Saved Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ClearControls();
                                    this.EventMng_Save();
                                    this.EventMng_AfterSave();
                                }
                                else if (this.CommonObj.checknullint(ret.ToString()) == -1)
                                {
                                    MessageBox.Show("Error in Saving", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                }

                // Setting all three flags here stops the event manager from carrying on with its
                // own save handling after this method.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception exc)
            {
                // An exception leads to the same stop signal, so a failed save is not followed by
                // the event manager's normal save steps.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// Asks the service to delete the ticket whose id is in the hidden field and records a
        /// "Delete" activity log entry both when the service reports an error (-1) and when it
        /// reports success (1). With an empty id no call is made, ret stays 0, no case matches, and
        /// the user sees no message.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                int ret = 0;
                // Deleting is blocked during a year change in the same way as adding and editing.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                
                using (CRMSyncWebService.CRMSyncWebService objCRMSW = new CRMSyncWebService.CRMSyncWebService())
                {
                   
                    if (!string.IsNullOrEmpty(txtSupportID.Text))
                    {
                        ret = objCRMSW.DeleteSupportTicket(this.CommonObj.checknullint(txtSupportID.Text));
                    }

                    switch (ret)
                    {
                        // The activity entry is written after the message box is closed, so the
                        // log call waits on the user.
                        case -1: MessageBox.Show("Error on Ticket Deletion !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            objCRMSW.CreateTicketActivityLog(Convert.ToInt64(AppGlobel.Cache["UserCode"]), "Delete", this.CommonObj.checknullint(this.CommonObj.checknullstring(txtSupportID.Text)));
                            break;
                        case 1: MessageBox.Show("Ticket Deleted Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            objCRMSW.CreateTicketActivityLog(Convert.ToInt64(AppGlobel.Cache["UserCode"]), "Delete", this.CommonObj.checknullint(this.CommonObj.checknullstring(txtSupportID.Text)));
                            // Only a successful delete empties the form, which removes the deleted
                            // ticket's id from the hidden field.
                            ClearControls();
                            break;
                    }
                }
                // The flags are set whatever the result, so the event manager never runs its own
                // delete after this one.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {
                // Exceptions here are swallowed without logging; only the stop flags are set.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Both branches return the form to blank mode and unlock its fields for editing. After an
        /// edit the toolbar also offers EditRevert and Delete1, because an updated ticket is still
        /// on screen; after an add the form has been cleared, so only add and view are offered.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    clsEventManager.Cancel = true;
                    CommonObj.UpdateFormEditLock(this, false);
                    MDIMainObj.EnableToolbarButtons("AddSave,View,Exit,Help");
                }
                else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    clsEventManager.Cancel = true;
                    CommonObj.UpdateFormEditLock(this, false);
                    MDIMainObj.EnableToolbarButtons("AddSave,EditRevert,View,Exit,Help,Delete1");
                }
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// Editing is refused during a year change, and the flags keep EventMng_AfterEdit from
        /// running.
        /// </summary>
        public void EventMng_Edit()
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
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// Resets the search window to the last seven days and switches to view/print mode. Handled
        /// and Cancel are left false, so the event manager carries on with its own find handling,
        /// such as showing the search panel.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                DateTime date = System.DateTime.Now.AddDays(-7);
                txtSearchFromDate.Text = date.ToString("dd/MM/yyyy");
                txtSearchToDate.Text = DateTime.Now.ToString("dd/MM/yyyy");

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch
            {
                // The flags are cleared on error too, so a failed date reset does not block the
                // find.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
        }

        public void EventMng_GetAllMaxValue()
        {
            try
            {
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        public void EventMng_Save()
        {
            try
            {
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// Exports the rows currently in FindGridView to Excel, titled with the parent window's
        /// current label. If the form has no MDI parent, the cast fails and the exception is
        /// logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(this.FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// Errors while closing are swallowed.
        /// </summary>
        public void EventMng_ExitForm()
        {
            try
            {
                this.Close();
            }
            catch
            {
            }
        }

        // Clear Controls
        private void ClearControls()
        {
            // Empties the ticket-specific fields and the hidden id but leaves product, licence,
            // category, status and user name as they are, so the defaults set by AfterAddNew
            // survive a clear. Selecting value 0 picks the blank entry in the module, organization
            // and priority combos.
            try
            {
                txtSupportID.Text = "";
                cmbModule.SelectedValue = 0;
                cmbOrganization.SelectedValue = 0;
                cmbSupportPriority.SelectedValue = 0;
                txtContactName.Text = "";
                txtContactNo.Text = "";
                txtAlternateContactNo.Text = "";
                txtIssueDescription.Text = "";
                txtIssueStep.Text = "";
                txtRequestNo.Text = "";
                FromTime.Value = Convert.ToDateTime("00:00:00");
                // Both strings parse to today's date at midnight, which ValidateForSave then reads
                // as "00:00".
                ToTime.Value = Convert.ToDateTime("00:00");

            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        // Enable/Disable Controls
        private void EnableDisableControls(bool bEnabled = false)
        {
            // Changes only the Visible property of the escalation buttons, the log button and
            // grid, and the ticket-number label and box; whether fields can be edited is set by
            // VisibleUnvisibleControl.
            try
            {
                cmdEscalateL2.Visible = bEnabled;
                cmdEscalateL3.Visible = bEnabled;

                cmdLogDetail.Visible = bEnabled;
                LogDetailGridView.Visible = bEnabled;

                txtRequestNo.Visible = bEnabled;
                lblRequestNo.Visible = bEnabled;
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        // Arrange Grid View With Column
        private void ArrangeFindGrid()
        {
            // Rebuilds FindGridView and LogDetailGridView from scratch with fixed columns.
            // AutoGenerateColumns is off, so only these columns appear, whatever else the bound
            // objects carry. The Id column must stay first, because cmdOk_Click reads the ticket
            // id from Cells[0].
            try
            {
                DataGridViewColumn myGridColumn = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                myGridColumn = new DataGridViewTextBoxColumn();
                // Each column uses its Name as DataPropertyName, so the name must match a
                // TicketVariable property for the cells to fill.
                myGridColumn.Name = "Id";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "TicketNo";
                FindGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "IssueDescription";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "Ticket Description";
                FindGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "ContactName";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "Contact Name";
                FindGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "ContactNo";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "Contact No";
                FindGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "Username";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "User Name";
                FindGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "VidyalayaTicketNumber";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "Vidyalaya TicketNo";
                FindGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "TicketClosingDateTime";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "Ticket Closing DateTime";
                FindGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "VidyalayaExecutiveName";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "Vidyalaya Executive Name";
                FindGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "CreatedDateTime";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "Created DateTime";
                FindGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;


                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "SupportTicketStatus";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "Status";
                FindGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                // Row cells get the default English font and headers get the optional font, each
                // read from ModMain settings.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // The settings after this call override whatever ArrangeDatagrid set for header
                // height, resizing, adding, deleting and read-only.
                CommonObj.ArrangeDatagrid(FindGridView);
                // Each pass sets the same header height of 50, so the result equals one
                // assignment.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.ColumnHeadersHeight = 50;
                }
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // Read-only with no added or deleted rows, so the grid is used only to pick a
                // ticket.
                FindGridView.ReadOnly = true;


                // The ten percentages add up to 100 (6+26+8+7+8+6+13+7+13+6). For a grid 900
                // pixels wide, integer division gives Id 54 pixels, the description 234 and each
                // date column 117.
                FindGridView.Columns["Id"].Width = (FindGridView.Width * 6) / 100;
                FindGridView.Columns["IssueDescription"].Width = (FindGridView.Width * 26) / 100;
                FindGridView.Columns["ContactName"].Width = (FindGridView.Width * 8) / 100;
                FindGridView.Columns["ContactNo"].Width = (FindGridView.Width * 7) / 100;
                FindGridView.Columns["UserName"].Width = (FindGridView.Width * 8) / 100;
                FindGridView.Columns["VidyalayaTicketNumber"].Width = (FindGridView.Width * 6) / 100;
                FindGridView.Columns["TicketClosingDateTime"].Width = (FindGridView.Width * 13) / 100;
                FindGridView.Columns["VidyalayaExecutiveName"].Width = (FindGridView.Width * 7) / 100;
                FindGridView.Columns["CreatedDateTime"].Width = (FindGridView.Width * 13) / 100;
                FindGridView.Columns["SupportTicketStatus"].Width = (FindGridView.Width * 6) / 100;

                // Log Detail Grid View
                myGridColumn = new DataGridViewTextBoxColumn();

                // The log grid is set up the same way, with four columns bound to LogVariable
                // properties.
                LogDetailGridView.AutoGenerateColumns = false;
                LogDetailGridView.Columns.Clear();

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "User";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "UserName";
                LogDetailGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "CreatedDateTime";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "CreatedDateTime";
                LogDetailGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "Action";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "Action";
                LogDetailGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                myGridColumn = new DataGridViewTextBoxColumn();
                myGridColumn.Name = "Remark";
                myGridColumn.DataPropertyName = myGridColumn.Name;
                myGridColumn.HeaderText = "Remark";
                LogDetailGridView.Columns.Add(myGridColumn);
                myGridColumn.Tag = 3;

                for (int i = 0; i < LogDetailGridView.Columns.Count; i++)
                {
                    LogDetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    LogDetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(LogDetailGridView);
                LogDetailGridView.AllowUserToResizeRows = false;
                LogDetailGridView.AllowUserToAddRows = false;
                LogDetailGridView.AllowUserToDeleteRows = false;
                LogDetailGridView.ReadOnly = true;

                // These shares also add up to 100; a log grid 835 pixels wide gives 125, 334, 250
                // and 125 pixels.
                LogDetailGridView.Columns["User"].Width = (LogDetailGridView.Width * 15) / 100;
                LogDetailGridView.Columns["CreatedDateTime"].Width = (LogDetailGridView.Width * 40) / 100;
                LogDetailGridView.Columns["Action"].Width = (LogDetailGridView.Width * 30) / 100;
                LogDetailGridView.Columns["Remark"].Width = (LogDetailGridView.Width * 15) / 100;
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        // Event For Search Records
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // Builds the search filter from the combos, where index 0 (the blank entry) leaves a
            // filter at 0, and then asks the service for matching tickets in the chosen date
            // range. The old results are unbound first, so a failed search leaves an empty grid
            // rather than stale rows.
            try
            {
                FindGridView.DataSource = null;

                using (CRMSyncWebService.CRMSyncWebService objCRMSW = new CRMSyncWebService.CRMSyncWebService())
                {
                    int ModuleId = 0;
                    int SupportCategoryId = 0;
                    int SupportPriorityId = 0;
                    int SupportTicketStatusId = 0;

                    // SelectedValue is read rather than SelectedIndex because in the status search
                    // list position 2 holds Id 6 (Closed).
                    if (cmbSearchModule.SelectedIndex > 0) ModuleId = this.CommonObj.checknullint(cmbSearchModule.SelectedValue);
                    if (cmbSearchPriority.SelectedIndex > 0) SupportPriorityId = this.CommonObj.checknullint(cmbSearchPriority.SelectedValue);
                    if (cmbSearchStatus.SelectedIndex > 0) SupportTicketStatusId = this.CommonObj.checknullint(cmbSearchStatus.SelectedValue);
                    if (cmbSearchSupportCategory.SelectedIndex > 0) SupportCategoryId = this.CommonObj.checknullint(cmbSearchSupportCategory.SelectedValue);

                    // Invalid dates stop the search after a message, without calling the service.
                    if (ValidateSearch())
                    {
                        DataSet ds = new DataSet();

                        // The first argument 0 asks for all tickets that match the filters;
                        // AssignValuesToControls passes a real id to fetch a single ticket.
                        ds = objCRMSW.GetSupportTicket(0, xOrgGroupId, xOrgGroupId, ModuleId, SupportCategoryId, SupportPriorityId, SupportTicketStatusId, Convert.ToDateTime(txtSearchFromDate.Text), Convert.ToDateTime(txtSearchToDate.Text));

                        List<TicketVariable> objList = new List<TicketVariable>();
                        // The list is built before the result check; an empty result gives an
                        // empty list, and an exception inside the mapping gives null.
                        objList = AssignValuesToEntity(ds);

                        // Rows are bound only when the data set has data; otherwise the grid is
                        // cleared and a not-found message is shown.
                        if (CommonObj.Checknullds(ds))
                        {
                            FindGridView.DataSource = objList;
                        }
                        else
                        {
                            FindGridView.DataSource = null;
                            MessageBox.Show("Support Ticket Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        // Assign Values To Entity
        private List<TicketVariable> AssignValuesToEntity(DataSet ds)
        {
            // Copies table 0 row by row into TicketVariable objects and returns an empty list when
            // the data set has no data. Id and ProductId go through Convert and throw on a null
            // column, which loses the whole list; the catch logs it and returns null. The other
            // columns go through the checknull helpers.
            try
            {
                List<TicketVariable> objList = new List<TicketVariable>();

                if (CommonObj.Checknullds(ds))
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        TicketVariable objTicketVariable = new TicketVariable();

                        // Id is read as a 64-bit value here, while cmdOk_Click later parses the
                        // grid cell with int.Parse.
                        objTicketVariable.Id = Convert.ToInt64(ds.Tables[0].Rows[i]["Id"]);
                        objTicketVariable.ProductId = Convert.ToInt16(ds.Tables[0].Rows[i]["ProductId"]);
                        objTicketVariable.ModuleId = this.CommonObj.checknullint(ds.Tables[0].Rows[i]["ModuleId"]);
                        objTicketVariable.SupportCategoryId = this.CommonObj.checknullint(ds.Tables[0].Rows[i]["SupportCategoryId"]);
                        objTicketVariable.SupportPriorityId = this.CommonObj.checknullint(ds.Tables[0].Rows[i]["SupportPriorityId"]);
                        objTicketVariable.SupportTicketStatusId = this.CommonObj.checknullint(ds.Tables[0].Rows[i]["SupportTicketStatusId"]);
                        objTicketVariable.contactname = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["ContactName"]);
                        objTicketVariable.UserName = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["UserName"]);
                        objTicketVariable.ContactNo = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["ContactNo"]);
                        objTicketVariable.AlternateContactNo = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["AlternateContactNo"]);
                        objTicketVariable.IssueDescription = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["IssueDescription"]);
                        objTicketVariable.IssueSteps = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["IssueSteps"]);
                        objTicketVariable.CreatedDateTime = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["CreatedDateTime"]);
                        objTicketVariable.SupportTicketStatus = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["SupportTicketStatus"]);
                        objTicketVariable.VidyalayaTicketNumber = this.CommonObj.checknullint(ds.Tables[0].Rows[i]["VidyalayaTicketNumber"]);
                        objTicketVariable.VidyalayaExecutiveName = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["VidyalayaExecutiveName"]);
                        objTicketVariable.TicketClosingDateTime = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["TicketClosingDateTime"]);

                        objList.Add(objTicketVariable);
                    }
                }

                return objList;
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
                return null;
            }
        }

        // Validate Search Combination
        private bool ValidateSearch()
        {
            // Checks the from date first, then the to date, and stops at the first failure with a
            // message and focus on that box. Both dates are set to seven days ago and today on
            // load, find and reset, so these checks usually see filled masks.
            try
            {
                if (!this.CommonObj.CheckRequiredDateFieldValidation(txtSearchFromDate.Text))
                {
                    MessageBox.Show("Please Enter Valid From Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtSearchFromDate.Focus();
                    return false;
                }
                else if (!this.CommonObj.CheckRequiredDateFieldValidation(txtSearchToDate.Text))
                {
                    MessageBox.Show("Please Enter Valid To Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtSearchToDate.Focus();
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
                return false;
            }
        }

        // Grid View Double CLick Record Show
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any double-click with rows present acts like OK; which cell was clicked is not used,
            // because cmdOk_Click takes the row of the first selected cell.
            try
            {
                if (FindGridView.Rows.Count > 0)
                    cmdOk_Click(null, null);
            }
            catch
            {
            }
        }

        // Ok Button Event For Load Search Records
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Loads the selected search row into the main panel as a read-only ticket: it fetches
            // the full record, swaps the panels, sets edit-mode toolbar buttons, shows the ticket
            // controls and disables the inputs until Edit is pressed. Which escalation button is
            // shown depends on the status text in the grid row and the category combo just loaded,
            // so an L2 ticket whose status reads Closed offers only Escalate L3. With no selected
            // cell, SelectedCells[0] throws and the exception is logged.
            try
            {
                int RowIDValue = 0;

                if (!(FindGridView.Rows.Count > 0)) return;

                int intRowIndex = FindGridView.SelectedCells[0].RowIndex;
                // Cells[0] is the Id column because ArrangeFindGrid adds it first.
                RowIDValue = int.Parse(FindGridView.Rows[intRowIndex].Cells[0].Value.ToString());

                // A zero id is taken as no ticket, and the panels are left unchanged.
                if (RowIDValue == 0) return;

                AssignValuesToControls(RowIDValue);

                // The event manager keeps the id of the loaded ticket as text.
                EventMng.DataControls.SearchRowIDValue = RowIDValue.ToString();
                FindPanel.Visible = false;
                MainPanel.Visible = true;
                MDIMainObj.UpdateToolbarStatus(MDIMain.enuFormMode.fmEditMode, false);
                MDIMainObj.EnableToolbarButtons("AddSave,EditRevert,View,Exit,Help,Delete1");
                // The order matters: EnableDisableControls(true) shows the ticket controls,
                // VisibleUnvisibleControl(false) then disables the inputs, and the log grid is
                // hidden again until Log Detail is clicked.
                EnableDisableControls(true);
                VisibleUnvisibleControl(false);
                LogDetailGridView.Visible = false;

                if (CommonObj.checknullstring(FindGridView.Rows[intRowIndex].Cells["SupportTicketStatus"].Value).ToUpper() != "CLOSED")
                {
                    cmdEscalateL2.Visible = false;
                    cmdEscalateL3.Visible = false;
                }
                else
                {
                    if (cmbSupportCategory.Text == "L1")
                    {
                        cmdEscalateL2.Visible = true;
                        cmdEscalateL3.Visible = false;
                    }
                    else if (cmbSupportCategory.Text == "L2")
                    {
                        cmdEscalateL2.Visible = false;
                        cmdEscalateL3.Visible = true;
                    }
                    else
                    {
                        cmdEscalateL2.Visible = false;
                        cmdEscalateL3.Visible = false;
                    }
                }

                // The form ends in blank mode after a load, while the toolbar shows the edit-mode
                // buttons set above.
                ModMain.ViewMode = false;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        // Cancel Button To Cancel The Find Form
        private void cmdCancle_Click(object sender, EventArgs e)
        {
            // Cancel hands the view-cancel action to MDIMain instead of hiding the panel here.
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
            }
        }

        // Reset Search Combinations
        private void cmdReset_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                ResetSearchCritera();
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        /// <summary>
        /// Returns every search combo to its blank first entry and restores the seven-day window.
        /// Module is reset by value 0, which is also index 0 in its list.
        /// </summary>
        private void ResetSearchCritera()
        {
            try
            {
                cmbSearchModule.SelectedValue = 0;
                cmbSearchSupportCategory.SelectedIndex = 0;
                cmbSearchPriority.SelectedIndex = 0;
                cmbSearchStatus.SelectedIndex = 0;
                DateTime date = System.DateTime.Now.AddDays(-7);
                txtSearchFromDate.Text = date.ToString("dd/MM/yyyy");
                txtSearchToDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        // Numericvalues and Control Keys Accepted
        private void txtContactNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by the contact number and the alternate contact number boxes. Keys other than
            // digits and control keys such as Backspace are marked handled and dropped, and the
            // boxes' MaxLength of 10 caps the length.
            try
            {
                if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, false);
            }
        }

        // Assign Controls To Values
        private void AssignValuesToControls(int Id)
        {
            // Fetches one ticket by id and copies row 0 into the main panel. Product, category,
            // priority and status are selected by index, which works only because those lists put
            // each Id at the same position; for example SupportTicketStatusId 6 selects index 6,
            // Closed. An unexpected id, or a null time column that Convert.ToDateTime cannot
            // parse, throws part-way; the catch logs it and leaves the fields already copied in
            // place.
            try
            {
                using (CRMSyncWebService.CRMSyncWebService objCRMSW = new CRMSyncWebService.CRMSyncWebService())
                {
                    DataSet ds = new DataSet();
                    DataSet dsName = new DataSet();
                    // Zero filters and DateTime.MinValue dates are sent because only the id is
                    // needed to pick the ticket.
                    ds = objCRMSW.GetSupportTicket(Id, xOrgGroupId, xOrgGroupId, 0, 0, 0, 0, DateTime.MinValue, DateTime.MinValue);

                    if (CommonObj.Checknullds(ds))
                    {
                        txtSupportID.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["Id"]);
                        // The visible ticket number shows the same id as the hidden field.
                        txtRequestNo.Text = CommonObj.checknullstring(txtSupportID.Text);
                        txtLicenceNo.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["LicenseNo"]);
                        cmbModule.SelectedValue = CommonObj.checknullint(ds.Tables[0].Rows[0]["ModuleId"]);
                        // The organization is taken from the cached name of the current session,
                        // not from the ticket row.
                        cmbOrganization.Text = AppGlobel.Cache["OrganizationName"].ToString();
                        cmbProductId.SelectedIndex = CommonObj.checknullint(ds.Tables[0].Rows[0]["ProductId"]);
                        cmbSupportCategory.SelectedIndex = CommonObj.checknullint(ds.Tables[0].Rows[0]["SupportCategoryId"]);
                        cmbSupportPriority.SelectedIndex = CommonObj.checknullint(ds.Tables[0].Rows[0]["SupportPriorityId"]);
                        txtContactName.Text = ds.Tables[0].Rows[0]["ContactName"].ToString();
                        txtContactNo.Text = ds.Tables[0].Rows[0]["ContactNo"].ToString();
                        // checknullint gives 0 for a null status, which selects the blank entry.
                        cmbSupportTicketStatus.SelectedIndex = this.CommonObj.checknullint(ds.Tables[0].Rows[0]["SupportTicketStatusId"]);
                        txtUserName.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["UserName"]);
                        txtIssueDescription.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["IssueDescription"]);
                        txtIssueStep.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["IssueSteps"]);
                        txtAlternateContactNo.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["AlternateContactNo"]);
                        FromTime.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["FromConvenientTime"].ToString());
                        ToTime.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ToConvenientTime"].ToString());

                        // The module is hidden for loaded tickets; AfterAddNew shows it again for
                        // new ones.
                        lblModule.Visible = false;
                        cmbModule.Visible = false;
                    }
                }
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        // Validate Controls Value
        private bool ValidateForSave()
        {

            // Checks run in on-screen priority order and stop at the first failure, which shows a
            // message, sets the stop flags and focuses the field. An index of 0 is the blank entry
            // and -1 means no entry matched, for example when the organization text is not in the
            // list; both fail.
            if (cmbOrganization.SelectedIndex <= 0)
            {
                MessageBox.Show("Please Select Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                cmbOrganization.Focus();
                return false;
            }
            else if (cmbModule.SelectedIndex <= 0)
            {
                MessageBox.Show("Please Select Module !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                cmbModule.Focus();
                return false;
            }
            else if (cmbSupportCategory.SelectedIndex <= 0)
            {
                MessageBox.Show("Please Select Support Category !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                cmbSupportCategory.Focus();
                return false;
            }
            else if (CommonObj.checknullstring(txtContactName.Text) == "")
            {
                MessageBox.Show("Please Enter Contact Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                txtContactName.Focus();
                return false;
            }
            else if (CommonObj.checknullstring(txtContactNo.Text) == "")
            {
                MessageBox.Show("Please Enter Contact Number !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                txtContactNo.Focus();
                return false;
            }
            else if (cmbSupportTicketStatus.SelectedIndex <= 0)
            {
                MessageBox.Show("Please Select SupportTicket Status !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                cmbSupportTicketStatus.Focus();
                return false;
            }
            else if (cmbSupportPriority.SelectedIndex <= 0)
            {
                MessageBox.Show("Please Select Support Priority !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                cmbSupportPriority.Focus();
                return false;
            }
            else if (FromTime.Text.ToString() == "00:00")
            {
                MessageBox.Show("Please Enter From Time !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                FromTime.Focus();
                return false;
            }
            else if (ToTime.Text.ToString() == "00:00")
            {
                MessageBox.Show("Please Enter To Time !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                ToTime.Focus();
                return false;
            }
            // Reached only when every check has passed; the flags are left untouched.
            return true;
        }

        /// <summary>
        /// Sets Enabled, not Visible, on every ticket input. AfterAddNew passes true so a new
        /// ticket can be typed, and cmdOk_Click passes false so a loaded ticket stays read-only.
        /// </summary>
        private void VisibleUnvisibleControl(bool bEnabled = true)
        {
            try
            {
                txtRequestNo.Enabled = bEnabled;
                cmbOrganization.Enabled = bEnabled;
                txtLicenceNo.Enabled = bEnabled;
                cmbModule.Enabled = bEnabled;
                cmbProductId.Enabled = bEnabled;
                cmbSupportCategory.Enabled = bEnabled;
                cmbSupportPriority.Enabled = bEnabled;
                txtContactName.Enabled = bEnabled;
                txtContactNo.Enabled = bEnabled;
                cmbSupportTicketStatus.Enabled = bEnabled;
                txtUserName.Enabled = bEnabled;
                txtIssueDescription.Enabled = bEnabled;
                txtIssueStep.Enabled = bEnabled;
                txtAlternateContactNo.Enabled = bEnabled;
                FromTime.Enabled = bEnabled;
                ToTime.Enabled = bEnabled;
                FromTime.Enabled = bEnabled;
            }
            catch
            {
            }
        }

        // Assign Values To Log Dteail Entity
        private List<LogVariable> AssignValuesToLogEntity(DataSet ds)
        {
            // Maps each log row's Activity to Action and AuditDate to CreatedDateTime. If the data
            // set has no tables, Tables[0] throws and the method returns null after logging.
            try
            {
                List<LogVariable> objList = new List<LogVariable>();

                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        LogVariable objLogVariable = new LogVariable();
                        // The user column shows the cached name of the current session, not a user
                        // stored in the log row.
                        objLogVariable.User = CommonObj.checknullstring(AppGlobel.Cache["UserName"]);
                        objLogVariable.Remark = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["Remark"]);
                        objLogVariable.Action = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["Activity"]);
                        objLogVariable.CreatedDateTime = this.CommonObj.checknullstring(ds.Tables[0].Rows[i]["AuditDate"]);
                        objList.Add(objLogVariable);
                    }
                }
                return objList;
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
                return null;
            }
        }

        // Log Detail Button To See Log Details
        private void cmdLogDetail_Click(object sender, EventArgs e)
        {
            // Each click flips the log grid between shown and hidden and then fetches the log
            // again, even when the click hides it. When the service returns no data, the grid
            // keeps whatever it was bound to before.
            try
            {
                // For View And Hide Grid View
                if (LogDetailGridView.Visible == false)
                    LogDetailGridView.Visible = true;
                else
                    LogDetailGridView.Visible = false;

                using (CRMSyncWebService.CRMSyncWebService objCRMSW = new CRMSyncWebService.CRMSyncWebService())
                {
                    // The hidden id goes through checknullstring and then checknullint, so an
                    // empty field becomes whatever checknullint returns for an empty string.
                    DataSet ds = objCRMSW.GetLogDetail(this.CommonObj.checknullint(this.CommonObj.checknullstring(txtSupportID.Text)));

                    if (CommonObj.Checknullds(ds))
                    {
                        List<LogVariable> objList = new List<LogVariable>();
                        objList = AssignValuesToLogEntity(ds);
                        LogDetailGridView.DataSource = objList;
                    }
                }
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        // Ticket Escalate From L1 To L2 Event
        private void cmdEscalateL2_Click(object sender, EventArgs e)
        {
            // Moves the ticket to category 2 (L2) on the service first and only then asks for
            // confirmation. Answering No skips the local combo change, the activity log and the
            // status update, but the category call has already been sent. On Yes the status
            // becomes 7, which the status list shows as Re-Open.
            try
            {
                using (CRMSyncWebService.CRMSyncWebService objCRMSW = new CRMSyncWebService.CRMSyncWebService())
                {
                    DataSet ds = objCRMSW.UpdateSupportTicketCategory(this.CommonObj.checknullint(txtSupportID.Text), 2, xOrgGroupId);

                    if (CommonObj.Checknullds(ds))
                    {
                        DialogResult result;
                        result = MessageBox.Show("Your request has been forwarded to Escalation level 2 ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                        if (result == DialogResult.Yes)
                        {
                            cmbSupportCategory.SelectedIndex = 2;
                            objCRMSW.CreateTicketActivityLog(Convert.ToInt64(AppGlobel.Cache["UserCode"]), "Escalated L2", this.CommonObj.checknullint(txtSupportID.Text));
                            // int.Parse throws on an empty or non-numeric id, unlike the
                            // checknullint calls above; the catch logs the exception.
                            objCRMSW.UpdateSupportTicketStatus(int.Parse(txtSupportID.Text), 7, "", DateTime.MinValue);
                            cmdEscalateL2.Visible = false;
                        }
                    }
                    // Unbinding the log grid makes the next Log Detail click reload it, so the new
                    // escalation entry shows up.
                    LogDetailGridView.DataSource = null;
                }
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }

        // Ticket Escalate From L2 To L3 Event
        private void cmdEscalateL3_Click(object sender, EventArgs e)
        {
            // Same sequence as the L2 handler with category 3 (L3). On Yes both escalation buttons
            // are hidden, because no level above L3 is offered.
            try
            {
                using (CRMSyncWebService.CRMSyncWebService objCRMSW = new CRMSyncWebService.CRMSyncWebService())
                {
                    DataSet ds = objCRMSW.UpdateSupportTicketCategory(this.CommonObj.checknullint(txtSupportID.Text), 3, xOrgGroupId);

                    if (CommonObj.Checknullds(ds))
                    {
                        DialogResult result;
                        result = MessageBox.Show("Your request has been forwarded to Escalation level 3 ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                        if (result == DialogResult.Yes)
                        {
                            cmbSupportCategory.SelectedIndex = 3;
                            objCRMSW.CreateTicketActivityLog(Convert.ToInt64(AppGlobel.Cache["UserCode"]), "Escalated L3", this.CommonObj.checknullint(txtSupportID.Text));
                            objCRMSW.UpdateSupportTicketStatus(int.Parse(txtSupportID.Text), 7, "", DateTime.MinValue);
                            cmdEscalateL2.Visible = false;
                            cmdEscalateL3.Visible = false;
                        }
                    }
                    // As in the L2 handler, the log grid is cleared whatever the answer, so the
                    // next Log Detail click fetches the log again.
                    LogDetailGridView.DataSource = null;
                }
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exc, true);
            }
        }
    }
}
