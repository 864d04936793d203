/*
 * Shows a per-ledger summary for one account group over a date range: the stored opening balance,
 * two transaction totals, and the closing balance split into a credit or a debit column, followed
 * by a totals row. Apply rebuilds the grid's seven fixed columns from the Configure checkboxes,
 * then FillGrid refreshes closing balances for the group and queries each ledger's sums. Two
 * overlay panels, Configure and Range, sit behind the grid until their buttons bring them forward.
 * Their OK buttons copy the choices into private fields that FillGrid reads, then apply again.
 * Static fields let a caller preload the dates and group so that Load applies them at once, and
 * double-clicking a row opens a monthly summary for that ledger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
 #pragma warning  disable 0612
    public partial class GroupSummary: Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {

  #region "Class Level Variable Declaration"
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Shared by every instance. Activated lays out the panels only while this is empty, and
        /// btnclose_Click resets it to empty.
        /// </summary>
        public static string Accessfrom = "";
        const int NO_OF_COLS = 5;
        const int L_NO = 0;
        const int PARTICULAR = 1;
        const int OPENING_BAL = 2;
        const int CREDIT = 3;
        const int DEBIT = 4;
        const int CLOSING_CREDIT_BAL = 5;
        const int CLOSING_DEBIT_BAL = 6;
        /// <summary>
        /// Together with FromDate and toDate, this is a static hand-off that CheckDataAvaliable
        /// reads during Load. When both dates are non-empty, the form fills its inputs from these
        /// fields and applies at once. groupName starts as "" rather than null, so in practice its
        /// null check always passes.
        /// </summary>
        public static string groupName = "";
        public static string FromDate = "";
        public static string toDate = "";
        /// <summary>
        /// Reused scratch buffer for every SQL statement: the group list in Load, the ledger query
        /// and the per-ledger sums in FillGrid, and the temp-table statements in the print routine.
        /// Each use overwrites the previous text.
        /// </summary>
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        /// <summary>
        /// Holds the ledger rows of the last FillGrid run. The per-ledger loop indexes into it by
        /// row number in step with the grid rows.
        /// </summary>
        DataSet ds = new DataSet();
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Separate MDIMain object used only for the toolbar calls UpdateToolbarStatus and
        /// EnableToolbarButtons. The MDI parent cast in the double-click handler is a different
        /// object.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Carries the toolbar and event-manager settings made in Load, such as the main and find
        /// frame names, the main table and the dirty flag.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Saved Configure choices. btnconfigure_Click copies them into the checkboxes and
        /// btnconfigureok writes them back, so edits made on the panel without pressing OK are
        /// discarded the next time it opens.
        /// </summary>
        Boolean bShowOpening = true;
        Boolean bShowTransaction = true;
        Boolean bShowClosing = true;
        /// <summary>
        /// Saved Range rows. Each of the five rows has a filter column, a relation, a value and a
        /// joiner (and/or). btnRangeok_Click stores them, btnrange_Click puts them back into the
        /// controls, and FillGrid turns them into a WHERE fragment. An empty string in the filter,
        /// relation or value of a row means that row is skipped.
        /// </summary>
        string sFilterOn1 = "";
        string sRelation1 = "";
        string sValue1 = "";
        string sOperator1 = "";
        string sFilterOn2 = "";
        string sRelation2 = "";
        string sValue2 = "";
        string sOperator2 = "";
        string sFilterOn3 = "";
        string sRelation3 = "";
        string sValue3 = "";
        string sOperator3 = "";
        string sFilterOn4 = "";
        string sRelation4 = "";
        string sValue4 = "";
        string sOperator4 = "";
        string sFilterOn5 = "";
        string sRelation5 = "";
        string sValue5 = "";
        string sOperator5 = "";
       #endregion
        public GroupSummary()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs each time the form gains focus, including on return from the MonthlySummary child.
        /// It re-lays out the panels when there is no external caller, then resets the toolbar to
        /// add mode with only Print, Exit and Help enabled. Any exception is logged rather than
        /// shown.
        /// </summary>
        private void GroupSummary_Activated(object sender, EventArgs e)
        {
            try {
                // When Accessfrom is set, the layout below is skipped and the designer sizes stay
                // in force. In that case CheckDataAvaliable has already fixed the panel sizes and
                // shown the close button.
                if (Accessfrom == string.Empty || Accessfrom == null)
                {
                    btnclose.Visible = false;
                    CommonObj.CenterMainFrame(HeadingPanel, this, null);
                    // The heading panel is sized from the form width with a fixed margin. A form
                    // 868 wide gives a heading 768 wide, placed 45 from the left and 25 from the
                    // top.
                    HeadingPanel.Width = this.Width - 100;
                    HeadingPanel.Left = 45;
                    HeadingPanel.Top = 25;
                    DetailPanel.Width = HeadingPanel.Width;
                    DetailPanel.Left = HeadingPanel.Left;
                    DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                    // The detail panel sits directly under the heading and fills the remaining
                    // height less 90. A form 534 high with an 82-high heading leaves 362 for the
                    // grid panel.
                    DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
                }
                // This runs after Load, which set KeyPreview to false, so after activation the
                // form previews keys again.
                this.KeyPreview = true;

                // Runs on every activation, so returning from the monthly summary restores this
                // form's toolbar mode and buttons, and builds the grid's columns if none exist yet.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Print,Exit,Help");
                // Columns are built only when the grid has none, so rows filled earlier are kept
                // after activation.
                if (DetailGridView.Columns.Count == 0) ArrangeDetailGrid();
                txtfromdate.SelectAll();
                txttodate.SelectAll();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }
        /// <summary>
        /// Sets up the event manager and the toolbar, locks the form for editing, applies the
        /// colour scheme, hides both overlay panels, and loads the group list. It then defaults the
        /// date range and, if a caller preloaded values, applies them immediately. Errors are
        /// logged through AuditHelper.
        /// </summary>
        private void GroupSummary_Load(object sender, EventArgs e)
        {

            try
            {
                EventMng.mvarMenuName = "mnuEmployee_WorkingDays";
                // The toolbar starts in blank-form mode with printing turned off. Activated later
                // switches it to add mode and enables Print.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                // These are the settings the event manager works from: a clean dirty flag, the
                // control names for the first field and the search grid, the main table with its
                // row id field, and the panel names used as main and find frames.
                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "YearComboBox";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "WorkingDays";
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;

                CommonObj.ApplyColorScheme(this);

                // Both overlay panels sit inside DetailPanel together with the grid. Sending them
                // to the back hides them behind the docked grid until Configure or Range brings
                // one to the front.
                pnl_configure.SendToBack();
                pnl_range.SendToBack();
              
                SetLabelCaption();
                // Groups are filtered by the cached language id and sorted by name, with Gr_No as
                // the value and Name as the display text.
                SSQL = "select Gr_No,Name from Groups Where LngID = " + AppGlobel.Cache["LngId"].ToString() + " Order by Name ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbgroup, SSQL, "Gr_No", "Name", "", 0, "", true);
                // FillGrid treats SelectedIndex 0 as no group chosen, so the default selection
                // starts at index 1.
                if (cmbgroup.Items.Count > 0) cmbgroup.SelectedIndex = 1;
                // From-date defaults to the account-year start date and to-date to today in
                // dd/MM/yyyy, matching the 00/00/0000 mask.
                txtfromdate.Text = ModMain.gDatAccSDate.ToString();
                txttodate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                btnclose.Visible = false;
                // Runs last so that preloaded values from the static fields override the defaults
                // just set.
                CheckDataAvaliable();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }

        /// <summary>
        /// Applies a preloaded group and date range from the static fields, if any. Exceptions are
        /// swallowed without logging.
        /// </summary>
        private void CheckDataAvaliable()
        {
            try {
                // Both static dates must be non-empty. With FromDate and toDate still at their
                // initial "", nothing happens and the form waits for the user to press Apply.
                if(FromDate != string.Empty && toDate != string.Empty && groupName != null)
                {
                    txtfromdate.Text = FromDate;
                    txttodate.Text = toDate;
                    cmbgroup.Text = groupName;
                    // Called with null sender and args. btnapply_Click uses neither, so it
                    // rebuilds the columns and refills the grid just as a button press would.
                    btnapply_Click(null, null);
                    btnclose.Visible = true;
                    // Restores the designer sizes, because the Activated layout is skipped when
                    // Accessfrom is set.
                    HeadingPanel.Size = new Size(828, 82);
                    DetailPanel.Size = new Size(826, 373);
                }
            }
            catch { }
        }
        /// <summary>
        /// Replaces the designer captions of the heading, Configure and Range controls with the
        /// strings for language id 2. For any other language id, the designer's English text stays
        /// in place.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblfromdate.Text = "ÈâÓä¼ Éä";
                lbltodate.Text = "ÈâÓä¼ ÖçËä";
                lblGroup.Text = "ÁçÉ";
                btnapply.Text = "áÑÔ";
                btnconfigure.Text = "ÖëÃI½";
                btnrange.Text = "ÓëïÁ";
                //// Configure Panel
                chkshowopeningbalance.Text = "áâëÍÌäï½ ÏëÔënÖ ÏÈâÕÕç ¬";
                 chkshowtransaction.Text = "ÃýânÂë»×Ì ÏÈâÕÕç ¬";
                 chkshowclosingbalance.Text = "»ÔâëÂäï½ ÏëÔënÖ ÏÈâÕÕç ¬";
                 btnok.Text = "áâë»ë";
                 //// Range Filter
                 btnRangeok.Text = "áâë»ë";
                 lblFilterOn.Text = " Ìâ ÍýÑâÇ";
                 lblRelation.Text = "ÖïÏïË";
                 lblValue.Text = "ã»ïÑÈ";
                 lblOperator.Text = "áâëÍÓëÃÓ";
            }
        }

        /// <summary>
        /// Turns a user value into an SQL numeric literal when it parses as a decimal under the
        /// current culture, writing it back in invariant form. In a culture that uses a comma as
        /// decimal separator, "12,5" becomes 12.5. Text that does not parse is returned quoted with
        /// single quotes doubled, so O'Neil becomes 'O''Neil'.
        /// </summary>
        private static string NumericLiteral(string value)
        {
            decimal number;
            // NumberStyles.Any accepts thousands separators, currency symbols and signs. Under
            // en-US, "1,250.50" parses to 1250.50.
            if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            // Fallback for values the caller judged numeric but decimal.TryParse rejects; they go
            // in as a quoted string instead.
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Builds the ledger rows for the selected group. It refreshes closing balances for the
        /// date range, selects the group's ledgers with the optional Range filter, and for each
        /// ledger sums its transactions of the two To_By kinds within the dates. It then writes one
        /// grid row per ledger, a blank spacer and a totals row. It writes rows by index, so it
        /// relies on ArrangeDetailGrid having just rebuilt an empty grid, as btnapply_Click does.
        /// </summary>
        private void FillGrid()
        {
            //Show Progress Bar Form
            VidyalayaWin.Forms.BasicForm.frmProgressBar ofrmProgressBar = new VidyalayaWin.Forms.BasicForm.frmProgressBar("In Progress...Please Wait...");
            try
            {
                DateTime sdate, EDate;
                double monthbalance, Rmonth, Tmonth;
                double totalOpening = 0, totalRmonth = 0, totalTmonth = 0, clMonth = 0, Amonth = 0;
                DataSet dsAmount = new DataSet();
                string sFilter = "";
                // Index 0 counts as no group. The method returns before the progress bar is shown,
                // and the bar object is left unshown.
                if (cmbgroup.SelectedIndex <= 0) {
                    MessageBox.Show("Please Select group !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
               
                // Progressupdate is called between stages and once per ledger, so the bar advances
                // as the queries run.
                ofrmProgressBar.Show();
                ofrmProgressBar.StartPosition = FormStartPosition.CenterParent;
                ofrmProgressBar.Progressupdate();

                // A blank masked box reads "  /  /". Blank or unparsable text falls back to the
                // account-year start date. The same applies to the end date below, which falls
                // back to the account-year end.
                if (txtfromdate.Text == "  /  /" || !VbFunction.IsDate(txtfromdate.Text))
                {
                    sdate = ModMain.gDatAccSDate;
                }
                else
                {
                    sdate = Convert.ToDateTime(txtfromdate.Text);
                }

                if (txttodate.Text == "  /  /" || !VbFunction.IsDate(txttodate.Text))
                {
                    EDate = ModMain.gDatAccEDate;
                }
                else
                {
                    EDate = Convert.ToDateTime(txttodate.Text);
                }
                // The closing-balance refresh below is the only place sdate and EDate are used.
                // The later sum queries read the text boxes directly and simply leave out a date
                // bound when a box is blank.
                ofrmProgressBar.Progressupdate();
                // this is for closing balance
                modAccount.UpdateClosingBalance(sdate, EDate, CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()), CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 0, cmbgroup.SelectedValue.ToString(), true, false);
               
                ofrmProgressBar.Progressupdate();
                // Ledgers of the chosen group for the current department and account year. The
                // account year is taken from gVarAccountYear with its "Acc :" prefix removed. The
                // statement deliberately ends in "and" so that a filter can follow. Without a
                // filter, the trailing "and" is trimmed further down.
                SSQL = " Select * From Ledgers Where Gr_No = " + cmbgroup.SelectedValue
                    + " And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and";

                // A Range row takes part only when its filter column, relation and value are all
                // non-empty. Its joiner may be empty.
                if (sFilterOn1 != "" && sRelation1 != "" && sValue1 != "")
                {
                    // Values that VbFunction.IsNumeric accepts go through NumericLiteral unquoted.
                    // Otherwise "Like" gets a trailing % for a prefix match, so a row of
                    // Ledgers.Name Like Cash becomes Ledgers.Name Like 'Cash%'. Any other relation
                    // compares against the quoted value.
                    if (VbFunction.IsNumeric(sValue1))
                    {
                        sFilter = sFilter + " " + sFilterOn1 + " " + sRelation1 + " " + NumericLiteral(sValue1) + " " + sOperator1;
                    }
                    else if (sRelation1 == "Like")
                    {
                        sFilter = sFilter + " " + sFilterOn1 + " " + sRelation1 + " '" + sValue1.Replace("'", "''") + "%' " + sOperator1;
                    }
                    else
                    {
                        sFilter = sFilter + " " + sFilterOn1 + " " + sRelation1 + " '" + sValue1.Replace("'", "''") + "' " + sOperator1;
                    }
                }
                // If the fragment does not already end in "and" or "or", an "and" is appended, so
                // a row whose joiner was left empty still joins the next row with AND. After row
                // 1, " Ledgers.Balance > 100 " becomes " Ledgers.Balance > 100 and".
                if (sFilter != "")
                {
                    if (sFilter.Substring(sFilter.Length - 3) != "and" && sFilter.Substring(sFilter.Length - 2) != "or")
                    {
                        sFilter = sFilter + "and";
                    }
                }
                ofrmProgressBar.Progressupdate();
                // Rows 2 to 5 repeat the row 1 pattern, each followed by the same joiner check.
                if (sFilterOn2 != "" && sRelation2 != "" && sValue2 != "")
                {
                    if (VbFunction.IsNumeric(sValue2))
                    {
                        sFilter = sFilter + " " + sFilterOn2 + " " + sRelation2 + " " + NumericLiteral(sValue2) + " " + sOperator2;
                    }
                    else if (sRelation2 == "Like")
                    {
                        sFilter = sFilter + " " + sFilterOn2 + " " + sRelation2 + " '" + sValue2.Replace("'", "''") + "%' " + sOperator2;
                    }
                    else
                    {
                        sFilter = sFilter + " " + sFilterOn2 + " " + sRelation2 + " '" + sValue2.Replace("'", "''") + "' " + sOperator2;
                    }
                }
                if (sFilter != "")
                {
                    if (sFilter.Substring(sFilter.Length - 3) != "and" && sFilter.Substring(sFilter.Length - 2) != "or")
                    {
                        sFilter = sFilter + "and";
                    }
                }
                if (sFilterOn3 != "" && sRelation3 != "" && sValue3 != "")
                {
                    if (VbFunction.IsNumeric(sValue3))
                    {
                        sFilter = sFilter + " " + sFilterOn3 + " " + sRelation3 + " " + NumericLiteral(sValue3) + " " + sOperator3;
                    }
                    else if (sRelation3 == "Like")
                    {
                        sFilter = sFilter + " " + sFilterOn3 + " " + sRelation3 + " '" + sValue3.Replace("'", "''") + "%' " + sOperator3;
                    }
                    else
                    {
                        sFilter = sFilter + " " + sFilterOn3 + " " + sRelation3 + " '" + sValue3.Replace("'", "''") + "' " + sOperator3;
                    }
                }
                if (sFilter != "")
                {
                    if (sFilter.Substring(sFilter.Length - 3) != "and" && sFilter.Substring(sFilter.Length - 2) != "or")
                    {
                        sFilter = sFilter + "and";
                    }
                }

                // Rows 4 and 5 are handled the same way.
                if (sFilterOn4 != "" && sRelation4 != "" && sValue4 != "")
                {
                    if (VbFunction.IsNumeric(sValue4))
                    {
                        sFilter = sFilter + " " + sFilterOn4 + " " + sRelation4 + " " + NumericLiteral(sValue4) + " " + sOperator4;
                    }
                    else if (sRelation4 == "Like")
                    {
                        sFilter = sFilter + " " + sFilterOn4 + " " + sRelation4 + " '" + sValue4.Replace("'", "''") + "%' " + sOperator4;
                    }
                    else
                    {
                        sFilter = sFilter + " " + sFilterOn4 + " " + sRelation4 + " '" + sValue4.Replace("'", "''") + "' " + sOperator4;
                    }
                }
                if (sFilter != "")
                {
                    if (sFilter.Substring(sFilter.Length - 3) != "and" && sFilter.Substring(sFilter.Length - 2) != "or")
                    {
                        sFilter = sFilter + "and";
                    }
                }
                // The join check after rows 1 to 4 means a row may be skipped without breaking the
                // chain. Rows 1 and 3 filled and row 2 empty still give "cond1 and cond3".
                if (sFilterOn5 != "" && sRelation5 != "" && sValue5 != "")
                {
                    if (VbFunction.IsNumeric(sValue5))
                    {
                        sFilter = sFilter + " " + sFilterOn5 + " " + sRelation5 + " " + NumericLiteral(sValue5) + " " + sOperator5;
                    }
                    else if (sRelation5 == "Like")
                    {
                        sFilter = sFilter + " " + sFilterOn5 + " " + sRelation5 + " '" + sValue5.Replace("'", "''") + "%' " + sOperator5;
                    }
                    else
                    {
                        sFilter = sFilter + " " + sFilterOn5 + " " + sRelation5 + " '" + sValue5.Replace("'", "''") + "' " + sOperator5;
                    }
                }
                // After row 5, a trailing "and" or "or" is cut off through CommonObj.Left, so the
                // group does not end on a dangling joiner.
                if (sFilter != "")
                {
                    if (sFilter.Substring(sFilter.Length - 3) == "and") sFilter = CommonObj.Left(sFilter.Trim(), sFilter.Length - 4);
                    if (sFilter.Substring(sFilter.Length - 2) == "or") sFilter = CommonObj.Left(sFilter.Trim(), sFilter.Length - 3);
                }

                // The filter is wrapped in parentheses after the base query's trailing "and". With
                // a filter, the statement reads "... accYear = 'y' and( Ledgers.Name Like
                // 'Cash%')".
                if (sFilter.Length > 0) SSQL = SSQL + "(" + sFilter;
                // These trims only act when there is no filter. In that case SSQL still ends with
                // the base query's "and", which is removed so that ORDER BY follows a complete
                // condition.
                if (SSQL.Substring(SSQL.Length - 3) == "and") SSQL = CommonObj.Left(SSQL.Trim(), SSQL.Length - 4);
                if (SSQL.Substring(SSQL.Length - 2) == "or") SSQL = CommonObj.Left(SSQL.Trim(), SSQL.Length - 3);
                if (sFilter.Length > 0) SSQL += ")";

                // Rows come back in ledOrder order. The grid rows and the later lookups by iLedger
                // follow that order.
                SSQL += " Order By Ledgers.ledOrder";
                
                // When Checknullds rejects the result, the loop is skipped and only the spacer and
                // a totals row of zeros are added.
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    ofrmProgressBar.Progressupdate();
                    // Each ledger costs three sum queries: one for movements before the from-date,
                    // and one each for the two To_By kinds within the range.
                    for (int iLedger = 0; iLedger < ds.Tables[0].Rows.Count; iLedger++)
                    {
                        ofrmProgressBar.Progressupdate();
                        // Sum of this ledger's detail amounts for the department and account year,
                        // with both the header and the detail rows filtered by account year.
                        // ISNULL around SUM yields 0 rather than NULL when nothing matches.
                        SSQL = " Select isnull(Sum(tblTran_Detail.Amount),0) as Amount from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No   "
                            + " And tblTran_Detail.L_No = " + ds.Tables[0].Rows[iLedger]["L_No"].ToString()
                            + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                        // The before-from-date bound is added only when the from-date box holds a
                        // date. A blank box removes the bound, so the sum covers the whole account
                        // year.
                        if (txtfromdate.Text != "  /  /" && VbFunction.IsDate(txtfromdate.Text))
                        {
                            SSQL += " And tblTran.tDate < " + VbFunction.DateToNumber(txtfromdate.Text);
                        }
                        
                        ofrmProgressBar.Progressupdate();
                        dsAmount = DbConnectObj.GetDataSet(SSQL);
                        // monthbalance is the stored Temp_Op_Balance plus the earlier movements. A
                        // stored 1000 with -200 moved before the from-date gives 800. If the sum
                        // result fails Checknullds, the stored opening is used alone.
                        if (CommonObj.Checknullds(dsAmount))
                        {
                            //opening balance
                            monthbalance = CommonObj.checknullDecimal(ds.Tables[0].Rows[iLedger]["Temp_Op_Balance"]) + CommonObj.checknullDecimal(dsAmount.Tables[0].Rows[0][0]);
                        }
                        else {
                            //opening balance
                            monthbalance = CommonObj.checknullDecimal(ds.Tables[0].Rows[iLedger]["Temp_Op_Balance"]);
                        }

                       
                        // Same base sum as above, now restricted to the To_By value cached as
                        // AccountByText and bounded on both sides by the date boxes where they
                        // hold valid dates. DateToNumber turns each date into the number that
                        // tDate is compared against.
                        SSQL = " Select isnull(Sum(tblTran_Detail.Amount),0) as Amount from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No   " 
                            + " And tblTran_Detail.L_No = " + ds.Tables[0].Rows[iLedger]["L_No"].ToString()
                            + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";

                        // this is for getting transaction debit amount total
                        SSQL = SSQL + " And To_By = '" + AppGlobel.Cache["AccountByText"] + "'";

                        if (txtfromdate.Text != "  /  /" && VbFunction.IsDate(txtfromdate.Text))
                        {
                            SSQL += " And tblTran.tDate >= " + VbFunction.DateToNumber(txtfromdate.Text);
                        }
                        if (txttodate.Text != "  /  /" && VbFunction.IsDate(txttodate.Text))
                        {
                            SSQL += " And tblTran.tDate <= " + VbFunction.DateToNumber(txttodate.Text); 
                        }
                        // This aggregate has no GROUP BY, so it always returns one row, and
                        // Rows[0][0] can be read without the Checknullds guard.
                        dsAmount = DbConnectObj.GetDataSet(SSQL);
                        Tmonth = CommonObj.checknullDecimal(dsAmount.Tables[0].Rows[0][0]);

                        ofrmProgressBar.Progressupdate();
                        // Sum for the To_By value cached as AccountToText, with the same date
                        // bounds.
                        SSQL = " Select isnull(Sum(tblTran_Detail.Amount),0) as Amount from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No   "
                            + " And tblTran_Detail.L_No = " + ds.Tables[0].Rows[iLedger]["L_No"].ToString()
                            + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                        // this is for getting transaction credit amount total
                        SSQL = SSQL + " And To_By = '" + AppGlobel.Cache["AccountToText"] + "' ";
                        if (txtfromdate.Text != "  /  /" && VbFunction.IsDate(txtfromdate.Text))
                        {
                            SSQL += " And tblTran.tDate >= " + VbFunction.DateToNumber(txtfromdate.Text); 
                        }
                        if (txttodate.Text != "  /  /" && VbFunction.IsDate(txttodate.Text))
                        {
                            SSQL += " And tblTran.tDate <= " + VbFunction.DateToNumber(txttodate.Text); 
                        }
                        dsAmount = DbConnectObj.GetDataSet(SSQL);
                        // The sign is flipped before display and totalling, so a sum of -500 shows
                        // as 500 and a sum of 500 as -500.
                        Rmonth = -1 * CommonObj.checknullDecimal(dsAmount.Tables[0].Rows[0][0]);
                   
                        // Row iLedger is the row just added, because the grid starts empty and
                        // user-added rows are off. The cells follow ArrangeDetailGrid's fixed
                        // order: 0 is the hidden L_No, 1 the name, 2 the stored opening, 3 the
                        // AccountToText total and 4 the AccountByText total.
                        DetailGridView.Rows.Add();
                        DetailGridView.Rows[iLedger].Cells[0].Value = ds.Tables[0].Rows[iLedger]["L_No"].ToString();
                        DetailGridView.Rows[iLedger].Cells[1].Value = ds.Tables[0].Rows[iLedger]["Name"].ToString();
                        DetailGridView.Rows[iLedger].Cells[2].Value = ds.Tables[0].Rows[iLedger]["Temp_Op_Balance"].ToString();
                        DetailGridView.Rows[iLedger].Cells[3].Value = Rmonth.ToString();
                        DetailGridView.Rows[iLedger].Cells[4].Value = Tmonth.ToString();

                        // Ledgers whose trimmed Type equals the cached AccountCrText put Balance
                        // in column 5 and a dash in column 6. All others do the reverse. Each
                        // balance is added to clMonth or Amonth to match the column it landed in.
                        if (ds.Tables[0].Rows[iLedger]["Type"].ToString().Trim() == AppGlobel.Cache["AccountCrText"].ToString().Trim())
                        {
                            DetailGridView.Rows[iLedger].Cells[5].Value = (ds.Tables[0].Rows[iLedger]["Balance"]).ToString();
                            DetailGridView.Rows[iLedger].Cells[6].Value = "-";
                            clMonth += CommonObj.checknullDecimal(ds.Tables[0].Rows[iLedger]["Balance"]);
                        }
                        else
                        {
                            DetailGridView.Rows[iLedger].Cells[5].Value = "-";
                            DetailGridView.Rows[iLedger].Cells[6].Value = (ds.Tables[0].Rows[iLedger]["Balance"]).ToString();
                            Amonth += CommonObj.checknullDecimal(ds.Tables[0].Rows[iLedger]["Balance"]);
                        }

                        // Running totals of the transaction columns and the stored openings,
                        // written into the last row after the loop.
                        totalRmonth += Rmonth;
                        totalTmonth += Tmonth;
                        totalOpening += CommonObj.checknullDecimal(ds.Tables[0].Rows[iLedger]["Temp_Op_Balance"]);
                  
                    }
                }
                // Two rows are appended: the first stays blank as a visual gap and the second,
                // Rows.Count - 1, carries the totals.
                DetailGridView.Rows.Add();
                DetailGridView.Rows.Add();
                // Both branches write the same label, so the totals caption does not change with
                // language id 2.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[1].Value = "Total : ";
                }
                else
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[1].Value = "Total : ";
                }
              
                // The opening total sums the stored openings shown in column 2.
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = totalOpening;
                // Column totals line up with the ledger rows. clMonth sums the credit-side
                // closings in column 5 and Amonth the debit-side closings in column 6.
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3].Value = totalRmonth;
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = totalTmonth;
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = clMonth;
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[6].Value = Amonth;

                DetailGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.LightBlue;
                this.DetailGridView.EnableHeadersVisualStyles = false;
                DetailGridView.ColumnHeadersDefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);
                // Only the totals row is painted yellow and set in bold. The header style applies
                // to the whole grid.
                DetailGridView.Rows[DetailGridView.Rows.Count-1].DefaultCellStyle.BackColor = Color.Yellow;
                DetailGridView.Rows[DetailGridView.Rows.Count-1].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Bold);
                ofrmProgressBar.Progressupdate();
                // On success the bar is closed here; on an exception the catch block closes it
                // before logging.
                ofrmProgressBar.Close();

            }
            catch (Exception ex)
            {
                ofrmProgressBar.Close();
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);

            }
        }

        /// <summary>
        /// Clears the grid's columns and adds the same seven in the same order every time: lno,
        /// Ledger, op_credit, trans_credit, trans_debit, cl_credit and "Total cl_debit". The
        /// Configure checkboxes only decide whether a column is visible, so FillGrid and the print
        /// routine can always address cells 0 to 6 by index.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                this.DetailGridView.AutoGenerateColumns = false;
                // Every call starts from an empty column set, so repeated Apply or Configure
                // presses never stack duplicate columns.
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn ChkColumn = new DataGridViewCheckBoxColumn();
                
                // Language id 2 uses different header strings for visible columns. Hidden columns
                // keep English headers in both branches.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "lno";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "L NO.";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    // The L_No column is always hidden. It still carries the ledger number that
                    // the double-click handler passes on to MonthlySummary.
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Ledger";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ãÕ½È";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    // Unchecked opening keeps op_credit in the grid but hidden, so cell 2 still
                    // exists for FillGrid to write.
                    if (chkshowopeningbalance.CheckState == CheckState.Checked)
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "op_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "áâë. ÁÑâ";
                        column.ValueType = System.Type.GetType("System.String");
                        DetailGridView.Columns.Add(column);
                    }

                    else
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "op_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Op. Credit";
                        column.ValueType = System.Type.GetType("System.String");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;
                    }

                    // The transaction checkbox toggles both transaction columns together, and the
                    // closing checkbox below does the same for both closing columns.
                    if (chkshowtransaction.CheckState == CheckState.Checked)
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "trans_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Ãýâ. ÁÑâ";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "trans_debit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Ãýâ. éËâÓ";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                    }
                    else
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "trans_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Tran. Credit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "trans_debit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Tran. Debit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                    }

                    if (chkshowclosingbalance.CheckState == CheckState.Checked)
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "cl_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "»Ôâë. ÁÑâ";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);

                        column = new DataGridViewTextBoxColumn();
                        // The debit closing column is named "Total cl_debit", with a space. Code
                        // that looks it up by name has to use that exact string.
                        column.Name = "Total cl_debit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "»Ôâë. éËâÓ";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                    }
                    else
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "cl_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Cl. Credit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "Total cl_debit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Cl. Debit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;
                    }
                }
                else
                {
                    // The English branch mirrors the one above, with English headers whether or
                    // not a column is visible.
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "lno";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "L NO.";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Ledger";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Particulars";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    if (chkshowopeningbalance.CheckState == CheckState.Checked)
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "op_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Op. Credit";
                        column.ValueType = System.Type.GetType("System.String");
                        DetailGridView.Columns.Add(column);
                    }

                    else
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "op_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Op. Credit";
                        column.ValueType = System.Type.GetType("System.String");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;
                    }

                    if (chkshowtransaction.CheckState == CheckState.Checked)
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "trans_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Tran. Credit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "trans_debit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Tran. Debit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                    }
                    else
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "trans_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Tran. Credit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "trans_debit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Tran. Debit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                    }

                    if (chkshowclosingbalance.CheckState == CheckState.Checked)
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "cl_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Cl. Credit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "Total cl_debit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Cl. Debit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                    }
                    else
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "cl_credit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Cl. Credit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "Total cl_debit";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Cl. Debit";
                        column.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;
                    }

                }


                // Cell fonts come from the default font settings and header fonts from the
                // optional font settings in ModMain. This loop runs over all seven columns, hidden
                // ones included.
                for (int iCnt = 0; iCnt < DetailGridView.Columns.Count; iCnt++)
                {
                    DetailGridView.Columns[iCnt].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[iCnt].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                // After the shared Common.ArrangeDatagrid styling, the grid is made read-only with
                // no user row adding, deleting or resizing. With user-added rows off, FillGrid's
                // row indexes match its own Rows.Add calls.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex,false);
            }
        }

        /// <summary>
        /// Validation hook for the event manager. If the body throws, the three clsEventManager
        /// flags are set to cancel, mark as handled and skip the pending action.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Prints the current grid. It first clears this user's rows in tempLedger, then inserts
        /// one row per grid row, and finally opens the group summary report with a selection
        /// formula limited to this user, department, organisation and language.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                DataSet ds = new DataSet();

                // Clearing by addUser first stops rows from an earlier print by the same user from
                // appearing in this report.
                SSQL = "Delete from tempLedger where addUser =  " + AppGlobel.Cache["UserCode"].ToString();
                
                DbConnectObj.GetDataSet(SSQL);
                string StrSelectionFormula = "", rptFileName = "";
                
                // The loop stops one short of Rows.Count, so the totals row that FillGrid adds
                // last is not copied. The blank spacer row before it is copied.
                for (int iRow = 0; iRow < DetailGridView.Rows.Count-1; iRow++)
                {
                    Common.Updatenull(DetailGridView);
                    // The closing column on the side that does not apply holds "-". It is replaced
                    // with 0 before the insert.
                    if (DetailGridView.Rows[iRow].Cells[6].Value.ToString() == null || DetailGridView.Rows[iRow].Cells[6].Value.ToString() == "-")
                    {
                        DetailGridView.Rows[iRow].Cells[6].Value = 0;
                    }
                    if (DetailGridView.Rows[iRow].Cells[5].Value.ToString()== null || DetailGridView.Rows[iRow].Cells[5].Value.ToString() == "-")
                    {
                        DetailGridView.Rows[iRow].Cells[5].Value = 0;
                    }
                    // Column mapping into tempLedger: cell 1 goes to LedgerName, cell 2 to
                    // opening, cell 4 to TranDebit, cell 3 to TranCredit, cell 6 to ClosingDebit
                    // and cell 5 to ClosingCredit. The ledger name is passed through SetQuote.
                    // groupId comes from the selected group.
                    SSQL = (" Insert into tempLedger (orgId,deptId,LedgerName,opening,TranDebit,TranCredit,ClosingDebit,ClosingCredit,groupId,addUser) values ('") + (AppGlobel.Cache["OrgId"].ToString()) + ("','") + (AppGlobel.Cache["DeptId"].ToString()) + ("','") + (CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[1].Value.ToString()))) + ("','") + (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[2].Value.ToString())) + ("','") + (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[4].Value.ToString())) + ("','") + (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[3].Value.ToString())) + ("','") + (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[6].Value.ToString())) + ("','") + (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[5].Value.ToString())) + ("','") + (CommonObj.checknullint(cmbgroup.SelectedValue)) + ("','") + (AppGlobel.Cache["UserCode"].ToString()) + ("')");
                    DbConnectObj.GetDataSet(SSQL);
                }

                // The report file path is built from the report root, the word "Report" with the
                // value of Common.getversion(), a folder named after the upper-cased cached
                // language, and then the report file name.
                rptFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Acc_GroupSummary.rpt";
                // "1 = 1" gives every following clause a leading "and" to attach to.
                StrSelectionFormula = " 1 = 1 ";
                StrSelectionFormula = StrSelectionFormula + " and {organization.lngid} = " + AppGlobel.Cache["LngId"].ToString();
                StrSelectionFormula = StrSelectionFormula + " and {Groups.lngid} = " + AppGlobel.Cache["LngId"].ToString();
                StrSelectionFormula = StrSelectionFormula + " and {tempLedger.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                StrSelectionFormula = StrSelectionFormula + " and {organization.orgId} = " + AppGlobel.Cache["OrgId"].ToString();
                StrSelectionFormula = StrSelectionFormula + " and {tempLedger.addUser} = " + AppGlobel.Cache["UserCode"].ToString();
                // The report form receives the file path and the selection formula and is then
                // shown.
                CrystalReportForm ObjfrmCrystalReport = new CrystalReportForm();
                ObjfrmCrystalReport.GenerateRep(rptFileName, StrSelectionFormula, null, 0, null, null, null, false, false, "");
                ObjfrmCrystalReport.Show();
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex,false);
            }
        }

        /// <summary>
        /// Toolbar Exit handler. It closes the form and leaves the static hand-off fields
        /// untouched, unlike btnclose_Click.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Each time a cell editor appears, the digit-only key handler is detached and then
        /// reattached if the editor is a TextBox. The detach keeps a reused editing control from
        /// getting the handler twice.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }

        /// <summary>
        /// Lets control keys such as Backspace pass and swallows every non-digit keystroke by
        /// marking it handled.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsControl(e.KeyChar)
                    && !Char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }
        
        /// <summary>
        /// Brings the Configure panel to the front and loads its checkboxes from the saved flags.
        /// Then it rebuilds the grid columns from those flags.
        /// </summary>
        private void btnconfigure_Click(object sender, EventArgs e)
        {
            try
            {
                // A FrmCashandbankbook instance is created only so its Width and Height can be
                // read. The panel is centred against that size: a 320 by 122 panel with a 900 by
                // 600 form lands at 290, 239.
                FrmCashandbankbook ObjfrmCashbook1 = new FrmCashandbankbook();

                pnl_configure.Location = new Point(ObjfrmCashbook1.Width / 2 - pnl_configure.Size.Width / 2, ObjfrmCashbook1.Height / 2 - pnl_configure.Size.Height / 2);
                pnl_configure.Anchor = AnchorStyles.None;

                pnl_configure.BringToFront();
                pnl_range.SendToBack();

                // The checkboxes are reset from the saved flags, so changes left unconfirmed on a
                // previous visit are undone.
                chkshowclosingbalance.Checked = bShowClosing;
                chkshowopeningbalance.Checked = bShowOpening;
                chkshowtransaction.Checked = bShowTransaction;

                // Rebuilding the columns here clears the existing columns before the user
                // confirms.
                ArrangeDetailGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }

        /// <summary>
        /// Opens the Range panel. It refills the combo lists, centres the panel the same way as
        /// Configure, and restores the five saved rows into the controls.
        /// </summary>
        private void btnrange_Click(object sender, EventArgs e)
        {

            try
            {
                // fillcombo clears and repopulates every list, so it has to run before the saved
                // text is restored below. Otherwise the restored selections would be lost.
                fillcombo();

                FrmCashandbankbook ObjfrmCashbook1 = new FrmCashandbankbook();
                pnl_range.Location = new Point(ObjfrmCashbook1.Width / 2 - pnl_range.Size.Width / 2, ObjfrmCashbook1.Height / 2 - pnl_range.Size.Height / 2);
                pnl_range.Anchor = AnchorStyles.None;
                pnl_range.BringToFront();
                pnl_configure.SendToBack();

                // With DropDownList combos, setting Text selects the item whose text matches. A
                // saved empty string matches the blank first item in each list.
                cmbfilter1.Text = sFilterOn1;
                cmbrelation1.Text = sRelation1;
                txtvalue1.Text = sValue1;
                cmboprtator1.Text = sOperator1;
                cmbfilter2.Text = sFilterOn2;
                cmbrelation2.Text = sRelation2;
                txtvalue2.Text = sValue2;
                cmboprtator2.Text = sOperator2;
                cmbfilter3.Text = sFilterOn3;
                cmbrelation3.Text = sRelation3;
                txtvalue3.Text = sValue3;
                cmboprtator3.Text = sOperator3;
                cmbfilter4.Text = sFilterOn4;
                cmbrelation4.Text = sRelation4;
                txtvalue4.Text = sValue4;
                cmboprtator4.Text = sOperator4;
                cmbfilter5.Text = sFilterOn5;
                cmbrelation5.Text = sRelation5;
                txtvalue5.Text = sValue5;
                cmboprtator5.Text = sOperator5;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }

        /// <summary>
        /// Confirms the Configure panel. It saves the three checkbox states, hides the panel and
        /// re-applies, so the grid is refilled with the new column visibility.
        /// </summary>
        private void btnconfigureok(object sender, EventArgs e)
        {
            try
            {
                bShowClosing = chkshowclosingbalance.Checked;
                bShowOpening = chkshowopeningbalance.Checked;
                bShowTransaction = chkshowtransaction.Checked;

                pnl_configure.SendToBack();
                ArrangeDetailGrid();
                // btnapply_Click rebuilds the columns again and then fills. That reproduces the
                // grid that FillGrid alone could not, since its rows were cleared with the
                // columns.
                btnapply_Click(sender, e);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }

        /// <summary>
        /// Confirms the Range panel. It copies every row's controls into the saved fields, even
        /// empty ones, hides the panel and re-applies so FillGrid uses the new filter.
        /// </summary>
        private void btnRangeok_Click(object sender, EventArgs e)
        {

            try
            {
                sFilterOn1 = cmbfilter1.Text;
                sRelation1 = cmbrelation1.Text;
                sValue1 = txtvalue1.Text;
                sOperator1 = cmboprtator1.Text;

                sFilterOn2 = cmbfilter2.Text;
                sRelation2 = cmbrelation2.Text;
                sValue2 = txtvalue2.Text;
                sOperator2 = cmboprtator2.Text;

                sFilterOn3 = cmbfilter3.Text;
                sRelation3 = cmbrelation3.Text;
                sValue3 = txtvalue3.Text;
                sOperator3 = cmboprtator3.Text;

                sFilterOn4 = cmbfilter4.Text;
                sRelation4 = cmbrelation4.Text;
                sValue4 = txtvalue4.Text;
                sOperator4 = cmboprtator4.Text;

                sFilterOn5 = cmbfilter5.Text;
                sRelation5 = cmbrelation5.Text;
                sValue5 = txtvalue5.Text;
                sOperator5 = cmboprtator5.Text;
                pnl_range.SendToBack();
                // Empty filter, relation or value fields make FillGrid skip that row, so clearing
                // a row's combos removes it from the next query.
                btnapply_Click(sender, e);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }

        /// <summary>
        /// Public so another form can trigger a refresh. It rebuilds the seven columns and then
        /// refills the rows. The order matters because FillGrid writes by row index into an empty
        /// grid.
        /// </summary>
        public void btnapply_Click(object sender, EventArgs e)
        {
            try
            {
                ArrangeDetailGrid();
                FillGrid();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }

        /// <summary>
        /// Resets the Range combos to fixed lists. Each list starts with a blank entry so a row can
        /// be left empty, and the three kinds of list are identical across all five rows.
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


                //Filter On Combo
                cmbfilter1.Items.Add("");
                // These filter-on entries are table-qualified Ledgers columns, and FillGrid places
                // the chosen one straight into the WHERE clause.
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

                //Relation Combo
                cmbrelation1.Items.Add("");
                // Relations are spliced into SQL as written. "Like" is the only one that gets the
                // trailing % for a prefix match, and only for values IsNumeric rejects.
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



                //Operator Combo
                cmboprtator1.Items.Add("");
                // The joiner links a row to the next one. If it is blank, FillGrid substitutes
                // "and"; a trailing one after the last row is removed.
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
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }

        /// <summary>
        /// Opens MonthlySummary for the double-clicked ledger as an MDI child. It passes the name
        /// as the title, the hidden L_No as the title's Tag, and the date range. It also records
        /// that this form should stay open behind the child.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try {
                // Only a non-empty grid is checked. A header double-click gives RowIndex -1, the
                // row lookup throws, and the catch block logs it.
                if (DetailGridView.Rows.Count > 0)
                {
                    MonthlySummary ofrmChild = new MonthlySummary();
                    // The RemainOpen settings name this form and fmNoAction mode for the child to
                    // return to.
                    ModMain.RemainOpen = true;
                    ModMain.RemainChildName = "GroupSummary";
                    ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                    CommonObj.ApplyColorScheme(ofrmChild);
                    // The spacer and totals rows have no L_No, so their Tag becomes whatever
                    // checknullstring returns for an empty cell.
                    ofrmChild.lblTitle.Text = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[1].Value);
                    ofrmChild.lblTitle.Tag = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value);
                    // A fully typed masked date is ten characters. A blank box reads "  /  /"
                    // (six), so anything of nine characters or fewer falls back to the current
                    // date and time.
                    ofrmChild.mDatSdate = DateTime.Parse( txtfromdate.Text.Length > 9?  txtfromdate.Text : DateTime.Now.ToString());
                    ofrmChild.mDatEDate = DateTime.Parse(txttodate.Text.Length > 9 ? txttodate.Text: DateTime.Now.ToString());
                    // The child shares this form's MDI parent, and its caption label is set on
                    // that parent according to the cached language id.
                    ofrmChild.MdiParent = this.ParentForm;
                    MDIMain.ChildForm = ofrmChild;
                      if(AppGlobel.Cache["LngId"].ToString()=="2")
                      {
                          ((MDIMain)MdiParent).CurrentUILabel.Text = "ÑïÉÔä ÖÑÓä";
                        }
                        else
                      {
                          ((MDIMain)MdiParent).CurrentUILabel.Text = "Monthly Summary";
                      }
                    // The title font is set after Show, from the default font settings.
                    ofrmChild.Show();
                    ofrmChild.lblTitle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, string.Format("{0}", System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }

        /// <summary>
        /// Clears Accessfrom, FromDate and toDate so a later instance neither auto-applies nor
        /// skips the Activated layout, then closes. groupName is left as it was.
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {
            try
            {
                GroupSummary.Accessfrom = "";
                GroupSummary.FromDate = "";
                GroupSummary.toDate = "";
                this.Close();
            }
            catch { }
        }

#pragma warning restore 0612
    }
}
