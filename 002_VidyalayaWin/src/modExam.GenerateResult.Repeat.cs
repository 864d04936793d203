/*
 * Builds and stores one student's result for a given result definition. For each subject row in
 * resultSetting, it combines the weighted marks of the exams listed in ResultWeightage and scales
 * them to the subject's maximum. It then writes a ResultEntry row holding per-exam grades and
 * presence flags, a grade from the subject's grade formula, the mark in words and the student's
 * choice. Rows flagged IsAsPerSCE that are not included also get co-scholastic indicator text, and
 * CodeNo 2003 rows copy indicator text and grades from the rows of the results coded 2001 and
 * 2002. After the loop it may call UpdateCoScholasticEvaluation, then totals the included, chosen
 * ResultEntry rows into one finalResult row, using SQL built by concatenation and the DeptId,
 * OrgId, UserCode, LngId and Lng values in AppGlobel.Cache.
 */
namespace VidyalayaWin
{
    public partial class modExam
    {
        /// <summary>
        /// Sid and stdid are written into every query alongside ResultID, and each DeptId-scoped
        /// query also reads AppGlobel.Cache["DeptId"]. A second call for the same Sid and ResultID
        /// updates the existing ResultEntry and finalResult rows instead of adding new ones.
        /// Exceptions are caught and shown, not rethrown, so callers cannot tell a failed run from
        /// a finished one except through gVarExamErrFlg on the grade-formula path.
        /// </summary>
        public static void generateResult(int Sid, int stdid, int ResultID)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // Per subject, this holds the existing ResultEntry row; after the write it is
                // re-read so the grade step sees the stored obtain value.
                System.Data.DataSet ds_resultEntry = new System.Data.DataSet(); // subject result from database
                System.Data.DataSet ds_resultSetting = new System.Data.DataSet();
                System.Data.DataSet ds_weightage = new System.Data.DataSet();
                System.Data.DataSet ds_markEntry = new System.Data.DataSet();
                // Holds the finalResult row, if any; its row count decides between INSERT and
                // UPDATE at the end.
                System.Data.DataSet ds_finalResult = new System.Data.DataSet(); // student final result from database
                System.Data.DataSet ds_choice = new System.Data.DataSet();
                System.Data.DataSet ds_CE = new System.Data.DataSet();
                // Reused for the two lookups of earlier co-scholastic indicator text in the CodeNo
                // 2003 branch.
                System.Data.DataSet dt1 = new System.Data.DataSet();
                DbConnect objdb = new DbConnect();
                // for database connection
                string qry, strDigit1, strDigitWord;
                double dblConvertedValue;
                long lngFinalResultId;
                // Presence value written to the subject's Present column, unless one of its exam
                // slots is marked absent.
                long lngabsent = 0;
                string strmethod;
                // Set to 1 once any exam entry of any subject has present 0 and choice 1; this
                // later keeps the student out of ranking.
                int lngPendingFlg;
                int intPrintSubRank = 0;
                // This and the next flag are overwritten for each subject row, so after the loop
                // they hold the values from the last resultSetting row only.
                int intIsAsperSCE = 0;
                int intIsAsPerReportwirhSubreport = 0;
                lngPendingFlg = 0;
                Common _comm = new Common();
                // Parallel arrays built from the subject grade formula: thresholds and the grade
                // text paired with each threshold.
                double[] _arrFixedRange = null;
                string[] _arrPointRange = null;
                string strpoint;
                string strMarkInWord, strNoInWord;
                bool _isNegativeMarks;
                string[] strGradeSettingRank;
                int i, j, k;
                double dblTotalWeigthage, dblTotalWeigthageRes;
                int i1;
                string[] strGradeSetting;
                string strCoScholasticId;
                string strGrade;
                string strinword;
                string strChoice = "";
                string strOrgId;
                string strDeptId;
                string strTotalMarks, strTotalobtain, strTotalSiddhi, strTotalKrupa, strTotalSpecial, strTotalMinimark, strPer;
                int lngIncludeInRanking, lngPendingflag, lngIsReTest;
                // get the final ResultId to check whether result is generated or not
                qry = "select finalResultId from finalResult where resultId = " + ResultID 
                    + " and sId = " + Sid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                // A stored finalResultId is reused so that ResultEntry rows keep pointing at the
                // same finalResult row across regenerations.
                ds = objdb.GetDataSet(qry);
                if (_comm.Checknullds(ds))
                {
                    lngFinalResultId = _comm.checknullint(ds.Tables[0].Rows[0]["finalResultId"]);
                }
                else
                {
                    // With no finalResult row yet, the id comes from objdb.GetMaxId over
                    // FinalResult; the same value is later written both to each ResultEntry and to
                    // the new finalResult row.
                    lngFinalResultId = objdb.GetMaxId("finalResultId", "FinalResult", "");
                }
                // One row per subject configured for this result and stdid, with the result's
                // CodeNo joined in from mstResult for the co-scholastic branches.
                qry = "SELECT S.*, R.CodeNo from resultSetting S , mstResult R " 
                    + " where s.resultId = R.Id  and S.resultId = " + ResultID + " and S.stdId = " + stdid;
                ds_resultSetting = objdb.GetDataSet(qry);

                k = 0;
                if (_comm.Checknullds(ds_resultSetting))
                {
                    // loop for all subject of given result Generate
                    for (int I = 0; I < ds_resultSetting.Tables[0].Rows.Count; I++)
                    {
                        // Flags read from the current subject row; 0 when checknullint finds
                        // nothing usable.
                        intIsAsperSCE = _comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["IsAsPerSCE"].ToString());

                        intIsAsPerReportwirhSubreport = _comm.checknullint(ds_resultSetting.Tables[0].Rows [I]["IsAsPerReportwirhSubreport"].ToString());

                        // intPrintSubRank receives the result's CodeNo and is passed on to
                        // UpdateCoScholasticEvaluation after the loop.
                        intPrintSubRank = _comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["CodeNo"].ToString());
                        
