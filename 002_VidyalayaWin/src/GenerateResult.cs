/*
 * Windows Forms screen that builds, adjusts and removes exam results for one department, with a
 * standard, an optional division and a result picked from combo boxes. Loading fills the standard
 * and remark lists and reads two department settings into ModMain.gVarCallSP and
 * GenerateSubjectRank, and picking a standard fills the division and result lists. Regeneration
 * first deletes rows for subjects no longer configured. It then either walks students, standards
 * and divisions through the modExam routines or runs stored procedures per division, and ends by
 * copying subject order. The Siddhi, Krupa and exam-rule buttons spread bonus marks into
 * ResultEntry rows, recompute pass/fail and ranks, and total the bonuses into FinalResult through
 * CalculateSiddhiTotal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VidyalayaWin.Forms.BasicForm;

namespace VidyalayaWin
{
    /// <summary>
    /// Implements the event-manager callbacks for validate, print and exit. EventMng_Delete,
    /// EventMng_Edit, EventMng_AfterSave and EventMng_AfterViewOk are also public, but they only
    /// raise flags or do nothing. Every write to the database starts from one of the panel's
    /// buttons.
    /// </summary>
    public class GenerateResult : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region variable definitaion
        /// <summary>
        /// Per-form event manager. Load stamps its menu name and clears its dirty flag. Cancel,
        /// Handled and Skip are written through the class name throughout this form, so they are
        /// static and shared rather than belonging to this instance.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        string sErrorText = string.Empty, sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Scratch buffer for every SQL statement the form builds. Each method overwrites it before
        /// running a query, so no caller may rely on its text after calling another method here:
        /// SetSubOrder, CalculateSiddhiTotal and cmdSubjectRank_Click all reuse it in the middle of
        /// longer handlers.
        /// </summary>
        private string SSQL = string.Empty, SQuery = string.Empty;
        /// <summary>
        /// Receives the standard list fetched in FillCombo. Handlers that need a data set declare
        /// their own local ds, which hides this field inside their bodies.
        /// </summary>
        private DataSet ds = new DataSet();
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Helper objects created with the form. DbConnectObj runs every query and stored
        /// procedure, CommonObj supplies the null-safe conversions, lock checks and styling calls,
        /// and AuditHelperObj logs every caught exception with the form name and method signature.
        /// </summary>
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private AuditHelper AuditHelperObj = new AuditHelper();
        DataSet DsFordyncmiccolumn = new DataSet();
        /// <summary>
        /// True only when the department's GenerateSubjectRank setting reads exactly "1". It is set
        /// in Load and read after a row-by-row regeneration to chain into cmdSubjectRank_Click.
        /// </summary>
        private bool GenerateSubjectRank;
        #endregion
        #region user control contruction
        #endregion
        #region controls

        private Panel HeadingPanel;
        private Label lblDivision;
        private ComboBox CmbDivision;
        private Label lblStandard;
        private ComboBox CmbStandard;
        private Button cmdReGenerateResult;
        private Button cmdGenerateResult;
        private Label lblResult;
        private ComboBox CmbResult;
        private Button cmdSetSubOrder;
        private Button cmdApplyKrupa;
        private Button cmdApplySiddhi;
        private Button cmdApplyRemark2;
        private Button cmdApplyRemark1;
        private Label lblRemark1;
        private ComboBox CmbRemark1;
        private Button cmdDeleteResult;
        private CheckBox chkExecuteSp;
        private Button cmdApplyExamRules;
        private Label label2;
        private Button cmdSubjectRank;
        private Button cmdUpdateSubjectGrade;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors
        /// <summary>
        /// Only builds the controls. Data is loaded in the Load handler, which needs
        /// AppGlobel.Cache to already hold DeptId and LngId.
        /// </summary>
        public GenerateResult()
        {
            InitializeComponent();
        }
        #endregion
        #region form events
        /// <summary>
        /// Runs once when the form loads. It sets blank-form toolbar mode, fills the combos, locks
        /// editing, applies colours, shows Delete according to a global option, and then reads two
        /// department settings. Any exception is logged and the remaining steps are skipped. A
        /// failure before the settings are read therefore leaves gVarCallSP at whatever value
        /// another screen left and GenerateSubjectRank at false.
        /// </summary>
        private void GenerateResult_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Blank-form mode is applied while the form loads. Activated switches the shared
                // mode to edit mode each time the form gains focus.
                EventMng.mvarMenuName = "mnuExam_GenerateResult"; MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // Printing is disabled through the static flag, which matches the empty
                // EventMng_PrintReport callback below.
                EventMng.IsDirty = false; clsEventManager.IsPrintEnable = false;
                //Screen formatting routines
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);
                // KeyPreview stays off while loading; the Activated handler turns it on.
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                // The designer leaves the Delete button visible, so this global option decides.
                // Only the value 1 shows the button, and any other value hides it.
                if (ModMain.gvarshowDeleteOption == 1)
                {
                    cmdDeleteResult.Visible = true;
                }
                else
                {
                    cmdDeleteResult.Visible = false;
                }

                DataSet DSOnlyForSP = new DataSet();
                // Reads the ResultGenerateWithSP setting. The LEFT JOIN picks the department's
                // override in ConfigurationSetup when one exists and otherwise falls back to the
                // ConfigurationMaster default, and isnull turns a missing value into 0. Example: a
                // default of 0 with a department override of 1 yields 1.
                SSQL = "select isnull(CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END,0) " +
                     "AS ITEMVALUE from ConfigurationMaster C " +
                     "INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                     "INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS " +
                     "ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"] + " " +
                     " WHERE  C.ItemKey = 'ResultGenerateWithSP'";
                DSOnlyForSP = DbConnectObj.GetDataSet(SSQL);
                // Both the no-table case and the no-row case fall back to 0. A value of 0 selects
                // the row-by-row path in cmdReGenerateResult_Click, and any other value selects
                // the stored-procedure path.
                if (DSOnlyForSP.Tables.Count > 0)
                {
                    if (DSOnlyForSP.Tables[0].Rows.Count > 0)
                    {
                        // The setting is stored in the shared static ModMain.gVarCallSP, so it
                        // stays in force for the regenerate handler and for any other code that
                        // reads the global.
                        ModMain.gVarCallSP = CommonObj.checknullint(DSOnlyForSP.Tables[0].Rows[0]["ITEMVALUE"]);
                    }
                    else
                    {
                        ModMain.gVarCallSP = 0;
                    }
                }
                else
                {
                    ModMain.gVarCallSP = 0;
                }
                DataSet DsShowRank = new DataSet();
                // Same override-or-default lookup as above, this time for the GenerateSubjectRank
                // key.
                SSQL = "select isnull(CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END,0) " +
                     "AS ITEMVALUE from ConfigurationMaster C " +
                     "INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                     "INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS " +
                     "ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"] + " " +
                     " WHERE  C.ItemKey = 'GenerateSubjectRank'";
                DsShowRank = DbConnectObj.GetDataSet(SSQL);
                if (DsShowRank.Tables[0].Rows.Count > 0)
                {
                    // The value is compared as text. Only exactly 1 enables chaining into subject
                    // ranking, while 0, any other value or no row at all leaves it off.
                    if (DsShowRank.Tables[0].Rows[0]["ITEMVALUE"].ToString() == "1")
                    {
                        GenerateSubjectRank = true;
                    }
                    else
                    {
                        GenerateSubjectRank = false;
                    }
                }
                else
                {
                    GenerateSubjectRank = false;
                }
                // Runs last, so the captions are replaced only when every earlier load step
                // succeeded.
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Runs every time the form gains focus. Returning from another MDI child therefore always
        /// puts the toolbar back into edit mode and passes the list Exit,Help to
        /// EnableToolbarButtons.
        /// </summary>
        private void GenerateResult_Activated(object sender, System.EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // CenterMainFrame is followed by an explicit centring calculation, and Top is then
                // pinned to 50, so only the horizontal centring survives. Example: a client width
                // of 553 and a panel width of 517 give 276 - 258 = 18 for the left edge.
                HeadingPanel.Location = new Point((ClientSize.Width / 2) - (HeadingPanel.Size.Width / 2), (ClientSize.Height / 2) - (HeadingPanel.Size.Height / 2));
                HeadingPanel.Top = 50;
                // Key preview is switched on here rather than in Load, so keystrokes reach the
                // form first only once it is active.
                this.KeyPreview = true; MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Exit,Help");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
        #region Function Define
        /// <summary>
        /// Replaces three label texts with fixed strings when the cached language id is the text 2.
        /// For any other language the designer captions remain, and lblRemark1 is left unchanged in
        /// both cases.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblStandard.Text = "ËíÓÇ";
                lblDivision.Text = "Õ½ô";
                lblResult.Text = "ÍÓäÇâÑ";
            }
        }

        /// <summary>
        /// Loads the standards of the cached department, ordered by stdOrder, and the remarks of
        /// the cached language, ordered by cDesc descending. The remark combo uses cDesc as both
        /// value and display, so CmbRemark1.Text is the remark description that the apply-remark
        /// buttons write.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // stdId is returned as text through Convert(nvarchar(10)). Elsewhere the selected
                // value is concatenated into SQL, unquoted in most statements and quoted in the
                // result query of CmbStandard_SelectedIndexChanged.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"] + " order by stdOrder ";
                ds = DbConnectObj.GetDataSet(SSQL);
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);
                SSQL = "Select mstRemark.* from mstRemark where LngId = " + AppGlobel.Cache["LngId"] + " order by cDesc DESC ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbRemark1, SSQL, "cDesc", "cdesc", "", 0, "", true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Clears both dependent combos first, so a division or result from the previous standard
        /// cannot stay selected. They are refilled only when a real standard is chosen; index 0 is
        /// treated throughout this form as "nothing selected", and choosing it leaves both lists
        /// empty.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CmbDivision.DataSource = null;
                CmbResult.DataSource = null;
                if (CmbStandard.SelectedIndex > 0)
                {
                    // Divisions of the chosen standard, ordered by divOrder. Their divId becomes
                    // CmbDivision.SelectedValue for every division filter used later.
                    SSQL = "SELECT  divName ,divId FROM Division  Where  division.stdId = " + CmbStandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", true);

                    // Lists each result configured in ResultSetting for the standard, in the
                    // cached language, ordered by mstResult.OrderIndex. ResultSetting holds one
                    // row per subject, so DISTINCT collapses them into a single entry per result.
                    SSQL = "Select distinct id,Cdesc ,mstResult.OrderIndex from ResultSetting,mstResult  where stdId = '" + CmbStandard.SelectedValue + "' and ResultSetting.resultId=mstResult.Id and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY mstResult.OrderIndex ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbResult, SSQL, "Id", "cDesc", "", 0, "", true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
        #region Event Manager Window Status Function
        /// <summary>
        /// Performs no checks. The three cancel flags are raised only if an exception is caught, so
        /// validation never blocks anything.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
        }
        public void EventMng_PrintReport()
        {
        }
        /// <summary>
        /// Raises all three flags unconditionally. Any exception here is discarded without being
        /// logged.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
            catch
            {
            }
        }
        public void EventMng_AfterViewOk()
        {
        }
        /// <summary>
        /// Every path through this handler ends with all three flags raised. The year-change lock
        /// only adds a warning message before they are set.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Same pattern as the Delete callback, with an extra exam-lock test for the selected
        /// standard and result under EXAMLOCK.GENERATERESULT. Every path raises all three flags and
        /// differs only in which message, if any, is shown first.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbResult.SelectedValue.ToString()), (int)EXAMLOCK.GENERATERESULT))
                {
                    System.Windows.Forms.MessageBox.Show("Can Not Edit !! Exam Locked....!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// The designer turns the form's ControlBox off, so in the shown code this callback is the
        /// way the form gets closed.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion

        #region control events
        /// <summary>
        /// Handles first-time generation. After the year-lock and result checks it looks for any
        /// ResultEntry row already stored for the result in this department, narrowed by standard
        /// and division when they are chosen. If a row exists it refuses and points the user to
        /// Re-Generate. Otherwise it hands over to cmdReGenerateResult_Click, which repeats the
        /// checks and then runs the exam-lock test and the confirmation.
        /// </summary>
        private void cmdGenerateResult_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }
                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please Select Result Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbResult.Focus(); return;
                }
                DataSet DsCheck = new DataSet();
                SSQL = " Select resultEntryId from ResultEntry,student  where resultEntry.sId = Student.sid  and resultId = " + CmbResult.SelectedValue + " and resultEntry.deptId = " + AppGlobel.Cache["DeptId"] + " ";
                // With no standard selected the check covers every standard of the department, so
                // one standard that already has results blocks first-time generation for all of
                // them.
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and RESULTENTRY.stdid = " + CmbStandard.SelectedValue;
                }
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and divId = " + CmbDivision.SelectedValue;
                }
                DsCheck = DbConnectObj.GetDataSet(SSQL);
                // A single matching row is enough to stop, and replacing existing results is left
                // to the Re-Generate button.
                if (DsCheck.Tables[0].Rows.Count > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Result Generated !!!" + Environment.NewLine + "To Change The Result Regenerate it. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The same sender and event arguments are passed on, so the regenerate handler
                // runs exactly as if its own button had been clicked.
                cmdReGenerateResult_Click(sender, e);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Rebuilds results for the selected result, standard and optional division. It checks the
        /// year lock, the result choice and the exam lock, asks for confirmation, prunes rows for
        /// removed subjects, then takes one of two paths chosen by ModMain.gVarCallSP, and always
        /// finishes with SetSubOrder. The progress form is created before the try block so that the
        /// catch can close it.
        /// </summary>
        private void cmdReGenerateResult_Click(object sender, EventArgs e)
        {
            frmProgressBar pr = new frmProgressBar("Please Wait...Generating Result...In Progress...");
            try
            {
                // These locals hide the field ds. The local ds is then reused for several
                // unrelated lookups, so each read of it must come straight after its own query.
                DataSet ds = new DataSet();
                DataSet DsStd = new DataSet();
                DataSet DsDivision = new DataSet();
                DataSet DsStudent = new DataSet();
                DataSet DsEntry = new DataSet();
                DataSet DsCheck = new DataSet();
                DataSet DsShow = new DataSet();
                bool AsPerSCE = false;
                // AsPerPrimary carries its last value forward: a lookup that returns no row leaves
                // whatever an earlier lookup in this method set.
                bool AsPerPrimary = false;
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }
                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please Select Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbResult.Focus(); return;
                }
                // Stops before anything is deleted when the selected standard and result are
                // locked for result generation.
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbResult.SelectedValue.ToString()), (int)EXAMLOCK.GENERATERESULT))
                {
                    System.Windows.Forms.MessageBox.Show("Can Not Generate !!!" + Environment.NewLine + "Result Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Button2 makes No the default, so pressing Enter at this prompt cancels the run.
                if (System.Windows.Forms.MessageBox.Show("Generate The Result ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                // The progress form appears only after confirmation. Progressupdate advances it
                // between steps, and every exit after this point closes it, including the
                // error-flag returns and the catch block.
                pr.Show();
                pr.StartPosition = FormStartPosition.CenterParent;
                pr.Progressupdate();
                //Delete entries of subjects no longer in the result setting
                SSQL = " Delete ResultEntry from ResultEntry,student  where resultEntry.sid = Student.sId  and resultentry.STDID = " + CmbStandard.SelectedValue + " and resultId = " + CmbResult.SelectedValue + " and resultEntry.deptId = " + AppGlobel.Cache["DeptId"] + " ";
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND Student.divId = " + CmbDivision.SelectedValue;
                }
                SSQL = SSQL + " AND subId not in (Select subId From ResultSetting where resultId = " + CmbResult.SelectedValue + " and stdId =  " + CmbStandard.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"] + ")";
                // GetDataSet is also used for statements that return nothing, and its result is
                // discarded.
                DbConnectObj.GetDataSet(SSQL);
                pr.Progressupdate();
                //Check PrimaryMarkSheet or Not
                SSQL = " SELECT isnull(IsAsPerPrimary,0) as IsAsPerPrimary from Resultsetting where stdId = " + CmbStandard.SelectedValue + " and resultId = " + CmbResult.SelectedValue + " and deptid = " + AppGlobel.Cache["DeptId"];
                ds = DbConnectObj.GetDataSet(SSQL);
                // Only the first returned ResultSetting row decides the flag. isnull maps a
                // missing flag to 0, which Convert.ToBoolean turns into false.
                if (CommonObj.Checknullds(ds))
                {
                    AsPerPrimary = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsAsPerPrimary"]);
                }
                pr.Progressupdate();
                //Check ResultSetting is AsPerPrimarymarksheet or Not
                if (AsPerPrimary)
                {
                    // Mirrors the ResultEntry pruning for ExamPrimaryMarksheet. Here the result id
                    // is stored in TermId and the department is checked on Student.
                    SSQL = " Delete ExamPrimaryMarksheet from ExamPrimaryMarksheet,Student Where ExamPrimaryMarksheet.sid = Student.sId and TermId = " + CmbResult.SelectedValue + " and ExamPrimaryMarksheet.stdid = " + CmbStandard.SelectedValue + " and Student.deptId = " + AppGlobel.Cache["DeptId"] + "";
                    if (CmbDivision.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " AND Student.divId = " + CmbDivision.SelectedValue;
                    }
                    SSQL = SSQL + " AND subId not in (Select subId From ResultSetting where resultId = " + CmbResult.SelectedValue + " and stdId =  " + CmbStandard.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"] + ")";
                    DbConnectObj.GetDataSet(SSQL);
                }
                // 0 selects the client-side path. Each student is generated first; then, per
                // standard, display flags are set and each student's term result, pass/fail status
                // and grade are updated; then each division gets ranks, optional extras,
                // percentiles and the primary marksheet.
                if (ModMain.gVarCallSP == 0)
                {
                    //Get studentwise result
                    SSQL = "Select  sid,stdId from student where deptId = " + AppGlobel.Cache["DeptId"];
                    // With no standard selected, every student of the department is generated.
                    if (CmbStandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and student.stdid = " + CmbStandard.SelectedValue;
                    }
                    if (CmbDivision.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and student.divId = " + CmbDivision.SelectedValue;
                    }
                    DsStudent = DbConnectObj.GetDataSet(SSQL);
                    pr.Progressupdate();
                    if (CommonObj.Checknullds(DsStudent))
                    {
                        for (int i = 0; i < DsStudent.Tables[0].Rows.Count; i++)
                        {
                            // Each student's own stdId comes from the row rather than the combo,
                            // so an unfiltered run passes the correct standard for every student.
                            modExam.generateResult(CommonObj.checknullint(DsStudent.Tables[0].Rows[i]["sid"]), CommonObj.checknullint(DsStudent.Tables[0].Rows[i]["stdId"]), CommonObj.checknullint(CmbResult.SelectedValue));
                        }
                        // modExam reports failure through the global ModMain.gVarExamErrFlg. The
                        // flag is checked once after all students, reset, and the run stops
                        // without SetSubOrder or a success message.
                        if (ModMain.gVarExamErrFlg == true)
                        {
                            ModMain.gVarExamErrFlg = false; pr.Close(); return;
                        }
                    }
                    pr.Progressupdate();
                    // Standards are listed again, narrowed to the chosen one, so the per-standard
                    // steps below cover the same scope as the student generation above.
                    SSQL = "select stdId from standard where deptId = " + AppGlobel.Cache["DeptId"];
                    if (CmbStandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and stdId = " + CmbStandard.SelectedValue;
                    }
                    DsStd = DbConnectObj.GetDataSet(SSQL);
                    pr.Progressupdate();
                    if (CommonObj.Checknullds(DsStd))
                    {
                        for (int k = 0; k < DsStd.Tables[0].Rows.Count; k++)
                        {
                            pr.Progressupdate();
                            SSQL = "select showRankNo,showGrade from resultSetting  where resultId = " + CmbResult.SelectedValue + " and stdId = " + DsStd.Tables[0].Rows[k]["stdId"].ToString() + "";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds))
                            {
                                // showGrade and showRankNo from the first ResultSetting row are
                                // copied into every FinalResult row of this result and standard.
                                // They are inserted unquoted, so both settings must hold numbers.
                                SSQL = "update finalResult set showResultGrade = " + ds.Tables[0].Rows[0]["showGrade"].ToString() + " , showResultRank = " + ds.Tables[0].Rows[0]["showRankNo"].ToString() + " where resultId = " + CmbResult.SelectedValue + " and stdId = " + DsStd.Tables[0].Rows[k]["stdId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"];
                                DbConnectObj.GetDataSet(SSQL);
                            }
                            // Students are re-read per standard and narrowed by division, so the
                            // updates below touch only students of the current standard.
                            SSQL = "select Sid From Student Where Deptid = " + AppGlobel.Cache["DeptId"] + " and stdid = " + DsStd.Tables[0].Rows[k]["stdId"].ToString();
                            if (CmbDivision.SelectedIndex > 0)
                            {
                                SSQL = SSQL + " AND DIVID = " + CmbDivision.SelectedValue;
                            }
                            ds = DbConnectObj.GetDataSet(SSQL);
                            pr.Progressupdate();
                            if (CommonObj.Checknullds(ds))
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    pr.Progressupdate();
                                    // For each student the term result is updated first, then the
                                    // pass/fail status, then the result grade, always in this
                                    // order. The error flag is checked after each student and ends
                                    // the whole run at the first failure.
                                    modExam.updateTermResult(Convert.ToInt64(ds.Tables[0].Rows[i]["Sid"]), Convert.ToInt64(CmbResult.SelectedValue), CommonObj.checknullint(CmbStandard.SelectedValue));
                                    pr.Progressupdate();
                                    modExam.updatePassFailStatus(CommonObj.checknullint(ds.Tables[0].Rows[i]["Sid"]), CommonObj.checknullint(CmbResult.SelectedValue));
                                    pr.Progressupdate();
                                    modExam.updateResultGrade(CommonObj.checknullint(ds.Tables[0].Rows[i]["Sid"]), CommonObj.checknullint(CmbResult.SelectedValue));
                                    pr.Progressupdate();
                                    if (ModMain.gVarExamErrFlg == true)
                                    {
                                        ModMain.gVarExamErrFlg = false; pr.Close(); return;
                                    }
                                }
                            }
                            pr.Progressupdate();
                            // Divisions are read per standard and narrowed to the chosen division
                            // when one is set. The division-level steps therefore run only after
                            // every student of the standard has been updated.
                            SSQL = "SELECT divId from Division where stdId = " + DsStd.Tables[0].Rows[k]["stdId"].ToString() + " and deptid = " + AppGlobel.Cache["DeptId"] + "";
                            if (CmbDivision.SelectedIndex > 0)
                            {
                                SSQL = SSQL + " and divId = " + CmbDivision.SelectedValue;
                            }
                            DsDivision = DbConnectObj.GetDataSet(SSQL);
                            if (DsDivision.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < DsDivision.Tables[0].Rows.Count; i++)
                                {
                                    pr.Progressupdate();
                                    // Ranks are computed per division after every student's status
                                    // and grade have been refreshed above.
                                    modExam.updateRankNo(CommonObj.checknullint(DsDivision.Tables[0].Rows[i]["divid"]), CommonObj.checknullint(CmbResult.SelectedValue));
                                    pr.Progressupdate();
                                    // Each optional update follows its own global switch and runs
                                    // only when that switch equals 1.
                                    if (ModMain.gVarShowHeighestMark == 1)
                                    {
                                        modExam.updateHeightestMark(Convert.ToInt64(DsDivision.Tables[0].Rows[i]["divid"]), Convert.ToInt64(DsStd.Tables[0].Rows[k]["stdId"]), Convert.ToInt64(CmbResult.SelectedValue));
                                    }
                                    pr.Progressupdate();
                                    if (ModMain.gVarShowPassInNoOfSubject == 1)
                                    {
                                        modExam.UpdatePassInNoOfSubject(Convert.ToInt64(DsDivision.Tables[0].Rows[i]["divid"]), Convert.ToInt64(DsStd.Tables[0].Rows[k]["stdId"]), Convert.ToInt64(CmbResult.SelectedValue));
                                    }
                                    SSQL = "SELECT isnull(IsAsPerSCE,0) as IsAsPerSCE from Resultsetting where stdId = " + DsStd.Tables[0].Rows[k]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and deptid = " + AppGlobel.Cache["DeptId"];
                                    ds = DbConnectObj.GetDataSet(SSQL);
                                    pr.Progressupdate();
                                    if (CommonObj.Checknullds(ds))
                                    {
                                        AsPerSCE = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsAsPerSCE"]);
                                    }
                                    pr.Progressupdate();
                                    // Percentiles are worked out per standard and division after
                                    // the ranks of the same division.
                                    modExam.updatePercentile(CommonObj.checknullint(DsStd.Tables[0].Rows[k]["StdId"]), CommonObj.checknullint(DsDivision.Tables[0].Rows[i]["divid"]), CommonObj.checknullint(CmbResult.SelectedValue));
                                    pr.Progressupdate();
                                    // IsAsPerPrimary is re-read for this loop's standard, so the
                                    // primary marksheet is generated per division only for
                                    // standards configured that way, each time with a new
                                    // Exampattern object.
                                    SSQL = "SELECT isnull(IsAsPerPrimary,0) as IsAsPerPrimary from Resultsetting where stdId = " + DsStd.Tables[0].Rows[k]["StdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and deptid = " + AppGlobel.Cache["DeptId"];
                                    ds = DbConnectObj.GetDataSet(SSQL);
                                    pr.Progressupdate();
                                    if (CommonObj.Checknullds(ds))
                                    {
                                        AsPerPrimary = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsAsPerPrimary"]);
                                    }
                                    pr.Progressupdate();
                                    //Check ResultSetting is AsPerPrimarymarksheet or Not
                                    if (AsPerPrimary)
                                    {
                                        Exampattern ex = new Exampattern();
                                        ex.ExamPrimaryMarksheetGenerate(CommonObj.checknullint(DsStd.Tables[0].Rows[k]["StdId"]), CommonObj.checknullint(DsDivision.Tables[0].Rows[i]["divid"]), CommonObj.checknullint(CmbResult.SelectedValue));
                                    }
                                    pr.Progressupdate();
                                }
                            }
                        }
                        pr.Progressupdate();
                        // When the department setting is on, subject ranking is chained in. That
                        // handler shows its own confirmation and its own message while the
                        // progress form is still open, and answering No there skips ranking
                        // without affecting the rest of the run.
                        if (GenerateSubjectRank)
                        {
                            cmdSubjectRank_Click(sender, e);
                        }
                        pr.Progressupdate();

                    }
                }
                else
                {

                    // Non-zero gVarCallSP selects the stored-procedure path. The GenerateResult
                    // procedure runs once per division of the department, narrowed by standard and
                    // division when they are chosen.
                    pr.Progressupdate();
                    SSQL = "select DivId,StdId from Division where deptId = " + AppGlobel.Cache["DeptId"];
                    if (CmbStandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and stdId = " + CmbStandard.SelectedValue;
                    }
                    if (CmbDivision.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and DivId = " + CmbDivision.SelectedValue;
                    }
                    DataSet DsDivid = new DataSet();
                    DsDivid = DbConnectObj.GetDataSet(SSQL);
                    pr.Progressupdate();
                    if (DsDivid.Tables[0].Rows.Count > 0)
                    {
                        pr.Progressupdate();
                        for (int i = 0; i < DsDivid.Tables[0].Rows.Count; i++)
                        {
                            pr.Progressupdate();
                            // Each call gets @rStdId from the standard combo, @rDivId from the row
                            // when a division was chosen and 0 otherwise, and @rResultId from the
                            // result combo, all typed BigInt. Example: with no division chosen and
                            // a standard with divisions 7 and 8, the procedure is called twice,
                            // each time with @rDivId set to 0.
                            List<SqlParameter> DCParams = new List<SqlParameter>();
                            SqlParameter DcpARM = new SqlParameter();
                            DcpARM.ParameterName = "@rStdId";
                            DcpARM.Value = CmbStandard.SelectedValue;
                            DcpARM.SqlDbType = SqlDbType.BigInt;
                            DCParams.Add(DcpARM);
                            if (CmbDivision.SelectedIndex > 0)
                            {
                                DcpARM = new SqlParameter();
                                DcpARM.ParameterName = "@rDivId";
                                DcpARM.Value = DsDivid.Tables[0].Rows[i]["divid"].ToString();
                                DcpARM.SqlDbType = SqlDbType.BigInt;
                                DCParams.Add(DcpARM);
                            }
                            else
                            {
                                DcpARM = new SqlParameter();
                                DcpARM.ParameterName = "@rDivId";
                                DcpARM.Value = 0;
                                DcpARM.SqlDbType = SqlDbType.BigInt;
                                DCParams.Add(DcpARM);
                            }

                            DcpARM = new SqlParameter();
                            DcpARM.ParameterName = "@rResultId";
                            DcpARM.Value = CmbResult.SelectedValue;
                            DcpARM.SqlDbType = SqlDbType.BigInt;
                            DCParams.Add(DcpARM);

                            DataSet DsSp = new DataSet();
                            DsSp = DbConnectObj.GetDatasetFromSp("GenerateResult", DCParams);
                            pr.Progressupdate();

                            // The flag is read for the row's own standard. When no row is found,
                            // AsPerPrimary keeps the value left by the previous division or by the
                            // pruning step.
                            SSQL = "SELECT isnull(IsAsPerPrimary,0) as IsAsPerPrimary from Resultsetting where stdId = " + DsDivid.Tables[0].Rows[i]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and deptid = " + AppGlobel.Cache["DeptId"];
                            DsShow = DbConnectObj.GetDataSet(SSQL);
                            if (DsShow.Tables[0].Rows.Count > 0)
                            {
                                AsPerPrimary = Convert.ToBoolean(DsShow.Tables[0].Rows[0]["IsAsPerPrimary"]);
                            }
                            // The primary marksheet procedure takes its @rStdId from the division
                            // row, whereas the GenerateResult call above takes it from the combo.
                            if (AsPerPrimary)
                            {
                                pr.Progressupdate();
                                List<SqlParameter> DCParamsp = new List<SqlParameter>();
                                SqlParameter DcpARMp = new SqlParameter();
                                DcpARMp.ParameterName = "@rResultId";
                                DcpARMp.Value = CmbResult.SelectedValue;
                                DcpARMp.SqlDbType = SqlDbType.BigInt;
                                DCParamsp.Add(DcpARMp);
                                DcpARMp = new SqlParameter();
                                DcpARMp.ParameterName = "@rStdId";
                                DcpARMp.Value = DsDivid.Tables[0].Rows[i]["StdID"].ToString();
                                DcpARMp.SqlDbType = SqlDbType.BigInt;
                                DCParamsp.Add(DcpARMp);
                                if (CmbDivision.SelectedIndex > 0)
                                {
                                    DcpARMp = new SqlParameter();
                                    DcpARMp.ParameterName = "@rDivId";
                                    DcpARMp.Value = DsDivid.Tables[0].Rows[i]["divid"].ToString();
                                    DcpARMp.SqlDbType = SqlDbType.BigInt;
                                    DCParamsp.Add(DcpARMp);
                                }
                                else
                                {
                                    DcpARMp = new SqlParameter();
                                    DcpARMp.ParameterName = "@rDivId";
                                    DcpARMp.Value = 0;
                                    DcpARMp.SqlDbType = SqlDbType.BigInt;
                                    DCParamsp.Add(DcpARMp);
                                }
                                DataSet DsSpp = new DataSet();
                                DsSpp = DbConnectObj.GetDatasetFromSp("GenerateExamPrimaryMarksheet", DCParamsp);
                            }
                        }
                    }
                }
                pr.Progressupdate();
                // Both paths meet here. Subject order is copied into ResultEntry and ResultSetting
                // for the selected standard and result before the progress form closes and success
                // is reported.
                SetSubOrder();
                pr.Progressupdate();
                pr.Close();
                System.Windows.Forms.MessageBox.Show("Result Generated !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmdReGenerateResult.Focus();
            }
            catch (Exception ex)
            {
                // The progress form is closed before logging, so it does not stay on screen after
                // a failure.
                pr.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Removes every stored result for the selected standard and result, optionally limited to
        /// one division. It deletes ResultEntry rows, then ExamPrimaryMarksheet rows for certain
        /// result codes, then FinalResult rows, then ResultIndicator rows. Unlike generation it
        /// requires a standard, and it asks four Yes/No questions that each default to No; any No
        /// stops before anything is deleted.
        /// </summary>
        private void cmdDeleteResult_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }
                DataSet DsResultDelete = new DataSet();
                DataSet DsGetResualt = new DataSet();
                if (CmbStandard.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus(); return;
                }
                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please Select Result Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbResult.Focus(); return;
                }
                // The same exam lock as generation also blocks deletion for the selected standard
                // and result.
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbResult.SelectedValue.ToString()), (int)EXAMLOCK.GENERATERESULT))
                {
                    System.Windows.Forms.MessageBox.Show("Can Not Generate !! Result Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (System.Windows.Forms.MessageBox.Show("Sure To Delete ??" + Environment.NewLine + "Result Entry ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (System.Windows.Forms.MessageBox.Show("Action Can Not Revert Back !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (System.Windows.Forms.MessageBox.Show("All The Data Will be Lost !! ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (System.Windows.Forms.MessageBox.Show("All Studentwise Remarks Also Will be Deleted !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                // The wait cursor set here is reset both after the last delete and in the catch
                // block.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SSQL = " Delete ResultEntry from ResultEntry,student  where resultEntry.sid = Student.sId  and resultentry.STDID = " + CmbStandard.SelectedValue + " and resultId = " + CmbResult.SelectedValue + " and resultEntry.deptId = " + AppGlobel.Cache["DeptId"] + " ";
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND Student.divId = " + CmbDivision.SelectedValue;
                }
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "select codeNO from mstResult where id =" + CmbResult.SelectedValue;
                DsGetResualt = DbConnectObj.GetDataSet(SSQL);
                if (DsGetResualt.Tables[0].Rows.Count > 0)
                {
                    // ExamPrimaryMarksheet rows are deleted only when the result's codeNO is one
                    // of these three values, and other results leave that table untouched.
                    if (DsGetResualt.Tables[0].Rows[0]["CodeNo"].ToString() == "3001" || DsGetResualt.Tables[0].Rows[0]["CodeNo"].ToString() == "3004" || DsGetResualt.Tables[0].Rows[0]["CodeNo"].ToString() == "3007")
                    {
                        SSQL = "delete from ExamPrimaryMarksheet where TermId=" + CmbResult.SelectedValue + " and stdid =" + CmbStandard.SelectedValue;
                        if (CmbDivision.SelectedIndex > 0)
                        {
                            // The division filter goes through a Student subquery on SId, because
                            // these statements do not join Student directly.
                            SSQL = SSQL + " and SId in (Select Sid from Student where DivId=" + CmbDivision.SelectedValue + ")";
                        }
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                // FinalResult rows are joined to Student so the optional division filter can be
                // applied through Student.divId.
                SSQL = "Delete FinalResult from FinalResult,student  where finalResult.sId = student.sid  and FINALRESULT.stdId = " + CmbStandard.SelectedValue + " and resultId = " + CmbResult.SelectedValue + " and finalResult.deptid = " + AppGlobel.Cache["DeptId"] + " ";
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND Student.divId = " + CmbDivision.SelectedValue;
                }
                DbConnectObj.GetDataSet(SSQL);

                // ResultIndicator is filtered by result and standard only, plus the students of
                // the division when one is chosen.
                SSQL = "Delete from ResultIndicator where Resultid = " + CmbResult.SelectedValue + " and Stdid = " + CmbStandard.SelectedValue + "";
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and SId in (Select Sid from Student where DivId=" + CmbDivision.SelectedValue + ")";
                }
                DbConnectObj.GetDataSet(SSQL);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("All Records Deleted !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Writes the text currently in CmbRemark1 to REMARK1 of every FinalResult row for the
        /// standard, result and department, limited to the division's students when one is chosen.
        /// Single quotes are doubled, so a remark such as Student's work is stored as typed. Text
        /// is read rather than SelectedValue, so a remark typed in but missing from the list is
        /// written too.
        /// </summary>
        private void cmdApplyRemark1_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus(); return;
                }
                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Result !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus(); return;
                }
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbResult.SelectedValue.ToString()), (int)EXAMLOCK.GENERATERESULT))
                {
                    System.Windows.Forms.MessageBox.Show("Can Not Apply !! " + Environment.NewLine + "Result Locked !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (System.Windows.Forms.MessageBox.Show("Sure To Apply Remark1 In Result ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The remark is the only quoted value in the statement, and the ids are
                // concatenated directly from the combos and the cache.
                SSQL = " UPDATE  FINALRESULT SET  REMARK1 = '" + CmbRemark1.Text.Replace("'", "''") + "' WHERE  FINALRESULT.STDID = " + CmbStandard.SelectedValue + " AND FINALRESULT.RESULTID = " + CmbResult.SelectedValue + " AND FINALRESULT.DEPTID = " + AppGlobel.Cache["DeptId"] + " ";
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and FINALRESULT.SID IN ( SELECT SID FROM STUDENT WHERE DIVID = " + CmbDivision.SelectedValue + " AND STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"] + ")";
                }
                DbConnectObj.GetDataSet(SSQL);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("GenerateResult Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Works like the Remark 1 handler but writes REMARK2. The value still comes from
        /// CmbRemark1, the form's only remark combo, so the same choice can fill either column.
        /// </summary>
        private void cmdApplyRemark2_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus(); return;
                }
                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Result !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus(); return;
                }
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbResult.SelectedValue.ToString()), (int)EXAMLOCK.GENERATERESULT))
                {
                    System.Windows.Forms.MessageBox.Show("Can Not Apply !!!" + Environment.NewLine + "Result Locked !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (System.Windows.Forms.MessageBox.Show("Sure To Apply Remark1 In Result ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SSQL = " UPDATE  FINALRESULT SET  REMARK2 = '" + CmbRemark1.Text.Replace("'", "''") + "' WHERE  FINALRESULT.STDID = " + CmbStandard.SelectedValue + " AND FINALRESULT.RESULTID = " + CmbResult.SelectedValue + " AND FINALRESULT.DEPTID = " + AppGlobel.Cache["DeptId"] + " ";
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and FINALRESULT.SID IN ( SELECT SID FROM STUDENT WHERE DIVID = " + CmbDivision.SelectedValue + " AND STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"] + ")";
                }
                DbConnectObj.GetDataSet(SSQL);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("GenerateResult Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Redistributes siddhi marks for the selected result across each standard, or all of the
        /// department's standards when none is chosen. For each standard it zeroes siddhi, special
        /// and krupa marks and reads the cap and the base percentage. It then spreads each
        /// student's allowance over failing subjects and recomputes pass/fail, and finally re-ranks
        /// divisions and refreshes the FinalResult totals.
        /// </summary>
        private void cmdApplySiddhi_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Result !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbResult.Focus(); return;
                }
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbResult.SelectedValue.ToString()), (int)EXAMLOCK.GENERATERESULT))
                {
                    System.Windows.Forms.MessageBox.Show("Can Not Apply !! " + Environment.NewLine + "Result Locked !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (System.Windows.Forms.MessageBox.Show("Sure To Apply The Siddhi Mark??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DataSet ds1 = new DataSet();
                DataSet dsrs = new DataSet();
                DataSet dsstd = new DataSet();
                DataSet dssid = new DataSet();

                SSQL = "select stdId from standard where deptId = " + AppGlobel.Cache["DeptId"];
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and stdid = " + CmbStandard.SelectedValue;
                }
                dsstd = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsstd))
                {
                    for (int l = 0; l < dsstd.Tables[0].Rows.Count; l++)
                    {
                        // Zeroing all three bonus columns first makes the run repeatable: applying
                        // siddhi twice gives the same marks rather than adding more. Any krupa
                        // given earlier is cleared as well and must be applied again afterwards.
                        SSQL = "update resultEntry set obtainSiddhi = 0,obtainSpecial = 0,obtainKrupa = 0    where stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and deptid = " + AppGlobel.Cache["DeptId"] + "";
                        DbConnectObj.GetDataSet(SSQL); double siddi, sid1, percent;
                        // siddhiMaxi caps each student's allowance and SIDDHIPERCENT is subtracted
                        // from the student's rounded percentage. Both come from the first row in
                        // SubOrder, and both are 0 when no setting row exists.
                        SSQL = "select siddhiMaxi,SIDDHIPERCENT from resultSetting,standard  where resultSetting.stdid = standard.stdId   AND STANDARD.stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and STANDARD.deptId = " + AppGlobel.Cache["DeptId"] + " Order By resultSetting.SubOrder Asc ";
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds1))
                        {
                            siddi = CommonObj.checknullint(ds1.Tables[0].Rows[0]["siddhiMaxi"]);
                            percent = CommonObj.checknullint(ds1.Tables[0].Rows[0]["SIDDHIPERCENT"]);
                        }
                        else
                        {
                            siddi = 0; percent = 0;
                        }
                        SSQL = " select sid,resultId, finalResultId, aplicableSiddhi , percentage from finalResult  where finalResult.stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"] + "";
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds1))
                        {
                            for (int k = 0; k < ds1.Tables[0].Rows.Count; k++)
                            {
                                // The allowance is the rounded percentage minus SIDDHIPERCENT,
                                // clamped to the range 0 to siddhiMaxi. Example: a percentage of
                                // 43.6 with SIDDHIPERCENT 40 and siddhiMaxi 5 gives 44 - 40 = 4.
                                // Math.Round rounds halves to the even neighbour, so 42.5 becomes
                                // 42.
                                sid1 = Math.Round(CommonObj.checknullDecimal(ds1.Tables[0].Rows[k]["percentage"])) - percent;
                                if (sid1 > siddi)
                                {
                                    sid1 = siddi;
                                }
                                else if (sid1 < 0)
                                {
                                    sid1 = 0;
                                }
                                // The clamped allowance is saved here before sid1 is spent in the
                                // loop below.
                                double aplicableSiddhi = sid1;
                                // Only included, chosen subjects that are below mini but at least
                                // miniForGrace qualify. They are ordered by highest obtain and
                                // then subOrder, so the subjects closest to passing are filled
                                // first.
                                SSQL = " select resultEntry.* from ResultEntry  where finalResultId = " + ds1.Tables[0].Rows[k]["finalResultId"].ToString() + " and include = 1  and obtain < mini AND OBTAIN >= miniForGrace  and choice = 1  order by obtain desc,subOrder Asc ";
                                dsrs = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(dsrs))
                                {
                                    for (int j = 0; j < dsrs.Tables[0].Rows.Count; j++)
                                    {
                                        double mini = CommonObj.checknullDecimal(dsrs.Tables[0].Rows[j]["MINI"]);
                                        double obtain = CommonObj.checknullDecimal(dsrs.Tables[0].Rows[j]["obtain"]);
                                        double universalValue;
                                        // Each subject takes the smaller of its gap and the
                                        // remaining allowance. Example: with an allowance of 4,
                                        // subject A at obtain 33 and mini 35 takes 2 and leaves 2;
                                        // subject B at obtain 31 has a gap of 4, takes the last 2,
                                        // and the loop stops.
                                        if (mini - obtain >= sid1)
                                        {
                                            universalValue = sid1;
                                            sid1 = 0;
                                        }
                                        else
                                        {
                                            universalValue = mini - obtain;
                                            sid1 = sid1 - (mini - obtain);
                                        }
                                        // The update repeats the eligibility conditions, so a row
                                        // that no longer qualifies stays unchanged.
                                        SSQL = "Update ResultEntry set obtainSiddhi = " + universalValue + " where ResultEntryId = " + dsrs.Tables[0].Rows[j]["ResultEntryId"].ToString() + " and include = 1  and obtain < mini AND OBTAIN >= miniForGrace  and choice = 1 ";

                                        DbConnectObj.GetDataSet(SSQL);
                                        if (sid1 == 0)
                                        {
                                            break;
                                        }
                                    }
                                }
                                SSQL = "Update finalResult set aplicableSiddhi = " + aplicableSiddhi + " where finalResult.stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"] + "";
                                // Status is recomputed from the new siddhi marks for each student
                                // before the ranks are refreshed below.
                                modExam.updatePassFailStatus(CommonObj.checknullint(ds1.Tables[0].Rows[k]["sid"]), CommonObj.checknullint(ds1.Tables[0].Rows[k]["resultId"]));
                            }
                        }
                        SSQL = "SELECT divId from Division where stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and deptid = " + AppGlobel.Cache["DeptId"] + "";
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            for (int k = 0; k < ds1.Tables[0].Rows.Count; k++)
                            {
                                // All divisions of the standard are re-ranked once every student's
                                // status has changed.
                                modExam.updateRankNo(CommonObj.checknullint(ds1.Tables[0].Rows[k]["divid"]), CommonObj.checknullint(CmbResult.SelectedValue));
                            }
                        }
                        // This read has no department or division filter. Each returned
                        // FinalResult gets its bonus totals recomputed from its subject rows.
                        SSQL = "select sId ,finalResultId,status from finalResult  where resultId = " + CmbResult.SelectedValue + " and stdId = " + CommonObj.checknullint(dsstd.Tables[0].Rows[l]["stdId"]) + "";
                        dssid = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(dssid))
                        {
                            for (int m = 0; m < dssid.Tables[0].Rows.Count; m++)
                            {
                                CalculateSiddhiTotal(CommonObj.checknullint(dssid.Tables[0].Rows[m]["finalResultId"]));
                            }
                        }
                    }
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("Siddhi Marks Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Adds krupa marks on top of existing siddhi and special marks. For each standard it
        /// zeroes only obtainKrupa, reads krupaMaxi and gives each student up to that many marks
        /// across subjects still short of MINI. It then recomputes status, ranks and totals, and
        /// finally runs modExam.RemoveSiddhiKrupaMarksOfFailStudent for the selected standard and
        /// result.
        /// </summary>
        private void cmdApplyKrupa_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please Select Restult.!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbResult.Focus(); return;
                }
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbResult.SelectedValue.ToString()), (int)EXAMLOCK.GENERATERESULT))
                {
                    System.Windows.Forms.MessageBox.Show("Can Not Apply. Result Locked.!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The work sits inside the Yes branch, so No falls straight through to the end
                // without touching anything.
                if (System.Windows.Forms.MessageBox.Show("Sure To Apply The Krupa Mark??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    DataSet ds1 = new DataSet();
                    DataSet dsrs = new DataSet();
                    DataSet dsstd = new DataSet();
                    DataSet dssid = new DataSet();

                    SSQL = "select stdId from standard where deptId = " + AppGlobel.Cache["DeptId"];
                    if (CmbStandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and stdid = " + CmbStandard.SelectedValue;
                    }
                    dsstd = DbConnectObj.GetDataSet(SSQL);
                    if (dsstd.Tables[0].Rows.Count > 0)
                    {
                        for (int l = 0; l < dsstd.Tables[0].Rows.Count; l++)
                        {
                            // Only krupa is reset, so siddhi from an earlier Apply Siddhi run
                            // still counts toward each subject's gap.
                            SSQL = " update resultEntry set obtainKrupa = 0  where stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and deptid = " + AppGlobel.Cache["DeptId"] + "";
                            DbConnectObj.GetDataSet(SSQL);
                            double krupa;
                            // krupaMaxi is taken from the first ResultSetting row in SubOrder and
                            // is 0 when no row exists, in which case no subject receives krupa.
                            SSQL = "select krupaMaxi  from resultSetting,standard  where resultSetting.stdid = standard.stdId   AND STANDARD.stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and STANDARD.deptId = " + AppGlobel.Cache["DeptId"] + " Order By resultSetting.SubOrder Asc ";
                            dsrs = DbConnectObj.GetDataSet(SSQL);
                            if (dsrs.Tables[0].Rows.Count > 0)
                            {
                                krupa = CommonObj.checknullint(dsrs.Tables[0].Rows[0]["krupaMaxi"]);
                            }
                            else
                            {
                                krupa = 0;
                            }
                            SSQL = " select sid,resultId, finalResultId, aplicableSiddhi , percentage from finalResult  where finalResult.stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"] + "";
                            ds1 = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds1))
                            {
                                for (int m = 0; m < ds1.Tables[0].Rows.Count; m++)
                                {
                                    // A subject qualifies while obtain plus siddhi plus special is
                                    // still below MINI and obtain is at least miniForGrace, with
                                    // the highest obtain first.
                                    SSQL = " select resultEntryId, obtain , obtainSiddhi , obtainSpecial, OBTAINKRUPA,MINI  from ResultEntry  where finalResultId = " + ds1.Tables[0].Rows[m]["finalResultId"].ToString() + " and include = 1  and choice = 1  and obtain + obtainSiddhi + obtainSpecial < MINI AND OBTAIN >= miniForGrace Order By obtain desc,subOrder Asc";
                                    dsrs = DbConnectObj.GetDataSet(SSQL);
                                    // Every student starts with the full krupaMaxi, and the
                                    // allowance is never shared between students.
                                    double localsid = 0;
                                    localsid = krupa;
                                    if (dsrs.Tables[0].Rows.Count > 0)
                                    {
                                        for (int j = 0; j < dsrs.Tables[0].Rows.Count; j++)
                                        {
                                            int mini = CommonObj.checknullint(dsrs.Tables[0].Rows[j]["MINI"]);
                                            double obtain = CommonObj.checknullDecimal(dsrs.Tables[0].Rows[j]["obtain"]);
                                            int siddhi = CommonObj.checknullint(dsrs.Tables[0].Rows[j]["obtainSiddhi"]);
                                            int special = CommonObj.checknullint(dsrs.Tables[0].Rows[j]["obtainSpecial"]);
                                            double Universalvalue = 0;
                                            // The gap is MINI minus the subject's combined marks,
                                            // rounded to 0 places by CommonObj.RoundingNumber.
                                            // Example: with krupaMaxi 3 and MINI 35, a subject at
                                            // obtain 30 plus siddhi 2 has a gap of 3, takes all 3
                                            // and ends the loop. A subject at obtain 33 has a gap
                                            // of 2, takes 2 and leaves 1 for the next subject.
                                            if (CommonObj.RoundingNumber((mini - (obtain + siddhi + special)), 0) >= CommonObj.checknullDecimal(localsid))
                                            {
                                                Universalvalue = CommonObj.checknullDecimal(localsid);
                                                localsid = 0;
                                            }
                                            else
                                            {
                                                Universalvalue = CommonObj.RoundingNumber((mini - (obtain + siddhi + special)), 0);
                                                localsid = localsid - Universalvalue;
                                            }
                                            SSQL = "Update  ResultEntry set obtainkrupa = " + Universalvalue + " where resultEntryId = " + dsrs.Tables[0].Rows[j]["resultEntryId"].ToString() + " and include = 1  and choice = 1  and obtain + obtainSiddhi + obtainSpecial < MINI AND OBTAIN >= miniForGrace ";
                                            DbConnectObj.GetDataSet(SSQL);

                                            if (localsid <= 0)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    // Status is recomputed for every student of the standard,
                                    // whether or not any subject received krupa.
                                    modExam.updatePassFailStatus(CommonObj.checknullint(ds1.Tables[0].Rows[m]["sid"]), CommonObj.checknullint(ds1.Tables[0].Rows[m]["resultId"]));
                                }
                            }
                            SSQL = "SELECT divId from Division  where stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and deptid = " + AppGlobel.Cache["DeptId"] + "";
                            ds1 = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds1))
                            {
                                for (int k = 0; k < ds1.Tables[0].Rows.Count; k++)
                                {
                                    modExam.updateRankNo(CommonObj.checknullint(ds1.Tables[0].Rows[k]["divid"]), CommonObj.checknullint(CmbResult.SelectedValue));
                                }
                            }
                            SSQL = "select sId ,finalResultId,status from finalResult  where resultId = " + CmbResult.SelectedValue + " and stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + "";
                            dssid = DbConnectObj.GetDataSet(SSQL);
                            if (dssid.Tables[0].Rows.Count > 0)
                            {
                                for (int m = 0; m < dssid.Tables[0].Rows.Count; m++)
                                {
                                    CalculateSiddhiTotal(CommonObj.checknullint(dssid.Tables[0].Rows[m]["finalResultId"]));
                                }
                            }
                        }
                    }
                    // Runs once after every standard has been processed, passing the selected
                    // standard and result.
                    modExam.RemoveSiddhiKrupaMarksOfFailStudent(CommonObj.checknullBigint(CmbStandard.SelectedValue), CommonObj.checknullBigint(CmbResult.SelectedValue));
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("Krupa Marks Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Requires both a standard and a result, because SetSubOrder filters on both combo values.
        /// </summary>
        private void cmdSetSubOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }
                if (CmbStandard.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus(); return;
                }
                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please Select Result Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbResult.Focus(); return;
                }
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SetSubOrder();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("SubOrder Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Copies SubOrder from SubSetting into matching ResultEntry rows and then ResultSetting
        /// rows, matching on subject and standard for the selected result and standard within the
        /// cached OrgId and DeptId. The inner join with MstSubject limits the copy to subjects
        /// present there. It is public, is also called at the end of regeneration, changes only the
        /// cursor and shows no message.
        /// </summary>
        public void SetSubOrder()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The result, organisation, department and standard conditions sit in the join, so
                // rows of other results or standards are never changed.
                SSQL = " Update R Set R.SubOrder = S.SubOrder From SubSetting S " +
                    " INNER JOIN MstSubject M ON M.Id = S.SubId INNER JOIN ResultEntry R ON R.SubId = S.SubId ANd R.StdId = S.StdId " +
                    " AND R.ResultId =" + CmbResult.SelectedValue + " AND S.OrgId = " + AppGlobel.Cache["OrgId"] + " AND S.DeptId = " + AppGlobel.Cache["DeptId"] + " AND S.StdId =" + CmbStandard.SelectedValue + "";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = " Update R Set R.SubOrder = S.SubOrder From SubSetting S " +
                    " INNER JOIN MstSubject M ON M.Id = S.SubId INNER JOIN ResultSetting R ON R.SubId = S.SubId ANd R.StdId = S.StdId " +
                    " AND R.ResultId =" + CmbResult.SelectedValue + " AND S.OrgId = " + AppGlobel.Cache["OrgId"] + " AND S.DeptId = " + AppGlobel.Cache["DeptId"] + " AND S.StdId =" + CmbStandard.SelectedValue + "";
                DbConnectObj.GetDataSet(SSQL);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Requires a standard. For each of its divisions, or only the chosen one, and for each
        /// subject that has ResultEntry rows for the standard and result, it calls
        /// modExam.updateSubjectwiseRankNo. Example: two divisions and five subjects give ten
        /// calls. It always asks for confirmation first, including when regeneration chains into
        /// it.
        /// </summary>
        private void cmdSubjectRank_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus(); return;
                }
                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Result !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus(); return;
                }
                if (System.Windows.Forms.MessageBox.Show("Sure To Update The Rankno ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                DataSet ds = new DataSet();
                DataSet dssubject = new DataSet();
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SSQL = "select divId ,STDID from division  where stdId = " + CmbStandard.SelectedValue + " and deptId  = " + AppGlobel.Cache["DeptId"] + "";
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and divId = " + CmbDivision.SelectedValue;
                }
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The subject list depends only on the standard and result, so the same
                        // list is read again for each division.
                        SSQL = "  SELECT DISTINCT SUBID FROM RESULTENTRY WHERE STDID =  " + CmbStandard.SelectedValue + " " +
                            "AND RESULTID =  " + CmbResult.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"] + "";
                        dssubject = DbConnectObj.GetDataSet(SSQL);
                        if (dssubject.Tables[0].Rows.Count > 0)
                        {
                            for (int j = 0; j < dssubject.Tables[0].Rows.Count; j++)
                            {
                                modExam.updateSubjectwiseRankNo(CommonObj.checknullint(ds.Tables[0].Rows[i]["divId"]), CommonObj.checknullint(CmbResult.SelectedValue), CommonObj.checknullint(dssubject.Tables[0].Rows[j]["SUBID"]));
                            }
                        }
                    }
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("Rank Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Clicking the checkbox re-reads ResultGenerateWithSP into ModMain.gVarCallSP with the
        /// same lookup as Load. The checkbox's Checked state is never read, so the stored setting
        /// alone picks the path. The checkbox starts hidden.
        /// </summary>
        private void chkExecuteSp_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet DSOnlyForSP = new DataSet();
                SSQL = "select isnull((CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END),0) " +
                     "AS ITEMVALUE from ConfigurationMaster C " +
                     "INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                     "INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS " +
                     "ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"] + " " +
                     " WHERE  C.ItemKey = 'ResultGenerateWithSP'";
                DSOnlyForSP = DbConnectObj.GetDataSet(SSQL);
                if (DSOnlyForSP.Tables[0].Rows.Count > 0)
                {
                    ModMain.gVarCallSP = CommonObj.checknullint(DSOnlyForSP.Tables[0].Rows[0]["ITEMVALUE"].ToString());
                }
                else
                {
                    ModMain.gVarCallSP = 0;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Applies both bonuses in one pass for the selected result and each standard. It zeroes
        /// siddhi and krupa, spreads the siddhi allowance, then spreads krupa and re-ranks
        /// divisions. Last, it clears bonuses from students whose status equals the fail value and
        /// totals the rest. The button starts hidden.
        /// </summary>
        private void cmdApplyExamRules_Click(object sender, EventArgs e)
        {
            try
            {

                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Result !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbResult.Focus(); return;
                }
                if (System.Windows.Forms.MessageBox.Show("Sure To Apply Exam Rules??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                //Exam Rules
                DataSet ds = new DataSet();
                DataSet dsrs = new DataSet();
                DataSet dsstd = new DataSet();
                DataSet dssid = new DataSet();

                SSQL = "select stdId from standard where deptId = " + AppGlobel.Cache["DeptId"];
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and stdid = " + CmbStandard.SelectedValue;
                }
                dsstd = DbConnectObj.GetDataSet(SSQL);
                if (dsstd.Tables[0].Rows.Count > 0)
                {
                    for (int l = 0; l < dsstd.Tables[0].Rows.Count; l++)
                    {
                        //Reset the Siddhi & Krupa marks
                        SSQL = "update resultEntry set obtainSiddhi = 0 ,obtainKrupa = 0  where stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and deptid = " + AppGlobel.Cache["DeptId"] + "";
                        DbConnectObj.GetDataSet(SSQL); double siddi, krupa, sid1;
                        //Get the applicable siddhi which has to be added
                        SSQL = "select siddhiMaxi,krupaMaxi ,SIDDHIPERCENT from resultSetting,standard  where resultSetting.stdid = standard.stdId   AND STANDARD.stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and STANDARD.deptId = " + AppGlobel.Cache["DeptId"] + "";
                        dsrs = DbConnectObj.GetDataSet(SSQL);
                        if (dsrs.Tables[0].Rows.Count > 0)
                        {
                            // Both caps must be stored as whole numbers, because their text goes
                            // through Convert.ToInt64, which throws on empty or fractional text
                            // and sends the run to the catch block.
                            siddi = System.Convert.ToInt64(dsrs.Tables[0].Rows[0]["siddhiMaxi"].ToString());
                            krupa = System.Convert.ToInt64(dsrs.Tables[0].Rows[0]["krupaMaxi"].ToString());
                            sid1 = CommonObj.checknullDecimal(dsrs.Tables[0].Rows[0]["SIDDHIPERCENT"].ToString());
                        }
                        else
                        {
                            siddi = 0; krupa = 0; sid1 = 0;
                        }
                        //Add Siddhi Marks

                        SSQL = "  select sid,resultId, finalResultId, aplicableSiddhi , percentage from finalResult  where finalResult.stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and resultId = " + CmbResult.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"] + "";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                            {
                                // Here the percentage has SIDDHIPERCENT subtracted before
                                // rounding, and the result is then clamped to 0 to siddhiMaxi.
                                // Example: 48.2 - 45 = 3.2, which rounds to 3; with siddhiMaxi 2
                                // the allowance is 2.
                                double Calculatepercent = Math.Round(CommonObj.checknullDecimal(ds.Tables[0].Rows[k]["percentage"].ToString()) - sid1);
                                double FinalSiddhi;
                                if (Calculatepercent > siddi)
                                {
                                    FinalSiddhi = siddi;
                                }
                                else if (Calculatepercent < 0)
                                {
                                    FinalSiddhi = 0;
                                }
                                else
                                {
                                    FinalSiddhi = Calculatepercent;
                                }

                                // The eligible subjects are ordered only by highest obtain, and
                                // mini and obtain are read as integers in this loop.
                                SSQL = " select resultEntry.* from ResultEntry  where finalResultId = " + ds.Tables[0].Rows[k]["finalResultId"].ToString() + " and include = 1  and obtain < mini AND OBTAIN >= miniForGrace  and choice = 1  order by obtain desc ";
                                dsrs = DbConnectObj.GetDataSet(SSQL);
                                if (dsrs.Tables[0].Rows.Count > 0)
                                {
                                    for (int j = 0; j < dsrs.Tables[0].Rows.Count; j++)
                                    {
                                        int mini = CommonObj.checknullint(dsrs.Tables[0].Rows[j]["MINI"]);
                                        int obtain = CommonObj.checknullint(dsrs.Tables[0].Rows[j]["obtain"]);
                                        double localsid;
                                        // The loop has no early exit, so once the allowance
                                        // reaches 0 each later eligible subject is written an
                                        // obtainSiddhi of 0.
                                        if (mini - obtain >= FinalSiddhi)
                                        {
                                            localsid = FinalSiddhi;
                                            FinalSiddhi = 0;
                                        }
                                        else
                                        {
                                            localsid = mini - obtain;
                                            FinalSiddhi = FinalSiddhi - (mini - obtain);
                                        }
                                        SSQL = "Update ResultEntry set obtainSiddhi = " + localsid + " where ResultEntryId = " + dsrs.Tables[0].Rows[j]["ResultEntryId"].ToString() + " and include = 1  and obtain < mini AND OBTAIN >= miniForGrace  and choice = 1 ";

                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                }

                                //Add Grace Mark

                                SSQL = " select resultEntryId, obtain , obtainSiddhi ,OBTAINKRUPA,MINI  from ResultEntry  where finalResultId = " + ds.Tables[0].Rows[k]["finalResultId"].ToString() + " and include = 1  and choice = 1  and obtain + obtainSiddhi < MINI AND OBTAIN >= miniForGrace ";
                                dsrs = DbConnectObj.GetDataSet(SSQL);
                                double localsid1 = krupa;
                                if (dsrs.Tables[0].Rows.Count > 0)
                                {
                                    for (int j = 0; j < dsrs.Tables[0].Rows.Count; j++)
                                    {
                                        int mini = CommonObj.checknullint(dsrs.Tables[0].Rows[j]["MINI"]);
                                        int obtain = CommonObj.checknullint(dsrs.Tables[0].Rows[j]["obtain"]);
                                        int siddhi = CommonObj.checknullint(dsrs.Tables[0].Rows[j]["obtainsiddhi"]);
                                        localsid1 = krupa;
                                        double Universalvalue;
                                        if (mini - (obtain + siddhi) >= localsid1)
                                        {
                                            Universalvalue = localsid1;
                                            localsid1 = 0;
                                        }
                                        else
                                        {
                                            Universalvalue = mini - (obtain + siddhi);
                                            localsid1 = localsid1 - (mini - (obtain + siddhi));
                                        }
                                        SSQL = "Update ResultEntry set obtainKrupa = " + Universalvalue + " where resultEntryId = " + dsrs.Tables[0].Rows[j]["resultEntryId"].ToString() + " and include = 1  and obtain < mini AND OBTAIN >= miniForGrace  and choice = 1 ";
                                        DbConnectObj.GetDataSet(SSQL);
                                        
                                    //update status as per new changes
                                    modExam.updatePassFailStatus(CommonObj.checknullint(ds.Tables[0].Rows[k]["sid"]), CommonObj.checknullint(ds.Tables[0].Rows[k]["resultId"]));
                                    }
                                }

                            }
                        }
                        //Update The Rankno
                        SSQL = "SELECT divId from Division  where stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString() + " and deptid = " + AppGlobel.Cache["DeptId"] + "";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                            {
                                modExam.updateRankNo(CommonObj.checknullint(ds.Tables[0].Rows[k]["divid"]), CommonObj.checknullint(CmbResult.SelectedValue));
                            }
                        }

                        //Clear the marks of failed students, total the rest

                        DataSet ds4 = new DataSet();
                        // Unlike the earlier reads in this handler, this one is narrowed to the
                        // chosen division.
                        SSQL = "select FinalResult.sId ,finalResultId,status from finalResult,student  where finalResult.sid = student.sid   and resultId = " + CmbResult.SelectedValue + " and finalResult.stdId = " + dsstd.Tables[0].Rows[l]["stdId"].ToString();
                        if (CmbDivision.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and student.divId = " + CmbDivision.SelectedValue;
                        }
                        ds4 = DbConnectObj.GetDataSet(SSQL);
                        if (ds4.Tables[0].Rows.Count > 0)
                        {
                            for (int j = 0; j < ds4.Tables[0].Rows.Count; j++)
                            {
                                // Status is compared as text with ModMain.mVarResultFail. Failing
                                // students lose both bonuses in every subject, and all other
                                // students get their FinalResult totals recalculated.
                                if (ds4.Tables[0].Rows[j]["Status"].ToString() == ModMain.mVarResultFail)
                                {
                                    SSQL = "Update resultEntry set obtainSiddhi = 0 ,obtainKrupa = 0 where finalResultId = " + ds4.Tables[0].Rows[j]["finalResultId"].ToString();
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                                else
                                {
                                    CalculateSiddhiTotal(CommonObj.checknullint(ds4.Tables[0].Rows[j]["finalResultId"]));
                                }
                            }
                        }

                    }
                    // The confirmation appears only when the department has at least one standard
                    // matching the filter.
                    System.Windows.Forms.MessageBox.Show("Record Updated !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Calls modExam.updateSubjectGrade once for each student of the selected standard, and of
        /// the division when one is chosen, for the selected result. The button starts hidden.
        /// </summary>
        private void cmdUpdateSubjectGrade_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please Select Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus(); return;
                }
                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please Select Result !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbResult.Focus(); return;
                }
                if (System.Windows.Forms.MessageBox.Show("Sure To Update The Grade ?? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                DataSet DsStdPrimaryRule = new DataSet();
                SSQL = "select sid from student where STDID = " + CmbStandard.SelectedValue + " and DEPTID = " + AppGlobel.Cache["DeptId"] + "";
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL += " and divId = " + CmbDivision.SelectedValue;
                }
                DsStdPrimaryRule = DbConnectObj.GetDataSet(SSQL);

                if (CommonObj.Checknullds(DsStdPrimaryRule))
                {
                    for (int i = 0; i < DsStdPrimaryRule.Tables[0].Rows.Count; i++)
                    {
                        modExam.updateSubjectGrade(CommonObj.checknullint(DsStdPrimaryRule.Tables[0].Rows[i]["sid"]),CommonObj.checknullint(CmbResult.SelectedValue));
                    }
                }
                System.Windows.Forms.MessageBox.Show("Subject Grade Updated !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion

        /// <summary>
        /// Sums obtainSiddhi, obtainKrupa and obtainSpecial over the included, chosen ResultEntry
        /// rows of one FinalResult and writes them into totalSiddhi, totalKrupa and totalSpecial.
        /// isnull makes a result with no qualifying rows total 0. Example: two subjects with siddhi
        /// 2 each and krupa 1 in one of them give totalSiddhi 4 and totalKrupa 1.
        /// </summary>
        private void CalculateSiddhiTotal(long finalresultid)
        {
            try
            {
                DataSet DsSidTotal = new DataSet();
                DataSet Dsresuldata = new DataSet();
                SSQL = "select  isnull(sum(obtainSiddhi),0) as siddhi ,  isnull(sum(obtainKrupa),0) as krupa,  isnull(sum(obtainSpecial),0) as special  " +
                    "from ResultEntry  where  finalResultId = " + finalresultid + " and include = 1  and choice = 1 ";
                DsSidTotal = DbConnectObj.GetDataSet(SSQL);
                SSQL = "select finalResultId,totalSiddhi,totalkrupa,totalSpecial from finalResult  where finalResultId = " + finalresultid;
                Dsresuldata = DbConnectObj.GetDataSet(SSQL);
                // The update runs only when the FinalResult row exists, and the existing totals
                // that are read are replaced outright rather than added to.
                if (Dsresuldata.Tables[0].Rows.Count > 0)
                {
                    double Siddhi1 = CommonObj.checknullDecimal(DsSidTotal.Tables[0].Rows[0]["Siddhi"]);
                    double Krupa1 = CommonObj.checknullDecimal(DsSidTotal.Tables[0].Rows[0]["Krupa"]);
                    double Special = CommonObj.checknullDecimal(DsSidTotal.Tables[0].Rows[0]["special"]);
                    SSQL = "Update finalResult set totalSiddhi = " + Siddhi1 + " , totalKrupa = " + Krupa1 + " , totalSpecial = " + Special + " where finalResultId = " + finalresultid + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Takes no sender or event arguments and is not attached to any control in
        /// InitializeComponent. For each FinalResult of the selected standard and result it reads
        /// included, chosen subjects whose combined obtain, siddhi and krupa are below 35. With
        /// fewer than three such subjects it reads the band from 25 to below 35, and when that band
        /// holds more than two rows it reads the band from 20 to below 35.
        /// </summary>
        private void cmdApplyPrimaryRules_Click()
        {
            try
            {
                // The confirmation is asked before the standard and result selections are checked.
                if (System.Windows.Forms.MessageBox.Show("Sure To Apply The Primary Exam Rules ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (CmbStandard.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (CmbResult.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Result !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DataSet ds6 = new DataSet();
                DataSet ds7 = new DataSet();

                SSQL = "select status ,sid,resultId,finalResultId,stdId from finalResult  where stdId = " + CmbStandard.SelectedValue + " and resultId = " + CmbResult.SelectedValue + "";
                ds2 = DbConnectObj.GetDataSet(SSQL);
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    for (int k = 0; k < ds2.Tables[0].Rows.Count; k++)
                    {
                        SSQL = "select resultEntry.* from ResultEntry  where finalResultId = " + ds2.Tables[0].Rows[k]["FinalResultId"].ToString() + " and resultEntry.include = 1  and resultEntry.choice = 1  and resultEntry.obtain + resultEntry.obtainSiddhi + resultEntry.obtainKrupa < 35 ";
                        ds3 = DbConnectObj.GetDataSet(SSQL);
                        // Example: a student with two subjects below 35 passes this test, since 2
                        // is less than 3, and moves on to the next band query.
                        if (ds3.Tables[0].Rows.Count < 3)
                        {
                            SSQL = "select resultEntry.* from ResultEntry  where finalResultId = " + ds2.Tables[0].Rows[k]["FinalResultId"].ToString() + " and resultEntry.include = 1  and resultEntry.choice = 1  and resultEntry.obtain + resultEntry.obtainSiddhi + resultEntry.obtainKrupa >= 25  and resultEntry.obtain + resultEntry.obtainSiddhi + resultEntry.obtainKrupa < 35 ";
                            ds6 = DbConnectObj.GetDataSet(SSQL);
                            if (ds6.Tables[0].Rows.Count > 2)
                            {
                                SSQL = "select resultEntry.* from ResultEntry  where finalResultId = " + ds2.Tables[0].Rows[k]["FinalResultId"].ToString() + " and resultEntry.include = 1  and resultEntry.choice = 1  and resultEntry.obtain + resultEntry.obtainSiddhi + resultEntry.obtainKrupa >= 20  and resultEntry.obtain + resultEntry.obtainSiddhi + resultEntry.obtainKrupa < 35 ";
                                ds7 = DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }


        #region "Dispose"
        /// <summary>
        /// Disposes the designer container first, then lets the base form release its controls and
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Windows Form Designer generated code "

        /// <summary>
        /// Designer layout in which every control sits on HeadingPanel, which Activated recentres.
        /// cmdUpdateSubjectGrade, cmdApplyExamRules, chkExecuteSp and label2 start hidden, and
        /// Delete starts visible until Load applies the global option. Only CmbStandard has a
        /// SelectedIndexChanged handler, so changing the division or result reloads nothing.
        /// ControlBox is off, and Load and Activated are attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.cmdUpdateSubjectGrade = new System.Windows.Forms.Button();
            this.cmdSubjectRank = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdApplyExamRules = new System.Windows.Forms.Button();
            this.chkExecuteSp = new System.Windows.Forms.CheckBox();
            this.cmdSetSubOrder = new System.Windows.Forms.Button();
            this.cmdApplyKrupa = new System.Windows.Forms.Button();
            this.cmdApplySiddhi = new System.Windows.Forms.Button();
            this.cmdApplyRemark2 = new System.Windows.Forms.Button();
            this.cmdApplyRemark1 = new System.Windows.Forms.Button();
            this.CmbRemark1 = new System.Windows.Forms.ComboBox();
            this.cmdDeleteResult = new System.Windows.Forms.Button();
            this.CmbResult = new System.Windows.Forms.ComboBox();
            this.cmdReGenerateResult = new System.Windows.Forms.Button();
            this.cmdGenerateResult = new System.Windows.Forms.Button();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.lblRemark1 = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdUpdateSubjectGrade);
            this.HeadingPanel.Controls.Add(this.cmdSubjectRank);
            this.HeadingPanel.Controls.Add(this.label2);
            this.HeadingPanel.Controls.Add(this.cmdApplyExamRules);
            this.HeadingPanel.Controls.Add(this.chkExecuteSp);
            this.HeadingPanel.Controls.Add(this.cmdSetSubOrder);
            this.HeadingPanel.Controls.Add(this.cmdApplyKrupa);
            this.HeadingPanel.Controls.Add(this.cmdApplySiddhi);
            this.HeadingPanel.Controls.Add(this.cmdApplyRemark2);
            this.HeadingPanel.Controls.Add(this.cmdApplyRemark1);
            this.HeadingPanel.Controls.Add(this.CmbRemark1);
            this.HeadingPanel.Controls.Add(this.cmdDeleteResult);
            this.HeadingPanel.Controls.Add(this.CmbResult);
            this.HeadingPanel.Controls.Add(this.cmdReGenerateResult);
            this.HeadingPanel.Controls.Add(this.cmdGenerateResult);
            this.HeadingPanel.Controls.Add(this.CmbDivision);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Controls.Add(this.lblRemark1);
            this.HeadingPanel.Controls.Add(this.lblResult);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Location = new System.Drawing.Point(14, 10);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(517, 392);
            this.HeadingPanel.TabIndex = 0;
            // 
            // cmdUpdateSubjectGrade
            // 
            this.cmdUpdateSubjectGrade.Location = new System.Drawing.Point(219, 340);
            this.cmdUpdateSubjectGrade.Name = "cmdUpdateSubjectGrade";
            this.cmdUpdateSubjectGrade.Size = new System.Drawing.Size(113, 34);
            this.cmdUpdateSubjectGrade.TabIndex = 51;
            this.cmdUpdateSubjectGrade.Tag = "3";
            this.cmdUpdateSubjectGrade.Text = "Update Subject Grade";
            this.cmdUpdateSubjectGrade.UseVisualStyleBackColor = true;
            this.cmdUpdateSubjectGrade.Visible = false;
            this.cmdUpdateSubjectGrade.Click += new System.EventHandler(this.cmdUpdateSubjectGrade_Click);
            // 
            // cmdSubjectRank
            // 
            this.cmdSubjectRank.Location = new System.Drawing.Point(306, 293);
            this.cmdSubjectRank.Name = "cmdSubjectRank";
            this.cmdSubjectRank.Size = new System.Drawing.Size(146, 34);
            this.cmdSubjectRank.TabIndex = 50;
            this.cmdSubjectRank.Tag = "3";
            this.cmdSubjectRank.Text = "Subjectwise Rank";
            this.cmdSubjectRank.UseVisualStyleBackColor = true;
            this.cmdSubjectRank.Click += new System.EventHandler(this.cmdSubjectRank_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(128, 361);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 49;
            this.label2.Tag = "3";
            this.label2.Text = "Work Pending";
            this.label2.Visible = false;
            // 
            // cmdApplyExamRules
            // 
            this.cmdApplyExamRules.Location = new System.Drawing.Point(338, 340);
            this.cmdApplyExamRules.Name = "cmdApplyExamRules";
            this.cmdApplyExamRules.Size = new System.Drawing.Size(113, 34);
            this.cmdApplyExamRules.TabIndex = 48;
            this.cmdApplyExamRules.Tag = "3";
            this.cmdApplyExamRules.Text = "Apply Exam Rules";
            this.cmdApplyExamRules.UseVisualStyleBackColor = true;
            this.cmdApplyExamRules.Visible = false;
            this.cmdApplyExamRules.Click += new System.EventHandler(this.cmdApplyExamRules_Click);
            // 
            // chkExecuteSp
            // 
            this.chkExecuteSp.AutoSize = true;
            this.chkExecuteSp.Location = new System.Drawing.Point(144, 333);
            this.chkExecuteSp.Name = "chkExecuteSp";
            this.chkExecuteSp.Size = new System.Drawing.Size(82, 17);
            this.chkExecuteSp.TabIndex = 47;
            this.chkExecuteSp.Tag = "3";
            this.chkExecuteSp.Text = "Execute SP";
            this.chkExecuteSp.UseVisualStyleBackColor = true;
            this.chkExecuteSp.Visible = false;
            this.chkExecuteSp.Click += new System.EventHandler(this.chkExecuteSp_Click);
            // 
            // cmdSetSubOrder
            // 
            this.cmdSetSubOrder.Location = new System.Drawing.Point(144, 293);
            this.cmdSetSubOrder.Name = "cmdSetSubOrder";
            this.cmdSetSubOrder.Size = new System.Drawing.Size(146, 34);
            this.cmdSetSubOrder.TabIndex = 46;
            this.cmdSetSubOrder.Tag = "3";
            this.cmdSetSubOrder.Text = "Set Sub Order ";
            this.cmdSetSubOrder.UseVisualStyleBackColor = true;
            this.cmdSetSubOrder.Click += new System.EventHandler(this.cmdSetSubOrder_Click);
            // 
            // cmdApplyKrupa
            // 
            this.cmdApplyKrupa.Location = new System.Drawing.Point(306, 249);
            this.cmdApplyKrupa.Name = "cmdApplyKrupa";
            this.cmdApplyKrupa.Size = new System.Drawing.Size(146, 34);
            this.cmdApplyKrupa.TabIndex = 45;
            this.cmdApplyKrupa.Tag = "3";
            this.cmdApplyKrupa.Text = "Apply Krupa";
            this.cmdApplyKrupa.UseVisualStyleBackColor = true;
            this.cmdApplyKrupa.Click += new System.EventHandler(this.cmdApplyKrupa_Click);
            // 
            // cmdApplySiddhi
            // 
            this.cmdApplySiddhi.Location = new System.Drawing.Point(144, 249);
            this.cmdApplySiddhi.Name = "cmdApplySiddhi";
            this.cmdApplySiddhi.Size = new System.Drawing.Size(146, 34);
            this.cmdApplySiddhi.TabIndex = 44;
            this.cmdApplySiddhi.Tag = "3";
            this.cmdApplySiddhi.Text = "Apply Siddhi ";
            this.cmdApplySiddhi.UseVisualStyleBackColor = true;
            this.cmdApplySiddhi.Click += new System.EventHandler(this.cmdApplySiddhi_Click);
            // 
            // cmdApplyRemark2
            // 
            this.cmdApplyRemark2.Location = new System.Drawing.Point(306, 209);
            this.cmdApplyRemark2.Name = "cmdApplyRemark2";
            this.cmdApplyRemark2.Size = new System.Drawing.Size(146, 34);
            this.cmdApplyRemark2.TabIndex = 43;
            this.cmdApplyRemark2.Tag = "3";
            this.cmdApplyRemark2.Text = "Apply Remark 2";
            this.cmdApplyRemark2.UseVisualStyleBackColor = true;
            this.cmdApplyRemark2.Click += new System.EventHandler(this.cmdApplyRemark2_Click);
            // 
            // cmdApplyRemark1
            // 
            this.cmdApplyRemark1.Location = new System.Drawing.Point(144, 209);
            this.cmdApplyRemark1.Name = "cmdApplyRemark1";
            this.cmdApplyRemark1.Size = new System.Drawing.Size(146, 34);
            this.cmdApplyRemark1.TabIndex = 42;
            this.cmdApplyRemark1.Tag = "3";
            this.cmdApplyRemark1.Text = "Apply Remark 1";
            this.cmdApplyRemark1.UseVisualStyleBackColor = true;
            this.cmdApplyRemark1.Click += new System.EventHandler(this.cmdApplyRemark1_Click);
            // 
            // CmbRemark1
            // 
            this.CmbRemark1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbRemark1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbRemark1.FormattingEnabled = true;
            this.CmbRemark1.Location = new System.Drawing.Point(122, 171);
            this.CmbRemark1.Name = "CmbRemark1";
            this.CmbRemark1.Size = new System.Drawing.Size(348, 21);
            this.CmbRemark1.TabIndex = 40;
            this.CmbRemark1.Tag = "";
            // 
            // cmdDeleteResult
            // 
            this.cmdDeleteResult.Location = new System.Drawing.Point(360, 117);
            this.cmdDeleteResult.Name = "cmdDeleteResult";
            this.cmdDeleteResult.Size = new System.Drawing.Size(110, 34);
            this.cmdDeleteResult.TabIndex = 39;
            this.cmdDeleteResult.Tag = "3";
            this.cmdDeleteResult.Text = "Delete";
            this.cmdDeleteResult.UseVisualStyleBackColor = true;
            this.cmdDeleteResult.Click += new System.EventHandler(this.cmdDeleteResult_Click);
            // 
            // CmbResult
            // 
            this.CmbResult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbResult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbResult.FormattingEnabled = true;
            this.CmbResult.Location = new System.Drawing.Point(122, 77);
            this.CmbResult.Name = "CmbResult";
            this.CmbResult.Size = new System.Drawing.Size(348, 21);
            this.CmbResult.TabIndex = 37;
            this.CmbResult.Tag = "";
            // 
            // cmdReGenerateResult
            // 
            this.cmdReGenerateResult.Location = new System.Drawing.Point(244, 117);
            this.cmdReGenerateResult.Name = "cmdReGenerateResult";
            this.cmdReGenerateResult.Size = new System.Drawing.Size(110, 34);
            this.cmdReGenerateResult.TabIndex = 35;
            this.cmdReGenerateResult.Tag = "3";
            this.cmdReGenerateResult.Text = "Re - Generate";
            this.cmdReGenerateResult.UseVisualStyleBackColor = true;
            this.cmdReGenerateResult.Click += new System.EventHandler(this.cmdReGenerateResult_Click);
            // 
            // cmdGenerateResult
            // 
            this.cmdGenerateResult.Location = new System.Drawing.Point(122, 117);
            this.cmdGenerateResult.Name = "cmdGenerateResult";
            this.cmdGenerateResult.Size = new System.Drawing.Size(116, 34);
            this.cmdGenerateResult.TabIndex = 31;
            this.cmdGenerateResult.Tag = "3";
            this.cmdGenerateResult.Text = "Generate ";
            this.cmdGenerateResult.UseVisualStyleBackColor = true;
            this.cmdGenerateResult.Click += new System.EventHandler(this.cmdGenerateResult_Click);
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(122, 46);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(348, 21);
            this.CmbDivision.TabIndex = 26;
            this.CmbDivision.Tag = "";
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(122, 13);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(348, 21);
            this.CmbStandard.TabIndex = 24;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // lblRemark1
            // 
            this.lblRemark1.Location = new System.Drawing.Point(-1, 173);
            this.lblRemark1.Name = "lblRemark1";
            this.lblRemark1.Size = new System.Drawing.Size(115, 18);
            this.lblRemark1.TabIndex = 41;
            this.lblRemark1.Tag = "3";
            this.lblRemark1.Text = "Remark 1 :";
            this.lblRemark1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(-1, 79);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(115, 18);
            this.lblResult.TabIndex = 38;
            this.lblResult.Tag = "";
            this.lblResult.Text = "Result :";
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(-1, 48);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(115, 18);
            this.lblDivision.TabIndex = 30;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(-1, 16);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(115, 18);
            this.lblStandard.TabIndex = 28;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // GenerateResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 414);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Name = "GenerateResult";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.GenerateResult_Activated);
            this.Load += new System.EventHandler(this.GenerateResult_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        }
}
