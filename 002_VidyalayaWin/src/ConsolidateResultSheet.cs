/*
 * Builds a read-only grid of results for one standard and one result, with one row per student.
 * Each row has a column per subject plus the total, percentage, result and rank. Load fills the
 * standard and result lists. Show then runs three queries: one for the subject columns, one for
 * each student's final figures and one for all their marks. It merges them in memory into a
 * DataTable that is bound to the grid. Nothing is written back, and an exception in a handler is
 * logged through AuditHelperObj instead of reaching the user.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Consolidated result sheet of a standard for a result: one line a student with the marks of each
    /// subject, the total, percentage, result and rank, as generated (resultEntry, finalResult).
    /// </summary>
    public partial class ConsolidateResultSheet : Form, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion Declaration

        public ConsolidateResultSheet()
        {
            InitializeComponent();
        }

        #region Events

        private void ConsolidateResultSheet_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExam_ConsolidateResultSheet";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                // Standards are limited to the session's department from AppGlobel.Cache, the same
                // department that filters the finalResult query, so the list and the sheet agree
                // on one department.
                modExam.FillExamCombo(CmbStandard, "select stdId, stdName from Standard where deptId = @p0 order by stdOrder", AppGlobel.Cache["DeptId"]);
                modExam.FillExamCombo(CmbResult, "select Id, cDesc from mstResult where LngId = @p0 order by orderIndex", AppGlobel.Cache["LngId"]);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ConsolidateResultSheet_Activated(object sender, EventArgs e)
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

        private void BtnShow_Click(object sender, EventArgs e)
        {
            try
            {
                int stdId = CommonObj.checknullint(CmbStandard.SelectedValue), resultId = CommonObj.checknullint(CmbResult.SelectedValue);
                // Both ids must be positive. A missing selection that checknullint turns into zero
                // or less stops here, before any query runs.
                if (stdId <= 0 || resultId <= 0)
                {
                    MessageBox.Show("Select The Standard And Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DataTable sheet = new DataTable();
                sheet.Columns.Add("RollNo");
                sheet.Columns.Add("Name");
                DataTable subjects = modExam.ExamData("select distinct R.subId, M.cDesc, R.subOrder from resultEntry R inner join mstSubject M on M.Id = R.subId where R.stdId = @p0 and R.resultId = @p1 order by R.subOrder", stdId, resultId).Tables[0];
                // Adds one column per distinct subject, named "S" plus the subject id so the mark
                // loop can find it, with the subject description as its caption. For example,
                // subjects 4 and 9 in subOrder give columns S4 then S9 between Name and Total.
                foreach (DataRow dr in subjects.Rows)
                    sheet.Columns.Add("S" + dr["subId"]).Caption = dr["cDesc"].ToString();
                foreach (string col in new[] { "Total", "Percentage", "Result", "Rank" })
                    sheet.Columns.Add(col);
                DataTable students = modExam.ExamData("select F.sid, S.rollno, S.name, F.TotalObtain, F.percentage, F.status, F.rankno from finalResult F inner join Student S on S.sId = F.sid" +
                    " where F.stdId = @p0 and F.resultId = @p1 and F.deptId = @p2 order by S.rollno", stdId, resultId, AppGlobel.Cache["DeptId"]).Tables[0];
                DataTable marks = modExam.ExamData("select sid, subId, obtain, choice from resultEntry where stdId = @p0 and resultId = @p1", stdId, resultId).Tables[0];
                foreach (DataRow st in students.Rows)
                {
                    DataRow row = sheet.NewRow();
                    row["RollNo"] = st["rollno"];
                    row["Name"] = st["name"];
                    // DataTable.Select filters in memory the marks already fetched for every
                    // student, so the marks query runs once per Show rather than once per student.
                    foreach (DataRow mk in marks.Select("sid = " + st["sid"]))
                    {
                        // A mark whose choice is 0 is left out and its cell stays empty. A nonzero
                        // or null choice shows the obtained mark.
                        if (CommonObj.checknullint(mk["choice"]) != 0 || mk["choice"] == DBNull.Value)
                            row["S" + mk["subId"]] = mk["obtain"];
                    }
                    row["Total"] = st["TotalObtain"];
                    row["Percentage"] = st["percentage"];
                    row["Result"] = st["status"];
                    row["Rank"] = st["rankno"];
                    sheet.Rows.Add(row);
                }
                DetailGridView.DataSource = sheet;
                // The grid builds its columns from the table's column names. Copying each Caption
                // into HeaderText puts subject descriptions over the S columns, while the other
                // columns keep their names because an unset Caption equals the ColumnName.
                foreach (DataColumn col in sheet.Columns)
                    DetailGridView.Columns[col.ColumnName].HeaderText = col.Caption;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion Events

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
