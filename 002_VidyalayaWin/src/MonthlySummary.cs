/*
 * Shows, for the ledger whose number is in lblTitle.Tag, its debits, credits and running balance
 * per period over the account year, at the periodicity picked in cmbPeriodicity. Load copies the
 * account-year bounds from ModMain, upper-cases the Cr/Dr type text in Ledgers, and builds the
 * grid. ArrangeDetailGrid lays out the columns and a frozen heading row, and FillMonthView adds
 * the opening, period, subtotal and closing rows. Changing the periodicity rebuilds both.
 * Double-clicking a row opens DailySummary for that row's date range. Printing copies the rows
 * into tempLedger under the user's code and opens a Crystal report filtered on that code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class MonthlySummary : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variables Declaration

        /// <summary>
        /// Number of columns ArrangeDetailGrid builds; the COL_ constants name those positions in
        /// build order, and the rest of the form addresses the same cells by literal index.
        /// </summary>
        private const int NO_OF_COLS = 7;

        const int COL_FROM_DATE = 0;
        const int COL_TO_DATE = 1;
        const int COL_PARTICULAR = 2;
        const int COL_DEBIT = 3;
        const int COL_CREDIT = 4;
        const int COL_CLOSINGBAL = 5;
        const int COL_TYPE = 6;

        string sErrorText = String.Empty;
        string sErrorTextGuj = String.Empty;
        public string mvarMenuName = String.Empty;
        public static string lbltag;
        public static string lbltext;
        /// <summary>
        /// Holds whichever SQL text was last built by ResetCRDRFlag or FillMonthView; the print
        /// path declares its own local of the same name.
        /// </summary>
        string SSQL = String.Empty;
        string SQuery = String.Empty;

        /// <summary>
        /// Forwarded unchanged to DailySummary when a row is double-clicked.
        /// </summary>
        public DateTime mDatSdate, mDatEDate;
        /// <summary>
        /// Account-year bounds copied from ModMain during Load; FillMonthView starts periods at the
        /// first and keeps adding them while the period start is not after the second.
        /// </summary>
        DateTime gDatAccSDate;
        DateTime gDatAccEDate;

        DataSet ds = new DataSet();
        /// <summary>
        /// Handed to a new MDIMain instance through passList during Load.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Set by FillMonthView: debit and credit are accumulated as negative sums and shown
        /// through Math.Abs, and the closing value is the balance of the last period row.
        /// </summary>
        double mDblTotalCredit;
        double mDblTotalDebit;
        double mDblTotalClosing;
        
        #endregion
        #region Constructor
        public MonthlySummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-lays out the two panels on every activation, so a resized parent gets the layout
        /// again; the empty catch keeps a layout failure from reaching the user.
        /// </summary>
        private void MonthlySummary_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this);
                // Heading width is half the form width plus 200, centred; for a form 1000 wide
                // that is 700 wide at left 150, overriding what CenterMainFrame set.
                HeadingPanel.Width = (this.Width / 2) + 200;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // The detail panel sits right under the heading with the same width and left edge,
                // filling the height that is left minus 90.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // Load turns KeyPreview off; activation turns it back on.
                this.KeyPreview = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Setup order matters: FillCombo runs before the account dates are copied, and
        /// ArrangeDetailGrid must run before FillMonthView because FillMonthView writes into the
        /// heading row's columns by index.
        /// </summary>
        private void MonthlySummary_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.UpdateFormEditLock(this, true);
                clsEventManager.IsPrintEnable = false;
                this.KeyPreview = false;

                // Puts this form's event manager in the shared cache under "EventMng" so code
                // outside the form can reach it.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain frm = new MDIMain();
                frm.passList(DCObj);

                // Setting SelectedIndex to 0 inside FillCombo raises SelectedIndexChanged, which
                // already runs ArrangeDetailGrid and FillMonthView once while the account-date
                // fields still hold their defaults; the calls below then rebuild with the real
                // dates.
                FillCombo();
                gDatAccSDate = ModMain.gDatAccSDate;
                gDatAccEDate = ModMain.gDatAccEDate;
                ResetCRDRFlag();
                ArrangeDetailGrid();
                FillMonthView();
                CommonObj.ApplyColorScheme(this);
            }
            catch
            {
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Rewrites mixed-case 'Cr' and 'Dr' ledger types to 'CR' and 'DR' through a separate
        /// DbConnect, using GetDataSet to run the UPDATEs; failures are logged, not rethrown.
        /// </summary>
        public void ResetCRDRFlag()
        {
            try
            {
                DbConnect DbLocalConnectObj = new DbConnect();
                string SParam = String.Empty;
                SSQL = "update Ledgers set Type='CR' where Type='Cr'";
                SParam = "update Ledgers set Type='DR' where Type='Dr'";
                DbLocalConnectObj.GetDataSet(SSQL);
                DbLocalConnectObj.GetDataSet(SParam);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);   
            }
        }

        /// <summary>
        /// The item texts must match the case labels in FillMonthView exactly, because that switch
        /// compares against cmbPeriodicity.Text.
        /// </summary>
        private void FillCombo()
        {
            cmbPeriodicity.Items.Add("Monthly");
            cmbPeriodicity.Items.Add("4 Week Month");
            cmbPeriodicity.Items.Add("Daily");
            cmbPeriodicity.Items.Add("Fortnightly");
            cmbPeriodicity.Items.Add("Half Yearly");
            cmbPeriodicity.Items.Add("Quarterly");
            cmbPeriodicity.Items.Add("Weekly");
            cmbPeriodicity.Items.Add("Yearly");
            cmbPeriodicity.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the grid below the heading row: row 1 holds the opening balance, then one row per
        /// period from gDatAccSDate, then a SubTotal row and a Total Closing Balance row.
        /// Per-period debit and credit come from one query each, and a second pass turns them into
        /// a running balance.
        /// </summary>
        private void FillMonthView()
        {
            try
            {
                DataSet DS = new DataSet();
                int i = 1;
                // With no ledger number in the tag, only the heading row from ArrangeDetailGrid is
                // shown.
                if (CommonObj.checknullstring(lblTitle.Tag) == "")
                {
                    return;
                }
                // This becomes row 1, the opening-balance row; the label switches to the other
                // language when LngId is "2".
                DetailGridView.Rows.Add();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[i].Cells[2].Value = "   é½ÅÈä ãÖÔ»";
                }
                else
                {
                    DetailGridView.Rows[i].Cells[2].Value = "Opening Balance";
                }
                DateTime dtsdate;
                dtsdate = gDatAccSDate;
                // Reads the ledger's own row for this department and account year; the year is the
                // nine characters starting at index 9 of the current database name, and the same
                // slice is used in the period query.
                SSQL = "Select * from Ledgers  Where L_No = " + lblTitle.Tag + " And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "'";
                DS = DbConnectObj.GetDataSet(SSQL);
                double dblClBal;
                if (CommonObj.Checknullds(DS))
                {
                    // Adds one more row while writing the opening balance and type into row 1.
                    // Each period below then writes into row i, which is one behind the row just
                    // added, so one blank row remains after the last period.
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows[i].Cells[5].Value = String.Format("{0:0.00}", VbFunction.CheckNull(DS.Tables[0].Rows[0]["Op_Balance"], true, "").ToString());
                    DetailGridView.Rows[i].Cells[6].Value = VbFunction.CheckNull(CommonObj.checknullstring(DS.Tables[0].Rows[0]["Type"]), true, "").ToString();
                }
                // The ledger's Dr/Cr type decides below whether period movement is added to or
                // subtracted from the balance, and it is copied into every balance row.
                string sType = CommonObj.checknullstring(DS.Tables[0].Rows[0]["Type"].ToString());
                i = 2;
                // For an April-to-March year at "Monthly", starts run 1 Apr, 1 May … 1 Mar, giving
                // 12 rows; the next start, 1 Apr, is after the year end and stops the loop.
                while (dtsdate <= gDatAccEDate)
                {
                    DateTime Sdate;
                    Sdate = dtsdate;

                    // Each case labels row i and advances dtsdate by one period, so after the
                    // switch Sdate is the period start and dtsdate the start of the next one.
                    switch (cmbPeriodicity.Text)
                    {

                        case "Monthly":
                            DetailGridView.Rows.Add();
                            // Only the month name of the start is shown, in the language from the
                            // "Lng" cache entry.
                            DetailGridView.Rows[i].Cells[2].Value = "   " + NumberToWord.GetMonthName(CommonObj.checknullint(dtsdate.ToString("MM")), AppGlobel.Cache["Lng"].ToString());
                            dtsdate = dtsdate.AddMonths(1);
                            break;
                        case "Half Yearly":
                            DetailGridView.Rows.Add();
                            // The label runs from the start month to the month six months later,
                            // so a period starting in month 4 reads month 4 to month 10.
                            DetailGridView.Rows[i].Cells[2].Value = "   " + NumberToWord.GetMonthName(CommonObj.checknullint(Sdate.ToString("MM")), AppGlobel.Cache["Lng"].ToString()) + " - " + NumberToWord.GetMonthName(CommonObj.checknullint(dtsdate.AddMonths(6).ToString("MM")), AppGlobel.Cache["Lng"].ToString());
                            dtsdate = dtsdate.AddMonths(6);
                            break;
                        case "Quarterly":
                            DetailGridView.Rows.Add();
                            DetailGridView.Rows[i].Cells[2].Value = "   " + NumberToWord.GetMonthName(CommonObj.checknullint(Sdate.ToString("MM")), AppGlobel.Cache["Lng"].ToString()) + " - " + NumberToWord.GetMonthName(CommonObj.checknullint(dtsdate.AddMonths(3).ToString("MM")), AppGlobel.Cache["Lng"].ToString());
                            dtsdate = dtsdate.AddMonths(3);
                            break;
                        case "Weekly":
                            DetailGridView.Rows.Add();
                            // Weekly labels run from the start to the start plus 7 days, e.g.
                            // 01/04/yyyy - 08/04/yyyy, in day/month/year form.
                            DetailGridView.Rows[i].Cells[2].Value = "   " + Sdate.ToString("dd/MM/yyyy") + " - " + dtsdate.AddDays(7).ToString("dd/MM/yyyy");
                            dtsdate = dtsdate.AddDays(7);
                            break;
                        case "Yearly":
                            DetailGridView.Rows.Add();
                            DetailGridView.Rows[i].Cells[2].Value = "   " + Sdate.ToString("yyyy") + " - " + dtsdate.AddYears(1).ToString("yyyy");
                            dtsdate = dtsdate.AddYears(1);
                            break;
                        case "Fortnightly":
                            DetailGridView.Rows.Add();
                            // Fortnightly steps a fixed 15 days, not half a calendar month.
                            DetailGridView.Rows[i].Cells[2].Value = "   " + Sdate.ToString("dd/MM/yyyy") + " - " + dtsdate.AddDays(15).ToString("dd/MM/yyyy");
                            dtsdate = dtsdate.AddDays(15);
                            break;
                        case "4 Week Month":
                            DetailGridView.Rows.Add();
                            // The "4 Week Month" option moves forward 28 days per row, and the row
                            // label ends on the start date of the next period.
                            DetailGridView.Rows[i].Cells[2].Value = "   " + Sdate.ToString("dd/MM/yyyy") + " - " + dtsdate.AddDays(28).ToString("dd/MM/yyyy");
                            dtsdate = dtsdate.AddDays(28);
                            break;
                        case "Daily":
                            DetailGridView.Rows.Add();
                            DetailGridView.Rows[i].Cells[2].Value = "   " + Sdate.ToString("dd/MM/yyyy") + " - " + dtsdate.AddDays(1).ToString("dd/MM/yyyy");
                            dtsdate = dtsdate.AddDays(1);
                            
                            break;
                    }
                    // The hidden from/to columns keep the period bounds for the query below and
                    // for the double-click handler.
                    DetailGridView.Rows[i].Cells[0].Value = Sdate;
                    DetailGridView.Rows[i].Cells[1].Value = dtsdate;
                    
                    if(DetailGridView.Rows[i].Cells[0].Value.ToString() != string.Empty)
                    {
                        // Positive amounts count as debit and negative as credit: for 100,
                        // (|100|+100)/2 = 100 debit and |100-100|/2 = 0 credit; for -40, (40-40)/2
                        // = 0 debit and |-40-40|/2 = 40 credit. The date test is start-inclusive
                        // and end-exclusive, so the end date in each label belongs to the next
                        // period.
                        SSQL = " SELECT isnull(SUM(ABS(tblTran_Detail.Amount) + tblTran_Detail.amount)   / 2,0) AS DebitAmount,  isnull(Sum (Abs(tblTran_Detail.Amount - Abs(tblTran_Detail.Amount)))    / 2,0) AS CreditAmount From tblTran_Detail, tblTran   WHERE tblTran_Detail.T_No = tblTran.T_No AND   tblTran_Detail.L_No = " + lblTitle.Tag + "  And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "' and tblTran_Detail.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "' And tblTran.tDate >= " + VbFunction.DateToNumber(Sdate.ToString()) + " And tblTran.tDate < " + VbFunction.DateToNumber(Convert.ToDateTime(DetailGridView.Rows[i].Cells[1].Value).ToString());
    
                        DS = DbConnectObj.GetDataSet(SSQL);
                        DetailGridView.Rows[i].Cells[3].Value = String.Format("{0:0.00}", DS.Tables[0].Rows[0]["DebitAmount"].ToString());
                        DetailGridView.Rows[i].Cells[4].Value = String.Format("{0:0.00}", DS.Tables[0].Rows[0]["CreditAmount"].ToString());
                    }
                  
                    // Moves to the row added at the top of this iteration.
                    i += 1;

                }
                
                    
                //Show Closing
                mDblTotalCredit = 0;
                mDblTotalDebit = 0;
                // Starts at row 2, so Rows[t-1] for the first period is the opening-balance row.
                // The bound Count-1 leaves out the trailing blank row; no user add-row exists
                // because ArrangeDetailGrid disables it.
                for (int t = 2; t < DetailGridView.Rows.Count - 1; t++)
                {
                    dblClBal = 0;
                    
                    if (CommonObj.checknullstring(DetailGridView.Rows[t].Cells[0].Value ) != "")
                    {
                        if (DetailGridView.Rows[t].Cells[3].Value.ToString()!= String.Empty )
                        {
                            // dblClBal becomes debit minus credit for the period, while the totals
                            // subtract each amount so they build up as negatives.
                            dblClBal = Convert.ToDouble (DetailGridView.Rows[t].Cells[3].Value.ToString ());
                            mDblTotalDebit = mDblTotalDebit -  Convert.ToDouble (DetailGridView.Rows[t].Cells[3].Value.ToString ());
                        }
                        if (DetailGridView.Rows[t].Cells[4].Value.ToString() != String.Empty)
                        {
                            dblClBal = dblClBal - Convert.ToDouble(DetailGridView.Rows[t].Cells[4].Value.ToString());
                            mDblTotalCredit = mDblTotalCredit - Convert.ToDouble(DetailGridView.Rows[t].Cells[4].Value.ToString());
                        }
                        if (DetailGridView.Rows[t].Cells[5].Value == null)
                        {
                            DetailGridView.Rows[t].Cells[5].Value = 0;
                        }
                        // Type is compared case-insensitively with the cached debit text. For a Dr
                        // ledger with 1000.00 opening, 200 debit and 50 credit give 1000 + 150 =
                        // 1150.00; for a Cr ledger the same period gives 1000 - 150 = 850.00.
                        if (sType.ToUpper() == AppGlobel.Cache["AccountDrText"].ToString().ToUpper())

                        {
                            DetailGridView.Rows[t].Cells[5].Value = String.Format("{0:0.00}", (Convert.ToDouble(DetailGridView.Rows[t - 1].Cells[5].Value.ToString()) + dblClBal));
                        }
                        else
                        {
                            DetailGridView.Rows[t].Cells[5].Value = String.Format("{0:0.00}", (Convert.ToDouble(DetailGridView.Rows[t - 1].Cells[5].Value.ToString()) - (0 + dblClBal)));
                        }
                        // After the loop this holds the last period row's balance, which the Total
                        // Closing Balance row shows.
                        mDblTotalClosing = Convert.ToDouble(DetailGridView.Rows[t].Cells[5].Value.ToString());
                        
                        DetailGridView.Rows[t].Cells[6].Value = sType;
                    }
                }
                // SubTotal row shows the debit and credit totals as positive values through
                // Math.Abs.
                DetailGridView.Rows.Add();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = "ÖÏÃâëÃÔ";
                }
                else
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = "SubTotal";
                }
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3].Value = String.Format("{0:0.00}", Math.Abs(mDblTotalDebit));
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = String.Format("{0:0.00}", Math.Abs(mDblTotalCredit));

                // The total-closing row carries the last running balance and the ledger's type.
                DetailGridView.Rows.Add();
                if (AppGlobel.Cache["LngId"].ToString() == "2")                
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = "»çÔ ÏïË ãÖÔ»";
                }
                else
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = "Total Closing Balance";
                }
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = String.Format("{0:0.00}", mDblTotalClosing);
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[6].Value = sType;
                
                // For a Dr ledger, each non-zero balance from row 2 up to the row before the
                // total-closing row is shown without its sign; Cr ledger balances keep theirs.
                for (int u = 2; u < DetailGridView.Rows.Count - 1; u++)
                {
                    if (CommonObj.checknullDecimal(DetailGridView.Rows[u].Cells[5].Value) != 0)
                    {
                        if (sType.ToUpper() == AppGlobel.Cache["AccountDrText"].ToString().ToUpper())
                        {
                            DetailGridView.Rows[u].Cells[5].Value = String.Format("{0:0.00}", Math.Abs(Convert.ToDouble(DetailGridView.Rows[u].Cells[5].Value)));
                        }
                    }
                }
                // The total closing balance is shown without sign for either ledger type.
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = String.Format("{0:0.00}", Math.Abs(mDblTotalClosing));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);   
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the grid's seven columns and its heading row. Clearing every column also
        /// empties the rows, so each call starts from a blank grid. Failures are logged with the
        /// last ErrorLog argument false, unlike FillMonthView.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                // Both branches build the same columns in the same order and differ only in header
                // text, chosen by LngId "2".
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "fromdate";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÈâÓä¼";
                    col.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);
                    // From and to dates stay in hidden columns 0 and 1; they are set invisible
                    // after being added.
                    col.Visible =false;
                    
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "todate";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÉäÈâÓä¼";
                    col.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);
                    col.Visible =false;
                    
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "particular";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = " ãÕ½È ";
                    col.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);


                    col = new DataGridViewTextBoxColumn();
                    col.Name = "transaction1";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = " ÔëÌ-ÊëÌ";
                    col.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    // Column 3 holds debit and column 4 credit; column 4 has an empty header, and
                    // row 0 below carries the Debit, Credit and Balance labels.
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "transaction2";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "";
                    col.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "closing";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÏïË";
                    col.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "type";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "";
                    col.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                }
                else
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "fromdate";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "FROM DATE";
                    col.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);
                    col.Visible =false;
                    
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "todate";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "TO DATE";
                    col.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);
                    col.Visible =false;
                    
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "particular";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Particulars";
                    col.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);


                    col = new DataGridViewTextBoxColumn();
                    col.Name = "transaction1";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Transaction";
                    col.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "transaction2";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "";
                    col.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "closing";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Closing";
                    col.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "type";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "";
                    col.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                }
                // Cell text and header text take separate default fonts from ModMain.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                // With no user add-row, Rows.Count counts only rows added in code, which the
                // Count-1 index arithmetic in FillMonthView and the print path relies on.
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
                DetailGridView.ScrollBars = ScrollBars.Both;
                //Extra Row for heading 
                DetailGridView.Rows.Add();
                // Row 0 serves as a second heading line holding the Debit, Credit and Balance
                // labels; FillMonthView starts its data at row 1.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[0].Cells[4].Value = "ÁÑâ";
                    DetailGridView.Rows[0].Cells[3].Value = "éËâÓ";
                    DetailGridView.Rows[0].Cells[5].Value = "Ïâ»ä";

                }
                else
                {
                DetailGridView.Rows[0].Cells[4].Value = "Credit";
                DetailGridView.Rows[0].Cells[3].Value = "Debit";
                DetailGridView.Rows[0].Cells[5].Value = "Balance";
                }
                // Freezing row 0 keeps the labels in view while scrolling; it shares the
                // column-header colour.
                DetailGridView.Rows[0].Frozen = true;

                DetailGridView.EnableHeadersVisualStyles = false;
                DetailGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.LightBlue;
                DetailGridView.Rows[0].DefaultCellStyle.BackColor = Color.LightBlue;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            
        }

        /// <summary>
        /// Nothing is written to the database here; the save action shows a confirmation and sets
        /// the Cancel, Handled and Skip flags on clsEventManager.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                MessageBox.Show("MonthlySummary Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Report data travels through tempLedger: the user's old rows are deleted, the grid rows
        /// are inserted tagged with the user code, and the report's selection formula filters on
        /// that code. Errors are logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                DataSet ds = new DataSet();
                string SSQL = "";
                string SFilePath = "";
                string SSelectionFormula = "";

                // Only this user's rows are removed, so other users' report data in tempLedger
                // stays.
                DbConnectObj.GetDataSet("Delete tempLedger from tempLedger where addUser = " + AppGlobel.Cache["UserCode"].ToString());
                // "Where 1 = 0" returns no rows but gives a table with tempLedger's columns to
                // fill.
                SSQL = "select  deptId, orgId, LedgerId, LedgerName, opening, TranDebit, TranCredit, ClosingDebit, ClosingCredit, groupId, closingBalance, Type, adduser  from tempLedger Where 1 = 0 ";
                ds = DbConnectObj.GetDataSet(SSQL);
                

                // Starts at row 2, after the heading and opening-balance rows, and runs through
                // the last row, so the SubTotal and Total Closing Balance rows are sent too.
                for (int p = 2; p <= DetailGridView.Rows.Count - 1; p++)
                {
                    Common.Updatenull(DetailGridView);

                    ds.Tables[0].Rows.Add();

                    ds.Tables[0].Rows[0]["orgId"] = AppGlobel.Cache["OrgId"].ToString();
                    ds.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                    ds.Tables[0].Rows[0]["LedgerId"] = lblTitle.Tag;
                    ds.Tables[0].Rows[0]["LedgerName"] = DetailGridView.Rows[p].Cells[2].Value.ToString();
                    ds.Tables[0].Rows[0]["TranDebit"] = CommonObj.checknullDecimal(DetailGridView.Rows[p].Cells[3].Value);
                    ds.Tables[0].Rows[0]["TranCredit"] = CommonObj.checknullDecimal(DetailGridView.Rows[p].Cells[4].Value);
                    ds.Tables[0].Rows[0]["closingBalance"] = CommonObj.checknullDecimal(DetailGridView.Rows[p].Cells[5].Value);
                    ds.Tables[0].Rows[0]["type"] = DetailGridView.Rows[p].Cells[6].Value.ToString();
                    ds.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                    ds.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(ds, "tempLedger");
                }


                // Report path is the report folder, "Report" plus the value from
                // Common.getversion, then the language folder in upper case, then the .rpt file.
                SFilePath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Acc_MonthlySummary.rpt";
                SSelectionFormula = " 1 = 1 ";
                SSelectionFormula = SSelectionFormula + " and {Ledgers.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                // The account year text has its "Acc :" prefix removed before being used in the
                // selection formula.
                SSelectionFormula = SSelectionFormula + " and {Ledgers.accyear} = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                SSelectionFormula = SSelectionFormula + " and {tempLedger.addUser} = " + AppGlobel.Cache["UserCode"].ToString();
                CrystalReportForm ObjCR = new CrystalReportForm();
                string[] Para = { "ReportTitle" };
                // The periodicity text becomes the report title, e.g. "Monthly Summary For ".
                string[] ParaValue = { cmbPeriodicity.Text + " Summary For " };
                ObjCR.GenerateRep(SFilePath, SSelectionFormula, null, 0, null, Para, ParaValue, false, false, "");
                ObjCR.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Called through clsEventManager for the exit action and closes the form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// The button is hidden in the designer, so closing normally goes through
        /// EventMng_ExitForm.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds columns first, then rows, so a new periodicity starts from an empty grid.
        /// </summary>
        private void cmbPeriodicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            ArrangeDetailGrid();
            FillMonthView();
        }

        /// <summary>
        /// Opens DailySummary as an MDI child for the double-clicked row, passing its period
        /// bounds, ledger title and number, and the two mDat dates; errors are logged rather than
        /// shown.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0)
                {
                    DailySummary frm = new DailySummary();
                    // Reads the hidden from and to date columns of the clicked row and passes them
                    // as day/month/year text.
                    frm.lblfromdate.Text = Convert.ToDateTime(CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value)).ToString("dd/MM/yyyy");
                    frm.lbltodate.Text = Convert.ToDateTime(CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[1].Value)).ToString("dd/MM/yyyy");
                    frm.lblTitle.Text = lblTitle.Text;
                    frm.lblTitle.Tag = lblTitle.Tag;
                    frm.mDatSdate = mDatSdate;
                    frm.mDatEDate = mDatEDate;
                    // The parent is set before Show so the form opens inside the MDI frame, and
                    // the frame's caption label is set to match the language.
                    frm.MdiParent = this.ParentForm;
                    MDIMain.ChildForm = frm;
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "ÅëãÔ ÖÑÓä";
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Daily Summary";
                    }
                    frm.Show();
                    // The title font is set after Show, using the default font from ModMain.
                    frm.lblTitle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
