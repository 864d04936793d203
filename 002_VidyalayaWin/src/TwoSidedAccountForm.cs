using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// A two-sided account statement over a date range, as TradingAccount lays one out: the left
    /// side's groups and amounts, then the right side's, with each group's number in a hidden
    /// column; the sides' totals below (left in LblExpencesTotal, right in lblIncomeTotal), zero
    /// amounts left out on request, a double-clicked group opened in the group summary.
    /// </summary>
    public abstract partial class TwoSidedAccountForm : AccountReportForm
    {
        protected const int LEFT_GROUP = 0;
        protected const int LEFT_AMOUNT = 1;
        protected const int RIGHT_GROUP = 2;
        protected const int RIGHT_AMOUNT = 3;
        protected const int LEFT_GROUP_NO = 4;
        protected const int RIGHT_GROUP_NO = 5;

        #region "Constructor"
        protected TwoSidedAccountForm(string[] columnNames, string[] columnHeaders, string leftTotalText, string rightTotalText)
            : base(columnNames, columnHeaders, LEFT_GROUP, RIGHT_AMOUNT)
        {
            InitializeComponent();
            this.lbltexpense.Text = leftTotalText;
            this.lbltincome.Text = rightTotalText;
        }
        #endregion

        #region "Events"
        private void ChkSupressZero_CheckedChanged(object sender, EventArgs e)
        {
            btnApply_Click(null, null);
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Writes one row per group on one side (the amount column given) from row i on, adding
        /// rows as needed; returns the side's total.
        /// </summary>
        protected double FillSide(DataSet ds, int nameCol, int amountCol, int noCol, ref int i)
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

        protected void SetCell(int row, int col, object value)
        {
            while (DetailGridView.Rows.Count <= row)
                DetailGridView.Rows.Add();
            DetailGridView.Rows[row].Cells[col].Value = value;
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
                int groupCol = e.ColumnIndex < RIGHT_GROUP ? LEFT_GROUP_NO : RIGHT_GROUP_NO;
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
    }
}