                        // Writes to a shared global in ModMain, so every rounding choice below,
                        // and any other code that reads it later, follows this subject row's
                        // ReportwithDecimal setting.
                        ModMain.gvarMarkinDecimal = _comm.checknullint(ds_resultSetting.Tables[0].Rows [I]["ReportwithDecimal"].ToString());

                        // The weightage rows do not depend on the subject, so each subject walks
                        // the same exams; ordering by mstExam.OrderIndex fixes which exam lands in
                        // slot 1, slot 2 and so on.
                        qry = " select ResultWeightage.* from ResultWeightage ResultWeightage, mstExam M " 
                            + " where M.Id=ResultWeightage.ExamId AND resultId = " + ResultID 
                            + " and stdId = " + stdid + " Order By M.OrderIndex"; 
                        ds_weightage = objdb.GetDataSet(qry);
                        // weghtage for each subject is Calculated.
                        dblTotalWeigthage = 0;
                        dblTotalWeigthageRes = 0;
                        // k counts exam slots for this subject and is reset for each subject so
                        // slot numbering restarts at 1.
                        k = 0;
                        int[] _markEntry;
                        string[] strGrP;
                        // Seven slots per subject: _markEntry holds 1 for present and 2 for absent
                        // (0 if unset), and strGrP holds each exam's grade already wrapped in
                        // single quotes for SQL.
                        _markEntry = new int[7];
                        strGrP = new string[7];
                        if (_comm.Checknullds(ds_weightage))
                        {
                            for (int j1 = 0; j1 < ds_weightage.Tables[0].Rows.Count; j1++)
                            {
                                // Joins the stored mark with its markSetting row for this student,
                                // subject and exam, giving present, choice, obtain and maxi in one
                                // row.
                                qry = "  select markEntry.*,markSetting.* from markEntry,markSetting "
                                    + " where markEntry.stdId = markSetting.stdId  " +
                                    " and markEntry.examId = markSetting.examId "
                                    + " and markEntry.subId = markSetting.subId  " +
                                    " and markEntry.sId = " + Sid + " and markEntry.subId = " +
                                    ds_resultSetting.Tables[0].Rows[I]["subId"].ToString() + " and markEntry.examId = " +
                                    ds_weightage.Tables[0].Rows[j1]["examId"].ToString() + " and markEntry.stdId = " + stdid;
                                ds_markEntry = objdb.GetDataSet(qry);
                                // k advances even when no mark row exists, so a missing exam
                                // leaves its slot empty rather than shifting later exams into it.
                                k = k + 1;
        
                                if (_comm.Checknullds(ds_markEntry))
                                {
                                    // Both present and choice must be non-empty before they are
                                    // compared; present 0 with choice 1 marks the whole result as
                                    // pending.
                                    if (!string.IsNullOrEmpty(ds_markEntry.Tables[0].Rows[0]["present"].ToString()))
                                    {
                                        if (!string.IsNullOrEmpty(ds_markEntry.Tables[0].Rows[0]["choice"].ToString()))
                                        {
                                            // Added to Check the Choice = 1 and Present = 0
                                            if (_comm.checknullint(ds_markEntry.Tables [0].Rows[0]["present"].ToString ()
                                                ) == 0 && _comm.checknullint(ds_markEntry.Tables[0].Rows[0]["choice"].ToString()) == 1)
                                            {
                                                lngPendingFlg = 1;
                                            }
                                        }
                                    }
                                    // With a single weighted exam, the subject's presence comes
                                    // straight from that exam's present value; with several exams
                                    // it is set to 1 whenever a mark row is found.
                                    if (ds_weightage.Tables[0].Rows.Count == 1)
                                    {
                                        if (!string.IsNullOrEmpty(ds_markEntry.Tables[0].Rows[0]["present"].ToString()))
                                        {
                                            lngabsent = _comm.checknullint(ds_markEntry.Tables[0].Rows[0]["present"]);
                                        }
                                    }
                                    else
                                    {
                                        lngabsent = 1;
                                    }
                                    // Adds this exam's weighted maximum. Example: exam A maxi 50
                                    // at weightage 40 adds 20, exam B maxi 100 at weightage 60
                                    // adds 60, so dblTotalWeigthage becomes 80.
                                    dblTotalWeigthage = dblTotalWeigthage + (_comm.checknullDecimal(ds_markEntry.Tables[0].Rows[0]["maxi"].ToString()) * _comm.checknullDecimal(ds_weightage.Tables[0].Rows[j1]["weightage"].ToString()) / 100);
                                    // Adds the weighted obtained mark, rounded per exam to whole
                                    // numbers when decimals are off. Continuing the example, 30 of
                                    // 50 at 40% gives 12 and 70 of 100 at 60% gives 42, so
                                    // dblTotalWeigthageRes becomes 54.
                                    if (ModMain.gvarMarkinDecimal == 0)
                                        dblTotalWeigthageRes = dblTotalWeigthageRes + _comm.RoundingNumber(_comm.checknullDecimal(ds_markEntry.Tables[0].Rows[0]["obtain"]) * (_comm.checknullDecimal(ds_weightage.Tables[0].Rows[j1]["weightage"])/100), 0);
                                    else
                                        dblTotalWeigthageRes = dblTotalWeigthageRes + _comm.checknullDecimal(ds_markEntry.Tables[0].Rows[0]["obtain"]) * (_comm.checknullDecimal(ds_weightage.Tables[0].Rows[j1]["weightage"])/100);

                                    // Only the first seven exams get slot data; later exams still
                                    // count toward both weighted totals above.
                                    if (!(k > 7))
                                    {
                                        // An empty present value leaves the slot at 0, and the
                                        // grade is then not looked up.
                                        if (!string.IsNullOrEmpty(ds_markEntry.Tables[0].Rows[0]["present"].ToString()))
                                        {
                                            // present = 1
                                            if (_comm.checknullint(ds_markEntry.Tables[0].Rows[0]["present"]) == 1)
                                            {
                                                _markEntry[k-1] = 1;
                                            }
                                            else if (_comm.checknullint(ds_markEntry.Tables[0].Rows[0]["present"]) == 0)
                                            {
                                                // present = 0
                                                _markEntry[k-1] = 2;
                                            }
                                        }
                                        if (_markEntry[k-1] == 1)
                                        {
                                            // The exam grade comes from GetSubMarkGrade, is passed
                                            // through SetQuote and wrapped in quotes here so it
                                            // can be pasted directly into the INSERT or UPDATE
                                            // text.
                                            strGrP[k-1] ="'"+ _comm.SetQuote(_comm.checknullstring(GetSubMarkGrade(Sid, _comm.checknullint(ds_markEntry.Tables[0].Rows[0]["SubID"]), _comm.checknullint(ds_markEntry.Tables[0].Rows[0]["ExamId"]), _comm.checknullint(ds_markEntry.Tables[0].Rows[0]["stdId"]))))+"'";
                                        }
                                    }
                                }
                            }
                        }
                        
