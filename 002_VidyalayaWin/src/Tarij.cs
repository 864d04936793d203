/*
 * Shows a read-only ledger balance report for a date range: one grid row per ledger account with
 * its opening balance, the debit and credit totals in that range, and its closing balance,
 * followed by a total line. Load fills in the default dates and sort options, and Activated lays
 * out the panels and builds the grid columns. Apply, and the OK buttons on the configure and range
 * panels, all end in FillGrid. FillGrid refreshes balances through modAccount, runs one SQL query
 * that includes up to five user filter rows, and writes the grid. The filter rows and the
 * column-visibility choices are kept in fields between uses of the two option panels. Print copies
 * the grid into tempTrialBalance rows tagged with the user code and opens a Crystal report
 * filtered on that code, and a double-click opens ClosingStock or GroupSummary for the chosen row.
 */
#region NameSpaceDeclaration
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Reflection;
using VidyalayaWin.Forms.BasicForm;
#endregion
namespace VidyalayaWin
{
    /// <summary>
    /// The three EventMng_ interfaces are met by the methods in the EventMng region, which the
    /// toolbar event manager calls for validate, print and exit. All report state lives in this
    /// form's fields and controls, so each open form keeps its own filters and column choices.
    /// </summary>
    public class Tarij : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Class Variables Declaration
        private Button btnok;
        private CheckBox chkshowclosingbalance;
        private CheckBox chkshowopeningbalance;
        private Panel pnl_configure;
        private CheckBox chkshowtransaction;
        private Button btnRangeok;
        private ComboBox cmboprtator5;
        private TextBox txtvalue5;
        private ComboBox cmbrelation5;
        private ComboBox cmbfilter5;
        private ComboBox cmboprtator4;
        private TextBox txtvalue4;
        private ComboBox cmbrelation4;
        private ComboBox cmbfilter4;
        private ComboBox cmboprtator3;
        private Panel HeadingPanel;
        private Button btnrange;
        private Button btnconfigure;
        private Button btnapply;
        private MaskedTextBox txttodate;
        private Label lbltodate;
        private MaskedTextBox txtfromdate;
        private Label lblfromdate;
        private Panel pnl_range;
        private TextBox txtvalue3;
        private ComboBox cmbrelation3;
        private ComboBox cmbfilter3;
        private ComboBox cmboprtator2;
        private TextBox txtvalue2;
        private ComboBox cmbrelation2;
        private ComboBox cmbfilter2;
        private ComboBox cmboprtator1;
        private TextBox txtvalue1;
        private ComboBox cmbrelation1;
        private ComboBox cmbfilter1;
        private Label lblOperator;
        private Label lblValue;
        private Label lblRelation;
        private Label lblFilterOn;
        private Panel DetailPanel;
        private DataGridView DetailGridView;
        private ComboBox cmborderby;
        private Label lblorderby;
        private CheckBox chkTarij;
        private CheckBox chkSupress;
        private string sErrorText = string.Empty, sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Holds the main report query while FillGrid builds it in several steps. FillGrid assigns
        /// it afresh on every run, so earlier text never carries over.
        /// </summary>
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        private const int NO_OF_COLS = 8;
        /// <summary>
        /// Grid column indexes used by FillGrid. They must match the order in which
        /// ArrangeDetailGrid adds columns: L_No 0, GR_No 1, AccountName 2, Group 3, mGroup 4,
        /// Opening 5, Debit 6, Credit 7, ClAmount 8, and the unnamed hidden column 9. PrintReport
        /// reads cells 0 to 9 by position, so reordering columns in ArrangeDetailGrid breaks both
        /// the grid writes and the print copy.
        /// </summary>
        private const int L_NO = 0, Gr_No = 1, ACCOUNT_NAME = 2, GROUP_NAME = 3, MAIN_GROUP = 4,
        OPENING_BAL = 5, DEBIT = 6, CREDIT = 7, CL_DR_BAL = 8, CL_CR_BAL = 9;
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// The configure panel's saved choices. They start as true to match the designer's checked
        /// boxes. btnconfigure_Click copies them into the check boxes, and btnconfigureok copies
        /// them back, so edits made on the panel are dropped unless OK is pressed.
        /// </summary>
        private bool bShowOpening = true, bShowTransaction = true, bShowClosing = true;
        /// <summary>
        /// Running credit and debit totals for the total line. FillGrid resets both before it reads
        /// the query result and adds to them for every shown row and for the optional opening and
        /// closing rows.
        /// </summary>
        private Double mDblCreditAmt = 0, mDblDebitAmt = 0;
        /// <summary>
        /// The five saved filter rows, each made of a column expression, a relation, a value and a
        /// connector ("and", "or" or empty). btnRangeok_Click fills them from the range panel.
        /// FillGrid reads only these fields, never the controls, so edits on the panel count only
        /// after OK.
        /// </summary>
        private string sFilterOn1 = "";
        private string sRelation1 = "", sValue1 = "", sOperator1 = "";
        private string sFilterOn2 = "";
        private string sRelation2 = "", sValue2 = "", sOperator2 = "";
        private string sFilterOn3 = "";
        private string sRelation3 = "", sValue3 = "", sOperator3 = "";
        private string sFilterOn4 = "";
        private string sRelation4 = "", sValue4 = "", sOperator4 = "";
        private string sFilterOn5 = "";
        private string sRelation5 = "", sValue5 = "", sOperator5 = "";
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructor
        public Tarij()
        {
            InitializeComponent();
        }
        #endregion
        #region Form Events
        /// <summary>
        /// Runs on every activation, not only the first, so the layout follows the form's current
        /// size each time it regains focus. It also resets the toolbar to add mode with only Print,
        /// Exit and Help enabled.
        /// </summary>
        private void Tarij_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(this.HeadingPanel, this, null);
                // The heading panel is sized to the form width minus 100 and placed at left 45.
                // The detail panel sits directly below it and fills the height minus 90. For
                // example, a form 900 wide and 600 high with a 75-high heading gives both panels a
                // width of 800, and the detail panel a height of 600 − 75 − 90 = 435.
                this.HeadingPanel.Width = this.Width - 100;
                this.HeadingPanel.Left = 45;
                this.HeadingPanel.Top = 25;
                this.DetailPanel.Width = this.HeadingPanel.Width;
                this.DetailPanel.Left = this.HeadingPanel.Left;
                this.DetailPanel.Top = this.HeadingPanel.Top + this.HeadingPanel.Height;
                this.DetailPanel.Height = this.Height - this.HeadingPanel.Height - 90;
                this.KeyPreview = true;
                // Activated switches the mode set in Load to add mode and enables Print, which is
                // what lets EventMng_PrintReport be reached from the toolbar after Load turned
                // printing off.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Print,Exit,Help");
                // Columns are built only when the grid has none, so reactivating the form keeps
                // the current columns and rows. Later rebuilds happen through btnconfigureok and
                // FillGrid.
                if (this.DetailGridView.Columns.Count == 0)
                    this.ArrangeDetailGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// One-time setup: configures the event manager and toolbar, applies colours, hides both
        /// option panels, sets the captions for the cached language and fills in the default dates
        /// and sort options. FillGrid is not called here, so the grid stays empty until Apply is
        /// pressed.
        /// </summary>
        private void Tarij_Load(object sender, EventArgs e)
        {
            try
            {
                //Event Manager
                EventMng.mvarMenuName = "mnuEmployee_WorkingDays";
                //Change mode
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                // Printing is disabled while the form is blank. Tarij_Activated enables the Print
                // toolbar button again afterwards.
                clsEventManager.IsPrintEnable = false;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "YearComboBox";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "WorkingDays";
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.MainFrameName = HeadingPanel.Name; 
                EventMng.FindFrameName = DetailPanel.Name;

                //Lock form until find operation
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                // Both option panels share DetailPanel with the docked grid. Sending them to the
                // back hides them behind the grid until btnconfigure_Click or btnrange_Click
                // brings one to the front.
                this.pnl_configure.SendToBack();
                this.pnl_range.SendToBack();
                SetLabelCaption();
                // The default range runs from the account start date to today, written as
                // dd/MM/yyyy to fit the 00/00/0000 mask. FillGrid later parses these texts back
                // into dates.
                this.txtfromdate.Text = ModMain.gDatAccSDate.ToString("dd/MM/yyyy");
                this.txttodate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                // The position of the items matters: FillGrid treats SelectedIndex 1 ("M. Group")
                // as ordering by main group and group, and any other index as ordering by ledger
                // name.
                cmborderby.Items.Clear();
                cmborderby.Items.Add("Account Name");
                cmborderby.Items.Add("M. Group");
                cmborderby.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region User Defined Methods

        /// <summary>
        /// When the cached LngId is "2", the designer's English captions are replaced with the
        /// alternative-language strings. For any other language id, the designer text stays as it
        /// is.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                this.lblfromdate.Text = "ÈâÓä¼ Éä";
                this.lbltodate.Text = "ÈâÓä¼ ÖçËä";
                this.lblorderby.Text = "áíÅúÓ ÑçÁÏ ð";
                this.btnapply.Text = "áÑÔ";
                this.btnconfigure.Text = "ÖëÃI½";
                this.btnrange.Text = "ÓëïÁ";
                this.chkSupress.Text = "×çnÒ Õ½ÓÌä";
                this.chkTarij.Text = "ÈâÓäÁ";
                this.chkshowopeningbalance.Text = "áâëÍÌäï½ ÏëÔënÖ ÏÈâÕÕç ¬";
                this.chkshowtransaction.Text = "ÃýânÂë»×Ì ÏÈâÕÕç ¬";
                this.chkshowclosingbalance.Text = "»ÔâëÂäï½ ÏëÔënÖ ÏÈâÕÕç ¬";
                this.btnok.Text = "áí»ë";
                this.lblFilterOn.Text = "Ìâ ÍýÑâÇë";
                this.lblRelation.Text = "ÖïÏïË";
                this.lblValue.Text = "ã»ïÑÈ";
                this.lblOperator.Text = "áâëÍÓëÃÓ";
                this.btnRangeok.Text = "áâë»ë";
            }
        }
        #endregion
        #region EventMng Method
        public void EventMng_Validate()
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        /// <summary>
        /// Builds the printed report from whatever is currently in the grid, not from a new query.
        /// It first clears this user's earlier rows in tempTrialBalance, then copies the grid rows
        /// in, then opens the report filtered to this user's rows.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                DataSet DS = new DataSet();
                string SQL = "", RptPath = "", SFormula = "";
                // Rows are keyed by addUser, so this delete removes only the current user's
                // earlier print data and leaves other users' rows in place.
                DbConnectObj.GetDataSet("Delete from tempTrialBalance where addUser = "+ AppGlobel.Cache["UserCode"].ToString() );

