/*
 * Shows one fee receipt with its earlier refunds and records a new refund against it. The receipt
 * id is read once on load from a shared static, and Query binds it as @Id for every select.
 * DisplayData works out the refundable balance that validation checks against. The toolbar drives
 * the entry in order: Edit unlocks the entry panel, Validate refuses bad input by setting the
 * event manager's flags, and Save inserts the row, locks the panel and redisplays, so the balance
 * drops by the amount just saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Refund against a fee receipt (ModMain.gvarReceiptIdForRefund, set by the receipt screen):
    /// the receipt and its earlier refunds are shown; the toolbar's Edit opens an entry, Save
    /// writes it to Feerefund with the next refund number. A refund is more than 0 and at most
    /// what the receipt took less what was refunded before.
    /// </summary>
    public partial class FeeReceiptRefund : Form, EventMng_Edit, EventMng_Validate, EventMng_Save, EventMng_ExitForm
    {
        #region Defining

        clsEventManager EventMng = new clsEventManager();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// ReceiptId is fixed at load; Sid is the receipt's student, taken by DisplayData and
        /// written with each refund.
        /// </summary>
        long ReceiptId, Sid;
        /// <summary>
        /// Receipt amount less all refunds so far; DisplayData keeps it in step and
        /// EventMng_Validate checks against it.
        /// </summary>
        double Refundable;

        #endregion

        public FeeReceiptRefund()
        {
            InitializeComponent();
        }

        private void FeeReceiptRefund_Load(object sender, EventArgs e)
        {
            try
            {
                ReceiptId = ModMain.gvarReceiptIdForRefund;
                AppGlobel.Cache.Insert("EventMng", EventMng);
                new MDIMain().passList(new List<clsDataManager>());
                CommonObj.ApplyColorScheme(this);
                // Pay types come from mstpaytype, with the code as value and the description as
                // text.
                DbConnectObj.LoadDropDownListValuesWithQuery(cboPaymentType, "select codeno,cDesc from mstpaytype", "CodeNo", "cDesc", "", 0, "", false);
                DisplayData();
                // The entry stays locked until the toolbar's Edit.
                EntryPanel.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        DataTable Query(string SSQL)
        {
            DataSet ds = new DataSet();
            using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter Da = new SqlDataAdapter(SSQL, Con))
            {
                // Every SQL passed in may use only @Id, which is always the receipt id.
                Da.SelectCommand.Parameters.AddWithValue("@Id", ReceiptId);
                Da.Fill(ds);
            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Shows the receipt, its refunds and what can still be refunded.
        /// </summary>
        void DisplayData()
        {
            DataTable Receipt = Query("Select R.FeeReceiptNo, R.FeeReceiptDate, R.ReceiptAmount, R.sId, " + ModMain.gVarFullNameFormatString + " as StudentName " +
                "From FeeReceipt R Inner Join Student On Student.sId = R.sId Where R.FeeReceiptId = @Id");
            // If the receipt is not found, the labels and grid stay as they were and Refundable
            // keeps its old value, which is 0 on first load, so validation then refuses every
            // amount.
            if (Receipt.Rows.Count == 0)
                return;
            Sid = CommonObj.checknullint(Receipt.Rows[0]["sId"]);
            lblReceipt.Text = "Receipt No. " + Receipt.Rows[0]["FeeReceiptNo"] + " of " + VbFunction.NumberToDate(CommonObj.checknullint(Receipt.Rows[0]["FeeReceiptDate"])) +
                " : " + Receipt.Rows[0]["StudentName"] + ", Rs. " + CommonObj.checknullDecimal(Receipt.Rows[0]["ReceiptAmount"]).ToString("0.00");
            DataTable Refunds = Query("Select FeeRefundNo, RefundDate, RefundAmount, RefundPayType, ChequeNo, BankName, Remarks From Feerefund Where FeeReceiptId = @Id Order By FeeRefundNo");
            RefundGridView.DataSource = Refunds;
            double Refunded = 0;
            foreach (DataRow Row in Refunds.Rows)
                Refunded += CommonObj.checknullDecimal(Row["RefundAmount"]);
            // Example: a receipt of 1000 with refunds of 300 and 200 leaves 500, so a 600 refund
            // is refused and 500 is accepted.
            Refundable = CommonObj.checknullDecimal(Receipt.Rows[0]["ReceiptAmount"]) - Refunded;
            lblRefundable.Text = "Refundable : " + Refundable.ToString("0.00");
        }

        public void EventMng_Edit()
        {
            EntryPanel.Enabled = true;
            // Each Edit resets the date to today but keeps any amount or text already typed.
            txtRefundDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            txtAmount.Focus();
        }

        void Refuse(string Message, Control Field)
        {
            MessageBox.Show(Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Field.Focus();
            // These flags are static on clsEventManager, so they are shared by every form that
            // uses it.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_Validate()
        {
            // Checks stop at the first failure, in the order amount, balance, date, pay type, so
            // only one message shows at a time.
            double Amount = CommonObj.checknullDecimal(txtAmount.Text);
            // A pay type at index 0 is refused as well as no selection (-1).
            if (Amount <= 0)
                Refuse("Amount must be greate then 0 !!!", txtAmount);
            else if (Amount > Refundable)
                Refuse("Refund can not be more than " + Refundable.ToString("0.00") + " !!!", txtAmount);
            else if (!CommonObj.CheckRequiredDateFieldValidation(txtRefundDate.Text))
                Refuse("Enter Refund Date !!!", txtRefundDate);
            else if (cboPaymentType.SelectedIndex <= 0)
                Refuse("Select the Pay Type !!!", cboPaymentType);
        }

        /// <summary>
        /// Writes the refund (the next refund number) and shows the receipt's refunds again.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                // The refund number comes from GetMaxId over Feerefund with no filter.
                long RefundNo = DbConnectObj.GetMaxId("FeeRefundNo", "Feerefund", "");
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                using (SqlCommand Cmd = new SqlCommand("Insert Into Feerefund (FeeReceiptId, FeeRefundNo, RefundAmount, RefundDate, sid, RefundPayType, ChequeNo, BankName, Remarks) " +
                    "Values (@Id, @No, @Amount, @Date, @Sid, @PayType, @ChequeNo, @Bank, @Remarks)", Con))
                {
                    Cmd.Parameters.AddWithValue("@Id", ReceiptId);
                    Cmd.Parameters.AddWithValue("@No", RefundNo);
                    Cmd.Parameters.AddWithValue("@Amount", CommonObj.checknullDecimal(txtAmount.Text));
                    Cmd.Parameters.AddWithValue("@Date", VbFunction.DateToNumber(txtRefundDate.Text));
                    Cmd.Parameters.AddWithValue("@Sid", Sid);
                    // Stores the pay type's description, not its code.
                    Cmd.Parameters.AddWithValue("@PayType", cboPaymentType.Text);
                    Cmd.Parameters.AddWithValue("@ChequeNo", txtChequeNo.Text.Trim());
                    Cmd.Parameters.AddWithValue("@Bank", txtBankName.Text.Trim());
                    Cmd.Parameters.AddWithValue("@Remarks", txtRemarks.Text.Trim());
                    Con.Open();
                    Cmd.ExecuteNonQuery();
                }
                MessageBox.Show("Fee Refund Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The date is not cleared here; the next Edit resets it anyway.
                txtAmount.Text = txtChequeNo.Text = txtBankName.Text = txtRemarks.Text = "";
                EntryPanel.Enabled = false;
                DisplayData();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                // On failure Cancel is set too; Handled and Skip below are set either way.
                clsEventManager.Cancel = true;
            }
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
