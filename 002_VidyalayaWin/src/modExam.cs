/*
 * Computes and saves one student's exam result for a single result definition. For each subject
 * row in resultSetting, it combines the student's markEntry rows across the weighted exams into
 * one subject mark. It then inserts or updates the ResultEntry row, and adds a grade,
 * co-scholastic indicators, the mark in words and the subject choice. After the subject loop it
 * sums the included, chosen ResultEntry rows into the student's finalResult row. Department,
 * organisation, user and language values come from AppGlobel.Cache, and every statement runs
 * through one DbConnect instance in sequence. ModMain.gvarMarkinDecimal is reset per subject and
 * decides whether marks are rounded to whole numbers.
 */
using System;
using System.Linq;

using System.Data;

using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class modExam
    {
        /// <summary>
        /// Sid identifies the student row, stdid is the stdId used in the settings and mark tables,
        /// and ResultID selects the result definition. Nothing is returned; all output is written
        /// to the ResultEntry and finalResult tables. Any exception is shown in a message box and
        /// ends the run. If a subject's grade formula is invalid, gVarExamErrFlg is set and the
        /// method returns before the finalResult totals are written.
        /// </summary>
        public static void generateResult(int Sid, int stdid, int ResultID)
        {
            try
            {
                // One DataSet per query; most are reassigned on every subject iteration, so values
                // from one subject do not carry over unless noted.
                DataSet dsTotal = new DataSet();
                DataSet dsResultEntry = new DataSet();
                DataSet dsFinalResult = new DataSet();
                DataSet dsresultSetting = new DataSet();
                DataSet dsresultWeightage = new DataSet();
                DataSet dsMarkEntry = new DataSet();
                DataSet dsSubChoice = new DataSet();
                DataSet dsTemp = new DataSet();
                DataSet dsSubIndicator = new DataSet();
                DataSet dsTemp1 = new DataSet();

                DbConnect dbc = new DbConnect();
                Common common = new Common();
                string GetGTotalString;
                string strSql;
                double TemSubMark;
                double STemSubMark;
                double SubFinalSubMark;
                // Shared by every ResultEntry row written for this result and by the finalResult
                // row, so all subject rows link to the same final record.
                long FinalResultId;
                long Present = 0;
                // Never reset inside the subject loop: once any subject has present 0 with choice
                // 1, the whole result is excluded from ranking.
                long tempGrandChoice = 0;
                // These three are overwritten for each subject row, so the checks after the loop
                // see only the last subject's settings.
                int IsAsPerSCE = 0;
                int IsAsPerReportWithSubreport = 0;
                int CodeNo = 0;
                // arry holds the quoted grade literals and ary the attendance codes for each exam
                // slot. In ary, 0 means no data, 1 present and 2 absent.
                string[] arry;
                int[] ary;
                // SubI counts the exam slots seen for the current subject. It is also how many
                // Grade/Present column pairs are written.
                int SubI;
                bool IsAbsent;

                // Reuses the existing finalResult id for this student, result and department, so
                // re-running the calculation updates in place.
                strSql = "select finalResultId from finalResult where resultId = " + ResultID + " and sId = " + Sid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                dsTemp = dbc.GetDataSet(strSql);
                if (common.Checknullds(dsTemp))
                {
                    FinalResultId = common.checknullint(dsTemp.Tables[0].Rows[0]["finalResultId"]);
                }
                else
                {
                    // With no existing finalResult row, the id comes from dbc.GetMaxId for the
                    // finalResultId column of FinalResult.
                    FinalResultId = dbc.GetMaxId("finalResultId", "FinalResult", "");
                }

                // One row per subject setting for this result and standard, joined to mstResult so
                // that each row carries the result's CodeNo.
                strSql = "SELECT S.*, R.CodeNo from resultSetting S , mstResult R  where s.resultId = R.Id  and S.resultId = " + ResultID + " and S.stdId = " + stdid;
                dsresultSetting = dbc.GetDataSet(strSql);

                SubI = 0;
                if (common.Checknullds(dsresultSetting))
                {
                    for (int x = 0; x < dsresultSetting.Tables[0].Rows.Count; x++)
                    {
                        IsAsPerSCE = common.checknullint(dsresultSetting.Tables[0].Rows[x]["IsAsPerSCE"].ToString());
                        IsAsPerReportWithSubreport = common.checknullint(dsresultSetting.Tables[0].Rows[x]["IsAsPerReportwirhSubreport"].ToString());
                        CodeNo = common.checknullint(dsresultSetting.Tables[0].Rows[x]["CodeNo"].ToString());
                        // Each subject row sets the global decimal mode. It stays in effect for
                        // the percentage calculation after the loop.
                        ModMain.gvarMarkinDecimal = common.checknullint(dsresultSetting.Tables[0].Rows[x]["ReportwithDecimal"].ToString());

                        // The weightage list depends only on result and standard, not on subject,
                        // so every subject walks the same exams in mstExam.OrderIndex order.
                        strSql = " select ResultWeightage.* from ResultWeightage ResultWeightage, mstExam M  where M.Id=ResultWeightage.ExamId AND resultId = " + ResultID + " and stdId = " + stdid + " Order By M.OrderIndex";
                        dsresultWeightage = dbc.GetDataSet(strSql);

                        // Per-subject accumulators: TemSubMark sums weighted maximums, STemSubMark
                        // sums weighted obtained marks.
                        TemSubMark = 0;
                        STemSubMark = 0;
                        Present = 0;
                        SubI = 0;
                        ary = new int[7];
                        arry = new string[7];

                        if (common.Checknullds(dsresultWeightage))
                        {
                            for (int i = 0; i < dsresultWeightage.Tables[0].Rows.Count; i++)
                            {
                                // Only the first matching mark row is read below. markSetting is
                                // joined on standard, exam and subject to supply the maxi column.
                                strSql = "  select markEntry.*,markSetting.* from markEntry,markSetting  where markEntry.stdId = markSetting.stdId  and markEntry.examId = markSetting.examId  and markEntry.subId = markSetting.subId  and markEntry.sId = " + Sid +
                                         " and markEntry.subId = " + dsresultSetting.Tables[0].Rows[x]["subId"].ToString() +
                                         " and markEntry.examId = " + dsresultWeightage.Tables[0].Rows[i]["examId"].ToString() +
                                         " and markEntry.stdId = " + stdid;
                                dsMarkEntry = dbc.GetDataSet(strSql);

                                // Incremented before the mark-row check, so an exam with no mark
                                // entry still takes a slot and later slots keep their exam order.
                                SubI++;

                                if (common.Checknullds(dsMarkEntry))
                                {
                                    if (!string.IsNullOrEmpty(dsMarkEntry.Tables[0].Rows[0]["present"].ToString()))
                                    {
                                        if (!string.IsNullOrEmpty(dsMarkEntry.Tables[0].Rows[0]["choice"].ToString()))
                                        {
                                            // An absent student on a chosen subject, with present
                                            // 0 and choice 1, triggers exclusion from rank at the
                                            // end.
                                            if (common.checknullint(dsMarkEntry.Tables[0].Rows[0]["present"].ToString()) == 0 && common.checknullint(dsMarkEntry.Tables[0].Rows[0]["choice"].ToString()) == 1)
                                                tempGrandChoice = 1;
                                        }
                                    }

                                    // With exactly one weighted exam, the stored present flag is
                                    // used. With several exams, Present is forced to 1 and absence
                                    // is found later from the slot codes.
                                    if (dsresultWeightage.Tables[0].Rows.Count == 1)
                                    {
                                        if (!string.IsNullOrEmpty(dsMarkEntry.Tables[0].Rows[0]["present"].ToString()))
                                        {
                                            Present = common.checknullint(dsMarkEntry.Tables[0].Rows[0]["present"]);
                                        }
                                    }
                                    else
                                        Present = 1;

                                    // Weighted maximum, for example maxi 100 at weightage 50 adds
                                    // 50.
                                    TemSubMark += common.checknullDecimal(dsMarkEntry.Tables[0].Rows[0]["maxi"].ToString()) * common.checknullDecimal(dsresultWeightage.Tables[0].Rows[i]["weightage"].ToString()) / 100d;

                                    // Without decimals, each weighted obtained mark is rounded on
                                    // its own before adding. With obtain 75 at weightage 50, that
                                    // adds RoundingNumber(37.5, 0).
                                    if (ModMain.gvarMarkinDecimal == 0)
                                        STemSubMark += common.RoundingNumber(common.checknullDecimal(dsMarkEntry.Tables[0].Rows[0]["obtain"]) * (common.checknullDecimal(dsresultWeightage.Tables[0].Rows[i]["weightage"]) / 100d), 0);
                                    else
                                        STemSubMark += common.checknullDecimal(dsMarkEntry.Tables[0].Rows[0]["obtain"]) * (common.checknullDecimal(dsresultWeightage.Tables[0].Rows[i]["weightage"]) / 100d);

                                    // Only the first seven exams get attendance and grade slots;
                                    // later exams still count toward the totals.
                                    if (SubI <= 7)
                                    {
                                        if (!string.IsNullOrEmpty(dsMarkEntry.Tables[0].Rows[0]["present"].ToString()))
                                        {
                                            if (common.checknullint(dsMarkEntry.Tables[0].Rows[0]["present"]) == 1)
                                            {
                                                ary[SubI - 1] = 1;
                                            }
                                            else if (common.checknullint(dsMarkEntry.Tables[0].Rows[0]["present"]) == 0)
                                            {
                                                ary[SubI - 1] = 2;
                                            }
                                        }

                                        // A grade from GetSubMarkGrade is stored only for slots
                                        // marked present. It is wrapped in quotes after SetQuote
                                        // so it can go straight into the SQL text.
                                        if (ary[SubI - 1] == 1)
                                        {
                                            arry[SubI - 1] = "'" + common.SetQuote(common.checknullstring(GetSubMarkGrade(Sid, common.checknullint(dsMarkEntry.Tables[0].Rows[0]["SubID"]), common.checknullint(dsMarkEntry.Tables[0].Rows[0]["ExamId"]), common.checknullint(dsMarkEntry.Tables[0].Rows[0]["stdId"])))) + "'";
                                        }
                                    }
                                }
                            }
                        }

                        // A subject with no weighted maximum, because it has no mark entries or
                        // zero weightages, gets mark 0 and avoids dividing by zero.
                        if (TemSubMark == 0)
                            SubFinalSubMark = 0;
                        else
                        {
                            if (ModMain.gvarMarkinDecimal == 1)
                            {
                                // Scales the weighted score to the subject's own maximum. Take two
                                // exams at weightage 50, each out of 100, with obtained marks 80
                                // and 60: TemSubMark is 100 and STemSubMark is 70, so a subject
                                // maxi of 50 gives 50*70/100 = 35.
                                SubFinalSubMark = common.checknullDecimal(dsresultSetting.Tables[0].Rows[x]["maxi"]) * STemSubMark / TemSubMark;
                            }
                            else
                            {
                                SubFinalSubMark = common.RoundingNumber(common.checknullDecimal(dsresultSetting.Tables[0].Rows[x]["maxi"]) * STemSubMark / TemSubMark, 0);
                            }
                        }

                        strSql = "select ResultEntry.* from ResultEntry where sId = " + Sid + " and resultId = " + ResultID + " and subId = " + dsresultSetting.Tables[0].Rows[x]["subId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        dsResultEntry = dbc.GetDataSet(strSql);

                        // Inserts a new ResultEntry row if this student, result, subject and
                        // department have none; otherwise it updates the existing row.
                        if (dsResultEntry.Tables[0].Rows.Count == 0)
                        {
                            strSql = "insert into ResultEntry (stdId,resultId,finalresultId,subId,sid,obtain,maxi,mini,SiddhiMaxi,KrupaMaxi,SpecialMaxi,miniForGrace,Include,showInMarkSheet,ORGID,DEPTID,subOrder, REPORTWITHDECIMAL";
                            // Only Grade1–Grade6 and Present1–Present6 are written, even though up
                            // to seven slots can be filled. The clamp must come before both loops
                            // so the column list and the value list stay the same length.
                            if (SubI > 6)
                                SubI = 6;
                            for (int n = 1; n <= SubI; n++)
                            {
                                strSql = strSql + ",Grade" + n + ",Present" + n;
                            }
                            strSql += " , AddDate, AddUser ";
                            strSql += ",Present )";
                            // Values must follow the exact column order listed above, with
                            // Grade/Present pairs appended before AddDate, AddUser and Present.
                            strSql = strSql + " Values (" + stdid + "," + ResultID + "," + FinalResultId + "," + dsresultSetting.Tables[0].Rows[x]["subId"].ToString() + "," + Sid + ",";

                            if (ModMain.gvarMarkinDecimal == 1)
                                strSql = strSql + SubFinalSubMark + ",";
                            else
                                strSql = strSql + common.RoundingNumber(SubFinalSubMark, 0) + ",";

                            strSql = strSql + dsresultSetting.Tables[0].Rows[x]["maxi"].ToString() + "," +
                                     dsresultSetting.Tables[0].Rows[x]["mini"].ToString() + "," +
                                     dsresultSetting.Tables[0].Rows[x]["Siddhimaxi"].ToString() + "," +
                                     dsresultSetting.Tables[0].Rows[x]["Krupamaxi"].ToString() + "," +
                                     dsresultSetting.Tables[0].Rows[x]["Specialmaxi"].ToString() + "," +
                                     dsresultSetting.Tables[0].Rows[x]["miniForGrace"].ToString() + "," +
                                     dsresultSetting.Tables[0].Rows[x]["include"].ToString() + "," +
                                     dsresultSetting.Tables[0].Rows[x]["showInMarkSheet"].ToString() + "," +
                                     AppGlobel.Cache["OrgId"].ToString() + "," +
                                     AppGlobel.Cache["DeptId"].ToString() + "," +
                                     dsresultSetting.Tables[0].Rows[x]["subOrder"].ToString() + "," +
                                     dsresultSetting.Tables[0].Rows[x]["REPORTWITHDECIMAL"].ToString() + ",";

                            IsAbsent = false;
                            for (int n = 1; n <= SubI; n++)
                            {
                                string GradeValue = common.checknullstring(arry[n - 1]);
                                string PresentValue = common.checknullstring((object)ary[n - 1]);
                                // Empty slots are written as an empty SQL string literal so the
                                // pair count still matches the column list.
                                if (common.checknullstring(GradeValue) == "")
                                    GradeValue = "''";
                                if (common.checknullstring(PresentValue) == "")
                                    PresentValue = "''";

                                strSql = strSql + GradeValue + "," + PresentValue + ",";

                                // Any slot marked absent (2) makes the subject's overall Present
                                // 0.
                                if (ary[n - 1] == 2)
                                    IsAbsent = true;
                            }

                            // AddDate is stored in the form returned by VbFunction.DateToNumber
                            // for the current time, alongside the cached user code.
                            strSql = strSql + "'" + VbFunction.DateToNumber(DateTime.Now.ToString()) + "','" + AppGlobel.Cache["UserCode"].ToString() + "',";

                            if (!IsAbsent)
                                strSql = strSql + Present + " )";
                            else
                                strSql = strSql + 0 + " )";

                            dbc.GetDataSet(strSql);
                        }
                        else
                        {
                            // Rewrites every setting column so changes in resultSetting reach
                            // existing entries. Values are quoted as strings here, unlike the
                            // insert.
                            strSql = " Update ResultEntry set stdId ='" + stdid + "',resultId ='" + ResultID + "',finalresultId ='" + FinalResultId +
                                     "',subId ='" + dsresultSetting.Tables[0].Rows[x]["subId"].ToString() + "',sid ='" + Sid + "',obtain ='";

                            if (ModMain.gvarMarkinDecimal == 1)
                                strSql = strSql + SubFinalSubMark + "',";
                            else
                                strSql = strSql + common.RoundingNumber(SubFinalSubMark, 0) + "',";

                            strSql = strSql + "maxi='" + dsresultSetting.Tables[0].Rows[x]["maxi"].ToString() +
                                     "',mini ='" + dsresultSetting.Tables[0].Rows[x]["mini"].ToString() +
                                     "',SiddhiMaxi ='" + dsresultSetting.Tables[0].Rows[x]["Siddhimaxi"].ToString() +
                                     "',KrupaMaxi ='" + dsresultSetting.Tables[0].Rows[x]["Krupamaxi"].ToString() +
                                     "',SpecialMaxi ='" + dsresultSetting.Tables[0].Rows[x]["Specialmaxi"].ToString() +
                                     "',miniForGrace ='" + dsresultSetting.Tables[0].Rows[x]["miniForGrace"].ToString() +
                                     "',Include ='" + dsresultSetting.Tables[0].Rows[x]["include"].ToString() +
                                     "',showInMarkSheet ='" + dsresultSetting.Tables[0].Rows[x]["showInMarkSheet"].ToString() +
                                     "',ORGID ='" + AppGlobel.Cache["OrgId"].ToString() +
                                     "',DEPTID ='" + AppGlobel.Cache["DeptId"].ToString() +
                                     "',subOrder ='" + dsresultSetting.Tables[0].Rows[x]["subOrder"].ToString() +
                                     "',REPORTWITHDECIMAL ='" + dsresultSetting.Tables[0].Rows[x]["REPORTWITHDECIMAL"].ToString() + "'";

                            IsAbsent = false;
                            // Same six-slot cap as the insert branch, so only Grade1..Grade6 and
                            // Present1..Present6 are set.
                            if (SubI > 6)
                                SubI = 6;
                            for (int n = 1; n <= SubI; n++)
                            {
                                string GradeValue = common.checknullstring(arry[n - 1]);
                                string PresentValue = common.checknullstring((object)ary[n - 1]);
                                if (common.checknullstring(GradeValue) == "")
                                    GradeValue = "''";
                                if (common.checknullstring(PresentValue) == "")
                                    PresentValue = "''";

                                strSql = strSql + ",Grade" + n + " =" + GradeValue + ",Present" + n + " =" + PresentValue;

                                if (ary[n - 1] == 2)
                                    IsAbsent = true;
                            }

                            strSql = strSql + ", EditDate = '" + VbFunction.DateToNumber(DateTime.Now.ToString()) + "' , EditUser = '" + AppGlobel.Cache["UserCode"].ToString() + "'";
                            // Same rule as the insert: any absent slot forces Present to 0,
                            // otherwise the value computed above is used.
                            strSql += ",Present =";

                            if (!IsAbsent)
                                strSql = strSql + Present;
                            else
                                strSql = strSql + 0;

                            strSql = strSql + " Where sId = " + Sid + " and resultId = " + ResultID + " and subId = " + dsresultSetting.Tables[0].Rows[x]["subId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            dbc.GetDataSet(strSql);
                        }

                        // Writes obtain again with the same decimal rule, regardless of which
                        // branch ran above.
                        strSql = "Update ResultEntry set obtain = ";
                        if (ModMain.gvarMarkinDecimal == 1)
                            strSql = strSql + SubFinalSubMark;
                        else
                            strSql = strSql + common.RoundingNumber(SubFinalSubMark, 0);
                        strSql = strSql + " where sId = " + Sid + " and resultId = " + ResultID + " and subId = " + dsresultSetting.Tables[0].Rows[x]["subId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        dbc.GetDataSet(strSql);

                        // Rereads the row so the grade lookup below uses obtain as stored in the
                        // database.
                        strSql = "select ResultEntry.* from ResultEntry where sId = " + Sid + " and resultId = " + ResultID + " and subId = " + dsresultSetting.Tables[0].Rows[x]["subId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        dsResultEntry = dbc.GetDataSet(strSql);

                        DataSet dsGradeString = new DataSet();
                        string GradeString;
                        string ShowSubGradeString = "";

                        // subGradeString holds this subject's grade formula; ShowSubGrade decides
                        // later whether the grade is stored.
                        strSql = "select resultSettingId, subGradeString,ShowSubGrade from resultSetting where stdId = " + stdid + " and resultId = " + ResultID + " and subId = " + dsresultSetting.Tables[0].Rows[x]["subId"].ToString();
                        dsGradeString = dbc.GetDataSet(strSql);

                        if (common.Checknullds(dsGradeString))
                        {
                            GradeString = dsGradeString.Tables[0].Rows[0]["subGradeString"].ToString();
                            if (GradeString.Length > 0)
                            {
                                GradeString = GradeString.Trim();
                                try
                                {
                                    // A formula must begin with "OM". A one-character formula
                                    // makes Substring throw, which the catch treats the same way.
                                    // Either case shows a message, sets gVarExamErrFlg and
                                    // abandons the whole result, including the remaining subjects
                                    // and the final totals.
                                    if (GradeString.Substring(0, 2) != "OM")
                                    {
                                        MessageBox.Show("Please check Grade Formula Of ResultSetting : " + GradeString);
                                        gVarExamErrFlg = true;
                                        return;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Please check Grade Formula Of ResultSetting : " + GradeString);
                                    gVarExamErrFlg = true;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            GradeString = "";
                        }

                        if (GradeString.Length > 0)
                        {
                            // Parts are split on ';'. A part like "OM >= 75,A" gives mark 75 (the
                            // text between "OM >= " and the first comma) and name A. A part
                            // without "OM >= " takes its name from the text after the last ';'. So
                            // "OM >= 75,A;OM >= 50,B;C" yields marks 75, 50, 0 and names A, B, C.
                            string[] GradeParts = GradeString.Split(new char[] { ';' });
                            double[] GradeMarks = new double[GradeParts.GetUpperBound(0) + 1];
                            string[] GradeNames = new string[GradeParts.GetUpperBound(0) + 1];
                            string GradeFormula = "OM >= ";

                            for (int g = GradeParts.GetLowerBound(0); g <= GradeParts.GetUpperBound(0); g++)
                            {
                                string GradePart = GradeParts[g];
                                if (GradePart.IndexOf(GradeFormula, 0) >= 0)
                                {
                                    GradeMarks[g] = common.checknullDecimal(Mid(GradePart, GradePart.IndexOf(GradeFormula, 0) + GradeFormula.Length, GradePart.IndexOf(",", 0) - (GradePart.IndexOf(GradeFormula, 0) + GradeFormula.Length)));
                                    // The name is read only when a comma exists after position 0;
                                    // otherwise that slot's name stays null.
                                    if (GradePart.IndexOf(",", 1) > 0)
                                    {
                                        GradeNames[g] = Mid(GradePart, GradePart.IndexOf(",", 0) + 1, GradePart.Length - (GradePart.IndexOf(",", 0) + 1));
                                    }
                                }
                                else
                                {
                                    GradeNames[g] = GradeString.Substring(GradeString.LastIndexOf(";", GradeString.Length) + 1);
                                }
                            }

                            // The grade is computed by GetSubjectGrade from the parsed marks and
                            // names and the stored obtain, but only when the setting's
                            // showSubGrade is "1"; otherwise it is blank.
                            if (GradeString.Length > 0 && common.checknullstring(dsresultSetting.Tables[0].Rows[x]["showSubGrade"]) == "1")
                                ShowSubGradeString = GetSubjectGrade(GradeMarks, GradeNames, double.Parse(dsResultEntry.Tables[0].Rows[0]["obtain"].ToString()));
                            else
                                ShowSubGradeString = "";

                            // Writes the grade into both subgrade and markInword. markInword is
                            // overwritten further down. obtain is set to SubFinalSubMark exactly
                            // as calculated, without the rounding used above.
                            dbc.GetDataSet(" update resultEntry set Obtain = " + SubFinalSubMark + ", subgrade ='" + common.SetQuote(ShowSubGradeString) + "', markInword ='" + common.SetQuote(ShowSubGradeString) + "' where resultEntry.resultId = " + ResultID + " and sid = " + Sid + " and SubId=" + dsresultSetting.Tables[0].Rows[x]["subId"].ToString());
                        }

                        // Co-scholastic indicators are collected only for subjects marked
                        // IsAsPerSCE and excluded from totals (Include 0).
                        if (common.checknullint(dsresultSetting.Tables[0].Rows[x]["IsAsPerSCE"].ToString()) == 1 && common.checknullint(dsresultSetting.Tables[0].Rows[x]["Include"].ToString()) == 0)
                        {
                            strSql = " select SI.cDesc from CoScholasticEvaluation SE, mstSubjectIndicator SI  where SE.IndicatorId = SI.Id  and SE.IsSubject = 1  and sId =  " +
                                    Sid + " and SE.resultId = " + ResultID + " and SI.SubjectId = " + dsresultSetting.Tables[0].Rows[x]["subId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();

                            dsSubIndicator = dbc.GetDataSet(strSql);

                            GetGTotalString = "";

                            if (common.Checknullds(dsSubIndicator))
                            {
                                for (int i = 0; i < dsSubIndicator.Tables[0].Rows.Count; i++)
                                {
                                    // Joins indicator descriptions with newlines. Left then drops
                                    // the trailing two-character Windows newline.
                                    GetGTotalString = GetGTotalString + common.checknullstring(dsSubIndicator.Tables[0].Rows[i]["cDesc"]) + System.Environment.NewLine;
                                }
                            }

                            string SubIndicator = "", FirstSubIndicator = "", SecondSubIndicator = "", FirstSubGrade = "", SecondSubGrade = "", strUp = "";

                            if (GetGTotalString.Length > 0)
                                SubIndicator = VbFunction.Left(GetGTotalString, GetGTotalString.Length - 2);
                            else
                                SubIndicator = "";

                            // Text over 500 characters is passed through Mid with a length of 480.
                            if (SubIndicator.Length > 500)
                                SubIndicator = Mid(SubIndicator, 1, 480);

                            // CodeNo decides which indicator/grade pair is filled. 2001 fills the
                            // first pair and 2002 the second. 2003 copies both pairs from this
                            // student's entries for the results coded 2001 and 2002. Any other
                            // code leaves all four empty, which clears them in the update below.
                            if (common.checknullint(dsresultSetting.Tables[0].Rows[x]["CodeNo"].ToString()) == 2001)
                            {
                                FirstSubIndicator = SubIndicator;
                                FirstSubGrade = common.checknullstring(ShowSubGradeString);
                            }
                            else if (common.checknullint(dsresultSetting.Tables[0].Rows[x]["CodeNo"].ToString()) == 2002)
                            {
                                SecondSubIndicator = SubIndicator;
                                SecondSubGrade = common.checknullstring(ShowSubGradeString);
                            }
                            else if (common.checknullint(dsresultSetting.Tables[0].Rows[x]["CodeNo"].ToString()) == 2003)
                            {
                                // Looks up the same student and subject under the result whose
                                // CodeNo is 2001. If none exists, both values become empty.
                                strSql = " select FirstSubIndicator,FirstSubGrade FROM ResultEntry RE , mstResult RM Where RE.ResultId = RM.Id  and RM.CodeNo = 2001  and RE.sId = " + Sid +
                                         " and RE.SubId = " + common.checknullint(dsresultSetting.Tables[0].Rows[x]["subId"].ToString()) + " and RE.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                dsTemp1 = dbc.GetDataSet(strSql);
                                if (common.Checknullds(dsTemp1))
                                {
                                    FirstSubIndicator = common.checknullstring(dsTemp1.Tables[0].Rows[0]["FirstSubIndicator"].ToString());
                                    FirstSubGrade = common.checknullstring(dsTemp1.Tables[0].Rows[0]["FirstSubGrade"].ToString());
                                }
                                else
                                {
                                    FirstSubIndicator = "";
                                    FirstSubGrade = "";
                                }

                                strSql = " select SecondSubIndicator,SecondSubGrade FROM ResultEntry RE , mstResult RM Where RE.ResultId = RM.Id  and RM.CodeNo = 2002  and RE.sId = " + Sid +
                                         " and RE.SubId = " + common.checknullint(dsresultSetting.Tables[0].Rows[x]["subId"].ToString()) + " and RE.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                dsTemp1 = dbc.GetDataSet(strSql);
                                if (common.Checknullds(dsTemp1))
                                {
                                    SecondSubIndicator = common.checknullstring(dsTemp1.Tables[0].Rows[0]["SecondSubIndicator"].ToString());
                                    SecondSubGrade = common.checknullstring(dsTemp1.Tables[0].Rows[0]["SecondSubGrade"].ToString());
                                }
                                else
                                {
                                    SecondSubIndicator = "";
                                    SecondSubGrade = "";
                                }
                            }

                            // All four indicator columns are written together, so the pair not set
                            // above is blanked.
                            strUp = "update resultEntry set FirstSubIndicator = '" + common.SetQuote(common.checknullstring(FirstSubIndicator)) + "', FirstSubGrade ='" + common.SetQuote(common.checknullstring(FirstSubGrade)) + "', SecondSubIndicator ='" + common.SetQuote(common.checknullstring(SecondSubIndicator)) + "'" +
                            ",SecondSubGrade = '" + common.SetQuote(common.checknullstring(SecondSubGrade)) + "' where resultEntry.resultId = " + common.checknullint((object)ResultID) + " and sid = " + common.checknullint((object)Sid) + " and SubId=" + common.checknullint(dsresultSetting.Tables[0].Rows[x]["subId"].ToString()) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();

                            dbc.GetDataSet(strUp);
                        }

                        bool IscheckNandU = false;
                        string MarkinWord = "";
                        // For language id "1", the rounded mark is spelled out one character at a
                        // time using OneToNinetyNineWord with "Eng", with a space before each
                        // word. A minus sign is removed and "Negative " is put in front. Any other
                        // language uses NoToWord on the whole rounded number with "Guj".
                        if (AppGlobel.Cache["LngId"].ToString() == "1")
                        {
                            string StrE = common.RoundingNumber(SubFinalSubMark, 0).ToString();
                            string TemStrE = "";
                            string TemStrE1 = "";
                            if (StrE.Contains("-"))
                            {
                                IscheckNandU = true;
                                StrE = StrE.Replace("-", "").Trim();
                            }

                            for (int j1 = 0; j1 < StrE.Length; j1++)
                            {
                                TemStrE = Mid(StrE, j1, 1);
                                TemStrE1 = TemStrE1 + " " + NumberToWord.OneToNinetyNineWord(common.checknullint(TemStrE), "Eng", false);
                            }
                            if (!IscheckNandU)
                            {
                                MarkinWord = TemStrE1;
                            }
                            else
                            {
                                MarkinWord = "Negative " + TemStrE1;
                            }
                        }
                        else
                        {
                            MarkinWord = NumberToWord.NoToWord(common.RoundingNumber(SubFinalSubMark, 0), "Guj");
                        }

                        string ShowSubGrade = "";
                        string SubChoice = "";

                        ShowSubGrade = common.checknullstring(dsresultSetting.Tables[0].Rows[x]["showSubGrade"].ToString());

                        // Copies the student's subject choice into ResultEntry. Without a
                        // subChoice row, the entry's Choice is left as it was.
                        string strQuery = "Select subChoiceId, CHOICE  from subChoice where stdid =   " + stdid + " and subId = " + common.checknullint(dsresultSetting.Tables[0].Rows[x]["subId"].ToString()) + " AND SID = " + Sid;
                        dsSubChoice = dbc.GetDataSet(strQuery);
                        if (common.Checknullds(dsSubChoice))
                        {
                            SubChoice = common.checknullstring(dsSubChoice.Tables[0].Rows[0]["Choice"].ToString());

                            dbc.GetDataSet("Update Resultentry set Choice=" + SubChoice + " where Sid=" + Sid + " and ResultId=" + ResultID + " and SubId=" + common.checknullint(dsresultSetting.Tables[0].Rows[x]["subId"].ToString()));
                        }

                        // Entries whose choice is 0 lose their subgrade and markInword. The next
                        // statement then writes MarkInWord again for this subject whatever the
                        // choice.
                        dbc.GetDataSet(" update resultEntry set subgrade ='', markInword ='' where resultEntry.resultId = " + ResultID + " and sid = " + Sid + " and SubId=" + dsresultSetting.Tables[0].Rows[x]["subId"].ToString() + " and choice=0");

                        dbc.GetDataSet("Update Resultentry set showSubGrade=" + ShowSubGrade + ",MarkInWord='" + common.SetQuote(MarkinWord) + "' where Sid=" + Sid + " and ResultId=" + ResultID + " and SubId=" + common.checknullint(dsresultSetting.Tables[0].Rows[x]["subId"].ToString()));

                        if (ModMain.gVarSubGradeWord == 1)
                        {
                            // When the global flag is 1, markInword is replaced by subgrade for
                            // every entry of this student and result with ShowSubGrade 1, not only
                            // for the current subject.
                            dbc.GetDataSet(" update resultEntry set markInword = subgrade  where resultEntry.resultId = " + ResultID + " and sid = " + Sid + " and resultEntry.ShowSubGrade = 1 ");
                        }
                    }
                }

                // Uses the flags left by the last subject row processed.
                if (IsAsPerSCE == 1 || IsAsPerReportWithSubreport == 1)
                {
                    UpdateCoScholasticEvaluation(Sid, stdid, ResultID, FinalResultId, CodeNo);
                }

                // Totals count only entries included in totals and chosen (include = 1 and choice
                // = 1).
                strSql = "select sum(obtain) as totalObtain , sum(maxi) as TotalMark , sum(obtainSiddhi) as siddhi ,  sum(obtainKrupa) as krupa,  sum(obtainSpecial) as special,  sum(Mini) as TotalMini  from ResultEntry  where stdId = " + stdid + " and resultId = " + ResultID + " and sId = " + Sid + " and include = 1  and choice = 1 ";
                dsTotal = dbc.GetDataSet(strSql);

                strSql = "select finalResult.* from finalResult  where resultId = " + ResultID + " and sId = " + Sid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                dsFinalResult = dbc.GetDataSet(strSql);

                int pending = 0; int IsReTest = 0; int includeInRank;

                long finalresultId;
                long sid;
                string totalMark;
                string totalObtain;
                string totalSiddhi;
                string totalKrupa;
                string totalSpecial;
                string totalMiniMark;
                long StudentId;
                long resultId;
                string percentage;
                string grandtotalInWord;

                finalresultId = FinalResultId;
                sid = Sid;
                totalMark = common.checknullstring(dsTotal.Tables[0].Rows[0]["totalmark"].ToString());
                totalObtain = common.checknullstring(dsTotal.Tables[0].Rows[0]["TotalObtain"].ToString());
                totalSiddhi = common.checknullstring(dsTotal.Tables[0].Rows[0]["Siddhi"].ToString());
                totalKrupa = common.checknullstring(dsTotal.Tables[0].Rows[0]["Krupa"].ToString());
                totalSpecial = common.checknullstring(dsTotal.Tables[0].Rows[0]["special"].ToString());
                totalMiniMark = common.checknullstring(dsTotal.Tables[0].Rows[0]["TotalMini"].ToString());
                StudentId = stdid;
                resultId = ResultID;
                percentage = "0";

                // Percentage is 100 times obtained over maximum, formatted to two decimals; for
                // example, 420 out of 600 gives "70.00". A zero maximum leaves it at "0". Without
                // decimal mode, both totals are rounded to two places first.
                if (common.checknullDecimal(dsTotal.Tables[0].Rows[0]["totalmark"].ToString()) != 0)
                {
                    if (ModMain.gvarMarkinDecimal == 1)
                        percentage = string.Format("{0:0.00}", (100d * common.checknullDecimal(dsTotal.Tables[0].Rows[0]["totalObtain"])) / common.checknullDecimal(dsTotal.Tables[0].Rows[0]["totalmark"]));
                    else
                        percentage = string.Format("{0:0.00}", (100d * common.RoundingNumber(common.checknullDecimal(dsTotal.Tables[0].Rows[0]["totalObtain"]), 2)) / common.RoundingNumber(common.checknullDecimal(dsTotal.Tables[0].Rows[0]["totalmark"]), 2));
                }
                else
                    percentage = "0";

                if (tempGrandChoice == 1)
                    includeInRank = 0;
                else
                    includeInRank = 1;

                // The obtained total passes through checknullint before NoToWord, using the cached
                // Lng value as the language.
                grandtotalInWord = NumberToWord.NoToWord(common.checknullint(dsTotal.Tables[0].Rows[0]["totalObtain"].ToString()), AppGlobel.Cache["Lng"].ToString());

                string deptId = AppGlobel.Cache["DeptId"].ToString();
                string orgId = AppGlobel.Cache["OrgId"].ToString();

                // A new finalResult row always starts with pending and IsReTest at 0.
                if (dsFinalResult.Tables[0].Rows.Count == 0)
                {
                    strSql = "insert into finalResult (finalResultId,sId,TotalMark,TotalObtain,totalSiddhi,totalKrupa,totalSpecial,totalMiniMark,stdId,resultId, percentage,includeInRank,pending,IsreTest,grandtotalInWord,deptId,orgId,AddDate,AddUser) Values ('" + finalresultId + "','" + sid + "','" + totalMark + "','" + totalObtain + "','" + totalSiddhi + "','" + totalKrupa + "','" + totalSpecial + "','" + totalMiniMark + "','" + StudentId + "','" + resultId + "','" + percentage + "','" + includeInRank + "','" + pending + "','" + IsReTest + "','" + grandtotalInWord + "','" + deptId + "','" + orgId + "','" + VbFunction.DateToNumber(DateTime.Now.ToString()) + "','" + AppGlobel.Cache["UserCode"].ToString() + "')";
                }
                else
                {
                    // An existing pending or IsReTest flag is kept only when it is 1; any other
                    // value is reset to 0.
                    if (common.checknullint(dsFinalResult.Tables[0].Rows[0]["pending"].ToString()) == 1)
                        pending = common.checknullint(dsFinalResult.Tables[0].Rows[0]["pending"].ToString());
                    else
                        pending = 0;

                    if (common.checknullint(dsFinalResult.Tables[0].Rows[0]["IsreTest"].ToString()) == 1)
                        IsReTest = common.checknullint(dsFinalResult.Tables[0].Rows[0]["IsreTest"].ToString());
                    else
                        IsReTest = 0;

                    // Rewrites the full finalResult row. Its where clause also filters on stdId,
                    // which the lookup above does not.
                    strSql = "update finalResult  set  sId='" + sid + "'" +
                                         ",TotalMark ='" + totalMark + "'" +
                                         ",TotalObtain='" + totalObtain + "'" +
                                         ",totalSiddhi ='" + totalSiddhi + "'" +
                                         ",totalKrupa='" + totalKrupa + "'" +
                                         ",totalSpecial ='" + totalSpecial + "'" +
                                         ",totalMiniMark='" + totalMiniMark + "'" +
                                         ",stdId ='" + StudentId + "'" +
                                         ",resultId='" + resultId + "'" +
                                         ",percentage ='" + percentage + "'" +
                                         ",includeInRank='" + includeInRank + "'" +
                                         ",pending ='" + pending + "'" +
                                         ",IsreTest='" + IsReTest + "'" +
                                         ",grandtotalInWord ='" + grandtotalInWord + "'" +
                                         ",deptId='" + deptId + "'" +
                                         ",orgId ='" + orgId + "', EditDate = '" + VbFunction.DateToNumber(DateTime.Now.ToString()) + "' , EditUser = '" + AppGlobel.Cache["UserCode"].ToString() + "'" +
                                         " where resultId = " + ResultID + " and stdId = " + stdid + " and sId = " + Sid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                }
                // Runs whichever finalResult insert or update was built above.
                dbc.GetDataSet(strSql);
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text. Statements already run are not undone
                // here.
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
