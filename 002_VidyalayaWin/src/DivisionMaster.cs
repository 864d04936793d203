/*
 * Maintains division records in the Division table: standard, division name, division code, class
 * teacher, room, period counts, order index and an optional remark. Load reads one configuration
 * value that decides whether the remark field is shown and bound. PageLoadEvent then pairs each
 * control with its column in DCObj, hands that list to MDIMain and publishes EventMng in
 * AppGlobel.Cache. After that the toolbar framework drives the form through the EventMng_*
 * interface methods, and a handler rejects a step by setting clsEventManager.Cancel, Handled and
 * Skip together. The find panel queries divisions for the current department, optionally for one
 * standard, and returns the chosen row's divId through EventMng.DataControls.SearchRowIDValue.
 * Period counts and the last standard are written to the registry on save and read back when a new
 * record starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class DivisionMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_Delete, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// PageLoadEvent sets this to "Division", and EventMng_GetAllMaxValue uses it as the table
        /// for the next key.
        /// </summary>
        public string mvarMainTable = string.Empty;       
        /// <summary>
        /// Scratch message text, overwritten before each clsDataManager registration in
        /// PageLoadEvent.
        /// </summary>
        private string sErrorText = string.Empty;
        /// <summary>
        /// Empty for the first registrations. Once PageLoadEvent sets it for the division code,
        /// that same value is passed to every later registration.
        /// </summary>
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Public so it can be set before the form loads. PageLoadEvent copies it into EventMng.
        /// </summary>
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry step only while this is empty.
        /// </summary>
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query buffer, reused in turn by Load, fillcombo, EventMng_Delete and
        /// SearchButton_Click.
        /// </summary>
        private string SSQL = string.Empty;

        /// <summary>
        /// One clsDataManager per bound control, in registration order. The whole list goes to
        /// MDIMain.passList at the end of PageLoadEvent.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Used for toolbar status updates and FormEvent calls. PageLoadEvent creates a separate
        /// local MDIMain only for passList.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();

        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Comes from the configuration lookup in Load. PageLoadEvent shows the remark controls for
        /// any non-zero value, but binds txtRemark to a column only when the value is exactly 1.
        /// </summary>
        private int DivisinRemark = 0;
        /// <summary>
        /// Holds the configuration lookup result in Load. EventMng_Delete and EventMng_Validate
        /// declare their own local datasets instead.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Only builds the designer controls. Bindings, combo data and captions wait for the Load
        /// event.
        /// </summary>
        public DivisionMaster()
        {
            InitializeComponent();
        }

        #region Method For Details

        /// <summary>
        /// Runs on every activation, not just the first. It re-centres the hidden find panel at
        /// half the form width and rebuilds the grid columns. It also puts this form's EventMng
        /// back into the cache, so the shared entry points at this form whenever it becomes active.
        /// </summary>
        private void DivisionMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                // Example: a form 1000 wide gives a find panel 500 wide. The next line then puts
                // it at Left 500 - 250 = 250.
                FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                FindPanel.Height = this.Height - 60;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Stretches the grid down to 10 pixels above the OK button, whose bottom anchoring
                // keeps it near the panel's lower edge.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                ArrangeFindGrid();
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// DivisinRemark must be settled before PageLoadEvent runs, because that method uses it to
        /// choose the last control, the remark visibility and whether txtRemark is registered.
        /// </summary>
        private void DivisionMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // Takes the organisation-specific ItemValue from ConfigurationSetup when a row
                // exists for the cached OrgId. Otherwise it takes the default ItemValue from
                // ConfigurationMaster, for the configuration row with Id 24.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C " +
" INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
" INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId  " +
" LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id  AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " " +
" WHERE  C.Id = 24 ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // The first row is read only when Checknullds accepts the dataset. Any other
                // result leaves the remark switched off.
                if (CommonObj.Checknullds(ds))
                {
                    DivisinRemark = CommonObj.checknullint(ds.Tables[0].Rows[0]["ITEMVALUE"].ToString());
                }
                else
                {
                    DivisinRemark = 0;
                }
                PageLoadEvent();
            }
            catch (Exception ex)
            {
                // Failures here are logged. If the query fails, PageLoadEvent is never reached, so
                // the form has no bindings.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Puts the form in blank mode, disables printing and clears the dirty flag. It then marks
        /// the manager as department- and organisation-scoped, names the main table, key column and
        /// grid, and registers every data control with its database column.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager obj = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                mvarMainTable = "Division";
                // The cached LngId must parse as a 16-bit integer. Otherwise the exception is
                // logged and the rest of the setup is skipped.
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString());
                // The last control in the entry sequence follows the remark setting. Without the
                // remark it is the order index; with it, the remark box.
                if (DivisinRemark == 0)
                {
                    EventMng.DataControls.LastControlName = "OrderIndexTextBox";
                    txtRemark.Visible = false;
                    lblRemark.Visible = false;
                }
                else 
                {
                    EventMng.DataControls.LastControlName = "txtRemark";
                    txtRemark.Visible = true;
                    lblRemark.Visible = true;
                }
                EventMng.DataControls.FirstControlName = "stdcomboBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "divId";
                EventMng.DataControls.MainTable = mvarMainTable;
                obj.TableRowIDField = "divId";
                obj = new clsDataManager();
                // The hidden IdTextBox carries the key column divId, which matches TableRowIDField
                // above.
                obj.Add(IdTextBox, "divId", "", false, "", true, "", "");
                DCObj.Add(obj);
                //standard
                sErrorText = "Select The Standard !!!";
                obj = new clsDataManager();
                obj.Add(stdcomboBox, "stdId", "", true, "", true, "", "");
                DCObj.Add(obj);
                //division
                sErrorText = "Please Enter the Division !!!";
                obj = new clsDataManager();
                obj.Add(DivisionTextBox, "divName", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);
                //class NAme
                sErrorText = "Please Enter The Division Code Which will be displayed in Time-Table as Division !!!";
                sErrorTextGuj = "Õ½ôÌâë »âëÅ Ìâ¼âë Áë ÃâåÑ-ÃëÏÔÑâï Õ½ô ÈÓä»ë Êë¼â×ë.";
                obj = new clsDataManager();
                // The division code is entered in ClassNameTextBox and stored in divCode, not
                // under a name column.
                obj.Add(ClassNameTextBox, "divCode", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);
                //classteacher
                sErrorText = "Select The Class Teacher & Press F2 To Add New Teacher ";
                obj = new clsDataManager();
                obj.Add(ClassTeachercomboBox, "empId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);
                //roonno
                sErrorText = "Please Enter the Room Number !!!";
                obj = new clsDataManager();
                obj.Add(RoomNoTextBox, "RoomNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);
                //LecMtoFTextBox
                sErrorText = "Please Enter the Number Of Period For Regular Days !!!";
                obj = new clsDataManager();
                obj.Add(LecMtoFTextBox, "regularDay", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);
                //LecSatTextBox
                sErrorText = "Please Enter the Number Of Period For Saturday !!!";
                obj = new clsDataManager();
                obj.Add(LecSatTextBox, "halfDay", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);
                //Order Index
                sErrorText = "Please Enter The Order Index !!!";
                obj = new clsDataManager();
                obj.Add(OrderIndexTextBox, "divOrder", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(obj);
               
                //txtRemark
                if (DivisinRemark == 1)
                {
                   
                    sErrorText = "Enter The Remrks.";
                    obj = new clsDataManager();
                    obj.Add(txtRemark, "Remrks", "", true, sErrorText, true, "", sErrorTextGuj);
                    DCObj.Add(obj);
                }

                // The framework finds the entry and search panels by these control names, so
                // renaming either panel in the designer must be matched here.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                // Combos are filled before the manager is published and the bindings are passed
                // on, so bound combos already have their lists.
                fillcombo();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Colours the labels of the fields the form treats as required red; Room No and Remark
        /// keep their default colour. When the cached LngId is "2", every caption, including the
        /// search panel's labels and buttons, is replaced by the fixed texts below. Otherwise the
        /// designer captions stay.
        /// </summary>
        private void SetLabelCaption()
        {
            
            standardlabel.ForeColor = System.Drawing.Color.Red;
            DivisionLabel.ForeColor = System.Drawing.Color.Red;
            ClassTeacherLabel.ForeColor = System.Drawing.Color.Red;
            lecmontofriLabel.ForeColor = System.Drawing.Color.Red;
            lecturetosaturdayLabel.ForeColor = System.Drawing.Color.Red;
            OrderIndexlabel.ForeColor = System.Drawing.Color.Red;
            ClassNameLabel.ForeColor = System.Drawing.Color.Red;
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                standardlabel.Text = "ËíÓÇ";
                StdsearchLabel.Text = "ËíÓÇ";
                DivisionLabel.Text = "Õ½ú";
                ClassNameLabel.Text = "Õ½ú ÌâÑ";
                ClassTeacherLabel.Text = "Õ½ú ã×Ü»";
                RoomNoLabel.Text = "ÓçÑ Ìï.";
                lecmontofriLabel.Text = "ÈâÖ ÖíÑ Éä ×ç»ý";
                lecturetosaturdayLabel.Text = "ÈâÖ ×ãÌ";
                OrderIndexlabel.Text = "»ýÑ Ìï.";
                lblRemark.Text = "ÓäÑâ»õ";
                SearchLabel.Text = "×íË";
                SearchButton.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
            }
        }

        /// <summary>
        /// Refuses to start a new record while ModMain.gvarChangeYear is set; otherwise it leaves
        /// the flags as they are.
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Prepares a new record. It proposes the next divId across the table and the next divOrder
        /// within the cached department, restores the saved period counts with a default of 0, and
        /// reselects the standard used at the last save.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("divId", "Division", "").ToString();                
                OrderIndexTextBox.Text = DbConnectObj.GetMaxId("divOrder", "Division", "deptId=" + AppGlobel.Cache["DeptId"]).ToString();
               
                LecMtoFTextBox.Text = Common.GetSettingFromRegistry(Application.ProductName, "txtMonToFri", 0).ToString();
               
                LecSatTextBox.Text = Common.GetSettingFromRegistry(Application.ProductName, "txtSat", 0).ToString();

                IdTextBox.Enabled = false;
                string rs = "";
                // The value is read as a string. A null result becomes empty so the comparison
                // below never calls ToString on null.
                rs = (string)Common.GetSettingFromRegistry(Application.ProductName, "cboStandard", "");
                if (rs == null) rs = "";
                int i = 0;

                // Scans the bound rows for the saved stdId. Example: if the saved value is "5" and
                // the third row's stdId is 5, SelectedIndex becomes 2. The method then returns at
                // once, leaving the teacher combo untouched.
                DataTable dt = (DataTable)stdcomboBox.DataSource;
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[stdcomboBox.ValueMember.ToString()].ToString() == rs.ToString())
                        {
                            stdcomboBox.SelectedIndex = i;
                            return;
                        }
                        ++i;
                    }
                    // No row matched the saved standard, so nothing is selected.
                    stdcomboBox.SelectedIndex = -1;
                    // Index 0 counts as no choice in EventMng_Validate. So a real teacher choice
                    // is reset to the first entry after it, while no selection or index 0 is left
                    // alone.
                    if (ClassTeachercomboBox.SelectedIndex > 0)
                        ClassTeachercomboBox.SelectedIndex = 1;
                }
                else
                    stdcomboBox.SelectedIndex = -1;

                if (ClassTeachercomboBox.SelectedIndex > 0)
                    ClassTeachercomboBox.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// After edit mode begins, focus goes to the standard combo, the registered first control.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {              
                stdcomboBox.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Blocks deletion during a year change. It then refuses to delete a division still
        /// referenced by students, divisionwise workload, teacherwise workload, the time table or
        /// result statistics. The checks run in that order, and the first table holding the divId
        /// stops the delete with a message naming it. Any exception is swallowed without setting
        /// the cancel flags.
        /// </summary>
        public void EventMng_Delete()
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
                DbConnectObj.GetDataSet("insert into DeleteRecord values ('Division'," + IdTextBox.Text + ")");
                // IdTextBox holds the key of the record being deleted, and its text is used
                // directly as the numeric divId in each check.
                SSQL = "select divId from student where divId = " + IdTextBox.Text;
                DataSet ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !!!" + Environment.NewLine + "Referred in Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                ds = new DataSet();
                SSQL = "select divId from ttDivisionwiseWorkload where divId =" + IdTextBox.Text;
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !!!" + Environment.NewLine + "Referred in Divisionwise Workload !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                ds = new DataSet();
                SSQL = "select divId from ttTeacherwiseWorkload where divId=" + IdTextBox.Text;
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !!!" + Environment.NewLine + "Referred in Teacherwise Workload !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                ds = new DataSet();
                SSQL = "select divId from ttTimeTable where divId=" + IdTextBox.Text;
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !!!" + Environment.NewLine + "Referred in TimeTable !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                ds = new DataSet();
                SSQL = "select divId from ResultStatastic where divId=" + IdTextBox.Text;
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !!!" + Environment.NewLine + "Referred in ResultStatastic !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Checks a record before saving. Standard and class teacher must be chosen past index 0,
        /// and the division code must be non-blank. Then, in add or edit mode, three uniqueness
        /// rules are checked: the division name within its standard and organisation, and the code
        /// and order index within the department and organisation. On any failure it shows a
        /// message, focuses the field and sets the three flags. An exception also cancels and
        /// skips, after logging.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string strsql = string.Empty;
                DataSet ds = new DataSet();
                // Trimming first means a code of only spaces counts as blank, and the code is
                // stored without padding.
                ClassNameTextBox.Text = ClassNameTextBox.Text.Trim();
                // SelectedIndex of -1 (nothing) and 0 both fail this test.
                if (!(stdcomboBox.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    stdcomboBox.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (!(ClassTeachercomboBox.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Class Teacher !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ClassTeachercomboBox.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (CommonObj.checknullstring(ClassNameTextBox.Text) == "")
                {
                    MessageBox.Show("Please Enter the Class Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ClassNameTextBox.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
               
                // Add mode compares against every existing row.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // Single quotes are doubled so the typed text stays inside the SQL literal.
                    // Example: O'Neil is sent as 'O''Neil'.
                    strsql = "Select divId From Division Where divName ='" + DivisionTextBox.Text.Replace("'", "''") + "' and stdId=" + stdcomboBox.SelectedValue + " and orgId ="+AppGlobel.Cache["OrgId"].ToString();
                    ds = DbConnectObj.GetDataSet(strsql);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        DivisionTextBox.Focus();
                        return;
                    }
                    strsql = "Select divCode From  Division Where divCode ='" + ClassNameTextBox.Text.Replace("'", "''") + "' and deptId =" + AppGlobel.Cache["DeptId"] + " and  orgId =" + AppGlobel.Cache["OrgId"].ToString();
                    ds = DbConnectObj.GetDataSet(strsql);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Division Code Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        ClassNameTextBox.Focus();
                        return;
                    }
                    // The order index is compared as text, so "3" and "03" count as different
                    // values here.
                    strsql = "Select divOrder From Division Where divOrder ='" + OrderIndexTextBox.Text.Replace("'", "''") + "' and deptId =" + AppGlobel.Cache["DeptId"] + " and  orgId =" + AppGlobel.Cache["OrgId"].ToString();
                    ds = DbConnectObj.GetDataSet(strsql);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Order No Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        OrderIndexTextBox.Focus();
                        return;
                    }  
                }

               
                // Edit mode repeats the three checks but excludes the row being edited (divId <>
                // IdTextBox.Text). A record is therefore not rejected for matching itself.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    strsql = "Select divId From Division Where divName ='" + DivisionTextBox.Text.Replace("'", "''") + "' and  divId <>" + IdTextBox.Text + " and stdId=" + stdcomboBox.SelectedValue + " and orgId ="+AppGlobel.Cache["OrgId"].ToString();
                    ds = DbConnectObj.GetDataSet(strsql);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        DivisionTextBox.Focus();
                        return;
                    }
                    strsql = "Select divCode From  Division Where divCode ='" + ClassNameTextBox.Text.Replace("'", "''") + "' and divId<>" + IdTextBox.Text + " and deptId =" + AppGlobel.Cache["DeptId"] + " and  orgId =" + AppGlobel.Cache["OrgId"].ToString();
                    ds = DbConnectObj.GetDataSet(strsql);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Division Code Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        ClassNameTextBox.Focus();
                        return;
                    }
                    strsql = "Select divOrder From Division Where divOrder ='" + OrderIndexTextBox.Text.Replace("'", "''") + "' and divId<>" + IdTextBox.Text + " and deptId =" + AppGlobel.Cache["DeptId"] + " and  orgId =" + AppGlobel.Cache["OrgId"].ToString();
                    ds = DbConnectObj.GetDataSet(strsql);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Order No Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        OrderIndexTextBox.Focus();
                        return;
                    }  
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// In quick entry mode, and only while AccessFrom is empty, a finished save moves straight
        /// on. After an add, the form returns to blank mode and an "AddSave" toolbar click is
        /// simulated to start the next new record. After an edit, a "Next" click is simulated
        /// instead. Cancel is then set after the simulated click.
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
                            // The mode is reset to blank and the toolbar refreshed before the
                            // simulated click, so the click is handled from a blank-form state.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton o = new ToolStripButton();
                            o.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(o, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton o = new ToolStripButton();
                            o.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(o, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Refreshes the proposed key from the largest divId in the whole table, with no department
        /// filter.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = DbConnectObj.GetMaxId("divId", this.mvarMainTable, "").ToString();
        }

        /// <summary>
        /// Remembers the period counts and the chosen standard under the keys EventMng_AfterAddNew
        /// reads back. Any exception here, such as no standard being selected, is swallowed.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                Common.SaveSettingInRegistry(Application.ProductName, "txtMonToFri", LecMtoFTextBox.Text);
                Common.SaveSettingInRegistry(Application.ProductName, "txtSat", LecSatTextBox.Text);
                Common.SaveSettingInRegistry(Application.ProductName, "cboStandard", stdcomboBox.SelectedValue.ToString());
            }
            catch
            { }
        }

        /// <summary>
        /// Exports the current search grid contents through ModMain.ExcelExport, passing the MDI
        /// parent's current UI label text. The cast to MDIMain means a form without such a parent
        /// fails and is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception e)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), e, true);
            }
        }

        /// <summary>
        /// Closing is the only step on exit; no unsaved-change check is made in this class.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion

        #region Search Events

        /// <summary>
        /// Switches the global mode to view/print and clears both Handled and Cancel. Any exception
        /// is ignored.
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

        #endregion

        #region Validation Event and Functions
        /// <summary>
        /// Loads standards of the cached department, ordered by stdGrpNo then stdName, into both
        /// the entry and search combos from the same query. Teachers are active employees of the
        /// cached organisation and department, shown as surname, Name and Father joined by spaces
        /// and ordered by surname.
        /// </summary>
        private void fillcombo()
        {
            //Standard
            SSQL = "select * from Standard where deptId=" + AppGlobel.Cache["DeptId"] + " order by stdGrpNo,stdName";
            DbConnectObj.LoadDropDownListValuesWithQuery(stdcomboBox, SSQL, "stdId", "stdName", "", 0, "", false);
            DbConnectObj.LoadDropDownListValuesWithQuery(SearchStdcomboBox, SSQL, "stdId", "stdName", "", 0, "", false);
            SSQL = "select Id,surname+' '+Name+' '+Father as fullname from emp where active=1 and orgId=" + AppGlobel.Cache["OrgId"] + " and deptId =" + AppGlobel.Cache["DeptId"] + " order by surname";
            DbConnectObj.LoadDropDownListValuesWithQuery(ClassTeachercomboBox, SSQL, "Id", "fullname", "", 0, "", false);
        }

        #endregion

        #region  Find Validation & Events

        /// <summary>
        /// Cancelling the search is passed to the framework as a view-cancel toolbar event.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Takes the row of the first selected cell and reads its divId from cell 0. A divId of 0
        /// is ignored. Otherwise the id is handed to the event manager before the view-ok event is
        /// raised. With no selected cell the index throws and is logged without the final flag.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long numsrno = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    var clickedRowIndex = FindGridView.SelectedCells[0].RowIndex;
                    // Cell 0 is divId only because ArrangeFindGrid always adds the hidden divId
                    // column first.
                    numsrno = long.Parse(FindGridView.Rows[clickedRowIndex].Cells[0].Value.ToString());
                    if (numsrno == 0)
                        return;
                    EventMng.DataControls.SearchRowIDValue = numsrno.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// A double-click goes through the same path as the OK button, which uses the current
        /// selection rather than the clicked cell's event arguments.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Rebuilds the search grid columns from scratch. Both language branches add the same six
        /// columns in the same order, divId, stdId, stdName, divName, fullname, RoomNo, and differ
        /// only in header text. The later code looks columns up by these names, so both branches
        /// must keep them.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "divId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ClassId";
                    FindGridView.Columns.Add(col);
                    col.Visible = false;
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "stdId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Standard";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "stdName";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "divName";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Õ½ú";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "fullname";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Õ½ú ã×Ü»";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "RoomNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÓçÑ Ìï.";
                    FindGridView.Columns.Add(col);
                }
                else
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "divId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ClassId";
                    FindGridView.Columns.Add(col);
                    col.Visible = false;
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "stdId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Standard";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "stdName";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "StandardName";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "divName";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Division";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "fullname";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Class Teacher";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "RoomNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "RoomNo";
                    FindGridView.Columns.Add(col);
                }
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    // Cell and header fonts come from the application-wide defaults in ModMain.
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;               
                // The two id columns are hidden again after ArrangeDatagrid. The four visible
                // columns share the grid width 22/22/34/22 percent. Example: a 500-wide grid gives
                // 110, 110, 170 and 110.
                FindGridView.Columns["divId"].Visible = false;
                FindGridView.Columns["stdId"].Visible = false;              
                FindGridView.Columns["stdName"].Width = FindGridView.Width * 22 / 100;
                FindGridView.Columns["divName"].Width = FindGridView.Width * 22 / 100;
                FindGridView.Columns["fullname"].Width = FindGridView.Width * 34 / 100;
                FindGridView.Columns["RoomNo"].Width = FindGridView.Width * 22 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region SearchFuncations

        /// <summary>
        /// Lists the department's divisions with their standard name and class teacher name,
        /// ordered by divOrder. Inner joins mean a division whose empId or stdId has no matching
        /// row is left out. The result replaces the grid's data source.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = "SELECT Division.divid as divId, division.STDID, division.roomno as RoomNo, standard.stdname as stdName, division.DivName as divName,Division.empid, emp.surname + ' ' + emp.Name + ' ' + emp.Father as FullName from division Division Inner join Emp Emp ON Emp.Id = Division.empId inner join Standard Standard ON Standard.stdId = Division.StdId and division.deptId=" + AppGlobel.Cache["DeptId"].ToString();
                // The standard filter applies only when a standard past index 0 is chosen.
                // Otherwise all standards of the department are listed.
                if (SearchStdcomboBox.SelectedIndex>0) SSQL = SSQL + " And Division.stdId = " + SearchStdcomboBox.SelectedValue;
                SSQL += " ORDER BY divOrder ";
                DataTable dt = new DataTable();
                DbConnect dlObj = new DbConnect();
                dt = dlObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Keeps the division code to uppercase letters, digits, backspace (character 8) and hyphen
        /// by marking every other key press handled. Example: "A", "7" and "-" are accepted, while
        /// "a" or a space is dropped.
        /// </summary>
        private void ClassNameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((Char.IsUpper(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '-') == false)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// In add mode only, F2 on the teacher combo switches to EmployeeMaster so a new teacher
        /// can be entered. It records in ModMain that this form and its mode should be restored,
        /// closes this form, and shows the employee form maximised under the same MDI parent. It
        /// then raises an Add toolbar event for it; if that event is neither cancelled nor handled,
        /// the new form is put in add mode with editing unlocked.
        /// </summary>
        private void ClassTeachercomboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
            {
                if (e.KeyCode == Keys.F2)
                {
                    ModMain.RemainOpen = true;
                    ModMain.RemainChildName = "DivisionMaster";
                    ModMain.RemainChildActiveMode = MDIMain.mvarActiveFormMode.ToString();
                    EmployeeMaster frm = new EmployeeMaster();
                    AppGlobel.Cache.Insert("MenuName", "Employee Entry");
                    // Same LngId "2" test as SetLabelCaption, choosing which fixed caption the MDI
                    // parent's label shows.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "»Ñô¿âÓä áënÃýä";
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Employee Entry";
                    }
                    frm.MdiParent = this.ParentForm;                    
                    MDIMain.ChildForm = frm;
                    frm.MdiParent = this.ParentForm;
                    // This form is closed before the employee form is shown, so the Add event that
                    // follows acts on the new child.
                    this.Close();
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Show();
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnAdd, clsEventManager.Cancel, clsEventManager.Handled);
                    if (!(clsEventManager.Handled) && !(clsEventManager.Cancel))
                    {
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        EventMng.IsDirty = false;
                        CommonObj.UpdateFormEditLock(frm, true);
                        frm.KeyPreview = true;
                    }
                }
            }
        }
        #endregion
    }
}
