using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Profit and loss account for a date range: the gross profit or loss the trading account
    /// leaves, the indirect incomes (MGroup 3, not trading) and the indirect expenses (MGroup 4,
    /// not trading), balanced by the net profit or loss. Expenses are on the left, incomes on
    /// the right, as in TradingAccount.
    /// </summary>
    public partial class ProfitandlossAccount : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        const int EXPENSE_GROUP = 0;
        const int EXPENSE_AMOUNT = 1;
        const int INCOME_GROUP = 2;
        const int INCOME_AMOUNT = 3;
        const int EXPENSE_GROUP_NO = 4;
        const int INCOME_GROUP_NO = 5;

        double mDblTotalIncome;
        double mDblTotalExpense;

        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();

        #region "Constructor"
        public ProfitandlossAccount()
        {
            InitializeComponent();
        }
        #endregion

        #region "Events"
        private void ProfitandlossAccount_Activated(object sender, EventArgs e)
        {
            try
            {
                HeadingPanel.Width = this.Width - 250;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 35;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 150;
                PNL_footer.Width = DetailPanel.Width;
                PNL_footer.Left = DetailPanel.Left;
                PNL_footer.Top = DetailPanel.Top + DetailPanel.Height;
                this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ProfitandlossAccount_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.UpdateFormEditLock(this, true);
                clsEventManager.IsPrintEnable = false;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMainObj.passList(DCObj);
                this.txtfromdate.Text = ModMain.gDatAccSDate.ToString("dd/MM/yyyy");
                this.txttodate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                ArrangeDetailGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            ArrangeDetailGrid();
            FillGrid();
        }

        private void ChkSupressZero_CheckedChanged(object sender, EventArgs e)
        {
            btnApply_Click(null, null);
        }
        #endregion

        #region "Methods"
        private void ArrangeDetailGrid()
        {
            try
            {
                string[] names = { "ExGroupName", "ExAmount", "INGroupName", "InAmount", "Expense_Group_No", "Income_Group_No" };
                string[] headers = { "Expenses", "", "Incomes", "", "", "" };
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                for (int i = 0; i < names.Length; i++)
                {
                    DataGridViewColumn dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = names[i]; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = headers[i];
                    dgvcol.Visible = i < EXPENSE_GROUP_NO;
                    DetailGridView.Columns.Add(dgvcol);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.ReadOnly = true;
                DetailGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.LightSkyBlue;
                DetailGridView.EnableHeadersVisualStyles = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Writes one row per group on one side (the amount column given) from row i on, adding
        /// rows as needed; returns the side's total.
        /// </summary>
        private double FillSide(DataSet ds, int nameCol, int amountCol, int noCol, ref int i)
        {
            double total = 0;
            foreach (DataRow DtRow in ds.Tables[0].Rows)
            {
                double amt = CommonObj.checknullDecimal(DtRow["Amt"]);
                if (ChkSupressZero.Checked && amt == 0)
                    continue;
                SetCell(i, nameCol, DtRow["Name"].ToString());
                SetCell(i, amountCol, String.Format("{0:0.00}", amt));
                SetCell(i, noCol, DtRow["Gr_No"].ToString());
                total = total + amt;
                i = i + 1;
            }
            return total;
        }

        private void SetCell(int row, int col, object value)
        {
            while (DetailGridView.Rows.Count <= row)
                DetailGridView.Rows.Add();
            DetailGridView.Rows[row].Cells[col].Value = value;
        }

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

        private void FillGrid()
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

        /// <summary>
        /// A double-clicked group opens the group summary for the same range.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                int groupCol = e.ColumnIndex < INCOME_GROUP ? EXPENSE_GROUP_NO : INCOME_GROUP_NO;
                if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[groupCol].Value) == 0)
                    return;
                GroupSummary orpt = new GroupSummary();
                ModMain.RemainOpen = true;
                ModMain.RemainChildName = this.Name;
                ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                CommonObj.ApplyColorScheme(orpt);
                orpt.txtfromdate.Text = this.txtfromdate.Text;
                orpt.txttodate.Text = this.txttodate.Text;
                orpt.MdiParent = this.ParentForm;
                MDIMain.ChildForm = orpt;
                ((MDIMain)MdiParent).CurrentUILabel.Text = "Group Summary";
                orpt.Show();
                orpt.cmbgroup.SelectedValue = CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[groupCol].Value);
                orpt.btnapply_Click(null, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region "Event Manager"
        public void EventMng_Validate()
        {
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        public void EventMng_PrintReport()
        {
            try
            {
                this.ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
    }
}
