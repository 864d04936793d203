/*
 * Recomputes stored exam results in SQL tables: it merges two term results into a combined result,
 * assigns subject and overall grades from grade strings, and ranks passed students by percentage.
 * Each method opens its own DbConnect, builds SQL by string concatenation and runs both reads and
 * writes through GetDataSet. Grade strings are ';'-separated parts of the form prefix, threshold,
 * comma, grade; they are parsed in three places into parallel threshold and grade arrays for
 * GetSubjectGrade. ModMain.gvarMarkinDecimal decides whether marks are rounded, and
 * AppGlobel.Cache supplies DeptId and UserCode. Every method catches its own exceptions and shows
 * them in a message box instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class modExam
    {
        /// <summary>
        /// Set to true, together with ModMain.gVarExamErrFlg, when updateResultGrade rejects an
        /// overall grade formula; nothing in this code sets it back to false.
        /// </summary>
        public static bool gVarExamErrFlg = false;

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. A'B
        /// becomes A''B; null comes back as null, which string concatenation then adds as empty
        /// text.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
      
        /// <summary>
        /// For one student (Sid) in a combined result (RESULTD) of a standard, copies each
        /// subject's term 1 and term 2 marks, grades and maxima into the combined ResultEntry rows,
        /// grades the summed total, and fills the term columns of the combined FinalResult row.
        /// When TotalAsTermTotal is set, it also overwrites Obtain, maxi, TotalObtain, TotalMark
        /// and Percentage with the term totals.
        /// </summary>
        public static void updateTermResult(long Sid, long RESULTD, int stdid)
        {
            try
            { 
                bool IsTotalAsTermTotal=false;
                double GTermtot = 0;
                double termtot = 0;
                double[] thresholds = new double[0];
                Common objCommon = new Common();
                string[] grades = new string[0];
                string subGradeString = "";
                string markPrefix = "";
                string[] terms = null;
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet dsSubjectGradeString = null;
                DataSet ds3 = new DataSet();
                DataSet dsTerv = new DataSet();

                DbConnect dbCon = new DbConnect();

                // Per-term values of the subject being processed; the 1 suffix is the term 1
                // result, the 2 suffix term 2. They are reset at the top of every subject row.
                double obtain1 = 0;
                double obtain2 = 0;

                string grade1 = "";
                string grade2 = "";

                string maxi1 = "";
                string maxi2 = "";

                int print1 = 0;
                int print2 = 0;

                string termGrade = "";

                double term1Forsubj =0;
                double term2Forsubj = 0;
                string strCheckTerm = "";

                // A value of 1 makes all term marks be rounded to whole numbers and triggers the
                // overwriting of totals at the end of the method; with no settings row the flag
                // stays false.
                strCheckTerm = "Select Isnull(TotalAsTermTotal,0) AS TotalAsTermTotal From ResultSettingDetail where StdId=" + stdid + 
                                        " And ResultId=" + RESULTD; 
                dsTerv = dbCon.GetDataSet(strCheckTerm);
                if (dsTerv != null && dsTerv.Tables[0] != null && dsTerv.Tables[0].Rows.Count > 0)
                {
                    if (objCommon.checknullint(dsTerv.Tables[0].Rows[0]["TotalAsTermTotal"]) == 1)
                    {
                        IsTotalAsTermTotal = true;
                    }
                }

                // Term1ResultId and Term2ResultId name the two results whose marks are merged into
                // RESULTD.
                string strSql = "SELECT IsTermWiseResult,Term1ResultId,Term2ResultId From ResultSettingDetail WHERE StdId=" + stdid +
                                " AND ResultId=" + RESULTD;
                
                                ds1 = dbCon.GetDataSet(strSql);
                if (ds1 != null&& ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
                {
                    // Only a set IsTermWiseResult (1, read as True) enters the merge. NULL or 0
                    // skips it.
                    if (ds1.Tables[0].Rows[0][0].ToString() == "1" || ds1.Tables[0].Rows[0][0].ToString().ToUpper() == "TRUE")                        
                    {
                        // Each ResultEntry row of this student in the combined result drives one
                        // subject lookup and one UPDATE of that same row.
                        strSql = "select * from resultentry where Sid =" + Sid + " AND resultid=" + RESULTD;
                        ds2 = dbCon.GetDataSet(strSql);
                       
                        if (objCommon.Checknullds(ds2) == true)
                        {
                            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                            {
                                // Resetting matters because a subject missing from a term would
                                // otherwise keep the marks, grade and maximum of the previous
                                // subject.
                                obtain1 = 0;
                                obtain2 = 0;

                                grade1 = "";
                                grade2 = "";

                                maxi1 = "";
                                maxi2 = "";

                                print1 = 0;
                                print2 = 0;

                                termGrade = "";

                                GTermtot = 0;
                                termtot = 0;

                                term1Forsubj = 0 ;
                                term2Forsubj = 0 ;

                                // Only choice=1 rows of the same subject in term 1 are looked at,
                                // and only the first returned row is used.
                                strSql = "Select Obtain,SubGrade,SubId,Maxi,showInMarksheet From Resultentry Where Sid=" + Sid +
                                        " and choice=1 And ResultId=" + ds1.Tables[0].Rows[0]["Term1ResultId"].ToString() +
                                        " ANd SubId=" + ds2.Tables[0].Rows[i]["SubId"].ToString();
                                ds3 = dbCon.GetDataSet(strSql);
                                termtot = 0;
                                GTermtot = 0;
                                if (ds3 != null && ds3.Tables[0] != null && ds3.Tables[0].Rows.Count > 0)
                                {
                                    // Marks are rounded whenever decimal marks are off or the
                                    // totals replace the term totals; raw decimals are kept only
                                    // with gvarMarkinDecimal 1 and the flag false.
                                    if (ModMain.gvarMarkinDecimal == 0 || IsTotalAsTermTotal==true )
                                    {
                                        obtain1 = objCommon.RoundingNumber(objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["Obtain"]), 0);
                                       
                                    }
                                    else
                                    {
                                        obtain1 = objCommon.checknullDecimal(objCommon.checknullstring(ds3.Tables[0].Rows[0]["Obtain"]));                                        
                                    }
                                    grade1 = objCommon.checknullstring(ds3.Tables[0].Rows[0]["SubGrade"]);
                                    maxi1 = objCommon.checknullstring(ds3.Tables[0].Rows[0]["Maxi"]);
                                    print1 = objCommon.checknullint(ds3.Tables[0].Rows[0]["showInMarksheet"]);
                                    
                                    if (ModMain.gvarMarkinDecimal == 0 || IsTotalAsTermTotal==true )
                                    {
                                        // Convert.ToInt32 rounds to the nearest whole number, with
                                        // halves going to the even number. For example, 44.5 adds
                                        // 44 and 45.5 adds 46.
                                        GTermtot += Convert.ToInt32(objCommon.RoundingNumber(objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["Obtain"]), 0));                                       
                                    }
                                    else
                                    {
                                        GTermtot += objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["Obtain"]);
                                    }
                                   
                                     // termtot sums the maximum marks of the terms found, e.g. 50
                                     // in term 1 and 50 in term 2 give 100.
                                     termtot += Convert.ToInt32(objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["Maxi"]));
                                }

                                // Same lookup for term 2; its obtain is added to the term 1 obtain
                                // already in GTermtot.
                                strSql = "Select Obtain,SubGrade,SubId,Maxi,showInMarksheet From Resultentry Where Sid=" + Sid +
                                       " and choice=1 And ResultId=" + ds1.Tables[0].Rows[0]["Term2ResultId"].ToString() +
                                       " ANd SubId=" + ds2.Tables[0].Rows[i]["SubId"].ToString();
                                ds3 = dbCon.GetDataSet(strSql);
                                if (ds3 != null && ds3.Tables[0] != null && ds3.Tables[0].Rows.Count > 0)
                                {
                                    if (ModMain.gvarMarkinDecimal == 0 || IsTotalAsTermTotal==true )
                                    {
                                        obtain2 = objCommon.RoundingNumber(objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["Obtain"]), 0);                                        
                                    }
                                    else
                                    {
                                        obtain2 = objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["Obtain"]);                                        
                                    }
                                    grade2 = objCommon.checknullstring(ds3.Tables[0].Rows[0]["SubGrade"]);
                                    maxi2 = objCommon.checknullstring(ds3.Tables[0].Rows[0]["Maxi"]);
                                    print2 = objCommon.checknullint(ds3.Tables[0].Rows[0]["showInMarksheet"]);
                                    
                                    if (ModMain.gvarMarkinDecimal == 0 || IsTotalAsTermTotal == true)
                                    {
                                        GTermtot += Convert.ToInt32(objCommon.RoundingNumber(objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["Obtain"]), 0));
                                    }
                                    else
                                    {
                                        GTermtot += objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["Obtain"]);                                        
                                    }
                                    
                                    termtot += Convert.ToInt32(objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["Maxi"]));
                                }

                                // With marks 38 and 42 found, the subject is graded on 80 out of
                                // 100. When GTermtot is 0 (no term row found, or both obtains 0)
                                // the combined row's own Obtain is graded instead and term2Forsubj
                                // stays 0.
                                if (GTermtot != 0 )
                                {
                                    term1Forsubj = GTermtot;
                                    term2Forsubj = termtot;
                                }
                                else
                                {
                                    term1Forsubj = objCommon.checknullDecimal(ds2.Tables[0].Rows[i]["Obtain"].ToString());                                    
                                }

                                // The grade string is read for the combined result, not for either
                                // term, so the total is graded on the combined result's scale.
                                strSql = "Select SubGradeString From ResultSetting Where StdId=" + stdid +
                                         " AND ResultId=" + RESULTD +
                                         " ANd SubId=" + ds2.Tables[0].Rows[i]["SubId"].ToString();
                                dsSubjectGradeString = dbCon.GetDataSet(strSql);

                                if (dsSubjectGradeString != null && dsSubjectGradeString.Tables[0] != null && dsSubjectGradeString.Tables[0].Rows.Count > 0)
                                {
                                    subGradeString = dsSubjectGradeString.Tables[0].Rows[0]["SubGradeString"].ToString();
                                }
                                else
                                {
                                    subGradeString = "";
                                }

                                if (subGradeString.Length > 0)
                                {
                                    // Example: "OM >= 75,A;OM >= 60,B;C" gives thresholds 75 and
                                    // 60 with grades A and B for the first two parts; the third
                                    // part has no prefix, so its threshold stays 0 and it takes
                                    // the text after the last ';', here C.
                                    terms = subGradeString.Split(';');
                                    thresholds = new double[terms.GetUpperBound(0) + 1];
                                    grades = new string[terms.GetUpperBound(0) + 1];
                                    markPrefix = string.Empty;
                                    markPrefix = "OM >= ";
                                    for (int j = terms.GetLowerBound(0); j <= terms.GetUpperBound(0); j++)
                                    {
                                        string strFromSubjectGradeString = terms[j];
                                        if (strFromSubjectGradeString.IndexOf(markPrefix, 0) >= 0)
                                        {
                                            // For the part "OM >= 75,A" the prefix starts at 0 and
                                            // is 6 long, the comma is at 8, so the arguments give
                                            // start 6 and length 2, the threshold text between
                                            // prefix and comma.
                                            thresholds[j] = objCommon.checknullint(Mid(strFromSubjectGradeString, strFromSubjectGradeString.IndexOf(markPrefix, 0) + markPrefix.Length, strFromSubjectGradeString.IndexOf(",", 0) - (strFromSubjectGradeString.IndexOf(markPrefix, 0) + markPrefix.Length)));
                                            // The grade is taken only when a comma follows
                                            // position 0; the arguments for "OM >= 75,A" give
                                            // start 9 and length 1.
                                            if (strFromSubjectGradeString.IndexOf(",") > 0)
                                            {
                                                grades[j] = Mid(strFromSubjectGradeString, strFromSubjectGradeString.IndexOf(",", 0) + 1, strFromSubjectGradeString.Length - (strFromSubjectGradeString.IndexOf(",", 0) + 1));
                                            }
                                        }
                                        else
                                        {
                                            // Every part without the prefix gets the same fallback
                                            // grade, the text after the string's last ';'.
                                            grades[j] = subGradeString.Substring(subGradeString.LastIndexOf(";", subGradeString.Length) + 1);
                                        }
                                    }
                                }
                                if (subGradeString.Length > 0)
                                {
                                    // Only with decimal marks on and the flag off is the total
                                    // graded unrounded; otherwise it is rounded to a whole number
                                    // first.
                                    if (ModMain.gvarMarkinDecimal == 1 && IsTotalAsTermTotal == false)
                                    {
                                        termGrade = GetSubjectGrade(thresholds, grades, term1Forsubj);
                                    }
                                    else
                                    {
                                        termGrade = GetSubjectGrade(thresholds, grades, objCommon.RoundingNumber(term1Forsubj, 0));
                                    }
                                }
                                else
                                {
                                    termGrade = "";
                                }

                                string updQry;

                                // Grade, maximum and print columns are added only when non-empty
                                // or non-zero, so existing values are kept for a term that was not
                                // found. Each clause ends with a comma, so TermTotalGrade closes
                                // the list without one.
                                updQry = "Update resultentry set ";
                                if (grade1 != "")
                                {
                                    updQry = updQry + " Term1Grade = '" + EscapeSqlText(grade1) + "',";
                                }

                                if (ModMain.gvarMarkinDecimal == 0 || IsTotalAsTermTotal == true)
                                {
                                    // Term1Obtain and Term2Obtain are always written, as 0 when
                                    // the term row was not found.
                                    updQry = updQry + " Term1Obtain ='" + obtain1 + "'," ;
                                }
                                else
                                {
                                    updQry = updQry + " Term1Obtain ='" + obtain1 + "'," ;
                                }

                                if (maxi1 != "")
                                {
                                    updQry = updQry + " Term1Max = '" + EscapeSqlText(maxi1) + "',";
                                }

                                if (print1 != 0)
                                {
                                    updQry = updQry + " Term1Print = '" + print1 + "',";
                                }

                                if (ModMain.gvarMarkinDecimal == 0 || IsTotalAsTermTotal == true)
                                {
                                    updQry = updQry + " Term2Obtain ='" + obtain2 + "'," ;
                                }
                                else
                                {
                                    updQry = updQry + " Term2Obtain ='" + obtain2 + "'," ;
                                }

                                if (grade2 != "")
                                {
                                    updQry = updQry + " Term2Grade = '" + EscapeSqlText(grade2) + "',";
                                }

                                if (maxi2 != "")
                                {
                                    updQry = updQry + " Term2Max = '" + EscapeSqlText(maxi2) + "',";
                                }

                                if (print2 != 0 )
                                {
                                    updQry = updQry + " Term2Print = '" + print2 + "',";
                                }

                                // TermTotal and TermMax both come from the two term rows when
                                // their obtains sum to a non-zero value.
                                if (GTermtot != 0)
                                {
                                    updQry = updQry + " TermTotal = '" + GTermtot  + "'";
                                    updQry = updQry + ", TermMax = '" + termtot + "',";
                                }
                                else
                                {
                                    // Otherwise TermTotal copies the row's own Obtain and TermMax
                                    // is left unchanged.
                                    updQry = updQry + " TermTotal = '" + EscapeSqlText(ds2.Tables[0].Rows[i]["Obtain"].ToString()) + "',";
                                }

                                updQry = updQry + " TermTotalGrade = '" + EscapeSqlText(termGrade)  + "'";

                                // resultEntryId restricts the UPDATE to the single row taken from
                                // the loop.
                                updQry = updQry + " where Sid =" + Sid + " AND resultid=" + RESULTD + " and resultEntryId=" + ds2.Tables[0].Rows[i]["resultEntryId"].ToString();
                                // GetDataSet is also used to run UPDATE and DELETE statements
                                // throughout this file.
                                dbCon.GetDataSet(updQry);

                            }
                        }

                        // The student's summary row of the combined result is updated only if it
                        // exists; GTermtot and termtot are reset to sum whole-result totals now.
                        strSql = "select * from FinalResult where Sid =" + Sid + " AND resultid=" + RESULTD;
                        GTermtot = 0;
                        termtot = 0;
                        ds2 = dbCon.GetDataSet(strSql);
                        if (ds2 != null && ds2.Tables[0] != null && ds2.Tables[0].Rows.Count > 0)
                        {
                            strSql = "Select TotalObtain,Grade,TotalMark From FinalResult Where Sid=" + Sid +
                                    " And ResultId=" + ds1.Tables[0].Rows[0]["Term1ResultId"].ToString();
                            ds3 = dbCon.GetDataSet(strSql);
                            string updQry;
                            if (ds3 != null && ds3.Tables[0] != null && ds3.Tables[0].Rows.Count > 0)
                            {
                                
                                // With the flag set, the term obtain shown is recomputed as the
                                // sum of rounded subject marks with Include=1, while GTermtot
                                // still adds the stored TotalObtain, rounded.
                                if (IsTotalAsTermTotal == true)
                                {
                                    strSql = "Select sum(round(Obtain,0)) AS TotalObtain from ResultEntry where sid =" + Sid +
                                        " And ResultId=" + ds1.Tables[0].Rows[0]["Term1ResultId"].ToString() + " And Include=1";

                                    dsTerv = dbCon.GetDataSet(strSql);
                                    if (dsTerv != null && dsTerv.Tables[0] != null && dsTerv.Tables[0].Rows.Count > 0)
                                    {
                                        obtain1 = objCommon.RoundingNumber(objCommon.checknullDecimal(dsTerv.Tables[0].Rows[0]["TotalObtain"]), 0);
                                    }
                                }
                                else
                                {
                                    obtain1 = objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["TotalObtain"]);
                                }

                                grade1 = ds3.Tables[0].Rows[0]["Grade"].ToString();
                                maxi1 = ds3.Tables[0].Rows[0]["TotalMark"].ToString();
                                if (IsTotalAsTermTotal == true)
                                {
                                    GTermtot += objCommon.RoundingNumber(objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["TotalObtain"]), 0);
                                }
                                else
                                {
                                    GTermtot += objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["TotalObtain"]);
                                }
                                // termtot sums the TotalMark of both terms, e.g. 500 and 500 give
                                // 1000.
                                termtot += objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["TotalMark"]);
                            }
                            strSql = "Select  TotalObtain,Grade,TotalMark From FinalResult Where Sid=" + Sid +
                                   " And ResultId=" + ds1.Tables[0].Rows[0]["Term2ResultId"].ToString();
                            ds3 = dbCon.GetDataSet(strSql);
                            if (ds3 != null && ds3.Tables[0] != null && ds3.Tables[0].Rows.Count > 0)
                            {
                               
                                if (IsTotalAsTermTotal == true)
                                {
                                    strSql = "Select sum(round(Obtain,0)) AS TotalObtain from ResultEntry where sid =" + Sid +
                                        " And ResultId=" + ds1.Tables[0].Rows[0]["Term2ResultId"].ToString() + " And Include=1";

                                    dsTerv = dbCon.GetDataSet(strSql);
                                    if (dsTerv != null && dsTerv.Tables[0] != null && dsTerv.Tables[0].Rows.Count > 0)
                                    {
                                        obtain2 = objCommon.RoundingNumber(objCommon.checknullDecimal(dsTerv.Tables[0].Rows[0]["TotalObtain"]), 0);
                                    }
                                }
                                else
                                {
                                    obtain2 = objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["TotalObtain"]);

                                }
                                grade2 = ds3.Tables[0].Rows[0]["Grade"].ToString();
                                maxi2 = ds3.Tables[0].Rows[0]["TotalMark"].ToString();
                                if (IsTotalAsTermTotal == true)
                                {
                                    GTermtot += objCommon.RoundingNumber(objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["TotalObtain"]), 0);
                                }
                                else
                                {
                                    GTermtot += objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["TotalObtain"]);
                                }
                                
                                termtot += objCommon.checknullDecimal(ds3.Tables[0].Rows[0]["TotalMark"]);
                            }
                            // Since term1Forsubj takes GTermtot, the else branch below writes
                            // TermTotal as 0.
                            term1Forsubj = GTermtot;
                            // All six term columns are written here, without the per-column checks
                            // used for the subject rows.
                            updQry = "Update FinalResult set ";                             
                            updQry = updQry + " Term1Obtain ='" + obtain1 + "',";
                             updQry = updQry + " Term1Grade = '" + EscapeSqlText(grade1) + "',";
                            updQry = updQry + " Term1Max = '" + EscapeSqlText(maxi1) + "',";
                            updQry = updQry + " Term2Obtain ='" + obtain2 + "',";
                            updQry = updQry + " Term2Grade = '" + EscapeSqlText(grade2) + "',";
                            updQry = updQry + " Term2Max = '" + EscapeSqlText(maxi2) + "',";
                            // TermTotalMax is written only together with a non-zero TermTotal.
                            if(GTermtot !=0)
                            {
                                updQry = updQry + " TermTotal = '" + GTermtot + "'";
                                updQry = updQry + ", TermTotalMax = '" + termtot + "'";
                            }
                            else
                            {
                                updQry = updQry + " TermTotal = '" + term1Forsubj + "'";
                            }

                            updQry = updQry + " where Sid =" + Sid + " AND resultid=" + RESULTD;
                            dbCon.GetDataSet(updQry);
                        }
                    }
                }
                // This block runs whenever TotalAsTermTotal is set, even if IsTermWiseResult was
                // off and no term columns were filled above.
                if (IsTotalAsTermTotal == true)
                {
                    // Copies each subject's term total and term maximum into its own Obtain and
                    // maxi for this student and result.
                    strSql = "Update ResultEntry set Obtain=TermTotal,maxi=TermMax Where stdId=" + stdid +
                                " And ResultId=" + RESULTD +
                                " And Sid =" + Sid;
                    dbCon.GetDataSet(strSql);

                    // TotalObtain must be updated before the next statement, which divides it by
                    // the term maximum.
                    strSql = "Update FinalResult set TotalObtain = isnull(Term1Obtain,0) + isnull(Term2Obtain,0), TotalMark=TermtotalMax Where stdId=" + stdid +
                            " And ResultId=" + RESULTD+
                            " And Sid =" + Sid;
                       dbCon.GetDataSet(strSql);

                       // Example: TotalObtain 900 with TermtotalMax 1000 gives 90; rows with
                       // TermtotalMax 0 or NULL are skipped, so no division by zero happens.
                       strSql = "Update FinalResult set Percentage = TotalObtain/TermtotalMax*100 Where TermtotalMax > 0 and stdId=" + stdid +
                          " And ResultId=" + RESULTD +
                          " And Sid =" + Sid;
                       dbCon.GetDataSet(strSql);

                }

               
            }
            catch (Exception ex)
            {
                // Statements already run before an exception stay applied, as this method opens no
                // transaction.
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Sets the overall grade of one student's FinalResult row, in the current department, from
        /// the percentage and the standard's overall grade formula; with no formula the grade is
        /// written as empty text.
        /// </summary>
        public static void updateResultGrade(int sid, int Resultid)
        {
            try
            {
                string strOverAllGradeFormula;
                string[] formulaParts;
                double[] thresholds = new double[0];
                string[] grades = new string[0];
                string markPrefix;
                string cond2 = "";
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DbConnect dbCon = new DbConnect();

                Common objCommon = new Common();
                
                int v;
                string cond1;

                // DeptId comes from AppGlobel.Cache; only the first returned row's STDID is used
                // to find the formula.
                cond1 = "Select finalResultId, status, percentage, grade ,stdId from finalResult " +
                        " where sId = " + sid + " and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() ;

                ds1 = dbCon.GetDataSet(cond1);

                if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                {
                    // The formula is looked up by the student's standard and the result, from
                    // resultWeightAGE.
                    cond1 = "select resultweightId, gradeFormula from resultWeightAGE " +
                            " where stdId = " + ds1.Tables[0].Rows[0]["STDID"].ToString() +
                            " and resultId = " + Resultid;

                    ds2 = dbCon.GetDataSet(cond1);

                    if (ds2 != null && ds2.Tables[0] != null && ds2.Tables[0].Rows.Count > 0)
                    {
                        strOverAllGradeFormula = ds2.Tables[0].Rows[0]["gradeFormula"].ToString();
                        // A non-empty formula must begin with PERCENT; anything else stops the
                        // method before any grade is written.
                        if (strOverAllGradeFormula.Length > 0)
                        {
                            strOverAllGradeFormula = strOverAllGradeFormula.Trim();
                            try
                            {
                                // Substring(0, 7) throws for formulas shorter than seven
                                // characters; the catch below gives the same message, sets both
                                // error flags and returns.
                                if (strOverAllGradeFormula.Substring(0, 7) != "PERCENT")
                                {
                                    MessageBox.Show("Please Check Over ALL Grade Formula Of ResultSetting : " + strOverAllGradeFormula);
                                    ModMain.gVarExamErrFlg = true;
                                    gVarExamErrFlg = true;
                                    return;
                                }
                            }
                            catch
                            {
                                MessageBox.Show("Please Check Over ALL Grade Formula Of ResultSetting : " + strOverAllGradeFormula);
                                ModMain.gVarExamErrFlg = true;
                                gVarExamErrFlg = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // With no weight row the formula is empty, so the grade below is written
                        // as empty text.
                        strOverAllGradeFormula = "";
                    }

                    

                    cond2 = "";
                    if (strOverAllGradeFormula.Length > 0)
                    {
                        // Example: "PERCENT >=90,A1;PERCENT >=75,A2;B" gives thresholds 90 and 75
                        // with grades A1 and A2. The prefix has no trailing space, so for "PERCENT
                        // >=90,A1" the arguments give start 10 and length 2.
                        formulaParts = strOverAllGradeFormula.Split(';');
                        thresholds = new double[formulaParts.GetUpperBound(0) + 1];
                        grades = new string[formulaParts.GetUpperBound(0) + 1];
                        markPrefix = string.Empty;
                        markPrefix = "PERCENT >=";
                        for (v = formulaParts.GetLowerBound(0); v <= formulaParts.GetUpperBound(0); v++)
                        {
                            string strFromSubjectGradeString = formulaParts[v];
                            if ( strFromSubjectGradeString.IndexOf(markPrefix, 0) >= 0)
                            {
								thresholds[v] = objCommon.checknullDecimal(Mid(strFromSubjectGradeString, strFromSubjectGradeString.IndexOf(markPrefix, 0) + markPrefix.Length, strFromSubjectGradeString.IndexOf(",", 0) - (strFromSubjectGradeString.IndexOf(markPrefix, 0) + markPrefix.Length)));
                                if (strFromSubjectGradeString.IndexOf(",", 1) > 0)
                                {
                                    grades[v] = Mid(strFromSubjectGradeString, strFromSubjectGradeString.IndexOf(",", 0) + 1, strFromSubjectGradeString.Length - (strFromSubjectGradeString.IndexOf(",", 0) + 1));
                                }
                            }
                            else
                            {
                                // Unlike the subject grade strings, a part without the prefix
                                // becomes a grade as a whole, so "B" above gets grade B with
                                // threshold 0.
                                grades[v] = strFromSubjectGradeString;
                            }
                        }
                        // The percentage is graded as stored with decimal marks on, and rounded to
                        // a whole number otherwise.
                        if(ModMain.gvarMarkinDecimal == 1)
                            cond2 = GetSubjectGrade(thresholds, grades, objCommon.checknullDecimal(ds1.Tables[0].Rows[0]["percentage"]));
                        else
                            cond2 = GetSubjectGrade(thresholds, grades, objCommon.RoundingNumber(objCommon.checknullDecimal(ds1.Tables[0].Rows[0]["percentage"]),0));
                    }
                    // Runs whenever the FinalResult row exists, so an empty formula clears any
                    // grade set earlier.
                    cond1 = "Update FinalResult set grade = '" + EscapeSqlText(cond2) + "' where sId = " + sid + " and resultId = " + Resultid + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    dbCon.GetDataSet(cond1);

                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Regrades every subject of one student in one result from that subject's grade string,
        /// writes the grade to the subject's rows in the current department, blanks it again for
        /// choice=0 rows, and optionally copies grades into markInword.
        /// </summary>
        public static void updateSubjectGrade(int Sid,int Resultid)
        {
            try
            {
                string strSubjectGradeFormula;
                string[] formulaParts;
                double[] thresholds;
                string[] grades;
                string markPrefix;
                string cond2 = "";
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DataSet ds4 = new DataSet();
                DbConnect dbCon = new DbConnect();

                Common objCommon = new Common();
                
                int v;
                string cond1;

                // This list is not filtered by department or showSubGrade; a subject that appears
                // in several rows is processed once per row with the same outcome.
                cond1 = " select resultEntryId, subid  from resultEntry where resultEntry.sId = " + Sid +
                        " and resultEntry.resultId = " + Resultid; 
                ds4 = dbCon.GetDataSet(cond1);
               if (ds4 != null && ds4.Tables[0] != null && ds4.Tables[0].Rows.Count > 0)
               {
                   for (int i1 = 0; i1 < ds4.Tables[0].Rows.Count; i1++)
                   {
                       // Only subjects with showSubGrade = 1 in the current department go on; for
                       // the others the stored grade is left as it is.
                       cond1 = "Select resultEntryId, stdId, subGrade ,OBTAIN from resultEntry " +
                                " where sId = " + Sid + " and resultId = " + Resultid +
                                " and deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                           " and subId = " + ds4.Tables[0].Rows[i1]["subid"].ToString() +
                           " and showSubGrade = 1 ";
                       ds1 = dbCon.GetDataSet(cond1);

                       if (ds1 != null && ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
                       {
                           // The grade string is keyed by the standard of the first matching row,
                           // the result and the subject.
                           cond1 = "select resultSettingId, subGradeString,ShowSubGrade from resultSetting " +
                                   " where stdId = " + ds1.Tables[0].Rows[0]["STDID"].ToString() +
                                   " and resultId = " + Resultid + " and subId = " + ds4.Tables[0].Rows[i1]["subid"].ToString();

                           ds2 = dbCon.GetDataSet(cond1);

                           if (ds2 != null && ds2.Tables[0] != null && ds2.Tables[0].Rows.Count > 0)
                           {
                               strSubjectGradeFormula = ds2.Tables[0].Rows[0]["subGradeString"].ToString();
                           }
                           else
                           {
                               strSubjectGradeFormula = "";
                           }

                           cond2 = "";
                           // An empty grade string skips the subject entirely, leaving its stored
                           // grade unchanged.
                           if (strSubjectGradeFormula.Length > 0)
                           {
                               formulaParts = strSubjectGradeFormula.Split(';');
                               thresholds = new double[formulaParts.GetUpperBound(0) + 1];
                               grades = new string[formulaParts.GetUpperBound(0) + 1];
                               markPrefix = string.Empty;
                               markPrefix = "OM >= ";
                               for (v = formulaParts.GetLowerBound(0); v <= formulaParts.GetUpperBound(0); v++)
                               {
                                   string strFromSubjectGradeString = formulaParts[v];
                                   if ( strFromSubjectGradeString.IndexOf(markPrefix, 0) >= 0)
                                   {
                                       // int.Parse throws on a threshold that is not a whole
                                       // number, e.g. "7.5"; the outer catch then shows the error
                                       // and the remaining subjects are not graded.
                                       thresholds[v] = int.Parse(Mid(strFromSubjectGradeString, strFromSubjectGradeString.IndexOf(markPrefix, 0) + markPrefix.Length, strFromSubjectGradeString.IndexOf(",", 0) - (strFromSubjectGradeString.IndexOf(markPrefix, 0) + markPrefix.Length)));
                                       if (strFromSubjectGradeString.IndexOf(",", 1) > 0)
                                       {
                                           grades[v] = Mid(strFromSubjectGradeString, strFromSubjectGradeString.IndexOf(",", 0) + 1, strFromSubjectGradeString.Length - (strFromSubjectGradeString.IndexOf(",", 0) + 1));
                                       }
                                   }
                                   else
                                   {
                                       // The fallback grade is requested with a length of 1 from
                                       // just after the last ';', so only one character of the
                                       // last part is asked for.
                                       grades[v] =  Mid(strSubjectGradeFormula, strSubjectGradeFormula.LastIndexOf(";") + 1, 1);
                                   }
                               }
                               // Only the first matching row's obtain is graded, rounded unless
                               // decimal marks are on.
                               if (ModMain.gvarMarkinDecimal == 1)
                                   cond2 = GetSubjectGrade(thresholds, grades, objCommon.checknullDecimal(ds1.Tables[0].Rows[0]["obtain"]));
                               else
                                   cond2 = GetSubjectGrade(thresholds, grades, objCommon.RoundingNumber(objCommon.checknullDecimal(ds1.Tables[0].Rows[0]["obtain"]),0));
                               
                               // The grade goes to every row of the subject for this student,
                               // result and department, not only rows with showSubGrade = 1.
                               cond1 = " Update ResultEntry set Subgrade = '" + EscapeSqlText(cond2) +
                                       "' where sId = " + Sid +
                                       " and resultId = " + Resultid +
                                       " and subId = " + ds4.Tables[0].Rows[i1]["subid"].ToString() +
                                       " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                               dbCon.GetDataSet(cond1);

                               // This must run after the update above, since it overrides the
                               // grade just written for rows with choice=0.
                               cond1 = " Update ResultEntry set Subgrade = '' where sId = " + Sid +
                                       " and resultId = " + Resultid +
                                       " and subId = " + ds4.Tables[0].Rows[i1]["subid"].ToString() +
                                       "and choice=0 and deptId = " + AppGlobel.Cache["DeptId"].ToString(); 

                               dbCon.GetDataSet(cond1);
                           }
                       }
                   }
               }
               // Runs even when no subject was graded, and copies the grade into markInword for
               // all of the student's ShowSubGrade rows in the result, in any department.
               if (ModMain.gVarSubGradeWord == 1)
               {
                   cond1 = " update resultEntry set markInword = subGrade " +
                       " where resultEntry.resultId = " + Resultid +
                       " and sid = " + Sid +
                       " and resultEntry.ShowSubGrade = 1 ";
                   dbCon.GetDataSet(cond1);
               }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Ranks students of one result by percentage and writes sId and rank pairs into
        /// studentTemp, tagged with the current user's code; stdid 0 ranks the whole department
        /// instead of one standard.
        /// </summary>
        public static void updateRankNoStandardwise(long stdid, long RESULTD)
        {
            try
            {
                DataSet ds = new DataSet();
                string strSql;
                DbConnect dbCon = new DbConnect();
                Common objCommon = new Common();

               // The current user's rows are deleted first, so ranks from an earlier call by the
               // same user do not mix with this run.
               strSql = "delete studentTemp fROM studentTemp where addUser = " + AppGlobel.Cache["UserCode"].ToString();
               dbCon.GetDataSet(strSql);

               DataSet dsInsert = new DataSet();
               // The condition 1 = 0 returns no rows but the studentTemp columns, giving a table
               // to fill with new rows.
               strSql = "select sId,rankNo,addUser FROM studentTemp where 1 = 0";
               dsInsert = dbCon.GetDataSet(strSql);
               // i1 is the rank being handed out; i2 counts the rows ranked so far and is used
               // only in the non-unique mode.
               int i1 = 1;
               int i2 = 0;
                // Only rows that are not retests, not pending, included in rank and whose status
                // equals ModMain.mVarResultPass are ranked.
                strSql = "select finalResultId,  Percentage,sid from finalResult " +
                        " where isnull(IsReTest,0) = 0 " +
                        " And  deptId = " + AppGlobel.Cache["DeptId"].ToString()
                        + "  AND resultId = " + RESULTD + " and pending <> 1 " +
                        "  and includeInRank = 1 " +
                        "  AND STATUS = '" + EscapeSqlText(ModMain.mVarResultPass) + "'";

               if (stdid != 0)
               {
                   strSql += " and stdId = " + stdid;
               }
                // Descending order places equal percentages next to each other, which the
                // compare-with-next-row logic below relies on.
                strSql += " order by PERCENTAGE DESC ";
                ds = dbCon.GetDataSet(strSql);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    double prevPercentage;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dsInsert.Tables[0].Rows.Add();
                        dsInsert.Tables[0].Rows[0]["sId"] = ds.Tables[0].Rows[i]["SID"];
                        dsInsert.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                        // In this mode equal percentages share a rank and the next percentage gets
                        // the following number: 90, 90, 85 are ranked 1, 1, 2.
                        if (ModMain.gVarUniqueRankNo == 1)
                        {
                            prevPercentage = objCommon.checknullDecimal(ds.Tables[0].Rows[i]["Percentage"]);
                            dsInsert.Tables[0].Rows[0]["rankNO"] = i1;
                            dsInsert.Tables[0].AcceptChanges();
                            // Each student's rank is inserted at once through InsertDT rather than
                            // after the loop.
                            dbCon.InsertDT(dsInsert, "studentTemp");
                         int i2a = i + 1;
                         if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                         {
                             // The last row has no successor, so no rank change is checked for it.
                             if (ds.Tables[0].Rows.Count > i2a)
                             {
                                 if (prevPercentage != objCommon.checknullDecimal(ds.Tables[0].Rows[i2a]["Percentage"]))
                                 {
                                     i1++;
                                 }
                             }
                         }
                        }
                        else
                        {
                            // Here the rank after a tie skips the places taken: for 90, 90, 85,
                            // row 1 gets 1 with i2 = 1, row 2 gets 1 with i2 = 2 and then sets i1
                            // to 3, and row 3 gets 3.
                            i2++;
                            prevPercentage = objCommon.checknullDecimal(ds.Tables[0].Rows[i]["Percentage"]);
                            dsInsert.Tables[0].Rows[0]["rankNO"] = i1;
                            dsInsert.Tables[0].AcceptChanges();
                            dbCon.InsertDT(dsInsert, "studentTemp");
                        int i2a = i + 1;
                        if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > i2a)
                            {
                                if (prevPercentage != objCommon.checknullDecimal(ds.Tables[0].Rows[i2a]["Percentage"]))
                                {
                                    // The next rank is the count of rows ranked so far plus one,
                                    // not the previous rank plus one.
                                    i1 = i2 + 1;
                                }
                            }
                        }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows already inserted into studentTemp stay when an exception stops the loop.
                MessageBox.Show(ex.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
