/*
 * Builds data for three exam reports on the ExamReport form and a per-question answer analysis for
 * scanned OMR sheets. Two report modes handle grade bands: one uses overall percentage and the
 * other uses per-subject marks. Each reads a semicolon-separated grade formula and splits it into
 * thresholds and grade labels. It then runs a count query for each band, grouped by division, and
 * passes a filled row for each returned division to InsertDT on ExamStudentCountGradewise, which
 * is emptied first. Both modes then open a Crystal report through CrystalReportForm.
 * StudentCountCategoryGrade only opens a report with a selection formula built from the combo
 * boxes, while OMRKeyAnalisys tallies answers per question into OMRAnsKeyAnalysis after clearing
 * it.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Text.RegularExpressions;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class ExamReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Branches on the report combo value: 843 builds bands from the standard's overall
        /// GradeFormula, and 844 builds bands from each subject's SubGradeString. Any other value
        /// does nothing after the standard and exam checks. Any exception is caught and logged with
        /// the form name and method signature rather than shown as a crash.
        /// </summary>
        private void StudentCountGenderWisePercent()
        {
            try
            {
                DataSet dsValue = new DataSet();
                string strformula;
                string[] strformulaList;
                // Both arrays start empty, so when no formula is found the band loop runs zero
                // times. Even then the target table is still cleared and the report is still
                // opened.
                double[] dblstudentCountList = new double[0];
                string[] strGradeList = new string[0];
                string strpercentpredicate;
                string strRptName;
                string strSelectionFormula;
                DataSet dsStudentCountGradeWise = new DataSet();
                double dblStudentcountgrade;

                // Index 0 is treated as "nothing chosen", so both standard and exam must be picked
                // before any query or table delete runs.
                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbstandard.Focus();
                    return;
                }

                if (cmbexam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbexam.Focus();
                    return;
                }

                if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == 843)
                {
                    dsValue = new DataSet();
                    // Only the first row is used, so if several distinct GradeFormula values exist
                    // for the standard and exam, the others are ignored.
                    SSQL = "Select distinct GradeFormula from ResultWeightage Where stdId=" + cmbstandard.SelectedValue + " And Resultid=" + cmbexam.SelectedValue + "";
                    dsValue = DbConnectObj.GetDataSet(SSQL);

                    if (dsValue.Tables[0].Rows.Count > 0)
                    {
                        strformula = dsValue.Tables[0].Rows[0]["GradeFormula"].ToString();
                    }
                    else
                    {
                        strformula = "";
                    }

                    if (strformula.Length > 0)
                    {
                        // Example formula "PERCENT >=75,A;PERCENT >=60,B;C" splits into three
                        // entries. The first two become thresholds 75 and 60 with grades A and B.
                        // The third has no predicate, so its threshold stays 0 and its grade is
                        // the text after the last ';', here "C".
                        strformulaList = strformula.Split(';');
                        dblstudentCountList = new double[strformulaList.GetUpperBound(0) + 1];
                        strGradeList = new string[strformulaList.GetUpperBound(0) + 1];
                        strpercentpredicate = "PERCENT >=";
                        for (int i = strformulaList.GetLowerBound(0); i <= strformulaList.GetUpperBound(0); i++)
                        {
                            string tFormula = strformulaList[i];
                            if (tFormula.IndexOf(strpercentpredicate, 0) >= 0)
                            {
                                // The Mid start argument points just past "PERCENT >=", and the
                                // length argument runs up to the first comma in the entry. The
                                // result goes through checknullint, so the threshold is stored as
                                // a whole number.
                                dblstudentCountList[i] = CommonObj.checknullint(Mid(tFormula, tFormula.IndexOf(strpercentpredicate, 0) + strpercentpredicate.Length, tFormula.IndexOf(",", 0) - (tFormula.IndexOf(strpercentpredicate, 0) + strpercentpredicate.Length)));
                                if (tFormula.IndexOf(",") > 0)
                                {
                                    strGradeList[i] = Mid(tFormula, tFormula.IndexOf(",", 0) + 1, tFormula.Length - (tFormula.IndexOf(",", 0) + 1));
                                }
                            }
                            else
                            {
                                // This takes the text after the last ';' of the whole formula, not
                                // of the current entry. It matches the entry only when the
                                // predicate-less entry is the final one.
                                strGradeList[i] = strformula.Substring(strformula.LastIndexOf(";", strformula.Length) + 1);
                            }

                        }
                    }

                    // Upper bound of the first band. After each band it drops to that band's
                    // threshold minus one, so the bands only line up when the thresholds appear in
                    // descending order.
                    double dblPercentmax = 100;
                    // Emptying the whole table before filling it means each run replaces every
                    // row, not just rows for this exam or standard.
                    DbConnectObj.GetDataSet("Delete from ExamStudentCountGradewise");
                    DataSet dsNewRows = new DataSet();
                    dsNewRows = DbConnectObj.GetDataSet("Select * from ExamStudentCountGradewise");

                    // Runs once per formula entry, from index 0 to length minus one.
                    for (int i = 0; i <= dblstudentCountList.GetUpperBound(0) - dblstudentCountList.GetLowerBound(0); i++)
                    {

                        dsStudentCountGradeWise = new DataSet();

                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            // The lower bound is ">= threshold" and the upper bound stays below
                            // the previous threshold. For example, thresholds 75, 60, 0 give the
                            // bands [75, 100], [60, 75) and [0, 60).
                            SSQL = "Select Sum(Case SexId when 1 then 1 else 0 end) as StudnetCount,Divid,Sum(Case SexId when 2 then 1 else 0 end) as sexId " +
                                            " From FinalResult FR Inner join Student ST ON ST.sId = FR.sid  AND FR.resultId =" + cmbexam.SelectedValue + "" +
                                            " AND FR.stdId = " + cmbstandard.SelectedValue + "" +
                                            "  And Percentage >= " + (dblstudentCountList[i]) + " And Percentage < " + (dblPercentmax + 1) + "";
                        }
                        else
                        {
                            // Same query as the other language branch except for the SexId codes:
                            // 101 and 102 here instead of 1 and 2. The first sum is returned as
                            // column 0 and the second is aliased sexId.
                            SSQL = "Select Sum(Case SexId when 101 then 1 else 0 end) as StudnetCount,Divid,Sum(Case SexId when 102 then 1 else 0 end) as sexId " +
                                            " From FinalResult FR Inner join Student ST ON ST.sId = FR.sid  AND FR.resultId =" + cmbexam.SelectedValue + "" +
                                            " AND FR.stdId = " + cmbstandard.SelectedValue + "" +
                                            "  And Percentage >= " + (dblstudentCountList[i]) + " And Percentage < " + (dblPercentmax + 1) + "";

                        }
                        // The division and active-status filters are appended before "Group by",
                        // so they stay inside the WHERE-style join conditions. Status index 1
                        // keeps ACTIVE = 1, index 2 keeps inactive rows that are not bLeft, and
                        // index 3 keeps bLeft rows; index 0 adds no status filter.
                        if (cmbdivision.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " And DivId=" + cmbdivision.SelectedValue;
                        }
                        if (cmbactivestatus.SelectedIndex == 1)
                        {
                            SSQL = SSQL + " and ST.ACTIVE = 1 ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 2)
                        {
                            SSQL = SSQL + " and ST.ACTIVE = 0 and ST.bLeft = 0  ";
                        }
                        else if (cmbactivestatus.SelectedIndex == 3)
                        {
                            SSQL = SSQL + " and ST.bLeft = 1  ";
                        }

                        SSQL = SSQL + " Group by DivId";

                        dsStudentCountGradeWise = DbConnectObj.GetDataSet(SSQL);
                        foreach (DataRow alStudCountgrade in dsStudentCountGradeWise.Tables[0].Rows)
                        {
                            dblStudentcountgrade = 0;
                            // Column 0 is the first SexId sum, which fills StudentCount, while the
                            // sexId column fills StudentCount1.
                            dblStudentcountgrade = CommonObj.checknullDecimal(VbFunction.CheckNull(alStudCountgrade[0], true, "").ToString());
                            dsNewRows.Tables[0].Rows.Add();

                            dsNewRows.Tables[0].Rows[0]["ResultId"] = cmbexam.SelectedValue;
                            dsNewRows.Tables[0].Rows[0]["DivId"] = CommonObj.checknullint(VbFunction.CheckNull(alStudCountgrade["DivId"], true, "").ToString());
                            dsNewRows.Tables[0].Rows[0]["SubId"] = 0;
                            dsNewRows.Tables[0].Rows[0]["Grade"] = strGradeList[i];
                            // The label uses the threshold and the current upper bound. For
                            // thresholds 75 and 60 the second band is written as "60-74", because
                            // the upper bound became 75 - 1.
                            dsNewRows.Tables[0].Rows[0]["Percentage"] = dblstudentCountList[i] + "-" + dblPercentmax;
                            dsNewRows.Tables[0].Rows[0]["StudentCount"] = dblStudentcountgrade;
                            dsNewRows.Tables[0].Rows[0]["StudentCount1"] = CommonObj.checknullint(VbFunction.CheckNull(alStudCountgrade["SexId"], true, "").ToString()); ;

                            // strRptName is reused here to hold SQL. This query counts the whole
                            // division for the exam with no standard or percentage condition, so
                            // BoysCount, GirlsCount and TotalCount are division totals repeated on
                            // every band row.
                            strRptName = "";
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                strRptName = "select Sum(case When SexId=1 then 1 else 0 end) as BoyCount, Sum(case When SexId=2 then 1 else 0 end) as GirlCount " +
                                    " From FinalResult FR inner join Student S ON S.Sid = FR.Sid And FR. resultId =" + cmbexam.SelectedValue + "" +
                                    " AND S.DivId = " + CommonObj.checknullBigint(alStudCountgrade["DivId"]);
                            }
                            else
                            {
                                strRptName = "select Sum(case When SexId=101 then 1 else 0 end) as BoyCount, Sum(Case When SexId=102 then 1 else 0 end) as GirlCount " +
                                    " From FinalResult FR inner join Student S ON S.Sid = FR.Sid And FR. resultId =" + cmbexam.SelectedValue + "" +
                                    " AND S.DivId = " + CommonObj.checknullBigint(alStudCountgrade["DivId"]);
                            }
                            if (cmbactivestatus.SelectedIndex == 1)
                            {
                                strRptName = strRptName + " and S.ACTIVE = 1 ";
                            }
                            else if (cmbactivestatus.SelectedIndex == 2)
                            {
                                strRptName = strRptName + " and S.ACTIVE = 0 and S.bLeft = 0  ";
                            }
                            else if (cmbactivestatus.SelectedIndex == 3)
                            {
                                strRptName = strRptName + " and S.bLeft = 1  ";
                            }
                            DataSet dsBoyCount = new DataSet();
                            dsBoyCount = DbConnectObj.GetDataSet(strRptName);
                            // BoysCount and GirlsCount are set only when Checknullds accepts the
                            // result set.
                            if (CommonObj.Checknullds(dsBoyCount))
                            {
                                dsNewRows.Tables[0].Rows[0]["BoysCount"] = CommonObj.checknullBigint(dsBoyCount.Tables[0].Rows[0]["BoyCount"]);
                                dsNewRows.Tables[0].Rows[0]["GirlsCount"] = CommonObj.checknullBigint(dsBoyCount.Tables[0].Rows[0]["GirlCount"]);
                            }
                            // TotalCount is the sum of the two SexId counts from the division
                            // query. Students whose SexId matches neither code are not included.
                            dsNewRows.Tables[0].Rows[0]["TotalCount"] = CommonObj.checknullBigint(dsBoyCount.Tables[0].Rows[0]["BoyCount"]) + CommonObj.checknullBigint(dsBoyCount.Tables[0].Rows[0]["GirlCount"]);
                            dsNewRows.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(dsNewRows, "ExamStudentCountGradewise");

                        }
                        // This is set after every division in the band has been written, so the
                        // next band's query stops just below the current threshold.
                        dblPercentmax = dblstudentCountList[i] - 1;
                    }
                    // The report path is made of the report root, "Report" plus the value from
                    // Common.getversion(), and then the language folder in upper case. The
                    // selection formula "1=1" applies no record filter.
                    strRptName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Exam_StudentCountPercentageGenderWisePercent.rpt";
                    strSelectionFormula = "1=1";

                    crf = new CrystalReportForm();
                    crf.GenerateRep(strRptName, strSelectionFormula, null, 0, null, null, null, false, false, "");
                    crf.Show();
                }
                else if (CommonObj.checknullint(cmbreport.SelectedValue.ToString()) == 844)
                {
                    // In this mode the table is cleared once before the subject loop, so rows for
                    // every subject of the standard and exam build up together.
                    DbConnectObj.GetDataSet("Delete from ExamStudentCountGradewise");
                    DataSet dsNewRows = new DataSet();
                    dsNewRows = DbConnectObj.GetDataSet("Select * from ExamStudentCountGradewise");
                    dsValue = new DataSet();
                    // Each ResultSetting row is one subject, supplying its band string, its SubId
                    // and its maximum mark Maxi. Subjects with an empty SubGradeString produce no
                    // rows.
                    SSQL = "Select SubGradeString,SubId,Maxi from ResultSetting Where stdId=" + cmbstandard.SelectedValue + " And Resultid=" + cmbexam.SelectedValue + "";
                    dsValue = DbConnectObj.GetDataSet(SSQL);
                    foreach (DataRow strvalue in dsValue.Tables[0].Rows)
                    {
                        strformula = strvalue["SubGradeString"].ToString();
                        if (strformula.Length > 0)
                        {
                            strformulaList = strformula.Split(';');
                            dblstudentCountList = new double[strformulaList.GetUpperBound(0) + 1];
                            strGradeList = new string[strformulaList.GetUpperBound(0) + 1];
                            // Parsing matches the percentage mode but looks for "OM >=". It
                            // converts with checknullDecimal, so fractional thresholds survive
                            // here.
                            strpercentpredicate = "OM >=";
                            for (int i = strformulaList.GetLowerBound(0); i <= strformulaList.GetUpperBound(0); i++)
                            {
                                string tFormula = strformulaList[i];
                                if (tFormula.IndexOf(strpercentpredicate, 0) >= 0)
                                {
                                    dblstudentCountList[i] = CommonObj.checknullDecimal(Mid(tFormula, tFormula.IndexOf(strpercentpredicate, 0) + strpercentpredicate.Length, tFormula.IndexOf(",", 0) - (tFormula.IndexOf(strpercentpredicate, 0) + strpercentpredicate.Length)));
                                    if (tFormula.IndexOf(",") > 0)
                                    {
                                        strGradeList[i] = Mid(tFormula, tFormula.IndexOf(",", 0) + 1, tFormula.Length - (tFormula.IndexOf(",", 0) + 1));
                                    }
                                }
                                else
                                {
                                    strGradeList[i] = strformula.Substring(strformula.LastIndexOf(";", strformula.Length) + 1);
                                }

                            }

                            // Bands start at the subject's Maxi instead of 100 and are closed at
                            // both ends on Round(Obtain,0). For example, Maxi 100 with thresholds
                            // 80, 50 and 0 gives [80,100], [50,79] and [0,49]. Rounding makes 79.6
                            // count as 80, so no mark falls between bands.
                            double dblPercentmax = CommonObj.checknullint(VbFunction.CheckNull(strvalue["Maxi"], true, "").ToString());
                            for (int i = 0; i <= dblstudentCountList.GetUpperBound(0) - dblstudentCountList.GetLowerBound(0); i++)
                            {
                                dsStudentCountGradeWise = new DataSet();

                                if (AppGlobel.Cache["LngId"].ToString() == "2")
                                {
                                    // Counts come from ResultEntry, limited to this subject and to
                                    // rows with choice = 1, and grouped by division like the
                                    // percentage mode.
                                    SSQL = " Select Sum(Case SexId when 1 then 1 else 0 end) as StudnetCount,Divid,Sum(Case SexId when 2 then 1 else 0 end) as sexId " +
                                        " From ResultEntry FR Inner join Student ST ON ST.sId = FR.sid  AND FR.resultId =" + cmbexam.SelectedValue + "" +
                                        " AND FR.stdId = " + cmbstandard.SelectedValue + " And Round(Obtain,0) >= " + dblstudentCountList[i] + " And Round(Obtain,0) <= " + dblPercentmax + "" +
                                        " And Fr.choice=1  And Subid = " + VbFunction.CheckNull(strvalue["SubId"], true, "");

                                }
                                else
                                {
                                    SSQL = " Select Sum(Case SexId when 101 then 1 else 0 end) as StudnetCount,Divid,Sum(Case SexId when 102 then 1 else 0 end) as sexId " +
                                        " From ResultEntry FR Inner join Student ST ON ST.sId = FR.sid  AND FR.resultId =" + cmbexam.SelectedValue + "" +
                                        " AND FR.stdId = " + cmbstandard.SelectedValue + " And Round(Obtain,0) >= " + dblstudentCountList[i] + " And Round(Obtain,0) <= " + dblPercentmax + "" +
                                        " And Fr.choice=1  And Subid = " + VbFunction.CheckNull(strvalue["SubId"], true, "");
                                }
                                if (cmbdivision.SelectedIndex > 0)
                                {
                                    SSQL +=" And DivId=" + cmbdivision.SelectedValue;
                                }
                                if (cmbactivestatus.SelectedIndex == 1)
                                {
                                    SSQL += " and ST.ACTIVE = 1 ";
                                }
                                else if (cmbactivestatus.SelectedIndex == 2)
                                {
                                    SSQL +=" and ST.ACTIVE = 0 and ST.bLeft = 0  ";
                                }
                                else if (cmbactivestatus.SelectedIndex == 3)
                                {
                                    SSQL = SSQL + " and ST.bLeft = 1  ";
                                }

                                SSQL += " Group by DivId";

                                dsStudentCountGradeWise = DbConnectObj.GetDataSet(SSQL);
                                foreach (DataRow alStudCountgrade in dsStudentCountGradeWise.Tables[0].Rows)
                                {
                                    dblStudentcountgrade = 0;
                                    dblStudentcountgrade = CommonObj.checknullDecimal(VbFunction.CheckNull(alStudCountgrade[0], true, "").ToString());
                                    dsNewRows.Tables[0].Rows.Add();

                                    dsNewRows.Tables[0].Rows[0]["ResultId"] = cmbexam.SelectedValue;
                                    dsNewRows.Tables[0].Rows[0]["DivId"] = CommonObj.checknullint(VbFunction.CheckNull(alStudCountgrade["DivId"], true, "").ToString());
                                    // SubId is copied from the ResultSetting row so the report can
                                    // separate bands per subject. The earlier mode writes 0 here
                                    // instead.
                                    dsNewRows.Tables[0].Rows[0]["SubId"] = strvalue["SubId"];
                                    dsNewRows.Tables[0].Rows[0]["Grade"] = strGradeList[i];
                                    dsNewRows.Tables[0].Rows[0]["Percentage"] = dblstudentCountList[i] + "-" + dblPercentmax;
                                    dsNewRows.Tables[0].Rows[0]["StudentCount"] = dblStudentcountgrade;
                                    dsNewRows.Tables[0].Rows[0]["StudentCount1"] = CommonObj.checknullint(VbFunction.CheckNull(alStudCountgrade["SexId"], true, "").ToString()); ;

                                    strRptName = "";
                                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                                    {
                                        // This count still reads FinalResult for the whole
                                        // division and exam, not ResultEntry for the subject. The
                                        // gender totals are therefore the same for every subject
                                        // and band in a division.
                                        strRptName = "select Sum(case When SexId=1 then 1 else 0 end) as BoyCount, Sum(case When SexId=2 then 1 else 0 end) as GirlCount " +
                                            " From FinalResult FR inner join Student S ON S.Sid = FR.Sid And FR. resultId =" + cmbexam.SelectedValue + "" +
                                            " AND S.DivId = " + CommonObj.checknullBigint(alStudCountgrade["DivId"]);
                                    }
                                    else
                                    {
                                        strRptName = "select Sum(case When SexId=101 then 1 else 0 end) as BoyCount, Sum(Case When SexId=102 then 1 else 0 end) as GirlCount " +
                                            " From FinalResult FR inner join Student S ON S.Sid = FR.Sid And FR. resultId =" + cmbexam.SelectedValue + "" +
                                            " AND S.DivId = " + CommonObj.checknullBigint(alStudCountgrade["DivId"]);
                                    }
                                    if (cmbactivestatus.SelectedIndex == 1)
                                    {
                                        strRptName = strRptName + " and S.ACTIVE = 1 ";
                                    }
                                    else if (cmbactivestatus.SelectedIndex == 2)
                                    {
                                        strRptName = strRptName + " and S.ACTIVE = 0 and S.bLeft = 0  ";
                                    }
                                    else if (cmbactivestatus.SelectedIndex == 3)
                                    {
                                        strRptName = strRptName + " and S.bLeft = 1  ";
                                    }
                                    DataSet dsBoyCount = new DataSet();
                                    dsBoyCount = DbConnectObj.GetDataSet(strRptName);
                                    if (CommonObj.Checknullds(dsBoyCount))
                                    {
                                        dsNewRows.Tables[0].Rows[0]["BoysCount"] = CommonObj.checknullBigint(dsBoyCount.Tables[0].Rows[0]["BoyCount"]);
                                        dsNewRows.Tables[0].Rows[0]["GirlsCount"] = CommonObj.checknullBigint(dsBoyCount.Tables[0].Rows[0]["GirlCount"]);
                                    }
                                    dsNewRows.Tables[0].Rows[0]["TotalCount"] = CommonObj.checknullBigint(dsBoyCount.Tables[0].Rows[0]["BoyCount"]) + CommonObj.checknullBigint(dsBoyCount.Tables[0].Rows[0]["GirlCount"]);
                                    dsNewRows.Tables[0].AcceptChanges();
                                    DbConnectObj.InsertDT(dsNewRows, "ExamStudentCountGradewise");
                                }
                                // The step is one mark below the current threshold, matching the
                                // inclusive "<=" upper limit used in this mode's query.
                                dblPercentmax = dblstudentCountList[i] - 1;
                            }
                        }
                    }
                    // This mode opens a different report file from the same language folder, again
                    // with no selection filter.
                    strRptName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Exam_StudentCountSubMarksStdGenderWisePercent.rpt";
                    strSelectionFormula = "1=1";
                    crf = new CrystalReportForm();
                    crf.GenerateRep(strRptName, strSelectionFormula, null, 0, null, null, null, false, false, "");
                    crf.Show();
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// The exam must be chosen, while standard and division are optional. Only chosen combos
        /// add a condition to the Crystal selection formula.
        /// </summary>
        private void StudentCountCategoryGrade()
        {
            try
            {
                if (cmbexam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbexam.Focus();
                    return;
                }
                string strRptName;
                string strSelectionFormula = "1=1";

                if (cmbstandard.SelectedIndex > 0)
                {
                    // Conditions use Crystal field syntax in braces. Standard 5 with exam 12 and
                    // no division gives "1=1 and {FinalResult.stdId} = 5 and
                    // {FinalResult.resultId} = 12".
                    strSelectionFormula = strSelectionFormula + " and {FinalResult.stdId} = " + cmbstandard.SelectedValue + "";
                }
                if (cmbdivision.SelectedIndex > 0)
                {
                    strSelectionFormula = strSelectionFormula + " and {Student.divId} = " + cmbdivision.SelectedValue + "";
                }
                if (cmbexam.SelectedIndex > 0)
                {
                    // Because of the guard at the top, this exam condition is always appended.
                    strSelectionFormula = strSelectionFormula + " and {FinalResult.resultId} = " + cmbexam.SelectedValue + "";
                }

                strRptName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Exam_CntStudentGradeCategorywise.rpt";
                crf = new CrystalReportForm();
                crf.GenerateRep(strRptName, strSelectionFormula, null, 0, null, null, null, false, false, "");
                crf.Show();

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Compares each scanned attempt string with its answer key, one character per question.
        /// Each question is tallied as not attempted, multiple, correct or wrong, then the tallies
        /// are written to OMRAnsKeyAnalysis for the exam, subject and standard. The division only
        /// narrows which students' scans are read and is not stored.
        /// </summary>
        private void OMRKeyAnalisys(int PEXAMID, int PSUBID, int PSTDID, int PDIVID)
        {
            try
            {
                DataSet DS = new DataSet();
                DataSet DSTemp = new DataSet();
                int[] tmpTRUE = new int[0];
                int[] tmpFALSE = new int[0];
                int[] tmpNA = new int[0];
                int[] tmpMA = new int[0];
                int tmp = 0;
                int tmpQCount = 0;
                int tmpAttempt = 0;
                // The highest question number for the exam sets the array size. Arrays get one
                // extra slot so the question number can be used directly as the index, leaving
                // index 0 unused by the scan loop.
                DS = DbConnectObj.GetDataSet("select MAX(Questionno) from OMRPaperSetting where examid =" + PEXAMID + "");
                tmpQCount = CommonObj.checknullint(DS.Tables[0].Rows[0][0].ToString());

                tmpTRUE = new int[tmpQCount + 1];
                tmpFALSE = new int[tmpQCount + 1];
                tmpNA = new int[tmpQCount + 1];
                tmpMA = new int[tmpQCount + 1];

                DS = new DataSet();
                // Scans are limited to this exam, subject and standard. Students must also be in
                // the given division and match the DeptId and OrgId held in AppGlobel.Cache; the
                // org value is compared against the orderId column.
                SSQL = "select sid,AnsKeyString,AttemptScanString from OMRScanHistory where examId= " + PEXAMID + " and subId =" + PSUBID + " and stdId =" + PSTDID + " and sid in (select sid from Student where divId =" + PDIVID + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and orderId =" + AppGlobel.Cache["OrgId"].ToString() + ")";
                DS = DbConnectObj.GetDataSet(SSQL);
                tmpAttempt = 0;

                foreach (DataRow DR in DS.Tables[0].Rows)
                {
                    // The loop length is the key length with dots removed, but characters are
                    // still read by position from the raw strings.
                    tmp = DR["AnsKeyString"].ToString().Replace(".", "").Length;
                    for (int j = 1; j <= tmp; j++)
                    {
                        tmpAttempt = j;
                        // When the character at position j is a dot, the Replace leaves an empty
                        // string. For the key, that fails the numeric check and the position is
                        // skipped.
                        string tmpAttemptString = Mid(DR["AttemptScanString"].ToString(), j, 1).Replace(".", "");
                        string tmpAnsString = Mid(DR["AnsKeyString"].ToString(), j, 1).Replace(".", "");
                        // Only positions whose key character is numeric are counted. With key
                        // "1234" and attempt "1 M3", position 1 is correct, 2 is not attempted, 3
                        // is multiple and 4 is wrong.
                        if (VbFunction.IsNumeric(tmpAnsString))
                        {
                            //is not attempt
                            if ((tmpAttemptString == " ") || (tmpAttemptString == "0"))
                            {
                                tmpNA[tmpAttempt] = tmpNA[tmpAttempt] + 1;
                            }
                            //is multiple attempt
                            else if ((tmpAttemptString == "M"))
                            {
                                tmpMA[tmpAttempt] = tmpMA[tmpAttempt] + 1;
                            }
                            //is true attempt
                            else if (tmpAttemptString == tmpAnsString)
                            {
                                tmpTRUE[tmpAttempt] = tmpTRUE[tmpAttempt] + 1;

                            }//is false
                            else
                            {
                                tmpFALSE[tmpAttempt] = tmpFALSE[tmpAttempt] + 1;

                            }
                        }
                    }
                }

                // The whole analysis table is cleared, so only the most recent exam, subject and
                // standard analysed remain in it.
                DbConnectObj.GetDataSet("delete from OMRAnsKeyAnalysis");
                DS = new DataSet();
                DS = DbConnectObj.GetDataSet("select * from OMRAnsKeyAnalysis");
                // Starts at 0, so a row for question 0 with all counts zero is written along with
                // questions 1 through the maximum.
                for (int i = 0; i <= tmpQCount; i++)
                {
                    DS.Tables[0].Rows.Add();
                    DS.Tables[0].Rows[0]["ExamId"] = PEXAMID;
                    DS.Tables[0].Rows[0]["SubID"] = PSUBID;
                    DS.Tables[0].Rows[0]["StdID"] = PSTDID;
                    DS.Tables[0].Rows[0]["qurNo"] = i;
                    DS.Tables[0].Rows[0]["TrueAns"] = tmpTRUE[i];
                    DS.Tables[0].Rows[0]["FalseAns"] = tmpFALSE[i];
                    DS.Tables[0].Rows[0]["NAAns"] = tmpNA[i];
                    DS.Tables[0].Rows[0]["MAAns"] = tmpMA[i];
                    DS.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(DS, "OMRAnsKeyAnalysis");
                }
            }
            catch (Exception Ex)
            {
                // Errors are logged with false as the last argument, where the count reports pass
                // true.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }
    }
}
