/*
 * Builds two fee reports for the form. CalculateTempFee works out a date span from the typed
 * receipt dates, or from the department's earliest and latest receipts, and fills tempMonthlyFee
 * with summed receipt amounts for each calendar month in that span. It then opens the monthly
 * summary report. FeeStudentWisePendignSlipInDetail builds matching Crystal and SQL filters from
 * the form's controls, writes each qualifying student's pending amounts into StudentTemp, and
 * opens the pending slip report. Both methods empty their work table before filling it and log any
 * exception instead of showing a report. Mid is the 1-based substring helper used to split the
 * numeric dates.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class FeeReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Fills tempMonthlyFee month by month and then shows Fee_MonthlySummary.rpt. The code
        /// treats dates as eight-digit numbers: integer division by 10000 gives the year,
        /// Mid(...,1,4) also gives the year, and Mid(...,5,2) gives the month. If the start and end
        /// fall in the same year, one loop covers the months between them. Otherwise, three loops
        /// run: one for the rest of the first year, one for each middle year, and one for the final
        /// year up to the end month.
        /// </summary>
        void CalculateTempFee()
        {
            try
            {
                DataSet dsmontlyfee = new DataSet();
                string selectionfrm = "";
                // The table is emptied first, so the report only sees rows written by this call.
                // An early return below leaves the table empty.
                DbConnectObj.GetDataSet("Delete From tempMonthlyFee");
                Int64 FromDate, Fromdateno, ToDate;
                int y = 0;
                string startdate = "";
                string enddate = "";
                // The default span is the department's receipt history. Max is column 0 and Min is
                // column 1, which is why the start date reads [1] and the end date reads [0].
                dsmontlyfee = DbConnectObj.GetDataSet("Select Max(FeeReceiptDate),Min(FeereceiptDate) From FeeReceipt Where DeptId=" + cmbdept.SelectedValue);
                if (CommonObj.Checknullds(dsmontlyfee))
                {
                    startdate = CommonObj.checknullstring(dsmontlyfee.Tables[0].Rows[0][1]);
                    enddate = CommonObj.checknullstring(dsmontlyfee.Tables[0].Rows[0][0]);
                }
                // Text equal to the bare mask, or text that IsDate rejects, is ignored, and the
                // database minimum stays as the start.
                if (txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
                {
                    // A typed start date is only accepted together with a receipt book. y then
                    // carries that book's id into every query below.
                    if (!(cmbreceiptbook.SelectedIndex > 0))
                    {
                        MessageBox.Show("Please Select Receipt Book !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmbreceiptbook.Focus();
                        return;
                    }
                    // y stays 0 when no start date is typed. In that case the monthly queries are
                    // not limited to a receipt book, although the report formula built later may
                    // still filter by cmbreceiptbook.
                    y = CommonObj.checknullint(cmbreceiptbook.SelectedValue);
                    startdate = VbFunction.DateToNumber(txtReceiptDate1.Text).ToString();
                }
                // An end date is optional. Without one, the latest receipt date of the department
                // is used.
                if (txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
                {
                    enddate = VbFunction.DateToNumber(txtReceiptDate2.Text).ToString();
                }
                // Start is 0 when no receipts exist and no date was typed. The method stops here
                // and tempMonthlyFee stays empty.
                if (CommonObj.checknullint(startdate) == 0)
                {
                    MessageBox.Show("Please Select Receipt Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbreceiptbook.Focus();
                    return;
                }
                // Integer division keeps only the year. For example, 20230415 / 10000 = 2023, so
                // this branch runs when both dates fall in the same year.
                if (CommonObj.checknullint(startdate) / 10000 == CommonObj.checknullint(enddate) / 10000)
                {
                    // Runs through months from the start month to the end month inclusive. For
                    // 20230415 to 20230920 that is m = 4 to 9.
                    for (int m = CommonObj.checknullint(Mid(startdate, 5, 2)); m <= CommonObj.checknullint(Mid(enddate, 5, 2)); m++)
                    {
                        Fromdateno = CommonObj.checknullint(Mid(startdate, 1, 4)); 
                        // Int64 plus string concatenates text. For 2023 and m = 4 this gives
                        // "20230401" and then 20230401. The matching ToDate is 20230431, and
                        // because no day number is above 31, the numeric range covers every day of
                        // the month.
                        FromDate = CommonObj.checknullint(Fromdateno + string.Format("{0:00}", m) + "01");
                        ToDate = CommonObj.checknullint(Fromdateno + string.Format("{0:00}", m) + "31");
                        dsmontlyfee = new DataSet();
                        // The two query versions differ only in the extra FeeStructureID = y
                        // condition, which applies when a receipt book was chosen.
                        if (y > 0)
                        {
                            // Sums the receipt detail amounts for the month. Results are grouped
                            // by receipt book and fee, so one month can yield several rows for the
                            // same book, one per fee.
                            SSQL = " Select SUM(fd.FeeAmount) as ReceiptAmount,fr.feeStructureId,MF.Id as feeId " +
                                " From FeeReceipt fr " +
                                " Inner Join FeeReceiptDetail fd on fd.FeeReceiptId=fr.FeeReceiptId " +
                                " Inner Join feeChoice fc on fc.feeChoiceId=fd.FeeChoiceId and fc.sId=fr.sid and fc.stdId=fr.stdId " +
                                " Inner join FeeSetting fs on fs.FeesettingId=fc.feeSettingId and fr.feeStructureId=fs.feeStructureId " +
                                " Inner join FeeStructure fst on fst.feeStructureId=fr.feeStructureId " +
                                " Inner Join mstFee mf on mf.Id = fs.FeeId ";
                            // Checked fees are added to the ON clause of the mstFee join, before
                            // WHERE. With ids 3 and 7 checked, the join reads "mf.Id = fs.FeeId
                            // and ( MF.Id = 3 or MF.Id = 7 or MF.Id = -1 )". The -1 term closes
                            // the trailing "or".
                            if (lstFee.CheckedItems.Count > 0)
                            {
                                SSQL += " and ( ";
                                foreach (DataRowView item in lstFee.CheckedItems)
                                {
                                    SSQL = SSQL + " MF.Id = " + item["id"].ToString() + " or ";
                                }
                                SSQL += " MF.Id =  -1 ) ";
                            }
                            // Receipt dates are compared as plain numbers, so FromDate and ToDate
                            // bound the month inclusively.
                            SSQL += " where fr.FeeReceiptDate >= " + FromDate + " and fr.FeeReceiptDate <= " + ToDate + " And fr.FeeStructureID= " + y;
                            if (cmbstandard.SelectedIndex > 0)
                            {
                                SSQL += " and fr.stdId = " + cmbstandard.SelectedValue;
                            }
                            // cmbdept.SelectedValue is placed into the text directly. The GROUP BY
                            // must come last because the earlier parts end in WHERE conditions.
                            SSQL += " and fr.deptId = " + cmbdept.SelectedValue +
                                    " group by fr.feeStructureId,MF.Id ";
                        }
                        else
                        {
                            SSQL = " Select SUM(fd.FeeAmount) as ReceiptAmount,fr.feeStructureId,MF.Id as feeId " +
                                " From FeeReceipt fr " +
                                " Inner Join FeeReceiptDetail fd on fd.FeeReceiptId=fr.FeeReceiptId " +
                                " Inner Join feeChoice fc on fc.feeChoiceId=fd.FeeChoiceId and fc.sId=fr.sid and fc.stdId=fr.stdId " +
                                " Inner join FeeSetting fs on fs.FeesettingId=fc.feeSettingId and fr.feeStructureId=fs.feeStructureId " +
                                " Inner join FeeStructure fst on fst.feeStructureId=fr.feeStructureId " +
                                " Inner Join mstFee mf on mf.Id = fs.FeeId ";
                            if (lstFee.CheckedItems.Count > 0)
                            {
                                SSQL += " and ( ";
                                foreach (DataRowView item in lstFee.CheckedItems)
                                {
                                    SSQL = SSQL + " MF.Id = " + item["id"].ToString() + " or ";
                                }
                                SSQL += " MF.Id =  -1 ) ";
                            }
                            SSQL += " where fr.FeeReceiptDate >= " + FromDate + " and fr.FeeReceiptDate <= " + ToDate;
                            if (cmbstandard.SelectedIndex > 0)
                            {
                                SSQL += " and fr.stdId = " + cmbstandard.SelectedValue;
                            }
                            SSQL += " and fr.deptId = " + cmbdept.SelectedValue +
                                    " group by fr.feeStructureId,MF.Id ";
                        }

                        // Each month runs its own query, so a span of N months makes N round trips
                        // plus one insert per result row.
                        dsmontlyfee = DbConnectObj.GetDataSet(SSQL);
                        // A month with no receipts still gets a row with amount 0 under the year,
                        // month and book id y, so the month can still appear in the report.
                        if (!CommonObj.Checknullds(dsmontlyfee))
                        {
                            // The VALUES list is positional: year, month, receipt book, amount,
                            // department. It depends on the column order of tempMonthlyFee.
                            SSQL = "Insert into tempMonthlyFee Values (" + Fromdateno + "," + m + "," + y + "," + 0 + "," + cmbdept.SelectedValue + ")";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        else
                        {
                            foreach (DataRow dr in dsmontlyfee.Tables[0].Rows)
                            {
                                // dr[0] is the ReceiptAmount sum, the first column of the select.
                                // The fee id column is read but not stored, so rows for different
                                // fees in the same month share year, month and book.
                                SSQL = "Insert into tempMonthlyFee Values (" + Fromdateno + "," + m + "," + dr["feeStructureId"].ToString() + "," + CommonObj.checknullDecimal(dr[0].ToString()) + "," + cmbdept.SelectedValue + ")";
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                }
                else
                {
                    // The first of several years runs from the start month through December. For
                    // example, with a start of 20221101, m goes from 11 to 12 with the year 2022.
                    for (int m = CommonObj.checknullint(Mid(startdate, 5, 2)); m <= 12; m++)
                    {
                        // The year always comes from the start date in this loop, and the month
                        // comes from m.
                        Fromdateno = CommonObj.checknullint(Mid(startdate, 1, 4)); 
                        FromDate = CommonObj.checknullint(Fromdateno + string.Format("{0:00}", m) + "01");
                        ToDate = CommonObj.checknullint(Fromdateno + string.Format("{0:00}", m) + "31");
                        dsmontlyfee = new DataSet();
                        if (y > 0)
                        {
                            SSQL = " Select SUM(fd.FeeAmount) as ReceiptAmount,fr.feeStructureId,MF.Id as feeId " +
                                " From FeeReceipt fr " +
                                " Inner Join FeeReceiptDetail fd on fd.FeeReceiptId=fr.FeeReceiptId " +
                                " Inner Join feeChoice fc on fc.feeChoiceId=fd.FeeChoiceId and fc.sId=fr.sid and fc.stdId=fr.stdId " +
                                " Inner join FeeSetting fs on fs.FeesettingId=fc.feeSettingId and fr.feeStructureId=fs.feeStructureId " +
                                " Inner join FeeStructure fst on fst.feeStructureId=fr.feeStructureId " +
                                " Inner Join mstFee mf on mf.Id = fs.FeeId ";
                            if (lstFee.CheckedItems.Count > 0)
                            {
                                SSQL += " and ( ";
                                foreach (DataRowView item in lstFee.CheckedItems)
                                {
                                    SSQL = SSQL + " MF.Id = " + item["id"].ToString() + " or ";
                                }
                                SSQL += " MF.Id =  -1 ) ";
                            }
                            SSQL += " where fr.FeeReceiptDate >= " + FromDate + " and fr.FeeReceiptDate <= " + ToDate + " And fr.FeeStructureID= " + y;
                            if (cmbstandard.SelectedIndex > 0)
                            {
                                SSQL += " and fr.stdId = " + cmbstandard.SelectedValue;
                            }
                            SSQL += " and fr.deptId = " + cmbdept.SelectedValue +
                                    " group by fr.feeStructureId,MF.Id ";
                        }
                        else
                        {

                            SSQL = " Select SUM(fd.FeeAmount) as ReceiptAmount,fr.feeStructureId,MF.Id as feeId " +
                                " From FeeReceipt fr " +
                                " Inner Join FeeReceiptDetail fd on fd.FeeReceiptId=fr.FeeReceiptId " +
                                " Inner Join feeChoice fc on fc.feeChoiceId=fd.FeeChoiceId and fc.sId=fr.sid and fc.stdId=fr.stdId " +
                                " Inner join FeeSetting fs on fs.FeesettingId=fc.feeSettingId and fr.feeStructureId=fs.feeStructureId " +
                                " Inner join FeeStructure fst on fst.feeStructureId=fr.feeStructureId " +
                                " Inner Join mstFee mf on mf.Id = fs.FeeId ";
                            if (lstFee.CheckedItems.Count > 0)
                            {
                                SSQL += " and ( ";
                                foreach (DataRowView item in lstFee.CheckedItems)
                                {
                                    SSQL = SSQL + " MF.Id = " + item["id"].ToString() + " or ";
                                }
                                SSQL += " MF.Id =  -1 ) ";
                            }
                            SSQL += " where fr.FeeReceiptDate >= " + FromDate + " and fr.FeeReceiptDate <= " + ToDate;
                            if (cmbstandard.SelectedIndex > 0)
                            {
                                SSQL += " and fr.stdId = " + cmbstandard.SelectedValue;
                            }
                            SSQL += " and fr.deptId = " + cmbdept.SelectedValue +
                                    " group by fr.feeStructureId,MF.Id ";
                        }
                        // Same query pattern as the same-year branch, built with this loop's
                        // FromDate and ToDate.
                        dsmontlyfee = DbConnectObj.GetDataSet(SSQL);
                        // Unlike the other loops, an empty month here writes no zero row. Only
                        // months with receipts are inserted for the first year.
                        if (CommonObj.Checknullds(dsmontlyfee))
                        {
                            foreach (DataRow dr in dsmontlyfee.Tables[0].Rows)
                            {
                                SSQL = "Insert into tempMonthlyFee Values (" + Fromdateno + "," + m + "," + dr["feeStructureId"].ToString() + "," + CommonObj.checknullDecimal(dr[0].ToString()) + "," + cmbdept.SelectedValue + ")";
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                    //Second Year
                    if (CommonObj.checknullint(enddate) / 10000 - CommonObj.checknullint(startdate) / 10000 >= 1)
                    {
                        // x counts the years after the start year. For 20221101 to 20240215 the
                        // difference is 2: x = 1 covers all of 2023, and x = 2 covers January to
                        // February 2024.
                        for (int x = 1; x <= CommonObj.checknullint(enddate) / 10000 - CommonObj.checknullint(startdate) / 10000; x++)
                        {
                            // Every later year runs from January. Middle years run through
                            // December, and the last year stops at the end date's month.
                            for (int m = 1; m <= (x < CommonObj.checknullint(enddate) / 10000 - CommonObj.checknullint(startdate) / 10000 ? 12 : CommonObj.checknullint(Mid(enddate, 5, 2))); m++)
                            {
                                {
                                    // Year offset from the start year. Month numbers are formatted
                                    // to two digits as before, for example 2024 and 2 become
                                    // 20240201 through 20240231.
                                    Fromdateno = CommonObj.checknullint(Mid(startdate, 1, 4)) + x;
                                    FromDate = CommonObj.checknullint(Fromdateno + string.Format("{0:00}", m) + "01");
                                    ToDate = CommonObj.checknullint(Fromdateno + string.Format("{0:00}", m) + "31");
                                    dsmontlyfee = new DataSet();
                                    if (y > 0)
                                    {
                                        SSQL = " Select SUM(fd.FeeAmount) as ReceiptAmount,fr.feeStructureId,MF.Id as feeId " +
                                            " From FeeReceipt fr " +
                                            " Inner Join FeeReceiptDetail fd on fd.FeeReceiptId=fr.FeeReceiptId " +
                                            " Inner Join feeChoice fc on fc.feeChoiceId=fd.FeeChoiceId and fc.sId=fr.sid and fc.stdId=fr.stdId " +
                                            " Inner join FeeSetting fs on fs.FeesettingId=fc.feeSettingId and fr.feeStructureId=fs.feeStructureId " +
                                            " Inner join FeeStructure fst on fst.feeStructureId=fr.feeStructureId " +
                                            " Inner Join mstFee mf on mf.Id = fs.FeeId ";
                                        if (lstFee.CheckedItems.Count > 0)
                                        {
                                            SSQL += " and ( ";
                                            foreach (DataRowView item in lstFee.CheckedItems)
                                            {
                                                SSQL = SSQL + " MF.Id = " + item["id"].ToString() + " or ";
                                            }
                                            SSQL += " MF.Id =  -1 ) ";
                                        }
                                        SSQL += " where fr.FeeReceiptDate >= " + FromDate + " and fr.FeeReceiptDate <= " + ToDate + " And fr.FeeStructureID= " + y;
                                        if (cmbstandard.SelectedIndex > 0)
                                        {
                                            SSQL += " and fr.stdId = " + cmbstandard.SelectedValue;
                                        }
                                        SSQL += " and fr.deptId = " + cmbdept.SelectedValue +
                                                " group by fr.feeStructureId,MF.Id ";
                                    }
                                    else
                                    {
                                        SSQL = " Select SUM(fd.FeeAmount) as ReceiptAmount,fr.feeStructureId,MF.Id as feeId " +
                                            " From FeeReceipt fr " +
                                            " Inner Join FeeReceiptDetail fd on fd.FeeReceiptId=fr.FeeReceiptId " +
                                            " Inner Join feeChoice fc on fc.feeChoiceId=fd.FeeChoiceId and fc.sId=fr.sid and fc.stdId=fr.stdId " +
                                            " Inner join FeeSetting fs on fs.FeesettingId=fc.feeSettingId and fr.feeStructureId=fs.feeStructureId " +
                                            " Inner join FeeStructure fst on fst.feeStructureId=fr.feeStructureId " +
                                            " Inner Join mstFee mf on mf.Id = fs.FeeId ";
                                        if (lstFee.CheckedItems.Count > 0)
                                        {
                                            SSQL += " and ( ";
                                            foreach (DataRowView item in lstFee.CheckedItems)
                                            {
                                                SSQL = SSQL + " MF.Id = " + item["id"].ToString() + " or ";
                                            }
                                            SSQL += " MF.Id =  -1 ) ";
                                        }
                                        SSQL += " where fr.FeeReceiptDate >= " + FromDate + " and fr.FeeReceiptDate <= " + ToDate;
                                        if (cmbstandard.SelectedIndex > 0)
                                        {
                                            SSQL += " and fr.stdId = " + cmbstandard.SelectedValue;
                                        }
                                        SSQL += " and fr.deptId = " + cmbdept.SelectedValue +
                                                " group by fr.feeStructureId,MF.Id ";
                                    }
                                    // Runs the built query for this later-year month. The results
                                    // feed the same insert rules as the same-year branch.
                                    dsmontlyfee = DbConnectObj.GetDataSet(SSQL);
                                    // Later years write a zero row for an empty month, just like
                                    // the same-year branch.
                                    if (!CommonObj.Checknullds(dsmontlyfee))
                                    {
                                        SSQL = "Insert into tempMonthlyFee Values (" + Fromdateno + "," + m + "," + y + "," + 0 + "," + cmbdept.SelectedValue + ")";
                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else
                                    {
                                        // One row per receipt book and fee group, with the summed
                                        // amount taken from column 0.
                                        foreach (DataRow dr in dsmontlyfee.Tables[0].Rows)
                                        {
                                            SSQL = "Insert into tempMonthlyFee Values (" + Fromdateno + "," + m + "," + dr["feeStructureId"].ToString() + "," + CommonObj.checknullDecimal(dr[0].ToString()) + "," + cmbdept.SelectedValue + ")";
                                            DbConnectObj.GetDataSet(SSQL);
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                // The report path is made of the configured report folder, "Report" plus the
                // version string, and the language code from the cache. The file name is fixed.
                string rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Fee_MonthlySummary.rpt";
                // "1=1" is a neutral start, so each optional condition can be added with a leading
                // AND.
                selectionfrm = "1=1";
                // The book filter is applied in Crystal syntax using the current combo selection,
                // whether or not y was set above.
                if (cmbreceiptbook.SelectedIndex > 0)
                {
                    selectionfrm += " AND {tempMonthlyFee.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
                }
                // The department filter uses {tempMonthlyFee.deptId}, the same department value
                // that every inserted row carries.
                if (cmbdept.SelectedIndex > 0)
                {
                    selectionfrm += " and {tempMonthlyFee.deptId} = " + cmbdept.SelectedValue;
                }

                // The report is generated only after every month has been written, so it reads the
                // full contents of tempMonthlyFee.
                crf = new CrystalReportForm();
                crf.GenerateRep(rptFile, selectionfrm);
                crf.Show();
            }
            catch (Exception EXP1)
            {
                // Any failure, such as a database error or Mid going out of range, ends up here.
                // It is logged under the form name and method signature, and no report window
                // opens.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), EXP1, false);
            }
        }
        /// <summary>
        /// VB-style substring with a 1-based start. Mid("20230415", 5, 2) calls Substring(4, 2) and
        /// returns "04". Substring throws ArgumentOutOfRangeException if start is below 1 or the
        /// text is shorter than start - 1 + length.
        /// </summary>
        public string Mid(string text, int start, int length)
        {
            string result = text.Substring(start - 1, length);
            return result;
        }
        /// <summary>
        /// Writes one summary line of pending fees per student into StudentTemp, then opens the
        /// pending slip report. The same conditions are built twice: selectionfrm uses Crystal
        /// {table.field} syntax for the report, and SSQL is a plain SQL WHERE body for the queries
        /// that fill StudentTemp.
        /// </summary>
        void FeeStudentWisePendignSlipInDetail()
        {
            try
            {            
               
                string selectionfrm, FilterSting;
                DataSet dtset1 = new DataSet();
                string mPendingFee;
                DataSet dset1 = new DataSet();
                // A department is required, and this check runs before any table is touched.
                if (!(cmbdept.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbdept.Focus();
                    return;
                }
                // PendingSlipInEng equal to 0 selects the file without the "Eng" suffix. Any other
                // value selects the Eng file.
                if (PendingSlipInEng == 0)
                    rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Fee_StudentwisePendingSlipInDetail.rpt";
                else
                    rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Fee_StudentwisePendingSlipInDetailEng.rpt";
                selectionfrm = "1=1";
                // SSQL is reused here as a WHERE body rather than a full statement, and it starts
                // with the same neutral "1=1" as the formula.
                SSQL = "1=1";

               
                // Each combo is only applied when an item past index 0 is selected, so index 0
                // means no filter for that field.
                if (cmbreceiptbook.SelectedIndex > 0)
                    {
                    selectionfrm += " AND {feeSetting.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
                    SSQL += " AND feeSetting.FeeStructureId = " + cmbreceiptbook.SelectedValue;
                    }
                if (cmbdept.SelectedIndex > 0)
                    {
                    selectionfrm += " and {feeChoice.deptId} = " + cmbdept.SelectedValue;
                    SSQL += " and feeChoice.deptId = " + cmbdept.SelectedValue;
                    }
                    if (cmbstdgrp.SelectedIndex > 0)
                    {
                    selectionfrm += " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
                    SSQL += " and standard.stdGrpNo = " + cmbstdgrp.SelectedValue;
                    }
                    if (cmbstandard.SelectedIndex > 0)
                    {
                    selectionfrm += " and {student.stdId} = " + cmbstandard.SelectedValue;
                    SSQL += " and student.stdId = " + cmbstandard.SelectedValue;
                    }
                    if (cmbdivision.SelectedIndex > 0)
                    {
                    selectionfrm += " and {student.divId} = " + cmbdivision.SelectedValue;
                    SSQL += " and student.divId = " + cmbdivision.SelectedValue;
                    }
                    if (cmbstudentname.SelectedIndex > 0)
                    {
                    selectionfrm += " and {student.sId} = " + cmbstudentname.SelectedValue;
                    SSQL += " and student.sId = " + cmbstudentname.SelectedValue;
                    }
                    // Checked fees are joined with "or", and a final id of -1 closes the chain,
                    // the same way as in the monthly report.
                    if (lstFee.CheckedItems.Count > 0)
                    {
                        selectionfrm += " and ( ";
                        SSQL += " and ( ";
                        foreach (DataRowView item in lstFee.CheckedItems)
                        {
                            selectionfrm = selectionfrm + " {mstFee.ID} = " + item["id"].ToString() + " or ";
                            SSQL = SSQL + " mstFee.ID = " + item["id"].ToString() + " or ";
                        }
                        selectionfrm += " {mstFee.iD} =  -1 ) ";
                        SSQL += " mstFee.iD =  -1 ) ";
                    }
                    // Dates filter on the fee's schedule date, not a receipt date. DateToNumber
                    // gives the numeric form stored in scheduleDate.
                    if (txtReceiptDate1.Text.Trim() != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
                    {
                    selectionfrm += " and {feeChoice.scheduleDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
                    SSQL += " and feeChoice.scheduleDate >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
                    }
                    if (txtReceiptDate2.Text.Trim() != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
                    {
                    selectionfrm += " and {feeChoice.scheduleDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
                    SSQL += " and feeChoice.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
                    }
                    // The pending amount threshold only goes into the Crystal formula. The SQL
                    // side gets the same rule later through the check on each student's total.
                    if (txtPendingAmount.Text.Trim() != "")
                    {
                        selectionfrm += " and {@PendingFee} >=  " + txtPendingAmount.Text;
                    }
                    else
                    {
                        selectionfrm += " and {@PendingFee} > 0 ";
                    }
                    // Only fee choices with Choice = 1 count, and both filters apply this.
                    selectionfrm += " and {feeChoice.Choice} = 1";
                    // The RTE condition exists only in the Crystal formula. When the box is
                    // unchecked, only students with ISRTE other than 1 are kept. StudentTemp rows
                    // are not filtered this way.
                    if (ChkIsRTE.Checked)
                    {
                        selectionfrm += " and ({student.ISRTE} = 1)";
                    }
                    else
                    {
                    selectionfrm += " and ({student.ISRTE} <> 1)";
                    }

                    SSQL += " and feeChoice.Choice = 1";
                    // Index 1 keeps active students, index 2 keeps inactive students who have not
                    // left, and index 3 keeps students who have left. Any other index adds no
                    // status condition.
                    if (cmbactivestatus.SelectedIndex == 1)
                    {
                        selectionfrm += " and {STUDENT.ACTIVE} = 1 ";
                        SSQL += " and STUDENT.ACTIVE = 1 ";
                    }
                    else if (cmbactivestatus.SelectedIndex == 2)
                    {
                        selectionfrm += " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                        SSQL += " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                    }
                    else if (cmbactivestatus.SelectedIndex == 3)
                    {
                        selectionfrm += " and {STUDENT.bLeft} = 1  ";
                        SSQL += " and STUDENT.bLeft = 1  ";
                    }
                    // Emptied on every run, so the report only sees the students written below.
                    DbConnectObj.GetDataSet("Delete FRom StudentTemp");
                    // Finds candidate students. Pending is Amount - paid - exemption, summed per
                    // fee head and student. A student qualifies if any one head is above 0, and
                    // Distinct collapses the duplicate ids from several heads.
                    FilterSting = "SELECT Distinct isnull(Student.Sid,0) as Sid From Organization Organization "
                         + " INNER JOIN Student Student ON Organization.orgId = Student.orgId "
                         + " INNER JOIN Standard Standard ON Student.stdId = Standard.stdId "
                         + " INNER JOIN Department Department ON Student.deptId = Department.deptId "
                         + " INNER JOIN feeChoice feeChoice ON Student.sId = feeChoice.sId "
                         + " INNER JOIN Division Division ON Student.divId = Division.divId "
                         + " INNER JOIN FeeSetting FeeSetting ON feeChoice.feeSettingId = FeeSetting.FeesettingId "
                         + " INNER JOIN mstFee mstFee ON FeeSetting.FeeId = mstFee.Id "
                         + " INNER JOIN mstFeeHead MstFeeHead ON mstFee.FeeHeadId = MstFeeHead.Id" ;
                    FilterSting += " Where " +SSQL;
                    // HAVING applies after grouping, so a negative balance on one head does not
                    // cancel a positive balance on another head.
                    FilterSting += " Group By mstFeeHead.cDesc,Student.sId having Sum(feeChoice.Amount-feeChoice.paid-feeChoice.exemption)  > 0" ;
                    dtset1 = DbConnectObj.GetDataSet(FilterSting);
                // One extra query per candidate student, so the run time grows with the number of
                // students.
                foreach (DataRow dr in dtset1.Tables[0].Rows)
                {
                    // Sums each student's pending amount per receipt book code (stCode) under the
                    // same SSQL filters, returning a code and amount pair per book.
                    FilterSting = "SELECT isnull(FeeStructure.stCode,'') as cdesc,isnull(Sum(feeChoice.Amount-feeChoice.paid-feeChoice.exemption),0) as Pending From Organization Organization "
                    + " INNER JOIN Student Student ON Organization.orgId = Student.orgId "
                    + " INNER JOIN Standard Standard ON Student.stdId = Standard.stdId "
                    + " INNER JOIN Department Department ON Student.deptId = Department.deptId "
                    + " INNER JOIN feeChoice feeChoice ON Student.sId = feeChoice.sId "
                    + " INNER JOIN Division Division ON Student.divId = Division.divId "
                    + " INNER JOIN FeeSetting FeeSetting ON feeChoice.feeSettingId = FeeSetting.FeesettingId "
                    + " INNER JOIN mstFee mstFee ON FeeSetting.FeeId = mstFee.Id INNER JOIN FeeStructure FeeStructure ON FeeStructure.FeeStructureId = FeeSetting.FeeStructureId";
                    // Adds the student id to the shared filter so that only this student's rows
                    // are summed.
                    FilterSting += " Where " + SSQL + " And Student.sId=" + VbFunction.CheckNull(dr["sid"]);
                    FilterSting += " Group By FeeStructure.stCode,Student.sId having Sum(feeChoice.Amount-feeChoice.paid-feeChoice.exemption)  > 0";

                    dset1 = DbConnectObj.GetDataSet(FilterSting);
                    // Both the text and the total are reset for each student, so nothing carries
                    // over between students.
                    mPendingFee = "";
                    Int64 TotalPending = 0;
                    foreach (DataRow dr2 in dset1.Tables[0].Rows)
                    {
                        // The total is added through checknullint, so it builds on whatever
                        // integer that helper makes of each Pending text.
                        TotalPending = TotalPending + CommonObj.checknullint(dr2["Pending"].ToString());
                        // Each book adds "code : amount,". Books A with 500 and B with 300 give "A
                        // : 500,B : 300,".
                        mPendingFee += dr2["cdesc"].ToString() + " : " + dr2["Pending"].ToString() + ",";
                    }
                    // Removes the trailing comma. "A : 500,B : 300," becomes "A : 500,B : 300",
                    // and the line below appends " Total : 800".
                    if (mPendingFee.Length > 1)
                    {
                        mPendingFee = Mid(mPendingFee, 1, mPendingFee.Length - 1);
                    }
                    // With no book rows the text is just " Total : 0", and the threshold check
                    // below then rejects it.
                    mPendingFee += " Total : " + TotalPending;

                    // An empty amount keeps any positive total, while an entered amount keeps
                    // totals at or above it, as the report filter does.
                    if (txtPendingAmount.Text.Trim() != "" ? TotalPending >= CommonObj.checknullint(txtPendingAmount.Text) : TotalPending > 0)
                    {
                        // Single quotes are doubled so that a code containing a quote does not end
                        // the SQL string literal.
                        DbConnectObj.GetDataSet("Insert into StudentTemp (Sid,feedetail) values (" + dr["sid"].ToString() + ",'" + mPendingFee.Replace("'", "''") + "')");

                    }   
                }
                crf = new CrystalReportForm();
                // The formula names pair with the values by index: Uptodate gets txtuptodate.Text
                // and Remark gets txtRemarks.Text.
                formula = new string[2] { "Uptodate", "Remark" };
                formulavalue = new string[2] { txtuptodate.Text, txtRemarks.Text };
                crf = new CrystalReportForm();
                // Runs after StudentTemp has been filled for every qualifying student, using the
                // Crystal selection formula built above.
                crf.GenerateRep(rptFile, selectionfrm, null, 0, null, formula,formulavalue);
                crf.Show();
            }
            catch (Exception EXP1)
            {
                // Any exception, including a database failure in the per-student loop, is logged
                // and no report opens. Rows already written to StudentTemp stay until the next run
                // clears them.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), EXP1, false);
            }
        }
    }
}
