/*
 * Raises one fee receipt per student for a whole division in a single save. The form starts
 * disabled; AfterAddNew enables it, Validate checks the header choices and the grid, and Save
 * writes the receipts and disables it again. ExitForm closes the form. Show fills the grid with
 * each student's outstanding total in the chosen book. Save rereads each paying student's open
 * fees, splits the typed amount across them and calls spFeeReceiptAdd once per student.
 * Department, organisation and user come from AppGlobel.Cache, and the account year comes from
 * Common.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Receipts for a whole division at once: the division's students are listed with what they
    /// owe in the receipt book; the amount each pays (at most that due) is spread over their fees
    /// in fee order and saved as one receipt each, numbered on in the book (spFeeReceiptAdd).
    /// </summary>
    public partial class FeeMassReceipt : Form, EventMng_AfterAddNew, EventMng_Validate, EventMng_Save, EventMng_ExitForm
    {
        #region Defining

        clsEventManager EventMng = new clsEventManager();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Holds the two longer load queries while they are built.
        /// </summary>
        string SSQL = string.Empty;

        #endregion

        public FeeMassReceipt()
        {
            InitializeComponent();
        }

        private void FeeMassReceipt_Load(object sender, EventArgs e)
        {
            try
            {
                string DeptId = AppGlobel.Cache["DeptId"].ToString();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                new MDIMain().passList(new List<clsDataManager>());
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                CommonObj.ApplyColorScheme(this);
                SSQL = "select distinct stCode, FeeStructure.feeStructureId, orderIndex From FeeStructure, FeeSetting where FeeSetting.FeeStructureId = FeeStructure.feeStructureId and feeSetting.deptId = " + DeptId + " ORDER BY feeStructure.ORDERINDEX";
                // Receipt books are those used by a fee setting in this department, each listed
                // once.
                DbConnectObj.LoadDropDownListValuesWithQuery(cboFeeSt, SSQL, "feeStructureId", "stCode", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cboStandard, "Select stdId, stdName From Standard Where deptId = " + DeptId + " Order By stdGrpNo", "stdId", "stdName", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cboPaymentType, "select codeno,cDesc from mstpaytype", "CodeNo", "cDesc", "", 0, "", false);
                // Ledgers are this department's in groups 3 or 7 for the current account year. The
                // "Acc :" prefix is removed from the year text and any quote is doubled before the
                // year goes into the query.
                SSQL = "select l_no, name from ledgers where deptId = " + DeptId + " and (gr_no = 3 or gr_no = 7) and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim().Replace("'", "''") + "' order by ledOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboLedger, SSQL, "l_no", "name", "", 0, "", false);
                txtReceiptDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                // The inputs stay locked until AfterAddNew, so nothing can be chosen before a new
                // entry is started.
                MainPanel.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cboStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Divisions reload only when a standard other than index 0 is picked, ordered by
            // divOrder and then by name.
            if (cboStandard.SelectedIndex > 0)
                DbConnectObj.LoadDropDownListValuesWithQuery(cboDivision, "Select divId, divName From Division Where stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) + " Order By divOrder, divName", "divId", "divName", "", 0, "", false);
        }

        public void EventMng_AfterAddNew()
        {
            // Unlocks the inputs for a new batch and puts the cursor on the receipt book.
            MainPanel.Enabled = true;
            cboFeeSt.Focus();
        }

        /// <summary>
        /// Runs a parameterised select on a fresh connection and returns the first result table.
        /// Callers build new SqlParameter objects for every call, because a parameter can belong to
        /// only one command's collection.
        /// </summary>
        DataTable Query(string Sql, params SqlParameter[] Parameters)
        {
            DataSet ds = new DataSet();
            using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter Da = new SqlDataAdapter(Sql, Con))
            {
                Da.SelectCommand.Parameters.AddRange(Parameters);
                Da.Fill(ds);
            }
            // Fill creates the table for a select even when no rows match, so callers get an empty
            // table rather than none.
            return ds.Tables[0];
        }

        /// <summary>
        /// Lists the division's active students with what they owe in the book; each pays it all
        /// unless the amount is changed.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 counts as no choice; both a book and a division are needed because the
                // query filters on them.
                if (cboFeeSt.SelectedIndex <= 0 || cboDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Receipt Book and Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Due is the sum, over the fees a student has chosen in this book, of amount minus
                // exemption minus paid, with nulls counted as zero. For example, 1000 less 200
                // exempt less 300 paid, plus an unpaid 400, gives 900. Students who owe nothing
                // are dropped by Having. The name format's "Student." prefixes are rewritten to
                // the alias S.
                DataTable Students = Query("Select S.sId, S.feeCardNo, S.rollno, " + ModMain.gVarFullNameFormatString.Replace("Student.", "S.") + " as StudentName, " +
                    "Sum(FC.amount - isnull(FC.exemption,0) - isnull(FC.paid,0)) as Due " +
                    "From Student S Inner Join feeChoice FC On FC.sId = S.sId And FC.choice = 1 " +
                    "Inner Join FeeSetting FS On FS.feeSettingId = FC.feeSettingId And FS.FeeStructureId = @Book " +
                    "Where S.divId = @DivId And S.ACTIVE = 1 Group By S.sId, S.feeCardNo, S.rollno, S.Surname, S.Name, S.father " +
                    "Having Sum(FC.amount - isnull(FC.exemption,0) - isnull(FC.paid,0)) > 0 Order By S.rollno",
                    new SqlParameter("@Book", CommonObj.checknullint(cboFeeSt.SelectedValue)), new SqlParameter("@DivId", CommonObj.checknullint(cboDivision.SelectedValue)));
                // Pay starts equal to Due, so an untouched grid pays every student in full;
                // setting a row to 0 leaves that student out of the save.
                Students.Columns.Add("Pay", typeof(decimal));
                foreach (DataRow Row in Students.Rows)
                    Row["Pay"] = Row["Due"];
                DetailGrid.DataSource = Students;
                // sId stays in the table for Save but is hidden; only Pay can be edited.
                DetailGrid.Columns["sId"].Visible = false;
                foreach (DataGridViewColumn Column in DetailGrid.Columns)
                    Column.ReadOnly = Column.Name != "Pay";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Shows the message, focuses the field and raises the Cancel, Handled and Skip flags,
        /// which is how a failed check refuses the save.
        /// </summary>
        void Refuse(string Message, Control Field)
        {
            MessageBox.Show(Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Field.Focus();
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_Validate()
        {
            // Header checks run in screen order and stop at the first failure, so only one message
            // is shown at a time.
            if (cboFeeSt.SelectedIndex <= 0) { Refuse("Select The Receipt Book !!!", cboFeeSt); return; }
            if (cboPaymentType.SelectedIndex <= 0) { Refuse("Select the Pay Type !!!", cboPaymentType); return; }
            if (cboLedger.SelectedIndex <= 0) { Refuse("Select the Ledger !!!", cboLedger); return; }
            if (!CommonObj.CheckRequiredDateFieldValidation(txtReceiptDate.Text)) { Refuse("Enter Fee Receipt Date !!!", txtReceiptDate); return; }
            double Total = 0;
            foreach (DataGridViewRow Row in DetailGrid.Rows)
            {
                double Pay = CommonObj.checknullDecimal(Row.Cells["Pay"].Value);
                // A row's Pay must not exceed its Due; the first row over stops the check and is
                // named by its fee card number.
                if (Pay > CommonObj.checknullDecimal(Row.Cells["Due"].Value))
                {
                    Refuse("Fee Card No. " + Row.Cells["feeCardNo"].Value + " : Amount is more than due !!!", DetailGrid);
                    return;
                }
                Total += Pay;
            }
            // Something must be paid overall. For example, Pay 500 on one row and 0 on the rest
            // passes with a total of 500, and only that row gets a receipt.
            if (Total <= 0)
                Refuse("Amount must be greate then 0 !!!", DetailGrid);
        }

        /// <summary>
        /// One receipt for each student who pays: the amount goes to their fees in fee order, each
        /// fee taking at most what is due on it.
        /// </summary>
        public void EventMng_Save()
        {
            // Counts the receipts the procedure confirmed, for the closing message.
            int Saved = 0;
            try
            {
                foreach (DataGridViewRow Row in DetailGrid.Rows)
                {
                    double Pay = CommonObj.checknullDecimal(Row.Cells["Pay"].Value);
                    // Rows with nothing to pay get no receipt.
                    if (Pay <= 0)
                        continue;
                    long Sid = CommonObj.checknullint(Row.Cells["sId"].Value);
                    // Fees are reread from the database rather than taken from the grid. Only
                    // chosen fees in this book that still have something due are kept, ordered by
                    // fee and then by choice id, so the split follows current balances.
                    DataTable Fees = Query("Select FC.feeChoiceId, FC.stdId, FC.amount - isnull(FC.exemption,0) - isnull(FC.paid,0) as Due " +
                        "From feeChoice FC Inner Join FeeSetting FS On FS.feeSettingId = FC.feeSettingId Inner Join mstFee F On F.Id = FS.feeId " +
                        "Where FC.sId = @Sid And FC.choice = 1 And FS.FeeStructureId = @Book And FC.amount - isnull(FC.exemption,0) - isnull(FC.paid,0) > 0 Order By F.orderIndex, FC.feeChoiceId",
                        new SqlParameter("@Sid", Sid), new SqlParameter("@Book", CommonObj.checknullint(cboFeeSt.SelectedValue)));
                    StringBuilder Xml = new StringBuilder("<Table>\r\n");
                    // Left is what remains to place. Pay 700 over fees due 500 and 400 gives 500
                    // to the first and 200 to the second. With Pay 300 the first fee takes all
                    // 300, Left becomes 0, and the next fee's zero share ends the loop.
                    double Left = Pay;
                    foreach (DataRow Fee in Fees.Rows)
                    {
                        double Amount = Math.Min(Left, CommonObj.checknullDecimal(Fee["Due"]));
                        if (Amount <= 0)
                            break;
                        // Each share becomes one detail element for the procedure; the invariant
                        // culture keeps a point as the decimal separator on any machine.
                        Xml.Append("<FeeReceiptDetail FeeChoiceId = '" + Fee["feeChoiceId"] + "' FeeAmount='" + Amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + "' />\r\n");
                        Left -= Amount;
                    }
                    Xml.Append("</Table>");
                    List<SqlParameter> Parameter = new List<SqlParameter>();
                    // The standard is taken from the first open fee, or 0 when there is none. The
                    // receipt date and add date use the same numeric date form, and the amount in
                    // words is built from Pay with " Only" added.
                    object[,] Values = {
                        { "@rDeptId", AppGlobel.Cache["DeptId"] }, { "@rOrgId", AppGlobel.Cache["OrgId"] }, { "@rfeeStructureId", cboFeeSt.SelectedValue },
                        { "@rSID", Sid }, { "@rStdId", Fees.Rows.Count > 0 ? Fees.Rows[0]["stdId"] : 0 }, { "@rFeeReceiptNo", 0 },
                        { "@rFeeReceiptDate", VbFunction.DateToNumber(txtReceiptDate.Text) }, { "@rreceiptAmount", Pay }, { "@rFeeDiscountAmt", 0 },
                        { "@rCardCharge", 0 }, { "@rpayType", cboPaymentType.Text }, { "@rBankledgerNo", cboLedger.SelectedValue }, { "@rBankName", "" },
                        { "@rchequeNo", "" }, { "@rChqDate", 0 }, { "@rChqCity", "" }, { "@rcancelRemark", "" },
                        { "@ramountInWord", NumberToWord.NoToWord(Pay, "Eng") + " Only" }, { "@rBankSlipNo", "" }, { "@rIsFeeGST", 0 }, { "@rCGST", 0 }, { "@rSGST", 0 },
                        { "@rAddUser", AppGlobel.Cache["UserCode"] }, { "@rAddDate", VbFunction.DateToNumber(DateTime.Now.ToString()) }, { "@rEditUser", 0 }, { "@rEditDate", 0 },
                        { "@rPenaltyFeeAmount", 0 }, { "@rPenaltyFeeChoiceId", 0 }, { "@rXMl", Xml.ToString() } };
                    for (int i = 0; i < Values.GetLength(0); i++)
                        Parameter.Add(new SqlParameter((string)Values[i, 0], Values[i, 1]));
                    DataSet ReceiptDs = DbConnectObj.GetDatasetFromSp("spFeeReceiptAdd", Parameter);
                    // A receipt counts only when the procedure returns a first value above 0, and
                    // that value is then used as the new receipt's id for the follow-up update.
                    if (CommonObj.Checknullds(ReceiptDs) && CommonObj.checknullint(ReceiptDs.Tables[0].Rows[0][0]) > 0)
                    {
                        FeeReceipt.updateMonthNameAndPreDefineHead(CommonObj.checknullint(ReceiptDs.Tables[0].Rows[0][0]));
                        Saved++;
                    }
                }
                // Each receipt is saved by its own call, so the message reports how many
                // succeeded. The grid is then cleared and the inputs locked, so a new batch needs
                // AfterAddNew again.
                MessageBox.Show(Saved + " Fee Receipts Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DetailGrid.DataSource = null;
                MainPanel.Enabled = false;
            }
            catch (Exception ex)
            {
                // An exception stops the loop: receipts already saved stay saved, the grid and
                // panel are left as they were, and Cancel marks the save as failed.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
            }
            // Handled and Skip are set after both success and failure.
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
