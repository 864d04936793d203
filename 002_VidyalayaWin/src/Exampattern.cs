/*
 * Fills the standard and result lists for the department and language held in AppGlobel.Cache. On
 * Generate it checks both choices, then reads ResultSetting to confirm the pair is flagged
 * IsAsPerPrimary. It then runs the GenerateExamPrimaryMarksheet stored procedure once for each
 * division of the standard. Finally it binds the grid to the marksheet rows of the standard. Every
 * handler logs its own exceptions through AuditHelperObj with the form name and method, so a
 * failure ends that handler without a message to the user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Primary exam pattern: for a standard and a result set as per the primary marksheet, builds the
    /// primary marksheet rows (ExamPrimaryMarksheet) of each division and lists them.
    /// </summary>
    public partial class Exampattern : Form, EventMng_ExitForm
    {
        #region Declaration

        /// <summary>
        /// Helper objects are created per form instance and shared by all handlers; EventMng also
        /// carries the menu name set on load.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion Declaration

        public Exampattern()
        {
            InitializeComponent();
        }

        #region Events

        private void Exampattern_Load(object sender, EventArgs e)
        {
            try
            {
                // The menu name and blank-form mode are set before the lists load, so they are in
                // place even if a list query then throws.
                EventMng.mvarMenuName = "mnuExamPrimary_Form(1)";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                // @p0 takes the cached department id, so only that department's standards are
                // offered, in stdOrder.
                modExam.FillExamCombo(CmbStandard, "select stdId, stdName from Standard where deptId = @p0 order by stdOrder", AppGlobel.Cache["DeptId"]);
                modExam.FillExamCombo(CmbResult, "select Id, cDesc from mstResult where LngId = @p0 order by orderIndex", AppGlobel.Cache["LngId"]);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void Exampattern_Activated(object sender, EventArgs e)
        {
            try
            {
                // Runs on every activation, so the main panel is re-centred each time the form
                // regains focus.
                CommonObj.CenterMainFrame(MainPanel, this, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BtnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // The <= 0 tests below treat any non-positive id as no choice, and stop before any
                // database work.
                int stdId = CommonObj.checknullint(CmbStandard.SelectedValue);
                int resultId = CommonObj.checknullint(CmbResult.SelectedValue);
                if (stdId <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus();
                    return;
                }
                if (resultId <= 0)
                {
                    MessageBox.Show("Select The Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbResult.Focus();
                    return;
                }
                // isnull turns a missing flag into 0. Generation is refused when no ResultSetting
                // row matches standard, result and department, or when the first row's flag is
                // false.
                DataSet ds = modExam.ExamData("select isnull(IsAsPerPrimary, 0) as IsAsPerPrimary from ResultSetting where stdId = @p0 and resultId = @p1 and deptId = @p2", stdId, resultId, AppGlobel.Cache["DeptId"]);
                if (!CommonObj.Checknullds(ds) || !Convert.ToBoolean(ds.Tables[0].Rows[0]["IsAsPerPrimary"]))
                {
                    MessageBox.Show("Result Setting Is Not As Per Primary Marksheet !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Each division goes through its own call, and that method catches and logs its
                // own errors, so a failing division does not stop the later ones. A standard with
                // no divisions generates nothing, but the grid below still lists any existing
                // rows.
                foreach (DataRow dr in modExam.ExamData("select divId from Division where stdId = @p0", stdId).Tables[0].Rows)
                {
                    ExamPrimaryMarksheetGenerate(stdId, CommonObj.checknullint(dr["divId"]), resultId);
                }
                // The result id is matched against P.TermId. The left join keeps students without
                // a division, who show a blank Division. Rows sort by division name, then roll
                // number.
                DetailGridView.DataSource = modExam.ExamData("select S.rollno as RollNo, S.name as Name, D.divName as Division from ExamPrimaryMarksheet P inner join Student S on S.sId = P.sid" +
                    " left join Division D on D.divId = S.divId where P.TermId = @p0 and P.stdid = @p1 order by D.divName, S.rollno", resultId, stdId).Tables[0];
                MessageBox.Show("Primary Marksheet Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Rebuilds the primary marksheet rows of a division's students with a generated result for the term.
        /// </summary>
        public void ExamPrimaryMarksheetGenerate(int StdId, int DivId, int ResultId)
        {
            // The three ids are sent as BigInt parameters whose names must match the procedure's.
            // The returned DataSet is discarded, since only the procedure's writes matter here.
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@rResultId", SqlDbType.BigInt) { Value = ResultId });
                param.Add(new SqlParameter("@rStdId", SqlDbType.BigInt) { Value = StdId });
                param.Add(new SqlParameter("@rDivId", SqlDbType.BigInt) { Value = DivId });
                DbConnectObj.GetDatasetFromSp("GenerateExamPrimaryMarksheet", param);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Satisfies EventMng_ExitForm by closing the form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion Methods
    }
}
