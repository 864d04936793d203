/*
 * Records and looks up student activity entries. The main panel edits one entry: activity,
 * standard, division, student, date, details, SMS detail and remark. The find panel lists saved
 * entries in a grid. PageLoadEvent configures the shared clsEventManager, registers one
 * clsDataManager per bound control in DCObj and passes that list to MDIMain. After that, toolbar
 * actions call back into the EventMng_* methods here. Standard, division and student combos
 * cascade through SelectedIndexChanged handlers in both panels. Every rejection is signalled by
 * setting the static Cancel, Handled and Skip flags on clsEventManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Web.Services;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class StudentActivityDetail : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit,
                                                 EventMng_Validate, EventMng_Find, EventMng_AfterSave,
                                                 EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue,
                                                 EventMng_PrintReport, EventMng_ExitForm
    {
        #region Class Varibles

        /// <summary>
        /// Table name that EventMng_GetAllMaxValue passes to GetMaxId. It is public and is not
        /// assigned anywhere in this class, so any value must be set from outside before that call.
        /// </summary>
        public string mvarMainTable = string.Empty;

        /// <summary>
        /// Message text handed to each clsDataManager.Add call. PageLoadEvent reassigns sErrorText
        /// between registrations, so every entry gets whatever text is current when its Add runs.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        /// <summary>
        /// Copied into EventMng.mvarMenuName during PageLoadEvent, so it must be set before the
        /// form's Load event fires.
        /// </summary>
        public string mvarMenuName = string.Empty;

        /// <summary>
        /// One clsDataManager per bound control, added in this order: ID, Date, ActivityId,
        /// Details, DetailSMS, StudentId, remark. The whole list is handed to MDIMain.passList.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();

        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry logic only while this is the empty string.
        /// </summary>
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query buffer. FillDropDown, EventMng_Find, the combo handlers and
        /// IdTextBox_TextChanged each overwrite it before running their query, so no value carries
        /// over between them.
        /// </summary>
        string SSQL = string.Empty;
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A new MDIMain created here, separate from the form's MdiParent that EventMng_PrintReport
        /// casts. It is used for toolbar updates and FormEvent calls.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        /// <summary>
        /// The event manager this form configures and publishes in AppGlobel.Cache under
        /// "EventMng".
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();

        #endregion

        #region Form's Events

        /// <summary>
        /// Builds only the designer controls; all data loading waits for the Load event.
        /// </summary>
        public StudentActivityDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation. It hides the find panel, sizes it relative to the form,
        /// centres the main panel, sizes the grid and rebuilds the grid's columns. For a form 800
        /// wide, FindPanel becomes 675 wide at left 60, and the grid becomes 625 wide at left 25.
        /// </summary>
        private void StudentActivityDetail_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                // Parsing the string form of Width gives the same integer back, so this is simply
                // Width minus 125.
                FindPanel.Width = int.Parse(this.Width.ToString()) - 125;
                FindPanel.Left = 60;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this, null);

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // Makes the grid end 10 px above the OK button. For example, with the OK button at
                // top 325 and the grid at top 123, the height is 192.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // ArrangeFindGrid clears its columns before adding new ones, so calling it on
                // every activation does not duplicate them.
                ArrangeFindGrid();

                // Puts this form's event manager under the "EventMng" key again each time the form
                // is activated; PageLoadEvent does the same on load.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// All setup is delegated to PageLoadEvent, which is also public.
        /// </summary>
        private void StudentActivityDetail_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        #endregion

        #region Page Load Event

        /// <summary>
        /// Configures the event manager before any toolbar action can arrive. The form starts in
        /// blank mode with printing off, no unsaved changes and department and organisation scoping
        /// on, and records the first and last control, the search grid, the row id field and the
        /// StudentActivity table. It then fills the combos, registers each bound control with its
        /// column name, applies the edit lock and colour scheme, and publishes the manager and the
        /// registration list.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager objWorkArea = new clsDataManager();

                EventMng.mvarMenuName = mvarMenuName;
                // mvarActiveFormMode is static on MDIMain, so this resets the mode shared by every
                // form, not just this one.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;

                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;

                // If the cached LngId is missing or not numeric, this throws. The catch then logs
                // it and every setup step below is skipped.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "txtremark";
                EventMng.DataControls.FirstControlName = "cmbactivity";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "id";

                EventMng.DataControls.MainTable = "StudentActivity";

                FillDropDown();

                // This object is replaced on the next line, so this setting does not reach any
                // registered entry.
                objWorkArea.TableRowIDField = "id";

                // Each registration pairs a control with its StudentActivity column. DCObj keeps
                // them in the order added here.
                objWorkArea = new clsDataManager();
                objWorkArea.Add(IdTextBox, "ID", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objWorkArea);

                objWorkArea = new clsDataManager();
                objWorkArea.Add(TxtDate, "Date", "T", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objWorkArea);

                // This text also stays in effect for the Details and DetailSMS entries, because
                // sErrorText is not changed again until the student entry.
                sErrorText = "Select the Activity !!";
                objWorkArea = new clsDataManager();
                objWorkArea.Add(cmbactivity, "ActivityId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objWorkArea);

                objWorkArea = new clsDataManager();
                objWorkArea.Add(txtdetail, "Details", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objWorkArea);

                objWorkArea = new clsDataManager();
                objWorkArea.Add(txtdetailsms, "DetailSMS", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objWorkArea);

                // The student message also becomes the text for the remark entry registered after
                // it.
                sErrorText = "Select the Student !!";
                objWorkArea = new clsDataManager();
                objWorkArea.Add(CmbStudent, "StudentId", "SV", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objWorkArea);

                objWorkArea = new clsDataManager();
                objWorkArea.Add(TxtRemark, "remark", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objWorkArea);

                // The frames are identified by name, so these strings must match the Name values
                // the designer sets on the two panels.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);
                // KeyPreview lets the form see key events before the focused control does.
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);

                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain objMDIMain = new MDIMain();
                // The registration list goes to a fresh MDIMain instance, not to MDIMainObj.
                objMDIMain.passList(DCObj);

                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Colours the labels of the required inputs red: activity, standard, division, student and
        /// date. When the cached LngId is "2", it also swaps label and button captions to alternate
        /// strings. The colours are set first, so if reading the cache throws, the labels stay red,
        /// the designer captions remain, and the empty catch hides the error.
        /// </summary>
        void SetLabelCaption()
        {
            try
            {
                lblActivity.ForeColor = Color.Red;
                lblStandard.ForeColor = Color.Red;
                lblDivision.ForeColor = Color.Red;
                lblStudent.ForeColor = Color.Red;
                LetterDateLabel.ForeColor = Color.Red;

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    LetterDateLabel.Text = "ÈâÓä¼";
                    lblActivity.Text = "ÍýÕöãÈ";
                    lblStandard.Text = "ËâëÓÇ";
                    lblDivision.Text = "Õ½ô";
                    lblStudent.Text = "ãÕËâÉ|";
                    lblRemark.Text = "ÌíïË";
                    lblQDate.Text = "ÈâÓä¼";
                    lblQActivity.Text = "ÍýÕöãÈ";
                    lblQStandard.Text = "ËâëÓÇ";
                    lblQDivision.Text = "Õ½ô";
                    lblQStudent.Text = "ãÕËâÉ|";
                    DetailLabel.Text = "ãÕ½È";
                    SearchLabel.Text = "×íË";
                    CancelSearchButton.Text = "»ënÖÔ";
                    OkSearchButton.Text = "áí»ë";
                    SearchButton.Text = "×íË";
                }
            }
            catch
            {
            }
        }

        #endregion

        #region EventManager Events

        /// <summary>
        /// Blocks adding a new record while ModMain.gvarChangeYear is true: it shows a warning and
        /// raises all three clsEventManager flags. Otherwise it returns without touching the flags,
        /// so the add proceeds.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK,
                                              MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Prepares a new record. It writes the next id from GetMaxId into the hidden id box and
        /// moves each non-empty combo to index 0. Index 0 is also the position that
        /// EventMng_Validate rejects.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                // Changing this text raises IdTextBox_TextChanged. That handler looks up a
                // StudentActivity row with this id and, if it finds one, sets the standard and
                // division combos.
                IdTextBox.Text = DbConnectObj.GetMaxId("id", EventMng.DataControls.MainTable, "").ToString();
                IdTextBox.Enabled = false;
                if (CmbStudent.Items.Count > 0) CmbStudent.SelectedIndex = 0;
                if (CmbStandard.Items.Count > 0) CmbStandard.SelectedIndex = 0;
                // Setting index 0 on the standard and division combos does not reload the
                // dependent lists, because their handlers act only when the index is greater than
                // 0.
                if (CmbDivision.Items.Count > 0) CmbDivision.SelectedIndex = 0;
                if (cmbactivity.Items.Count > 0) cmbactivity.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Implements the after-edit hook with no action.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Checks activity, standard, division, student and date in that order. It stops at the
        /// first failure, shows a message, focuses the offending control and sets Cancel, Handled
        /// and Skip. A SelectedIndex of 0 fails the same way as -1, which matches AfterAddNew
        /// resetting the combos to 0 and Find ignoring filters at index 0.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string sSQL = string.Empty;
                DataSet ds = new DataSet();

                if (cmbactivity.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Activity !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbactivity.Focus();
                    return;
                }

                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbStandard.Focus();
                    return;
                }

                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbDivision.Focus();
                    return;
                }

                if (CmbStudent.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    CmbStudent.Focus();
                    return;
                }

                // Only the masked text is checked here; parsing and storing the date is left to
                // the registered Date entry.
                if (CommonObj.CheckRequiredDateFieldValidation(TxtDate.Text) == false)
                {
                    MessageBox.Show("Please Enter the proper Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    TxtDate.Focus();
                    return;
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                }
            }
            catch (Exception ex)
            {
                // Only Cancel is set on an exception; Handled and Skip keep the values they had.
                // The trailing true is passed to ErrorLog here as it is in PrintReport and Find.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// In quick-entry mode, with AccessFrom empty, this chains straight into the next action.
        /// After an add, it resets the shared mode to blank, refreshes the toolbar and feeds the
        /// toolbar click handler a button named "AddSave". After an edit, it does the same with
        /// "Next". It then sets Cancel. Outside quick-entry mode it does nothing.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        ToolStripButton NewToolStripButton;
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // The button is created only to carry a Name for
                            // toolStrip1_ItemClicked, which is called with null event arguments.
                            NewToolStripButton = new ToolStripButton();
                            NewToolStripButton.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(NewToolStripButton, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            NewToolStripButton = new ToolStripButton();
                            NewToolStripButton.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(NewToolStripButton, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Applies the same year-change lock as EventMng_AddNew, this time to editing.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK,
                                              MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// There is no try/catch here, so any exception from GetMaxId reaches the caller.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = DbConnectObj.GetMaxId("id", mvarMainTable, "").ToString();
        }

        /// <summary>
        /// Implements the save hook with no form-specific action.
        /// </summary>
        public void EventMng_Save()
        {
        }

        /// <summary>
        /// Exports the current contents of FindGridView to Excel, using the MDI parent's
        /// CurrentUILabel text. If MdiParent is null, accessing CurrentUILabel throws and the error
        /// is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Builds the search query. It joins StudentActivity to the activity, student, standard,
        /// division and organisation tables, limited to the cached department and language. It then
        /// appends one AND filter per search input that has a value, binds the result to the grid
        /// and clears Handled and Cancel.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                // StudentActivity.Date is stored as a number; fGetDateFromNumber converts it for
                // display. The student name column comes from the shared gVarFullNameFormatString
                // expression.
                SSQL =
                    @"Select StudentActivity.id,mstActivity.cdesc as Activity,dbo.fGetDateFromNumber(StudentActivity.Date) as Date, Student.sid, Student.Stdid,Student.DivId,Standard.Stdid,Standard.StdName,Division.DivId , Division.DivName,"
                    + ModMain.gVarFullNameFormatString + @" as StudentName,ORGANIZATION.LNGID   From StudentActivity ,mstActivity,Student,Standard,Division,ORGANIZATION 
                            where StudentActivity.ActivityId   =  mstActivity.Id  AND Student.sID =  StudentActivity.StudentID  AND Student.StdID =  Standard.stdId 
                            AND Student.DivID =  DivisiOn.DivId  AND ORGANIZATION.ORGID =  StudentActivity.ORGID 
                            and StudentActivity.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and ORGANIZATION.lngId = " + AppGlobel.Cache["LngId"].ToString();

                // A combo filter is added only when its index is above 0, so index 0 and no
                // selection both mean "no filter".
                if (cmbsearchactivity.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND StudentActivity.ActivityId = " + cmbsearchactivity.SelectedValue;
                }

                if (cmbsearchstandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND Student.StdId = " + cmbsearchstandard.SelectedValue;
                }

                if (cmbsearchdivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND Student.DIvId = " + cmbsearchdivision.SelectedValue;
                }

                if (cmbsearchstudent.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND Student.sId = " + cmbsearchstudent.SelectedValue;
                }

                // A date bound is added only when VbFunction.IsDate accepts the masked text. Each
                // bound is compared in the same numeric form, via DateToNumber, as the stored
                // column. With only the from-date filled in, the query gets a single >= condition.
                if (VbFunction.IsDate(txtsearchdatefrom.Text) == true)
                {
                    SSQL = SSQL + " AND StudentActivity.Date >= " + VbFunction.DateToNumber(txtsearchdatefrom.Text);
                }

                if (VbFunction.IsDate(txtsearchdateto.Text) == true)
                {
                    SSQL = SSQL + " AND StudentActivity.Date <= " + VbFunction.DateToNumber(txtsearchdateto.Text);
                }

                SSQL = SSQL + " ORDER BY DATE ";

                DataTable dtLetter = new DataTable();
                dtLetter = DbConnectObj.GetDataSet(SSQL).Tables[0];

                // The grid has AutoGenerateColumns off, so only the six columns from
                // ArrangeFindGrid appear, each filled from the result column whose name matches
                // its DataPropertyName.
                FindGridView.DataSource = dtLetter;
                // These flags are reset only on success; if the query throws, they keep whatever
                // values they had.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion

        #region Common Methods

        /// <summary>
        /// Loads the standards of the cached department, ordered by stdGrpNo, and the activities of
        /// the cached language, ordered by ORDERINDEX, into both the entry and the search combos.
        /// It then binds activity detail codes to the checked list, but only when that query
        /// returns rows; otherwise the list keeps its earlier data source.
        /// </summary>
        public void FillDropDown()
        {
            try
            {
                SSQL = "select stdId,stdName from standard where deptId = " + AppGlobel.Cache["DeptId"].ToString()
                       + " order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbsearchstandard, SSQL, "stdId", "stdName", "", 0, "", false);

                SSQL = "select Id,CDESC from mstActivity where LNGId = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY ORDERINDEX ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbactivity, SSQL, "Id", "cDesc", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbsearchactivity, SSQL, "Id", "cDesc", "", 0, "", false);

                SSQL = "select Id,Code from mstActivityDetail WHERE LNGID="+ AppGlobel.Cache["LngId"].ToString() +"  ORDER BY ORDERINDEX ";
                DataSet ds = new DataSet();

                DbConnectObj.GetDataSet(SSQL);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    lstActivity.DataSource = ds.Tables[0];
                    lstActivity.DisplayMember = "Code";
                    lstActivity.ValueMember = "Id";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }
        #endregion

        #region "Search Events"

        /// <summary>
        /// Hands cancelling the search view to MDIMainObj.FormEvent. The designer also gives this
        /// button DialogResult.Cancel.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Takes the row of the first selected cell and reads its first column, which is the hidden
        /// Id. It stores that value as SearchRowIDValue, then asks MDIMainObj to run the view-OK
        /// action. It returns early on an empty grid or an id of 0. No selection or an empty cell
        /// throws, and the error is logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long lngRowID = 0;
                int i;

                if (FindGridView.Rows.Count <= 0)
                    return;

                i = FindGridView.SelectedCells[0].RowIndex;
                lngRowID = long.Parse(FindGridView.Rows[i].Cells[0].Value.ToString());

                if (lngRowID == 0)
                    return;

                EventMng.DataControls.SearchRowIDValue = lngRowID.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Double-clicking reuses the OK path. It passes null sender and args, which
        /// OkSearchButton_Click never reads.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Rebuilds the grid columns by hand. Both branches add the same six columns with the same
        /// names and data properties and differ only in header text. Column widths are 10, 30, 15,
        /// 15 and 30 percent of the grid width with integer division. For a grid 625 wide, that
        /// gives 62, 187, 93, 93 and 187.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn textcol = new DataGridViewTextBoxColumn();
                // With auto-generation off and the columns cleared, the many extra columns
                // selected in EventMng_Find are not shown, and repeated calls do not stack
                // duplicates.
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "Id";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "Id";
                    FindGridView.Columns.Add(textcol);
                    // The Id column stays hidden, but OkSearchButton_Click still reads it as cell
                    // 0.
                    textcol.Visible = false;

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "Date";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "ÈâÓä¼";
                    FindGridView.Columns.Add(textcol);

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "Activity";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "ÍýÕöãÈ";
                    FindGridView.Columns.Add(textcol);

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "StdName";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "ËâëÓÇ";
                    FindGridView.Columns.Add(textcol);

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "DivName";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "Õ½ô";
                    FindGridView.Columns.Add(textcol);

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "StudentName";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "ãÕËâÉ|";
                    FindGridView.Columns.Add(textcol);
                }
                else
                {

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "Id";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "Id";
                    FindGridView.Columns.Add(textcol);
                    textcol.Visible = false;

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "Date";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "Date";
                    FindGridView.Columns.Add(textcol);

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "Activity";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "Activity";
                    FindGridView.Columns.Add(textcol);

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "StdName";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "Std";
                    FindGridView.Columns.Add(textcol);

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "DivName";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "Div";
                    FindGridView.Columns.Add(textcol);

                    textcol = new DataGridViewTextBoxColumn();
                    textcol.Name = "StudentName";
                    textcol.DataPropertyName = textcol.Name;
                    textcol.HeaderText = "Student";
                    FindGridView.Columns.Add(textcol);

                }
                // Each column gets its cell and header font from the ModMain default and optional
                // font settings.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName,
                                                                       ModMain.gVarDefaultFontOptionalSize);
                }

                // The read-only and no-add, no-delete, no-row-resize settings are applied after
                // ArrangeDatagrid, so they take precedence over anything it sets for those
                // properties.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                FindGridView.Columns["id"].Visible = false;

                FindGridView.Columns["Date"].Width = FindGridView.Width * 10 / 100;
                FindGridView.Columns["Activity"].Width = FindGridView.Width * 30 / 100;
                FindGridView.Columns["StdName"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["DivName"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["StudentName"].Width = FindGridView.Width * 30 / 100;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        #endregion

        /// <summary>
        /// Runs the same search the event manager would run on a Find request.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            EventMng_Find();
        }

        /// <summary>
        /// Reloads the division combo with the chosen standard's divisions, ordered by divOrder. At
        /// index 0 or -1 nothing is reloaded, so the division list keeps its previous contents.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = " select divId,divName from Division where stdId = " + CmbStandard.SelectedValue +
                           " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Same cascade as CmbStandard_SelectedIndexChanged, but for the search panel's division
        /// combo.
        /// </summary>
        private void cmbsearchstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbsearchstandard.SelectedIndex > 0)
                {
                    SSQL = " select divId,divName from Division where stdId = " + cmbsearchstandard.SelectedValue +
                           " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbsearchdivision, SSQL, "divId", "divName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Loads the students of the selected standard and division, ordered by surnameEng and
        /// displayed through gVarFullNameFormatString. It reads CmbStandard.SelectedValue directly,
        /// so a standard must already be chosen.
        /// </summary>
        private void CmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = "select sId," + ModMain.gVarFullNameFormatString + " as studentName,sTUDENT.sTDiD,sTUDENT.dIVid " +
                           " from Student" +
                           " where STUDENT.STDID = " + CmbStandard.SelectedValue + " AND sTUDENT.divId = " +
                           CmbDivision.SelectedValue + " order by surnameEng ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbStudent, SSQL, "sId", "studentName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Same student cascade as CmbDivision_SelectedIndexChanged, using the search panel's
        /// standard and division combos.
        /// </summary>
        private void cmbsearchdivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbsearchdivision.SelectedIndex > 0)
                {
                    SSQL = "select sId," + ModMain.gVarFullNameFormatString + " as studentName,sTUDENT.sTDiD,sTUDENT.dIVid " +
                           " from Student" +
                           " where STUDENT.STDID = " + cmbsearchstandard.SelectedValue + " AND sTUDENT.divId = " +
                           cmbsearchdivision.SelectedValue + " order by surnameEng ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbsearchstudent, SSQL, "sId", "studentName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Syncs the standard and division combos with the student of the StudentActivity row whose
        /// id is in the box. Non-numeric text parses to 0. Standard is set before division, so its
        /// change handler can reload the division list before the division value is chosen, and
        /// that choice in turn reloads the student list.
        /// </summary>
        private void IdTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                long activityId;
                long.TryParse(IdTextBox.Text, out activityId);
                SSQL = " Select stdid,divid from student where sid = (select isnull(studentid,0) from StudentActivity where id =" + activityId + ") " +
                    " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and orgId = " + AppGlobel.Cache["OrgId"].ToString();
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds) == true)
                {
                    CmbStandard.SelectedValue = ds.Tables[0].Rows[0]["stdid"].ToString();
                    CmbDivision.SelectedValue = ds.Tables[0].Rows[0]["divid"].ToString();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

    }
}
