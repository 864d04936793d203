/*
 * Works out exam results for a student and stores them in the database through DbConnect. It
 * covers a co-scholastic activity grade for board-10 standards, grade lookup against a threshold
 * table, the pass, fail, promoted or absent status in FinalResult, and percentile ranking within a
 * division or a whole standard. Every query is built as a string from the arguments and from the
 * department, language, organisation and user values held in AppGlobel.Cache. The method bodies
 * are wrapped in try blocks that show any exception in a message box and then return, so a failed
 * step leaves any earlier writes in place.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class modExam
    {
        /// <summary>
        /// Replaces the activity grade for one student and result with a letter grade. The grade
        /// comes from how many distinct indicators the student has in that activity across the
        /// mstResult rows with codeNO 2001 or 2002. The method then copies those indicator rows
        /// into ResultID.
        /// </summary>
        public static void Std10MergeIndicator(int Sid, int ActivityId, int stdid, long ResultID)
        {
            try
            {

                DataSet ds = new DataSet(); DataSet FSDS = new DataSet();
                String TStr = String.Empty;
                DbConnect dbConnect = new DbConnect();
                // The student's standard decides whether anything happens; when no Standard row
                // matches, the method does nothing.
                TStr = "select stdGrpNo from Standard where stdid=" + stdid + "";
                ds = dbConnect.GetDataSet(TStr);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Works only when ModMain.gBoard is 1 and the standard's group number is the
                    // text "10"; any other combination leaves the tables untouched.
                    if (ModMain.gBoard == 1 && ds.Tables[0].Rows[0]["stdGrpNo"].ToString().Equals("10"))
                    {
                        DataSet fds = new DataSet();
                        String grade = string.Empty; int indicators = 0;

                        string stmt = string.Empty;

                        // Removes any earlier grade row for this result, student and activity
                        // first, so a repeated call leaves one grade row instead of adding
                        // another.
                        dbConnect.GetDataSet("delete from CoscholasticEvaluationGrade where Resultid=" + ResultID + " and sid =" + Sid + " and ActivityId =" + ActivityId + "");
                        stmt = "select * from CoScholasticEvaluationGrade where ResultId=" + ResultID + " AND ActivityId= " + ActivityId + " And sid=" + Sid + "";
                        fds = dbConnect.GetDataSet(stmt);

                        // The count is taken before this result's own indicator rows are deleted
                        // below, so the grade reflects the source results as they stand now.
                        stmt = " SELECT DISTINCT IndicatorId from CoScholasticEvaluation Where sId = " + Sid + " and issubject=0 AND IndicatorId In (Select Id From MstIndicator Where ActivityId=" + ActivityId + ") AND ResultId in (Select Id From mstResult Where (codeNO = 2001 Or codeNO=2002) And LngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        indicators = 0;
                        FSDS = dbConnect.GetDataSet(stmt);
                        indicators = FSDS.Tables[0].Rows.Count;
                        // Thresholds: 8 or more indicators gives A, 3 to 7 gives B, and 0 to 2
                        // gives C. For example, 5 distinct indicators gives B.
                        if (indicators >= 8) grade = "A";
                        else if ((indicators >= 3) && (indicators <= 7)) grade = "B";
                        else grade = "C";

                        long mxid = 0;
                        // The new row's key comes from GetMaxId on CoscholasticEvaluationID; the
                        // grade row is stored with IsSubject 0 and a numeric date from
                        // VbFunction.DateToNumber.
                        mxid = dbConnect.GetMaxId("CoscholasticEvaluationID", "CoscholasticEvaluationGrade", "");
                        stmt = "Insert into CoScholasticEvaluationGrade (CoscholasticEvaluationID,OrgID,DeptID,resultID,Sid,AddUser,AddDate,ActivityId,IsSubject,Grade) Values  (" + mxid + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," + ResultID + "," + Sid + " ," + AppGlobel.Cache["UserCode"].ToString() + "," + VbFunction.DateToNumber(System.DateTime.Now.ToString()) + "," + ActivityId + ",0,'" + grade + "')";
                        dbConnect.GetDataSet(stmt);

                        // Clears this result's non-subject indicator rows for the activity before
                        // they are rebuilt from the source results.
                        stmt = " DELETE from CoScholasticEvaluation Where sId = " + Sid + " and issubject=0 AND IndicatorId In (Select Id From MstIndicator Where ActivityId=" + ActivityId + ") AND ResultId =" + ResultID + "";
                        dbConnect.GetDataSet(stmt);

                        // This query has no DISTINCT, so an indicator recorded under both source
                        // results comes back twice; the existence check in the loop stops it from
                        // being inserted twice.
                        stmt = " SELECT IndicatorId from CoScholasticEvaluation Where sId = " + Sid + " and issubject=0 AND IndicatorId In (Select Id From MstIndicator Where ActivityId=" + ActivityId + ") AND ResultId in (Select Id From mstResult Where (codeNO = 2001 Or codeNO=2002) And LngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        FSDS = dbConnect.GetDataSet(stmt);

                        for (int i = 0; i < FSDS.Tables[0].Rows.Count; i++)
                        {
                            stmt = "select * from CoScholasticEvaluation where ResultId=" + ResultID + " AND IndicatorId = " + FSDS.Tables[0].Rows[i]["IndicatorId"].ToString() + " And sid=" + Sid + "";
                            fds = dbConnect.GetDataSet(stmt);
                            // Inserts only when no row for this result, indicator and student
                            // exists yet; each insert fetches a fresh key from GetMaxId.
                            if (fds.Tables[0].Rows.Count == 0)
                            {
                                mxid = dbConnect.GetMaxId("CoScholasticEvaluationId", "CoScholasticEvaluation", "");
                                stmt = "Insert into CoScholasticEvaluation (CoScholasticEvaluationID,OrgID,DeptID,resultID,Sid,AddUser,AddDate,IndicatorId,IsSubject) Values  (" + mxid + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," + ResultID + "," + Sid + " ," + AppGlobel.Cache["UserCode"].ToString() + "," + VbFunction.DateToNumber(System.DateTime.Now.ToString()) + "," + FSDS.Tables[0].Rows[i]["IndicatorId"].ToString() + ",0)";
                                dbConnect.GetDataSet(stmt);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported to the user rather than thrown, so callers cannot tell
                // whether the grade was written.
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }

        /// <summary>
        /// Returns b characters of s starting at zero-based position a, as String.Substring does. A
        /// start or length past the end of s throws ArgumentOutOfRangeException, which this method
        /// does not catch.
        /// </summary>
        public static String Mid(String s, int a, int b)
        {
            String t = s.Substring(a, b);
            return t;
        }

        /// <summary>
        /// Walks nObtainMark from its first index and returns the grade paired with the first
        /// threshold that nMark reaches. If no threshold is reached, it returns the last grade.
        /// Thresholds must be in descending order for this to pick the band. For example, with
        /// {90,75,50} and {A,B,C}, a mark of 80 gives B and a mark of 30 falls through to C. An
        /// empty array gives "".
        /// </summary>
        public static String GetSubjectGrade(double[] nObtainMark, string[] sSubGrade, double nMark)
        {
            long i;
            string rtnGrade = "";
            for (i = nObtainMark.GetLowerBound(0); i <= nObtainMark.GetUpperBound(0); i++)
            {
                if (nMark >= nObtainMark[i])
                {
                    rtnGrade = sSubGrade[i];
                    break;
                }
                else if (i == nObtainMark.GetUpperBound(0))
                {
                    // Reached only on the last index when nMark is below every threshold, so the
                    // lowest band is returned instead of an empty string.
                    rtnGrade = sSubGrade[i];
                    break;
                }
            }
            return rtnGrade;
        }

        /// <summary>
        /// Uses the same lookup as GetSubjectGrade. It returns the grade of the first descending
        /// threshold met, or the last grade when none is met, and "" when the arrays are empty.
        /// </summary>
        public static String GetGrade(double[] nObtainMark, string[] sSubGrade, double nMark)
        {
            long i;
            string rtnGrade = "";
            for (i = nObtainMark.GetLowerBound(0); i <= nObtainMark.GetUpperBound(0); i++)
            {
                if (nMark >= nObtainMark[i])
                {
                    rtnGrade = sSubGrade[i];
                    break;
                }
                else if (i == nObtainMark.GetUpperBound(0))
                {
                    rtnGrade = sSubGrade[i];
                    break;
                }
            }
            return rtnGrade;
        }

        /// <summary>
        /// Sets the status in FinalResult for one student and result. The ResultFailAnyExam setting
        /// picks one of two schemes. At 0, the scheme compares each subject's marks with its
        /// minimum, allowing for the Krupa component. Otherwise, it compares each exam mark's
        /// percentage with a passing percentage. Absence is handled after either scheme.
        /// </summary>
        public static void updatePassFailStatus(int sid, int Resultid)
        {
            try
            {
                DataSet rDS = new DataSet();
                DataSet retValDS = new DataSet();
                DataSet fDS = new DataSet();
                DataSet reDS = new DataSet();
                  bool FFlag =false;
                int ResultFailAnyExam = 0;
                Double passingPercent = 0;
                string stmt = string.Empty;
                DbConnect dbConnect = new DbConnect();
                Common cmnFuntion = new Common();

                // A department-level value in ConfigurationSetup overrides the default in
                // ConfigurationMaster; the LEFT JOIN yields NULL when the department has none, and
                // the CASE then falls back to the default.
                stmt = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                       " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id " +
                       " AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"].ToString() + " WHERE  C.ItemKey = 'ResultFailAnyExam'";

                retValDS = dbConnect.GetDataSet(stmt);
                // When no configuration row is found, the mark-versus-minimum scheme is used.
                if (retValDS != null && retValDS.Tables[0] != null && retValDS.Tables[0].Rows.Count > 0)
                {
                    ResultFailAnyExam = cmnFuntion.checknullint(retValDS.Tables[0].Rows[0]["ITEMVALUE"]);
                }
                else
                {
                    ResultFailAnyExam = 0;
                }

                // The subject-minimum scheme runs only when a FinalResult row exists for this
                // result, student and department with pending not 1; otherwise nothing is updated.
                if (ResultFailAnyExam == 0)
                {
                    stmt = "select finalResultId , status,percentage,rankno from finalresult  where resultId = " + Resultid + " and sid = " + sid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and pending <> 1 ";
                    reDS = dbConnect.GetDataSet(stmt);
                    if (reDS != null && reDS.Tables[0] != null && reDS.Tables[0].Rows.Count > 0)
                    {
                        // Finds subjects the student was present for, chose and has included,
                        // where even the total with obtainKrupa and obtainSpecial is below mini.
                        // Any such row means fail.
                        stmt = "  Select resultEntryId ,obtain,obtainSiddhi,obtainKrupa,mini  from resultEntry  where obtain + obtainSiddhi + obtainKrupa + obtainSpecial  < mini  and resultId = " + Resultid + " and sId = " + sid + " and choice = 1 and include = 1 and Present = 1  and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        rDS = dbConnect.GetDataSet(stmt);
                        if (rDS != null && rDS.Tables[0] != null && rDS.Tables[0].Rows.Count > 0)
                        {
                            stmt = "Update finalresult set status = '" + ModMain.mVarResultFail + "'" ;
                            // When gVarRemoveFailPercentage is "1", a failed student's percentage
                            // is also reset to 0.
                            if (ModMain.gVarRemoveFailPercentage == "1" )
                            {
                                    stmt += " ,percentage = 0 "; 

                            }
                            stmt += " where resultId = " + Resultid + " and sid = " + sid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and pending <> 1 ";
                           
                            dbConnect.GetDataSet(stmt);
                        }
                        else
                        {
                            // This runs only when no subject failed with Krupa counted, so it
                            // finds subjects that reach mini only because of obtainKrupa. For
                            // example, obtain 30, Siddhi 2, Krupa 3, Special 0 and mini 35 gives
                            // 35 in the first check but 32 here, so the result is promoted.
                            stmt = "  Select resultEntryId ,obtain,obtainSiddhi,obtainKrupa,mini  from resultEntry  where obtain + obtainSiddhi + obtainSpecial < mini  and resultId = " + Resultid + " and sId = " + sid + " and present = 1 and choice = 1 and include = 1  and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            fDS = dbConnect.GetDataSet(stmt);
                            if (fDS != null && fDS.Tables[0] != null && fDS.Tables[0].Rows.Count > 0)
                            {
                                stmt = " Update finalresult set status = '" + ModMain.mVarResultPromoted + "' where resultId = " + Resultid + " and sid = " + sid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and pending <> 1 ";
                                dbConnect.GetDataSet(stmt);
                            }
                            else
                            {
                                //Absent checking start here
                                stmt = "select 1 from ResultEntry where sid = " + sid + " and resultId = " + Resultid + " and present = 0";
                                // Any ResultEntry row marked not present counts as absent; this
                                // check does not filter by department.
                                DataSet absentDS = dbConnect.GetDataSet(stmt);

                                String pass = "";
                                String result = "";
                                String rank = "";
                                int absentUpdatePR = 0;
                                // For an absent student, the status text depends on
                                // gVarAbsentResultStatus (1, 2 or 3) and on LngId (1 or 2). With
                                // any other combination, pass stays empty and an empty status is
                                // written.
                                if (absentDS != null && absentDS.Tables[0] != null && absentDS.Tables[0].Rows.Count > 0)
                                {
                                    if (ModMain.gVarAbsentResultStatus == 1 && AppGlobel.Cache["LngId"].ToString()=="1")
                                        pass = "PASS";

                                    if (ModMain.gVarAbsentResultStatus == 2 && AppGlobel.Cache["LngId"].ToString() == "1")
                                        pass = "FAIL";

                                    if (ModMain.gVarAbsentResultStatus == 3 && AppGlobel.Cache["LngId"].ToString() == "1")
                                        pass = "ABSENT";


                                    if (ModMain.gVarAbsentResultStatus == 1 && AppGlobel.Cache["LngId"].ToString() == "2")
                                         pass=  "ÍâÖ";

                                    if (ModMain.gVarAbsentResultStatus == 2 && AppGlobel.Cache["LngId"].ToString() == "2")
                                        pass = "ÌâÍâÖ";

                                    if (ModMain.gVarAbsentResultStatus == 3 && AppGlobel.Cache["LngId"].ToString() == "2")
                                        pass=  "½ëÓÚâÁÓ";
                                    // Percentage and rank are cleared for absentees only when
                                    // gVarRemoveFailPercentage is "1"; absentUpdatePR carries that
                                    // choice to the update below.
                                    if (ModMain.gVarRemoveFailPercentage == "1")
                                    {
                                        result = "0";
                                        rank = "0";
                                        absentUpdatePR = 1;
                                    }
                                }
                                else
                                {
                                    pass = ModMain.mVarResultPass;
                                }
                                // Looks for subjects that meet mini only with a positive
                                // obtainKrupa. This check does not require the student to be
                                // present.
                                stmt = " Select resultEntryId ,obtain,obtainSiddhi,obtainKrupa,mini  from resultEntry  where obtain + obtainSiddhi + obtainSpecial + obtainKrupa >= mini  and resultId = " + Resultid + " and sId = " + sid + " and choice = 1 and obtainKrupa > 0 and include = 1  and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                                DataSet krupaDs = dbConnect.GetDataSet(stmt);
                                // When Checknullds accepts krupaDs, the status becomes promoted,
                                // replacing both the pass and the absent text chosen above.
                                if (cmnFuntion.Checknullds(krupaDs))
                                {
                                    pass = ModMain.mVarResultPromoted;
                                }
                                // The status is written first; the percentage and rank clause is
                                // added only for absentees, and the row filter is appended last.
                                stmt = "Update finalresult set status = '" + pass + "'";
                                if (absentUpdatePR == 1)
                                {
                                    stmt = stmt + " ,percentage ='" + result + "' ,RankNo = " + rank + "";
                                }
                                stmt = stmt + " where resultId = " + Resultid + " and sid = " + sid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and pending <> 1 ";
                                dbConnect.GetDataSet(stmt); 

                            }
                        }
                        
                    }
                }
                else
                {
                    // The same department-overrides-default lookup, here reading the passing
                    // percentage. It goes through checknullint, so the value is a whole number,
                    // and it is 0 when missing.
                    stmt = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                           " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id " +
                           " AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"].ToString() + " WHERE  C.ItemKey = 'ResultPassingPercent'";

                    retValDS = dbConnect.GetDataSet(stmt);
                    if (retValDS != null && retValDS.Tables[0] != null && retValDS.Tables[0].Rows.Count > 0)
                    {
                        passingPercent = cmnFuntion.checknullint(retValDS.Tables[0].Rows[0]["ITEMVALUE"]);
                    }
                    else
                    {
                        passingPercent = 0;
                    }

                    // Lists the exams that make up this result for the student's standard, in the
                    // order the database returns them.
                    stmt = "Select ExamId from ResultWeightage Where ResultID=" + Resultid + " And StdId In (Select StdId FRom Student Where Sid=" + sid + ")";
                    retValDS = dbConnect.GetDataSet(stmt);
                    if (retValDS != null && retValDS.Tables[0] != null && retValDS.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < retValDS.Tables[0].Rows.Count; i++)
                        {
                            // This first query only checks whether the exam has any mark row with
                            // a positive MaxiMark for the student's chosen, included and present
                            // subjects.
                            stmt = "  Select MaxiMark from MarkEntry  where ISNULL(MaxiMark,0) > 0 AND ExamId = " + retValDS.Tables[0].Rows[i]["ExamId"].ToString() + " and sId = " + sid + " and subId in (Select SubId From ResultEntry Where Sid=" + sid + " and ResultID=" + Resultid + " and choice = 1 and include = 1 and Present = 1)  and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            rDS = dbConnect.GetDataSet(stmt);
                            if (rDS != null && rDS.Tables[0] != null && rDS.Tables[0].Rows.Count > 0)
                            {
                                // Only the first row's MaxiMark is tested; the query already
                                // filters for values above 0, so this test passes whenever a row
                                // exists.
                                if (cmnFuntion.checknullDecimal(rDS.Tables[0].Rows[0]["MaxiMark"]) > 0)
                                {
                                    stmt = "  Select obtain,MaxiMark from MarkEntry  where  ExamId = " + retValDS.Tables[0].Rows[i]["ExamId"].ToString() + " and sId = " + sid + " and subId in (Select SubId From ResultEntry Where Sid=" + sid + " and ResultID=" + Resultid + " and choice = 1 and include = 1 and Present = 1)  and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";

                                    rDS = dbConnect.GetDataSet(stmt);
                                    if (rDS != null && rDS.Tables[0] != null && rDS.Tables[0].Rows.Count > 0)
                                    {
                                        for (int j = 0; j < rDS.Tables[0].Rows.Count; j++)
                                        {
                                            // Compares each subject's percentage with the passing
                                            // percentage; for example, 12 out of 40 is 30, which
                                            // is below a passing percentage of 35, so it fails.
                                            if (((cmnFuntion.checknullDecimal(rDS.Tables[0].Rows[j]["obtain"]) * 100) / cmnFuntion.checknullDecimal(rDS.Tables[0].Rows[j]["MAXIMARK"])) < passingPercent)
                                            {
                                                // A single failing mark sets the status to fail and
                                                // ends both loops. Pass updates written for earlier
                                                // marks are overwritten, so the final status is fail
                                                // if any mark is below the passing percentage and
                                                // pass otherwise.
                                                stmt = "Update FinalResult Set Status='" + ModMain.mVarResultFail + "' where ResultId=" + Resultid + " And sid =" + sid + "";
                                                dbConnect.GetDataSet(stmt);
                                                FFlag = true;
                                                break;
                                            }
                                            else
                                            {
                                                // Each mark at or above the passing percentage
                                                // rewrites pass; these updates match on ResultId and
                                                // sid only, without department or pending filters.
                                                stmt = "Update FinalResult Set Status='" + ModMain.mVarResultPass + "' where ResultId=" + Resultid + " And sid =" + sid + "";
                                                dbConnect.GetDataSet(stmt);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        stmt = "Update FinalResult Set Status='" + ModMain.mVarResultPass + "' where ResultId=" + Resultid + " And sid =" + sid + "";
                                        dbConnect.GetDataSet(stmt);
                                    }
                                }
                            }
                            // Stops checking further exams after a fail, so later exams cannot
                            // write pass over it.
                            if(FFlag)
                            {
                                FFlag = false;
                                break;
                            }
                           
                        }
                    }
                    // Absence is applied after the percentage checks, so it takes precedence over
                    // the pass or fail set above.
                    stmt = "select 1 from ResultEntry where sid = " + sid + " and resultId = " + Resultid + " and present = 0";
                    DataSet absentResultDS = dbConnect.GetDataSet(stmt);
                    if (absentResultDS != null && absentResultDS.Tables[0] != null && absentResultDS.Tables[0].Rows.Count > 0)
                    {
                        // Setting 1 marks an absent student as pass, and setting 2 as fail; both
                        // also reset percentage and RankNo to 0.
                        if (ModMain.gVarAbsentResultStatus == 1)
                        {
                            stmt = "Update FinalResult Set Status='" + ModMain.mVarResultPass + "',percentage=0,RankNo=0 where ResultId=" + Resultid + " And sid =" + sid + "";
                        }
                        dbConnect.GetDataSet(stmt);
                       if (ModMain.gVarAbsentResultStatus == 2)
                        {
                            stmt = "Update FinalResult Set Status='" + ModMain.mVarResultFail + "',percentage=0,RankNo=0 where ResultId=" + Resultid + " And sid =" + sid + "";
                            
                        }
                       dbConnect.GetDataSet(stmt);
                        // Setting 3 writes an absent status whose text depends on LngId.
                        // Percentage and rank are reset only when gVarRemoveFailPercentage is "1".
                        if (ModMain.gVarAbsentResultStatus == 3)
                        {
                            if (AppGlobel.Cache["LngId"].ToString()=="1")
                            {
                                stmt = "Update FinalResult Set Status='Absent' where ResultId=" + Resultid + " And sid =" + sid + "";
                                dbConnect.GetDataSet(stmt);

                            }
                            else
                            {
                                stmt = "Update FinalResult Set Status='½ëÓÚâÁÓ' where ResultId=" + Resultid + " And sid =" + sid + "";
                                dbConnect.GetDataSet(stmt);

                            }

                            if (ModMain.gVarRemoveFailPercentage == "1")
                            {
                                stmt = "Update FinalResult Set Percentage=0,RankNo=0 Where Resultid = " + Resultid + " And Sid =" + sid + "";
                                dbConnect.GetDataSet(stmt);
                            }
                            
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and the method returns; updates already run
                // stay in place.
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
         }

        /// <summary>
        /// Recomputes the percentile for each non-retest FinalResult of a result within one
        /// division, or the whole standard when ResultSetting says so. Percentile is the share of
        /// active students in scope whose rounded total is below this student's total, times 100.
        /// For example, 30 below out of 40 gives 75.
        /// </summary>
        public static void updatePercentile(int Stdid, int Divid, int RESULTD)
        {
            try
            {
                DataSet DS = new DataSet();
                DataSet TDS = new DataSet();
                DataSet stdDs = new DataSet();
                string stmt = string.Empty;
                string stmt1 = string.Empty;
                string conStr = string.Empty;
                DbConnect dbConnect = new DbConnect();
                int isStdWisePR = 0;
                int totalStudents = 0;
                double percentile = 0.00;
                Common cmnFuntion = new Common();

                // IsStdWisePR stays 0 when there is no ResultSetting row for the standard and
                // result, so ranking is then per division.
                conStr = "Select IsStdWisePR From ResultSetting Where StdId = " + Stdid + " And ResultId=" + RESULTD + "";
                  
               stdDs = dbConnect.GetDataSet(conStr);
               if (stdDs != null && stdDs.Tables[0] != null && stdDs.Tables[0].Rows.Count > 0)
                   isStdWisePR = cmnFuntion.checknullint(stdDs.Tables[0].Rows[0]["IsStdWisePR"].ToString());

                // Resets every percentile in scope to 0 first, so rows the loop below skips, such
                // as retests, are left at 0.
                if (isStdWisePR == 1)
                {
                    dbConnect.GetDataSet(" UPDATE FINALRESULT SET percentile = 0  where stdId=" + Stdid + " and resultId = " + RESULTD + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "");
                    stmt = "select COUNT(s.sid) from finalResult FR,Student S  where FR.Sid = s.sId   AND FR.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND resultId = " + RESULTD + " and S.StdId= " + Stdid + " and S.active = 1 ";
                }
                else
                {
                    dbConnect.GetDataSet(" UPDATE FINALRESULT SET percentile = 0  where sid in (select sid from student where divId = " + Divid + " ) and resultId = " + RESULTD + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "");
                    stmt = "select COUNT(s.sid) from finalResult FR,Student S  where FR.Sid = s.sId   AND FR.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND resultId = " + RESULTD + " and S.DivId = " + Divid + " and S.active = 1 ";
                }
                    
                DS = dbConnect.GetDataSet(stmt);
                // totalStudents counts every active student in scope with a FinalResult row,
                // retests included, and is the denominator for every percentile below.
                totalStudents = cmnFuntion.checknullint(DS.Tables[0].Rows[0][0]);
                if (isStdWisePR == 1)
                {
                    // Only rows where IsReTest is 0 or null are ranked; the descending order by
                    // totalObtain sets the order of processing, not the values computed.
                    stmt = "select finalResultId, percentile,TotalObtain, sid from finalResult  where  isnull(IsReTest,0) = 0 AND deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND resultId = " + RESULTD + " and sid in (select sid from student where StdId = " + Stdid + " and student.active = 1 ) order by totalObtain Desc";
                }
                else
                {
                    stmt = "select finalResultId, percentile,TotalObtain, sid from finalResult  where  deptId = " + AppGlobel.Cache["DeptId"].ToString() + " And isnull(IsReTest,0) = 0  AND resultId = " + RESULTD + " and sid in (select sid from student where divId = " + Divid + " and student.active = 1 ) order by totalObtain Desc";
                }
                TDS = dbConnect.GetDataSet(stmt);
                for (int i = 0; i < TDS.Tables[0].Rows.Count; i++)
                {
                    percentile = 0.00;
                    
                    if (isStdWisePR == 1)
                    {
                        // Counts students whose rounded total is strictly below this student's
                        // total, so students with equal totals get the same percentile. The
                        // standard-wide query uses the raw text of totalObtain, while the division
                        // query uses checknullDecimal.
                        stmt1 = "select COUNT(S.sid) from finalResult FR,Student S  where FR.Sid = s.sId AND Isnull(IsReTest,0) = 0  and FR.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND resultId = " + RESULTD + " and S.StdId = " + Stdid + " and S.active = 1  and Round(FR.totalObtain,0) < " + TDS.Tables[0].Rows[i]["totalObtain"].ToString() + "";
                    }
                    else
                    {
                        stmt1 = "select COUNT(S.sid) from finalResult FR,Student S  where FR.Sid = s.sId AND Isnull(IsReTest,0) = 0  and FR.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND resultId = " + RESULTD + " and S.DivId = " + Divid + " and S.active = 1  and Round(FR.totalObtain,0) < " + cmnFuntion.checknullDecimal(TDS.Tables[0].Rows[i]["totalObtain"]) + "";
                    }

                    DS = dbConnect.GetDataSet(stmt1);

                    // below × 100 / totalStudents; for example, 30 of 40 gives 75, and the top
                    // student in a division of 40 with 39 below gets 97.5.
                    percentile = cmnFuntion.checknullDecimal(cmnFuntion.checknullDecimal(DS.Tables[0].Rows[0][0]) * 100) / totalStudents;
                    // Stored as text formatted with "0.##", so 97.5 is written as "97.5" and 75 as
                    // "75"; the row is keyed by FinalResultId alone.
                    dbConnect.GetDataSet("update finalResult Set percentile ='" + percentile.ToString("0.##") + "' Where FinalResultId=" + cmnFuntion.checknullint(TDS.Tables[0].Rows[i]["FinalResultId"]) + "");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
        }
    }
}
