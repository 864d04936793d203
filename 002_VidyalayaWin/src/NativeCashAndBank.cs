/*
 * Shows the days in a date range on which the running balance of one ledger, picked from account
 * groups 3 and 7, falls below zero, and can print those days as a Crystal report. Load fills the
 * ledger combo. Each activation resets the range to the financial year taken from the current
 * database name and then runs the Apply step. Apply rebuilds the grid's five columns before
 * filling them, because the fill writes cells by position. Double-clicking a row opens the day
 * book for that date. Printing copies the grid into a per-user temporary table that the report
 * then reads.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Brimeria.VidyalayaWinFramework;
using Newtonsoft.Json;

namespace VidyalayaWin
{
    /// <summary>
    /// The three interfaces give the form the validate, print-report and exit-form handlers defined
    /// in the EventManagement region.
    /// </summary>
    public class NativeCashAndBank : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region  Data Member

        const int NO_OF_COLS = 4;

        //- Column indexes
        const int COL_DATE = 0;
        const int COL_OPENING = 1;
        const int COL_DEBIT = 2;
        const int COL_CREDIT = 3;
        const int COL_CLOSING = 4;

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;

        /// <summary>
        /// Financial-year bounds, from 1 April of the start year to 31 March of the end year,
        /// recomputed on every activation from the database name.
        /// </summary>
        System.DateTime mDatSdate;
        System.DateTime mDatEDate;
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        DataSet ds = new DataSet();

        /// <summary>
        /// An empty list handed to MDIMain.passList during Load; nothing in this form adds items to
        /// it.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();    //-  Declare database classes
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        private clsEventManager EventMng = new clsEventManager();
        VidyalayaWin.AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        #region  Designer Controls
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ComboBox cmbledger;
        private System.Windows.Forms.Label lblledger;
        private System.Windows.Forms.Label lblNegative;
        private System.Windows.Forms.MaskedTextBox txttodate;
        private System.Windows.Forms.Label lbltodate;
        private System.Windows.Forms.MaskedTextBox txtfromdate;
        private System.Windows.Forms.Label lblfromdate;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region  Contstructor
        public NativeCashAndBank()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, not only the first. Each time the form regains focus it lays
        /// out the panels again, resets both date boxes to the financial year and reloads the grid,
        /// so any dates the user typed are replaced.
        /// </summary>
        private void NativeCashAndBank_Activated(object sender, System.EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this);
                // The heading panel is 150 pixels narrower than the form, and the detail panel
                // sits directly below it, leaving 90 pixels at the bottom. Example: an 800x600
                // form with an 87-high heading gives a heading 650 wide, a detail top of 25 + 87 =
                // 112 and a detail height of 600 - 87 - 90 = 423.
                HeadingPanel.Width = this.Width - 150;
                HeadingPanel.Left = 70;
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // Load switched key preview off; it is turned back on here.
                KeyPreview = true;

                // While this form is active, the MDI toolbar is in edit mode with only the
                // add/save, print and edit/revert buttons enabled.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

                // After "VIDYALAYA" is removed, the database name is read as a year span.
                // Characters 0–3 are the start year and characters 5–8 the end year, so a
                // remainder shaped like "AAAA-BBBB" gives 01/04/AAAA and 31/03/BBBB. Any other
                // shape makes ParseExact throw, and the catch below only logs the error, so the
                // date boxes and grid are then left as they were.
                mDatSdate = System.DateTime.ParseExact("01/04/" + DbConnect.CurrentDBName.ToUpper().Replace("VIDYALAYA", "").Substring(0, 4).ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                mDatEDate = System.DateTime.ParseExact("31/03/" + DbConnect.CurrentDBName.ToUpper().Replace("VIDYALAYA", "").Substring(5, 4).ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

                txtfromdate.Text = mDatSdate.ToString("dd/MM/yyyy");
                txttodate.Text = mDatEDate.ToString("dd/MM/yyyy");

                // Passes a null sender and null args, which btnApply_Click never reads.
                btnApply_Click(null, null);

                txtfromdate.SelectAll();
                txttodate.SelectAll();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Load runs before the first Activated, so the ledger combo is already filled when
        /// Activated triggers Apply.
        /// </summary>
        private void NativeCashAndBank_Load(object sender, System.EventArgs e)
        {
            try
            {
                FillCombo();
                SetLabelCaption();

                clsEventManager.IsPrintEnable = false;

                // The form starts edit-locked, with key preview off until Activated turns it back
                // on.
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;

                CommonObj.ApplyColorScheme(this);

                // Publishes this form's event manager in the global cache under the "EventMng"
                // key.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When the cached language id is "2", the English captions are replaced with the
        /// language-2 texts; for any other id the captions set in InitializeComponent stay.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblfromdate.Text = "ÈâÓä¼ Éä ð";
                lbltodate.Text = "ÈâÓä¼ ÖçËä ð";
                lblledger.Text = "¼âÈç ð";
                lblNegative.Text = "¼âÈç ð";                
                btnApply.Text = "áÑÔ";
            }

        }


        /// <summary>
        /// The query result fills the combo, and the first entry is selected. FillGrid treats index
        /// 0 like no selection and shows nothing for it.
        /// </summary>
        private void FillCombo()
        {
            // Fill the combo box with the cash and bank ledgers
            try
            {
                SSQL = " Select Ledgers.L_No , Ledgers.Name + '     ' + Groups.Name As GrName " + "  From Ledgers,Groups " + " Where Ledgers.Gr_No = Groups.Gr_No ";
                // Restricted to the current department and to the account year. The year is the
                // nine characters that follow the first nine of the database name, which is the
                // length of "VIDYALAYA".
                SSQL = SSQL + " And Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9) + "'";
                // Only groups 3 and 7, in the cached language. Each entry is shown as the ledger
                // name, five spaces and the group name, and entries are sorted by ledger name.
                SSQL = SSQL + " And (Groups.Gr_No = 7 Or Groups.Gr_No = 3) and Groups.lngId = " + AppGlobel.Cache["LngId"].ToString() + " Order By Ledgers.Name ";

                // L_No becomes each item's value and GrName its displayed text.
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbledger, SSQL, "L_No", "GrName",string.Empty,0,"",true);
                if (cmbledger.Items.Count > 0) cmbledger.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs one aggregate query that yields a row per transaction day for the selected ledger.
        /// A grid row is added only for days whose closing balance is below zero. Rows are only
        /// appended here, so callers run ArrangeDetailGrid first to rebuild the columns that the
        /// cell indexes below rely on.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblNegative.Text = "Ìë½ëÃäÕ ÓäÍâëÃô";
                }
                else
                {
                    lblNegative.Text = "Negative Report ";
                }
                // An empty mask ("  /  /") or a text that is not a date falls back to the
                // account-year start or end from ModMain. The check that follows returns without
                // querying if the fallback still fails IsDate.
                if (txtfromdate.Text == "  /  /" || !VbFunction.IsDate(txtfromdate.Text))
                {
                    txtfromdate.Text = ModMain.gDatAccSDate.ToString();
                }
                if (txttodate.Text == "  /  /" || !VbFunction.IsDate(txttodate.Text))
                {
                    txttodate.Text = ModMain.gDatAccEDate.ToString();
                }

                if (txtfromdate.Text == "  /  /" || !VbFunction.IsDate(txtfromdate.Text) ||
                    txttodate.Text == "  /  /" || !VbFunction.IsDate(txttodate.Text))
                    return;

                // With no selection (-1) or the first entry (0), the method returns and the grid
                // stays empty.
                if (cmbledger.SelectedIndex <= 0)
                    return;
                // Builds one row per transaction date and ledger. Opening1 is the sum of the
                // ledger's amounts dated before that day in the same org and account year. Credit
                // sums that day's amounts whose To_BY equals the cached AccountToText, and Debit
                // sums those equal to AccountByText. Op_Balance is the ledger's stored opening
                // balance. The account year is gVarAccountYear with the "Acc :" prefix removed.
                SSQL = " SELECT tblTran.tDate,Ledgers.L_No,  (Select Sum(td.Amount) From tblTran_Detail td,tblTran t Where td.T_No = t.T_No And t.TDate < tblTran.tDate And t.orgId = tblTran.orgId And " +
                       " td.L_No  = tblTran_Detail.L_No and td.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "') as Opening1,Ledgers.Op_Balance,  " +

                       " (Select Sum(td.Amount) From tblTran_Detail td,tblTran t Where td.T_No = t.T_No And t.TDate = tblTran.tDate And t.orgId = tblTran.orgId And " +
                       " td.L_No  = tblTran_Detail.L_No And td.To_BY = '" + AppGlobel.Cache["AccountToText"].ToString() + "' and td.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "') as Credit,  " +

                       " (Select Sum(td.Amount) From tblTran_Detail td,tblTran t Where td.T_No = t.T_No And t.TDate = tblTran.tDate And t.orgId = tblTran.orgId And " +
                       " td.L_No  = tblTran_Detail.L_No And td.To_BY = '" + AppGlobel.Cache["AccountByText"].ToString() + "' and td.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' ) as Debit  " +

                       " From tblTran_Detail, tblTran, Ledgers  " +
                       " WHERE tblTran_Detail.T_No = tblTran.T_No AND  tblTran_Detail.L_No = Ledgers.L_No And  Ledgers.deptId = tblTran.deptid " +
                       " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' " +
                       " and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                // Dates are compared as the numbers returned by VbFunction.DateToNumber. The range
                // includes both end dates.
                SSQL = SSQL + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " And tblTran.tDate >= " + VbFunction.DateToNumber(txtfromdate.Text) + "  And tblTran.tDate <= " + VbFunction.DateToNumber(txttodate.Text) + " ";
                if (cmbledger.SelectedIndex > 0)
                {
                    SSQL += " And Ledgers.L_No =" + cmbledger.SelectedValue;
                }
                // orgId is part of the grouping, so one date can give several rows when its
                // transactions belong to different organisations, each with its own subquery
                // totals.
                SSQL = SSQL + " GROUP BY tblTran.tDate,Ledgers.L_No,  Ledgers.Op_Balance,tblTran.orgId,tblTran_Detail.L_No Order By tblTran.tDate";

                ds = DbConnectObj.GetDataSet(SSQL);
                // w is the next grid row index. It advances only for kept rows, while j walks
                // every dataset row.
                int w = 0;
                if (CommonObj.Checknullds(ds))
                {
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        // SUM returns null when no entries match, so each term goes through
                        // checknullDecimal. The closing balance is Opening1 + Op_Balance + Credit
                        // + Debit, with amounts carrying their own sign, and only negative totals
                        // are kept. Example: Opening1 300, Op_Balance 200, Credit -900 and Debit
                        // 100 give -300. That row shows opening 500.00, debit 100.00, credit
                        // 900.00 and closing -300.00.
                        if (CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Opening1"]) +
                            CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Op_Balance"]) +
                            CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Credit"]) +
                            CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Debit"]) < 0)
                        {
                            DetailGridView.Rows.Add();
                            // TDate is stored as a number and is turned back into a date for
                            // display.
                            DetailGridView.Rows[w].Cells[0].Value = VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[j]["TDate"].ToString()));
                            DetailGridView.Rows[w].Cells[1].Value = string.Format("{0:0.00}", CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Opening1"]) + CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Op_Balance"]));
                            // Credit and debit are shown without sign in cells 3 and 2; the
                            // closing cell keeps its sign.
                            DetailGridView.Rows[w].Cells[3].Value = string.Format("{0:0.00}", Math.Abs(CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Credit"])));
                            DetailGridView.Rows[w].Cells[2].Value = string.Format("{0:0.00}", Math.Abs(CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Debit"])));
                            DetailGridView.Rows[w].Cells[4].Value = string.Format("{0:0.00}", (CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Opening1"]) +
                                                                                               CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Op_Balance"])) +
                                                                                               (CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Credit"])) +
                                                                                               CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Debit"]));
                            w = w + 1;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Rebuilds five text columns in this order: Date, Opening, Debit, Credit, Closing. Headers
        /// are in language 2 when the cached id is "2". FillGrid, the double-click handler and the
        /// print step all read cells by these positions.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;

                // Clearing first keeps repeated Apply clicks from stacking extra sets of columns.
                DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    #region Add Columns

                    column = new DataGridViewTextBoxColumn();
                    column.HeaderText = "ÈâÓä¼";
                    column.DataPropertyName = column.Name;
                    column.Name = "Date";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.HeaderText = "é½ÅÈä ãÖÔ»";
                    column.DataPropertyName = column.Name;
                    column.Name = "OpeningBal.";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.HeaderText = "éËâÓ";
                    column.DataPropertyName = column.Name;
                    column.Name = "Debit";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.HeaderText = "ÁÑâ";
                    column.DataPropertyName = column.Name;
                    column.Name = "Credit";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.HeaderText = "áïãÈÑ ãÖÔ»";
                    column.DataPropertyName = column.Name;
                    column.Name = "Closing Bal";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    #endregion
                }
                else
                {
                    #region Add Columns

                    column = new DataGridViewTextBoxColumn();
                    column.HeaderText = "Date";
                    column.DataPropertyName = column.Name;
                    column.Name = "Date";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.HeaderText = "Opening Bal.";
                    column.DataPropertyName = column.Name;
                    column.Name = "OpeningBal.";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.HeaderText = "Debit";
                    column.DataPropertyName = column.Name;
                    column.Name = "Debit";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.HeaderText = "Credit";
                    column.DataPropertyName = column.Name;
                    column.Name = "Credit";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.HeaderText = "Closing Bal.";
                    column.DataPropertyName = column.Name;
                    column.Name = "Closing Bal";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    #endregion
                }
                // Cells use the ModMain default font and size, and headers use the optional font
                // and size.
                for (int tempi = 0; tempi < DetailGridView.Columns.Count; tempi++)
                {
                    DetailGridView.Columns[tempi].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[tempi].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                // The grid is read-only, and users cannot add or delete rows, so it holds only
                // FillGrid's rows, which the print loop counts.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion


        #region  Events
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Order matters: the columns must exist before FillGrid writes into cells 0 to 4.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            ArrangeDetailGrid();
            FillGrid();
        }
        /// <summary>
        /// Opens the day book for a single day, passing the clicked row's date (cell 0) as both
        /// from and to and the ledger by its display text. Clicks on the header row (RowIndex -1)
        /// are ignored.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0 && e.RowIndex >= 0)
                {
                    DayBook Obj = new DayBook();

                    // Records in ModMain that this form is the child kept open, with no-action
                    // mode.
                    ModMain.RemainOpen = true;
                    ModMain.RemainChildName = "NativeCashAndBank";
                    ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();

                    CommonObj.ApplyColorScheme(Obj);

                    Obj.txtfromdate.Text = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value);
                    Obj.txttodate.Text = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value);
                    Obj.cmbledger.Text = cmbledger.Text;

                    // The day book becomes a child of this form's MDI parent and is registered as
                    // MDIMain.ChildForm. The toolbar switches to no-action mode with only Print
                    // enabled, and the parent's caption label is set per language.
                    Obj.MdiParent = this.ParentForm;
                    MDIMain.ChildForm = Obj;
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoAction;
                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);
                    MDIMainObj.EnableToolbarButtons("Print");

                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Åë Ïç»";
                    }
                    else
                    {
                        ((MDIMain)this.MdiParent).CurrentUILabel.Text = "Day Book";
                    }

                    Obj.Show();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region  EventManagement
        /// <summary>
        /// Shows a fixed message, then sets the static Cancel, Handled and Skip flags on
        /// clsEventManager. Any exception is swallowed.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

                MessageBox.Show("NativeCashAndBank Saved!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Deletes the current user's rows from tempLedger, writes the grid contents there, and
        /// then opens Acc_NegativeCash.rpt filtered to those rows.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {

                DataSet ds = new DataSet();
                string SQuery = "";
                String ReportPath = "";
                String RecordSelectionFormula = "";
                /*************************DELETE TEMP TABLE*************************/

                DbConnectObj.GetDataSet("Delete from tempLedger where addUser = " + AppGlobel.Cache["UserCode"].ToString());

                /*************************TEMP TABLE CREATION*************************/
                SQuery = "select  deptId, orgId, LedgerId, LedgerName, opening, TranDebit, TranCredit, ClosingDebit, ClosingCredit, groupId, closingBalance, Type, adduser  from tempLedger Where 1 = 0 ";
                // The "1 = 0" condition returns no rows, but it gives the DataSet the tempLedger
                // column layout to add rows to.
                ds = DbConnectObj.GetDataSet(SQuery);

                // Each grid row is written to tempLedger as follows: date to LedgerName, opening
                // to opening, debit to TranDebit, credit to TranCredit and closing to
                // ClosingCredit. The ledger id comes from the combo, and org, department and user
                // come from the cache.
                for (int tempi = 0; tempi <= DetailGridView.Rows.Count - 1; tempi++)
                {
                    Common.Updatenull(DetailGridView);
                    ds.Tables[0].Rows.Add();
                    ds.Tables[0].Rows[0]["orgId"] = AppGlobel.Cache["OrgId"].ToString();
                    ds.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                    ds.Tables[0].Rows[0]["Ledgerid"] = cmbledger.SelectedValue;
                    ds.Tables[0].Rows[0]["LedgerName"] = DetailGridView.Rows[tempi].Cells[0].Value.ToString();
                    ds.Tables[0].Rows[0]["opening"] = DetailGridView.Rows[tempi].Cells[1].Value.ToString();
                    ds.Tables[0].Rows[0]["TranDebit"] = DetailGridView.Rows[tempi].Cells[2].Value.ToString();
                    ds.Tables[0].Rows[0]["TranCredit"] = DetailGridView.Rows[tempi].Cells[3].Value.ToString();
                    ds.Tables[0].Rows[0]["ClosingCredit"] = DetailGridView.Rows[tempi].Cells[4].Value.ToString();
                    ds.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                    ds.Tables[0].AcceptChanges();

                    DbConnectObj.InsertDT(ds, "tempLedger");
                }

                CrystalReportForm CrystalReportFormObj = new CrystalReportForm();

                // The path is the report root, then "Report" plus Common.getversion(), then the
                // cached Lng folder, then the file name, so each language folder has its own copy
                // of the report.
                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Acc_NegativeCash.rpt";
                RecordSelectionFormula = "1 = 1 ";

                // The formula keeps the department, the account year and the tempLedger rows whose
                // adduser is the current user code, so other users' temporary rows are excluded.
                RecordSelectionFormula += " and {Ledgers.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                RecordSelectionFormula += " and {Ledgers.accYear} = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                RecordSelectionFormula += " and {tempLedger.adduser} = " + AppGlobel.Cache["UserCode"].ToString();

                // The two branches differ only in the ForDate parameter, which is the date-range
                // caption in the chosen language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    CrystalReportFormObj.GenerateRep(ReportPath, RecordSelectionFormula, null, 0, null, new string[] { "ForDate" }, new string[] { " ( ÈâÓä¼ " + txtfromdate.Text + "  Éä  " + txttodate.Text + " )" }, false, false);
                    CrystalReportFormObj.Show();
                }
                else
                {
                    CrystalReportFormObj.GenerateRep(ReportPath, RecordSelectionFormula, null, 0, null, new string[] { "ForDate" }, new string[] { " ( From " + txtfromdate.Text + "  To  " + txttodate.Text + " )" }, false, false);
                    CrystalReportFormObj.Show();
                }

                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The exit hook simply closes the form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion

        #region  Designer
        /// <summary>
        /// On an explicit dispose, the components held in the container are disposed first, then
        /// the base form.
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
        /// Creates and places the controls. Both date boxes use the mask "00/00/0000", whose empty
        /// text is the "  /  /" that FillGrid checks for. The event handlers attached here are the
        /// Apply click, the grid double-click, Activated and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.btnApply = new System.Windows.Forms.Button();
            this.cmbledger = new System.Windows.Forms.ComboBox();
            this.lblledger = new System.Windows.Forms.Label();
            this.lblNegative = new System.Windows.Forms.Label();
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
            this.HeadingPanel.Controls.Add(this.btnApply);
            this.HeadingPanel.Controls.Add(this.cmbledger);
            this.HeadingPanel.Controls.Add(this.lblledger);
            this.HeadingPanel.Controls.Add(this.lblNegative);
            this.HeadingPanel.Controls.Add(this.txttodate);
            this.HeadingPanel.Controls.Add(this.lbltodate);
            this.HeadingPanel.Controls.Add(this.txtfromdate);
            this.HeadingPanel.Controls.Add(this.lblfromdate);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 22);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(608, 87);
            this.HeadingPanel.TabIndex = 0;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(517, 57);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 7;
            this.btnApply.Tag = "";
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // cmbledger
            // 
            this.cmbledger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbledger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbledger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbledger.FormattingEnabled = true;
            this.cmbledger.Location = new System.Drawing.Point(101, 59);
            this.cmbledger.Name = "cmbledger";
            this.cmbledger.Size = new System.Drawing.Size(392, 21);
            this.cmbledger.TabIndex = 6;
            this.cmbledger.Tag = "";
            // 
            // lblledger
            // 
            this.lblledger.Location = new System.Drawing.Point(-28, 59);
            this.lblledger.Name = "lblledger";
            this.lblledger.Size = new System.Drawing.Size(120, 18);
            this.lblledger.TabIndex = 5;
            this.lblledger.Tag = "";
            this.lblledger.Text = "Ledger :";
            this.lblledger.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNegative
            // 
            this.lblNegative.AutoSize = true;
            this.lblNegative.Location = new System.Drawing.Point(261, 7);
            this.lblNegative.Name = "lblNegative";
            this.lblNegative.Size = new System.Drawing.Size(88, 13);
            this.lblNegative.TabIndex = 4;
            this.lblNegative.Tag = "";
            this.lblNegative.Text = "Nagative Report ";
            // 
            // txttodate
            // 
            this.txttodate.Location = new System.Drawing.Point(302, 29);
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
            this.lbltodate.Location = new System.Drawing.Point(211, 32);
            this.lbltodate.Name = "lbltodate";
            this.lbltodate.Size = new System.Drawing.Size(52, 13);
            this.lbltodate.TabIndex = 2;
            this.lbltodate.Tag = "";
            this.lbltodate.Text = "To Date :";
            // 
            // txtfromdate
            // 
            this.txtfromdate.Location = new System.Drawing.Point(101, 29);
            this.txtfromdate.Mask = "00/00/0000";
            this.txtfromdate.Name = "txtfromdate";
            this.txtfromdate.Size = new System.Drawing.Size(96, 20);
            this.txtfromdate.TabIndex = 1;
            this.txtfromdate.Tag = "3";
            this.txtfromdate.ValidatingType = typeof(System.DateTime);
            // 
            // lblfromdate
            // 
            this.lblfromdate.Location = new System.Drawing.Point(-28, 32);
            this.lblfromdate.Name = "lblfromdate";
            this.lblfromdate.Size = new System.Drawing.Size(120, 18);
            this.lblfromdate.TabIndex = 0;
            this.lblfromdate.Tag = "";
            this.lblfromdate.Text = "From Date :";
            this.lblfromdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailPanel
            // 
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 115);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(608, 368);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(608, 368);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            // 
            // NativeCashAndBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "NativeCashAndBank";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.NativeCashAndBank_Activated);
            this.Load += new System.EventHandler(this.NativeCashAndBank_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
