/*
 * Holds fixed ledger and group numbers plus static helpers that read and rewrite ledger balances
 * for one department and account year. The helpers build SQL text and send it through
 * DbConnect.GetDataSet. UpdateClosingBalance rebuilds each ledger's Temp_Op_Balance and Balance
 * from its opening balance plus posted transaction amounts. SetCapitalAc takes stock, MGroup 3 and
 * MGroup 4 totals, turns them into a profit-or-loss figure and adds that figure to the capital
 * ledgers by share. GroupTotals and GroupSum read group totals with bound parameters taken from
 * AppGlobel.Cache, and getVoucherName maps short voucher codes to cached display names.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Brimeria.VidyalayaWinFramework;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace VidyalayaWin
{
    public class modAccount
    {
        /// <summary>
        /// Fixed ledger numbers. Of these, only the group constants below are read by the methods
        /// in this class.
        /// </summary>
        public const int gConCapitalAc = 1;
        public const int gConCashAc = 2;
        public const int gConSalesAc = 6;
        public const int gConPurchAc = 7;
        public const int gConOctroiAc = 8;
        public const int gConSalRetAc = 9;
        public const int gConPuRetAc = 10;
        public const int gConCommissionSalesAc = 38;
        public const int gConFreightAc = 15;
        public const int gConVatavKasarAc = 16;
        public const int gConInventoryStock = 17;

        /// <summary>
        /// Group numbers matched against Groups.Gr_No or Ledgers.Gr_No. gConStockGrp (60) marks the
        /// stock group: SetCapitalAc sums it, and UpdateClosingBalance leaves it out.
        /// </summary>
        public const int gConSunCreGrp = 24;
        public const int gConSunDebGrp = 25;
        public const int gConSalesGrp = 26;
        public const int gConPurchGrp = 27;
        public const int gConSalRetGrp = 28;
        public const int gConPurRetGrp = 29;
        public const int gConStockGrp = 60;
        public const int ClosingStockGrNo = gConStockGrp;

        /// <summary>
        /// SetCapitalAc compares gConBankGroup with Groups.MGroup, but it compares gConCapitalGroup
        /// with Ledgers.gr_No.
        /// </summary>
        public const int gConCapitalGroup = 6;
        public const int gConBankGroup = 3;
        public const int gConCashGroup = 7;
        public const int gConIncomeGroup = 15;
        public const int gConExpenseGroup = 12;

        /// <summary>
        /// Per-instance ledger numbers. Nothing in this class assigns them, so they stay 0 unless a
        /// caller sets them.
        /// </summary>
        public int ConstSalesDeliveryAc;
        public int ConstSalesLabourAc;
        public int ConstSalesTaxAc;
        public int ConstSalesRoundOffAc;
        public int ConstSalesDiscountAc;
        public int ConstPurchaseFreightAc;
        public int ConstPurchaseOctroiAc;
        public int ConstPurchaseLabourAc;
        public int ConstPurchaseRoundOffAc;
        public int ConstPurchaseAddChargeAc;
        public int ConstPurchaseTaxAc; 
        public int ConstPurchaseBrokerageAc;
        public int ConstPurchaseDiscountAc;
        public int ConstPurchaseExciseAc;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only digits, commas and whitespace so the value can be placed inside an IN (...)
        /// list. For example, "3, 5;x" becomes "3, 5", and null becomes "".
        /// </summary>
        private static string SqlNumberList(string value)
        {
            return value == null ? "" : Regex.Replace(value, @"[^0-9,\s]", "");
        }

        public static void SetCapitalAc(long deptNo, string accyear)
        {
            try
            {
                Common common = new Common();
                DbConnect DbConnectObj = new DbConnect();
            
            // A department that checknullint reports as 0 leaves every ledger unchanged.
            if (common.checknullint(deptNo) == 0)
                return;

            DataSet tmpDataSet = new DataSet();
            DataSet  objDataSet = new DataSet();
            string tmpSql;
            double CapitalAs;
            double LoseAs;
            double StockIn = 0;
            double StockOut = 0;
            double tmpAmt = 0;

            double LoseBalance = 0;


            int i;
            double CapitalBalance = 0;



            double PLAmt = 0;

            // StockIn is the current Balance total of stock group 60. If no ledger matches, no row
            // comes back and StockIn stays 0.
            tmpSql = " SELECT Groups.Gr_No, Groups.Name, SUM(Ledgers.Balance)  AS Amt "
                + " FROM Groups, Ledgers  WHERE Groups.Gr_No = Ledgers.Gr_No " 
                + " And Ledgers.deptId = " + deptNo +" and Ledgers.accYear = '"+SqlText(accyear)
                + "' AND Groups.gr_no = " + gConStockGrp
                + " GROUP BY Groups.Gr_No, Groups.Name " + " Order By Groups.Name";
            objDataSet = DbConnectObj.GetDataSet(tmpSql);
            if (objDataSet.Tables[0].Rows.Count > 0)
            {
                StockIn = common.checknullDecimal(objDataSet.Tables[0].Rows[0]["amt"].ToString());
            }

            // StockOut is the same stock total, but taken from op_Balance, the opening figure.
            tmpSql = "  SELECT Groups.Gr_No, Groups.Name, SUM(Ledgers.op_Balance)  AS Amt "         
                    + "  FROM Groups, Ledgers  WHERE Groups.Gr_No = Ledgers.Gr_No "
                    + "  And Ledgers.deptId = " + deptNo +" and Ledgers.accYear = '"+SqlText(accyear)
                    + "' And Groups.gr_no = " + gConStockGrp
                    + "  GROUP BY Groups.Gr_No, Groups.Name "
                    + "  Order By Groups.Name ";
            objDataSet = DbConnectObj.GetDataSet(tmpSql);
            if (objDataSet.Tables[0].Rows.Count > 0)
            {
                StockOut = common.checknullDecimal(objDataSet.Tables[0].Rows[0]["amt"].ToString());
            }


            // The total of Balance over ledgers whose group has MGroup 3 (gConBankGroup). SUM with
            // no matching rows still returns one row, holding NULL, which checknullDecimal is
            // relied on to read.
            tmpSql = " SELECT  SUM(Ledgers.Balance)  AS Amt "
                + " FROM Groups, Ledgers  WHERE Groups.Gr_No = Ledgers.Gr_No "
                + " And Ledgers.deptId = " + deptNo + " and Ledgers.accYear = '" + SqlText(accyear)
                + "' AND Groups.MGroup = " + gConBankGroup + " ";
            objDataSet = DbConnectObj.GetDataSet(tmpSql);
            if (objDataSet.Tables[0].Rows.Count > 0)
            {
                CapitalBalance = common.checknullDecimal(objDataSet.Tables[0].Rows[0][0].ToString());
            }

            // LoseBalance is the matching Balance total for MGroup 4.
            tmpSql = " SELECT  SUM(Ledgers.Balance)  AS Amt "
                + " FROM Groups, Ledgers  WHERE Groups.Gr_No = Ledgers.Gr_No "
                + " And Ledgers.deptId = " + deptNo + " and Ledgers.accYear = '" + SqlText(accyear) 
                + "' AND Groups.MGroup = 4 ";
            objDataSet = DbConnectObj.GetDataSet(tmpSql);
            if (objDataSet.Tables[0].Rows.Count > 0)
            {
                LoseBalance = common.checknullDecimal(objDataSet.Tables[0].Rows[0][0].ToString());
            }

            // PLAmt = (StockIn + MGroup 3 total) - (StockOut + MGroup 4 total). Example: 800 +
            // 1200 - (500 + 900) gives 600.
            CapitalAs = StockIn + CapitalBalance;
            LoseAs = StockOut + LoseBalance;
            PLAmt = CapitalAs - LoseAs;

            // Every ledger filed under group number 6 (gConCapitalGroup) for this department and
            // year receives a part of PLAmt.
            tmpSql = "Select * From Ledgers " +
                     " Where gr_No =  " + gConCapitalGroup + " and Ledgers.accYear = '" + SqlText(accyear) + "' And deptId = " + deptNo;
            objDataSet = DbConnectObj.GetDataSet(tmpSql);
            if (objDataSet.Tables[0].Rows.Count > 0)
            {
                for (i = 0; i <= objDataSet.Tables[0].Rows.Count - 1; i++)
                {
                    tmpAmt = 0;
                    // A CapitalShare of 0 gives the ledger the whole PLAmt. Otherwise it gets
                    // PLAmt * share / 100: with PLAmt 600 and a share of 40, Balance rises by 240.
                    // Each call adds again to the stored Balance, so running it twice adds the
                    // share twice.
                    if (common.checknullDecimal(objDataSet.Tables[0].Rows[i]["CapitalShare"].ToString()) == 0)
                    {
                        tmpAmt = common.checknullDecimal(objDataSet.Tables[0].Rows[i]["Balance"].ToString()) + (PLAmt * 100 / 100);
                    }
                    else
                    {
                        tmpAmt = common.checknullDecimal(objDataSet.Tables[0].Rows[i]["Balance"].ToString()) + (PLAmt * (common.checknullDecimal(objDataSet.Tables[0].Rows[i]["CapitalShare"].ToString()) / 100));
                    }

                    // The update is limited to the row's own L_Id, so each capital ledger gets
                    // only its own share.
                    tmpSql = "update Ledgers" +
                                  " Set Balance=" + tmpAmt +
                                  " Where gr_No =  " + gConCapitalGroup + " and Ledgers.accYear = '" + SqlText(accyear) + "' And deptId = " + deptNo +
                                  " And L_Id = " + common.checknullDecimal(objDataSet.Tables[0].Rows[i]["L_Id"]);
                    DbConnectObj.GetDataSet(tmpSql);

                }
            }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// For each selected ledger, Temp_Op_Balance is set to op_balance plus movements dated
        /// before sDate, and Balance is set to that figure plus movements from sDate to eDate
        /// inclusive. L_NO 0 and an empty Gr_No select every non-stock ledger of the department and
        /// year.
        /// </summary>
        public static void UpdateClosingBalance(DateTime sDate, DateTime eDate, long dept_No, string accyear,long L_NO=0, string Gr_No="",bool ShowProgress=true,bool ForProfitAndLoss=false)
        {
            try
            {

                DbConnect DbConnectObj = new DbConnect();
                DataSet pDataSet = new DataSet();
                DataSet rsData = new DataSet();
                Common common = new Common();

                double vOpeningAmount = 0;
                double vOpeningAmtBalance = 0;
                double vTotalBalance = 0;

                string SqlQry;

                int i;

                // isnull turns missing figures into 0, so the arithmetic below works on numbers.
                // Type is read to decide the sign of the movements.
                SqlQry = " Select isnull(L_Id,0) as L_Id,isnull(Temp_op_balance,0) as Temp_op_balance,isnull(op_balance,0) as op_balance " +
                    ", isnull(Balance,0) as Balance,isnull(l_no,0) as l_no,type from Ledgers " +
                    " where deptId = " + dept_No + " and Ledgers.accYear = '" + SqlText(accyear) + "' and gr_no <> " + gConStockGrp;
                // Narrows the run to one ledger number.
                if (L_NO > 0)
                {
                    SqlQry= SqlQry + " And Ledgers.L_No = "+L_NO;
                }

                // Gr_No is a comma-separated list of group numbers, cleaned by SqlNumberList
                // before it goes into IN (...).
                if (Gr_No.Length > 0)
                {
                    SqlQry = SqlQry + " And Ledgers.Gr_No in( "+SqlNumberList(Gr_No)+")";
                }

                pDataSet = DbConnectObj.GetDataSet(SqlQry);
                if (pDataSet.Tables[0].Rows.Count > 0)
                {
                    for (i = 0; i <= pDataSet.Tables[0].Rows.Count - 1; i++)
                    {
                        vOpeningAmount = 0;
                        vOpeningAmtBalance = 0;
                        vTotalBalance = 0;

                        // Movements dated before sDate. tDate is compared with
                        // VbFunction.DateToNumber of the date, so both sides are numbers. Rows
                        // flagged OldYear are skipped.
                        SqlQry = " SELECT isnull(SUM(tblTran_Detail.Amount),0) AS Amount "
                        + " From tblTran_Detail, tblTran "
                        + " WHERE tblTran_Detail.T_No = tblTran.T_No "
                        + " And tblTran.deptId = " + dept_No + " and tblTran.accYear = '" + SqlText(accyear) + "' and tblTran_Detail.accYear = '" + SqlText(accyear) 
                        + "' And tblTran.tDate < " + VbFunction.DateToNumber(sDate.ToString())
                        + " And tblTran_Detail.l_no = " + pDataSet.Tables[0].Rows[i]["l_no"].ToString()
                        + " and isnull(tblTran_Detail.OldYear,0)  = 0 ";
                        //GETTING Difference of Opening at Selected Detail
                        if (ForProfitAndLoss)
                        {
                            // For profit and loss work, transactions flagged ProfitAndLoss = 1 are
                            // left out of both sums.
                            SqlQry = SqlQry + " AND tblTran.ProfitAndLoss <> 1 ";
                        }

                        rsData = DbConnectObj.GetDataSet(SqlQry);
                        // A ledger whose Type matches the cached credit text has its summed amount
                        // negated, so credit ledgers move opposite to debit ledgers.
                        if (pDataSet.Tables[0].Rows[i]["Type"].ToString().Trim() == AppGlobel.Cache["AccountCrText"].ToString().Trim())
                        {
                            vOpeningAmount = -(common.checknullDecimal(rsData.Tables[0].Rows[0]["amount"]));
                        }
                        else
                        {
                            vOpeningAmount = common.checknullDecimal(rsData.Tables[0].Rows[0]["amount"]);
                        }

                        // Movements inside the period, with both sDate and eDate included.
                        SqlQry = " SELECT isnull(SUM(tblTran_Detail.Amount),0) AS Amount "
                                        + " From tblTran_Detail, tblTran "
                                        + " WHERE tblTran_Detail.T_No = tblTran.T_No "
                                        + "   And tblTran.deptId = " + dept_No + " and tblTran.accYear = '" + SqlText(accyear) + "' and tblTran_Detail.accYear = '" + SqlText(accyear) + "' And tblTran.tDate >= " + VbFunction.DateToNumber(sDate.ToString())
                                        + " And tblTran.tDate <= " + VbFunction.DateToNumber(eDate.ToString())
                                        + " And tblTran_Detail.l_no = " + pDataSet.Tables[0].Rows[i]["l_no"].ToString()
                                        + " and isnull(tblTran_Detail.OldYear,0) = 0 ";
                        if (ForProfitAndLoss)
                        {
                            SqlQry = SqlQry + " AND tblTran.ProfitAndLoss <> 1 ";
                        }

                        rsData = DbConnectObj.GetDataSet(SqlQry);
                        if (pDataSet.Tables[0].Rows[i]["Type"].ToString().Trim() == AppGlobel.Cache["AccountCrText"].ToString().Trim())
                        {
                            vOpeningAmtBalance = -(common.checknullDecimal(rsData.Tables[0].Rows[0]["amount"]));
                        }
                        else
                        {
                            vOpeningAmtBalance = common.checknullDecimal(rsData.Tables[0].Rows[0]["amount"]);
                        }

                        // Example: op_Balance 500, earlier movements 200, period movements 300. A
                        // debit ledger gets Temp_Op_Balance 700 and Balance 1000. A credit ledger
                        // gets 300 and 0.
                        vTotalBalance = common.checknullDecimal(pDataSet.Tables[0].Rows[i]["op_Balance"]) + vOpeningAmount + vOpeningAmtBalance;

                        //Update in Ledger
                        SqlQry = " Update Ledgers set  Temp_Op_Balance = "
                                       + (common.checknullDecimal(pDataSet.Tables[0].Rows[i]["op_Balance"]) + vOpeningAmount)
                                       + " ,Balance = " + vTotalBalance
                                       + " where deptId = " + dept_No + " and Ledgers.accYear = '" + SqlText(accyear) + "' and gr_no <> " + gConStockGrp;
                        // Each update is tied to the ledger's L_Id, together with the same
                        // department, year and non-stock filters as the selecting query.
                        SqlQry = SqlQry + " and L_Id = " + common.checknullDecimal(pDataSet.Tables[0].Rows[i]["L_Id"]);

                        DbConnectObj.GetDataSet(SqlQry);
                    }
                }
            }
            catch (Exception ex)
            {
               
            }

        }

        /// <summary>
        /// Group totals (Gr_No, Name, Amt) of Ledgers.Balance or Ledgers.op_Balance for the
        /// logged-in department, account year and language, over the groups the condition picks.
        /// Used by the profit and loss account and the balance sheet.
        /// </summary>
        public static DataSet GroupTotals(string balanceColumn, string condition)
        {
            Common common = new Common();
            // Only the department, year and language are bound as parameters. balanceColumn and
            // condition are placed into the SQL text as given, so they must be a column name such
            // as Balance or op_Balance and a valid SQL boolean expression.
            string SSQL = " SELECT Groups.Gr_No, Groups.Name, SUM(Ledgers." + balanceColumn + ") AS Amt FROM Groups, Ledgers " +
                          " WHERE Groups.Gr_No = Ledgers.Gr_No And Ledgers.DeptId = @DeptId and Ledgers.accYear = @AccYear AND Groups.LngId = @LngId AND " + condition +
                          " GROUP BY Groups.Gr_No, Groups.Name Order By Groups.Name";
            using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
            using (SqlCommand cmd = new SqlCommand(SSQL, con))
            {
                cmd.Parameters.AddWithValue("@DeptId", common.checknullint(AppGlobel.Cache["DeptId"]));
                // Strips the "Acc :" prefix from the account-year label and trims it, leaving the
                // bare year text that is stored in Ledgers.accYear.
                cmd.Parameters.AddWithValue("@AccYear", common.gVarAccountYear.Replace("Acc :", "").Trim());
                cmd.Parameters.AddWithValue("@LngId", common.checknullint(AppGlobel.Cache["LngId"]));
                DataSet ds = new DataSet();
                // SqlDataAdapter.Fill opens the closed connection and closes it again itself. The
                // using blocks then dispose of the command and the connection.
                new SqlDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        public static double GroupSum(string balanceColumn, string condition)
        {
            double total = 0;
            // Adds the Amt of every returned group. No matching groups gives 0.
            foreach (DataRow row in GroupTotals(balanceColumn, condition).Tables[0].Rows)
                total = total + new Common().checknullDecimal(row["Amt"]);
            return total;
        }

        /// <summary>
        /// Maps two-letter voucher codes (Co, Pa, Re, Jo, Sa, Pu) to names held in AppGlobel.Cache.
        /// The comparison is case-sensitive.
        /// </summary>
        public static string getVoucherName(string vtype)
        {
            if (vtype == "Co")
            {
                return AppGlobel.Cache["mvarVoucherContra"].ToString();
            }
            else if (vtype == "Pa")
            {
                return AppGlobel.Cache["mvarVoucherPayment"].ToString();
            }
            else if (vtype == "Re")
            {
                return AppGlobel.Cache["mvarVoucherReceipt"].ToString();
            }
            else if (vtype == "Jo")
            {
                return AppGlobel.Cache["mvarVoucherJournal"].ToString();
            }
            else if (vtype == "Sa")
            {
                return AppGlobel.Cache["mvarTranSales"].ToString();
            }
            else if (vtype == "Pu")
            {
                return AppGlobel.Cache["mvarTranPurchase"].ToString();
            }

            // An unknown code or null yields an empty string.
            return "";
        }
    }
}
