/*
 * Loads standards, exams and subjects into drop-down lists, and reloads divisions whenever the
 * standard changes. On View it shows the existing markEntry rows for the chosen division, exam,
 * subject and standard, with Obtain as the only editable column. EventMng_Validate writes the grid
 * back: it commits the pending edit, refuses to save if the exam is locked or any Obtain exceeds
 * its MaxMark, and otherwise updates each row by its hidden markEntryId. Handler errors are logged
 * through AuditHelper, not rethrown.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Scholastic mark entry: the marks of one subject of an exam for the students of a division, on the
    /// mark entry rows generated for them (markEntry); a mark over the maximum, or a locked exam, is refused.
    /// </summary>
    public partial class ScholasticMarkEntry : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion Declaration

        public ScholasticMarkEntry()
        {
            InitializeComponent();
        }

        #region Events

        private void ScholasticMarkEntry_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuicard_form_7";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                // Standards are limited to the cached department, and exams and subjects to the
                // cached LngId. Each query's @p0 is bound to the trailing argument.
                modExam.FillExamCombo(CmbStandard, "select stdId, stdName from Standard where deptId = @p0 order by stdOrder", AppGlobel.Cache["DeptId"]);
                modExam.FillExamCombo(CmbExam, "select Id, cDesc from mstExam where LngId = @p0 order by OrderIndex", AppGlobel.Cache["LngId"]);
                modExam.FillExamCombo(CmbSubject, "select Id, cDesc from mstSubject where LngId = @p0 order by ORDERINDEX", AppGlobel.Cache["LngId"]);
                // The handler is attached only after the fills, so filling the standards here does
                // not itself load divisions.
                CmbStandard.SelectedIndexChanged += CmbStandard_SelectedIndexChanged;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ScholasticMarkEntry_Activated(object sender, EventArgs e)
        {
            try
            {
                // This runs on every activation, so the panel is re-centred each time the form
                // regains focus.
                CommonObj.CenterMainFrame(MainPanel, this, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Lists only the divisions whose stdId matches the chosen standard, ordered by
            // divOrder.
            modExam.FillExamCombo(CmbDivision, "select divId, divName from Division where stdId = @p0 order by divOrder", CommonObj.checknullint(CmbStandard.SelectedValue));
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops here, after Selected has shown its message, unless all four lists hold an
                // id above zero.
                if (!Selected())
                    return;
                // Parameters bind in argument order: @p0 is the division, @p1 the exam, @p2 the
                // subject and @p3 the standard. Rows whose choice is null or 1 are kept. The
                // aliases become the grid column names that the lines below and EventMng_Validate
                // look up by name.
                DetailGridView.DataSource = modExam.ExamData("select M.markEntryId, S.rollno as RollNo, S.name as Name, M.maxiMark as MaxMark, M.obtain as Obtain from markEntry M inner join Student S on S.sId = M.sid" +
                    " where S.divId = @p0 and M.examId = @p1 and M.subId = @p2 and M.stdId = @p3 and isnull(M.choice, 1) = 1 order by S.rollno",
                    CommonObj.checknullint(CmbDivision.SelectedValue), CommonObj.checknullint(CmbExam.SelectedValue), CommonObj.checknullint(CmbSubject.SelectedValue), CommonObj.checknullint(CmbStandard.SelectedValue)).Tables[0];
                // markEntryId stays in the table because the save updates each row by it.
                DetailGridView.Columns["markEntryId"].Visible = false;
                foreach (string col in new[] { "RollNo", "Name", "MaxMark" })
                    DetailGridView.Columns[col].ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion Events

        #region DataControlEvent

        private bool Selected()
        {
            if (CommonObj.checknullint(CmbStandard.SelectedValue) <= 0 || CommonObj.checknullint(CmbDivision.SelectedValue) <= 0 || CommonObj.checknullint(CmbExam.SelectedValue) <= 0 || CommonObj.checknullint(CmbSubject.SelectedValue) <= 0)
            {
                MessageBox.Show("Select The Standard, Division, Exam And Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        public void EventMng_Validate()
        {
            try
            {
                // Commits the cell still being edited, so its value is in the DataTable before the
                // checks and the save read it.
                DetailGridView.EndEdit();
                DataTable dt = DetailGridView.DataSource as DataTable;
                // With an incomplete selection, Selected has already shown its message; with no
                // grid loaded there is nothing to save. Both cases fall through to the flags
                // below.
                if (!Selected() || dt == null)
                {
                }
                else if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue), CommonObj.checknullint(CmbExam.SelectedValue), 1))
                {
                    MessageBox.Show("Can Not Save !! Exam Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Compares each row's own values. For example, Obtain 45 against MaxMark 40
                    // matches, so the first such row's roll number is shown and nothing is
                    // written.
                    DataRow[] over = dt.Select("Obtain > MaxMark");
                    if (over.Length > 0)
                    {
                        MessageBox.Show("Obtain Marks More Than Maximum Marks For Roll No " + over[0]["RollNo"] + " !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Every row is written, edited or not, each as its own update stamped with
                        // the cached user code and the current time as converted by DateToNumber.
                        foreach (DataRow dr in dt.Rows)
                        {
                            modExam.ExamData("update markEntry set obtain = @p1, Edituser = @p2, EditDate = @p3 where markEntryId = @p0", dr["markEntryId"], dr["Obtain"],
                                AppGlobel.Cache["UserCode"], VbFunction.DateToNumber(DateTime.Now.ToString()));
                        }
                        MessageBox.Show("Marks Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            // These flags are set on every path: after a save, a refusal or a logged error.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_PrintReport()
        {
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion DataControlEvent
    }
}
