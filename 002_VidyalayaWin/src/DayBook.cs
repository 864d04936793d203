/*
 * Shows a day book: the transaction lines of the current department and account year between two
 * dates, with an optional filter for one ledger. DayBook_Load fills the ledger combo and captions
 * once. Each Activated event lays out the panels again, rebuilds the grid columns and runs
 * FillGrid. Apply runs FillGrid on its own. FillGrid turns voucher codes into cached display
 * names, puts each amount into the debit or credit column by its To/By text, can add a ledger-name
 * row under each line, and ends with a yellow totals row. Double-clicking a voucher row maps its
 * display name back to a code and opens ContraVoucher on that row's transaction number. The
 * toolbar reaches the form through the three EventMng interfaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class DayBook : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
        {
        /// <summary>
        /// Builds only the designer controls; data loading waits for the Load and Activated events.
        /// </summary>
        public DayBook()
        {
            InitializeComponent();
        }
        #region "Common Variable" 
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Shared query buffer; FillCombo and FillGrid each start it with a fresh assignment before
        /// appending, so no text carries over between runs.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Holds the result of the latest FillGrid query and is replaced on every run.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Handed to a new MDIMain through passList in DayBook_Load; nothing in this form adds
        /// items to it.
        /// </summary>
        List<clsDataManager> DCObj=new List<clsDataManager>();
        //---OBJECT VARIABLE---//
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Toolbar calls in DayBook_Activated go through this separately created instance, while
        /// captions are written through the MdiParent cast elsewhere.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Published to AppGlobel.Cache under "EventMng" in DayBook_Load.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Every catch block logs through ErrorLog with the form name and the current method
        /// signature; the last argument is true in FillCombo and FillGrid and false in the other
        /// handlers.
        /// </summary>
        AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        //=========== START : 20-4-2012 : DAYBOOK START ,END CONSTANT VARIABLE ==================
        const int NO_OF_COLS = 10;
        /// <summary>
        /// These indices follow the order in which ArrangeDetailGrid adds columns: Date 0, To/By 1,
        /// Particulars 2, voucher type 3, voucher number 4, narration 5, debit 6, credit 7,
        /// transaction number 8, bill number 9, transaction type 10. FillGrid and the double-click
        /// handler use literal numbers with the same values, so the column order and these numbers
        /// must change together.
        /// </summary>
        const int COL_DATE = 0;
        const int COL_TOBY = 1;
        const int COL_PARTICULAR = 2;
        const int COL_VTYPE = 3;
        const int COL_VNO = 4;
        const int COL_NARRATION = 5;
        const int COL_DEBIT = 6;
        const int COL_CREDIT = 7;
        const int COL_TNO = 8;
        const int COL_BILL_NO = 9;
        const int COL_TRANSACTION_TYPE = 10;
        //=========== END : 20-4-2012 : DAYBOOK START ,END CONSTANT VARIABLE ====================

        double mDblCreditAmt = 0;
        /// <summary>
        /// Running totals of the debit and credit columns. FillGrid resets them to zero and sums
        /// them again on each run, then writes them into the totals row.
        /// </summary>
        double mDblDebitAmt = 0;

        //========== START : 22-12-2012 : DAY BOOK LOAD METHODS FORMS FOR SETTING THE CAPTION IN VIDYALAYA, GUJARATI ==============
        private void SetLabelCaption()
        {
            // Captions are replaced only when the cached language id is "2"; for any other id the
            // designer's English captions stay.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblfromdate.Text = "ÈâÓä¼ Éä ð";
                lbltodate.Text = "ÈâÓä¼ ÖçËä ð";
                lblledger.Text = "¼âÈç ð";
                lbldaybook.Text = "Åë Ïç»";
                chkwithdetail.Text = "ãÕ½È ÖâÉë";
                btnApply.Text = "áÑÔ";
            }
        }
        //========== END : 22-12-2012 : DAY BOOK LOAD METHODS FORMS FOR SETTING THE CAPTION IN VIDYALAYA, GUJARATI ==============


        //================ START : 27-02-2012 : LEDGER INFORMATION ==================================
        private void FillCombo()
        {
            try
            {
                //----[COMBO BOX]-- FILLING THE LEDGER COMBO BOX ------
                cmbledger.Items.Insert(0, "");
                // A blank entry goes in at index 0 before loading, and FillGrid treats
                // SelectedIndex 0 or -1 as "all ledgers". Each item shows the ledger name and its
                // group name joined by runs of spaces, with L_No as the value.
                SSQL = " Select Ledgers.L_No , Ledgers.Name + '             ' +Groups.Name + '             '  As GrName ";
                // The list is limited to the cached department, the current account year and
                // groups of the cached language. The year comes from gVarAccountYear with the "Acc
                // :" prefix stripped and trimmed, and single quotes doubled so it fits inside a
                // SQL string literal, e.g. "Acc : X" becomes X.
                SSQL = SSQL + "  From Ledgers,Groups  Where Ledgers.Gr_No = Groups.Gr_No  And Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim().Replace("'", "''") + "' AND Groups.LngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                SSQL = SSQL + " Order By Ledgers.Name ";
                // The combo is filled through the DbConnect helper, with "L_No" as the value
                // column and "GrName" as the display column.
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbledger, SSQL, "L_No", "GrName", "", 0, "", true);
            }
            catch (Exception ex)
            {
                // The failure is logged and the method returns, which can leave the combo holding
                // only the blank entry.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
                return;
            }
        }
        //------------------------------------------+-------------------------------------------------------+
        //---------------------------TO FILL THE GRID [TBLTRAN,TBLTRAN_DETAIL,LEDGERS]-----------------------
        //------------------------------------------+-------------------------------------------------------+
        private void FillGrid()
        {
            try
            {
                // blnFlag records whether the row's To/By text matched the side checked for its
                // voucher type, and Contra rows set it to true. Count is the grid row being
                // written; it moves ahead of i whenever detail rows are added.
                bool blnFlag = false;
                Int32 Count = 0;

                // The heading caption is set again on each fill, in the language chosen by the
                // cached id.
                if (AppGlobel.Cache["LngId"].ToString() == "2") //CASE:VIDYALAYA,GUJ:22-OCT-12
                {
                    lbldaybook.Text = "Åë Ïç»";
                }
                else
                {
                    lbldaybook.Text = "Day Book";
                }

                // The mask "00/00/0000" shows "  /  /" when nothing is typed. An empty or
                // unparsable date is replaced with today in dd/MM/yyyy, so the query always has
                // both bounds.
                if (txtfromdate.Text == "  /  /" || VbFunction.IsDate(txtfromdate.Text) == false)
                {
                    txtfromdate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                }
                if (txttodate.Text == "  /  /" || VbFunction.IsDate(txttodate.Text) == false)
                {
                    txttodate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                }
                //-----------AT HERE FILTER BY LEDGER SPECIFICATION

                SSQL = " SELECT dbo.fGetDateFromNumber(tblTran.tDate) as tDate , tblTran_Detail.To_By, Ledgers.Name, "; //1,2,3
                // Detail amounts are summed within each GROUP BY bucket.
                SSQL = SSQL + " tblTran.V_Type, tblTran.V_No, Sum(tblTran_Detail.Amount) as Amount " ;//4,5,6
                // L_No, T_No, Narration, Bill_No and Transaction_Type follow the amount; T_No
                // later lets a double-click open the voucher.
                SSQL = SSQL + " , Ledgers.L_No, tblTran.T_No,Narration,Bill_No,Transaction_Type "; //7,8,9,10,11
                SSQL = SSQL + " From tblTran, tblTran_Detail, Ledgers ";
                SSQL = SSQL + " WHERE tblTran.T_No = tblTran_Detail.T_No AND ";
                SSQL = SSQL + " tblTran_Detail.L_No = Ledgers.L_No AND ";
                // Transactions are joined to ledgers of the same department as well as by L_No.
                SSQL = SSQL + " tblTran.deptId = Ledgers.deptId ";
                // The single-ledger filter applies only when a real ledger entry is selected;
                // index 0 is the blank entry.
                if (cmbledger.SelectedIndex > 0)
                {
                    SSQL = SSQL + " And Ledgers.L_No =" + cmbledger.SelectedValue ;
                }
                // The same account-year normalisation as in FillCombo is applied to tblTran,
                // tblTran_Detail and Ledgers, so all three must share the year value.
                SSQL = SSQL + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim().Replace("'", "''") + "' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim().Replace("'", "''") + "' and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim().Replace("'", "''") + "'";
                // tDate is stored as a number, so both text bounds go through DateToNumber and are
                // compared numerically. Both ends are inclusive; fGetDateFromNumber turns the
                // value back into a date for display.
                SSQL = SSQL + " And tblTran.tDate >= " + VbFunction.DateToNumber(txtfromdate.Text);
                SSQL = SSQL + "  And tblTran.tDate <= " + VbFunction.DateToNumber(txttodate.Text) + " ";
                // Grouping merges detail lines of the same transaction, ledger and To/By side into
                // one summed amount.
                SSQL = SSQL + " Group By V_Type,V_No,Transaction_Type,Narration,tblTran.T_No,tblTran.tDate,To_By,Bill_No,Ledgers.Name,Ledgers.L_No ";
                // Sorting by date, then transaction, keeps the lines of one voucher next to each
                // other.
                SSQL = SSQL + " ORDER BY tblTran.tDate,tblTran.T_No,tblTran.V_Type,tblTran.V_No ";
                // The query text is built by concatenating the date numbers, the selected ledger
                // value and the cached ids directly into the SQL.
                ds = DbConnectObj.GetDataSet(SSQL);
                // Only rows are cleared; the columns come from ArrangeDetailGrid, which must run
                // first because cells are addressed by index up to 10.
                DetailGridView.Rows.Clear();
                Count = 0;
                // When Checknullds reports no usable data, the loop is skipped and the grid gets
                // only a totals row of 0.00.
                if(CommonObj.Checknullds(ds)){
                    for (Int32 i = 0; i < (ds.Tables[0].Rows.Count); i++)
                     {
                        // One grid row is added per result row and filled at index Count.
                        DetailGridView.Rows.Add();
                       // Each two-letter V_Type code is shown as the display name cached for that
                       // voucher type. Contra rows write nothing in the To/By column.
                       if (ds.Tables[0].Rows[i]["V_Type"].ToString() == "Co") //VTYPE : CO
                        {
                            DetailGridView.Rows[Count].Cells[3].Value = AppGlobel.Cache["mvarVoucherContra"].ToString();//Contra
                            blnFlag = true;
                        }
                        else if (ds.Tables[0].Rows[i]["V_Type"].ToString() == "Pa") //VTYPE : PA
                        {
                            DetailGridView.Rows[Count].Cells[3].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString();//Payment
                            // For Payment and Sales, the To/By comparison is against
                            // AccountByText; Receipt, Journal and Purchase compare against
                            // AccountToText. ToUpper on both sides makes the match
                            // case-insensitive. The To/By text is written in either branch.
                            if (ds.Tables[0].Rows[i]["To_By"].ToString().ToUpper() == AppGlobel.Cache["AccountByText"].ToString().ToUpper())
                            {
                                DetailGridView.Rows[Count].Cells[1].Value = ds.Tables[0].Rows[i]["To_By"].ToString();
                                blnFlag = true;
                            }
                            else
                            {
                                DetailGridView.Rows[Count].Cells[1].Value = ds.Tables[0].Rows[i]["To_By"].ToString();
                                blnFlag = false;
                            }
                        }
                        else if (ds.Tables[0].Rows[i]["V_Type"].ToString() == "Re") //VTYPE : RE
                        {
                            // Receipt row: the flag is true when its To/By equals AccountToText.
                            DetailGridView.Rows[Count].Cells[3].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString();//Receipt
                             if (ds.Tables[0].Rows[i]["To_By"].ToString().ToUpper() == AppGlobel.Cache["AccountToText"].ToString().ToUpper())
                            {
                                DetailGridView.Rows[Count].Cells[1].Value = ds.Tables[0].Rows[i]["To_By"].ToString();
                                blnFlag = true;
                            }
                            else
                            {
                                DetailGridView.Rows[Count].Cells[1].Value = ds.Tables[0].Rows[i]["To_By"].ToString();
                                blnFlag = false;
                            }
                        }
                        else if (ds.Tables[0].Rows[i]["V_Type"].ToString() == "Jo") //VTYPE : JO
                        {
                            // Journal row: the same To-side comparison as Receipt.
                            DetailGridView.Rows[Count].Cells[3].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString();
                             if (ds.Tables[0].Rows[i]["To_By"].ToString().ToUpper() == AppGlobel.Cache["AccountToText"].ToString().ToUpper())
                            {
                                DetailGridView.Rows[Count].Cells[1].Value = ds.Tables[0].Rows[i]["To_By"].ToString();
                                blnFlag = true;
                            }
                            else
                            {
                                DetailGridView.Rows[Count].Cells[1].Value = ds.Tables[0].Rows[i]["To_By"].ToString();
                                blnFlag = false;
                            }
                        }
                        else if (ds.Tables[0].Rows[i]["V_Type"].ToString() == "Sa") //VTYPE : SA
                        {
                            // Sales row: the same By-side comparison as Payment.
                            DetailGridView.Rows[Count].Cells[3].Value = AppGlobel.Cache["mvarVoucherSales"].ToString();
                            if (ds.Tables[0].Rows[i]["To_By"].ToString().ToUpper() == AppGlobel.Cache["AccountByText"].ToString().ToUpper())
                            {
                                DetailGridView.Rows[Count].Cells[1].Value = ds.Tables[0].Rows[i]["To_By"].ToString();
                                blnFlag = true;
                            }
                            else
                            {
                                DetailGridView.Rows[Count].Cells[1].Value = ds.Tables[0].Rows[i]["To_By"].ToString();
                                blnFlag = false;
                            }
                        }
                        else if (ds.Tables[0].Rows[i]["V_Type"].ToString() == "Pu") //VTYPE : PU
                        {
                            // Purchase row: the same To-side comparison as Receipt.
                            DetailGridView.Rows[Count].Cells[3].Value = AppGlobel.Cache["mvarVoucherPurchase"].ToString();
                             if (ds.Tables[0].Rows[i]["To_By"].ToString().ToUpper() == AppGlobel.Cache["AccountToText"].ToString().ToUpper())
                            {
                                DetailGridView.Rows[Count].Cells[1].Value = ds.Tables[0].Rows[i]["To_By"].ToString();
                                blnFlag = true;
                            }
                            else
                            {
                                DetailGridView.Rows[Count].Cells[1].Value = ds.Tables[0].Rows[i]["To_By"].ToString();
                                blnFlag = false;
                            }
                        }

                        if (ds.Tables[0].Rows.Count != i)
                        {
                            // Cells shared by every voucher type: date, ledger name, voucher
                            // number, the transaction number in hidden column 8, narration, and
                            // bill number and transaction type in hidden columns 9 and 10, with
                            // nulls turned into empty strings.
                            DetailGridView.Rows[Count].Cells[0].Value = ds.Tables[0].Rows[i]["TDate"].ToString();
                            DetailGridView.Rows[Count].Cells[2].Value = ds.Tables[0].Rows[i]["Name"].ToString();
                            DetailGridView.Rows[Count].Cells[4].Value = ds.Tables[0].Rows[i]["V_No"].ToString();
                            DetailGridView.Rows[Count].Cells[8].Value = ds.Tables[0].Rows[i]["T_No"].ToString();
                            DetailGridView.Rows[Count].Cells[5].Value = ds.Tables[0].Rows[i]["Narration"].ToString();
                            DetailGridView.Rows[Count].Cells[9].Value = VbFunction.CheckNull(ds.Tables[0].Rows[i]["Bill_No"], true, "").ToString();
                            DetailGridView.Rows[Count].Cells[10].Value = VbFunction.CheckNull(ds.Tables[0].Rows[i]["Transaction_Type"], true, "").ToString();
                            // A To side goes to Credit (7) and anything else to Debit (6).
                            // Math.Abs drops the stored sign, so an Amount of -500 with To text
                            // shows as 500 in Credit.
                            if (ds.Tables[0].Rows[i]["To_By"].ToString().ToUpper() == AppGlobel.Cache["AccountToText"].ToString().ToUpper())
                            {
                                DetailGridView.Rows[Count].Cells[7].Value = Math.Abs(Convert.ToDecimal(ds.Tables[0].Rows[i]["Amount"].ToString()));
                            }
                            else
                            {
                                DetailGridView.Rows[Count].Cells[6].Value = Math.Abs(Convert.ToDecimal(ds.Tables[0].Rows[i]["Amount"].ToString()));
                            }
                        }
                        // Detail rows are added only without a ledger filter. With "With Detail"
                        // checked, both blnFlag branches add a row holding only the ledger name in
                        // Particulars after the voucher row, and move Count on by one.
                        if (cmbledger.SelectedIndex <= 0)
                        {
                            if (blnFlag == true)
                            {
                                if ((this.chkwithdetail.CheckState == CheckState.Checked) && (ds.Tables[0].Rows.Count != i))
                                {
                                    Count = Count + 1;
                                    DetailGridView.Rows.Add();
                                    DetailGridView.Rows[Count].Cells[2].Value = ds.Tables[0].Rows[i]["Name"].ToString();
                                }
                            }
                            else
                            {
                                if ((this.chkwithdetail.CheckState == CheckState.Checked))
                                {
                                    Count = Count + 1;
                                    DetailGridView.Rows.Add();
                                    DetailGridView.Rows[Count].Cells[2].Value = ds.Tables[0].Rows[i]["Name"].ToString();
                                }
                            }
                        }
                        // Moves past the row just written, so the next result row lands below any
                        // detail row.
                        Count = Count + 1;
                     }
                 }

                // The bound stops at Rows.Count - 1 because AllowUserToAddRows keeps a trailing
                // new-row placeholder. With "With Detail" unchecked, rows with no debit, no credit
                // and no date are hidden.
                for (Int32 i = 0; i < (DetailGridView.Rows.Count - 1); i++)
                {
                    if (this.chkwithdetail.CheckState == CheckState.Unchecked)
                    {
                            if ((CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[6].Value) == 0) && (CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[7].Value) == 0) && (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[0].Value) == ""))
                            {
                                DetailGridView.Rows[i].Visible = false;
                            }
                    }
                }

                // The totals are reset here so that repeated Apply clicks do not add to the
                // previous run.
                mDblCreditAmt = 0;
                mDblDebitAmt = 0;

                // Only cells holding a positive numeric value are summed. Hidden rows take part
                // but carry no amounts, and the placeholder row is excluded by the same Rows.Count
                // - 1 bound.
                for (Int32 i = 0; i < (DetailGridView.Rows.Count - 1); i++)
                {
                    if (CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[7].Value) > 0)
                        if (VbFunction.IsNumeric(DetailGridView.Rows[i].Cells[7].Value.ToString()))
                        {
                            mDblCreditAmt = mDblCreditAmt + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[7].Value.ToString());
                        }
                    if (CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[6].Value) > 0)
                        if (VbFunction.IsNumeric(DetailGridView.Rows[i].Cells[6].Value.ToString()))
                        {
                            mDblDebitAmt = mDblDebitAmt + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[6].Value.ToString());
                        }
                }
                // Rows.Add returns the new row's index, so the totals row sits after all data rows
                // and above the placeholder.
                int totalRow = DetailGridView.Rows.Add();
                if (AppGlobel.Cache["LngId"].ToString() == "2") //CASE:VIDYALAYA,GUJ:22-OCT-12
                {
                    DetailGridView.Rows[totalRow].Cells[2].Value = "»çÔ ð ";
                }
                else
                {
                    DetailGridView.Rows[totalRow].Cells[2].Value = "Total : ";
                }
                // Totals are written as text with two decimals, e.g. 1234.5 becomes "1234.50".
                DetailGridView.Rows[totalRow].Cells[6].Value = string.Format("{0:0.00}", mDblDebitAmt);
                DetailGridView.Rows[totalRow].Cells[7].Value = string.Format("{0:0.00}", mDblCreditAmt);
                //=========== START : PUT IN GBUSE : FOR PROPER DISPLAY HEADER ROW MESSSES PURPOSE AS COLOR CHANGE , BACK COLOR , STYLE , BOLD STRING ===
                this.DetailGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.LightBlue;
                // WinForms ignores the header BackColor unless header visual styles are turned
                // off, so this line makes the light-blue header show.
                this.DetailGridView.EnableHeadersVisualStyles = false;
                this.DetailGridView.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);
                // The totals row gets a yellow background and bold default font so it stands apart
                // from the data rows.
                DetailGridView.Rows[totalRow].DefaultCellStyle.BackColor = Color.Yellow;
                DetailGridView.Rows[totalRow].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                //=========== END : PUT IN GBUSE : FOR PROPER DISPLAY HEADER ROW MESSSES PURPOSE AS COLOR CHANGE , BACK COLOR , STYLE , BOLD STRING ===
            }
            catch (Exception ex)
            {
                // The error is logged and the method returns, so the grid can stay partly filled
                // without a totals row.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
                return;
            }
        }
        //------------------------------------------------+------------------------------------------------------------+
        //---------------------------TO ARRANGE THE DETAIL GRID-----------------------------------
        //------------------------------------------------+------------------------------------------------------------+
        private void ArrangeDetailGrid()
        {
            try
            {
                // This first column object is only a starting value; each block below creates a
                // fresh column before using it.
                DataGridViewColumn textColumn = new DataGridViewTextBoxColumn();

                // Clearing the columns stops them from piling up when Activated runs again, and
                // turning off auto-generation keeps only the eleven columns defined here.
                this.DetailGridView.AutoGenerateColumns = false;
                this.DetailGridView.Columns.Clear();

                // The two branches differ only in header text. Column names, order, value types
                // and visibility match, so the index constants and the width lookups by name work
                // for either language.
                if (AppGlobel.Cache["LngId"].ToString() == "2") //CASE:VIDYALAYA,GUJ:22-OCT-12
                {
                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "ÈâÓä¼";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "Date";
                    textColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "ÁÑâ/éËâÓ";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "toby";
                    textColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "ãÕ½È";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "particular";
                    textColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "Õâ. Íý»âÓ";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "vtype";
                    textColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    // The voucher number column is hidden once it is added.
                    textColumn.HeaderText = "Vch No";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "vno";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);
                    textColumn.Visible = false;

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "ÌâëïË";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "narration";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "éËâÓ";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "debit";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "ÁÑâ";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "credit";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    // The transaction number column is hidden, but the double-click handler reads
                    // the voucher to open from it.
                    textColumn.HeaderText = "T_NO";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "tno";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);
                    textColumn.Visible = false;

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "Bill_No";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "Present";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);
                    textColumn.Visible = false;

                    textColumn = new DataGridViewTextBoxColumn();
                    // The transaction type column is hidden; the double-click handler checks it to
                    // tell receipt and payment vouchers apart.
                    textColumn.HeaderText = "Transaction_Type";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "Present";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);
                    textColumn.Visible = false;
                }
                else
                {
                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "Date";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "Date";
                    textColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "To/By";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "toby";
                    textColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "Particulars";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "particular";
                    textColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "Vch Type";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "vtype";
                    textColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    // Hidden in the English layout too, matching the other branch.
                    textColumn.HeaderText = "Vch No";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "vno";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);
                    textColumn.Visible = false;

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "Narration";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "narration";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "Debit";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "debit";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "Credit";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "credit";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    // The hidden T_NO column at index 8 feeds DisplayData on double-click.
                    textColumn.HeaderText = "T_NO";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "tno";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);
                    textColumn.Visible = false;

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "Bill_No";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "Present";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);
                    textColumn.Visible = false;

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.HeaderText = "Transaction_Type";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.Name = "Present";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);
                    textColumn.Visible = false;
                }

                //======= PUT IN GBUSE: WHOLE GRID FONT NAME , SIZE WITH HEADER ROW ============
                for (int i = 0; i < (DetailGridView.Columns.Count); i++)
                {
                    // Cell fonts use the default font settings and header cells the optional font
                    // settings from ModMain, one column at a time.
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                //======= PUT IN GBUSE: WHOLE GRID FONT NAME , SIZE WITH HEADER ROW ============

                CommonObj.ArrangeDatagrid(DetailGridView);

                // These settings come after CommonObj.ArrangeDatagrid, so they win over anything
                // it sets for the same properties.
                DetailGridView.AllowUserToResizeRows = false;
                // The trailing new-row placeholder stays because of this setting, and FillGrid's
                // loops stop one row short to skip it. ReadOnly still blocks editing.
                DetailGridView.AllowUserToAddRows = true; //DAYBOOK [WORK ON 9-8-12]
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
                // Widths are integer shares of the grid width, and the seven visible columns add
                // up to 100 percent. A 673-pixel grid gives Date 673 * 13 / 100 = 87 and
                // Particulars 673 * 20 / 100 = 134, with the remainder truncated.
                DetailGridView.Columns["Date"].Width = DetailGridView.Width * 13 / 100;
                DetailGridView.Columns["toby"].Width = DetailGridView.Width * 13 / 100;
                DetailGridView.Columns["particular"].Width = DetailGridView.Width * 20/ 100;
                DetailGridView.Columns["vtype"].Width = DetailGridView.Width * 13 / 100;
                DetailGridView.Columns["narration"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["debit"].Width = DetailGridView.Width * 13 / 100;
                DetailGridView.Columns["credit"].Width = DetailGridView.Width * 13 / 100;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        //----------------------------------+--------------------------------------------------+
        //---------------------------TO FORCEFULLY REFRESHING THE FORM-----------------------
        //----------------------------------+--------------------------------------------------+
        private void DayBook_Activated(object sender, EventArgs e)
        {
            try
            {
                // The later assignments replace the position set by CenterMainFrame: the heading
                // panel gets left 70, top 25 and the form width less 150.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                this.HeadingPanel.Width = this.Width - 150;
                this.HeadingPanel.Left = 70;//CASE:08-10-13:CHANGED THE ALIGNMENT FOR ALL FORMS .
                this.HeadingPanel.Top = 25;//CASE:08-10-13:CHANGED THE ALIGNMENT FOR ALL FORMS .

                // The detail panel sits under the heading panel with the same left and width. Its
                // height is the form height less the heading height less 90, so an 800-pixel form
                // with a 93-pixel heading gives 617.
                this.DetailPanel.Width = this.HeadingPanel.Width;
                this.DetailPanel.Left = this.HeadingPanel.Left;
                this.DetailPanel.Top = this.HeadingPanel.Top + this.HeadingPanel.Height;//CASE:08-10-13:CHANGED THE ALIGNMENT FOR ALL FORMS.
                this.DetailPanel.Height = this.Height - this.HeadingPanel.Height - 90;//CASE:08-10-13:CHANGED THE ALIGNMENT FOR ALL FORMS.

                // Keyboard preview goes back on every time the form becomes active, after
                // DayBook_Load turned it off.
                this.KeyPreview = true;

                // The form enters edit mode and Print is enabled, which is what lets the toolbar
                // reach EventMng_PrintReport.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Print"); //(VeryIMP):CASE:DATE : 24-2-14

                // Columns are rebuilt before the data is loaded because FillGrid writes cells by
                // index. Each return to this form queries the database again with the current
                // dates and ledger.
                ArrangeDetailGrid();
                FillGrid();
                // Focus goes to the from-date box, and both date boxes get their text selected.
                txtfromdate.Focus();
                txtfromdate.SelectAll(); //CASE23-2-14
                txttodate.SelectAll(); //CASE23-2-14
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }

        //-------------------------------------+------------------------------+
        //---------------------------EVENTS--------------------------------
        //-------------------------------------+------------------------------+
        private void DayBook_Load(object sender, EventArgs e)
        {
            try
            {
                // Load runs once, before the first Activated, so the ledger list and captions are
                // ready when FillGrid first reads SelectedIndex.
                FillCombo();
                SetLabelCaption(); //CASE:VIDYALAYA,GUJARATI :22-OCT-12  
                CommonObj.UpdateFormEditLock(this, true);
                // Turned off here; DayBook_Activated turns it back on.
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);

                // The form's event manager is put in the global cache so that other code can find
                // it by the "EventMng" key.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain m = new MDIMain();
                m.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Reruns the query with the current dates, ledger and "With Detail" state; the columns are
        /// left as they are.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            FillGrid();
        }
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataSet dsTranDetail = new DataSet();
                string vType = "";
                // Rows with an empty voucher-type cell are ignored: detail rows, the totals row
                // and the placeholder.
                if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == "") return;
                // The display name in column 3 is compared with the cached names in the reverse of
                // FillGrid's mapping. Receipt and payment rows with a transaction type are tested
                // first but give the same codes as the plain checks below. A row that matches
                // nothing leaves vType empty.
                if ((CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == AppGlobel.Cache["mvarVoucherReceipt"].ToString()) && (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[10].Value) != "")) //case:12-2-14 RECEIPT VOUCHER OF RE AND PA
                {
                    vType = "Re";
                }
                else if ((CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == AppGlobel.Cache["mvarVoucherPayment"].ToString()) && (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[10].Value) != "")) //CASE:12-2-14
                {
                    vType = "Pa";
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == AppGlobel.Cache["mvarVoucherContra"].ToString())
                {
                    vType = "Co";
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == AppGlobel.Cache["mvarVoucherReceipt"].ToString())
                {
                    vType = "Re"; 
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == AppGlobel.Cache["mvarVoucherJournal"].ToString())
                {
                    vType = "Jo";
                }
                else  if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == AppGlobel.Cache["mvarVoucherSales"].ToString())
                {
                    vType = "Sa";
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == AppGlobel.Cache["mvarVoucherPayment"].ToString())
                {
                    vType = "Pa";
                }
                else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == AppGlobel.Cache["mvarVoucherPurchase"].ToString())
                {
                    vType = "Pu";
                }


                // The static mvarVoucherType is set on ContraVoucher before the instance is shown,
                // and ModMain's static fields record this form's name and the fmNoAction mode.
                ContraVoucher ContraVoucherObj = new ContraVoucher();
                ContraVoucher.mvarVoucherType = vType; 
                ModMain.RemainOpen = true;
                ModMain.RemainChildName = this.Name;
                ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                CommonObj.ApplyColorScheme(ContraVoucherObj);

                // The voucher form becomes a child of the same MDI parent and is stored in
                // MDIMain.ChildForm.
                ContraVoucherObj.MdiParent = this.ParentForm;
                MDIMain.ChildForm = ContraVoucherObj;
                
                // The parent's caption label is set for Contra, Payment, Receipt and Journal
                // codes. Sales, Purchase and an empty code leave the label unchanged.
                if(vType == "Co")
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2") //CASE:VIDYALAYA,GUJ:22-OCT-12
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "»âënÃýâ Õâé¿Ó";//CASE:VIDYALAYA,GUJ:23-OCT-12
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Contra Voucher";//CASE:VIDYALAYA,GUJ:23-OCT-12
                    }
                }
                if(vType == "Pa")
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2") //CASE:VIDYALAYA,GUJ:22-OCT-12
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "ÍëÑënÃ Õâé¿Ó";//CASE:VIDYALAYA,GUJ:23-OCT-12
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Payment Voucher";//CASE:VIDYALAYA,GUJ:23-OCT-12
                    }
                }
                // This unbraced if governs only the language if/else below it; the Journal check
                // that follows runs as a separate statement.
                if (vType == "Re")
                    if (AppGlobel.Cache["LngId"].ToString() == "2") //CASE:VIDYALAYA,GUJ:22-OCT-12
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "ÓäÖäpÃ Õâé¿Ó";//CASE:VIDYALAYA,GUJ:23-OCT-12
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Receipt Voucher";//CASE:VIDYALAYA,GUJ:23-OCT-12
                    }
                   if (vType == "Jo")
                    {
                        if (AppGlobel.Cache["LngId"].ToString() == "2") //CASE:VIDYALAYA,GUJ:22-OCT-12
                        {
                            ((MDIMain)this.MdiParent).CurrentUILabel.Text = "ÁÌÓÔ Õâé¿Ó";//CASE:VIDYALAYA,GUJ:23-OCT-12
                        }
                        else
                        {
                            ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Journal Voucher";//CASE:VIDYALAYA,GUJ:23-OCT-12
                        }
                    }
                
                // The form is shown before DisplayData loads it, with the transaction number from
                // hidden column 8; a row whose column 8 is empty opens the form without loading a
                // voucher.
                ContraVoucherObj.Show();
                if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[8].Value) != "")
                {
                   ContraVoucherObj.DisplayData(CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[8].Value));
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }

        #region " Event Manager Related Routines ** PLEASE DO NOT MODIFY THE CODE IN THIS REGION ** "
        public void EventMng_Validate()
        {
            try
            {
                // The save action only shows this message. It then sets Cancel, Handled and Skip
                // on clsEventManager, and the empty catch drops any exception.
                System.Windows.Forms.MessageBox.Show("DayBook Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
        
            }
            catch { }
        }
        public void EventMng_PrintReport()
        {
            try
            {
                // Print exports the grid to Excel, titled with the parent's current caption plus "
                // Report". A double-click can change that caption beforehand.
                ModMainObj.ExcelExport(DetailGridView,((MDIMain)this.MdiParent).CurrentUILabel.Text+" Report", false,false,"");            
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }
        public void EventMng_ExitForm()
        {
            // The toolbar exit closes this form.
            this.Close();
        }
        #endregion
    }
}
