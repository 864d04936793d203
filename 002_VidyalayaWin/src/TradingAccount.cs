/*
 * Builds a two-sided trading statement in DetailGridView for the cached department, language and
 * account year. Columns 0 to 2 hold opening stock and MGroup 4 amounts and feed LblExpencesTotal.
 * Columns 3 to 5 hold MGroup 3 amounts plus closing stock and feed lblIncomeTotal. Load seeds the
 * dates and captions, Activated lays out the panels and builds the columns once, and Apply or
 * either check box rebuilds the columns and calls FillGrid. FillGrid refreshes closing balances,
 * queries, writes rows with hidden key numbers, then adds a gross profit or loss row that balances
 * both totals. Double-clicking an amount opens a related report form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using Sapphire.Ohu.BaseFramework;



namespace VidyalayaWin
{
    public partial class TradingAccount : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        const int NO_OF_COLS = 11;


        /// <summary>
        /// Cell indexes in the order ArrangeDetailGrid adds the columns. Columns 0 to 2 are the
        /// expense side, 3 to 5 the income side and 6 to 9 hidden group and ledger numbers.
        /// FillGrid and the double-click handler index cells with the same literal numbers, so
        /// moving a column means changing those literals too.
        /// </summary>
        const int EXPENSE_GROUP = 0;
        const int EXPENSE_LEDGER = 1;
        const int EXPENSE_LEDGER_AMOUNT = 2;
        const int INCOME_GROUP = 3;
        const int INCOME_LEDGER = 4;
        const int INCOME_LEDGER_AMOUNT = 5;
        const int INCOME_GROUP_NO = 6;
        const int EXPENSE_GROUP_NO = 7;
        const int INCOME_LEDGER_NO = 8;
        const int EXPENSE_LEDGER_NO = 9;
        /// <summary>
        /// Index of the first of the two unnamed hidden columns. FillGrid writes 1 here on the
        /// group, ledger, subtotal and profit or loss rows it fills.
        /// </summary>
        const int mark = 10;


        /// <summary>
        /// Group name that FillGrid's detailed loops compare with prevGroupName to decide when to
        /// write a group header or a subtotal row. Each section resets it before its query.
        /// </summary>
        string mStrGName;
        /// <summary>
        /// Running amount reused by every section of FillGrid. In summary mode it is a side total,
        /// and in detail mode a per-group subtotal. Each section zeroes it first, so its value only
        /// means something inside one section.
        /// </summary>
        double mDblBalance;
        /// <summary>
        /// Income-side total. FillGrid zeroes it at the start of each run, and in detail mode it,
        /// not mDblBalance, ends up in lblIncomeTotal.
        /// </summary>
        double mDblTotalIncome;
        /// <summary>
        /// Expense-side total. In detail mode every opening-stock and expense ledger balance is
        /// added to it before it goes to LblExpencesTotal.
        /// </summary>
        double mDblTotalExpense;

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Query text reused for every database call. Each step overwrites it just before
        /// GetDataSet, and the double-click handler reuses it as well.
        /// </summary>
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        private DataSet ds = new DataSet();
        /// <summary>
        /// Handed to MDIMain.passList while the form loads.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        /// <summary>
        /// Runs every query on this form through GetDataSet.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance created with the form. Activated updates the toolbar through
        /// it, while other MDIMain members are reached statically or through MdiParent.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        /// <summary>
        /// Helper used throughout for value conversion, layout, colours and grid setup.
        /// </summary>
        Common CommonObj = new Common();
        /// <summary>
        /// Logs the exceptions caught by the form's handlers, with the form name and the current
        /// method's signature.
        /// </summary>
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Stored in the application cache under the key EventMng when the form loads.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Result holder shared by FillGrid and the double-click handler. Each query replaces it,
        /// so an earlier result is gone once the next query runs.
        /// </summary>
        private DataSet rs = new DataSet();

        #region "Constructor"
        public TradingAccount()
        {
            InitializeComponent();
        }
        #endregion

        #region "Events"
        /// <summary>
        /// Runs on every activation, not just the first. The layout is recomputed and the toolbar
        /// reset each time the user returns to this form.
        /// </summary>
        private void TradingAccount_Activated(object sender, System.EventArgs e)
        {

            try
            {
                // CenterMainFrame runs first, and the lines after it then override the heading
                // panel's width, left and top with values relative to the form.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Worked example: a form 1000 wide and 600 high gives a heading 750 wide at left
                // 125 and top 35. With a heading height of 62, the detail panel starts at 97 and
                // is 388 high. The footer then starts at 485 and is 600 − 388 − 150 = 62 high.
                HeadingPanel.Width = this.Width - 250;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 35;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // Both heights subtract 150 from the form height, and the footer height also uses
                // the detail height just computed, so these lines must stay in this order.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 150;
                PNL_footer.Width = DetailPanel.Width;
                PNL_footer.Left = DetailPanel.Left;
                PNL_footer.Top = DetailPanel.Top + DetailPanel.Height;
                PNL_footer.Height = this.Height - DetailPanel.Height - 150;


                // Turns key preview back on. Load switches it off, and Activated runs after Load,
                // so the form ends with it on.
                this.KeyPreview = true;
                // Puts the shared form mode into edit mode and enables only the AddSave, Print and
                // EditRevert toolbar buttons.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                // Columns are built only when none exist, so coming back to the form keeps
                // whatever rows the last Apply produced.
                if (DetailGridView.Columns.Count == 0)
                    ArrangeDetailGrid();
                // Selects both date texts so the first keystroke replaces the date.
                txtfromdate.SelectAll();
                txttodate.SelectAll();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a layout failure leaves the form
                // open.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Prepares the form before its first display. Activated, which follows, finishes the
        /// layout and builds the grid columns.
        /// </summary>
        private void TradingAccount_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Locks editing and clears the IsPrintEnable flag on clsEventManager.
                CommonObj.UpdateFormEditLock(this, true);
                clsEventManager.IsPrintEnable = false;
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                // Stores this form's own clsEventManager in the global cache under EventMng.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIMaininstance = new MDIMain();
                // A new MDIMain instance receives the DCObj list.
                MDIMaininstance.passList(DCObj);
                // The from date defaults to the account start date and the to date to today. Both
                // are written as dd/MM/yyyy to fit the 00/00/0000 mask.
                this.txtfromdate.Text = ModMain.gDatAccSDate.ToString("dd/MM/yyyy");
                this.txttodate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                // Captions are swapped after the dates are set. If the language lookup throws, the
                // catch below logs it and the dates stay in place.
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// When the cached language id is the string 2, this replaces the captions of the date
        /// labels, check boxes, Apply button and footer headings with the strings below. For any
        /// other id the designer texts stay, and the two amount labels are never touched.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblfromdate.Text = "ÈâÓä¼ Éä ð";
                lbltodate.Text = "ÈâÓä¼ ÖçËä ð";
                ChkSupressZero.Text = "×ènÒ ÔëÕä ÌÚä";
                chkwithdetail.Text = "ãÕ½È ÖâÉë";
                btnApply.Text = "áÑÔ";
                lbltincome.Text = "»çÔ ÁÕâÏÊâÓä ð";
                lbltexpense.Text = "»çÔ ¼¿ô ð";
            }
        }
        /// <summary>
        /// Rebuilds DetailGridView's twelve columns from scratch. Six are visible text columns
        /// (group, ledger and amount for each side) and six are hidden, holding group and ledger
        /// numbers and the mark flag. DataPropertyName repeats each Name, and AutoGenerateColumns
        /// is off, so no other columns are added.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                System.Windows.Forms.DataGridViewColumn dgvcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                // Clearing the columns also drops every row, so each call leaves an empty grid.
                // btnApply_Click relies on this before it calls FillGrid.
                DetailGridView.Columns.Clear();

                // Both branches add the same columns in the same order. They differ only in the
                // header texts of the two ledger-name columns.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "ExGroupName"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "ExLedgerName"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "¼¿ô";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "ExAmount"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "INGroupName"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "INLedgerName"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "áâÕ»";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "InAmount"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);

                    // Hidden key columns 6 to 9. Visible is set after Add, and the column is
                    // hidden all the same.
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "Income_Group_No"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;

                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "Expense_Group_No"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;

                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "Income_Ledger_No"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;

                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "Expense_Ledger_No"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;

                    // The two unnamed hidden columns sit at indexes 10 and 11. FillGrid writes its
                    // row flag into the first one through mark.
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = ""; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;


                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = ""; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;

                }

                else
                {
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "ExGroupName"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "ExLedgerName"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "Liabilities";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "ExAmount"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "INGroupName"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "INLedgerName"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "Assets";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);
                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "InAmount"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol);

                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "Income_Group_No"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;

                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "Expense_Group_No"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;

                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "Income_Ledger_No"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;

                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = "Expense_Ledger_No"; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;

                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = ""; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;


                    dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = ""; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = "";
                    dgvcol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcol); dgvcol.Visible = false;
                }

                // Cells take the default font and headers the optional font from ModMain. Both
                // settings are read again on each rebuild.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // The grid settings below come after CommonObj.ArrangeDatagrid, so they take
                // precedence over any of the same settings it applies.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = true;
                DetailGridView.AllowUserToAddRows = true;
                DetailGridView.AllowUserToDeleteRows = true;
                // The grid is read-only, so a double-click only triggers the drill-down handler
                // and never starts cell editing.
                DetailGridView.ReadOnly = true;
                DetailGridView.ScrollBars = ScrollBars.Both;
                DetailGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.LightSkyBlue;
                DetailGridView.EnableHeadersVisualStyles = false;
                DetailGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            }
            catch (Exception ex)
            {
                // A failure here is logged without rethrowing. FillGrid then runs against whatever
                // columns exist.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void DetailGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {

        }

        #endregion

        #region "Event Manager"
        /// <summary>
        /// Answers the toolbar's validate call by setting the three static clsEventManager flags
        /// Cancel, Handled and Skip to true. Nothing on the form is checked.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Closes this form when the toolbar's exit event reaches it.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion

        #region "Print Event"
        //' Print event handling.
        //' This procedure overrides the TOOLBAR PRINT button event handling.
        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the grid as shown, passing the MDI parent's current caption text. The
                // cast needs the form to be an MDI child of an MDIMain, otherwise the exception is
                // logged.
                this.ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }


        }
        #endregion

        /// <summary>
        /// Order matters here. ArrangeDetailGrid empties the grid and recreates its columns, then
        /// FillGrid writes into it, starting with its heading row at index 0.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            ArrangeDetailGrid();
            FillGrid();
        }

        /// <summary>
        /// Selecting on enter lets a typed date replace the whole masked text.
        /// </summary>
        private void txtfromdate_Enter(object sender, System.EventArgs e)
        {
            txtfromdate.SelectAll();
            txtfromdate.Focus();
        }

        private void txttodate_Enter(object sender, System.EventArgs e)
        {
            txttodate.SelectAll();
            txttodate.Focus();
        }

        /// <summary>
        /// Toggling either check box reruns Apply at once with a null sender and null args, so the
        /// grid always matches the current options.
        /// </summary>
        private void chkwithdetail_CheckedChanged(object sender, System.EventArgs e)
        {
            btnApply_Click(null, null);
        }

        private void ChkSupressZero_CheckedChanged(object sender, System.EventArgs e)
        {
            btnApply_Click(null, null);
        }
        /// <summary>
        /// Appends one empty row to the grid. Any exception is swallowed.
        /// </summary>
        private void InsertNewRowToDGV()
        {
            try
            {
                int newrowindex = DetailGridView.Rows.Count;
                newrowindex++;
                DetailGridView.Rows.Add();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills the grid in one of two layouts chosen by chkwithdetail. Both lay the income side
        /// down columns 3 to 5 from row 1, then reset the row index to 1 and lay the expense side
        /// down columns 0 to 2 beside it, so the two sides share rows. The totals end up in the
        /// footer labels, and the last block adds a gross profit or loss row so both labels show
        /// the larger total.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Both totals are fields that outlive a call, so they are reset at the start of
                // each run.
                mDblTotalIncome = 0;
                mDblTotalExpense = 0;
                string sfromDate = "";
                string stoDate = "";
                int i = 0;
                // An empty date box falls back to the account start or end date, in the same
                // dd/MM/yyyy form the boxes use.
                if (txtfromdate.Text.Length > 0)
                {
                    sfromDate = txtfromdate.Text;
                }
                else
                {
                    sfromDate = ModMain.gDatAccSDate.ToString("dd/MM/yyyy");
                }
                if (txttodate.Text.Length > 0)
                {
                    stoDate = txttodate.Text;
                }
                else
                {
                    stoDate = ModMain.gDatAccEDate.ToString("dd/MM/yyyy");
                }

                // Closing balances are updated for the chosen range before any query below reads
                // Ledgers.Balance. The account year has its "Acc :" prefix removed and is trimmed,
                // so "Acc : ABC" becomes "ABC". The same cleaned value filters every query that
                // follows.
                modAccount.UpdateClosingBalance(DateTime.Parse(sfromDate), DateTime.Parse(stoDate), CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()), CommonObj.gVarAccountYear.Replace("Acc :", "").Trim());



                // Summary mode gives one row per group with its summed balance.
                if (!(this.chkwithdetail.Checked == true))
                {

                    // The heading row puts Group and Amount on both sides, leaves the ledger-name
                    // columns empty, and takes the same tint as the column headers.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows.Add();
                        DetailGridView.Rows[0].Cells[3].Value = "ÁçÉ";
                        DetailGridView.Rows[0].Cells[4].Value = "";
                        DetailGridView.Rows[0].Cells[5].Value = "ã»ïÑÈ";
                        DetailGridView.Rows[0].Cells[0].Value = "ÁçÉ";
                        DetailGridView.Rows[0].Cells[1].Value = "";
                        DetailGridView.Rows[0].Cells[2].Value = "ã»ïÑÈ";
                        DetailGridView.Rows[0].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                    else
                    {
                        DetailGridView.Rows.Add();
                        DetailGridView.Rows[0].Cells[3].Value = "Group";
                        DetailGridView.Rows[0].Cells[4].Value = "";
                        DetailGridView.Rows[0].Cells[5].Value = "Amount";
                        DetailGridView.Rows[0].Cells[0].Value = "Group";
                        DetailGridView.Rows[0].Cells[1].Value = "";
                        DetailGridView.Rows[0].Cells[2].Value = "Amount";
                        DetailGridView.Rows[0].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                    }
                    // Data rows start at 1, below the heading row.
                    i = 1;
                    mDblBalance = 0;


                    // This query gives group totals of current balances for the trading groups with
                    // MGroup 3 (as the detailed view takes them), filtered by department, language
                    // and account year. Their sum becomes the income side.
                    SSQL = " SELECT Groups.Gr_No, Groups.Name, SUM(Ledgers.Balance)  AS Amt " +
                              " FROM Groups, Ledgers " +
                              " WHERE Groups.Gr_No = Ledgers.Gr_No " +
                              " And Ledgers.DeptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId = " + AppGlobel.Cache["LngId"] + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' " +
                              " AND Groups.MGroup = 3 and Groups.Trading =1 GROUP BY Groups.Gr_No, Groups.Name Order By Groups.Name";
                    rs = DbConnectObj.GetDataSet(SSQL);

                    mStrGName = string.Empty;
                    mDblBalance = 0;
                    // With Supress Zero ticked, a group whose summed amount is 0 gets no row,
                    // otherwise each group gets one. The group number in column 6 is what the
                    // double-click handler reads to open the group or closing-stock report.
                    foreach (DataRow DtRow in rs.Tables[0].Rows)
                    {
                        if (ChkSupressZero.Checked == true)
                        {
                            if (!(CommonObj.checknullDecimal(DtRow["Amt"]) == 0))
                            {
                                DetailGridView.Rows.Add();
                                DetailGridView.Rows[i].Cells[3].Value = DtRow["Name"].ToString();
                                DetailGridView.Rows[i].Cells[6].Value = DtRow["Gr_No"].ToString();
                                // The shown amount is the value as stored, the same value that
                                // mDblBalance adds, so the footer total keeps the sign as stored.
                                DetailGridView.Rows[i].Cells[5].Value = CommonObj.checknullDecimal(DtRow["Amt"].ToString());
                                DetailGridView.Rows[i].Cells[mark].Value = 1;
                                mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Amt"].ToString());
                                i = i + 1;
                            }
                        }
                        else
                        {
                            DetailGridView.Rows.Add();
                            DetailGridView.Rows[i].Cells[3].Value = DtRow["Name"].ToString();
                            DetailGridView.Rows[i].Cells[6].Value = DtRow["Gr_No"].ToString();
                            DetailGridView.Rows[i].Cells[5].Value = CommonObj.checknullDecimal(DtRow["Amt"].ToString());
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Amt"].ToString());
                            i = i + 1;
                        }
                    }
                    // mDblTotalIncome takes the group sum before the closing-stock row below adds
                    // to mDblBalance. The footer label is set from mDblBalance instead, so the
                    // label includes closing stock.
                    mDblTotalIncome = mDblBalance + mDblTotalIncome;

                    // Sums the current balances of the ledgers in the single group numbered
                    // modAccount.ClosingStockGrNo. Its row goes on the income side, labelled
                    // Closing Stock whatever the group's stored name is.
                    SSQL = " SELECT Groups.Gr_No, Groups.Name, SUM(Ledgers.Balance)  AS Amt " +
                           " FROM Groups, Ledgers " +
                           " WHERE Groups.Gr_No = Ledgers.Gr_No " +
                           " And Ledgers.DeptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' AND Groups.LngId = " + AppGlobel.Cache["LngId"] + " AND Groups.gr_no = " + modAccount.ClosingStockGrNo + " GROUP BY Groups.Gr_No, Groups.Name  Order By Groups.Name";
                    rs = DbConnectObj.GetDataSet(SSQL);

                    // Rows[0] is read only when Checknullds accepts the result. Otherwise no
                    // closing-stock row is added and the total is unchanged.
                    if (CommonObj.Checknullds(rs))
                    {
                        DetailGridView.Rows.Add();
                        DetailGridView.Rows[i].Cells[3].Value = "Closing Stock";
                        DetailGridView.Rows[i].Cells[6].Value = rs.Tables[0].Rows[0]["Gr_No"].ToString();
                        // This amount is stored as a two-decimal string, while the group rows
                        // above hold the numeric value. For example, 1234.5 shows as 1234.50.
                        DetailGridView.Rows[i].Cells[5].Value = String.Format("{0:0.00}", CommonObj.checknullDecimal(rs.Tables[0].Rows[0]["Amt"]));
                        DetailGridView.Rows[i].Cells[mark].Value = 1;
                        mDblBalance = mDblBalance + CommonObj.checknullDecimal(rs.Tables[0].Rows[0]["Amt"]);
                        i = i + 1;
                    }

                    // Income total example: groups of 3000 and 1500 plus closing stock of 500 give
                    // 5000.
                    lblIncomeTotal.Text = mDblBalance.ToString();
                    // The expense side restarts at row 1 and fills columns 0 to 2 of the rows the
                    // income side already uses.
                    mDblBalance = 0;
                    i = 1;



                    // Reads the same closing-stock group again, but sums opening balances
                    // (op_Balance). The result becomes the first expense-side row.
                    SSQL = " SELECT Groups.Gr_No, Groups.Name, SUM(Ledgers.op_Balance)  AS Amt " +
                           " FROM Groups, Ledgers " +
                           " WHERE Groups.Gr_No = Ledgers.Gr_No " +
                           " And Ledgers.DeptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' AND Groups.LngId = " + AppGlobel.Cache["LngId"] + " AND Groups.gr_no = " + modAccount.ClosingStockGrNo + " GROUP BY Groups.Gr_No, Groups.Name  Order By Groups.Name";
                    rs = new DataSet();
                    rs = DbConnectObj.GetDataSet(SSQL);

                    // This writes into row i without adding one. It relies on the income side
                    // having already created row 1. It reads Rows[0] of the result only when the
                    // closing-stock group returns a row.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[i].Cells[0].Value = "é½ÅÈä ãÖÔ»";
                    }
                    else
                    {
                        DetailGridView.Rows[i].Cells[0].Value = "Opening Balance";
                    }
                    if (CommonObj.Checknullds(rs))
                    {
                        DetailGridView.Rows[i].Cells[7].Value = rs.Tables[0].Rows[0]["Gr_No"].ToString();
                        DetailGridView.Rows[i].Cells[2].Value = rs.Tables[0].Rows[0]["Amt"].ToString();
                        DetailGridView.Rows[i].Cells[mark].Value = 1;
                        mDblBalance = mDblBalance + CommonObj.checknullDecimal(rs.Tables[0].Rows[0]["Amt"]);
                    }
                    // The row index advances even when there is no result, so the opening label
                    // stays at row 1 and the expense groups start at row 2.
                    i = i + 1;



                    // Expense groups are those with MGroup 4 and the trading flag set, summed from
                    // current balances and sorted by name.
                    SSQL = " SELECT Groups.Gr_No, Groups.Name, SUM(Ledgers.Balance)  AS Amt " +
                                 " FROM Groups, Ledgers " +
                                 " WHERE Groups.Gr_No = Ledgers.Gr_No " +
                                 " And Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Groups.LngId = " + AppGlobel.Cache["LngId"] + " And Groups.MGroup = 4  and Groups.Trading =1 GROUP BY Groups.Gr_No, Groups.Name  Order By Groups.Name";
                    rs = DbConnectObj.GetDataSet(SSQL);

                    mStrGName = "";
                    // Each shown expense group appends a grid row and then writes into row i, with
                    // its group number in column 7 for the double-click handler. Zero sums are
                    // skipped under Supress Zero, as on the income side.
                    foreach (DataRow DtRow in rs.Tables[0].Rows)
                    {
                        if (ChkSupressZero.Checked == true)
                        {
                            if (!(CommonObj.checknullDecimal(DtRow["Amt"]) == 0))
                            {
                                DetailGridView.Rows.Add();
                                DetailGridView.Rows[i].Cells[0].Value = DtRow["Name"].ToString();
                                DetailGridView.Rows[i].Cells[7].Value = DtRow["Gr_No"].ToString();
                                DetailGridView.Rows[i].Cells[2].Value = CommonObj.checknullDecimal(DtRow["Amt"].ToString());
                                DetailGridView.Rows[i].Cells[mark].Value = 1;
                                mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Amt"].ToString());
                                i = i + 1;
                            }
                        }
                        else
                        {
                            DetailGridView.Rows.Add();
                            DetailGridView.Rows[i].Cells[0].Value = DtRow["Name"].ToString();
                            DetailGridView.Rows[i].Cells[7].Value = DtRow["Gr_No"].ToString();
                            DetailGridView.Rows[i].Cells[2].Value = CommonObj.checknullDecimal(DtRow["Amt"].ToString());
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Amt"].ToString());
                            i = i + 1;
                        }
                    }
                    // Expense total example: an opening balance of 400 and groups of 2000 and 800
                    // give 3200.
                    LblExpencesTotal.Text = mDblBalance.ToString();
                }
                else
                {
                    // Detail mode. Twelve empty strings, one per column, form the heading row
                    // inserted at index 0, since i is still 0 here.
                    string[] StrRow = { "", "", "", "", "", "", "", "", "", "", "", "" };
                    DetailGridView.Rows.Insert(i, StrRow);

                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[i].Cells[3].Value = "ÁçÉ";
                        DetailGridView.Rows[i].Cells[4].Value = "¼âÈç";

                        DetailGridView.Rows[i].Cells[0].Value = "ÁçÉ";
                        DetailGridView.Rows[i].Cells[1].Value = "¼âÈç";
                    }
                    else
                    {
                        DetailGridView.Rows[i].Cells[3].Value = "Group";
                        DetailGridView.Rows[i].Cells[4].Value = "Ledger";

                        DetailGridView.Rows[i].Cells[0].Value = "Group";
                        DetailGridView.Rows[i].Cells[1].Value = "Ledger";
                    }
                    // Ledger rows start at 1. mDblTotalIncome is zeroed again and then collects
                    // every income and closing-stock ledger balance shown.
                    i = 1;
                    mDblBalance = 0;
                    mDblTotalIncome = 0;



                    // Lists every ledger of the income groups with its own current balance.
                    // Ordering by group name and then ledger name keeps each group's ledgers
                    // together, which the group-break logic below depends on.
                    SSQL = " SELECT Groups.Gr_No, Groups.Name, Ledgers.L_No,  Ledgers.Name AS LName, Ledgers.Balance " +
                           " FROM Groups, Ledgers " +
                           " WHERE  Groups.Gr_No = Ledgers.Gr_No " +
                           " And Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Groups.LngId = " + AppGlobel.Cache["LngId"] + " AND Groups.MGroup = 3 and Groups.Trading =1  Order By Groups.Name,Ledgers.Name";
                    rs = DbConnectObj.GetDataSet(SSQL);
                    mStrGName = "";
                    // mStrGName is primed with the first row's group name, so the first pass sees
                    // it differ from the empty prevGroupName and writes a group header.
                    if (CommonObj.Checknullds(rs))
                    {
                        mStrGName = rs.Tables[0].Rows[0]["Name"].ToString();
                    }
                    string prevGroupName = "";
                    // Trace with rows A/l1, A/l2, B/l3. Row 1 writes header A and ledger l1, and
                    // sets prevGroupName to A, so no subtotal is written. Row 2 writes l2, sees
                    // that the next group is B, and writes A's subtotal. Row 3 sees A differ from
                    // B, writes header B and l3, then prevGroupName becomes empty and B's subtotal
                    // follows. Each ledger's number goes to column 6 and its balance to column 5.
                    foreach (DataRow DtRow in rs.Tables[0].Rows)
                    {


                        // A new group starts whenever the previous row's group, kept in
                        // mStrGName, differs from this row's, which the previous row put in
                        // prevGroupName. The header goes in the group-name column and its running
                        // subtotal is reset.
                        if (mStrGName != prevGroupName)
                        {

                            // Row i is made a row of the grid's own first (see Common.Insertgridrow).
                            Common.Insertgridrow(DetailGridView, i);
                            DetailGridView.Rows[i].Cells[3].Value = DtRow["Name"].ToString();

                            DetailGridView.Rows[i].Cells[mark].Value = 1;

                            i = i + 1;
                            mDblBalance = 0;



                        }
                        mStrGName = DtRow["Name"].ToString();
                        // Supress Zero skips a zero-balance ledger's row and amount, but the group
                        // header and subtotal rows are still written. A group whose ledgers are
                        // all zero therefore shows a header and a 0 subtotal.
                        if (ChkSupressZero.Checked == true)
                        {
                            if (!(CommonObj.checknullDecimal(DtRow["Balance"]) == 0))
                            {

                                Common.Insertgridrow(DetailGridView, i);
                                DetailGridView.Rows[i].Cells[3].Value = DtRow["LName"].ToString();
                                DetailGridView.Rows[i].Cells[6].Value = DtRow["L_No"].ToString();
                                DetailGridView.Rows[i].Cells[5].Value = CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                DetailGridView.Rows[i].Cells[mark].Value = 1;
                                mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                // mDblBalance is the per-group subtotal and mDblTotalIncome is the
                                // side total. Both take the balance the cell shows.
                                mDblTotalIncome = mDblTotalIncome + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                i = i + 1;
                            }

                        }
                        else
                        {
                            Common.Insertgridrow(DetailGridView, i);
                            DetailGridView.Rows[i].Cells[3].Value = DtRow["LName"].ToString();
                            DetailGridView.Rows[i].Cells[6].Value = DtRow["L_No"].ToString();
                            DetailGridView.Rows[i].Cells[5].Value = CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            mDblTotalIncome = mDblTotalIncome + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            i = i + 1;
                        }

                        // prevGroupName becomes the next row's group name, or "" after the last
                        // row, and is compared against on the next iteration.
                        if (rs.Tables[0].Rows.IndexOf(DtRow) + 1 < rs.Tables[0].Rows.Count)
                        {
                            prevGroupName = rs.Tables[0].Rows[rs.Tables[0].Rows.IndexOf(DtRow) + 1]["Name"].ToString();
                        }
                        else
                        {
                            prevGroupName = "";
                        }
                        // Here mStrGName was just set to this row's name, so this fires on the
                        // last row of each group. The group subtotal is then written on its own
                        // row.
                        if ((prevGroupName != mStrGName))
                        {
                            Common.Insertgridrow(DetailGridView, i);
                            // The subtotal is stored as a plain number in column 5, with no group
                            // name beside it.
                            DetailGridView.Rows[i].Cells[5].Value = mDblBalance;
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            i = i + 1;
                        }
                    }



                    // These are closing-stock ledgers listed under the income side, read from
                    // current balances. prevGroupName is left "" by the income rows, so a
                    // "Closing Stock" header is inserted.
                    SSQL = " SELECT Groups.Gr_No, Groups.Name, Ledgers.L_No,  Ledgers.Name AS LName, Ledgers.Balance " +
                               " FROM Groups, Ledgers " +
                               " WHERE  Groups.Gr_No = Ledgers.Gr_No " +
                               " And Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Groups.LngId = " + AppGlobel.Cache["LngId"] + " AND Groups.gr_no = " + modAccount.ClosingStockGrNo + " Order By Groups.Name,Ledgers.Name";
                    rs = DbConnectObj.GetDataSet(SSQL);
                    mStrGName = "";
                    if (CommonObj.Checknullds(rs))
                    {
                        mStrGName = CommonObj.checknullstring(rs.Tables[0].Rows[0]["Name"]);
                    }
                    foreach (DataRow DtRow in rs.Tables[0].Rows)
                    {
                        if (mStrGName != prevGroupName)
                        {
                            Common.Insertgridrow(DetailGridView, i);

                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                DetailGridView.Rows[i].Cells[3].Value = "»ÔâëÂäï½ sÃâë»";
                            }
                            else
                            {
                                DetailGridView.Rows[i].Cells[3].Value = "Closing Stock";
                            }

                            i = i + 1;
                            mDblBalance = 0;

                        }
                        // mStrGName is refreshed from the first row, not from DtRow, while
                        // prevGroupName below takes DtRow's name. Both name the one group this
                        // query can return, so no header appears after the first.
                        mStrGName = CommonObj.checknullstring(rs.Tables[0].Rows[0]["Name"]);
                        if (ChkSupressZero.Checked == true)
                        {
                            if (!(CommonObj.checknullDecimal(DtRow["Balance"]) == 0))
                            {
                                Common.Insertgridrow(DetailGridView, i);

                                // Closing-stock ledgers go in the income ledger-name column 4,
                                // with their ledger number in column 8. Column 8 is the one the
                                // double-click handler checks on the income side in detail mode.
                                DetailGridView.Rows[i].Cells[4].Value = DtRow["LName"].ToString();
                                DetailGridView.Rows[i].Cells[8].Value = DtRow["L_No"].ToString();
                                // Closing-stock ledger amounts are shown as stored, as the
                                // income ledgers above are.
                                DetailGridView.Rows[i].Cells[5].Value = CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                DetailGridView.Rows[i].Cells[mark].Value = 1;
                                mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                mDblTotalIncome = mDblTotalIncome + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                i = i + 1;
                            }
                        }
                        else
                        {
                            Common.Insertgridrow(DetailGridView, i);

                            DetailGridView.Rows[i].Cells[4].Value = DtRow["LName"].ToString();
                            DetailGridView.Rows[i].Cells[8].Value = DtRow["L_No"].ToString();
                            DetailGridView.Rows[i].Cells[5].Value = CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            mDblTotalIncome = mDblTotalIncome + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            i = i + 1;
                        }
                        // Checknullds is asked about the whole result, not about this row. When it
                        // accepts, prevGroupName takes this row's group name.
                        if (CommonObj.Checknullds(rs))
                        {
                            prevGroupName = DtRow["Name"].ToString();
                        }
                        else
                        {
                            prevGroupName = "";
                        }
                        // mStrGName and prevGroupName both hold the single closing-stock group name here,
                        // so this subtotal row only appears if they differ.
                        if (mStrGName != prevGroupName)
                        {
                            Common.Insertgridrow(DetailGridView, i);
                            DetailGridView.Rows[i].Cells[5].Value = mDblBalance;
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            i = i + 1;
                        }
                    }
                    // Income total example: income ledgers of 4000 plus closing-stock ledgers of
                    // 1000 give 5000.
                    lblIncomeTotal.Text = mDblTotalIncome.ToString();
                    mDblBalance = 0;
                    // The expense side restarts at row 1 in columns 0 to 2. mDblTotalExpense still
                    // holds the 0 set at the start of FillGrid.
                    i = 1;



                    // Opening stock is read from the closing-stock group's ledgers again, with
                    // op_Balance aliased as Balance so the loop reads it like the other sections.
                    SSQL = " SELECT Groups.Gr_No, Groups.Name, Ledgers.L_No,  Ledgers.Name AS LName, Ledgers.op_Balance as Balance " +
                                 " FROM Groups, Ledgers " +
                                 " WHERE  Groups.Gr_No = Ledgers.Gr_No " +
                                 " And Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Groups.LngId = " + AppGlobel.Cache["LngId"] + " AND Groups.gr_no = " + modAccount.ClosingStockGrNo + " Order By Groups.Name,Ledgers.Name ";
                    rs = DbConnectObj.GetDataSet(SSQL);

                    mStrGName = "";
                    // prevGroupName is reset here, so on the first row the group name is compared
                    // with an empty string and the Opening Stock header is written.
                    prevGroupName = "";
                    if (CommonObj.Checknullds(rs))
                    {
                        mStrGName = CommonObj.checknullstring(rs.Tables[0].Rows[0]["Name"]);
                    }
                    foreach (DataRow DtRow in rs.Tables[0].Rows)
                    {
                        if (mStrGName != prevGroupName)
                        {
                            // The "Opening Stock" header goes into row i, made a row of the grid's own first.
                            Common.Insertgridrow(DetailGridView, i);
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                DetailGridView.Rows[i].Cells[0].Value = "é½ÅÈä ãÖÔ»";
                            }
                            else
                            {
                                DetailGridView.Rows[i].Cells[0].Value = "Opening Stock";
                            }
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            i = i + 1;
                            mDblBalance = 0;

                        }
                        mStrGName = CommonObj.checknullstring(rs.Tables[0].Rows[0]["Name"]);
                        if (ChkSupressZero.Checked == true)
                        {
                            if (!(CommonObj.checknullDecimal(DtRow["Balance"]) == 0))
                            {
                                Common.Insertgridrow(DetailGridView, i);

                                // Opening-stock ledgers go in expense column 1, with their number
                                // in column 9. Column 9 is the key the double-click handler reads
                                // for the expense side in detail mode.
                                DetailGridView.Rows[i].Cells[1].Value = DtRow["LName"].ToString();
                                DetailGridView.Rows[i].Cells[9].Value = DtRow["L_No"].ToString();
                                DetailGridView.Rows[i].Cells[2].Value = CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                DetailGridView.Rows[i].Cells[mark].Value = 1;
                                mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                mDblTotalExpense = mDblTotalExpense + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                i = i + 1;
                            }
                        }
                        else
                        {
                            Common.Insertgridrow(DetailGridView, i);

                            DetailGridView.Rows[i].Cells[1].Value = DtRow["LName"].ToString();
                            DetailGridView.Rows[i].Cells[9].Value = DtRow["L_No"].ToString();
                            DetailGridView.Rows[i].Cells[2].Value = CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            mDblTotalExpense = mDblTotalExpense + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            i = i + 1;
                        }
                        // mDblBalance is zeroed after every ledger, so it never carries a running
                        // subtotal in this section. The side total is kept in mDblTotalExpense.
                        mDblBalance = 0;

                        if (CommonObj.Checknullds(rs))
                        {
                            prevGroupName = DtRow["Name"].ToString();
                        }
                        else
                        {
                            prevGroupName = "";
                        }
                        if (mStrGName != prevGroupName)
                        {
                            Common.Insertgridrow(DetailGridView, i);
                            DetailGridView.Rows[i].Cells[2].Value = mDblBalance;
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            i = i + 1;

                        }
                    }
                    mDblBalance = 0;



                    // Expense ledgers come from groups with MGroup 4 and the trading flag set,
                    // using current balances, ordered by group and then ledger name.
                    SSQL = " SELECT Groups.Gr_No, Groups.Name, Ledgers.L_No,  Ledgers.Name AS LName, Ledgers.Balance " +
                          " FROM Groups, Ledgers " +
                          " WHERE  Groups.Gr_No = Ledgers.Gr_No " +
                          " And Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Groups.LngId = " + AppGlobel.Cache["LngId"] + " AND Groups.MGroup = 4 and Groups.Trading =1  Order By Groups.Name,Ledgers.Name ";
                    rs = DbConnectObj.GetDataSet(SSQL);
                    mStrGName = "";
                    prevGroupName = "";
                    if (CommonObj.Checknullds(rs))
                    {
                        mStrGName = CommonObj.checknullstring(rs.Tables[0].Rows[0]["Name"]);
                    }
                    foreach (DataRow DtRow in rs.Tables[0].Rows)
                    {
                        // mStrGName stays on the first row's group, and prevGroupName takes each
                        // row's own group. A header with the first row's group name goes before
                        // the first row and before any row that follows a row from another group.
                        // A subtotal row goes after every row whose group differs from the first.
                        if (mStrGName != prevGroupName)
                        {
                            Common.Insertgridrow(DetailGridView, i);

                            DetailGridView.Rows[i].Cells[0].Value = CommonObj.checknullstring(rs.Tables[0].Rows[0]["Name"]);
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            i = i + 1;
                            mDblBalance = 0;



                        }
                        mStrGName = CommonObj.checknullstring(rs.Tables[0].Rows[0]["Name"]);
                        if (ChkSupressZero.Checked == true)
                        {
                            if (!(CommonObj.checknullDecimal(DtRow["Balance"]) == 0))
                            {
                                Common.Insertgridrow(DetailGridView, i);

                                DetailGridView.Rows[i].Cells[1].Value = DtRow["LName"].ToString();
                                DetailGridView.Rows[i].Cells[9].Value = DtRow["L_No"].ToString();
                                DetailGridView.Rows[i].Cells[2].Value = CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                DetailGridView.Rows[i].Cells[mark].Value = 1;
                                mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                // Each expense ledger adds to mDblTotalExpense, which already
                                // holds the opening-stock ledgers.
                                mDblTotalExpense = mDblTotalExpense + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                                i = i + 1;
                            }
                        }
                        else
                        {
                            Common.Insertgridrow(DetailGridView, i);

                            DetailGridView.Rows[i].Cells[1].Value = DtRow["LName"].ToString();
                            DetailGridView.Rows[i].Cells[9].Value = DtRow["L_No"].ToString();
                            DetailGridView.Rows[i].Cells[2].Value = CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            mDblBalance = mDblBalance + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            mDblTotalExpense = mDblTotalExpense + CommonObj.checknullDecimal(DtRow["Balance"].ToString());
                            i = i + 1;
                        }
                        mDblBalance = 0;

                        if (CommonObj.Checknullds(rs))
                        {
                            prevGroupName = DtRow["Name"].ToString();
                        }
                        else
                        {
                            prevGroupName = "";
                        }
                        if (mStrGName != prevGroupName)
                        {
                            Common.Insertgridrow(DetailGridView, i);
                            DetailGridView.Rows[i].Cells[2].Value = mDblBalance;
                            DetailGridView.Rows[i].Cells[mark].Value = 1;
                            i = i + 1;




                        }
                    }
                    mDblBalance = 0;
                    // Expense total example: opening stock of 600 plus expense ledgers of 2600
                    // give 3200.
                    LblExpencesTotal.Text = mDblTotalExpense.ToString();

                }


                // This balancing step is shared by both modes and compares the two footer labels
                // as numbers. Profit example: income 5000 and expense 3200 give a Gross Profit row
                // of 1800.00 in expense columns 0 and 2 at row i. The expense label then becomes
                // 5000.00, matching income.
                if (CommonObj.checknullDecimal(lblIncomeTotal.Text) > CommonObj.checknullDecimal(LblExpencesTotal.Text))
                {
                    Common.Insertgridrow(DetailGridView, i);
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[i].Cells[0].Value = "»çÔ ÌÎâë ð";
                    }
                    else
                    {
                        DetailGridView.Rows[i].Cells[0].Value = "Gross Profit :";
                    }
                    DetailGridView.Rows[i].Cells[2].Value = String.Format("{0:0.00}", (CommonObj.checknullDecimal(lblIncomeTotal.Text) - CommonObj.checknullDecimal(LblExpencesTotal.Text)));
                    DetailGridView.Rows[i].Cells[mark].Value = 1;
                    LblExpencesTotal.Text = String.Format("{0:0.00}", CommonObj.checknullDecimal(lblIncomeTotal.Text));
                }
                else if (CommonObj.checknullDecimal(lblIncomeTotal.Text) < CommonObj.checknullDecimal(LblExpencesTotal.Text))
                {
                    // The loss goes on the income side, below its last filled row.
                    while (i < DetailGridView.Rows.Count && (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[3].Value) != "" || CommonObj.checknullstring(DetailGridView.Rows[i].Cells[5].Value) != ""))
                        i = i + 1;
                    Common.Insertgridrow(DetailGridView, i);
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[i].Cells[3].Value = "»çÔ Ìç»ÖâÌ ð";
                    }
                    else
                    {
                        DetailGridView.Rows[i].Cells[3].Value = "Gross Loss :";
                    }
                    // Loss example: income 2000 and expense 2600 give a Gross Loss row of 600.00
                    // in income columns 3 and 5. The income label then becomes 2600.00.
                    DetailGridView.Rows[i].Cells[5].Value = String.Format("{0:0.00}", (CommonObj.checknullDecimal(LblExpencesTotal.Text) - CommonObj.checknullDecimal(lblIncomeTotal.Text)));
                    DetailGridView.Rows[i].Cells[mark].Value = 1;
                    lblIncomeTotal.Text = String.Format("{0:0.00}", CommonObj.checknullDecimal(LblExpencesTotal.Text));
                }
                else if (CommonObj.checknullDecimal(LblExpencesTotal.Text) == CommonObj.checknullDecimal(lblIncomeTotal.Text))
                {
                    // When both totals are equal, a row is appended and a Gross Profit of 0.00 is
                    // written into row i. Both labels then show the same two-decimal total.
                    DetailGridView.Rows.Add();
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[i].Cells[0].Value = "»çÔ ÌÎâë ð";
                    }
                    else
                    {
                        DetailGridView.Rows[i].Cells[0].Value = "Gross Profit :";
                    }
                    DetailGridView.Rows[i].Cells[2].Value = String.Format("{0:0.00}", (CommonObj.checknullDecimal(lblIncomeTotal.Text) - CommonObj.checknullDecimal(LblExpencesTotal.Text)));
                    DetailGridView.Rows[i].Cells[mark].Value = 1;
                    LblExpencesTotal.Text = String.Format("{0:0.00}", CommonObj.checknullDecimal(lblIncomeTotal.Text));
                }
                // Aligns the income total with the expense total and formats it to two decimals.
                // The expense label was already formatted in the profit branches and keeps its
                // computed text in the loss branch.
                lblIncomeTotal.Top = LblExpencesTotal.Top;
                lblIncomeTotal.Text = String.Format("{0:0.00}", (CommonObj.checknullDecimal(lblIncomeTotal.Text)));

            }
            catch (Exception ex)
            {
                // Any failure, such as a date that DateTime.Parse rejects, stops the fill at that
                // point, and the rows already written stay. The last argument to ErrorLog is true
                // here, unlike in the other handlers.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Row 0 is the heading row in both layouts, so selecting it clears the selection instead
        /// of highlighting it. Other rows get a light gray highlight with black text. A null
        /// CurrentRow throws, and the exception is logged.
        /// </summary>
        private void DetailGridView_SelectionChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (DetailGridView.CurrentRow.Index == 0)
                {
                    DetailGridView.ClearSelection();
                }
                else
                {
                    DetailGridView.DefaultCellStyle.SelectionBackColor = Color.LightGray;
                    DetailGridView.DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Opens a related report for a double-clicked amount. Detail mode decides by ledger number
        /// (columns 8 and 9), and summary mode by group number (columns 6 and 7). Only a positive
        /// amount with a non-zero key in the listed columns triggers a drill-down.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Detail and summary handling sit in two separate ifs on the same check box, so
                // only the one matching its state runs.
                ClosingStock ocs;
                Ledgerbook olf;
                if (this.chkwithdetail.Checked == true)
                {
                    // Income side in detail mode needs a positive amount in column 5, a click on
                    // column 4 or 5, and a non-zero ledger number in column 8. Only closing-stock
                    // ledger rows carry a number in column 8.
                    if (CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[5].Value) > 0 && (e.ColumnIndex == 5 || e.ColumnIndex == 4) && CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[8].Value) != 0)
                    {

                        // Looks the ledger up in the closing-stock group. A hit opens
                        // ClosingStock, and anything else opens the ledger book for that ledger.
                        SSQL = "Select Gr_No From Ledgers Where L_No =" + CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[8].Value) + " And Gr_No =" + modAccount.ClosingStockGrNo;
                        rs = DbConnectObj.GetDataSet(SSQL);

                        if (CommonObj.Checknullds(rs))
                        {
                            ocs = new ClosingStock();
                            // Every drill-down sets these three ModMain values, naming this form,
                            // before it shows its child form.
                            ModMain.RemainOpen = true;
                            ModMain.RemainChildName = "TradingAccount";
                            ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();

                            CommonObj.ApplyColorScheme(ocs);
                            // The child joins this form's parent container and is recorded as
                            // MDIMain.ChildForm, and the parent's caption label changes to the
                            // report's name before Show.
                            ocs.MdiParent = this.ParentForm;
                            MDIMain.ChildForm = ocs;
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "»ÔâëÖI½ sÃâë»";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Closing Stock";
                            }
                            ocs.Show();
                        }
                        else
                        {
                            olf = new Ledgerbook();
                            ModMain.RemainOpen = true;
                            ModMain.RemainChildName = "TradingAccount";
                            ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                            CommonObj.ApplyColorScheme(olf);
                            olf.MdiParent = this.ParentForm;
                            MDIMain.ChildForm = olf;
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "¼âÈâÕâÚä Ïç»";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Ledger Book";
                            }
                            // The ledger book is shown first. Only then is it searched for the
                            // ledger, given this form's dates and told to apply, so its report
                            // runs with the chosen ledger and the same range.
                            olf.Show();
                            // The ledger number of each item in the ledger box is matched against
                            // the hidden ledger number cell. If nothing matches, the ledger book
                            // keeps its default selection.
                            for (int Indx = 0; Indx < olf.cmbLedger.Items.Count; Indx++)
                            {
                                string abc = CommonObj.checknullstring(((DataRowView)olf.cmbLedger.Items[Indx])["L_No"]);
                                if (abc == CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[8].Value))
                                {
                                    olf.cmbLedger.SelectedIndex = Indx;
                                    break;
                                }
                            }
                            olf.txtFromDate.Text = txtfromdate.Text;
                            olf.txtToDate.Text = txttodate.Text;
                            olf.btnApply_Click(null, null);
                        }


                    }
                    else if (CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[2].Value) > 0 && (e.ColumnIndex == 2 || e.ColumnIndex == 1) && CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[9].Value) != 0)
                    {

                        // The expense side in detail mode uses column 9, which is set for
                        // opening-stock and expense ledgers, and reacts to clicks on column 1 or
                        // 2. The rest mirrors the income branch.
                        SSQL = "Select Gr_No From Ledgers Where L_No =" + CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[9].Value) + " And Gr_No =" + modAccount.ClosingStockGrNo;
                        rs = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(rs))
                        {

                            ocs = new ClosingStock();
                            ModMain.RemainOpen = true;
                            ModMain.RemainChildName = "TradingAccount";
                            ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();

                            CommonObj.ApplyColorScheme(ocs);
                            ocs.MdiParent = this.ParentForm;
                            MDIMain.ChildForm = ocs;
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "»ÔâëÖI½ sÃâë»";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Closing Stock";
                            }
                            ocs.Show();
                        }
                        else
                        {
                            olf = new Ledgerbook();
                            ModMain.RemainOpen = true;
                            ModMain.RemainChildName = "TradingAccount";
                            ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                            CommonObj.ApplyColorScheme(olf);
                            olf.MdiParent = this.ParentForm;
                            MDIMain.ChildForm = olf;
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "¼âÈâÕâÚä Ïç»";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Ledger Book";
                            }
                            olf.Show();
                            for (int Indx = 0; Indx < olf.cmbLedger.Items.Count; Indx++)
                            {
                                string abc = CommonObj.checknullstring(((DataRowView)olf.cmbLedger.Items[Indx])["L_No"]);
                                if (abc == CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[9].Value))
                                {
                                    olf.cmbLedger.SelectedIndex = Indx;
                                    break;
                                }
                            }
                            olf.txtFromDate.Text = txtfromdate.Text;
                            olf.txtToDate.Text = txttodate.Text;
                            olf.btnApply_Click(null, null);
                        }
                    }
                }
                if (this.chkwithdetail.Checked == false)
                {

                    // Summary mode reacts to a click on columns 3 to 5 with a positive amount and
                    // a group number in column 6. Example: an amount of 1500 with group 12 in
                    // column 6 opens ClosingStock if 12 equals modAccount.ClosingStockGrNo, and
                    // GroupSummary for group 12 otherwise.
                    if (CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[5].Value) > 0 && (e.ColumnIndex == 5 || e.ColumnIndex == 4 || e.ColumnIndex == 3) && CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[6].Value) != 0)
                    {
                        // Summary rows carry group numbers, so the closing-stock test is a direct
                        // comparison with no query.
                        if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[6].Value) == modAccount.ClosingStockGrNo)
                        {

                            ocs = new ClosingStock();
                            ModMain.RemainOpen = true;
                            ModMain.RemainChildName = "TradingAccount";
                            ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();


                            CommonObj.ApplyColorScheme(ocs);
                            ocs.MdiParent = this.ParentForm;
                            MDIMain.ChildForm = ocs;
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "»ÔâëÖI½ sÃâë»";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Closing Stock";
                            }
                            ocs.Show();
                        }
                        else
                        {
                            if (DetailGridView.Rows.Count > 0)
                            {
                                GroupSummary orpt = new GroupSummary();
                                ModMain.RemainOpen = true;
                                ModMain.RemainChildName = "TradingAccount";
                                ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                                CommonObj.ApplyColorScheme(orpt);
                                // GroupSummary gets this form's dates before Show. Its group is
                                // picked by value after Show, and its apply runs only when column
                                // 6 is not empty.
                                orpt.txtfromdate.Text = this.txtfromdate.Text;
                                orpt.txttodate.Text = this.txttodate.Text;
                                orpt.MdiParent = this.ParentForm;
                                MDIMain.ChildForm = orpt;
                                if (AppGlobel.Cache["LngId"].ToString() == "2")
                                {
                                    ((MDIMain)MdiParent).CurrentUILabel.Text = "½ýçÍ ÖÑÓä";
                                }
                                else
                                {
                                    ((MDIMain)MdiParent).CurrentUILabel.Text = "Group Summary";
                                }
                                orpt.Show();
                                if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[6].Value) != "")
                                {
                                    orpt.cmbgroup.SelectedValue = CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[6].Value);
                                    orpt.btnapply_Click(null, null);
                                }
                            }

                        }
                    }
                    else if (CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[2].Value) > 0 && (e.ColumnIndex == 2 || e.ColumnIndex == 1 || e.ColumnIndex == 0) && CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[7].Value) != 0)
                    {
                        // The expense side in summary mode mirrors the income side, using columns
                        // 0 to 2 and the group number in column 7. The opening-balance row carries
                        // the closing-stock group number there, so double-clicking it opens
                        // ClosingStock.
                        if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[7].Value) == modAccount.ClosingStockGrNo)
                        {

                            ocs = new ClosingStock();
                            ModMain.RemainOpen = true;
                            ModMain.RemainChildName = "TradingAccount";
                            ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();

                            CommonObj.ApplyColorScheme(ocs);
                            ocs.MdiParent = this.ParentForm;
                            MDIMain.ChildForm = ocs;
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "»ÔâëÖI½ sÃâë»";
                            }
                            else
                            {
                                ((MDIMain)MdiParent).CurrentUILabel.Text = "Closing Stock";
                            }
                            ocs.Show();
                        }
                        else
                        {
                            if (DetailGridView.Rows.Count > 0)
                            {
                                GroupSummary orpt = new GroupSummary();
                                ModMain.RemainOpen = true;
                                ModMain.RemainChildName = "TradingAccount";
                                ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();

                                CommonObj.ApplyColorScheme(orpt);
                                orpt.txtfromdate.Text = this.txtfromdate.Text;
                                orpt.txttodate.Text = this.txttodate.Text;
                                orpt.MdiParent = this.ParentForm;
                                MDIMain.ChildForm = orpt;
                                if (AppGlobel.Cache["LngId"].ToString() == "2")
                                {
                                    ((MDIMain)MdiParent).CurrentUILabel.Text = "½ýçÍ ÖÑÓä";
                                }
                                else
                                {
                                    ((MDIMain)MdiParent).CurrentUILabel.Text = "Group Summary";
                                }
                                orpt.Show();
                                if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[7].Value) != "")
                                {
                                    orpt.cmbgroup.SelectedValue = CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[7].Value);
                                    orpt.btnapply_Click(null, null);
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure, such as a form without an MDIMain parent, is logged. The ModMain
                // values already set stay set.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);

            }


        }
    }
}
