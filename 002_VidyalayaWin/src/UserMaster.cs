/*
 * Maintains application user accounts in a form driven by a shared event manager, which calls the
 * EventMng_* hooks for add, edit, validate, find, save and delete toolbar actions. PageLoadEvent
 * binds each edit control to a Users column through its own clsDataManager, hands that list to
 * MDIMain and stores the manager in AppGlobel.Cache. A save runs through EventMng_Validate:
 * ValidateData checks the fields, SaveData writes the Users row and per-department UserMapping
 * rows, and UpdateUser copies the user, its mappings, role and rights into every other database
 * matched by its name query. Hooks signal refusal through the static Cancel, Handled and Skip
 * flags.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Windows.Forms;
using System.Web.UI.HtmlControls;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class UserMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterViewOk,
        EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete
    {
        #region "Variable Decalaration & Class Creation"

        /// <summary>
        /// Table this form edits; PageLoadEvent sets it to Users and EventMng_GetAllMaxValue reads
        /// it to get the next key.
        /// </summary>
        public string mvarMainTable = String.Empty;
        /// <summary>
        /// Message text for the control being registered; PageLoadEvent overwrites sErrorText and
        /// sErrorTextGuj before each Add call, so each binding gets the text set just above it.
        /// </summary>
        private string sErrorText = String.Empty;
        private string sErrorTextGuj = String.Empty;
        public string mvarMenuName = String.Empty;
        private string ExistingBusRoot = String.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry toolbar steps only while this is empty.
        /// </summary>
        private string AccessFrom = String.Empty;
        /// <summary>
        /// Shared query text; each method assigns it before running it, so no method depends on
        /// what an earlier one left here.
        /// </summary>
        private string SSQL = String.Empty;
        /// <summary>
        /// ds and ds1 are shared result sets. SaveData loops over ds (departments) and UpdateUser
        /// loops over ds (databases) while reloading ds1 inside the loop, so the loop body must
        /// never assign ds or the iteration breaks.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataSet ds1 = new DataSet();
        /// <summary>
        /// One clsDataManager per bound control, filled in PageLoadEvent in key, name, password,
        /// role order and then passed to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        private DataSet RS = new DataSet();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        /// <summary>
        /// The manager configured in PageLoadEvent; it is stored in AppGlobel.Cache under
        /// "EventMng" on load and on every activation.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Supplies Encrypt, used on the password before it is written, and Decrypt, used after a
        /// record is loaded.
        /// </summary>
        private SMS SMSobj = new SMS();
        #endregion

        public UserMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, so the layout, grid columns and cached manager are rebuilt
        /// each time this form comes to the front. The cache entry then points at this form's
        /// manager whenever it is active.
        /// </summary>
        private void UserMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                // Find panel takes half the form width and is centred. Example: Width 1106 gives
                // panel width 553 and Left 553 - 276 = 277 with integer division.
                FindPanel.Width = (int)(this.Width * 0.50);
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // OkSearchButton is anchored to the panel bottom, so its Top already reflects the
                // height set above. The grid fills the space down to it, less a 10 pixel gap.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // Columns are rebuilt after the grid width is set, because ArrangeFindGrid sizes
                // two columns as percentages of that width.
                ArrangeFindGrid();
                AppGlobel.Cache.Insert("EventMng", EventMng);

            }
            catch (Exception ex)
            {
                // Errors are logged with the form name and method signature rather than rethrown,
                // so activation carries on.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #region "Event Trigar Method"

        private void UserMaster_Load(object sender, EventArgs e)
        {
            PageLoadEvent();

        }

        /// <summary>
        /// Public setup that binds the form to the event manager. The bindings and manager fields
        /// must be in place before the cache insert and passList, because those hand them on.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                SSQL = "Select Users.* from Users , Roles where Roles.RoleCode=Users.RoleCode";
                RS = DbConnectObj.GetDataSet(SSQL);

                clsDataManager clsDataManager1 = new clsDataManager();

                EventMng.mvarMenuName = mvarMenuName;
                // Form starts in blank mode; ValidateData and EventMng_AfterSave later branch on
                // this shared static mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                // These flags are static on clsEventManager and shared across forms, so they are
                // reset here for this form. The refusal paths in the hooks below set IsAdminRight
                // back to true.
                clsEventManager.IsPrintEnable = false;
                clsEventManager.IsAdminRight = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = false;

                mvarMainTable = "Users";
                // Controls, grid and key field are given to the manager by name as strings, not as
                // references, together with the key column and main table.
                EventMng.DataControls.LastControlName = "RoleDropdownList";
                EventMng.DataControls.FirstControlName = "UserNAmeTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "Usercode";
                EventMng.DataControls.MainTable = mvarMainTable;
                clsDataManager1.TableRowIDField = "Usercode";

                clsDataManager1 = new clsDataManager();
                // Hidden key box bound to Usercode with no error text and a false flag, where the
                // three visible fields below pass true and a message.
                clsDataManager1.Add(IdTextBox, "Usercode", "", false, "", true, "","");
                
                DCObj.Add(clsDataManager1);

                sErrorText = "Enter The UserName";
                sErrorTextGuj = "";

                clsDataManager1 = new clsDataManager();
                clsDataManager1.Add(UserNameTextBox, "UserName", "", true, sErrorText, true, "", sErrorTextGuj);
                
                DCObj.Add(clsDataManager1);

                sErrorText = "Enter The Password";
                sErrorTextGuj = "";

                clsDataManager1 = new clsDataManager();
                clsDataManager1.Add(PasswordTextBox, "Password", "", true, sErrorText, true, "", sErrorTextGuj);
                
                DCObj.Add(clsDataManager1);

                sErrorText = "*Enter The Name Of City";
                sErrorTextGuj = "";

                clsDataManager1 = new clsDataManager();
                clsDataManager1.Add(RoleDropDownList, "RoleCode", "", true, sErrorText, true, "", sErrorTextGuj);
                
                DCObj.Add(clsDataManager1);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                // Same lock call with false that EventMng_Validate and EventMng_Edit repeat after
                // a save or a refusal, returning the form to its load state.
                CommonObj.UpdateFormEditLock(this, false);
                // Lets the form see key presses before the focused control does.
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                 // Roles are loaded before the manager is cached and the bindings are passed on,
                 // so the role combo already holds its items when they are used.
                 LoadCombo();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIMainList = new MDIMain();
                MDIMainList.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills the role combo with every role: RoleCode as value, RoleDescription as text.
        /// ValidateData rejects SelectedIndex 0 or below. UpdateUser reads the combo's Text and
        /// SelectedValue to recreate the role in other databases.
        /// </summary>
        private void LoadCombo()
        {
            try
            {

                SSQL = "select Roles.* from Roles";
                DbConnectObj.LoadDropDownListValuesWithQuery(RoleDropDownList, SSQL, "RoleCode", "RoleDescription", "", 0, "", false);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// After a search result loads, the password box holds the stored encrypted value. It is
        /// decrypted here so the user sees plain text, and SaveData encrypts it again on save. If
        /// decryption throws, the loaded text stays as it was.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                PasswordTextBox.Text = SMSobj.Decrypt(PasswordTextBox.Text);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Pre-add check. It returns quietly in demo mode; otherwise only the cached user names
        /// ADMIN or SUPERUSER may add, compared after ToUpper. Example: "admin" becomes "ADMIN" and
        /// passes, while "clerk1" becomes "CLERK1" and is refused. The year-change lock also
        /// refuses. Each refusal sets Cancel, Handled and Skip so the manager stops the add.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {

                if (modPublic.CheckForDemo(true))
                {
                    return;
                }

                if (AppGlobel.Cache["UserName"].ToString().ToUpper() != "ADMIN" && CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) != "SUPERUSER")
                {
                    MessageBox.Show("Only Admin User Add New User !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    clsEventManager.IsAdminRight = true;
                    return;
                }

                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Gives the new record the next UserCode from Users and disables the key box so it cannot
        /// be changed. User name and role are re-enabled because EventMng_AfterEdit disables them;
        /// without this, an add after an edit would leave them locked.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("UserCode", "USers", "").ToString();
                IdTextBox.Enabled = false;

                UserNameTextBox.Focus();
                UserNameTextBox.Enabled = true;
                RoleDropDownList.Enabled = true;


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// In edit mode only the password is meant to change: user name and role are disabled and
        /// focus goes to the password. Nothing is changed in demo mode.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            if (modPublic.CheckForDemo(true))
            {
                return;
            }

            try
            {
                UserNameTextBox.Enabled = false;

                PasswordTextBox.Focus();
                RoleDropDownList.Enabled = false;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Every save passes through here. A non-admin is refused and the form relocked. Otherwise,
        /// when ValidateData passes, the row is saved, copied to the other databases, the form
        /// relocked and EventMng_AfterSave called directly.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string tablename = String.Empty;
                DataSet ds = new DataSet();
                if (AppGlobel.Cache["UserName"].ToString().ToUpper() != "ADMIN" && CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) != "SUPERUSER")
                {
                    MessageBox.Show("New User Add only Admin User !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    clsEventManager.IsAdminRight = true;
                    CommonObj.UpdateFormEditLock(this, false);
                    return;
                }
                if (ValidateData())
                {
                    SaveData();
                    UpdateUser();
                    CommonObj.UpdateFormEditLock(this, false);
                    EventMng_AfterSave();
                }
                // Flags are set whether or not validation passed, so the manager treats the save
                // as fully handled by this hook.
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;

            }
            catch (Exception ex)
            {
                // Only Cancel is set on an exception, and the log call passes true here where the
                // other hooks pass false.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
                return;
            }
        }

        /// <summary>
        /// In quick-entry mode, after a save, resets the mode to blank, refreshes the toolbar and
        /// fakes a toolbar click. The click uses a fresh ToolStripButton named AddSave after an add
        /// or Next after an edit. The mode is reset first so the toolbar state matches before the
        /// click is handled. Nothing happens in demo mode or when AccessFrom is set.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (modPublic.CheckForDemo(true))
                {
                    return;
                }
                if (CommonObj.checknullstring(AccessFrom) == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton toolstripCtrl = new ToolStripButton();
                            toolstripCtrl.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(toolstripCtrl, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton toolstripCtrl = new ToolStripButton();
                            toolstripCtrl.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(toolstripCtrl, null);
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
        /// Same admin and year-change checks as EventMng_AddNew. A permission refusal here also
        /// relocks the form.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (AppGlobel.Cache["UserName"].ToString().ToUpper() != "ADMIN" && CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) != "SUPERUSER")
                {
                    MessageBox.Show("Only Admin User Edit This User !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    clsEventManager.IsAdminRight = true;
                    CommonObj.UpdateFormEditLock(this, false);
                    return;
                }
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Refreshes the key box with the next UserCode from mvarMainTable. A failure is swallowed
        /// and leaves the previous text.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("UserCode", mvarMainTable, "").ToString();

            }
            catch
            {

            }
        }

        /// <summary>
        /// Turns a null or empty Text into an empty string in both boxes before the manager saves.
        /// </summary>
        public void EventMng_Save()
        {
            if (String.IsNullOrEmpty(UserNameTextBox.Text)) UserNameTextBox.Text = "";
            if (String.IsNullOrEmpty(PasswordTextBox.Text)) PasswordTextBox.Text = "";
        }

        public void EventMng_PrintReport()
        {

        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Handled and Cancel are cleared, unlike in the other hooks, so the manager goes on with
        /// its own find steps once the grid has been filled.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                clsEventManager.Handled = false; clsEventManager.Cancel = false;
                SearchButton_Click(null, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Delete is admin-only and is refused while any fee receipt names this user. Example: key
        /// 5 runs "Select 1 from FeeReceipt where Adduser = 5", and one returned row blocks the
        /// delete.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (AppGlobel.Cache["UserName"].ToString().ToUpper() != "ADMIN" && CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) != "SUPERUSER")
                {
                    MessageBox.Show("Only Admin User Delete This User !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    clsEventManager.IsAdminRight = true;
                    return;
                }

                DataSet ds = new DataSet();
                string SSQL = "Select 1 from FeeReceipt where Adduser = " + IdTextBox.Text;
                ds = DbConnectObj.GetDataSet(SSQL);

                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("This user referred in Fee Receipt so not delete this user !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    clsEventManager.IsAdminRight = true;
                    return;

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }
        #endregion
        #region "CheckSearch Code"

        /// <summary>
        /// Passes the cancel to the shared toolbar handling as view-cancel.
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
        /// Sends the chosen row's key to the manager and asks MDIMain for view-ok, which loads that
        /// record.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long RoleCode = 0;

                if (FindGridView.Rows.Count <= 0) return;

                // Uses the row of the first selected cell. RoleCode then takes the value of column
                // 0, which ArrangeFindGrid defines as the hidden UserCode column.
                int SelectedIndex = FindGridView.SelectedCells[0].RowIndex;

                RoleCode = long.Parse(FindGridView.Rows[SelectedIndex].Cells[0].Value.ToString());
                // Zero is treated as no selection and nothing is loaded.
                if (RoleCode == 0) return;
                EventMng.DataControls.SearchRowIDValue = RoleCode.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Double-click acts like Ok. It relies on the clicked cell having become the selected
        /// cell, since OkSearchButton_Click reads the selection, not e.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }
        #endregion
        /// <summary>
        /// Builds the four search columns by hand with AutoGenerateColumns off. Each
        /// DataPropertyName equals a column name returned by SearchButton_Click's query, so the
        /// DataTable binds by name. When LngId is "2" the two visible headers use alternate text;
        /// otherwise they are English.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                FindGridView.Tag = 3;

                DataGridViewColumn DataGridViewColumn1 = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                // Clearing first is required because EventMng_Activated calls this on every
                // activation; without it, a second set of columns would be added each time.
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    DataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    DataGridViewColumn1.Name = "UserCode";
                    DataGridViewColumn1.DataPropertyName = DataGridViewColumn1.Name;
                    DataGridViewColumn1.HeaderText = "UserCode";
                    FindGridView.Columns.Add(DataGridViewColumn1);
                    DataGridViewColumn1.Visible = false;

                    DataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    DataGridViewColumn1.Name = "RoleCode";
                    DataGridViewColumn1.DataPropertyName = DataGridViewColumn1.Name;
                    DataGridViewColumn1.HeaderText = "RoleCode";
                    FindGridView.Columns.Add(DataGridViewColumn1);

                    DataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    DataGridViewColumn1.Name = "UserName";
                    DataGridViewColumn1.DataPropertyName = DataGridViewColumn1.Name;
                    DataGridViewColumn1.HeaderText = "ÒçÂÓ ÌâÑ";
                    FindGridView.Columns.Add(DataGridViewColumn1);

                    DataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    DataGridViewColumn1.Name = "RoleDescription";
                    DataGridViewColumn1.DataPropertyName = DataGridViewColumn1.Name;
                    DataGridViewColumn1.HeaderText = "ÓíÔ";
                    FindGridView.Columns.Add(DataGridViewColumn1);
                }
                else
                {

                    DataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    DataGridViewColumn1.Name = "UserCode";
                    DataGridViewColumn1.DataPropertyName = DataGridViewColumn1.Name;
                    DataGridViewColumn1.HeaderText = "UserCode";
                    FindGridView.Columns.Add(DataGridViewColumn1);
                    DataGridViewColumn1.Visible = false;
                    DataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    DataGridViewColumn1.Name = "RoleCode";
                    DataGridViewColumn1.DataPropertyName = DataGridViewColumn1.Name;
                    DataGridViewColumn1.HeaderText = "RoleCode";
                    FindGridView.Columns.Add(DataGridViewColumn1);

                    DataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    DataGridViewColumn1.Name = "UserName";
                    DataGridViewColumn1.DataPropertyName = DataGridViewColumn1.Name;
                    DataGridViewColumn1.HeaderText = "UserName";
                    FindGridView.Columns.Add(DataGridViewColumn1);

                    DataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    DataGridViewColumn1.Name = "RoleDescription";
                    DataGridViewColumn1.DataPropertyName = DataGridViewColumn1.Name;
                    DataGridViewColumn1.HeaderText = "Role";
                    FindGridView.Columns.Add(DataGridViewColumn1);
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                // Both key columns are hidden again after ArrangeDatagrid, so they end hidden
                // whatever that call changes.
                FindGridView.Columns["UserCode"].Visible = false;
                FindGridView.Columns["RoleCode"].Visible = false;
                // Visible columns split the width 40/60 with integer division. Example: grid width
                // 503 gives 201 and 301.
                FindGridView.Columns["UserName"].Width = (FindGridView.Width * 40) / 100;
                FindGridView.Columns["RoleDescription"].Width = (FindGridView.Width * 60) / 100;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Loads every user with a matching role, with no filter. The inner join drops users whose
        /// RoleCode has no Roles row. A new DbConnect is used for the query.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = "select U.UserCode,R.RoleCode,U.UserName,R.RoleDescription from users U inner join Roles R ON R.Rolecode = U.Rolecode";
                DataTable DataTable1 = new DataTable();
                DbConnect DbConnect1 = new DbConnect();
                DataTable1 = DbConnect1.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = DataTable1;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Checks run in order: role, user name, password, then name uniqueness in add mode only.
        /// The first failure shows a message, focuses the field, sets the stop flags and returns
        /// false.
        /// </summary>
        private bool ValidateData()
        {
            try
            {
                // Index 0 or below counts as no role, which covers both no selection (-1) and the
                // first list item.
                if (RoleDropDownList.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please select Role !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    RoleDropDownList.Focus();
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return false;
                }

                if (UserNameTextBox.Text.Length == 0)
                {
                    MessageBox.Show("Please Enter UserName !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    UserNameTextBox.Focus();
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return false;
                }

                if (PasswordTextBox.Text.Length == 0)
                {
                    MessageBox.Show("Please Enter Password !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    PasswordTextBox.Focus();
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return false;
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {

                    // Quotes in the name are doubled for the SQL literal; for example O'Neil
                    // becomes 'O''Neil'. Any result reported by Checknullds counts as a duplicate.
                    SSQL = "Select * from Users Where UserName='" + CommonObj.checknullstring(UserNameTextBox.Text).Replace("'", "''") + "'";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("User Name Already Exists !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        UserNameTextBox.Focus();
                        clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
            return true;


        }
        /// <summary>
        /// Writes the current user to Users, then makes sure it has a UserMapping row for every
        /// department. The wait cursor is restored on both the normal and the error path.
        /// </summary>
        private void SaveData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                long SNO = 0;
                SSQL = "Select * from Users Where UserCode =" + IdTextBox.Text + "";
                ds = DbConnectObj.GetDataSet(SSQL);

                // An existing UserCode gets an update of password and role only; the user name is
                // never updated, matching EventMng_AfterEdit disabling that box.
                if (CommonObj.Checknullds(ds))
                {
                    SSQL = "Update Users Set Password ='" + SMSobj.Encrypt(PasswordTextBox.Text.ToString()).Replace("'", "''") + "',RoleCode=" + RoleDropDownList.SelectedValue + " Where USercode=" + IdTextBox.Text;
                }
                else
                {
                    // Insert values are positional: key, trimmed name, encrypted password, role,
                    // cached OrgId and DeptId, 0 and null. Their order must match the Users table
                    // columns. Example: key 7 and name "clerk1 " store 'clerk1'.
                    SSQL = "Insert into Users Values (" + IdTextBox.Text + ",'" + UserNameTextBox.Text.Trim().Replace("'", "''") +
                        "','" + SMSobj.Encrypt(PasswordTextBox.Text.ToString()).Replace("'", "''") + "'," + RoleDropDownList.SelectedValue + "," +
                        AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + ",0,null)";

                }
                // GetDataSet is used to run statements that change data as well as queries.
                DbConnectObj.GetDataSet(SSQL);
                //Check For UserMapping -->
                SSQL = "SELECT deptId,orgId FROM DEPARTMENT";
                ds = DbConnectObj.GetDataSet(SSQL);
                // Loops over departments in ds while ds1 holds the per-department mapping lookup.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    SSQL = "Select Id from UserMapping Where Deptid=" + ds.Tables[0].Rows[i]["DeptId"].ToString() + " And USerId=" + IdTextBox.Text;
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds1))
                    {
                        // The next Id is fetched for each missing mapping, so each insert sees the
                        // one before it and ids do not repeat.
                        SNO = DbConnectObj.GetMaxId("Id", "UserMapping", "");
                        SSQL = "insert into UserMapping values (" + SNO + "," + IdTextBox.Text + "," + ds.Tables[0].Rows[i]["OrgId"].ToString() +
                            "," + ds.Tables[0].Rows[i]["DeptId"].ToString() + ",0,0,0,0)";

                        DbConnectObj.GetDataSet(SSQL);
                    }
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Copies the just-saved user into each other matching database: user row, department
        /// mappings, role and role rights. Every target is reached through its own connection
        /// string, while lookups in the current database use the default connection. Rows are
        /// matched by name or description, not by key, because keys can differ between databases.
        /// </summary>
        private void UpdateUser()
        {
            try
            {
                string DBName = String.Empty;
                int RoleCode = 0;
                long UserCode = 0;
                int NewRoleCode = 0;
                string LCurrentView = string.Empty;

                string strYEAR = CommonObj.gVarAcademicYear;
                DataSet dsUser = new DataSet();
                Cursor.Current = Cursors.WaitCursor;

                //Current User Id nu Role Code ne Gotvo...
                string UserSQL = "Select Users.* from Users , Roles where Roles.RoleCode=Users.RoleCode and Users.UserCode=" + IdTextBox.Text;
                DataSet RecordSet = new DataSet();
                // The saved user is re-read from the current database, so the copies carry the
                // stored encrypted password, not the box text.
                RecordSet = DbConnectObj.GetDataSet(UserSQL);
                if (CommonObj.Checknullds(RecordSet))
                {
                    // The source role code is kept for reading this database's Rights rows further
                    // down.
                    RoleCode = CommonObj.checknullint(RecordSet.Tables[0].Rows[0]["RoleCode"]);

                    SSQL = "use [master] SELECT Name FROM Sys.SYSDATABASES where name like 'Vidyalaya%' and name Not in ('Vidyalaya" + CommonObj.gVarAcademicYear + "')";
                    // Lists every database matched by the name pattern except the one named from
                    // gVarAcademicYear, which is the current database.
                    ds = DbConnectObj.GetDataSet(SSQL);
                    for (int cnt = 0; cnt < ds.Tables[0].Rows.Count; cnt++)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DBName = ds.Tables[0].Rows[cnt][0].ToString();

                        // Same server and credentials as DbConnect, pointing at this target
                        // database.
                        string DB_Connection = "server=" + DbConnect.ServerName + "; " + "database=" + DBName + "; " + "UID=" + DbConnect.DBUserName + "; " + "Password=" + DbConnect.DBPassword + "; " + "Max Pool Size=150;";
                        //Check Projct-wise Update User details..!!

                        SSQL = " IF NOT EXISTS( SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Users' AND  COLUMN_NAME = 'UpdateFlg')" +
                               " BEGIN Alter table Users add UpdateFlg bit End";
                        // Adds the UpdateFlg column to the target's Users table when it is
                        // missing, so later statements there can assume it exists.
                        DbConnectObj.GetDataSetWithConnectionString(SSQL, DB_Connection);

                        SSQL = "Select * from USers Where UserName='" + CommonObj.checknullstring(RecordSet.Tables[0].Rows[0]["UserName"]).Replace("'", "''") + "'";
                        // The target's user is looked up by name, because the same person can have
                        // a different UserCode there.
                        ds1 = DbConnectObj.GetDataSetWithConnectionString(SSQL, DB_Connection);
                        if (CommonObj.Checknullds(ds1))
                        {
                            UserCode = CommonObj.checknullint(ds1.Tables[0].Rows[0]["UserCode"]);
                            SSQL = "Update Users Set Password='" + CommonObj.checknullstring(RecordSet.Tables[0].Rows[0]["PassWord"]).Replace("'", "''") + "',RoleCode=" + CommonObj.checknullint(RecordSet.Tables[0].Rows[0]["RoleCode"]) + " where UserName='" + CommonObj.checknullstring(RecordSet.Tables[0].Rows[0]["UserName"]).Replace("'", "''") + "'";
                        }
                        else
                        {
                            // When the name is absent but the source UserCode is already taken in
                            // the target, the next free code is taken instead. Example: source
                            // code 7 is used by another user there, so GetMaxId on the target
                            // table supplies a new code. The table is database-qualified because
                            // GetMaxId runs on the default connection.
                            string SQLMAX = "Select * from Users Where UserCode='" + CommonObj.checknullstring(RecordSet.Tables[0].Rows[0]["UserCode"]) + "'";
                            DataSet dsUserCode = DbConnectObj.GetDataSetWithConnectionString(SQLMAX, DB_Connection);
                            if (CommonObj.Checknullds(dsUserCode))
                            {
                                UserCode = DbConnectObj.GetMaxId("UserCode", "[" + DBName + "].dbo.Users", "");
                            }
                            else
                            {
                                UserCode = CommonObj.checknullint(RecordSet.Tables[0].Rows[0]["UserCode"]);
                            }

                            // The copy ends with 1 where SaveData's insert ends with null.
                            SSQL = "Insert into Users Values (" + UserCode + ",'" + CommonObj.checknullstring(RecordSet.Tables[0].Rows[0]["UserName"]).Trim().Replace("'", "''") + "'" +
                                     ",'" + CommonObj.checknullstring(RecordSet.Tables[0].Rows[0]["PassWord"]).Replace("'", "''") + "'" +
                                     ",'" + CommonObj.checknullstring(RecordSet.Tables[0].Rows[0]["RoleCode"]) + "'" +
                                     "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() +
                                     ",'" + CommonObj.checknullstring(RecordSet.Tables[0].Rows[0]["isActive"]) +
                                "',1)";
                        }

                        DbConnectObj.GetDataSetWithConnectionString(SSQL, DB_Connection);
                        // Mappings are read from the current database on each pass and added to
                        // the target under the target's UserCode only for departments it lacks.
                        // The mapping Id comes from the qualified target table.
                        SSQL = "Select * from UserMapping Where UserId=" + IdTextBox.Text;
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        for (int cnt1 = 0; cnt1 < ds1.Tables[0].Rows.Count; cnt1++)
                        {
                            SSQL = "Select * from UserMapping Where UserId=" + UserCode + " And Deptid=" + ds1.Tables[0].Rows[cnt1]["DeptID"].ToString();
                            dsUser = DbConnectObj.GetDataSetWithConnectionString(SSQL, DB_Connection);
                            if (dsUser.Tables[0] != null && dsUser.Tables[0].Rows.Count == 0)
                            {
                                SSQL = "insert into UserMapping values (" +
                                    DbConnectObj.GetMaxId("Id", "[" + DBName + "].dbo.UserMapping", "") +
                                    "," + UserCode + "," + ds1.Tables[0].Rows[cnt1]["OrgID"].ToString() +
                                    "," + ds1.Tables[0].Rows[cnt1]["DeptID"].ToString() +
                                    ",0,0,0,0)";
                                DbConnectObj.GetDataSetWithConnectionString(SSQL, DB_Connection);
                            }
                        }

                        //Check For Role Table..!!

                        SSQL = "Select * from Roles Where RoleDescription='" + RoleDropDownList.Text.Replace("'", "''") + "'";
                        // The role is found by description because codes may differ. A missing
                        // role is inserted with the same RoleCode, with IDENTITY_INSERT switched
                        // on and off inside one batch so the explicit key is accepted.
                        ds1 = DbConnectObj.GetDataSetWithConnectionString(SSQL, DB_Connection);
                        if (ds1.Tables[0] != null && ds1.Tables[0].Rows.Count == 0)
                        {
                            SSQL = "SET IDENTITY_INSERT ROLES ON ";
                            SSQL = SSQL + " INSERT INTO ROLES(RoleCode,RoleDescription)  VALUES (" + RoleDropDownList.SelectedValue + " ,'" + RoleDropDownList.Text.Replace("'", "''") + "')";
                            SSQL = SSQL + " SET IDENTITY_INSERT ROLES OFF ";
                            DbConnectObj.GetDataSetWithConnectionString(SSQL, DB_Connection);
                        }

                        SSQL = "Select * from Roles Where RoleDescription='" + RoleDropDownList.Text.Replace("'", "''") + "'";
                        ds1 = DbConnectObj.GetDataSetWithConnectionString(SSQL, DB_Connection);
                        if (CommonObj.Checknullds(ds1))
                        {
                            // The target's own code for the role is then assigned to the copied
                            // user.
                            NewRoleCode = int.Parse(ds1.Tables[0].Rows[0]["RoleCode"].ToString());
                            DbConnectObj.GetDataSetWithConnectionString("Update Users Set RoleCode=" + NewRoleCode + " Where userCode=" + UserCode + "", DB_Connection);
                        }

                        //Main Rights Table..

                        SSQL = "select * from Rights where RoleCode= " + RoleCode;
                        // Rights of the source role come from the current database. Each
                        // ObjectCode missing under NewRoleCode in the target is inserted with the
                        // same access values.
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds1))
                        {
                            for (int j = 0; j < ds1.Tables[0].Rows.Count; j++)
                            {
                                SSQL = "Select * from Rights Where RoleCode=" + NewRoleCode + " And Objectcode=" + ds1.Tables[0].Rows[j]["Objectcode"].ToString();
                                dsUser = DbConnectObj.GetDataSetWithConnectionString(SSQL, DB_Connection);
                                if (dsUser.Tables[0] != null && dsUser.Tables[0].Rows.Count == 0)
                                {
                                    SSQL = "insert into Rights (RoleCode,ObjectCode,Add_Access,Edit_Access,Delete_Access,Check_Access,Certify_Access,View_Access,Print_Access,Export_Access) values (" +
                                        NewRoleCode + "," + ds1.Tables[0].Rows[j]["ObjectCode"].ToString() +
                                        " ," + ds1.Tables[0].Rows[j]["Add_Access"].ToString() +
                                        "," + ds1.Tables[0].Rows[j]["Edit_Access"].ToString() +
                                        "," + ds1.Tables[0].Rows[j]["Delete_Access"].ToString() +
                                        "  ," + ds1.Tables[0].Rows[j]["Check_Access"].ToString() +
                                        "," + ds1.Tables[0].Rows[j]["Certify_Access"].ToString() +
                                        "," + ds1.Tables[0].Rows[j]["View_Access"].ToString() +
                                        "," + ds1.Tables[0].Rows[j]["Print_Access"].ToString() +
                                        "," + ds1.Tables[0].Rows[j]["Export_Access"].ToString() + " )";
                                    DbConnectObj.GetDataSetWithConnectionString(SSQL, DB_Connection);
                                }
                            }
                        }
                    }
                }

                // Clears UpdateFlg on every user in the current database once all targets are
                // done. This runs even when the saved user was not found.
                DbConnectObj.GetDataSet("Update Users Set UpdateFlg = null");
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
