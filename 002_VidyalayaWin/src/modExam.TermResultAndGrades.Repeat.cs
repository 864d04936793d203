/*
 * Recomputes stored exam results for a given Sid or result: it merges two term results into
 * combined term columns, assigns subject and overall grades from band strings, and ranks passed
 * students by percentage. Every method builds SQL text by concatenation, runs it through
 * DbConnect.GetDataSet, and catches any exception to show it in a message box instead of
 * rethrowing, so statements that ran before a failure stay applied. Both subject and overall grade
 * settings are semicolon-separated band lists, parsed into parallel threshold and label arrays
 * that GetSubjectGrade turns into one grade. When TotalAsTermTotal is 1, updateTermResult copies
 * its merged totals into ResultEntry.Obtain and FinalResult's TotalObtain and Percentage, the
 * columns that updateSubjectGrade and updateResultGrade grade, so calling it first makes those
 * methods grade the merged figures. The department, the user code, the mark mode and the rank mode
 * are read from AppGlobel.Cache and ModMain.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace VidyalayaWin
{
    public partial class modExam
	{
		/// <summary>
		/// Error flag raised together with ModMain.gVarExamErrFlg when updateResultGrade rejects an
		/// overall grade formula; nothing in these methods sets it back to false.
		/// </summary>
		public static bool gVarExamErrFlg = false;
        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' SQL literal, so A'1
        /// becomes A''1. A null input returns null, which string concatenation then turns into an
        /// empty literal ''. Ids and numbers are concatenated without passing through here.
        /// </summary>
        private static string SqlLiteralText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Fills the term columns of ResultEntry and FinalResult for one Sid under result RESULTD,
        /// using the same subject's rows from the two term results named in ResultSettingDetail.
        /// When TotalAsTermTotal is 1, it then makes those term totals the official Obtain,
        /// TotalObtain and Percentage. Total and rankno serve as running sums of obtained and
        /// maximum marks and are reset per subject and again before the FinalResult pass.
        /// </summary>
        public static void updateTermResult(long Sid, long RESULTD, int stdid)
        {
            // chkFlq holds the TotalAsTermTotal setting. When true, it forces whole-number
            // rounding of term marks and enables the copy-back block at the end.
            bool chkFlq = false;
            double rankno = 0;
            double Total = 0;
            double[] K = new double[0];
            Common objCommon = new Common();
            string[] Grd = new String[0];
            string stdgrade;
            string[] subGradeCutOff;
            string strMarksheetText = "";
            string sqlStr;
            string subGradeString = "";
            string[] strVal;
            DataSet dsGetdata = new DataSet();
            DataSet dsResult = new DataSet();
            DataSet dsResult1 = new global::System.Data.DataSet();
            DataSet dsSubGradeString = new global::System.Data.DataSet();
            DataSet dsGetTotalAsTerm = new global::System.Data.DataSet();
            DbConnect objDbConnect = new DbConnect();
            double obtain = 0;
            double obtain1 = 0;
            string termGrade = "";
            string termMaxi = "";
            string SubGrade = "";
            string gmaxi = "";
            double gobtain;
            double gmax;
            int print = 0;
            int print1 = 0;
            try
            {
                // A missing settings row or a NULL column leaves chkFlq false; only a stored value
                // of 1 sets it. Only the first returned row is read.
                sqlStr = "Select Isnull(TotalAsTermTotal,0) AS TotalAsTermTotal From ResultSettingDetail where StdId=" + stdid + " And ResultId=" + RESULTD + "";
                dsGetTotalAsTerm = objDbConnect.GetDataSet(sqlStr);
                if (dsGetTotalAsTerm != null && dsGetTotalAsTerm.Tables[0] != null && dsGetTotalAsTerm.Tables[0].Rows.Count > 0)
                {
                    if (objCommon.checknullint(dsGetTotalAsTerm.Tables[0].Rows[0]["TotalAsTermTotal"]) == 1)
                    {
                        chkFlq = true;
                    }
                }
                // Only the first settings row is read. Its two term ids are pasted as text into
                // every term query below.
                sqlStr = "SELECT IsTermWiseResult,Term1ResultId,Term2ResultId From ResultSettingDetail WHERE StdId=" + stdid + " AND ResultId=" + RESULTD + "";
                dsGetdata = objDbConnect.GetDataSet(sqlStr);
                if (dsGetdata != null && dsGetdata.Tables[0] != null && dsGetdata.Tables[0].Rows.Count > 0)
                {
                    // Term merging runs only when IsTermWiseResult is set (1, read as True).
                    // Otherwise only the final chkFlq block can run.
                    if (dsGetdata.Tables[0].Rows[0][0].ToString() == "1" || dsGetdata.Tables[0].Rows[0][0].ToString().ToUpper() == "TRUE")
                    { 
                        // Each ResultEntry row of the combined result stands for one subject. Its
                        // SubId selects the matching rows in the two term results.
                        sqlStr = "select * from resultentry where Sid ="
                        + Sid + " AND resultid=" + RESULTD + "";
                        dsResult1 = objDbConnect.GetDataSet(sqlStr);
                        if (objCommon.Checknullds(dsResult1))
                        {
                            for (int i = 0; i < dsResult1.Tables[0].Rows.Count; i++)
                            {
                                // Per-subject values are cleared here, so a subject missing from a
                                // term writes 0 for that term's obtain and skips its optional
                                // columns instead of inheriting the previous subject's figures.
                                obtain = 0; obtain1 = 0; termGrade = ""; termMaxi = ""; SubGrade = ""; gmaxi = ""; print = 0; print1 = 0;
                                // choice=1 limits the lookup to chosen term rows. Only the first
                                // returned row is used.
                                sqlStr = "Select Obtain,SubGrade,SubId,Maxi,showInMarksheet From Resultentry Where Sid="
                                + Sid + " and choice=1 And ResultId=" + dsGetdata.Tables[0].Rows[0]["Term1ResultId"].ToString() + " ANd SubId=" + dsResult1.Tables[0].Rows[i]["SubId"].ToString() + "";
                                dsResult = objDbConnect.GetDataSet(sqlStr);
                                Total = 0;
                                rankno = 0;
                                if (dsResult != null && dsResult.Tables[0] != null && dsResult.Tables[0].Rows.Count > 0)
                                {
                                    // Marks are rounded with RoundingNumber to 0 digits when
                                    // decimal marks are off or when the term total replaces
                                    // Obtain; otherwise the stored decimal is kept.
                                    if (ModMain.gvarMarkinDecimal == 0 || chkFlq)
                                    {
                                        obtain = objCommon.RoundingNumber(objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["Obtain"]), 0);
                                    }
                                    else
                                    {
                                        obtain = objCommon.checknullDecimal(objCommon.checknullstring(dsResult.Tables[0].Rows[0]["Obtain"]));
                                    }
                                    termGrade = objCommon.checknullstring(dsResult.Tables[0].Rows[0]["SubGrade"]);
                                    termMaxi = objCommon.checknullstring(dsResult.Tables[0].Rows[0]["Maxi"]);
                                    print = objCommon.checknullint(dsResult.Tables[0].Rows[0]["showInMarksheet"]);
                                    if (ModMain.gvarMarkinDecimal == 0 || chkFlq)
                                    {
                                        // Total gathers obtained marks and rankno gathers maximum
                                        // marks across both terms. For example, term 1 giving 40
                                        // of 50 and term 2 giving 35 of 50 leaves Total at 75 and
                                        // rankno at 100.
                                        Total = Total + Convert.ToInt32(objCommon.RoundingNumber(objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["Obtain"]), 0));
                                    }
                                    else
                                    {
                                        Total = Total + objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["Obtain"]);
                                    }
                                    // Convert.ToInt32 rounds the maximum to a whole number before
                                    // it is added, so a fractional maximum does not keep its
                                    // fraction in rankno.
                                    rankno = rankno + Convert.ToInt32(objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["Maxi"]));
                                }
                                // Term 2 is read the same way. Its figures go into obtain1,
                                // SubGrade, gmaxi and print1, and its marks add onto the same
                                // running sums.
                                sqlStr = "Select Obtain,SubGrade,SubId,Maxi,showInMarksheet From Resultentry Where Sid="
                                + Sid + " and choice=1 And ResultId=" + (dsGetdata.Tables[0].Rows[0]["Term2ResultId"].ToString()) + " ANd SubId=" + (dsResult1.Tables[0].Rows[i]["SubId"].ToString()) + "";
                                dsResult = objDbConnect.GetDataSet(sqlStr);
                                if (dsResult != null && dsResult.Tables[0] != null && dsResult.Tables[0].Rows.Count > 0)
                                {
                                    if (ModMain.gvarMarkinDecimal == 0 || chkFlq)
                                    {
                                        obtain1 = objCommon.RoundingNumber(objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["Obtain"]), 0);
                                    }
                                    else
                                    {
                                        obtain1 = objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["Obtain"]);
                                    }
                                    SubGrade = objCommon.checknullstring(dsResult.Tables[0].Rows[0]["SubGrade"]);
                                    gmaxi = objCommon.checknullstring(dsResult.Tables[0].Rows[0]["Maxi"]);
                                    print1 = objCommon.checknullint(dsResult.Tables[0].Rows[0]["showInMarksheet"]);
                                    if (ModMain.gvarMarkinDecimal == 0 || chkFlq)
                                    {
                                        Total = Total + Convert.ToInt32(objCommon.RoundingNumber(objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["Obtain"]), 0));
                                    }
                                    else
                                    {
                                        Total = Total + objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["Obtain"]);
                                    }
                                    rankno = rankno + Convert.ToInt32(objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["Maxi"]));
                                }
                                // When neither term added a nonzero mark, the subject's own Obtain
                                // in the combined result is graded instead, so a subject entered
                                // directly under RESULTD still gets a grade.
                                if (Total != 0)
                                {
                                    gobtain = Total;
                                    gmax = rankno;
                                }
                                else
                                {
                                    gobtain = objCommon.checknullDecimal(dsResult1.Tables[0].Rows[i]["Obtain"].ToString());
                                }
                                // Grade bands come from the ResultSetting row for this standard,
                                // result and subject. With no row, the string stays empty and the
                                // grade is blank.
                                sqlStr = "Select SubGradeString From ResultSetting Where StdId="
                                + stdid + " AND ResultId=" + RESULTD + " ANd SubId=" + (dsResult1.Tables[0].Rows[i]["SubId"].ToString()) + "";
                                dsSubGradeString = objDbConnect.GetDataSet(sqlStr);
                                if (dsSubGradeString != null && dsSubGradeString.Tables[0] != null && dsSubGradeString.Tables[0].Rows.Count > 0)
                                {
                                    subGradeString = dsSubGradeString.Tables[0].Rows[0]["SubGradeString"].ToString();
                                }
                                else
                                {
                                    subGradeString = "";
                                }
                                if (subGradeString.Length > 0)
                                {
                                    // Each ';' entry is either a band 'OM >= n,label' or a bare
                                    // default, and K and Grd are sized to the entry count. Mid is
                                    // given the span after the marker up to the first comma for
                                    // the threshold, and everything after that comma for the
                                    // label. For 'OM >= 60,A;OM >= 40,B;C' this fills K = {60, 40,
                                    // 0} and Grd = {A, B, C}.
                                    strVal = subGradeString.Split(new Char[] { ';' });
                                    K = new double[strVal.GetUpperBound(0) + 1];
                                    Grd = new string[strVal.GetUpperBound(0) + 1];
                                    string gDelAa = string.Empty;
                                    gDelAa = "OM >= ";
                                    for (int j = strVal.GetLowerBound(0); j <= strVal.GetUpperBound(0); j++)
                                    {
                                        strMarksheetText = strVal[j];
                                        // An entry without the marker takes the text after the
                                        // last ';' of the whole string, not its own text, and its
                                        // threshold stays 0.
                                        if (!(strMarksheetText.IndexOf(gDelAa, 0) < 0))
                                        {
                                            // Subject thresholds here go through checknullint,
                                            // while updateResultGrade reads its percentage
                                            // thresholds through checknullDecimal.
                                            K[j] = objCommon.checknullint(Mid(strMarksheetText, strMarksheetText.IndexOf(gDelAa, 0) + gDelAa.Length, strMarksheetText.IndexOf(",", 0) - (strMarksheetText.IndexOf(gDelAa, 0) + gDelAa.Length)));
                                            if (strMarksheetText.IndexOf(",") > 0)
                                            {
                                                Grd[j] = Mid(strMarksheetText, strMarksheetText.IndexOf(",", 0) + 1, strMarksheetText.Length - (strMarksheetText.IndexOf(",", 0) + 1));
                                            }

                                        }
                                        else
                                        {
                                            Grd[j] = subGradeString.Substring(subGradeString.LastIndexOf(";", subGradeString.Length) + 1);
                                        }

                                    }

                                }
                                // The subject grade comes from the total computed above. A
                                // subject with no bands gets an empty grade.
                                if (subGradeString.Length > 0)
                                {
                                    // The raw decimal total is graded only in decimal-mark mode
                                    // without the term-total setting. Otherwise the rounded total
                                    // is passed, matching how the marks were summed.
                                    if (ModMain.gvarMarkinDecimal == 1 && !chkFlq)
                                    {
                                        stdgrade = GetSubjectGrade(K, Grd, gobtain);
                                    }
                                    else
                                    {
                                        stdgrade = GetSubjectGrade(K, Grd, objCommon.RoundingNumber(gobtain, 0));
                                    }
                                }
                                else
                                {
                                    stdgrade = "";
                                }
                                SubGrade = stdgrade;
                                // The SET list is built piece by piece. Optional columns are added
                                // only when a term supplied a value, and every piece ends in a
                                // comma. TermTotalGrade is always appended last without one, which
                                // keeps the statement valid whichever pieces are present.
                                sqlStr = "Update resultentry set ";
                                if (termGrade != "")
                                {
                                    sqlStr = sqlStr + " Term1Grade = '" + SqlLiteralText(termGrade) + "',";
                                }
                                // Both branches write the same text, because obtain was already
                                // rounded or left alone when it was read.
                                if (ModMain.gvarMarkinDecimal == 0 || chkFlq)
                                {
                                    sqlStr = sqlStr + " Term1Obtain =" + "'" + obtain + "',";
                                }
                                else
                                {
                                    sqlStr = sqlStr + " Term1Obtain =" + "'" + obtain + "',";
                                }
                                if (termMaxi != "")
                                {
                                    sqlStr = sqlStr + " Term1Max = '" + SqlLiteralText(termMaxi) + "',";
                                }
                                // A print flag of 0 leaves Term1Print as stored rather than
                                // writing 0.
                                if (print != 0)
                                {
                                    sqlStr = sqlStr + " Term1Print = '" + print + "',";
                                }
                                if (ModMain.gvarMarkinDecimal == 0 || chkFlq)
                                {
                                    sqlStr = sqlStr + " Term2Obtain =" + "'" + obtain1 + "',";
                                }
                                else
                                {
                                    sqlStr = sqlStr + " Term2Obtain =" + "'" + obtain1 + "',";
                                }
                                if (SubGrade != "")
                                {
                                    sqlStr = sqlStr + " Term2Grade = '" + SqlLiteralText(SubGrade) + "',";
                                }
                                if (gmaxi != "")
                                {
                                    sqlStr = sqlStr + " Term2Max = '" + SqlLiteralText(gmaxi) + "',";
                                }
                                if (print1 != 0)
                                {
                                    sqlStr = sqlStr + " Term2Print = '" + print1 + "',";
                                }
                                // With a nonzero Total, the summed maximum goes to TermMax.
                                // Otherwise TermTotal falls back to the subject's own Obtain as
                                // text and TermMax is not written.
                                if (Total != 0)
                                {
                                    sqlStr = sqlStr + " TermTotal = '" + Total + "'";
                                    sqlStr = sqlStr + ", TermMax = '" + rankno + "',";
                                }
                                else
                                {
                                    sqlStr = sqlStr + " TermTotal = '" + SqlLiteralText(dsResult1.Tables[0].Rows[i]["Obtain"].ToString()) + "',";
                                }
                                sqlStr = sqlStr + " TermTotalGrade = '" + SqlLiteralText(stdgrade) + "'";
                                // resultEntryId ties the update to the row being processed, so
                                // several rows for the same subject are each updated on their own.
                                // The update statement is run through GetDataSet.
                                sqlStr = sqlStr + " where Sid =" + Sid + " AND resultid=" + RESULTD + " and resultEntryId=" + dsResult1.Tables[0].Rows[i]["resultEntryId"].ToString() + "";
                                objDbConnect.GetDataSet(sqlStr);
                            }
                        }
                        // After the subject loop, the FinalResult row for this Sid and RESULTD is
                        // updated from the FinalResult rows of the two terms. This pass runs only
                        // when that row exists.
                        sqlStr = "select * from FinalResult where Sid =" + Sid + " AND resultid=" + RESULTD + "";
                        Total = 0;
                        rankno = 0;
                        dsResult1 = objDbConnect.GetDataSet(sqlStr);
                        if (dsResult1 != null && dsResult1.Tables[0] != null && dsResult1.Tables[0].Rows.Count > 0)
                        {
                            sqlStr = "Select TotalObtain,Grade,TotalMark From FinalResult Where Sid="
                            + Sid + " And ResultId=" + dsGetdata.Tables[0].Rows[0]["Term1ResultId"].ToString() + "";
                            dsResult = objDbConnect.GetDataSet(sqlStr);
                            if (dsResult != null && dsResult.Tables[0] != null && dsResult.Tables[0].Rows.Count > 0)
                            {
                                // With the term-total setting, a term's obtained figure is
                                // recomputed as the sum of rounded Obtain over that term's entries
                                // with Include=1, instead of using the stored TotalObtain. Total
                                // and rankno are still built from FinalResult's TotalObtain and
                                // TotalMark.
                                if (chkFlq)
                                {
                                    sqlStr = "Select sum(round(Obtain,0)) AS TotalObtain from ResultEntry where sid ="
                                    + Sid + " And ResultId=" + dsGetdata.Tables[0].Rows[0]["Term1ResultId"].ToString() + " And Include=1";
                                    dsGetTotalAsTerm = objDbConnect.GetDataSet(sqlStr);
                                    if (dsGetTotalAsTerm != null && dsGetTotalAsTerm.Tables[0] != null && dsGetTotalAsTerm.Tables[0].Rows.Count > 0)
                                    {
                                        obtain = objCommon.RoundingNumber(objCommon.checknullDecimal(dsGetTotalAsTerm.Tables[0].Rows[0]["TotalObtain"]), 0);
                                    }
                                }
                                else
                                {
                                    obtain = objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["TotalObtain"]);
                                }
                                // Grade and TotalMark are carried as text and escaped when
                                // written.
                                termGrade = dsResult.Tables[0].Rows[0]["Grade"].ToString();
                                termMaxi = dsResult.Tables[0].Rows[0]["TotalMark"].ToString();
                                if (chkFlq)
                                {
                                    Total = Total + objCommon.RoundingNumber(objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["TotalObtain"]), 0);
                                }
                                else
                                {
                                    Total = Total + objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["TotalObtain"]);
                                }
                                rankno = rankno + objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["TotalMark"]);
                            }
                            sqlStr = "Select  TotalObtain,Grade,TotalMark From FinalResult Where Sid="
                            + Sid + " And ResultId=" + dsGetdata.Tables[0].Rows[0]["Term2ResultId"].ToString() + "";
                            dsResult = objDbConnect.GetDataSet(sqlStr);
                            if (dsResult != null && dsResult.Tables[0] != null && dsResult.Tables[0].Rows.Count > 0)
                            {
                                if (chkFlq)
                                {
                                    sqlStr = "Select sum(round(Obtain,0)) AS TotalObtain from ResultEntry where sid ="
                                    + Sid + " And ResultId=" + dsGetdata.Tables[0].Rows[0]["Term2ResultId"].ToString() + " And Include=1";
                                    dsGetTotalAsTerm = objDbConnect.GetDataSet(sqlStr);
                                    if (dsGetTotalAsTerm != null && dsGetTotalAsTerm.Tables[0] != null && dsGetTotalAsTerm.Tables[0].Rows.Count > 0)
                                    {
                                        obtain1 = objCommon.RoundingNumber(objCommon.checknullDecimal(dsGetTotalAsTerm.Tables[0].Rows[0]["TotalObtain"]), 0);
                                    }
                                }
                                else
                                {
                                    obtain1 = objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["TotalObtain"]);
                                }
                                SubGrade = dsResult.Tables[0].Rows[0]["Grade"].ToString();
                                gmaxi = dsResult.Tables[0].Rows[0]["TotalMark"].ToString();
                                if (chkFlq)
                                {
                                    Total = Total + objCommon.RoundingNumber(objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["TotalObtain"]), 0);
                                }
                                else
                                {
                                    Total = Total + objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["TotalObtain"]);
                                }
                                rankno = rankno + objCommon.checknullDecimal(dsResult.Tables[0].Rows[0]["TotalMark"]);
                            }
                            // gobtain equals Total at this point, so the else branch below writes
                            // 0 and leaves TermTotalMax unchanged.
                            gobtain = Total;
                            // Unlike the subject update, all six term columns are always written,
                            // whatever the term rows supplied.
                            sqlStr = "Update FinalResult set ";
                            sqlStr = sqlStr + " Term1Obtain =" + "'" + obtain + "',";
                            sqlStr = sqlStr + " Term1Grade = '" + SqlLiteralText(termGrade) + "',";
                            sqlStr = sqlStr + " Term1Max = '" + SqlLiteralText(termMaxi) + "',";
                            sqlStr = sqlStr + " Term2Obtain =" + "'" + obtain1 + "',";
                            sqlStr = sqlStr + " Term2Grade = '" + SqlLiteralText(SubGrade) + "',";
                            sqlStr = sqlStr + " Term2Max = '" + SqlLiteralText(gmaxi) + "',";
                            if (Total != 0)
                            {
                                sqlStr = sqlStr + " TermTotal = '" + Total + "'";
                                sqlStr = sqlStr + ", TermTotalMax = '" + rankno + "'";
                            }
                            else
                            {
                                sqlStr = sqlStr + " TermTotal = '" + gobtain + "'";
                            }
                            sqlStr = sqlStr + " where Sid =" + Sid + " AND resultid=" + RESULTD + "";
                            objDbConnect.GetDataSet(sqlStr);
                        }
                    }
                }
                // This block runs whenever TotalAsTermTotal is 1, even when term-wise merging was
                // skipped. It then uses whatever TermTotal, TermMax, Term1Obtain, Term2Obtain and
                // TermtotalMax values are already stored.
                if (chkFlq)
                {
                    // The order matters: Obtain and maxi take the merged figures first, then
                    // TotalObtain is recalculated, and only then is Percentage derived from it.
                    // isnull counts a missing term as 0, so Term1Obtain 180 with a NULL
                    // Term2Obtain gives TotalObtain 180.
                    sqlStr = "Update ResultEntry set Obtain=TermTotal,maxi=TermMax Where stdId=" + stdid + " And ResultId=" + RESULTD + " And Sid =" + Sid + "";
                    dsResult = objDbConnect.GetDataSet(sqlStr);
                    sqlStr = "Update FinalResult set TotalObtain = isnull(Term1Obtain,0) + isnull(Term2Obtain,0), TotalMark=TermtotalMax Where stdId=" + stdid + " And ResultId=" + RESULTD + " And Sid =" + Sid + "";
                    dsResult = objDbConnect.GetDataSet(sqlStr);
                    // The TermtotalMax > 0 filter keeps a zero maximum out of the division; such
                    // rows keep their old Percentage.
                    sqlStr = "Update FinalResult set Percentage = TotalObtain/TermtotalMax*100 Where TermtotalMax > 0 and stdId=" + stdid + " And ResultId=" + RESULTD + " And Sid =" + Sid + "";
                    dsResult = objDbConnect.GetDataSet(sqlStr);
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown and swallowed. Statements already run stay in the database,
                // and the caller gets no signal.
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
		/// <summary>
		/// Grades the overall FinalResult percentage of one Sid for a result in the cached
		/// department, using the gradeFormula from resultWeightAGE, and writes the grade back to
		/// FinalResult. Only the first FinalResult row and the first formula row are read.
		/// </summary>
		public static void updateResultGrade(int sid, int Resultid)
		{
			try
			{
                string BehaviorFormula;
                string[] mNewSubGradeString;
                double[] K = new double[0];
                string[] Grd = new string[0];
                string Str_New, sqlStr;
                System.Data.DataSet REs = new System.Data.DataSet();
                System.Data.DataSet REs1 = new System.Data.DataSet();
                System.Data.DataSet REs2 = new System.Data.DataSet();
				var ObjDbConnect = new DbConnect();
				var ObjCommon = new Common();
                string studGrade, gDelAa;
				int i;
                sqlStr = "Select finalResultId, status, percentage, grade ,stdId from finalResult "
                + " where sId = " + sid + " and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
				REs = ObjDbConnect.GetDataSet(sqlStr);
				if (!(REs == null) && REs.Tables[0].Rows.Count > 0)
				{
                    // The stdId for the formula lookup comes from the first FinalResult row.
                    sqlStr = "select resultweightId, gradeFormula from resultWeightAGE where stdId = " + REs.Tables[0].Rows[0]["STDID"].ToString()
                    + " and resultId = " + Resultid;
					REs2 = ObjDbConnect.GetDataSet(sqlStr);
					if (REs2 != null && REs2.Tables[0] != null && REs2.Tables[0].Rows.Count > 0)
					{
						BehaviorFormula = REs2.Tables[0].Rows[0]["gradeFormula"].ToString();
						// An empty formula skips validation, and the grade is cleared further
						// down.
						if (!(BehaviorFormula.Length == 0))
						{
							BehaviorFormula = BehaviorFormula.Trim();
							try
							{
								// Substring(0, 7) throws for a formula shorter than seven
								// characters. The inner catch turns that into the same message, so
								// both cases set both error flags and return without touching
								// FinalResult.
								if (!(BehaviorFormula.Substring(0, 7) == "PERCENT"))
								{
									MessageBox.Show("Please Check Over ALL Grade Formula Of ResultSetting : " + BehaviorFormula);
									ModMain.gVarExamErrFlg = true;
                                    modExam.gVarExamErrFlg = true;
									return;
								}
							}
							catch
							{
								MessageBox.Show("Please Check Over ALL Grade Formula Of ResultSetting : " + BehaviorFormula);
								ModMain.gVarExamErrFlg = true;
                                modExam.gVarExamErrFlg = true;
								return;
							}
						}
					}
					else
					{
						BehaviorFormula = "";
					}
                    // With no formula row or an empty formula, studGrade stays empty and the
                    // update below blanks the stored grade.
                    studGrade = "";
					if (BehaviorFormula.Length > 0)
					{
						mNewSubGradeString = BehaviorFormula.Split(new Char[] { ';' });
						K = new double[mNewSubGradeString.GetUpperBound(0) + 1];
						Grd = new String[mNewSubGradeString.GetUpperBound(0) + 1];
                        gDelAa = string.Empty;
                        // This marker has no trailing space, unlike the 'OM >= ' marker of the
                        // subject methods. Thresholds are read with checknullDecimal rather than
                        // an integer conversion.
                        gDelAa = "PERCENT >=";
                        for (i = mNewSubGradeString.GetLowerBound(0); i <= mNewSubGradeString.GetUpperBound(0); i++)
						{
							Str_New = mNewSubGradeString[i];
                            // An entry without the marker becomes its own label with threshold 0.
                            // For 'PERCENT >=60,A;PERCENT >=33,B;E' this gives K = {60, 33, 0} and
                            // Grd = {A, B, E}.
                            if (!(Str_New.IndexOf(gDelAa, 0) < 0))
							{
                                K[i] = ObjCommon.checknullDecimal(Mid(Str_New, Str_New.IndexOf(gDelAa, 0) + gDelAa.Length, Str_New.IndexOf(",", 0) - (Str_New.IndexOf(gDelAa, 0) + gDelAa.Length)));
								// The comma search starts at index 1, so a comma in the very first
								// character is not counted.
								if (Str_New.IndexOf(",", 1) > 0)
								{
									Grd[i] = Mid(Str_New, Str_New.IndexOf(",", 0) + 1, Str_New.Length - (Str_New.IndexOf(",", 0) + 1));
								}
							}
							else
							{
								Grd[i] = Str_New;
							}
						}
                        // Decimal-mark mode grades the stored percentage as it is; otherwise it is
                        // rounded to a whole number first.
                        if (ModMain.gvarMarkinDecimal == 1)
                            studGrade = GetSubjectGrade(K, Grd, ObjCommon.checknullDecimal(REs.Tables[0].Rows[0]["percentage"]));
                        else
                            studGrade = GetSubjectGrade(K, Grd, ObjCommon.RoundingNumber(ObjCommon.checknullDecimal(REs.Tables[0].Rows[0]["percentage"]), 0));
					}
                    sqlStr = "Update FinalResult set grade = '" + SqlLiteralText(studGrade) + "' where sId = " + sid + " " + " and resultId = "
                    + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
					ObjDbConnect.GetDataSet(sqlStr);
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Regrades each subject of one Sid under a result. It uses the subject's subGradeString
		/// bands and the Obtain of its first ResultEntry row with showSubGrade = 1 in the cached
		/// department, then writes the grade to all of that subject's rows there. Subjects with no
		/// such row or no bands keep their stored grade.
		/// </summary>
		public static void updateSubjectGrade(int Sid, int Resultid)
		{
			try
			{
                string BehaviorFormula;
                string[] mNewSubGradeString;
                double[] K = new double[0];
                string[] Grd = new string[0];
                string Str_New, sqlStr;
                DataSet REs = new DataSet();
                DataSet REs1 = new DataSet();
                DataSet REs2 = new DataSet();
                DataSet REs3 = new DataSet();
				var ObjDbConnect = new DbConnect();
				var ObjCommon = new Common();
                string SubGrade, gDelAa;
                int i;
                // This list covers every ResultEntry row of the Sid and result, with no department
                // filter. A subject on several rows is regraded once per row, with the same result
                // each time.
                sqlStr = " select resultEntryId, subid  from resultEntry where resultEntry.sId = " + Sid + " and resultEntry.resultId = " + Resultid + "";
                REs3 = ObjDbConnect.GetDataSet(sqlStr);
                if (REs3 != null && REs3.Tables[0] != null && REs3.Tables[0].Rows.Count > 0)
                {
                    for (i = 0; i < REs3.Tables[0].Rows.Count; i++)
                    {
                        // Only rows in the cached department with showSubGrade = 1 count. The
                        // first one supplies the stdId for the band lookup and the Obtain that is
                        // graded.
                        sqlStr = "Select resultEntryId, stdId, subGrade ,OBTAIN from resultEntry "
                            + " where sId = " + Sid + " and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and subId = " + REs3.Tables[0].Rows[i]["subid"].ToString() + " and showSubGrade = 1 ";
                        REs1 = ObjDbConnect.GetDataSet(sqlStr);
                        if (REs1 != null && REs1.Tables[0] != null && REs1.Tables[0].Rows.Count > 0)
                        {
                            sqlStr = "select resultSettingId, subGradeString,ShowSubGrade from resultSetting where stdId = " + REs1.Tables[0].Rows[0]["STDID"].ToString() + " and resultId = " + Resultid + " and subId = " + REs3.Tables[0].Rows[i]["subid"].ToString() + "";
                            REs = ObjDbConnect.GetDataSet(sqlStr);
                            if (REs != null && REs.Tables[0] != null && REs.Tables[0].Rows.Count > 0)
                            {
                                BehaviorFormula = REs.Tables[0].Rows[0]["subGradeString"].ToString();
                            }
                            else
                            {
                                BehaviorFormula = "";
                            }
                            SubGrade = "";
                            if (BehaviorFormula.Length > 0)
                            {
                                mNewSubGradeString = BehaviorFormula.Split(new Char[] { ';' });
                                K = new double[mNewSubGradeString.GetUpperBound(0) + 1];
                                Grd = new String[mNewSubGradeString.GetUpperBound(0) + 1];
                                gDelAa = string.Empty;
                                gDelAa = "OM >= ";
                                for (int j = mNewSubGradeString.GetLowerBound(0); j <= mNewSubGradeString.GetUpperBound(0); j++)
                                {
                                    Str_New = mNewSubGradeString[j];
                                    if (!(Str_New.IndexOf(gDelAa, 0) < 0))
                                    {
                                        // int.Parse throws on a non-integer or empty threshold.
                                        // That ends the whole method in the outer catch, so later
                                        // subjects stay ungraded and the markInword copy is
                                        // skipped.
                                        K[j] = int.Parse(Mid(Str_New, Str_New.IndexOf(gDelAa, 0) + gDelAa.Length, Str_New.IndexOf(",", 0) - (Str_New.IndexOf(gDelAa, 0) + gDelAa.Length)));
                                        if (Str_New.IndexOf(",", 1) > 0)
                                        {
                                            Grd[j] = Mid(Str_New, Str_New.IndexOf(",", 0) + 1, Str_New.Length - (Str_New.IndexOf(",", 0) + 1));
                                        }
                                    }
                                    else
                                    {
                                        // Here the default label is taken as one character after
                                        // the last ';' of the string, not as the whole remaining
                                        // text.
                                        Grd[j] = Mid(BehaviorFormula, BehaviorFormula.LastIndexOf(";") + 1, 1);
                                    }
                                }
                                if (ModMain.gvarMarkinDecimal == 1)
                                    SubGrade = GetSubjectGrade(K, Grd, ObjCommon.checknullDecimal(REs1.Tables[0].Rows[0]["obtain"]));
                                else
                                    SubGrade = GetSubjectGrade(K, Grd, ObjCommon.RoundingNumber(ObjCommon.checknullDecimal(REs1.Tables[0].Rows[0]["obtain"]), 0));
                                // The grade goes to every row of this subject in the department.
                                // The next statement then blanks it on rows with choice=0, so the
                                // two updates must run in this order.
                                sqlStr = " Update ResultEntry set Subgrade = '" + SqlLiteralText(SubGrade) + "' where sId = " + Sid + " and resultId = " + Resultid + " and subId = " + REs3.Tables[0].Rows[i]["subid"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                                ObjDbConnect.GetDataSet(sqlStr);
                                sqlStr = " Update ResultEntry set Subgrade = '' where sId = " + Sid + " and resultId = " + Resultid + " and subId = " + REs3.Tables[0].Rows[i]["subid"].ToString() + "and choice=0 and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                                ObjDbConnect.GetDataSet(sqlStr);
                            }
                        }
                    }
                }
				// When grades are shown as words, subGrade is copied into markInword for every
				// ShowSubGrade row of the result. This includes subjects that were not regraded
				// above.
				if (ModMain.gVarSubGradeWord == 1)
				{
                    sqlStr = " update resultEntry set markInword = subGrade  where resultEntry.resultId = " + Resultid + " and sid = " + Sid + " and resultEntry.ShowSubGrade = 1 ";
					ObjDbConnect.GetDataSet(sqlStr);
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Ranks passed students of result RESULTD in the cached department by descending
		/// percentage, storing Sid and rank rows in studentTemp under the current user's code. A
		/// nonzero stdid limits the ranking to rows with that stdId, while 0 ranks them all
		/// together. Retest, pending and rank-excluded rows are skipped.
		/// </summary>
		public static void updateRankNoStandardwise(long stdid, long RESULTD)
		{
			try
			{

                DataSet RSet = new DataSet();
                string sqlStr;
				var ObjDbConnect = new DbConnect();
				var ObjCommon = new Common();
				// This user's earlier rows are deleted first, so a rerun replaces ranks instead of
				// adding to them.
				ObjDbConnect.GetDataSet("delete studentTemp fROM studentTemp where addUser = " + AppGlobel.Cache["UserCode"].ToString());
                System.Data.DataSet StudTemp = new System.Data.DataSet();
                // The 1 = 0 condition returns no rows, giving an empty table with studentTemp's
                // columns to fill.
                sqlStr = "select sId,rankNo,addUser FROM studentTemp where 1 = 0";
				StudTemp = ObjDbConnect.GetDataSet(sqlStr);
                // A pass is matched against ModMain.mVarResultPass, and isnull treats a NULL
                // IsReTest as not a retest.
                sqlStr = "select finalResultId,"
                + "  Percentage,sid from finalResult "
                + " where isnull(IsReTest,0) = 0  And "
                + " deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND resultId = " + RESULTD + " and pending <> 1 "
                + " and includeInRank = 1  AND STATUS = '" + ModMain.mVarResultPass + "'";
                if (stdid != 0)
                {
                    sqlStr += " and stdId = " + stdid;
                }
                sqlStr += " order by PERCENTAGE DESC ";
                RSet = ObjDbConnect.GetDataSet(sqlStr);
				// rankNo is the rank given to the current row. j counts the rows processed in the
				// non-unique mode.
				long rankNo = 1;
                long j = 0;
                if (!(RSet == null) && RSet.Tables[0].Rows.Count > 0)
				{
                    double percentage;
					for (int i = 0; i < RSet.Tables[0].Rows.Count; i++)
					{
						StudTemp.Tables[0].Rows.Add();
						StudTemp.Tables[0].Rows[0]["sId"] = RSet.Tables[0].Rows[i]["SID"];
                        StudTemp.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                        // Unique mode gives dense ranks: rankNo rises by one only when the next
                        // percentage differs. Percentages 90, 90, 85 get ranks 1, 1, 2.
                        if (ModMain.gVarUniqueRankNo == 1)
                        {
                            percentage = ObjCommon.checknullDecimal(RSet.Tables[0].Rows[i]["Percentage"]);
                            StudTemp.Tables[0].Rows[0]["rankNO"] = rankNo;
                            StudTemp.Tables[0].AcceptChanges();
                            ObjDbConnect.InsertDT(StudTemp, "studentTemp");
                            int ik = i + 1;
                            if (!(RSet == null) && RSet.Tables[0] != null && RSet.Tables[0].Rows.Count > 0)
                            {
                                if (RSet.Tables[0].Rows.Count > ik)
                                {
                                    // Percentages are compared as exact doubles, so values that
                                    // differ only far after the decimal point get different ranks.
                                    if (!(percentage == ObjCommon.checknullDecimal(RSet.Tables[0].Rows[ik]["Percentage"])))
                                    {
                                        rankNo = rankNo + 1;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Otherwise tied rows share a rank, and the next distinct percentage
                            // skips the tied places because rankNo becomes j + 1. For 90, 90, 85,
                            // j is 2 after the second row, so the ranks are 1, 1, 3.
                            j = j + 1;
                            percentage = ObjCommon.checknullDecimal(RSet.Tables[0].Rows[i]["Percentage"]);
                            StudTemp.Tables[0].Rows[0]["rankNO"] = rankNo;
                            StudTemp.Tables[0].AcceptChanges();
                            ObjDbConnect.InsertDT(StudTemp, "studentTemp");
                            int ik = i + 1;
                            if (!(RSet == null) && RSet.Tables[0] != null && RSet.Tables[0].Rows.Count > 0)
                            {
                                if (RSet.Tables[0].Rows.Count > ik)
                                {
                                    if (!(percentage == ObjCommon.checknullDecimal(RSet.Tables[0].Rows[ik]["Percentage"])))
                                    {
                                        rankNo = j + 1;
                                    }
                                }
                            }
                        }
					}
				}
			}
			catch (Exception Ex)
			{
				// Any failure is shown and swallowed. Rows already inserted into studentTemp
				// remain.
				MessageBox.Show(Ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

    }

}
