using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Balance sheet at the end of a date range: liabilities (MGroup 2) on the left, assets
    /// (MGroup 1) and the closing stock on the right, with the year's net profit added to the
    /// liabilities or the net loss to the assets, as TradingAccount lays its two sides out.
    /// </summary>
    public partial class BalanceSheet : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        const int LIABILITY_GROUP = 0;
        const int LIABILITY_AMOUNT = 1;
        const int ASSET_GROUP = 2;
        const int ASSET_AMOUNT = 3;
        const int LIABILITY_GROUP_NO = 4;
        const int ASSET_GROUP_NO = 5;

        double mDblTotalAssets;
        double mDblTotalLiabilities;

        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();

        #region "Constructor"
        public BalanceSheet()
        {
            InitializeComponent();
        }
        #endregion

        #region "Events"
        private void BalanceSheet_Activated(object sender, EventArgs e)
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

        private void BalanceSheet_Load(object sender, EventArgs e)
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
                string[] names = { "LiGroupName", "LiAmount", "AsGroupName", "AsAmount", "Liability_Group_No", "Asset_Group_No" };
                string[] headers = { "Liabilities", "", "Assets", "", "", "" };
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                for (int i = 0; i < names.Length; i++)
                {
                    DataGridViewColumn dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = names[i]; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = headers[i];
                    dgvcol.Visible = i < LIABILITY_GROUP_NO;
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

        private void FillGrid()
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

        /// <summary>
        /// A double-clicked group opens the group summary for the same range.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                int groupCol = e.ColumnIndex < ASSET_GROUP ? LIABILITY_GROUP_NO : ASSET_GROUP_NO;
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
