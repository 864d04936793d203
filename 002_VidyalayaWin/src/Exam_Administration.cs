/*
 * Lets the user pick a standard and a result, shows the final result rows stored for that pair,
 * and deletes those rows from three tables on request. Load fills both combos and only then hooks
 * their change events, so the grid is queried each time either selection changes. The delete path
 * checks both selections, refuses a locked result, asks for confirmation, deletes, then refreshes
 * the grid through the same ShowResult query. Every handler logs exceptions through AuditHelper
 * instead of letting them escape.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Exam administration (superuser): lists a standard's generated result and deletes it (final
    /// result, subject rows and indicators) so it can be generated afresh; a locked result is kept.
    /// </summary>
    public partial class Exam_Administration : Form, EventMng_ExitForm
    {
        #region Declaration

        /// <summary>
        /// Receives the menu name on load; of the event-manager callbacks, this form implements
        /// only EventMng_ExitForm.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion Declaration

        public Exam_Administration()
        {
            InitializeComponent();
        }

        #region Events

        private void Exam_Administration_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExamPrimary_Form(2)";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                // Standards are limited to the current department and results to the current
                // language, both read from AppGlobel.Cache and passed as @p0.
                modExam.FillExamCombo(CmbStandard, "select stdId, stdName from Standard where deptId = @p0 order by stdOrder", AppGlobel.Cache["DeptId"]);
                modExam.FillExamCombo(CmbResult, "select Id, cDesc from mstResult where LngId = @p0 order by orderIndex", AppGlobel.Cache["LngId"]);
                // Handlers are attached after the combos are filled, so filling them does not run
                // ShowResult.
                CmbStandard.SelectedIndexChanged += Combo_SelectedIndexChanged;
                CmbResult.SelectedIndexChanged += Combo_SelectedIndexChanged;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void Exam_Administration_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(MainPanel, this, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowResult();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int stdId = CommonObj.checknullint(CmbStandard.SelectedValue);
                int resultId = CommonObj.checknullint(CmbResult.SelectedValue);
                // Both ids must be positive before the lock check or any delete is attempted.
                if (stdId <= 0 || resultId <= 0)
                {
                    MessageBox.Show("Select The Standard And Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // A true return from GetExamLockStatus stops the delete before the confirmation
                // prompt appears.
                if (CommonObj.GetExamLockStatus(stdId, resultId, 2))
                {
                    MessageBox.Show("Can Not Delete !! Result Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // No is the default button, so pressing Enter cancels the delete.
                if (MessageBox.Show("R U SURE TO DELETE THE RESULT ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                // Each table is cleared by its own ExamData call in this order; if one call
                // throws, the later tables are not reached and the exception is only logged.
                foreach (string table in new[] { "resultEntry", "ResultIndicator", "finalResult" })
                {
                    // Rows are matched on standard, result and the current department, so rows
                    // with the same ids in other departments are kept.
                    modExam.ExamData("delete from " + table + " where stdId = @p0 and resultId = @p1 and deptId = @p2", stdId, resultId, AppGlobel.Cache["DeptId"]);
                }
                // Reloading after the deletes shows the grid with the rows removed for this
                // standard and result.
                ShowResult();
                MessageBox.Show("Result Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion Events

        #region Methods

        private void ShowResult()
        {
            try
            {
                // Joins finalResult to Student on sid, filters by the two selections and the
                // department, orders by roll number, and binds the first returned table to the
                // grid.
                DetailGridView.DataSource = modExam.ExamData("select S.rollno as RollNo, S.name as Name, F.TotalObtain, F.percentage as Percentage, F.status as Status from finalResult F inner join Student S on S.sId = F.sid" +
                    " where F.stdId = @p0 and F.resultId = @p1 and F.deptId = @p2 order by S.rollno", CommonObj.checknullint(CmbStandard.SelectedValue), CommonObj.checknullint(CmbResult.SelectedValue), AppGlobel.Cache["DeptId"]).Tables[0];
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Implements the exit callback by closing the form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion Methods
    }
}
