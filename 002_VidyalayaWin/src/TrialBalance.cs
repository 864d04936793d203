/*
 * Shows a trial balance for the current department and account year: one grid row per ledger with
 * its group, main group, opening, debit, credit and closing amounts, then a total row and a row
 * for the difference in opening balances. Apply is the main path: ArrangeDetailGrid rebuilds the
 * columns, then FillGrid refreshes balances for the chosen dates, builds a SQL query from up to
 * five saved filters and fills the grid. The Configure and Range panels sit behind the grid inside
 * DetailPanel and are shown by bringing them to the front. Their OK buttons copy the choices into
 * form fields and run Apply again. Printing copies the grid into tempTrialBalance under the user
 * code and opens a report on those rows, and double-clicking a row opens a stock or group form for
 * it.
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
    public partial class TrialBalance : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// FillGrid rebuilds this text from scratch on every run, starting with the base SELECT.
        /// EventMng_PrintReport declares its own local SSQL, so printing leaves this field alone.
        /// </summary>
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;

        /// <summary>
        /// Holds the result of FillGrid's ledger query and is replaced on each run.
        /// </summary>
        DataSet ds = new DataSet();
        private List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
        /// <summary>
        /// Every database call in this form goes through this object: the delete, the empty-schema
        /// select and InsertDT while printing, and the main query in FillGrid.
        /// </summary>
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance, used here only for UpdateToolbarStatus and
        /// EnableToolbarButtons. The active form mode itself is kept in the static
        /// MDIMain.mvarActiveFormMode.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        /// <summary>
        /// Set up once in TrialBalance_Load with the menu name, table, id field and the names of
        /// the heading and detail panels.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// These hold the last Configure choices that were confirmed with OK. btnconfigure_Click
        /// copies them into the check boxes and btnconfigureok copies them back, so unconfirmed
        /// ticks are overwritten the next time the panel opens. ArrangeDetailGrid reads the check
        /// boxes, not these fields.
        /// </summary>
        bool bShowOpening = true;
        bool bShowTransaction = true;
        bool bShowClosing = true;

        /// <summary>
        /// Grid column positions in the order ArrangeDetailGrid adds them. The methods below index
        /// cells with the same literal numbers, for example Cells[8] for the closing balance.
        /// </summary>
        const int NO_OF_COLS = 8;
        /// <summary>
        /// Positions 0 and 1 are hidden id columns. Print and double-click still read them.
        /// </summary>
        const int L_NO = 0;
        const int Gr_No = 1;
        const int ACCOUNT_NAME = 2;
        const int GROUP_NAME = 3;
        const int MAIN_GROUP = 4;
        /// <summary>
        /// Positions 5 to 8 hold the four amounts. The configure options only hide these columns,
        /// so the positions stay the same.
        /// </summary>
        const int OPENING_BAL = 5;
        const int DEBIT = 6;
        const int CREDIT = 7;
        const int CLOSING_BAL = 8;

        #region "Declare Public Variables"
        /// <summary>
        /// Running sums that FillGrid builds in its row loop and writes to the total row.
        /// Credit-type ledgers add to the credit pair and all other ledgers add to the debit pair.
        /// FillGrid sets all four back to zero when it finishes, so the next run starts clean.
        /// </summary>
        double mDblCreditAmt = 0;
        double mDblDebitAmt = 0;
        double mDblCreditOpening = 0;
        double mDblDebitOpening = 0;
        #endregion
        public TrialBalance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form becomes active. It lays out the two panels against the current
        /// form size, switches the shared toolbar to add mode with AddSave, Print and EditRevert
        /// enabled, and builds the grid columns if there are none yet.
        /// </summary>
        private void TrialBalance_Activated(object sender, EventArgs e)
        {
            try
            {
                // The explicit width, left and top set below are applied after CenterMainFrame
                // returns, so they are what finally positions HeadingPanel.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Worked example: a form 900 wide and 560 high, with HeadingPanel 75 tall, gives
                // HeadingPanel a width of 800 at (45, 25). DetailPanel then starts at top 100 with
                // the same width and gets a height of 560 − 75 − 90 = 395.
                HeadingPanel.Width = this.Width - 100;
                HeadingPanel.Left = 45;
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // Load turns KeyPreview off and activation turns it back on. From the first
                // activation onward the form sees key presses before its controls.
                KeyPreview = true;
                // The mode is a static shared with the MDI parent, so whichever child was
                // activated last decides the toolbar state.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                // Columns are built only when the grid has none, so activating the form again
                // keeps the rows already shown. Apply and Configure OK rebuild the columns
                // themselves.
                if (DetailGridView.Columns.Count == 0)
                    ArrangeDetailGrid();
                // Both date boxes get their text selected. Only the box that has focus shows the
                // selection.
                txtfromdate.SelectAll();
                txttodate.SelectAll();
            }
            catch (Exception ex)
            {
                // Errors in this form's handlers are written to the audit log and then swallowed,
                // so the form stays open and the user sees no message.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        #region "Declare String Filter"

        /// <summary>
        /// Five saved filter rows from the Range panel, each holding a column, a relation, a value
        /// and a joining operator. btnRangeok_Click fills them, btnrange_Click shows them again,
        /// and FillGrid turns each complete row into a WHERE condition.
        /// </summary>
        string sFilterOn1 = "";
        /// <summary>
        /// A filter row counts only when its column, relation and value are all non-empty. The
        /// operator may be left empty, and FillGrid then joins with "and".
        /// </summary>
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


        /// <summary>
        /// The fifth row's operator is used differently from the others, because FillGrid strips a
        /// trailing "and" or "or" from the end of the whole filter.
        /// </summary>
        string sFilterOn5 = "";
        string sRelation5 = "";
        string sValue5 = "";
        string sOperator5 = "";

        #endregion

        /// <summary>
        /// Runs once when the form loads. It configures the event manager, locks editing, applies
        /// colours, hides both pop-up panels behind the grid, sets captions and fills in default
        /// dates and the sort choice.
        /// </summary>
        private void TrialBalance_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_WorkingDays";

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "YearComboBox";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "WorkingDays";
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";

                // The edit lock is applied before the colour scheme and captions.
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                // DetailGridView fills DetailPanel, so sending the panels to the back hides them
                // behind it until Configure or Range brings one forward.
                pnl_configure.SendToBack();
                pnl_range.SendToBack();
                SetLabelCaption();
                // The from date starts at the account start date kept in ModMain. The to date
                // starts at today, written as dd/MM/yyyy to fit the 00/00/0000 mask.
                txtfromdate.Text = ModMain.gDatAccSDate.ToString();
                txttodate.Text =DateTime.Now.ToString("dd/MM/yyyy");
                // FillGrid reads SelectedIndex, not the text. Index 1 ("Ledger") sorts by
                // Ledgers.ledOrder, and anything else sorts by Groups.grpOrder, including an index
                // of −1 when the typed text matches no item.
                cmborderby.Items.Clear();
                cmborderby.Items.Add("Group");
                cmborderby.Items.Add("Ledger");
                cmborderby.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When the cached LngId is "2", replaces the designer's English captions with the strings
        /// shown. For any other value the designer text stays.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblfromdate.Text = "ÈâÓä¼ Éä";
                lbltodate.Text = "ÈâÓä¼ ÖçËä";
                lblorderby.Text = "Ìâ ÍýÑâÇë";
                btnapply.Text = "áÑÔ";
                btnconfigure.Text = "ÖëÃI½";
                btnrange.Text = "ÓëïÁ";
                chkshowopeningbalance.Text = "áâëÍÌäï½ ÏëÔënÖ ÏÈâÕÕç ¬";
                chkshowtransaction.Text = "ÃýânÂë»×Ì ÏÈâÕÕç ¬";
                chkshowclosingbalance.Text = "»ÔâëÂäï½ ÏëÔënÖ ÏÈâÕÕç ¬";
                btnok.Text = "áí»ë";
                lblFilterOn.Text = "Ìâ ÍýÑâÇë";
                lblRelation.Text = "ÖïÏïË";
                lblValue.Text = "ã»ïÑÈ";
                lblOperator.Text = "áâëÍÓëÃÓ";
                btnRangeok.Text = "áí»ë";
                chkSupressZero.Text = "×çnÒ Õ½ÓÌä";
            }
        }
        public void EventMng_Validate()
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Writes the current grid into tempTrialBalance under the user's code and opens the
        /// Acc_TrialBalance Crystal report restricted to that user. Rows this user stored earlier
        /// are deleted first, so repeated prints don't pile up. Rows of other users are untouched.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                DataSet dsTemp = new DataSet();
                string SSQL = "";
                string ReportName = "";
                string SelectionFormula = "";

                // The user code is joined into the SQL unquoted, so this delete, and the report
                // formula below, depend on it being a numeric value.
                DbConnectObj.GetDataSet("Delete from tempTrialBalance where addUser = " + AppGlobel.Cache["UserCode"].ToString());
                // The "Where 1 = 0" condition returns no rows. The result is an empty DataTable
                // with tempTrialBalance's columns, which is filled in memory.
                SSQL = "select " +
                       " deptId, orgId, LedgerId, LedgerName, GroupName, MainGroupName, opening, TranDebit, TranCredit, ClosingDebit, ClosingCredit, groupId, closingBalance, Type, ADDUSER " +
                       " from tempTrialBalance Where 1 = 0 ";
                dsTemp = DbConnectObj.GetDataSet(SSQL);
                // Walks every grid row, including the blank spacer, total and difference rows that
                // FillGrid adds at the end.
                for (int iRow = 0; iRow <= DetailGridView.Rows.Count - 1; iRow++)
                {
                    // Common.Updatenull receives the whole grid on every pass, before the cell
                    // checks for this row.
                    Common.Updatenull(DetailGridView);
                    // Empty amount and id cells become "0", and empty group and main-group names
                    // become "", so the ToString calls below have a value to convert. For example,
                    // a spacer row is stored with opening, TranDebit, TranCredit and ClosingCredit
                    // all "0".
                    if (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[5].Value) == "") DetailGridView.Rows[iRow].Cells[5].Value = "0";
                    if (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[6].Value) == "") DetailGridView.Rows[iRow].Cells[6].Value = "0";
                    if (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[7].Value) == "") DetailGridView.Rows[iRow].Cells[7].Value = "0";
                    if (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[8].Value) == "") DetailGridView.Rows[iRow].Cells[8].Value = "0";
                    if (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[0].Value) == "") DetailGridView.Rows[iRow].Cells[0].Value = "0";
                    if (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[1].Value) == "") DetailGridView.Rows[iRow].Cells[1].Value = "0";
                    if (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[3].Value) == "") DetailGridView.Rows[iRow].Cells[3].Value = "";
                    if (CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[4].Value) == "") DetailGridView.Rows[iRow].Cells[4].Value = "";


                    // Each pass adds an empty row, writes the fields through Rows[0], accepts the
                    // changes and hands the whole dataset to InsertDT.
                    dsTemp.Tables[0].Rows.Add(new object[] { });
                    dsTemp.Tables[0].Rows[0]["orgId"] = AppGlobel.Cache["OrgId"].ToString();
                    dsTemp.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                    dsTemp.Tables[0].Rows[0]["Ledgerid"] = DetailGridView.Rows[iRow].Cells[0].Value.ToString();
                    dsTemp.Tables[0].Rows[0]["groupId"] = DetailGridView.Rows[iRow].Cells[1].Value.ToString();
                    dsTemp.Tables[0].Rows[0]["LedgerName"] = DetailGridView.Rows[iRow].Cells[2].Value.ToString();
                    dsTemp.Tables[0].Rows[0]["GroupName"] = DetailGridView.Rows[iRow].Cells[3].Value.ToString();
                    dsTemp.Tables[0].Rows[0]["MainGroupName"] = DetailGridView.Rows[iRow].Cells[4].Value.ToString();
                    // Grid cell 5 (opening), cells 6 and 7 (transaction debit and credit) and cell
                    // 8 (closing) map to opening, TranDebit, TranCredit and ClosingCredit.
                    dsTemp.Tables[0].Rows[0]["opening"] = DetailGridView.Rows[iRow].Cells[5].Value.ToString();
                    dsTemp.Tables[0].Rows[0]["TranDebit"] = DetailGridView.Rows[iRow].Cells[6].Value.ToString();
                    dsTemp.Tables[0].Rows[0]["TranCredit"] = DetailGridView.Rows[iRow].Cells[7].Value.ToString();
                    // ClosingDebit, closingBalance and Type are never assigned here.
                    dsTemp.Tables[0].Rows[0]["ClosingCredit"] = DetailGridView.Rows[iRow].Cells[8].Value.ToString();
                    dsTemp.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                    dsTemp.Tables[0].AcceptChanges();
                    DbConnectObj.InsertDT(dsTemp, "tempTrialBalance");
                }


                // The path is built as report path + "Report" + version + "\" + upper-cased
                // language + "\Acc_TrialBalance.rpt". For example, "Rpt\" with version "2" and
                // language "eng" gives Rpt\Report2\ENG\Acc_TrialBalance.rpt.
                ReportName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "Acc_TrialBalance" + ".rpt";
                // For user code 15 the formula reads "1 = 1  and {tempTrialBalance.adduser} = 15".
                // The report then shows only the rows inserted above.
                SelectionFormula = "1 = 1 ";
                SelectionFormula = SelectionFormula + " and {tempTrialBalance.adduser} = " + AppGlobel.Cache["UserCode"].ToString();
                var FrmObj = new CrystalReportForm();
                FrmObj.GenerateRep(ReportName, SelectionFormula, null, 0, null, null, null, false, false, "");
                // The report form is shown without a modal wait, so this method returns while the
                // report stays open.
                FrmObj.Show();

            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Closes the form through the event manager's exit callback.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }


        /// <summary>
        /// Refreshes balances for the chosen period, queries all ledgers for the department,
        /// account year and language that pass the saved filters, and appends one grid row per
        /// ledger, then a total row and an opening-difference row. Row positions count from 0, so
        /// the grid must be empty first, which is why callers run ArrangeDetailGrid before this.
        /// Clearing all columns removes all rows.
        /// </summary>
        private void FillGrid()
        {
            // The progress form opens before the try block. Both the normal path and the catch
            // close it, so an error does not leave it on screen.
            var FrmObj = new VidyalayaWin.Forms.BasicForm.frmProgressBar("In Progress...Please Wait...");
            FrmObj.Show();
            FrmObj.StartPosition = FormStartPosition.CenterParent;
            FrmObj.Progressupdate();
            try
            {
                DateTime dFromDate;
                DateTime dToDate;
                int i;
                double Tempamt = 0;
                double debitamt = 0;
                double creditamt = 0;
                string strprm = "";


                // An untouched mask reads "  /  /" and falls back to the account start date. Any
                // text that isn't a date does the same.
                if (txtfromdate.Text == "  /  /" | Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txtfromdate.Text) == false)
                {
                    dFromDate = ModMain.gDatAccSDate;
                }
                else
                {
                    // The masked text is parsed with Convert.ToDateTime, which uses the current
                    // culture's day and month order.
                    dFromDate = Convert.ToDateTime(txtfromdate.Text);
                }

                // A blank or invalid to date falls back to the account end date, not to today.
                if (txttodate.Text == "  /  /" | Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txttodate.Text) == false)
                {
                    dToDate = ModMain.gDatAccEDate;
                }
                else
                {
                    dToDate = Convert.ToDateTime(txttodate.Text);
                }
                FrmObj.Progressupdate();
                // Balances are recomputed for the period, department and account year before the
                // query reads Balance and Temp_Op_Balance from Ledgers. The year is
                // gVarAccountYear with "Acc :" removed and trimmed, so "Acc : ABC" becomes "ABC".
                modAccount.UpdateClosingBalance(dFromDate, dToDate, CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()),
                CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 0, "", true, false);
                FrmObj.Progressupdate();

                // The base query joins main group to group (Mno = MGroup) and group to ledger
                // (Gr_No), limits ledgers to the cached department and year and both group tables
                // to the cached language, and wraps every column in isnull. It ends with "and",
                // ready for a filter, and the steps further down remove that "and" when no filter
                // is added.
                SSQL = " SELECT isnull(Temp_Op_Balance,0) as Temp_Op_Balance,isnull(Ledgers.L_No,0) as L_No, isnull(Ledgers.Name,'') as Name, isnull(Ledgers.Balance,0) as Balance, isnull(Ledgers.Type,'') as Type,isnull(Groups.Gr_No,0) as Gr_No,isnull(Op_Balance,0) as Op_Balance,  isnull(Groups.Name,'') AS GName, isnull(MGroup.Name,'') AS MGName " +
             " FROM MGroup, Groups, Ledgers " +
             " WHERE MGroup.Mno = Groups.MGroup " +
            " And Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" +
            CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Groups.LngId = " + AppGlobel.Cache["LngId"].ToString() + " and MGroup.LngId = " + AppGlobel.Cache["LngId"].ToString() + " And Groups.Gr_No = Ledgers.Gr_No and";
                FrmObj.Progressupdate();

                // Numeric values go in unquoted. "Like" gets a quoted value with a trailing %.
                // Other relations get a quoted value, and in every quoted value each single quote
                // is doubled. For example, Name Like Cash with operator "and" adds " Ledgers.Name
                // Like 'Cash%' and". Balance > 500 with operator "or" adds " Ledgers.Balance > 500
                // or".
                if (sFilterOn1 != "" && sRelation1 != "" && sValue1 != "")
                {
                    if (Brimeria.VidyalayaWinFramework.VbFunction.IsNumeric(sValue1) == true)
                    {
                        strprm = strprm + " " + sFilterOn1 + " " + sRelation1 + " " + sValue1 + " " + sOperator1;
                    }
                    else
                    {
                        if (sRelation1 == "Like")
                        {
                            strprm = strprm + " " + sFilterOn1 + " " + sRelation1 + " '" + sValue1.Replace("'", "''") + "%' " + sOperator1;
                        }
                        else
                        {
                            strprm = strprm + " " + sFilterOn1 + " " + sRelation1 + " '" + sValue1.Replace("'", "''") + "' " + sOperator1;
                        }
                    }
                }

                // After each filter, "and" is added unless the text already ends in "and" or "or".
                // For example, " Ledgers.L_No = 5 " with no operator becomes " Ledgers.L_No = 5
                // and", so the next filter is joined with "and".
                if (strprm != "")
                {
                    if (strprm.Substring(strprm.Length - 3) != "and" && strprm.Substring(strprm.Length - 2) != "or")
                    {
                        strprm = strprm + "and";
                    }
                }
                FrmObj.Progressupdate();
                // Filters 2 to 5 repeat filter 1's quoting rules. A partly filled row is skipped
                // without affecting the rows around it.
                if (sFilterOn2 != "" && sRelation2 != "" && sValue2 != "")
                {
                    if (Brimeria.VidyalayaWinFramework.VbFunction.IsNumeric(sValue2) == true)
                    {
                        strprm = strprm + " " + sFilterOn2 + " " + sRelation2 + " " + sValue2 + " " + sOperator2;
                    }
                    else
                    {
                        if (sRelation2 == "Like")
                        {
                            strprm = strprm + " " + sFilterOn2 + " " + sRelation2 + " '" + sValue2.Replace("'", "''") + "%' " + sOperator2;
                        }
                        else
                        {
                            strprm = strprm + " " + sFilterOn2 + " " + sRelation2 + " '" + sValue2.Replace("'", "''") + "' " + sOperator2;
                        }
                    }
                }

                if (strprm != "")
                {
                    if (strprm.Substring(strprm.Length - 3) != "and" && strprm.Substring(strprm.Length - 2) != "or")
                    {
                        strprm = strprm + "and";
                    }
                }

                if (sFilterOn3 != "" && sRelation3 != "" && sValue3 != "")
                {
                    if (Brimeria.VidyalayaWinFramework.VbFunction.IsNumeric(sValue3) == true)
                    {
                        strprm = strprm + " " + sFilterOn3 + " " + sRelation3 + " " + sValue3 + " " + sOperator3;
                    }
                    else
                    {
                        if (sRelation3 == "Like")
                        {
                            strprm = strprm + " " + sFilterOn3 + " " + sRelation3 + " '" + sValue3.Replace("'", "''") + "%' " + sOperator3;
                        }
                        else
                        {
                            strprm = strprm + " " + sFilterOn3 + " " + sRelation3 + " '" + sValue3.Replace("'", "''") + "' " + sOperator3;
                        }
                    }
                }
                if (strprm != "")
                {
                    if (strprm.Substring(strprm.Length - 3) != "and" && strprm.Substring(strprm.Length - 2) != "or")
                    {
                        strprm = strprm + "and";
                    }
                }

                if (sFilterOn4 != "" && sRelation4 != "" && sValue4 != "")
                {
                    if (Brimeria.VidyalayaWinFramework.VbFunction.IsNumeric(sValue4) == true)
                    {
                        strprm = strprm + " " + sFilterOn4 + " " + sRelation4 + " " + sValue4 + " " + sOperator4;
                    }
                    else
                    {
                        if (sRelation4 == "Like")
                        {
                            strprm = strprm + " " + sFilterOn4 + " " + sRelation4 + " '" + sValue4.Replace("'", "''") + "%' " + sOperator4;
                        }
                        else
                        {
                            strprm = strprm + " " + sFilterOn4 + " " + sRelation4 + " '" + sValue4.Replace("'", "''") + "' " + sOperator4;
                        }
                    }
                }
                if (strprm != "")
                {
                    if (strprm.Substring(strprm.Length - 3) != "and" && strprm.Substring(strprm.Length - 2) != "or")
                    {
                        strprm = strprm + "and";
                    }
                }
                FrmObj.Progressupdate();
                // Filter 5 has no "and" step after it, so whatever it ends with, its own operator
                // or a space, is handled by the clean-up just below.
                if (sFilterOn5 != "" && sRelation5 != "" && sValue5 != "")
                {
                    if (Brimeria.VidyalayaWinFramework.VbFunction.IsNumeric(sValue5) == true)
                    {
                        strprm = strprm + " " + sFilterOn5 + " " + sRelation5 + " " + sValue5 + " " + sOperator5;
                    }
                    else
                    {
                        if (sRelation5 == "Like")
                        {
                            strprm = strprm + " " + sFilterOn5 + " " + sRelation5 + " '" + sValue5.Replace("'", "''") + "%' " + sOperator5;
                        }
                        else
                        {
                            strprm = strprm + " " + sFilterOn5 + " " + sRelation5 + " '" + sValue5.Replace("'", "''") + "' " + sOperator5;
                        }
                    }
                }

                // Removes a trailing connector. Length is measured before Trim drops the single
                // leading space, so cutting 4 removes exactly "and". For example, " Ledgers.L_No =
                // 5 and" (21 characters) becomes "Ledgers.L_No = 5 ". The "or" check then runs on
                // the shortened text and cuts 3 in the same way.
                if (strprm != "")
                {
                    if (strprm.Substring(strprm.Length - 3) == "and")
                        strprm = Left(strprm.Trim(), strprm.Length - 4);

                    if (strprm.Substring(strprm.Length - 2) == "or")
                        strprm = Left(strprm.Trim(), strprm.Length - 3);
                }
                // Adds the filters in parentheses after the base "and". Without filters the base
                // query's own trailing " and" is cut just below. With filters, the text ends, for
                // example, "Gr_No = Ledgers.Gr_No and(Ledgers.L_No = 5 )".
                if (strprm.Length > 0)
                    SSQL = SSQL + "(" + strprm;

                if (SSQL.Substring(SSQL.Length - 3) == "and")
                    SSQL = Left(SSQL.Trim(), SSQL.Length - 4);

                if (SSQL.Substring(SSQL.Length - 2) == "or")
                    SSQL = Left(SSQL.Trim(), SSQL.Length - 3);

                if (strprm.Length > 0)
                    SSQL = SSQL + ")";

                // Only index 1 sorts by ledger order. Every other selection sorts by group order.
                if (cmborderby.SelectedIndex == 1)
                {
                    SSQL = SSQL + " Order By Ledgers.ledOrder ";
                }
                else
                {
                    SSQL = SSQL + " Order By Groups.grpOrder ";
                }
                FrmObj.Progressupdate();
                ds = DbConnectObj.GetDataSet(SSQL);
                // k is the next grid row to fill. It advances only for rows that pass the zero
                // check, so grid rows and dataset rows can drift apart.
                int k = 0;
                FrmObj.Progressupdate();


                // A ledger is shown when Balance, Op_Balance or Temp_Op_Balance is non-zero, or
                // whenever the suppress-zero box is unticked. A ledger with all three at zero
                // appears only when the box is clear.
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Balance"]) != 0 ||
                        CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Op_Balance"]) != 0 ||
                        CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Temp_Op_Balance"]) != 0 ||
                        chkSupressZero.Checked == false)
                    {
                        FrmObj.Progressupdate();
                        DetailGridView.Rows.Add();
                        DetailGridView.Rows[k].Cells[0].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["L_No"].ToString());
                        DetailGridView.Rows[k].Cells[1].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Gr_No"].ToString());
                        DetailGridView.Rows[k].Cells[2].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Name"].ToString());
                        DetailGridView.Rows[k].Cells[3].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["GName"].ToString());
                        DetailGridView.Rows[k].Cells[4].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["MGName"].ToString());
                        // Cell 5 shows Temp_Op_Balance as the opening balance and cell 8 shows
                        // Balance as the closing balance.
                        DetailGridView.Rows[k].Cells[5].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Temp_Op_Balance"].ToString());
                        DetailGridView.Rows[k].Cells[8].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Balance"].ToString());

                        // debitamt sums Balance over every shown row and ends up in the total
                        // row's closing cell. Tempamt sums the openings for the total row's
                        // opening cell.
                        debitamt = debitamt + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Balance"].ToString());
                        Tempamt = Tempamt + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Temp_Op_Balance"].ToString());

                        // Ledgers whose Type matches the cached AccountCrText put their amount in
                        // the Credit column (7). All other ledgers use the Debit column (6).
                        if (CommonObj.checknullstring(ds.Tables[0].Rows[i]["Type"].ToString()).Trim() == AppGlobel.Cache["AccountCrText"].ToString().Trim())
                        {
                            // Group 60 shows Op_Balance instead of Balance, and the same figure
                            // goes into both the running amount and the running opening.
                            if (CommonObj.checknullint(ds.Tables[0].Rows[i]["Gr_No"].ToString()) == 60) //Stock-in-Hand
                            {
                                DetailGridView.Rows[k].Cells[7].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Op_Balance"].ToString());
                                mDblCreditAmt = mDblCreditAmt + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Op_Balance"].ToString());
                                mDblCreditOpening = mDblCreditOpening + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Op_Balance"].ToString());
                            }
                            else
                            {
                                DetailGridView.Rows[k].Cells[7].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Balance"].ToString());
                                mDblCreditAmt = mDblCreditAmt + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Balance"].ToString());
                                mDblCreditOpening = mDblCreditOpening + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Temp_Op_Balance"].ToString());
                            }
                            // Credit-type ledgers subtract their Op_Balance and the others add
                            // theirs, so creditamt ends as debit-side openings minus credit-side
                            // openings. For example, a debit opening of 1000 and a credit opening
                            // of 700 give 300.
                            creditamt = creditamt - CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Op_Balance"].ToString());
                        }
                        else
                        {
                            if (CommonObj.checknullint(ds.Tables[0].Rows[i]["Gr_No"].ToString()) == 60) //Stock-in-Hand
                            {
                                DetailGridView.Rows[k].Cells[6].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Op_Balance"].ToString());
                                mDblDebitAmt = mDblDebitAmt + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Op_Balance"].ToString());
                                mDblDebitOpening = mDblDebitOpening + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Op_Balance"].ToString());
                            }
                            else
                            {
                                DetailGridView.Rows[k].Cells[6].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Balance"].ToString());
                                mDblDebitAmt = mDblDebitAmt + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Balance"].ToString());
                                mDblDebitOpening = mDblDebitOpening + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Temp_Op_Balance"].ToString());
                            }
                            creditamt = creditamt + CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Op_Balance"].ToString());
                        }
                        k += 1;
                    }
                }
                FrmObj.Progressupdate();
                // Two rows are added and k moves past the first. With 10 ledger rows (0 to 9), row
                // 10 stays blank as a spacer and row 11 becomes the bold sky-blue total row.
                DetailGridView.Rows.Add();
                DetailGridView.Rows.Add();
                k = k + 1;
                DetailGridView.Rows[k].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[k].Cells[2].Value = "»çÔ ð";
                }
                else
                {
                    DetailGridView.Rows[k].Cells[2].Value = "Total :";
                }

                // The total row shows the credit sum, the debit sum, the opening sum in column 5
                // and the closing sum from debitamt in column 8.
                DetailGridView.Rows[k].Cells[7].Value = mDblCreditAmt;
                DetailGridView.Rows[k].Cells[6].Value = mDblDebitAmt;
                DetailGridView.Rows[k].Cells[5].Value = Tempamt;
                DetailGridView.Rows[k].Cells[8].Value = debitamt;
                DetailGridView.Rows[k].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                // The same spacing again. Continuing the example, row 12 is blank and row 13 is
                // the yellow difference row.
                DetailGridView.Rows.Add();
                DetailGridView.Rows.Add();
                k = k + 2;
                DetailGridView.Rows[k].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[k].Cells[2].Value = "é½ÅÈä ãÖÔ»Ìâë ÈÎâÕÈ";
                }
                else
                {
                    DetailGridView.Rows[k].Cells[2].Value = "Diff. In Op. Balance";
                }
                // A positive difference goes in the Credit column. Zero or a negative difference
                // goes in the Debit column with its sign flipped. For example, 300 shows as Credit
                // 300, −200 shows as Debit 200, and 0 shows as Debit 0.
                if (creditamt > 0)
                {
                    DetailGridView.Rows[k].Cells[7].Value = CommonObj.checknullDecimal(creditamt);
                    mDblCreditAmt = mDblDebitAmt;
                }

                else
                {
                    {
                        DetailGridView.Rows[k].Cells[6].Value = -1 * CommonObj.checknullDecimal(creditamt);
                        mDblDebitAmt = mDblCreditAmt;
                    }
                }
                DetailGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.LightBlue;
                // Header visual styles are turned off so the light-blue header colour and bold
                // header font set here take effect.
                DetailGridView.EnableHeadersVisualStyles = false;
                DetailGridView.ColumnHeadersDefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                DetailGridView.Rows[k].DefaultCellStyle.BackColor = Color.Yellow;
                DetailGridView.Rows[k].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                // Resets the running sums so the next Apply starts from zero.
                mDblCreditAmt = 0;
                mDblDebitAmt = 0;
                mDblCreditOpening = 0;
                mDblDebitOpening = 0;
                FrmObj.Progressupdate();
                FrmObj.Close();
            }
            catch (Exception ex)
            {
                // The progress form is closed before logging. Rows added before the failure stay
                // in the grid.
                FrmObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Returns at most length characters from the start of str. Null counts as empty, and a
        /// length at or past the end returns the whole string. A negative length makes Substring
        /// throw.
        /// </summary>
        public string Left(string str, int length)
        {
            str = (str == null) ? string.Empty : str;
            return str.Substring(0, Math.Min(length, str.Length));
        }

        /// <summary>
        /// Clears the grid and adds nine columns in a fixed order, so the cell indexes 0 to 8 used
        /// elsewhere keep their meaning. The three configure check boxes only set Visible on
        /// Opening, Debit with Credit, and Closing; they never leave a column out. The LngId "2"
        /// branch differs from the other only in header texts.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn CodeColumn = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                // Clearing every column also removes every row, which gives FillGrid the empty
                // grid it relies on.
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn cc = new DataGridViewCheckBoxColumn();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    CodeColumn = new DataGridViewTextBoxColumn();
                    CodeColumn.Name = "L_No";
                    CodeColumn.DataPropertyName = CodeColumn.Name;
                    CodeColumn.HeaderText = "L NO.";
                    CodeColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(CodeColumn);
                    // The id columns are hidden after being added, but they still hold values that
                    // printing and double-click read.
                    CodeColumn.Visible = false;

                    CodeColumn = new DataGridViewTextBoxColumn();
                    CodeColumn.Name = "GR_No";
                    CodeColumn.DataPropertyName = CodeColumn.Name;
                    CodeColumn.HeaderText = "Gr.No.";
                    CodeColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(CodeColumn);
                    CodeColumn.Visible = false;

                    CodeColumn = new DataGridViewTextBoxColumn();
                    CodeColumn.Name = "AccountName";
                    CodeColumn.DataPropertyName = CodeColumn.Name;
                    CodeColumn.HeaderText = "¼âÈâ Ìï.";
                    CodeColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CodeColumn);

                    CodeColumn = new DataGridViewTextBoxColumn();
                    CodeColumn.Name = "Group";
                    CodeColumn.DataPropertyName = CodeColumn.Name;
                    CodeColumn.HeaderText = "ÁçÉ";
                    CodeColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CodeColumn);

                    CodeColumn = new DataGridViewTextBoxColumn();
                    CodeColumn.Name = "mGroup";
                    CodeColumn.DataPropertyName = CodeColumn.Name;
                    CodeColumn.HeaderText = "ÑçKÒ ÁçÉ";
                    CodeColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CodeColumn);

                    // When unticked, Opening is still added and only hidden, so the columns after
                    // it keep positions 6 to 8.
                    if (chkshowopeningbalance.CheckState == CheckState.Checked)
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Opening";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "é½ÅÈç";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                    }
                    else
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Opening";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Opening";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                        CodeColumn.Visible = false;
                    }

                    // Debit and Credit are shown or hidden together by the one transaction option.
                    if (chkshowtransaction.CheckState == CheckState.Checked)
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Debit";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "éËâÓ";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);

                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Credit";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "ÁÑâ";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                    }
                    else
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Debit";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Debit";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                        CodeColumn.Visible = false;

                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Credit";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Credit";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                        CodeColumn.Visible = false;
                    }

                    if (chkshowclosingbalance.CheckState == CheckState.Checked)
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Closing";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "áïãÈÑ";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                    }
                    else
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Closing";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Closing";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                        CodeColumn.Visible = false;
                    }
                }
                else
                {
                    CodeColumn = new DataGridViewTextBoxColumn();
                    CodeColumn.Name = "L_No";
                    CodeColumn.DataPropertyName = CodeColumn.Name;
                    CodeColumn.HeaderText = "L NO.";
                    CodeColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(CodeColumn);
                    CodeColumn.Visible = false;

                    CodeColumn = new DataGridViewTextBoxColumn();
                    CodeColumn.Name = "GR_No";
                    CodeColumn.DataPropertyName = CodeColumn.Name;
                    CodeColumn.HeaderText = "Gr.No.";
                    CodeColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(CodeColumn);
                    CodeColumn.Visible = false;

                    CodeColumn = new DataGridViewTextBoxColumn();
                    CodeColumn.Name = "AccountName";
                    CodeColumn.DataPropertyName = CodeColumn.Name;
                    CodeColumn.HeaderText = "Account Name";
                    CodeColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CodeColumn);

                    CodeColumn = new DataGridViewTextBoxColumn();
                    CodeColumn.Name = "Group";
                    CodeColumn.DataPropertyName = CodeColumn.Name;
                    CodeColumn.HeaderText = "group";
                    CodeColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CodeColumn);

                    CodeColumn = new DataGridViewTextBoxColumn();
                    CodeColumn.Name = "mGroup";
                    CodeColumn.DataPropertyName = CodeColumn.Name;
                    CodeColumn.HeaderText = "M.Group";
                    CodeColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(CodeColumn);

                    if (chkshowopeningbalance.CheckState == CheckState.Checked)
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Opening";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Opening";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                    }
                    else
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Opening";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Opening";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                        CodeColumn.Visible = false;
                    }

                    if (chkshowtransaction.CheckState == CheckState.Checked)
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Debit";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Debit";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);

                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Credit";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Credit";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                    }
                    else
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Debit";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Debit";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                        CodeColumn.Visible = false;

                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Credit";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Credit";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                        CodeColumn.Visible = false;
                    }

                    if (chkshowclosingbalance.CheckState == CheckState.Checked)
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Closing";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Closing";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                    }
                    else
                    {
                        CodeColumn = new DataGridViewTextBoxColumn();
                        CodeColumn.Name = "Closing";
                        CodeColumn.DataPropertyName = CodeColumn.Name;
                        CodeColumn.HeaderText = "Closing";
                        CodeColumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(CodeColumn);
                        CodeColumn.Visible = false;
                    }
                }

                // Cells use the default font and headers use the optional font, both set again on
                // each rebuild.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                // With user-added rows off there is no trailing new-row placeholder, so Rows.Count
                // covers only the rows FillGrid added, and the print loop reads all of them.
                // ReadOnly blocks editing of any cell.
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar)
                               && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Shows the configure panel over the grid and loads the last confirmed options into its
        /// check boxes. The Range panel is sent back so only one panel is visible at a time.
        /// </summary>
        private void btnconfigure_Click(object sender, EventArgs e)
        {
            try
            {
                // A new TrialBalance is built only for its Width, which comes from the designer
                // layout. It is never shown.
                TrialBalance ObjForm = new TrialBalance();
                // The location is in DetailPanel's coordinates, because the panel is a child of
                // DetailPanel. It sits at half that width across and 10 pixels below DetailPanel's
                // top value.
                pnl_configure.Location = new Point(ObjForm.Width / 2, DetailPanel.Top + 10);
                // With Anchor set to None, the panel keeps its size when DetailPanel is resized.
                pnl_configure.Anchor = AnchorStyles.None;
                pnl_configure.BringToFront();
                pnl_range.SendToBack();

                chkshowclosingbalance.Checked = bShowClosing;
                chkshowopeningbalance.Checked = bShowOpening;
                chkshowtransaction.Checked = bShowTransaction;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Refills the filter lists and then puts back the last confirmed filter values, so the
        /// panel opens showing what FillGrid is currently using.
        /// </summary>
        private void btnrange_Click(object sender, EventArgs e)
        {
            try
            {
                // fillcombo clears every list, which also clears any selection. That is why the
                // saved texts are assigned after it.
                fillcombo();
                TrialBalance ObjForm = new TrialBalance();
                pnl_range.Location = new Point(ObjForm.Width / 2, DetailPanel.Top + 10);
                pnl_range.Anchor = AnchorStyles.None;
                pnl_range.BringToFront();
                pnl_configure.SendToBack();
                // Assigning Text on a drop-down list selects the item with that text, restoring
                // the saved column, relation and operator.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Stores the ticked options, hides the panel and rebuilds the columns. It then runs Apply,
        /// which rebuilds the columns again and refills the rows.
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
                btnapply_Click(sender, e);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Copies all five filter rows from the panel into the saved fields, hides the panel and
        /// runs Apply. FillGrid reads only the saved fields, so panel changes take effect only
        /// through this OK.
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
                btnapply_Click(sender, e);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// Column rebuild must come before FillGrid, because FillGrid writes rows by index starting
        /// at 0. It is public and is also called by both OK handlers with their own sender.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Each list gets an empty first entry, so a filter row can be cleared and then skipped by
        /// FillGrid.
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

                // The column entries are Ledgers column names that FillGrid places into the WHERE
                // clause exactly as written.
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

                // "Like" is the only relation that FillGrid handles specially, adding a trailing %
                // to non-numeric values.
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

                // The operator joins a row to the next one. An empty choice is joined with "and".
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Opens a drill-down form for the clicked ledger row. Group 60 opens ClosingStock, and any
        /// other group opens GroupSummary with the same date range and that group selected.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Spacer, total and difference rows never get a value in cell 0 from FillGrid, so
                // double-clicking them does nothing.
                if (DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[0].Value == null) return;
                // Checks the hidden group number in cell 1 of the current cell's row. Group 60 is
                // the stock group named in FillGrid.
                if (CommonObj.checknullint(DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[1].Value.ToString()) == 60)
                {
                    var ChildFormObj = new ClosingStock();
                    // The shared ModMain fields get this form's name and the no-action mode before
                    // the child opens.
                    ModMain.RemainOpen = true;
                    ModMain.RemainChildName = this.Name;
                    ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                    CommonObj.ApplyColorScheme(ChildFormObj);
                    // The child joins this form's MDI parent and is recorded as MDIMain.ChildForm.
                    // The parent's label text is chosen by the cached LngId.
                    ChildFormObj.MdiParent = this.ParentForm;
                    MDIMain.ChildForm = ChildFormObj;
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                        ((MDIMain)MdiParent).CurrentUILabel.Text = "»ÔâëÖI½ sÃâë»";
                    else
                        ((MDIMain)MdiParent).CurrentUILabel.Text = "Closing Stock";
                    ChildFormObj.Show();
                }
                else
                {
                    try
                    {
                        if (DetailGridView.Rows.Count > 0)
                        {
                            GroupSummary ObjGroup = new GroupSummary();
                            ModMain.RemainOpen = true;
                            ModMain.RemainChildName = this.Name;
                            ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                            CommonObj.ApplyColorScheme(ObjGroup);
                            // The dates are copied before Show, so GroupSummary starts with the
                            // same period as this grid.
                            ObjGroup.txtfromdate.Text = txtfromdate.Text;
                            ObjGroup.txttodate.Text = txttodate.Text;
                            ObjGroup.MdiParent = this.ParentForm;
                            MDIMain.ChildForm = ObjGroup;
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                                ((MDIMain)(MdiParent)).CurrentUILabel.Text = "½ýçÍ ÖÑÓä";
                            else
                                ((MDIMain)(MdiParent)).CurrentUILabel.Text = "Group Summary";
                            ObjGroup.Show();

                            // The group is looked up on e.RowIndex, the row that raised the event.
                            // It is selected and applied after Show, so GroupSummary's Load has
                            // already run.
                            if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells["GR_No"].Value) != "")
                            {
                                ObjGroup.cmbgroup.SelectedValue = CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells["GR_No"].Value);
                                ObjGroup.btnapply_Click(null, null);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
