/*
 * Lets the user enter one grade per student for a chosen division, result and activity, and saves
 * the grades to CoScholasticEvaluationGrade. Choosing a standard refills the division list. View
 * loads every active student of the division together with any grade already saved, and Grade is
 * the only column the user can edit. Saving comes through EventMng_Validate, which checks the
 * grades against the grade set and then replaces each student's stored grade. View and the save
 * path both require the selections that Selected checks.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Co-scholastic evaluation by code: for one activity, the grade code of each student of a division
    /// for a result (CoScholasticEvaluationGrade); a code not in the grade set is refused.
    /// </summary>
    public partial class CoscholasticEvaluation_Codewise : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion Declaration

        public CoscholasticEvaluation_Codewise()
        {
            InitializeComponent();
        }

        #region Events

        private void CoscholasticEvaluation_Codewise_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExam_CoScholasticEvaluationCodeWise";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                modExam.FillExamCombo(CmbStandard, "select stdId, stdName from Standard where deptId = @p0 order by stdOrder", AppGlobel.Cache["DeptId"]);
                modExam.FillExamCombo(CmbResult, "select Id, cDesc from mstResult where LngId = @p0 order by orderIndex", AppGlobel.Cache["LngId"]);
                // Keeps activities whose LngId equals the session language, and also those with no
                // LngId, because isnull turns a null LngId into the parameter itself.
                modExam.FillExamCombo(CmbActivity, "select Id, cDesc from mstActivity where isnull(LngId, @p0) = @p0 order by ORDERINDEX", AppGlobel.Cache["LngId"]);
                // The handler is attached only after the standard list has been filled, so that
                // fill does not start a division query during load.
                CmbStandard.SelectedIndexChanged += CmbStandard_SelectedIndexChanged;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void CoscholasticEvaluation_Codewise_Activated(object sender, EventArgs e)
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

        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            modExam.FillExamCombo(CmbDivision, "select divId, divName from Division where stdId = @p0 order by divOrder", CommonObj.checknullint(CmbStandard.SelectedValue));
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Selected())
                    return;
                // The left join keeps every active student of the division, even one with no saved
                // grade, whose Grade then comes back null. The ResultId, ActivityId and IsSubject
                // filters sit in the join condition rather than the WHERE clause. They limit which
                // grade is matched without dropping any student. The arguments follow the order
                // @p0 division, @p1 result, @p2 activity.
                DetailGridView.DataSource = modExam.ExamData("select S.sId, S.rollno as RollNo, S.name as Name, G.grade as Grade from Student S left join CoScholasticEvaluationGrade G" +
                    " on G.sId = S.sId and G.ResultId = @p1 and G.ActivityId = @p2 and G.IsSubject = 0 where S.divId = @p0 and S.active = 1 order by S.rollno",
                    CommonObj.checknullint(CmbDivision.SelectedValue), CommonObj.checknullint(CmbResult.SelectedValue), CommonObj.checknullint(CmbActivity.SelectedValue)).Tables[0];
                // sId stays in the table as the key the save loop uses, but it is hidden from the
                // user.
                DetailGridView.Columns["sId"].Visible = false;
                DetailGridView.Columns["RollNo"].ReadOnly = true;
                DetailGridView.Columns["Name"].ReadOnly = true;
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
            if (CommonObj.checknullint(CmbDivision.SelectedValue) <= 0 || CommonObj.checknullint(CmbResult.SelectedValue) <= 0 || CommonObj.checknullint(CmbActivity.SelectedValue) <= 0)
            {
                MessageBox.Show("Select The Standard, Division, Result And Activity !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        public void EventMng_Validate()
        {
            try
            {
                // EndEdit commits a cell that is still being typed into, so the grade in the
                // current cell reaches the DataTable before it is checked and saved.
                DetailGridView.EndEdit();
                DataTable dt = DetailGridView.DataSource as DataTable;
                // dt stays null until View has bound a table, so saving before View only sets the
                // event flags below.
                if (Selected() && dt != null)
                {
                    // A non-empty return is shown as the grade that failed, and in that case
                    // nothing is saved.
                    string wrong = GridMaster.NotInGradeSet(dt);
                    if (wrong != "")
                    {
                        MessageBox.Show("Grade " + wrong + " Is Not In The Grade Set !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        int resultId = CommonObj.checknullint(CmbResult.SelectedValue), activityId = CommonObj.checknullint(CmbActivity.SelectedValue);
                        // Each row is saved by deleting its stored grade for this result, this
                        // activity and IsSubject 0, then inserting the new one. A blank grade
                        // stops after the delete, which clears it. For example, a Grade of " B "
                        // is stored as "B", while an emptied cell leaves the student with no row.
                        // No transaction spans the loop, so rows handled before an exception stay
                        // changed.
                        foreach (DataRow dr in dt.Rows)
                        {
                            modExam.ExamData("delete from CoScholasticEvaluationGrade where sId = @p0 and ResultId = @p1 and ActivityId = @p2 and IsSubject = 0", dr["sId"], resultId, activityId);
                            if (CommonObj.checknullstring(dr["Grade"]).Trim() == "")
                                continue;
                            // The key comes from GetMaxId on each insert. The user code and the
                            // number from VbFunction.DateToNumber fill adduser and adddate.
                            modExam.ExamData("insert into CoScholasticEvaluationGrade (CoscholasticEvaluationID, orgid, deptId, sId, ResultId, ActivityId, grade, IsSubject, adduser, adddate) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 0, @p7, @p8)",
                                DbConnectObj.GetMaxId("CoscholasticEvaluationID", "CoScholasticEvaluationGrade", ""), AppGlobel.Cache["OrgId"], AppGlobel.Cache["DeptId"], dr["sId"], resultId, activityId,
                                CommonObj.checknullstring(dr["Grade"]).Trim(), AppGlobel.Cache["UserCode"], VbFunction.DateToNumber(DateTime.Now.ToString()));
                        }
                        MessageBox.Show("Co-Scholastic Evaluation Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            // These three flags are set on every path: after a save, after a refused grade and
            // after a logged error.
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
