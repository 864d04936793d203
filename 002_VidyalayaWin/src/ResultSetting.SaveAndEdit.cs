/*
 * Holds the save and edit handlers that the event manager calls, through the Event* interfaces, on
 * the result-setting form for the standard and result chosen in CmbStandard and CmbResult.
 * EventMng_AfterSave first rewrites the exam weightage rows from the DG_Exam grid. When
 * MarkSheetFlg is set it also stores the mark-sheet display options in ResultSettingDetail, and it
 * then copies each checkbox flag into ResultSetting, FinalResult and ResultEntry. EventMng_Edit
 * refuses to edit while the year is changing, when the result is locked, or when exam locking is
 * on and result entries exist. Otherwise it unlocks the detail controls and fills the subject and
 * exam pick lists with items not yet attached to the result. Both methods share the SSQL and ds
 * fields and report back through the clsEventManager Cancel, Handled and Skip flags. Any exception
 * is logged and not rethrown.
 */
#region USING DIRECTIVES
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Reflection;

#endregion


#region NAMESPACE
namespace VidyalayaWin
#endregion
{
    public partial class ResultSetting : Form,
    EventAddNew,
    EventMng_AfterAddNew,
    EventMng_Validate,
    EventMng_Find, 
    EventMng_AfterSave, 
    EventMng_Save,
    EventMng_Edit,
    EventMng_GetAllMaxValue,
    EventMng_PrintReport,
    EventMng_ExitForm,
    EventMng_AfterViewOk,
    EventMng_Delete
    {
        /// <summary>
        /// Runs after the main save and reads the current selections, so CmbStandard, CmbResult and
        /// txtRowId (the ResultSetting row id) must still hold the saved record. Every statement,
        /// including deletes and updates, goes through DbConnectObj.GetDataSet one at a time with
        /// no transaction. If a step throws, the statements before it stay applied and the catch
        /// only logs.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                // Deletes every weightage row for this standard and result before the inserts
                // below. Without this, saving again would add a second set of rows instead of
                // replacing the first.
                SSQL = "delete ResultWeightage from ResultWeightage where resultId = " + CmbResult.SelectedValue + " and stdId = " + CmbStandard.SelectedValue + "";
                DbConnectObj.GetDataSet(SSQL);

                DataSet ds = new DataSet();

                if (DG_Exam.Rows.Count > 0)
                {
                    for (int i = 0; i < DG_Exam.Rows.Count; i++)
                    {
                        // A grid row is stored only when its Examid converts to a nonzero number
                        // and its Choice cell reads "TRUE" in any letter case or "1". A checkbox
                        // cell holding true gives "True", which upper-cases to "TRUE" and passes.
                        if (CommonObj.checknullint(DG_Exam.Rows[i].Cells["Examid"].Value) != 0 && (DG_Exam.Rows[i].Cells["Choice"].Value.ToString().ToUpper() == "TRUE" || DG_Exam.Rows[i].Cells["Choice"].Value.ToString() == "1"))
                        {
                            // Writes one row per chosen exam. The overall grade formula from
                            // txtOverAllGrade goes through SetQuote and is repeated on every row.
                            // OrgId and DeptId come from AppGlobel.Cache.
                            SSQL = "Insert into resultWeightage " +
                            "(stdId,resultId,examId,weightage,GradeFormula,ORGID,DEPTID) values (" + CommonObj.checknullint(CmbStandard.SelectedValue) + "," +
                             CommonObj.checknullint(CmbResult.SelectedValue) + "," + CommonObj.checknullint(DG_Exam.Rows[i].Cells["Examid"].Value) + "," +
                            CommonObj.checknullint(DG_Exam.Rows[i].Cells["Weightage"].Value) + ",'" + CommonObj.SetQuote(txtOverAllGrade.Text) + "'," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + ")";

                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                }

                // Gates the whole mark-sheet settings block. The flag is cleared at the end of the
                // block, so the block runs once each time the flag is set.
                if (this.MarkSheetFlg)
                {
                    SSQL = "select * From ResultSettingDetail Where stdId=" + CommonObj.checknullint(CmbStandard.SelectedValue) + " And ResultId=" + CommonObj.checknullint(CmbResult.SelectedValue) + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // Inserts a bare row for this standard and result when none exists, so that
                    // the UPDATE statements below have a row to change. An UPDATE on a missing row
                    // would change nothing.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        SSQL = " Insert into ResultSettingDetail (StdId,ResultId) values (" + CommonObj.checknullint(CmbStandard.SelectedValue) + " , " + CommonObj.checknullint(CmbResult.SelectedValue) + ")";
                        DbConnectObj.GetDataSet(SSQL);
                    }

                    // Each checkbox is stored as 1 only when its CheckState is Checked; Unchecked
                    // and Indeterminate both store 0. Text boxes pass through SetQuote. The
                    // statement ends in a comma so that the ReportId clause added next completes
                    // the SET list.
                    SSQL = "Update ResultSettingDetail Set  IsOnPrePrinted = " + (ChkOnPreprinted.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsDisplayPhoto = " + (ChkShowPhoto.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsDisplayBirthDate = " + (chkBirthDate.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsDisplaySchoolName = " + (ChkShowSchoolName.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsDisplayHeightWeight = " + (ChkShowHeight.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsDisplayAttendance = " + (ChkAttandance.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsResultStatus = " + (ChkResultStatus.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsDisplayGradeString = " + (ChkGradeString.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsPercentage = " + (ChkPercentage.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsPercentile = " + (ChkPercentile.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsStudentRemark = " + (ChkStudentRemark.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsOptionalSubRemark = " + (ChkSubRemark.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", TotalAsTermTotal = " + (ChkTotalTerm.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", IsTermWiseResult = " + (ChkTermWiseResult.CheckState == System.Windows.Forms.CheckState.Checked ? "1" : "0") + ", OptionalSubjectRemark = '" + CommonObj.SetQuote(txtoptionalSubRemark.Text) + "', DisplayTitle = '" + CommonObj.SetQuote(txtReportTitle.Text) + "', Remark1 = '" + CommonObj.SetQuote(txtRemark1.Text) + "', Remark2 = '" + CommonObj.SetQuote(txtRemark2.Text) + "', GradeStringRemark = '" + CommonObj.SetQuote(txtGradeString.Text) + "', ExtraSignText = '" + CommonObj.SetQuote(txtextrasignTest.Text) + "', ExamName1 = '" + CommonObj.SetQuote(TxtExname1.Text) + "', ExamName2 = '" + CommonObj.SetQuote(TxtExName2.Text) + "', ExamName3 = '" + CommonObj.SetQuote(TxtExName3.Text) + "', ExamName4 = '" + CommonObj.SetQuote(TxtExName4.Text) + "', ExamName5 = '" + CommonObj.SetQuote(TxtExName5.Text) + "', ExamName6 = '" + CommonObj.SetQuote(TxtExName6.Text) + "',";

                    // Index 0 counts as no report chosen, and ReportId is then stored as 0.
                    if (CmbReportName.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " ReportId = " + CommonObj.checknullint(CmbReportName.SelectedValue) + "";
                    }
                    else
                    {
                        SSQL = SSQL + " ReportId = 0";
                    }

                    SSQL = SSQL + " Where stdId=" + CommonObj.checknullint(CmbStandard.SelectedValue) + " And ResultId=" + CommonObj.checknullint(CmbResult.SelectedValue) + "";
                    DbConnectObj.GetDataSet(SSQL);

                    #region TERM RESULT SETTING tO UPDATE

                    string mSQLSTR;
                    // Lists the descriptions of the exams weighted under this result, sorted by
                    // CodeNo. They fill any exam-name box left empty. The query filters on
                    // resultid only.
                    mSQLSTR = " Select EM.cDesc from resultweightage RW inner join MSTExam EM ON EM.Id = RW.ExamId where resultid = " + CommonObj.checknullint(CmbResult.SelectedValue) + " Order By Em.CodeNo";

                    DataSet mExamDS = new DataSet();
                    mExamDS = DbConnectObj.GetDataSet(mSQLSTR);
                    int mCount = 0;
                    // Starts from the typed names. The loop below replaces an empty box with the
                    // description at the same position. For example, with exams A, B and C and
                    // only TxtExName2 empty, mT2ResultId becomes B, while boxes 4 to 6 stay empty.
                    // Rows after the sixth are ignored, and mCount always equals i + 1.
                    string mT1ResultId = TxtExname1.Text;
                    string mT2ResultId = TxtExName2.Text;
                    string mT3ResultId = TxtExName3.Text;
                    string mT4ResultId = TxtExName4.Text;
                    string mT5ResultId = TxtExName5.Text;
                    string mT6ResultId = TxtExName6.Text;

                    int mTerm1ResultId = 0;
                    int mTerm2ResultId = 0;
                    int mbTotalasTermTotal = 0;

                    for (int i = 0; i < mExamDS.Tables[0].Rows.Count; i++)
                    {
                        mCount = mCount + 1;
                        if (mCount == 1 && TxtExname1.Text == "")
                            mT1ResultId = mExamDS.Tables[0].Rows[i]["cdesc"].ToString();

                        if (mCount == 2 && TxtExName2.Text == "")
                            mT2ResultId = mExamDS.Tables[0].Rows[i]["cdesc"].ToString();

                        if (mCount == 3 && TxtExName3.Text == "")
                            mT3ResultId = mExamDS.Tables[0].Rows[i]["cdesc"].ToString();

                        if (mCount == 4 && TxtExName4.Text == "")
                            mT4ResultId = mExamDS.Tables[0].Rows[i]["cdesc"].ToString();

                        if (mCount == 5 && TxtExName5.Text == "")
                            mT5ResultId = mExamDS.Tables[0].Rows[i]["cdesc"].ToString();

                        if (mCount == 6 && TxtExName6.Text == "")
                            mT6ResultId = mExamDS.Tables[0].Rows[i]["cdesc"].ToString();
                    }

                    // The term result ids and the term-total flag are kept only when the term-wise
                    // result is checked. Otherwise all three become 0, which overrides the
                    // TotalAsTermTotal value written by the first UPDATE.
                    if (ChkTermWiseResult.Checked)
                    {
                        // As with the report list, index 0 of each term combo counts as no
                        // selection and stores 0.
                        if (cboTerm1Result.SelectedIndex > 0)
                            mTerm1ResultId = CommonObj.checknullint(cboTerm1Result.SelectedValue);
                        else
                            mTerm1ResultId = 0;

                        if (cboTerm2Result.SelectedIndex > 0)
                            mTerm2ResultId = CommonObj.checknullint(cboTerm2Result.SelectedValue);
                        else
                            mTerm2ResultId = 0;

                        if (ChkTotalTerm.Checked)
                        {
                            mbTotalasTermTotal = 1;
                        }
                        else
                        {
                            mbTotalasTermTotal = 0;
                        }
                    }
                    else
                    {
                        mTerm1ResultId = 0;
                        mTerm2ResultId = 0;
                        mbTotalasTermTotal = 0;
                    }
                    // Runs after the first UPDATE and overwrites its ExamName1 to ExamName6 and
                    // TotalAsTermTotal values. It also adds Term1ResultId and Term2ResultId. The
                    // order matters: the values written here are the ones that last.
                    SSQL = "Update ResultSettingDetail Set  ExamName1 = '" + CommonObj.SetQuote(mT1ResultId) + "', ExamName2 = '" + CommonObj.SetQuote(mT2ResultId) + "', ExamName3 = '" + CommonObj.SetQuote(mT3ResultId) + "', ExamName4 = '" + CommonObj.SetQuote(mT4ResultId) + "', ExamName5 = '" + CommonObj.SetQuote(mT5ResultId) + "', ExamName6 = '" + CommonObj.SetQuote(mT6ResultId) + "', Term1ResultId = " + mTerm1ResultId + ", Term2ResultId = " + mTerm2ResultId + ", TotalAsTermTotal = " + mbTotalasTermTotal + "";
                    SSQL = SSQL + " Where stdId=" + CmbStandard.SelectedValue + " And ResultId=" + CmbResult.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);

                    #endregion

                    // Hides the settings panel and clears the flag, so the next save skips this
                    // block.
                    Pnl_setting.Visible = false;
                    MarkSheetFlg = false;
                }
                // The rank flag is always written, as 1 or 0. It goes to ResultSetting rows
                // matched by result, standard and department, and to the matching FinalResult
                // rows.
                if (ChkRankNO.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    SSQL = "UPDATE RESULTSETTING SET SHOWRANKNO = 1 WHERE RESULTID = "+CmbResult.SelectedValue+" AND STDID = "+ CmbStandard.SelectedValue+ " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "UPDATE FINALRESULT SET SHOWRESULTRANK = 1 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + CmbStandard.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);
                }
                else
                {
                    SSQL = "UPDATE RESULTSETTING SET SHOWRANKNO = 0 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + CmbStandard.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "UPDATE FINALRESULT SET SHOWRESULTRANK = 0 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + CmbStandard.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);
                }
                // ShowGrade in ResultSetting is set on the single row named by txtRowId. The
                // FinalResult copy is set on every row matched by result, standard and department.
                if (ChkGrade.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    SSQL = "UPDATE RESULTSETTING SET SHOWGRADE = 1 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "UPDATE FINALRESULT SET SHOWRESULTGRADE = 1 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + CmbStandard.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);
                }
                else
                {
                    SSQL = "UPDATE RESULTSETTING SET SHOWGRADE = 0 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "UPDATE FINALRESULT SET SHOWRESULTGRADE = 0 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + CmbStandard.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);
                }
                // Same pattern as the grade flag. ResultSetting is changed by row id and
                // FinalResult by result, standard and department.
                if (chkAsPerSCE.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    SSQL = "UPDATE RESULTSETTING SET IsAsPerSCE = 1 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "UPDATE FINALRESULT SET IsAsPerSCE = 1 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + CmbStandard.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);
                }
                else
                {
                    SSQL = "UPDATE RESULTSETTING SET IsAsPerSCE = 0 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "UPDATE FINALRESULT SET IsAsPerSCE = 0 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + CmbStandard.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);
                }

                // The standard-wise percentile flag is kept only on the ResultSetting row and has
                // no FinalResult copy.
                if (chkStdPercentileRank.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    SSQL = "UPDATE RESULTSETTING SET IsStdWisePR = 1 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
                else
                {
                    SSQL = "UPDATE RESULTSETTING SET IsStdWisePR = 0 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);
                }

                // Stored only on the ResultSetting row named by txtRowId.
                if (chkReportwirhSubreport.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    SSQL = "UPDATE RESULTSETTING SET IsAsPerReportwirhSubreport = 1 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
                else
                {
                    SSQL = "UPDATE RESULTSETTING SET IsAsPerReportwirhSubreport = 0 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);
                }

                // Stored only on the ResultSetting row named by txtRowId.
                if (chkAsPerPrimary.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    SSQL = "UPDATE RESULTSETTING SET IsAsPerPrimary= 1 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
                else
                {
                    SSQL = "UPDATE RESULTSETTING SET IsAsPerPrimary= 0 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);
                }

                // The decimal flag is also copied to every ResultEntry row for this result,
                // standard and department.
                if (chkasPerDecimalMark2.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    SSQL = "UPDATE RESULTSETTING SET ReportwithDecimal = 1 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "UPDATE ResultEntry SET ReportwithDecimal= 1 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + CmbStandard.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);
                }
                else
                {
                    SSQL = "UPDATE RESULTSETTING SET ReportwithDecimal = 0 WHERE ROWId = " + CommonObj.checknullint(txtRowId.Text.Trim()) + "";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "UPDATE ResultEntry SET ReportwithDecimal= 0 WHERE RESULTID = " + CmbResult.SelectedValue + " AND STDID = " + CmbStandard.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);
                }

                // Changes MarksheetReportId only when a report is chosen. At index 0 the stored
                // value stays as it was, unlike ReportId in ResultSettingDetail, which is set to
                // 0.
                if (CmbReportName.SelectedIndex > 0)
                {
                    SSQL = "Update ResultSetting set MarksheetReportId=" + CommonObj.checknullint(CmbReportName.SelectedValue) + " where rowid = " + CommonObj.checknullint(txtRowId.Text.Trim());
                    DbConnectObj.GetDataSet(SSQL);
                }
                // Strips leading and trailing spaces from the stored subGradeString of this
                // ResultSetting row.
                SSQL = "Update ResultSetting set subGradeString=ltrim(rtrim(subGradeString)) where rowid = " + CommonObj.checknullint(txtRowId.Text.Trim());
                DbConnectObj.GetDataSet(SSQL);

                // Trims GradeFormula on all weightage rows for this standard and result, including
                // the rows just inserted.
                SSQL = "Update resultWeightage set GradeFormula=ltrim(rtrim(GradeFormula)) where StdId = " + CmbStandard.SelectedValue + " And ResultId=" + CmbResult.SelectedValue + "";
                DbConnectObj.GetDataSet(SSQL);

                // In quick entry mode, the form mode is reset to blank and a toolbar click is
                // simulated so that the next record opens at once. Add mode sends "AddSave" and
                // edit mode sends "Next". Cancel is then set on the event manager.
                if (ModMain.gVarQuickEntryMode)
                {
                    //Save and add new
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        // Refreshes the toolbar for the blank mode before the simulated click, so
                        // that the click handler sees the reset mode.
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        ToolStripButton toolStripButton = new ToolStripButton();
                        toolStripButton.Name = "AddSave";
                        MDIMainObj.toolStrip1_ItemClicked(toolStripButton, null);
                        clsEventManager.Cancel = true;
                    }
                    else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        //Save and modify
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        ToolStripButton toolStripButton = new ToolStripButton();
                        toolStripButton.Name = "Next";
                        // Releases the form's edit lock before moving to the next record.
                        CommonObj.UpdateFormEditLock(this, false);
                        MDIMainObj.toolStrip1_ItemClicked(toolStripButton, null);
                        clsEventManager.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the form name, the method signature and the exception. The caller is not
                // told that the save steps stopped part way.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Checks three gates in order. Each failing gate shows a message, sets Cancel, Handled and
        /// Skip, and returns before any control changes. Only when all pass does the form unlock
        /// and fill its pick lists.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Asks GetExamLockStatus about this standard id and result id with the literal 2.
                // A true answer blocks editing.
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(this.CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(this.CmbResult.SelectedValue.ToString()), 2))
                {
                    MessageBox.Show("Can Not Edit !! Result Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }



                // Reads examLocking from the first sysPara row. When it is "1", editing is refused
                // once any ResultEntry row exists for this standard and result.
                SSQL = "select examlocking from sysPara ";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds.Tables[0].Rows[0]["examLocking"].ToString() == "1")
                {
                    SSQL = " Select resultEntryId from ResultEntry  where stdId = " + CmbStandard.SelectedValue + " and resultId = " + CmbResult.SelectedValue + "";

                    ds = DbConnectObj.GetDataSet(SSQL);

                    // When Checknullds accepts the ResultEntry set, the edit is refused. The form
                    // edit lock is also released here, which the two earlier gates do not do.
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Can Not Edit Result Genereted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        CommonObj.UpdateFormEditLock(this, false);
                        return;
                    }
                }
                // Locks the standard and result combos so the record key cannot change during the
                // edit, then enables the detail controls.
                CmbStandard.Enabled = false;
                CmbResult.Enabled = false;
                DGExam_Details.Enabled = true;
                chkAsPerSCE.Enabled = true;
                chkStdPercentileRank.Enabled = true;
                chkAsPerPrimary.Enabled = true;
                BtnAddSubject.Enabled = true;
                SubjectcheckedListBox.Enabled = true;
                // Clears the binding and the items before rebinding, so the list never holds
                // entries from an earlier edit.
                SubjectcheckedListBox.DataSource = null;
                SubjectcheckedListBox.Items.Clear();

                // Offers the subjects that are set up for this standard in the current department
                // and language. It leaves out subjects already in ResultSetting for this standard,
                // result and department. It keeps only subjects with marks entered for an exam
                // weighted under this result. Results are sorted by ORDERINDEX.
                SSQL = "Select subid,cdesc from subSetting,mstSubject  where mstSubject.id = subSetting.subId  and stdId = " + CmbStandard.SelectedValue + " and subSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() + " and subId not in (select subid from ResultSetting where stdId = " + CmbStandard.SelectedValue + " and ResultId = " + CmbResult.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + ") AND subId in (Select Distinct subId From MarkEntry Where stdId = " + CmbStandard.SelectedValue + " And examId in (Select examId From ResultWeightage where resultId = " + CmbResult.SelectedValue + ")) ORDER BY ORDERINDEX ";

                ds = DbConnectObj.GetDataSet(SSQL);
                // The list is bound only when Checknullds accepts the set; otherwise it stays
                // empty after the clear above.
                if (CommonObj.Checknullds(ds))
                {
                    SubjectcheckedListBox.DataSource = ds.Tables[0];
                    SubjectcheckedListBox.DisplayMember = "cdesc";
                    SubjectcheckedListBox.ValueMember = "subid";
                }

                ExamCheckedListBox.Enabled = true;
                ExamCheckedListBox.DataSource = null;
                ExamCheckedListBox.Items.Clear();

                // Builds the exam display text as the code number, a separator and the
                // description. When LngId is "2", its own separator literal is used; otherwise " :
                // " is used. For example, codeNo 3 with cdesc "Unit Test" gives "3 : Unit Test".
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    SSQL = " select  examId ,convert(nvarchar(10),codeNo) + ' ð ' + cdesc as ExamName from mstExam, resultWeightage where resultweightage.examId = mstExam.id  AND stdId = " + CmbStandard.SelectedValue + " AND RESULTiD = " + CmbResult.SelectedValue + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                }
                else
                {
                    SSQL = " select examId ,convert(nvarchar(10),codeNo) + ' : ' + cdesc as ExamName from mstExam, resultWeightage where resultweightage.examId = mstExam.id  AND stdId = " + CmbStandard.SelectedValue + " AND RESULTiD = " + CmbResult.SelectedValue + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                }
                // Holds the exams already weighted for this standard and result. They are left out
                // of the pick list below.
                DsPendingExam = DbConnectObj.GetDataSet(SSQL);

                // The exam list is built only when a real standard is chosen; index 0 is not one.
                if (CmbStandard.SelectedIndex > 0)
                {
                    DataSet DsExams = new DataSet();
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        // Lists every distinct exam with mark settings for this standard, sorted
                        // by orderIndex. It adds Choice 0 and Weightage 100 as columns, but only
                        // examid and the display name are copied into the list table.
                        SSQL = " select distinct examId,codeNo ,convert(nvarchar(10),codeNo) + ' ð ' + cdesc as ExamName,0 as Choice,100 as Weightage,mstExam.orderIndex from mstExam, markSetting where markSetting.examId = mstExam.id  AND stdId = " + CmbStandard.SelectedValue + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstExam.orderIndex ";
                    }
                    else
                    {
                        SSQL = " select distinct examId,codeNo ,convert(nvarchar(10),codeNo) + ' : ' + cdesc as ExamName,0 as Choice,100 as Weightage,mstExam.orderIndex from mstExam, markSetting where markSetting.examId = mstExam.id  AND stdId = " + CmbStandard.SelectedValue + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstExam.orderIndex ";
                    }
                    DsExams = DbConnectObj.GetDataSet(SSQL);


                    // The list is filled only when both sets pass Checknullds. If no exam is
                    // weighted yet for this result, the exam list stays empty.
                    if (CommonObj.Checknullds(DsExams) && CommonObj.Checknullds(DsPendingExam))
                    {
                        // Builds a plain two-column table of the exams not yet attached, which the
                        // checked list box then binds to.
                        System.Data.DataTable myTable = new System.Data.DataTable("MyTable");


                        myTable.Columns.Add(new DataColumn("examid", typeof(string)));
                        myTable.Columns.Add(new DataColumn("Examname", typeof(string)));

                        // mCount is a found flag. It is set when an exam appears in the pending
                        // set and reset to 0 after each outer row. For example, with exam ids 1, 2
                        // and 3 and pending id 2, the table gets 1 and 3.
                        int mCount = 0;

                        for (int i = 0; i <= DsExams.Tables[0].Rows.Count - 1; i++)
                        {
                            for (int j = 0; j <= DsPendingExam.Tables[0].Rows.Count - 1; j++)
                            {
                                // Compares ids as strings, so both sets must render the same id
                                // text for a match.
                                if (DsExams.Tables[0].Rows[i]["examid"].ToString() == DsPendingExam.Tables[0].Rows[j]["examid"].ToString())
                                {
                                    mCount = 1;
                                    break;
                                }
                            }
                            if (mCount == 0)
                            {
                                DataRow newDtRow = myTable.NewRow();

                                newDtRow["examid"] = DsExams.Tables[0].Rows[i]["examid"].ToString();
                                newDtRow["Examname"] = DsExams.Tables[0].Rows[i]["Examname"].ToString();

                                myTable.Rows.Add(newDtRow);
                            }
                            mCount = 0;
                        }
                        // Binds the remaining exams. DisplayMember "ExamName" and ValueMember
                        // "examId" match the columns "Examname" and "examid" because DataTable
                        // column lookup ignores letter case.
                        ExamCheckedListBox.DataSource = myTable;
                        ExamCheckedListBox.DisplayMember = "ExamName";
                        ExamCheckedListBox.ValueMember = "examId";
                    }
                }
                // The add button and both grids are enabled even when the exam list was left
                // empty.
                BtnAddExam.Enabled = true;
                DG_Exam.Enabled = true;
                DGExam_Details.Enabled = true;
            }
            catch (Exception ex)
            {
                // Logs the failure and returns. Controls already enabled before the exception stay
                // enabled.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Has an empty body. The interface member is met without doing anything.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {

        }
    }

}
