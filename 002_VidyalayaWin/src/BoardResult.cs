/*
 * Lists the active students of one standard with any board result already stored, lets the user
 * type the seat number, marks and result into the grid, and stores them back. Saving runs through
 * EventMng_Validate. It commits the grid edit and refuses the whole grid if any obtained mark is
 * above its total. Otherwise, for each student, it deletes the stored row and inserts a fresh one
 * only when a total is given, using BoardPercentage for the percentage. The DataTable bound by
 * BtnView_Click is the only state shared between viewing and saving, and the Cancel, Handled and
 * Skip flags are always raised at the end of Validate.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Board result entry: each student's board exam seat number, total and obtained marks and result
    /// (auditBoardResult rows); the percentage is worked out on saving.
    /// </summary>
    public partial class BoardResult : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion Declaration

        public BoardResult()
        {
            InitializeComponent();
        }

        #region Events

        private void BoardResult_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExam_BoardResult";
                // The form opens in edit mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                // Standards of the current department are listed in their stdOrder order.
                modExam.FillExamCombo(CmbStandard, "select stdId, stdName from Standard where deptId = @p0 order by stdOrder", AppGlobel.Cache["DeptId"]);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BoardResult_Activated(object sender, EventArgs e)
        {
            try
            {
                // Runs on each activation, so the panel is centred again whenever the form comes
                // back to the front.
                CommonObj.CenterMainFrame(MainPanel, this, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is loaded until a standard with a positive id is chosen.
                if (CommonObj.checknullint(CmbStandard.SelectedValue) <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The left join keeps students who have no stored result, with empty mark columns
                // ready to be filled. Only active students of the department are listed, in roll
                // number order.
                DetailGridView.DataSource = modExam.ExamData("select S.sId, S.rollno as RollNo, S.name as Name, B.SeatNo, B.TotalMark, B.ObtainMark, B.Percentage, B.Result from Student S" +
                    " left join auditBoardResult B on B.sid = S.sId where S.stdId = @p0 and S.deptId = @p1 and S.active = 1 order by S.rollno", CommonObj.checknullint(CmbStandard.SelectedValue), AppGlobel.Cache["DeptId"]).Tables[0];
                // sId stays in the table as the key for the delete and the insert, but it is
                // hidden from the user.
                DetailGridView.Columns["sId"].Visible = false;
                // Percentage is read-only because saving works it out from the marks.
                foreach (string col in new[] { "RollNo", "Name", "Percentage" })
                    DetailGridView.Columns[col].ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion Events

        #region DataControlEvent

        /// <summary>
        /// The percentage of the obtained marks out of the total, to two decimals (0 when no total).
        /// </summary>
        public static double BoardPercentage(double total, double obtain)
        {
            // For a total of 75 and 58 obtained, 58 × 100 / 75 = 77.333…, which rounds to 77.33. A
            // total of 0 or below returns 0 instead of dividing by zero.
            return total <= 0 ? 0 : Math.Round(obtain * 100 / total, 2, MidpointRounding.AwayFromZero);
        }

        public void EventMng_Validate()
        {
            try
            {
                // EndEdit commits the cell still being typed in, so its value is in the DataTable
                // before the checks read it.
                DetailGridView.EndEdit();
                DataTable dt = DetailGridView.DataSource as DataTable;
                string refused = "";
                if (dt == null || dt.Rows.Count == 0)
                {
                    refused = "No Student To Save !!!";
                }
                else
                {
                    // The first row whose obtained mark is above its total stops the loop, and
                    // nothing at all is saved; for example, roll 7 with 82 out of 80 is refused.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (CommonObj.checknullDecimal(dr["ObtainMark"]) > CommonObj.checknullDecimal(dr["TotalMark"]))
                        {
                            refused = "Obtain Marks More Than Total Marks For Roll No " + dr["RollNo"] + " !!!";
                            break;
                        }
                    }
                }
                if (refused != "")
                {
                    MessageBox.Show(refused, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Every listed student loses the stored row first, so clearing a total
                        // removes that student's result.
                        modExam.ExamData("delete from auditBoardResult where sid = @p0", dr["sId"]);
                        // A row without a positive total stays deleted, and its percentage is not
                        // worked out.
                        if (CommonObj.checknullDecimal(dr["TotalMark"]) <= 0)
                            continue;
                        // The percentage is written back into the grid row, so the new value shows
                        // once saving ends.
                        dr["Percentage"] = BoardPercentage(CommonObj.checknullDecimal(dr["TotalMark"]), CommonObj.checknullDecimal(dr["ObtainMark"]));
                        // The standard is taken from the combo at save time, and addDate is the
                        // number DateToNumber makes of the current time.
                        modExam.ExamData("insert into auditBoardResult (orgid, deptId, stdId, sid, SeatNo, TotalMark, ObtainMark, Percentage, Result, addUser, addDate) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                            AppGlobel.Cache["OrgId"], AppGlobel.Cache["DeptId"], CommonObj.checknullint(CmbStandard.SelectedValue), dr["sId"], CommonObj.checknullstring(dr["SeatNo"]).Trim(),
                            CommonObj.checknullDecimal(dr["TotalMark"]), CommonObj.checknullDecimal(dr["ObtainMark"]), dr["Percentage"], CommonObj.checknullstring(dr["Result"]).Trim(),
                            AppGlobel.Cache["UserCode"], VbFunction.DateToNumber(DateTime.Now.ToString()));
                    }
                    MessageBox.Show("Board Result Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            // The flags are raised whether the grid was refused, saved or failed, so each outcome
            // ends the action inside this form.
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
