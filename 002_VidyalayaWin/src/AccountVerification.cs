/*
 * Checks the range's vouchers for faults and lists only the faulty ones. FillGrid, called by the
 * base screen's Apply after the columns are rebuilt, runs one grouped query that returns a row per
 * voucher with its entry count, debit and credit totals and count of unmatched ledgers. Each row
 * is then judged in code, and only faulty ones are added to the grid as unbound rows in the base
 * column order. A double-click reads the hidden T_No and V_Type cells of a row to open that
 * voucher.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Account verification: checks every voucher of the department and account year dated in
    /// the range and lists those that would spoil the books: no entries, an entry whose ledger
    /// is not in Ledgers, or debits that do not equal credits. The footer counts the vouchers
    /// checked and those listed.
    /// </summary>
    public partial class AccountVerification : AccountReportForm
    {
        #region "Constructor"
        /// <summary>
        /// Rows.Add in FillGrid passes values in exactly this name order, so the arrays and that
        /// call must change together.
        /// </summary>
        public AccountVerification()
            : base(new[] { "T_No", "V_Type", "VoucherType", "V_No", "VDate", "Debit", "Credit", "Remark" },
                   new[] { "T_No", "V_Type", "Voucher", "No.", "Date", "Debit", "Credit", "Remark" }, 2, 7)
        {
            // The base constructor has already run its own InitializeComponent, so DetailGridView
            // and PNL_footer exist; this one adds lblResult to the footer and hooks the
            // double-click.
            InitializeComponent();
        }
        #endregion

        #region "Methods"
        protected override void FillGrid()
        {
            try
            {
                // An incomplete mask, e.g. "12/__/____", falls back to the account year's start
                // date, or its end date for the To box.
                string sfromDate = txtfromdate.MaskCompleted ? txtfromdate.Text : ModMain.gDatAccSDate.ToString("dd/MM/yyyy");
                string stoDate = txttodate.MaskCompleted ? txttodate.Text : ModMain.gDatAccEDate.ToString("dd/MM/yyyy");
                // Amount is debit minus credit (as the vouchers save it), so a voucher balances
                // when its entries add up to 0.
                string SSQL = " SELECT tblTran.T_No, tblTran.V_Type, tblTran.V_No, tblTran.tDate, COUNT(tblTran_Detail.T_No) AS Entries, " +
                              " SUM(CASE WHEN tblTran_Detail.Amount > 0 THEN tblTran_Detail.Amount ELSE 0 END) AS Debit, " +
                              " SUM(CASE WHEN tblTran_Detail.Amount < 0 THEN 0 - tblTran_Detail.Amount ELSE 0 END) AS Credit, " +
                              " SUM(CASE WHEN tblTran_Detail.T_No IS NOT NULL AND NOT EXISTS (SELECT 1 FROM Ledgers WHERE Ledgers.L_No = tblTran_Detail.L_No " +
                              "   AND Ledgers.deptId = tblTran.deptId AND Ledgers.accYear = tblTran.accYear) THEN 1 ELSE 0 END) AS Missing " +
                              " FROM tblTran LEFT JOIN tblTran_Detail ON tblTran_Detail.T_No = tblTran.T_No " +
                              " WHERE tblTran.deptId = @DeptId AND tblTran.accYear = @AccYear AND tblTran.tDate >= @FromDate AND tblTran.tDate <= @ToDate " +
                              " GROUP BY tblTran.T_No, tblTran.V_Type, tblTran.V_No, tblTran.tDate ORDER BY tblTran.tDate, tblTran.V_Type, tblTran.V_No";
                // The LEFT JOIN keeps a voucher that has no entries, giving COUNT 0 and a Missing
                // of 0, since a missing ledger is counted only where a detail row exists. Entries
                // of +500 and -500 give Debit 500 and Credit 500.
                DataSet ds = new DataSet();
                using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
                using (SqlCommand cmd = new SqlCommand(SSQL, con))
                {
                    cmd.Parameters.AddWithValue("@DeptId", CommonObj.checknullint(AppGlobel.Cache["DeptId"]));
                    // A label text of the form "Acc : X" becomes "X".
                    cmd.Parameters.AddWithValue("@AccYear", CommonObj.gVarAccountYear.Replace("Acc :", "").Trim());
                    // Both ends are inclusive and compared as the numbers DateToNumber gives;
                    // tDate is turned back into a date with NumberToDate when shown.
                    cmd.Parameters.AddWithValue("@FromDate", VbFunction.DateToNumber(sfromDate));
                    cmd.Parameters.AddWithValue("@ToDate", VbFunction.DateToNumber(stoDate));
                    new SqlDataAdapter(cmd).Fill(ds);
                }
                int faults = 0;
                foreach (DataRow DtRow in ds.Tables[0].Rows)
                {
                    double debit = CommonObj.checknullDecimal(DtRow["Debit"]);
                    double credit = CommonObj.checknullDecimal(DtRow["Credit"]);
                    string remark;
                    // The first matching fault becomes the remark, in this order: no entries, a
                    // missing ledger, then an imbalance. Rounding to cents lets debit 100.004
                    // against credit 100 pass. Balanced vouchers reach continue, so faults equals
                    // the rows added.
                    if (CommonObj.checknullint(DtRow["Entries"]) == 0)
                        remark = "No entries";
                    else if (CommonObj.checknullint(DtRow["Missing"]) > 0)
                        remark = "Ledger not found";
                    else if (Math.Round(debit - credit, 2) != 0)
                        remark = "Debit and credit differ";
                    else
                        continue;
                    DetailGridView.Rows.Add(DtRow["T_No"], DtRow["V_Type"], modAccount.getVoucherName(DtRow["V_Type"].ToString()), DtRow["V_No"],
                        VbFunction.NumberToDate(CommonObj.checknullint(DtRow["tDate"])), String.Format("{0:0.00}", debit), String.Format("{0:0.00}", credit), remark);
                    faults = faults + 1;
                }
                // Counts every voucher the query returned: 40 returned with 3 listed gives "40
                // vouchers checked, 3 with faults".
                lblResult.Text = ds.Tables[0].Rows.Count + " vouchers checked, " + faults + " with faults";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// A double-clicked voucher opens in its voucher screen, as the day book opens one.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the column header gives RowIndex -1.
                if (e.RowIndex < 0)
                    return;
                ContraVoucher ContraVoucherObj = new ContraVoucher();
                // The hidden V_Type and T_No cells are read here; they stay usable because hiding
                // a column keeps it in the grid.
                ContraVoucher.mvarVoucherType = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells["V_Type"].Value);
                ModMain.RemainOpen = true;
                ModMain.RemainChildName = this.Name;
                ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                CommonObj.ApplyColorScheme(ContraVoucherObj);
                ContraVoucherObj.MdiParent = this.ParentForm;
                MDIMain.ChildForm = ContraVoucherObj;
                ((MDIMain)this.MdiParent).CurrentUILabel.Text = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells["VoucherType"].Value);
                ContraVoucherObj.Show();
                // The voucher is loaded by T_No only after the form is shown, with its type
                // already set on the static field.
                ContraVoucherObj.DisplayData(CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells["T_No"].Value));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
    }
}
