/*
 * Runs a double-entry voucher screen: the user picks a voucher type, enters To/By rows with
 * ledgers and amounts in a grid, and saves one header row to tblTran plus one signed row per grid
 * line to tblTran_Detail. The shared event manager calls the EventMng_* methods on toolbar
 * actions. AddNew and Edit stop work during a year-change lock, AfterAddNew fills in the next
 * numbers, Validate checks and writes the voucher, and AfterSave resets the screen and may print.
 * Grid events keep To_By in one spelling, lock the amount column that does not apply, place the
 * ledger dropdown over the Particulars cell and fill in the balancing amount. A find panel runs a
 * filtered join and hands the chosen T_No back to the event manager. Most methods share the SSQL
 * and ds fields, and every query is scoped by the cached DeptId and the account year text.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VidyalayaWin;
using System.Collections.Generic;
using VidyalayaWinFramework = Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public class MultiVoucherEntry : Form,  EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find,EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete 
    {
        
        #region "VariableDeclaration"
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into the event manager by PageLoadEvent, so whoever opens the form must set it
        /// before Load fires.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Read only by EventMng_AfterSave, where it must be empty for quick-entry mode to move
        /// straight to the next record; nothing in this form assigns it.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Scratch text holding the SQL of whichever method is running. Each method overwrites it
        /// before its own query, and ResetCRDRFlag also writes to it, so its value only means
        /// something right after it is assigned.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// One clsDataManager per bound header control, filled by PageLoadEvent and handed to
        /// MDIMain.passList. Each entry ties a control to a tblTran column: txtno to T_No, txtDate
        /// to tDate, txtvno to V_No, and so on.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        /// <summary>
        /// Every query in this form goes through GetDataSet on this object, including the UPDATE,
        /// INSERT and DELETE statements whose returned data set is ignored.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();

        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The event manager instance for this form. PageLoadEvent configures it, and both load and
        /// every activation store it in the application cache under the key EventMng.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        
        /// <summary>
        /// Grid cell the Particulars dropdown was opened for. DetailGridView_CellClick sets it, and
        /// cmbParticular_SelectedIndexChanged reads it to write the chosen ledger name and number
        /// back into that row.
        /// </summary>
        int rowid, columnid;
        /// <summary>
        /// Column positions in DetailGridView. SRNO through orgId follow the order in which
        /// ArrangeDetailGrid adds the columns, so TOBY 3 is To_By, PARTICULAR 4 is Particulars,
        /// DEBIT 5 and CREDIT 6 are the amount columns, and AMOUNT 7 is the hidden Amount column.
        /// Reordering those columns means changing these numbers too.
        /// </summary>
        private const int NO_OF_COLS = 10, SRNO = 0, L_NO = 1, ModifyDelete = 2, TOBY = 3, PARTICULAR = 4, DEBIT = 5, CREDIT = 6, AMOUNT = 7, TNo = 8, TDNo = 9, orgId = 10, 
                            COL_REF_NO = 11;

        /// <summary>
        /// Column positions in FindGridView, matching the order ArrangeFindGrid adds them: T_No 0,
        /// V_No 1, Date 2, Particular 3, Debit 4, Credit 5, Narration 6 and the hidden Amount 7.
        /// </summary>
        private const int NO_OF_FINDCOLS = 7, FIND_TNo = 0, FIND_VNo = 1, FIND_DATE = 2, FIND_PARTICULAR = 3, FIND_DEBIT = 4, FIND_CREDIT = 5, FIND_NARRATION = 6, FIND_AMOUNT = 7;

        /// <summary>
        /// Result set shared by txtno_TextChanged, SearchButton_Click, CheckLedger and
        /// BankAcSelected. Methods that need a result of their own, such as EventMng_Validate and
        /// DispOpeningBalance, declare a local ds instead.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Credit and debit totals that CheckBalance resets to zero and rebuilds on each call; they
        /// are read only inside that method.
        /// </summary>
        double CAmount;
        double DAmount;
        /// <summary>
        /// Two-letter type code cut from the start of the selected type name, for example Co from
        /// Contra or Pa from Payment. It drives voucher numbering, the ledger lists offered in
        /// CellEnter, the ledger check for Pa and Re, and the V_Type written on save.
        /// </summary>
        public string mvarVoucherType = "";
        /// <summary>
        /// Type filter for the find panel, taken the same way from cmbTransactionTypeSearch; when
        /// it is empty, SearchButton_Click adds no type condition.
        /// </summary>
        public string mvarVoucherTypesearch = "";
        #endregion
        #region "DataEvents"

        /// <summary>
        /// Creates only the designer controls. Grid columns, dropdown data and event-manager setup
        /// are left to the Activated and Load handlers.
        /// </summary>
        public MultiVoucherEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, not just the first, so the panel layout and the find grid
        /// columns are applied again each time the form regains focus.
        /// </summary>
        private void MultiVoucherEntry_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                // CenterMainFrame positions MainPanel first; the fixed Top of 50 then overrides
                // its vertical position while keeping the horizontal centring.
                CommonObj.CenterMainFrame(MainPanel, this, null);
                MainPanel.Top = 50;
                FindPanel.Top = 25;
                // FindPanel fills the form minus fixed margins. For example, a form Width of 1000
                // and Height of 800 gives a panel 925 wide and 740 high, and the find grid 885
                // wide.
                FindPanel.Width = this.Width - 75;
                FindPanel.Left = 25;
                FindPanel.Height = this.Height - 60;
                FindPanel.Visible = false;

                FindGridView.Left = 20;
                FindGridView.Width = FindPanel.Width-(40);
                // Stretches the find grid down to 10 pixels above the OK button, so the button
                // stays visible whatever the panel height.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                ArrangeFindGrid();
                // Builds the detail columns only once, so coming back to the form does not wipe a
                // voucher that is half entered. The find columns above are rebuilt every time.
                if (DetailGridView.Columns.Count == 0)
                    ArrangeDetailGrid();
                // Registers this form's manager again under the cache key, so the cached entry is
                // this form's manager whenever this form is active.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        
        /// <summary>
        /// The Load handler delegates all setup to PageLoadEvent, which also serves as the form's
        /// public setup entry point.
        /// </summary>
        private void MultiVoucherEntry_Load(object sender, System.EventArgs e)
        {
            PageLoadEvent();
        }
        #endregion
        #region "Function"
        /// <summary>
        /// Configures the event manager with table, key field, first and last controls and
        /// account-year filter, and binds the header controls to tblTran columns. It then loads the
        /// dropdowns, resets totals, applies the colour scheme and captions, and publishes the
        /// manager to the cache. Any failure, such as a missing LngId in the cache, is logged, and
        /// setup stops at that point.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager Dobj = new clsDataManager();

                clsEventManager.IsPrintEnable = true;
                EventMng.mvarMenuName = mvarMenuName;
                // The form starts in blank mode; txtno_TextChanged reloads grid rows only while
                // the mode is not add mode, so this setting allows a later record load.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // The cached LngId must parse as a short; if it does not, parsing throws and the
                // rest of the setup is skipped by the catch.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                // The manager is told the first and last entry controls by name, so renaming txtno
                // or txtnarration in the designer means updating these strings.
                EventMng.DataControls.LastControlName = "txtnarration";
                EventMng.DataControls.FirstControlName = "txtno";

                  
                EventMng.DataControls.SearchGridName = "FindGridView";
                
                // T_No is the key that the manager uses to find and reload a header in tblTran;
                // OkSearchButton_Click and DisplayData pass a T_No back as SearchRowIDValue.
                EventMng.DataControls.TableRowIDField = "T_No";
                EventMng.DataControls.MainTable = "tblTran";

                Dobj.TableRowIDField = "T_No";

                // Each binding gets a fresh clsDataManager, because the same object is added to
                // DCObj once per control.
                Dobj = new clsDataManager();
                Dobj.Add(txtno, "T_No", "", false, "", true, "", "");
                DCObj.Add(Dobj);
                Dobj = new clsDataManager();
                Dobj.Add(txtDate, "tDate", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(Dobj);
                Dobj = new clsDataManager();
                Dobj.Add(txtnarration, "Narration", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(Dobj);
                Dobj = new clsDataManager();
                Dobj.Add(txtchqno, "Cheque_No", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(Dobj);
                Dobj = new clsDataManager();
                Dobj.Add(txtvno, "V_No", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(Dobj);
                Dobj = new clsDataManager();
                Dobj.Add(txtbankno, "Bank_Name", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(Dobj);


                // Limits the manager's own reads to the current account year. The "Acc :" prefix
                // is removed and the rest trimmed, so a year text of "Acc : 2023-2024" becomes
                // '2023-2024'. The same expression is repeated in every query in this form.
                EventMng.DataControls.WhereSQL = " Accyear='" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";

                // FillDropDown sets the type combo to its first entry; its SelectedIndexChanged
                // handler then sets mvarVoucherType and fetches the next numbers.
                FillDropDown();
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                // The total boxes start at zero; they are recalculated by CellValidated and
                // txtno_TextChanged as rows change.
                txttotalcredit.Text = "0.00";
                txttotaldebit.Text = "0.00";
                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);


                AppGlobel.Cache.Insert("EventMng", EventMng);
                // A new MDIMain instance receives the binding list rather than a reference to a
                // running main window.
                MDIMain obj = new MDIMain();
                obj.passList(DCObj);
                SetLabelCaption();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        /// <summary>
        /// Replaces the designer captions with stored alternate-language text only when the cached
        /// LngId is "2"; for any other id the designer captions stay as they are.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lbldate.Text = "ÈâÓä¼ ð";
                    lblvoucherno.Text = "Õâ. Ìï. ð";
                    lblno.Text = "Ìï. ð";
                    lblchqno.Text = "¿ë» Ìï. ð";
                    lblbank.Text = "Ïëï» ð";
                    lblnote.Text = "ÌâëïË ð";

                    lblsearch.Text = "×âëË";
                    lbldatefrom.Text = "ÈâÓä¼ Éä ð";
                    lbldateto.Text = "ÈâÓä¼ ÖçËä ð";
                    lblsvoucherno.Text = "Õâ. Ìï. ð";
                    lblamount.Text = "Ó»Ñ ð";
                    lblschqno.Text = "¿ë» Ìï. ð";
                    lblsbank.Text = "Ïëï» ð";
                    lblsnote.Text = "ÌâëïË ð";
                    btnsearch.Text = "×âëË";
                    OkSearchButton.Text = "áâë»ë";
                    CancelSearchButton.Text = "»ënÖÔ";

                    btnaddrow.Text = "áëÅ ÔâæÌ";
                    lblledger.Text = "¼âÈç ";

                    lblTranType.Text = "Íý»âÓ";
                    lblTranstype.Text = " Ã÷â. Íý»âÓ";


                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        /// <summary>
        /// Runs before the manager starts a new record. While ModMain.gvarChangeYear is set, it
        /// shows a warning and sets Cancel, Handled and Skip, the same three flags every handler
        /// here uses to end the manager's action.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        /// <summary>
        /// Prepares a new voucher: the type goes back to the first entry, both numbers are
        /// refreshed, and the date is pre-filled with the date of the last saved voucher.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                // Index 0 is Contra. Changing the index raises
                // cmbTransactionType_SelectedIndexChanged, which sets mvarVoucherType to Co and
                // fetches numbers once; the call below fetches them again for the case where the
                // index was already 0.
                cmbTransactionType.SelectedIndex = 0;
                EventMng_GetAllMaxValue();
                // The value comes from the registry key VoucherDate that EventMng_Save writes
                // after each save; on first use it is the empty default.
                txtDate.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "VoucherDate", "");
                txtDate.Focus();
                txtDate.SelectAll();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        public void EventMng_AfterEdit()
        {
            try
            {
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        /// <summary>
        /// VB-style substring that takes 1-based start and end positions, both inclusive, rather
        /// than a length. For example, Mid("2023-2024", 1, 4) returns "2023" and Mid("2023-2024",
        /// 6, 9) takes 4 characters from index 5 and returns "2024". An end before the start, or
        /// past the string, throws.
        /// </summary>
        public string Mid(string s, int a, int b)
        {
            string s1 = s.Substring(a - 1, b - (a - 1));
            return s1;
        }
        /// <summary>
        /// Performs the entire save: it checks the rows, date, year range and balance, writes or
        /// updates the tblTran header, replaces the detail rows, then resets the screen. Every
        /// failed check sets Cancel, Handled and Skip and returns before any voucher data is
        /// written. Any exception is logged through ErrorLog with its last argument set to true.
        /// </summary>
        public void EventMng_Validate()// Save Event
        {
            try
            {
                // Runs before any check, so the Ledgers type values are changed even when the
                // voucher is later rejected.
                ResetCRDRFlag();

                try
                {
                    // Pushes the text still being typed in the current cell into the grid, so the
                    // checks below see it; a failure to commit is ignored.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch
                {

                }
                // Stops before the last row, which is the grid's empty new-entry row because
                // AllowUserToAddRows is true. Columns 3 and 4 are To_By and Particulars.
                for (int RowCount = 0; RowCount < DetailGridView.Rows.Count - 1; RowCount++)//loop thro' the Whole Table
                {
                    if (DetailGridView.Rows[RowCount].Cells[3].Value == null || DetailGridView.Rows[RowCount].Cells[3].Value.ToString() == string.Empty)
                    {
                        MessageBox.Show("Please Select To-By at Row " + (RowCount + 1), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (DetailGridView.Rows[RowCount].Cells[4].Value == null || DetailGridView.Rows[RowCount].Cells[4].Value.ToString() == string.Empty)
                    {
                        MessageBox.Show("Please Select Particulars as Row " + (RowCount + 1), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }								
                }
                // "  /  /" is what the 00/00/0000 mask shows when nothing has been typed; IsDate
                // then rejects partly filled or impossible dates.
                if (txtDate.Text == "  /  /" || !VidyalayaWinFramework.VbFunction.IsDate(txtDate.Text))
                {
                    MessageBox.Show("Enter Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtDate.Focus();
                    return;
                }
                // Compares year and month as six-digit numbers taken from the date number, against
                // the April of the year's first part and the March of its second part. For
                // "2023-2024" the range is 202304 to 202403, so a date of 15/06/2023, which
                // becomes 20230615, gives 202306 and passes.
                if (CommonObj.checknullint(Mid(VidyalayaWinFramework.VbFunction.DateToNumber(txtDate.Text).ToString(), 1, 6)) < CommonObj.checknullint(Mid(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 1, 4) + "04") || CommonObj.checknullint(Mid(VidyalayaWinFramework.VbFunction.DateToNumber(txtDate.Text).ToString(), 1, 6)) > CommonObj.checknullint(Mid(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 6, 9) + "03"))
                {
                    MessageBox.Show("Enter Date of Current Accounting Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;

                }
                // CheckBalance shows its own message when credits and debits differ or either side
                // is zero.
                if (!CheckBalance())
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

				
                // Only Payment and Receipt vouchers must include a ledger from groups 3 or 7 on
                // the relevant side; Contra and Journal skip this check.
                if (mvarVoucherType == "Pa" || mvarVoucherType == "Re")
                {
                    if (!CheckLedger())
                    {
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }

                // Only sets the hidden txtRepeatLedger flag; it never rejects the voucher.
                UpdateStatusForSameLedger();
                		


                DataSet ds = new DataSet();

                int J = 0;
                // J starts as the value GetMaxId returns for T_No and is used as the key when a
                // new header is inserted; for an update it is replaced by txtno below.
                J = CommonObj.checknullint(DbConnectObj.GetMaxId("T_No", "tblTran", "").ToString());
                // In add mode both numbers are fetched again just before writing, so the insert
                // uses the values current at save time, not those shown when the voucher was
                // started.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    EventMng_GetAllMaxValue();
                }
                string strDtSkTrans;
                // Looks for an existing header with the same T_No, V_No, type, department and year
                // to decide between UPDATE and INSERT.
                SSQL = "Select * from tbltran where t_no = " + txtno.Text + " and V_No=" + txtvno.Text + " and v_type = '" + mvarVoucherType + "' And deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                ds = DbConnectObj.GetDataSet(SSQL);
                string amountInwords;
                amountInwords = "";
                // The amount in words is built from lblDrAmount, which CalculateBalance sets to
                // the larger of the two totals. LngId 1 uses the "Eng" option and any other id
                // uses "Guj". If the label is not a number, double.Parse throws and the catch logs
                // it before any voucher row is written.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    amountInwords = NumberToWord.NoToWord(double.Parse(lblDrAmount.Text), "Eng") + " Only";
                }
                else
                {
                    amountInwords = NumberToWord.NoToWord(double.Parse(lblDrAmount.Text), "Guj") + " Only";
                }
                if (CommonObj.Checknullds(ds))
                {
                    // An existing header keeps its own T_No, so the detail rows below are linked
                    // to it, not to the value GetMaxId returned.
                    J = CommonObj.checknullint(txtno.Text);
                    SSQL = " Update tblTran set tDate = " + VidyalayaWinFramework.VbFunction.DateToNumber(txtDate.Text) + ",Narration = '" + CommonObj.SetQuote((txtnarration.Text)) + "',V_No = '" + txtvno.Text + "',V_Type = '" + mvarVoucherType + "',Cheque_No = '" + CommonObj.SetQuote(txtchqno.Text) + "',Bank_Name = '" + CommonObj.SetQuote(txtbankno.Text) + "',EditDate = '" + VidyalayaWinFramework.VbFunction.DateToNumber(DateTime.Now.ToString()) + "',EditUser = '" + AppGlobel.Cache["UserCode"].ToString() + "',amountInWords = '" + amountInwords + "'" + "  where t_no = " + txtno.Text + " and V_No=" + txtvno.Text + " and v_type = '" + mvarVoucherType + "' And deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                    // Text written to the debug log together with the detail delete, naming the
                    // action, type and numbers.
                    strDtSkTrans = "Update-" + mvarVoucherType + " Voucher-" + txtvno.Text + " V_No-" + txtno.Text + " t_no-" + AppGlobel.Cache["DeptId"].ToString() + " DeptId-";
                }
                else
                {
                    // New header: AddDate and EditDate both take today's date number, and both
                    // user columns take the cached UserCode.
                    SSQL = " Insert into tblTran (t_no,orgId,deptId,tDate,Narration,V_No,V_Type,Cheque_No,Bank_Name,AddDate,AddUser,EditDate,EditUser,accYear,amountInWords) Values (" + J + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," + VidyalayaWinFramework.VbFunction.DateToNumber(txtDate.Text) + ",'" + CommonObj.SetQuote((txtnarration.Text)) + "','" + txtvno.Text + "','" + mvarVoucherType + "','" + CommonObj.SetQuote(txtchqno.Text) + "','" + CommonObj.SetQuote(txtbankno.Text) + "','" + VidyalayaWinFramework.VbFunction.DateToNumber(DateTime.Now.ToString()) + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + VidyalayaWinFramework.VbFunction.DateToNumber(DateTime.Now.ToString()) + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "','" + amountInwords + "')";
                    strDtSkTrans = "Insert-" + mvarVoucherType + " Voucher-" + txtvno.Text + " V_No-" + J + " t_no-" + AppGlobel.Cache["DeptId"].ToString() + " DeptId-";
                }

                DbConnectObj.GetDataSet(SSQL);

                int i;
                i = 1;
                // Detail rows are deleted for every header that matches this V_No, type,
                // department and year, not just for T_No, and all grid rows are then inserted
                // again. An edit therefore always rewrites the full set of lines.
                SSQL = "delete from tblTran_Detail where T_No in (select T_No from tblTran where V_No=" + txtvno.Text + " and v_type = '" + mvarVoucherType + "' And deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "')";
                DbConnectObj.GetDataSet(SSQL);
                AuditHelperObj.DebugLog(strDtSkTrans + SSQL);
                ModMainObj.CreateUserLog("tblTran_Detail", CommonObj.checknullstring("T_No-" + txtno.Text + ",V_NO-" + txtvno.Text + ",V_Type-" + mvarVoucherType + ",Amount-" + txttotaldebit.Text + ",ChequeNo-" + txtchqno.Text), "DELETE-INSERT");

                // Writes one detail row per grid line except the trailing new-entry row. Sr_No
                // counts from 1, and Amount is Debit minus Credit, so a debit of 500 is stored as
                // 500 and a credit of 300 as -300. txtno_TextChanged and DispOpeningBalance rely
                // on that sign.
                for (int RowCount = 0; RowCount < DetailGridView.Rows.Count - 1; RowCount++)//loop thro' the Whole Table
                {
                    // A row without a ledger number is saved with L_No 0 instead of failing on a
                    // null value.
                    if (DetailGridView.Rows[RowCount].Cells["L_No"].Value == null)
                    {
                        DetailGridView.Rows[RowCount].Cells["L_No"].Value = 0;
                    }
                    SSQL = " Insert into tblTran_Detail (T_No,L_no,tDate,orgId,deptId,Sr_No,To_By,Amount,AddDate,AddUser,EditDate,EditUser,accYear) Values (" + J + ",'" + CommonObj.SetQuote(DetailGridView.Rows[RowCount].Cells["L_No"].Value.ToString()) + "'," + VidyalayaWinFramework.VbFunction.DateToNumber(txtDate.Text) + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + ",'" + i + "','" + CommonObj.SetQuote(DetailGridView.Rows[RowCount].Cells[3].Value.ToString()) + "','" + (CommonObj.checknullDecimal(DetailGridView.Rows[RowCount].Cells["Debit"].Value) - CommonObj.checknullDecimal(DetailGridView.Rows[RowCount].Cells["Credit"].Value)) + "','" + VidyalayaWinFramework.VbFunction.DateToNumber(DateTime.Now.ToString()) + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + VidyalayaWinFramework.VbFunction.DateToNumber(DateTime.Now.ToString()) + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "')";
                    DbConnectObj.GetDataSet(SSQL);
                    i = i + 1;
                }
                // Reloads the grid from the saved rows; txtno_TextChanged does nothing while the
                // form is in add mode.
                txtno_TextChanged(null, null);
                txtchqno.Text = "";
                txtbankno.Text = "";
                txtnarration.Text = "";
                cmbParticular.Visible = false;
                txttotalcredit.Text = "0.00";
                txttotaldebit.Text = "0.00";
                
                // The registry save and the after-save steps run here, directly, because the flags
                // set below stop the manager's own save.
                MessageBox.Show("Voucher Saved Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                EventMng_Save();
                EventMng_AfterSave();
                // The voucher is written here; the toolbar's global save of the bound header must not
                // add a second, empty tblTran row (as ContraVoucher stops it).
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, true);
                
            }
        }
        /// <summary>
        /// Changes Ledgers Type values written as Cr or Dr to upper-case CR and DR. It applies to
        /// every ledger row in the table, with no department or year filter, and it writes over the
        /// shared SSQL field.
        /// </summary>
        public void ResetCRDRFlag()
        {
            try
            {
                DbConnect obj = new DbConnect();
                string SSQL1 = string.Empty;
                SSQL = " update Ledgers set Type='CR' where Type='Cr'";
                SSQL1 = "update Ledgers set Type='DR' where Type='Dr'";
                obj.GetDataSet(SSQL);
                obj.GetDataSet(SSQL1);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);

            }
        }
        /// <summary>
        /// Deletes the voucher whose T_No is in txtno after the user confirms. Whether the answer
        /// is Yes or No, it then ends the manager's action, rebuilds the detail columns and clears
        /// the form.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                DataSet ds = new DataSet();

                SSQL = " Select * From Ledgers " +
                  " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + 
                  " and  Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' "; 
                    ds = DbConnectObj.GetDataSet(SSQL);


                DataSet ds1 = new DataSet();

                SSQL = " Select * From tblTran_Detail " +
                " Where T_No = " + CommonObj.checknullint(txtno.Text) +
                " and  tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";

                ds1 = DbConnectObj.GetDataSet(SSQL);


                DataSet ds2 = new DataSet();

                SSQL = " Select * From tblTran " +
                " Where T_No =" + CommonObj.checknullint(txtno.Text) +
                " and  tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";

                ds2 = DbConnectObj.GetDataSet(SSQL);


                // The question defaults to No (Button2), so pressing Enter does not delete.
                if (MessageBox.Show("Are You Sure You Want to Delete This Record ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Header and detail are deleted by T_No alone, with no year or department
                    // condition, because T_No values are fetched from the whole tblTran table
                    // rather than per year.
                    SSQL = "Delete From tblTran Where T_No = " + CommonObj.checknullint(txtno.Text);
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "Delete From tblTran_Detail Where T_No = " + CommonObj.checknullint(txtno.Text);
                    DbConnectObj.GetDataSet(SSQL);

                    ModMainObj.CreateUserLog("tblTran", CommonObj.checknullstring("T_No-" + txtno.Text + ",V_NO-" + txtvno.Text + ",V_Type-" + mvarVoucherType + ",Amount-" + txttotaldebit.Text + ",ChequeNo-" + txtchqno.Text), "DELETE");
                    ModMainObj.CreateUserLog("tblTran_Detail", CommonObj.checknullstring("T_No-" + txtno.Text + ",V_NO-" + txtvno.Text + ",V_Type-" + mvarVoucherType + ",Amount-" + txttotaldebit.Text + ",ChequeNo-" + txtchqno.Text), "DELETE");
                }
                // These run for both answers, so the form is emptied even when the user declines
                // the delete.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                // Rebuilding the columns and dropping the data source leaves an empty grid ready
                // for the next voucher.
                ArrangeDetailGrid();
                DetailGridView.DataSource = null;
                CommonObj.ClearFormContent(this);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                
            }
        }
        /// <summary>
        /// Resets the balance labels, offers to print when ModMain.gVarPromptVoucherPrint is 1 (the
        /// default button is No), refreshes the numbers and, in quick-entry mode, moves on through
        /// the toolbar.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                lblCrAmount.Text = "0.00";
                lblDrAmount.Text = "0.00";
                if (ModMain.gVarPromptVoucherPrint == 1)
                {
                    if (MessageBox.Show("Print The Voucher ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        EventMng_PrintReport();
                    }
                }

                // Refreshing the numbers changes txtno, which raises txtno_TextChanged and reloads
                // grid rows unless the form is in add mode.
                EventMng_GetAllMaxValue();

                if (AccessFrom == "")
                {
                    // In quick-entry mode the form goes back to blank mode, the toolbar is
                    // refreshed, and a throwaway ToolStripButton named Next is passed to the
                    // toolbar click handler, as if that button had been pressed.
                    if (ModMain.gVarQuickEntryMode)
                    {

                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus( MDIMain.mvarActiveFormMode, true);
                        System.Windows.Forms.ToolStripButton b = new System.Windows.Forms.ToolStripButton();
                        b.Name = "Next";
                        MDIMainObj.toolStrip1_ItemClicked(b, null);
                        clsEventManager.Cancel = true;

                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        /// <summary>
        /// Same year-change lock as EventMng_AddNew, applied before an existing voucher can be
        /// edited.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        /// <summary>
        /// Fills in the next numbers. T_No is fetched over all of tblTran with no filter, while
        /// V_No is fetched for the current type, department and account year, so voucher numbers
        /// run separately for each type and year. Setting txtno raises txtno_TextChanged.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                txtno.Text = DbConnectObj.GetMaxId("T_No", "tblTran", "").ToString();
                txtvno.Text = DbConnectObj.GetMaxId("V_No", "tblTran", "V_Type='" + mvarVoucherType + "' And deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'").ToString();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);

            }
        }

        /// <summary>
        /// Stores the narration and date of the voucher just saved in the registry; F5 in the
        /// narration box and EventMng_AfterAddNew read them back. Registry errors are ignored.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                Common.SaveSettingInRegistry(Application.ProductName, "Narration", txtnarration.Text);

                Common.SaveSettingInRegistry(Application.ProductName, "VoucherDate", txtDate.Text);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Prints or previews the Crystal report ACC_VOUCHER.rpt for the voucher in txtno. The
        /// report is taken from a folder chosen by the program version and the upper-cased language
        /// code. It does nothing when txtno is empty or not above 0.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                string strselectionformula;
                string strReportSource = "";


                if (txtno.Text != null && CommonObj.checknullint(txtno.Text) > 0)
                {

                    strReportSource = ModMain.gStrReportPath + "Report" + Common.getversion()+ "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\ACC_VOUCHER.rpt";
                    // The selection formula starts with " 1 = 1" so each condition can be added
                    // with a leading AND. Its conditions pin the report to this T_No, the current
                    // account year for tblTran and Ledgers, and the cached LngId.
                    strselectionformula = " 1 = 1";
                    strselectionformula = strselectionformula + " AND {tblTran.t_no} =" + txtno.Text;
                    strselectionformula = strselectionformula + " AND {tblTran.accYear} = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                    strselectionformula = strselectionformula + " AND {Ledgers.accYear} = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                    strselectionformula = strselectionformula + " AND {organization.lngId} = " + AppGlobel.Cache["LngId"].ToString();

                    CrystalReportForm CR = new CrystalReportForm();
                    // The report is generated once with preview off, then again below with the
                    // preview setting.
                    CR.GenerateRep(strReportSource, strselectionformula, null, 0, null, null, null, false);
                    bool blnShowPrintPreview = false;
                    // gVarShowVoucherPreview equal to 1 gives false here, and the form is then
                    // shown with CR.Show(); any other value passes true to GenerateRep.
                    if (ModMain.gVarShowVoucherPreview == 1)
                        blnShowPrintPreview = false;
                    else
                        blnShowPrintPreview = true;

                    CR.GenerateRep(strReportSource, strselectionformula, null, 0, null, null, null, blnShowPrintPreview);
                    if (!blnShowPrintPreview)
                        CR.Show();
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// Opens the find panel with the last seven days as the default range, in dd/MM/yyyy as the
        /// date masks expect. For example, on 15/06/2023 the range is 08/06/2023 to 15/06/2023.
        /// Handled and Cancel are cleared so the manager goes on with its own find steps.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                DateTime dt = DateTime.Now.AddDays(-7);
                txtfromdate.Text = dt.ToString("dd/MM/yyyy");
                txttodate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception Ex)
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }

        }

        /// <summary>
        /// Makes Enter move through the visible entry columns of the detail grid instead of ending
        /// the edit. All other keys go to the normal handling, and any exception, such as a missing
        /// next row, returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0)
                {
                    int intColIndex = DetailGridView.CurrentCell.ColumnIndex;
                    int intRowIndex = DetailGridView.CurrentCell.RowIndex;
                    if (keyData == Keys.Return)
                    {
                        // With the 14 columns ArrangeDetailGrid builds, Count - 8 is 6, the Credit
                        // column. So Enter from To_By goes to Particulars, then Debit, then
                        // Credit, and from Credit it jumps to To_By on the next row.
                        if (intColIndex == DetailGridView.Columns.Count - 8)
                        {
                            DetailGridView.CurrentCell = DetailGridView[3, intRowIndex + 1];
                        }
                        else
                        {
                            // Steps over one hidden column; two hidden columns in a row would
                            // still land on the second one.
                            if (!DetailGridView[intColIndex + 1, intRowIndex].Visible)
                                intColIndex = intColIndex + 1;

                            DetailGridView.CurrentCell = DetailGridView[intColIndex + 1, intRowIndex];
                        }
                        return true;
                    }
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Hands the find panel's Cancel back to the main form's view-cancel event; errors are
        /// ignored.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {



            }
        }
        /// <summary>
        /// Takes the hidden T_No from the first selected cell's row and asks the manager to load
        /// that voucher through the view-OK event. A T_No of 0 is ignored, and a non-numeric value
        /// throws and is logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long rowIDValue = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int intRowIndex = FindGridView.SelectedCells[0].RowIndex;
                    rowIDValue = long.Parse(FindGridView.Rows[intRowIndex].Cells[0].Value.ToString());
                    if (rowIDValue == 0)
                        return;
                    EventMng.DataControls.SearchRowIDValue = rowIDValue.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        /// <summary>
        /// Double-clicking any result row acts like the OK button.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);
            }
            catch
            {

            }
        }


        /// <summary>
        /// Rebuilds the find grid's columns in the order the FIND_ constants expect. The two
        /// language branches differ only in header text; T_No and Amount are hidden in both. Fonts
        /// come from the ModMain defaults, the grid is made read-only, and column widths are set as
        /// shares of the grid width.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "T_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Ãä. Ìï. ";
                    FindGridView.Columns.Add(col);
                    // Visible is set after the column has been added, and it applies to that same
                    // column object.
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "V_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Õâ. Ìï.";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Date";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÈâÓä¼";
                    FindGridView.Columns.Add(col);
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Particular";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ãÕ½È";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Debit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "éËâÓ";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Credit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÁÑâ";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Narration";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÌâëïË";
                    FindGridView.Columns.Add(col);


                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Amount";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Amount";
                    FindGridView.Columns.Add(col);
                    col.Visible = false;

                }
                else
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "T_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "TNo";
                    FindGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "V_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "V.No";
                    FindGridView.Columns.Add(col);


                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Date";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Date";
                    FindGridView.Columns.Add(col);


                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Particular";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Particular";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Debit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Debit";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Credit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Credit";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Narration";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Narration";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Amount";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Amount";
                    FindGridView.Columns.Add(col);
                    col.Visible = false;

                }

                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // The visible columns get 12, 13, 30, 15, 15 and 15 percent of the grid width, 100
                // in total. A 900-pixel grid gives V_No 108, Date 117, Particular 270, and 135
                // each to Debit, Credit and Narration.
                FindGridView.Columns["V_No"].Width = FindGridView.Width * 12 / 100;
                FindGridView.Columns["Date"].Width = FindGridView.Width * 13 / 100;
                FindGridView.Columns["Particular"].Width = FindGridView.Width * 30 / 100;
                FindGridView.Columns["Debit"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["Credit"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["Narration"].Width = FindGridView.Width * 15 / 100;

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        /// <summary>
        /// Builds the 14 detail columns in the order the column constants assume: Sr_No, L_no,
        /// UpdateDeleteColumn, To_By, Particulars, Debit, Credit, Amount, T_No, TdNo, orgId,
        /// deptId, Ref_No and accYear. Only To_By, Particulars, Debit and Credit are visible.
        /// DataPropertyName matches the query columns that txtno_TextChanged binds.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn col = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Sr_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "SrNo";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "L_no";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "LNo";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "UpdateDeleteColumn";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "UpdateDeleteColumn";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "To_By";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÁÑâ/éËâÓ";
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Particulars";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ãÕ½È";
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Debit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "éËâÓ";
                    DetailGridView.Columns.Add(col);
                    // Read-only by cell, as .NET turns a read-only column once one of its cells is made writable; Mono keeps the column's.
                    col.CellTemplate.ReadOnly = true;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Credit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÁÑâ";
                    DetailGridView.Columns.Add(col);
                    col.CellTemplate.ReadOnly = true;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Amount";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Amount";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "T_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "T_No";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "TdNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "TdNo";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "orgId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "orgId";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "deptId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "deptId";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Ref_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Ref_No";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "accYear";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "accYear";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;
                }
                else
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Sr_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "SrNo";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "L_no";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "LNo";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "UpdateDeleteColumn";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "UpdateDeleteColumn";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "To_By";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "To-By";
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Particulars";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Particulars";
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Debit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Debit";
                    DetailGridView.Columns.Add(col);
                    col.CellTemplate.ReadOnly = true;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Credit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Credit";
                    DetailGridView.Columns.Add(col);
                    col.CellTemplate.ReadOnly = true;




                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Amount";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Amount";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "T_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "T_No";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "TdNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "TdNo";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "orgId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "orgId";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "deptId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "deptId";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Ref_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Ref_No";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "accYear";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "accYear";
                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                }

                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                // AllowUserToAddRows is true, so the grid always ends in an empty new-entry row;
                // that is why the loops elsewhere stop at Rows.Count - 1, exclusive, or Rows.Count
                // - 2, inclusive.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = true;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }

        /// <summary>
        /// Keeps the voucher number box to digits, control keys and a decimal point; any other key
        /// is discarded.
        /// </summary>
        private void VoucherNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            catch
            {

            }
        }
        #endregion

        #region "Search"


        /// <summary>
        /// Loads the find panel's ledger list for the department and year, ordered by name. It then
        /// gives both type combos the same four entries, whose display text starts with the
        /// two-letter codes Co, Re, Pa and Jo used as mvarVoucherType.
        /// </summary>
        public void FillDropDown()
        {
            try
            {
                DataSet ds = new DataSet();

                SSQL = " Select Name,L_No From Ledgers " +
                    " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSearchLedger, SSQL, "L_No", "Name", "", 0, "", false);


                cmbTransactionType.Items.Clear();
                cmbTransactionType.DisplayMember = "Text";
                cmbTransactionType.ValueMember = "Value";
                cmbTransactionTypeSearch.DisplayMember = "Text";
                cmbTransactionTypeSearch.ValueMember = "Value";
                // Only the first two letters of the display text are used as the type code; the
                // Value strings 0 to 3 are not read anywhere in this form.
                ComboItem<string, string>[] VoucherType = { new ComboItem<string, string>("Contra", "0"), new ComboItem<string, string>("Receipt", "1"), new ComboItem<string, string>("Payment", "2"), new ComboItem<string, string>("Journal", "3") };
                cmbTransactionType.DataSource = VoucherType;
                cmbTransactionTypeSearch.DataSource = VoucherType;

                // Selecting index 0 raises cmbTransactionType_SelectedIndexChanged, so the type
                // becomes Co and the numbers are fetched.
                cmbTransactionType.SelectedIndex = 0;

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        /// <summary>
        /// Builds the find query from whichever filter boxes are filled, runs it, and adds one
        /// result row per detail line. Each row shows To or By with the ledger name, and the amount
        /// in the Debit or Credit column as an absolute value with two decimals.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilding the columns first clears and re-adds them before any result rows are
                // added.
                ArrangeFindGrid();
                string strselectionformula = "";
                strselectionformula = strselectionformula + " And tblTran.deptId =" + AppGlobel.Cache["DeptId"].ToString();
                // A filled 00/00/0000 mask gives 10 characters, such as 15/06/2023, while an empty
                // one gives "  /  /". Length above 9 therefore means a full date, and partly typed
                // dates are ignored.
                if (txtfromdate.Text.Length > 9)
                {
                    strselectionformula = strselectionformula + " And tblTran.tDate >= " + VidyalayaWinFramework.VbFunction.DateToNumber(txtfromdate.Text) + " ";

                }
                if (txttodate.Text.Length > 9)
                {
                    strselectionformula = strselectionformula + " And tblTran.tDate <= " + VidyalayaWinFramework.VbFunction.DateToNumber(txttodate.Text) + " ";

                }
                if (txt_searchvno.Text.Length > 0)
                {
                    strselectionformula = strselectionformula + " And tblTran.V_No =" + CommonObj.checknullint(txt_searchvno.Text);

                }
                // Index 0 of the ledger list adds no ledger filter.
                if (cmbSearchLedger.SelectedIndex > 0)
                {
                    strselectionformula = strselectionformula + " And tblTran_Detail.L_No =" + cmbSearchLedger.SelectedValue;

                }
                if (txt_searchchqno.Text.Trim() != "")
                {
                    // Single quotes are doubled, so a value such as O'Neil matches the stored text
                    // instead of ending the string.
                    strselectionformula = strselectionformula + " And tblTran.Cheque_No = '" + txt_searchchqno.Text.Replace("'", "''") + "'";

                }
                if (txt_searchamount.Text.Trim() != "")
                {
                    // The invariant culture formats the number with a dot as decimal separator,
                    // whatever the machine's regional settings are.
                    strselectionformula = strselectionformula + " And tblTran_Detail.Amount = " + CommonObj.checknullDecimal(txt_searchamount.Text).ToString(System.Globalization.CultureInfo.InvariantCulture);

                }
                if (txt_searchBank.Text.Trim() != "")
                {
                    // Bank and narration filters match at the start of the value: the text is
                    // followed by % in a LIKE condition.
                    strselectionformula = strselectionformula + " And tblTran.Bank_Name like '" + txt_searchBank.Text.Replace("'", "''") + "%'";

                }
                if (txt_searchNarration.Text.Trim() != "")
                {
                    strselectionformula = strselectionformula + " And tblTran.Narration like '" + txt_searchNarration.Text.Replace("'", "''") + "%'";

                }

                if (mvarVoucherTypesearch != "")
                {
                    strselectionformula = strselectionformula + " AND tblTran.V_Type= '" + mvarVoucherTypesearch + "' ";
                }


                // Joins detail, header and ledger for the current year and skips headers with V_No
                // 0. Rows are ordered by voucher number, then To_By, T_No and Sr_No, so the lines
                // of one voucher appear together.
                SSQL = " SELECT tblTran.t_no,tblTran_Detail.*, tblTran.tDate AS TDate,tblTran.Narration,  Ledgers.Name AS LedgerName,tblTran.V_No " +
                        " From tblTran_Detail, tblTran, Ledgers " +
                        " WHERE tblTran_Detail.T_No = tblTran.T_No " +
                        " And tblTran.deptId = Ledgers.deptId " +
                        " And tblTran.V_No <> 0 " +
                        " And tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And tblTran_Detail.L_No = Ledgers.L_No " + strselectionformula + " ORDER BY tblTran.V_No,tblTran_Detail.To_By,tblTran_Detail.T_No,Sr_No";
                ds = DbConnectObj.GetDataSet(SSQL);
                int cntRow = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The query returns the detail tDate through tblTran_Detail.* and the header
                    // date as TDate. A DataTable fills a clash of names by suffixing the later
                    // column, so the header date is read below as TDate1.
                    FindGridView.Rows.Add();
                    //TNo 
                    FindGridView.Rows[cntRow].Cells[0].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["T_no"].ToString());
                    //V_NO
                    FindGridView.Rows[cntRow].Cells[1].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["V_No"].ToString());
                    //Date
                    FindGridView.Rows[cntRow].Cells[2].Value = VidyalayaWinFramework.VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[i]["TDate1"].ToString()));
                    //Particular
                    if (CommonObj.checknullstring(ds.Tables[0].Rows[i]["To_By"].ToString()) == AppGlobel.Cache["AccountToText"].ToString())
                    {
                        // Rows whose To_By equals the cached AccountToText are labelled with that
                        // text; every other row is labelled with AccountByText.
                        FindGridView.Rows[cntRow].Cells[3].Value = " " + AppGlobel.Cache["AccountToText"].ToString() + " " + CommonObj.checknullstring(ds.Tables[0].Rows[i]["LedgerName"].ToString());
                    }
                    else
                    {
                        FindGridView.Rows[cntRow].Cells[3].Value = " " + AppGlobel.Cache["AccountByText"].ToString() + " " + CommonObj.checknullstring(ds.Tables[0].Rows[i]["LedgerName"].ToString());
                    }

                    if (CommonObj.checknullstring(ds.Tables[0].Rows[i]["To_By"].ToString()) == AppGlobel.Cache["AccountByText"].ToString())
                    {
                        // By rows fill the Debit column and all other rows fill Credit. Math.Abs
                        // strips the sign stored on save, so a credit saved as -300 shows as
                        // 300.00.
                        FindGridView.Rows[cntRow].Cells[4].Value = String.Format("{0:0.00}", Math.Abs(CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Amount"].ToString())));
                    }
                    else
                    {
                        FindGridView.Rows[cntRow].Cells[5].Value = String.Format("{0:0.00}", Math.Abs(CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["Amount"].ToString())));
                    }

                    //Narration
                    FindGridView.Rows[cntRow].Cells[6].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Narration"].ToString());

                    cntRow++;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }

        }

        #endregion

        /// <summary>
        /// Lays cmbParticular over the given cell. The cell rectangle is offset by the grid's
        /// position, because the combo and the grid sit in the same panel. The combo shows the
        /// cell's current text and takes focus, and only the Particulars column does this.
        /// </summary>
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {
                int x = new int();
                int y = new int();
                int width = new int();
                int height = new int();
                Rectangle oRectangle = new Rectangle();

                oRectangle = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                x = oRectangle.X + DetailGridView.Left;
                y = oRectangle.Y + DetailGridView.Top;
                width = oRectangle.Width;
                height = oRectangle.Height;
                if (DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value != null)
                {
                    if (iColumnIndex == PARTICULAR)
                    {
                        cmbParticular.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                    }                    
                }
                if (iColumnIndex == PARTICULAR)
                {
                    cmbParticular.SetBounds(x, y, width, height);
                    cmbParticular.Visible = true;
                    cmbParticular.Focus();
                }	

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);

            }
        }

        private void cmbParticular_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Remembers the clicked Particulars cell and opens the ledger dropdown over it; clicking
        /// any other column hides the dropdown. It then brings the row's To_By into one spelling
        /// and sets which amount cell can be edited.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == PARTICULAR)
                {
                    rowid = e.RowIndex;
                    columnid = e.ColumnIndex;
                    Show_Combobox(e.RowIndex, e.ColumnIndex);
                }
                else
                {
                    cmbParticular.Visible = false;
                }
                for (int cntRow = 0; (cntRow <= DetailGridView.Rows.Count - 2); cntRow++)
                {
                    // A row without To_By gets both amount cells locked and cleared, so no amount
                    // can be entered before the side is chosen.
                    if ((CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value) == ""))
                    {
                        DetailGridView.Rows[e.RowIndex].Cells[DEBIT].ReadOnly = true;
                        DetailGridView.Rows[e.RowIndex].Cells[CREDIT].ReadOnly = true;
                        DetailGridView.Rows[e.RowIndex].Cells[DEBIT].Value = "";
                        DetailGridView.Rows[e.RowIndex].Cells[CREDIT].Value = "";
                    }
                    else if (((char)CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value).ToUpper().ElementAt(0)) == 'T' || ((char)CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value).ToUpper().ElementAt(0)) == 'Á' || ((char)CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value).ToUpper().ElementAt(0)) == 'Â' || ((char)CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value).ToUpper().ElementAt(0)) == 'È')
                    {
                        // A first letter of T or one of the listed alternate characters means a To
                        // row. To_By is rewritten as TO, or the stored alternate-language word
                        // when LngId is 2. Credit then becomes editable and Debit is locked; the
                        // next branch does the reverse for By rows.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value = "ÁÑâ";
                            DetailGridView.Rows[e.RowIndex].Cells[DEBIT].ReadOnly = true;
                            DetailGridView.Rows[e.RowIndex].Cells[CREDIT].ReadOnly = false;
                        }
                        else
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value = "TO";
                            DetailGridView.Rows[e.RowIndex].Cells[DEBIT].ReadOnly = true;
                            DetailGridView.Rows[e.RowIndex].Cells[CREDIT].ReadOnly = false;
                        }
                    }
                    else if (((char)CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value).ToUpper().ElementAt(0)) == 'B' || ((char)CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value).ToUpper().ElementAt(0)) == 'é' || ((char)CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value).ToUpper().ElementAt(0)) == 'È' || ((char)CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value).ToUpper().ElementAt(0)) == 'Ï')
                    {
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value = "éËâÓ";
                            DetailGridView.Rows[e.RowIndex].Cells[DEBIT].ReadOnly = false;
                            DetailGridView.Rows[e.RowIndex].Cells[CREDIT].ReadOnly = true;
                        }
                        else
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value = "BY";
                            DetailGridView.Rows[e.RowIndex].Cells[DEBIT].ReadOnly = false;
                            DetailGridView.Rows[e.RowIndex].Cells[CREDIT].ReadOnly = true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }

        /// <summary>
        /// The editing TextBox can be reused from one cell edit to the next, so the handler is
        /// removed before it is added again. That way Column1_KeyPress runs only once per key.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -=
                new KeyPressEventHandler(Column1_KeyPress);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress +=
                        new KeyPressEventHandler(Column1_KeyPress);
                }                
            }
            catch
            {

            }
        }
        /// <summary>
        /// Filters keystrokes while a grid cell is being edited. The To_By column accepts T or B in
        /// either case, backspace, and a fixed set of other characters. Debit and Credit accept
        /// digits and control keys only, so no decimal point can be typed there.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (DetailGridView.CurrentCell.ColumnIndex == TOBY)
                {
                    if (e.KeyChar.ToString() != "T" && e.KeyChar.ToString() != "B" && e.KeyChar.ToString() != "t" && e.KeyChar.ToString() != "b" && e.KeyChar != (char)8 && e.KeyChar.ToString().ToUpper() != "Á" && e.KeyChar.ToString().ToUpper() != "Â" && e.KeyChar.ToString().ToLower() != "é" && e.KeyChar.ToString().ToUpper() != "È" && e.KeyChar != '7' && e.KeyChar != (char)200 && e.KeyChar != (char)207 && e.KeyChar.ToString() != "Ï")
                    {
                        e.Handled = true;
                        return;
                    }

                    
                }
                else if (DetailGridView.CurrentCell.ColumnIndex == DEBIT || DetailGridView.CurrentCell.ColumnIndex == CREDIT)
                {
                    if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                        return;
                    }
                    
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// When the Particulars cell is entered on a row whose To_By is set, it builds a ledger
        /// query for the voucher type and row side, then loads the result into cmbParticular. The
        /// flag PaymentVoucherOpen from syspara decides, for several types, whether the list is
        /// narrowed by group.
        /// </summary>
        private void DetailGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int PaymentVoucherOpen = 0;

                if (DetailGridView.CurrentCell.ColumnIndex == PARTICULAR)
                {
                    if (DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value != null)
                    {

                        DataSet ds1 = new DataSet();

                        // Reads the flag from the first syspara row; when the table is empty the
                        // flag stays 0.
                        SSQL = "select PaymentVoucherOpen from syspara";
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                        {
                            PaymentVoucherOpen = CommonObj.checknullint((VidyalayaWinFramework.VbFunction.CheckNull(ds1.Tables[0].Rows[0]["PaymentVoucherOpen"], true, "")).ToString());// 0 = No, 1 = Yes 
                        }

                        switch (mvarVoucherType)
                        {
                            // Contra offers only ledgers in groups 3 and 7, the same pair
                            // CheckLedger requires for Payment and Receipt.
                            case "Co":
                                SSQL = " Select L_No,Name as Name from Ledgers " +
                                        " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 3 + " Or Gr_No = " + 7 + " ) Order By Name";
                                break;
                            // Journal offers every ledger except groups 3 and 7 when the flag is
                            // 1, and all ledgers otherwise.
                            case "Jo":
                                if (PaymentVoucherOpen == 1)
                                {
                                    SSQL = " Select Ledgers.L_No,Ledgers.Name as Name from Ledgers " +
                                            " Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Ledgers.Gr_No <>" + 3 + " and Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                }
                                else
                                {
                                    SSQL = " Select Ledgers.L_No,Ledgers.Name as Name from Ledgers " +
                                            " Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Ledgers.Name";
                                }
                                break;
                            // Payment By rows offer, when the flag is 1, ledgers whose group has
                            // MGroup 4 or 2, outside groups 3 and 7; To rows offer groups 3 and 7.
                            // With the flag 0, both sides list all ledgers. The side is found by
                            // comparing column 3 with the cached AccountByText and AccountToText.
                            case "Pa":
                                if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    if (PaymentVoucherOpen == 1)
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name as Name from Ledgers,Groups " +
                                            " Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No and (Groups.MGroup = 4 or Groups.MGroup = 2) And ( Ledgers.Gr_No <>" + 3 + " and Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name as Name from Ledgers,Groups " +
                                            " Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No Order By Ledgers.Name";

                                    }
                                }
                                else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    if (PaymentVoucherOpen == 1)
                                    {
                                        SSQL = " Select L_No,Name as Name from Ledgers " +
                                            " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 3 + " or Gr_No = " + 7 + " ) Order By Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select L_No,Name as Name from Ledgers " +
                                             " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                                    }
                                }
                                break;
                            case "Pu":
                                if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    SSQL = " Select L_No,Name  as Name from Ledgers " +
                                            " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";

                                }
                                else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {


                                    SSQL = " Select L_No,Ledgers.Name as Name from Ledgers " +
                                            " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 27 + " ) Order By Name";
                                }
                                break;
                            // Receipt reverses the Payment rule: By rows offer groups 3 and 7 when
                            // the flag is 1, and To rows are drawn from groups of the current
                            // language.
                            case "Re":
                                if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    if (PaymentVoucherOpen == 1)
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name  as Name from Ledgers " +
                                        " Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Ledgers.Gr_No =" + 3 + " or Ledgers.Gr_No = " + 7 + " ) Order By Ledgers.Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name  as Name from Ledgers " +
                                       " Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Ledgers.Name";
                                    }
                                }
                                else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    if (PaymentVoucherOpen == 1)
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name as Name from Ledgers,Groups " +
                                        " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No and (Groups.MGroup = 3 or Groups.MGroup = 2) And ( Ledgers.Gr_No <>" + 3 + " OR Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name  as Name from Ledgers,Groups " +
                                        " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No And ( Ledgers.Gr_No <>" + 3 + " OR Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                    }
                                }
                                break;
                            case "Sa":
                                if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    SSQL = " Select L_No,Name as Name from Ledgers " +
                                        " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";

                                }
                                else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    SSQL = " Select L_No,Name as Name from Ledgers " +
                                    " Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 26 + " ) Order By Name";
                                }
                                break;
                        }
                        // Binds L_No as the value and Name as the text, so
                        // cmbParticular.SelectedValue later gives the ledger number written into
                        // the row.
                        DbConnectObj.LoadDropDownListValuesWithQuery(cmbParticular, SSQL, "L_No", "Name", "", 0, "", false);
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
					
        /// <summary>
        /// After a cell is validated, it brings the row's To_By into one spelling and sets which
        /// amount cell can be edited. For a Particulars cell, it appends the ledger number and
        /// current balance. It then adds up the Debit and Credit columns into the total boxes.
        /// </summary>
        private void DetailGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DetailGridView.Rows.Count > 1)
                {
                    if ((CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value) == ""))
                    {
                        DetailGridView.Rows[e.RowIndex].Cells[DEBIT].ReadOnly = true;
                        DetailGridView.Rows[e.RowIndex].Cells[CREDIT].ReadOnly = true;
                        DetailGridView.Rows[e.RowIndex].Cells[DEBIT].Value = "";
                        DetailGridView.Rows[e.RowIndex].Cells[CREDIT].Value = "";
                    }
                    else if (((char)CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value).ToUpper().ElementAt(0)) == 'T')
                    {
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value = "ÁÑâ";
                            DetailGridView.Rows[e.RowIndex].Cells[DEBIT].ReadOnly = true;
                            DetailGridView.Rows[e.RowIndex].Cells[CREDIT].ReadOnly = false;
                        }
                        else
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value = "TO";
                            DetailGridView.Rows[e.RowIndex].Cells[DEBIT].ReadOnly = true;
                            DetailGridView.Rows[e.RowIndex].Cells[CREDIT].ReadOnly = false;
                        }
                    }
                    else if (((char)CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value).ToUpper().ElementAt(0)) == 'B')
                    {
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value = "éËâÓ";
                            DetailGridView.Rows[e.RowIndex].Cells[DEBIT].ReadOnly = false;
                            DetailGridView.Rows[e.RowIndex].Cells[CREDIT].ReadOnly = true;
                        }
                        else
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value = "BY";
                            DetailGridView.Rows[e.RowIndex].Cells[DEBIT].ReadOnly = false;
                            DetailGridView.Rows[e.RowIndex].Cells[CREDIT].ReadOnly = true;
                        }
                    }
                    // Appends the ledger number and its balance in brackets, unless that text is
                    // already there, so validating the cell again does not add it twice. For
                    // example, ledger Cash with L_No 12 and balance 1500.00 DR becomes "Cash 12
                    // (1500.00 DR)".
                    if ((e.ColumnIndex == PARTICULAR) && (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) != ""))
                    {

                        string strLedgerName;
                        string strwDistrict;
                        strLedgerName = CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[1].Value) + " (" + DispOpeningBalance(CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[1].Value)) + ")";
                        strwDistrict = DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        if ((strwDistrict.Contains(strLedgerName)) == false)
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) + " " + CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[1].Value) + " (" + DispOpeningBalance(CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[1].Value)) + ")";
                        }
                        cmbParticular.Text = DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    }
                    // The totals are added with checknullint, so fractional amounts are counted as
                    // whole numbers here. CalculateBalance adds decimals for the balance labels.
                    int iSumCr;
                    int iSumDr;
                    iSumCr = 0;
                    iSumDr = 0;
                    for (int cntRow = 0; (cntRow <= DetailGridView.Rows.Count - 2); cntRow++)
                    {
                        try
                        {
                            iSumDr = iSumDr + CommonObj.checknullint(DetailGridView.Rows[cntRow].Cells[5].Value);
                        }
                        catch
                        {

                        }
                        try
                        {
                            iSumCr = iSumCr + CommonObj.checknullint(DetailGridView.Rows[cntRow].Cells[6].Value);
                        }
                        catch
                        {
                        }
                    }
                    txttotalcredit.Text = String.Format("{0:0.00}", (iSumCr.ToString()));
                    txttotaldebit.Text = String.Format("{0:0.00}", (iSumDr.ToString()));

                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }
        /// <summary>
        /// Returns the ledger's balance text as the amount to two decimals, then a space and the
        /// ledger's Type, for example "1250.00 DR". It starts from Op_Balance and applies the sum
        /// of this ledger's detail amounts dated up to today in the department and year. It returns
        /// "" when the ledger is not found or a query fails.
        /// </summary>
        public string DispOpeningBalance(long LedgerNo)
        {
            try
            {
                DataSet ds = new DataSet();
                double bal;
                string SSQL = "";
                bal = 0;
                string opbal;
                opbal = "";


                SSQL = "Select * from Ledgers Where L_No = " + LedgerNo + " And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                ds = DbConnectObj.GetDataSet(SSQL);
                // An empty result returns "", so the caller's text then ends in empty brackets.
                if (ds != null && ds.Tables[0].Rows.Count <= 0)
                    return "";
                if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["Op_Balance"]) != "")
                {
                    bal = CommonObj.checknullDecimal(CommonObj.checknullstring(ds.Tables[0].Rows[0]["Op_Balance"]));
                }
                opbal = CommonObj.checknullstring(ds.Tables[0].Rows[0]["Type"].ToString());
                // Today is written as yyyyMMdd to match the date numbers in tDate, so vouchers
                // dated later than today are left out of the balance.
                SSQL = " SELECT SUM(tblTran_Detail.Amount) AS Balance " +
                        " From tblTran_Detail, tblTran " +
                        " WHERE tblTran_Detail.T_No = tblTran.T_No " +
                        "   And tblTran.tDate <= " + DateTime.Now.ToString("yyyyMMdd") + 
                        " AND tblTran_Detail.L_No = " + LedgerNo + 
                        " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                        " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";

                ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.checknullstring(ds.Tables[0].Rows[0][0]) != "")
                {
                    // Detail amounts are signed, with debits positive and credits negative. A
                    // ledger whose Type matches AccountDrText, in any case, adds the sum, and any
                    // other Type subtracts it. For example, an opening 1000 with a sum of 250
                    // gives 1250 for a debit ledger and 750 for any other.
                    if (opbal.ToUpper() == AppGlobel.Cache["AccountDrText"].ToString().ToUpper())
                    {
                        bal = bal + CommonObj.checknullDecimal(ds.Tables[0].Rows[0][0]);
                    }
                    else
                    {
                        bal = bal - CommonObj.checknullDecimal(ds.Tables[0].Rows[0][0]);
                    }
                }
                String strbal;
                strbal = String.Format("{0:0.00}", (bal));
                strbal = strbal + " " + opbal;
                return strbal;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                return "";
            }

        }

        private void txtvno_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Loads the detail lines of the voucher whose T_No is in txtno, but only outside add mode.
        /// It binds them to the grid, selects the matching type, adds ledger numbers and balances
        /// to Particulars, and refreshes the totals and balance labels. With no rows it leaves an
        /// empty grid.
        /// </summary>
        private void txtno_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode != MDIMain.enuFormMode.fmAddMode)
                {
                    ds = new DataSet();
                    // Splits the signed Amount back into two columns. Positive values go to Debit,
                    // and negative values become a positive Credit through Amount - Amount*2; for
                    // example -300 gives -300 + 600, which is 300.
                    SSQL = " select to_by as To_By,tblTran.V_Type as vtype,(case when tblTran_Detail.Amount > 0 then tblTran_Detail.Amount  else 0 end) as Debit," +
                            " tblTran_Detail.L_No, (case when tblTran_Detail.Amount < 0 then (tblTran_Detail.Amount - (tblTran_Detail.Amount*2))  else 0 end) as Credit,V_No,tblTran_Detail.L_No," +
                            "Ledgers.Name AS Particulars FROM  tblTran,tblTran_Detail,Ledgers  Where Ledgers.deptId = tblTran.deptId " +
                            " And Ledgers.L_No = tblTran_Detail.L_No " +
                            " And tblTran.T_No = tblTran_Detail.T_No " +
                            " And Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + " ' And tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + " ' And tblTran.T_No = '" + txtno.Text + "' " +
                            " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + " ' And tblTran.OrgId= " + AppGlobel.Cache["OrgId"].ToString() + " And tblTran.deptId= " + AppGlobel.Cache["DeptId"].ToString() + " " +
                            " Order By To_By ,Ledgers.ledOrder,Sr_No";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null && CommonObj.Checknullds(ds))
                    {
                        DetailGridView.DataSource = ds.Tables[0];
                        // Picks the type entry whose first two letters equal the stored V_Type.
                        // Changing the index raises cmbTransactionType_SelectedIndexChanged, which
                        // fetches new numbers.
                        for (int i = 0; (i <= cmbTransactionType.Items.Count - 1); i++)
                        {
                            string str = cmbTransactionType.GetItemText(cmbTransactionType.Items[i]);
                            if (VidyalayaWinFramework.VbFunction.Left(str, 2) == ds.Tables[0].Rows[0]["vtype"].ToString())
                            {
                                cmbTransactionType.SelectedIndex = i;
                                break;
                            }
                        }

                    }
                    else
                    {
                        // With no matching rows, the data source is dropped and the unbound
                        // columns are built again, so the constants still point at the right
                        // columns.
                        DetailGridView.DataSource = null;
                        ArrangeDetailGrid();
                    }
                    int iSumCr = 0;
                    int iSumDr = 0;
                    // Stops before the trailing new-entry row. Each total is added inside its own
                    // try block, so an empty cell is logged and skipped without ending the loop.
                    for (int i = 0; (i <= DetailGridView.Rows.Count - 2); i++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["Particulars"].Value) != "")
                        {
                            DetailGridView.Rows[i].Cells["Particulars"].Value = CommonObj.checknullstring(DetailGridView.Rows[i].Cells["Particulars"].Value) + " " + CommonObj.checknullint(DetailGridView.Rows[i].Cells["L_No"].Value) + " (" + DispOpeningBalance(CommonObj.checknullint(DetailGridView.Rows[i].Cells["L_No"].Value)) + ")";
                        }
                        try
                        {
                            iSumDr = iSumDr + CommonObj.checknullint(DetailGridView.Rows[i].Cells[5].Value.ToString());
                        }
                        catch (Exception Ex)
                        {
                            AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                            
                        }
                        try
                        {
                            iSumCr = iSumCr + CommonObj.checknullint(DetailGridView.Rows[i].Cells[6].Value.ToString());
                        }
                        catch (Exception Ex)
                        {
                            AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                            
                        }
                    }
                    txttotalcredit.Text = String.Format("{0:0.00}", (iSumCr.ToString()));
                    txttotaldebit.Text = String.Format("{0:0.00}", (iSumDr.ToString()));
                    // Called for its side effect of setting lblCrAmount and lblDrAmount; its
                    // result is not used here.
                    CalculateBalance();
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }

        /// <summary>
        /// Having a DataError handler at all stops the grid's default error dialog; errors in cell
        /// values are ignored here.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }

        }

        /// <summary>
        /// Brings each ledger row into one form and checks that total credits equal total debits,
        /// both above zero. A row with no To_By becomes a To row. The amount cell that does not
        /// apply to the row's side is cleared. Credits of To rows and debits of By rows are added
        /// up.
        /// </summary>
        private bool CheckBalance()
        {
            try
            {
                CAmount = 0;
                DAmount = 0;
                for (int i = 0; (i <= DetailGridView.Rows.Count - 2); i++)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[L_NO].Value) != "") //Ledger_No
                    {
                        // Only rows with a ledger number take part, so rows left half filled,
                        // without a ledger, do not count toward either total.
                        if ((CommonObj.checknullstring(DetailGridView.Rows[i].Cells[TOBY].Value).Trim() == ""))
                        {
                            DetailGridView.Rows[i].Cells[TOBY].Value = AppGlobel.Cache["AccountToText"].ToString();
							  
                        }
                        if ((CommonObj.checknullstring(DetailGridView.Rows[i].Cells[TOBY].Value).Trim() == AppGlobel.Cache["AccountToText"].ToString()))
                        {
                            DetailGridView.Rows[i].Cells[DEBIT].Value = "";
                        }
                        else if ((CommonObj.checknullstring(DetailGridView.Rows[i].Cells[TOBY].Value).Trim() == AppGlobel.Cache["AccountByText"].ToString()))
                        {
                            DetailGridView.Rows[i].Cells[CREDIT].Value = "";
                        }
                        if ((CommonObj.checknullstring(DetailGridView.Rows[i].Cells[TOBY].Value).Trim() == AppGlobel.Cache["AccountToText"].ToString())) //TO
                        {
                            if ((CommonObj.checknullstring(DetailGridView.Rows[i].Cells[CREDIT].Value).Trim() != ""))
                            {
                                CAmount = CAmount + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[CREDIT].Value);
                                // Fills Sr_No and writes the negated amount into the hidden Amount
                                // column. EventMng_Validate does not use this column; it stores
                                // Debit minus Credit instead.
                                DetailGridView.Rows[i].Cells[AMOUNT].Value = 0 - CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[CREDIT].Value);
                                DetailGridView.Rows[i].Cells[0].Value = i + 1;
                            }
                        }
                        else if ((CommonObj.checknullstring(DetailGridView.Rows[i].Cells[TOBY].Value).Trim() == AppGlobel.Cache["AccountByText"].ToString())) //By
                        {
                            if ((CommonObj.checknullstring(DetailGridView.Rows[i].Cells[DEBIT].Value).Trim() != ""))
                            {
                                DAmount = DAmount + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[DEBIT].Value);
                                DetailGridView.Rows[i].Cells[AMOUNT].Value = 0 - CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[DEBIT].Value);
                                DetailGridView.Rows[i].Cells[0].Value = i + 1;
                            }
                        }

                    }

                }
                // Totals are compared after rounding to two decimals. For example, a By row of 500
                // against To rows of 300 and 200 gives 500 against 500 and passes.
                if (!(Math.Round(CAmount, 2) == Math.Round(DAmount, 2)))
                {
                    MessageBox.Show("Balance Not Matched !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    DetailGridView.Focus();
                    return false;
                }
                // A voucher whose totals are both zero, or that has only one side, is rejected
                // with the same message.
                if (((CAmount == 0)) | ((DAmount == 0)))
                {
                    MessageBox.Show("Balance Not Matched !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return false;
                }
                return true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                return false;
                
            }

        }

        /// <summary>
        /// Sets the hidden txtRepeatLedger to "1" when the same ledger number is on two different
        /// rows, and to "0" otherwise. Every pair of rows, except the new-entry row, is compared.
        /// </summary>
        public void UpdateStatusForSameLedger()
        {
            try
            {
                txtRepeatLedger.Text = "0";
                int a = 0;
                int b = 0;
                for (int cnt = 0; cnt < DetailGridView.Rows.Count - 1; cnt++)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[cnt].Cells[L_NO].Value) != "")
                    {
                        a = CommonObj.checknullint(DetailGridView.Rows[cnt].Cells[L_NO].Value);
                    }
                    for (int cnt1 = 0; cnt1 < DetailGridView.Rows.Count - 1; cnt1++)
                    {

                            if (CommonObj.checknullstring(DetailGridView.Rows[cnt1].Cells[L_NO].Value) != "")
                            {
                                if (cnt != cnt1)
                                {
                                    b = CommonObj.checknullint(DetailGridView.Rows[cnt1].Cells[L_NO].Value);
                                    if (a == b)
                                    {
                                        txtRepeatLedger.Text = "1";
                                    }
                                }
                            }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }

        }
        /// <summary>
        /// For Payment, checks that at least one To row uses a ledger in group 7 or 3; for Receipt,
        /// the same for By rows. It shows a message and returns false when none does. Any other
        /// type, or an exception, returns false.
        /// </summary>
        public bool CheckLedger()
        {
            try
            {
                bool CheckLedger = true;
                string strl_no;
                strl_no = "";
                if (mvarVoucherType == "Pa")
                {
                    for (int cnt = 0; cnt < DetailGridView.Rows.Count - 1; cnt++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[cnt].Cells[L_NO].Value) != "")
                        {
                            if (CommonObj.checknullstring(DetailGridView.Rows[cnt].Cells[TOBY].Value).Trim() == AppGlobel.Cache["AccountToText"].ToString())
                            {
                                strl_no = strl_no + "," + CommonObj.checknullstring(DetailGridView.Rows[cnt].Cells[L_NO].Value);
                            }
                        }
                    }
                    // The list starts with -1 so the IN clause stays valid even when no row
                    // qualifies. For example, ledgers 12 and 15 give "IN (-1 ,12,15 )", and no
                    // qualifying row gives "IN (-1  )", which matches nothing.
                    SSQL = " SELECT *  From Ledgers   WHERE deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And (Gr_No = " + 7 + " OR   Gr_No = " + 3 + " ) AND L_No IN (-1 " + strl_no + " ) ORDER BY Gr_No";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (!(ds.Tables[0].Rows.Count > 0))
                    {
                        MessageBox.Show("Not Cash or Bank Account Credited !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CheckLedger = false;
                    }
                    else
                    {
                        CheckLedger = true;
                    }
                    return CheckLedger;
                }
                else if (mvarVoucherType == "Re")
                {
                    for (int cnt = 0; cnt < DetailGridView.Rows.Count - 1; cnt++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[cnt].Cells[L_NO].Value) != "")
                        {
                            if (CommonObj.checknullstring(DetailGridView.Rows[cnt].Cells[TOBY].Value).Trim() == AppGlobel.Cache["AccountByText"].ToString())
                            {
                                strl_no = strl_no + "," + CommonObj.checknullstring(DetailGridView.Rows[cnt].Cells[L_NO].Value);
                            }
                        }

                    }
                    SSQL = " SELECT *  From Ledgers   WHERE deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And (Gr_No = " + 7 + " OR   Gr_No = " + 3 + " ) AND L_No IN (-1 " + strl_no + " ) ORDER BY Gr_No";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (!(ds.Tables[0].Rows.Count > 0))
                    {
                        MessageBox.Show("Not Cash or Bank Account Credited !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CheckLedger = false;
                    }
                    else
                    {
                        CheckLedger = true;
                    }
                    return CheckLedger;
                }

                // Reached only for types other than Pa and Re, which EventMng_Validate never
                // passes here.
                return false;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString() ,Ex, false);
                return false;
                
            }
        }
        #region "SearchPanel"
        /// <summary>
        /// Loads a voucher by T_No from outside the find grid by passing it to the manager's
        /// view-OK event, the same path OkSearchButton_Click takes; 0 is ignored.
        /// </summary>
        public void DisplayData(long nValue)
        {
            try
            {
                if (nValue == 0)
                    return;
                EventMng.DataControls.SearchRowIDValue = nValue.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }


        }
        #endregion

        /// <summary>
        /// Sets the type code from the first two letters of the chosen text, so "Payment" gives Pa,
        /// then fetches the numbers for that type.
        /// </summary>
        private void cmbTransactionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                mvarVoucherType = VidyalayaWinFramework.VbFunction.Left(cmbTransactionType.Text, 2);
                EventMng_GetAllMaxValue();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }

        /// <summary>
        /// Sets the find filter the same way; SearchButton_Click reads it when the search runs.
        /// </summary>
        private void cmbTransactionTypeSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                mvarVoucherTypesearch = VidyalayaWinFramework.VbFunction.Left(cmbTransactionTypeSearch.Text, 2);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }

        /// <summary>
        /// After an edit, fills in the amount that would balance the voucher on a new Particulars
        /// row. Once debits and credits balance, it moves focus out of the grid to the cheque
        /// number or the narration. Focus moves only when the next row has no ledger yet.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Mono's grid raises CellValidated before it stores the typed value; run it again on the stored one, as ContraVoucher does.
                DetailGridView_CellValidated(sender, e);
                if (DetailGridView.Rows.Count > 1)
                {
                    if ((e.ColumnIndex == PARTICULAR) && (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) != ""))
                    {
                        double sumCr = 0;
                        double sumDr = 0;
                        for (int cntRow = 0; (cntRow <= DetailGridView.Rows.Count - 2); cntRow++)
                        {
                            try
                            {
                                sumDr = sumDr + CommonObj.checknullDecimal(DetailGridView.Rows[cntRow].Cells[DEBIT].Value);
                            }
                            catch
                            {

                            }
                            try
                            {
                                sumCr = sumCr + CommonObj.checknullDecimal(DetailGridView.Rows[cntRow].Cells[CREDIT].Value);
                            }
                            catch
                            {
                            }
                        }


                        // When credits exceed debits and this By row has no debit, the row gets
                        // the difference. For example, credits of 500 against debits of 200 put
                        // 300 in the row's Debit; the else branch does the same for To rows when
                        // debits exceed credits.
                        if (sumCr > sumDr && CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[DEBIT].Value) == 0)
                        {
                            if (DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                            {
                                DetailGridView.Rows[e.RowIndex].Cells[DEBIT].Value = (sumCr - sumDr);
                            }
                        }
                        else if (sumCr < sumDr && CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[CREDIT].Value) == 0)
                        {
                            if (DetailGridView.Rows[e.RowIndex].Cells[TOBY].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                            {
                                DetailGridView.Rows[e.RowIndex].Cells[CREDIT].Value = (sumDr - sumCr);
                            }
                        }
                    }
                    if (e.ColumnIndex == DEBIT)
                    {
                        // CalculateBalance is true only when both totals are equal and not zero,
                        // so focus moves only once the voucher balances.
                        if (CalculateBalance() == true)
                        {
                            // Rows[e.RowIndex + 1] always exists when editing a real row, because
                            // the grid ends in a new-entry row; a next row without a ledger means
                            // this was the last line.
                            if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex + 1].Cells[L_NO].Value) == 0)//Ledger_No
                            {

                                txtnarration.Enabled = true;
                                // If any row uses a group 3 ledger, the cheque number box is
                                // enabled and focused until a number has been typed; otherwise the
                                // cheque box is disabled and focus goes to the narration.
                                if (BankAcSelected() == true)
                                {
                                    if (CommonObj.checknullstring(txtchqno.Text) == "")
                                    {
                                        if (txtchqno.Enabled == false)
                                            txtchqno.Enabled = true;
                                        txtchqno.Focus();
                                        return;

                                    }
                                    else
                                    {
                                        txtnarration.Focus();
                                        return;
                                    }
                                }
                                else
                                {
                                    txtchqno.Enabled = false;
                                    txtnarration.Focus();
                                    return;
                                }
                            }
                        }
                    }

                    // Same focus rule after editing a Credit cell. When the cheque box gets focus,
                    // this branch does not return, but nothing follows in the method.
                    if (e.ColumnIndex == CREDIT)
                    {
                        if (CalculateBalance() == true)
                        {
                            if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex + 1].Cells[L_NO].Value) == 0)
                            {

                                txtnarration.Enabled = true;
                                if (BankAcSelected() == true)
                                {
                                    if (CommonObj.checknullstring(txtchqno.Text) == "")
                                    {
                                        if (txtchqno.Enabled == false)
                                            txtchqno.Enabled = true;
                                        txtchqno.Focus();
                                    }
                                    else
                                    {
                                        txtnarration.Focus();
                                        return;
                                    }
                                }
                                else
                                {
                                    txtchqno.Enabled = false;
                                    txtnarration.Focus();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                
            }
        }

        /// <summary>
        /// Writes the chosen ledger's name and L_No into the row recorded by
        /// DetailGridView_CellClick, hides the dropdown, then fills in the balancing amount the
        /// same way DetailGridView_CellEndEdit does.
        /// </summary>
        private void cmbParticular_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is skipped, so selecting the first entry writes nothing.
                if (cmbParticular.SelectedIndex > 0)
                {
                    DetailGridView.Rows[rowid].Cells[columnid].Value = cmbParticular.Text;
                    DetailGridView.Rows[rowid].Cells[L_NO].Value = cmbParticular.SelectedValue;
                    cmbParticular.Visible = false;

                    double sumCr = 0;
                    double sumDr = 0;
                    for (int cntRow = 0; (cntRow <= DetailGridView.Rows.Count - 2); cntRow++)
                    {
                        try
                        {
                            sumDr = sumDr + CommonObj.checknullDecimal(DetailGridView.Rows[cntRow].Cells[DEBIT].Value);
                        }
                        catch
                        {

                        }
                        try
                        {
                            sumCr = sumCr + CommonObj.checknullDecimal(DetailGridView.Rows[cntRow].Cells[CREDIT].Value);
                        }
                        catch
                        {

                        }
                    }
                    if (sumCr > sumDr && CommonObj.checknullDecimal(DetailGridView.Rows[rowid].Cells[DEBIT].Value) == 0)
                    {
                        if (DetailGridView.Rows[rowid].Cells[TOBY].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                        {
                            DetailGridView.Rows[rowid].Cells[DEBIT].Value = (sumCr - sumDr);
                        }
                    }
                    else if (sumCr < sumDr && CommonObj.checknullDecimal(DetailGridView.Rows[rowid].Cells[CREDIT].Value) == 0)
                    {
                        if (DetailGridView.Rows[rowid].Cells[TOBY].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                        {
                            DetailGridView.Rows[rowid].Cells[CREDIT].Value = (sumDr - sumCr);
                        }
                    }

                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
            }
        }
        /// <summary>
        /// Adds up Debit and Credit over all rows except the new-entry row. Both labels show the
        /// larger total, and the result is true only when the two totals are equal and not zero.
        /// For example, 500 against 300 shows 500 on both labels and returns false, while 500
        /// against 500 returns true.
        /// </summary>
        private bool CalculateBalance()
        {
            try
            {
                double sumCr = 0;
                double sumDr = 0;

                for (int cntRow = 0; (cntRow <= DetailGridView.Rows.Count - 2); cntRow++)
                {
                    try
                    {
                        sumDr = sumDr + CommonObj.checknullDecimal(DetailGridView.Rows[cntRow].Cells[DEBIT].Value);
                    }
                    catch
                    {

                    }
                    try
                    {
                        sumCr = sumCr + CommonObj.checknullDecimal(DetailGridView.Rows[cntRow].Cells[CREDIT].Value);
                    }
                    catch
                    {

                    }
                }

                lblCrAmount.Text = String.Format("{0:0.00}", (sumCr.ToString()));
                lblDrAmount.Text = String.Format("{0:0.00}", (sumDr.ToString()));
                if (sumDr > sumCr)
                {
                    lblCrAmount.Text = String.Format("{0:0.00}", (sumDr.ToString()));
                    lblDrAmount.Text = String.Format("{0:0.00}", (sumDr.ToString()));
                }
                else if (sumDr < sumCr)
                {
                    lblCrAmount.Text = String.Format("{0:0.00}", (sumCr.ToString()));
                    lblDrAmount.Text = String.Format("{0:0.00}", (sumCr.ToString()));
                }
                else if (sumDr == sumCr && sumCr != 0)
                {
                    // Equal totals keep the labels set above, which already show that common
                    // total.
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                return false;
            }
        }
        /// <summary>
        /// Returns true when any grid row uses a ledger in group 3. It returns false when none
        /// does, when there are no rows, or when the query fails. The L_No list is built with the
        /// same -1 starting value as CheckLedger.
        /// </summary>
        private bool BankAcSelected()
        {
            try
            {
                bool BankSelected = true;
                string strl_no;
                strl_no = "";
                for (int cnt = 0; cnt < DetailGridView.Rows.Count - 1; cnt++)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[cnt].Cells[L_NO].Value) != "")
                    {
                        strl_no = strl_no + "," + CommonObj.checknullstring(DetailGridView.Rows[cnt].Cells[L_NO].Value);
                    }
                }
                SSQL = " SELECT *  From Ledgers   WHERE deptId = " + AppGlobel.Cache["DeptId"].ToString() +" and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And (Gr_No = " + 3 + " ) AND L_No IN (-1 " + strl_no + " ) ORDER BY Gr_No";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (!(ds.Tables[0].Rows.Count > 0))
                {
                    BankSelected = false;
                }
                else
                {
                    BankSelected = true;
                }
                return BankSelected;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex, false);
                return false;
            }
        }

        /// <summary>
        /// F5 in the narration box brings back the narration of the last saved voucher from the
        /// registry; EventMng_Save stores it there.
        /// </summary>
        private void txtnarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F5)
                {
                    txtnarration.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "Narration", "");
                }
            }
            catch
            {

            }
        }

        #region "Designer"
        /// <summary>
        /// Designer container; it stays null here because no designer component uses it, and
        /// Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblvoucherno;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label lblsearch;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.TextBox txtvno;
        private System.Windows.Forms.TextBox TNoTextBox;
        private System.Windows.Forms.Label lblno;
        private System.Windows.Forms.TextBox txtno;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.ComboBox cmbTransactionType;
        private System.Windows.Forms.Label lblTranstype;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Button btnaddrow;
        private System.Windows.Forms.TextBox txtchqno;
        private System.Windows.Forms.Label lblchqno;
        private System.Windows.Forms.TextBox txtbankno;
        private System.Windows.Forms.Label lblbank;
        private System.Windows.Forms.ComboBox cmbchq;
        private System.Windows.Forms.TextBox txtnarration;
        private System.Windows.Forms.Label lblnote;
        /// <summary>
        /// Hidden flag box that UpdateStatusForSameLedger sets to "1" when a ledger appears on more
        /// than one row.
        /// </summary>
        private System.Windows.Forms.TextBox txtRepeatLedger;
        private System.Windows.Forms.Label lbldatefrom;
        private System.Windows.Forms.Label lbldateto;
        private System.Windows.Forms.Label lblsvoucherno;
        private System.Windows.Forms.TextBox txt_searchvno;
        private System.Windows.Forms.TextBox txt_searchamount;
        private System.Windows.Forms.Label lblamount;
        private System.Windows.Forms.ComboBox cmbSearchLedger;
        private System.Windows.Forms.Label lblledger;
        private System.Windows.Forms.Label lblschqno;
        private System.Windows.Forms.TextBox txt_searchchqno;
        private System.Windows.Forms.Label lblsbank;
        private System.Windows.Forms.TextBox txt_searchBank;
        private System.Windows.Forms.Label lblsnote;
        private System.Windows.Forms.TextBox txt_searchNarration;
        private System.Windows.Forms.Button btnsearch;
        /// <summary>
        /// Date entry with the 00/00/0000 mask; EventMng_Validate treats its empty text "  /  /" as
        /// no date.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtDate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDrAmount;
        private System.Windows.Forms.Label lblCrAmount;
        private System.Windows.Forms.MaskedTextBox txttodate;
        private System.Windows.Forms.MaskedTextBox txtfromdate;
        /// <summary>
        /// Dropdown that Show_Combobox places over the Particulars cell being edited; it is filled
        /// by DetailGridView_CellEnter and hidden again once a ledger is chosen or another column
        /// is clicked.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbParticular;
        private System.Windows.Forms.TextBox txttotalcredit;
        private System.Windows.Forms.TextBox txttotaldebit;
        private System.Windows.Forms.ComboBox cmbTransactionTypeSearch;
        private System.Windows.Forms.Label lblTranType;

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base Form release the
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
        /// Creates and places the controls and wires the event handlers this form relies on. The
        /// grid handlers are CellClick, CellEnter, CellValidated, CellEndEdit,
        /// EditingControlShowing and DataError. Text handlers run on txtno and txtvno, and
        /// Activated and Load on the form itself. Removing a wiring line silently turns off that
        /// behaviour.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.cmbParticular = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txttotalcredit = new System.Windows.Forms.TextBox();
            this.txttotaldebit = new System.Windows.Forms.TextBox();
            this.lblDrAmount = new System.Windows.Forms.Label();
            this.lblCrAmount = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.MaskedTextBox();
            this.txtRepeatLedger = new System.Windows.Forms.TextBox();
            this.txtnarration = new System.Windows.Forms.TextBox();
            this.lblnote = new System.Windows.Forms.Label();
            this.txtbankno = new System.Windows.Forms.TextBox();
            this.lblbank = new System.Windows.Forms.Label();
            this.cmbchq = new System.Windows.Forms.ComboBox();
            this.txtchqno = new System.Windows.Forms.TextBox();
            this.lblchqno = new System.Windows.Forms.Label();
            this.btnaddrow = new System.Windows.Forms.Button();
            this.cmbTransactionType = new System.Windows.Forms.ComboBox();
            this.lblTranstype = new System.Windows.Forms.Label();
            this.lbldate = new System.Windows.Forms.Label();
            this.txtno = new System.Windows.Forms.TextBox();
            this.lblno = new System.Windows.Forms.Label();
            this.TNoTextBox = new System.Windows.Forms.TextBox();
            this.txtvno = new System.Windows.Forms.TextBox();
            this.lblvoucherno = new System.Windows.Forms.Label();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.cmbTransactionTypeSearch = new System.Windows.Forms.ComboBox();
            this.lblTranType = new System.Windows.Forms.Label();
            this.txttodate = new System.Windows.Forms.MaskedTextBox();
            this.txtfromdate = new System.Windows.Forms.MaskedTextBox();
            this.btnsearch = new System.Windows.Forms.Button();
            this.txt_searchNarration = new System.Windows.Forms.TextBox();
            this.lblsnote = new System.Windows.Forms.Label();
            this.txt_searchBank = new System.Windows.Forms.TextBox();
            this.lblsbank = new System.Windows.Forms.Label();
            this.txt_searchchqno = new System.Windows.Forms.TextBox();
            this.lblschqno = new System.Windows.Forms.Label();
            this.cmbSearchLedger = new System.Windows.Forms.ComboBox();
            this.lblledger = new System.Windows.Forms.Label();
            this.txt_searchamount = new System.Windows.Forms.TextBox();
            this.lblamount = new System.Windows.Forms.Label();
            this.txt_searchvno = new System.Windows.Forms.TextBox();
            this.lblsvoucherno = new System.Windows.Forms.Label();
            this.lbldateto = new System.Windows.Forms.Label();
            this.lbldatefrom = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.lblsearch = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.cmbParticular);
            this.MainPanel.Controls.Add(this.panel1);
            this.MainPanel.Controls.Add(this.txtDate);
            this.MainPanel.Controls.Add(this.txtRepeatLedger);
            this.MainPanel.Controls.Add(this.txtnarration);
            this.MainPanel.Controls.Add(this.lblnote);
            this.MainPanel.Controls.Add(this.txtbankno);
            this.MainPanel.Controls.Add(this.lblbank);
            this.MainPanel.Controls.Add(this.cmbchq);
            this.MainPanel.Controls.Add(this.txtchqno);
            this.MainPanel.Controls.Add(this.lblchqno);
            this.MainPanel.Controls.Add(this.btnaddrow);
            this.MainPanel.Controls.Add(this.cmbTransactionType);
            this.MainPanel.Controls.Add(this.lblTranstype);
            this.MainPanel.Controls.Add(this.lbldate);
            this.MainPanel.Controls.Add(this.txtno);
            this.MainPanel.Controls.Add(this.lblno);
            this.MainPanel.Controls.Add(this.TNoTextBox);
            this.MainPanel.Controls.Add(this.txtvno);
            this.MainPanel.Controls.Add(this.lblvoucherno);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(836, 527);
            this.MainPanel.TabIndex = 1;
            // 
            // cmbParticular
            // 
            this.cmbParticular.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParticular.FormattingEnabled = true;
            this.cmbParticular.Location = new System.Drawing.Point(446, 106);
            this.cmbParticular.Name = "cmbParticular";
            this.cmbParticular.Size = new System.Drawing.Size(129, 21);
            this.cmbParticular.TabIndex = 11;
            this.cmbParticular.Visible = false;
            this.cmbParticular.SelectedIndexChanged += new System.EventHandler(this.cmbParticular_SelectedIndexChanged);
            this.cmbParticular.Leave += new System.EventHandler(this.cmbParticular_Leave);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.txttotalcredit);
            this.panel1.Controls.Add(this.txttotaldebit);
            this.panel1.Controls.Add(this.lblDrAmount);
            this.panel1.Controls.Add(this.lblCrAmount);
            this.panel1.Location = new System.Drawing.Point(504, 355);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(239, 30);
            this.panel1.TabIndex = 20;
            this.panel1.Tag = "";
            // 
            // txttotalcredit
            // 
            this.txttotalcredit.Enabled = false;
            this.txttotalcredit.Location = new System.Drawing.Point(150, 5);
            this.txttotalcredit.Name = "txttotalcredit";
            this.txttotalcredit.Size = new System.Drawing.Size(86, 20);
            this.txttotalcredit.TabIndex = 3;
            this.txttotalcredit.Tag = "";
            // 
            // txttotaldebit
            // 
            this.txttotaldebit.Enabled = false;
            this.txttotaldebit.Location = new System.Drawing.Point(8, 5);
            this.txttotaldebit.Name = "txttotaldebit";
            this.txttotaldebit.Size = new System.Drawing.Size(86, 20);
            this.txttotaldebit.TabIndex = 2;
            this.txttotaldebit.Tag = "";
            // 
            // lblDrAmount
            // 
            this.lblDrAmount.AutoSize = true;
            this.lblDrAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrAmount.Location = new System.Drawing.Point(11, 8);
            this.lblDrAmount.Name = "lblDrAmount";
            this.lblDrAmount.Size = new System.Drawing.Size(31, 15);
            this.lblDrAmount.TabIndex = 1;
            this.lblDrAmount.Text = "0.00";
            // 
            // lblCrAmount
            // 
            this.lblCrAmount.AutoSize = true;
            this.lblCrAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrAmount.Location = new System.Drawing.Point(177, 8);
            this.lblCrAmount.Name = "lblCrAmount";
            this.lblCrAmount.Size = new System.Drawing.Size(31, 15);
            this.lblCrAmount.TabIndex = 0;
            this.lblCrAmount.Text = "0.00";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(142, 61);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(166, 20);
            this.txtDate.TabIndex = 5;
            this.txtDate.Tag = "3";
            this.txtDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtRepeatLedger
            // 
            this.txtRepeatLedger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRepeatLedger.Location = new System.Drawing.Point(142, 495);
            this.txtRepeatLedger.Name = "txtRepeatLedger";
            this.txtRepeatLedger.Size = new System.Drawing.Size(172, 20);
            this.txtRepeatLedger.TabIndex = 19;
            this.txtRepeatLedger.Tag = "";
            this.txtRepeatLedger.Visible = false;
            // 
            // txtnarration
            // 
            this.txtnarration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnarration.Location = new System.Drawing.Point(142, 407);
            this.txtnarration.Multiline = true;
            this.txtnarration.Name = "txtnarration";
            this.txtnarration.Size = new System.Drawing.Size(300, 82);
            this.txtnarration.TabIndex = 18;
            this.txtnarration.Tag = "";
            this.txtnarration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnarration_KeyDown);
            // 
            // lblnote
            // 
            this.lblnote.Location = new System.Drawing.Point(0, 407);
            this.lblnote.Name = "lblnote";
            this.lblnote.Size = new System.Drawing.Size(120, 18);
            this.lblnote.TabIndex = 17;
            this.lblnote.Tag = "";
            this.lblnote.Text = "Narration :";
            this.lblnote.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtbankno
            // 
            this.txtbankno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbankno.Location = new System.Drawing.Point(142, 381);
            this.txtbankno.Name = "txtbankno";
            this.txtbankno.Size = new System.Drawing.Size(300, 20);
            this.txtbankno.TabIndex = 16;
            this.txtbankno.Tag = "";
            // 
            // lblbank
            // 
            this.lblbank.Location = new System.Drawing.Point(0, 381);
            this.lblbank.Name = "lblbank";
            this.lblbank.Size = new System.Drawing.Size(120, 18);
            this.lblbank.TabIndex = 15;
            this.lblbank.Tag = "";
            this.lblbank.Text = "Bank :";
            this.lblbank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbchq
            // 
            this.cmbchq.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbchq.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbchq.FormattingEnabled = true;
            this.cmbchq.Location = new System.Drawing.Point(321, 353);
            this.cmbchq.Name = "cmbchq";
            this.cmbchq.Size = new System.Drawing.Size(121, 21);
            this.cmbchq.TabIndex = 14;
            this.cmbchq.Tag = "";
            this.cmbchq.Visible = false;
            // 
            // txtchqno
            // 
            this.txtchqno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtchqno.Location = new System.Drawing.Point(142, 353);
            this.txtchqno.Name = "txtchqno";
            this.txtchqno.Size = new System.Drawing.Size(172, 20);
            this.txtchqno.TabIndex = 13;
            this.txtchqno.Tag = "";
            // 
            // lblchqno
            // 
            this.lblchqno.Location = new System.Drawing.Point(0, 357);
            this.lblchqno.Name = "lblchqno";
            this.lblchqno.Size = new System.Drawing.Size(120, 18);
            this.lblchqno.TabIndex = 12;
            this.lblchqno.Tag = "";
            this.lblchqno.Text = "Chq. No :";
            this.lblchqno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnaddrow
            // 
            this.btnaddrow.Location = new System.Drawing.Point(706, 37);
            this.btnaddrow.Name = "btnaddrow";
            this.btnaddrow.Size = new System.Drawing.Size(75, 23);
            this.btnaddrow.TabIndex = 9;
            this.btnaddrow.Tag = "";
            this.btnaddrow.Text = "Add Row";
            this.btnaddrow.UseVisualStyleBackColor = true;
            this.btnaddrow.Visible = false;
            // 
            // cmbTransactionType
            // 
            this.cmbTransactionType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTransactionType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTransactionType.FormattingEnabled = true;
            this.cmbTransactionType.Location = new System.Drawing.Point(442, 59);
            this.cmbTransactionType.Name = "cmbTransactionType";
            this.cmbTransactionType.Size = new System.Drawing.Size(209, 21);
            this.cmbTransactionType.TabIndex = 7;
            this.cmbTransactionType.Tag = "3";
            this.cmbTransactionType.SelectedIndexChanged += new System.EventHandler(this.cmbTransactionType_SelectedIndexChanged);
            // 
            // lblTranstype
            // 
            this.lblTranstype.AutoSize = true;
            this.lblTranstype.Location = new System.Drawing.Point(346, 61);
            this.lblTranstype.Name = "lblTranstype";
            this.lblTranstype.Size = new System.Drawing.Size(67, 13);
            this.lblTranstype.TabIndex = 6;
            this.lblTranstype.Tag = "";
            this.lblTranstype.Text = "Trans Type :";
            // 
            // lbldate
            // 
            this.lbldate.Location = new System.Drawing.Point(0, 61);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(120, 18);
            this.lbldate.TabIndex = 4;
            this.lbldate.Tag = "";
            this.lbldate.Text = "Date :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtno
            // 
            this.txtno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtno.Enabled = false;
            this.txtno.Location = new System.Drawing.Point(142, 9);
            this.txtno.Name = "txtno";
            this.txtno.Size = new System.Drawing.Size(166, 20);
            this.txtno.TabIndex = 1;
            this.txtno.Tag = "";
            this.txtno.TextChanged += new System.EventHandler(this.txtno_TextChanged);
            // 
            // lblno
            // 
            this.lblno.Location = new System.Drawing.Point(0, 11);
            this.lblno.Name = "lblno";
            this.lblno.Size = new System.Drawing.Size(120, 18);
            this.lblno.TabIndex = 0;
            this.lblno.Tag = "";
            this.lblno.Text = "No :";
            this.lblno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TNoTextBox
            // 
            this.TNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TNoTextBox.Location = new System.Drawing.Point(649, 11);
            this.TNoTextBox.Name = "TNoTextBox";
            this.TNoTextBox.Size = new System.Drawing.Size(152, 20);
            this.TNoTextBox.TabIndex = 8;
            this.TNoTextBox.Tag = "";
            this.TNoTextBox.Visible = false;
            // 
            // txtvno
            // 
            this.txtvno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtvno.Enabled = false;
            this.txtvno.Location = new System.Drawing.Point(142, 35);
            this.txtvno.Name = "txtvno";
            this.txtvno.Size = new System.Drawing.Size(166, 20);
            this.txtvno.TabIndex = 3;
            this.txtvno.Tag = "";
            this.txtvno.TextChanged += new System.EventHandler(this.txtvno_TextChanged);
            this.txtvno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VoucherNoTextBox_KeyPress);
            // 
            // lblvoucherno
            // 
            this.lblvoucherno.Location = new System.Drawing.Point(0, 36);
            this.lblvoucherno.Name = "lblvoucherno";
            this.lblvoucherno.Size = new System.Drawing.Size(120, 18);
            this.lblvoucherno.TabIndex = 2;
            this.lblvoucherno.Tag = "";
            this.lblvoucherno.Text = "Voucher No :";
            this.lblvoucherno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(21, 91);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(780, 245);
            this.DetailGridView.TabIndex = 10;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEnter);
            this.DetailGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellValidated);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.cmbTransactionTypeSearch);
            this.FindPanel.Controls.Add(this.lblTranType);
            this.FindPanel.Controls.Add(this.txttodate);
            this.FindPanel.Controls.Add(this.txtfromdate);
            this.FindPanel.Controls.Add(this.btnsearch);
            this.FindPanel.Controls.Add(this.txt_searchNarration);
            this.FindPanel.Controls.Add(this.lblsnote);
            this.FindPanel.Controls.Add(this.txt_searchBank);
            this.FindPanel.Controls.Add(this.lblsbank);
            this.FindPanel.Controls.Add(this.txt_searchchqno);
            this.FindPanel.Controls.Add(this.lblschqno);
            this.FindPanel.Controls.Add(this.cmbSearchLedger);
            this.FindPanel.Controls.Add(this.lblledger);
            this.FindPanel.Controls.Add(this.txt_searchamount);
            this.FindPanel.Controls.Add(this.lblamount);
            this.FindPanel.Controls.Add(this.txt_searchvno);
            this.FindPanel.Controls.Add(this.lblsvoucherno);
            this.FindPanel.Controls.Add(this.lbldateto);
            this.FindPanel.Controls.Add(this.lbldatefrom);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.lblsearch);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 535);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(981, 355);
            this.FindPanel.TabIndex = 1;
            // 
            // cmbTransactionTypeSearch
            // 
            this.cmbTransactionTypeSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTransactionTypeSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTransactionTypeSearch.FormattingEnabled = true;
            this.cmbTransactionTypeSearch.Location = new System.Drawing.Point(586, 65);
            this.cmbTransactionTypeSearch.Name = "cmbTransactionTypeSearch";
            this.cmbTransactionTypeSearch.Size = new System.Drawing.Size(353, 21);
            this.cmbTransactionTypeSearch.TabIndex = 12;
            this.cmbTransactionTypeSearch.Tag = "3";
            this.cmbTransactionTypeSearch.SelectedIndexChanged += new System.EventHandler(this.cmbTransactionTypeSearch_SelectedIndexChanged);
            // 
            // lblTranType
            // 
            this.lblTranType.AutoSize = true;
            this.lblTranType.Location = new System.Drawing.Point(486, 66);
            this.lblTranType.Name = "lblTranType";
            this.lblTranType.Size = new System.Drawing.Size(67, 13);
            this.lblTranType.TabIndex = 11;
            this.lblTranType.Tag = "";
            this.lblTranType.Text = "Trans Type :";
            // 
            // txttodate
            // 
            this.txttodate.Location = new System.Drawing.Point(354, 31);
            this.txttodate.Mask = "00/00/0000";
            this.txttodate.Name = "txttodate";
            this.txttodate.Size = new System.Drawing.Size(113, 20);
            this.txttodate.TabIndex = 4;
            this.txttodate.Tag = "3";
            this.txttodate.ValidatingType = typeof(System.DateTime);
            // 
            // txtfromdate
            // 
            this.txtfromdate.Location = new System.Drawing.Point(110, 31);
            this.txtfromdate.Mask = "00/00/0000";
            this.txtfromdate.Name = "txtfromdate";
            this.txtfromdate.Size = new System.Drawing.Size(118, 20);
            this.txtfromdate.TabIndex = 2;
            this.txtfromdate.Tag = "3";
            this.txtfromdate.ValidatingType = typeof(System.DateTime);
            // 
            // btnsearch
            // 
            this.btnsearch.Location = new System.Drawing.Point(820, 93);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(119, 26);
            this.btnsearch.TabIndex = 19;
            this.btnsearch.Tag = "";
            this.btnsearch.Text = "Search";
            this.btnsearch.UseVisualStyleBackColor = true;
            this.btnsearch.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // txt_searchNarration
            // 
            this.txt_searchNarration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchNarration.Location = new System.Drawing.Point(586, 98);
            this.txt_searchNarration.Name = "txt_searchNarration";
            this.txt_searchNarration.Size = new System.Drawing.Size(183, 20);
            this.txt_searchNarration.TabIndex = 18;
            this.txt_searchNarration.Tag = "";
            // 
            // lblsnote
            // 
            this.lblsnote.AutoSize = true;
            this.lblsnote.Location = new System.Drawing.Point(510, 101);
            this.lblsnote.Name = "lblsnote";
            this.lblsnote.Size = new System.Drawing.Size(36, 13);
            this.lblsnote.TabIndex = 17;
            this.lblsnote.Tag = "";
            this.lblsnote.Text = "Narr. :";
            // 
            // txt_searchBank
            // 
            this.txt_searchBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchBank.Location = new System.Drawing.Point(354, 98);
            this.txt_searchBank.Name = "txt_searchBank";
            this.txt_searchBank.Size = new System.Drawing.Size(113, 20);
            this.txt_searchBank.TabIndex = 16;
            this.txt_searchBank.Tag = "";
            // 
            // lblsbank
            // 
            this.lblsbank.AutoSize = true;
            this.lblsbank.Location = new System.Drawing.Point(282, 100);
            this.lblsbank.Name = "lblsbank";
            this.lblsbank.Size = new System.Drawing.Size(38, 13);
            this.lblsbank.TabIndex = 15;
            this.lblsbank.Tag = "";
            this.lblsbank.Text = "Bank :";
            // 
            // txt_searchchqno
            // 
            this.txt_searchchqno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchchqno.Location = new System.Drawing.Point(110, 98);
            this.txt_searchchqno.Name = "txt_searchchqno";
            this.txt_searchchqno.Size = new System.Drawing.Size(119, 20);
            this.txt_searchchqno.TabIndex = 14;
            this.txt_searchchqno.Tag = "";
            // 
            // lblschqno
            // 
            this.lblschqno.AutoSize = true;
            this.lblschqno.Location = new System.Drawing.Point(24, 100);
            this.lblschqno.Name = "lblschqno";
            this.lblschqno.Size = new System.Drawing.Size(52, 13);
            this.lblschqno.TabIndex = 13;
            this.lblschqno.Tag = "";
            this.lblschqno.Text = "Chq. No :";
            // 
            // cmbSearchLedger
            // 
            this.cmbSearchLedger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSearchLedger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchLedger.FormattingEnabled = true;
            this.cmbSearchLedger.Location = new System.Drawing.Point(110, 66);
            this.cmbSearchLedger.Name = "cmbSearchLedger";
            this.cmbSearchLedger.Size = new System.Drawing.Size(357, 21);
            this.cmbSearchLedger.TabIndex = 10;
            this.cmbSearchLedger.Tag = "";
            // 
            // lblledger
            // 
            this.lblledger.AutoSize = true;
            this.lblledger.Location = new System.Drawing.Point(19, 68);
            this.lblledger.Name = "lblledger";
            this.lblledger.Size = new System.Drawing.Size(46, 13);
            this.lblledger.TabIndex = 9;
            this.lblledger.Tag = "";
            this.lblledger.Text = "Ledger :";
            // 
            // txt_searchamount
            // 
            this.txt_searchamount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchamount.Location = new System.Drawing.Point(820, 32);
            this.txt_searchamount.Name = "txt_searchamount";
            this.txt_searchamount.Size = new System.Drawing.Size(119, 20);
            this.txt_searchamount.TabIndex = 8;
            // 
            // lblamount
            // 
            this.lblamount.AutoSize = true;
            this.lblamount.Location = new System.Drawing.Point(731, 34);
            this.lblamount.Name = "lblamount";
            this.lblamount.Size = new System.Drawing.Size(49, 13);
            this.lblamount.TabIndex = 7;
            this.lblamount.Tag = "";
            this.lblamount.Text = "Amount :";
            // 
            // txt_searchvno
            // 
            this.txt_searchvno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchvno.Location = new System.Drawing.Point(586, 32);
            this.txt_searchvno.Name = "txt_searchvno";
            this.txt_searchvno.Size = new System.Drawing.Size(119, 20);
            this.txt_searchvno.TabIndex = 6;
            this.txt_searchvno.Tag = "";
            // 
            // lblsvoucherno
            // 
            this.lblsvoucherno.AutoSize = true;
            this.lblsvoucherno.Location = new System.Drawing.Point(513, 32);
            this.lblsvoucherno.Name = "lblsvoucherno";
            this.lblsvoucherno.Size = new System.Drawing.Size(40, 13);
            this.lblsvoucherno.TabIndex = 5;
            this.lblsvoucherno.Tag = "";
            this.lblsvoucherno.Text = "V. No :";
            // 
            // lbldateto
            // 
            this.lbldateto.AutoSize = true;
            this.lbldateto.Location = new System.Drawing.Point(282, 35);
            this.lbldateto.Name = "lbldateto";
            this.lbldateto.Size = new System.Drawing.Size(52, 13);
            this.lbldateto.TabIndex = 3;
            this.lbldateto.Tag = "";
            this.lbldateto.Text = "Date To :";
            // 
            // lbldatefrom
            // 
            this.lbldatefrom.AutoSize = true;
            this.lbldatefrom.Location = new System.Drawing.Point(19, 34);
            this.lbldatefrom.Name = "lbldatefrom";
            this.lbldatefrom.Size = new System.Drawing.Size(62, 13);
            this.lbldatefrom.TabIndex = 1;
            this.lbldatefrom.Tag = "";
            this.lbldatefrom.Text = "Date From :";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // lblsearch
            // 
            this.lblsearch.AutoSize = true;
            this.lblsearch.Location = new System.Drawing.Point(21, 8);
            this.lblsearch.Name = "lblsearch";
            this.lblsearch.Size = new System.Drawing.Size(47, 13);
            this.lblsearch.TabIndex = 0;
            this.lblsearch.Tag = "";
            this.lblsearch.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 135);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(953, 240);
            this.FindGridView.TabIndex = 20;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // MultiVoucherEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1011, 764);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "MultiVoucherEntry";
            this.Activated += new System.EventHandler(this.MultiVoucherEntry_Activated);
            this.Load += new System.EventHandler(this.MultiVoucherEntry_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
