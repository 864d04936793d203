/*
 * Exam screens use these helpers to read and write exam data through one query helper, ExamData.
 * ExamData takes the SQL text and binds its extra arguments as @p0, @p1 and so on. Selects,
 * updates, inserts and deletes all go through it, so ExamData always returns a DataSet with at
 * least one table. GradeFromFormula turns a grade formula into threshold and grade arrays for
 * GetSubjectGrade, and GetSubMarkGrade feeds it. Most public members show exceptions in a message
 * box instead of rethrowing them, and PresenceCalculation keeps its work rows in studentTemp under
 * the current user code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class modExam
    {
        #region Members the exam screens call

        /// <summary>
        /// Runs one statement with its values as parameters @p0, @p1 ... and returns what it selects.
        /// </summary>
        public static DataSet ExamData(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            // Fill opens and closes the connection itself, and the using blocks dispose of both
            // the connection and the adapter even when the statement throws.
            using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
            {
                // The position in values sets the parameter name, so the first argument binds to
                // @p0. A null argument is sent as DBNull.Value so that it reaches SQL as NULL.
                for (int i = 0; i < values.Length; i++)
                    da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                da.Fill(ds);
            }
            // Updates, inserts and deletes return no result set. The empty table added here lets
            // callers read Tables[0] without a count check.
            if (ds.Tables.Count == 0)
                ds.Tables.Add();
            return ds;
        }

        /// <summary>
        /// Fills a combo box from a query of two columns (value, text), a blank choice first.
        /// </summary>
        public static void FillExamCombo(ComboBox combo, string sql, params object[] values)
        {
            DataTable dt = ExamData(sql, values).Tables[0];
            // The blank first choice has value 0 and a null text column, so it shows as empty. The
            // query must return at least two columns, and its first column must accept 0.
            DataRow row = dt.NewRow();
            row[0] = 0;
            dt.Rows.InsertAt(row, 0);
            // The data source is cleared before the members are changed, so the new member names
            // are never matched against the previous table.
            combo.DataSource = null;
            combo.ValueMember = dt.Columns[0].ColumnName;
            combo.DisplayMember = dt.Columns[1].ColumnName;
            combo.DataSource = dt;
            combo.SelectedIndex = 0;
        }

        /// <summary>
        /// Grade of a formula laid out as "OM >= 75,A;OM >= 35,B;C" (the last entry without a
        /// threshold is the grade below all of them) for the mark nMark.
        /// </summary>
        public static string GradeFromFormula(string formula, string pattern, double nMark)
        {
            if (string.IsNullOrEmpty(formula))
                return "";
            string[] parts = formula.Split(';');
            double[] marks = new double[parts.Length];
            string[] grades = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                // A part is split only when the pattern comes before a comma. Any other part
                // becomes a pattern-less band whose whole trimmed text is the grade and whose mark
                // is 0.
                int p = parts[i].IndexOf(pattern);
                int c = parts[i].IndexOf(",");
                if (p >= 0 && c > p)
                {
                    // For example, with the pattern "OM >=", the part "OM >= 75,A" gives p = 0 and
                    // c = 8, so Substring(5, 3) is " 75", which trims to 75, and the grade is "A".
                    // The formula "OM >= 75,A;OM >= 35,B;C" gives marks [75, 35, 0] and grades [A,
                    // B, C].
                    marks[i] = new Common().checknullDecimal(parts[i].Substring(p + pattern.Length, c - p - pattern.Length).Trim());
                    grades[i] = parts[i].Substring(c + 1).Trim();
                }
                else
                {
                    marks[i] = 0;
                    grades[i] = parts[i].Trim();
                }
            }
            return GetSubjectGrade(marks, grades, nMark);
        }

        /// <summary>
        /// The grade of the student's mark in one subject of an exam, by the exam's mark grade formula.
        /// </summary>
        public static object GetSubMarkGrade(int Sid, int SubId, int ExamId, int StdId)
        {
            try
            {
                DataSet ds = ExamData("select S.MarkGrade, M.obtain from markSetting S, markEntry M where M.stdId = S.stdId and M.examId = S.examId and M.subId = S.subId" +
                    " and M.sid = @p0 and M.subId = @p1 and M.examId = @p2 and M.stdId = @p3", Sid, SubId, ExamId, StdId);
                // Only the first matching row is graded. A student with no mark row gets an empty
                // grade.
                if (ds.Tables[0].Rows.Count == 0)
                    return "";
                double obtain = new Common().checknullDecimal(ds.Tables[0].Rows[0]["obtain"]);
                return GradeFromFormula(ds.Tables[0].Rows[0]["MarkGrade"].ToString(), "OM >=", obtain);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return "";
            }
        }

        /// <summary>
        /// Copies the scholastic indicators and grade entered per subject (ScholasticEvaluationGrade) onto the
        /// student's result rows: the second term's columns for a second-term result (2002, 4002), else the first's.
        /// </summary>
        public static void UpdateScholasticEvaluation(int Sid, int stdid, int ResultID, long finalresultid, int ResultCodeNo)
        {
            try
            {
                // The term word forms the column names below, such as SecondSubIndicator and
                // SecondSubGrade.
                string term = (ResultCodeNo == 2002 || ResultCodeNo == 4002) ? "Second" : "First";
                DataSet ds = ExamData("select SE.SubjectID, SE.Grade, I.cDesc from ScholasticEvaluationGrade SE left join mstSubjectIndicator I on I.ID = SE.IndicatorID" +
                    " where SE.sid = @p0 and SE.resultid = @p1 order by SE.SubjectID, SE.scholasticEvaluationId", Sid, ResultID);
                int i = 0;
                // Rows are ordered by SubjectID, so each subject's rows sit together. The inner
                // loop always consumes at least the group's first row, which keeps the outer loop
                // moving forward.
                while (i < ds.Tables[0].Rows.Count)
                {
                    string subId = ds.Tables[0].Rows[i]["SubjectID"].ToString(), grade = "", indicator = "";
                    for (; i < ds.Tables[0].Rows.Count && ds.Tables[0].Rows[i]["SubjectID"].ToString() == subId; i++)
                    {
                        // The grade is the first non-empty Grade in the group. Indicators are
                        // joined with single spaces, so rows ("A", "Reads") and (null, "Writes")
                        // give grade A and indicator "Reads Writes".
                        if (grade == "") grade = ds.Tables[0].Rows[i]["Grade"].ToString();
                        if (ds.Tables[0].Rows[i]["cDesc"].ToString() != "") indicator += (indicator == "" ? "" : " ") + ds.Tables[0].Rows[i]["cDesc"].ToString();
                    }
                    if (indicator.Length > 255) indicator = indicator.Substring(0, 255);
                    ExamData("update resultEntry set " + term + "SubIndicator = @p0, " + term + "SubGrade = @p1 where sid = @p2 and resultId = @p3 and subId = @p4",
                        indicator, grade, Sid, ResultID, subId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Fills studentTemp (rows of the current user) with each student's present days and the standard's
        /// working days per month for the students of a division.
        /// </summary>
        public static void PresenceCalculation(int DeptId, int StdId, int DivId)
        {
            try
            {
                string[] months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "DeC" };
                object user = AppGlobel.Cache["UserCode"].ToString();
                // The current user's earlier rows are removed first, so a rerun does not add
                // duplicates.
                ExamData("delete from studentTemp where addUser = @p0", user);
                // An aggregate without GROUP BY returns one row, so working days are summed over
                // all stdTerm rows of the standard and department.
                DataSet dsW = ExamData("select sum(wJan), sum(wFeb), sum(wMar), sum(wApr), sum(wMay), sum(wJun), sum(wJul), sum(wAug), sum(wSep), sum(wOct), sum(wNov), sum(wDec)" +
                    " from stdTerm where stdId = @p0 and deptId = @p1", StdId, DeptId);
                DataSet dsS = ExamData("select sid from student where deptId = @p0 and stdId = @p1 and divId = @p2", DeptId, StdId, DivId);
                foreach (DataRow dr in dsS.Tables[0].Rows)
                {
                    // The month is taken as the two digits just above the last two digits of
                    // ReadDate, and only present days are counted.
                    DataSet dsP = ExamData("select (ReadDate / 100) % 100 as iMonth, count(*) as cnt from dpr where sid = @p0 and deptId = @p1 and present = 1 group by (ReadDate / 100) % 100", dr["sid"], DeptId);
                    string cols = "sid, addUser", vals = "@p0, @p1";
                    // The array holds 26 values: sid, the user code and a present/working pair for
                    // each of 12 months. Month index m binds to @p(2+2m) and @p(3+2m), so March (m
                    // = 2) uses @p6 for prMar and @p7 for prMarWorking.
                    object[] args = new object[26];
                    args[0] = dr["sid"]; args[1] = user;
                    for (int m = 0; m < 12; m++)
                    {
                        DataRow[] pr = dsP.Tables[0].Select("iMonth = " + (m + 1));
                        // A month with no present days is stored as "0".
                        args[2 + m * 2] = pr.Length > 0 ? pr[0]["cnt"].ToString() : "0";
                        args[3 + m * 2] = dsW.Tables[0].Rows.Count > 0 ? new Common().checknullint(dsW.Tables[0].Rows[0][m].ToString()).ToString() : "0";
                        cols += ", pr" + months[m] + ", pr" + months[m] + "Working";
                        vals += ", @p" + (2 + m * 2) + ", @p" + (3 + m * 2);
                    }
                    ExamData("insert into studentTemp (" + cols + ") values (" + vals + ")", args);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Counts the students of a division per subject grade of a result (ExamStudentCountGradewise),
        /// for the compulsory subjects of the standard, or for its optional ones.
        /// </summary>
        private static void GradeCount(int StdId, int ResultId, int DivId, int Compulsory)
        {
            // isnull(compulsory, 0) counts a subject with a NULL flag as optional. The subject
            // filter reads @p0 and @p3, so every call passes all four arguments.
            string subjects = " and R.subId in (select subId from subSetting where stdId = @p0 and isnull(compulsory, 0) = @p3)";
            // Earlier counts for the same result, division and subject group are deleted first, so
            // reruns replace the counts instead of adding to them.
            ExamData("delete from ExamStudentCountGradewise where ResultId = @p1 and DivId = @p2 and SubId in (select subId from subSetting where stdId = @p0 and isnull(compulsory, 0) = @p3)",
                StdId, ResultId, DivId, Compulsory);
            // Total counts every choice-1 row in the division, including rows with an empty grade,
            // so the percentages of a subject can sum to less than 100. The factor 100.0 avoids
            // integer division; for example, 12 of 40 gives 30.0.
            ExamData("insert into ExamStudentCountGradewise (ResultId, DivId, SubId, Grade, StudentCount, TotalCount, Percentage)" +
                " select R.resultId, @p2, R.subId, R.subGrade, count(*), T.Total, count(*) * 100.0 / T.Total" +
                " from resultEntry R inner join student S on S.sid = R.sid" +
                " inner join (select R2.subId, count(*) as Total from resultEntry R2 inner join student S2 on S2.sid = R2.sid where R2.resultId = @p1 and S2.divId = @p2 and isnull(R2.choice, 1) = 1 group by R2.subId) T on T.subId = R.subId" +
                " where R.resultId = @p1 and R.stdId = @p0 and S.divId = @p2 and isnull(R.choice, 1) = 1 and isnull(R.subGrade, '') <> ''" + subjects +
                " group by R.resultId, R.subId, R.subGrade, T.Total", StdId, ResultId, DivId, Compulsory);
        }

        public static void SujectwiseGradeCount(int StdId, int ResultId, int DivId)
        {
            try
            {
                // Passing 1 limits the counts to compulsory subjects.
                GradeCount(StdId, ResultId, DivId, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public static void OptionalSujectwiseGradeCount(int StdId, int ResultId, int DivId)
        {
            try
            {
                // Passing 0 limits the counts to optional subjects, including those with a NULL
                // flag.
                GradeCount(StdId, ResultId, DivId, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The SCE mark update in one pass per evaluation: the marks of the result's exams coded 1001-1006
        /// go to resultEntry's FA1, FA2, SA1, FA3, FA4, SA2 (and their maxima) for the division's students
        /// (within the roll numbers when given).
        /// </summary>
        public static void SCE_MARK_UPDATE_SP(int ResultId, int StdId, int DivId, int RollFrom, int RollTo)
        {
            try
            {
                string[] cols = { "FA1", "FA2", "SA1", "FA3", "FA4", "SA2" };
                for (int i = 0; i < cols.Length; i++)
                {
                    // @p5 is 1001 + i, so pass i = 3 reads exams coded 1004 into FA3 and FA3MAX.
                    // When several of the result's exams share a code, max picks the highest mark.
                    string mark = "from markEntry M inner join mstExam E on E.Id = M.examId where E.codeNo = @p5 and M.sid = resultEntry.sid and M.subId = resultEntry.subId and M.stdId = resultEntry.stdId" +
                        " and M.examId in (select examId from resultWeightage W where W.resultId = @p0 and W.stdId = @p1)";
                    // The exists clause skips rows with no matching mark, so those rows keep their
                    // earlier values. A DivId, RollFrom or RollTo of 0 turns off that filter.
                    ExamData("update resultEntry set " + cols[i] + " = (select max(M.obtain) " + mark + "), " + cols[i] + "MAX = (select max(M.maxiMark) " + mark + ")" +
                        " where resultId = @p0 and stdId = @p1 and sid in (select sid from student where (@p2 = 0 or divId = @p2) and (@p3 = 0 or rollno >= @p3) and (@p4 = 0 or rollno <= @p4))" +
                        " and exists (select 1 " + mark + ")", ResultId, StdId, DivId, RollFrom, RollTo, 1001 + i);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// When the exam parameter "Remove Siddhi, Krupa marks of fail students" is set, the grace marks
        /// (krupa, siddhi) given to the standard's students whose result failed are taken back.
        /// </summary>
        public static void RemoveSiddhiKrupaMarksOfFailStudent(long StdId, long ResultId)
        {
            try
            {
                // The setting is on when it is "1" or when ConverStringToBool accepts it as true.
                if (ModMain.gVarRemoveSiddhiKrupaMarksOfFailStudent != "1" && !new Common().ConverStringToBool(ModMain.gVarRemoveSiddhiKrupaMarksOfFailStudent))
                    return;
                // Failed students are those whose finalResult status equals mVarResultFail for
                // this result and standard.
                string fail = " and sid in (select sid from finalResult where resultId = @p1 and stdId = @p0 and status = @p2)";
                ExamData("update resultEntry set obtainKrupa = 0, obtainSiddhi = 0 where resultId = @p1 and stdId = @p0" + fail, StdId, ResultId, ModMain.mVarResultFail);
                ExamData("update finalResult set totalKrupa = 0, totalSiddhi = '0' where resultId = @p1 and stdId = @p0 and status = @p2", StdId, ResultId, ModMain.mVarResultFail);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion
    }
}
