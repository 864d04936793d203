using System;
using System.Reflection;

namespace VidyalayaWin
{
    /// <summary>
    /// Balance sheet at the end of a date range: liabilities (MGroup 2) on the left, assets
    /// (MGroup 1) and the closing stock on the right, with the year's net profit added to the
    /// liabilities or the net loss to the assets, as TradingAccount lays its two sides out.
    /// </summary>
    public class BalanceSheet : TwoSidedAccountForm
    {
        const int LIABILITY_GROUP = LEFT_GROUP;
        const int LIABILITY_AMOUNT = LEFT_AMOUNT;
        const int ASSET_GROUP = RIGHT_GROUP;
        const int ASSET_AMOUNT = RIGHT_AMOUNT;
        const int LIABILITY_GROUP_NO = LEFT_GROUP_NO;
        const int ASSET_GROUP_NO = RIGHT_GROUP_NO;

        double mDblTotalAssets;
        double mDblTotalLiabilities;

        #region "Constructor"
        public BalanceSheet()
            : base(new[] { "LiGroupName", "LiAmount", "AsGroupName", "AsAmount", "Liability_Group_No", "Asset_Group_No" },
                   new[] { "Liabilities", "", "Assets", "", "", "" }, "Total Liabilities  :", "Total Assets  :")
        {
            this.Name = "BalanceSheet";
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// The year's result as the profit and loss account leaves it: (closing stock + incomes)
        /// - (opening stock + expenses). Positive is a net profit.
        /// </summary>
        private double NetProfit()
        {
            string stock = " Groups.gr_no = " + modAccount.ClosingStockGrNo;
            string notStock = " and Groups.gr_no <> " + modAccount.ClosingStockGrNo;
            return modAccount.GroupSum("Balance", stock) + modAccount.GroupSum("Balance", " Groups.MGroup = 3" + notStock)
                - modAccount.GroupSum("op_Balance", stock) - modAccount.GroupSum("Balance", " Groups.MGroup = 4" + notStock);
        }

        protected override void FillGrid()
        {
            try
            {
                string sfromDate = txtfromdate.MaskCompleted ? txtfromdate.Text : ModMain.gDatAccSDate.ToString("dd/MM/yyyy");
                string stoDate = txttodate.MaskCompleted ? txttodate.Text : ModMain.gDatAccEDate.ToString("dd/MM/yyyy");
                // Balances are brought to the chosen range before any of them is read.
                modAccount.UpdateClosingBalance(DateTime.Parse(sfromDate), DateTime.Parse(stoDate), CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()), CommonObj.gVarAccountYear.Replace("Acc :", "").Trim());

                int liabilityRow = 0;
                int assetRow = 0;
                string notStock = " and Groups.gr_no <> " + modAccount.ClosingStockGrNo;
                mDblTotalLiabilities = FillSide(modAccount.GroupTotals("Balance", " Groups.MGroup = 2" + notStock), LIABILITY_GROUP, LIABILITY_AMOUNT, LIABILITY_GROUP_NO, ref liabilityRow);
                mDblTotalAssets = FillSide(modAccount.GroupTotals("Balance", " Groups.MGroup = 1" + notStock), ASSET_GROUP, ASSET_AMOUNT, ASSET_GROUP_NO, ref assetRow);

                // The closing stock is an asset at its closing value.
                double stock = modAccount.GroupSum("Balance", " Groups.gr_no = " + modAccount.ClosingStockGrNo);
                if (!(ChkSupressZero.Checked && stock == 0))
                {
                    SetCell(assetRow, ASSET_GROUP, "Closing Stock");
                    SetCell(assetRow, ASSET_AMOUNT, String.Format("{0:0.00}", stock));
                    SetCell(assetRow, ASSET_GROUP_NO, modAccount.ClosingStockGrNo);
                    assetRow = assetRow + 1;
                    mDblTotalAssets = mDblTotalAssets + stock;
                }

                double net = NetProfit();
                if (net >= 0)
                {
                    SetCell(liabilityRow, LIABILITY_GROUP, "Net Profit :");
                    SetCell(liabilityRow, LIABILITY_AMOUNT, String.Format("{0:0.00}", net));
                    mDblTotalLiabilities = mDblTotalLiabilities + net;
                }
                else
                {
                    SetCell(assetRow, ASSET_GROUP, "Net Loss :");
                    SetCell(assetRow, ASSET_AMOUNT, String.Format("{0:0.00}", -net));
                    mDblTotalAssets = mDblTotalAssets - net;
                }
                lblIncomeTotal.Text = String.Format("{0:0.00}", mDblTotalAssets);
                LblExpencesTotal.Text = String.Format("{0:0.00}", mDblTotalLiabilities);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
    }
}
