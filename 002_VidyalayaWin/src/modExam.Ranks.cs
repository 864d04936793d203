/*
 * Computes exam rankings and per-subject summary values and writes them into the FinalResult and
 * ResultEntry tables. Every query is built as a SQL string and run through DbConnect.GetDataSet,
 * for reads and updates alike. updateRankNo resets overall ranks, applies the ModMain exclusion
 * and ordering switches, and ranks passing rows by percentage. updateSubjectwiseRankNo ranks one
 * subject by marks obtained, using the same two ranking styles. updateHeightestMark and
 * UpdatePassInNoOfSubject fill per-subject and per-student summary columns. The four public
 * methods catch every exception and show it in a message box, so callers get no signal that a step
 * failed.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class modExam
    {
        /// <summary>
        /// Doubles each single quote so the value can be placed inside a '...' SQL literal, for
        /// example a'b becomes a''b; a null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlStringLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Writes RANKNO for one division, or for its whole standard when the result setting asks
        /// for that. It runs in order: reset ranks, optionally mark rows to exclude or push back,
        /// read the qualifying rows in order, then assign ranks row by row.
        /// </summary>
        public static void updateRankNo(int Divid, int Resultid)
        {
            try
            {
                DataSet dsStudentNo = new DataSet();
                string strSQLQuery;
                int MaxFR = 0;
                int stdid = 0;
                DataSet DataSetdiv = new DataSet();

                string sqlDiv;

                DbConnect dbcon = new DbConnect();

                Common objcommon = new Common();

                // Finds the standard the division belongs to; if the division has no row, stdid
                // stays 0.
                strSQLQuery = "Select StdId from Division Where DivId=" + Divid;

                DataSetdiv = dbcon.GetDataSet(strSQLQuery);

                if (DataSetdiv != null && DataSetdiv.Tables[0] != null && DataSetdiv.Tables[0].Rows.Count > 0)
                {
                    stdid = objcommon.checknullint(DataSetdiv.Tables[0].Rows[0]["StdId"]);
                }

                // When IsStdWisePR is 1, ranking covers the whole standard instead of the
                // division; a missing setting row leaves MaxFR at 0, which means division-wise
                // ranking.
                sqlDiv = "Select IsStdWisePR From ResultSetting Where StdId = " + stdid + " And ResultId=" + Resultid + "";
                DataSetdiv = dbcon.GetDataSet(sqlDiv);
                if (DataSetdiv != null && DataSetdiv.Tables[0] != null && DataSetdiv.Tables[0].Rows.Count > 0)
                {
                    MaxFR = objcommon.checknullint(DataSetdiv.Tables[0].Rows[0]["IsStdWisePR"]);

                }

                // Zeroing ranks first matters because only rows that qualify get a new rank later,
                // so students who no longer qualify end with 0 instead of a stale rank.
                if (MaxFR == 1)
                {
                    strSQLQuery = " UPDATE FINALRESULT SET RANKNO = 0  where StdId =" + stdid + " and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    dbcon.GetDataSet(strSQLQuery);
                }
                else
                {
                    strSQLQuery = " UPDATE FINALRESULT SET RANKNO = 0 where sid in (select sid from student where divId = " + Divid + " ) and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    dbcon.GetDataSet(strSQLQuery);
                }

                //do not give rank
                if (ModMain.gVarRemoveSiddhiRank == 1)
                {
                    // With gVarRemoveSiddhiRank set, any final result that has a result entry with
                    // obtainSiddhi above 0 gets includeInRank = 0, and the ranking query below
                    // then skips it. This method only ever clears includeInRank and never sets it
                    // back to 1.
                    if (MaxFR == 1)
                    {
                        strSQLQuery = " UPDATE FINALRESULT SET includeInRank = 0 where finalResultId in ( select distinct finalResultId from student,resultEntry  where student.sid = resultEntry.sid and resultEntry.resultid = " + Resultid + " And student.StdId=" + stdid + " and (resultEntry.obtainSiddhi > 0   )) and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        dbcon.GetDataSet(strSQLQuery);
                    }
                    else
                    {
                        strSQLQuery = " UPDATE FINALRESULT SET includeInRank = 0 where finalResultId in ( select distinct finalResultId from student,resultEntry  where student.sid = resultEntry.sid and resultEntry.resultid = " + Resultid + " and Student.divId = " + Divid + " and (resultEntry.obtainSiddhi > 0   )) and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        dbcon.GetDataSet(strSQLQuery);
                    }
                }
                //do not give rank
                if (ModMain.gVarRemoveSpecialRank == 1)
                {
                    // Same exclusion as above, triggered by obtainSpecial above 0 when
                    // gVarRemoveSpecialRank is set.
                    if (MaxFR == 1)
                    {
                        strSQLQuery = " UPDATE FINALRESULT SET includeInRank = 0 where finalResultId in ( select distinct finalResultId from student,resultEntry  where student.sid = resultEntry.sid and resultEntry.resultid = " + Resultid + " And Student.StdId =" + stdid + " and  resultEntry.obtainSpecial > 0 ) and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        dbcon.GetDataSet(strSQLQuery);
                    }
                    else
                    {
                        strSQLQuery = " UPDATE FINALRESULT SET includeInRank = 0 where finalResultId in ( select distinct finalResultId from student,resultEntry  where student.sid = resultEntry.sid and resultEntry.resultid = " + Resultid + " and Student.divId = " + Divid + " and  resultEntry.obtainSpecial > 0 ) and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        dbcon.GetDataSet(strSQLQuery);
                    }
                }


                // Marks siddhi students with IsSiddhiMark = 1 instead of excluding them; because
                // the ranking query sorts by IsSiddhiMark first, they come after rows holding 0
                // and so receive the later ranks.
                if (ModMain.gVarMoveSiddhiRankLast == 1)
                {
                    if (MaxFR == 1)
                    {
                        strSQLQuery = " UPDATE FINALRESULT SET IsSiddhiMark = 1 where finalResultId in ( select distinct finalResultId from student,resultEntry  where student.sid = resultEntry.sid and resultEntry.resultid = " + Resultid + " And Student.StdId =" + stdid + " and  resultEntry.obtainSiddhi > 0 ) and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        dbcon.GetDataSet(strSQLQuery);
                    }
                    else
                    {
                        strSQLQuery = " UPDATE FINALRESULT SET IsSiddhiMark = 1 where finalResultId in ( select distinct finalResultId from student,resultEntry  where student.sid = resultEntry.sid and resultEntry.resultid = " + Resultid + " and Student.divId = " + Divid + " and  resultEntry.obtainSiddhi > 0 ) and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        dbcon.GetDataSet(strSQLQuery);
                    }
                }



                // Only rows that are not retests, not pending, included in rank, with STATUS equal
                // to mVarResultPass and belonging to active students are ranked. The ORDER BY is
                // what the rank loop depends on, since it compares each row only with the next
                // one.
                if (MaxFR == 1)
                {
                    // In standard-wise mode rows are filtered by FinalResult.Stdid; the division
                    // id is not used.
                    strSQLQuery = "select finalResultId, rankNO, Percentage,sid from finalResult where isnull(IsReTest,0) = 0  AND deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND resultId = " + Resultid + " and pending <> 1 and includeInRank = 1 AND STATUS = '" + SqlStringLiteral(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(ModMain.mVarResultPass, true, "")) + "' and FinalResult.Stdid = " + stdid + " and sid in (select sid from student where student.active = 1 ) order by IsSiddhiMark, PERCENTAGE DESC ";
                }
                else
                {
                    strSQLQuery = "select finalResultId, rankNO, Percentage,sid from finalResult  where isnull(IsReTest,0) = 0  AND  deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND resultId = " + Resultid + " and pending <> 1  and includeInRank = 1  AND STATUS = '" + SqlStringLiteral(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(ModMain.mVarResultPass, true, "")) + "' and sid in (select sid from student where divId = " + Divid + " and student.active = 1 ) order by IsSiddhiMark, PERCENTAGE DESC ";
                }
                dsStudentNo = dbcon.GetDataSet(strSQLQuery);
                long l_Rank;
                long l_CurRank;
                long l_NoSum;
                double l_PerCent;

                // l_Rank holds the rank to give the current row; l_NoSum counts the rows handled
                // so far and is used only in the non-unique mode.
                l_Rank = 1;
                l_CurRank = 0;
                l_NoSum = 0;

                if (dsStudentNo != null && dsStudentNo.Tables[0].Rows.Count > 0)
                {
                    for (int cnt = 0; cnt < dsStudentNo.Tables[0].Rows.Count; cnt++)
                    {
                        // gVarUniqueRankNo = 1 gives dense ranks, where tied percentages share a
                        // rank and the next distinct value takes the next number: 90, 90, 85
                        // become 1, 1, 2.
                        if (ModMain.gVarUniqueRankNo == 1)
                        {

                            // The percentage is kept as a double and compared with the next row
                            // for exact equality, so values that differ only slightly count as
                            // different ranks.
                            l_PerCent = objcommon.checknullDecimal(dsStudentNo.Tables[0].Rows[cnt]["Percentage"].ToString());
                            l_CurRank = l_Rank;
                            // The update is keyed by both finalResultId and sid from the same row.
                            strSQLQuery = "update finalResult set rankNO = " + l_CurRank + " where  finalResultId = " + dsStudentNo.Tables[0].Rows[cnt]["finalResultId"].ToString() + " AND sid = " + dsStudentNo.Tables[0].Rows[cnt]["sid"].ToString();
                            dbcon.GetDataSet(strSQLQuery);
                            int lv;
                            lv = cnt + 1;
                            // On the last row there is no next row, so the rank is not advanced.
                            if (dsStudentNo != null && dsStudentNo.Tables[0].Rows.Count > 0 && dsStudentNo.Tables[0].Rows.Count > lv)
                            {
                                if (l_PerCent != objcommon.checknullDecimal(dsStudentNo.Tables[0].Rows[lv]["Percentage"].ToString()))
                                {
                                    l_Rank = l_Rank + 1;
                                }
                            }
                        }
                        else
                        {
                            // Competition-style ranks: a tie shares a rank, and the next distinct
                            // value jumps to the count of rows seen plus one. Trace for 90, 90,
                            // 85: row 0 sets NoSum 1 and gets rank 1, and the next row is equal;
                            // row 1 sets NoSum 2 and gets rank 1, and the next row differs, so
                            // rank becomes 3; row 2 gets rank 3.
                            l_NoSum = l_NoSum + 1;
                            l_PerCent = objcommon.checknullDecimal(dsStudentNo.Tables[0].Rows[cnt]["Percentage"].ToString());
                            l_CurRank = l_Rank;
                            strSQLQuery = "update finalResult set rankNO = " + l_CurRank + " where   finalResultId = " + dsStudentNo.Tables[0].Rows[cnt]["finalResultId"].ToString() + " AND sid = " + dsStudentNo.Tables[0].Rows[cnt]["sid"].ToString();
                            dbcon.GetDataSet(strSQLQuery);
                            int lv;
                            lv = cnt + 1;
                            if (dsStudentNo != null && dsStudentNo.Tables[0].Rows.Count > 0 && dsStudentNo.Tables[0].Rows.Count > lv)
                            {
                                if (l_PerCent != objcommon.checknullDecimal(dsStudentNo.Tables[0].Rows[lv]["Percentage"].ToString()))
                                {
                                    l_Rank = l_NoSum + 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Updates that ran before the exception are not undone in this method.
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// For each subject set up for the standard and result, finds the highest obtain mark in
        /// the division and stores it in HeighestMark on that subject's entries.
        /// </summary>
        public static void updateHeightestMark(long divid, long stdid, long RESULTD)
        {
            try
            {
                DataSet StdSubjectsDs = new DataSet();
                DataSet HeighMarkDs = new DataSet();
                DataSet StudentIdDs = new DataSet();

                string strSQLQuery;

                DbConnect dbcon = new DbConnect();

                Common objcommon = new Common();

                strSQLQuery = " select subId from resultsetting where stdId = " + stdid + " and resultId = " + RESULTD;
                StdSubjectsDs = dbcon.GetDataSet(strSQLQuery);
                if (StdSubjectsDs != null && StdSubjectsDs.Tables[0] != null && StdSubjectsDs.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < StdSubjectsDs.Tables[0].Rows.Count; j++)
                    {
                        // An aggregate without GROUP BY always returns one row, and isnull turns
                        // an empty set into 0, so Rows[0] below always exists.
                        strSQLQuery = " select isnull(Max(obtain),0) from resultEntry ,student  where resultEntry.sId = student.sid  and student.divId = " + divid + " and resultEntry.resultId = " + RESULTD + " and resultEntry.subId = " + StdSubjectsDs.Tables[0].Rows[j]["subId"].ToString();
                        StudentIdDs = dbcon.GetDataSet(strSQLQuery);
                        int i = 0;
                        double MaxMarks;
                        // The maximum goes through checknullDecimal and then RoundingNumber with 0
                        // as the second argument.
                        MaxMarks = objcommon.RoundingNumber(objcommon.checknullDecimal(StudentIdDs.Tables[0].Rows[i][0]), 0);

                        // The maximum is taken over all entries in the division whatever their
                        // Choice value. Entries with Choice 0 are set to 0, entries with Choice 1
                        // get the maximum, and entries with any other Choice are left unchanged.
                        strSQLQuery = "update resultEntry set HeighestMark = 0  where subId = " + StdSubjectsDs.Tables[0].Rows[j]["subid"].ToString() + " and resultId = " + RESULTD + " and resultEntry.Choice = 0  and sid in ( select sid from student where divId = " + divid + ")";
                        dbcon.GetDataSet(strSQLQuery);

                        strSQLQuery = "update resultEntry set HeighestMark = " + MaxMarks + " where subId = " + StdSubjectsDs.Tables[0].Rows[j]["subid"].ToString() + " and resultId = " + RESULTD + " and resultEntry.Choice = 1  and sid in ( select sid from student where divId = " + divid + ")";
                        dbcon.GetDataSet(strSQLQuery);

                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// For each final result of this result in the division, counts the included subject
        /// entries whose total of obtain, siddhi and special marks reaches mini, and stores that
        /// count in passInNoOfSub.
        /// </summary>
        public static void UpdatePassInNoOfSubject(long divid, long stdid, long RESULTD)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                string strSQLQuery;
                DbConnect dbcon = new DbConnect();

                strSQLQuery = " select PassInNoOfSub ,sid ,finalResultId from finalResult  where finalResult.resultId = " + RESULTD + " and sid In (select sid from student where divId = " + divid + ")";
                ds = dbcon.GetDataSet(strSQLQuery);
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Example: obtain 30, obtainSiddhi 3, obtainSpecial 2 and mini 35 counts
                        // as passed. If any of the three columns is NULL the sum is NULL and that
                        // entry is not counted.
                        strSQLQuery = " select isnull(count(*),0) from resultEntry  where  resultEntry.finalResultId = " + ds.Tables[0].Rows[i]["finalResultId"].ToString() + " and (obtain + obtainSiddhi + obtainSpecial) >= mini  and include = 1 ";
                        ds1 = dbcon.GetDataSet(strSQLQuery);
                        if (ds1 != null && ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
                        {
                            string pisn = "";
                            pisn = ds1.Tables[0].Rows[0][0].ToString();
                            // The count comes back as text from the query and is placed straight
                            // into the update.
                            strSQLQuery = "Update finalResult set passInNoOfSub = " + pisn + " where  finalResultId = " + ds.Tables[0].Rows[i]["finalResultId"].ToString();
                            dbcon.GetDataSet(strSQLQuery);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ranks active students of one division in one subject by obtain, highest first, writing
        /// SubRank. It uses the same dense or competition choice as updateRankNo, but it does not
        /// reset ranks first and applies no pass or include filter.
        /// </summary>
        public static void updateSubjectwiseRankNo(int Divid, int RESULTD, int Subid)
        {
            try
            {
                DataSet dsSubjectNo = new DataSet();
                string strSQLQuery = string.Empty;

                DbConnect dbcon = new DbConnect();
                strSQLQuery = "  select resultEntryId, obtain,subRank,sid from resultEntry  where  deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND resultId = " + RESULTD + " and sid in (select sid from student where divId = " + Divid + " and student.active = 1 ) and subId = " + Subid + " order by obtain DESC ";
                dsSubjectNo = dbcon.GetDataSet(strSQLQuery);
                long l_Rank;
                long l_NoSum;

                double l_PerCent;

                l_Rank = 1;
                l_NoSum = 0;

                // Each row is compared only with the next one, so this depends on the ORDER BY
                // obtain DESC in the query above.
                for (int i = 0; i < dsSubjectNo.Tables[0].Rows.Count; i++)
                {

                    if (ModMain.gVarUniqueRankNo == 1)
                    {
                        l_PerCent = double.Parse(dsSubjectNo.Tables[0].Rows[i]["obtain"].ToString());
                        // The update targets the entry by deptId, resultId, sid and subId rather
                        // than by the resultEntryId that was read.
                        strSQLQuery = "  Update resultEntry set SubRank=" + l_Rank + "  where  deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND resultId = " + RESULTD + " and sid = " + dsSubjectNo.Tables[0].Rows[i]["Sid"].ToString() + " and subId = " + Subid;
                        dbcon.GetDataSet(strSQLQuery);

                        if (dsSubjectNo.Tables[0].Rows.Count > i + 1)
                        {
                            if (l_PerCent != double.Parse(dsSubjectNo.Tables[0].Rows[i + 1]["obtain"].ToString()))
                            {
                                l_Rank = l_Rank + 1;
                            }
                        }
                    }
                    else
                    {
                        // Competition mode as in updateRankNo: obtain marks 50, 50, 40 give
                        // SubRank 1, 1, 3.
                        l_NoSum = l_NoSum + 1;
                        l_PerCent = double.Parse(dsSubjectNo.Tables[0].Rows[i]["obtain"].ToString());

                        strSQLQuery = "  Update resultEntry Set SubRank=" + l_Rank + "  where  deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND resultId = " + RESULTD + " and sid = " + dsSubjectNo.Tables[0].Rows[i]["Sid"].ToString() + " and subId = " + Subid;
                        dbcon.GetDataSet(strSQLQuery);

                        if (dsSubjectNo.Tables[0].Rows.Count > i + 1)
                        {
                            if (l_PerCent != double.Parse(dsSubjectNo.Tables[0].Rows[i + 1]["obtain"].ToString()))
                            {
                                // l_NoSum counts the rows ranked so far, so the next distinct mark
                                // gets that count plus one.
                                l_Rank = l_NoSum + 1;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
