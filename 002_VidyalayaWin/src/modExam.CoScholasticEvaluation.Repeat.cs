/*
 * Rebuilds a student's ResultIndicator rows for one result: one row per co-scholastic activity,
 * holding a first and a second indicator text with a grade for each. It runs
 * UpdateScholasticEvaluation first, reads the IndicatorInNewLine setting, then picks the activity
 * list by ResultCodeNo. For each activity it joins indicator descriptions and reads the grade, or
 * for combined codes copies both column pairs from earlier ResultIndicator rows, then inserts or
 * updates the row. All reads use AppGlobel's DeptId and ModMain.gBoard, and any exception ends the
 * run with a message box.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using Brimeria.VidyalayaWin;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace VidyalayaWin
{
    public partial class modExam
    {
        /// <summary>
        /// Sid selects the student's entries, stdid and finalresultid are only written into
        /// ResultIndicator, ResultID is the result being built and ResultCodeNo picks every branch;
        /// ResultCodeNo is taken as given and only the ResultSettingDetail path compares it with
        /// ResultID's own code.
        /// </summary>
        public static void UpdateCoScholasticEvaluation(int Sid, int stdid, int ResultID, long finalresultid, int ResultCodeNo)
        {
            try
            {
                // Runs before any co-scholastic work with the same five arguments; if it throws,
                // the catch below ends this method before anything here is read or written.
                UpdateScholasticEvaluation(Sid, stdid, ResultID, finalresultid, ResultCodeNo);
                DataSet MyDataSet = new DataSet();
                // MyDataSet1 ends up holding the activity list the main loop walks; MyDataSet2 and
                // MyDataSet3 are reused for each activity's reads, MyDataSet4 for the setting and
                // MyDataSet for the existing-row check.
                DataSet MyDataSet1 = new DataSet();
                DataSet MyDataSet2 = new DataSet();
                DataSet MyDataSet3 = new DataSet();
                DataSet MyDataSet4 = new DataSet();
                DbConnect obj = new DbConnect();
                Common cm = new Common();
                // Term1ResultId, Term2ResultId and RCodeNo stay 0 unless the ResultSettingDetail
                // lookup below finds a row.
                int Term1ResultId = 0;
                int Term2ResultId = 0;
                int RCodeNo = 0;
                int IndicatorInNewLine = 0;
                String Query = String.Empty;
                String strFirstIndicator = String.Empty;
                String strFirstGrade = String.Empty;
                String strSecondGrade = String.Empty;
                String strSecondIndicator = String.Empty;
                String strIndicatorName = String.Empty;
                String strIndicatorChar = String.Empty;
                String strAns2 = String.Empty;
                // Reads IndicatorInNewLine, taking the ConfigurationSetup value for the cached
                // DeptId when one exists and the ConfigurationMaster value otherwise.
                Query = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"].ToString() + " WHERE  C.ItemKey = 'IndicatorInNewLine'";
                MyDataSet4 = obj.GetDataSet(Query);
                // No row leaves the setting at 0; a value of 1 switches the 2001/2002 and
                // 3001/3004 branches from space-joined to line-joined indicators, while the other
                // branches always join with new lines.
                if (MyDataSet4 != null && MyDataSet4.Tables[0] != null && MyDataSet4.Tables[0].Rows.Count > 0)
                    IndicatorInNewLine = cm.checknullint(MyDataSet4.Tables[0].Rows[0]["ITEMVALUE"].ToString());
                else
                    IndicatorInNewLine = 0;
                // Codes 2001 and 2002 take their activities from the indicator entries in
                // CoScholasticEvaluation for this result and board; each row is a distinct
                // ActivityId and CodeNo pair.
                if (ResultCodeNo == 2001 || ResultCodeNo == 2002)
                {
                    Query = " Select distinct I.ActivityId,R.CodeNo From CoScholasticEvaluation SE, mstIndicator I, mstResult R " +
                            " Where SE.IndicatorId = I.Id " +
                            " and SE.ResultId = R.Id " +
                            " and SE.IsSubject = 0 " +
                            " and I.boardid=" + ModMain.gBoard + " and SE.Sid = " + Sid + " and SE.ResultId = " + ResultID;
                }
                else if (ResultCodeNo == 2003)
                {
                    // Code 2003 takes the activities of both 2001 and 2002 results; because
                    // DISTINCT covers ActivityId and CodeNo together, an activity 7 entered under
                    // both yields rows (7, 2001) and (7, 2002), so the loop writes activity 7
                    // twice and the second pass finds the row the first inserted and takes the
                    // update path.
                    Query = " Select distinct I.ActivityId,R.CodeNo From CoScholasticEvaluation SE, mstIndicator I, mstResult R " +
                            " Where SE.IndicatorId = I.Id " +
                            " and SE.ResultId = R.Id " +
                            " and SE.IsSubject = 0 " +
                            " and I.boardid=" + ModMain.gBoard + " and SE.Sid = " + Sid + " and R.CodeNo IN (2001,2002)";
                }
                else if (ResultCodeNo == 4001 || ResultCodeNo == 4002)
                {
                    // Codes 4001 and 4002 read activities from graded entries in
                    // CoScholasticEvaluationGrade, with no board filter.
                    Query = " Select distinct SE.ActivityId,R.CodeNo From CoScholasticEvaluationGrade SE, mstResult R " +
                            " Where SE.ResultId = R.Id " +
                            " and SE.IsSubject = 0 " +
                            " and SE.Sid = " + Sid + " and SE.ResultId = " + ResultID;
                }
                else if (ResultCodeNo == 4003)
                {
                    // Code 4003 combines the graded activities of the 4001 and 4002 results, and
                    // 3007 below does the same for 3001 and 3004.
                    Query = " Select distinct SE.ActivityId,R.CodeNo From CoScholasticEvaluationGrade SE, mstResult R " +
                            " Where SE.ResultId = R.Id " +
                            " and SE.IsSubject = 0 " +
                            " and SE.Sid = " + Sid + " and R.CodeNo IN (4001,4002)";
                }
                else if (ResultCodeNo == 3007)
                {
                    Query = " Select distinct SE.ActivityId,R.CodeNo From CoScholasticEvaluationGrade SE, mstResult R " +
                             " Where SE.ResultId = R.Id " +
                             " and SE.IsSubject = 0 " +
                             " and SE.Sid = " + Sid + " and R.CodeNo IN (3001,3004)";
                }
                else
                {
                    // Any other code first looks for graded activities of this result itself; this
                    // result is only tested for emptiness here.
                    Query = " Select distinct SE.ActivityId,R.CodeNo From CoScholasticEvaluationGrade SE, mstResult R " +
                            " Where SE.ResultId = R.Id " +
                            " and SE.IsSubject = 0 " +
                            " and SE.Sid = " + Sid + " and SE.ResultId = " + ResultID;
                    MyDataSet1 = obj.GetDataSet(Query);
                    // When none exist, the term result ids set up for this result and the
                    // student's standard are read, and the query becomes the activities graded
                    // under either term result.
                    if (MyDataSet1.Tables[0].Rows.Count == 0)
                    {
                        // RD.StdId is matched against the stdId of every Student row carrying this
                        // sid.
                        Query = "Select Term1ResultId,Term2ResultId,R.Codeno from ResultSettingDetail RD,mstResult R Where R.Id = RD.ResultId AND RD.ResultId= " + ResultID + " AND RD.StdId in (Select stdId from Student Where sId =" + Sid + ")";
                        MyDataSet1 = obj.GetDataSet(Query);
                        if (MyDataSet1 != null && MyDataSet1.Tables[0] != null && MyDataSet1.Tables[0].Rows.Count > 0)
                        {
                            // RCodeNo is the code of ResultID itself from mstResult; it stays 0
                            // when no ResultSettingDetail row is found or this path is not taken,
                            // and the ResultCodeNo == RCodeNo test below compares against this
                            // value.
                            RCodeNo = cm.checknullint(MyDataSet1.Tables[0].Rows[0]["Codeno"].ToString());
                            Term1ResultId = cm.checknullint(MyDataSet1.Tables[0].Rows[0]["Term1ResultId"].ToString());
                            Term2ResultId = cm.checknullint(MyDataSet1.Tables[0].Rows[0]["Term2ResultId"].ToString());
                        }
                        // UNION ALL can list the same result id twice, but DISTINCT keeps each
                        // ActivityId once; this query returns no CodeNo column, and only
                        // ActivityId is read later.
                        Query = " Select distinct SE.ActivityId From CoScholasticEvaluationGrade SE  Where SE.IsSubject = 0 and SE.Sid = " + Sid +
                        " and SE.ResultId IN  (Select Term1ResultId from ResultSettingDetail Where ResultId= " + ResultID + " AND StdId in (Select stdId from Student Where sId =" + Sid + ") union All Select Term2ResultId from ResultSettingDetail Where ResultId= " + ResultID + " AND StdId in (Select stdId from Student Where sId =" + Sid + ") )";
                    }
                }

                // Runs whichever query was chosen; for the any-other-code case with graded rows it
                // repeats the query just run.
                MyDataSet1 = obj.GetDataSet(Query);
               
                // With no activities at all, the else branch at the end takes over instead of this
                // loop.
                if (MyDataSet1 != null && MyDataSet1.Tables[0] != null && MyDataSet1.Tables[0].Rows.Count > 0)
                {

                    for (int j = 0; j < MyDataSet1.Tables[0].Rows.Count; j++)
                    {
                        // Both are cleared for each activity, so one without indicator text or
                        // grade is written with empty strings, never the previous activity's
                        // values.
                        strIndicatorName = String.Empty;
                        strAns2 = String.Empty;
                        // For 2001 and 2002, blank descriptions are skipped and IndicatorInNewLine
                        // chooses the separator; indicators arrive in CoScholasticEvaluationId
                        // order.
                        if (ResultCodeNo == 2001 || ResultCodeNo == 2002)
                        {
                            Query = " select I.cDesc from CoScholasticEvaluation SE, mstIndicator I " +
                                    " where SE.IndicatorId = I.Id " +
                                    " and SE.IsSubject = 0 " +
                                    " and sId = " + Sid + " and SE.resultId = " + ResultID + " and I.activityId = " + MyDataSet1.Tables[0].Rows[j]["activityId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and I.boardid=" + ModMain.gBoard + " Order By SE.CoScholasticEvaluationId";
                            strIndicatorChar = "";
                            MyDataSet2 = obj.GetDataSet(Query);
                            for (int i = 0; i < MyDataSet2.Tables[0].Rows.Count; i++)
                            {
                                if (cm.checknullstring(MyDataSet2.Tables[0].Rows[i]["cDesc"]) != "")
                                {
                                    if (IndicatorInNewLine == 1)
                                        strIndicatorChar = strIndicatorChar + ((Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet2.Tables[0].Rows[i]["cDesc"].ToString(), false, ""))) + System.Environment.NewLine;
                                    else
                                        strIndicatorChar = strIndicatorChar + ((Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet2.Tables[0].Rows[i]["cDesc"].ToString(), false, "")) + " ");
                                }
                            }
                            // An activity with no descriptions leaves strIndicatorChar, and so
                            // strIndicatorName, empty; otherwise Mid gets one less than the built
                            // length, which includes the trailing separator.
                            if (strIndicatorChar.Length > 0)
                                strIndicatorName = Mid(strIndicatorChar, 0, strIndicatorChar.Length - 1);

                            // Names longer than 500 characters are passed through Mid with a
                            // length of 480, and the column assignments below apply a second limit
                            // of 499 when the length is 500 or more.
                            if (strIndicatorName.Length > 500)
                                strIndicatorName = Mid(strIndicatorName, 1, 480);
                            
                            // The grade comes from the CoScholasticEvaluationGrade row for this
                            // activity and result; with several rows only the first returned is
                            // used, and with none strAns2 stays empty.
                            Query = " select grade from CoScholasticEvaluationGrade SE  where SE.IsSubject = 0  and sId = " + Sid + " and SE.resultId = " + ResultID + " and SE.activityId = " + MyDataSet1.Tables[0].Rows[j]["activityId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            MyDataSet2 = obj.GetDataSet(Query);
                            strIndicatorChar = "";
                            if (MyDataSet2.Tables[0].Rows.Count > 0) strAns2 = ((Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet2.Tables[0].Rows[0]["Grade"].ToString(), false, ""))).ToString();
                        }
                        else if (ResultCodeNo == 3001 || ResultCodeNo == 3004 && ((ResultCodeNo != 2003) || (ResultCodeNo != 3007)))
                        {
                            // Codes 3001 and 3004 join every description, blank ones included, and
                            // follow IndicatorInNewLine like 2001 and 2002.
                            Query = " select I.cDesc from CoScholasticEvaluation SE, mstIndicator I " + " where SE.IndicatorId = I.Id " + " and SE.IsSubject = 0 " + " and sId = " + Sid + " and I.boardid=" + ModMain.gBoard + " and SE.resultId = " + ResultID + " and I.activityId = " + MyDataSet1.Tables[0].Rows[j]["activityId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " Order By SE.CoScholasticEvaluationId";
                            MyDataSet2 = obj.GetDataSet(Query);
                            strIndicatorChar = "";
                            for (int i = 0; i < MyDataSet2.Tables[0].Rows.Count; i++)
                            {
                                if (IndicatorInNewLine == 1)
                                     strIndicatorChar = strIndicatorChar + ((Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet2.Tables[0].Rows[i]["cDesc"].ToString(), false, ""))) + System.Environment.NewLine;
                                else
                                    strIndicatorChar = strIndicatorChar + ((Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet2.Tables[0].Rows[i]["cDesc"].ToString(), false, ""))) + " ";
                            }
                            if (strIndicatorChar.Length > 0)
                                strIndicatorName = Mid(strIndicatorChar, 1, strIndicatorChar.Length - 1);
                            
                            if (strIndicatorName.Length > 500)
                                strIndicatorName = Mid(strIndicatorName, 1, 480);

                            Query = " select grade from CoScholasticEvaluationGrade SE  where SE.IsSubject = 0  and sId = " + Sid + " and SE.resultId = " + ResultID + " and SE.activityId = " + MyDataSet1.Tables[0].Rows[j]["activityId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            MyDataSet2 = obj.GetDataSet(Query);
                            strIndicatorChar = "";
                            if (MyDataSet2.Tables[0].Rows.Count > 0) strAns2 = ((Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet2.Tables[0].Rows[0]["Grade"], false, ""))).ToString();
                        }
                        else if (ResultCodeNo == 4001 || ResultCodeNo == 4002)
                        {
                            // Codes 4001 and 4002 always join descriptions with new lines,
                            // whatever IndicatorInNewLine holds.
                            Query = " select I.cDesc from CoScholasticEvaluation SE, mstIndicator I " +
                                    " where SE.IndicatorId = I.Id " +
                                    " and SE.IsSubject = 0 " +
                                    " and sId = " + Sid + " and I.boardid=" + ModMain.gBoard + " and SE.resultId = " + ResultID + " and I.activityId = " + MyDataSet1.Tables[0].Rows[j]["activityId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " Order By SE.CoScholasticEvaluationId";
                            strIndicatorChar = "";
                            MyDataSet2 = obj.GetDataSet(Query);
                            for (int i = 0; i < MyDataSet2.Tables[0].Rows.Count; i++)
                            {                              
                                    strIndicatorChar = strIndicatorChar + ((Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet2.Tables[0].Rows[i]["cDesc"].ToString(), false, ""))) + System.Environment.NewLine;
                            }
                            if (strIndicatorChar.Length > 0)
                                strIndicatorName = Mid(strIndicatorChar, 1, strIndicatorChar.Length - 1);

                            if (strIndicatorName.Length > 500)
                                strIndicatorName = Mid(strIndicatorName, 1, 480);
                            Query = " select grade from CoScholasticEvaluationGrade SE  where SE.IsSubject = 0  and sId = " + Sid + " and SE.resultId = " + ResultID + " and SE.activityId = " + MyDataSet1.Tables[0].Rows[j]["activityId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            MyDataSet2 = obj.GetDataSet(Query);
                            strIndicatorChar = "";
                            if (MyDataSet2.Tables[0].Rows.Count > 0) strAns2 = ((Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet2.Tables[0].Rows[0]["Grade"].ToString(), false, ""))).ToString();
                        }
                        else
                        {
                            // All remaining codes, including 2003, 3007, 4003 and the
                            // ResultSettingDetail case, build the name the same way from this
                            // result's own entries; for the combined cases the name and grade
                            // built here are later replaced by copied values.
                            Query = " select I.cDesc from CoScholasticEvaluation SE, mstIndicator I " +
                                    " where SE.IndicatorId = I.Id " +
                                    " and SE.IsSubject = 0 " +
                                    " and sId = " + Sid + " and I.boardid=" + ModMain.gBoard + " and SE.resultId = " + ResultID + " and I.activityId = " + MyDataSet1.Tables[0].Rows[j]["activityId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " Order By SE.CoScholasticEvaluationId";
                            MyDataSet2 = obj.GetDataSet(Query);
                            strIndicatorChar = "";
                            for (int i = 0; i < MyDataSet2.Tables[0].Rows.Count; i++)
                            {
                                strIndicatorChar = strIndicatorChar + ((Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet2.Tables[0].Rows[i]["cDesc"].ToString(), false, ""))) + System.Environment.NewLine;
                            }
                            if (strIndicatorChar.Length > 0)
                                strIndicatorName = Mid(strIndicatorChar, 1, strIndicatorChar.Length - 1);

                            if (strIndicatorName.Length > 500)
                                strIndicatorName = Mid(strIndicatorName, 1, 480);
                            Query = " select grade from CoScholasticEvaluationGrade SE  where SE.IsSubject = 0  and sId = " + Sid + " and SE.resultId = " + ResultID + " and SE.activityId = " + MyDataSet1.Tables[0].Rows[j]["activityId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            MyDataSet2 = obj.GetDataSet(Query);
                            strIndicatorChar = "";
                            if (MyDataSet2.Tables[0].Rows.Count > 0) strAns2 = ((Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet2.Tables[0].Rows[0]["Grade"].ToString(), false, ""))).ToString();
                        }
                        // All four column values start empty for each activity, so a code that
                        // fills only the first pair writes empty second columns, and the reverse.
                        strFirstIndicator = String.Empty;
                        strFirstGrade = String.Empty;
                        strSecondIndicator = String.Empty;
                        strSecondGrade = String.Empty;
                        // This lookup decides insert versus update below and matches on student,
                        // result, activity and department.
                        Query = "select ResultIndicator.* from ResultIndicator where sId = " + Sid + " and resultId = " + ResultID + " and activityId = " + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        MyDataSet = obj.GetDataSet(Query);
                        // Codes 2001, 3001 and 4001 fill only the first indicator and grade.
                        if (ResultCodeNo == 2001 || ResultCodeNo == 3001 || ResultCodeNo == 4001)
                        {
                            // Lengths of 500 or more go through Mid with 499; shorter names are
                            // copied unchanged.
                            if (strIndicatorName.Length >= 500)
                            {
                                strFirstIndicator = Mid(strIndicatorName, 1, 499);
                            }
                            else
                            {
                                strFirstIndicator = strIndicatorName;
                            }
                            strFirstGrade = strAns2;
                        }
                        else if (ResultCodeNo == 2002 || ResultCodeNo == 3004 || ResultCodeNo == 4002)
                        {
                            if (strIndicatorName.Length >= 500)
                            {
                                strSecondIndicator = Mid(strIndicatorName, 1, 499);
                            }
                            else
                            {
                                strSecondIndicator = strIndicatorName;
                            }
                            strSecondGrade = strAns2;
                        }
                        else if (ResultCodeNo == 2003 || ResultCodeNo == 3007 || ResultCodeNo == 4003 || ResultCodeNo == RCodeNo)
                        {
                            if (ResultCodeNo == 2003)
                            {
                                // These lookups filter by code, student, activity and department
                                // only, not by result id, and the first row returned is used.
                                Query = " select FirstIndicator,FirstTermGrade FROM ResultIndicator RI , mstResult RM Where RI.ResultId = RM.Id " +
                                            " and RM.CodeNo = 2001 and RI.sId = " + Sid + " and RI.ActivityId = " + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " and RI.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            }
                            else if (ResultCodeNo == 3007)
                            {
                                Query = " select FirstIndicator,FirstTermGrade FROM ResultIndicator RI , mstResult RM Where RI.ResultId = RM.Id " +
                                            " and RM.CodeNo = 3001 " +
                                            " and RI.sId = " + Sid + " and RI.ActivityId = " + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " and RI.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            }
                            else if (ResultCodeNo == 4003)
                            {
                                Query = " select FirstIndicator,FirstTermGrade FROM ResultIndicator RI , mstResult RM Where RI.ResultId = RM.Id " +
                                            " and RM.CodeNo = 4001 and RI.sId = " + Sid + " and RI.ActivityId = " + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " and RI.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            }
                            else if (ResultCodeNo == RCodeNo)
                            {
                                Query = " select FirstIndicator,FirstTermGrade FROM ResultIndicator RI , mstResult RM Where RI.ResultId = RM.Id " +
                                            " and RM.ID = " + Term1ResultId + " and RI.sId = " + Sid + " and RI.ActivityId = " + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " and RI.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            }
                            MyDataSet3 = obj.GetDataSet(Query);
                            // When no earlier row exists for that code, the first pair is written
                            // empty.
                            if (MyDataSet3 != null && MyDataSet3.Tables[0] != null && MyDataSet3.Tables[0].Rows.Count > 0)
                            {
                                strFirstIndicator = (Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet3.Tables[0].Rows[0]["FirstIndicator"].ToString(), false, "")).ToString();
                                strFirstGrade = (Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet3.Tables[0].Rows[0]["FirstTermGrade"].ToString(), false, "")).ToString();
                            }
                            else
                            {
                                strFirstIndicator = "";
                                strFirstGrade = "";
                            }
                            // The second pair is fetched the same way from the matching second
                            // code or Term2ResultId.
                            if (ResultCodeNo == 2003)
                            {
                                Query = " select  SecondIndicator,SecondTermGrade FROM ResultIndicator RI , mstResult RM Where RI.ResultId = RM.Id " +
                                            " and RM.CodeNo = 2002 and RI.sId = " + Sid + " and RI.ActivityId = " + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " and RI.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            }
                            else if (ResultCodeNo == 3007)
                            {
                                Query = " select  SecondIndicator,SecondTermGrade FROM ResultIndicator RI , mstResult RM Where RI.ResultId = RM.Id " +
                                            " and RM.CodeNo = 3004  and RI.sId = " + Sid + " and RI.ActivityId = " + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() +
                                            " and RI.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            }
                            else if (ResultCodeNo == 4003)
                            {
                                Query = " select SecondIndicator,SecondTermGrade FROM ResultIndicator RI , mstResult RM Where RI.ResultId = RM.Id " +
                                            " and RM.CodeNo = 4002 and RI.sId = " + Sid + " and RI.ActivityId = " + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " and RI.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            }
                            else if (ResultCodeNo == RCodeNo)
                            {
                                Query = " select SecondIndicator,SecondTermGrade FROM ResultIndicator RI , mstResult RM Where RI.ResultId = RM.Id " +
                                            " and RM.Id = " + Term2ResultId + " and RI.sId = " + Sid + " and RI.ActivityId = " + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " and RI.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            }
                            MyDataSet3 = obj.GetDataSet(Query);
                            // As with the first pair, a missing earlier row leaves the second pair
                            // empty.
                            if (MyDataSet3 != null && MyDataSet3.Tables[0] != null && MyDataSet3.Tables[0].Rows.Count > 0)
                            {
                                strSecondIndicator = (Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet3.Tables[0].Rows[0]["secondIndicator"].ToString(), false, "")).ToString();
                                strSecondGrade = (Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MyDataSet3.Tables[0].Rows[0]["SecondTermGrade"].ToString(), false, "")).ToString();
                            }
                            else
                            {
                                strSecondIndicator = "";
                                strSecondGrade = "";
                            }
                        }
                        else
                        {
                            // Any other code, including one whose ResultSettingDetail code differs
                            // from ResultCodeNo, fills the first pair from its own indicators and
                            // grade.
                            if (strIndicatorName.Length >= 500)
                            {
                                strFirstIndicator = Mid(strIndicatorName, 1, 499);
                            }
                            else
                            {
                                strFirstIndicator = strIndicatorName;
                            }
                            strFirstGrade = strAns2;
                        }
                        // Inserts when the lookup found no row, otherwise updates; the update's
                        // WHERE keys on FinalResultId, ActivityId and ResultId, not on the sId and
                        // deptId the lookup used.
                        if (MyDataSet.Tables[0].Rows.Count == 0)
                        {
                            // Text values go through SetQuote before being placed inside single
                            // quotes; ids and DeptId are concatenated as they are.
                            Query = "Insert into ResultIndicator (stdId,resultId,finalresultId,ActivityId,FirstIndicator,FirstTermGrade,SecondIndicator,SecondTermGrade,sid,deptId)  values(" + stdid + "," + ResultID + "," + finalresultid + "," + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + ",'" + cm.SetQuote(strFirstIndicator) + "','" + cm.SetQuote(strFirstGrade) + "','" + cm.SetQuote(strSecondIndicator) + "','" + cm.SetQuote(strSecondGrade) + "'," + Sid + "," + AppGlobel.Cache["DeptId"].ToString() + ")";
                        }
                        else
                        {
                            Query = " Update ResultIndicator Set stdId=" + stdid + ",resultId=" + ResultID + ",finalresultId=" + finalresultid + ",ActivityId=" + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " ,FirstIndicator='" + cm.SetQuote(strFirstIndicator) + "', FirstTermGrade='" + cm.SetQuote(strFirstGrade) + "',SecondIndicator='" + cm.SetQuote(strSecondIndicator) + "', SecondTermGrade='" + cm.SetQuote(strSecondGrade) + "',Sid=" + Sid + ",DeptId=" + AppGlobel.Cache["DeptId"].ToString() + " Where FinalResultId=" + finalresultid + " And ActivityId=" + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " And ResultId=" + ResultID + "";
                        }
                        // The insert or update runs through GetDataSet, and its return value is
                        // not used.
                        obj.GetDataSet(Query);
                        // Only code 2003 then calls Std10MergeIndicator, once per activity row and
                        // after that activity's row is written; with the paired rows described
                        // above it runs twice for the same activity.
                        if (ResultCodeNo ==2003)
                            Std10MergeIndicator(Sid, int.Parse(MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString()), stdid, int.Parse(ResultID.ToString()));
                    }
                }
                else
                {
                    // With no activities from the chosen query, the graded activities of this
                    // result itself are tried; in the any-other-code case this is the query that
                    // already returned nothing, so no row is written.
                    Query = " Select distinct SE.ActivityId,R.CodeNo From CoScholasticEvaluationGrade SE, mstResult R " +
                    " Where SE.ResultId = R.Id " +
                    " and SE.IsSubject = 0 " +
                    " and SE.Sid = " + Sid + " and SE.ResultId = " + ResultID;
                    MyDataSet1 = obj.GetDataSet(Query);
                    // strIndicatorName and strAns2 are never set on this path, so every row
                    // written here holds four empty strings whatever the code.
                    for (int j = 0; j < MyDataSet1.Tables[0].Rows.Count; j++)
                    {
                        // Same insert-or-update rule and keys as in the main loop.
                        Query = "select ResultIndicator.* from ResultIndicator where sId = " + Sid + " and resultId = " + ResultID + " and activityId = " + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        MyDataSet = obj.GetDataSet(Query);
                        strFirstIndicator = String.Empty;
                        strFirstGrade = String.Empty;
                        strSecondIndicator = String.Empty;
                        strSecondGrade = String.Empty;
                        if (ResultCodeNo == 2001 || ResultCodeNo == 3001 || ResultCodeNo == 4001)
                        {
                            if (strIndicatorName.Length >= 500)
                            {
                                strFirstIndicator = Mid(strIndicatorName, 1, 499);
                            }
                            else
                            {
                                strFirstIndicator = strIndicatorName;
                            }
                            strFirstGrade = strAns2;
                        }
                        else if (ResultCodeNo == 2002 || ResultCodeNo == 3004 || ResultCodeNo == 4002)
                        {
                            if (strIndicatorName.Length >= 500)
                            {
                                strSecondIndicator = Mid(strIndicatorName, 1, 499);
                            }
                            else
                            {
                                strSecondIndicator = strIndicatorName;
                            }
                            strSecondGrade = strAns2;
                        }

                        if (MyDataSet.Tables[0].Rows.Count == 0)
                        {
                            Query = "Insert into ResultIndicator (stdId,resultId,finalresultId,ActivityId,FirstIndicator,FirstTermGrade,SecondIndicator,SecondTermGrade,sid,deptId)  values(" + stdid + "," + ResultID + "," + finalresultid + "," + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + ",'" + cm.SetQuote(strFirstIndicator) + "','" + cm.SetQuote(strFirstGrade) + "','" + cm.SetQuote(strSecondIndicator) + "','" + cm.SetQuote(strSecondGrade) + "'," + Sid + "," + AppGlobel.Cache["DeptId"].ToString() + ")";
                        }
                        else
                        {
                            Query = " Update ResultIndicator Set stdId=" + stdid + ",resultId=" + ResultID + ",finalresultId=" + finalresultid + ",ActivityId=" + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " ,FirstIndicator='" + cm.SetQuote(strFirstIndicator) + "', FirstTermGrade='" + cm.SetQuote(strFirstGrade) + "',SecondIndicator='" + cm.SetQuote(strSecondIndicator) + "', SecondTermGrade='" + cm.SetQuote(strSecondGrade) + "',Sid=" + Sid + ",DeptId=" + AppGlobel.Cache["DeptId"].ToString() + " Where FinalResultId=" + finalresultid + " And ActivityId=" + MyDataSet1.Tables[0].Rows[j]["ActivityId"].ToString() + " And ResultId=" + ResultID + "";
                        }
                        obj.GetDataSet(Query);

                    }
                }

            }
            catch (Exception exc)
            {
                // Any exception, including one from UpdateScholasticEvaluation, is shown in full
                // in a message box and not rethrown, so the caller carries on and rows already
                // written stay as they are.
                MessageBox.Show(exc.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
