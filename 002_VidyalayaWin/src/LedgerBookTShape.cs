/*
 * Builds a two-sided ledger statement for one chosen ledger. The user picks a ledger and a date
 * range, and Apply runs FillGrid, which reads the ledger's opening balance and transactions from
 * the database. FillGrid lays them into a read-only grid, with entries under the credit heading on
 * the left and the debit heading on the right, then adds the closing balance and the column
 * totals. Two row cursors, one per side, decide where each line lands and are levelled before the
 * closing and total rows so both sides end together. Print copies the grid rows into a per-user
 * TBook table and opens a report filtered to the current user, so Apply must run first for the
 * report to hold data. Double-clicking an entry opens the voucher form on that transaction, and
 * captions and fixed texts switch to an alternate set when the cached LngId is "2".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using VidyalayaWin.Forms.BasicForm;
using System.Data.SqlClient;


namespace VidyalayaWin
{
    /// <summary>
    /// The form implements the three event-manager interfaces with public methods of the same
    /// names; everything else is driven by its own control events. The grid is the only store of
    /// report rows: FillGrid writes into it, and printing and double-click navigation read back
    /// from the same fixed column indexes.
    /// </summary>
    public class LedgerBookTShape : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Free
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;

        #region SQL Query...
        /// <summary>
        /// Scratch query text shared by FillCombo, EventMng_PrintReport and FillGrid; each assigns
        /// it afresh before running a statement, so no query carries over from one method to
        /// another.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        DataSet ds = new DataSet();
        #endregion
        #endregion

        #region Free
        List<clsDataManager> DCObj = new List<clsDataManager>();

        /// <summary>
        /// Every read goes through GetDataSet, and so do the TBook delete and inserts when
        /// printing, so this form uses it for statements that return no rows as well as for
        /// queries.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        /// <summary>
        /// Supplies the checknull conversions, SetQuote and the gVarAccountYear text that every
        /// query here filters on, after its "Acc :" prefix is removed and the rest trimmed.
        /// </summary>
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Each method's catch passes the exception here with the form name and the current
        /// method's signature; nothing is rethrown, so a failed step leaves the form open with
        /// whatever the grid held at that point.
        /// </summary>
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Becomes true after the first activation. Activated fires again whenever the form regains
        /// focus, and without this flag each return would rebuild the columns, which empties the
        /// grid, and would reload the ledger list.
        /// </summary>
        bool mvarGridInitialised = false;

        #endregion

        public LedgerBookTShape()
        {
            InitializeComponent();
        }

        #region Form Event
        /// <summary>
        /// Runs on every activation, not only the first. It re-centres both panels for the current
        /// form size and reasserts add mode and the Print button, since the mode lives in the
        /// static MDIMain.mvarActiveFormMode that any form can change; only the one-time grid and
        /// combo setup is guarded.
        /// </summary>
        private void LedgerBookTShape_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                //------- For proper Alignment
                HeadingPanel.Width = this.Width / 2 + 200;
                // These assignments set width, left and top outright, so whatever CenterMainFrame
                // chose for them does not survive. With a form width of 855, integer division
                // gives 855/2 + 200 = 627 for the width and 427 - 313 = 114 for the left edge,
                // which centres the heading.
                HeadingPanel.Left = this.Width / 2 - HeadingPanel.Width / 2;
                HeadingPanel.Top = 25;
                // The detail panel shares the heading's width and left edge, starts right under
                // it, and takes the remaining form height less 90 pixels.
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
                // Load switches KeyPreview off and this turns it back on; Load runs before the
                // first Activated event, so the form ends up with key preview enabled.
                KeyPreview = true;

                // Replaces the blank-form mode that Load set, because Load always precedes the
                // first activation.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Print");

                if (!mvarGridInitialised)
                {
                    // The columns must exist before anything is written to the grid, so they are
                    // built first, and then the ledger combo is filled; both happen once, on first
                    // activation.
                    ArrangeDetailGrid();
                    FillCombo();
                    mvarGridInitialised = true;
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }

        }

        /// <summary>
        /// Runs once, before the first Activated event. It hands the event manager the form's
        /// control and table names, clears the static print flag and the dirty flag, locks editing
        /// and applies colours and captions. It then writes default dates as dd/MM/yyyy so they fit
        /// the 00/00/0000 mask of both date boxes.
        /// </summary>
        private void LedgerBookTShape_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_WorkingDays";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                //------To Set Print Flag as Initialy False through static property
                clsEventManager.IsPrintEnable = false;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                EventMng.IsDirty = false;


                EventMng.DataControls.FirstControlName = "YearComboBox";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "WorkingDays";
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
                // The From date defaults to ModMain.gDatAccSDate and the To date to today, so
                // pressing Apply straight away covers everything from that start date up to now.
                txtfromdate.Text = ModMain.gDatAccSDate.ToString("dd/MM/yyyy");
                txttodate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        //------Setting Label Caption in English & Gujarati
        private void SetLabelCaption()
        {
            // Only the branch for LngId "2" changes anything; for any other value the English
            // texts set in InitializeComponent stay as they are.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblfromdate.Text = "ÈâÓä¼ Éä";
                lbltodate.Text = "ÈâÓä¼ ÖçËä";
                btnapply.Text = "áÑÔ";
                chkwithdetail.Text = "ãÕ½È ÖâÉë";
                chkwithvouchar.Text = "Õâ.Ìï.ÖâÉë";
                lblledger.Text = "¼âÈç ";
            }
        }
        #endregion

        #region FillCombo
        /// <summary>
        /// Fills the ledger combo from Ledgers joined to Groups. It keeps ledgers of the cached
        /// department and current account year whose group row has the cached language id, ordered
        /// by ledger name. L_NO becomes each item's value and LName its text; SelectedValue later
        /// feeds L_No into every FillGrid query, so the value member has to stay L_NO.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // The account year text loses its "Acc :" prefix and surrounding spaces before it
                // is quoted, so a value such as "Acc : X" is matched as 'X'.
                SSQL = " Select Ledgers.L_No , Ledgers.Name As LName , Groups.Name As GrName " + " From Ledgers,Groups " + " Where Ledgers.Gr_No = Groups.Gr_No " + " And Ledgers.deptid = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' AND GROUPS.LNGID = " + AppGlobel.Cache["LngId"].ToString() + " Order By Ledgers.Name ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbledger, SSQL, "L_NO", "LName", "", 0, "", false);
                if ((cmbledger.Items.Count > 0))
                    cmbledger.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        #endregion

        #region EventMng_Validate...
        public void EventMng_Validate()
        {
            try
            {


            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
                //------To Handle Exception Cancel flag is set & it propagates back to Event
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }

        }
        #endregion

        #region Prnt
        /// <summary>
        /// Turns the grid into report rows. It deletes the current user's old TBook rows, inserts
        /// one TBook row per grid row with the credit and debit amounts and particulars, then opens
        /// the report restricted to that user. The grid must have been filled with Apply first; on
        /// an empty grid only the delete runs and the report has nothing to show.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                // Clearing by addUser keeps one user's print from disturbing another's rows and
                // stops rows from an earlier print from mixing into this one.
                DbConnectObj.GetDataSet("Delete TBook From TBook where addUser = " + AppGlobel.Cache["UserCode"].ToString());

                // The record-selection formula starts with "1 = 1" so further conditions can be
                // appended uniformly with " and "; it ends up as 1 = 1 and {tBook.addUser} = the
                // user code.
                string ssql = " 1 = 1 ";
                ssql = ssql + " and {tBook.addUser} = " + AppGlobel.Cache["UserCode"].ToString();

                if (DetailGridView.Rows.Count > 0)
                {
                    for (int i = 0; i < DetailGridView.Rows.Count - 2; i++)
                    {

                        // Null cells are replaced before ToString is called on them. The defaults
                        // are written back into the grid, so after printing, empty amount cells on
                        // either side show 0.
                        if (DetailGridView.Rows[i].Cells[7].Value == null)
                            DetailGridView.Rows[i].Cells[7].Value = 0;

                        if (DetailGridView.Rows[i].Cells[8].Value == null)
                            DetailGridView.Rows[i].Cells[8].Value = "";

                        if (DetailGridView.Rows[i].Cells[16].Value == null)
                            DetailGridView.Rows[i].Cells[16].Value = 0;

                        if (DetailGridView.Rows[i].Cells[DR_PARTICULARS].Value == null)
                            DetailGridView.Rows[i].Cells[DR_PARTICULARS].Value = "";

                        // Column 7 goes to cramount, 8 to crparticular, 16 to dramount and
                        // DR_PARTICULARS (17) to drparticular. The particulars pass through
                        // SetQuote before being wrapped in quotes, and addDate holds the current
                        // time converted by DateToNumber.
                        SSQL = " Insert into TBook (cramount,crparticular,dramount,drparticular,adduser,addDate,orgid,deptid) values ('" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells[7].Value.ToString()) + "','" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells[8].Value.ToString())) + "','" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells[16].Value.ToString()) + "','" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells[DR_PARTICULARS].Value.ToString())) + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(System.DateTime.Now.ToString()) + "','" + CommonObj.checknullint(AppGlobel.Cache["OrgId"].ToString()) + "','" + AppGlobel.Cache["DeptId"].ToString() + "')";
                        DbConnectObj.GetDataSet(SSQL);

                    }



                }

                // The report file is chosen by version and language; for example, a report path of
                // "R\", version "5" and language "en" give
                // "R\Report5\EN\Acc_LedgerBookTShape.rpt".
                string stData = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Acc_LedgerBookTShape.rpt";

                CrystalReportForm CR = new CrystalReportForm();
                //---------Generate report according to Language
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    CR.GenerateRep(stData, ssql, null, 0, null, new string[] {"LedgerName"}, new string[] {"¼âÈç ð "
					+ CommonObj.SetQuote(CommonObj.checknullstring(cmbledger.Text)) + " ( ÈâÓä¼ "
					+ CommonObj.checknullstring(txtfromdate.Text) + "  Éä  " + CommonObj.checknullstring(txttodate.Text) + " ) "}, false, false, "");
                }
                else
                {
                    CR.GenerateRep(stData, ssql, null, 0, null, new string[] {"LedgerName"}, new string[] {" Ledger For :"
					+ CommonObj.SetQuote(CommonObj.checknullstring(cmbledger.Text)) + " ( From Date "
					+ CommonObj.checknullstring(txtfromdate.Text) + "  TO " + CommonObj.checknullstring(txttodate.Text) + " ) "}, false, false, "");
                }
                CR.Show();


            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        #endregion

        #region EventMng_ExitForm
        /// <summary>
        /// Called through the exit interface; the form holds nothing to save, so it simply closes.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Builds the ledger statement in the grid. After resetting the columns it works out the
        /// opening balance at the From date and writes it, then lists every transaction of the
        /// chosen ledger in the date range with its contra ledgers, then the closing balance at the
        /// To date, and finally the two column totals. joinint1 is the next row on the left block
        /// and joinint2 the next row on the right block; each side grows on its own and the two are
        /// levelled only before the closing balance and again before the totals.
        /// </summary>
        private void FillGrid()
        {
            //-------for Progress Bar
            frmProgressBar objPro = new frmProgressBar("Please Wait...Displaying Data...In Progress...");
            // The progress window is shown before the try block and closed both on the success
            // path and in the catch, so an exception never leaves it open.
            objPro.Show();
            objPro.StartPosition = FormStartPosition.CenterParent;
            objPro.Progressupdate();
            try
            {
                // Rebuilding the columns also clears any rows from a previous Apply, so both row
                // cursors can start at row 0.
                ArrangeDetailGrid();

                objPro.Progressupdate();

                DataSet MasterDS = new DataSet();
                DataSet MasterDS1 = new DataSet();
                DataSet MasterDS2 = new DataSet();
                DataSet MasterDS3 = new DataSet();
                DataSet MasterDS4 = new DataSet();
                double op_balanceAmt = 0;
                // These are the row cursors: joinint1 for the left block (columns 0–8) and
                // joinint2 for the right block (columns 9–17). The value 1 they receive below is
                // replaced by 0 before either is used.
                int joinint1 = 0;
                int joinint2 = 0;
                string[] arrstr = new string[] { };
                string SVchno = "";
                int j = 0;
                string sType, Sttype;
                // Sttype is the label placed between voucher name and number on the optional
                // voucher line, for example "<voucher name> V.No. 17" in English.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    Sttype = "Õâ.Ìï.";
                }
                else
                {
                    Sttype = "V.No.";
                }

                joinint1 = 1;
                joinint2 = 1;


                // MasterDS first holds the ledger's master row. It is reused for the transaction
                // list later, which is why the ledger is read again for the closing balance. With
                // no matching ledger, Rows[0] throws and the catch logs it.
                SSQL = "Select * From Ledgers Where L_No= " + cmbledger.SelectedValue + " And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                MasterDS = DbConnectObj.GetDataSet(SSQL);
                // Only the ledger's Type decides its side. A Type equal to AccountCrText, ignoring
                // case and surrounding spaces, makes the ledger credit, and any other value is
                // treated as debit. Both branches read op_balance the same way.
                if (MasterDS.Tables[0].Rows[0]["Type"].ToString().Trim().ToUpper() == AppGlobel.Cache["AccountCrText"].ToString().Trim().ToUpper())
                {
                    op_balanceAmt = CommonObj.checknullDecimal(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MasterDS.Tables[0].Rows[0]["op_balance"], true, "").ToString());
                    sType = AppGlobel.Cache["AccountCrText"].ToString();
                }
                else
                {
                    op_balanceAmt = CommonObj.checknullDecimal(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(MasterDS.Tables[0].Rows[0]["op_balance"], true, "").ToString());
                    sType = AppGlobel.Cache["AccountDrText"].ToString();
                }

                objPro.Progressupdate();

                if (txtfromdate.Text != "  /  /" && Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txtfromdate.Text))
                {
                    // Sums the signed amounts of this ledger's transaction lines dated before the
                    // From date; Isnull turns "no earlier lines" into 0 instead of a NULL.
                    SSQL = " Select Isnull(Sum(tblTran_Detail.Amount),0) from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No " + "  And tblTran_Detail.L_No = " + cmbledger.SelectedValue + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                    if (txtfromdate.Text != "  /  /" && Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txtfromdate.Text))
                    {
                        // The test is strictly less than. Lines dated on the From date itself are
                        // left out of the opening balance and appear in the listing below, whose
                        // filter is >= the same number. Dates are compared as the numbers
                        // DateToNumber produces.
                        SSQL = SSQL + " And tblTran.TDate  < " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtfromdate.Text);
                    }
                    MasterDS1 = DbConnectObj.GetDataSet(SSQL);
                    if (MasterDS1.Tables[0].Rows[0][0].ToString() != null)
                    {
                        // Debit ledgers add the earlier movement and credit ledgers subtract it. A
                        // debit ledger with op_balance 1000 and earlier lines summing 250 opens at
                        // 1250; a credit ledger with op_balance 1000 and lines summing 1200 opens
                        // at -200.
                        if (sType == AppGlobel.Cache["AccountDrText"].ToString())
                        {
                            op_balanceAmt = op_balanceAmt + CommonObj.checknullDecimal(MasterDS1.Tables[0].Rows[0][0].ToString());
                        }
                        else
                        {
                            op_balanceAmt = op_balanceAmt - CommonObj.checknullDecimal(MasterDS1.Tables[0].Rows[0][0].ToString());
                        }
                    }
                }

                objPro.Progressupdate();

                // Both cursors start at row 0, and row 0 is created if absent, so the opening
                // balance always has a row to go into on either side.
                joinint2 = 0;
                joinint1 = 0;
                if (DetailGridView.Rows.Count <= joinint1)
                    DetailGridView.Rows.Add();


                objPro.Progressupdate();

                // Four cases pick the side for the opening balance. A credit balance at or above
                // zero goes left, and a debit balance at or above zero goes right. A negative
                // debit balance goes left and a negative credit balance goes right, each as its
                // absolute value, so the credit ledger at -200 above shows 200 on the right. A
                // balance of exactly 0 still gets an opening row on its own side.
                if (op_balanceAmt >= 0 && sType.ToUpper() == AppGlobel.Cache["AccountCrText"].ToString().ToUpper())
                {


                    objPro.Progressupdate();

                    // The amount and the From date go in the first row in bold, and the row after
                    // carries the OPENING BALANCE label; the same two-row pattern is used on both
                    // sides and in every case.
                    DetailGridView.Rows[joinint1].Cells[7].Value = op_balanceAmt;
                    DetailGridView.Rows[joinint1].Cells[8].Value = txtfromdate.Text;
                    DetailGridView.Rows[joinint1].Cells[7].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows[joinint1].Cells[8].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);


                    joinint1 = joinint1 + 1;
                    if (DetailGridView.Rows.Count <= joinint1)
                        DetailGridView.Rows.Add();
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[joinint1].Cells[8].Value = "éËÅÈä ãÖÔ»";
                    }
                    else
                    {
                        DetailGridView.Rows[joinint1].Cells[8].Value = "OPENING BALANCE";
                    }
                    DetailGridView.Rows[joinint1].Cells[8].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    // With Detail adds the ledger's op_narration under the label, one line per
                    // row, in the particulars column only.
                    if (chkwithdetail.Checked)
                    {
                        SVchno = CommonObj.checknullstring(MasterDS.Tables[0].Rows[0]["op_narration"].ToString());

                        if (SVchno.Length > 0)
                        {
                            // Splits on CRLF, CR or LF, with CRLF listed first so a Windows line
                            // break counts as one break. Empty pieces are skipped below, so
                            // "A\r\nB\n\nC" fills three rows: A, B and C.
                            arrstr = SVchno.Split(new string[] {
						"\r\n",
						"\r",
						"\n"
					}, StringSplitOptions.None);
                            for (j = arrstr.GetLowerBound(0); j <= arrstr.GetUpperBound(0); j++)
                            {
                                if (arrstr[j].Length > 0)
                                {
                                    joinint1 = joinint1 + 1;
                                    if (DetailGridView.Rows.Count <= joinint1)
                                        DetailGridView.Rows.Add();

                                    DetailGridView.Rows[joinint1].Cells[8].Value = arrstr[j];
                                }

                            }
                        }
                    }
                    // The cursor points at the last written row, so adding two rows and moving two
                    // places leaves one blank separator row and a fresh row for the next entry.
                    // With no narration the opening fills rows 0 and 1, row 2 stays blank and the
                    // first left-side entry starts at row 3.
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows.Add();
                    joinint1 = joinint1 + 1;
                    joinint1 = joinint1 + 1;
                }
                else if (op_balanceAmt >= 0 && sType.ToUpper() == AppGlobel.Cache["AccountDrText"].ToString().ToUpper())
                {

                    objPro.Progressupdate();

                    // The right block uses joinint2, still 0 here, so this opening row shares row
                    // 0 with the empty left block.
                    DetailGridView.Rows[joinint2].Cells[16].Value = op_balanceAmt;
                    DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = txtfromdate.Text;
                    DetailGridView.Rows[joinint2].Cells[16].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);

                    joinint2 = joinint2 + 1;

                    if (DetailGridView.Rows.Count <= joinint2)
                        DetailGridView.Rows.Add();
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = "éËÅÈä ãÖÔ»";
                    }
                    else
                    {
                        DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = "OPENING BALANCE";
                    }
                    DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);

                    if (chkwithdetail.Checked)
                    {
                        SVchno = CommonObj.checknullstring(MasterDS.Tables[0].Rows[0]["op_narration"]);

                        if (SVchno.Length > 0)
                        {
                            arrstr = SVchno.Split(new string[] {
						"\r\n",
						"\r",
						"\n"
					}, StringSplitOptions.None);
                            for (j = arrstr.GetLowerBound(0); j <= arrstr.GetUpperBound(0); j++)
                            {
                                if (arrstr[j].Length > 0)
                                {
                                    joinint2 = joinint2 + 1;
                                    if (DetailGridView.Rows.Count <= joinint2)
                                        DetailGridView.Rows.Add();

                                    DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = arrstr[j];
                                }

                            }
                        }
                    }
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows.Add();
                    joinint2 = joinint2 + 1;
                    joinint2 = joinint2 + 1;
                }
                else if (op_balanceAmt < 0 && sType.ToUpper() == AppGlobel.Cache["AccountDrText"].ToString().ToUpper())
                {

                    objPro.Progressupdate();

                    // Math.Abs shows the negative balance as a positive amount; the column it sits
                    // in shows its side.
                    DetailGridView.Rows[joinint1].Cells[7].Value = Math.Abs(op_balanceAmt);
                    DetailGridView.Rows[joinint1].Cells[8].Value = txtfromdate.Text;
                    DetailGridView.Rows[joinint1].Cells[7].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows[joinint1].Cells[8].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);

                    joinint1 = joinint1 + 1;

                    if (DetailGridView.Rows.Count <= joinint1)
                        DetailGridView.Rows.Add();
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[joinint1].Cells[8].Value = "éËÅÈä ãÖÔ»";
                    }
                    else
                    {
                        DetailGridView.Rows[joinint1].Cells[8].Value = "OPENING BALANCE";
                    }
                    DetailGridView.Rows[joinint1].Cells[8].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);

                    if (chkwithdetail.Checked)
                    {
                        SVchno = CommonObj.checknullstring(MasterDS.Tables[0].Rows[0]["op_narration"]);

                        if (SVchno.Length > 0)
                        {
                            arrstr = SVchno.Split(new string[] {
						"\r\n",
						"\r",
						"\n"
					}, StringSplitOptions.None);

                            for (j = arrstr.GetLowerBound(0); j <= arrstr.GetUpperBound(0); j++)
                            {
                                if (arrstr[j].Length > 0)
                                {
                                    joinint1 = joinint1 + 1;
                                    if (DetailGridView.Rows.Count <= joinint1)
                                        DetailGridView.Rows.Add();

                                    DetailGridView.Rows[joinint1].Cells[8].Value = arrstr[j];
                                }

                            }
                        }
                    }
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows.Add();
                    joinint1 = joinint1 + 1;
                    joinint1 = joinint1 + 1;
                }
                else if (op_balanceAmt < 0 && sType.ToUpper() == AppGlobel.Cache["AccountCrText"].ToString().ToUpper())
                {

                    objPro.Progressupdate();

                    DetailGridView.Rows[joinint2].Cells[16].Value = Math.Abs(op_balanceAmt);
                    DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = txtfromdate.Text;
                    DetailGridView.Rows[joinint2].Cells[16].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);


                    joinint2 = joinint2 + 1;
                    if (DetailGridView.Rows.Count <= joinint2)
                        DetailGridView.Rows.Add();
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = "éËÅÈä ãÖÔ»";
                    }
                    else
                    {
                        DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = "OPENING BALANCE";
                    }
                    DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);

                    if (chkwithdetail.Checked)
                    {
                        SVchno = CommonObj.checknullstring(MasterDS.Tables[0].Rows[0]["op_narration"]);

                        if (SVchno.Length > 0)
                        {
                            arrstr = SVchno.Split(new string[] {
						"\r\n",
						"\r",
						"\n"
					}, StringSplitOptions.None);
                            for (j = arrstr.GetLowerBound(0); j <= arrstr.GetUpperBound(0); j++)
                            {
                                if (arrstr[j].Length > 0)
                                {
                                    joinint2 = joinint2 + 1;
                                    if (DetailGridView.Rows.Count <= joinint2)
                                        DetailGridView.Rows.Add();

                                    DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = arrstr[j];
                                }

                            }
                        }
                    }
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows.Add();
                    joinint2 = joinint2 + 1;
                    joinint2 = joinint2 + 1;
                }



                objPro.Progressupdate();
                // Lists the chosen ledger's own transaction lines for the department and year, in
                // date then T_No order. tblTran.T_No is selected again under its own name so T_No
                // can be read even though both joined tables have that column.
                SSQL = "  select *,tblTran.T_No as T_No " + " From tblTran,tblTran_Detail " + " Where tblTran.t_no = tblTran_Detail.t_no " + " and tblTran_detail.l_no = " + cmbledger.SelectedValue + " and tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";

                // Each date bound is added only when its box passes the empty-mask test and
                // IsDate; both ends are inclusive.
                if (txtfromdate.Text != "  /  /" && Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txtfromdate.Text))
                {
                    SSQL = SSQL + " And  tblTran.tDate >= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtfromdate.Text);
                }
                if (txttodate.Text != "  /  /" && Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txttodate.Text))
                {
                    SSQL = SSQL + " And  tblTran.tDate <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txttodate.Text);
                }
                SSQL = SSQL + " order by tblTran.tDate,tblTran.T_no ";
                MasterDS = DbConnectObj.GetDataSet(SSQL);

                objPro.Progressupdate();
                // Each row here is one line of the chosen ledger. For each, a second query fetches
                // the other lines of the same transaction, the contra ledgers, and it is those
                // lines that are placed in the grid.
                for (int mrow = 0; mrow <= MasterDS.Tables[0].Rows.Count - 1; mrow++)
                {
                    objPro.Progressupdate();

                    // Joins the transaction's lines to Ledgers for the contra names and adds
                    // tblTran.tDate, which is read below as TDate1.
                    SSQL = " Select   tblTran_Detail.*,Ledgers.Name as NAme,tblTran.tDate" + " From tblTran_detail,Ledgers,tblTran " + " Where tblTran.T_No = tblTran_Detail.T_No " + " And tblTran_Detail.L_No = Ledgers.L_No " + " And Ledgers.deptId = tblTran.deptId and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'" + " AND tblTran.t_no = " + CommonObj.checknullint(MasterDS.Tables[0].Rows[mrow]["T_No"].ToString()) + " AND ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran_Detail.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";

                    // Excluding the chosen ledger leaves only the contra lines of the transaction.
                    SSQL = SSQL + " and tblTran_detail.l_no <> " + cmbledger.SelectedValue + "";
                    // Without Multi Entry, only one contra line is shown per transaction: the
                    // lowest TD_No among lines on the opposite To/By side from the chosen ledger's
                    // line. If the chosen line is To, the subquery looks at By lines, and the
                    // reverse.
                    if (ChkMultiEntry.Checked == false)
                    {
                        SSQL = SSQL + " And tblTran_Detail.TD_No = (Select min(T.Td_No) From tblTran_Detail as T Where T.T_No = " + CommonObj.checknullint(MasterDS.Tables[0].Rows[mrow]["T_No"].ToString());
                        if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["To_By"].ToString()) == AppGlobel.Cache["AccountToText"].ToString())
                        {
                            SSQL = SSQL + " And T.To_By = '" + AppGlobel.Cache["AccountByText"].ToString() + "'";
                        }
                        else if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["To_By"].ToString()) == AppGlobel.Cache["AccountByText"].ToString())
                        {
                            SSQL = SSQL + " And T.To_By = '" + AppGlobel.Cache["AccountToText"].ToString() + "'";
                        }
                        SSQL = SSQL + ")";
                    }

                    SSQL = SSQL + " Order By tblTran.tDate,tblTran.T_no ";

                    MasterDS1 = DbConnectObj.GetDataSet(SSQL);

                    objPro.Progressupdate();
                    // Each contra line's own To_By picks its block: By lines go left at joinint1,
                    // To lines go right at joinint2, and a line that matches neither text is not
                    // shown.
                    for (int m = 0; m <= MasterDS1.Tables[0].Rows.Count - 1; m++)
                    {

                        objPro.Progressupdate();
                        //---------For Bydetail
                        if (CommonObj.checknullstring(MasterDS1.Tables[0].Rows[m]["To_By"].ToString()).ToUpper() == AppGlobel.Cache["AccountByText"].ToString().ToUpper())
                        {
                            //'----------Fill In Data In Grid By

                            objPro.Progressupdate();


                            // A left entry takes at least two rows. The first holds transaction
                            // type, T_No, voucher label, voucher number, bill number, amount and
                            // date, and the second the contra ledger's name; the optional voucher
                            // line and narration lines follow. The T_No and voucher label in this
                            // first row are what double-clicking reads back.
                            DetailGridView.Rows[joinint1].Cells[2].Value = CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["TRANSACTION_TYPE"].ToString());
                            DetailGridView.Rows[joinint1].Cells[3].Value = CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["T_No"].ToString());
                            // The two-letter V_Type code is replaced by the cached display label;
                            // the double-click handler later maps the label back to a code by
                            // comparing it against cached labels.
                            if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Co")
                            {
                                DetailGridView.Rows[joinint1].Cells[4].Value = AppGlobel.Cache["mvarVoucherContra"].ToString();
                            }
                            else if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Pa")
                            {
                                DetailGridView.Rows[joinint1].Cells[4].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString();
                            }
                            else if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Re")
                            {
                                DetailGridView.Rows[joinint1].Cells[4].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString();
                            }
                            else if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Jo")
                            {
                                DetailGridView.Rows[joinint1].Cells[4].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString();
                            }
                            else if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Sa")
                            {
                                DetailGridView.Rows[joinint1].Cells[4].Value = AppGlobel.Cache["mvarTranSales"].ToString();
                            }
                            else if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Pu")
                            {
                                DetailGridView.Rows[joinint1].Cells[4].Value = AppGlobel.Cache["mvarTranPurchase"].ToString();
                            }
                            DetailGridView.Rows[joinint1].Cells[5].Value = CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_No"].ToString());
                            DetailGridView.Rows[joinint1].Cells[6].Value = CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["BILL_No"].ToString());

                            // Without Multi Entry, the amount is that of the main query row for
                            // the chosen ledger, shown once against its single contra line. With
                            // Multi Entry, each contra line shows its own amount. Both are shown
                            // as absolute values.
                            if (ChkMultiEntry.Checked == false)
                            {
                                DetailGridView.Rows[joinint1].Cells[7].Value = Math.Abs(CommonObj.checknullDecimal(MasterDS.Tables[0].Rows[mrow]["Amount"].ToString()));
                            }
                            else
                            {
                                DetailGridView.Rows[joinint1].Cells[7].Value = Math.Abs(CommonObj.checknullDecimal(MasterDS1.Tables[0].Rows[m]["Amount"].ToString()));
                            }

                            // TDate1 is the name a data adapter gives a second result column
                            // called tDate; in this select list that is tblTran.tDate, which
                            // follows tblTran_Detail.*. The stored number is turned back into a
                            // date for display.
                            DetailGridView.Rows[joinint1].Cells[8].Value = Brimeria.VidyalayaWinFramework.VbFunction.NumberToDate(Convert.ToInt64(CommonObj.checknullint(MasterDS1.Tables[0].Rows[m]["TDate1"].ToString())));
                            joinint1 = joinint1 + 1;
                            if (DetailGridView.Rows.Count <= joinint1)
                                DetailGridView.Rows.Add();
                            DetailGridView.Rows[joinint1].Cells[8].Value = CommonObj.checknullstring(MasterDS1.Tables[0].Rows[m]["Name"].ToString());


                            // With Voucher No adds a line such as "<voucher name> V.No. 17", built
                            // from getVoucherName on the main row's v_type, then Sttype and V_No.
                            if (chkwithvouchar.Checked)
                            {
                                joinint1 = joinint1 + 1;
                                if (DetailGridView.Rows.Count <= joinint1)
                                    DetailGridView.Rows.Add();
                                DetailGridView.Rows[joinint1].Cells[8].Value = modAccount.getVoucherName(MasterDS.Tables[0].Rows[mrow]["v_type"].ToString()) + " " + Sttype + " " + CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_No"].ToString());
                            }

                            objPro.Progressupdate();

                            // A sales voucher with an empty TRANSACTION_TYPE gets no narration
                            // lines; every other entry gets them when With Detail is checked.
                            if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["TRANSACTION_TYPE"].ToString()) == "" && CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Sa")
                            {
                            }
                            else
                            {

                                objPro.Progressupdate();

                                if (chkwithdetail.Checked)
                                {
                                    // The narration comes from the main query row, that is the
                                    // transaction itself, so under Multi Entry each contra line of
                                    // one transaction repeats the same narration lines.
                                    SVchno = CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["narration"]);

                                    if (SVchno.Length > 0)
                                    {
                                        arrstr = SVchno.Split(new string[] {
									"\r\n",
									"\r",
									"\n"
								}, StringSplitOptions.None);

                                        for (j = arrstr.GetLowerBound(0); j <= arrstr.GetUpperBound(0); j++)
                                        {
                                            if (arrstr[j].Length > 0)
                                            {
                                                joinint1 = joinint1 + 1;
                                                if (DetailGridView.Rows.Count <= joinint1)
                                                    DetailGridView.Rows.Add();

                                                DetailGridView.Rows[joinint1].Cells[8].Value = arrstr[j];
                                            }

                                        }
                                    }

                                }
                            }
                            // Same spacing rule as for the opening balance: one blank row after
                            // the entry, and the cursor moves to the next fresh row.
                            joinint1 = joinint1 + 2;
                            DetailGridView.Rows.Add();
                            DetailGridView.Rows.Add();
                        }
                        else if (CommonObj.checknullstring(MasterDS1.Tables[0].Rows[m]["To_By"].ToString()).ToUpper() == AppGlobel.Cache["AccountToText"].ToString().ToUpper())
                        {

                            objPro.Progressupdate();

                            // Mirror of the left entry for To lines, writing to the DR_ columns at
                            // joinint2 with the same contents and row order.
                            DetailGridView.Rows[joinint2].Cells[DR_TRANSACTIONTYPE].Value = CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["TRANSACTION_TYPE"].ToString());
                            DetailGridView.Rows[joinint2].Cells[DR_TNO].Value = CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["T_No"].ToString());
                            if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Co")
                            {
                                DetailGridView.Rows[joinint2].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherContra"].ToString();
                            }
                            else if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Pa")
                            {
                                DetailGridView.Rows[joinint2].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherPayment"].ToString();
                            }
                            else if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Re")
                            {
                                DetailGridView.Rows[joinint2].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherReceipt"].ToString();
                            }
                            else if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Jo")
                            {
                                DetailGridView.Rows[joinint2].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarVoucherJournal"].ToString();
                            }
                            else if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Sa")
                            {
                                DetailGridView.Rows[joinint2].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarTranSales"].ToString();
                            }
                            else if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Pu")
                            {
                                DetailGridView.Rows[joinint2].Cells[DR_VTYPE].Value = AppGlobel.Cache["mvarTranPurchase"].ToString();
                            }

                            DetailGridView.Rows[joinint2].Cells[DR_VNO].Value = CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_No"].ToString());
                            DetailGridView.Rows[joinint2].Cells[DR_BILLNO].Value = CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["BILL_No"].ToString());

                            if (ChkMultiEntry.Checked == false)
                            {
                                DetailGridView.Rows[joinint2].Cells[16].Value = Math.Abs(CommonObj.checknullDecimal(MasterDS.Tables[0].Rows[mrow]["Amount"].ToString()));
                            }
                            else
                            {
                                DetailGridView.Rows[joinint2].Cells[16].Value = Math.Abs(CommonObj.checknullDecimal(MasterDS1.Tables[0].Rows[m]["Amount"].ToString()));
                            }
                            DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = Brimeria.VidyalayaWinFramework.VbFunction.NumberToDate(Convert.ToInt64(CommonObj.checknullint(MasterDS1.Tables[0].Rows[m]["TDate1"])));
                            joinint2 = joinint2 + 1;
                            if (DetailGridView.Rows.Count <= joinint2)
                                DetailGridView.Rows.Add();
                            DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = CommonObj.checknullstring(MasterDS1.Tables[0].Rows[m]["Name"].ToString());



                            if (chkwithvouchar.Checked)
                            {
                                joinint2 = joinint2 + 1;
                                if (DetailGridView.Rows.Count <= joinint2)
                                    DetailGridView.Rows.Add();

                                DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = modAccount.getVoucherName(CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["v_type"].ToString())) + " " + Sttype + " " + CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_No"].ToString());
                            }


                            if (CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["TRANSACTION_TYPE"].ToString()) == "" && CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["V_Type"].ToString()) == "Sa")
                            {
                            }
                            else
                            {
                                objPro.Progressupdate();

                                if (chkwithdetail.Checked)
                                {

                                    SVchno = CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["narration"]);
                                    if (SVchno.Length > 0)
                                    {
                                        arrstr = SVchno.Split(new string[] {
									"\r\n",
									"\r",
									"\n"
								}, StringSplitOptions.None);

                                        for (j = arrstr.GetLowerBound(0); j <= arrstr.GetUpperBound(0); j++)
                                        {
                                            if (arrstr[j].Length > 0)
                                            {
                                                joinint2 = joinint2 + 1;
                                                if (DetailGridView.Rows.Count <= joinint2)
                                                    DetailGridView.Rows.Add();

                                                DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = arrstr[j];
                                            }

                                        }
                                    }
                                    // With More Detail appends narrationDetail lines after the
                                    // narration, on the right block only; the check box starts
                                    // hidden in the designer.
                                    if (chkWithMoreDetail.Checked)
                                    {
                                        SVchno = CommonObj.checknullstring(MasterDS.Tables[0].Rows[mrow]["narrationDetail"].ToString());
                                        if (SVchno.Length > 0)
                                        {
                                            arrstr = SVchno.Split(new string[] {
									"\r\n",
									"\r",
									"\n"
								}, StringSplitOptions.None);

                                            for (j = arrstr.GetLowerBound(0); j <= arrstr.GetUpperBound(0); j++)
                                            {
                                                if (arrstr[j].Length > 0)
                                                {
                                                    joinint2 = joinint2 + 1;
                                                    if (DetailGridView.Rows.Count <= joinint1)
                                                        DetailGridView.Rows.Add();

                                                    DetailGridView.Rows[joinint2].Cells[DR_PARTICULARS].Value = arrstr[j];
                                                }

                                            }
                                        }
                                    }
                                }
                            }

                            joinint2 = joinint2 + 2;
                            DetailGridView.Rows.Add();
                            DetailGridView.Rows.Add();
                        }

                    }



                }
                objPro.Progressupdate();


                double dt = 0;

                // MasterDS now holds the transaction list, so the ledger row is read again to
                // restart the closing balance from op_balance.
                SSQL = " Select * from Ledgers Where L_No = " + cmbledger.SelectedValue + " And deptId  = " + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                MasterDS = DbConnectObj.GetDataSet(SSQL);
                dt = CommonObj.checknullDecimal(MasterDS.Tables[0].Rows[0]["op_balance"].ToString());
                if (txtfromdate.Text != "  /  /" && Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txtfromdate.Text))
                {
                    // The closing movement covers every line of the ledger in the year up to and
                    // including the To date, with no lower bound, so its amount does not depend on
                    // the From date; it is added only when the From date is valid.
                    SSQL = " Select isnull(Sum(tblTran_Detail.Amount),0) from tblTran,tblTran_Detail Where tblTran.T_No = tblTran_Detail.T_No " + "  And tblTran_Detail.L_No = " + cmbledger.SelectedValue + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                    if (txttodate.Text != "  /  /" && Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txttodate.Text))
                    {
                        SSQL = SSQL + " And tblTran.TDate  <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txttodate.Text);
                    }
                    MasterDS1 = DbConnectObj.GetDataSet(SSQL);

                    // Same sign rule as the opening balance: a debit ledger with op_balance 1000
                    // and lines summing -400 up to the To date closes at 600.
                    if (sType.ToUpper() == AppGlobel.Cache["AccountDrText"].ToString().ToUpper())
                    {
                        dt = dt + CommonObj.checknullDecimal(MasterDS1.Tables[0].Rows[0][0].ToString());
                    }
                    else
                    {
                        dt = dt - CommonObj.checknullDecimal(MasterDS1.Tables[0].Rows[0][0].ToString());
                    }
                }

                // Levels both cursors to the longer side, so the closing balance lands on the
                // first free row below everything already written on either side. For example, a
                // left cursor at 9 and a right cursor at 14 both become 14.
                if (joinint2 > joinint1)
                {
                    joinint1 = joinint2;
                }
                else if (joinint1 > joinint2)
                {
                    joinint2 = joinint1;
                }

                objPro.Progressupdate();


                // A positive closing balance goes on the side opposite the ledger's own: a
                // positive debit balance goes left and a positive credit balance goes right. A
                // negative credit balance goes left and a negative debit balance goes right, each
                // as a positive amount. The 600 debit closing above appears on the left with the
                // To date, and the CLOSING BALANCE label goes in the row beneath.
                if (dt >= 0 && sType.ToUpper() == AppGlobel.Cache["AccountDrText"].ToString().ToUpper())
                {

                    objPro.Progressupdate();
                    DetailGridView.Rows[joinint2].Cells[7].Value = dt;
                    DetailGridView.Rows[joinint2].Cells[8].Value = txttodate.Text;
                    DetailGridView.Rows[joinint2].Cells[7].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows[joinint2].Cells[8].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    joinint2 = joinint2 + 1;
                    DetailGridView.Rows.Add();
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[joinint2].Cells[8].Value = "ÏïË ãÖÔ»";
                    }
                    else
                    {
                        DetailGridView.Rows[joinint2].Cells[8].Value = "CLOSING BALANCE";
                    }
                    DetailGridView.Rows[joinint2].Cells[8].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows.Add();
                    joinint2 = joinint2 + 1;
                    joinint2 = joinint2 + 1;
                }
                else if (dt >= 0 && sType.ToUpper() == AppGlobel.Cache["AccountCrText"].ToString().ToUpper())
                {

                    objPro.Progressupdate();

                    DetailGridView.Rows[joinint1].Cells[16].Value = Math.Abs(dt);
                    DetailGridView.Rows[joinint1].Cells[DR_PARTICULARS].Value = txttodate.Text;
                    DetailGridView.Rows[joinint1].Cells[16].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows[joinint1].Cells[DR_PARTICULARS].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);

                    joinint1 = joinint1 + 1;
                    DetailGridView.Rows.Add();
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[joinint1].Cells[DR_PARTICULARS].Value = "ÏïË ãÖÔ»";
                    }
                    else
                    {
                        DetailGridView.Rows[joinint1].Cells[DR_PARTICULARS].Value = "CLOSING BALANCE";
                    }
                    DetailGridView.Rows[joinint1].Cells[DR_PARTICULARS].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows.Add();
                    joinint1 = joinint1 + 1;
                    joinint1 = joinint1 + 1;
                }
                else if (dt < 0 && sType.ToUpper() == AppGlobel.Cache["AccountCrText"].ToString().ToUpper())
                {

                    objPro.Progressupdate();

                    DetailGridView.Rows[joinint1].Cells[7].Value = -1 * dt;
                    DetailGridView.Rows[joinint1].Cells[8].Value = txttodate.Text;
                    DetailGridView.Rows[joinint1].Cells[7].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows[joinint1].Cells[8].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    joinint2 = joinint2 + 1;
                    DetailGridView.Rows.Add();
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[joinint2].Cells[8].Value = "ÏïË ãÖÔ»";
                    }
                    else
                    {
                        DetailGridView.Rows[joinint2].Cells[8].Value = "CLOSING BALANCE";
                    }
                    DetailGridView.Rows[joinint2].Cells[8].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows.Add();
                    joinint2 = joinint2 + 1;
                    joinint2 = joinint2 + 1;
                }
                else if (dt < 0 && sType.ToUpper() == AppGlobel.Cache["AccountDrText"].ToString().ToUpper())
                {

                    objPro.Progressupdate();

                    DetailGridView.Rows[joinint1].Cells[16].Value = Math.Abs(dt);
                    DetailGridView.Rows[joinint1].Cells[DR_PARTICULARS].Value = txttodate.Text;
                    DetailGridView.Rows[joinint1].Cells[16].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows[joinint1].Cells[DR_PARTICULARS].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);

                    joinint1 = joinint1 + 1;
                    DetailGridView.Rows.Add();
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[joinint1].Cells[DR_PARTICULARS].Value = "ÏïË ãÖÔ»";
                    }
                    else
                    {
                        DetailGridView.Rows[joinint1].Cells[DR_PARTICULARS].Value = "CLOSING BALANCE";
                    }
                    DetailGridView.Rows[joinint1].Cells[DR_PARTICULARS].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows.Add();
                    joinint1 = joinint1 + 1;
                    joinint1 = joinint1 + 1;
                }

                objPro.Progressupdate();

                // The totals add every row of column 7 and of column 16, opening and closing
                // balance rows included. Left cells of 500 and 200 with a right cell of 700 give
                // dt 700 and dt2 700.
                dt = 0;
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    // Cells that read as empty get an empty string so that Value.ToString() below
                    // has an object to call on; checknullDecimal then turns the text into the
                    // amount added.
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[7].Value) == "") DetailGridView.Rows[i].Cells[7].Value = "";

                    dt = dt + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[7].Value.ToString());

                }

                objPro.Progressupdate();

                double dt2 = 0;
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[16].Value) == "") DetailGridView.Rows[i].Cells[16].Value = "";

                    dt2 = dt2 + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[16].Value.ToString());

                }

                objPro.Progressupdate();

                // The cursors are levelled again and then moved one row down, so both totals sit
                // on the same row below the closing block; if both cursors stand at 15, the totals
                // go into row 16.
                if (joinint2 > joinint1)
                {
                    joinint1 = joinint2;
                }
                else
                {
                    joinint2 = joinint1;
                }
                joinint1 = joinint1 + 1;
                joinint2 = joinint2 + 1;

                DetailGridView.Rows.Add();
                DetailGridView.Rows.Add();


                // dt and dt2 now hold the column totals, not balances; dt was reset to 0 before
                // the sums.
                DetailGridView.Rows[joinint1].Cells[7].Value = dt;
                DetailGridView.Rows[joinint2].Cells[16].Value = dt2;

                DetailGridView.Rows[joinint1].Cells[7].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold); ;
                DetailGridView.Rows[joinint2].Cells[16].Style.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold); ;

                objPro.Progressupdate();

                objPro.Close();
            }
            catch (Exception ex)
            {
                // Closing the progress window here as well keeps it from staying on screen after
                // an error.
                objPro.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Recreates the grid's thirty text columns in a fixed order. Columns 0–8 form the left
        /// block: two spare, transaction type, T_No, voucher type, voucher number, bill number,
        /// amount and particulars. Columns 9–17 repeat that for the right block, and 18–29 are
        /// hidden helper columns. Only 7, 8, 16 and 17 are visible. The columns have empty names,
        /// so all code addresses them by index, and inserting a column would shift every index used
        /// in FillGrid, printing and double-click.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn Column = new DataGridViewTextBoxColumn();
                // With automatic generation off, only the columns added here exist, even if a data
                // source is set.
                DetailGridView.AutoGenerateColumns = false;
                // Removing all columns also drops the grid's rows, which is why FillGrid calls
                // this method to start each run empty.
                DetailGridView.Columns.Clear();

                DataGridViewCheckBoxColumn Column8 = new DataGridViewCheckBoxColumn();

                // The two branches add the same columns in the same order and differ only in the
                // header texts of the visible columns.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "cr1";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "cr2";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Transaction_Type";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "TNo";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Vch Type";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Vch No";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Bill_NO";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    // Left amount column, index 7 (CR_AMOUNT); it stays visible.
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Ó»Ñ ";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = " ãÕ½È-ÁÑâ";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);

                    // Start of the right block at index 9 (DR_1), laid out exactly like the left
                    // block so each DR_ constant equals its CR_ counterpart plus nine.
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "dr1";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "dr2";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Transaction_Type";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "TNo";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Vch Type";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Vch No";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Bill_NO";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Ó»Ñ ";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = " ãÕ½È-øËâÓ";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);

                    // From index 18 onwards come helper columns, all hidden.
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Required";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "crBold";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "drBold";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "crBreak";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "drBreak";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "crsupress";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "drSupress";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Date";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ModifyDelete";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "orgId";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "deptId";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;
                }
                else
                {

                    // English headers. The column order must match the branch above, because
                    // FillGrid writes by index whichever language is active.
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "cr1";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "cr2";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Transaction_Type";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "TNo";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Vch Type";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Vch No";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Bill_NO";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Amount";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Particulars-Credit";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "dr1";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "dr2";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Transaction_Type";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "TNo";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Vch Type";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Vch No";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Bill_NO";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Amount";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Particulars-Debit";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Required";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "crBold";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "drBold";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "crBreak";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "drBreak";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "crsupress";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "drSupress";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Date";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ModifyDelete";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "orgId";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "deptId";
                    Column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(Column);
                    Column.Visible = false;
                }

                // Cells use the default font and headers the optional font; the bold cells set in
                // FillGrid override this per cell.
                for (int i = 0; i <= DetailGridView.Columns.Count - 1; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);

                // The grid is display-only: users cannot add, delete or resize rows or edit cells,
                // so its contents come only from FillGrid and the print defaults.
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;


                // The width is multiplied before dividing, so 17/100 does not truncate to 0. A
                // grid 826 wide gives 140 and 272 per side, 824 in all, because each share rounds
                // down. These widths are set after ArrangeDatagrid, so they are the last word on
                // the widths.
                DetailGridView.Columns[7].Width = DetailGridView.Width * 17 / 100;
                DetailGridView.Columns[8].Width = DetailGridView.Width * 33 / 100;
                DetailGridView.Columns[16].Width = DetailGridView.Width * 17 / 100;
                DetailGridView.Columns[17].Width = DetailGridView.Width * 33 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// The grid reuses one editing TextBox for many cells, so the handler is removed before it
        /// is added; without the removal each edit would attach one more copy, and each key would
        /// be checked repeatedly.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }


        }
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and control keys such as Backspace get through; marking any other
                // key handled keeps it out of the cell.
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }

        }

        /// <summary>
        /// Checks, in order, that both dates parse and that a ledger is chosen, stopping at the
        /// first failure with a message; only then does FillGrid run. DateTime.TryParse follows the
        /// current culture's date order, while the boxes hold dd/MM/yyyy text.
        /// </summary>
        private void btnapply_Click(object sender, System.EventArgs e)
        {
            try
            {
                DateTime dt = new DateTime();
                if (!DateTime.TryParse(txtfromdate.Text, out dt))
                {
                    MessageBox.Show("Enter The Proper From Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                if (!DateTime.TryParse(txttodate.Text, out dt))
                {
                    MessageBox.Show("Enter The Proper to Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Index 0 counts as no ledger chosen, as does -1 for an empty selection.
                if (cmbledger.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Ledger !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    FillGrid();
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }


        /// <summary>
        /// Opens the voucher form for the entry that was double-clicked. Columns 0–8 read the left
        /// block's voucher label and T_No, and any other column reads the right block's. The label
        /// is mapped back to its two-letter code and stored in ContraVoucher's static voucher type
        /// before the form is shown, and DisplayData then loads the transaction.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                DataSet MasterDS = new DataSet();
                string vtype = "";
                if (e.ColumnIndex <= 8)
                {
                    vtype = "";
                    // Only the first row of an entry carries a voucher label; balance, name,
                    // narration and blank rows have an empty cell 4, so nothing opens.
                    if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[4].Value) != "")
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[4].Value) == AppGlobel.Cache["mvarVoucherReceipt"].ToString())
                        {
                            vtype = "Re";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[4].Value) == AppGlobel.Cache["mvarVoucherPayment"].ToString())
                        {
                            vtype = "Pa";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[4].Value) == AppGlobel.Cache["mvarVoucherContra"].ToString())
                        {
                            vtype = "Co";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[4].Value) == AppGlobel.Cache["mvarVoucherJournal"].ToString())
                        {
                            vtype = "Jo";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[4].Value) == AppGlobel.Cache["mvarVoucherSales"].ToString())
                        {
                            vtype = "Sa";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[4].Value) == AppGlobel.Cache["mvarVoucherPurchase"].ToString())
                        {
                            vtype = "Pu";
                        }

                        ContraVoucher BvForm = new ContraVoucher();
                        // The voucher type is static, so it is set on the class before Show, and
                        // the new form finds it already in place when it loads.
                        ContraVoucher.mvarVoucherType = vtype;
                        ModMain.RemainOpen = true;
                        ModMain.RemainChildName = "LedgerBookTShape";
                        ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                        CommonObj.ApplyColorScheme(BvForm);
                        BvForm.MdiParent = this.ParentForm;
                        MDIMain.ChildForm = BvForm;
                        // The main window caption is updated only for the Co, Pa, Re and Jo codes;
                        // other codes leave it as it was.
                        if (vtype == "Co")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "»âënÃýâ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "Contra Voucher";
                            }
                        }
                        if (vtype == "Pa")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "ÍëÑënÃ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "Payment Voucher";
                            }
                        }
                        if (vtype == "Re")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "ÓäÖäpÃ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "Receipt Voucher";
                            }
                        }
                        if (vtype == "Jo")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "ÁÌÓÔ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "Journal Voucher";
                            }
                        }
                        // The form is shown first so it has loaded before DisplayData fills it;
                        // when the T_No cell is empty, the form stays open without being given a
                        // transaction.
                        BvForm.Show();
                        if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) != "")
                        {
                            BvForm.DisplayData(CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[3].Value));
                        }
                    }
                }
                else
                {
                    // Right-block mirror of the branch above, reading DR_VTYPE (13) and DR_TNO
                    // (12).
                    vtype = "";
                    if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) != "")
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherReceipt"].ToString())
                        {
                            vtype = "Re";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherPayment"].ToString())
                        {
                            vtype = "Pa";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherContra"].ToString())
                        {
                            vtype = "Co";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherJournal"].ToString())
                        {
                            vtype = "Jo";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherSales"].ToString())
                        {
                            vtype = "Sa";
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_VTYPE].Value) == AppGlobel.Cache["mvarVoucherPurchase"].ToString())
                        {
                            vtype = "Pu";
                        }

                        ContraVoucher BvForm = new ContraVoucher();
                        ContraVoucher.mvarVoucherType = vtype;
                        ModMain.RemainOpen = true;
                        ModMain.RemainChildName = "LedgerBookTShape";
                        ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                        CommonObj.ApplyColorScheme(BvForm);
                        BvForm.MdiParent = this.ParentForm;
                        MDIMain.ChildForm = BvForm;
                        if (vtype == "Co")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "»âënÃýâ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "Contra Voucher";
                            }
                        }
                        if (vtype == "Pa")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "ÍëÑënÃ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "Payment Voucher";
                            }
                        }
                        if (vtype == "Re")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "ÓäÖäpÃ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "Receipt Voucher";
                            }
                        }
                        if (vtype == "Jo")
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "ÁÌÓÔ Õâé¿Ó";
                            }
                            else
                            {
                                ((MDIMain)(this.MdiParent)).CurrentUILabel.Text = "Journal Voucher";
                            }
                        }
                        BvForm.Show();
                        if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[DR_TNO].Value) != "")
                        {
                            BvForm.DisplayData(CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[DR_TNO].Value));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }


        #region Free
        /// <summary>
        /// Disposes the designer's component container when disposing, then lets Form dispose its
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
        /// Designer layout: a heading panel holds the ledger combo, two masked date boxes that
        /// accept 00/00/0000 and validate as DateTime, the Apply button and four check boxes, with
        /// Multi Entry and With More Detail starting hidden. Below it, a detail panel holds the
        /// grid, which fills it. Apply's Click, the grid's CellDoubleClick and the form's Load and
        /// Activated events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.chkWithMoreDetail = new System.Windows.Forms.CheckBox();
            this.ChkMultiEntry = new System.Windows.Forms.CheckBox();
            this.cmbledger = new System.Windows.Forms.ComboBox();
            this.lblledger = new System.Windows.Forms.Label();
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
            this.HeadingPanel.Controls.Add(this.chkWithMoreDetail);
            this.HeadingPanel.Controls.Add(this.ChkMultiEntry);
            this.HeadingPanel.Controls.Add(this.cmbledger);
            this.HeadingPanel.Controls.Add(this.lblledger);
            this.HeadingPanel.Controls.Add(this.chkwithdetail);
            this.HeadingPanel.Controls.Add(this.chkwithvouchar);
            this.HeadingPanel.Controls.Add(this.btnapply);
            this.HeadingPanel.Controls.Add(this.txttodate);
            this.HeadingPanel.Controls.Add(this.lbltodate);
            this.HeadingPanel.Controls.Add(this.txtfromdate);
            this.HeadingPanel.Controls.Add(this.lblfromdate);
            this.HeadingPanel.Location = new System.Drawing.Point(13, 14);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(828, 103);
            this.HeadingPanel.TabIndex = 0;
            // 
            // chkWithMoreDetail
            // 
            this.chkWithMoreDetail.AutoSize = true;
            this.chkWithMoreDetail.Location = new System.Drawing.Point(369, 75);
            this.chkWithMoreDetail.Name = "chkWithMoreDetail";
            this.chkWithMoreDetail.Size = new System.Drawing.Size(105, 17);
            this.chkWithMoreDetail.TabIndex = 10;
            this.chkWithMoreDetail.Tag = "";
            this.chkWithMoreDetail.Text = "With More Detail";
            this.chkWithMoreDetail.UseVisualStyleBackColor = true;
            this.chkWithMoreDetail.Visible = false;
            // 
            // ChkMultiEntry
            // 
            this.ChkMultiEntry.AutoSize = true;
            this.ChkMultiEntry.Location = new System.Drawing.Point(276, 76);
            this.ChkMultiEntry.Name = "ChkMultiEntry";
            this.ChkMultiEntry.Size = new System.Drawing.Size(75, 17);
            this.ChkMultiEntry.TabIndex = 9;
            this.ChkMultiEntry.Tag = "";
            this.ChkMultiEntry.Text = "Multi Entry";
            this.ChkMultiEntry.UseVisualStyleBackColor = true;
            this.ChkMultiEntry.Visible = false;
            // 
            // cmbledger
            // 
            this.cmbledger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbledger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbledger.FormattingEnabled = true;
            this.cmbledger.Location = new System.Drawing.Point(104, 12);
            this.cmbledger.Name = "cmbledger";
            this.cmbledger.Size = new System.Drawing.Size(296, 21);
            this.cmbledger.TabIndex = 1;
            this.cmbledger.Tag = "";
            // 
            // lblledger
            // 
            this.lblledger.Location = new System.Drawing.Point(-22, 16);
            this.lblledger.Name = "lblledger";
            this.lblledger.Size = new System.Drawing.Size(120, 18);
            this.lblledger.TabIndex = 0;
            this.lblledger.Tag = "";
            this.lblledger.Text = "Ledger :";
            this.lblledger.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkwithdetail
            // 
            this.chkwithdetail.AutoSize = true;
            this.chkwithdetail.Location = new System.Drawing.Point(168, 76);
            this.chkwithdetail.Name = "chkwithdetail";
            this.chkwithdetail.Size = new System.Drawing.Size(78, 17);
            this.chkwithdetail.TabIndex = 8;
            this.chkwithdetail.Tag = "";
            this.chkwithdetail.Text = "With Detail";
            this.chkwithdetail.UseVisualStyleBackColor = true;
            // 
            // chkwithvouchar
            // 
            this.chkwithvouchar.AutoSize = true;
            this.chkwithvouchar.Location = new System.Drawing.Point(15, 75);
            this.chkwithvouchar.Name = "chkwithvouchar";
            this.chkwithvouchar.Size = new System.Drawing.Size(111, 17);
            this.chkwithvouchar.TabIndex = 7;
            this.chkwithvouchar.Tag = "";
            this.chkwithvouchar.Text = "With Vouchar No.";
            this.chkwithvouchar.UseVisualStyleBackColor = true;
            // 
            // btnapply
            // 
            this.btnapply.Location = new System.Drawing.Point(423, 41);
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
            this.txttodate.Location = new System.Drawing.Point(305, 43);
            this.txttodate.Mask = "00/00/0000";
            this.txttodate.Name = "txttodate";
            this.txttodate.Size = new System.Drawing.Size(95, 20);
            this.txttodate.TabIndex = 5;
            this.txttodate.Tag = "3";
            this.txttodate.ValidatingType = typeof(System.DateTime);
            // 
            // lbltodate
            // 
            this.lbltodate.AutoSize = true;
            this.lbltodate.Location = new System.Drawing.Point(214, 46);
            this.lbltodate.Name = "lbltodate";
            this.lbltodate.Size = new System.Drawing.Size(52, 13);
            this.lbltodate.TabIndex = 4;
            this.lbltodate.Tag = "";
            this.lbltodate.Text = "To Date :";
            // 
            // txtfromdate
            // 
            this.txtfromdate.Location = new System.Drawing.Point(104, 43);
            this.txtfromdate.Mask = "00/00/0000";
            this.txtfromdate.Name = "txtfromdate";
            this.txtfromdate.Size = new System.Drawing.Size(96, 20);
            this.txtfromdate.TabIndex = 3;
            this.txtfromdate.Tag = "3";
            this.txtfromdate.ValidatingType = typeof(System.DateTime);
            // 
            // lblfromdate
            // 
            this.lblfromdate.Location = new System.Drawing.Point(-22, 46);
            this.lblfromdate.Name = "lblfromdate";
            this.lblfromdate.Size = new System.Drawing.Size(120, 18);
            this.lblfromdate.TabIndex = 2;
            this.lblfromdate.Tag = "";
            this.lblfromdate.Text = "From Date :";
            this.lblfromdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(13, 122);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(828, 360);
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
            this.DetailGridView.Size = new System.Drawing.Size(826, 358);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            // 
            // LedgerBookTShape
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "LedgerBookTShape";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.LedgerBookTShape_Activated);
            this.Load += new System.EventHandler(this.LedgerBookTShape_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private const int NO_OF_COLS = 10;
        /// <summary>
        /// Column indexes for the left block, matching the order in which ArrangeDetailGrid adds
        /// columns; the literals 7 and 8 used in FillGrid and printing equal CR_AMOUNT and
        /// CR_PARTICULARS.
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
        /// <summary>
        /// The right block is offset from CR_PARTICULARS, so DR_AMOUNT is 8 + 8 = 16 and
        /// DR_PARTICULARS is 8 + 9 = 17, the same numbers used literally for the right amount
        /// column and its width.
        /// </summary>
        private const int DR_1 = CR_PARTICULARS + 1;
        private const int DR_2 = CR_PARTICULARS + 2;
        private const int DR_TRANSACTIONTYPE = CR_PARTICULARS + 3;
        private const int DR_TNO = CR_PARTICULARS + 4;
        private const int DR_VTYPE = CR_PARTICULARS + 5;
        private const int DR_VNO = CR_PARTICULARS + 6;
        private const int DR_BILLNO = CR_PARTICULARS + 7;
        private const int DR_AMOUNT = CR_PARTICULARS + 8;
        private const int DR_PARTICULARS = CR_PARTICULARS + 9;
        private const int col_required = DR_PARTICULARS + 1;
        private const int col_rowid = DR_PARTICULARS + 2;
        private const int col_ORGID = DR_PARTICULARS + 3;

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Button btnapply;
        private System.Windows.Forms.MaskedTextBox txttodate;
        private System.Windows.Forms.Label lbltodate;
        private System.Windows.Forms.MaskedTextBox txtfromdate;
        private System.Windows.Forms.Label lblfromdate;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.CheckBox chkwithdetail;
        private System.Windows.Forms.CheckBox chkwithvouchar;
        private System.Windows.Forms.ComboBox cmbledger;
        private System.Windows.Forms.Label lblledger;
        private System.Windows.Forms.CheckBox ChkMultiEntry;
        private System.Windows.Forms.CheckBox chkWithMoreDetail;

        IContainer components = null;
        #endregion
    }
}
