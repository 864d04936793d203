/*
 * Builds a two-sided day book for a date range and passes it to a printed report. btnapply_Click
 * checks both dates and calls FillGrid, which rebuilds the columns through ArrangeDetailGrid and
 * then, for each day with transactions, writes a header, the opening balance of the ledger with
 * L_No 2, the day's entries split left or right by their To_By text, a closing balance and a
 * totals row. EventMng_PrintReport reads only what FillGrid left in DetailGridView, copies every
 * row into printDayBook under the current user and opens the report filtered by that user.
 * Double-clicking an entry opens its voucher.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Brimeria.VidyalayaWinFramework;
namespace VidyalayaWin
{
    /// <summary>
    /// The form implements the three event-manager interfaces; the public EventMng_Validate,
    /// EventMng_PrintReport and EventMng_ExitForm methods further down are the members that satisfy
    /// them, while the grid work is private and driven by the Apply button.
    /// </summary>
    public class DayBookTShape : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region GotFocus

        #region " Variable Declaration "
        /// <summary>
        /// These controls are created and placed in InitializeComponent. The two masked date boxes
        /// use the mask "00/00/0000", and FillGrid compares their Text with "  /  /" as the value
        /// of an empty box.
        /// </summary>
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Button btnapply;
        private System.Windows.Forms.MaskedTextBox txttodate;
        private System.Windows.Forms.Label lbltodate;
        private System.Windows.Forms.MaskedTextBox txtfromdate;
        private System.Windows.Forms.Label lblfromdate;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.CheckBox chkpagebreak;
        private System.Windows.Forms.CheckBox chkwithdetail;
        private System.Windows.Forms.CheckBox chkwithvouchar;

        /// <summary>
        /// Checking For Error 
        /// </summary>
        String sErrorText = String.Empty;

        /// <summary>
        /// Checking For Gujarati Error 
        /// </summary>
        String sErrorTextGuj = String.Empty;

        /// <summary>
        /// Get MVarMenuName For Findmenuname related Frame menu
        /// </summary>
        public String mvarMenuName = String.Empty;

        //will contain select query to execute
        //for getting record from server
        /// <summary>
        /// Global Variable For SSQL
        /// </summary>
        String SSQL = String.Empty;

        //next we define a String that will contain
        //results of executing of SSQL query

        /// <summary>
        /// For execute Complex command Object
        /// </summary>
        String SQuery = String.Empty;

        //this is object to hold ds we update
        /// <summary>
        /// DataSet
        /// </summary>
        DataSet ds = new DataSet();

        //('Object to keep track of took
        //ids and table names for joins

        /// <summary>
        /// For Holding Map Sub Domain 
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        /// <summary>
        /// For DataBase Connection
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();

        /// <summary>
        /// For Custom Events
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();

        /// <summary>
        /// For Extra Function
        /// </summary>
        ModMain ModMainObj = new ModMain(); // For Extra Function
        /// <summary>
        /// For Common Events
        /// </summary>
        Common CommonObj = new Common();

        /// <summary>
        /// For Button Events
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        /// <summary>
        /// For Auditing 
        /// </summary>
        AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Released in Dispose when it is not null; the InitializeComponent shown here never
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        const int NO_OF_COLS = 10;

        /// <summary>
        /// Credit-side column indices 0 to 8, in the same order as the first nine columns
        /// ArrangeDetailGrid adds. Only 7 (amount) and 8 (particulars) stay visible; the hidden
        /// ones carry the transaction type, T_No, voucher type and voucher number that the
        /// double-click handler reads back.
        /// </summary>
        const int CR_1 = 0;

        const int CR_2 = 1;

        const int CR_TRANSACTIONTYPE = 2;

        const int CR_TNO = 3;

        const int CR_VTYPE = 4;

        const int CR_VNO = 5;

        const int CR_BILLNO = 6;

        const int CR_AMOUNT = 7;

        const int CR_PARTICULARS = 8;

        /// <summary>
        /// The debit side mirrors the credit side nine columns later, so each DR_ index equals its
        /// CR_ partner plus 9: CR_AMOUNT 7 gives DR_AMOUNT 16 and CR_PARTICULARS 8 gives
        /// DR_PARTICULARS 17. This is why FillGrid and ArrangeDetailGrid also use the bare numbers
        /// 7, 8, 16 and 17 for the same columns.
        /// </summary>
        const int DR_1 = 9;

        const int DR_2 = 10;

        const int DR_TRANSACTIONTYPE = 11;

        const int DR_TNO = 12;

        const int DR_VTYPE = 13;

        const int DR_VNO = 14;

        const int DR_BILLNO = 15;

        const int DR_AMOUNT = 16;

        const int DR_PARTICULARS = 17;

        const int col_required = 18;

        const int col_rowid = 19;

        /// <summary>
        /// FillGrid marks bold rows with "1" in these hidden columns; EventMng_PrintReport copies
        /// only the amounts, particulars and date to printDayBook, not these flags.
        /// </summary>
        const int CR_BOLD = 20;

        const int DR_BOLD = 21;

        /// <summary>
        /// CR_BREAK first receives "1" on a day's header row, but the closing loop in FillGrid then
        /// overwrites it on every row of that day's section with the day's number from
        /// VbFunction.DateToNumber, so all rows of one day share one value.
        /// </summary>
        const int CR_BREAK = 22;

        const int DR_BREAK = 23;

        /// <summary>
        /// Hidden markers set to "1" by FillGrid on each row that carries an amount on that side,
        /// including the balance and totals rows.
        /// </summary>
        const int CR_SUPRESSZERO = 24;

        const int DR_SUPRESSZERO = 25;

        /// <summary>
        /// COL_DATE first takes the TDate text of each entry and is then overwritten for the whole
        /// section with the day's DateToNumber value. EventMng_PrintReport copies it into
        /// printDayBook.tdate, and inserted rows whose tdate is 0 are deleted right after the
        /// insert loop.
        /// </summary>
        const int COL_DATE = 26;

        /// <summary>
        /// Only day header rows get the text "SqlDelete" in this column.
        /// </summary>
        const int COL_MODIFYDELETE = 27;

        /// <summary>
        /// Index 28 is the hidden "orgId" column; ArrangeDetailGrid adds one more hidden column
        /// after it, headed "deptId", at index 29 with no constant of its own.
        /// </summary>
        const int col_ORGID = 28;



        #endregion

        /// <summary>
        /// Creates the controls only; columns, captions and default dates are set later by the Load
        /// and Activated handlers.
        /// </summary>
        public DayBookTShape()
        {
            // Wires the Activated and Load handlers along with the Apply click and grid
            // double-click, so no grid or caption work happens in the constructor itself.
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form gains focus, so the layout, toolbar state and grid check below
        /// are reapplied on each activation, and after Load on the first one.
        /// </summary>
        private void DayBookTShape_Activated(object sender, EventArgs e)
        {
            try
            {
                // CommonObj.CenterMainFrame positions the heading panel first; the explicit width,
                // left and top that follow then replace its size and position.
                CommonObj.CenterMainFrame(this.HeadingPanel, this);

                // The heading panel is half the form width plus 200 and centred, with integer
                // division: for a form 855 wide the width is 855/2+200 = 627 and the left edge is
                // 427-313 = 114.
                this.HeadingPanel.Width = this.Width / 2 + 200;
                this.HeadingPanel.Left = this.Width / 2 - HeadingPanel.Width / 2;
                this.HeadingPanel.Top = 25;

                // The detail panel takes the same width and left edge and sits directly under the
                // heading panel, using the height left after the heading and a 90-pixel margin.
                this.DetailPanel.Width = HeadingPanel.Width;
                this.DetailPanel.Left = this.HeadingPanel.Left;
                this.DetailPanel.Top = this.HeadingPanel.Top + this.HeadingPanel.Height;
                this.DetailPanel.Height = this.Height - this.HeadingPanel.Height - 90;

                // Load turns KeyPreview off; each activation turns it back on, so key events reach
                // the form before the focused control.
                this.KeyPreview = true;
                // The form is put in add mode and the toolbar is refreshed for it;
                // EnableToolbarButtons receives the allowed buttons as one comma-separated string.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                // Columns are built only when the grid has none, which is the first activation;
                // later activations keep the current rows, while FillGrid rebuilds the columns
                // itself on every Apply.
                if (DetailGridView.Columns.Count == 0)
                    this.ArrangeDetailGrid();

                // Both date boxes have their text selected so that typing replaces the existing
                // date.
                txtfromdate.SelectAll();
                txttodate.SelectAll();

            }
            catch (Exception ex)
            {
                // Errors here are logged with the form name and method signature and otherwise
                // swallowed, leaving the form open.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Runs once, before the first activation, and sets up the event manager, colours, captions
        /// and today's date in both boxes.
        /// </summary>
        private void DayBookTShape_Load(object sender, EventArgs e)
        {
            try
            {
                // The menu name and the DataControls settings below are stored on this form's own
                // clsEventManager instance; FillGrid and the Activated handler use the form's
                // panels and grid directly.
                this.EventMng.mvarMenuName = "mnuEmployee_WorkingDays";

                // Blank-form mode is set here and replaced by add mode when Activated runs;
                // clsEventManager.IsPrintEnable is a static flag that is set false at load.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                clsEventManager.IsPrintEnable = false;

                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                this.EventMng.IsDirty = false;

                //this will keep track all the detail
                //of datacontrols placed on the form
                EventMng.DataControls.FirstControlName = "YearComboBox";
                //set search grid name on each form
                //so we can search for data
                EventMng.DataControls.SearchGridName = "fgFind";
                //set the name of main database table
                //this is needed for update queries
                //and primary key checks

                EventMng.DataControls.MainTable = "WorkingDays";

                //set name of primary key and it should
                //also exist in EventMng class
                EventMng.DataControls.TableRowIDField = "Id";


                //send object reference of two
                //main frames on which our form is
                //drawn on
                //app will use it to center them
                //whenever form is loaded

                EventMng.MainFrameName = "HeadingPanel";
                // MainFrameName and FindFrameName are given the names of this form's two panels as
                // text.
                EventMng.FindFrameName = "DetailPanel";

                // Editing is locked through CommonObj, and KeyPreview stays off until the
                // Activated handler switches it on.
                CommonObj.UpdateFormEditLock(this, true);

                this.KeyPreview = false;

                // Colours are applied before the captions are switched and the dates are filled
                // in.
                CommonObj.ApplyColorScheme(this);

                SetLabelCaption();

                // Both dates default to today in dd/MM/yyyy, matching the "00/00/0000" mask, so
                // pressing Apply without changes lists a single day.
                this.txtfromdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                this.txttodate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        #region ' abc Methods '

        /// <summary>
        /// When the cached LngId is "2", the captions of both labels, the Apply button and the
        /// three check boxes are replaced with that language's texts; for any other value the
        /// designer captions stay.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblfromdate.Text = "ÈâÓä¼ Éä";
                lbltodate.Text = "ÈâÓä¼ ÖçËä";
                btnapply.Text = "áÑÔ";
                chkwithdetail.Text = "ãÕ½È ÖâÉë";
                chkwithvouchar.Text = "Õâ.Ìï.ÖâÉë";
                chkpagebreak.Text = "ÍëÁ Ïëý»";
            }
        }


        /// <summary>
        /// Fills DetailGridView for the range in the two date boxes, running several queries per
        /// day plus one per transaction line and updating a progress window throughout. It expects
        /// both boxes to hold parseable dates, which btnapply_Click checks; otherwise
        /// Convert.ToDateTime throws and the catch block logs the error and closes the window.
        /// </summary>
        private void FillGrid()
        {
            // The progress window is shown before any work and closed both at the normal end and
            // in the catch block, so it is closed on both the success and the error path.
            Forms.BasicForm.frmProgressBar pbar = new Forms.BasicForm.frmProgressBar("Please Wait...Displaying Data...In Progress...");
            pbar.Show();
            pbar.StartPosition = FormStartPosition.CenterParent;
            pbar.Progressupdate();

            try
            {
                // Rebuilding the columns empties the grid, so each Apply starts writing at row 0
                // and the row counters below begin from a known state.
                ArrangeDetailGrid();

                DataSet myResultOpBal = new DataSet();
                DataSet myResultOpBalBS = new DataSet();
                DataSet myResult = new DataSet();
                DataSet myResultLedger = new DataSet();
                DataSet myResultBreakup = new DataSet();

                // dd carries the balance being written (opening, then closing); i and k are the
                // next free row on the left and right side; lD is the opening balance read from
                // Ledgers.
                Double dd = 0;
                Int32 i = 0;
                Int32 k = 0;

                String[] arr = new String[0];
                String Naration = String.Empty;

                Int32 idx = 0;

                DateTime FromDate;
                DateTime ToDate;
                DateTime ed;

                double lD = 0.0;


                // sid and eid bound one day's section of rows for the totals loops at the end of
                // each pass.
                Int32 sid = 0;
                Int32 id = 0;
                Int32 tid = 0;
                Int32 eid = 0;

                // Convert.ToDateTime parses with the current culture, as DateTime.TryParse does in
                // btnapply_Click, so text that passed the check there parses the same way here.
                FromDate = Convert.ToDateTime(txtfromdate.Text);
                ToDate = Convert.ToDateTime(txttodate.Text);
                String gvardate;


                // gvardate is the label placed between the voucher name and the voucher number on
                // voucher rows, in the alternate language when LngId is "2".
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    gvardate = "Õâ.Ìï.";
                }
                else
                {
                    gvardate = "V.No.";
                }


                // Both counters start at 1; the first day's section resets i to 0 so that its
                // header lands on row 0.
                i = 1;
                k = 1;


                // Opening balance for the whole range: op_Balance of the ledger with L_No 2 for
                // the current department and account year, where the year text has its "Acc :"
                // prefix stripped. If the check on the result fails, lD stays 0.
                SSQL = "Select * From Ledgers Where L_No= " + 2 + " And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                myResultOpBal = DbConnectObj.GetDataSet(SSQL);
                if (myResultOpBal != null && CommonObj.Checknullds(myResultOpBal))
                {
                    lD = CommonObj.checknullDecimal(myResultOpBal.Tables[0].Rows[0]["op_Balance"]);
                }

                pbar.Progressupdate();

                // One pass per calendar day with both ends included, so a range of three days runs
                // three passes; a from date later than the to date runs none.
                for (DateTime dt = FromDate; dt <= ToDate; dt = dt.AddDays(1))
                {
                    pbar.Progressupdate();

                    // Probe query for any detail line in this department and year dated exactly on
                    // this day. tDate is stored as the number from VbFunction.DateToNumber, so
                    // dates are compared as those numbers; a day whose probe fails gets no rows at
                    // all.
                    SSQL = "  select tblTran.T_No   From tblTran,tblTran_detail  Where " +
                            "tblTran.t_no = tblTran_detail.t_no  and tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' " +
                            "And  tblTran.tDate = " + VbFunction.DateToNumber(dt.ToString()) + "";

                    myResultOpBal = DbConnectObj.GetDataSet(SSQL);
                    if (myResultOpBal != null && CommonObj.Checknullds(myResultOpBal))
                    {

                        // sid records the row where this day's section begins; it is the lower
                        // bound for both totals loops at the end of the pass.
                        sid = i;
                        tid = k;

                        // On the first day i is 1, so it is reset to 0 and two rows are added: the
                        // header goes on row 0, i and k then step to 1 and 2, the opening balance
                        // fills row 1, and entries on both sides begin at row 2. On later days i
                        // equals k and only one row is added for the header.
                        if (i == 1)
                        {
                            i = 0;
                            DetailGridView.Rows.Add();
                            DetailGridView.Rows.Add();
                        }
                        else
                            DetailGridView.Rows.Add();

                        // ed is the start of the next day; it is the exclusive upper bound for the
                        // day's entries and the cut-off for the closing balance.
                        ed = dt.AddDays(1);


                        // The header row gets CR_BREAK "1" (overwritten later), a date caption in
                        // the particulars column, red bold text, a bold flag and the "SqlDelete"
                        // marker.
                        DetailGridView.Rows[i].Cells[CR_BREAK].Value = "1";

                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            // The caption text depends on LngId; in both languages the date
                            // follows in dd/MM/yyyy.
                            DetailGridView.Rows[i].Cells[8].Value = "Åë Ïç» ÈâÓä¼  " + dt.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            DetailGridView.Rows[i].Cells[8].Value = "Day Book For Date  :" + dt.ToString("dd/MM/yyyy");
                        }
                        DetailGridView.Rows[i].DefaultCellStyle.ForeColor = Color.Red;

                        DetailGridView.Rows[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                        DetailGridView.Rows[i].Cells[CR_BOLD].Value = "1";

                        DetailGridView.Rows[i].Cells[COL_MODIFYDELETE].Value = "SqlDelete";

                        // Only i moves past the header here; k is stepped on its own, so the right
                        // side keeps a separate position.
                        i++;


                        k++;


                        // This guard follows every counter step: a row is appended only when index
                        // i is past the last row, so the writes that follow always address an
                        // existing row.
                        if (!(DetailGridView.Rows.Count > i))
                            DetailGridView.Rows.Add();

                        // The day's opening balance is the range opening balance lD plus the sum
                        // of all ledger-2 detail amounts dated before this day in the same
                        // department and year; for example lD 5000 and earlier lines summing -1200
                        // give 3800.00.
                        if (txtfromdate.Text != "  /  /" && VbFunction.IsDate(txtfromdate.Text))
                        {
                            SSQL = " Select Isnull(Sum(tblTran_Detail.Amount),0) from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No " +
                               "  And tblTran_Detail.L_No = " + 2 + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                            if (txtfromdate.Text != "  /  /" && VbFunction.IsDate(ed.ToString()))
                            {
                                SSQL += " And tblTran.TDate  < " + VbFunction.DateToNumber(dt.ToString()) + "";
                            }
                            // The sum query returns one row with the total, or 0 through Isnull
                            // when no lines match.
                            myResultOpBalBS = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(myResultOpBalBS))
                            {
                                // When the check on the sum result fails, the balance falls back
                                // to lD alone.
                                dd = lD + CommonObj.checknullDecimal(myResultOpBalBS.Tables[0].Rows[0][0].ToString());
                            }
                            else
                            {
                                dd = lD;
                            }
                        }
                        // The balance is rounded to two places by formatting and parsing back, so
                        // 3800.456 is stored as the number 3800.46; unlike most other cells, this
                        // one holds a double rather than text.
                        DetailGridView.Rows[i].Cells[7].Value = Convert.ToDouble(string.Format("{0:0.00}", dd));
                        DetailGridView.Rows[i].Cells[7].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);

                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[i].Cells[8].Value = "éËÅÈä ãÖÔ»";
                        }
                        else
                        {
                            DetailGridView.Rows[i].Cells[8].Value = "OPENING BALANCE";
                        }


                        // CR_SUPRESSZERO "1" marks the opening-balance row, as it does for each
                        // left-side entry.
                        DetailGridView.Rows[i].Cells[CR_SUPRESSZERO].Value = "1";

                        DetailGridView.Rows[i].Cells[8].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                        // i moves past the opening-balance row, and the guard below makes sure the
                        // next row exists before the entries are written.
                        i++;

                        if (!(DetailGridView.Rows.Count > i))
                            DetailGridView.Rows.Add();

                        // Fetches every detail line of every transaction dated on or after this
                        // day and before ed, ordered by date, voucher number and transaction
                        // number. Each result row is one detail line, so a transaction with
                        // several lines appears several times, once for each of its td_no values.
                        SSQL = "  select *,tblTran.T_No as T_No  From tblTran,tblTran_Detail  Where " +
                          "tblTran.t_no = tblTran_Detail.t_no  and tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                        if (txtfromdate.Text != "  /  /" && VbFunction.IsDate(txtfromdate.Text))
                        {
                            SSQL += " And  tblTran.tDate >= " + VbFunction.DateToNumber(dt.ToString()) + "";
                        }
                        if (txttodate.Text != "  /  /" && VbFunction.IsDate(txttodate.Text))
                        {
                            SSQL += " And  tblTran.tDate < " + VbFunction.DateToNumber(ed.ToString()) + "";
                        }
                        SSQL += " order by tblTran.tDate,tblTran.V_no,tblTran.T_no  ";
                        myResult = DbConnectObj.GetDataSet(SSQL);

                        pbar.Progressupdate();

                        // For each detail line, a second query reloads that same line by t_no and
                        // td_no joined to its ledger name, and returns nothing when its ledger is
                        // the one with L_No 2, so lines of the balance ledger never become
                        // entries.
                        for (Int32 idx1 = 0; idx1 < myResult.Tables[0].Rows.Count; idx1++)
                        {
                            pbar.Progressupdate();

                            SSQL = "Select tblTran_Detail.*,Ledgers.Name as NAme,tblTran.TDate As TDate From tblTran_Detail,Ledgers,tblTran Where " +
                                     "tblTran.t_no = " + CommonObj.checknullint(myResult.Tables[0].Rows[idx1]["T_No"].ToString()) + " And tblTran.T_No = tblTran_Detail.T_No " +
                                     " And tblTran_Detail.L_No = Ledgers.L_No  " +
                                     " And Ledgers.deptId = tblTran.deptId  and tblTran_Detail.td_no = " + CommonObj.checknullint(myResult.Tables[0].Rows[idx1]["td_no"]) +
                                     " and tblTran_Detail.l_no <> " + 2 + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                            SSQL += " Order By tblTran.tDate,tblTran.V_no,tblTran.T_no ";
                            myResultLedger = DbConnectObj.GetDataSet(SSQL);

                            pbar.Progressupdate();

                            // Normally zero or one row comes back, because the query is pinned to
                            // a single td_no.
                            for (Int32 idx2 = 0; idx2 < myResultLedger.Tables[0].Rows.Count; idx2++)
                            {
                                pbar.Progressupdate();

                                // A To_By value matching the cached AccountToText, ignoring case,
                                // places the line on the left side at row i; a match with
                                // AccountByText places it on the right at row k; any other value
                                // writes nothing.
                                if (CommonObj.checknullstring(myResultLedger.Tables[0].Rows[idx2]["To_By"].ToString()).ToUpper() == AppGlobel.Cache["AccountToText"].ToString().ToUpper())
                                {


                                    // Transaction type and T_No go into hidden cells;
                                    // DetailGridView_CellDoubleClick later reads the T_No back to
                                    // open the voucher.
                                    DetailGridView.Rows[i].Cells[CR_TRANSACTIONTYPE].Value = CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["TRANSACTION_TYPE"].ToString());


                                    DetailGridView.Rows[i].Cells[CR_TNO].Value = CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["T_No"].ToString());

                                    // The stored two-letter V_Type code is replaced by its display
                                    // label from the cache; a code other than the six listed
                                    // leaves the hidden type cell unset.
                                    if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Co")
                                    {
                                        DetailGridView.Rows[i].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarVoucherContra"].ToString();
                                    }
                                    else if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Pa")
                                    {
                                        DetailGridView.Rows[i].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString();
                                    }
                                    else if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Re")
                                    {
                                        DetailGridView.Rows[i].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString();
                                    }
                                    else if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Jo")
                                    {
                                        DetailGridView.Rows[i].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString();
                                    }
                                    else if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Sa")
                                    {
                                        DetailGridView.Rows[i].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarTranSales"].ToString();
                                    }
                                    else if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Pu")
                                    {
                                        DetailGridView.Rows[i].Cells[CR_VTYPE].Value = AppGlobel.Cache["mvarTranPurchase"].ToString();
                                    }


                                    DetailGridView.Rows[i].Cells[CR_VNO].Value = CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_No"].ToString());

                                    // The amount is stored as an absolute value, so the side of
                                    // the grid, not the sign, shows the direction of the line.
                                    DetailGridView.Rows[i].Cells[CR_AMOUNT].Value = Math.Abs(CommonObj.checknullDecimal(myResultLedger.Tables[0].Rows[idx2]["Amount"].ToString()));
                                    DetailGridView.Rows[i].Cells[CR_PARTICULARS].Value = CommonObj.checknullstring(myResultLedger.Tables[0].Rows[idx2]["Name"].ToString());

                                    DetailGridView.Rows[i].Cells[CR_SUPRESSZERO].Value = "1";
                                    // COL_DATE takes the line's TDate text here and is replaced by
                                    // the day number at the end of the pass.
                                    DetailGridView.Rows[i].Cells[COL_DATE].Value = CommonObj.checknullstring(myResultLedger.Tables[0].Rows[idx2]["TDate"].ToString());
                                    // With the voucher check box ticked, the entry is followed by
                                    // a row holding the voucher name from
                                    // modAccount.getVoucherName, gvardate and the voucher number,
                                    // which moves i one row further.
                                    if (chkwithvouchar.Checked)
                                    {
                                        i++;
                                        if (!(DetailGridView.Rows.Count > i))
                                            DetailGridView.Rows.Add();
                                        DetailGridView.Rows[i].Cells[CR_PARTICULARS].Value = modAccount.getVoucherName(CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["v_type"].ToString())) + "    " + gvardate + "  " + CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_No"].ToString());

                                    }

                                    // With the detail check box ticked, each non-empty narration
                                    // line gets its own row under the entry; splitting on CRLF, CR
                                    // and LF turns "a\r\n\r\nb" into two rows, "a" and "b",
                                    // because empty pieces are skipped.
                                    if (chkwithdetail.Checked)
                                    {
                                        Naration = CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["narration"]);
                                        if (Naration.Length > 0)
                                        {
                                            arr = Naration.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                                            for (idx = arr.GetLowerBound(0); idx <= arr.GetUpperBound(0); idx++)
                                            {
                                                if (arr[idx].Length > 0)
                                                {

                                                    i++;
                                                    if (!(DetailGridView.Rows.Count > i))
                                                        DetailGridView.Rows.Add();
                                                    DetailGridView.Rows[i].Cells[CR_PARTICULARS].Value = arr[idx];
                                                }
                                            }
                                        }

                                        if (chkwithdetail.Checked)
                                        {
                                            // A non-empty cheque number adds one more left-side
                                            // row, captioned in English when LngId is "1" and in
                                            // the alternate language otherwise.
                                            Naration = CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["Cheque_No"]);
                                            if (Naration.Length > 0)
                                            {
                                                i++;
                                                if (!(DetailGridView.Rows.Count > i))
                                                    DetailGridView.Rows.Add();
                                                if (AppGlobel.Cache["LngId"].ToString() == "1")
                                                {
                                                    DetailGridView.Rows[i].Cells[8].Value = "CheckNo :" + Naration;
                                                }
                                                else
                                                {

                                                    DetailGridView.Rows[i].Cells[8].Value = "¿ë» Ìï. ð" + Naration;
                                                }

                                            }
                                        }
                                    }
                                    // After the entry and any extra rows, i moves to the next free
                                    // row and the guard makes sure that row exists.
                                    i++;

                                    if (!(DetailGridView.Rows.Count > i))
                                        DetailGridView.Rows.Add();
                                }
                                else if (CommonObj.checknullstring(myResultLedger.Tables[0].Rows[idx2]["To_By"].ToString()).ToUpper() == AppGlobel.Cache["AccountByText"].ToString().ToUpper())
                                {
                                    // Right-side entries are written the same way at row k, with
                                    // the bill number added; no cheque-number row is written on
                                    // this side.
                                    DetailGridView.Rows[k].Cells[DR_TRANSACTIONTYPE].Value = CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["TRANSACTION_TYPE"].ToString());


                                    DetailGridView.Rows[k].Cells[DR_TNO].Value = CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["T_No"].ToString());

                                    if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Co")
                                    {
                                        DetailGridView.Rows[k].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherContra"].ToString();
                                    }
                                    else if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Pa")
                                    {
                                        DetailGridView.Rows[k].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString();
                                    }
                                    else if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Re")
                                    {
                                        DetailGridView.Rows[k].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString();
                                    }
                                    else if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Jo")
                                    {
                                        DetailGridView.Rows[k].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString();
                                    }
                                    else if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Sa")
                                    {
                                        DetailGridView.Rows[k].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarTranSales"].ToString();
                                    }
                                    else if (CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_Type"].ToString()) == "Pu")
                                    {
                                        DetailGridView.Rows[k].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarTranPurchase"].ToString();
                                    }

                                    DetailGridView.Rows[k].Cells[DR_VNO].Value = CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_No"].ToString());
                                    // The bill number is filled only on this side, in the hidden
                                    // DR_BILLNO column.
                                    DetailGridView.Rows[k].Cells[DR_BILLNO].Value = CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["BILL_No"].ToString());

                                    DetailGridView.Rows[k].Cells[DR_AMOUNT].Value = Math.Abs(CommonObj.checknullDecimal(myResultLedger.Tables[0].Rows[idx2]["Amount"].ToString()));
                                    DetailGridView.Rows[k].Cells[DR_PARTICULARS].Value = CommonObj.checknullstring(myResultLedger.Tables[0].Rows[idx2]["Name"].ToString());
                                    DetailGridView.Rows[k].Cells[DR_SUPRESSZERO].Value = "1";
                                    DetailGridView.Rows[k].Cells[COL_DATE].Value = CommonObj.checknullstring(myResultLedger.Tables[0].Rows[idx2]["TDate"].ToString());
                                    // The voucher row on this side moves k one row further, just
                                    // as the left side moves i.
                                    if (chkwithvouchar.Checked)
                                    {
                                        k++;
                                        if (!(DetailGridView.Rows.Count > k))
                                            DetailGridView.Rows.Add();

                                        DetailGridView.Rows[k].Cells[DR_PARTICULARS].Value = modAccount.getVoucherName(CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["v_type"].ToString())) + "    " + gvardate + "  " + CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["V_No"].ToString());
                                    }
                                    // Narration lines on this side are split and skipped in the
                                    // same way as on the left, each one advancing k.
                                    if (chkwithdetail.Checked)
                                    {
                                        Naration = CommonObj.checknullstring(myResult.Tables[0].Rows[idx1]["narration"]);
                                        if (Naration.Length > 0)
                                        {
                                            arr = Naration.Split(new String[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                                            for (idx = arr.GetLowerBound(0); idx <= arr.GetUpperBound(0); idx++)
                                            {
                                                if (arr[idx].Length > 0)
                                                {

                                                    k++;
                                                    if (!(DetailGridView.Rows.Count > k))
                                                        DetailGridView.Rows.Add();
                                                    DetailGridView.Rows[k].Cells[DR_PARTICULARS].Value = arr[idx];
                                                }
                                            }
                                        }

                                        pbar.Progressupdate();
                                    }
                                    // k moves to the next free right-side row, and the guard below
                                    // appends it if needed.
                                    k++;

                                    if (!(DetailGridView.Rows.Count > k))
                                        DetailGridView.Rows.Add();

                                    pbar.Progressupdate();

                                }
                            }
                        }



                        // The closing balance is lD plus all ledger-2 amounts dated before ed,
                        // that is up to and including this day, for the department and the detail
                        // line's year. With lD 5000, earlier lines of -1200 and this day's lines
                        // of 300, the closing balance is 4100.00.
                        dd = 0;

                        pbar.Progressupdate();


                        if (txtfromdate.Text != "  /  /" && VbFunction.IsDate(txtfromdate.Text))
                        {

                            SSQL = " Select Isnull(Sum(tblTran_Detail.Amount),0) from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No " +
                                "  And tblTran_Detail.L_No = " + 2 + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                            if (txtfromdate.Text != "  /  /" && VbFunction.IsDate(txtfromdate.Text))
                            {
                                SSQL += " And tblTran.TDate  < " + VbFunction.DateToNumber(ed.ToString()) + "";
                            }
                            myResultOpBalBS = DbConnectObj.GetDataSet(SSQL);
                            // dd starts from lD and the sum is added only when the result table
                            // has a row; an empty table leaves dd at lD.
                            dd = lD;
                            if (myResultOpBalBS.Tables[0].Rows.Count > 0)
                                dd += CommonObj.checknullDecimal(myResultOpBalBS.Tables[0].Rows[0][0].ToString());

                        }

                        // Both counters are set to the larger of the two so that the closing
                        // balance and the totals rows sit level on both sides: i 14 and k 11 both
                        // become 14.
                        if (i > k)
                        {
                            k = i;
                        }
                        else if (k > i)
                        {
                            i = k;
                        }

                        // The closing balance is written on the right side at row k as a
                        // two-decimal string, with the whole row set bold.
                        DetailGridView.Rows[k].Cells[DR_AMOUNT].Value = string.Format("{0:0.00}", dd);
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[k].Cells[DR_PARTICULARS].Value = "ÏïË ãÖÔ»";
                        }
                        else
                        {
                            DetailGridView.Rows[k].Cells[DR_PARTICULARS].Value = "CLOSING BALANCE";
                        }
                        DetailGridView.Rows[k].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                        DetailGridView.Rows[k].Cells[DR_SUPRESSZERO].Value = "1";
                        // Both counters step past the closing-balance row; eid then marks the
                        // exclusive end of the day's rows, and id copies k.
                        k++;

                        i++;

                        eid = i;
                        id = k;

                        Double lD1 = 0;

                        pbar.Progressupdate();

                        // Totals the left amount column from sid to eid-1, covering the header,
                        // opening balance and entries; null cells are set to "" first so ToString
                        // does not fail. Every row of the section also gets the day number in
                        // CR_BREAK and COL_DATE, which groups the section under one date.
                        for (Int32 j = sid; j <= eid - 1; j++)
                        {
                            if (DetailGridView.Rows[j].Cells[7].Value == null)
                            {
                                DetailGridView.Rows[j].Cells[7].Value = "";
                            }
                            lD1 += CommonObj.checknullDecimal(DetailGridView.Rows[j].Cells[7].Value.ToString());

                            DetailGridView.Rows[j].Cells[CR_BREAK].Value = VbFunction.DateToNumber(dt.ToString());
                            DetailGridView.Rows[j].Cells[COL_DATE].Value = VbFunction.DateToNumber(dt.ToString());
                        }

                        // Same total for the right amount column, index 16, which includes the
                        // closing balance: right amounts 400 and 250 with a closing balance of
                        // 4100 give 4750.00.
                        Double L1 = 0;
                        for (Int32 j = sid; j <= eid - 1; j++)
                        {
                            pbar.Progressupdate();

                            if (DetailGridView.Rows[j].Cells[16].Value == null)
                            {
                                DetailGridView.Rows[j].Cells[16].Value = "";
                            }
                            L1 += CommonObj.checknullDecimal(DetailGridView.Rows[j].Cells[16].Value.ToString());
                        }

                        // One row is added for the totals; since i and k are equal at this point,
                        // both totals land on that same row, index eid.
                        DetailGridView.Rows.Add();

                        DetailGridView.Rows[i].Cells[7].Value = string.Format("{0:0.00}", lD1);
                        DetailGridView.Rows[k].Cells[16].Value = string.Format("{0:0.00}", L1);
                        DetailGridView.Rows[k].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);

                        // The totals row gets the bold and suppress-zero flags on both sides.
                        DetailGridView.Rows[i].Cells[CR_BOLD].Value = "1";
                        DetailGridView.Rows[k].Cells[DR_BOLD].Value = "1";
                        DetailGridView.Rows[i].Cells[CR_SUPRESSZERO].Value = "1";
                        DetailGridView.Rows[k].Cells[DR_SUPRESSZERO].Value = "1";

                        // Both counters step past the totals row, so the next day's header starts
                        // directly below it.
                        k++;
                        i++;


                    }

                }
                pbar.Progressupdate();
                // Reached only when every day has been processed without an exception.
                pbar.Close();

            }
            catch (Exception ex)
            {
                // On any exception the window is closed before logging, and the rows written so
                // far stay in the grid.
                pbar.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// For Initialize DetailGridView
        /// </summary>
        private void ArrangeDetailGrid()
        {
            // Replaces all columns with 30 unbound text columns of type string, all named "", in
            // the fixed order the index constants rely on. The two language branches differ only
            // in the four visible headers at indices 7, 8, 16 and 17. Clearing the columns also
            // removes every row, which is what lets FillGrid start from row 0.
            try
            {
                DataGridViewColumn dgc = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    //1
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "cr1";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    // Visible is set after the column is added; the change applies because dgc is
                    // the same column object the grid now holds.
                    dgc.Visible = false;

                    //2
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "cr2";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //3
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Transaction_Type";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //4
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "TNo";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //5
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Vch Type";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //6
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Vch No";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //7
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Bill_NO";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //8
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    // Index 7 keeps its default visibility and shows the left-side amount.
                    dgc.HeaderText = "Ó»Ñ";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);

                    //9
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    // Index 8, the left particulars column, is also left visible.
                    dgc.HeaderText = "ãÕ½È-ÁÑâ";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);

                    //10
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "dr1";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //11
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "dr2";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //12
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Transaction_Type";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //13
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "TNo";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //14
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Vch Type";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //15
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Vch No";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //16
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Bill_NO";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //17
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Ó»Ñ";
                    dgc.ValueType = System.Type.GetType("System.String");
                    // Index 16, the right-side amount, stays visible.
                    DetailGridView.Columns.Add(dgc);

                    //18
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = " ãÕ½È-øËâÓ";
                    dgc.ValueType = System.Type.GetType("System.String");
                    // Index 17, the right particulars column, stays visible.
                    DetailGridView.Columns.Add(dgc);

                    //19
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Required";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //20
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //21
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "crBold";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //22
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "drBold";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //23
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "crBreak";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //24
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "drBreak";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //25
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "crsupress";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //26
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "drSupress";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //27
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Date";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //28
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "ModifyDelete";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;


                    //29
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "orgId";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //30
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "deptId";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    // Index 29 has no constant in the list above.
                    dgc.Visible = false;

                }
                else
                {

                    //1
                    dgc = new DataGridViewTextBoxColumn();
                    // Same 30 columns in the same order as the branch above, with English headers
                    // on the four visible columns.
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "cr1";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //2
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "cr2";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //3
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Transaction_Type";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //4
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "TNo";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //5
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Vch Type";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //6
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Vch No";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //7
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Bill_NO";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //8
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Amount";
                    dgc.ValueType = System.Type.GetType("System.String");
                    // Index 7, left-side amount, visible.
                    DetailGridView.Columns.Add(dgc);

                    //9
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Particulars-Credit";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);

                    //10
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "dr1";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //11
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "dr2";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //12
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Transaction_Type";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //13
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "TNo";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //14
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Vch Type";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //15
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Vch No";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //16
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Bill_NO";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //17
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Amount";
                    dgc.ValueType = System.Type.GetType("System.String");
                    // Index 16, right-side amount, visible.
                    DetailGridView.Columns.Add(dgc);

                    //18
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Particulars-Debit";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);

                    //19
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Required";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //20
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //21
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "crBold";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //22
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "drBold";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //23
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "crBreak";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //24
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "drBreak";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //25
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "crsupress";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //26
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "drSupress";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //27
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "Date";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //28
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "ModifyDelete";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;


                    //29
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "orgId";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                    //30
                    dgc = new DataGridViewTextBoxColumn();
                    dgc.Name = "";
                    dgc.DataPropertyName = dgc.Name;
                    dgc.HeaderText = "deptId";
                    dgc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgc);
                    dgc.Visible = false;

                }




                // Every column gets the default data font and the optional header font from
                // ModMain before CommonObj.ArrangeDatagrid applies its common grid settings.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                // Rows cannot be resized, added or deleted and cells cannot be edited, so the grid
                // changes only through FillGrid and the null fills in EventMng_PrintReport.
                DetailGridView.AllowUserToResizeRows = false;

                DetailGridView.AllowUserToAddRows = false;

                DetailGridView.AllowUserToDeleteRows = false;

                DetailGridView.ReadOnly = true;

                // The visible columns get 17% and 33% of the grid width on each side, by integer
                // division: at the designer width of 826, columns 7 and 16 get 140 and columns 8
                // and 17 get 272.
                DetailGridView.Columns[7].Width = DetailGridView.Width * 17 / 100;
                DetailGridView.Columns[8].Width = DetailGridView.Width * 33 / 100;
                DetailGridView.Columns[16].Width = DetailGridView.Width * 17 / 100;
                DetailGridView.Columns[17].Width = DetailGridView.Width * 33 / 100;



            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        #endregion

        #region ' EventMng '
        /// <summary>
        /// for validation
        /// </summary>
        public void EventMng_Validate()
        {
            // This validation hook performs no checks; the date checks are done in btnapply_Click
            // before FillGrid runs.
            try
            {
            }
            catch (Exception EX)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), EX, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }

        }

        /// <summary>
        /// Click by Print TooolbarButton
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                // Clears the current user's earlier rows from printDayBook so that the report only
                // sees this run; the statement goes through GetDataSet even though it returns no
                // rows.
                DbConnectObj.GetDataSet(" Delete printDayBook From printDayBook where addUser = " + AppGlobel.Cache["UserCode"].ToString());

                // Common.Updatenull is called on the grid first; the loop below then sets any
                // remaining null amount and particulars cells to 0 and "" so that ToString works
                // in the insert.
                Common.Updatenull(DetailGridView);

                if (DetailGridView.Rows.Count > 0)
                {
                    for (Int32 i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (DetailGridView.Rows[i].Cells[CR_AMOUNT].Value == null) DetailGridView.Rows[i].Cells[CR_AMOUNT].Value = 0;
                        // Index 8 here is the same column as CR_PARTICULARS.
                        if (DetailGridView.Rows[i].Cells[CR_PARTICULARS].Value == null) DetailGridView.Rows[i].Cells[8].Value = "";
                        if (DetailGridView.Rows[i].Cells[DR_AMOUNT].Value == null) DetailGridView.Rows[i].Cells[DR_AMOUNT].Value = 0;
                        if (DetailGridView.Rows[i].Cells[DR_PARTICULARS].Value == null) DetailGridView.Rows[i].Cells[DR_PARTICULARS].Value = "";

                        

                        // One insert per grid row, including header, balance, narration and totals
                        // rows, carrying both amounts, both particulars passed through SetQuote,
                        // the user code, today's date number, the row's COL_DATE value, and the
                        // org and department ids. Every value is written between quotes.
                        SSQL = " Insert into printDayBook (cramount,crparticular,dramount,drparticular,adduser,addDate,tdate,orgid,deptid) values ('" +
                              CommonObj.checknullstring(DetailGridView.Rows[i].Cells[CR_AMOUNT].Value.ToString()) + "','" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells[CR_PARTICULARS].Value.ToString())) + "','" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells[DR_AMOUNT].Value.ToString()) + "','" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells[DR_PARTICULARS].Value.ToString()))
                               + "','" + AppGlobel.Cache["UserCode"] + "','" + VbFunction.DateToNumber(DateTime.Now.ToString()) + "','" + DetailGridView.Rows[i].Cells[COL_DATE].Value.ToString() + "','" + CommonObj.checknullint(AppGlobel.Cache["OrgId"].ToString()) + "','" + AppGlobel.Cache["DeptId"].ToString() + "')";

                        // Each insert is its own statement, so rows inserted before an exception
                        // stay in the table until the next print clears them.
                        DbConnectObj.GetDataSet(SSQL);

                    }
                }

                // After the inserts, this user's rows whose tdate is 0 are deleted before the
                // report reads the table.
                DbConnectObj.GetDataSet("delete from printDayBook where tdate = 0 and adduser =" + AppGlobel.Cache["UserCode"].ToString());

                //fill the supplied string with record selection formula
                //which can use joins as well
                String gvarselectionformula = " 1 = 1 ";

                // The selection formula limits the report to this user's rows; "1 = 1" is a
                // neutral start so that further "and" clauses can be appended.
                gvarselectionformula = gvarselectionformula + " and {printDayBook.addUser} = " + AppGlobel.Cache["UserCode"].ToString();

                // The report path is the report folder, "Report" plus the version from
                // Common.getversion, the language folder in upper case, then the report file; a
                // cached Lng of "en" gives ...\EN\Acc_DayBookTshape.rpt.
                String gvarreportname = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Acc_DayBookTshape.rpt";
                Int32 brk;
                // The page-break check box becomes the report parameter named "break": 1 when
                // ticked, 0 otherwise, passed as parallel name and value arrays.
                if (chkpagebreak.Checked)
                {
                    brk = 1;
                }
                else
                {
                    brk = 0;
                }

                String[] spname = new String[] { "break"};

                String[] spvalue = new String[] { brk.ToString()};



                // The report form receives the path, formula and parameter arrays and is shown
                // non-modally, so the day book stays open behind it.
                CrystalReportForm frm = new CrystalReportForm();
                frm.GenerateRep(gvarreportname, gvarselectionformula, null, 0, null, spname, spvalue);
                frm.Show();


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Close By Clicking on closeToolBarButton
        /// </summary>
        public void EventMng_ExitForm()
        {
            // Closing the form leads to Dispose, which frees the components container when one is
            // set.
            this.Close();
        }
        #endregion


        #region ' Forms Events '


        #region ' used '
        /// <summary>
        /// Attaches Column1_KeyPress to a TextBox editor; removing the handler first means that
        /// repeated edits in the same reused editor never stack up several copies of it.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //Refer to the KeyPress event of the TextBox if the current object is a TextBox.
            try
            {
                // Removal comes before the type test, so a previously attached handler is also
                // detached from an editor that is not a TextBox.
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Opens the voucher behind a double-clicked entry: columns 0 to 8 read the left-side cells
        /// and higher columns read the right side. The displayed type label is matched back to its
        /// two-letter code, a ContraVoucher form is opened as a child of this form's MDI parent
        /// with that code, and DisplayData loads the row's T_No. Rows with an empty type cell, such
        /// as headers, balances and narration lines, open nothing.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataSet MyTable = new DataSet();
                String gstrVoucherType = "";

                // ColumnIndex 8 or less is the credit block 0 to 8, so a click on either visible
                // left column uses CR_VTYPE and CR_TNO.
                if (e.ColumnIndex <= 8)
                {
                    gstrVoucherType = "";
                    if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[CR_VTYPE].Value) != "")
                    {
                        // The label-to-code mapping reverses the one in FillGrid; a label matching
                        // none of the six leaves gstrVoucherType empty, and the voucher form still
                        // opens with that empty type.
                        if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[CR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherReceipt"].ToString())
                        {
                            gstrVoucherType = "Re";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[CR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherPayment"].ToString())
                        {
                            gstrVoucherType = "Pa";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[CR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherContra"].ToString())
                        {
                            gstrVoucherType = "Co";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[CR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherJournal"].ToString())
                        {
                            gstrVoucherType = "Jo";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[CR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherSales"].ToString())
                        {
                            gstrVoucherType = "Sa";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[CR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherPurchase"].ToString())
                        {
                            gstrVoucherType = "Pu";
                        }

                        // The voucher type is a static on ContraVoucher and is set before the form
                        // is shown; ModMain.RemainOpen, RemainChildName and RemainChildActiveMode
                        // record this form's name and a no-action mode in shared static state.
                        ContraVoucher frmVoucher = new ContraVoucher();
                        ContraVoucher.mvarVoucherType = gstrVoucherType;
                        ModMain.RemainOpen = true;
                        ModMain.RemainChildName = "DayBookTShape";
                        ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                        CommonObj.ApplyColorScheme(frmVoucher);
                        // The voucher form joins the same MDI parent and becomes
                        // MDIMain.ChildForm; the caption below is written on this form's MdiParent
                        // cast to MDIMain, so the form must be a child of an MDIMain.
                        frmVoucher.MdiParent = ParentForm;
                        MDIMain.ChildForm = frmVoucher;
                        // Captions are set only for Co, Pa, Re and Jo; for Sa and Pu the parent's
                        // caption is left as it was.
                        if (gstrVoucherType == "Co")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "»âënÃýâ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Contra Voucher";
                            }
                        }
                        if (gstrVoucherType == "Pa")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "ÍëÑënÃ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Payment Voucher";
                            }
                        }
                        if (gstrVoucherType == "Re")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "ÓäÖäpÃ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Receipt Voucher";
                            }
                        }
                        if (gstrVoucherType == "Jo")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "ÁÌÓÔ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Journal Voucher";
                            }
                        }
                        // DisplayData runs after Show, once the voucher form is loaded; an empty
                        // T_No cell leaves the voucher form open without a transaction.
                        frmVoucher.Show();
                        if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[CR_TNO].Value) != "")
                        {
                            frmVoucher.DisplayData(CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[CR_TNO].Value));
                        }
                    }
                }
                else
                {
                    // The right-side branch repeats the same steps using DR_VTYPE and DR_TNO.
                    gstrVoucherType = "";
                    if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) != "")
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherReceipt"].ToString())
                        {
                            gstrVoucherType = "Re";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherPayment"].ToString())
                        {
                            gstrVoucherType = "Pa";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherContra"].ToString())
                        {
                            gstrVoucherType = "Co";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherJournal"].ToString())
                        {
                            gstrVoucherType = "Jo";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherSales"].ToString())
                        {
                            gstrVoucherType = "Sa";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherPurchase"].ToString())
                        {
                            gstrVoucherType = "Pu";
                        }

                        ContraVoucher frmVoucher = new ContraVoucher();
                        ContraVoucher.mvarVoucherType = gstrVoucherType;
                        ModMain.RemainOpen = true;
                        ModMain.RemainChildName = "DayBookTShape";
                        ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                        CommonObj.ApplyColorScheme(frmVoucher);
                        frmVoucher.MdiParent = ParentForm;
                        MDIMain.ChildForm = frmVoucher;
                        if (gstrVoucherType == "Co")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "»âënÃýâ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Contra Voucher";
                            }
                        }
                        if (gstrVoucherType == "Pa")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "ÍëÑënÃ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Payment Voucher";
                            }
                        }
                        if (gstrVoucherType == "Re")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "ÓäÖäpÃ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Receipt Voucher";
                            }
                        }
                        if (gstrVoucherType == "Jo")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "ÁÌÓÔ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Journal Voucher";
                            }
                        }
                        frmVoucher.Show();
                        if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_TNO].Value) != "")
                        {
                            frmVoucher.DisplayData(CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[DR_TNO].Value));
                        }
                    }
                }




            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Key filter for grid text editors: digits and control characters such as Backspace pass,
        /// while a letter or '.' is dropped by setting Handled.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Only Allow Char and Digit
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion


        /// <summary>
        /// Both boxes must parse as dates in the current culture; an empty mask fails TryParse,
        /// shows a message and returns without touching the grid.
        /// </summary>
        private void btnapply_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime date;
                if (!DateTime.TryParse(txtfromdate.Text, out date))
                {
                    MessageBox.Show("Enter The Proper From Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!DateTime.TryParse(txttodate.Text, out date))
                {
                    MessageBox.Show("Enter The Proper to Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A from date later than the to date passes both checks; FillGrid's day loop then
                // runs zero times and the grid is left with its columns and no rows.
                FillGrid();

                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }



        #endregion
        #endregion

        /// <summary>
        /// Frees the components container when disposing, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the heading panel with the date boxes, labels, Apply button and three check
        /// boxes, and the detail panel with the grid docked to fill it. It wires the Apply click,
        /// the grid double-click, and the form's Activated and Load events, which drive everything
        /// else.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.chkpagebreak = new System.Windows.Forms.CheckBox();
            this.chkwithdetail = new System.Windows.Forms.CheckBox();
            this.chkwithvouchar = new System.Windows.Forms.CheckBox();
            this.btnapply = new System.Windows.Forms.Button();
            this.txttodate = new System.Windows.Forms.MaskedTextBox();
            this.lbltodate = new System.Windows.Forms.Label();
            this.txtfromdate = new System.Windows.Forms.MaskedTextBox();
            this.lblfromdate = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.chkpagebreak);
            this.HeadingPanel.Controls.Add(this.chkwithdetail);
            this.HeadingPanel.Controls.Add(this.chkwithvouchar);
            this.HeadingPanel.Controls.Add(this.btnapply);
            this.HeadingPanel.Controls.Add(this.txttodate);
            this.HeadingPanel.Controls.Add(this.lbltodate);
            this.HeadingPanel.Controls.Add(this.txtfromdate);
            this.HeadingPanel.Controls.Add(this.lblfromdate);
            this.HeadingPanel.Location = new System.Drawing.Point(13, 14);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(828, 76);
            this.HeadingPanel.TabIndex = 0;
            // 
            // chkpagebreak
            // 
            this.chkpagebreak.AutoSize = true;
            this.chkpagebreak.Location = new System.Drawing.Point(305, 46);
            this.chkpagebreak.Name = "chkpagebreak";
            this.chkpagebreak.Size = new System.Drawing.Size(82, 17);
            this.chkpagebreak.TabIndex = 7;
            this.chkpagebreak.Tag = "";
            this.chkpagebreak.Text = "Page Break";
            this.chkpagebreak.UseVisualStyleBackColor = true;
            // 
            // chkwithdetail
            // 
            this.chkwithdetail.AutoSize = true;
            this.chkwithdetail.Location = new System.Drawing.Point(168, 47);
            this.chkwithdetail.Name = "chkwithdetail";
            this.chkwithdetail.Size = new System.Drawing.Size(78, 17);
            this.chkwithdetail.TabIndex = 6;
            this.chkwithdetail.Tag = "";
            this.chkwithdetail.Text = "With Detail";
            this.chkwithdetail.UseVisualStyleBackColor = true;
            // 
            // chkwithvouchar
            // 
            this.chkwithvouchar.AutoSize = true;
            this.chkwithvouchar.Location = new System.Drawing.Point(15, 46);
            this.chkwithvouchar.Name = "chkwithvouchar";
            this.chkwithvouchar.Size = new System.Drawing.Size(111, 17);
            this.chkwithvouchar.TabIndex = 5;
            this.chkwithvouchar.Tag = "";
            this.chkwithvouchar.Text = "With Vouchar No.";
            this.chkwithvouchar.UseVisualStyleBackColor = true;
            // 
            // btnapply
            // 
            this.btnapply.Location = new System.Drawing.Point(453, 12);
            this.btnapply.Name = "btnapply";
            this.btnapply.Size = new System.Drawing.Size(100, 23);
            this.btnapply.TabIndex = 4;
            this.btnapply.Tag = "";
            this.btnapply.Text = "Apply";
            this.btnapply.UseVisualStyleBackColor = true;
            this.btnapply.Click += new System.EventHandler(this.btnapply_Click);
            // 
            // txttodate
            // 
            this.txttodate.Location = new System.Drawing.Point(305, 14);
            this.txttodate.Mask = "00/00/0000";
            this.txttodate.Name = "txttodate";
            this.txttodate.Size = new System.Drawing.Size(95, 20);
            this.txttodate.TabIndex = 3;
            this.txttodate.Tag = "3";
            this.txttodate.ValidatingType = typeof(System.DateTime);
            // 
            // lbltodate
            // 
            this.lbltodate.AutoSize = true;
            this.lbltodate.Location = new System.Drawing.Point(214, 17);
            this.lbltodate.Name = "lbltodate";
            this.lbltodate.Size = new System.Drawing.Size(52, 13);
            this.lbltodate.TabIndex = 2;
            this.lbltodate.Tag = "";
            this.lbltodate.Text = "To Date :";
            // 
            // txtfromdate
            // 
            this.txtfromdate.Location = new System.Drawing.Point(104, 14);
            this.txtfromdate.Mask = "00/00/0000";
            this.txtfromdate.Name = "txtfromdate";
            this.txtfromdate.Size = new System.Drawing.Size(96, 20);
            this.txtfromdate.TabIndex = 1;
            this.txtfromdate.Tag = "3";
            this.txtfromdate.ValidatingType = typeof(System.DateTime);
            // 
            // lblfromdate
            // 
            this.lblfromdate.AutoSize = true;
            this.lblfromdate.Location = new System.Drawing.Point(12, 17);
            this.lblfromdate.Name = "lblfromdate";
            this.lblfromdate.Size = new System.Drawing.Size(62, 13);
            this.lblfromdate.TabIndex = 0;
            this.lblfromdate.Tag = "";
            this.lblfromdate.Text = "From Date :";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(13, 96);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(828, 386);
            this.DetailPanel.TabIndex = 3;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(826, 384);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            // 
            // DayBookTShape
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "DayBookTShape";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.DayBookTShape_Activated);
            this.Load += new System.EventHandler(this.DayBookTShape_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
