/*
 * Rebuilds the per-activity co-scholastic indicator summary for one student and one result and
 * stores it in ResultIndicator. It first runs the scholastic update, then reads the department's
 * IndicatorInNewLine setting and picks which activities to process from the result's code number.
 * For each activity it joins the indicator descriptions into one text and takes the recorded
 * grade. First-term codes (2001/3001/4001) and second-term codes (2002/3004/4002) each fill one
 * half of the row. Combined codes (2003/3007/4003, or a result whose term results are listed in
 * ResultSettingDetail) copy both halves from the term rows already saved. Each row is then
 * inserted or updated, and any exception is shown in a message box instead of being thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using CrystalDecisions.CrystalReports.Engine;
using iTextSharp.text.pdf;

namespace VidyalayaWin
{
    public partial class modExam
    {
        /// <summary>
        /// Sid and stdid are written to every ResultIndicator row; the rows are looked up by Sid.
        /// ResultCodeNo decides every branch below, so it must be the code that goes with ResultID.
        /// For combined codes, the term-level rows must already exist, because their text is copied
        /// rather than computed.
        /// </summary>
        public static void UpdateCoScholasticEvaluation(int Sid, int stdid, int ResultID,long finalresultid,int ResultCodeNo)
        {
            try
            {
                // The scholastic update runs before any co-scholastic work, inside the same try.
                // An exception it throws therefore skips everything below and goes to the message
                // box.
                UpdateScholasticEvaluation(Sid, stdid,ResultID,finalresultid,ResultCodeNo);
                DataSet vDS = new DataSet();
                DataSet vDSCheck = new DataSet();
                DataSet vDSGrades = new DataSet();
                DataSet vDSCheck2 = new DataSet();
                DataSet vDSConfig = new DataSet();
                DbConnect vDBConn = new DbConnect();
                Common vCommon = new Common();


                // ViewResultCodeNo, Term1ResultId and Term2ResultId stay 0 unless the fallback
                // lookup in the generic branch finds a ResultSettingDetail row. IndOnNewLine
                // switches the separator between joined indicator descriptions.
                int Term1ResultId = 0, Term2ResultId = 0, ViewResultCodeNo = 0, IndOnNewLine = 0;
                string FirstIndicator = string.Empty, FirstTermGrade = string.Empty, SecondIndicator = string.Empty, SecondTermGrade = string.Empty;
                // desc1 holds the final joined description for the current activity and grd holds
                // its grade. desc2 is a working buffer that is cleared before each use.
                string vSql = string.Empty, desc1 = string.Empty, desc2 = string.Empty, grd = "";

                // The department-level value in ConfigurationSetup takes priority over the default
                // in ConfigurationMaster. The LEFT JOIN keeps the default when the department has
                // no override.
                vSql = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C"
                        + " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId"
                        + " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["DeptId"] + " WHERE  C.ItemKey = 'IndicatorInNewLine'";
                
                vDSConfig = vDBConn.GetDataSet(vSql);
                // If the setting is missing, IndOnNewLine is 0. With 0, descriptions are joined
                // with spaces in the branches that honour the setting.
                if (vDSConfig != null && vDSConfig.Tables[0] != null && vDSConfig.Tables[0].Rows.Count > 0)
                        IndOnNewLine = vCommon.checknullint(vDSConfig.Tables[0].Rows[0]["ITEMVALUE"].ToString());
                else
                    IndOnNewLine = 0;
                
              
                // The activity list depends on the code. Codes 2001/2002 read indicator-based
                // activities for this result, filtered by board. Code 2003 reads them from any
                // result coded 2001 or 2002. The 4xxx and 3007 codes read activities from the
                // grade table instead.
                if(ResultCodeNo==2001 || ResultCodeNo==2002 )
                    vSql = " Select distinct I.ActivityId,R.CodeNo From CoScholasticEvaluation SE, mstIndicator I, mstResult R " +
                             " Where SE.IndicatorId = I.Id " +
                             " and SE.ResultId = R.Id " +
                             " and SE.IsSubject = 0 " +
                             " and I.boardid=" + ModMain.gBoard + 
                             " and SE.Sid = " + Sid + " and SE.ResultId = " + ResultID;
                else if (ResultCodeNo == 2003)
                    vSql = " Select distinct I.ActivityId,R.CodeNo From CoScholasticEvaluation SE, mstIndicator I, mstResult R " +
                            " Where SE.IndicatorId = I.Id " +
                            " and SE.ResultId = R.Id " +
                            " and SE.IsSubject = 0 " +
                            " and I.boardid=" + ModMain.gBoard +
                            " and SE.Sid = " + Sid + " and R.CodeNo IN (2001,2002)";
                else if (ResultCodeNo == 4001 || ResultCodeNo == 4002)
                    vSql = " Select distinct SE.ActivityId,R.CodeNo From CoScholasticEvaluationGrade SE, mstResult R " +
                             " Where SE.ResultId = R.Id " +
                            
                             " and SE.IsSubject = 0 " +
                             " and SE.Sid = " + Sid + " and SE.ResultId = " + ResultID;
                else if (ResultCodeNo == 4003)
                    vSql = " Select distinct SE.ActivityId,R.CodeNo From CoScholasticEvaluationGrade SE, mstResult R " +
                             " Where SE.ResultId = R.Id " +
                             " and SE.IsSubject = 0 " +
                             " and SE.Sid = " + Sid + " and R.CodeNo IN (4001,4002)";
                else if (ResultCodeNo == 3007)
                    vSql = " Select distinct SE.ActivityId,R.CodeNo From CoScholasticEvaluationGrade SE, mstResult R " +
                             " Where SE.ResultId = R.Id " +
                             " and SE.IsSubject = 0 " +
                             " and SE.Sid = " + Sid + " and R.CodeNo IN (3001,3004)";
                else
                {
                    // For any other code, the grade-table activities for this exact result are
                    // fetched at once. This lets an empty answer trigger the term-based fallback
                    // below.
                    vSql = " Select distinct SE.ActivityId,R.CodeNo From CoScholasticEvaluationGrade SE, mstResult R " +
                             " Where SE.ResultId = R.Id " +
                             " and SE.IsSubject = 0 " +
                             " and SE.Sid = " + Sid + " and SE.ResultId = " + ResultID;

                    vDS = vDBConn.GetDataSet(vSql);

                    //if NO ROWS EXIST THEN CHECK FOR IF RESULTID IS CLOSING WITH BOTH TERM 
                    if (vDS.Tables[0].Rows.Count == 0)
                    {
                        // The fallback looks up the two term results linked to ResultID for the
                        // student's class, along with ResultID's own CodeNo. If the caller's
                        // ResultCodeNo equals that CodeNo, the combined branch later copies from
                        // those term results.
                        vSql = "Select Term1ResultId,Term2ResultId,R.Codeno from ResultSettingDetail RD,mstResult R "
                             + "Where R.Id = RD.ResultId AND RD.ResultId= " + ResultID
                             + " AND RD.StdId in (Select stdId from Student Where sId =" + Sid + ")";
                        
                        vDS = vDBConn.GetDataSet(vSql);
                        if (vDS != null && vDS.Tables[0] != null && vDS.Tables[0].Rows.Count > 0)
                        {
                            // Only the first ResultSettingDetail row is used. If no row exists,
                            // all three values stay 0.
                            ViewResultCodeNo = vCommon.checknullint(vDS.Tables[0].Rows[0]["Codeno"].ToString());
                            Term1ResultId = vCommon.checknullint(vDS.Tables[0].Rows[0]["Term1ResultId"].ToString());
                            Term2ResultId = vCommon.checknullint(vDS.Tables[0].Rows[0]["Term2ResultId"].ToString());
                        }

                        // This replaces vSql with the activities graded in either linked term
                        // result. UNION ALL may repeat a term id, but DISTINCT on ActivityId keeps
                        // each activity once.
                        vSql = " Select distinct SE.ActivityId From CoScholasticEvaluationGrade SE  Where SE.IsSubject = 0 and SE.Sid = " + Sid +
                                " and SE.ResultId IN  (Select Term1ResultId from ResultSettingDetail Where ResultId= " + ResultID
                                     + " AND StdId in (Select stdId from Student Where sId =" + Sid + ")" +
                                     " union All Select Term2ResultId from ResultSettingDetail Where ResultId= " + ResultID
                                     + " AND StdId in (Select stdId from Student Where sId =" + Sid + ") )";

                    }
                }
                // This runs whichever activity query was chosen above. In the generic branch that
                // found rows, it runs the same query a second time.
                vDS = vDBConn.GetDataSet(vSql);

                // With no activities, the else block at the end still writes rows for any
                // grade-table activities of this result.
                if (vDS != null && vDS.Tables[0] != null && vDS.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < vDS.Tables[0].Rows.Count; j++)
                    {
                        // desc1 and grd are cleared for each activity. Without this, an activity
                        // with no indicators or grade would inherit the previous activity's text.
                        desc1 = string.Empty;
                        grd = "";
                        // For codes 2001/2002, indicators are joined in CoScholasticEvaluationId
                        // order. Empty descriptions are skipped, and the separator follows
                        // IndOnNewLine.
                        if (ResultCodeNo == 2001 || ResultCodeNo == 2002)
                        {
                            vSql = " select I.cDesc from CoScholasticEvaluation SE, mstIndicator I " +
                                         " where SE.IndicatorId = I.Id " +
                                         " and SE.IsSubject = 0 " +
                                         " and sId = " + Sid + " and SE.resultId = " + ResultID + " and I.activityId = " + vDS.Tables[0].Rows[j]["activityId"].ToString() +
                                          " and deptId = " + AppGlobel.Cache["DeptId"]
                                          + " and I.boardid=" + ModMain.gBoard + " Order By SE.CoScholasticEvaluationId";
                            desc2 = "";
                            vDSCheck = vDBConn.GetDataSet(vSql);
                            for (int i = 0; i < vDSCheck.Tables[0].Rows.Count; i++)
                            {
                                // Only this branch skips blank descriptions. The other branches
                                // append a separator even for an empty cDesc.
                                if (vCommon.checknullstring(vDSCheck.Tables[0].Rows[i]["cDesc"]) != "")
                                {
                                    // For example, the indicators "Neat" and "Punctual" give "Neat
                                    // Punctual " when IndOnNewLine is 0. When it is 1, each
                                    // description is followed by Environment.NewLine instead.
                                    if(IndOnNewLine==1)
                                        desc2 = desc2 + VbFunction.CheckNull(vDSCheck.Tables[0].Rows[i]["cDesc"].ToString()) + System.Environment.NewLine;
                                    else
                                        desc2 = desc2 + VbFunction.CheckNull(vDSCheck.Tables[0].Rows[i]["cDesc"].ToString()) + " ";
                                }
                            }
                            // desc2 always ends with a separator here, so Mid receives a length
                            // one shorter than desc2. This branch passes a start of 0, whereas the
                            // other branches pass 1.
                            if (desc2.Length > 0)
                                desc1 = Mid(desc2, 0, desc2.Length - 1);

                            // Text longer than 500 characters goes through Mid with a length of
                            // 480. For example, a 600-character description is cut here before the
                            // 499-character cap further down.
                            if (desc1.Length > 500)
                                desc1 = Mid(desc1, 1, 480);

                            // The grade query can return several rows, but only the first row's
                            // Grade is used. If it returns no rows, grd stays empty.
                            vSql = " select grade from CoScholasticEvaluationGrade SE " +
                                    " where SE.IsSubject = 0 " +
                                    " and sId = " + Sid + " and SE.resultId = " + ResultID + " and SE.activityId = " + vDS.Tables[0].Rows[j]["activityId"]
                                     + " and deptId = " + AppGlobel.Cache["DeptId"];

                            vDSCheck = vDBConn.GetDataSet(vSql);

                            desc2 = "";
                            if (vDSCheck.Tables[0].Rows.Count > 0)
                                grd = VbFunction.CheckNull(vDSCheck.Tables[0].Rows[0]["Grade"].ToString()).ToString();                        
                        }
                        else if (ResultCodeNo == 3001 || ResultCodeNo == 3004 && (ResultCodeNo != 2003 || ResultCodeNo != 3007))
                        {
                            vSql = " select I.cDesc from CoScholasticEvaluation SE, mstIndicator I " +
                                         " where SE.IndicatorId = I.Id " +
                                         " and SE.IsSubject = 0 " +
                                         " and sId = " + Sid +
                                         " and I.boardid=" + ModMain.gBoard +
                                         " and SE.resultId = " + ResultID + " and I.activityId = " + vDS.Tables[0].Rows[j]["activityId"].ToString() +
                                          " and deptId = " + AppGlobel.Cache["DeptId"] + " Order By SE.CoScholasticEvaluationId";
                            vDSCheck = vDBConn.GetDataSet(vSql);

                            desc2 = "";
                            // Unlike the 2001/2002 branch, this loop appends every description,
                            // including empty ones, followed by the separator chosen by
                            // IndOnNewLine.
                            for (int i = 0; i < vDSCheck.Tables[0].Rows.Count; i++)
                            {
                                if(IndOnNewLine==1)
                                    desc2 = desc2 + VbFunction.CheckNull(vDSCheck.Tables[0].Rows[i]["cDesc"].ToString()) + System.Environment.NewLine;
                                else
                                    desc2 = desc2 + VbFunction.CheckNull(vDSCheck.Tables[0].Rows[i]["cDesc"].ToString()) + " ";
                            }
                            if (desc2.Length > 0)
                                desc1 = Mid(desc2, 1, desc2.Length - 1);

                            if (desc1.Length > 500)
                                desc1 = Mid(desc1, 1, 480);

                            vSql = " select grade from CoScholasticEvaluationGrade SE " +
                                    " where SE.IsSubject = 0 " +
                                    " and sId = " + Sid + " and SE.resultId = " + ResultID + " and SE.activityId = " + vDS.Tables[0].Rows[j]["activityId"]
                                      + " and deptId = " + AppGlobel.Cache["DeptId"];

                            vDSCheck = vDBConn.GetDataSet(vSql);

                            desc2 = "";
                            if (vDSCheck.Tables[0].Rows.Count > 0)
                                grd= VbFunction.CheckNull(vDSCheck.Tables[0].Rows[0]["Grade"]).ToString();                        
                        }
                        else if (ResultCodeNo == 4001 || ResultCodeNo == 4002)
                        {
                            vSql = " select I.cDesc from CoScholasticEvaluation SE, mstIndicator I " +
                                         " where SE.IndicatorId = I.Id " +
                                         " and SE.IsSubject = 0 " +
                                         " and sId = " + Sid +
                                         " and I.boardid=" + ModMain.gBoard +
                                         " and SE.resultId = " + ResultID + " and I.activityId = " + vDS.Tables[0].Rows[j]["activityId"].ToString() +
                                          " and deptId = " + AppGlobel.Cache["DeptId"] + " Order By SE.CoScholasticEvaluationId";

                            desc2 = "";
                            
                            vDSCheck = vDBConn.GetDataSet(vSql);
                            // This uses a fixed line separator, so the 4xxx summaries ignore the
                            // department setting.
                            for (int i = 0; i < vDSCheck.Tables[0].Rows.Count; i++)
                            {
                                desc2 = desc2 + VbFunction.CheckNull(vDSCheck.Tables[0].Rows[i]["cDesc"].ToString()) + System.Environment.NewLine;
                            }
                            if (desc2.Length > 0)
                                desc1 = Mid(desc2, 1, desc2.Length - 1);

                            if (desc1.Length > 500)
                                desc1 = Mid(desc1, 1, 480);

                            vSql = " select grade from CoScholasticEvaluationGrade SE " +
                                    " where SE.IsSubject = 0 " +
                                    " and sId = " + Sid + " and SE.resultId = " + ResultID + " and SE.activityId = " + vDS.Tables[0].Rows[j]["activityId"]
                                    + " and deptId = " + AppGlobel.Cache["DeptId"];
                            
                            vDSCheck = vDBConn.GetDataSet(vSql);

                            desc2 = "";
                            if (vDSCheck.Tables[0].Rows.Count > 0)
                                grd = VbFunction.CheckNull(vDSCheck.Tables[0].Rows[0]["Grade"].ToString()).ToString();                        
                        }
                        else
                        {
                            vSql = " select I.cDesc from CoScholasticEvaluation SE, mstIndicator I " +
                                         " where SE.IndicatorId = I.Id " +
                                         " and SE.IsSubject = 0 " +
                                         " and sId = " + Sid + 
                                         " and I.boardid=" + ModMain.gBoard +
                                         " and SE.resultId = " + ResultID + " and I.activityId = " + vDS.Tables[0].Rows[j]["activityId"].ToString() +
                                          " and deptId = " + AppGlobel.Cache["DeptId"] + " Order By SE.CoScholasticEvaluationId";

                            vDSCheck = vDBConn.GetDataSet(vSql);

                            desc2 = "";
                            for (int i = 0; i < vDSCheck.Tables[0].Rows.Count; i++)
                            {
                                desc2 = desc2 + VbFunction.CheckNull(vDSCheck.Tables[0].Rows[i]["cDesc"].ToString()) + System.Environment.NewLine;
                            }
                            if (desc2.Length > 0)
                                desc1 = Mid(desc2, 1, desc2.Length - 1);

                            if (desc1.Length > 500)
                                desc1 = Mid(desc1, 1, 480);

                            // Like the other branches, this takes the first grade row recorded for
                            // this student, result, activity and department.
                            vSql = " select grade from CoScholasticEvaluationGrade SE " +
                                    " where SE.IsSubject = 0 " +
                                    " and sId = " + Sid + " and SE.resultId = " + ResultID + " and SE.activityId = " + vDS.Tables[0].Rows[j]["activityId"]
                                    + " and deptId = " + AppGlobel.Cache["DeptId"];
                            
                            vDSCheck = vDBConn.GetDataSet(vSql);

                            desc2 = "";
                            if (vDSCheck.Tables[0].Rows.Count > 0)
                                grd= VbFunction.CheckNull(vDSCheck.Tables[0].Rows[0]["Grade"].ToString()).ToString();                        
                        }

                        // The three fields are reset for each activity so the next half-row does
                        // not show values from the previous activity. SecondTermGrade is only ever
                        // assigned in the second-term and combined branches.
                        FirstIndicator = string.Empty;
                        FirstTermGrade = string.Empty;
                        SecondIndicator = string.Empty;

                        // This looks for an existing ResultIndicator row for this student, result,
                        // activity and department. The answer decides between INSERT and UPDATE
                        // below.
                        vSql = "select ResultIndicator.* from ResultIndicator where sId = " + Sid
                             + " and resultId = " + ResultID + " and activityId = " + vDS.Tables[0].Rows[j]["ActivityId"].ToString()
                             + " and deptId = " + AppGlobel.Cache["DeptId"];
                        vDSCheck2 = vDBConn.GetDataSet(vSql);

                        // First-term codes fill only the first indicator and grade, so
                        // SecondIndicator and SecondTermGrade are stored empty for these results.
                        if (ResultCodeNo == 2001 || ResultCodeNo == 3001 || ResultCodeNo == 4001)//First
                        {
                            // This is a second cap on the stored text. A description of exactly
                            // 500 characters passes the earlier > 500 check and reaches Mid here
                            // with a length of 499.
                            if (desc1.Length >= 500)
                                FirstIndicator = Mid(desc1, 1, 499);
                            else
                                FirstIndicator = desc1;

                            FirstTermGrade = grd;
                        }
                        else if (ResultCodeNo == 2002 || ResultCodeNo == 3004 || ResultCodeNo == 4002)
                        {
                            if (desc1.Length >= 500)
                                SecondIndicator = Mid(desc1, 1, 499);
                            else
                                SecondIndicator = desc1;

                            SecondTermGrade = grd;
                        }
                        else if(ResultCodeNo == 2003 || ResultCodeNo == 3007 || ResultCodeNo == 4003 || ResultCodeNo == ViewResultCodeNo)
                        {
                            // The first-term source is chosen by code number: 2001 for 2003, 3001
                            // for 3007, and 4001 for 4003. For a result that matches the fallback,
                            // the source is the row with id Term1ResultId.
                            if (ResultCodeNo == 2003)
                                vSql = " select FirstIndicator,FirstTermGrade FROM ResultIndicator RI , mstResult RM" +
                                       " Where RI.ResultId = RM.Id " +
                                       " and RM.CodeNo = 2001" +
                                       " and RI.sId = " + Sid + " and RI.ActivityId = " + vDS.Tables[0].Rows[j]["ActivityId"] +
                                       " and RI.deptId = " + AppGlobel.Cache["DeptId"];
                            else if (ResultCodeNo == 3007)
                                vSql = " select FirstIndicator,FirstTermGrade FROM ResultIndicator RI , mstResult RM" +
                                       " Where RI.ResultId = RM.Id " +
                                       " and RM.CodeNo = 3001 " +
                                       " and RI.sId = " + Sid + " and RI.ActivityId = " + vDS.Tables[0].Rows[j]["ActivityId"] +
                                       " and RI.deptId = " + AppGlobel.Cache["DeptId"];
                            else if (ResultCodeNo == 4003)
                                vSql = " select FirstIndicator,FirstTermGrade FROM ResultIndicator RI , mstResult RM" +
                                       " Where RI.ResultId = RM.Id " +
                                       " and RM.CodeNo = 4001" +
                                       " and RI.sId = " + Sid + " and RI.ActivityId = " + vDS.Tables[0].Rows[j]["ActivityId"] +
                                       " and RI.deptId = " + AppGlobel.Cache["DeptId"];
                            else if (ResultCodeNo == ViewResultCodeNo)
                                vSql = " select FirstIndicator,FirstTermGrade FROM ResultIndicator RI , mstResult RM" +
                                       " Where RI.ResultId = RM.Id " +
                                       " and RM.ID = " + Term1ResultId +
                                       " and RI.sId = " + Sid + " and RI.ActivityId = " + vDS.Tables[0].Rows[j]["ActivityId"] +
                                       " and RI.deptId = " + AppGlobel.Cache["DeptId"];
                            vDSGrades = vDBConn.GetDataSet(vSql);
                            // If no first-term row exists, both first-half values are stored empty
                            // instead of failing.
                            if (vDSGrades != null && vDSGrades.Tables[0] != null && vDSGrades.Tables[0].Rows.Count > 0)
                            {
                                FirstIndicator = VbFunction.CheckNull(vDSGrades.Tables[0].Rows[0]["FirstIndicator"].ToString()).ToString();
                                FirstTermGrade = VbFunction.CheckNull(vDSGrades.Tables[0].Rows[0]["FirstTermGrade"].ToString()).ToString();
                            }
                            else
                            {
                                FirstIndicator = "";
                                FirstTermGrade = "";
                            }

                            // This mirrors the first-term lookup. The sources are 2002, 3004 and
                            // 4002, or Term2ResultId for the fallback case.
                            if (ResultCodeNo == 2003)
                                vSql = " select  SecondIndicator,SecondTermGrade FROM ResultIndicator RI , mstResult RM" +
                                        " Where RI.ResultId = RM.Id  and RM.CodeNo = 2002 and RI.sId = " + Sid + " and RI.ActivityId = " + vDS.Tables[0].Rows[j]["ActivityId"] +
                                        " and RI.deptId = " + AppGlobel.Cache["DeptId"];
                            else if (ResultCodeNo == 3007)
                                vSql = " select  SecondIndicator,SecondTermGrade FROM ResultIndicator RI , mstResult RM" +
                                       " Where RI.ResultId = RM.Id " +
                                       " and RM.CodeNo = 3004 " +
                                       " and RI.sId = " + Sid + " and RI.ActivityId = " + vDS.Tables[0].Rows[j]["ActivityId"] +
                                       " and RI.deptId = " + AppGlobel.Cache["DeptId"];
                            else if (ResultCodeNo == 4003)
                                vSql = " select SecondIndicator,SecondTermGrade FROM ResultIndicator RI , mstResult RM" +
                                       " Where RI.ResultId = RM.Id " +
                                       " and RM.CodeNo = 4002" +
                                       " and RI.sId = " + Sid + " and RI.ActivityId = " + vDS.Tables[0].Rows[j]["ActivityId"] +
                                       " and RI.deptId = " + AppGlobel.Cache["DeptId"];
                            else if (ResultCodeNo == ViewResultCodeNo)
                                vSql = " select SecondIndicator,SecondTermGrade FROM ResultIndicator RI , mstResult RM" +
                                       " Where RI.ResultId = RM.Id " +
                                       " and RM.Id = " + Term2ResultId +
                                       " and RI.sId = " + Sid + " and RI.ActivityId = " + vDS.Tables[0].Rows[j]["ActivityId"] +
                                       " and RI.deptId = " + AppGlobel.Cache["DeptId"];
                            vDSGrades = vDBConn.GetDataSet(vSql);
                            // Only the first matching row is read. If several term results share
                            // the code, it is not specified which row this will be.
                            if (vDSGrades != null && vDSGrades.Tables[0] != null && vDSGrades.Tables[0].Rows.Count > 0)
                            {
                                SecondIndicator = VbFunction.CheckNull(vDSGrades.Tables[0].Rows[0]["secondIndicator"].ToString()).ToString();
                                SecondTermGrade = VbFunction.CheckNull(vDSGrades.Tables[0].Rows[0]["SecondTermGrade"].ToString()).ToString();
                            }
                            else
                            {
                                SecondIndicator = "";
                                SecondTermGrade = "";
                            }
                        }
                        else
                        {
                            if (desc1.Length >= 500)
                                FirstIndicator = Mid(desc1, 1, 499);
                            else
                                FirstIndicator = desc1;

                            FirstTermGrade = grd;
                        }

                        //Insert when no indicator row exists yet, otherwise update it
                        if (vDSCheck2.Tables[0].Rows.Count == 0)
                        {
                            // Text values go through vCommon.SetQuote before being placed between
                            // single quotes. Numeric ids and the department id are concatenated
                            // directly.
                            vSql = "Insert into ResultIndicator (stdId,resultId,finalresultId,ActivityId,FirstIndicator,FirstTermGrade,SecondIndicator,SecondTermGrade,sid,deptId) " +
                                    " values(" + stdid + "," + ResultID + "," + finalresultid + "," + vDS.Tables[0].Rows[j]["ActivityId"] + ",'"
                                    + vCommon.SetQuote(FirstIndicator) + "','" + vCommon.SetQuote(FirstTermGrade) + "','" + vCommon.SetQuote(SecondIndicator) + "','" + vCommon.SetQuote(SecondTermGrade) + "'," + Sid
                                    + "," + AppGlobel.Cache["DeptId"] + ")";
                        }
                        else
                        {
                            // The UPDATE rewrites every column, including the identifying ones,
                            // with the current values. A half left empty on this path therefore
                            // clears whatever was stored there before.
                            vSql = " Update ResultIndicator Set stdId=" + stdid + ",resultId=" + ResultID + ",finalresultId=" + finalresultid
                                + ",ActivityId=" + vDS.Tables[0].Rows[j]["ActivityId"] + " ,FirstIndicator='" + vCommon.SetQuote(FirstIndicator) + "', FirstTermGrade='" + vCommon.SetQuote(FirstTermGrade) + "',"
                                + "SecondIndicator='" + vCommon.SetQuote(SecondIndicator) + "', SecondTermGrade='" + vCommon.SetQuote(SecondTermGrade)
                                + "',Sid=" + Sid + ",DeptId=" + AppGlobel.Cache["DeptId"]
                                + " Where FinalResultId=" + finalresultid + " And ActivityId=" + vDS.Tables[0].Rows[j]["ActivityId"]
                                + " And ResultId=" + ResultID;
                        }

                        // The INSERT or UPDATE is run through the same GetDataSet helper that runs
                        // the queries. Its result is ignored.
                        vDBConn.GetDataSet(vSql);

                        // Only for code 2003, Std10MergeIndicator runs for each activity after
                        // that activity's row is saved, taking the activity id parsed from the
                        // row.
                        if (ResultCodeNo == 2003)
                            Std10MergeIndicator(Sid, int.Parse(vDS.Tables[0].Rows[j]["ActivityId"].ToString()), stdid, int.Parse(ResultID.ToString()));
                    }
                }
                else
                {
                    // This path runs when the chosen activity query found nothing. It falls back
                    // to activities in the grade table for this exact result.
                    vSql = " Select distinct SE.ActivityId,R.CodeNo From CoScholasticEvaluationGrade SE, mstResult R " +
                         " Where SE.ResultId = R.Id " +
                    
                         " and SE.IsSubject = 0 " +
                         " and SE.Sid = " + Sid + " and SE.ResultId = " + ResultID;

                    vDS = vDBConn.GetDataSet(vSql);
                    
                    // desc1 and grd still hold their initial empty values here, because the main
                    // loop never ran. Rows written on this path therefore carry empty indicator
                    // text and grades.
                    for (int j = 0; j < vDS.Tables[0].Rows.Count; j++)
                    {
                        vSql = "select ResultIndicator.* from ResultIndicator where sId = " + Sid
                            + " and resultId = " + ResultID + " and activityId = " + vDS.Tables[0].Rows[j]["ActivityId"].ToString()
                            + " and deptId = " + AppGlobel.Cache["DeptId"];  
                        vDSCheck2 = vDBConn.GetDataSet(vSql);
                        // All four fields are reset for each activity, so every row starts blank
                        // before the term checks.
                        FirstIndicator = ""; FirstTermGrade = ""; SecondIndicator = ""; SecondTermGrade = "";

                        // Only first-term and second-term codes assign anything here. For other
                        // codes the row is written with all four fields empty.
                        if (ResultCodeNo == 2001 || ResultCodeNo == 3001 || ResultCodeNo == 4001)//First
                        {
                            if (desc1.Length >= 500)
                                FirstIndicator = Mid(desc1, 1, 499);
                            else
                                FirstIndicator = desc1;

                            FirstTermGrade = grd;
                        }
                        else if (ResultCodeNo == 2002 || ResultCodeNo == 3004 || ResultCodeNo == 4002)
                        {
                            if (desc1.Length >= 500)
                                SecondIndicator = Mid(desc1, 1, 499);
                            else
                                SecondIndicator = desc1;

                            SecondTermGrade = grd;
                        }

                        //Insert when no indicator row exists yet, otherwise update it
                        if (vDSCheck2.Tables[0].Rows.Count == 0)
                        {
                            vSql = "Insert into ResultIndicator (stdId,resultId,finalresultId,ActivityId,FirstIndicator,FirstTermGrade,SecondIndicator,SecondTermGrade,sid,deptId) " +
                                    " values(" + stdid + "," + ResultID + "," + finalresultid + "," + vDS.Tables[0].Rows[j]["ActivityId"] + ",'"
                                    + vCommon.SetQuote(FirstIndicator) + "','" + vCommon.SetQuote(FirstTermGrade) + "','" + vCommon.SetQuote(SecondIndicator) + "','" + vCommon.SetQuote(SecondTermGrade) + "'," + Sid
                                    + "," + AppGlobel.Cache["DeptId"] + ")";
                        }
                        else
                        {
                            vSql = " Update ResultIndicator Set stdId=" + stdid + ",resultId=" + ResultID + ",finalresultId=" + finalresultid
                                + ",ActivityId=" + vDS.Tables[0].Rows[j]["ActivityId"] + " ,FirstIndicator='" + vCommon.SetQuote(FirstIndicator) + "', FirstTermGrade='" + vCommon.SetQuote(FirstTermGrade) + "',"
                                + "SecondIndicator='" + vCommon.SetQuote(SecondIndicator) + "', SecondTermGrade='" + vCommon.SetQuote(SecondTermGrade)
                                + "',Sid=" + Sid + ",DeptId=" + AppGlobel.Cache["DeptId"]
                                + " Where FinalResultId=" + finalresultid + " And ActivityId=" + vDS.Tables[0].Rows[j]["ActivityId"]
                                + " And ResultId=" + ResultID;
                        }

                        // The statement is run the same way as in the main loop, once per
                        // activity.
                        vDBConn.GetDataSet(vSql);
                    }
                }

            }
            catch (Exception err)
            {
                // The full exception text is shown to the user and the method returns normally.
                // The caller gets no signal that processing stopped partway through the
                // activities.
                MessageBox.Show(err.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
