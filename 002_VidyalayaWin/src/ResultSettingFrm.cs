/*
 * Edits the settings stored in ResultSetting for one standard and result pair: per-subject mark
 * limits and flags from the subject grid, plus report check boxes shared by every row of the pair.
 * A search panel lists saved settings. Picking one stores its RowId in
 * EventMng.DataControls.SearchRowIDValue and asks the MDI parent for the ViewOk action, and
 * EventMng_AfterViewOk then reloads the check boxes, combos, exam weightage grid and subject grid
 * from the database. Save deletes and re-inserts the pair's rows, and Delete refuses once
 * ResultEntry rows exist for the pair. The fields SSQL, ds and i are reused by several methods,
 * and RowIndex/ColIndex are recorded at CellBeginEdit for the key handlers.
 */
#region Using Directives

    using System;
    using System.Data;
    using System.Windows.Forms;
    using Brimeria.VidyalayaWinFramework;
    using VidyalayaNetWin;

#endregion

namespace VidyalayaWin
{
    public partial class ResultSetting : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete
    {
        #region Save
        /// <summary>
        /// Replaces every setting for the selected result and standard: the existing rows are
        /// deleted first, then one row per subject grid row is inserted. If an exception is thrown
        /// partway through, it is logged and shown and the save is cancelled, so the form keeps the
        /// setting; rows already deleted or inserted stay as they are.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                // The pair's rows are removed before the loop inserts the new ones, so a save
                // replaces the set rather than adding to it; the pair is identified only by the
                // two combo values, not by txtRowId.
                DbConnectObj.GetDataSet("delete ResultSetting from ResultSetting where resultId = " + CommonObj.checknullint(CmbResult.SelectedValue) + " and stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue));

                // The condition 1=0 returns no rows but still gives ds.Tables[0] the ResultSetting
                // column schema, so every column name set below exists in the table.
                SSQL = "select ResultSetting.* from ResultSetting where 1=0";
                ds = DbConnectObj.GetDataSet(SSQL);

                // i is the class-level counter that EventMng_AfterViewOk also uses, so nothing
                // else may depend on its value after this loop.
                for (i = 0; i < DGExam_Details.Rows.Count; i++)
                {
                    // Grid rows whose default fore colour is red are left out of the save
                    // entirely, and no row is inserted for them.
                    if (DGExam_Details.Rows[i].DefaultCellStyle.ForeColor == System.Drawing.Color.Red)
                        continue;
                    ds.Tables[0].Rows.Add();
                    // A new ResultSettingId is requested from GetMaxId for each grid row, between
                    // inserts, rather than once for the whole save.
                    ds.Tables[0].Rows[0]["ResultSettingId"] = DbConnectObj.GetMaxId("ResultSettingId", "ResultSetting", "").ToString();
                    // Every row of the setting carries the same RowId from txtRowId;
                    // EventMng_AfterViewOk and EventMng_Delete both look the setting up by this
                    // value.
                    ds.Tables[0].Rows[0]["RowId"] = txtRowId.Text;
                    ds.Tables[0].Rows[0]["resultId"] = CmbResult.SelectedValue.ToString();
                    ds.Tables[0].Rows[0]["stdId"] = CmbStandard.SelectedValue;
                    ds.Tables[0].Rows[0]["SubId"] = DGExam_Details.Rows[i].Cells["Sid"].Value;
                    // An empty Maxi or Mini cell is stored as 0; otherwise the cell text goes
                    // through Common.Val.
                    ds.Tables[0].Rows[0]["Maxi"] = (DGExam_Details.Rows[i].Cells["Maxi"].Value == null ? 0 : Common.Val(DGExam_Details.Rows[i].Cells["Maxi"].Value.ToString()));
                    ds.Tables[0].Rows[0]["Mini"] = (DGExam_Details.Rows[i].Cells["Mini"].Value == null ? 0 : Common.Val(DGExam_Details.Rows[i].Cells["Mini"].Value.ToString()));
                    // Cell 8 holds the sub grade string; a null cell is stored as a single space
                    // instead of null.
                    ds.Tables[0].Rows[0]["SubGradeString"] = DGExam_Details.Rows[i].Cells[8].Value == null ? " " : DGExam_Details.Rows[i].Cells[8].Value;
                    // The Siddhi and Krupa maxima are form-level text boxes, so every subject row
                    // of the pair gets the same two values.
                    ds.Tables[0].Rows[0]["SiddhiMaxi"] = Common.Val(txtMaxSiddhi.Text);
                    ds.Tables[0].Rows[0]["KrupaMaxi"] = Common.Val(txtMaxKrupa.Text);
                    // A flag cell counts as set when its text is "TRUE" in any letter case or "1";
                    // anything else, null included, stores 0. For example "True" gives 1 and
                    // "false" gives 0. Cells 6 and 7 follow the same rule.
                    if (CommonObj.checknullstring(DGExam_Details.Rows[i].Cells[5].Value).ToUpper() == "TRUE" || CommonObj.checknullstring(DGExam_Details.Rows[i].Cells[5].Value) == "1")
                        ds.Tables[0].Rows[0]["Include"] = 1;
                    else
                        ds.Tables[0].Rows[0]["Include"] = 0;
                    if (CommonObj.checknullstring(DGExam_Details.Rows[i].Cells[6].Value).ToUpper() == "TRUE" || CommonObj.checknullstring(DGExam_Details.Rows[i].Cells[6].Value) == "1")
                        ds.Tables[0].Rows[0]["showInMarksheet"] = 1;
                    else
                        ds.Tables[0].Rows[0]["showInMarksheet"] = 0;
                    if (CommonObj.checknullstring(DGExam_Details.Rows[i].Cells[7].Value).ToUpper() == "TRUE" || CommonObj.checknullstring(DGExam_Details.Rows[i].Cells[7].Value) == "1")
                        ds.Tables[0].Rows[0]["ShowSubGrade"] = 1;
                    else
                        ds.Tables[0].Rows[0]["ShowSubGrade"] = 0;
                    // Organisation and department ids come from AppGlobel.Cache; the search query
                    // filters saved settings by this deptId.
                    ds.Tables[0].Rows[0]["ORGID"] = AppGlobel.Cache["OrgId"].ToString();
                    ds.Tables[0].Rows[0]["DEPTID"] = AppGlobel.Cache["DeptId"].ToString();
                    // Cell 4 is stored as miniForGrace, with a null cell stored as 0.
                    ds.Tables[0].Rows[0]["miniForGrace"] = (DGExam_Details.Rows[i].Cells[4].Value == null ? 0 : Common.Val(DGExam_Details.Rows[i].Cells[4].Value.ToString()));
                    // subOrder is the grid position, counting skipped red rows. For example, if
                    // row 1 is red, the next saved row stores 2, not 1.
                    ds.Tables[0].Rows[0]["subOrder"] = i;
                    // specialMaxi is not edited on this form and is stored as 0 on every row.
                    ds.Tables[0].Rows[0]["specialMaxi"] = 0;

                    // The report check boxes are copied into every subject row;
                    // EventMng_AfterViewOk reads them back from only one row found by ROWID.
                    if (chkAsPerSCE.Checked)
                        ds.Tables[0].Rows[0]["IsAsPerSCE"] = 1;
                    else
                        ds.Tables[0].Rows[0]["IsAsPerSCE"] = 0;
                    if (chkAsPerPrimary.Checked)
                        ds.Tables[0].Rows[0]["IsAsPerPrimary"] = 1;
                    else
                        ds.Tables[0].Rows[0]["IsAsPerPrimary"] = 0;
                    if (chkasPerDecimalMark2.Checked)
                        ds.Tables[0].Rows[0]["ReportwithDecimal"] = 1;
                    else
                        ds.Tables[0].Rows[0]["ReportwithDecimal"] = 0;
                    if (chkReportwirhSubreport.Checked)
                        ds.Tables[0].Rows[0]["IsAsPerReportwirhSubreport"] = 1;
                    else
                        ds.Tables[0].Rows[0]["IsAsPerReportwirhSubreport"] = 0;
                    if (chkStdPercentileRank.Checked)
                        ds.Tables[0].Rows[0]["IsStdWisePR"] = 1;
                    else
                        ds.Tables[0].Rows[0]["IsStdWisePR"] = 0;
                    if (ChkGrade.Checked)
                        ds.Tables[0].Rows[0]["ShowGrade"] = 1;
                    else
                        ds.Tables[0].Rows[0]["ShowGrade"] = 0;

                    if (ChkRankNO.Checked)
                        ds.Tables[0].Rows[0]["showRankNo"] = 1;
                    else
                        ds.Tables[0].Rows[0]["showRankNo"] = 0;
                    ds.Tables[0].Rows[0]["AddUser"] = AppGlobel.Cache["UserCode"].ToString();
                    // Only the date part is kept: today is formatted as dd/MM/yyyy and that text
                    // is converted by VbFunction.DateToNumber.
                    ds.Tables[0].Rows[0]["AddDate"] =VbFunction.DateToNumber(DateTime.Now.Date.ToString("dd/MM/yyyy"));

                    ds.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(ds, "ResultSetting");

                }
            }
            catch (Exception ex)
            {
                // Setting Cancel tells clsEventManager the save did not complete, while the error
                // is logged and displayed by the call below.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region EventMAnager
        /// <summary>
        /// Exports the subject grid to Excel, titled with the MDI parent's current UI label; the
        /// cast requires the form to be open as a child of MDIMain.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DGExam_Details, ((MDIMain)MdiParent).CurrentUILabel.Text);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        public void EventMng_ExitForm()
        {
            // Closes the form directly; no check for unsaved changes is made here.
            Close();
        }

        /// <summary>
        /// Only clears the Handled and Cancel flags on clsEventManager; no search is run by this
        /// method.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        // implementation for EventMng_AfterViewOk
        public void EventMng_AfterViewOk()
        {
            try
            {
                // The RowId was placed in SearchRowIDValue by OkSearchButton_Click before the
                // ViewOk action was requested.
                txtRowId.Text = EventMng.DataControls.SearchRowIDValue.ToString();

                // Each list's DataSource is cleared before its Items, because WinForms does not
                // allow Items to be cleared while a data source is bound.
                SubjectcheckedListBox.DataSource = null;
                SubjectcheckedListBox.Items.Clear();
                ExamCheckedListBox.DataSource = null;
                ExamCheckedListBox.Items.Clear();

                // With an empty RowId nothing is loaded, and neither the form mode nor the Cancel
                // flag is changed.
                if (txtRowId.Text.Length > 0)
                {
                    // Reads the header flags of the setting by ROWID; only the first returned row
                    // is used, which works because Save writes identical flags to every row of the
                    // pair.
                    SSQL = "SELECT " +
                        "SHOWGRADE," +
                        "SHOWRANKNO, " +
                        "IsAsPerSCE," +
                        "IsAsPerPrimary," +
                        "IsAsPerReportwirhSubreport," +
                        "REPORTWITHDECIMAL," +
                        "MarksheetReportCategoryId," +
                        "MarksheetReportId," +
                        "IsStdWisePR," +
                        "stdId," +
                        "ResultId " +
                        "FROM RESULTSETTING WHERE ROWID = " + CommonObj.checknullint(txtRowId.Text);
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (ds != null && CommonObj.Checknullds(ds))
                    {
                        // Each box is checked only when the stored value is the text "1"; any
                        // other value, including DBNull, unchecks it.
                        if (ds.Tables[0].Rows[0]["SHOWGRADE"].ToString() == "1")
                            ChkGrade.Checked = true;
                        else
                            ChkGrade.Checked = false;
                        if (ds.Tables[0].Rows[0]["SHOWRANKNO"].ToString() == "1")
                            ChkRankNO.Checked = true;
                        else
                            ChkRankNO.Checked = false;
                        if (ds.Tables[0].Rows[0]["IsAsPerSCE"].ToString() == "1")
                            chkAsPerSCE.Checked = true;
                        else
                            chkAsPerSCE.Checked = false;

                        if (ds.Tables[0].Rows[0]["IsStdWisePR"].ToString() == "1")
                            chkStdPercentileRank.Checked = true;
                        else
                            chkStdPercentileRank.Checked = false;

                        if (ds.Tables[0].Rows[0]["IsAsPerPrimary"].ToString() == "1")
                            chkAsPerPrimary.Checked = true;
                        else
                            chkAsPerPrimary.Checked = false;
                        if (ds.Tables[0].Rows[0]["REPORTWITHDECIMAL"].ToString() == "1")
                            chkasPerDecimalMark2.Checked = true;
                        else
                            chkasPerDecimalMark2.Checked = false;
                        if (ds.Tables[0].Rows[0]["IsAsPerReportwirhSubreport"].ToString() == "1")
                            chkReportwirhSubreport.Checked = true;
                        else
                            chkReportwirhSubreport.Checked = false;
                        // Finds the report combo position by walking its bound table and comparing
                        // the upper-cased value column with the MarksheetReportId text. For
                        // example, a match in the third row sets SelectedIndex to 2; with no match
                        // the selection is left unchanged.
                        int r = 0;
                        DataTable dt11 = (DataTable)CmbReportName.DataSource;
                        if (dt11 != null)
                        {
                            foreach (DataRow drow in dt11.Rows)
                            {
                                if (drow[CmbReportName.ValueMember.ToString()].ToString().ToUpper() == ds.Tables[0].Rows[0]["MarksheetReportId"].ToString())
                                {
                                    CmbReportName.SelectedIndex = r;
                                    break;
                                }
                                r++;
                            }
                        }
                        // The same position search selects the stored standard, which the exam and
                        // subject queries below depend on.
                        int j = 0;

                        DataTable dtCm = (DataTable)CmbStandard.DataSource;

                        if (dtCm != null)
                        {

                            foreach (DataRow drow in dtCm.Rows)
                            {
                                if (drow[CmbStandard.ValueMember.ToString()].ToString().ToUpper() == ds.Tables[0].Rows[0]["stdId"].ToString())
                                {
                                    CmbStandard.SelectedIndex = j;
                                    break;
                                }
                                j++;
                            }
                        }
                        // The same search selects the stored result; ResultId is compared as text,
                        // so "5" matches only "5".
                        int k = 0;

                        DataTable dtResult = (DataTable)CmbResult.DataSource;

                        if (dtResult != null)
                        {
                            foreach (DataRow drow in dtResult.Rows)
                            {
                                if (drow[CmbResult.ValueMember.ToString()].ToString().ToUpper() == ds.Tables[0].Rows[0]["ResultId"].ToString())
                                {
                                    CmbResult.SelectedIndex = k;
                                    break;
                                }
                                k++;
                            }
                        }
                    }


                    // Index 0 is treated as no selection, so both combos must be past their first
                    // entry before the grids are filled.
                    if (CmbStandard.SelectedIndex > 0 && CmbResult.SelectedIndex > 0)
                    {
                        // When LngId is "2" a different separator is placed between code number
                        // and description in ExamName; otherwise " : " is used. Both queries
                        // filter mstExam by the same LngId.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            SSQL = " select  GradeFormula,WEIGHTAGE,examId ,convert(nvarchar(10),codeNo) + ' ð ' + cdesc as ExamName, codeNo from mstExam, resultWeightage where resultweightage.examId = mstExam.id  AND stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) +
                            " AND RESULTiD = " + CommonObj.checknullint(CmbResult.SelectedValue) + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString();
                        }
                        else
                        {
                            SSQL = " select  GradeFormula,WEIGHTAGE,examId ,convert(nvarchar(10),codeNo) + ' : ' + cdesc as ExamName, codeNo from mstExam, resultWeightage where resultweightage.examId = mstExam.id  AND stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) +
                            " AND RESULTiD = " + CommonObj.checknullint(CmbResult.SelectedValue) + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString();
                        }

                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            // DG_Exam is rebuilt unbound, row by row, so its DataSource is cleared
                            // before the rows are added.
                            DG_Exam.DataSource = null;
                            DG_Exam.Rows.Clear();
                            for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                DG_Exam.Rows.Add();
                                // Column 0 is always set to 0 and column 3 to "true" for each
                                // loaded exam, whatever was stored.
                                DG_Exam.Rows[i].Cells[0].Value = 0;
                                DG_Exam.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i]["examId"].ToString();
                                DG_Exam.Rows[i].Cells[2].Value = ds.Tables[0].Rows[i]["ExamName"].ToString();
                                DG_Exam.Rows[i].Cells[3].Value = "true";
                                DG_Exam.Rows[i].Cells[4].Value = ds.Tables[0].Rows[i]["weightage"].ToString();
                                DG_Exam.Rows[i].Cells[5].Value = ds.Tables[0].Rows[i]["Codeno"].ToString();
                                // txtOverAllGrade is overwritten on every pass, so the
                                // GradeFormula of the last returned row is what remains.
                                txtOverAllGrade.Text = ds.Tables[0].Rows[i]["GradeFormula"].ToString() ?? "";
                            }
                        }
                        else
                        {
                            DG_Exam.DataSource = null;
                        }

                        // Subjects are loaded by standard and result rather than by RowId, joined
                        // to MstSubject for their descriptions.
                        SSQL = " Select Ms.ResultSettingId,Sub.cDesc,Maxi,Mini,MiniForGrace,Include,showInMarksheet,ShowSubGrade,SubGradeString,SiddhiMaxi,KrupaMaxi,Sub.Id as SubId  from ResultSetting MS Inner join MstSubject Sub ON Sub.Id=MS.SubId  where stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) + " AND ResultId = " + CommonObj.checknullint(CmbResult.SelectedValue);

                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            DGExam_Details.DataSource = null;
                            DGExam_Details.Rows.Clear();
                            for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                DGExam_Details.Rows.Add();
                                DGExam_Details.Rows[i].Cells[0].Value = ds.Tables[0].Rows[i]["SubId"].ToString();
                                DGExam_Details.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i]["cDesc"].ToString();
                                DGExam_Details.Rows[i].Cells[2].Value = ds.Tables[0].Rows[i]["Maxi"].ToString();
                                DGExam_Details.Rows[i].Cells[3].Value = ds.Tables[0].Rows[i]["Mini"].ToString();
                                DGExam_Details.Rows[i].Cells[4].Value = ds.Tables[0].Rows[i]["MiniForGrace"].ToString();
                                // Stored 1 becomes the text "true" and anything else "false"; Save
                                // reads these back through its "TRUE" or "1" test.
                                if (ds.Tables[0].Rows[i]["Include"].ToString().Equals("1"))
                                    DGExam_Details.Rows[i].Cells[5].Value = "true";
                                else
                                    DGExam_Details.Rows[i].Cells[5].Value = "false";
                                if (ds.Tables[0].Rows[i]["showInMarksheet"].ToString().Equals("1"))
                                    DGExam_Details.Rows[i].Cells[6].Value = "true";
                                else
                                    DGExam_Details.Rows[i].Cells[6].Value = "false";
                                if (ds.Tables[0].Rows[i]["ShowSubGrade"].ToString().Equals("1"))
                                    DGExam_Details.Rows[i].Cells[7].Value = "true";
                                else
                                    DGExam_Details.Rows[i].Cells[7].Value = "false";
                                DGExam_Details.Rows[i].Cells[8].Value = ds.Tables[0].Rows[i]["SubGradeString"].ToString();
                                // Save writes the same Krupa and Siddhi maxima to every row, so
                                // taking them from each row in turn leaves the shared value.
                                txtMaxKrupa.Text = ds.Tables[0].Rows[i]["KrupaMaxi"].ToString();
                                txtMaxSiddhi.Text = ds.Tables[0].Rows[i]["SiddhiMaxi"].ToString();
                            }
                        }
                        else
                        {
                            DGExam_Details.DataSource = null;
                        }

                        // The subject grid is disabled after loading; this method does not
                        // re-enable it.
                        DGExam_Details.Enabled = false;
                    }

                    // The header flags are read and applied again after the combo selections
                    // above. If CmbResult_SelectedIndexChanged runs during those selections it
                    // unchecks four of these boxes, and this second pass restores the stored
                    // values.
                    if (txtRowId.Text.Length > 0)
                    {
                        SSQL = "SELECT " +
                            "SHOWGRADE," +
                            "SHOWRANKNO, " +
                            "IsAsPerSCE," +
                            "IsAsPerPrimary," +
                            "IsAsPerReportwirhSubreport," +
                            "REPORTWITHDECIMAL," +
                            "MarksheetReportCategoryId," +
                            "MarksheetReportId," +
                            "IsStdWisePR," +
                            "stdId," +
                            "ResultId " +
                            "FROM RESULTSETTING WHERE ROWID = " + CommonObj.checknullint(txtRowId.Text);
                        ds = DbConnectObj.GetDataSet(SSQL);

                        if (ds != null && CommonObj.Checknullds(ds))
                        {
                            if (ds.Tables[0].Rows[0]["SHOWGRADE"].ToString() == "1")
                                ChkGrade.Checked = true;
                            else
                                ChkGrade.Checked = false;
                            if (ds.Tables[0].Rows[0]["SHOWRANKNO"].ToString() == "1")
                                ChkRankNO.Checked = true;
                            else
                                ChkRankNO.Checked = false;

                            if (ds.Tables[0].Rows[0]["IsAsPerSCE"].ToString() == "1")
                                chkAsPerSCE.Checked = true;
                            else
                                chkAsPerSCE.Checked = false;
                            if (ds.Tables[0].Rows[0]["IsStdWisePR"].ToString() == "1")
                                chkStdPercentileRank.Checked = true;
                            else
                                chkStdPercentileRank.Checked = false;
                            if (ds.Tables[0].Rows[0]["IsAsPerPrimary"].ToString() == "1")
                                chkAsPerPrimary.Checked = true;
                            else
                                chkAsPerPrimary.Checked = false;
                            if (ds.Tables[0].Rows[0]["REPORTWITHDECIMAL"].ToString() == "1")
                                chkasPerDecimalMark2.Checked = true;
                            else
                                chkasPerDecimalMark2.Checked = false;
                            if (ds.Tables[0].Rows[0]["IsAsPerReportwirhSubreport"].ToString() == "1")
                                chkReportwirhSubreport.Checked = true;
                            else
                                chkReportwirhSubreport.Checked = false;
                        }
                    }
                    // The mode is set to fmDataDisplayedPrint, which differs from the
                    // fmDataDisplayed value that CmbResult_SelectedIndexChanged checks before
                    // returning early.
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmDataDisplayedPrint; // fmForDisplay_WithPrint;
                    clsEventManager.Cancel = false;


                    // ResultCodeNo is refreshed for the loaded result here with checknullint,
                    // whereas the combo handler uses Convert.ToInt32.
                    if (CmbResult.SelectedIndex > 0)
                    {
                        SSQL = " Select codeNo from mstResult where Id = " + CommonObj.checknullint(CmbResult.SelectedValue);
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            ResultCodeNo = CommonObj.checknullint(ds.Tables[0].Rows[0]["codeNo"].ToString());
                        }

                    }


                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Delete()
        {
            try
            {
                // While gvarChangeYear is set, nothing is deleted, and all three event-manager
                // flags are set so the delete goes no further.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                // Any ResultEntry row for this standard and result blocks deletion, since results
                // have already been generated from these settings.
                SSQL = " Select resultEntryId from ResultEntry where stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) + " and resultId = " + CommonObj.checknullint(CmbResult.SelectedValue);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete -- Result Genereted", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                // Answering No deletes nothing, but the lines after this block still switch the
                // form to blank mode and set the flags.
                if (MessageBox.Show("Sure To Delete, Result Setting ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // ResultSetting rows go by RowId, while ResultWeightage rows go by standard
                    // and result, so the exam weightages of the pair are removed as well.
                    DbConnectObj.GetDataSet("Delete ResultSetting from ResultSetting where rowid = " + CommonObj.checknullint(txtRowId.Text));
                    DbConnectObj.GetDataSet("Delete ResultWeightage from ResultWeightage where stdid = " + CommonObj.checknullint(CmbStandard.SelectedValue) + " and resultId = " + CommonObj.checknullint(CmbResult.SelectedValue));

                    // One user-log entry is written per table, recording both the ids and the
                    // displayed names of standard and result.
                    ModMainObj.CreateUserLog("ResultSetting", CommonObj.checknullstring("rowid-" + txtRowId.Text + ",stdid-" + CmbStandard.SelectedValue + ",resultId-" + CmbResult.SelectedValue +
                      ",stdName-" + CmbStandard.Text + ",resultName-" + CmbResult.Text), "DELETE");

                    ModMainObj.CreateUserLog("ResultWeightage", CommonObj.checknullstring("stdid-" + CmbStandard.SelectedValue + " & resultId-" + CmbResult.SelectedValue +
                       ",stdName-" + CmbStandard.Text + ",resultName-" + CmbResult.Text), "DELETE");

                    MessageBox.Show("Record Deleted ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    CommonObj.ClearFormContent(this);
                }
                // Runs after both Yes and No answers; all three flags are set so the event manager
                // does not carry out its own delete.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm; // fmForBlank;
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region SearchButton
        /// <summary>
        /// Lists saved settings for the current department and language; DISTINCT collapses the
        /// subject rows that share one RowId into a single line.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = "Select distinct RowId,StdName as StandardName,mstResult.cdesc as examName ,standard.stdOrder,mstResult.orderIndex " +
                " From ResultSetting,Standard,mstResult " +
                " Where ResultSetting.StdId = Standard.StdId " +
                " And ResultSetting.ResultId = mstResult.id " +
                " AND ResultSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString()
                + " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString();

                // Index 0 of either search combo means no filter, so only a later entry narrows
                // the list.
                if (StandardSearchCombo.SelectedIndex > 0)
                    SSQL = SSQL + " And resultSetting.StdId=" + CommonObj.checknullint(StandardSearchCombo.SelectedValue);
                if (ResultSearchCombo.SelectedIndex > 0)
                    SSQL = SSQL + " And resultSetting.resultId=" + CommonObj.checknullint(ResultSearchCombo.SelectedValue);
                SSQL = SSQL + " Order By standard.stdOrder,mstResult.orderIndex ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // Column 0 of this grid is RowId, which OkSearchButton_Click reads from the
                // selected row.
                FindGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Double-clicking any cell opens the selected row, in the same way as the OK button.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Takes the row of the first selected cell and parses its column 0 as the RowId; a
        /// non-numeric value throws and is logged by the catch.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long j = 0;
                if (FindGridView.Rows.Count <= 0) return;

                int index = FindGridView.SelectedCells[0].RowIndex;
                j = long.Parse(FindGridView.Rows[index].Cells[0].Value.ToString());
                // A RowId of 0 is ignored and the search stays open.
                if (j == 0) return;

                // The chosen RowId is handed over through SearchRowIDValue before the MDI parent
                // is asked to run its ViewOk toolbar action.
                EventMng.DataControls.SearchRowIDValue = j.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Cancels the view through the MDI parent and then clears the form; any exception is
        /// swallowed.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
                CommonObj.ClearFormContent(this);
            }
            catch { }
        }

        #endregion

        #region Events
        /// <summary>
        /// In fmDataDisplayed mode the handler returns at once, so selecting a result while showing
        /// stored data does not reset the flags or refill the grid.
        /// </summary>
        private void CmbResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmDataDisplayed) return;

                // FillDetailExamGrid is called before the index check, so it also runs when the
                // first combo entry is selected.
                FillDetailExamGrid();
                // This local ds hides the class field, so the lookup below does not replace the
                // form's shared data set.
                DataSet ds = new DataSet();

                // Only four boxes are reset here; ChkGrade, ChkRankNO and the decimal option keep
                // their state.
                chkAsPerSCE.Checked = false;
                chkAsPerPrimary.Checked = false;
                chkReportwirhSubreport.Checked = false;
                chkStdPercentileRank.Checked = false; 

                if (CmbResult.SelectedIndex <= 0) return;

                SSQL = " Select codeNo from mstResult where Id = " + CommonObj.checknullint(CmbResult.SelectedValue);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    // When no mstResult row is found, ResultCodeNo keeps its previous value. A
                    // non-numeric codeNo throws, and the enabling below is then skipped.
                    ResultCodeNo = Convert.ToInt32(ds.Tables[0].Rows[0]["codeNo"].ToString());
                }


                // Enabling depends only on the code number. For example, 2002 enables the SCE and
                // percentile boxes and disables the primary box, while 3004 does the reverse.
                if (ResultCodeNo == 2001 || ResultCodeNo == 2002 || ResultCodeNo == 2003)
                {
                    chkAsPerSCE.Enabled = true;
                    chkStdPercentileRank.Enabled = true;
                }
                else
                {
                    chkAsPerSCE.Enabled = false;
                    chkStdPercentileRank.Enabled = false;
                }

                if (ResultCodeNo == 3001 || ResultCodeNo == 3004 || ResultCodeNo == 3007)
                {
                    chkAsPerPrimary.Enabled = true;
                }
                else
                {
                    chkAsPerPrimary.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The cell being edited is recorded for Column_KeyPress, which writes to this row and
        /// column.
        /// </summary>
        private void DGExam_Details_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                RowIndex = e.RowIndex;
                ColIndex = e.ColumnIndex;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The key handlers are attached only when the editing control is a TextBox, so check-box
        /// cells get no filtering.
        /// </summary>
        private void DGExam_Details_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Remove an existing event-handler, if present, to avoid 
                // adding multiple handlers when the editing control is reused. 
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);

                // Add the event handler.  
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }
                tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyDown += new KeyEventHandler(Column_KeyDown);
                }
            }
            catch { }
        }

        /// <summary>
        /// When LngId is "2" and the column font equals gVarDefaultFontName, the typed character is
        /// first mapped through sulekhKeyBoard.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DGExam_Details.Columns[DGExam_Details.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }

                // Column 8, the sub grade string, accepts any character; other columns accept only
                // digits, '.' and control characters.
                if (ColIndex != 8)
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                           (e.KeyChar != '.'))
                    {
                        e.Handled = true;
                    }
                }
                // The key character is written into the cell recorded at CellBeginEdit whether or
                // not it was rejected above; exceptions are swallowed.
                DGExam_Details.Rows[RowIndex].Cells[ColIndex].Value = e.KeyChar;
            }
            catch { }
        }

        /// <summary>
        /// When LngId is "2" and the active control's Tag is not "3", NumPadBool records whether
        /// the key came from the numeric keypad. Key codes 96 to 105 are NumPad0 to NumPad9, and
        /// the four keypad operator keys also count.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (CommonObj.checknullstring(ActiveControl.Tag) != "3")
                    {
                        if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                            CommonFunctionWin.NumPadBool = true;
                        else
                            CommonFunctionWin.NumPadBool = false;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the formula panel 100 pixels above the formula button, aligned with btnApply, and
        /// lists every mstFormula row read-only with its RowId column hidden.
        /// </summary>
        private void btnFormula_Click(object sender, EventArgs e)
        {
            try
            {
                pnl_formula.Top = btnFormula.Top - 100;
                pnl_formula.Left = btnApply.Left;
                pnl_formula.Visible = true;
                pnl_formula.BringToFront();

                DataSet ds = new DataSet();

                SSQL = "Select distinct Id as RowId, Code as Code,cDesc as Formula from mstFormula";
                ds = DbConnectObj.GetDataSet(SSQL);
                DataGrid_GradeFormula.DataSource = ds.Tables[0];

                DataGrid_GradeFormula.Columns["RowId"].Visible = false;
                DataGrid_GradeFormula.ReadOnly = true;
                DataGrid_GradeFormula.AllowUserToResizeRows = false;
                DataGrid_GradeFormula.AllowUserToAddRows = false;
                DataGrid_GradeFormula.AllowUserToDeleteRows = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Opens resultGradeFormula.txt from the Template Files\Help folder under the application
        /// base directory. If the file is missing, a message is shown and all three event-manager
        /// flags are set; otherwise the path is handed to Process.Start.
        /// </summary>
        private void btnFormulaSample_Click(object sender, EventArgs e)
        {
            try
            {
                string filepath = AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\resultGradeFormula.txt";
                if (!System.IO.File.Exists(filepath))
                {
                    MessageBox.Show("Sample Template File For Formula Not Exists : " + Environment.NewLine + filepath, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                System.Diagnostics.Process.Start(filepath);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
    }
}
