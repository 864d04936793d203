/*
 * Shows one ledger's transactions for a date range, with opening, current and closing balances,
 * and lets the user print them or open a voucher. On Load the form sets up the shared event
 * manager, relabels controls for the chosen language, builds the grid columns and then fills the
 * grid and the footer from the database; that order matters because the fill writes cells by fixed
 * column index. The ledger number comes from lblTitle.Tag and the range from the lblfromdate and
 * lbltodate texts, all public. Printing copies the grid and footer totals into a per-user
 * temporary table that a Crystal report reads, and a double-click opens the row's transaction in a
 * voucher form.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data;
using System.Drawing;
using Brimeria.VidyalayaWinFramework;
using System.Collections.Generic;
using System.Reflection;
namespace VidyalayaWin
{
    public partial class DailySummary : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// SSQL holds whichever query was built last and is reused by ResetCRDRFlag, FillMonthView
        /// and EventMng_PrintReport.
        /// </summary>
        private string sErrorText = string.Empty, sErrorTextGuj = string.Empty, SSQL = string.Empty, SQuery = string.Empty;
        DataSet ds = new DataSet();
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Handed to a new MDIMain instance in DailySummary_Load; nothing in this form adds to it.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        public static string lbltag;
        public static string lbltext;
        /// <summary>
        /// Public and not read by any code in this form.
        /// </summary>
        public DateTime mDatSdate, mDatEDate;
        DateTime gDatAccSDate, gDatAccEDate;
        /// <summary>
        /// Working totals for FillMonthView; each one is set to zero before it is added up, so a
        /// repeated fill starts from nothing.
        /// </summary>
        double mDblCreditAmt, mDblDebitAmt, mDblCLosingBal;
        double mdblOpBal;
        public string AccessFrom;
        const int NO_OF_COLS = 11;
        /// <summary>
        /// Grid column indices. They must match the order in which ArrangeDetailGrid adds columns,
        /// because FillMonthView, the print routine and the double-click handler all read and write
        /// cells by these numbers.
        /// </summary>
        const int COL_DATE = 0;
        const int COL_TOBY = 1;
        const int COL_PARTICULAR = 2;
        const int COL_VNO = 3;
        const int COL_VTYPE = 4;
        const int COL_CHEQUENO = 5;
        const int COL_DEBIT = 6;
        const int COL_CREDIT = 7;
        const int COL_NARRATION = 8;
        const int COL_TNO = 9;
        const int COL_BILL_NO = 10;
        const int COL_TRANSACTION_TYPE = 11;
        public DailySummary()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Changes the captions of the footer and heading labels only when the cached language id
        /// is "2"; for any other id the designer's English text stays.
        /// </summary>
        public void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblopeningbal.Text = "é½ÅÈä ãÖÔ» ð";
                    lblcurrenttot.Text = "¿âÔç »çÔ ð";
                    lblclosingbal.Text = "áïãÈÑ ãÖÔ» ð";
                    labeldate.Text = " ÈâÓä¼";
                    label1.Text = " ÉäÈâÓä¼";
                }
            }
            catch (Exception ex)
            {
                // A missing "LngId" cache entry lands here and is logged, and the captions keep
                // their defaults.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Lays out the three panels from the form's current size each time the form is activated,
        /// so resizing between activations takes effect the next time the form comes to the front.
        /// </summary>
        private void DailySummary_Activated(object sender, EventArgs e)
        {
            try
            {

                CommonObj.CenterMainFrame(HeadingPanel, this);
                // Example with a 1000-pixel-wide form: the heading is 500 + 300 = 800 wide and its
                // left edge is 500 - 400 = 100, so it sits centred.
                HeadingPanel.Width = (this.Width / 2) + 300;
                HeadingPanel.Left = (this.Width / 2) - HeadingPanel.Width / 2;
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                // The detail panel starts right under the heading and copies its width and left
                // edge, so the panels line up in one column.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // Example with a 700-pixel-high form and a 49-pixel heading: the grid panel is 700
                // - 49 - 200 = 451 high.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 200;
                PNL_footer.Width = DetailPanel.Width;
                PNL_footer.Left = DetailPanel.Left;
                PNL_footer.Top = DetailPanel.Top + DetailPanel.Height;
                // The footer height depends on the grid height just set, so this has to come after
                // it; with the figures above it is 700 - 451 - 150 = 99.
                PNL_footer.Height = this.Height - DetailPanel.Height - 150;
                CommonObj.ApplyColorScheme(this);
                // Load turns key preview off and this turns it back on, so keys reach the form
                // first once it has been shown.
                this.KeyPreview = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// Sets up the form in a fixed order: the event manager goes into the cache, captions are
        /// set, the ledger type text is made uniform, the grid columns are built and only then is
        /// the grid filled.
        /// </summary>
        private void DailySummary_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.UpdateFormEditLock(this, true);
                // Clears the shared print flag when this form loads.
                clsEventManager.IsPrintEnable = false;
                this.KeyPreview = false;
                // Puts this form's event manager in the application cache under "EventMng",
                // replacing whatever instance was there before.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain frmmain = new MDIMain();
                frmmain.passList(DCObj);
                SetLabelCaption();

                // Copies the account-year start and end dates from ModMain into this form's
                // fields.
                gDatAccSDate = ModMain.gDatAccSDate;
                gDatAccEDate = ModMain.gDatAccEDate;

                // Has to run before FillMonthView, which compares the ledger Type with the cached
                // credit text.
                ResetCRDRFlag();
                // Builds the columns first; FillMonthView adds rows and sets cells by index, which
                // fails if the columns are not there.
                ArrangeDetailGrid();
                FillMonthView();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rewrites the ledger Type values "Cr" and "Dr" in the database as "CR" and "DR", so later
        /// upper-case comparisons see one spelling.
        /// </summary>
        public void ResetCRDRFlag()
        {
            try
            {
                DbConnect ObjCon = new DbConnect();
                string sSql2 = string.Empty;
                SSQL = "update Ledgers set Type='CR' where Type='Cr'";
                sSql2 = "update Ledgers set Type='DR' where Type='Dr'";
                // GetDataSet is used here to run the UPDATE statements, and any result it returns
                // is ignored.
                ObjCon.GetDataSet(SSQL);
                ObjCon.GetDataSet(sSql2);
            }
            catch (Exception ex)
            {
                // Unlike most handlers in this form, this one passes true as the last ErrorLog
                // argument.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Fills the grid with the ledger's counter entries for the date range and computes the
        /// footer balances from them. Opening balance is the ledger's stored Op_Balance plus the
        /// sum of its amounts before the from-date; the closing balance is opening credit + credits
        /// - opening debit - debits, shown on the credit side when positive and on the debit side
        /// otherwise.
        /// </summary>
        private void FillMonthView()
        {
            try
            {
                DataSet ds = new DataSet();
                int vRow = 0;
                // With no ledger number in lblTitle.Tag (the designer leaves it empty) the method
                // returns before touching anything, so the grid stays empty and the footer keeps
                // its "00.00" text.
                if (CommonObj.checknullstring(lblTitle.Tag) == "")
                {
                    return;
                }
                // All six amount labels are blanked first, so in the end only one side of each
                // opening and closing pair holds text; the closing-balance tests below depend on
                // that.
                LblOpBalanceCr.Text = "";
                LblOpBalanceDr.Text = "";
                LblCreditAMt.Text = "";
                LblDebitAMt.Text = "";
                LblClBalanceCr.Text = "";
                LblClBalanceDr.Text = "";

                mdblOpBal = 0;

                // Reads the chosen ledger for the current department and account year; the year
                // text comes from gVarAccountYear with the "Acc :" prefix removed.
                SSQL = "Select * from Ledgers  Where L_No = " + lblTitle.Tag + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                        " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                ds = DbConnectObj.GetDataSet(SSQL);

                // If no ledger row matches, Rows[0] throws, and the catch below logs it with the
                // footer left blank.
                mdblOpBal = CommonObj.checknullDecimal(ds.Tables[0].Rows[0]["Op_Balance"]);
                string oldType = CommonObj.checknullstring(ds.Tables[0].Rows[0]["Type"].ToString());
                // Sums the ledger's own amounts dated strictly before the from-date in the same
                // department and year; dates are compared as numbers produced by
                // VbFunction.DateToNumber.
                SSQL = " SELECT SUM(tblTran_Detail.Amount) AS Balance  From tblTran_Detail, tblTran WHERE tblTran_Detail.T_No = tblTran.T_No " +
                       "   And tblTran.tDate < " + VbFunction.DateToNumber(lblfromdate.Text) + " AND tblTran_Detail.L_No = " + lblTitle.Tag + " AND tblTran.deptId = "
                       + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() +
                        "' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    // SUM gives NULL when no earlier transactions exist, so the addition is
                    // skipped and the opening balance stays at Op_Balance.
                    if (CommonObj.checknullstring(ds.Tables[0].Rows[0][0]) != "")
                    {
                        mdblOpBal = mdblOpBal + CommonObj.checknullDecimal(ds.Tables[0].Rows[0][0]);
                    }
                }

                // The side is taken from the ledger's Type alone, compared with the cached credit
                // text without regard to case, not from the sign of the total. Example: Op_Balance
                // 1000 and earlier amounts of -200 give 800 on the credit side if Type is the
                // credit text.
                if (oldType.ToUpper() == AppGlobel.Cache["AccountCrText"].ToString().ToUpper())
                {
                    LblOpBalanceCr.Text = mdblOpBal.ToString();
                }
                else
                {
                    LblOpBalanceDr.Text = mdblOpBal.ToString();
                }


                // Finds every transaction that touches this ledger and returns that transaction's
                // lines for the other ledgers, summed per voucher, to-by and ledger, from the
                // from-date up to but not including the to-date. Particulars are therefore the
                // counter ledgers, and rows come out by date, then voucher type, then voucher
                // number.
                SSQL = " SELECT tblTran.tDate, tblTran_Detail.To_By, Ledgers.Name,tblTran.Cheque_No,  tblTran.V_Type, tblTran.V_No,  " +
                    " (Sum(tblTran_Detail.Amount))    AS Amount, Ledgers.L_No,tblTran.T_No,tblTran.Narration,tblTran.Bill_No,tblTran.Transaction_Type" +
                    "  From tblTran, tblTran_Detail, Ledgers  WHERE tblTran.T_No = tblTran_Detail.T_No AND   tblTran_Detail.L_No = Ledgers.L_No  " +
                    "And tblTran.deptId = Ledgers.deptId  " +
                    " AND tblTran.T_No IN (SELECT tblTran.T_No   From tblTran, tblTran_Detail   WHERE tblTran.T_No = tblTran_Detail.T_No AND   " +
                    "tblTran_Detail.L_No = " + lblTitle.Tag + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " )  AND   " +
                    "tblTran_Detail.L_No <> " + lblTitle.Tag + " AND   tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                    " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() +
                    "' and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() +
                    "' And tblTran.tDate >= " + VbFunction.DateToNumber(lblfromdate.Text) + "  And tblTran.tDate < " + VbFunction.DateToNumber(lbltodate.Text) +
                    "  Group By V_Type,V_No,Transaction_Type,Narration,tblTran.T_No,tblTran.tDate,To_By,Bill_No,Ledgers.Name,Ledgers.L_No,tblTran.Cheque_No   " +
                    " ORDER BY tblTran.tDate,tblTran.V_Type,tblTran.V_No";


                ds = DbConnectObj.GetDataSet(SSQL);
                // vRow follows the index of the row just added, which works because the grid was
                // cleared of rows by the column rebuild and user-added rows are turned off.
                foreach (DataRow vRow2 in ds.Tables[0].Rows)
                {
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows[vRow].Cells[COL_DATE].Value = VbFunction.NumberToDate(Convert.ToInt64(CommonObj.checknullint(vRow2["tDate"])));
                    DetailGridView.Rows[vRow].Cells[COL_TOBY].Value = vRow2["To_By"].ToString();
                    DetailGridView.Rows[vRow].Cells[COL_PARTICULAR].Value = vRow2["Name"].ToString();
                    DetailGridView.Rows[vRow].Cells[COL_TNO].Value = vRow2["T_No"].ToString();
                    // Turns the two-letter voucher code into the display text kept in the cache; a
                    // code outside these six leaves the type cell empty, and the double-click
                    // handler then does nothing for that row.
                    if (vRow2["V_Type"].ToString() == "Co")
                        DetailGridView.Rows[vRow].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherContra"].ToString();
                    else if (vRow2["V_Type"].ToString() == "Pa")
                        DetailGridView.Rows[vRow].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString();
                    else if (vRow2["V_Type"].ToString() == "Re")
                        DetailGridView.Rows[vRow].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString();
                    else if (vRow2["V_Type"].ToString() == "Jo")
                        DetailGridView.Rows[vRow].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString();
                    else if (vRow2["V_Type"].ToString() == "Sa")
                        DetailGridView.Rows[vRow].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherSales"].ToString();
                    else if (vRow2["V_Type"].ToString() == "Pu")
                        DetailGridView.Rows[vRow].Cells[COL_VTYPE].Value = AppGlobel.Cache["mvarVoucherPurchase"].ToString();

                    DetailGridView.Rows[vRow].Cells[COL_VNO].Value = vRow2["V_No"].ToString();
                    // A line whose To_By equals the cached "to" text goes in the Debit column with
                    // its sign flipped, any other line goes in Credit unchanged. Example: an
                    // amount of -250 marked "to" shows 250 as debit.
                    if (vRow2["To_By"].ToString() == AppGlobel.Cache["AccountToText"].ToString())
                    {
                        DetailGridView.Rows[vRow].Cells[COL_DEBIT].Value = -Convert.ToDouble(string.Format("{0:0.00}", vRow2["Amount"].ToString()));
                    }
                    else
                    {
                        DetailGridView.Rows[vRow].Cells[COL_CREDIT].Value = Convert.ToDouble(string.Format("{0:0.00}", vRow2["Amount"].ToString()));
                    }

                    DetailGridView.Rows[vRow].Cells[COL_CHEQUENO].Value = CommonObj.checknullstring(vRow2["Cheque_No"]);
                    DetailGridView.Rows[vRow].Cells[COL_NARRATION].Value = CommonObj.checknullstring(vRow2["Narration"]);
                    DetailGridView.Rows[vRow].Cells[COL_BILL_NO].Value = CommonObj.checknullstring(vRow2["Bill_No"]);
                    DetailGridView.Rows[vRow].Cells[COL_TRANSACTION_TYPE].Value = CommonObj.checknullstring(vRow2["Transaction_Type"]);

                    vRow++;
                }

                // Totals are taken back from the grid cells instead of the query rows; empty cells
                // and text that does not parse as a number are skipped.
                mDblCreditAmt = 0;
                mDblDebitAmt = 0;
                float ItemCost;
                bool tryFloat;
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {

                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_CREDIT].Value) != "")
                    {
                        tryFloat = float.TryParse(CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_CREDIT].Value), out ItemCost);
                        if (tryFloat == true)
                        {
                            mDblCreditAmt = mDblCreditAmt + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[COL_CREDIT].Value);
                        }
                    }
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_DEBIT].Value) != "")
                    {
                        tryFloat = float.TryParse(CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_DEBIT].Value), out ItemCost);
                        if (tryFloat == true)
                        {
                            mDblDebitAmt = mDblDebitAmt + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[COL_DEBIT].Value);
                        }
                    }
                }
                LblCreditAMt.Text = "";
                LblDebitAMt.Text = "";
                LblCreditAMt.Text = string.Format("{0:0.00}", mDblCreditAmt);
                LblDebitAMt.Text = string.Format("{0:0.00}", mDblDebitAmt);

                // Labels left blank are skipped by the IsNumeric tests, so only the filled side of
                // the opening balance counts. Example: opening credit 800, credits 500, debits 300
                // gives 800 + 500 - 300 = 1000.
                mDblCLosingBal = 0;

                if (VbFunction.IsNumeric(LblOpBalanceCr.Text))
                {
                    mDblCLosingBal = mDblCLosingBal + CommonObj.checknullDecimal(LblOpBalanceCr.Text);
                }
                if (VbFunction.IsNumeric(LblCreditAMt.Text))
                {
                    mDblCLosingBal = mDblCLosingBal + CommonObj.checknullDecimal(LblCreditAMt.Text);
                }
                if (VbFunction.IsNumeric(LblOpBalanceDr.Text))
                {
                    mDblCLosingBal = mDblCLosingBal - CommonObj.checknullDecimal(LblOpBalanceDr.Text);
                }
                if (VbFunction.IsNumeric(LblDebitAMt.Text))
                {
                    mDblCLosingBal = mDblCLosingBal - CommonObj.checknullDecimal(LblDebitAMt.Text);
                }

                // A result of exactly zero is not greater than zero, so it shows as 0.00 on the
                // debit side.
                if (mDblCLosingBal > 0)
                {
                    LblClBalanceCr.Text = string.Format("{0:0.00}", mDblCLosingBal);
                }
                else
                {
                    // The debit side shows the amount as a positive figure; a result of -150 is
                    // shown as 150.00.
                    LblClBalanceDr.Text = string.Format("{0:0.00}", 0 - mDblCLosingBal);
                }
                // Only a debit-side opening balance gets two-decimal formatting here; a
                // credit-side one keeps the plain ToString text written earlier.
                if (LblOpBalanceDr.Text != "")
                    LblOpBalanceDr.Text = string.Format("{0:0.00}", mdblOpBal);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Rebuilds the grid's twelve text columns in the order the COL_ constants expect, with
        /// headers in the cached language. Voucher number, T_No, Bill_No and Transaction_Type are
        /// added but hidden, so they can be read by later code without being shown.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn objCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                // Clearing the columns also drops any rows, so the grid is empty before
                // FillMonthView adds to it.
                DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "ÈâÓä¼";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = " éËâÓ-ÁÑâ ";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = " ãÕ½È";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Õâ.Ìï.";
                    DetailGridView.Columns.Add(objCol);
                    // The column is hidden after it is added; because objCol still refers to the
                    // added column, the change applies to it.
                    objCol.Visible = false;

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = " Õâ.ÃâæÍ";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = " ¿ë» Ìï.";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "éËâÓ";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "ÁÑâ";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "ÕÇûÌ";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "T_No";
                    DetailGridView.Columns.Add(objCol);
                    objCol.Visible = false;

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Bill_No";
                    DetailGridView.Columns.Add(objCol);
                    objCol.Visible = false;

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Transaction_Type";
                    DetailGridView.Columns.Add(objCol);
                    objCol.Visible = false;
                }
                else
                {
                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Date";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "To/By";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Particulars";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Vch No";
                    DetailGridView.Columns.Add(objCol);
                    objCol.Visible = false;

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Vch Type";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Cheque No";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Debit";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Credit";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Narration";
                    DetailGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "T_No";
                    DetailGridView.Columns.Add(objCol);
                    objCol.Visible = false;

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Bill_No";
                    DetailGridView.Columns.Add(objCol);
                    objCol.Visible = false;

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Transaction_Type";
                    DetailGridView.Columns.Add(objCol);
                    objCol.Visible = false;
                }
                // Cell text uses the default font from ModMain and headers use the optional font
                // from ModMain; each column gets new Font objects.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                // The shared grid styling runs first, and the settings after it then fix the grid
                // as read-only with both scroll bars.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Empty handler; nothing in this form attaches it to the grid.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Called through the event manager's validate hook. It shows a saved message, then sets
        /// the Cancel, Handled and Skip flags on clsEventManager; any exception is swallowed.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                System.Windows.Forms.MessageBox.Show("DailySummary Saved !!!", "Vidyalaya",
                                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Copies the grid and footer into tempLedgerBook under the current user's code and opens
        /// the ledger-book Crystal report limited to that user's rows.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                DataSet ds = new DataSet();
                string strFormula = "";
                string reportPath = "";
                // Removes this user's earlier rows first, so the report does not mix in data from
                // a previous print.
                DbConnectObj.GetDataSet("Delete tempLedgerBook from tempLedgerBook where addUser = " + AppGlobel.Cache["UserCode"].ToString());
                // The always-false condition returns no rows, only the table's columns, which
                // gives an empty DataSet with the right shape to fill.
                SSQL = "select orgId ,deptId ,ledgerId,ledgerDate ,toBy ,particular ,vNo ,vType ,chequeNo ,TranDebit ,TranCredit ,openingDebit ,openingCredit ,CurrentDebit ,CurrentCredit ,ClosingDebit ,ClosingCredit ,Narration ,addUser  from tempLedgerBook Where 1 = 0 ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // Each pass adds a row, sets its fields from one grid row plus the same six footer
                // totals, accepts the changes and then calls InsertDT for tempLedgerBook.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    ds.Tables[0].Rows.Add();
                    ds.Tables[0].Rows[0]["orgId"] = AppGlobel.Cache["OrgId"].ToString();
                    ds.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                    ds.Tables[0].Rows[0]["ledgerId"] = lblTitle.Tag;
                    ds.Tables[0].Rows[0]["ledgerDate"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_DATE].Value);
                    ds.Tables[0].Rows[0]["toBy"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_TOBY].Value);
                    ds.Tables[0].Rows[0]["particular"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_PARTICULAR].Value);
                    ds.Tables[0].Rows[0]["vNo"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_VNO].Value);
                    ds.Tables[0].Rows[0]["vType"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_VTYPE].Value);
                    ds.Tables[0].Rows[0]["chequeNo"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_CHEQUENO].Value);
                    ds.Tables[0].Rows[0]["TranDebit"] = CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[COL_DEBIT].Value);
                    ds.Tables[0].Rows[0]["TranCredit"] = CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[COL_CREDIT].Value);
                    ds.Tables[0].Rows[0]["openingDebit"] = CommonObj.checknullDecimal(LblOpBalanceDr.Text);
                    ds.Tables[0].Rows[0]["openingCredit"] = CommonObj.checknullDecimal(LblOpBalanceCr.Text);
                    ds.Tables[0].Rows[0]["CurrentDebit"] = CommonObj.checknullDecimal(LblDebitAMt.Text);
                    ds.Tables[0].Rows[0]["CurrentCredit"] = CommonObj.checknullDecimal(LblCreditAMt.Text);
                    ds.Tables[0].Rows[0]["ClosingDebit"] = CommonObj.checknullDecimal(LblClBalanceDr.Text);
                    ds.Tables[0].Rows[0]["ClosingCredit"] = CommonObj.checknullDecimal(LblClBalanceCr.Text);
                    ds.Tables[0].Rows[0]["Narration"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_NARRATION].Value);
                    ds.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                    ds.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(ds, "tempLedgerBook");
                }
                // Builds the path from the report folder, a "Report" folder with the version text
                // added, and a folder named after the upper-cased cached language.
                reportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() +
                    "\\" + "Acc_LedgerBook.rpt";
                // The selection formula starts with "1 = 1" so each condition can be added with "
                // and ", limiting rows to the current account year and the current user's
                // temporary rows.
                strFormula = " 1 = 1 ";
                strFormula = strFormula + " and {Ledgers.accyear} = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                strFormula = strFormula + " and {tempLedgerBook.addUser} = " + AppGlobel.Cache["UserCode"].ToString() + "";
                CrystalReportForm ObjCR = new CrystalReportForm();
                string[] stParaname = { "ReportTitle" };
                string ReportTitle = "";
                // The report's one parameter, ReportTitle, holds a fixed heading in the cached
                // language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    ReportTitle = " ÅëåÔä ÖÑÓä ";
                }
                else
                {
                    ReportTitle = " Daily Summary For ";
                }
                string[] sValue = { ReportTitle.ToString() };
                ObjCR.GenerateRep(reportPath, strFormula, null, 0, null, stParaname, sValue, false);
                ObjCR.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// The event manager's exit hook closes the form, as the hidden X button does.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Opens the voucher form for the double-clicked row and loads that row's transaction. The
        /// display text in the type column is mapped back to a two-letter code, which is set on
        /// ContraVoucher before the form is shown.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                string mType = "";
                // A row whose voucher type is empty opens nothing. Double-clicking a header gives
                // a row index of -1, which throws and is logged by the catch below.
                if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_VTYPE].Value) == "")
                    return;
                // Receipt and payment rows with a transaction type are tested first, and both give
                // the same code as the plain receipt and payment tests further down.
                if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_VTYPE].Value) == AppGlobel.Cache["mvarVoucherReceipt"].ToString()
                    && CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_TRANSACTION_TYPE].Value) != "")
                {
                    mType = "Re";
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_VTYPE].Value) == AppGlobel.Cache["mvarVoucherPayment"].ToString()
                    && CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_TRANSACTION_TYPE].Value) != "")
                {
                    mType = "Pa";
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_VTYPE].Value) == AppGlobel.Cache["mvarVoucherContra"].ToString())
                {
                    mType = "Co";
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_VTYPE].Value) == AppGlobel.Cache["mvarVoucherReceipt"].ToString())
                {
                    mType = "Re";
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_VTYPE].Value) == AppGlobel.Cache["mvarVoucherJournal"].ToString())
                {
                    mType = "Jo";
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_VTYPE].Value) == AppGlobel.Cache["mvarVoucherSales"].ToString())
                {
                    mType = "Sa";
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_VTYPE].Value) == AppGlobel.Cache["mvarVoucherPayment"].ToString())
                {
                    mType = "Pa";
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_VTYPE].Value) == AppGlobel.Cache["mvarVoucherPurchase"].ToString())
                {
                    mType = "Pu";
                }
                // If no type text matched, mType stays empty and the voucher form still opens.
                ContraVoucher ObjForm = new ContraVoucher();
                // The voucher type is static on ContraVoucher, so it is set before Show and
                // applies to this instance.
                ContraVoucher.mvarVoucherType = mType;
                ObjForm.MdiParent = this.ParentForm;
                MDIMain.ChildForm = ObjForm;
                // The parent's caption label is changed only for contra, payment, receipt and
                // journal; for sales and purchase it keeps its previous text.
                if (mType == "Co")
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "»âënÃýâ Õâé¿Ó";
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Contra Voucher";
                    }
                }
                if (mType == "Pa")
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "ÍëÑënÃ Õâé¿Ó";
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Payment Voucher";
                    }
                }
                if (mType == "Re")
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "ÓäÖäpÃ Õâé¿Ó";
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Receipt Voucher";
                    }
                }
                if (mType == "Jo")
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "ÁÌÓÔ Õâé¿Ó";
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Journal Voucher";
                    }
                }
                ObjForm.Show();
                // The transaction comes from the hidden T_No cell and is loaded after the form is
                // shown; an empty cell makes Convert.ToInt64 throw, and the error is logged.
                ObjForm.DisplayData(Convert.ToInt64(CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[COL_TNO].Value)));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
    }
}
