/*
 * Keeps how many lectures each teacher takes for one subject in one standard and division of the
 * current department, in ttTeacherwiseWorkLoad, and lets the user find, view, edit and delete
 * those rows. The form implements the clsEventManager hook interfaces: PageLoadEvent registers the
 * entry controls with their columns, and the toolbar-driven hooks validate input, remember the
 * last choices in the registry, and refuse an action by setting the static Cancel, Handled and
 * Skip flags. Picking a standard, division and subject runs FillPendingLecture, which writes the
 * planned and still unassigned lecture counts into lblTotal and lblTotalReming. EventMng_Validate
 * later reads lblTotalReming to cap the entered count. The find panel builds a filtered query and
 * writes a total into the grid's last row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;
using System.Reflection;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing;


namespace VidyalayaWin
{
    public partial class TeacherWiseWorkLoad : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_Delete, EventMng_AfterViewOk
    {
        #region Variables

        /// <summary>
        /// Set to ttTeacherwiseWorkLoad in PageLoadEvent; the event manager's MainTable and every
        /// GetMaxId call read it, so it must be assigned before any hook runs.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Reused message holder: PageLoadEvent overwrites it before each required-field
        /// registration, so each clsDataManager entry gets the text current at that call.
        /// </summary>
        String sErrorText = string.Empty;
        String sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName during PageLoadEvent; a value assigned after Load has
        /// fired does not reach the event manager.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry handling only while this is empty, and nothing
        /// in this class assigns it.
        /// </summary>
        string AccessFrom = string.Empty;

        /// <summary>
        /// Shared query buffer: the delete hook, the search, the combo handlers and fillcombo all
        /// overwrite it, so it only ever holds the most recent query and must be rebuilt before
        /// each use.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Shared result set, overwritten by EventMng_Delete, EventMng_AfterViewOk and
        /// FillPendingLecture; EventMng_Validate and EventMng_AfterSave declare locals of the same
        /// name that hide it.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet ds1 = new DataSet();
       

        /// <summary>
        /// One clsDataManager per entry control, added in PageLoadEvent in the order Id, standard,
        /// division, subject, teacher, lectures, then handed to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// This form's event manager; it is put into AppGlobel.Cache under "EventMng" both at load
        /// time and on every activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion Variables

        /// <summary>
        /// Only builds the controls; data lists, event manager setup and captions wait for the Load
        /// event.
        /// </summary>
        public TeacherWiseWorkLoad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form gains focus, not just once: it lays the panels out again for
        /// the current form size, hides the find panel, rebuilds the grid columns and publishes
        /// EventMng to the cache again.
        /// </summary>
        private void TeacherWiseWorkLoad_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                // Leaves a 50-pixel margin on each side of the find panel: with the designer width
                // of 665 the panel gets 565 pixels starting at Left 50.
                FindPanel.Width = CommonObj.checknullint((this.Width - 100).ToString());
                FindPanel.Left = 50;
                // The panel ends 50 pixels above the form's bottom edge, measured from the form's
                // outer height.
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;

                // Positioning of the entry panel is left to Common.CenterMainFrame.
                CommonObj.CenterMainFrame(MainPanel, this, null);

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // The grid stretches down to 10 pixels above the Ok button; with the designer
                // positions (button at 399, grid at 129) that gives a height of 260.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // ArrangeFindGrid clears and re-adds the columns, so each activation rebuilds them
                // with the headers for the current language.
                ArrangeFindGrid();

                // Inserting again on every activation keeps the cached "EventMng" entry referring
                // to this form's manager whenever the form comes to the front.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                string queryMode = string.Empty;
                switch (queryMode)
                {
                    case "Subject":
                        SSQL = "Select Id,cdesc from mstSubject where LngId ="+AppGlobel.Cache["LngId"].ToString()+ " order by Id desc ";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        
                        DbConnectObj.LoadDropDownListValuesWithQuery(SubjectComboBox, SSQL, "cdesc", "Id", "", 0, "", true);

                        if (ds.Tables[0].Rows.Count > 1)
                        {
                            SubjectComboBox.SelectedIndex = 0;
                        }
                        break;
                    case "Employee":
                        SSQL = "Select id,SURNAME + ' ' + name + ' '+  FATHER AS EMPNAME from emp where Active =1 And  deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and typeId =" + ModMain.gConstEmpTeaching.ToString() + " order by id desc ";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        DbConnectObj.LoadDropDownListValuesWithQuery(TeacherComboBox, SSQL, "EMPNAME", "id", "", 0, "", true);
                        if (ds.Tables[0].Rows.Count > 1)
                        {
                            TeacherComboBox.SelectedIndex = 0;
                        }
                        break;
                    
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// All load-time setup lives in the public PageLoadEvent.
        /// </summary>
        private void TeacherWiseWorkLoad_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Configures EventMng for this form, registers each entry control with its column in the
        /// main table, loads the combo lists and captions, and hands the control list to MDIMain.
        /// fillcombo has to run here because validation, the registry restore and
        /// FillPendingLecture all read the combos' SelectedIndex and SelectedValue.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DcObj;
                
                // Printing is switched off on the shared static flag whenever this form loads.
                clsEventManager.IsPrintEnable = false;

                EventMng.mvarMenuName = mvarMenuName;
                // The form starts blank; the hooks below compare mvarActiveFormMode with add and
                // edit mode to choose which checks apply.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;                        //Whether the table has One field Focusing With Column DeptId
                EventMng.HasOrg = true;                         //Whether the table has One field Focusing With Column OrgId                    
                EventMng.HasLng = false;                         //Whether the table has One field Focusing With Column Lngid

                mvarMainTable = "ttTeacherwiseWorkLoad";                     //Main Table in which we are working.
                
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString());
                // First and last control names are passed as strings, so they must match the
                // designer's control names exactly.
                EventMng.DataControls.LastControlName = "NoOfLecttextBox";               // Last Control Name in the Tab Sequence Order
                EventMng.DataControls.FirstControlName = "TeacherComboBox";                       // First Control  in the Tab Sequence Order
                EventMng.DataControls.SearchGridName = "FindGridView";
                // Column that identifies a row; OkSearchButton_Click puts its value into
                // SearchRowIDValue to select which row to open.
                EventMng.DataControls.TableRowIDField = "TeacherWiseWorkLoadId";
                EventMng.DataControls.MainTable = mvarMainTable;
                DcObj = new clsDataManager();
                DcObj.TableRowIDField = "TeacherWiseWorkLoadId";

                DcObj = new clsDataManager();
                // The Id box is registered without a required message; its text is filled from
                // GetMaxId by EventMng_AfterAddNew and EventMng_GetAllMaxValue.
                DcObj.Add(IdTextBox, "TeacherWiseWorkLoadId", "", false, "", true, "", "");
                DCObj.Add(DcObj);

                sErrorText = "Select The Standard.";
                DcObj = new clsDataManager();
                // Each required entry is registered with its column name and the message in
                // sErrorText at that moment; EventMng_Validate also checks these combos itself
                // with its own messages.
                DcObj.Add(StdComboBox, "stdId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DcObj);

                sErrorText = "Select The Division.";
                DcObj = new clsDataManager();
                DcObj.Add(DivisioncomboBox, "divId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DcObj);

                sErrorText = "Select The Subject.";
                DcObj = new clsDataManager();
                DcObj.Add(SubjectComboBox, "subId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DcObj);

                sErrorText = "Select The Employee.";
                DcObj = new clsDataManager();
                DcObj.Add(TeacherComboBox, "empId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DcObj);

                sErrorText = "Enter The Number Of Lecture.";
                DcObj = new clsDataManager();
                DcObj.Add(NoOfLecttextBox, "noOfLecture","00", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DcObj);

                // In which frame panel we want to SHOW,HIDE + Clear during data Edit
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);
                // KeyPreview lets the form see key presses before the focused control does.
                KeyPreview = true;


                CommonObj.ApplyColorScheme(this);

                // Lists are filled before the captions are set and before anything reads a
                // selection.
                fillcombo();
                SetLabelCaption(); //setting the caption when language is not english.

                // Published after DataControls and the frame names are set, so readers of the
                // cache see the finished setup.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain Mdi;
                Mdi = new MDIMain();
                // A separate MDIMain instance, not the MDIMainObj field, receives the control
                // list.
                Mdi.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Marks the required-field labels red and, when LngId is "2", swaps label and button
        /// captions for the alternate-language texts; the grid headers get the same switch in
        /// ArrangeFindGrid. The colours are set before the cache is read, and any exception is
        /// swallowed, so a failing lookup still leaves the red labels with English text.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                //for changing the asteriks color
                TeacherLabel.ForeColor = Color.Red;
                SubjectLabel.ForeColor = Color.Red;
                StandardLabel.ForeColor = Color.Red;
                Divlabel.ForeColor = Color.Red;
                NoOfLecturelabel.ForeColor = Color.Red;


                // The cached language id is compared as text, so only the exact string "2" selects
                // the alternate captions.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    StandardLabel.Text = "ËíÓÇ";
                    Divlabel.Text = "Õ½ú";
                    SatndarddLabel.Text = "ËíÓÇ";
                    Divisionlabel.Text = "Õ½ú";
                    TeacherLabel.Text = "ã×Ü»";
                    SubjectLabel.Text = "ãÕØÒ";
                    Codelabel.Text = "»íÅ";
                    NoOfLecturelabel.Text = "ÈâÖ";
                    searchTeacher.Text = "ã×Ü»";
                    lblSubject.Text = "ãÕØÒ";
                    SearchLabel.Text = "×íË";
                    SearchButton.Text = "×íË";
                    Totallabel.Text = "»çÔ";
                    Pendinglabel.Text = "Ïâ»ä";
                    CancelSearchButton.Text = "»ënÖÔ";
                    OkSearchButton.Text = "áí»ë";
                }

            }
            catch
            { }
        }

        /// <summary>
        /// Before an add: while ModMain.gvarChangeYear is set, warns and sets all three
        /// clsEventManager flags to refuse the add; otherwise it returns with the flags untouched.
        /// </summary>
        public void EventMng_AddNew()
        {//  This executes before adddnew.

            try
            {
                if (ModMain.gvarChangeYear)
                { 
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
        /// After an add: unlocks the four key combos that EventMng_AfterEdit locks, fills the Id
        /// from GetMaxId, then reselects the teacher, standard, division and subject last stored by
        /// EventMng_Save.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            //  This executes after addnew.
            string SSQL = string.Empty;
            TeacherComboBox.Enabled = true;
            SubjectComboBox.Enabled = true;
            StdComboBox.Enabled = true;
            DivisioncomboBox.Enabled = true;
            IdTextBox.Enabled = false;
            IdTextBox.Text = DbConnectObj.GetMaxId("teacherwiseWorkloadId", mvarMainTable, "").ToString();
            try
            {
                // To Get The Value From Registty And To Fill The Combo
                string regvalue = "";
                // The registry holds the display text saved by EventMng_Save; a missing key gives
                // null, which is turned into an empty string so the comparisons below cannot
                // throw.
                regvalue = (string)Common.GetSettingFromRegistry(Application.ProductName, "TeacherComboBox", "");
                if (regvalue == null) regvalue = "";
                int i;
                i = 0;
                if (TeacherComboBox.DataSource != null)
                {
                    // Walks the combo's bound DataTable, counting rows in i; the first row whose
                    // display text equals the saved value decides the index. Example: a match in
                    // the fourth row leaves i at 3, so SelectedIndex becomes 3. With no match the
                    // selection stays as it was.
                    foreach (DataRow DR_Name in ((DataTable)TeacherComboBox.DataSource).Rows)
                    {
                        if (DR_Name[TeacherComboBox.DisplayMember.ToString()].ToString() == regvalue.ToString())
                        {
                            TeacherComboBox.SelectedIndex = i;
                            break;
                        }
                        i = i + 1;
                    }
                }

                regvalue = "";
                // Standard must be restored before division: setting StdComboBox fires
                // StdComboBox_SelectedIndexChanged, which reloads DivisioncomboBox for that
                // standard, so the division search below runs against the right list.
                regvalue = (string)Common.GetSettingFromRegistry(Application.ProductName, "StdComboBox", "");
                if (regvalue == null) regvalue = "";

                i = 0;
                if (StdComboBox.DataSource != null)
                {
                    foreach (DataRow DR_Name in ((DataTable)StdComboBox.DataSource).Rows)
                    {
                        if (DR_Name[StdComboBox.DisplayMember.ToString()].ToString() == regvalue.ToString())
                        {
                            StdComboBox.SelectedIndex = i;
                            break;
                        }
                        i = i + 1;
                    }
                }

                regvalue = "";
                regvalue = (string)Common.GetSettingFromRegistry(Application.ProductName, "DivisioncomboBox", "");
                if (regvalue == null) regvalue = "";

                i = 0;
                if (DivisioncomboBox.DataSource != null)
                {
                    foreach (DataRow DR_Name in ((DataTable)DivisioncomboBox.DataSource).Rows)
                    {
                        if (DR_Name[DivisioncomboBox.DisplayMember.ToString()].ToString() == regvalue.ToString())
                        {
                            DivisioncomboBox.SelectedIndex = i;
                            break;
                        }
                        i = i + 1;
                    }
                }


                regvalue = "";
                // Subject comes last, so its change event runs FillPendingLecture with standard
                // and division already set and the Total and Pending labels show the restored
                // combination.
                regvalue = (string)Common.GetSettingFromRegistry(Application.ProductName, "SubjectComboBox", "");
                if (regvalue == null) regvalue = "";

                i = 0;
                if (SubjectComboBox.DataSource != null)
                {
                    foreach (DataRow DR_Name in ((DataTable)SubjectComboBox.DataSource).Rows)
                    {
                        if (DR_Name[SubjectComboBox.DisplayMember.ToString()].ToString() == regvalue.ToString())
                        {
                            SubjectComboBox.SelectedIndex = i;
                            break;
                        }
                        i = i + 1;
                    }
                }


                // The code box stays read-only in add mode; EventMng_AfterViewOk fills it from the
                // teacher's short name and the subject code.
                CodeTextBox.Enabled = false;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// After a row is opened for edit, teacher, code, subject, standard and division are locked
        /// so only the lecture count can change; EventMng_AfterAddNew unlocks the combos again.
        /// </summary>
        public void EventMng_AfterEdit()
        {//  This executes after Edit Call.
            try
            {
                TeacherComboBox.Enabled = false;
                CodeTextBox.Enabled = false;
                SubjectComboBox.Enabled = false;
                StdComboBox.Enabled = false;
                DivisioncomboBox.Enabled = false;
             
            }
            catch { }
        }

        /// <summary>
        /// Runs on save and checks, in order: teacher, standard, division and subject chosen (index
        /// 0 counts as none), a lecture count above zero, no duplicate in add mode, the count
        /// within the pending lectures, and no other duplicate row in edit mode. The first failure
        /// shows a message, focuses that control, sets the three flags and stops.
        /// </summary>
        public void EventMng_Validate()
        {
            // This Event Executes During Save Button Click.
            try
            {
                string SSQL = string.Empty;
                DataSet ds = new DataSet();

                if (TeacherComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Teacher !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    TeacherComboBox.Focus();
                    return;
                }
                if (StdComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    StdComboBox.Focus();
                    return;
                }
                if (DivisioncomboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    DivisioncomboBox.Focus();
                    return;
                }
                if (SubjectComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    SubjectComboBox.Focus();
                    return;
                }

                // A count of 0 or less fails here, before any database lookup.
                if (CommonObj.checknullint(NoOfLecttextBox.Text.ToString()) <= 0)
                {
                    MessageBox.Show("Enter The No Of Lecture !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    NoOfLecttextBox.Focus();
                    return;
                }
               

                // Add mode allows one row per subject, teacher and division in the current
                // department; the standard is not part of this check.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {

                    SSQL = "Select empId From ttTeacherwiseWorkLoad Where subId = " + SubjectComboBox.SelectedValue + "and empId =" + TeacherComboBox.SelectedValue + "  and divId = " + DivisioncomboBox.SelectedValue + " and deptId =" + AppGlobel.Cache["DeptId"].ToString();

                   
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        SubjectComboBox.Focus();
                        return;
                    }
                }

                // Starts from the pending figure FillPendingLecture last wrote, so that label must
                // match the currently selected standard, division and subject.
                int pendingLecture = CommonObj.checknullint(lblTotalReming.Text.ToString());
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // The pending count already leaves out this row's own lectures when it is for
                    // the same division and subject, so they are added back.
                    using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(DbConnect.sConnStr))
                    using (System.Data.SqlClient.SqlCommand Cmd = new System.Data.SqlClient.SqlCommand("Select noOfLecture From ttTeacherwiseWorkLoad Where teacherwiseWorkloadId = @Id and divId = @DivId and subId = @SubId", Con))
                    {
                        Cmd.Parameters.AddWithValue("@Id", CommonObj.checknullint(IdTextBox.Text));
                        Cmd.Parameters.AddWithValue("@DivId", CommonObj.checknullint(DivisioncomboBox.SelectedValue));
                        Cmd.Parameters.AddWithValue("@SubId", CommonObj.checknullint(SubjectComboBox.SelectedValue));
                        Con.Open();
                        // Example: pending shows 2 and the row being edited holds 3 lectures for
                        // the same division and subject, so the limit becomes 5; changing the row
                        // to 4 passes, 6 is refused.
                        pendingLecture = pendingLecture + CommonObj.checknullint(Cmd.ExecuteScalar());
                    }
                }
                // Example in add mode: the division plans 8 lectures and teachers already hold 6,
                // so pending is 2; entering 3 is refused and 2 is accepted.
                if (CommonObj.checknullint(NoOfLecttextBox.Text.ToString()) > pendingLecture)
                {
                    MessageBox.Show("Given Lecture Is More Than Pending Lecture !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    NoOfLecttextBox.Focus();
                    return;
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {

                    // Same key as the add-mode check, but the row being edited is excluded by its
                    // Id so saving it unchanged does not match itself.
                    SSQL ="Select empId From ttTeacherwiseWorkLoad Where subId = " + SubjectComboBox.SelectedValue +" and teacherwiseWorkloadId <>"+IdTextBox.Text+ "and empId =" + TeacherComboBox.SelectedValue + " and divId = " + DivisioncomboBox.SelectedValue + " and deptId =" + AppGlobel.Cache["DeptId"].ToString();


                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        SubjectComboBox.Focus();
                        return;
                    }

                }


            }
            catch (Exception Ex)
            {
                // Any exception while validating sets Cancel before the error is logged.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// After a save: clears the Total and Pending labels; in quick entry mode it returns the
        /// form to blank mode, updates the toolbar and passes a toolbar click to MDIMainObj,
        /// AddSave after an add and Next after an edit, then sets Cancel.
        /// </summary>
        public void EventMng_AfterSave()
        {
            //  This executes After Upadtion Click and make Active Form Mode as FormBlank,Enable/Disable Required Controls.
            string SSQL = string.Empty;
            DataSet ds = new DataSet();
            try
            {
                lblTotal.Text = "";
                lblTotalReming.Text = "";
         
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        ToolStripButton tsb;
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A new ToolStripButton whose only set property is its Name is what
                            // toolStrip1_ItemClicked receives as the clicked item.
                            tsb = new ToolStripButton();
                            tsb.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tsb, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            tsb = new ToolStripButton();
                            tsb.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tsb, null);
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
        /// After a found row is loaded, rebuilds the display code from the teacher's sortName and
        /// the subject's code joined by a hyphen; for example "RP" and "ENG" give "RP-ENG". The
        /// query only runs when the Id box converts to a number above 0.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                string SSQL = string.Empty;
                if(CommonObj.checknullint(IdTextBox.Text) >0)
                {
                    SSQL = "SELECT E.sortName + '-' + M.code as empsubcode  from emp E inner join ttTeacherwiseWorkLoad T on T.empId = E.Id inner join mstSubject M on T.subId = M.Id where T.TeacherwiseworkloadId =" +IdTextBox.Text;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        CodeTextBox.Text = ds.Tables[0].Rows[0]["empsubcode"].ToString();
                    }
                }
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Before an edit: refuses while the year-change lock is on; otherwise clears all three
        /// static flags, so a value left by an earlier hook does not carry into this edit.
        /// </summary>
        public void EventMng_Edit()
        {
            //  This executes On EditClick.
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                clsEventManager.Cancel = false;
                clsEventManager.Handled = false;
                clsEventManager.Skip = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Find switches to view/print mode and clears Handled and Cancel; Skip keeps whatever
        /// value it had.
        /// </summary>
        public void EventMng_Find()
        {
            //  This executes on Find Button Click
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Refills the Id box with GetMaxId's value for teacherwiseWorkloadId in the main table,
        /// the same call EventMng_AfterAddNew makes.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("teacherwiseWorkloadId", mvarMainTable, "").ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Stores the four combo texts in the registry under the product name, keyed by control
        /// name; EventMng_AfterAddNew reads the same keys to preselect them for the next entry.
        /// Display text rather than ids is stored, so a teacher or subject whose name changes is
        /// not matched next time.
        /// </summary>
        public void EventMng_Save()
        {
            //  This executes While clicking On Save Button For Inserting and Updating.

            try
            {
                Common.SaveSettingInRegistry(Application.ProductName, "StdComboBox", StdComboBox.Text);
                Common.SaveSettingInRegistry(Application.ProductName, "DivisioncomboBox", DivisioncomboBox.Text);
                Common.SaveSettingInRegistry(Application.ProductName, "TeacherComboBox", TeacherComboBox.Text);
                Common.SaveSettingInRegistry(Application.ProductName, "SubjectComboBox", SubjectComboBox.Text);
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_PrintReport()
        {
            //  This executes On Print Button Click.
            try
            {
                // Exports the find grid, passing the parent window's CurrentUILabel text;
                // MdiParent has to be an MDIMain, since the cast is direct.
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }
        public void EventMng_ExitForm()
        {
            //  This executes On Form Close.
            Close();
        }

        /// <summary>
        /// Before a delete: refuses during the year-change lock, and refuses when ttTimeTable still
        /// has an entry for the same teacher, subject and division. The timetable lookup only runs
        /// when both teacher and subject have a real selection.
        /// </summary>
        public void EventMng_Delete()
        {
            //  This executes on Delete Button Click.
            try
            {

                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Handled = true;
                    clsEventManager.Cancel = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (TeacherComboBox.SelectedIndex > 0 && SubjectComboBox.SelectedIndex > 0)
                {

                    SSQL = "Select ttId from ttTimeTable where empId = " + TeacherComboBox.SelectedValue + " and subId = " + SubjectComboBox.SelectedValue + " and divid = " + DivisioncomboBox.SelectedValue;

                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (ds != null && CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Can Not Delete Referred in TimeTable !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Handled = true;
                        clsEventManager.Cancel = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        //---------------Find-----------------------------------
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Unbinding first means an exception further down leaves an empty grid rather than
                // the previous results.
                FindGridView.DataSource = null;

                // Joins the workload with employee, subject, standard and division to supply the
                // name and code columns that ArrangeFindGrid binds, and always limits to the
                // current department.
                SSQL = " Select ttTeacherwiseWorkload.* ,emp.SURname + ' ' + ' ' + EMP.NAME + EMP.FATHER as empName ,mstSubject.cdesc as subName ,  emp.sortName + '-' + mstSubject.code as empsubcode,  standard.stdname,Division.divname  from ttTeacherwiseWorkload,emp,mstSubject,Standard,Division  where ttTeacherwiseWorkload.empId = emp.Id  and ttTeacherwiseWorkload.subId = mstSubject.Id  and ttTeacherwiseworkload.deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and ttTeacherwiseWorkLoad.stdid = Standard.StdId  and ttTeacherwiseWorkLoad.divId = Division.divid ";

                // Each search combo adds its filter only when its index is above 0, so leaving a
                // combo at its first entry searches all values of that field.
                if (StandardComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " And ttTeacherwiseWorkload.stdId=" + StandardComboBox.SelectedValue;
                if(SearchDivComboBox.SelectedIndex>0)
                    SSQL = SSQL + " And ttTeacherwiseWorkload.divId=" + SearchDivComboBox.SelectedValue;
                if (SearchSubjectcomboBox.SelectedIndex > 0)
                    SSQL = SSQL + " And ttTeacherwiseWorkload.subId=" + SearchSubjectcomboBox.SelectedValue;
                if (SeachTeaComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " And ttTeacherwiseWorkload.empId=" + SeachTeaComboBox.SelectedValue;
                SSQL = SSQL + "order by divOrder";


                DataTable dataTable = new DataTable();
                dataTable = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dataTable;

                int sumValue = 0;
                // Stops at Count - 1 because AllowUserToAddRows is true, so the last grid row is
                // the empty new-row line, which then holds the total. Cells 5 and 6 are empSubCode
                // and noOfLecture in the column order ArrangeFindGrid sets. Example: rows with 3,
                // 2 and 4 lectures give 9, shown beside "Total:".
                for (int j = 0; j < FindGridView.Rows.Count - 1; j++)
                {
                    sumValue = sumValue + CommonObj.checknullint(FindGridView.Rows[j].Cells[6].Value.ToString());
                }
                if (FindGridView.Rows.Count > 0)
                {
                    FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[5].Value = "Total:";
                    FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[6].Value = sumValue;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel raises the view-cancel toolbar event through MDIMainObj; any exception is
                // ignored.
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            { }
        }

        /// <summary>
        /// Takes the row of the first selected cell, reads the hidden Id from column 0, stores it
        /// as SearchRowIDValue, then raises the view-OK toolbar event through MDIMainObj.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long id = 0;

                if (FindGridView.Rows.Count <= 0) return;
                int rowindexvalue = FindGridView.SelectedCells[0].RowIndex;
                id = Int64.Parse(FindGridView.Rows[rowindexvalue].Cells[0].Value.ToString());

                // An Id of 0 ends here without raising view-OK.
                if (id == 0) return;
                EventMng.DataControls.SearchRowIDValue = id.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking any cell acts like Ok, using the current selection rather than
                // the clicked row index.
                if (FindGridView.Rows.Count > 0) OkSearchButton_Click(null, null);
            }
            catch
            { }
        }

        /// <summary>
        /// Defines the seven bound columns by hand; their order is relied on elsewhere, since the
        /// total uses Cells[5] and Cells[6] and Ok reads the Id from Cells[0].
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn dtCol = new DataGridViewTextBoxColumn();

               
                // With auto generation off, only these columns show, even though the search query
                // returns every workload column plus the joined names.
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                // Both branches bind the same names in the same order; only the header texts
                // differ by language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "TeacherwiseWorkloadId";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "TeacherwiseWorkloadId";
                    FindGridView.Columns.Add(dtCol);


                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "stdName";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(dtCol);

                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "divName";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "Õ½ú";
                    FindGridView.Columns.Add(dtCol);

                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "subName";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "ãÕØÒ";
                    FindGridView.Columns.Add(dtCol);

                  

                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "EMPNAME";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "ã×Ü»";
                    FindGridView.Columns.Add(dtCol);

                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "empSubCode";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "»íÅ";
                    FindGridView.Columns.Add(dtCol);

                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "noOfLecture";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "ÈâÖ";
                    FindGridView.Columns.Add(dtCol);
                }
                else
                {
                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "TeacherwiseWorkloadId";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "TeacherwiseWorkloadId";
                    FindGridView.Columns.Add(dtCol);


                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "stdName";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "Standard";
                    FindGridView.Columns.Add(dtCol);

                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "divName";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "Division";
                    FindGridView.Columns.Add(dtCol);


                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "subName";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "Subject";
                    FindGridView.Columns.Add(dtCol);

                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "EMPNAME";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "EmpName";
                    FindGridView.Columns.Add(dtCol);

                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "empSubCode";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "Code";
                    FindGridView.Columns.Add(dtCol);

                    dtCol = new DataGridViewTextBoxColumn();
                    dtCol.Name = "noOfLecture";
                    dtCol.DataPropertyName = dtCol.Name;
                    dtCol.HeaderText = "Lecture";
                    FindGridView.Columns.Add(dtCol);
                }

                for (int j = 0; j < FindGridView.Columns.Count; j++)
                {

                    // The code column uses the English default font, the others the general
                    // default font; all headers use the optional font.
                    if (FindGridView.Columns[j].Name == "empSubCode")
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


                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                // The totals written by the search and cell-click handlers go into the new-row
                // line this setting adds; with it off, Rows.Count - 1 would point at the last data
                // row and overwrite it.
                FindGridView.AllowUserToAddRows = true;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                // The Id column stays in the grid, hidden, so OkSearchButton_Click can read it
                // from Cells[0].
                FindGridView.Columns["TeacherwiseWorkloadId"].Visible = false;
                FindGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        //---------------Find end --------------------------------
        private void FindGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // Repeats the total from SearchButton_Click on every cell click, writing "Total:"
                // and the sum into the last row again.
                int sumValue = 0;
                for (int j = 0; j < FindGridView.Rows.Count - 1; j++)
                {
                    sumValue = sumValue + CommonObj.checknullint(FindGridView.Rows[j].Cells[6].Value.ToString());
                }
                if(FindGridView.Rows.Count>0)
                {
                    FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[5].Value = "Total:";
                    FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[6].Value = sumValue;
                }
               

                 
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Loads the teacher, standard and subject lists for both the entry and the search combos
        /// from the same queries; division lists are loaded later, per standard, by the two
        /// standard change handlers.
        /// </summary>
        private void fillcombo()
        {
            try
            {
                // Teachers are active employees of the current department whose typeId equals
                // ModMain.gConstEmpTeaching, sorted by surname.
                SSQL = "Select id,SURNAME + ' ' + name + ' '+  FATHER AS EMPNAME from emp where Active =1 And  deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and typeId =" + ModMain.gConstEmpTeaching.ToString()+ " ORDER BY SURNAME ";
                DbConnectObj.LoadDropDownListValuesWithQuery(TeacherComboBox, SSQL, "Id", "EMPNAME", "", 0, "", true);
                SSQL = "Select id,SURNAME + ' ' + name + ' '+  FATHER AS EMPNAME from emp where Active =1 And  deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and typeId =" + ModMain.gConstEmpTeaching.ToString()+ " ORDER BY SURNAME ";
                DbConnectObj.LoadDropDownListValuesWithQuery(SeachTeaComboBox, SSQL, "Id", "EMPNAME", "", 0, "", true);

                SSQL = " Select Convert(nvarchar(10),stdId) as stdId,stdName from Standard where deptId=" + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo";

                DbConnectObj.LoadDropDownListValuesWithQuery(StdComboBox, SSQL, "StdId", "stdName", "", 0, "", true);

                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "StdId", "stdName", "", 0, "", true);

                // Subjects are filtered by the cached language id and sorted by description.
                SSQL = "Select Convert(nvarchar(10),Id) AS Id,cDesc from mstSubject where Lngid =" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(SubjectComboBox, SSQL, "Id", "cdesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(SearchSubjectcomboBox, SSQL, "Id", "cdesc", "", 0, "", true);


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Choosing a real standard reloads the division list for it in divOrder and refreshes the
        /// pending figures; index 0 does nothing, so the old division list stays.
        /// </summary>
        private void StdComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (StdComboBox.SelectedIndex > 0)
                {
                    SSQL = "Select divId , divName from division where deptId = "+AppGlobel.Cache["DeptId"].ToString()+" and stdId = "+StdComboBox.SelectedValue+"order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(DivisioncomboBox, SSQL, "divId", "divName", "", 0, "", true);

                    FillPendingLecture();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        private void TeacherComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        private void SubjectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // No check here: FillPendingLecture itself sets both labels to 0 unless standard,
                // division and subject all have a real selection.
                FillPendingLecture();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DivisioncomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a real division selection refreshes the figures; index 0 leaves the labels
                // as they were.
                if (DivisioncomboBox.SelectedIndex > 0)
                    FillPendingLecture();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Search-panel counterpart of StdComboBox_SelectedIndexChanged: reloads only
        /// SearchDivComboBox and computes no pending figures.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (StandardComboBox.SelectedIndex > 0)
                {
                    SSQL = "Select divId , divName from division where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and stdId = " + StandardComboBox.SelectedValue + "order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(SearchDivComboBox, SSQL, "divId", "divName", "", 0, "", true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Writes into lblTotal the lectures planned in ttDivisionwiseWorkLoad for the chosen
        /// standard, division and subject, and into lblTotalReming the part not yet given to any
        /// teacher. Example: the division plans 8 and teachers already hold 3 and 2, so Total shows
        /// 8 and Pending 3.
        /// </summary>
        private void FillPendingLecture()
        {
            try
            {
                int noOfLectures = 0;
                if(SubjectComboBox.SelectedIndex > 0 && DivisioncomboBox.SelectedIndex>0 && StdComboBox.SelectedIndex >0)
                {
                    SSQL = "SELECT noOFlecture from ttDivisionwiseWorkLoad  where stdId = " + StdComboBox.SelectedValue.ToString() + " and divId = " + DivisioncomboBox.SelectedValue.ToString() + " and subId = " + SubjectComboBox.SelectedValue.ToString()+" and deptId = "+AppGlobel.Cache["DeptId"].ToString();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if(CommonObj.Checknullds(ds))
                    {
                        // Only the first matching plan row is used.
                        noOfLectures = CommonObj.checknullint(ds.Tables[0].Rows[0]["noOfLecture"]);
                        lblTotal.Text = noOfLectures.ToString();
                    }
                    else
                    {
                        lblTotal.Text = "0";
                    }
                    // Sums all teachers' rows for the same combination, including a row currently
                    // being edited; EventMng_Validate adds that row's own count back for that
                    // reason.
                    SSQL = "SELECT sum(noOFlecture) from ttTeacherwiseWorkLoad  where stdId = " + StdComboBox.SelectedValue.ToString() + " and divId = " + DivisioncomboBox.SelectedValue.ToString() + " and subId = " + SubjectComboBox.SelectedValue.ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if(ds.Tables[0] !=null && CommonObj.Checknullds(ds))
                    {
                        int givenLecture = CommonObj.checknullint(ds.Tables[0].Rows[0][0]);
                        lblTotalReming.Text = CommonObj.checknullint(noOfLectures - givenLecture ).ToString();
                    }
                    else
                    {
                        // When the sum is not accepted, pending equals the full planned total.
                        lblTotalReming.Text = lblTotal.Text;
                    }
                }
                else
                {
                    // Without all three selections both labels read 0, which makes
                    // EventMng_Validate's pending limit 0 in add mode.
                    lblTotal.Text = "0";
                    lblTotalReming.Text = "0";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