                // "Where 1 = 0" returns no rows, only the table's column layout. That gives an
                // empty DataTable with the right columns to fill and pass to InsertDT.
                SQL = "select "
                        + " deptId, orgId, LedgerId,"
                        + " LedgerName, GroupName,"
                        + " MainGroupName,"
                        + " opening, TranDebit, TranCredit, ClosingDebit,"
                        + " ClosingCredit, groupId, closingBalance,"
                        + " Type, ADDUSER  from tempTrialBalance Where 1 = 0 ";
                DS = DbConnectObj.GetDataSet(SQL);
                // Walks every grid row, including the optional opening and closing rows, blank
                // rows and the total line. Cells 0 to 9 map by position to LedgerId, groupId,
                // LedgerName, GroupName, MainGroupName, opening, TranDebit, TranCredit,
                // ClosingDebit and ClosingCredit. Empty cells are turned into values through the
                // checknull helpers, and each row is stamped with the org, department and user
                // codes.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    Common.Updatenull(DetailGridView);
                    DS.Tables[0].Rows.Add();
                    DS.Tables[0].Rows[0]["orgId"] = AppGlobel.Cache["OrgId"].ToString();
                    DS.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                    DS.Tables[0].Rows[0]["Ledgerid"] = CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value);
                    DS.Tables[0].Rows[0]["groupId"] = CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value);
                	DS.Tables[0].Rows[0]["LedgerName"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[2].Value);
                	DS.Tables[0].Rows[0]["GroupName"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[3].Value);
                	DS.Tables[0].Rows[0]["MainGroupName"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[4].Value);
                	DS.Tables[0].Rows[0]["opening"] = CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[5].Value);
                	DS.Tables[0].Rows[0]["TranDebit"] = CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[6].Value);
                	DS.Tables[0].Rows[0]["TranCredit"] = CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[7].Value);
                	DS.Tables[0].Rows[0]["ClosingDebit"] = CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[8].Value);
                	DS.Tables[0].Rows[0]["ClosingCredit"] = CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[9].Value);
                	DS.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                    DS.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(DS, "tempTrialBalance");
                }

                // The report file is chosen by the report folder, the version string and the
                // cached language name, in the form <report
                // path>Report<version>\<Lng>\Acc_Tarij.rpt. Each language therefore needs its own
                // copy of Acc_Tarij.rpt.
                RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Acc_Tarij.rpt";

                // The selection formula starts from the always-true "1 = 1" so that further
                // conditions can be joined with "and". It limits the report to the rows stamped
                // with the current user code.
                SFormula = "1 = 1 ";
                SFormula = SFormula + " and {tempTrialBalance.adduser} = " + AppGlobel.Cache["UserCode"].ToString();
                CrystalReportForm F = new CrystalReportForm();
                F.GenerateRep(RptPath, SFormula, null, 0, null, null, null, false, false, "");
                F.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Called by the event manager for the toolbar Exit action. It closes the form without
        /// asking.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
        #region Grid Events
        /// <summary>
        /// Rebuilds the columns and then refills the whole grid. The steps run in order: choose the
        /// dates, refresh balances, read ledger 2's temporary opening balance, refresh balances for
        /// the chosen range, build and run the query with the filters, write the optional opening
        /// row, write the account rows, write the optional closing row, and write the bold total
        /// line. A progress window stays open throughout and is closed on both the success path and
        /// the error path.
        /// </summary>
        private void FillGrid()
        {
            // The progress form is created before the try block so the catch can close it too.
            // Each Progressupdate call only advances its display.
            VidyalayaWin.Forms.BasicForm.frmProgressBar vframmProgressBarObj = new VidyalayaWin.Forms.BasicForm.frmProgressBar("Please Wait...Displaying Data...In Progress...");
            vframmProgressBarObj.Show();
            vframmProgressBarObj.StartPosition = FormStartPosition.CenterParent;
            vframmProgressBarObj.Progressupdate();
            try
            {
                this.ArrangeDetailGrid();
                vframmProgressBarObj.Progressupdate();
                DateTime mDatStartDate, mDatEndDate;
                mDatStartDate = new DateTime();
                mDatEndDate = new DateTime();
                DataSet ds = new DataSet();
                int iRowIndex;
                double opbalance = 0;
                double DiffOp = 0;
                double CashClsBalance = 0;
                double CashOpbalance = 0;
                double CrBalanceTotal = 0;
                double DrBalanceTotal = 0;
                DataSet DS = new DataSet();
                string mFilterStr = "";
                // A blank mask, or text that VbFunction.IsDate rejects, falls back to the account
                // period's start date. The to-date falls back to the period's end date in the same
                // way, so a half-typed date never stops the report.
                if (txtfromdate.Text == "  /  /" || VbFunction.IsDate(this.txtfromdate.Text) == false)
                {
                    mDatStartDate = ModMain.gDatAccSDate;
                }
                else
                    mDatStartDate = Convert.ToDateTime(txtfromdate.Text);
                if (txttodate.Text == "  /  /" || VbFunction.IsDate(txttodate.Text) == false)
                {
                    mDatEndDate = ModMain.gDatAccEDate;
                }
                else
                    mDatEndDate = Convert.ToDateTime(txttodate.Text);

                // The totals are fields that keep their values between runs, so they are cleared
                // here and again just before the rows are written.
                mDblCreditAmt = 0;
                mDblDebitAmt = 0;

                CrBalanceTotal = 0;
                DrBalanceTotal = 0;
                vframmProgressBarObj.Progressupdate();

                // This first balance refresh covers the account start date up to yesterday and
                // passes 2 where the later call passes 0. It runs before the Temp_op_balance read
                // below, because that read uses the ledger table as it stands after this call.
                modAccount.UpdateClosingBalance(ModMain.gDatAccSDate, DateTime.Now.AddDays(-1), 
                    CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()), CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 2, "", true, false);
                vframmProgressBarObj.Progressupdate();
                // Sums Temp_op_balance of ledger number 2 in this department and account year. The
                // year is the cached account-year text with its "Acc :" prefix removed and
                // trimmed, so "Acc : X" becomes "X".
                SSQL = "Select Sum(Temp_op_balance) From Ledgers Where L_No = " + 2 + 
                    " and Ledgers.AccYear='" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + 
                    "'  And deptid = " + AppGlobel.Cache["DeptId"].ToString()+ "";

                ds = DbConnectObj.GetDataSet(SSQL);
                // CashOpbalance stays 0 when the query gives no usable data set. It is used only
                // for the opening row added when chkTarij is checked.
                if (CommonObj.Checknullds(ds) == true)
                {
                    CashOpbalance = CommonObj.checknullDecimal(Convert.ToString(VbFunction.CheckNull(ds.Tables[0].Rows[0][0], true, "")));
                }
                vframmProgressBarObj.Progressupdate();
                //Calculate Running Balance
                modAccount.UpdateClosingBalance(mDatStartDate, mDatEndDate, CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()), CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 0, "", true, false);

                vframmProgressBarObj.Progressupdate();

                // Returns one row per ledger of this org, department and account year, joined to
                // its group and main group in the cached language. Per row, CreditBalance sums the
                // detail amounts whose To_By equals the cached AccountToText, and DebitBalance
                // does the same for AccountByText, both within the date range. The dates are
                // written as yyyyMMdd digits and compared without quotes. CashOpBalance and
                // CashClBalance are department-wide sums for ledger 2, so they are the same on
                // every row.
                SSQL = " SELECT (Select isnull(Sum(Amount),0) From tblTran_Detail,tblTran Where tblTran.T_No = tblTran_Detail.T_No And tblTran.deptId = tblTran_Detail.deptId" + 
                    " And tblTran_Detail.L_No = Ledgers.L_No And tblTran_Detail.deptId = Ledgers.deptId and Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                    " And To_By = '" + AppGlobel.Cache["AccountToText"].ToString() + "' And tblTran.tDate >="
                                    + mDatStartDate.ToString("yyyyMMdd") + " And tblTran.tDate <=" + mDatEndDate.ToString("yyyyMMdd") + ") as CreditBalance"
                                    + ", (Select isnull(Sum(Amount),0) From tblTran_Detail,tblTran Where tblTran.T_No = tblTran_Detail.T_No And tblTran.DEPTID = tblTran_Detail.deptId" + 
                                    " And tblTran_Detail.L_No = Ledgers.L_No And tblTran_Detail.deptId = Ledgers.deptId and Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + 
                                    " And To_By = '" + AppGlobel.Cache["AccountByText"].ToString() + "' And tblTran.tDate >="
                                    + mDatStartDate.ToString("yyyyMMdd") + " And tblTran.tDate <=" + mDatEndDate.ToString("yyyyMMdd") + ") as DebitBalance"
                                     + ", (Select isnull(Sum(Op_Balance),0) From Ledgers Where L_No = " + 2 + " And deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                                     " and Ledgers.AccYear='" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "') as CashOpBalance"
                                     + ", (Select isnull(Sum(Balance),0) From Ledgers Where L_No = " + 2 + " And deptid = " + AppGlobel.Cache["DeptId"].ToString() + 
                                    " and Ledgers.AccYear='" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "') as CashClBalance" + 
                                    ",  isnull(Temp_Op_Balance,0) as Temp_Op_Balance,Ledgers.L_No, Ledgers.Name, Ledgers.Balance,Ledgers.Type"
                                    + ",Groups.Gr_No,isnull(Op_Balance,0) as Op_Balance" + ", "
                                    + " Groups.Name AS GName, MGroup.Name AS MGName" + " "
                                    + " FROM MGroup, Groups, Ledgers" + " " + " WHERE MGroup.Mno = Groups.MGroup"
                                     + "  And Ledgers.OrgId = " + AppGlobel.Cache["OrgId"].ToString() + 
                                    " and Ledgers.AccYear='" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + 
                                    "' And Groups.Gr_No = Ledgers.Gr_No and Ledgers.deptid = " + AppGlobel.Cache["DeptId"].ToString() + 
                                    " AND MGroup.lngId = " + AppGlobel.Cache["LngId"].ToString() + " and Groups.lngId = " + AppGlobel.Cache["LngId"].ToString();

                // A filter row is used only when its column, relation and value are all non-empty,
                // and the connector may be blank. For example, a row with Ledgers.Name, Like, Cash
                // and no connector adds " Ledgers.Name Like 'Cash%' ". A row with any of the first
                // three left empty is skipped entirely, so its connector is never used.
                if (sFilterOn1 != "" && sRelation1 != "" && sValue1 != "")
                {
                    // Values that VbFunction.IsNumeric accepts go in unquoted, such as "= 500".
                    // All other values are quoted, with any single quote doubled, so O'Neil
                    // becomes 'O''Neil'. "Like" also appends % to the value, which turns it into a
                    // prefix match.
                    if (VbFunction.IsNumeric(sValue1) == true)
                        mFilterStr = mFilterStr + " " + sFilterOn1 + " " + sRelation1 + " " + sValue1 + " " + sOperator1 + "";
                    else if (sRelation1 == "Like")
                        mFilterStr = mFilterStr + " " + sFilterOn1 + " " + sRelation1 + " '" + sValue1.Replace("'", "''") + "%' " + sOperator1 + "";
                    else
                        mFilterStr = mFilterStr + " " + sFilterOn1 + " " + sRelation1 + " '" + sValue1.Replace("'", "''") + "' " + sOperator1 + "";
                }
                if (mFilterStr != "")
                {
                    // Makes sure a further row can follow. If the text does not already end in
                    // "and" or "or", "and" is added. So " Ledgers.L_No = 5 " becomes "
                    // Ledgers.L_No = 5 and", while " Ledgers.L_No = 5 or" is left alone. Rows with
                    // no connector are therefore joined by "and".
                    if (mFilterStr.Substring(mFilterStr.Length - 3) != "and" && mFilterStr.Substring(mFilterStr.Length - 2) != "or")
                        mFilterStr = mFilterStr + "and";
                }
                // The second to fifth filter rows repeat the first row's rules, each adding to the
                // same mFilterStr.
                if (sFilterOn2 != "" && sRelation2 != "" && sValue2 != "")
                {
                    if (VbFunction.IsNumeric(sValue2) == true)
                        mFilterStr = mFilterStr + " " + sFilterOn2 + " " + sRelation2 + " " + sValue2 + " " + sOperator2 + "";
                    else if (sRelation2 == "Like")
                        mFilterStr = mFilterStr + " " + sFilterOn2 + " " + sRelation2 + " '" + sValue2.Replace("'", "''") + "%' " + sOperator2 + "";
                    else
                        mFilterStr = mFilterStr + " " + sFilterOn2 + " " + sRelation2 + " '" + sValue2.Replace("'", "''") + "' " + sOperator2 + "";
                }
                if (mFilterStr != "")
                {
                    if (mFilterStr.Substring(mFilterStr.Length - 3) != "and" && mFilterStr.Substring(mFilterStr.Length - 2) != "or")
                        mFilterStr = mFilterStr + "and";
                }
                vframmProgressBarObj.Progressupdate();
                if (sFilterOn3 != "" && sRelation3 != "" && sValue3 != "")
                {
                    if (VbFunction.IsNumeric(sValue3) == true)
                        mFilterStr = mFilterStr + " " + sFilterOn3 + " " + sRelation3 + " " + sValue3 + " " + sOperator3 + "";
                    else if (sRelation3 == "Like")
                        mFilterStr = mFilterStr + " " + sFilterOn3 + " " + sRelation3 + " '" + sValue3.Replace("'", "''") + "%' " + sOperator3 + "";
                    else
                        mFilterStr = mFilterStr + " " + sFilterOn3 + " " + sRelation3 + " '" + sValue3.Replace("'", "''") + "' " + sOperator3 + "";
                }
                if (mFilterStr != "")
                {
                    if (mFilterStr.Substring(mFilterStr.Length - 3) != "and" && mFilterStr.Substring(mFilterStr.Length - 2) != "or")
                        mFilterStr = mFilterStr + "and";
                }
                if (sFilterOn4 != "" && sRelation4 != "" && sValue4 != "")
                {
                    if (VbFunction.IsNumeric(sValue4) == true)
                        mFilterStr = mFilterStr + " " + sFilterOn4 + " " + sRelation4 + " " + sValue4 + " " + sOperator4 + "";
                    else if (sRelation4 == "Like")
                        mFilterStr = mFilterStr + " " + sFilterOn4 + " " + sRelation4 + " '" + sValue4.Replace("'", "''") + "%' " + sOperator4 + "";
                    else
                        mFilterStr = mFilterStr + " " + sFilterOn4 + " " + sRelation4 + " '" + sValue4.Replace("'", "''") + "' " + sOperator4 + "";
                }
                if (mFilterStr != "")
                {
                    if (mFilterStr.Substring(mFilterStr.Length - 3) != "and" && mFilterStr.Substring(mFilterStr.Length - 2) != "or")
                        mFilterStr = mFilterStr + "and";
                }
                if (sFilterOn5 != "" && sRelation5 != "" && sValue5 != "")
                {
                    if (VbFunction.IsNumeric(sValue5) == true)
                        mFilterStr = mFilterStr + " " + sFilterOn5 + " " + sRelation5 + " " + sValue5 + " " + sOperator5 + "";
                    else if (sRelation5 == "Like")
                        mFilterStr = mFilterStr + " " + sFilterOn5 + " " + sRelation5 + " '" + sValue5.Replace("'", "''") + "%' " + sOperator5 + "";
                    else
                        mFilterStr = mFilterStr + " " + sFilterOn5 + " " + sRelation5 + " '" + sValue5.Replace("'", "''") + "' " + sOperator5 + "";
                }
                // Removes a dangling connector at the end. The text always begins with a space, so
                // trimming it shortens the text by one. Left(trimmed, Length − 4) then drops the
                // three letters "and", and Left(trimmed, Length − 3) drops "or". For example, "
                // Ledgers.L_No = 5 and" becomes "Ledgers.L_No = 5 ".
                if (mFilterStr != "")
                {
                    if (mFilterStr.Substring(mFilterStr.Length - 3) == "and")
                        mFilterStr = Left(mFilterStr.Trim(), mFilterStr.Length - 4);
                    if (mFilterStr.Substring(mFilterStr.Length - 2) == "or")
                        mFilterStr = Left(mFilterStr.Trim(), mFilterStr.Length - 3);
                }
                // The filters are wrapped in one set of parentheses after " and (", so an "or"
                // between rows cannot escape the fixed ledger, department, year and language
                // conditions. For example, the query gets " and (Ledgers.Name Like 'Cash%' )"
                // added to it.
                if (mFilterStr.Length > 0)
                    SSQL = SSQL + " and (" + mFilterStr;
                if (SSQL.Substring(SSQL.Length - 3) == "and")
                    SSQL = Left(SSQL.Trim(), SSQL.Length - 4);
                if (SSQL.Substring(SSQL.Length - 2) == "or")
                    SSQL = Left(SSQL.Trim(), SSQL.Length - 3);
                if (mFilterStr.Length > 0)
                    SSQL = SSQL + ")";

                vframmProgressBarObj.Progressupdate();
                // With chkTarij checked, ledgers in group number 7 are left out of the query.
                // Their figures are not shown as account rows.
                if (chkTarij.Checked == true)
                {
                    SSQL = SSQL + " And Ledgers.Gr_No <> " + 7;
                }
                // Main-group ordering sorts by MGroup.MNo, then Display descending, then group
                // name and ledger name. The default sorts by Display descending and then ledger
                // name.
                if (cmborderby.SelectedIndex == 1)
                {
                    SSQL = SSQL + " Order By MGroup.MNo,Ledgers.Display desc, Groups.Name,Ledgers.Name  ";
                }
                else
                {
                    SSQL = SSQL + " Order By Ledgers.Display desc,Ledgers.Name";
                }

                ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                // iRowIndex counts grid rows from 1. Each Common.Insertgridrow(DetailGridView,
                // iRowIndex) call is followed by writes to Rows[iRowIndex − 1], and every finished
                // row advances the counter before the next Insertgridrow call.
                iRowIndex = 1;
                vframmProgressBarObj.Progressupdate();
                Common.Insertgridrow(DetailGridView, iRowIndex);
                vframmProgressBarObj.Progressupdate();
                mDblCreditAmt = 0;
                mDblDebitAmt = 0;

                // Both the opening row and the closing figure come from the query result, so they
                // are handled only when Checknullds accepts the data set.
                if (CommonObj.Checknullds(ds) == true)
                {
                    // Row 0 gets a bold "Opening Balance" row, or its alternative-language
                    // caption. The CashOpbalance read earlier goes in the Credit column and is
                    // added to the credit total. For example, 1200 shows as 1200.00 and the credit
                    // total starts at 1200.
                    if (chkTarij.Checked == true)
                    {
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            this.DetailGridView.Rows[iRowIndex - 1].Cells[2].Value = "Ùä é¾ÅÈä ãÖÔ»";
                        }
                        else
                        {
                            this.DetailGridView.Rows[iRowIndex - 1].Cells[2].Value = "Opening Balance";
                        }
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[CREDIT].Value = string.Format("{0:0.00}", CashOpbalance);
                        mDblCreditAmt = mDblCreditAmt + CommonObj.checknullDecimal(CashOpbalance.ToString());
                        this.DetailGridView.Rows[iRowIndex - 1].DefaultCellStyle.Font =
                        new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                        iRowIndex = iRowIndex + 1;
                        Common.Insertgridrow(DetailGridView, iRowIndex);
                    }


                    // Read from row 0 only, because the subquery gives the same department-wide
                    // value on every row. It is written into the closing row further down.
                    CashClsBalance = ((CommonObj.checknullDecimal(ds.Tables[0].Rows[0]["CashClBalance"].ToString())));

                }
                vframmProgressBarObj.Progressupdate();
                // One pass over the query rows in the query's sort order. Each row that is kept
                // fills the next grid row.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    vframmProgressBarObj.Progressupdate();
                    // A ledger is shown when it has any credit or debit in the range, or when
                    // "Supress Zero Amount" is unchecked. With the box checked, a ledger with
                    // opening 500 but no transactions in the range is hidden, however large its
                    // balance.
                    if ((CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["CreditBalance"])) != 0
                        || (CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["DebitBalance"])) != 0 || chkSupress.Checked == false)
                    {

                        this.DetailGridView.Rows[iRowIndex - 1].Cells[L_NO].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["L_No"].ToString());
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[Gr_No].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Gr_No"].ToString());
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[ACCOUNT_NAME].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Name"].ToString());
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[GROUP_NAME].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["GName"].ToString());
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[MAIN_GROUP].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["MGName"].ToString());

                        this.DetailGridView.Rows[iRowIndex - 1].Cells[OPENING_BAL].Value = string.Format("{0:0.00}", CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Op_Balance"]));
                        // The ledger Type is compared to the cached AccountCrText without regard
                        // to case or surrounding spaces. Both branches write the balance into the
                        // ClAmount column (index 8). The only difference is which of the two
                        // running totals it is added to.
                        if (CommonObj.checknullstring(ds.Tables[0].Rows[i]["Type"].ToString()).ToUpper().Trim() == AppGlobel.Cache["AccountCrText"].ToString().ToUpper().Trim())
                        {
                            this.DetailGridView.Rows[iRowIndex - 1].Cells[CL_DR_BAL].Value = string.Format("{0:0.00}", CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Balance"]));
                            CrBalanceTotal = CrBalanceTotal + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Balance"]);
                        }
                        else
                        {
                            this.DetailGridView.Rows[iRowIndex - 1].Cells[CL_DR_BAL].Value = string.Format("{0:0.00}", CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Balance"]));
                            DrBalanceTotal = DrBalanceTotal + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Balance"]);
                        }

                        // The credit sum is negated before it is shown and totalled, so a stored
                        // sum of −500 shows as 500.00 and adds 500 to the credit total. The debit
                        // sum is shown and added as it is.
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[CREDIT].Value = string.Format("{0:0.00}", -1 * (CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["CreditBalance"].ToString())));
                        mDblCreditAmt = mDblCreditAmt + -1 * CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["CreditBalance"].ToString());
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[DEBIT].Value = string.Format("{0:0.00}",CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["DebitBalance"].ToString()));
                        mDblDebitAmt = mDblDebitAmt + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["DebitBalance"].ToString());

                        // The opening total counts only rows that are shown, so suppressed ledgers
                        // do not affect it.
                        opbalance = opbalance + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Op_Balance"].ToString());

                        iRowIndex = iRowIndex + 1;
                        Common.Insertgridrow(DetailGridView, iRowIndex);

                    }
                }
                vframmProgressBarObj.Progressupdate();
                // With chkTarij checked, a bold closing row is added after the accounts.
                // CashClsBalance goes in the Debit column and into the debit total, which is the
                // mirror of the opening row going to Credit.
                if (chkTarij.Checked == true)
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[ACCOUNT_NAME].Value = "Ùä ÏïË ãÖÔ»";
                    }
                    else
                    {
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[ACCOUNT_NAME].Value = "Closing Balance";
                    }
                    this.DetailGridView.Rows[iRowIndex - 1].Cells[DEBIT].Value = string.Format("{0:0.00}", CashClsBalance);
                    mDblDebitAmt = mDblDebitAmt + CommonObj.checknullDecimal(CashClsBalance.ToString());
                    this.DetailGridView.Rows[iRowIndex - 1].DefaultCellStyle.Font =
                                            new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    iRowIndex = iRowIndex + 1;
                    Common.Insertgridrow(DetailGridView, iRowIndex);
                }
                vframmProgressBarObj.Progressupdate();
                // The counter moves on once more before the total is written, so the row prepared
                // after the last account is left empty and the total line sits below a blank row.
                iRowIndex = iRowIndex + 1;
                Common.Insertgridrow(DetailGridView, iRowIndex);
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    this.DetailGridView.Rows[iRowIndex - 1].Cells[ACCOUNT_NAME].Value = "»çÔ ÖÓÕâÛí ð";
                }
                else
                {
                    this.DetailGridView.Rows[iRowIndex - 1].Cells[ACCOUNT_NAME].Value = "Total :";
                }
                vframmProgressBarObj.Progressupdate();
                // The total line shows the credit, debit and opening totals formatted to two
                // decimals. Those are the sums of the shown rows, plus the opening and closing
                // rows when they were added.
                this.DetailGridView.Rows[iRowIndex - 1].Cells[CREDIT].Value = string.Format("{0:0.00}", mDblCreditAmt);
                this.DetailGridView.Rows[iRowIndex - 1].Cells[DEBIT].Value = string.Format("{0:0.00}", mDblDebitAmt);
                this.DetailGridView.Rows[iRowIndex - 1].Cells[OPENING_BAL].Value = string.Format("{0:0.00}", opbalance);
                // The closing column of the total is the plain sum of both balance totals.
                // Credit-type and debit-type balances are added together without a sign change.
                this.DetailGridView.Rows[iRowIndex - 1].Cells[CL_DR_BAL].Value = string.Format("{0:0.00}", DrBalanceTotal + CrBalanceTotal);
                this.DetailGridView.Rows[iRowIndex - 1].DefaultCellStyle.Font =
                                        new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                vframmProgressBarObj.Progressupdate();
                if (DiffOp != 0)
                {
                    iRowIndex = iRowIndex + 1;
                    iRowIndex = iRowIndex + 1;
                    Common.Insertgridrow(DetailGridView, iRowIndex);
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[ACCOUNT_NAME].Value = "é¾ÅÈä ÖäÔ» Ñâï ÈÎâÕÈ";
                    }
                    else
                    {
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[ACCOUNT_NAME].Value = "Diff. In Op. Balance";
                    }
                    if (DiffOp > 0)
                    {
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[CREDIT].Value = string.Format("{0:0.00}", DiffOp);
                        mDblCreditAmt = mDblDebitAmt;
                    }
                    else
                    {
                        this.DetailGridView.Rows[iRowIndex - 1].Cells[DEBIT].Value = string.Format("{0:0.00}", -1 * DiffOp);
                        mDblDebitAmt = mDblCreditAmt;
                    }
                }
                vframmProgressBarObj.Progressupdate();
                // The progress window is closed only after every row is written, so it stays up
                // during the whole fill.
                vframmProgressBarObj.Close();
            }
            catch (Exception ex)
            {
                // On any failure the progress window is still closed and the error is logged. The
                // grid keeps whatever rows were already written.
                vframmProgressBarObj.Close();
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Procedure to generate left of string.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public string Left(string str, int length)
        {
            // A null input is treated as empty, and the length is clipped to the string's size, so
            // Left("abc", 5) gives "abc". A negative length still makes Substring throw.
            str = str ?? string.Empty;
            return str.Substring(0, Math.Min(length, str.Length));
        }
        /// <summary>
        /// Clears and rebuilds all ten columns in the fixed order that the index constants expect.
        /// The language id changes only the header texts. The Opening, Debit/Credit and ClAmount
        /// columns are always added and only hidden according to the check boxes, so column indexes
        /// never shift. Note that the check boxes are read here, not the bShow fields.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn oColumn = new DataGridViewTextBoxColumn();
                this.DetailGridView.AutoGenerateColumns = false;
                // Clearing the columns also drops every existing row, which is why FillGrid calls
                // this before it writes.
                this.DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();

                // Both branches add the same columns with the same names and types. Only the
                // header captions differ, so a column change must be made in both.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "L_No";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "L NO.";
                    oColumn.ValueType = Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(oColumn);
                    // L_No and GR_No stay hidden but keep each row's ledger and group numbers.
                    // DetailGridView_CellDoubleClick and PrintReport read them by position.
                    oColumn.Visible = false;

                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "GR_No";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "Gr.No.";
                    oColumn.ValueType = Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(oColumn);
                    oColumn.Visible = false;

                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "AccountName";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "¼âÈâ Ìçï ÌâÑ";
                    oColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(oColumn);

                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "Group";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "½ýçÍ";
                    oColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(oColumn);

                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "mGroup";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "ÑçKÒ ½ýçÍ";
                    oColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(oColumn);

                    // The Opening column is added in both cases and only hidden when unchecked, so
                    // OPENING_BAL stays at index 5 and FillGrid's writes still land in the right
                    // place.
                    if (chkshowopeningbalance.CheckState == CheckState.Checked)
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Opening";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "é.ÖäÔ»";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);

                    }
                    else
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Opening";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "é.ÖäÔ»";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                        oColumn.Visible = false;
                    }

                    if (chkshowtransaction.CheckState == CheckState.Checked)
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Debit";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "éËâÓ";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);

                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Credit";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "ÁÑâ";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                    }
                    else
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Debit";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "éËâÓ";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                        oColumn.Visible = false;

                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Credit";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "ÁÑâ";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                        oColumn.Visible = false;
                    }

                    if (chkshowclosingbalance.CheckState == CheckState.Checked)
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "ClAmount";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "éËâÓ ÖäÔ»";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                    }
                    else
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "ClAmount";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "éËâÓ ÖäÔ»";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                        oColumn.Visible = false;
                    }

                    // The unnamed hidden column sits at index 9 (CL_CR_BAL). PrintReport copies it
                    // into ClosingCredit.
                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "";
                    oColumn.ValueType = Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(oColumn);
                    oColumn.Visible = false;
                }
                else
                {
                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "L_No";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "L NO.";
                    oColumn.ValueType = Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(oColumn);
                    oColumn.Visible = false;

                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "GR_No";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "Gr.No.";
                    oColumn.ValueType = Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(oColumn);
                    oColumn.Visible = false;

                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "AccountName";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "Account Name";
                    oColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(oColumn);

                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "Group";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "Group";
                    oColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(oColumn);

                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "mGroup";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "M.Group";
                    oColumn.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(oColumn);

                    if (chkshowopeningbalance.CheckState == CheckState.Checked)
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Opening";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "Opening";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);

                    }
                    else
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Opening";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "Opening";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                        oColumn.Visible = false;
                    }

                    if (chkshowtransaction.CheckState == CheckState.Checked)
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Debit";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "Debit";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);

                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Credit";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "Credit";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                    }
                    else
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Debit";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "Debit";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                        oColumn.Visible = false;

                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "Credit";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "Credit";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                        oColumn.Visible = false;
                    }

                    if (chkshowclosingbalance.CheckState == CheckState.Checked)
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "ClAmount";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "Closing";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                    }
                    else
                    {
                        oColumn = new DataGridViewTextBoxColumn();
                        oColumn.Name = "ClAmount";
                        oColumn.DataPropertyName = oColumn.Name;
                        oColumn.HeaderText = "Closing";
                        oColumn.ValueType = Type.GetType("System.Int32");
                        this.DetailGridView.Columns.Add(oColumn);
                        oColumn.Visible = false;
                    }

                    oColumn = new DataGridViewTextBoxColumn();
                    oColumn.Name = "";
                    oColumn.DataPropertyName = oColumn.Name;
                    oColumn.HeaderText = "";
                    oColumn.ValueType = Type.GetType("System.Int32");
                    this.DetailGridView.Columns.Add(oColumn);
                    oColumn.Visible = false;
                }

                // Cell text uses the default application font, and headers use the optional font
                // settings from ModMain.
                for (int i = 0; i < this.DetailGridView.Columns.Count; i++)
                {
                    this.DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // CommonObj.ArrangeDatagrid runs after the fonts are set and before the grid is
                // made read-only.
                CommonObj.ArrangeDatagrid(DetailGridView);

                // The grid is display-only: users cannot add, delete, edit or resize rows. Every
                // row comes from FillGrid.
                this.DetailGridView.AllowUserToResizeRows = false;
                this.DetailGridView.AllowUserToAddRows = false;
                this.DetailGridView.AllowUserToDeleteRows = false;
                this.DetailGridView.ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// The same editing TextBox can be reused for many cells. The handler is therefore removed
        /// before it is added again, so one keystroke never runs Column1_KeyPress twice.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Removing a handler that was never added has no effect in .NET, so this line is
                // harmless on the first edit.
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Lets through only digits and control keys such as Backspace. Any other character is
        /// marked as handled and never reaches the cell.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region Button Events
        /// <summary>
        /// Shows the configure panel in front of the grid and hides the range panel. The check
        /// boxes are reset from the saved flags, so changes made on the panel and left without
        /// pressing OK are discarded.
        /// </summary>
        private void btnconfigure_Click(object sender, EventArgs e)
        {
            try
            {
                Tarij pnloptions = new Tarij();
                // The x position is half the width of a freshly built Tarij, which is the designer
                // size and not this form's current width. The y position is 10 below the top of
                // the detail panel.
                this.pnl_configure.Location = new System.Drawing.Point(pnloptions.Width / 2, this.DetailPanel.Top + 10);
                this.pnl_configure.Anchor = AnchorStyles.None;
                this.pnl_configure.BringToFront();
                this.pnl_range.SendToBack();
                // The check boxes are loaded from bShowClosing, bShowOpening and bShowTransaction,
                // and btnconfigureok writes them back.
                this.chkshowclosingbalance.Checked = bShowClosing;
                this.chkshowopeningbalance.Checked = bShowOpening;
                this.chkshowtransaction.Checked = bShowTransaction;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Shows the range panel and fills its five rows with the saved filter values. The combo
        /// lists are refilled first, and the panel is placed using a new TrialBalance form's width.
        /// </summary>
        private void btnrange_Click(object sender, EventArgs e)
        {
            try
            {
                // fillcombo clears and reloads every list. It must run before the Text assignments
                // below, or the saved values would have no items to match.
                fillcombo();
                TrialBalance pnloptions = new TrialBalance();
                this.pnl_range.Location = new System.Drawing.Point(pnloptions.Width / 2, this.DetailPanel.Top + 10);
                this.pnl_range.Anchor = AnchorStyles.None;
                this.pnl_range.BringToFront();
                this.pnl_configure.SendToBack();
                // The combos are DropDownList style, so assigning Text selects the matching list
                // item. An empty saved value selects the blank first item.
                this.cmbfilter1.Text = sFilterOn1;
                this.cmbrelation1.Text = sRelation1;
                this.txtvalue1.Text = sValue1;
                this.cmboprtator1.Text = sOperator1;
                this.cmbfilter2.Text = sFilterOn2;
                this.cmbrelation2.Text = sRelation2;
                this.txtvalue2.Text = sValue2;
                this.cmboprtator2.Text = sOperator2;
                this.cmbfilter3.Text = sFilterOn3;
                this.cmbrelation3.Text = sRelation3;
                this.txtvalue3.Text = sValue3;
                this.cmboprtator3.Text = sOperator3;
                this.cmbfilter4.Text = sFilterOn4;
                this.cmbrelation4.Text = sRelation4;
                this.txtvalue4.Text = sValue4;
                this.cmboprtator4.Text = sOperator4;
                this.cmbfilter5.Text = sFilterOn5;
                this.cmbrelation5.Text = sRelation5;
                this.txtvalue5.Text = sValue5;
                this.cmboprtator5.Text = sOperator5;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Saves the check boxes into the bShow flags, hides the panel, rebuilds the columns and
        /// runs the report again. ArrangeDetailGrid reads the check boxes directly, so it sees the
        /// new choices straight away.
        /// </summary>
        private void btnconfigureok(object sender, EventArgs e)
        {
            try
            {
                bShowClosing = this.chkshowclosingbalance.Checked;
                bShowOpening = this.chkshowopeningbalance.Checked;
                bShowTransaction = this.chkshowtransaction.Checked;
                this.pnl_configure.SendToBack();
                // The columns are rebuilt here, and FillGrid, reached through btnapply_Click,
                // rebuilds them again before it fills the grid.
                ArrangeDetailGrid();
                btnapply_Click(sender, e);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Copies all five filter rows from the panel into the fields that FillGrid reads. It then
        /// hides the panel and runs the report again.
        /// </summary>
        private void btnRangeok_Click(object sender, EventArgs e)
        {
            try
            {
                sFilterOn1 = this.cmbfilter1.Text;
                sRelation1 = this.cmbrelation1.Text;
                sValue1 = this.txtvalue1.Text;
                sOperator1 = this.cmboprtator1.Text;
                sFilterOn2 = this.cmbfilter2.Text;
                sRelation2 = this.cmbrelation2.Text;
                sValue2 = this.txtvalue2.Text;
                sOperator2 = this.cmboprtator2.Text;
                sFilterOn3 = this.cmbfilter3.Text;
                sRelation3 = this.cmbrelation3.Text;
                sValue3 = this.txtvalue3.Text;
                sOperator3 = this.cmboprtator3.Text;
                sFilterOn4 = this.cmbfilter4.Text;
                sRelation4 = this.cmbrelation4.Text;
                sValue4 = this.txtvalue4.Text;
                sOperator4 = this.cmboprtator4.Text;
                sFilterOn5 = this.cmbfilter5.Text;
                sRelation5 = this.cmbrelation5.Text;
                sValue5 = this.txtvalue5.Text;
                sOperator5 = this.cmboprtator5.Text;
                // The panel is hidden before the refill so the new grid is not covered.
                this.pnl_range.SendToBack();
                btnapply_Click(sender, e);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Shared entry point for the Apply button and both panel OK buttons. All of them end in
        /// FillGrid.
        /// </summary>
        private void btnapply_Click(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region Combo Events
        /// <summary>
        /// Reloads the choice lists for all five filter rows. Each list starts with a blank item so
        /// a row can be left unused, which makes FillGrid skip it.
        /// </summary>
        private void fillcombo()
        {
            try
            {
                cmbfilter1.Items.Clear();
                cmbfilter2.Items.Clear();
                cmbfilter3.Items.Clear();
                cmbfilter4.Items.Clear();
                cmbfilter5.Items.Clear();
                cmbrelation1.Items.Clear();
                cmbrelation2.Items.Clear();
                cmbrelation3.Items.Clear();
                cmbrelation4.Items.Clear();
                cmbrelation5.Items.Clear();
                cmboprtator1.Items.Clear();
                cmboprtator2.Items.Clear();
                cmboprtator3.Items.Clear();
                cmboprtator4.Items.Clear();
                cmboprtator5.Items.Clear();
                // The filter choices are the exact column expressions that FillGrid inserts into
                // the SQL WHERE clause, such as Ledgers.Balance. Changing an item here changes the
                // generated query.
                cmbfilter1.Items.Add("");
                cmbfilter1.Items.Add("Ledgers.L_No");
                cmbfilter1.Items.Add("Ledgers.Name");
                cmbfilter1.Items.Add("Ledgers.Balance");
                cmbfilter1.Items.Add("Ledgers.Op_Balance");
                cmbfilter1.Items.Add("Ledgers.Type");
                cmbfilter2.Items.Add("");
                cmbfilter2.Items.Add("Ledgers.L_No");
                cmbfilter2.Items.Add("Ledgers.Name");
                cmbfilter2.Items.Add("Ledgers.Balance");
                cmbfilter2.Items.Add("Ledgers.Op_Balance");
                cmbfilter2.Items.Add("Ledgers.Type");
                cmbfilter3.Items.Add("");
                cmbfilter3.Items.Add("Ledgers.L_No");
                cmbfilter3.Items.Add("Ledgers.Name");
                cmbfilter3.Items.Add("Ledgers.Balance");
                cmbfilter3.Items.Add("Ledgers.Op_Balance");
                cmbfilter3.Items.Add("Ledgers.Type");
                cmbfilter4.Items.Add("");
                cmbfilter4.Items.Add("Ledgers.L_No");
                cmbfilter4.Items.Add("Ledgers.Name");
                cmbfilter4.Items.Add("Ledgers.Balance");
                cmbfilter4.Items.Add("Ledgers.Op_Balance");
                cmbfilter4.Items.Add("Ledgers.Type");
                cmbfilter5.Items.Add("");
                cmbfilter5.Items.Add("Ledgers.L_No");
                cmbfilter5.Items.Add("Ledgers.Name");
                cmbfilter5.Items.Add("Ledgers.Balance");
                cmbfilter5.Items.Add("Ledgers.Op_Balance");
                cmbfilter5.Items.Add("Ledgers.Type");
                // The relation items are placed between column and value as they are. FillGrid
                // gives "Like" its own handling, matched by this exact spelling.
                cmbrelation1.Items.Add("");
                cmbrelation1.Items.Add("=");
                cmbrelation1.Items.Add("Like");
                cmbrelation1.Items.Add("<=");
                cmbrelation1.Items.Add(">=");
                cmbrelation1.Items.Add(">");
                cmbrelation1.Items.Add("<");
                cmbrelation1.Items.Add("<>");
                cmbrelation2.Items.Add("");
                cmbrelation2.Items.Add("=");
                cmbrelation2.Items.Add("Like");
                cmbrelation2.Items.Add("<=");
                cmbrelation2.Items.Add(">=");
                cmbrelation2.Items.Add(">");
                cmbrelation2.Items.Add("<");
                cmbrelation2.Items.Add("<>");
                cmbrelation3.Items.Add("");
                cmbrelation3.Items.Add("=");
                cmbrelation3.Items.Add("Like");
                cmbrelation3.Items.Add("<=");
                cmbrelation3.Items.Add(">=");
                cmbrelation3.Items.Add(">");
                cmbrelation3.Items.Add("<");
                cmbrelation3.Items.Add("<>");
                cmbrelation4.Items.Add("");
                cmbrelation4.Items.Add("=");
                cmbrelation4.Items.Add("Like");
                cmbrelation4.Items.Add("<=");
                cmbrelation4.Items.Add(">=");
                cmbrelation4.Items.Add(">");
                cmbrelation4.Items.Add("<");
                cmbrelation4.Items.Add("<>");
                cmbrelation5.Items.Add("");
                cmbrelation5.Items.Add("=");
                cmbrelation5.Items.Add("Like");
                cmbrelation5.Items.Add("<=");
                cmbrelation5.Items.Add(">=");
                cmbrelation5.Items.Add(">");
                cmbrelation5.Items.Add("<");
                cmbrelation5.Items.Add("<>");
                // The connectors must stay lower-case "and" and "or". FillGrid looks for exactly
                // these endings when it joins rows and when it trims the final connector.
                cmboprtator1.Items.Add("");
                cmboprtator1.Items.Add("and");
                cmboprtator1.Items.Add("or");
                cmboprtator2.Items.Add("");
                cmboprtator2.Items.Add("and");
                cmboprtator2.Items.Add("or");
                cmboprtator3.Items.Add("");
                cmboprtator3.Items.Add("and");
                cmboprtator3.Items.Add("or");
                cmboprtator4.Items.Add("");
                cmboprtator4.Items.Add("and");
                cmboprtator4.Items.Add("or");
                cmboprtator5.Items.Add("");
                cmboprtator5.Items.Add("and");
                cmboprtator5.Items.Add("or");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region Cell Events
        /// <summary>
        /// Opens a drill-down form for the double-clicked row: ClosingStock for group number 60,
        /// and GroupSummary for every other group. Unlike the other handlers, this one logs nothing
        /// when an error occurs.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Rows without a ledger number in cell 0 are ignored. That covers the opening,
                // closing, blank and total rows, which never get L_No.
                if (DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[0].Value == null)
                    return;

                // The hidden GR_No cell, at index 1, chooses the target. A group number of exactly
                // 60 opens ClosingStock and any other value opens GroupSummary.
                if (CommonObj.checknullint(this.DetailGridView.Rows[this.DetailGridView.CurrentCell.RowIndex].Cells[1].Value.ToString()) == 60)
                {
                    VidyalayaWin.ClosingStock frm = new VidyalayaWin.ClosingStock();
                    // Before the child opens, this form is recorded in ModMain as "Tarij" with the
                    // no-action mode. The child is then made an MDI child of this form's parent,
                    // and the MDI caption is set for the cached language.
                    ModMain.RemainOpen = true;
                    ModMain.RemainChildName = "Tarij";
                    ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                    CommonObj.ApplyColorScheme(frm);
                    frm.MdiParent = this.ParentForm;
                    MDIMain.ChildForm = frm;
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "»ÔâëÖI½ sÃâë»";
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Closing Stock";
                    }
                    frm.Show();
                }
                else
                {
                    VidyalayaWin.GroupSummary frm = new VidyalayaWin.GroupSummary();
                    ModMain.RemainOpen = true;
                    ModMain.RemainChildName = "Tarij";
                    ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                    CommonObj.ApplyColorScheme(frm);
                    // The date text boxes are copied into the GroupSummary form before it is
                    // shown.
                    frm.txtfromdate.Text = txtfromdate.Text;
                    frm.txttodate.Text = txtfromdate.Text;
                    frm.MdiParent = this.ParentForm;
                    MDIMain.ChildForm = frm;
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "½ýçÍ ÖÑÓä";
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Group Summary";
                    }
                    frm.Show();
                    // The group is selected and the summary's apply runs only after frm.Show(),
                    // and only when the row has a group number. For example, a row with GR_No 12
                    // opens GroupSummary already filtered to group 12.
                    if (CommonObj.checknullstring(this.DetailGridView.Rows[e.RowIndex].Cells[1].Value) != "" )
                    {
                        frm.cmbgroup.SelectedValue = CommonObj.checknullint(this.DetailGridView.Rows[e.RowIndex].Cells[1].Value);
                        frm.btnapply_Click(null, null);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Disposes the designer component container when disposing, then lets Form dispose the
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
        /// Creates and lays out the controls. Both option panels are placed inside DetailPanel next
        /// to the docked grid, so their z-order alone decides whether they show above it. Only the
        /// Click events of the five buttons, the grid's CellDoubleClick, and the form's Activated
        /// and Load events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnok = new System.Windows.Forms.Button();
            this.chkshowclosingbalance = new System.Windows.Forms.CheckBox();
            this.chkshowopeningbalance = new System.Windows.Forms.CheckBox();
            this.pnl_configure = new System.Windows.Forms.Panel();
            this.chkshowtransaction = new System.Windows.Forms.CheckBox();
            this.btnRangeok = new System.Windows.Forms.Button();
            this.cmboprtator5 = new System.Windows.Forms.ComboBox();
            this.txtvalue5 = new System.Windows.Forms.TextBox();
            this.cmbrelation5 = new System.Windows.Forms.ComboBox();
            this.cmbfilter5 = new System.Windows.Forms.ComboBox();
            this.cmboprtator4 = new System.Windows.Forms.ComboBox();
            this.txtvalue4 = new System.Windows.Forms.TextBox();
            this.cmbrelation4 = new System.Windows.Forms.ComboBox();
            this.cmbfilter4 = new System.Windows.Forms.ComboBox();
            this.cmboprtator3 = new System.Windows.Forms.ComboBox();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.chkTarij = new System.Windows.Forms.CheckBox();
            this.chkSupress = new System.Windows.Forms.CheckBox();
            this.cmborderby = new System.Windows.Forms.ComboBox();
            this.lblorderby = new System.Windows.Forms.Label();
            this.btnrange = new System.Windows.Forms.Button();
            this.btnconfigure = new System.Windows.Forms.Button();
            this.btnapply = new System.Windows.Forms.Button();
            this.txttodate = new System.Windows.Forms.MaskedTextBox();
            this.lbltodate = new System.Windows.Forms.Label();
            this.txtfromdate = new System.Windows.Forms.MaskedTextBox();
            this.lblfromdate = new System.Windows.Forms.Label();
            this.pnl_range = new System.Windows.Forms.Panel();
            this.txtvalue3 = new System.Windows.Forms.TextBox();
            this.cmbrelation3 = new System.Windows.Forms.ComboBox();
            this.cmbfilter3 = new System.Windows.Forms.ComboBox();
            this.cmboprtator2 = new System.Windows.Forms.ComboBox();
            this.txtvalue2 = new System.Windows.Forms.TextBox();
            this.cmbrelation2 = new System.Windows.Forms.ComboBox();
            this.cmbfilter2 = new System.Windows.Forms.ComboBox();
            this.cmboprtator1 = new System.Windows.Forms.ComboBox();
            this.txtvalue1 = new System.Windows.Forms.TextBox();
            this.cmbrelation1 = new System.Windows.Forms.ComboBox();
            this.cmbfilter1 = new System.Windows.Forms.ComboBox();
            this.lblOperator = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblRelation = new System.Windows.Forms.Label();
            this.lblFilterOn = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.pnl_configure.SuspendLayout();
            this.HeadingPanel.SuspendLayout();
            this.pnl_range.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(122, 91);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 23);
            this.btnok.TabIndex = 3;
            this.btnok.Tag = "";
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnconfigureok);
            // 
            // chkshowclosingbalance
            // 
            this.chkshowclosingbalance.AutoSize = true;
            this.chkshowclosingbalance.Checked = true;
            this.chkshowclosingbalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkshowclosingbalance.Location = new System.Drawing.Point(49, 68);
            this.chkshowclosingbalance.Name = "chkshowclosingbalance";
            this.chkshowclosingbalance.Size = new System.Drawing.Size(138, 17);
            this.chkshowclosingbalance.TabIndex = 2;
            this.chkshowclosingbalance.Tag = "";
            this.chkshowclosingbalance.Text = "Show Closing Balance?";
            this.chkshowclosingbalance.UseVisualStyleBackColor = true;
            // 
            // chkshowopeningbalance
            // 
            this.chkshowopeningbalance.AutoSize = true;
            this.chkshowopeningbalance.Checked = true;
            this.chkshowopeningbalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkshowopeningbalance.Location = new System.Drawing.Point(49, 22);
            this.chkshowopeningbalance.Name = "chkshowopeningbalance";
            this.chkshowopeningbalance.Size = new System.Drawing.Size(149, 17);
            this.chkshowopeningbalance.TabIndex = 0;
            this.chkshowopeningbalance.Tag = "";
            this.chkshowopeningbalance.Text = "Show Opening Balances?";
            this.chkshowopeningbalance.UseVisualStyleBackColor = true;
            // 
            // pnl_configure
            // 
            this.pnl_configure.Controls.Add(this.btnok);
            this.pnl_configure.Controls.Add(this.chkshowclosingbalance);
            this.pnl_configure.Controls.Add(this.chkshowtransaction);
            this.pnl_configure.Controls.Add(this.chkshowopeningbalance);
            this.pnl_configure.Location = new System.Drawing.Point(3, 3);
            this.pnl_configure.Name = "pnl_configure";
            this.pnl_configure.Size = new System.Drawing.Size(320, 122);
            this.pnl_configure.TabIndex = 1;
            // 
            // chkshowtransaction
            // 
            this.chkshowtransaction.AutoSize = true;
            this.chkshowtransaction.Checked = true;
            this.chkshowtransaction.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkshowtransaction.Location = new System.Drawing.Point(49, 45);
            this.chkshowtransaction.Name = "chkshowtransaction";
            this.chkshowtransaction.Size = new System.Drawing.Size(118, 17);
            this.chkshowtransaction.TabIndex = 1;
            this.chkshowtransaction.Tag = "";
            this.chkshowtransaction.Text = "Show Transaction?";
            this.chkshowtransaction.UseVisualStyleBackColor = true;
            // 
            // btnRangeok
            // 
            this.btnRangeok.Location = new System.Drawing.Point(224, 202);
            this.btnRangeok.Name = "btnRangeok";
            this.btnRangeok.Size = new System.Drawing.Size(75, 23);
            this.btnRangeok.TabIndex = 24;
            this.btnRangeok.Tag = "";
            this.btnRangeok.Text = "OK";
            this.btnRangeok.UseVisualStyleBackColor = true;
            this.btnRangeok.Click += new System.EventHandler(this.btnRangeok_Click);
            // 
            // cmboprtator5
            // 
            this.cmboprtator5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboprtator5.FormattingEnabled = true;
            this.cmboprtator5.Location = new System.Drawing.Point(448, 167);
            this.cmboprtator5.Name = "cmboprtator5";
            this.cmboprtator5.Size = new System.Drawing.Size(94, 21);
            this.cmboprtator5.TabIndex = 23;
            this.cmboprtator5.Tag = "3";
            // 
            // txtvalue5
            // 
            this.txtvalue5.Location = new System.Drawing.Point(262, 168);
            this.txtvalue5.Name = "txtvalue5";
            this.txtvalue5.Size = new System.Drawing.Size(180, 20);
            this.txtvalue5.TabIndex = 22;
            this.txtvalue5.Tag = "";
            // 
            // cmbrelation5
            // 
            this.cmbrelation5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbrelation5.FormattingEnabled = true;
            this.cmbrelation5.Location = new System.Drawing.Point(134, 168);
            this.cmbrelation5.Name = "cmbrelation5";
            this.cmbrelation5.Size = new System.Drawing.Size(121, 21);
            this.cmbrelation5.TabIndex = 21;
            this.cmbrelation5.Tag = "3";
            // 
            // cmbfilter5
            // 
            this.cmbfilter5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfilter5.FormattingEnabled = true;
            this.cmbfilter5.Location = new System.Drawing.Point(7, 168);
            this.cmbfilter5.Name = "cmbfilter5";
            this.cmbfilter5.Size = new System.Drawing.Size(121, 21);
            this.cmbfilter5.TabIndex = 20;
            this.cmbfilter5.Tag = "3";
            // 
            // cmboprtator4
            // 
            this.cmboprtator4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboprtator4.FormattingEnabled = true;
            this.cmboprtator4.Location = new System.Drawing.Point(448, 136);
            this.cmboprtator4.Name = "cmboprtator4";
            this.cmboprtator4.Size = new System.Drawing.Size(94, 21);
            this.cmboprtator4.TabIndex = 19;
            this.cmboprtator4.Tag = "3";
            // 
            // txtvalue4
            // 
            this.txtvalue4.Location = new System.Drawing.Point(262, 137);
            this.txtvalue4.Name = "txtvalue4";
            this.txtvalue4.Size = new System.Drawing.Size(180, 20);
            this.txtvalue4.TabIndex = 18;
            this.txtvalue4.Tag = "";
            // 
            // cmbrelation4
            // 
            this.cmbrelation4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbrelation4.FormattingEnabled = true;
            this.cmbrelation4.Location = new System.Drawing.Point(134, 137);
            this.cmbrelation4.Name = "cmbrelation4";
            this.cmbrelation4.Size = new System.Drawing.Size(121, 21);
            this.cmbrelation4.TabIndex = 17;
            this.cmbrelation4.Tag = "3";
            // 
            // cmbfilter4
            // 
            this.cmbfilter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfilter4.FormattingEnabled = true;
            this.cmbfilter4.Location = new System.Drawing.Point(7, 137);
            this.cmbfilter4.Name = "cmbfilter4";
            this.cmbfilter4.Size = new System.Drawing.Size(121, 21);
            this.cmbfilter4.TabIndex = 16;
            this.cmbfilter4.Tag = "3";
            // 
            // cmboprtator3
            // 
            this.cmboprtator3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboprtator3.FormattingEnabled = true;
            this.cmboprtator3.Location = new System.Drawing.Point(448, 105);
            this.cmboprtator3.Name = "cmboprtator3";
            this.cmboprtator3.Size = new System.Drawing.Size(94, 21);
            this.cmboprtator3.TabIndex = 15;
            this.cmboprtator3.Tag = "3";
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.chkTarij);
            this.HeadingPanel.Controls.Add(this.chkSupress);
            this.HeadingPanel.Controls.Add(this.cmborderby);
            this.HeadingPanel.Controls.Add(this.lblorderby);
            this.HeadingPanel.Controls.Add(this.btnrange);
            this.HeadingPanel.Controls.Add(this.btnconfigure);
            this.HeadingPanel.Controls.Add(this.btnapply);
            this.HeadingPanel.Controls.Add(this.txttodate);
            this.HeadingPanel.Controls.Add(this.lbltodate);
            this.HeadingPanel.Controls.Add(this.txtfromdate);
            this.HeadingPanel.Controls.Add(this.lblfromdate);
            this.HeadingPanel.Location = new System.Drawing.Point(16, 15);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(828, 75);
            this.HeadingPanel.TabIndex = 0;
            // 
            // chkTarij
            // 
            this.chkTarij.AutoSize = true;
            this.chkTarij.Location = new System.Drawing.Point(495, 8);
            this.chkTarij.Name = "chkTarij";
            this.chkTarij.Size = new System.Drawing.Size(46, 17);
            this.chkTarij.TabIndex = 8;
            this.chkTarij.Tag = "";
            this.chkTarij.Text = "Tarij";
            this.chkTarij.UseVisualStyleBackColor = true;
            // 
            // chkSupress
            // 
            this.chkSupress.AutoSize = true;
            this.chkSupress.Location = new System.Drawing.Point(254, 8);
            this.chkSupress.Name = "chkSupress";
            this.chkSupress.Size = new System.Drawing.Size(128, 17);
            this.chkSupress.TabIndex = 7;
            this.chkSupress.Tag = "";
            this.chkSupress.Text = "Supress Zero Amount";
            this.chkSupress.UseVisualStyleBackColor = true;
            // 
            // cmborderby
            // 
            this.cmborderby.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmborderby.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmborderby.FormattingEnabled = true;
            this.cmborderby.Location = new System.Drawing.Point(22, 40);
            this.cmborderby.Name = "cmborderby";
            this.cmborderby.Size = new System.Drawing.Size(218, 21);
            this.cmborderby.TabIndex = 1;
            this.cmborderby.Tag = "3";
            // 
            // lblorderby
            // 
            this.lblorderby.AutoSize = true;
            this.lblorderby.Location = new System.Drawing.Point(20, 18);
            this.lblorderby.Name = "lblorderby";
            this.lblorderby.Size = new System.Drawing.Size(54, 13);
            this.lblorderby.TabIndex = 0;
            this.lblorderby.Tag = "";
            this.lblorderby.Text = "Order By :";
            // 
            // btnrange
            // 
            this.btnrange.Location = new System.Drawing.Point(705, 8);
            this.btnrange.Name = "btnrange";
            this.btnrange.Size = new System.Drawing.Size(99, 23);
            this.btnrange.TabIndex = 10;
            this.btnrange.Tag = "";
            this.btnrange.Text = "Range";
            this.btnrange.UseVisualStyleBackColor = true;
            this.btnrange.Click += new System.EventHandler(this.btnrange_Click);
            // 
            // btnconfigure
            // 
            this.btnconfigure.Location = new System.Drawing.Point(592, 8);
            this.btnconfigure.Name = "btnconfigure";
            this.btnconfigure.Size = new System.Drawing.Size(97, 23);
            this.btnconfigure.TabIndex = 9;
            this.btnconfigure.Tag = "";
            this.btnconfigure.Text = "Configure";
            this.btnconfigure.UseVisualStyleBackColor = true;
            this.btnconfigure.Click += new System.EventHandler(this.btnconfigure_Click);
            // 
            // btnapply
            // 
            this.btnapply.Location = new System.Drawing.Point(705, 40);
            this.btnapply.Name = "btnapply";
            this.btnapply.Size = new System.Drawing.Size(100, 23);
            this.btnapply.TabIndex = 6;
            this.btnapply.Tag = "";
            this.btnapply.Text = "Apply";
            this.btnapply.UseVisualStyleBackColor = true;
            this.btnapply.Click += new System.EventHandler(this.btnapply_Click);
            // 
            // txttodate
            // 
            this.txttodate.Location = new System.Drawing.Point(566, 42);
            this.txttodate.Mask = "00/00/0000";
            this.txttodate.Name = "txttodate";
            this.txttodate.Size = new System.Drawing.Size(121, 20);
            this.txttodate.TabIndex = 5;
            this.txttodate.Tag = "3";
            this.txttodate.ValidatingType = typeof(System.DateTime);
            // 
            // lbltodate
            // 
            this.lbltodate.AutoSize = true;
            this.lbltodate.Location = new System.Drawing.Point(492, 45);
            this.lbltodate.Name = "lbltodate";
            this.lbltodate.Size = new System.Drawing.Size(52, 13);
            this.lbltodate.TabIndex = 4;
            this.lbltodate.Tag = "";
            this.lbltodate.Text = "To Date :";
            // 
            // txtfromdate
            // 
            this.txtfromdate.Location = new System.Drawing.Point(337, 42);
            this.txtfromdate.Mask = "00/00/0000";
            this.txtfromdate.Name = "txtfromdate";
            this.txtfromdate.Size = new System.Drawing.Size(121, 20);
            this.txtfromdate.TabIndex = 3;
            this.txtfromdate.Tag = "3";
            this.txtfromdate.ValidatingType = typeof(System.DateTime);
            // 
            // lblfromdate
            // 
            this.lblfromdate.AutoSize = true;
            this.lblfromdate.Location = new System.Drawing.Point(251, 45);
            this.lblfromdate.Name = "lblfromdate";
            this.lblfromdate.Size = new System.Drawing.Size(62, 13);
            this.lblfromdate.TabIndex = 2;
            this.lblfromdate.Tag = "";
            this.lblfromdate.Text = "From Date :";
            // 
            // pnl_range
            // 
            this.pnl_range.Controls.Add(this.btnRangeok);
            this.pnl_range.Controls.Add(this.cmboprtator5);
            this.pnl_range.Controls.Add(this.txtvalue5);
            this.pnl_range.Controls.Add(this.cmbrelation5);
            this.pnl_range.Controls.Add(this.cmbfilter5);
            this.pnl_range.Controls.Add(this.cmboprtator4);
            this.pnl_range.Controls.Add(this.txtvalue4);
            this.pnl_range.Controls.Add(this.cmbrelation4);
            this.pnl_range.Controls.Add(this.cmbfilter4);
            this.pnl_range.Controls.Add(this.cmboprtator3);
            this.pnl_range.Controls.Add(this.txtvalue3);
            this.pnl_range.Controls.Add(this.cmbrelation3);
            this.pnl_range.Controls.Add(this.cmbfilter3);
            this.pnl_range.Controls.Add(this.cmboprtator2);
            this.pnl_range.Controls.Add(this.txtvalue2);
            this.pnl_range.Controls.Add(this.cmbrelation2);
            this.pnl_range.Controls.Add(this.cmbfilter2);
            this.pnl_range.Controls.Add(this.cmboprtator1);
            this.pnl_range.Controls.Add(this.txtvalue1);
            this.pnl_range.Controls.Add(this.cmbrelation1);
            this.pnl_range.Controls.Add(this.cmbfilter1);
            this.pnl_range.Controls.Add(this.lblOperator);
            this.pnl_range.Controls.Add(this.lblValue);
            this.pnl_range.Controls.Add(this.lblRelation);
            this.pnl_range.Controls.Add(this.lblFilterOn);
            this.pnl_range.Location = new System.Drawing.Point(272, 136);
            this.pnl_range.Name = "pnl_range";
            this.pnl_range.Size = new System.Drawing.Size(551, 234);
            this.pnl_range.TabIndex = 2;
            // 
            // txtvalue3
            // 
            this.txtvalue3.Location = new System.Drawing.Point(262, 106);
            this.txtvalue3.Name = "txtvalue3";
            this.txtvalue3.Size = new System.Drawing.Size(180, 20);
            this.txtvalue3.TabIndex = 14;
            this.txtvalue3.Tag = "";
            // 
            // cmbrelation3
            // 
            this.cmbrelation3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbrelation3.FormattingEnabled = true;
            this.cmbrelation3.Location = new System.Drawing.Point(134, 106);
            this.cmbrelation3.Name = "cmbrelation3";
            this.cmbrelation3.Size = new System.Drawing.Size(121, 21);
            this.cmbrelation3.TabIndex = 13;
            this.cmbrelation3.Tag = "3";
            // 
            // cmbfilter3
            // 
            this.cmbfilter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfilter3.FormattingEnabled = true;
            this.cmbfilter3.Location = new System.Drawing.Point(7, 106);
            this.cmbfilter3.Name = "cmbfilter3";
            this.cmbfilter3.Size = new System.Drawing.Size(121, 21);
            this.cmbfilter3.TabIndex = 12;
            this.cmbfilter3.Tag = "3";
            // 
            // cmboprtator2
            // 
            this.cmboprtator2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboprtator2.FormattingEnabled = true;
            this.cmboprtator2.Location = new System.Drawing.Point(448, 73);
            this.cmboprtator2.Name = "cmboprtator2";
            this.cmboprtator2.Size = new System.Drawing.Size(94, 21);
            this.cmboprtator2.TabIndex = 11;
            this.cmboprtator2.Tag = "3";
            // 
            // txtvalue2
            // 
            this.txtvalue2.Location = new System.Drawing.Point(262, 74);
            this.txtvalue2.Name = "txtvalue2";
            this.txtvalue2.Size = new System.Drawing.Size(180, 20);
            this.txtvalue2.TabIndex = 10;
            this.txtvalue2.Tag = "";
            // 
            // cmbrelation2
            // 
            this.cmbrelation2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbrelation2.FormattingEnabled = true;
            this.cmbrelation2.Location = new System.Drawing.Point(134, 74);
            this.cmbrelation2.Name = "cmbrelation2";
            this.cmbrelation2.Size = new System.Drawing.Size(121, 21);
            this.cmbrelation2.TabIndex = 9;
            this.cmbrelation2.Tag = "3";
            // 
            // cmbfilter2
            // 
            this.cmbfilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfilter2.FormattingEnabled = true;
            this.cmbfilter2.Location = new System.Drawing.Point(7, 74);
            this.cmbfilter2.Name = "cmbfilter2";
            this.cmbfilter2.Size = new System.Drawing.Size(121, 21);
            this.cmbfilter2.TabIndex = 8;
            this.cmbfilter2.Tag = "3";
            // 
            // cmboprtator1
            // 
            this.cmboprtator1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboprtator1.FormattingEnabled = true;
            this.cmboprtator1.Location = new System.Drawing.Point(448, 40);
            this.cmboprtator1.Name = "cmboprtator1";
            this.cmboprtator1.Size = new System.Drawing.Size(94, 21);
            this.cmboprtator1.TabIndex = 7;
            this.cmboprtator1.Tag = "3";
            // 
            // txtvalue1
            // 
            this.txtvalue1.Location = new System.Drawing.Point(262, 41);
            this.txtvalue1.Name = "txtvalue1";
            this.txtvalue1.Size = new System.Drawing.Size(180, 20);
            this.txtvalue1.TabIndex = 6;
            this.txtvalue1.Tag = "";
            // 
            // cmbrelation1
            // 
            this.cmbrelation1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbrelation1.FormattingEnabled = true;
            this.cmbrelation1.Location = new System.Drawing.Point(134, 41);
            this.cmbrelation1.Name = "cmbrelation1";
            this.cmbrelation1.Size = new System.Drawing.Size(121, 21);
            this.cmbrelation1.TabIndex = 5;
            this.cmbrelation1.Tag = "3";
            // 
            // cmbfilter1
            // 
            this.cmbfilter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfilter1.FormattingEnabled = true;
            this.cmbfilter1.Location = new System.Drawing.Point(7, 41);
            this.cmbfilter1.Name = "cmbfilter1";
            this.cmbfilter1.Size = new System.Drawing.Size(121, 21);
            this.cmbfilter1.TabIndex = 4;
            this.cmbfilter1.Tag = "3";
            // 
            // lblOperator
            // 
            this.lblOperator.AutoSize = true;
            this.lblOperator.Location = new System.Drawing.Point(445, 15);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(48, 13);
            this.lblOperator.TabIndex = 3;
            this.lblOperator.Tag = "";
            this.lblOperator.Text = "Operator";
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(259, 15);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(34, 13);
            this.lblValue.TabIndex = 2;
            this.lblValue.Tag = "";
            this.lblValue.Text = "Value";
            // 
            // lblRelation
            // 
            this.lblRelation.AutoSize = true;
            this.lblRelation.Location = new System.Drawing.Point(131, 15);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Size = new System.Drawing.Size(46, 13);
            this.lblRelation.TabIndex = 1;
            this.lblRelation.Tag = "";
            this.lblRelation.Text = "Relation";
            // 
            // lblFilterOn
            // 
            this.lblFilterOn.AutoSize = true;
            this.lblFilterOn.Location = new System.Drawing.Point(7, 15);
            this.lblFilterOn.Name = "lblFilterOn";
            this.lblFilterOn.Size = new System.Drawing.Size(46, 13);
            this.lblFilterOn.TabIndex = 0;
            this.lblFilterOn.Tag = "";
            this.lblFilterOn.Text = "Filter On";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Controls.Add(this.pnl_range);
            this.DetailPanel.Controls.Add(this.pnl_configure);
            this.DetailPanel.Location = new System.Drawing.Point(16, 104);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(828, 375);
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
            this.DetailGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DetailGridView.Size = new System.Drawing.Size(826, 373);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.Tag = "";
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            //
            // Tarij
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "Tarij";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.Tarij_Activated);
            this.Load += new System.EventHandler(this.Tarij_Load);
            this.pnl_configure.ResumeLayout(false);
            this.pnl_configure.PerformLayout();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.pnl_range.ResumeLayout(false);
            this.pnl_range.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
