/*
 * Base screen for the Anusuchi evaluation forms. A subclass gives the letter, menu name and table,
 * and the base passes these, with names and a report file built from the letter, to
 * StandardResultReportBase. The print button is rewired to View, which loads the division's active
 * students with their evaluation for the chosen result. EventMng_Validate saves each student's
 * evaluation for that result, and EventMng_PrintReport opens the report filtered by result and
 * division. All three first require a standard, division and result to be selected.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Primary exam Anusuchi (A, B, D): the evaluation written for each student of a division for a result
    /// (rows of the screen's table), saved from the toolbar and printed; each Anusuchi screen gives its letter,
    /// menu name and table.
    /// </summary>
    public class AnusuchiBase : StandardResultReportBase, EventMng_Validate, EventMng_PrintReport
    {
        /// <summary>
        /// The letter is kept only for the save message.
        /// </summary>
        readonly string letter;

        /// <summary>
        /// For example, letter "B" gives "AnusuchiB", "Anusuchi B" and EXAM_Primary_AnusuchiB.rpt.
        /// </summary>
        protected AnusuchiBase(string letter, string menuName, string table)
            : base("Anusuchi" + letter, "Anusuchi " + letter, menuName, table, "EXAM_Primary_Anusuchi" + letter + ".rpt")
        {
            this.letter = letter;
            formMode = MDIMain.enuFormMode.fmEditMode;
            BtnPrint.Name = "BtnView";
            BtnPrint.Text = "View";
            // The base print handler is detached before View is attached, so a click runs only the
            // View handler.
            BtnPrint.Click -= BtnPrint_Click;
            BtnPrint.Click += BtnView_Click;
        }

        #region Events

        private void BtnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Selected())
                    return;
                // ExamData binds its arguments in order: @p0 is the division and @p1 is the
                // result. The result test sits in the join, so a student without an evaluation
                // still shows with an empty Evaluation cell. Only active students are listed,
                // ordered by roll number.
                DetailGridView.DataSource = modExam.ExamData("select S.sId, S.rollno as RollNo, S.name as Name, A.cDesc as Evaluation from Student S" +
                    " left join " + table + " A on A.sid = S.sId and A.resultId = @p1 where S.divId = @p0 and S.active = 1 order by S.rollno",
                    CommonObj.checknullint(CmbDivision.SelectedValue), CommonObj.checknullint(CmbResult.SelectedValue)).Tables[0];
                // sId is hidden but kept because the save reads it. Roll number and name are
                // read-only, so only Evaluation can be edited.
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
            // checknullint of SelectedValue is 0 or less when nothing is chosen, which counts as
            // not selected.
            if (CommonObj.checknullint(CmbStandard.SelectedValue) <= 0 || CommonObj.checknullint(CmbDivision.SelectedValue) <= 0 || CommonObj.checknullint(CmbResult.SelectedValue) <= 0)
            {
                MessageBox.Show("Select The Standard, Division And Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        public void EventMng_Validate()
        {
            try
            {
                // This branch is empty because Selected has already shown its message.
                if (!Selected())
                {
                }
                else if (DetailGridView.Rows.Count == 0)
                {
                    MessageBox.Show("No Student To Save !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // EndEdit commits the cell still being edited, so the value just typed is the
                    // one that gets saved.
                    DetailGridView.EndEdit();
                    int resultId = CommonObj.checknullint(CmbResult.SelectedValue);
                    foreach (DataGridViewRow row in DetailGridView.Rows)
                    {
                        // Each student's row for this result is deleted first and re-inserted only
                        // if the evaluation is not blank. Clearing a cell removes the evaluation,
                        // and saving twice never duplicates it.
                        modExam.ExamData("delete from " + table + " where sid = @p0 and resultId = @p1", row.Cells["sId"].Value, resultId);
                        if (CommonObj.checknullstring(row.Cells["Evaluation"].Value).Trim() != "")
                        {
                            // The Id comes from GetMaxId on the table, called for each row as it
                            // is inserted. addDate is DateToNumber of the current date and time.
                            modExam.ExamData("insert into " + table + " (Id, orgId, deptId, stdId, divId, resultId, sid, cDesc, addUser, addDate) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                                new DbConnect().GetMaxId("Id", table, ""), AppGlobel.Cache["OrgId"], AppGlobel.Cache["DeptId"], CommonObj.checknullint(CmbStandard.SelectedValue),
                                CommonObj.checknullint(CmbDivision.SelectedValue), resultId, row.Cells["sId"].Value, CommonObj.checknullstring(row.Cells["Evaluation"].Value).Trim(),
                                AppGlobel.Cache["UserCode"], VbFunction.DateToNumber(DateTime.Now.ToString()));
                        }
                    }
                    MessageBox.Show("Anusuchi " + letter + " Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            // The three clsEventManager flags are set on every path: after a save, after a refused
            // save, or after a logged error.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_PrintReport()
        {
            try
            {
                if (!Selected())
                    return;
                crf = new CrystalReportForm();
                // Uses the same report path pattern as the other report screens. The formula keeps
                // only the rows of the selected result and division in this screen's table.
                crf.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + report,
                    "{" + table + ".resultId} = " + CommonObj.checknullint(CmbResult.SelectedValue) + " and {" + table + ".divId} = " + CommonObj.checknullint(CmbDivision.SelectedValue));
                crf.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion DataControlEvent
    }
}
