/*
 * Records grades for one indicator of a subject, for each student of a division, under a chosen
 * result. Load fills the standard, result and subject lists, then hooks the cascades from standard
 * to division and from subject to indicator. View binds the grid to the active students of the
 * division, each with any grade already stored for that result, subject and indicator. The toolbar
 * save checks the grades against the grade set, then deletes and re-inserts each student's grade.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Scholastic evaluation: for one indicator of a subject, the grade of each student of a division for
    /// a result (ScholasticEvaluationGrade); a grade not in the grade set is refused.
    /// </summary>
    public partial class ScholasticEvaluation : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        /// <summary>
        /// The form uses this instance only to set mvarMenuName at load.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion Declaration

        public ScholasticEvaluation()
        {
            InitializeComponent();
        }

        #region Events

        private void ScholasticEvaluation_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuicard_form_8";
                // The edit mode is set once, at load.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                modExam.FillExamCombo(CmbStandard, "select stdId, stdName from Standard where deptId = @p0 order by stdOrder", AppGlobel.Cache["DeptId"]);
                modExam.FillExamCombo(CmbResult, "select Id, cDesc from mstResult where LngId = @p0 order by orderIndex", AppGlobel.Cache["LngId"]);
                modExam.FillExamCombo(CmbSubject, "select Id, cDesc from mstSubject where LngId = @p0 order by ORDERINDEX", AppGlobel.Cache["LngId"]);
                // The handlers are hooked only after the lists are filled, so filling the
                // standards at load does not trigger a division fill.
                CmbStandard.SelectedIndexChanged += CmbStandard_SelectedIndexChanged;
                CmbSubject.SelectedIndexChanged += CmbSubject_SelectedIndexChanged;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ScholasticEvaluation_Activated(object sender, EventArgs e)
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
            // Each change of standard refills the division list with that standard's divisions,
            // ordered by divOrder.
            modExam.FillExamCombo(CmbDivision, "select divId, divName from Division where stdId = @p0 order by divOrder", CommonObj.checknullint(CmbStandard.SelectedValue));
        }

        private void CmbSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of subject refills the indicator list with that subject's indicators,
            // ordered by ID.
            modExam.FillExamCombo(CmbIndicator, "select ID, cDesc from mstSubjectIndicator where SubjectId = @p0 order by ID", CommonObj.checknullint(CmbSubject.SelectedValue));
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Selected())
                    return;
                // The arguments map in order to @p0 division, @p1 result, @p2 subject and @p3
                // indicator. The left join keeps every active student of the division, and Grade
                // is empty when no grade is stored for that combination.
                DetailGridView.DataSource = modExam.ExamData("select S.sId, S.rollno as RollNo, S.name as Name, G.Grade from Student S left join ScholasticEvaluationGrade G" +
                    " on G.sid = S.sId and G.resultid = @p1 and G.SubjectID = @p2 and G.IndicatorID = @p3 where S.divId = @p0 and S.active = 1 order by S.rollno",
                    CommonObj.checknullint(CmbDivision.SelectedValue), CommonObj.checknullint(CmbResult.SelectedValue), CommonObj.checknullint(CmbSubject.SelectedValue), CommonObj.checknullint(CmbIndicator.SelectedValue)).Tables[0];
                // The columns come from the bound table, so they can only be hidden or locked
                // after binding. Only the Grade column stays editable.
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
            // Standard is not tested directly because Division is filled only from a chosen
            // standard. Any of the four values at 0 or below, including an empty combo, blocks the
            // action.
            if (CommonObj.checknullint(CmbDivision.SelectedValue) <= 0 || CommonObj.checknullint(CmbResult.SelectedValue) <= 0 || CommonObj.checknullint(CmbSubject.SelectedValue) <= 0 || CommonObj.checknullint(CmbIndicator.SelectedValue) <= 0)
            {
                MessageBox.Show("Select The Standard, Division, Result, Subject And Indicator !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        public void EventMng_Validate()
        {
            try
            {
                // Ending the edit commits the cell still being typed into, so its grade reaches
                // the DataTable before the check and the save.
                DetailGridView.EndEdit();
                DataTable dt = DetailGridView.DataSource as DataTable;
                // If View has not been run, dt is null and the method saves nothing and shows no
                // message.
                if (Selected() && dt != null)
                {
                    // The result is an empty string when every grade is accepted. Otherwise it
                    // holds the refused grade text, and nothing at all is saved.
                    string wrong = GridMaster.NotInGradeSet(dt);
                    if (wrong != "")
                    {
                        MessageBox.Show("Grade " + wrong + " Is Not In The Grade Set !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        int resultId = CommonObj.checknullint(CmbResult.SelectedValue), subjectId = CommonObj.checknullint(CmbSubject.SelectedValue), indicatorId = CommonObj.checknullint(CmbIndicator.SelectedValue);
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Deleting first means a cleared cell removes the stored grade. For
                            // example, a student with a stored "A" whose cell is now blank ends
                            // with no row, while "B" replaces it with a new row.
                            modExam.ExamData("delete from ScholasticEvaluationGrade where sid = @p0 and resultid = @p1 and SubjectID = @p2 and IndicatorID = @p3", dr["sId"], resultId, subjectId, indicatorId);
                            if (CommonObj.checknullstring(dr["Grade"]).Trim() == "")
                                continue;
                            // Each insert takes a fresh id from GetMaxId and stamps the current
                            // user and the time converted through VbFunction.DateToNumber.
                            modExam.ExamData("insert into ScholasticEvaluationGrade (scholasticEvaluationId, orgid, deptId, sid, resultid, SubjectID, IndicatorID, Grade, adduser, adddate) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                                DbConnectObj.GetMaxId("scholasticEvaluationId", "ScholasticEvaluationGrade", ""), AppGlobel.Cache["OrgId"], AppGlobel.Cache["DeptId"], dr["sId"], resultId, subjectId, indicatorId,
                                CommonObj.checknullstring(dr["Grade"]).Trim(), AppGlobel.Cache["UserCode"], VbFunction.DateToNumber(DateTime.Now.ToString()));
                        }
                        MessageBox.Show("Scholastic Evaluation Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            // The flags are set after the try block, so they hold whether the save succeeded,
            // failed or was refused.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_PrintReport()
        {
        }

        /// <summary>
        /// Exit from the menu closes the form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion DataControlEvent
    }
}