                        // Zero total weight, which happens when no mark rows were found, gives a
                        // converted mark of 0 instead of dividing by zero.
                        if (dblTotalWeigthage == 0)
                        {
                            dblConvertedValue = 0;
                        }
                        else
                        {
                            // Scales the weighted score onto the subject's own maxi. Example: maxi
                            // 100, 54 obtained of 80 weighted gives 67.5; with decimals off
                            // RoundingNumber rounds it to 0 places.
                            if (ModMain.gvarMarkinDecimal == 1)
                                dblConvertedValue = (_comm.checknullDecimal(ds_resultSetting.Tables[0].Rows[I]["maxi"]) * dblTotalWeigthageRes) / dblTotalWeigthage;
                            else
                                dblConvertedValue = _comm.RoundingNumber(_comm.checknullDecimal(ds_resultSetting.Tables[0].Rows[I]["maxi"]) * dblTotalWeigthageRes / dblTotalWeigthage, 0);
                        }
                        // Looks for this student's ResultEntry for the subject and decides between
                        // INSERT and UPDATE.
                        qry = "select ResultEntry.* from ResultEntry where sId = " + Sid + " and resultId = " + ResultID + " and subId = " + ds_resultSetting.Tables[0].Rows[I]["subId"].ToString()
                            + " and deptId = " + AppGlobel.Cache["DeptId"].ToString(); 
                        ds_resultEntry = objdb.GetDataSet(qry);
                        // added for checking record
                        if (ds_resultEntry.Tables[0].Rows.Count == 0)
                        {
                            // The base columns are followed by one Grade/Present pair per used
                            // slot, then audit columns and the overall Present column; the VALUES
                            // text below must follow this order exactly.
                            qry = "insert into ResultEntry (stdId,resultId,finalresultId,subId,sid,obtain,maxi,mini,SiddhiMaxi,KrupaMaxi,SpecialMaxi,miniForGrace,Include,showInMarkSheet,ORGID,DEPTID,subOrder, REPORTWITHDECIMAL";
                            // The table has Grade/Present pairs for six slots only, so a seventh
                            // filled slot is not written.
                            if (k > 6)
                                k = 6;
                            for (int grddb = 1; grddb <= k; grddb++)
                            {
                                qry = qry + ",Grade" + grddb + ",Present" + grddb;
                            }
                            qry = qry + " , AddDate, AddUser ";
                            qry = qry + ",Present )";
                            // Values are appended in the same order as the column list; obtain is
                            // the converted mark, rounded when decimals are off.
                            qry = qry + " Values (" + stdid + "," + ResultID + "," + lngFinalResultId + "," + ds_resultSetting.Tables[0].Rows[I]["subId"].ToString() + "," + Sid + ",";
                            if (ModMain.gvarMarkinDecimal == 1)
                                qry = qry + dblConvertedValue + ",";
                            else
                                qry = qry + _comm.RoundingNumber(dblConvertedValue, 0) + ",";
                            // The max, min, grace-related, include, showInMarkSheet, subOrder and
                            // REPORTWITHDECIMAL values are copied unquoted from the resultSetting
                            // row, and OrgId and DeptId from AppGlobel.Cache.
                            qry = qry + ds_resultSetting.Tables[0].Rows[I]["maxi"].ToString() + "," + ds_resultSetting.Tables[0].Rows[I]["mini"].ToString() + "," 
                                + ds_resultSetting.Tables[0].Rows[I]["Siddhimaxi"].ToString() + "," + ds_resultSetting.Tables[0].Rows[I]["Krupamaxi"].ToString() + "," 
                                + ds_resultSetting.Tables[0].Rows[I]["Specialmaxi"].ToString() + "," + ds_resultSetting.Tables[0].Rows[I]["miniForGrace"].ToString() + "," + ds_resultSetting.Tables[0].Rows[I]["include"].ToString() + "," 
                                + ds_resultSetting.Tables[0].Rows[I]["showInMarkSheet"].ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString()
                                + "," + ds_resultSetting.Tables[0].Rows[I]["subOrder"].ToString() + "," + ds_resultSetting.Tables[0].Rows[I]["REPORTWITHDECIMAL"].ToString() + ",";
                            // Becomes true if any written slot is marked absent (2), which forces
                            // the overall Present value to 0.
                            bool flgProceedPresentVL = false;
                            if (k > 6)
                                k = 6;
                            for (int gad = 1; gad <= k; gad++)
                            {
                                var ZZZ = _comm.checknullstring(strGrP[gad-1]);
                                var YYY = _comm.checknullstring(_markEntry[gad-1]);
                                // An empty grade or presence becomes the SQL literal '' so the
                                // value list keeps one entry per column.
                                if (_comm.checknullstring(ZZZ) == "")
                                    ZZZ = "''";
                                if (_comm.checknullstring(YYY) == "")
                                    YYY = "''";
                                qry = qry + ZZZ + "," + YYY + ",";
                                if (_markEntry[gad-1] == 2)
                                {
                                    flgProceedPresentVL = true;
                                }
                            }
                            // AddDate is the current time converted by the framework's
                            // DateToNumber helper, and AddUser is the cached UserCode.
                            qry = qry + "'" + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(System.DateTime.Now.ToString()) 
                                + "','" + AppGlobel.Cache["UserCode"].ToString()+"',";
                            // Present is lngabsent unless a slot was absent. Example: slots 1 and
                            // 2 present, slot 3 absent gives Present 0.
                            if (flgProceedPresentVL == false)
                            { qry = qry + lngabsent + " )"; }
                            else
                            { qry = qry + 0 + " )"; }
                            objdb.GetDataSet(qry);
                        }
                        else
                        {
                            // The UPDATE rewrites every column the INSERT would set, with values
                            // quoted as text, so a regenerated result fully replaces the earlier
                            // one.
                            qry = " Update ResultEntry set stdId ='" + stdid + "',resultId ='" + ResultID + "',finalresultId ='" + lngFinalResultId + "',subId ='" + ds_resultSetting.Tables[0].Rows[I]["subId"].ToString() + "',sid ='" + Sid + "',obtain ='";
                            if (ModMain.gvarMarkinDecimal == 1)
                                qry = qry + dblConvertedValue + "',";
                            else
                                qry = qry + _comm.RoundingNumber(dblConvertedValue, 0) + "',";
                            qry = qry + "maxi='" + ds_resultSetting.Tables[0].Rows[I]["maxi"].ToString() 
                                + "',mini ='" + ds_resultSetting.Tables[0].Rows[I]["mini"].ToString() + "',SiddhiMaxi ='"
                                + ds_resultSetting.Tables[0].Rows[I]["Siddhimaxi"].ToString() + "',KrupaMaxi ='" 
                                + ds_resultSetting.Tables[0].Rows[I]["Krupamaxi"].ToString() + "',SpecialMaxi ='"
                                + ds_resultSetting.Tables[0].Rows[I]["Specialmaxi"].ToString() + "',miniForGrace ='" 
                                + ds_resultSetting.Tables[0].Rows[I]["miniForGrace"].ToString() + "',Include ='" 
                                + ds_resultSetting.Tables[0].Rows[I]["include"].ToString() + "',showInMarkSheet ='" 
                                + ds_resultSetting.Tables[0].Rows[I]["showInMarkSheet"].ToString() + "',ORGID ='" 
                                + AppGlobel.Cache["OrgId"].ToString() + "',DEPTID ='" + AppGlobel.Cache["DeptId"].ToString()
                                + "',subOrder ='" + ds_resultSetting.Tables[0].Rows[I]["subOrder"].ToString() + "',REPORTWITHDECIMAL ='"
                                + ds_resultSetting.Tables[0].Rows[I]["REPORTWITHDECIMAL"].ToString() + "'";
                            // Same absent-slot rule as the INSERT path, applied to the UPDATE.
                            bool flgProceedPresentUD = false;
                            if (k > 6)
                                k = 6;
                            // Slots beyond the current k are not touched, so grades from an
                            // earlier run with more exams stay in the row.
                            for (int gei = 1; gei <= k; gei++)
                            {
                                var ZZZ = _comm.checknullstring(strGrP[gei - 1]);
                                var YYY = _comm.checknullstring(_markEntry[gei - 1]);
                                if (_comm.checknullstring(ZZZ) == "")
                                    ZZZ = "''";
                                if (_comm.checknullstring(YYY) == "")
                                    YYY = "''";
                                // Each slot adds Grade and Present assignments; the grade is
                                // already quoted from strGrP or replaced by ''.
                                qry = qry + ",Grade" + gei + " =" + ZZZ + ",Present" + gei + " =" + YYY;
                                if (_markEntry[gei - 1] == 2)
                                {
                                    flgProceedPresentUD = true;
                                }
                            }
                            qry = qry + ", EditDate = '" + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(System.DateTime.Now.ToString()) 
                                + "' , EditUser = '" + AppGlobel.Cache["UserCode"].ToString() + "'";
                            // Present is set by the same rule as on insert: lngabsent, or 0 when
                            // any slot was absent.
                            qry = qry + ",Present =";
                            if (flgProceedPresentUD == false)
                            { qry = qry + lngabsent; }
                            else
                            { qry = qry + 0; }
                            // The row is matched on Sid, ResultID, subject and DeptId, the same
                            // key used for the existence check above.
                            qry = qry + " Where sId = " + Sid + " and resultId = " + ResultID + " and subId = " + ds_resultSetting.Tables[0].Rows[I]["subId"].ToString()
                                + " and deptId = " + AppGlobel.Cache["DeptId"].ToString(); 
                            objdb.GetDataSet(qry);
                        }
                        // to update the marks Obtained in the case of existing record and to chage the grade
                        qry = "Update ResultEntry set obtain = ";
                        // Uses the same rounding rule as the INSERT and UPDATE above, so obtain
                        // matches the value written there.
                        if (ModMain.gvarMarkinDecimal == 1)
                            qry = qry + dblConvertedValue;
                        else
                            qry = qry + _comm.RoundingNumber(dblConvertedValue, 0);
                        qry = qry + " where sId = " + Sid + " and resultId = " + ResultID + " and subId = " + ds_resultSetting.Tables[0].Rows[I]["subId"].ToString() 
                            +" and deptId = "+ AppGlobel.Cache["DeptId"].ToString(); 
                        objdb.GetDataSet(qry);
                        // Re-reads the row so the grade lookup below works from the stored obtain
                        // value.
                        qry = "select ResultEntry.* from ResultEntry where sId = " + Sid + " and resultId = " + ResultID + " and subId = "
                            + ds_resultSetting.Tables[0].Rows[I]["subId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        ds_resultEntry = objdb.GetDataSet(qry);

                        // fetch subGrade from ResultSetting(range)
                        System.Data.DataSet dsGradeSetting = new System.Data.DataSet();
                        strGradeSetting = null;
                        strGrade = "";
                        // subGradeString is the subject's grade formula, a list of segments
                        // separated by ';'.
                        qry = "select resultSettingId, subGradeString,ShowSubGrade from resultSetting where stdId = " + stdid +
                            " and resultId = " + ResultID + " and subId = " + ds_resultSetting.Tables[0].Rows[I]["subId"].ToString();
                        dsGradeSetting = objdb.GetDataSet(qry);
                        if (_comm.Checknullds(dsGradeSetting))
                        {
                            // A one-element array is used so the formula is handled the same way
                            // whether or not a setting row exists.
                            strGradeSettingRank = new string[1];
                            strGradeSettingRank[0] = dsGradeSetting.Tables[0].Rows[0]["subGradeString"].ToString();
                            if (strGradeSettingRank[0].Length > 0)
                            {
                                strGradeSettingRank[0] = strGradeSettingRank[0].Trim();
                                try
                                {
                                    // A non-empty formula must start with "OM". A formula shorter
                                    // than two characters makes Substring throw and lands in the
                                    // catch. Either way the method stops after showing a message,
                                    // leaving earlier subjects written and finalResult untouched.
                                    if (strGradeSettingRank[0].Substring(0, 2) != "OM")
                                    {
                                        System.Windows.Forms.MessageBox.Show("Please check Grade Formula Of ResultSetting : " + strGradeSettingRank[0]);
                                        gVarExamErrFlg = true;
                                        return;
                                    }
                                }
                                catch
                                {
                                    System.Windows.Forms.MessageBox.Show("Please check Grade Formula Of ResultSetting : " + strGradeSettingRank[0]);
                                    gVarExamErrFlg = true;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // With no setting row, the formula is empty and the grade step below
                            // is skipped.
                            strGradeSettingRank = new string[] { "" };
                        }
                        if (strGradeSettingRank[0].Length > 0)
                        {
                            // Example formula "OM >= 90,A;OM >= 75,B;C" splits into three
                            // segments, giving arrays of length 3.
                            strGradeSetting = strGradeSettingRank[0].Split(';');
                            _arrFixedRange = new double[strGradeSetting.GetUpperBound(0) + 1];
                            _arrPointRange = new string[strGradeSetting.GetUpperBound(0) + 1];
                            strmethod = string.Empty;
                            // Marker that starts each threshold segment; the number follows it and
                            // runs up to the first comma.
                            strmethod = "OM >= ";
                            for (j = strGradeSetting.GetLowerBound(0); j <= strGradeSetting.GetUpperBound(0); j++)
                            {
                                strpoint = strGradeSetting[j];
                                if (strpoint.IndexOf(strmethod, 0) >= 0)
                                {
                                    // For "OM >= 90,A" the marker is at 0, so Mid is given start 6
                                    // and length 2 (comma at 8 minus 6); the result goes through
                                    // checknullDecimal into _arrFixedRange.
                                    _arrFixedRange[j] = _comm.checknullDecimal(Mid(strpoint, strpoint.IndexOf(strmethod, 0) + strmethod.Length, (strpoint.IndexOf(",", 0) - (strpoint.IndexOf(strmethod, 0) + strmethod.Length))));
                                    // When a comma exists, the text after the first comma, "A" in
                                    // the example, becomes that threshold's grade.
                                    if (strpoint.IndexOf(",", 1) > 0)
                                    {
                                        _arrPointRange[j] = Mid(strpoint, strpoint.IndexOf(",", 0) + 1, strpoint.Length - (strpoint.IndexOf(",", 0) + 1));
                                    }
                                }
                                else
                                {
                                    // A segment without the marker takes the text after the last
                                    // ';' of the whole formula, "C" in the example, and keeps
                                    // threshold 0.
                                    _arrPointRange[j] = strGradeSettingRank[0].Substring(strGradeSettingRank[0].
                                        LastIndexOf(";", strGradeSettingRank[0].Length) + 1);
                                }
                            }
                            // A grade is computed only when the subject row has showSubGrade "1";
                            // GetSubjectGrade matches the stored obtain against the parsed
                            // thresholds. double.Parse throws if obtain is empty.
                            if (strGradeSettingRank[0].Length > 0 && 
                                _comm.checknullstring(ds_resultSetting.Tables[0].Rows[I]["showSubGrade"]) == "1") 
                                strGrade = GetSubjectGrade(_arrFixedRange, _arrPointRange, double.
                                    Parse(ds_resultEntry.Tables[0].Rows[0]["obtain"].ToString()));
                            else strGrade = "";
                            // update the grade into Database
                            objdb.GetDataSet(" update resultEntry set Obtain = " + dblConvertedValue + ", subgrade ='" + _comm.SetQuote(_comm.checknullstring(strGrade)) + 
                                "', markInword ='" + _comm.SetQuote(_comm.checknullstring(strGrade)) + "' where resultEntry.resultId = " + ResultID + " and sid = " + Sid + " and SubId=" + ds_resultSetting.Tables[0].Rows [I]["subId"].ToString());
                        }


                        // Co-scholastic text is built only for subjects marked IsAsPerSCE whose
                        // Include is 0.
                        if (_comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["IsAsPerSCE"].ToString()) == 1 && _comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["Include"].ToString()) == 0)
                        {
                            // Collects the descriptions of the subject indicators recorded for
                            // this student and result in CoScholasticEvaluation.
                            qry = " select SI.cDesc from CoScholasticEvaluation SE, mstSubjectIndicator SI " +
                                "  where SE.IndicatorId = SI.Id  and SE.IsSubject = 1  and sId =  " + Sid + 
                                " and SE.resultId = " + ResultID + " and SI.SubjectId = " + ds_resultSetting.Tables[0].Rows[I]["subId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            ds_CE = objdb.GetDataSet(qry);
                            strCoScholasticId = "";
                            if (_comm.Checknullds(ds_CE))
                            {
                                for (i = 0; i < ds_CE.Tables[0].Rows.Count; i++)
                                {
                                    // Each description is followed by Environment.NewLine, so the
                                    // joined text ends with one extra line break.
                                    strCoScholasticId = strCoScholasticId + _comm.checknullstring(ds_CE.Tables[0].Rows[i]["cDesc"]) + System.Environment.NewLine;
                                }
                            }
                            string strIndi = "";
                            string strSubGrd = "";
                            string strIndi1 = "", strIndi3 = "";
                            string strSubGrd2 = "";
                            
                            
                            if (strCoScholasticId.Length > 0)
                            {
                                // Drops the last two characters, which is the trailing
                                // Environment.NewLine on Windows.
                                strIndi = Brimeria.VidyalayaWinFramework.VbFunction.Left(strCoScholasticId, strCoScholasticId.Length - 2);
                            }
                            else
                            {
                                strIndi = "";
                            }
                            // Text longer than 500 characters is cut to 480 through Mid before
                            // being stored.
                            if (strIndi.Length > 500)
                                strIndi = Mid(strIndi, 1, 480);

                                // The result's CodeNo decides where the text goes: 2001 fills the
                                // First columns, 2002 fills the Second columns, and 2003 copies
                                // both from earlier results.
                                if (_comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["CodeNo"].ToString()) == 2001)
                                {
                                    strIndi1= strIndi;
                                    strSubGrd = _comm.checknullstring(strGrade);
                                }
                                else if (_comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["CodeNo"].ToString()) == 2002)
                                {
                                    strIndi3 = strIndi;
                                    strSubGrd2 = _comm.checknullstring(strGrade);
                                }
                                else if (_comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["CodeNo"].ToString()) == 2003)
                                {
                                    // if secodtern Co-Scholastic then to get values of firsttern Co-Scholastic
                                    qry = " select FirstSubIndicator,FirstSubGrade FROM ResultEntry RE , mstResult RM Where RE.ResultId = RM.Id "
                                        + " and RM.CodeNo = 2001 and RE.sId = " + Sid + " and RE.SubId = " + _comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["subId"].ToString()) + 
                                        " and RE.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                    dt1 = objdb.GetDataSet(qry);
                                    if (_comm.Checknullds(dt1))
                                    {
                                        strIndi1 = _comm.checknullstring(dt1.Tables[0].Rows[0]["FirstSubIndicator"].ToString());
                                        strSubGrd = _comm.checknullstring(dt1.Tables[0].Rows[0]["FirstSubGrade"].ToString());
                                    }
                                    else
                                    {
                                        strIndi1 = "";
                                        strSubGrd = "";
                                    }
                                    // Same lookup for the Second columns from the result coded
                                    // 2002; blanks are used when none is found.
                                    qry = " select SecondSubIndicator,SecondSubGrade FROM ResultEntry RE , mstResult RM Where RE.ResultId = RM.Id "
                                        + " and RM.CodeNo = 2002 and RE.sId = " + Sid + " and RE.SubId = " 
                                        + _comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["subId"].ToString()) 
                                        + " and RE.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                    dt1 = objdb.GetDataSet(qry);
                                    if (_comm.Checknullds(dt1)) { 
                                        strIndi3 = _comm.checknullstring(dt1.Tables[0].Rows[0]["SecondSubIndicator"].ToString());
                                        strSubGrd2 = _comm.checknullstring(dt1.Tables[0].Rows[0]["SecondSubGrade"].ToString()); }
                                    else { strIndi3 = "";
                                            strSubGrd2 = ""; }
                                }
                           
                            string finalIndi = "";
                            // All four columns are written on every pass through this branch, so
                            // for codes 2001 and 2002 the other pair is set to blank.
                            qry = "update resultEntry set FirstSubIndicator = '" + _comm.SetQuote(_comm.checknullstring(strIndi1)) + "', FirstSubGrade ='" + _comm.SetQuote(_comm.checknullstring(strSubGrd)) + "', SecondSubIndicator ='" + _comm.SetQuote(_comm.checknullstring(strIndi3)) +
                                "',SecondSubGrade = '" + _comm.SetQuote(_comm.checknullstring(strSubGrd2)) + "' where resultEntry.resultId = " + _comm.checknullint(ResultID) + " and sid = " + _comm.checknullint(Sid) + " and SubId=" + _comm.checknullint(ds_resultSetting.Tables[0].Rows [I]["subId"].ToString()) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            finalIndi = qry;

                            objdb.GetDataSet(qry);

                        }
                        // The mark in words uses the converted mark rounded to a whole number,
                        // whatever the decimal setting.
                        _isNegativeMarks = false;
                        strMarkInWord = "";
                        // With LngId "1" each digit is converted on its own through
                        // OneToNinetyNineWord with "Eng" and joined with spaces; any other LngId
                        // converts the whole number with "Guj".
                        if (AppGlobel.Cache["LngId"].ToString() == "1")
                        {
                            strDigit1 = _comm.RoundingNumber(dblConvertedValue, 0).ToString();
                            strDigitWord = "";
                            strNoInWord = "";
                            // A minus sign is removed before the digits are converted and restored
                            // as the leading word "Negative".
                            if (strDigit1.Contains("-"))
                            {
                                _isNegativeMarks = true;
                                strDigit1 = strDigit1.Replace("-", "").Trim();
                            }
                            for (i1 = 0; i1 < strDigit1.Length; i1++)
                            {
                                strDigitWord = Mid(strDigit1, i1, 1);
                                strNoInWord = strNoInWord + " " + NumberToWord.OneToNinetyNineWord(_comm.checknullint(strDigitWord),
                                    "Eng", false);
                            }
                            if (!_isNegativeMarks)
                            {
                                strMarkInWord = strNoInWord;
                            }
                            else
                            {
                                strMarkInWord = "Negative " + strNoInWord;
                            }
                        }
                        else
                        {
                            strMarkInWord = NumberToWord.NoToWord(_comm.RoundingNumber(dblConvertedValue, 0), "Guj");
                        }
                        string _grpSG = "";
                        string _grpEs = "";
                        // insert the strMarkInWord to resultEntry
                        _grpSG = _comm.checknullstring(ds_resultSetting.Tables[0].Rows[I]["showSubGrade"].ToString());

                        if (lngabsent == 0)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                _grpEs = "½ë.Úâ.";
                            }
                            else _grpEs = "Ab";
                        }
                        // update Choice in resultentry table
                        qry = "Select subChoiceId, CHOICE  from subChoice where stdid =   " + stdid + " and subId = "
                            + _comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["subId"].ToString()) + " AND SID = " + Sid;
                        // The choice comes from subChoice for this stdid, subject and Sid; with no
                        // row the ResultEntry choice keeps whatever value it already had.
                        ds_choice = objdb.GetDataSet(qry);
                        if (_comm.Checknullds(ds_choice))
                        {
                            strChoice = _comm.checknullstring(ds_choice.Tables[0].Rows[0]["Choice"].ToString());
                            objdb.GetDataSet("Update Resultentry set Choice=" + _comm.checknullint(strChoice) + " where Sid=" + Sid + " and ResultId=" 
                                + ResultID + " and SubId=" + _comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["subId"].ToString()));

                        }


                        // set values of MarkInWord and SubGrade as Blank when Choice will equal to 0
                        objdb.GetDataSet(" update resultEntry set subgrade ='', markInword ='' where resultEntry.resultId = " + ResultID + " and sid = " + Sid + " and SubId=" + ds_resultSetting.Tables[0].Rows[I]["subId"].ToString() + " and choice=0");
                        // Runs after the choice-0 blanking above and writes MarkInWord for this
                        // subject whatever its choice.
                        objdb.GetDataSet("Update Resultentry set showSubGrade=" + _grpSG + ",MarkInWord='" + _comm.SetQuote(_comm.checknullstring(strMarkInWord)) + "' where Sid=" + Sid + " and ResultId="
                            + ResultID + " and SubId=" + _comm.checknullint(ds_resultSetting.Tables[0].Rows[I]["subId"].ToString()));

                        // When the global gVarSubGradeWord is 1, markInword is replaced by
                        // subgrade on every ResultEntry row of this result and Sid with
                        // ShowSubGrade 1, not only the current subject.
                        if (ModMain.gVarSubGradeWord == 1)
                        {
                            objdb.GetDataSet(" update resultEntry set markInword = subgrade " +
                                " where resultEntry.resultId = " + ResultID + " and sid = " + Sid + " and resultEntry.ShowSubGrade = 1 ");
                        }
                    }
                }
                // update Co-Scholastic evaluation for the result
                if (intIsAsperSCE == 1 || intIsAsPerReportwirhSubreport == 1)
                {
                    // Runs once after all subjects, using the flags and CodeNo taken from the last
                    // resultSetting row.
                    UpdateCoScholasticEvaluation(Sid, stdid, ResultID, lngFinalResultId, intPrintSubRank);
                }
                // Totals only rows with include = 1 and choice = 1, so excluded or unchosen
                // subjects affect neither the grand total nor the percentage.
                qry = "select sum(obtain) as totalObtain , sum(maxi) as TotalMark , sum(obtainSiddhi) as siddhi , " + 
                    " sum(obtainKrupa) as krupa, " + 
                    " sum(obtainSpecial) as special, " 
                    + " sum(Mini) as TotalMini  from ResultEntry " 
                    + " where stdId = " + stdid + " and resultId = " + ResultID
                                    + " and sId = " + Sid + " and include = 1 " +
                                    " and choice = 1 ";
                ds = objdb.GetDataSet(qry);
                qry = "select finalResult.* from finalResult " 
                    + " where resultId = " + ResultID + " and sId = " + Sid 
                    + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                ds_finalResult = objdb.GetDataSet(qry);
                // The aggregate query always returns one row; with no matching ResultEntry rows
                // its sums are NULL and are passed through checknullstring.
                strTotalMarks = _comm.checknullstring(ds.Tables[0].Rows[0]["totalmark"].ToString());
                strTotalobtain = _comm.checknullstring(ds.Tables[0].Rows[0]["TotalObtain"].ToString());
                strTotalSiddhi = _comm.checknullstring(ds.Tables[0].Rows[0]["Siddhi"].ToString());
                strTotalKrupa = _comm.checknullstring(ds.Tables[0].Rows[0]["Krupa"].ToString());
                strTotalSpecial = _comm.checknullstring(ds.Tables[0].Rows[0]["special"].ToString());
                strTotalMinimark = _comm.checknullstring(ds.Tables[0].Rows[0]["TotalMini"].ToString());
                strPer = "0";
                // A zero total maximum leaves the percentage at "0". Example: 450 obtained of 600
                // gives "75.00"; with decimals off both totals are first rounded to two places.
                if (_comm.checknullDecimal(ds.Tables[0].Rows[0]["totalmark"].ToString()) != 0)

                {
                    if (ModMain.gvarMarkinDecimal == 1)

                        strPer = string.Format("{0:0.00}", 100 * _comm.checknullDecimal(ds.Tables[0].Rows[0]["totalObtain"]) / _comm.checknullDecimal(ds.Tables[0].Rows[0]["totalmark"]));

                    else
                        strPer = string.Format("{0:0.00}", 100 * _comm.RoundingNumber(_comm.checknullDecimal(ds.Tables[0].Rows[0]["totalObtain"]), 2) 
                            / _comm.RoundingNumber(_comm.checknullDecimal(ds.Tables[0].Rows[0]["totalmark"]), 2));

                }
                else
                {
                    strPer = "0";
                }
                lngIncludeInRanking = 1;
                // Any pending exam entry found in the loop, with present 0 and choice 1, keeps the
                // student out of ranking.
                if (lngPendingFlg == 1)
                {
                    lngIncludeInRanking = 0;
                }
                else
                {
                    lngIncludeInRanking = 1;
                }
                lngPendingflag = 0;
                lngIsReTest = 0;

                // The grand total in words uses the Lng cache value as the language argument,
                // separate from the LngId check used per subject.
                strinword = NumberToWord.NoToWord(_comm.checknullint(ds.Tables[0].Rows[0]["totalObtain"].ToString()), AppGlobel.Cache["Lng"].ToString());


                strDeptId = AppGlobel.Cache["DeptId"].ToString();
                strOrgId = AppGlobel.Cache["OrgId"].ToString();
                // A new finalResult row takes the id chosen at the start, so it matches the
                // finalresultId already written to each ResultEntry.
                if (ds_finalResult.Tables[0].Rows.Count == 0)
                {
                    qry = "insert into finalResult (finalResultId,sId,TotalMark,TotalObtain,totalSiddhi,totalKrupa,totalSpecial,totalMiniMark,stdId,resultId, percentage,includeInRank,pending,IsreTest,grandtotalInWord,deptId,orgId,AddDate,AddUser) Values ('" + lngFinalResultId + "','" + Sid + "','" + strTotalMarks + "','" + strTotalobtain + "','" + strTotalSiddhi + "','" + strTotalKrupa + "','" + strTotalSpecial + "','" + strTotalMinimark + "','" + stdid + "','" + ResultID + "','" + strPer + "','" + lngIncludeInRanking + "','" + lngPendingflag + "','" + lngIsReTest + "','" + strinword + "','" + strDeptId + "','" + strOrgId + "','" + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(System.DateTime.Now.ToString()) + "','" + AppGlobel.Cache["UserCode"].ToString() + "')";
                }
                else
                {
                    // An existing pending value is kept only when it is 1; any other value is
                    // written back as 0. IsreTest below follows the same rule.
                    if (_comm.checknullint(ds_finalResult.Tables[0].Rows[0]["pending"].ToString()) != 1)
                    {
                        lngPendingflag = 0;
                    }
                    else
                        lngPendingflag = _comm.checknullint(ds_finalResult.Tables[0].Rows[0]["pending"].ToString());
                    if (_comm.checknullint(ds_finalResult.Tables[0].Rows[0]["IsreTest"].ToString()) != 1)
                    {
                        lngIsReTest = 0;
                    }
                    else
                        lngIsReTest = _comm.checknullint(ds_finalResult.Tables[0].Rows[0]["IsreTest"].ToString());
                    // Rewrites all totals and flags, matching the row on ResultID, stdid, Sid and
                    // DeptId, and stamps EditDate and EditUser.
                    qry = " update finalResult " 
                        + " set " + "  sId='" + Sid + "',TotalMark ='" + strTotalMarks 
                        + "',TotalObtain='" + strTotalobtain + "',totalSiddhi ='" 
                        + strTotalSiddhi + "',totalKrupa='" + strTotalKrupa + "',totalSpecial ='" 
                        + strTotalSpecial + "',totalMiniMark='" + strTotalMinimark + "',stdId ='" 
                        + stdid + "',resultId='" + ResultID + "',percentage ='" 
                        + strPer + "',includeInRank='" + lngIncludeInRanking + "',pending ='" 
                        + lngPendingflag + "',IsreTest='" + lngIsReTest + "',grandtotalInWord ='" 
                        + strinword + "',deptId='" + AppGlobel.Cache["DeptId"].ToString() 
                        + "',orgId ='" + AppGlobel.Cache["OrgId"].ToString() + 
                        "', EditDate = '" + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(System.DateTime.Now.ToString()) + 
                        "' , EditUser = '" + AppGlobel.Cache["UserCode"].ToString() + "'" + 
                        " where resultId = " + ResultID + " and stdId = " + stdid 
                        + " and sId = " + Sid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                }
                // Runs whichever of the INSERT or UPDATE texts was built above.
                objdb.GetDataSet(qry);

            }
            catch (System.Exception ex)
            {
                // Any exception from the queries or parsing is shown in full and swallowed; work
                // already written for earlier subjects remains in the database.
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "Vidyalaya",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }
    }
}
