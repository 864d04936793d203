using System;
using System.Reflection;

namespace VidyalayaWin
{
    /// <summary>
    /// Profit and loss account for a date range: the gross profit or loss the trading account
    /// leaves, the indirect incomes (MGroup 3, not trading) and the indirect expenses (MGroup 4,
    /// not trading), balanced by the net profit or loss. Expenses are on the left, incomes on
    /// the right, as in TradingAccount.
    /// </summary>
    public class ProfitandlossAccount : TwoSidedAccountForm
    {
        const int EXPENSE_GROUP = LEFT_GROUP;
        const int EXPENSE_AMOUNT = LEFT_AMOUNT;
        const int INCOME_GROUP = RIGHT_GROUP;
        const int INCOME_AMOUNT = RIGHT_AMOUNT;
        const int EXPENSE_GROUP_NO = LEFT_GROUP_NO;
        const int INCOME_GROUP_NO = RIGHT_GROUP_NO;

        double mDblTotalIncome;
        double mDblTotalExpense;

        #region "Constructor"
        public ProfitandlossAccount()
            : base(new[] { "ExGroupName", "ExAmount", "INGroupName", "InAmount", "Expense_Group_No", "Income_Group_No" },
                   new[] { "Expenses", "", "Incomes", "", "", "" }, "Total Expence  :", "Total Income  :")
        {
            this.Name = "ProfitandlossAccount";
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// The trading account's result for the same balances: (closing stock + trading incomes)
        /// - (opening stock + trading expenses). Positive is a gross profit.
        /// </summary>
        private double GrossProfit()
        {
            string stock = " Groups.gr_no = " + modAccount.ClosingStockGrNo;
            string notStock = " and Groups.gr_no <> " + modAccount.ClosingStockGrNo;
            return modAccount.GroupSum("Balance", stock) + modAccount.GroupSum("Balance", " Groups.MGroup = 3 and Groups.Trading = 1" + notStock)
                - modAccount.GroupSum("op_Balance", stock) - modAccount.GroupSum("Balance", " Groups.MGroup = 4 and Groups.Trading = 1" + notStock);
        }

        protected override void FillGrid()
        {
            try
            {
                string sfromDate = txtfromdate.MaskCompleted ? txtfromdate.Text : ModMain.gDatAccSDate.ToString("dd/MM/yyyy");
                string stoDate = txttodate.MaskCompleted ? txttodate.Text : ModMain.gDatAccEDate.ToString("dd/MM/yyyy");
                // Balances are brought to the chosen range before any of them is read.
                modAccount.UpdateClosingBalance(DateTime.Parse(sfromDate), DateTime.Parse(stoDate), CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()), CommonObj.gVarAccountYear.Replace("Acc :", "").Trim());

                int incomeRow = 0;
                int expenseRow = 0;
                mDblTotalIncome = 0;
                mDblTotalExpense = 0;
                double gross = GrossProfit();
                if (gross >= 0)
                {
                    SetCell(incomeRow, INCOME_GROUP, "Gross Profit b/d");
                    SetCell(incomeRow, INCOME_AMOUNT, String.Format("{0:0.00}", gross));
                    incomeRow = incomeRow + 1;
                    mDblTotalIncome = gross;
                }
                else
                {
                    SetCell(expenseRow, EXPENSE_GROUP, "Gross Loss b/d");
                    SetCell(expenseRow, EXPENSE_AMOUNT, String.Format("{0:0.00}", -gross));
                    expenseRow = expenseRow + 1;
                    mDblTotalExpense = -gross;
                }

                // Indirect incomes and expenses: the groups of MGroup 3 and 4 not in the trading account.
                mDblTotalIncome = mDblTotalIncome + FillSide(modAccount.GroupTotals("Balance", " Groups.MGroup = 3 and isnull(Groups.Trading,0) = 0 and Groups.gr_no <> " + modAccount.ClosingStockGrNo), INCOME_GROUP, INCOME_AMOUNT, INCOME_GROUP_NO, ref incomeRow);
                mDblTotalExpense = mDblTotalExpense + FillSide(modAccount.GroupTotals("Balance", " Groups.MGroup = 4 and isnull(Groups.Trading,0) = 0 and Groups.gr_no <> " + modAccount.ClosingStockGrNo), EXPENSE_GROUP, EXPENSE_AMOUNT, EXPENSE_GROUP_NO, ref expenseRow);

                // The difference goes on the lighter side, so both sides end on the same total.
                if (mDblTotalIncome >= mDblTotalExpense)
                {
                    SetCell(expenseRow, EXPENSE_GROUP, "Net Profit :");
                    SetCell(expenseRow, EXPENSE_AMOUNT, String.Format("{0:0.00}", mDblTotalIncome - mDblTotalExpense));
                    mDblTotalExpense = mDblTotalIncome;
                }
                else
                {
                    SetCell(incomeRow, INCOME_GROUP, "Net Loss :");
                    SetCell(incomeRow, INCOME_AMOUNT, String.Format("{0:0.00}", mDblTotalExpense - mDblTotalIncome));
                    mDblTotalIncome = mDblTotalExpense;
                }
                lblIncomeTotal.Text = String.Format("{0:0.00}", mDblTotalIncome);
                LblExpencesTotal.Text = String.Format("{0:0.00}", mDblTotalExpense);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
    }
}
