/*
 * Runs the main MDI window: on load it shows the menus whose category is switched on in
 * VersionConfiguration, hides what the user's role may not use, fills the navigation tree and the
 * organization and department lists, then opens the start-up pop-ups. Four shared click handlers
 * serve the employee, account, certificate and library menus. Each takes the clicked item's Name,
 * stores a menu name in EventMng and under "MenuName" in AppGlobel.Cache, checks rights on it, and
 * matches the raw name to pick a screen. Most screens open as MDI children through CallChildForm
 * and then DefaultEventMng, some then force toolbar buttons on or off, and the employee and
 * library report screens close all children and run modal. The picture box and tree view are
 * hidden while a screen is being chosen and shown again when none opens.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace VidyalayaWin
{
    public partial class MDIMain : System.Windows.Forms.Form
    {
        #region Constructor and start
        /// <summary>
        /// Only builds the designer controls; menus, lists, labels and pop-ups are all set up later
        /// in MDIMain_Load.
        /// </summary>
        public MDIMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills each category menu the version switches on from its Object rows, leaves visible
        /// the items the role may use, builds the navigation tree and the user's organizations,
        /// then opens the start-up pop-ups the system parameters ask for.
        /// </summary>
        private void MDIMain_Load(object sender, EventArgs e)
        {
            try
            {
                ToolbarSetting();
                // Only categories with Choice = 1 are read, in category-code order, so the loop
                // below touches just the menus this configuration switches on and leaves every
                // other top-level menu as the designer set it.
                DataSet dsCategory = DbConnectObj.GetDataSet("select O.CategoryCode,O.ObjectCategory,V.menuname from ObjectCategory O inner join VersionConfiguration V on O.ObjectCategory = V.ObjectCategory where V.Choice=1 order by V.CategoryCode asc");
                // The null test sits in the loop condition, so a DataSet that never came back
                // skips the whole menu pass instead of throwing; when the DataSet exists, its
                // first table is assumed present.
                for (int i = 0; dsCategory != null && i < dsCategory.Tables[0].Rows.Count; i++)
                {
                    // The menuname column must equal the Name of a top-level menuStrip item; an
                    // unknown key gives null from the indexer and a non-menu item gives null from
                    // the as cast, and both rows are skipped rather than failing the load.
                    ToolStripMenuItem mnu = menuStrip.Items[dsCategory.Tables[0].Rows[i]["menuname"].ToString()] as ToolStripMenuItem;
                    if (mnu == null)
                        continue;
                    mnu.Visible = true;
                    // The category's code and its ObjectCategory text are handed to SubDetailMenu
                    // for this one menu, so each enabled category fills only its own menu.
                    SubDetailMenu(mnu, CommonObj.checknullint(dsCategory.Tables[0].Rows[i]["CategoryCode"]), dsCategory.Tables[0].Rows[i]["ObjectCategory"].ToString());
                }
                // The order matters: every category menu is filled first, then all items are
                // disabled, then the ones allowed for the cached user are turned back on, so every
                // filled item passes through the rights step.
                DisableAllMenu();
                // If UserName is missing from the cache, ToString throws here and the catch below
                // ends the load at this point, so the tree, the lists, the labels and the pop-ups
                // are never set up.
                EnableMenu(AppGlobel.Cache["UserName"].ToString());
                SetMenu_TreeView();
                FillOrganization();
                ApplySchema();
                // The empty window starts in the mode whose Exit logs out, and the main window's
                // manager stands in the cache for the global hooks until a screen caches its own.
                mvarActiveFormMode = enuFormMode.fmNoAction;
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);
                // The picture box and tree view form the idle view; they are brought to the front
                // here and the menu handlers hide them while a screen is open.
                MdiMainPictureBox.Visible = true;
                treeView1.Visible = true;
                MdiMainPictureBox.BringToFront();
                UserNameLabel.Text = AppGlobel.Cache["UserName"].ToString();
                // The date label uses two-digit day and month and a four-digit year, separated by
                // slashes, and is set once at load.
                DateValueLabel.Text = DateTime.Today.ToString("dd/MM/yyyy");
                // The tick handler is called once by hand so the time label has a value at once
                // instead of after the first timer interval.
                TimeTimer_Tick(null, null);
                TimeTimer.Start();
                SetLicenceNoAndNode();

                // Each pop-up flag must equal exactly 1; every pop-up is modal, so the load waits
                // for the task list to close before the birthday list, and for both before the
                // message check.
                if (ModMain.gVarShowTask == 1)
                    new ShowTask().ShowDialog();
                if (ModMain.gVarShowBirthdateStudent == 1)
                    new ShowStudentBirthday().ShowDialog();
                // The message check opens its own connection, which the using blocks dispose even
                // when the count fails.
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                using (SqlCommand Cmd = new SqlCommand("Select Count(*) From ClientCommunication Where AddDate = @AddDate And ViewStatus = 2 And MessageType != 'Version Update'", Con))
                {
                    // AddDate is compared against the numeric form that VbFunction.DateToNumber
                    // gives for the current date-time string, so the stored dates must be in that
                    // same numeric form for today's rows to match.
                    Cmd.Parameters.AddWithValue("@AddDate", Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(DateTime.Now.ToString()));
                    Con.Open();
                    // Any unread-status row for today that is not a version update opens the
                    // message dialog once; a count of zero shows nothing.
                    if (Convert.ToInt32(Cmd.ExecuteScalar()) > 0)
                        new frmClientCommunicationShow().ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the load at the step that threw, so every later step, including
                // the pop-ups, is skipped, and the error is logged rather than shown as a crash.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The toolbar's organization and department lists: the organizations the user is mapped
        /// to and the departments of the current one, the current ones selected.
        /// </summary>
        public void FillOrganization()
        {
            try
            {
                // Both casts expect toolbar items keyed cmbOrg and cmbDept; a missing or
                // differently typed item throws and the catch below leaves both lists unfilled.
                ToolStripComboBox cmbOrg = (ToolStripComboBox)toolStrip1.Items["cmbOrg"];
                ToolStripComboBox cmbDept = (ToolStripComboBox)toolStrip1.Items["cmbDept"];
                DataTable Orgs = new DataTable(), Depts = new DataTable();
                // Both queries share one connection; SqlDataAdapter.Fill opens a closed connection
                // for its own call and closes it again, so no explicit Open is needed.
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                {
                    SqlDataAdapter Da = new SqlDataAdapter("Select O.OrgId, O.orgNameEng From Organization O Inner Join UserMapping U On U.orgid = O.OrgId Where U.UserId = @UserCode Order By O.OrgId", Con);
                    // Only organizations mapped to the cached user code in UserMapping are listed,
                    // ordered by OrgId.
                    Da.SelectCommand.Parameters.AddWithValue("@UserCode", CommonObj.checknullint(AppGlobel.Cache["UserCode"]));
                    Da.Fill(Orgs);
                    // The department list follows the cached OrgId, not whatever cmbOrg shows, and
                    // is ordered by DeptOrder.
                    Da = new SqlDataAdapter("Select deptId, deptNameEng From Department Where orgId = @OrgId Order By DeptOrder", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@OrgId", CommonObj.checknullint(AppGlobel.Cache["OrgId"]));
                    Da.Fill(Depts);
                }
                // DataSource is bound first, then the shown and stored columns are named, and only
                // then is SelectedValue set, so the cached id is matched against the bound rows'
                // OrgId values.
                cmbOrg.ComboBox.DataSource = Orgs;
                cmbOrg.ComboBox.DisplayMember = "orgNameEng";
                cmbOrg.ComboBox.ValueMember = "OrgId";
                cmbOrg.ComboBox.SelectedValue = CommonObj.checknullint(AppGlobel.Cache["OrgId"]);
                // The department combo is bound the same way, with the cached DeptId choosing its
                // row.
                cmbDept.ComboBox.DataSource = Depts;
                cmbDept.ComboBox.DisplayMember = "deptNameEng";
                cmbDept.ComboBox.ValueMember = "deptId";
                cmbDept.ComboBox.SelectedValue = CommonObj.checknullint(AppGlobel.Cache["DeptId"]);
            }
            catch (Exception ex)
            {
                // A failure here leaves the combos as they were and is only logged, so callers
                // carry on without an exception.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Shared click handler for the employee menu: the item's Name picks the screen, and unlike
        /// the other three handlers it uses that name unchanged for the rights check and the cache.
        /// </summary>
        private void EmployeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked item is kept in the _sender field so it stays reachable after this
                // handler returns.
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                // The direct cast throws for a sender that is not a ToolStripMenuItem; the catch
                // below logs that and no screen opens.
                string _MenuName = ((ToolStripMenuItem)sender).Name;

                EventMng.MenuName = _MenuName;
                // The menu name is cached under "MenuName" as well as kept in EventMng, before the
                // rights check, so it is stored even when the check fails.
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);

                EventMng.MenuName = _MenuName;
                // A blank Form stands ready here; a name matching no branch below reaches
                // CallChildForm at the end with this blank form.
                Form _ChildForm = new Form();

                // Reopen guard: when ChildForm is set and it is already the employee entry or pay
                // bill screen for the same click, the handler returns at once and the picture box
                // and tree stay hidden.
                if (CommonObj.checknullstring(ChildForm) != "")
                {
                    if (ChildForm.Name == "EmployeeMaster" && _MenuName == "mnuEmployee_EmployeeEntry")
                        return;
                    if (ChildForm.Name == "PayBill" && _MenuName == "mnuEmployee_Paybill")
                        return;
                }

                // A refused right brings the idle view back, since no screen will open to cover
                // it.
                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // Screens that need no toolbar changes are only created in this chain and open
                // through the shared CallChildForm and DefaultEventMng at the end.
                if (_MenuName.ToString().Equals("mnuEmployee_LeaveMaster"))
                    _ChildForm = new EmployeeLeaveMaster();
                else if (_MenuName.ToString().Equals("mnuEmployee_LeaveEntry"))
                    _ChildForm = new EmployeeLeaveEntry { mvarMainTable = "LeaveEntry" };
                else if (_MenuName.ToString().Equals("mnuEmployee_EmployeeEntry"))
                    _ChildForm = new EmployeeMaster();
                else if (_MenuName.ToString().Equals("mnuEmployee_AdvertiseEntry"))
                    _ChildForm = new Emp_AdvertisementEntry { mvarMainTable = "AdEntry" };
                else if (_MenuName.ToString().Equals("mnuEmployee_PayElement"))
                {
                    // Screens with their own toolbar state follow one order: open the child,
                    // record the active child, reset events, apply the mode's toolbar state, then
                    // override single buttons.
                    _ChildForm = new PayElement();
                    // ToolStripItem.ToString returns the item's Text, so the child's caption is
                    // the clicked menu entry's text.
                    _ChildForm.Text = sender.ToString();
                    CallChildForm(_ChildForm);
                    // ChildForm is whatever MDI child is active after CallChildForm; the reopen
                    // guard at the top compares its Name.
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // The button overrides after this line run after UpdateToolbarStatus, so they
                    // are the final state: for the pay element screen Add/Save, Edit, View and
                    // Print are all off.
                    UpdateToolbarStatus(mvarActiveFormMode);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_WorkingDays"))
                {
                    _ChildForm = new WorkingDays();
                    _ChildForm.Text = sender.ToString();
                    CallChildForm(_ChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // For working days Add/Save keeps the state UpdateToolbarStatus gave it, Edit
                    // and View are off, and Print is on.
                    UpdateToolbarStatus(mvarActiveFormMode);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_MahekamDetail"))
                {
                    _ChildForm = new MahekamDetail();
                    _ChildForm.Text = sender.ToString();
                    CallChildForm(_ChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // For this screen Add/Save and Edit are off and View is on, while Print keeps
                    // whatever UpdateToolbarStatus set.
                    UpdateToolbarStatus(mvarActiveFormMode);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_UpdateEmployeeData"))
                {
                    _ChildForm = new UpdateEmployeeData();
                    _ChildForm.Text = sender.ToString();
                    CallChildForm(_ChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // Same toolbar result as working days: Add/Save untouched, Edit and View off,
                    // Print on.
                    UpdateToolbarStatus(mvarActiveFormMode);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_ApplicationEntry"))
                    _ChildForm = new ApplicationEntry();
                else if (_MenuName.ToString().Equals("mnuEmployee_CommitteeEntry"))
                    _ChildForm = new CommitteeEntry();
                else if (_MenuName.ToString().Equals("mnuEmployee_InterviewSetting"))
                {
                    _ChildForm = new InterviewSetting();
                    _ChildForm.Text = sender.ToString();
                    CallChildForm(_ChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // The interview setting screen also gets Edit and View off and Print on, with
                    // Add/Save left to UpdateToolbarStatus.
                    UpdateToolbarStatus(mvarActiveFormMode);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_GICategory"))
                    _ChildForm = new GroupInsuranceCategory();
                else if (_MenuName.ToString().Equals("mnuEmployee_NonGrantedPaybill"))
                    _ChildForm = new NonGrantedPayElement();
                else if (_MenuName.ToString().Equals("mnuEmployee_PresentAlert"))
                    _ChildForm = new PresentAlert();
                else if (_MenuName.ToString().Equals("mnuEmployee_Paybill"))
                {
                    // The pay bill screen is the one the reopen guard protects; after opening,
                    // Add/Save, Edit and View are off and only Print is on.
                    _ChildForm = new PayBill();
                    _ChildForm.Text = sender.ToString();
                    CallChildForm(_ChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_BioMatricsSetting"))
                    _ChildForm = new BioMetricSetting();
                else if (_MenuName.ToString().Equals("mnuEmployee_UserReport"))
                {
                    _ChildForm = new EmployeeUserReport();
                    _ChildForm.Text = sender.ToString();
                    EventMng.MenuName = _MenuName;
                    CallChildForm(_ChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // Only this branch passes true as the second argument to UpdateToolbarStatus;
                    // afterwards View is on and Add/Save, Edit and Print are off.
                    UpdateToolbarStatus(mvarActiveFormMode,true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = true;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;    
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_LeaveReports"))
                {
                    // Report screens first close every MDI child and then run modal, so this
                    // handler waits inside ShowDialog until the report window is closed.
                    CloseallChildForm();
                    _ChildForm = new EmployeeLeaveReport();
                    _ChildForm.Text = "Employee Leave Reports";
                    _ChildForm.ShowDialog();
                    _ChildForm.StartPosition = FormStartPosition.CenterScreen;
                    // After the dialog closes the schema is applied again and the idle view
                    // returns, since the children were closed before the report opened.
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_HeadwiseAnnualSalary"))
                {
                    // The annual salary report follows the same close-all, modal, restore sequence
                    // as the leave reports.
                    CloseallChildForm();
                    _ChildForm = new HeadWiseAnnualSalary();
                    _ChildForm.Text = "Headwise Annual Salary Statement Reports";
                    _ChildForm.ShowDialog();
                    _ChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_Reports"))
                {
                    // General employee reports use the same modal sequence, with a caption set in
                    // code rather than from the menu text.
                    CloseallChildForm();
                    _ChildForm = new EmployeeReport();
                    _ChildForm.Text = "Employee Reports";
                    _ChildForm.ShowDialog();
                    _ChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_BharatiReports"))
                {
                    // The recruitment reports run modal in the same way.
                    CloseallChildForm();
                    _ChildForm = new EmployeeBharatiReport();
                    _ChildForm.Text = "Employee Bharti Reports";
                    _ChildForm.ShowDialog();
                    _ChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_Audit"))
                {
                    // The audit reports run modal in the same way and restore the idle view when
                    // closed.
                    CloseallChildForm();
                    _ChildForm = new AuditReport();
                    _ChildForm.Text = "Audit Reports";
                    _ChildForm.ShowDialog();
                    _ChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_PaybillReports"))
                {
                    // Pay bill reports run modal, separate from the pay bill entry screen opened
                    // above as an MDI child.
                    CloseallChildForm();
                    _ChildForm = new PaybillReport();
                    _ChildForm.Text = "Paybill Reports";
                    _ChildForm.ShowDialog();
                    _ChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuEmployee_MonthlyPaybillReports"))
                {
                    // Monthly pay bill reports are the last modal branch in this chain.
                    CloseallChildForm();
                    _ChildForm = new MonthlyPaybillReport();
                    _ChildForm.Text = "Monthly Paybill Reports";
                    _ChildForm.ShowDialog();
                    _ChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // Only the plain branches get here; they open the child without recording
                // ChildForm or changing single toolbar buttons in this method.
                CallChildForm(_ChildForm);
                DefaultEventMng();
            }
            catch (Exception ex)
            {

                // Errors in any branch are logged with the last argument true, unlike the load
                // methods, which pass false.
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod()).ToString(), ex, true);
            }
        }

        /// <summary>
        /// Shared click handler for the account menu; it picks ledger, group and voucher entry
        /// screens, or book and statement screens that open with Print switched on.
        /// </summary>
        private void AccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                string _MenuName = ((ToolStripMenuItem)sender).Name;
                // Character 15 is swapped for a bracket and a closing bracket added:
                // "mnuAccount_Form_2" becomes "mnuAccount_Form(2)", the form used for the rights
                // check and the cache; a name shorter than 16 characters throws here and is logged
                // below.
                EventMng.MenuName = _MenuName.Remove(15, 1).Insert(15, "(") + ")";
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                Form _ChildForm = new Form();

                // The reopen guard here covers only the ledger screen; every other account screen
                // can be opened again while it is the active child.
                if (CommonObj.checknullstring(ChildForm) != "")
                {
                    if (ChildForm.Name == "AccountLedger" && _MenuName == "mnuAccount_Form_2")
                        return;
                 }

                // Rights are checked on the bracketed name, while the branches below still match
                // the raw item name.
                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // The ledger screen is told its main table through the initializer, before it is
                // shown.
                if (_MenuName.ToString().Equals("mnuAccount_Form_2"))
                    _ChildForm = new AccountLedger { mvarMainTable = "Ledgers" };
                else if (_MenuName.ToString().Equals("mnuAccount_Form_1"))
                    _ChildForm = new AccountGroup();
                else if (_MenuName.ToString().Equals("mnuAccount_Form_30"))
                    _ChildForm = new ResetVoucher();
                else if (_MenuName.ToString().Equals("mnuAccount_Form_4"))
                {
                    // The voucher type is set on the ContraVoucher class before the form is built,
                    // so the one voucher screen serves all four menu entries, with codes Co, Pa,
                    // Re and Jo chosen by the entry.
                    ContraVoucher.mvarVoucherType = "Co";
                    _ChildForm = new ContraVoucher();
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_5"))
                {
                    ContraVoucher.mvarVoucherType = "Pa";
                    _ChildForm = new ContraVoucher();
                }

                else if (_MenuName.ToString().Equals("mnuAccount_Form_6"))
                {
                    ContraVoucher.mvarVoucherType = "Re";
                    _ChildForm = new ContraVoucher();
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_7"))
                {
                    ContraVoucher.mvarVoucherType = "Jo";
                    _ChildForm = new ContraVoucher();
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_11"))
                {
                    // Book and statement screens open as MDI children rather than modal, get
                    // default events, and then have the Print button turned on; they do not record
                    // ChildForm.
                    _ChildForm = new FrmCashandbankbook();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_12"))
                {
                    // The day book uses the same open-then-enable-Print sequence.
                    _ChildForm = new DayBook();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_13"))
                {
                    // The ledger book opens the same way, with Print turned on.
                    _ChildForm = new Ledgerbook();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_14"))
                {
                    // Group summary opens the same way.
                    _ChildForm = new GroupSummary();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_17"))
                {
                    // The journal register opens the same way.
                    _ChildForm = new Journalregister();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }

                else if (_MenuName.ToString().Equals("mnuAccount_Form_19"))
                {
                    // The native cash and bank book opens the same way.
                    _ChildForm = new NativeCashAndBank();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_20"))
                {
                    // Closing stock opens the same way.
                    _ChildForm = new ClosingStock();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_21"))
                {
                    // The trial balance opens the same way.
                    _ChildForm = new TrialBalance();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_22"))
                {
                    // The trading account opens the same way.
                    _ChildForm = new TradingAccount();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_24"))
                {
                    // The balance sheet opens the same way.
                    _ChildForm = new BalanceSheet();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }

                else if (_MenuName.ToString().Equals("mnuAccount_Form_33"))
                {
                    // The T-shaped day book opens the same way as the plain day book.
                    _ChildForm = new DayBookTShape();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_34"))
                {
                    // The T-shaped cash book opens the same way.
                    _ChildForm = new CashBookTShape();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_35"))
                {
                    // The T-shaped ledger book opens the same way.
                    _ChildForm = new LedgerBookTShape();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_23"))
                {
                    // Profit and loss opens the same way.
                    _ChildForm = new ProfitandlossAccount();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_31"))
                {
                    // This book screen also ends with only Print enabled on top of the default
                    // events.
                    _ChildForm = new Rojmel();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_32"))
                {
                    // The next book screen opens with the same sequence.
                    _ChildForm = new Tarij();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_38"))
                {
                    // Account verification opens with Print enabled like the book screens.
                    _ChildForm = new AccountVerification();
                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuAccount_Form_37"))
                {
                    // Multi-voucher entry falls through to the shared open below instead of
                    // returning here.
                    _ChildForm = new MultiVoucherEntry();
                }

                // Group, ledger, voucher reset, voucher and multi-voucher screens, plus any
                // unmatched name with the blank form, open here.
                CallChildForm(_ChildForm);
                DefaultEventMng();
            }
            catch (Exception ex)
            {

                // Failures, including the name too short for the bracket swap, are logged here and
                // no screen opens.
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod()).ToString(), ex, true);
            }
        }

        /// <summary>
        /// Shared click handler for the certificate menu; it opens single and mass certificate
        /// screens, some of them one shared screen set up by a master kind and a table name.
        /// </summary>
        private void CertificateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                string _MenuName = ((ToolStripMenuItem)sender).Name;

                // Character 18 is swapped for a bracket: "mnuCertificate_Rpt_26" becomes
                // "mnuCertificate_Rpt(26)"; names shorter than 19 characters throw and are logged
                // below.
                EventMng.MenuName = _MenuName.Remove(18, 1).Insert(18, "(") + ")";
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);

                Form _ChildForm = new Form();

                // There is no reopen guard in this handler, so a certificate screen can be opened
                // again while it is the active child.
                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // Single certificate screens are created here, several with their main table set,
                // and open through the shared call at the end.
                if (_MenuName.ToString().Equals("mnuCertificate_Rpt_26"))
                    _ChildForm = new BirthCertificateEnglish();
                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_27"))
                    _ChildForm = new CastCertificateEnglish { mvarMainTable = "CASTEENG" };
                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_23"))
                    _ChildForm = new FirstTrialCertificateEnglish { mvarMainTable = "FirstTrialEng" };
                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_25"))
                    _ChildForm = new BonafiedCertificateEnglish();
                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_24"))
                    _ChildForm = new CharacterCertificateEnglish { mvarMainTable = "CharacterEng" };
                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_22"))
                    _ChildForm = new LCEnglish { mvarMainTable = "LcEngLISH" };
                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_32"))
                    _ChildForm = new LcEngGuj { mvarMainTable = "LcEngGuj" };
                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_1"))
                    _ChildForm = new LC();
                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_30"))
                    _ChildForm = new CBSETC { mvarMainTable = "LC" };
                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_28"))
                {
                    // The other-reports screen keeps its designer caption, is not recorded as
                    // ChildForm, and has Add/Save, Edit, View and Print all turned off after
                    // opening.
                    _ChildForm = new OtherReports();

                    CallChildForm(_ChildForm);
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_2"))
                {
                    // The mass leaving-certificate screen is recorded as ChildForm and gets the
                    // same four buttons off.
                    _ChildForm = new LCMass();
                    _ChildForm.Text = sender.ToString();
                    CallChildForm(_ChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }

                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_4") || _MenuName.ToString().Equals("mnuCertificate_Rpt_7") ||
                _MenuName.ToString().Equals("mnuCertificate_Rpt_10") || _MenuName.ToString().Equals("mnuCertificate_Rpt_13") ||
                _MenuName.ToString().Equals("mnuCertificate_Rpt_16") || _MenuName.ToString().Equals("mnuCertificate_Rpt_19") || _MenuName.ToString().Equals("mnuCertificate_Rpt_31"))
                {
                    // Seven menu entries share one certificate screen; each tests its own name, so
                    // only one pair of master kind and table is set before opening.
                    CharacterTrialCertificate objForm = new CharacterTrialCertificate();
                    objForm.Text = sender.ToString();

                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_4"))
                    {
                        // The master kind and the main table name are set together; each entry's
                        // pair keeps the two in step.
                        objForm.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuFirstTrial;
                        objForm.mvarMainTable = "FirstTrial";
                    }
                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_7"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuCharacter;
                        objForm.mvarMainTable = "Character";
                    }
                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_10"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuBonafied;
                        objForm.mvarMainTable = "Bonafied";
                    }
                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_13"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuCaste_Certi;
                        objForm.mvarMainTable = "Caste";
                    }
                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_16"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuBirth;
                        objForm.mvarMainTable = "Birth";
                    }
                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_19"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuTravelPass;
                        objForm.mvarMainTable = "TravelPass";
                    }
                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_31"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuActivity;
                        objForm.mvarMainTable = "ActivityCertificate";
                    }
                    // The single-certificate path changes no toolbar buttons and does not record
                    // ChildForm.
                    CallChildForm(objForm);
                    DefaultEventMng();
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuCertificate_Rpt_5") || _MenuName.ToString().Equals("mnuCertificate_Rpt_8") ||
                _MenuName.ToString().Equals("mnuCertificate_Rpt_11") || _MenuName.ToString().Equals("mnuCertificate_Rpt_14") ||
                _MenuName.ToString().Equals("mnuCertificate_Rpt_17") || _MenuName.ToString().Equals("mnuCertificate_Rpt_20"))
                {
                    // Six mass entries share one mass certificate screen, set up by the same
                    // name-to-kind-and-table pairs as the single screen.
                    CharacterTrialCertificateMass objForm = new CharacterTrialCertificateMass();
                    objForm.Text = sender.ToString();

                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_5"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuFirstTrial;
                        objForm.mvarMainTable = "FirstTrial";
                    }
                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_8"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuCharacter;
                        objForm.mvarMainTable = "Character";
                    }
                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_11"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuBonafied;
                        objForm.mvarMainTable = "Bonafied";
                    }
                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_14"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuCaste_Certi;
                        objForm.mvarMainTable = "Caste";
                    }
                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_17"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuBirth;
                        objForm.mvarMainTable = "Birth";
                    }
                    if (_MenuName.ToString().Equals("mnuCertificate_Rpt_20"))
                    {
                        objForm.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuTravelPass;
                        objForm.mvarMainTable = "TravelPass";
                    }
                    // Unlike the single screen, the mass screen is recorded as ChildForm and then
                    // has all four toolbar buttons turned off.
                    CallChildForm(objForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }

                // Only the single certificate screens chosen in the first part of the chain, or
                // the blank form for an unmatched name, open here.
                CallChildForm(_ChildForm);
                DefaultEventMng();
            }
            catch (Exception ex)
            {

                // Errors from any certificate branch are logged here.
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod()).ToString(), ex, true);
            }
        }

        /// <summary>
        /// Shared click handler for the library menu: book entry, issue and return, a modal report
        /// screen, and one master screen reused for five lookup lists.
        /// </summary>
        private void LibraryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                string _MenuName = ((ToolStripMenuItem)sender).Name;

                // Character 15 is swapped: "mnuLibrary_Form_6" becomes "mnuLibrary_Form(6)" for
                // the rights check and the cache.
                EventMng.MenuName = _MenuName.Remove(15, 1).Insert(15, "(") + ")";
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);

                Form _ChildForm = new Form();

                // The library handler has no reopen guard either.
                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // The book master falls out of the chain and is the only screen that reaches the
                // shared open at the end.
                if (_MenuName.ToString().Equals("mnuLibrary_Form_6"))
                    _ChildForm = new BookMaster();
                else if (_MenuName.ToString().Equals("mnuLibrary_Form_7"))
                {
                    _ChildForm = new BookIssueReturn();
                    _ChildForm.Text = sender.ToString();
                    CallChildForm(_ChildForm);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // For issue and return, Add/Save and Edit are off and View is on, while Print
                    // keeps the state UpdateToolbarStatus gave it.
                    UpdateToolbarStatus(mvarActiveFormMode);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = true;
                    return;
                }
                else if (_MenuName.ToString().Equals("mnuLibrary_Form_9"))
                {
                    // The library report closes every MDI child and runs modal, then brings back
                    // the schema and the idle view.
                    CloseallChildForm();
                    _ChildForm = new LibraryReport();
                    _ChildForm.Text = "Library Reports";
                    _ChildForm.ShowDialog();
                    _ChildForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else
                {
                    // Every name not caught above ends in this branch, which opens the shared
                    // master screen and returns.
                    MasterForm objForm = new MasterForm();
                    objForm = new MasterForm();

                    objForm.Text = sender.ToString();

                    // The master kind and its main table are set as a pair for authors,
                    // publishers, categories, subjects and languages.
                    if (_MenuName.ToString().Equals("mnuLibrary_Form_1"))
                    {
                        objForm.mvarMasterName = MasterForm.enuMasterName.enuBookAuthor;
                        objForm.mvarMainTable = "mstBookAuthor";
                    }
                    else if (_MenuName.ToString().Equals("mnuLibrary_Form_2"))
                    {
                        objForm.mvarMasterName = MasterForm.enuMasterName.enuBookPublisher;
                        objForm.mvarMainTable = "mstBookPublisher";
                    }
                    else if (_MenuName.ToString().Equals("mnuLibrary_Form_3"))
                    {
                        objForm.mvarMasterName = MasterForm.enuMasterName.enuBookCatagory;
                        objForm.mvarMainTable = "mstBookCategory";
                    }
                    else if (_MenuName.ToString().Equals("mnuLibrary_Form_4"))
                    {
                        objForm.mvarMasterName = MasterForm.enuMasterName.enuBookSubject;
                        objForm.mvarMainTable = "mstBookSubject";
                    }
                    else if (_MenuName.ToString().Equals("mnuLibrary_Form_5"))
                    {
                        objForm.mvarMasterName = MasterForm.enuMasterName.enuBookLanguage;
                        objForm.mvarMainTable = "mstBookLanguage";
                    }
                    // The master screen opens with default events only; no toolbar buttons are
                    // changed and ChildForm is not recorded.
                    CallChildForm(objForm);
                    DefaultEventMng();
                    return;
                }
                // Reached only by the book master branch, since every other branch returns before
                // this point.
                CallChildForm(_ChildForm);
                DefaultEventMng();
            }
            catch (Exception ex)
            {
                // Errors from any library branch are logged with the same flag as the other menu
                // handlers.
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod()).ToString(), ex, true);
            }
        }

        #endregion
    }
}
