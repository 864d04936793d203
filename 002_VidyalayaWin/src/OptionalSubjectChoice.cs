/*
 * Lets the user pick a standard and one of its active students, lists the standard's
 * non-compulsory subjects with a tick for each one the student takes, and saves the ticks. Picking
 * a standard refills the student combo, and View loads the grid from subSetting, mstSubject and
 * subChoice. The save command then writes every grid row back to subChoice and copies the same 0
 * or 1 into the student's markEntry rows. View must run before saving, because the save reads the
 * grid's DataTable and does nothing while there is none.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Optional subject choice of one student: ticks which of the standard's optional subjects the
    /// student takes (subChoice), the student's mark entry rows following the choice.
    /// </summary>
    public partial class OptionalSubjectChoice : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion Declaration

        public OptionalSubjectChoice()
        {
            InitializeComponent();
        }

        #region Events

        private void OptionalSubjectChoice_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExam_OptionalSubjectChoice";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                // Standards come only from the logged-in department in AppGlobel.Cache["DeptId"],
                // ordered by stdOrder.
                modExam.FillExamCombo(CmbStandard, "select stdId, stdName from Standard where deptId = @p0 order by stdOrder", AppGlobel.Cache["DeptId"]);
                // The handler is attached only after the standards are filled, so filling them
                // does not run the student query. The student combo stays empty until the user
                // picks a standard.
                CmbStandard.SelectedIndexChanged += CmbStandard_SelectedIndexChanged;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void OptionalSubjectChoice_Activated(object sender, EventArgs e)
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
            // Only active students of the chosen standard are listed, shown as roll number and
            // name and ordered by roll number.
            modExam.FillExamCombo(CmbStudent, "select sId, concat(rollno, ' ', name) as Name from Student where stdId = @p0 and active = 1 order by rollno", CommonObj.checknullint(CmbStandard.SelectedValue));
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Selected())
                    return;
                // Compulsory subjects (compulsory set and non-zero) are left out. The left join
                // keeps subjects that have no subChoice row for this student, and the case turns
                // them, like any stored choice other than 1, into 0.
                DataTable dt = modExam.ExamData("select S.subId, M.cDesc as Subject, case when C.choice = 1 then 1 else 0 end as Choice from subSetting S inner join mstSubject M on M.Id = S.subId" +
                    " left join subChoice C on C.subId = S.subId and C.sId = @p1 where S.stdId = @p0 and isnull(S.compulsory, 0) = 0 order by S.subOrder",
                    CommonObj.checknullint(CmbStandard.SelectedValue), CommonObj.checknullint(CmbStudent.SelectedValue)).Tables[0];
                // Clone copies only the columns, so the Choice column can still change type before
                // any row is added. As a bool column it shows as a checkbox in the grid.
                DataTable grid = dt.Clone();
                grid.Columns["Choice"].DataType = typeof(bool);
                foreach (DataRow dr in dt.Rows)
                    grid.Rows.Add(dr["subId"], dr["Subject"], CommonObj.checknullint(dr["Choice"]) == 1);
                DetailGridView.DataSource = grid;
                // subId stays in the table, hidden, because saving reads it from each row. Subject
                // is locked, so only Choice can be edited.
                DetailGridView.Columns["subId"].Visible = false;
                DetailGridView.Columns["Subject"].ReadOnly = true;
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
            // A value at or below zero on either combo counts as nothing selected.
            if (CommonObj.checknullint(CmbStandard.SelectedValue) <= 0 || CommonObj.checknullint(CmbStudent.SelectedValue) <= 0)
            {
                MessageBox.Show("Select The Standard And Student !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        public void EventMng_Validate()
        {
            try
            {
                // Commits the cell being edited, so a checkbox clicked just before saving reaches
                // the DataTable.
                DetailGridView.EndEdit();
                DataTable dt = DetailGridView.DataSource as DataTable;
                if (Selected() && dt != null)
                {
                    int stdId = CommonObj.checknullint(CmbStandard.SelectedValue), sId = CommonObj.checknullint(CmbStudent.SelectedValue);
                    foreach (DataRow dr in dt.Rows)
                    {
                        int choice = Convert.ToBoolean(dr["Choice"]) ? 1 : 0;
                        // Each student and subject has one subChoice row: an existing row is
                        // updated, and a missing one is inserted with an id from
                        // DbConnectObj.GetMaxId and the current department.
                        if (modExam.ExamData("select subChoiceId from subChoice where sId = @p0 and subId = @p1", sId, dr["subId"]).Tables[0].Rows.Count == 0)
                        {
                            modExam.ExamData("insert into subChoice (subChoiceId, sId, stdId, subId, deptId, choice) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                                DbConnectObj.GetMaxId("subChoiceId", "subChoice", ""), sId, stdId, dr["subId"], AppGlobel.Cache["DeptId"], choice);
                        }
                        else
                        {
                            modExam.ExamData("update subChoice set choice = @p2 where sId = @p0 and subId = @p1", sId, dr["subId"], choice);
                        }
                        // The student's markEntry rows for the subject get the same choice;
                        // markEntry rows that do not exist are not created here.
                        modExam.ExamData("update markEntry set choice = @p2 where sid = @p0 and subId = @p1", sId, dr["subId"], choice);
                    }
                    MessageBox.Show("Subject Choice Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            // These flags are set whether the save ran, was skipped or failed.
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
