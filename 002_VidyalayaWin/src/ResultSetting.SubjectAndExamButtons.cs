/*
 * Event handlers for the result-setting form. They add checked subjects and exams to their grids,
 * show or hide the term-wise controls, write the form's settings into the result tables for every
 * checked standard, open a marksheet template PDF, and dispose components. The two add handlers
 * work the same way: they commit any pending grid edit and skip checked items already in the grid.
 * They then query the database and append the returned rows after the current last row. SSQL, ds
 * and the loop index i are form-level fields shared by these handlers, so each call overwrites
 * them. Exceptions are logged through AuditHelperObj.ErrorLog and not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Reflection;
namespace VidyalayaWin
{
    public partial class ResultSetting : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete
    {
        /// <summary>
        /// Appends a grid row for every checked subject not yet in DGExam_Details, filling it from
        /// subSetting and mstSubject. Subjects already present are left untouched.
        /// </summary>
        private void BtnAddSubject_Click(object sender, EventArgs e)
        {
            try
            {
                int j = 0, k = 0, idx = 0;
                try
                {
                    // Commits the cell being edited so its value is seen by the duplicate check
                    // below. Any exception from the commit is swallowed, so a failed commit does
                    // not stop subjects from being added.
                    DGExam_Details.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
                }
                catch
                {
                }
                // i is not declared here; it is a form-level field and is reused by
                // BtnAddExam_Click.
                for  (i= 0; i < SubjectcheckedListBox.Items.Count; i++)
                {
                    bool value = false;
                    DataRowView drv = SubjectcheckedListBox.Items[i] as DataRowView;
                    if (SubjectcheckedListBox.GetItemChecked(i))
                    {
                        // The duplicate search starts at row 1, so row 0 is never compared. Column
                        // 0 holds the subject id and is compared as text. A row whose first cell
                        // is null throws here, and the outer catch then ends the whole handler, so
                        // the remaining checked subjects are not added.
                        for (j = 1; j < DGExam_Details.Rows.Count; j++)
                        {
                            if (DGExam_Details.Rows[j].Cells[0].Value.ToString() == drv["SubId"].ToString())
                            {
                                value = true;
                                break;
                            }
                        }
                        if (!value)
                        {
                            // The query is filtered by the selected standard, this subject's id,
                            // and the department and language ids from AppGlobel.Cache. No rows
                            // means nothing is added. Several rows each become their own grid row.
                            SSQL = "Select subid,cdesc,Suborder from subSetting,mstSubject  " + "where mstSubject.id = subSetting.subId " + " and stdId = " + CmbStandard.SelectedValue + " and subId = " + CommonObj.checknullint(drv["SubId"]) + " and subSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString();
                            // New rows are written at idx + 1, counted from the last existing row.
                            // For example, with 5 rows idx is 4, so the first result row is
                            // written at index 5 and the next at index 6.
                            idx = DGExam_Details.Rows.Count - 1;
                            ds = DbConnectObj.GetDataSet(SSQL);
                            for (k = 0; k < ds.Tables[0].Rows.Count; k++)
                            {
                                DGExam_Details.Rows.Add();
                                DGExam_Details.Rows[idx + 1].Cells[0].Value = ds.Tables[0].Rows[k]["SubId"].ToString();
                                DGExam_Details.Rows[idx + 1].Cells[1].Value = ds.Tables[0].Rows[k]["cDesc"].ToString();
                                // Columns 2 to 4 start at 0 and columns 5 to 7 start as the string
                                // "true". The user adjusts them in the grid afterwards.
                                DGExam_Details.Rows[idx + 1].Cells[2].Value = 0;
                                DGExam_Details.Rows[idx + 1].Cells[3].Value = 0;
                                DGExam_Details.Rows[idx + 1].Cells[4].Value = 0;
                                DGExam_Details.Rows[idx + 1].Cells[5].Value = "true";
                                DGExam_Details.Rows[idx + 1].Cells[6].Value = "true";
                                DGExam_Details.Rows[idx + 1].Cells[7].Value = "true";
                                idx++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The final false argument is passed through to ErrorLog unchanged, as in every
                // handler here.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Keeps the term-result labels and combos visible only while term-wise results are on.
        /// ChkTotalTerm can be used only in that state.
        /// </summary>
        private void ChkTermWiseResult_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ChkTermWiseResult.Checked)
                {
                    lblTerm1.Visible = true;
                    lblTerm2.Visible = true;
                    cboTerm1Result.Visible = true;
                    cboTerm2Result.Visible = true;
                    ChkTotalTerm.Enabled = true;
                }
                else
                {
                    lblTerm1.Visible = false;
                    lblTerm2.Visible = false;
                    cboTerm1Result.Visible = false;
                    cboTerm2Result.Visible = false;
                    ChkTotalTerm.Enabled = false;
                    // Unchecking also clears ChkTotalTerm, so a hidden option is not left on and
                    // later saved as TotalAsTermTotal = 1 by BtnapplyAll_Click.
                    ChkTotalTerm.Checked = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Writes every setting on the form to each standard checked in LstStandard for the result
        /// selected in CmbResult. This replaces that standard's ResultSettingDetail row and updates
        /// the rank, grade and decimal flags in three other tables.
        /// </summary>
        private void BtnapplyAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No sets the clsEventManager cancel, handled and skip flags and returns
                // before any database write.
                if (MessageBox.Show(" R  u sure to Apply Setting for selected Standard ? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Each checked standard is processed in turn with the same statements. If an
                // exception occurs, the loop stops there, standards already processed keep their
                // changes, and the success message is not shown.
                foreach (DataRowView drv in LstStandard.CheckedItems)
                {
                    string strStandard = drv["StdId"].ToString();
                    DataSet dsDetail = new DataSet();
                    // The existing detail row is deleted first. The select below then normally
                    // returns no rows, so a fresh row holding only StdId and ResultId is inserted,
                    // and the update fills in everything else.
                    DbConnectObj.GetDataSet("Delete From ResultSettingDetail Where ResultId=" + CmbResult.SelectedValue + " And StdId = " + strStandard);

                    SSQL = "select * From ResultSettingDetail Where stdId=" + strStandard + " And ResultId=" + CmbResult.SelectedValue;
                    dsDetail = DbConnectObj.GetDataSet(SSQL);
                    if (dsDetail.Tables[0].Rows.Count <= 0)
                    {
                        SSQL = " Insert into ResultSettingDetail (StdId,ResultId) values (" + strStandard + " , " + CmbResult.SelectedValue + ")";
                        DbConnectObj.GetDataSet(SSQL);
                    }

                    // Each flag is written as 1 only when its CheckState is Checked; Indeterminate
                    // counts as 0. Text fields pass through CommonObj.SetQuote inside single
                    // quotes. The trailing comma is closed by the ReportId clause added next.
                    SSQL = "Update ResultSettingDetail Set "
                    + " IsOnPrePrinted = " + (ChkOnPreprinted.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsDisplayPhoto = " + (ChkShowPhoto.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsDisplayBirthDate = " + (chkBirthDate.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsDisplaySchoolName = " + (ChkShowSchoolName.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsDisplayHeightWeight = " + (ChkShowHeight.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsDisplayAttendance = " + (ChkAttandance.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsResultStatus = " + (ChkResultStatus.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsDisplayGradeString = " + (ChkGradeString.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsPercentage = " + (ChkPercentage.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsPercentile = " + (ChkPercentile.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsStudentRemark = " + (ChkStudentRemark.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsOptionalSubRemark = " + (ChkSubRemark.CheckState == CheckState.Checked ? "1" : "0")
                    + ", TotalAsTermTotal = " + (ChkTotalTerm.CheckState == CheckState.Checked ? "1" : "0")
                    + ", IsTermWiseResult = " + (ChkTermWiseResult.CheckState == CheckState.Checked ? "1" : "0")
                    + ", OptionalSubjectRemark = '" + CommonObj.SetQuote(txtoptionalSubRemark.Text) + "'"
                    + ", DisplayTitle = '" + CommonObj.SetQuote(txtReportTitle.Text) + "'"
                    + ", Remark1 = '" + CommonObj.SetQuote(txtRemark1.Text) + "'"
                    + ", Remark2 = '" + CommonObj.SetQuote(txtRemark2.Text) + "'"
                    + ", GradeStringRemark = '" + CommonObj.SetQuote(txtGradeString.Text) + "'"
                    + ", ExtraSignText = '" + CommonObj.SetQuote(txtextrasignTest.Text) + "'"
                    + ", ExamName1 = '" + CommonObj.SetQuote(TxtExname1.Text) + "'"
                    + ", ExamName2 = '" + CommonObj.SetQuote(TxtExName2.Text) + "'"
                    + ", ExamName3 = '" + CommonObj.SetQuote(TxtExName3.Text) + "'"
                    + ", ExamName4 = '" + CommonObj.SetQuote(TxtExName4.Text) + "'"
                    + ", ExamName5 = '" + CommonObj.SetQuote(TxtExName5.Text) + "'"
                    + ", ExamName6 = '" + CommonObj.SetQuote(TxtExName6.Text) + "'"
                    + ",";
                    // Index 0 of CmbReportName is treated as no report and stored as ReportId = 0.
                    // Any later index stores its SelectedValue.
                    if (CmbReportName.SelectedIndex > 0)
                    {
                        SSQL += " ReportId = " + CmbReportName.SelectedValue;
                    }
                    else
                    {
                        SSQL += " ReportId = 0";
                    }

                    SSQL += " Where stdId=" + strStandard + " And ResultId=" + CmbResult.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                    // These values go into a second update that overwrites the TotalAsTermTotal
                    // already set above from ChkTotalTerm. With term-wise results off, all three
                    // end up 0 whatever the combos or ChkTotalTerm show.
                    int nTerm1ResultId = 0;
                    int nTerm2ResultId = 0;
                    int nTotalTermTotal = 0;
                    if (ChkTermWiseResult.Checked)
                    {
                        // As with the report combo, index 0 means no term result and stores 0.
                        if (cboTerm1Result.SelectedIndex > 0)
                            nTerm1ResultId = CommonObj.checknullint(cboTerm1Result.SelectedValue);
                        else
                            nTerm1ResultId = 0;
                        if (cboTerm2Result.SelectedIndex > 0)
                            nTerm2ResultId = CommonObj.checknullint(cboTerm2Result.SelectedValue);
                        else
                            nTerm2ResultId = 0;
                        if (ChkTotalTerm.Checked)
                        {
                            nTotalTermTotal = 1;
                        }
                        else
                        {
                            nTotalTermTotal = 0;
                        }
                    }
                    else
                    {
                        nTerm1ResultId = 0;
                        nTerm2ResultId = 0;
                        nTotalTermTotal = 0;
                    }
                    SSQL = "Update ResultSettingDetail Set "
                    + " Term1ResultId = " + nTerm1ResultId + ""
                        + ", Term2ResultId = " + nTerm2ResultId + ""
                        + ", TotalAsTermTotal = " + nTotalTermTotal + "";

                    SSQL += " Where stdId=" + strStandard + " And ResultId=" + CmbResult.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);

                    // The rank flag is written to both RESULTSETTING and FINALRESULT. Both updates
                    // use the same result, standard and department from the cache, so only rows
                    // matching all three change.
                    if (ChkRankNO.CheckState == CheckState.Checked)
                    {
                        SSQL = "UPDATE RESULTSETTING SET SHOWRANKNO = 1 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                        SSQL = "UPDATE FINALRESULT SET SHOWRESULTRANK = 1 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    else
                    {
                        SSQL = "UPDATE RESULTSETTING SET SHOWRANKNO = 0 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                        SSQL = "UPDATE FINALRESULT SET SHOWRESULTRANK = 0 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }

                    // The grade flag follows the same pattern as the rank flag: 1 or 0 written to
                    // RESULTSETTING and to FINALRESULT's SHOWRESULTGRADE.
                    if (ChkGrade.CheckState == CheckState.Checked)
                    {
                        SSQL = "UPDATE RESULTSETTING SET SHOWGRADE = 1 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                        SSQL = "UPDATE FINALRESULT SET SHOWRESULTGRADE = 1 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    else
                    {
                        SSQL = "UPDATE RESULTSETTING SET SHOWGRADE = 0 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                        SSQL = "UPDATE FINALRESULT SET SHOWRESULTGRADE = 0 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }

                    // The decimal flag goes to RESULTSETTING and to every ResultEntry row for this
                    // result, standard and department.
                    if (chkasPerDecimalMark2.CheckState == CheckState.Checked)
                    {
                        SSQL = "UPDATE RESULTSETTING SET ReportwithDecimal = 1 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                        SSQL = "UPDATE ResultEntry SET ReportwithDecimal= 1 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    else
                    {
                        SSQL = "UPDATE RESULTSETTING SET ReportwithDecimal = 0 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                        SSQL = "UPDATE ResultEntry SET ReportwithDecimal= 0 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + strStandard + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }

                }

                // Reached only when every checked standard was processed without an exception.
                // With no standard checked, it is still shown, although nothing was written.
                MessageBox.Show("ResultSetting Saved !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Opens the sample PDF for the report named in CmbReportName. The path is the application
        /// base directory, the fixed Template Files\Help\Marksheet folder, and the combo text plus
        /// ".pdf".
        /// </summary>
        private void BtnReportFormate_Click(object sender, EventArgs e)
        {
            try
            {
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\Marksheet\\" + CmbReportName.Text + ".pdf";
                // A missing file shows the full path it looked for and sets the event manager's
                // cancel flags, so nothing is started.
                if (!System.IO.File.Exists(ReportPath))
                {
                    MessageBox.Show("Template File Not exists :" + Environment.NewLine + ReportPath, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Process.Start is given the document path rather than a program, so what opens
                // the PDF depends on the file association.
                System.Diagnostics.Process.Start(ReportPath);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Appends a grid row for every checked exam not yet in DG_Exam, filling it from mstExam
        /// joined with markSetting for the selected standard and language.
        /// </summary>
        private void BtnAddExam_Click(object sender, EventArgs e)
        {
            try
            {
                int j = 0, k = 0, idx = 0;
                try
                {
                    // As in the subject handler, any exception from committing the current edit is
                    // ignored so that exams are still added.
                    DG_Exam.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
                }
                catch
                {
                }

                for (i = 0; i < ExamCheckedListBox.Items.Count; i++)
                {
                    bool value = false;
                    DataRowView drv = ExamCheckedListBox.Items[i] as DataRowView;
                    if (ExamCheckedListBox.GetItemChecked(i))
                    {
                        // Duplicates are matched on the "Examid" column, starting from row 1. A
                        // null cell throws and ends the handler through the outer catch.
                        for (j = 1; j < DG_Exam.Rows.Count; j++)
                        {
                            if (DG_Exam.Rows[j].Cells["Examid"].Value.ToString() == drv["Examid"].ToString())
                            {
                                value = true;
                                break;
                            }
                        }
                        if (!value)
                        {
                            // Both queries build ExamName as codeNo followed by cdesc. When the
                            // cached LngId is "2", a different fixed text is placed between them;
                            // otherwise " : " is used. The constant Choice and Weightage columns
                            // are not read back, because the grid gets its own values below.
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                SSQL = " select distinct examId,codeNo ,convert(nvarchar(10),codeNo) + ' ંક ' +" +
                                        " cdesc as ExamName,0 as Choice,100 as Weightage,mstExam.orderIndex"+
                                        " from mstExam, markSetting"+
                                        " where markSetting.examId = mstExam.id  AND stdId = " + CmbStandard.SelectedValue + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + "and examid= "+drv["Examid"].ToString()+" order by mstExam.orderIndex ";
                                
                            }
                            else
                            {
                                SSQL = " select distinct examId,codeNo ,convert(nvarchar(10),codeNo) + ' : ' + cdesc as ExamName,0 as Choice,100 as Weightage,mstExam.orderIndex from mstExam, markSetting where markSetting.examId = mstExam.id  AND stdId = " + CmbStandard.SelectedValue + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + "and examid= " + drv["Examid"].ToString() + " order by mstExam.orderIndex ";
                            }
                            // As in the subject handler, rows are written at idx + 1 from the last
                            // existing row.
                            idx = DG_Exam.Rows.Count - 1;
                            ds = DbConnectObj.GetDataSet(SSQL);
                            for (k = 0; k < ds.Tables[0].Rows.Count; k++)
                            {
                                DG_Exam.Rows.Add();
                                // Column 0 receives idx, one less than the row being filled. For
                                // example, with 4 rows the first new row is at index 4 and gets 3,
                                // and the next gets 4. Column 3 starts as "false" and column 4 as
                                // 100.
                                DG_Exam.Rows[idx + 1].Cells[0].Value = idx;
                                DG_Exam.Rows[idx + 1].Cells["Examid"].Value = ds.Tables[0].Rows[k]["examId"].ToString();
                                DG_Exam.Rows[idx + 1].Cells["ExamName"].Value = ds.Tables[0].Rows[k]["ExamName"].ToString();
                                DG_Exam.Rows[idx + 1].Cells[3].Value = "false";
                                DG_Exam.Rows[idx + 1].Cells[4].Value = 100;
                                DG_Exam.Rows[idx + 1].Cells["codeNo"].Value = ds.Tables[0].Rows[k]["codeNo"].ToString();
                                idx++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not when finalizing. The
            // base form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
