/*
 * Lets the user pick a date range, see the fee collection grouped by day, cash/bank ledger and fee
 * ledger, and post it as vouchers. Show and Post both check the dates with DatesValid and read the
 * same grouping through Collection. Post then walks the rows one day at a time, skips days that
 * already have a Fee voucher, and writes each new day's header and detail lines inside its own
 * transaction. The form registers its clsEventManager in AppGlobel.Cache on load and answers the
 * toolbar's print (Excel export of the grid) and exit events.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Posts the fees collected between two dates to the accounts: for each day, one receipt
    /// voucher (tblTran, V_Type "Re", Transaction_Type "Fee") debits each cash/bank ledger the
    /// receipts named with what it took and credits each fee's ledger (FeeSetting.feeLedgerId)
    /// with its part. A day already posted is left as it is.
    /// </summary>
    public partial class FeePostingInAccount : Form, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Defining

        clsEventManager EventMng = new clsEventManager();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion

        public FeePostingInAccount()
        {
            InitializeComponent();
        }

        private void FeePostingInAccount_Load(object sender, EventArgs e)
        {
            AppGlobel.Cache.Insert("EventMng", EventMng);
            CommonObj.ApplyColorScheme(this);
            // Both dates start as today, so Show with no edits lists only today's receipts.
            txtFromDate.Text = txtToDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
        }

        string AccYear
        {
            // Strips the "Acc :" prefix and spaces from the displayed account year, e.g. "Acc : X"
            // gives "X"; this is the value written to and matched against tblTran.accYear.
            get { return CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(); }
        }

        bool DatesValid()
        {
            // Both fields must pass the date check and From must not be after To, compared as the
            // numbers DateToNumber makes; equal dates are allowed and cover one day.
            if (!CommonObj.CheckRequiredDateFieldValidation(txtFromDate.Text) || !CommonObj.CheckRequiredDateFieldValidation(txtToDate.Text)
                || VbFunction.DateToNumber(txtFromDate.Text) > VbFunction.DateToNumber(txtToDate.Text))
            {
                MessageBox.Show("Enter Proper Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtFromDate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The day's totals by cash/bank ledger and fee ledger.
        /// </summary>
        DataTable Collection()
        {
            DataSet ds = new DataSet();
            using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter Da = new SqlDataAdapter("Select FR.FeeReceiptDate, FR.BankledgerNo, FS.feeLedgerId, Sum(D.FeeAmount) as Amount " +
                "From FeeReceipt FR Inner Join FeeReceiptDetail D On D.FeeReceiptId = FR.FeeReceiptId " +
                "Inner Join feeChoice FC On FC.feeChoiceId = D.FeeChoiceId Inner Join FeeSetting FS On FS.feeSettingId = FC.feeSettingId " +
                "Where FR.deptId = @DeptId And FR.FeeReceiptDate >= @From And FR.FeeReceiptDate <= @To " +
                "Group By FR.FeeReceiptDate, FR.BankledgerNo, FS.feeLedgerId Order By FR.FeeReceiptDate, FR.BankledgerNo, FS.feeLedgerId", Con))
            {
                // The date bounds are in the same numeric form as FeeReceiptDate, and both ends
                // are inclusive.
                Da.SelectCommand.Parameters.AddWithValue("@DeptId", CommonObj.checknullint(AppGlobel.Cache["DeptId"]));
                Da.SelectCommand.Parameters.AddWithValue("@From", VbFunction.DateToNumber(txtFromDate.Text));
                Da.SelectCommand.Parameters.AddWithValue("@To", VbFunction.DateToNumber(txtToDate.Text));
                // Rows come sorted by date, then cash/bank ledger, then fee ledger, and that order
                // carries into the grid and into each day's detail lines.
                Da.Fill(ds);
            }
            return ds.Tables[0];
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                if (DatesValid())
                    DetailGrid.DataSource = Collection();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        SqlCommand Command(SqlConnection Con, SqlTransaction Tran, string Sql, params object[] NamesAndValues)
        {
            SqlCommand Cmd = new SqlCommand(Sql, Con, Tran);
            for (int i = 0; i < NamesAndValues.Length; i += 2)
                Cmd.Parameters.AddWithValue((string)NamesAndValues[i], NamesAndValues[i + 1]);
            return Cmd;
        }

        /// <summary>
        /// One voucher a day not yet posted; tells how many were made.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DatesValid())
                    return;
                // The lines are read once, before any writing.
                DataTable Lines = Collection();
                int DeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"]), OrgId = CommonObj.checknullint(AppGlobel.Cache["OrgId"]), Posted = 0;
                long Today = VbFunction.DateToNumber(DateTime.Now.ToString());
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                {
                    Con.Open();
                    // Rows are grouped by their date number, and each group becomes at most one
                    // voucher.
                    foreach (var Day in Lines.Rows.Cast<DataRow>().GroupBy(r => CommonObj.checknullint(r["FeeReceiptDate"])))
                    {
                        // A day with any Fee transaction for this department and account year
                        // counts as posted and is skipped whole, even if receipts were added after
                        // it was posted.
                        if (CommonObj.checknullint(Command(Con, null, "Select Count(*) From tblTran Where Transaction_Type = 'Fee' And deptId = @DeptId And tDate = @Date And accYear = @Year",
                            "@DeptId", DeptId, "@Date", Day.Key, "@Year", AccYear).ExecuteScalar()) > 0)
                            continue;
                        SqlTransaction Tran = Con.BeginTransaction();
                        // T_No is the next number across all of tblTran, while V_No counts only
                        // this department's 'Re' vouchers in the year; both reads pass the open
                        // transaction, which SqlClient requires while a connection has one
                        // pending.
                        long TNo = CommonObj.checknullint(Command(Con, Tran, "Select isnull(max(T_No),0)+1 From tblTran").ExecuteScalar());
                        long VNo = CommonObj.checknullint(Command(Con, Tran, "Select isnull(max(V_No),0)+1 From tblTran Where V_Type = 'Re' And deptId = @DeptId And accYear = @Year", "@DeptId", DeptId, "@Year", AccYear).ExecuteScalar());
                        // The day's whole collection; it is used only for the amount in words.
                        double Total = Day.Sum(r => CommonObj.checknullDecimal(r["Amount"]));
                        Command(Con, Tran, "Insert Into tblTran (T_No, orgId, deptId, tDate, Narration, V_No, V_Type, Transaction_Type, AddDate, AddUser, EditDate, EditUser, accYear, amountInWords) " +
                            "Values (@TNo, @OrgId, @DeptId, @Date, @Narration, @VNo, 'Re', 'Fee', @Today, @User, 0, 0, @Year, @Words)",
                            "@TNo", TNo, "@OrgId", OrgId, "@DeptId", DeptId, "@Date", Day.Key, "@Narration", "Fee Collection " + VbFunction.NumberToDate(Day.Key),
                            "@VNo", VNo, "@Today", Today, "@User", CommonObj.checknullint(AppGlobel.Cache["UserCode"]), "@Year", AccYear, "@Words", NumberToWord.NoToWord(Total, "Eng") + " Only").ExecuteNonQuery();
                        int SrNo = 1;
                        // By the cash/bank ledgers (debit, +), to the fee ledgers (credit, -).
                        var Sides = Day.GroupBy(r => CommonObj.checknullint(r["BankledgerNo"])).Select(g => new { Ledger = g.Key, Amount = g.Sum(r => CommonObj.checknullDecimal(r["Amount"])), ToBy = "AccountByText" })
                            .Concat(Day.GroupBy(r => CommonObj.checknullint(r["feeLedgerId"])).Select(g => new { Ledger = g.Key, Amount = -g.Sum(r => CommonObj.checknullDecimal(r["Amount"])), ToBy = "AccountToText" }));
                        // Each line's To_By text comes from the cache key AccountByText for debits
                        // and AccountToText for credits.
                        foreach (var Side in Sides)
                            Command(Con, Tran, "Insert Into tblTran_Detail (T_No, L_No, tDate, orgId, deptId, Sr_No, To_By, Amount, AddDate, AddUser, EditDate, EditUser, accYear) " +
                                "Values (@TNo, @LNo, @Date, @OrgId, @DeptId, @SrNo, @ToBy, @Amount, @Today, @User, 0, 0, @Year)",
                                "@TNo", TNo, "@LNo", Side.Ledger, "@Date", Day.Key, "@OrgId", OrgId, "@DeptId", DeptId, "@SrNo", SrNo++,
                                "@ToBy", CommonObj.checknullstring(AppGlobel.Cache[Side.ToBy]), "@Amount", Side.Amount, "@Today", Today,
                                "@User", CommonObj.checknullint(AppGlobel.Cache["UserCode"]), "@Year", AccYear).ExecuteNonQuery();
                        // Committing per day means a failure on a later day leaves the earlier
                        // days posted; the failing day's transaction is never committed and is
                        // rolled back when the connection is disposed.
                        Tran.Commit();
                        Posted++;
                    }
                }
                // Posted counts only committed days, so 0 means every day in range was already
                // posted or the range had no receipts.
                MessageBox.Show(Posted + " Voucher(s) Posted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The grid then shows every line read, whether it was posted now or skipped.
                DetailGrid.DataSource = Lines;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the grid as shown, titled with the MDI parent's current label; the cast
                // needs the form to be hosted in MDIMain.
                ModMainObj.ExcelExport(DetailGrid, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
