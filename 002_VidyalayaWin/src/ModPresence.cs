/*
 * Computes attendance figures for one student, treating the school year as running June through
 * May: working days, present days and three kinds of absence, either for one month or for the
 * months before it. Working-day figures come from summed term tables, and the table is chosen by
 * ModMain.gPresenceStudentTerm. Day counts come from count(*) queries over dpr rows. Those queries
 * filter by student id and by a shift clause chosen from AppGlobel.Cache["LngId"]. They also
 * filter either by the month digits of readDate or by a cutoff built from the year part, the
 * two-digit month and "01". Every method is static, opens its own DbConnect and catches every
 * exception, returning 0, "0" or "" in its place.
 */
using System;
using System.Linq;

using System.Data;

namespace VidyalayaWin
{
    /// <summary>
    /// Has only static methods and no fields, so it keeps no state between calls. Each call reads
    /// ModMain, AppGlobel or a fresh Common instance at the moment it runs.
    /// </summary>
    public class modPresence
    {
        /// <summary>
        /// Returns the working days stored for one month (1 to 12) for student stdid. In mode 0 it
        /// sums all twelve month columns of stdTerm and then picks the column for monthNo. In any
        /// other mode it sums WorkingDay from the studentTerm rows of that month only.
        /// </summary>
        public static int GetWorkingDaysForMonth(int monthNo, int stdid)
        {
            // Any exception, from the connection, the SQL, a missing table or a parse, lands in
            // the catch and returns 0, so 0 also stands for a failed lookup.
            try 
            {
                
                Common objC = new Common();
                DbConnect objCon = new DbConnect(); 
                   DataSet objDS = new DataSet();
               
                int resultWD;
              
                string strShift = "";
                string stqr = "";
                int wdJan = 0;
                int wdFeb = 0;
                int wdMar = 0;
                int wdApr = 0;
                int wdMay = 0;
                int wdJun = 0;
                int wdJul = 0;
                int wdAug = 0;
                int wdSep = 0;
                int wdOct = 0;
                int wdNov = 0;
                int wdDec = 0;
                // Mode 0 reads one row that holds a yearly total for every month; any other value
                // reads only the requested month's total.
                if (ModMain.gPresenceStudentTerm == 0)
                {
                    // stdid is an int, so the concatenation puts a plain number into the SQL text.
                    // SUM adds up the columns across all stdTerm rows of the student.
                    stqr = " select  sum(wJan) as wdJan , sum(wFeb) as wdFeb ,sum(wMar) as wdMar ,sum(wApr) as wdApr,  sum(wMay) as wdMay ,sum(wJun) as wdJun ,sum(wJul) as wdJul,sum(wAug) as wdAug , sum(wSep) as wdSep,sum(wOct) as wdOct,sum(wNov) as wdNov ,sum(wDec) as wdDec  from stdTerm where stdId = " + stdid + "";


                }
                else
                {
                    // imonth is matched against the same monthNo that the switch below uses, so a
                    // value outside 1 to 12 still runs the query, and its result is then
                    // discarded.
                    stqr = " select sum(WorkingDay) as WorkingDay from studentTerm where stdId = " + stdid + " and imonth =" + monthNo + "";
                }
                objDS = objCon.GetDataSet(stqr);
                // An aggregate query without GROUP BY returns one row even when no rows match. In
                // that case the sums are NULL, and what reaches int.Parse depends on CheckNull.
                if (objDS.Tables[0].Rows.Count > 0)
                {
                    if (ModMain.gPresenceStudentTerm == 0)
                    {
                        // DataRow column lookup by name ignores case, so "WdJAN" finds the wdJan
                        // alias. If any of the twelve values is not a whole number, int.Parse
                        // throws and the catch returns 0 for every month at once.
                        wdJan = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdJAN"], true, "").ToString());
                        wdFeb = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdFEB"], true, "").ToString());
                        wdMar = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdMAR"], true, "").ToString());
                        wdApr = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdAPR"], true, "").ToString());
                        wdMay = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdMAY"], true, "").ToString());
                        wdJun = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdJUN"], true, "").ToString());
                        wdJul = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdJUL"], true, "").ToString());
                        wdAug = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdAUG"], true, "").ToString());
                        wdSep = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdSEP"], true, "").ToString());
                        wdOct = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdOCT"], true, "").ToString());
                        wdNov = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdNOV"], true, "").ToString());
                        wdDec = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdDEC"], true, "").ToString());
                    }
                    else
                    {
                        // Only the variable for monthNo is filled and the other eleven stay 0.
                        // That is enough here because the switch reads only the variable of the
                        // same month.
                        if (monthNo == 1)
                            wdJan = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 2)
                            wdFeb = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 3)
                            wdMar = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 4)
                            wdApr = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 5)
                            wdMay = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 6)
                            wdJun = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 7)
                            wdJul = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 8)
                            wdAug = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 9)
                            wdSep = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 10)
                            wdOct = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 11)
                            wdNov = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 12)
                            wdDec = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());
                    }

                    // Leading zeros in the case labels are plain decimal integers, so case 08
                    // matches monthNo 8. Example: monthNo 9 in mode 0 returns the summed wSep
                    // column.
                    switch (monthNo)
                    {
                        case 06:
                            resultWD = wdJun;
                            break;
                        case 07:
                            resultWD = wdJul;
                            break;

                        case 08:
                            resultWD = wdAug;
                            break;
                        case 09:
                            resultWD = wdSep;
                            break;
                        case 10:
                            resultWD = wdOct;
                            break;
                        case 11:
                            resultWD = wdNov;
                            break;
                        case 12:
                            resultWD = wdDec;
                            break;
                        case 01:
                            resultWD = wdJan;
                            break;
                        case 02:
                            resultWD = wdFeb;
                            break;
                        case 03:
                            resultWD = wdMar;
                            break;
                        case 04:
                            resultWD = wdApr;
                            break;
                        case 05:
                            resultWD = wdMay;
                            break;
                        // A monthNo outside 1 to 12, such as 0 or 13, ends here and gives 0.
                        default:
                            resultWD = 0;
                            break;
                    }
                }
                else
                {
                    // Kept for an empty result table; with the aggregate queries above, the row
                    // count is normally 1.
                    resultWD = 0;
                }
                return resultWD;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds the first day of monthNo as text. The account year string is split on ':', and
        /// its second part is split on '-'. Months 6 to 12 take the first piece and months 1 to 5
        /// the second, then the two-digit month and "01" are appended. For monthNo 3 the result is
        /// the second piece followed by "0301".
        /// </summary>
        public static string GetMinDateForMonth(int monthNo)
        {
            try
            {
                 // gVarAccountYear is read from a new Common instance, so the value is whatever
                 // Common provides when it is constructed.
                 Common objC = new Common(); string dBYear = objC.gVarAccountYear;
                string endDat;
                string minDate;
                string sYr;
                // If the string has no ':', index 1 is out of range. The catch then returns "0"
                // rather than a date string.
                sYr = dBYear.Split(':')[1];
                // Months 6 to 12 belong to the first year of the cycle and months 1 to 5 to the
                // second, which matches the June-first ordering used in
                // GetWorkingDaysUptoLastMonth.
                if (monthNo >= 6 && monthNo <= 12)
                {
                    endDat = sYr.Split('-')[0];
                }
                else
                {
                    endDat = sYr.Split('-')[1];
                }
                // {0:00} pads single-digit months, so 7 becomes "07". For months 1 to 12 the
                // suffix is always four digits.
                minDate = endDat + string.Format("{0:00}", monthNo)+"01";

                return minDate;
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Returns the working days from June up to, but not including, monthNo. It runs the same
        /// query and parsing as GetWorkingDaysForMonth, then adds up the earlier months of the
        /// June-to-May cycle.
        /// </summary>
        public static int GetWorkingDaysUptoLastMonth(int monthNo, int stdid)
        {
            try
            {

                Common objC = new Common();
                DbConnect objCon = new DbConnect();
                DataSet objDS = new DataSet();

                int resultWD;

                string strShift = "";
                string stqr = "";
                int wdJan = 0;
                int wdFeb = 0;
                int wdMar = 0;
                int wdApr = 0;
                int wdMay = 0;
                int wdJun = 0;
                int wdJul = 0;
                int wdAug = 0;
                int wdSep = 0;
                int wdOct = 0;
                int wdNov = 0;
                int wdDec = 0;
                // The mode flag selects the query here and is read again below to choose how
                // columns are read, so both reads must agree within one call.
                if (ModMain.gPresenceStudentTerm == 0)
                {
                  
                    stqr = " select  sum(wJan) as wdJan , sum(wFeb) as wdFeb ,sum(wMar) as wdMar ,sum(wApr) as wdApr,  sum(wMay) as wdMay ,sum(wJun) as wdJun ,sum(wJul) as wdJul,sum(wAug) as wdAug , sum(wSep) as wdSep,sum(wOct) as wdOct,sum(wNov) as wdNov ,sum(wDec) as wdDec  from stdTerm where stdId = " + stdid + "";


                }
                else
                {
                    stqr = " select sum(WorkingDay) as WorkingDay from studentTerm where stdId = " + stdid + " and imonth =" + monthNo + "";
                }
                objDS = objCon.GetDataSet(stqr);
                // The aggregate query returns one row even with no matching stdTerm rows, so this
                // branch is normally taken.
                if (objDS.Tables[0].Rows.Count > 0)
                {
                    if (ModMain.gPresenceStudentTerm == 0)
                    {
                        wdJan = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdJAN"], true, "").ToString());
                        wdFeb = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdFEB"], true, "").ToString());
                        wdMar = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdMAR"], true, "").ToString());
                        wdApr = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdAPR"], true, "").ToString());
                        wdMay = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdMAY"], true, "").ToString());
                        wdJun = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdJUN"], true, "").ToString());
                        wdJul = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdJUL"], true, "").ToString());
                        wdAug = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdAUG"], true, "").ToString());
                        wdSep = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdSEP"], true, "").ToString());
                        wdOct = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdOCT"], true, "").ToString());
                        wdNov = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdNOV"], true, "").ToString());
                        wdDec = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WdDEC"], true, "").ToString());
                    }
                    else
                    {
                        if (monthNo == 1)
                            wdJan = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 2)
                            wdFeb = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 3)
                            wdMar = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 4)
                            wdApr = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 5)
                            wdMay = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 6)
                            wdJun = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 7)
                            wdJul = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 8)
                            wdAug = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 9)
                            wdSep = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 10)
                            wdOct = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 11)
                            wdNov = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());

                        if (monthNo == 12)
                            wdDec = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDS.Tables[0].Rows[0]["WorkingDay"], true, "").ToString());
                    }

                    // Each case adds the months from June through the month before monthNo.
                    // Example: monthNo 9 gives wdJun + wdJul + wdAug, and monthNo 1 adds June
                    // through December.
                    switch (monthNo)
                    {
                        // June opens the cycle, so there are no earlier months to add.
                        case 06:
                            resultWD = 0;
                            break;
                        case 07:
                            resultWD = wdJun;
                            break;

                        case 08:
                            resultWD = wdJun + wdJul;
                            break;
                        case 09:
                            resultWD = wdJun + wdJul + wdAug;
                            break;
                        case 10:
                            resultWD = wdJun + wdJul + wdAug + wdSep;
                            break;
                        case 11:
                            resultWD = wdJun + wdJul + wdAug + wdSep + wdOct;
                            break;
                        case 12:
                            resultWD = wdJun + wdJul + wdAug + wdSep + wdOct + wdNov;
                            break;
                        case 01:
                            resultWD = wdJun + wdJul + wdAug + wdSep + wdOct + wdNov + wdDec;
                            break;
                        case 02:
                            resultWD = wdJun + wdJul + wdAug + wdSep + wdOct + wdNov + wdDec + wdJan;
                            break;
                        case 03:
                            resultWD = wdJun + wdJul + wdAug + wdSep + wdOct + wdNov + wdDec + wdJan + wdFeb;
                            break;
                        case 04:
                            resultWD = wdJun + wdJul + wdAug + wdSep + wdOct + wdNov + wdDec + wdJan + wdFeb + wdMar;
                            break;
                        // May, the last month of the cycle, adds the eleven months from June
                        // through April.
                        case 05:
                            resultWD = wdJun + wdJul + wdAug + wdSep + wdOct + wdNov + wdDec + wdJan + wdFeb + wdMar + wdApr;
                            break;
                        // A monthNo outside 1 to 12 gives 0.
                        default:
                            resultWD = 0;
                            break;
                    }
                }
                else
                {
                    resultWD = 0;
                }
                return resultWD;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Counts dpr rows with Present = 1 for student Sid whose readDate falls in monthNo. It
        /// also restricts the rows by shift and by the Student admission and leaving columns, where
        /// a DateOfLeaving of 0 passes the leaving check.
        /// </summary>
        public static int GetPresentDaysForMonth(int monthNo, int Sid)
        {
            try
            { 
                Common objC = new Common();
                DbConnect objCon = new DbConnect(); 
                string sSQL;

                int retValue = 0;
                DataSet objDs = new DataSet();
               
                string strShift;
            
                // LngId "1" selects shift 1 and any other value selects shift 2. Rows whose
                // ShiftId is NULL or 0 are counted under both.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    strShift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                else
                {
                    strShift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                // In SQL Server, STR renders a number right-aligned in ten characters, so an
                // eight-digit readDate gets two leading spaces. Characters 7 and 8 are then its
                // fifth and sixth digits, the month position in the layout that the cutoff strings
                // in this class use. That text is compared with the number monthNo, so "03"
                // matches 3.
                sSQL = " select count(*) from dpr where " + strShift + " and DPR.SID = " + Sid + " and SUBSTRING(str(DPR.readDate),7,2) =  " + monthNo + " and Dpr.Present = 1 And SId in (select Sid from Student Where Admissiondate <= ReadDate And (DateOfLeaving >= ReadDate OR dateofleaving = 0)) ";   objDs = objCon.GetDataSet(sSQL);
                // retValue stays 0 unless Checknullds accepts the DataSet; only then is the single
                // count cell read through checknullint.
                if (objC.Checknullds(objDs))
                {
                    retValue = objC.checknullint(objDs.Tables[0].Rows[0][0]);
                }
                return retValue;
            }
            catch
            {
                return 0;

            }
        }

        /// <summary>
        /// Counts present days dated before the first of monthNo, with the same shift and
        /// enrollment filters as GetPresentDaysForMonth. The query sets no lower date bound, so
        /// every earlier present row of the student counts.
        /// </summary>
        public static int GetPresentDaysUptoLastMonth(int monthNo, int Sid)
        {
            try
            { 
                Common objC = new Common();
                DbConnect objCon = new DbConnect(); 
                string fDt;
                string sSQL;
                string st;
                int retValue;
                DataSet objDs = new DataSet();
              
                string strShift;

                // Unlike GetMinDateForMonth, this splits gVarAccountYear directly on '-' with no
                // ':' step. The cutoff therefore uses the raw pieces of that string.
                string acYear = objC.gVarAccountYear;
                // Months 6 to 12 take the first piece and months 1 to 5 the second. Example:
                // monthNo 10 gives the first piece followed by "1001", and monthNo 2 gives the
                // second piece followed by "0201".
                if (monthNo >= 6 && monthNo <= 12)
                {
                    fDt = acYear.Split('-')[0];
                }
                else
                {
                    fDt = acYear.Split('-')[1];
                }
                // fDt is placed in the SQL without quotes, so readDate is compared with it as a
                // number.
                fDt = fDt + string.Format("{0:00}", monthNo)+"01";
                retValue = 0;
                objDs = new DataSet();
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    strShift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                else
                {
                    strShift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                sSQL = " select count(*) from dpr where " + strShift + " and DPR.SID = " + Sid + " and DPR.readDate <  " + fDt + " and Dpr.Present = 1 And SId in (select Sid from Student Where Admissiondate <= ReadDate And (DateOfLeaving >= ReadDate OR dateofleaving = 0))";
                objDs = objCon.GetDataSet(sSQL);
                // count(*) returns exactly one row whenever the query runs, so this reads that
                // single cell.
                if (objDs.Tables[0].Rows.Count > 0)
                {
                    // If CheckNull's text is not a whole number, int.Parse throws and the catch
                    // returns 0.
                    retValue = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDs.Tables[0].Rows[0][0], true, "").ToString());
                }
                return retValue;
            }
            catch
            {
                return 0;

            }
        }

        /// <summary>
        /// Counts dpr rows for Sid in monthNo with Present = 0 and LeaveTypeNo 1.
        /// GetAbsentDaysUptoLastMonth and GetAbsentDateForMonth filter on the same value. Unlike
        /// the present-day counts, no admission or leaving-date filter is applied.
        /// </summary>
        public static int GetAbsentDaysForMonth(int monthNo, int Sid)
        {
            try
            { 
                string sSQL;

                int retValue = 0;
                DataSet objDs = new DataSet();
                DbConnect objCon = new DbConnect(); 
                string strShift;
                // Same shift choice as the present-day counts: "1" selects shift 1, anything else
                // shift 2, and NULL or 0 shifts match both.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    strShift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                else
                {
                    strShift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                // Month matching uses the same STR and SUBSTRING extraction as
                // GetPresentDaysForMonth.
                sSQL = " select count(*) from dpr where " + strShift + " and DPR.SID = " + Sid + " and SUBSTRING(str(DPR.readDate),7,2) =  " + monthNo + " and Dpr.Present = 0 and Dpr.LeaveTypeNo =  1 ";        objDs = objCon.GetDataSet(sSQL);
                if (objDs.Tables[0].Rows.Count > 0)
                {
                    retValue = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDs.Tables[0].Rows[0][0], true, "").ToString());
                }
                return retValue;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same as GetAbsentDaysForMonth but counts LeaveTypeNo 2, the value
        /// GetOfficialLeaveUptoLastMonth also uses.
        /// </summary>
        public static int GetOfficialLeaveForMonth(int monthNo, int Sid)
        {
            try
            { 
                string sSQL;

                int retValue = 0;
                DataSet objDs = new DataSet();
                DbConnect objCon = new DbConnect(); 
                string strShift;
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    strShift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                else
                {
                    strShift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }

                // Only the LeaveTypeNo literal differs from the absent and sick queries, so the
                // three counts for a month never share a row.
                sSQL = " select count(*) from dpr where " + strShift + " and DPR.SID = " + Sid + " and SUBSTRING(str(DPR.readDate),7,2) =  " + monthNo + " and Dpr.Present = 0 and Dpr.LeaveTypeNo =  2 ";       objDs = objCon.GetDataSet(sSQL);
                if (objDs.Tables[0].Rows.Count > 0)
                {
                    retValue = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDs.Tables[0].Rows[0][0], true, "").ToString());
                }
                return retValue;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same as GetAbsentDaysForMonth but counts LeaveTypeNo 3, the value
        /// GetSickLeaveUptoLastMonth also uses.
        /// </summary>
        public static int GetSickLeaveForMonth(int monthNo, int Sid)
        {
            try
            { 
                string sSQL;

                int retValue = 0;
                DataSet objDs = new DataSet();
                DbConnect objCon = new DbConnect(); 
                string strShift;
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    strShift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                else
                {
                    strShift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                sSQL = " select count(*) from dpr where " + strShift + " and DPR.SID = " + Sid + " and SUBSTRING(str(DPR.readDate),7,2) =  " + monthNo + " and Dpr.Present = 0 and Dpr.LeaveTypeNo =  3 ";        objDs = objCon.GetDataSet(sSQL);
                if (objDs.Tables[0].Rows.Count > 0)
                {
                    retValue = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDs.Tables[0].Rows[0][0], true, "").ToString());
                }
                return retValue;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Counts rows with Present = 0 and LeaveTypeNo 1 dated before the first of monthNo. It
        /// uses the same cutoff as GetPresentDaysUptoLastMonth; for monthNo 6 that is the first
        /// piece of the year followed by "0601".
        /// </summary>
        public static int GetAbsentDaysUptoLastMonth(int monthNo, int Sid)
        {
            try
            { 
                Common objC = new Common();
                DbConnect objCon = new DbConnect(); 
                string fDt;
                string sSQL;
                string st;
                int retValue;
                DataSet objDs = new DataSet();
              
                string strShift;

                // The account year is split on '-' only, with months 6 to 12 taking the first
                // piece and months 1 to 5 the second.
                string acYear = objC.gVarAccountYear;
                if (monthNo >= 6 && monthNo <= 12)
                {
                    fDt = acYear.Split('-')[0];
                }
                else
                {
                    fDt = acYear.Split('-')[1];
                }
                fDt = fDt + string.Format("{0:00}", monthNo)+"01";
                retValue = 0;
                objDs = new DataSet();
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    strShift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                else
                {
                    strShift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                // There is no enrollment subquery, so absences before admission or after leaving
                // are counted as long as they are dated before the cutoff.
                sSQL = " select count(*) from dpr where " + strShift + " and DPR.SID = " + Sid + " and DPR.readDate <  " + fDt + " and Dpr.Present = 0 and Dpr.LeaveTypeNo = 1 ";
                objDs = objCon.GetDataSet(sSQL);
                if (objDs.Tables[0].Rows.Count > 0)
                {
                    retValue = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDs.Tables[0].Rows[0][0], true, "").ToString());
                }
                return retValue;
            }
            catch
            {
                return 0;

            }
        }

        /// <summary>
        /// Counts rows with Present = 0 and LeaveTypeNo 2 dated before the first of monthNo, using
        /// the same cutoff and shift rules as GetAbsentDaysUptoLastMonth.
        /// </summary>
        public static int GetOfficialLeaveUptoLastMonth(int monthNo, int Sid)
        {
            try
            { 
                Common objC = new Common();
                DbConnect objCon = new DbConnect(); 
                string fDt;
                string sSQL;
                string st;
                int retValue;
                DataSet objDs = new DataSet();
              
                string strShift;

                string acYear = objC.gVarAccountYear;
                if (monthNo >= 6 && monthNo <= 12)
                {
                    fDt = acYear.Split('-')[0];
                }
                else
                {
                    fDt = acYear.Split('-')[1];
                }
                fDt = fDt + string.Format("{0:00}", monthNo)+"01";
                retValue = 0;
                objDs = new DataSet();
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    strShift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                else
                {
                    strShift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                // The unquoted fDt makes readDate < fDt a numeric comparison. Example: a cutoff
                // ending "1101" counts every matching row before the first of that November.
                sSQL = " select count(*) from dpr where " + strShift + " and DPR.SID = " + Sid + " and DPR.readDate <  " + fDt + " and Dpr.Present = 0 and Dpr.LeaveTypeNo = 2 ";
                objDs = objCon.GetDataSet(sSQL);
                if (objDs.Tables[0].Rows.Count > 0)
                {
                    retValue = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDs.Tables[0].Rows[0][0], true, "").ToString());
                }
                return retValue;
            }
            catch
            {
                return 0;

            }
        }

     


        /// <summary>
        /// Counts rows with Present = 0 and LeaveTypeNo 3 dated before the first of monthNo, using
        /// the same cutoff and shift rules as GetAbsentDaysUptoLastMonth.
        /// </summary>
        public static int GetSickLeaveUptoLastMonth(int monthNo, int Sid)
        {
            try
            { 
                Common objC = new Common();
                DbConnect objCon = new DbConnect(); 
                string fDt;
                string sSQL;
                string st;
                int retValue;
                DataSet objDs = new DataSet();
               
                string strShift;

                string acYear = objC.gVarAccountYear;
                if (monthNo >= 6 && monthNo <= 12)
                {
                    fDt = acYear.Split('-')[0];
                }
                else
                {
                    fDt = acYear.Split('-')[1];
                }
                // For monthNo 5 this gives the second piece followed by "0501", so sick days from
                // June through April count, along with any earlier rows.
                fDt = fDt + string.Format("{0:00}", monthNo)+"01";
                retValue = 0;
                objDs = new DataSet();
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    strShift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                else
                {
                    strShift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                sSQL = " select count(*) from dpr where " + strShift + " and DPR.SID = " + Sid + " and DPR.readDate <  " + fDt + " and Dpr.Present = 0 and Dpr.LeaveTypeNo = 3 ";
                objDs = objCon.GetDataSet(sSQL);
                if (objDs.Tables[0].Rows.Count > 0)
                {
                    retValue = int.Parse(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(objDs.Tables[0].Rows[0][0], true, "").ToString());
                }
                return retValue;
            }
            catch
            {
                return 0;

            }
        }
        /// <summary>
        /// Lists the LeaveTypeNo 1 absences of monthNo as text. Each readDate is passed to
        /// VbFunction.Right with length 2 and followed by a comma, so two rows give text such as
        /// "05,12,". With no rows the result is an empty string, and since there is no ORDER BY,
        /// the entries follow the order the query returns.
        /// </summary>
        public static string GetAbsentDateForMonth(int monthNo, int Sid)
        {
            try
            { 
                string sSQL;

                string st = "";
                DataSet objDs = new DataSet();
                DbConnect objCon = new DbConnect(); 
                string strShift;
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    strShift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }
                else
                {
                    strShift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                }

                // This selects readDate rather than count(*), so each matching row adds one entry
                // to the list below.
                sSQL = " select readDate from dpr where " + strShift + " and DPR.SID = " + Sid + " and SUBSTRING(str(DPR.readDate),7,2) =  " + monthNo + " and Dpr.Present = 0 and Dpr.LeaveTypeNo =  1 ";        objDs = objCon.GetDataSet(sSQL);
                for (int rowNo = 0; rowNo < objDs.Tables[0].Rows.Count; rowNo++)
                {
                    // A comma follows every entry, including the last, so callers that split the
                    // text get an empty final element.
                    st = st + Brimeria.VidyalayaWinFramework.VbFunction.Right(objDs.Tables[0].Rows[rowNo]["readDate"].ToString(), 2) + ",";
                }

                return st;
            }
            catch
            {
                // Any failure returns an empty string, the same value as a month with no absences.
                return "";
            }
        }
    }
}
