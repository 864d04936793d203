/*
 * Builds a day-by-day, two-sided cash book for the ledger whose L_No is 2 over a typed date range,
 * shows it in DetailGridView and can print it through a Crystal report. btnapply_Click checks both
 * dates and calls FillGrid. FillGrid rebuilds the columns with ArrangeDetailGrid, then for each
 * day with transactions writes a heading, an opening balance, the counterpart ledger lines split
 * into a left (credit-labelled) half and a right (debit-labelled) half, a closing balance and a
 * totals row. EventMng_PrintReport later copies the dated grid rows into printDayBook for the
 * current user and opens the report. The column index constants are shared by all of these and
 * must match the order in which ArrangeDetailGrid adds columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.CSharp;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class CashBookTShape : System.Windows.Forms.Form,EventMng_Validate, EventMng_PrintReport ,EventMng_ExitForm
    {

        private const Int32 NO_OF_COLS = 10;

        /// <summary>
        /// Column positions in DetailGridView, in the exact order ArrangeDetailGrid adds them.
        /// Indices 0 to 8 form the left half, and 9 to 17 repeat the same nine fields for the right
        /// half, so each right index is its left twin plus 9 (CR_AMOUNT 7, DR_AMOUNT 16). Only the
        /// amount and particulars columns are visible; the rest are hidden carriers for values
        /// written by FillGrid.
        /// </summary>
        private const int CR_1 = 0; 
        private const int CR_2 = 1;
        private const int CR_TRANSACTIONTYPE = 2;
        private const int CR_TNO = 3;
        private const int CR_VTYPE = 4;
        private const int CR_VNO = 5;
        private const int CR_BILLNO = 6;
        private const int CR_AMOUNT = 7;
        private const int CR_PARTICULARS = 8;

        private const int DR_1 = 9;
        private const int DR_2 = 10;
        private const int DR_TRANSACTIONTYPE = 11;
        private const int DR_TNO = 12;
        private const int DR_VTYPE = 13;
        private const int DR_VNO = 14;
        private const int DR_BILLNO = 15;
        private const int DR_AMOUNT = 16;
        private const int DR_PARTICULARS = 17;

        /// <summary>
        /// Hidden marker columns that come after the two halves. FillGrid writes "1" into the bold
        /// and suppress-zero cells of the rows it styles, and writes a date number into CR_BREAK
        /// and COL_DATE for every row of a day's block. EventMng_PrintReport sends only rows with a
        /// COL_DATE value to printDayBook. ArrangeDetailGrid adds one more hidden column (deptId)
        /// at index 29, for 30 columns in all.
        /// </summary>
        private int col_required=18;
        private int col_rowid = 19;
        private int CR_BOLD = 20;
        private int DR_BOLD = 21;
        private int CR_BREAK = 22;
        private int DR_BREAK = 23;
        private int CR_SUPRESSZERO = 24;
        private int DR_SUPRESSZERO = 25;
        private int COL_DATE = 26;
        private int COL_MODIFYDELETE = 27;
        private int col_ORGID = 28;

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// SSQL is a shared scratch buffer: FillGrid and EventMng_PrintReport each assign it afresh
        /// before building every query, so no query text carries over between calls.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;

        /// <summary>
        /// FillGrid declares a local ds with the same name, so its queries never read or fill this
        /// field.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();

        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Holds this form's settings for the event manager (dirty flag, main table, row id field,
        /// frame names), filled in CashBookTShape_Load. Cancel, Handled, Skip and IsPrintEnable are
        /// static members and are set through the clsEventManager type instead.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        AuditHelper AuditHelperObj = new AuditHelper();

        public CashBookTShape()
        {
            InitializeComponent();
        }

        #region Form Events

        /// <summary>
        /// Runs every time the form gains focus, not only once. It re-centres and resizes the two
        /// panels, puts the shared toolbar back into add mode with the listed buttons enabled, and
        /// builds the grid columns only if none exist yet.
        /// </summary>
        private void CashBookTShape_Activated(object sender, EventArgs e)
        {
            try
            {
                #region EventForm_Activated
                // CenterMainFrame positions HeadingPanel first, and the next lines then override
                // its width and left edge. The panel becomes half the form width plus 200 pixels,
                // centred: for a Width of 855, the panel width is 427 + 200 = 627 and its left
                // edge is 427 - 313 = 114.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                HeadingPanel.Width = (this.Width / 2)+200;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = DR_SUPRESSZERO;

                // DetailPanel copies HeadingPanel's width and left edge and starts directly below
                // it, and its height leaves 90 pixels under it. With a form Height of 535 and a
                // 76-pixel heading, the height is 535 - 76 - 90 = 369.
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
 
                // CashBookTShape_Load switches KeyPreview off, but Activated fires after Load and
                // turns it back on, so the shown form previews keys.
                this.KeyPreview = true;

                // The active mode is a static on MDIMain shared by all forms. It is set here,
                // before the toolbar refresh, so the toolbar reflects this form each time the form
                // is reactivated.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true); 
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert"); 

                #endregion

                // Builds the columns on first activation so the empty grid already has its layout
                // before any Apply. FillGrid rebuilds them on every run anyway.
                if (DetailGridView.Columns.Count == 0)
                    ArrangeDetailGrid();
                // Selecting the whole text of each masked date box means a newly typed date
                // replaces the old one instead of being inserted into the mask.
                txtfromdate.SelectAll();
                txttodate.SelectAll();
            }
            catch (Exception ex)
            {
                // A layout or toolbar failure is logged and swallowed, so activation never raises
                // an exception to its caller.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
              
        /// <summary>
        /// Configures the event manager and the edit lock, applies the colour scheme and language
        /// captions, then sets both dates to today. An Apply made without editing the dates
        /// therefore shows a single day.
        /// </summary>
        private void CashBookTShape_Load(object sender, EventArgs e)
        {
            try
            {
                #region EventForm_Load
                EventMng.mvarMenuName = ("mnuEmployee_WorkingDays");
                // Load leaves the form in blank mode with printing disabled.
                // CashBookTShape_Activated then switches to add mode and enables Print, so the
                // order Load then Activated decides the final toolbar state.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true); 

                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = ("YearComboBox");
                EventMng.DataControls.SearchGridName = ("fgFind");
                
                EventMng.DataControls.MainTable = ("WorkingDays");
                EventMng.DataControls.TableRowIDField = ("Id");

                // These frame names are plain strings matching the two panels declared in the
                // designer. They must be changed together with the panels if either panel is
                // renamed.
                EventMng.MainFrameName = ("HeadingPanel");
                EventMng.FindFrameName = ("DetailPanel");

                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
                #endregion
                // Today's date is formatted as dd/MM/yyyy to fill the 00/00/0000 mask. FillGrid
                // reads the text back with Convert.ToDateTime in the current culture, so the round
                // trip relies on that culture reading the day first.
                txtfromdate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                txttodate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                txtfromdate.Focus();
             }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When the cached LngId is "2", replaces the designer's English captions with strings
        /// written for the alternate-language font. For any other LngId the designer text stays.
        /// </summary>
        void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblfromdate.Text = "ÈâÓä¼ Éä";
                lbltodate.Text = "ÈâÓä¼ ÖçËä";
                btnapply.Text = "áÑÔ";
                chkwithdetail.Text = "ãÕ½È ÖâÉë";
                chkwithvouchar.Text = "Õâ.Ìï.ÖâÉë";
                chkpagebreak.Text = "ÍëÁ Ïëý»";
                ChkMultiEntry.Text = "ïÑlÃä áënÃýä";
 
            }
        }

        #endregion

        #region Fill Grid

        /// <summary>
        /// Rebuilds the grid and walks the date range one day at a time, running several queries
        /// per day. Two cursors track the next row to write on each half: rowCountCr for the left
        /// half and rowCountCredDebit for the right half. Each half grows on its own as entries,
        /// voucher lines and narration lines are added. The two cursors are levelled before the
        /// closing rows so both halves of a day end on the same row.
        /// </summary>
        private void FillGrid()
        {
        
            // The progress window is shown before the try block so the catch can always close it.
            // Progressupdate is called throughout the loops to keep it moving while the queries
            // run.
            VidyalayaWin.Forms.BasicForm.frmProgressBar pb = new VidyalayaWin.Forms.BasicForm.frmProgressBar("Please Wait...Displaying Data...In Progress...");
            pb.Show();
            pb.StartPosition = FormStartPosition.CenterParent;
            pb.Progressupdate();
            try
            {
                // Clearing and re-adding the columns gives every Apply a fresh 30-column layout.
                // The row bookkeeping below expects the grid to start with no rows.
                ArrangeDetailGrid();

                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DataSet dsLed = new DataSet();

                // OpeningBalDay holds the ledger's stored op_Balance. Each day's opening and
                // closing figures are this value plus a sum taken from tblTran_Detail, not a
                // carry-over from earlier grid rows.
                Double OpeningBalDay = 0;
                int rowCountCr, rowCountCredDebit;
                string[] strNarr ;
                string strNarration="";
                int i;
                DateTime fromDate, toDate, tDate, nextDate;
                double Bal = 0;

                // fromRow and toRow bracket one day's block of rows. The per-day totals and the
                // date stamping use this range.
                int fromRow = 0;
                int toRow = 0;

                // Convert.ToDateTime throws on text the current culture cannot parse.
                // btnapply_Click checks both boxes with DateTime.TryParse before calling FillGrid,
                // so these reads assume valid dates.
                fromDate = Convert.ToDateTime(txtfromdate.Text);
                toDate = Convert.ToDateTime(txttodate.Text);

                string strVoucherNo;
                // strVoucherNo is the prefix placed before the voucher number on the optional
                // voucher line. It is chosen once per run, based on the language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    strVoucherNo = "Õâ.Ìï.";
                }
                else
                {
                    strVoucherNo = "V.No.";
                }

                // Both cursors start at 1. The first day with data resets rowCountCr to 0 and adds
                // two rows, so its break marker lands on row 0 and its heading on row 1.
                rowCountCr = 1;
                rowCountCredDebit = 1;

                // Reads the Ledgers row for L_No 2 in the cached department and the current
                // account year. The year filter strips the "Acc :" prefix and trims, so "Acc : X"
                // becomes "X".
                SSQL = "Select * From Ledgers Where L_No= " + 2 + 
                       " And deptId = "+AppGlobel.Cache["DeptId"].ToString() +
                " and Ledgers.accYear = '"+ CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() +"'" ; 
 
                  ds = DbConnectObj.GetDataSet(SSQL);
                  // If no ledger row comes back, OpeningBalDay stays 0 and every balance is built
                  // from transactions alone. When rows do come back, only the first row's
                  // op_Balance is used.
                  if (ds != null && CommonObj.Checknullds(ds))
                  {
                      OpeningBalDay = CommonObj.checknullDecimal(VbFunction.CheckNull(ds.Tables[0].Rows[0]["op_Balance"], true, "").ToString());
                  }

                  pb.Progressupdate();
 
                // Iterates over calendar days, including both ends. If the from date is after the
                // to date, the loop never runs and the grid keeps its columns but has no rows.
                for (tDate = fromDate; tDate <= toDate; tDate = tDate.AddDays(1))
                {

                    pb.Progressupdate();
                    // Probe query: a day gets a block only if at least one detail line on L_No 2
                    // exists for it in this department and year. Days without such lines add no
                    // rows at all.
                    SSQL = "  select tblTran.T_No   From tblTran,tblTran_detail " +
                    " Where tblTran.t_no = tblTran_detail.t_no " +
                    "   and tblTran_detail.l_no = " + 2 + 
                    " and tblTran.deptId = "+AppGlobel.Cache["DeptId"].ToString()+
                    " and tblTran.accYear = '"+ CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() +"'" +
                    " And  tblTran.tDate = " + VbFunction.DateToNumber(tDate.ToString());
                      ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null && CommonObj.Checknullds(ds))
                    {
                        pb.Progressupdate();
                        // fromRow is captured before the first-day reset, so on the first day it
                        // is 1, not 0. Row 0 then holds only the break marker and is left out of
                        // that day's totals and date stamps.
                        fromRow = rowCountCr;

                        // On the first day two rows are added (indices 0 and 1) and rowCountCr
                        // drops to 0. On later days rowCountCr already points at the spare row
                        // left at the end of the previous block, so adding one row is enough for
                        // the heading.
                        if (rowCountCr == 1)
                        {
                            rowCountCr = 0;
                            DetailGridView.Rows.Add();
                            DetailGridView.Rows.Add();
                        }
                        else
                            DetailGridView.Rows.Add();

                        // nextDate is the exclusive upper bound used both for the day's
                        // transaction list and for the closing-balance sum.
                        nextDate = tDate.AddDays(1 );

                        // The first row of each block gets "1" in CR_BREAK. On later days the
                        // date-stamping loop at the end of the block starts at this row (fromRow)
                        // and overwrites the "1" with the day's date number.
                        DetailGridView.Rows[rowCountCr].Cells[CR_BREAK].Value = "1";
                        rowCountCr += 1;

                        // The heading shows the day as dd/MM/yyyy in the left particulars column.
                        // Both cursors advance past it, but rowCountCredDebit skipped the
                        // break-row step that rowCountCr took, so the two cursors are no longer on
                        // the same row.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[rowCountCr].Cells[CR_PARTICULARS].Value = "»ë× Ïç» ÈâÓä¼  " + tDate.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            DetailGridView.Rows[rowCountCr].Cells[CR_PARTICULARS].Value = "Case Book For Date  :" + tDate.ToString("dd/MM/yyyy");
                        }

                        DetailGridView.Rows[rowCountCr].DefaultCellStyle.ForeColor = Color.Red;
                        DetailGridView.Rows[rowCountCr].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);

                        DetailGridView.Rows[rowCountCr].Cells[CR_BOLD].Value = ("1");
                        // Besides the red bold style, the heading row carries "1" in CR_BOLD and
                        // "SqlDelete" in COL_MODIFYDELETE.
                        DetailGridView.Rows[rowCountCr].Cells[COL_MODIFYDELETE].Value = ("SqlDelete");
                        rowCountCr += 1;
                        rowCountCredDebit += 1;
      
                        // Adds in advance the row that the opening balance is written to next.
                        DetailGridView.Rows.Add();

                        pb.Progressupdate();
                        // Opening Balance

                        if ((txtfromdate.Text != "  /  /") && (VbFunction.IsDate(txtfromdate.Text)))
                        {
                           // The opening balance is op_Balance plus the sum of every L_No 2 detail
                           // amount dated before this day in this department and year. With an
                           // op_Balance of 5000 and 1200 summed from earlier days, Bal is 6200.
                           // Bal is declared outside the day loop, so when the from-date check
                           // fails it keeps its previous value.
                           SSQL = " Select Isnull(Sum(tblTran_Detail.Amount),0) from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No " +
                           "   And tblTran_Detail.L_No = " + 2 + 
                           " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                           " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
       
                            if ((txtfromdate.Text != "  /  /") && VbFunction.IsDate(nextDate.ToString()))
                            {
                                SSQL = SSQL + " And tblTran.TDate  < " + VbFunction.DateToNumber(tDate.ToString());
                            }

                            ds = DbConnectObj.GetDataSet(SSQL);
                            // Isnull in the query already turns an empty sum into 0. When
                            // Checknullds reports no data, Bal falls back to op_Balance alone.
                            if (CommonObj.Checknullds(ds))
                            {
                                Bal = OpeningBalDay + CommonObj.checknullDecimal(ds.Tables[0].Rows[0][0].ToString());
                            }
                            else
                                Bal = OpeningBalDay;
                        }
                  
                        pb.Progressupdate();
                        // The opening balance always goes on the left half, stored as a number,
                        // with CR_SUPRESSZERO flagged. Its amount and particulars cells are made
                        // bold one by one rather than through the row style.
                        DetailGridView.Rows[rowCountCr].Cells[CR_AMOUNT].Value = Bal;

                        DetailGridView.Rows[rowCountCr].Cells[CR_AMOUNT].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[rowCountCr].Cells[CR_PARTICULARS].Value = "éËÅÈä ãÖÔ»";
                        }
                        else
                        {
                            DetailGridView.Rows[rowCountCr].Cells[CR_PARTICULARS].Value = "OPENING BALANCE";
                        }
                        DetailGridView.Rows[rowCountCr].Cells[CR_SUPRESSZERO].Value = ("1");


                        DetailGridView.Rows[rowCountCr].Cells[CR_PARTICULARS].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);

                        rowCountCr += 1;
                        rowCountCredDebit += 1;

                        // The pattern !(Rows.Count > n) adds a row only when index n does not
                        // exist yet. It follows every cursor advance because either half may
                        // already have grown past the other, and writing to Rows[n] needs the row
                        // to exist.
                        if (!(DetailGridView.Rows.Count > (rowCountCr)))
                            DetailGridView.Rows.Add();

                        // Lists the day's transactions that touch L_No 2, from tDate inclusive to
                        // nextDate exclusive, ordered by date, voucher number and transaction
                        // number. Each date filter is added only when its text box still holds a
                        // parseable date.
                        SSQL = "  select *,tblTran.T_No as T_No  From tblTran,tblTran_Detail " +
                               " Where tblTran.t_no = tblTran_Detail.t_no and tblTran_detail.l_no = " + 2 + 
                               "   and tblTran.deptId = "+AppGlobel.Cache["DeptId"].ToString()+
                               " and tblTran.accYear = '"+ CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() +"'" ;

                        if ((txtfromdate.Text != "  /  /") && VbFunction.IsDate(txtfromdate.Text))
                        {
                            SSQL = SSQL + " And  tblTran.tDate >= " + VbFunction.DateToNumber(tDate.ToString());
                        }

                        if ((txttodate.Text != "  /  /") && VbFunction.IsDate(txttodate.Text))
                        {
                            SSQL = SSQL + " And  tblTran.tDate < " + VbFunction.DateToNumber(nextDate.ToString());
                        }

                        SSQL = SSQL + " order by tblTran.tDate,tblTran.V_no,tblTran.T_no  ";

                        ds = DbConnectObj.GetDataSet(SSQL);
                        pb.Progressupdate();
                        // For each ledger-2 transaction, the counterpart lines are fetched and
                        // placed on one half or the other according to their To_By value.
                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            pb.Progressupdate();
                            // Fetches the detail lines of transaction j together with their ledger
                            // names, joined on the ledger's department and on the year. Only lines
                            // whose To_By is the opposite of the outer row's To_By are returned:
                            // an outer row holding the cached AccountToText yields AccountByText
                            // lines, and any other value yields AccountToText lines.
                            SSQL = "Select tblTran_Detail.*,Ledgers.Name as NAme,tblTran.TDate As TDate From tblTran_Detail,Ledgers,tblTran Where tblTran.t_no = " + CommonObj.checknullint(ds.Tables[0].Rows[j]["T_No"].ToString()) +
                                 " And tblTran.T_No = tblTran_Detail.T_No  " +
                                 " And tblTran_Detail.L_No = Ledgers.L_No   And Ledgers.deptId = tblTran.deptId  and Ledgers.accYear = '"+ CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() +"'";

                            SSQL = SSQL + " and tblTran_Detail.td_no IN (Select (T.Td_No) From tblTran_Detail as T Where T.T_No =" + CommonObj.checknullint(ds.Tables[0].Rows[j]["t_no"]);
                            if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["To_By"].ToString()) == AppGlobel.Cache["AccountToText"].ToString())
                                SSQL = SSQL + " And T.To_By = '" + AppGlobel.Cache["AccountByText"].ToString() + "'"; 
                            else
                                SSQL = SSQL + " And T.To_By = '" + AppGlobel.Cache["AccountToText"].ToString() + "'"; 

                            SSQL = SSQL + " ) Order By tblTran.tDate,tblTran.V_no,tblTran.T_no ";

                            ds1 = DbConnectObj.GetDataSet(SSQL);
                            pb.Progressupdate();
                            // A line whose To_By equals AccountToText goes to the left half at
                            // rowCountCr. A line equal to AccountByText goes to the right half at
                            // rowCountCredDebit. A line matching neither is skipped. Given the
                            // filter above, an outer row marked AccountToText always produces
                            // right-half lines.
                            for (i = 0; i < ds1.Tables[0].Rows.Count; i++)
                            {
                                pb.Progressupdate();
                                if (CommonObj.checknullstring(ds1.Tables[0].Rows[i]["To_By"].ToString()) == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    // Transaction type, transaction number, voucher type and
                                    // voucher number go into hidden left-half columns; only amount
                                    // and particulars are visible.
                                    DetailGridView.Rows[rowCountCr].Cells[CR_TRANSACTIONTYPE].Value = CommonObj.checknullstring(ds.Tables[0].Rows[j]["TRANSACTION_TYPE"].ToString());
                                    DetailGridView.Rows[rowCountCr].Cells[CR_TNO].Value = CommonObj.checknullstring(ds.Tables[0].Rows[j]["T_No"].ToString());

                                    // The two-letter V_Type code (Co, Pa, Re, Jo, Sa, Pu) is shown
                                    // as the cached label stored under the matching key. Any other
                                    // code leaves the CR_VTYPE cell empty.
                                    if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Co")
                                    {
                                        DetailGridView.Rows[rowCountCr].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarVoucherContra"].ToString(); 
                                    }
                                    else if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Pa")
                                        DetailGridView.Rows[rowCountCr].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString(); 
                                    else if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Re")
                                        DetailGridView.Rows[rowCountCr].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString(); 
                                    else if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Jo")
                                        DetailGridView.Rows[rowCountCr].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString(); 
                                    else if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Sa")
                                        DetailGridView.Rows[rowCountCr].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarTranSales"].ToString(); 
                                    else if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Pu")
                                        DetailGridView.Rows[rowCountCr].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarTranPurchase"].ToString(); 

                                    DetailGridView.Rows[rowCountCr].Cells[CR_VNO].Value = CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_No"].ToString());
                                    // The amount is stored as an absolute value, so the half of
                                    // the grid, not the sign, carries the direction; -250 shows as
                                    // 250.
                                    DetailGridView.Rows[rowCountCr].Cells[CR_AMOUNT].Value = Math.Abs(CommonObj.checknullDecimal(ds1.Tables[0].Rows[i]["Amount"].ToString()));
                                    DetailGridView.Rows[rowCountCr].Cells[CR_PARTICULARS].Value = CommonObj.checknullstring(ds1.Tables[0].Rows[i]["Name"].ToString());
                                    DetailGridView.Rows[rowCountCr].Cells[CR_SUPRESSZERO].Value = ("1");

                                    // With the voucher option on, the cursor moves down one row
                                    // and that row's particulars get the voucher name, the
                                    // language prefix and V_No. Each entry therefore takes one
                                    // extra row.
                                    if (chkwithvouchar.Checked == true)
                                    {
                                        rowCountCr += 1;

                                        if (!(DetailGridView.Rows.Count > (rowCountCr)))
                                            DetailGridView.Rows.Add();
                                        DetailGridView.Rows[rowCountCr].Cells[CR_PARTICULARS].Value = modAccount.getVoucherName(CommonObj.checknullstring(ds.Tables[0].Rows[j]["v_type"].ToString())) + " " + strVoucherNo + " " + CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_No"].ToString());
                                    }
                                 
                                    pb.Progressupdate();

                                    // With the detail option on, the outer row's narration is
                                    // split on CRLF, CR or LF, and each non-empty piece takes its
                                    // own row below the entry. "A\r\n\r\nB" splits into "A", ""
                                    // and "B", giving two extra rows.
                                    if (chkwithdetail.Checked==true)
                                    {
                                        strNarration = CommonObj.checknullstring(ds.Tables[0].Rows[j]["narration"]);
                                        if (strNarration.Length > 0)
                                        {
                                            strNarr = strNarration.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                                            
                                            for (int k = strNarr.GetLowerBound(0); k <= strNarr.GetUpperBound(0); k++)
                                            {
                                                if (strNarr[k].Length > 0)
                                                {
                                                    rowCountCr += 1;

                                                    if (!(DetailGridView.Rows.Count > (rowCountCr)))
                                                        DetailGridView.Rows.Add();

                                                    DetailGridView.Rows[rowCountCr].Cells[CR_PARTICULARS].Value = strNarr[k];
                                                }
                                            }
                                         }
                                    }

                                    // A final advance leaves the cursor on a new row for the next
                                    // entry on this half. The row is created now so the next write
                                    // never indexes past the end.
                                    rowCountCr += 1;

                                    if (!(DetailGridView.Rows.Count > (rowCountCr)))
                                        DetailGridView.Rows.Add();

                                }
                                else if (CommonObj.checknullstring(ds1.Tables[0].Rows[i]["To_By"].ToString()) == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    pb.Progressupdate();
                                    // Right-half entries follow the same layout as left-half
                                    // entries at rowCountCredDebit. BILL_No is also copied here,
                                    // into the hidden DR_BILLNO column.
                                    DetailGridView.Rows[rowCountCredDebit].Cells[DR_TRANSACTIONTYPE].Value = CommonObj.checknullstring(ds.Tables[0].Rows[j]["TRANSACTION_TYPE"].ToString());
                                    DetailGridView.Rows[rowCountCredDebit].Cells[DR_TNO].Value = CommonObj.checknullstring(ds.Tables[0].Rows[j]["T_No"].ToString());

                                    if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Co")
                                    {
                                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherContra"].ToString(); 
                                    }
                                    else if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Pa")
                                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString(); 
                                    else if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Re")
                                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString(); 
                                    else if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Jo")
                                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString(); 
                                    else if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Sa")
                                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarTranSales"].ToString(); 
                                    else if (CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_Type"].ToString()) == "Pu")
                                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarTranPurchase"].ToString(); 

                                    DetailGridView.Rows[rowCountCredDebit].Cells[DR_VNO].Value = CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_No"].ToString());
                                    DetailGridView.Rows[rowCountCredDebit].Cells[DR_BILLNO].Value = CommonObj.checknullstring(ds.Tables[0].Rows[j]["BILL_No"].ToString());
                                    DetailGridView.Rows[rowCountCredDebit].Cells[DR_AMOUNT].Value = Math.Abs(CommonObj.checknullDecimal(ds1.Tables[0].Rows[i]["Amount"].ToString()));
                                    DetailGridView.Rows[rowCountCredDebit].Cells[DR_PARTICULARS].Value = CommonObj.checknullstring(ds1.Tables[0].Rows[i]["Name"].ToString());
                                    DetailGridView.Rows[rowCountCredDebit].Cells[DR_SUPRESSZERO].Value = ("1");


                                    if (chkwithvouchar.Checked == true)
                                    {
                                        // The voucher line for a right-half entry, built the same
                                        // way as on the left but written into DR_PARTICULARS.
                                        rowCountCredDebit += 1;

                                        if (!(DetailGridView.Rows.Count > (rowCountCredDebit)))
                                            DetailGridView.Rows.Add();
                                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_PARTICULARS].Value = modAccount.getVoucherName(CommonObj.checknullstring(ds.Tables[0].Rows[j]["v_type"].ToString())) + " " + strVoucherNo + " " + CommonObj.checknullstring(ds.Tables[0].Rows[j]["V_No"].ToString());
                                    }

                                    if (chkwithdetail.Checked == true)
                                    {
                                        strNarration = CommonObj.checknullstring(ds.Tables[0].Rows[j]["narration"]);
                                        if (strNarration.Length > 0)
                                        {
                                            strNarr = strNarration.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);

                                            for (int k = strNarr.GetLowerBound(0); k <= strNarr.GetUpperBound(0); k++)
                                            {
                                                if (strNarr[k].Length > 0)
                                                {
                                                    // Each non-empty narration line moves the right
                                                    // cursor down one row, exactly as on the left half.
                                                    rowCountCredDebit += 1;

                                                    if (!(DetailGridView.Rows.Count > (rowCountCredDebit)))
                                                        DetailGridView.Rows.Add();

                                                    DetailGridView.Rows[rowCountCredDebit].Cells[DR_PARTICULARS].Value = strNarr[k];
                                                }
                                            }
                                        }
                                    }
                                         
                                    // Leaves rowCountCredDebit on a new row, created if needed,
                                    // ready for the next right-half entry.
                                    rowCountCredDebit += 1;

                                    if (!(DetailGridView.Rows.Count > (rowCountCredDebit)))
                                        DetailGridView.Rows.Add();
                                }
                            }
                        }

                        // Closing Balance
                        pb.Progressupdate();
                        Double Total = 0;

                        // The closing balance is op_Balance plus the sum of L_No 2 amounts dated
                        // before nextDate, which covers everything up to and including this day.
                        // Continuing the example, an opening of 6200 and a net of -300 for the day
                        // give 5900. Total is reset to 0 for each day and stays 0 if the from-date
                        // check fails.
                        if ((txtfromdate.Text != "  /  /") && (VbFunction.IsDate(txtfromdate.Text)))
                        {
                            SSQL = " Select Isnull(Sum(tblTran_Detail.Amount),0) from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No " +
                                 "   And tblTran_Detail.L_No = " + 2 + " And tblTran.deptId = "+AppGlobel.Cache["DeptId"].ToString() +
                                 " and tblTran_Detail.accYear = '"+ CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() +"'" ;
  
                            if ((txtfromdate.Text != "  /  /") && VbFunction.IsDate(txtfromdate.Text.ToString()))
                            {
                                SSQL = SSQL + " And tblTran.TDate  < " + VbFunction.DateToNumber(nextDate.ToString());
                            }

                            ds = DbConnectObj.GetDataSet(SSQL);
                            Total = OpeningBalDay;  
                            if (CommonObj.Checknullds(ds))
                            {
                                Total = Total + CommonObj.checknullDecimal(ds.Tables[0].Rows[0][0].ToString());
                            }
                        }

                        pb.Progressupdate();
                        // Levels both cursors to the larger of the two so the closing-balance and
                        // totals rows line up across the halves. If the left half ended at row 12
                        // and the right half at row 9, both become 12.
                        if (rowCountCr > rowCountCredDebit)
                        {
                            rowCountCredDebit = rowCountCr;
                        }
                        else if (rowCountCredDebit > rowCountCr)
                        {
                            rowCountCr = rowCountCredDebit;
                        }

                        if (!(DetailGridView.Rows.Count > (rowCountCr)))
                            DetailGridView.Rows.Add();

                        // The closing balance sits on the right half at the levelled row, with the
                        // whole row in bold.
                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_AMOUNT].Value = Total;
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[rowCountCredDebit].Cells[DR_PARTICULARS].Value = "ÏïË ãÖÔ»";
                        }
                        else
                        {
                            DetailGridView.Rows[rowCountCredDebit].Cells[DR_PARTICULARS].Value = "CLOSING BALANCE";
                        }

                        DetailGridView.Rows[rowCountCredDebit].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);

                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_SUPRESSZERO].Value = ("1");

                        // After the closing row the right cursor moves down, and one more blank
                        // row is always appended. rowCountCr is then moved level, so toRow points
                        // at the row just after the closing balance.
                        rowCountCredDebit += 1;

                        if (!(DetailGridView.Rows.Count > (rowCountCredDebit)))
                            DetailGridView.Rows.Add();
      
                        DetailGridView.Rows.Add();
                        rowCountCr += 1;

                        // toRow is exclusive. The sums and date stamps below cover fromRow through
                        // the closing-balance row, so the totals row written next never gets a
                        // COL_DATE value.
                        toRow = rowCountCr;
                        Double ClResultCr = 0,ClResultDr=0;
              
                        pb.Progressupdate();
                        // Adds up every left-half amount in the block, the opening balance
                        // included, and stamps CR_BREAK and COL_DATE of each row with the day's
                        // date number. With an opening of 6200 and left entries of 200 and 300,
                        // ClResultCr is 6700.
                        for (i = fromRow; i <= toRow-1; i += 1)
                        {
                            pb.Progressupdate();
                            if (DetailGridView.Rows[i].Cells[CR_AMOUNT].Value != null)
                            {
                                ClResultCr = ClResultCr + CommonObj.checknullDecimal(VbFunction.CheckNull(DetailGridView.Rows[i].Cells[CR_AMOUNT].Value, false, "").ToString());
                            }

                            DetailGridView.Rows[i].Cells[CR_BREAK].Value = VbFunction.DateToNumber(tDate.ToString());
                            DetailGridView.Rows[i].Cells[COL_DATE].Value = VbFunction.DateToNumber(tDate.ToString());
                        }

                        // Adds up every right-half amount in the block, including the closing
                        // balance just written. With a right entry of 150 and a closing balance of
                        // 5900, ClResultDr is 6050.
                        for (i = fromRow; i <= toRow - 1; i += 1)
                        {
                            pb.Progressupdate();
                            if (DetailGridView.Rows[i].Cells[DR_AMOUNT].Value != null)
                            {
                                ClResultDr  = ClResultDr + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[DR_AMOUNT].Value.ToString());
                            }
                        }
                        // The totals row holds both sums as text with two decimals (6700 becomes
                        // "6700.00"), while the other amount cells hold numbers.
                        DetailGridView.Rows[rowCountCredDebit].Cells[CR_AMOUNT].Value = string.Format("{0:0.00}", (ClResultCr));
                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_AMOUNT].Value = string.Format("{0:0.00}", (ClResultDr));

                        DetailGridView.Rows[rowCountCredDebit].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);

                        DetailGridView.Rows[rowCountCredDebit].Cells[CR_BOLD].Value = ("1");
                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_BOLD].Value = ("1");
                        DetailGridView.Rows[rowCountCredDebit].Cells[CR_SUPRESSZERO].Value = "1";
                        DetailGridView.Rows[rowCountCredDebit].Cells[DR_SUPRESSZERO].Value = "1";

                        // Both cursors step past the totals row onto the spare row. The next day's
                        // break marker reuses that row.
                        rowCountCredDebit += 1;
                        rowCountCr += 1;
                    }
                }

                pb.Progressupdate();
                pb.Close();

            }
            catch (Exception Ex)
            {
                // On failure the progress window is still closed before the error is logged.
                pb.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex,true);
            }
        }

        #endregion
        
        #region Arrange Grid

        /// <summary>
        /// Clears DetailGridView and adds 30 unbound text columns in the fixed order the index
        /// constants expect. The two language branches differ only in the header text of the four
        /// visible columns. Columns have empty names, so every access in this form is by position,
        /// and inserting or removing a column here shifts the meaning of every constant. Afterwards
        /// it sets fonts, makes the grid read-only and splits the width 17/33/17/33 across the
        /// visible columns.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                // The column object made here is replaced before use. Each block below creates a
                // new column, adds it and then hides it, unless it is an amount or particulars
                // column.
                DataGridViewColumn dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                this.DetailGridView.AutoGenerateColumns = false;
                this.DetailGridView.Columns.Clear();

                DataGridViewCheckBoxColumn dcDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "cr1";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "cr2";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Transaction_Type";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "TNo";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Vch Type";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Vch No";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Bill_NO";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    // Index 7 (left amount) and index 8 (left particulars) are the only left-half
                    // columns not hidden.
                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Ó»Ñ ";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = " ãÕ½È-ÁÑâ ";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "dr1";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "dr2";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Transaction_Type";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "TNo";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Vch Type";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Vch No";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Bill_NO";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    // Index 16 (right amount) and index 17 (right particulars) are the only
                    // right-half columns not hidden.
                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Ó»Ñ ";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");           
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = " ãÕ½È-øËâÓ";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    // Hidden helper columns from index 18 on: Required, an unnamed column, the
                    // bold, break and suppress-zero flag pairs, Date (COL_DATE, 26), ModifyDelete,
                    // orgId and deptId (29).
                    dcDataGridViewColumn.HeaderText = "Required";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "crBold";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "drBold";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "crBreak";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "drBreak";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "crsupress";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "drSupress";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Date";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "ModifyDelete";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "orgId";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "deptId";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                }
                else
                {
                    // The same 30 columns as the other branch, with English headers. Keeping both
                    // branches in the same order is what lets one set of index constants serve
                    // both languages.
                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "cr1";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "cr2";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Transaction_Type";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "TNo";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Vch Type";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Vch No";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Bill_NO";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Amount";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);


                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Particulars-Credit";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "dr1";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "dr2";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Transaction_Type";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "TNo";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Vch Type";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Vch No";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Bill_NO";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Amount";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);


                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Particulars-Debit";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Required";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "crBold";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "drBold";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "crBreak";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "drBreak";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "crsupress";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "drSupress";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "Date";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "ModifyDelete";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "orgId";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;

                    dcDataGridViewColumn = new DataGridViewTextBoxColumn();
                    dcDataGridViewColumn.Name = "";
                    dcDataGridViewColumn.DataPropertyName = dcDataGridViewColumn.Name;
                    dcDataGridViewColumn.HeaderText = "deptId";
                    dcDataGridViewColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(dcDataGridViewColumn);
                    dcDataGridViewColumn.Visible = false;
                }

                // Cell text uses the default font and headers use the optional font.
                // Column_KeyPress compares the current column's cell font name with
                // gVarDefaultFontName, so this setting also decides whether key translation
                // applies.
                for (int col = 0; col < this.DetailGridView.Columns.Count; col++)
                {
                    this.DetailGridView.Columns[col].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    this.DetailGridView.Columns[col].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }


                // The read-only and no-add, no-delete, no-resize settings are assigned after
                // CommonObj.ArrangeDatagrid, so these values are the ones that remain.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;

                // Widths are taken from the grid's current width using integer arithmetic. At 826
                // pixels the amount columns get 826*17/100 = 140 and the particulars columns
                // 826*33/100 = 272. Index 8 is CR_PARTICULARS written as a literal.
                DetailGridView.Columns[CR_AMOUNT].Width = DetailGridView.Width * 17 / 100;
                DetailGridView.Columns[8].Width = DetailGridView.Width * 33 / 100;
                DetailGridView.Columns[DR_AMOUNT].Width = DetailGridView.Width * 17 / 100;
                DetailGridView.Columns[DR_PARTICULARS].Width = DetailGridView.Width * 33 / 100;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        #endregion

        #region Validations&Events
        /// <summary>
        /// The event manager's validate step for this form. It performs no checks; if an exception
        /// occurs it logs it and sets the static Cancel, Handled and Skip flags on clsEventManager.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                #region EventMng_Event_Validate

                #endregion
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        #endregion

        #region Menu Events
        /// <summary>
        /// Copies the grid into printDayBook for the current user and opens the Acc_DayBookTshape
        /// report filtered to that user. Rows without a COL_DATE value are not copied, including
        /// the first-day marker row and each day's totals row. Blank rows inside a day block are
        /// copied as zero-amount rows.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                // Removing this user's earlier rows first keeps repeated prints from piling up
                // copies. The delete goes through GetDataSet and its result is ignored.
                SSQL = " Delete printDayBook From printDayBook where addUser =  " + AppGlobel.Cache["UserCode"].ToString();
                DbConnectObj.GetDataSet(SSQL);

                string cramountvar = string.Empty;
                string dramountvar = string.Empty;
                string crparticulrvar = string.Empty;
                string drparticularvar = string.Empty;
                int colcount;
                if (DetailGridView.Rows.Count > 0)
                {
                    // The loop starts at row 1, so row 0, which holds only the first day's break
                    // marker, is never copied.
                    for (colcount = 1; colcount < DetailGridView.Rows.Count; colcount++)
                    {
                        // Null amounts become "0" and null particulars become "". The null checks
                        // use the index constants and the value reads use the literals 8, 16 and
                        // 17, which are the same columns.
                        if (DetailGridView.Rows[colcount].Cells[CR_AMOUNT].Value == null) cramountvar = "0"; else cramountvar = DetailGridView.Rows[colcount].Cells[CR_AMOUNT].Value.ToString();
                        if (DetailGridView.Rows[colcount].Cells[CR_PARTICULARS].Value == null) crparticulrvar = ""; else crparticulrvar = DetailGridView.Rows[colcount].Cells[8].Value.ToString();
                        if (DetailGridView.Rows[colcount].Cells[DR_AMOUNT].Value == null) dramountvar = "0"; else dramountvar = DetailGridView.Rows[colcount].Cells[16].Value.ToString();
                        if (DetailGridView.Rows[colcount].Cells[DR_PARTICULARS].Value == null) drparticularvar = ""; else drparticularvar = DetailGridView.Rows[colcount].Cells[17].Value.ToString();

                        if (DetailGridView.Rows[colcount].Cells[COL_DATE].Value != null)
                        {
                            // Particulars pass through SetQuote before being wrapped in single
                            // quotes. tdate is the number FillGrid stored with DateToNumber, and
                            // addDate is the current time converted the same way.
                            SSQL = " Insert into printDayBook (cramount,crparticular,dramount,drparticular,adduser,addDate,tdate,orgid,deptid)" + 
                            " values ('" + CommonObj.checknullstring(cramountvar) + "','" + CommonObj.SetQuote(CommonObj.checknullstring(crparticulrvar)) + "','" + CommonObj.checknullstring(dramountvar) +
                             "','" + CommonObj.SetQuote(CommonObj.checknullstring(drparticularvar)) + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + VbFunction.DateToNumber(System.DateTime.Now.ToString()) + "','" + 
                             DetailGridView.Rows[colcount].Cells[COL_DATE].Value.ToString() + "','" +CommonObj.checknullint(AppGlobel.Cache["OrgId"].ToString())+"','" 
                             + AppGlobel.Cache["DeptId"].ToString()+"')";

                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                }
                // Crystal record-selection formula: an always-true base plus a match on
                // printDayBook.adduser, so each user's report reads only the rows inserted under
                // that user code.
                string SQLSource = "1 = 1 ";
                SQLSource = SQLSource + " and {printDayBook.adduser} = " + AppGlobel.Cache["UserCode"].ToString() ;
                // The report path is the report folder, then "Report" plus Common.getversion(),
                // then the upper-cased cached Lng value as a subfolder, then the file name. Each
                // language therefore needs its own copy of the report file.
                string sReportName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Acc_DayBookTshape.rpt";

                int puncallrpt;

                // The Page Break check box becomes the report's "break" parameter, passed as 1 or
                // 0.
                if (chkpagebreak.Checked == true)
                {
                    puncallrpt = 1;
                }
                else
                {
                    puncallrpt = 0;
                }

                // Parameter names and values are matched by position in the two arrays, so both
                // must stay the same length and in the same order.
                string[] extraparameterName = new string[1];
                extraparameterName[0] = "break";

                string[] extraparamvalue = new string[1];
                extraparamvalue[0] = (puncallrpt).ToString();


                // A new report window is created and shown for every print.
                CrystalReportForm MyReport = new CrystalReportForm();
                MyReport.GenerateRep(sReportName, SQLSource, null, 0, null, extraparameterName, extraparamvalue, false, false, "");
                MyReport.Show();


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Called by the event manager's exit action; it closes the form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion

        #region GridviewEvents

        /// <summary>
        /// Each time a cell editor is shown, both key handlers are detached and then re-attached,
        /// but only for TextBox editors. A reused editing control therefore never ends up with two
        /// copies of the same handler. Any failure here is ignored.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Associate the TextBox_KeyPress event, if the CurrentCell is a TextBox  
                // Remove any previously attached event first.  
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);

                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }

                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    tb.KeyDown += new KeyEventHandler(Column_KeyDown);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies to grid cell editors. When LngId is "2" and the column's cell font is the
        /// default font, the key is first passed through sulekhKeyBoard. After that, any character
        /// that is neither a control character nor a digit is discarded: '7' and Backspace go
        /// through, while 'a' is dropped.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && (DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName))
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }

                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                   e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// For controls whose Tag is not "3", when LngId is "2", KeyValue 96 to 105 (NumPad0 to
        /// NumPad9 in the Keys enum) and the keypad +, /, - and * keys set the shared static
        /// NumPadBool; any other key clears it. KeyDown fires before KeyPress for the same key, so
        /// the flag is already current when Column_KeyPress calls sulekhKeyBoard.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3") // In This TextBox Controls Has tag=3 for Avoiding SulekhGuj usage.
                {
                    if ((e.KeyValue >= 96 && e.KeyValue <= 105) || (e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply))
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Button Events
        /// <summary>
        /// Checks both dates with DateTime.TryParse before FillGrid parses them with
        /// Convert.ToDateTime, which would otherwise throw; a blank or partly filled mask stops
        /// here with a message. The order of the two dates is not checked: a from date after the to
        /// date leaves the grid empty.
        /// </summary>
        private void btnapply_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime oDateResult;
                if (!DateTime.TryParse(this.txtfromdate.Text, out oDateResult))
                {
                    System.Windows.Forms.MessageBox.Show("Enter The Proper From Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!DateTime.TryParse(this.txttodate.Text, out oDateResult))
                {
                    System.Windows.Forms.MessageBox.Show("Enter The Proper to Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                FillGrid();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        #endregion
    }
}
