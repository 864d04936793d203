/*
 * Runs the ResultSetting form's grade-formula, marksheet-setting and exam-setup panels and its two
 * exam grids. Values move between the controls and the database as SQL text sent through
 * DbConnectObj.GetDataSet. Each handler rebuilds the shared SSQL field and overwrites the
 * form-level ds data set, so no query string is kept from one call to the next.
 * DGExam_Details_CellClick records RowIndex and ColIndex, and btnApply_Click later reads them, so
 * a cell must be clicked before Apply does anything. Each handler catches its own exceptions and
 * passes them to AuditHelperObj.ErrorLog, so a failure ends the handler quietly unless a message
 * box was shown first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class ResultSetting : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find,
        EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete
    {


        #region GradeFormula
        /// <summary>
        /// Adds the text of TxtGradeFormula to mstFormula unless a row with the same cDesc already
        /// exists. Blank text stops with a message, and a duplicate shows "Formula Already Exists"
        /// without writing anything.
        /// </summary>
        private void btnaddNewFormula_Click(object sender, EventArgs e)
        {
            try
            {
                if (TxtGradeFormula.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Formula string !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                System.Data.DataSet dsFormula = new System.Data.DataSet();
                // Single quotes are doubled, so a formula such as A'B becomes A''B inside the SQL
                // literal. The insert escapes the text the same way, so the stored value and this
                // lookup match.
                SSQL = "select * from mstFormula where cDesc ='" + TxtGradeFormula.Text.Trim().Replace("'", "''") + "'";
                dsFormula = DbConnectObj.GetDataSet(SSQL);
                if (dsFormula.Tables[0].Rows.Count <= 0)
                {
                    // Id, Code, CodeNo and OrderIndex each come from a separate
                    // DbConnectObj.GetMaxId call on mstformula, and Code and CodeNo both come from
                    // the CodeNo column. AddDate is written unquoted as an eight-digit yyyyMMdd
                    // number, and AddUser and LngId come from AppGlobel.Cache.
                    SSQL = "insert into mstFormula (Id,Code,CodeNo,cDesc,AddUSer,AddDate,LngId,OrderIndex) values ("
                           + DbConnectObj.GetMaxId("id", "mstformula", "") + " ," + DbConnectObj.GetMaxId("CodeNo", "mstformula", "") + " ,"
                           + DbConnectObj.GetMaxId("CodeNo", "mstformula", "") + " ,'" + TxtGradeFormula.Text.Trim().Replace("'", "''") + "' ,"
                           + AppGlobel.Cache["UserCode"] + " ," + DateTime.Now.ToString("yyyyMMdd") + " ," + AppGlobel.Cache["LngId"] + " ,"
                           + DbConnectObj.GetMaxId("OrderIndex", "mstformula", "") + ")";
                    // GetDataSet also runs the insert, and its result is thrown away.
                    DbConnectObj.GetDataSet(SSQL);
                    TxtGradeFormula.Text = "";
                    // After the insert the text box is cleared and btnFormula_Click runs again,
                    // the same call the delete path makes after it removes a row.
                    btnFormula_Click(sender, e);
                }
                else
                {
                    MessageBox.Show("Formula Already Exists !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Writes the current formula text into column 8 of every DGExam_Details row, replacing
        /// what was there. An empty text box writes checknullstring's result for it into every row.
        /// </summary>
        private void btnApplyGradeString_Click(object sender, EventArgs e)
        {
            try
            {

                for (int i = 0; i < DGExam_Details.Rows.Count; i++)
                {
                    DGExam_Details.Rows[i].Cells[8].Value = CommonObj.checknullstring(TxtGradeFormula.Text);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Hides the formula panel and sends it behind other controls, but leaves the typed text in
        /// place.
        /// </summary>
        private void btnGradeCancel_Click(object sender, EventArgs e)
        {
            try
            {
                pnl_formula.Visible = false;
                pnl_formula.SendToBack();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Double-clicking a data row copies its Formula cell into TxtGradeFormula. The RowIndex
        /// check skips the header, which reports -1.
        /// </summary>
        private void DataGrid_GradeFormula_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    TxtGradeFormula.Text = CommonObj.checknullstring(DataGrid_GradeFormula.Rows[e.RowIndex].Cells["Formula"].Value);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Pressing Delete removes the mstFormula row whose Id is in the RowId cell of the current
        /// row. A Yes/No prompt comes first, and No is its default button.
        /// </summary>
        private void DataGrid_GradeFormula_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DataGrid_GradeFormula.Rows.Count > 0)
                {
                    int ci = 0;
                    // CurrentCellAddress.Y is the current row index, and it is -1 when the grid
                    // has no current cell. In that case Rows[ci] throws and the exception is
                    // logged.
                    ci = DataGrid_GradeFormula.CurrentCellAddress.Y;

                    if (e.KeyCode == Keys.Delete)
                    {
                        if (MessageBox.Show("Do you want to Delete the Formula ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            string SQL = "Delete from mstFormula where Id = " + CommonObj.checknullint(DataGrid_GradeFormula.Rows[ci].Cells["RowId"].Value) + "";
                            DbConnectObj.GetDataSet(SQL);
                            btnFormula_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BtnGradecopy_Click(object sender, EventArgs e)
        {
            try
            {

                // With no current cell, CurrentCell is null and this line throws, and the catch
                // turns that into the "Please Select The Formula" message. The false argument
                // means the copied text does not stay on the clipboard after the application
                // exits.
                Clipboard.SetDataObject(DataGrid_GradeFormula.CurrentCell.Value.ToString(), false);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Please Select The Formula !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion GradeFormula

        #region ResultSetting
        /// <summary>
        /// Opens the marksheet settings panel for the chosen standard and result and fills it from
        /// the ResultSettingDetail row for that pair, then lists the standards that share this
        /// result. If either combo is at index 0 or below, it returns without showing anything.
        /// </summary>
        private void BtnMarksheet_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                {
                    return;
                }
                if (CmbResult.SelectedIndex <= 0)
                {
                    return;
                }
                chkasPerDecimalMark2.ForeColor = Color.Blue;
                ChkGrade.ForeColor = Color.Blue;
                ChkTermWiseResult.ForeColor = Color.Blue;
                ChkTotalTerm.ForeColor = Color.Blue;
                lblNote.ForeColor = Color.Red;

                DataSet DsResultSetting = new DataSet();
                DataSet DsResultWeightage = new DataSet();
                CommonObj.CenterMainFrame(Pnl_setting, this);
                Pnl_setting.Visible = true;
                Pnl_setting.BringToFront();
                // Only Rows[0] of the result is read, so if several rows match the pair, the
                // others are ignored.
                SSQL = "select * From ResultSettingDetail Where StdId=" + CmbStandard.SelectedValue + " and ResultID=" + CmbResult.SelectedValue + "";
                DsResultSetting = DbConnectObj.GetDataSet(SSQL);
                // Each flag column below counts as set when its text is "1" or "TRUE" in any case.
                // Any other value clears the box, including a null column, whose text is empty.
                // When Checknullds rejects the data set, every control keeps the value it showed
                // before.
                if (CommonObj.Checknullds(DsResultSetting))
                {
                    //Common Setting Starts
                    if (DsResultSetting.Tables[0].Rows[0]["IsOnPrePrinted"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsOnPrePrinted"].ToString().ToUpper() == "TRUE")
                    {
                        ChkOnPreprinted.Checked = true;
                    }
                    else
                    {
                        ChkOnPreprinted.Checked = false;
                    }

                    if (DsResultSetting.Tables[0].Rows[0]["IsDisplayPhoto"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsDisplayPhoto"].ToString().ToUpper() == "TRUE")
                    {
                        ChkShowPhoto.Checked = true;
                    }
                    else
                    {
                        ChkShowPhoto.Checked = false;
                    }

                    if (DsResultSetting.Tables[0].Rows[0]["IsDisplayBirthDate"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsDisplayBirthDate"].ToString().ToUpper() == "TRUE")
                    {
                        chkBirthDate.Checked = true;
                    }
                    else
                    {
                        chkBirthDate.Checked = false;
                    }

                    if (DsResultSetting.Tables[0].Rows[0]["IsDisplaySchoolName"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsDisplaySchoolName"].ToString().ToUpper() == "TRUE")
                    {
                        ChkShowSchoolName.Checked = true;
                    }
                    else
                    {
                        ChkShowSchoolName.Checked = false;
                    }

                    if (DsResultSetting.Tables[0].Rows[0]["IsDisplayHeightWeight"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsDisplayHeightWeight"].ToString().ToUpper() == "TRUE")
                    {
                        ChkShowHeight.Checked = true;
                    }
                    else
                    {
                        ChkShowHeight.Checked = false;
                    }
                    if (DsResultSetting.Tables[0].Rows[0]["IsDisplayAttendance"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsDisplayAttendance"].ToString().ToUpper() == "TRUE")
                    {
                        ChkAttandance.Checked = true;
                    }
                    else
                    {
                        ChkAttandance.Checked = false;
                    }

                    if (DsResultSetting.Tables[0].Rows[0]["IsResultStatus"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsResultStatus"].ToString().ToUpper() == "TRUE")
                    {
                        ChkResultStatus.Checked = true;
                    }
                    else
                    {
                        ChkResultStatus.Checked = false;
                    }

                    if (DsResultSetting.Tables[0].Rows[0]["IsDisplayGradeString"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsDisplayGradeString"].ToString().ToUpper() == "TRUE")
                    {
                        ChkGradeString.Checked = true;
                    }
                    else
                    {
                        ChkGradeString.Checked = false;
                    }

                    if (DsResultSetting.Tables[0].Rows[0]["IsPercentage"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsPercentage"].ToString().ToUpper() == "TRUE")
                    {
                        ChkPercentage.Checked = true;
                    }
                    else
                    {
                        ChkPercentage.Checked = false;
                    }

                    if (DsResultSetting.Tables[0].Rows[0]["IsPercentile"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsPercentile"].ToString().ToUpper() == "TRUE")
                    {
                        ChkPercentile.Checked = true;
                    }
                    else
                    {
                        ChkPercentile.Checked = false;
                    }

                    if (DsResultSetting.Tables[0].Rows[0]["IsStudentRemark"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsStudentRemark"].ToString().ToUpper() == "TRUE")
                    {
                        ChkStudentRemark.Checked = true;
                    }
                    else
                    {
                        ChkStudentRemark.Checked = false;
                    }

                    if (DsResultSetting.Tables[0].Rows[0]["IsOptionalSubRemark"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsOptionalSubRemark"].ToString().ToUpper() == "TRUE")
                    {
                        ChkSubRemark.Checked = true;
                    }
                    else
                    {
                        ChkSubRemark.Checked = false;
                    }
                    if (DsResultSetting.Tables[0].Rows[0]["TotalAsTermTotal"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["TotalAsTermTotal"].ToString().ToUpper() == "TRUE")
                    {
                        ChkTotalTerm.Checked = true;
                    }
                    else
                    {
                        ChkTotalTerm.Checked = false;
                    }


                    txtReportTitle.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["DisplayTitle"]);
                    txtoptionalSubRemark.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["OptionalSubjectRemark"]);
                    txtRemark1.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["Remark1"]);
                    txtRemark2.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["Remark2"]);
                    txtGradeString.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["GradeStringRemark"]);
                    txtextrasignTest.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["ExtraSignText"]);
                    TxtExname1.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["ExamName1"]);
                    TxtExName2.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["ExamName2"]);
                    TxtExName3.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["ExamName3"]);
                    TxtExName4.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["ExamName4"]);
                    TxtExName5.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["ExamName5"]);
                    TxtExName6.Text = CommonObj.checknullstring(DsResultSetting.Tables[0].Rows[0]["ExamName6"]);
                    // The weightage exams, taken from resultweightage joined to MSTExam and
                    // ordered by CodeNo, fill only the ExamName boxes that are still empty after
                    // the stored names were loaded.
                    SSQL = " Select EM.cDesc from resultweightage RW inner join MSTExam EM ON EM.Id = RW.ExamId where resultid = " + CmbResult.SelectedValue + " Order By Em.CodeNo";
                    DsResultWeightage = DbConnectObj.GetDataSet(SSQL);
                    // count always equals i + 1, so row i goes to box i + 1, and rows after the
                    // sixth are ignored. Example: ExamName1 is stored as "Unit" and the query
                    // returns A, B, C. Box 1 keeps "Unit", box 2 gets B and box 3 gets C.
                    int count = 0;
                    if (DsResultWeightage.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsResultWeightage.Tables[0].Rows.Count; i++)
                        {
                            count = count + 1;
                            if (count == 1 && TxtExname1.Text == "")
                                TxtExname1.Text = DsResultWeightage.Tables[0].Rows[i]["cDesc"].ToString();
                            if (count == 2 && TxtExName2.Text == "")
                                TxtExName2.Text = DsResultWeightage.Tables[0].Rows[i]["cDesc"].ToString();
                            if (count == 3 && TxtExName3.Text == "")
                                TxtExName3.Text = DsResultWeightage.Tables[0].Rows[i]["cDesc"].ToString();
                            if (count == 4 && TxtExName4.Text == "")
                                TxtExName4.Text = DsResultWeightage.Tables[0].Rows[i]["cDesc"].ToString();
                            if (count == 5 && TxtExName5.Text == "")
                                TxtExName5.Text = DsResultWeightage.Tables[0].Rows[i]["cDesc"].ToString();
                            if (count == 6 && TxtExName6.Text == "")
                                TxtExName6.Text = DsResultWeightage.Tables[0].Rows[i]["cDesc"].ToString();
                        }
                    }

                    //Common Setting ends

                    //TermWiseChecked
                    if (DsResultSetting.Tables[0].Rows[0]["IsTermWiseResult"].ToString() == "1" || DsResultSetting.Tables[0].Rows[0]["IsTermWiseResult"].ToString().ToUpper() == "TRUE")
                    {
                        ChkTermWiseResult.Checked = true;
                    }
                    else
                    {
                        ChkTermWiseResult.Checked = false;
                    }

                    //Term1ResultCombo
                    int i1 = 0;
                    int i2 = 0;
                    int i3 = 0;
                    int IntId = 0;
                    DataRow dr;
                    // Selects the cboTerm1Result item whose ValueMember column matches the stored
                    // Term1ResultId, comparing the values as text. The counter i2 tracks the row's
                    // position in the DataSource table and becomes SelectedIndex, so this assumes
                    // the items appear in table order. If nothing matches, the selection stays as
                    // it was.
                    IntId = CommonObj.checknullint(DsResultSetting.Tables[0].Rows[0]["Term1ResultId"].ToString());
                    i2 = 0;
                    // The cast throws if DataSource is not a DataTable, and the catch then ends
                    // the handler. A null DataSource just skips the search.
                    DataTable dt = (DataTable)cboTerm1Result.DataSource;
                    if (dt != null)
                    {
                        foreach (DataRow dr_loopVariable in dt.Rows)
                        {
                            dr = dr_loopVariable;
                            if (dr[cboTerm1Result.ValueMember.ToString()].ToString().ToUpper() == IntId.ToString())
                            {
                                cboTerm1Result.SelectedIndex = i2;
                                break;
                            }
                            i2 = i2 + 1;
                        }
                    }

                    //Term2ResultCombo
                    IntId = CommonObj.checknullint(DsResultSetting.Tables[0].Rows[0]["Term2ResultId"].ToString());
                    // Does the same text-match lookup for Term2ResultId in cboTerm2Result.
                    i3 = 0;
                    DataTable dt1 = (DataTable)cboTerm2Result.DataSource;
                    if (dt1 != null)
                    {
                        foreach (DataRow dr_loopVariable in dt1.Rows)
                        {
                            dr = dr_loopVariable;
                            if (dr[cboTerm2Result.ValueMember.ToString()].ToString().ToUpper() == IntId.ToString())
                            {
                                cboTerm2Result.SelectedIndex = i3;
                                break;
                            }
                            i3 = i3 + 1;
                        }
                    }

                    //For Selecting Marksheet Format...
                    IntId = CommonObj.checknullint(DsResultSetting.Tables[0].Rows[0]["ReportId"].ToString());
                    // Does the same lookup again, choosing the marksheet format in CmbReportName
                    // by ReportId.
                    i1 = 0;
                    DataTable dt2 = (DataTable)CmbReportName.DataSource;
                    if (dt2 != null)
                    {
                        foreach (DataRow dr_loopVariable in dt2.Rows)
                        {
                            dr = dr_loopVariable;
                            if (dr[CmbReportName.ValueMember.ToString()].ToString().ToUpper() == IntId.ToString())
                            {
                                CmbReportName.SelectedIndex = i1;
                                break;
                            }
                            i1 = i1 + 1;
                        }
                    }
                }
                // The title falls back to the result combo's text whenever it is still empty,
                // including when no settings row was found.
                if (txtReportTitle.Text == "") txtReportTitle.Text = CmbResult.Text;

                DataSet Ds = new DataSet();
                // Lists each standard in the current department (AppGlobel.Cache["DeptId"]) that
                // has a ResultSetting row for this result. Distinct keeps each standard once.
                SSQL = "Select Distinct R.StdId,S.StdName from ResultSetting R  INNER JOIN Standard S ON R.stdId=S.stdId Where resultId = " + CmbResult.SelectedValue + " And S.DeptId=" + AppGlobel.Cache["DeptId"] + "";
                ds = DbConnectObj.GetDataSet(SSQL);
                // DataSource is cleared before Items.Clear because a ListBox does not allow
                // changes to Items while a DataSource is bound.
                LstStandard.DataSource = null;
                LstStandard.Items.Clear();
                if (CommonObj.Checknullds(ds))
                {
                    LstStandard.DataSource = ds.Tables[0];
                    LstStandard.DisplayMember = "StdName";
                    LstStandard.ValueMember = "StdId";
                }
                else
                {
                    LstStandard.DataSource = null;
                }
                // Checks and selects the current standard in LstStandard only when it already has
                // a ResultSettingDetail row for this result.
                SSQL = "select StdId from ResultSettingDetail where StdID= " + CmbStandard.SelectedValue + " and ResultId=" + CmbResult.SelectedValue + "";
                Ds = DbConnectObj.GetDataSet(SSQL);
                if (Ds.Tables[0].Rows.Count > 0)
                {

                    for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                    {
                        for (int j = 0; j < LstStandard.Items.Count; j++)
                        {

                            // ItemArray[0] is StdId because the list query selects R.StdId first.
                            // Changing that query's column order would break this match.
                            if (((DataRowView)LstStandard.Items[j]).Row.ItemArray[0].ToString() == Ds.Tables[0].Rows[i]["StdID"].ToString())
                            {
                                LstStandard.SetSelected(j, true);
                                LstStandard.SetItemChecked(j, true);
                            }
                        }
                    }
                }

                ChkOnPreprinted.Focus();
                // MarkSheetFlg is set only when the whole load has finished without an exception.
                MarkSheetFlg = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Unbinds and empties LstStandard, in that order for the same reason as in
        /// BtnMarksheet_Click, then hides the panel.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                LstStandard.DataSource = null;
                LstStandard.Items.Clear();
                Pnl_setting.Visible = false;
                Pnl_setting.SendToBack();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Exam Setup

        /// <summary>
        /// The panel is shown before the standard check, so it stays visible even when the message
        /// asks for a standard. With a standard chosen, its boxes are filled from that Standard
        /// row.
        /// </summary>
        private void BtnExamSetup_Click(object sender, EventArgs e)
        {
            try
            {
                Pnl_ExamSetup.Visible = true;
                Pnl_ExamSetup.BringToFront();
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus();
                    return;
                }
                DataSet dsTemp = new DataSet();
                SSQL = "Select StdId,miniInternal,SIDDHIPERCENT,ResultDetail,VacationDetail,OpeningDetail from Standard Where StdId=" + CmbStandard.SelectedValue + "";
                dsTemp = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsTemp))
                {
                    TxtStandard.Text = CmbStandard.Text;
                    // Values are shown with ToString, so a null column appears as an empty box.
                    TxtMinInternal.Text = dsTemp.Tables[0].Rows[0]["miniInternal"].ToString();
                    TxtSiddhiPercentage.Text = dsTemp.Tables[0].Rows[0]["SIDDHIPERCENT"].ToString();
                    TxtresultDetail.Text = dsTemp.Tables[0].Rows[0]["ResultDetail"].ToString();
                    txtVacationDetail.Text = dsTemp.Tables[0].Rows[0]["VacationDetail"].ToString();
                    txtOpeningdetail.Text = dsTemp.Tables[0].Rows[0]["OpeningDetail"].ToString();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Writes the five exam-setup boxes back to the selected standard's row, but only if that
        /// row exists. Every value is trimmed, quote-escaped and stored as quoted text.
        /// </summary>
        private void btnExamok_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dsTemp = new DataSet();
                SSQL = "Select * from Standard Where stdId=" + CmbStandard.SelectedValue + "";
                dsTemp = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsTemp))
                {
                    SSQL = "Update Standard set miniInternal = '" + TxtMinInternal.Text.Trim().Replace("'", "''") + "' ,SIDDHIPERCENT = '" + TxtSiddhiPercentage.Text.Trim().Replace("'", "''") + "' ,ResultDetail = '" + TxtresultDetail.Text.Trim().Replace("'", "''") + "' ,VacationDetail = '" + txtVacationDetail.Text.Trim().Replace("'", "''") + "' ,OpeningDetail = '" + txtOpeningdetail.Text.Trim().Replace("'", "''") + "' Where stdId='" + CmbStandard.SelectedValue + "'";
                    DbConnectObj.GetDataSet(SSQL);
                }
                // The panel is hidden whether or not an update ran. An exception skips this line
                // and leaves the panel open.
                Pnl_ExamSetup.Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BtnExamCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Pnl_ExamSetup.Visible = false;
                Pnl_ExamSetup.SendToBack();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        /// <summary>
        /// Copies txtApplyAll into every row of the DGExam_Details column clicked last. This
        /// happens only for columns 2, 3 or 4, and only when the text is not blank. ColIndex comes
        /// from DGExam_Details_CellClick, so clicking any other column first makes Apply do
        /// nothing.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                if ((ColIndex == 2 || ColIndex == 3 || ColIndex == 4) && txtApplyAll.Text.Trim() != "")
                {
                    for (int i = 0; i < DGExam_Details.Rows.Count; i++)
                    {
                        DGExam_Details.Rows[i].Cells[ColIndex].Value = txtApplyAll.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Records the clicked cell for btnApply_Click and toggles columns 5 to 7 on each click. A
        /// value of "TRUE" in any case, or "1", becomes false, and anything else becomes true.
        /// </summary>
        private void DGExam_Details_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1. For columns 5 to 7, Rows[-1] then throws and
                // the exception is logged.
                RowIndex = e.RowIndex;
                ColIndex = e.ColumnIndex;
                if (ColIndex == 5 || ColIndex == 6 || ColIndex == 7)
                {
                    if (CommonObj.checknullstring(DGExam_Details.Rows[RowIndex].Cells[ColIndex].Value).ToUpper() == "TRUE" || DGExam_Details.Rows[RowIndex].Cells[ColIndex].Value.ToString() == "1")
                    {
                        DGExam_Details.Rows[RowIndex].Cells[ColIndex].Value = false;
                    }
                    else
                    {
                        DGExam_Details.Rows[RowIndex].Cells[ColIndex].Value = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lets through control keys such as Backspace, digits and '.'. Every other key is
        /// swallowed by setting Handled.
        /// </summary>
        private void txtMaxSiddhi_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Applies the same key filter as txtMaxSiddhi_KeyPress.
        /// </summary>
        private void txtMaxKrupa_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Applies the same key filter to the value that btnApply_Click copies into the grid.
        /// </summary>
        private void txtApplyAll_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// While a handler is attached, DataGridView does not show its default error dialog when a
        /// cell value fails to convert. This body does nothing with the error.
        /// </summary>
        private void DGExam_Details_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Toggles the Choice box of the clicked exam row. Then, when AutoMaxiMarkInResultSetting
        /// in syspara is nonzero, it recomputes each subject row's Maxi cell as the sum of maxi in
        /// MarkSetting over the checked exams.
        /// </summary>
        private void DG_Exam_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (DG_Exam.Columns[e.ColumnIndex].Name.Contains("Choice"))
                    {
                        DataGridViewCheckBoxCell vCell = DG_Exam.Rows[e.RowIndex].Cells["Choice"] as DataGridViewCheckBoxCell;
                        // A value of 1 or "TRUE" becomes false, and a value of 0, empty or "FALSE"
                        // becomes true.
                        if (CommonObj.checknullint(vCell.Value.ToString()) == 1 || vCell.Value.ToString().ToUpper() == "TRUE")
                        {
                            (DG_Exam.Rows[e.RowIndex].Cells["Choice"] as DataGridViewCheckBoxCell).Value = false;
                        }
                        else if (CommonObj.checknullint(vCell.Value.ToString()) == 0 || CommonObj.checknullstring(vCell.Value.ToString()) == "" || vCell.Value.ToString().ToUpper() == "FALSE")
                        {
                            (DG_Exam.Rows[e.RowIndex].Cells["Choice"] as DataGridViewCheckBoxCell).Value = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

            // This second try is separate so the Maxi recalculation still runs when the toggle
            // above fails, for example on a null Choice value.
            try
            {
                SSQL = "select AutoMaxiMarkInResultSetting from syspara";
                ds = DbConnectObj.GetDataSet(SSQL);
                // Only a syspara row holding 0 stops here. With no syspara row at all, the
                // recalculation goes ahead.
                if (CommonObj.Checknullds(ds))
                {
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["AutoMaxiMarkInResultSetting"]) == 0)
                    {
                        return;
                    }
                }
                // Builds an SQL IN list of the checked examId values. The length test below 2
                // spots the bare "(", so the first id gets no comma. With exams 3 and 5 checked,
                // the list becomes "(3,5)".
                string ExamIn = "(";
                Int64 maxi = 0;
                for (int i = 0; i < DG_Exam.Rows.Count; i++)
                {
                    if (DG_Exam.Rows[i].Cells["Choice"].Value.ToString() == "1" || DG_Exam.Rows[i].Cells["Choice"].Value.ToString().ToUpper() == "TRUE")
                    {
                        if (ExamIn.Length < 2)
                        {
                            ExamIn = ExamIn + DG_Exam.Rows[i].Cells["examId"].Value.ToString();
                        }
                        else
                        {
                            ExamIn = ExamIn + "," + DG_Exam.Rows[i].Cells["examId"].Value.ToString() + "";
                        }
                    }
                }


                ExamIn = ExamIn + ")";

                // With nothing checked the list is "()", whose length is 2. It is replaced by
                // "('')", which sets every Maxi cell to 0 without running a query.
                if (ExamIn.Length <= 2)
                {
                    ExamIn = "('')";
                }

                if (ExamIn != "('')")
                {
                    for (int i = 0; i < DGExam_Details.Rows.Count; i++)
                    {
                        // For each subject row, the MarkSetting maxi values for this standard and
                        // the chosen exams are summed and grouped by subid, and HAVING keeps only
                        // the row's sid. Example: maxi of 50 and 30 for exams 3 and 5 gives 80.
                        SSQL = "select sum(maxi) as maxi,subid from MarkSetting where stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) + " and examId in " + ExamIn + " group by subid having subId= " + CommonObj.checknullint(DGExam_Details.Rows[i].Cells["sid"].Value) + "";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        // When a subject has no MarkSetting rows for those exams, its Maxi cell
                        // keeps its old value.
                        if (CommonObj.Checknullds(ds))
                        {
                            maxi = CommonObj.checknullint(ds.Tables[0].Rows[0]["maxi"].ToString());
                            DGExam_Details.Rows[i].Cells["Maxi"].Value = maxi;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < DGExam_Details.Rows.Count; i++)
                    {
                        DGExam_Details.Rows[i].Cells["Maxi"].Value = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #region DGExam_Details KeyDown
        /// <summary>
        /// Pressing Delete toggles the current row's text color between red and a transparent
        /// color, and red marks the row. In add mode the toggle happens at once. In edit mode it
        /// happens only if ResultEntry has no row for this standard, result and subject.
        /// </summary>
        private void DGExam_Details_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DGExam_Details.Rows.Count > 0)
                {
                    int ci = 0;
                    ci = DGExam_Details.CurrentCellAddress.Y;
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        if (e.KeyCode == Keys.Delete)
                            if (DGExam_Details.Rows[ci].DefaultCellStyle.ForeColor == Color.Red)
                            {
                                // Color.FromArgb(0, 0, 0, 0) does not equal Color.Red, so the next
                                // Delete turns the row red again.
                                DGExam_Details.Rows[ci].DefaultCellStyle.ForeColor = Color.FromArgb(0, 0, 0, 0);
                            }
                            else
                            {
                                DGExam_Details.Rows[ci].DefaultCellStyle.ForeColor = Color.Red;
                            }
                    }
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        if (e.KeyCode == Keys.Delete)
                        {
                            SSQL = " Select resultEntryId from ResultEntry  where stdId = " + CmbStandard.SelectedValue + " and resultId = " + CmbResult.SelectedValue + " and SubId=" + CommonObj.checknullint(DGExam_Details.Rows[ci].Cells["sid"].Value) + "";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds))
                            {
                                // When results exist, the warning is shown, clsEventManager's
                                // Cancel, Handled and Skip are all set, and the row color is left
                                // as it was.
                                MessageBox.Show("Can Not Delete Result Genereted ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }

                            if (DGExam_Details.Rows[ci].DefaultCellStyle.ForeColor == Color.Red)
                            {
                                DGExam_Details.Rows[ci].DefaultCellStyle.ForeColor = Color.FromArgb(0, 0, 0, 0);
                            }
                            else
                            {
                                DGExam_Details.Rows[ci].DefaultCellStyle.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one passes true as ErrorLog's last argument.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion DGExam_Details KeyDown

    }
}
