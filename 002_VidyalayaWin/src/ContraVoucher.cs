/*
 * Edits, saves, finds, prints and deletes accounting vouchers of the type held in mvarVoucherType.
 * Each voucher is stored as one header row in tblTran and one signed-amount row per line in
 * tblTran_Detail. The class implements the framework's EventMng_ interfaces, and every hook that
 * refuses an action raises clsEventManager's Cancel, Handled and Skip flags before returning.
 * Lines are entered in DetailGridView: the To_By cell decides whether a row takes a debit or a
 * credit, the ledger list is rebound row by row from a voucher-type query, and the totals are
 * recomputed whenever a cell is validated. EventMng_Validate checks the grid, writes both tables
 * itself and then reloads the grid through txtno_TextChanged. FindPanel searches saved vouchers
 * and hands the chosen T_No back through the view-OK action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Brimeria.VidyalayaWinFramework;
 
namespace VidyalayaWin
{
    public partial class ContraVoucher : Form, EventAddNew
        , EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find,
        EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue,
        EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete
    {
        /// <summary>
        /// Static, so every instance of this form shares one value. Nothing in this class assigns
        /// it after initialisation. It selects the voucher type in every query, in the WhereSQL
        /// filter, in the V_No numbering and in the ledger-list switches, whose cases are Co, Jo,
        /// Pa, Pu, Re and Sa.
        /// </summary>
        public static string mvarVoucherType = "";
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Passed as the error-text arguments of the clsDataManager.Add calls in PageLoadEvent.
        /// Both stay empty in this class.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName when the form loads.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry handling only while this is empty.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Scratch text for the current query, shared by almost every method. Each method
        /// overwrites it before use, so its value only means something right after the assignment
        /// that precedes the call using it.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// One clsDataManager per bound header control, filled in PageLoadEvent and handed to
        /// MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// This form's event manager. It is put into AppGlobel.Cache under "EventMng" at load and
        /// again on every activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Credit and debit totals as last summed by CheckBalance. The other methods that total the
        /// grid declare locals with these same names, which hide the fields inside those methods.
        /// </summary>
        double CAmount;
        double DAmount;
        /// <summary>
        /// Row and column of the cell last clicked, edited or picked, written by the grid handlers.
        /// </summary>
        int rowid;
        int columnid;
        const int NO_OF_COLS = 10;
        /// <summary>
        /// Index names for the detail grid. SRNO through TDNo follow the order ArrangeDetailGrid
        /// builds (Sr_No, L_no, UpdateDeleteColumn, To_By, Name, Debit, Credit, Amount, T_No,
        /// TdNo). The handlers themselves index cells by literal numbers.
        /// </summary>
        const int SRNO = 0;
        const int L_NO = 1;
        const int ModifyDelete = 2;
        const int TOBY = 3;
        const int PARTICULAR = 4;
        const int DEBIT = 5;
        const int CREDIT = 6;
        const int AMOUNT = 7;
        const int TNo = 8;
        const int TDNo = 9;
        const int orgId = 10;
        const int COL_REF_NO = 11;
        const int NO_OF_FINDCOLS = 7;
        /// <summary>
        /// Positions in FindGridView in the order ArrangeFindGrid adds them: T_No, V_No, Date,
        /// Particular, Debit, Credit, Narration, then the hidden Amount.
        /// </summary>
        const int FIND_VNo = 1;
        const int FIND_TNo = 0;
        const int FIND_DATE = 2;
        const int FIND_PARTICULAR = 3;
        const int FIND_DEBIT = 4;
        const int FIND_CREDIT = 5;
        const int FIND_NARRATION = 6;
        const int FIND_AMOUNT = 7;
        /// <summary>
        /// Form-level DataSet reused by SearchButton_Click, txtno_TextChanged, BankAcSelected and
        /// CheckLedger. EventMng_Validate, EventMng_Delete, FillDropDown and DispOpeningBalance
        /// declare their own local ds instead, and those locals hide this field.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Builds only the designer controls. Bound controls, the ledger list and the grid columns
        /// are set up later by the Load and Activated handlers.
        /// </summary>
        public ContraVoucher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, not just the first. It re-applies the layout, keeps the find
        /// panel hidden, rebuilds the find grid and publishes this form's event manager to the
        /// cache again.
        /// </summary>
        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                // CenterMainFrame positions MainPanel first; the fixed offsets below then override
                // its top.
                CommonObj.CenterMainFrame(MainPanel, this, null);

                // After centring, MainPanel is placed 50 pixels from the top. FindPanel fills the
                // form, less a 75-pixel width margin and a 45-pixel height margin, starting 35
                // pixels in.
                MainPanel.Top = 50;
                FindPanel.Top = 25;
                FindPanel.Width = this.Width - 75;
                FindPanel.Left = 35;
                FindPanel.Height = this.Height - 45;

                // FindPanel is hidden here every time the form is activated.
                FindPanel.Visible = false;
                FindGridView.Left = 20;
                FindGridView.Width = FindPanel.Width - 40;
                // The find grid stretches down to 10 pixels above the Ok button. For example, Ok
                // at 325 and the grid at 143 gives a height of 172.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                // The find grid is rebuilt on each activation. The detail grid is built only while
                // it has no columns, so lines already typed survive when the user switches away
                // and back.
                ArrangeFindGrid();
                if (DetailGridView.Columns.Count == 0)
                    ArrangeDetailGrid();
                // Re-inserted on each activation as well as at load.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// All setup lives in PageLoadEvent so it runs once per load.
        /// </summary>
        private void MasterForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        #region "Event Functions" ------------------------------------------------------

        /// <summary>
        /// One-time setup for the event manager. It sets form mode and flags, registers which
        /// control maps to which tblTran column, fixes the account-year and voucher-type filter,
        /// loads the search ledger list and applies language captions. It runs before Activated
        /// builds the grids.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager objdata;

                // Printing is allowed for this form, and the form starts blank and clean:
                // blank-form mode with IsDirty false.
                clsEventManager.IsPrintEnable = true;
                EventMng.mvarMenuName = mvarMenuName;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;

                // Records are tied to a department and an organization but not to a language; the
                // queries here filter on deptId and OrgId from the cache to match.
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;

                // The cached language id drives every language branch in this form. The value "2"
                // swaps in alternate captions, headers and keyboard mapping. The value "1" picks
                // English number words when saving.
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "txtnarration";
                EventMng.DataControls.FirstControlName = "txtno";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // T_No is the row key. The search grid's first cell carries it back as
                // SearchRowIDValue.
                EventMng.DataControls.TableRowIDField = "T_No";
                EventMng.DataControls.MainTable = "tblTran";

                objdata = new clsDataManager();
                objdata.TableRowIDField = "T_No";

                // Each bound control gets its own clsDataManager entry naming the tblTran column
                // it maps to. Only the V_No and V_Type entries pass true as the fourth argument.
                objdata = new clsDataManager();
                objdata.Add(txtTranNo, "T_No", "", false, "", true, "", "");
                DCObj.Add(objdata);

                objdata = new clsDataManager();
                objdata.Add(txtDate, "tDate", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdata);

                objdata = new clsDataManager();
                objdata.Add(txtNarration, "Narration", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdata);

                objdata = new clsDataManager();
                objdata.Add(txtChequeNo, "Cheque_No", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdata);

                objdata = new clsDataManager();
                objdata.Add(txtVoucherNo, "V_No", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdata);

                objdata = new clsDataManager();
                objdata.Add(txtVoucherType, "V_Type", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdata);

                objdata = new clsDataManager();
                objdata.Add(txtBankName, "Bank_Name", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdata);

                objdata = new clsDataManager();
                // amountInWords and RepeatLedger are filled by EventMng_Validate rather than
                // typed. Their boxes are hidden in the designer but still mapped, so loaded values
                // reach them.
                objdata.Add(txtAmountInWord, "amountInWords", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdata);

                objdata = new clsDataManager();
                objdata.Add(txtRepeatLedger, "RepeatLedger", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdata);

                // Limits framework lookups to the current account year and this voucher type.
                // gVarAccountYear carries an "Acc :" prefix, which every query in this form strips
                // and trims before use.
                EventMng.DataControls.WhereSQL = " Accyear='" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And v_type = '" + mvarVoucherType + "'";
                // Loads the search ledger list and, in add mode only, the next numbers.
                FillDropDown();
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                // Totals start at zero. They are rewritten by CellValidated and txtno_TextChanged.
                txttotalcredit.Text = "0.00";
                txttotaldebit.Text = "0.00";

                CommonObj.UpdateFormEditLock(this, false);
                // KeyPreview lets the form see keys before the focused control does.
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);

                // Published here as well as on activation.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain objMain = new MDIMain();
                // A fresh MDIMain instance receives the control list.
                objMain.passList(DCObj);

                // Captions are set last, after the colour scheme has been applied.
                SetLabelCaption();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// Replaces the designer's English captions with encoded alternate-language texts, but only
        /// when the cached language id is "2". Any other id leaves the captions as designed.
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
                    lblledger.Text = "¼âÈ";

                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Refuses a new voucher while ModMain.gvarChangeYear is set: it shows a warning and raises
        /// Cancel, Handled and Skip. Otherwise it leaves the flags untouched.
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Prepares a blank voucher. It loads a fresh T_No and V_No, sets the form's voucher type
        /// and restores the date last stored by EventMng_Save, so consecutive entries keep one date
        /// until the user changes it. The date box gets focus with its text selected, so typing
        /// replaces it.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                EventMng_GetAllMaxValue();
                // The voucher type box is hidden, but its text is saved as V_Type in the INSERT
                // built by EventMng_Validate.
                txtVoucherType.Text = mvarVoucherType;
                txtVoucherNo.Enabled = false;
                txtTranNo.Enabled = false;
                // Reads back the VoucherDate registry value. When none has been saved yet, the
                // empty default leaves the mask blank, and validation will then ask for a date.
                txtDate.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "VoucherDate", "");
                txtDate.Focus();
                txtDate.SelectAll();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// In edit mode both number boxes stay disabled so the keys of the loaded voucher cannot be
        /// retyped, and focus starts on the date. Any failure here is ignored.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                txtVoucherNo.Enabled = false;
                txtTranNo.Enabled = false;
                txtDate.Focus();
                txtDate.SelectAll();
            }
            catch
            {
                // ignored
            }
        }
        /// <summary>
        /// One-based, inclusive substring: Mid(s, a, b) returns characters a through b. For
        /// example, Mid("12345678", 1, 6) runs Substring(0, 6) and gives "123456", and Mid(s, 6, 9)
        /// runs Substring(5, 4). A string shorter than b throws ArgumentOutOfRangeException.
        /// </summary>
        public string Mid(string s, int a, int b)
        {
            string results = s.Substring(a - 1, b - (a - 1));
            return results;
        }
        /// <summary>
        /// Validates the voucher, then writes it itself, and finally raises Cancel, Handled and
        /// Skip just as the refusal paths do. Every failed check shows a message, raises the same
        /// flags and returns before anything is written. The order matters: CheckBalance fills the
        /// Amount and Sr_No cells, lblDrAmount must already hold the total before the words are
        /// built, and the header row is written before the detail rows are replaced.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // Upper-cases the stored ledger Type values first. DispOpeningBalance compares
                // types in upper case as well.
                ResetCRDRFlag();

                try
                {
                    // Pushes any cell still being edited into the grid so the checks below see the
                    // last keystroke. A failure to commit is ignored.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch
                {
                }

                int j;
                // Rows.Count - 1 skips the trailing new row that AllowUserToAddRows keeps at the
                // bottom, and every grid loop in this form uses the same bound. Cell 3 is To_By
                // and cell 4 is the ledger combo; both must be filled on every real row.
                for (j = 0; j < DetailGridView.Rows.Count - 1; j++)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[j].Cells[3].Value) == "")
                    {
                        MessageBox.Show("Please Select To-By at Row " + (j + 1), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    if (CommonObj.checknullstring(DetailGridView.Rows[j].Cells[4].Value) == "")
                    {
                        MessageBox.Show("Please Select Particulars as Row " + (j + 1), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }


                // "  /  /" is the date box's text while the mask is empty. IsDate then rejects
                // partly typed or impossible dates.
                if (txtDate.Text == "  /  /" || !VbFunction.IsDate(txtDate.Text))
                {
                    MessageBox.Show("Enter Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtDate.Focus();
                    txtDate.SelectAll();
                    return;
                }

                // Checks that the date falls inside the current account year. The first six digits
                // of the date number must lie between the year text's characters 1–4 followed by
                // 04 and its characters 6–9 followed by 03, inclusive. For a year text whose parts
                // are P and Q, the accepted range is P04 through Q03.
                if ((CommonObj.checknullint(Mid(VbFunction.DateToNumber(txtDate.Text).ToString(), 1, 6))) < (CommonObj.checknullint(Mid(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 1, 4) + "04")) ||
                (CommonObj.checknullint(Mid(VbFunction.DateToNumber(txtDate.Text).ToString(), 1, 6))) > (CommonObj.checknullint(Mid(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 6, 9) + "03")))
                {
                    MessageBox.Show("Enter Date of Current Accounting Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtDate.Focus();
                    txtDate.SelectAll();
                    return;
                }
                // CheckBalance also writes the signed Amount (cell 7) and Sr_No (cell 0) of each
                // counted row, and it fills in a blank To_By, so it must run before anything is
                // saved.
                if (!CheckBalance())
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Only the Pa and Re types require a group 3 or group 7 ledger on the side
                // CheckLedger inspects.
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

                // The amount in words comes from lblDrAmount, which CalculateBalance sets to the
                // larger of the two totals, rounded to zero decimals. The "Eng" code is used for
                // language 1 and "Guj" for any other language, and " Only" is appended.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    txtAmountInWord.Text = NumberToWord.NoToWord(CommonObj.RoundingNumber(CommonObj.checknullDecimal(lblDrAmount.Text), 0), "Eng") + " Only";
                }
                else
                {
                    txtAmountInWord.Text = NumberToWord.NoToWord(CommonObj.RoundingNumber(CommonObj.checknullDecimal(lblDrAmount.Text), 0), "Guj") + " Only";
                }

                // Sets the hidden RepeatLedger box to "1" or "0" before it is written to tblTran.
                UpdateStatusForSameLedger();

                DataSet ds = new DataSet();
                int t_no = 0;
                // The value GetMaxId returns over all of tblTran becomes the T_No of a new header.
                // An existing voucher replaces it below with its own number.
                t_no = CommonObj.checknullint(DbConnectObj.GetMaxId("T_No", "tblTran", "").ToString());
                // In add mode the displayed numbers are fetched again right before writing, so the
                // new header takes the current V_No and T_No rather than those fetched when the
                // voucher was started.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    EventMng_GetAllMaxValue();
                }
                string LiveLog = "";
                // An existing header is looked up by T_No, V_No, type, department and account
                // year. Finding one chooses UPDATE; otherwise the voucher is INSERTed.
                SSQL = "Select * from tbltran where t_no = " + txtTranNo.Text + " and V_No=" + txtVoucherNo.Text + " and v_type = '" + mvarVoucherType + "' And deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    t_no = CommonObj.checknullint(txtTranNo.Text);
                    // The UPDATE leaves AddDate and AddUser untouched and stamps EditDate and
                    // EditUser. Free-text fields have their single quotes doubled through SetQuote
                    // or Replace.
                    SSQL = " Update tblTran set tDate = " + VbFunction.DateToNumber(txtDate.Text) + ",Narration = '" + CommonObj.SetQuote(txtNarration.Text) + "',V_No = '" + txtVoucherNo.Text + "',V_Type = '" + txtVoucherType.Text + "',Cheque_No = '" + txtChequeNo.Text.Replace("'", "''") + "',Bank_Name = '" + txtBankName.Text.Replace("'", "''") + "',EditDate = '" + VbFunction.DateToNumber(DateTime.Now.ToString()) + "',EditUser = '" + AppGlobel.Cache["UserCode"].ToString() + "',amountInWords = '" + txtAmountInWord.Text + "',RepeatLedger = '" + txtRepeatLedger.Text + "'  where t_no = " + txtTranNo.Text + " and V_No=" + txtVoucherNo.Text + " and v_type = '" + mvarVoucherType + "' And deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                    // Text recorded in the debug log together with the detail deletion below.
                    LiveLog = "Update-" + txtVoucherType.Text + " Voucher-" + txtVoucherNo.Text + " V_No-" + txtTranNo.Text + " t_no-" + AppGlobel.Cache["DeptId"].ToString() + " DeptId-";
                }
                else
                {
                    // The INSERT fills the columns this form does not edit with fixed values:
                    // Bill_No 0, Transaction_Type <Select>, Bank_Tran N/A, and 0 for EditDate and
                    // EditUser. It also copies OrgId and DeptId from the cache.
                    SSQL = " Insert into tblTran (t_no,orgId,deptId,tDate,Narration,V_No,V_Type,Cheque_No,Bill_No,Transaction_Type,Bank_Tran, Bank_Name,AddDate,AddUser,EditDate,EditUser,accYear,amountInWords, RepeatLedger) Values (" + t_no + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," + VbFunction.DateToNumber(txtDate.Text) + ",'" + CommonObj.SetQuote(txtNarration.Text) + "','" + txtVoucherNo.Text + "','" + txtVoucherType.Text + "','" + txtChequeNo.Text.Replace("'", "''") + "','" + 0 + "','<Select>','N/A','" + txtBankName.Text.Replace("'", "''") + "','" + VbFunction.DateToNumber(DateTime.Now.ToString()) + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + 0 + "','" + 0 + "','" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "','" + txtAmountInWord.Text + "','" + txtRepeatLedger.Text + "')";
                    LiveLog = "Insert-" + txtVoucherType.Text + " Voucher-" + txtVoucherNo.Text + " V_No-" + t_no + " t_no-" + AppGlobel.Cache["DeptId"].ToString() + " DeptId-";
                }

                // GetDataSet also runs statements that return no rows; its result is discarded
                // here.
                DbConnectObj.GetDataSet(SSQL);
                // j now numbers the saved detail rows from 1; it is written as Sr_No.
                j = 1;

                // Existing detail rows are found through any tblTran header with this V_No, type,
                // department and year, not through T_No alone. All of them are deleted so the
                // grid's rows replace them completely.
                SSQL = "Select * from tblTran_Detail where T_No in (select T_No from tblTran where V_No=" + txtVoucherNo.Text + " and v_type = '" + mvarVoucherType + "' And deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "')";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    SSQL = "delete from tblTran_Detail where T_No in (select T_No from tblTran where V_No=" + txtVoucherNo.Text + " and v_type = '" + mvarVoucherType + "' And deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "')";
                    DbConnectObj.GetDataSet(SSQL);

                    AuditHelperObj.DebugLog(LiveLog + SSQL);
                    // The replacement is logged once, as DELETE-INSERT, and only when earlier
                    // detail rows existed.
                    ModMainObj.CreateUserLog("tblTran_Detail", CommonObj.checknullstring("T_No-" + t_no + ",V_NO-" + txtVoucherNo.Text + ",V_Type-" + mvarVoucherType), "DELETE-INSERT", "");
                }
                for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                {
                    // A row with no ledger id gets 0, so the ToString call below never meets a
                    // null.
                    if (DetailGridView.Rows[i].Cells["L_No"].Value == null)
                    {
                        DetailGridView.Rows[i].Cells["L_No"].Value = 0;
                    }

                    // Amount is stored signed, as Debit minus Credit: a debit of 500 is saved as
                    // 500 and a credit of 500 as -500. txtno_TextChanged splits the sign back into
                    // the two columns when the voucher is loaded. Each line repeats the header's
                    // date, organization, department and account year.
                    SSQL = " Insert into tblTran_Detail (T_No,L_no,tDate,orgId,deptId,Sr_No,To_By,Amount,AddDate,AddUser,EditDate,EditUser,accYear) Values (" + t_no + ",'" + DetailGridView.Rows[i].Cells["L_No"].Value.ToString().Replace("'", "''") + "'," + VbFunction.DateToNumber(txtDate.Text) + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + ",'" + j + "','" + DetailGridView.Rows[i].Cells[3].Value.ToString().Replace("'", "''") + "','" + (CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells["Debit"].Value) - CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells["Credit"].Value)) + "','" + VbFunction.DateToNumber(DateTime.Now.ToString()) + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + VbFunction.DateToNumber(DateTime.Now.ToString()) + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "')";
                    DbConnectObj.GetDataSet(SSQL);
                    j = j + 1;
                }

                // Reloads the grid from the database so it shows what was saved. The handler does
                // this only outside add mode.
                txtno_TextChanged(null, null);
                // Stores the narration and date for the next voucher, then runs the after-save
                // steps directly, because this hook ends by raising Cancel, Handled and Skip.
                EventMng_Save();
                EventMng_AfterSave();
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Deletes the displayed voucher after a Yes/No confirmation, then clears the form and
        /// returns the toolbar to blank-form state. It raises Cancel, Handled and Skip in every
        /// outcome.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                DataSet ds;
                ds = new DataSet();
                SSQL = "Select * From Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                ds = DbConnectObj.GetDataSet(SSQL);

                DataSet dsLB;
                dsLB = new DataSet();
                SSQL = "Select * From tblTran_Detail  Where T_No = " + CommonObj.checknullint(txtTranNo.Text) + " and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                dsLB = DbConnectObj.GetDataSet(SSQL);

                DataSet dstbleninvesmentbalance;
                dstbleninvesmentbalance = new DataSet();
                SSQL = "Select * From tblTran  Where T_No =" + txtTranNo.Text + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                dstbleninvesmentbalance = DbConnectObj.GetDataSet(SSQL);

                // Nothing is deleted unless the user answers Yes; the second button, No, is the
                // default.
                if (MessageBox.Show("Are You Sure You Want to Delete This Record ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Header and detail rows are removed by T_No alone. Both deletions are then
                    // written to the user log together with the displayed total debit.
                    SSQL = "Delete From tblTran Where T_No = " + CommonObj.checknullint(txtTranNo.Text);
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = "Delete From tblTran_Detail Where T_No = " + CommonObj.checknullint(txtTranNo.Text);
                    DbConnectObj.GetDataSet(SSQL);

                    ModMainObj.CreateUserLog("tblTran", CommonObj.checknullstring("T_No-" + txtTranNo.Text + ",V_NO-" + txtVoucherNo.Text + ",V_Type-" + mvarVoucherType + ",Amount-" + txttotaldebit.Text), "DELETE", "");

                    ModMainObj.CreateUserLog("tblTran_Detail", CommonObj.checknullstring("T_No-" + txtTranNo.Text + ",V_NO-" + txtVoucherNo.Text + ",V_Type-" + mvarVoucherType + ",Amount-" + txttotaldebit.Text), "DELETE", "");

                    // Rebuilds empty grid columns and clears every form control, so no trace of
                    // the deleted voucher stays on screen.
                    ArrangeDetailGrid();
                    DetailGridView.DataSource = null;
                    CommonObj.ClearFormContent(this);

                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    MessageBox.Show("Voucher Delete Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // Raised whatever the answer, and also in the catch below.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        /// <summary>
        /// Runs after EventMng_Validate has written a voucher. It resets the balance labels,
        /// optionally prints, loads the next numbers and, in quick entry mode, moves the form
        /// straight into the next action.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                lblCrAmount.Text = "0.00";
                lblDrAmount.Text = "0.00";

                // When gVarPromptVoucherPrint is 1, printing is offered before the numbers are
                // refreshed, so EventMng_PrintReport still sees the saved voucher's T_No.
                if (ModMain.gVarPromptVoucherPrint == 1)
                {
                    if (MessageBox.Show("Print The Voucher ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        EventMng_PrintReport();
                    }
                }

                // Loads the next T_No and V_No. Because txtTranNo changes, txtno_TextChanged fires
                // and, outside add mode, reloads the grid for that number.
                EventMng_GetAllMaxValue();

                if (AccessFrom == "")
                {
                    // Quick entry mode skips the usual stop after a save.
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            var obj = new ToolStripButton();
                            obj.Name = "AddSave";
                            // Simulates a toolbar click on an item named AddSave, so the MDI
                            // toolbar code starts the next voucher. Cancel is then raised.
                            MDIMainObj.toolStrip1_ItemClicked(obj, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            // After an edit, the form returns to data-displayed mode with editing
                            // locked again.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmDataDisplayed;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            var obj = new ToolStripButton();
                            CommonObj.UpdateFormEditLock(this, false);
                            clsEventManager.Cancel = true;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Refuses editing while ModMain.gvarChangeYear is set, using the same warning and flags as
        /// EventMng_AddNew.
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// T_No is taken over all of tblTran with no filter. V_No is taken only within this voucher
        /// type, department and account year, so it counts separately for each such combination.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                txtTranNo.Text = DbConnectObj.GetMaxId("T_No", "tblTran", "").ToString();
                txtVoucherNo.Text = DbConnectObj.GetMaxId("V_No", "tblTran", "V_Type='" + mvarVoucherType + "' And deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'").ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Stores the narration and date under the product name in the registry.
        /// EventMng_AfterAddNew reads back the date, and F5 in the narration box reads back the
        /// narration. Failures are ignored.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                Common.SaveSettingInRegistry(Application.ProductName, "Narration", txtNarration.Text);
                Common.SaveSettingInRegistry(Application.ProductName, "VoucherDate", txtDate.Text);
            }
            catch
            {
            }

        }
        /// <summary>
        /// In view mode it exports the find grid to Excel. Otherwise it prints the current voucher
        /// through the ACC_VOUCHER Crystal Reports file, either as a preview or straight to the
        /// printer.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                string Selection_Formula = "";
                string strReportName = "";

                if (ModMain.ViewMode)
                {
                    // The export is titled with the MDI parent's current UI label, so the form
                    // must be an MDI child when this runs.
                    ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
                }
                else
                {
                    // Printing needs a saved voucher number. An empty or non-numeric T_No becomes
                    // 0 through checknullint, and then nothing happens.
                    if (txtTranNo.Text != null && CommonObj.checknullint(txtTranNo.Text) > 0)
                    {
                        // The report path is built from the report root, "Report" plus the
                        // version, and a folder named by the cached language in upper case.
                        strReportName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\ACC_VOUCHER.rpt";
                        // Crystal Reports selection formula. It starts from 1 = 1 so each
                        // condition can be appended with AND, and narrows to this T_No, the
                        // account year for both tblTran and Ledgers, and the organization rows of
                        // the current language.
                        Selection_Formula = "1 = 1";
                        Selection_Formula = Selection_Formula + " AND {tblTran.t_no} =" + txtTranNo.Text;
                        Selection_Formula = Selection_Formula + " AND {tblTran.accYear} = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                        Selection_Formula = Selection_Formula + " AND {Ledgers.accYear} = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                        Selection_Formula = Selection_Formula + " AND {organization.lngId} = " + AppGlobel.Cache["LngId"].ToString();

                        CrystalReportForm objReport = new CrystalReportForm();
                        bool _ToPrinter = false;
                        // A setting of 1 shows a preview window; any other value sends the report
                        // straight to the printer without showing the form.
                        if (ModMain.gVarShowVoucherPreview == 1)
                        {
                            _ToPrinter = false;
                        }
                        else
                        {
                            _ToPrinter = true;
                        }
                        objReport.GenerateRep(strReportName, Selection_Formula, null, 0, null, null, null, _ToPrinter, false, "");
                        if (!_ToPrinter)
                        {
                            objReport.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// Prefills the search range with the last seven days in dd/MM/yyyy, the order the
        /// 00/00/0000 masks expect, and switches to view-print mode. Handled and Cancel are left
        /// false, unlike the refusal paths.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {

                DateTime yesterday = DateTime.Now.AddDays(-7);
                txtfromdate.Text = yesterday.ToString("dd/MM/yyyy");
                txttodate.Text = DateTime.Now.ToString("dd/MM/yyyy");

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
        }
        /// <summary>
        /// Makes Enter behave like a field-to-field move inside the detail grid, skipping hidden
        /// and locked amount cells. Other keys, and any key while the grid has no rows, go to the
        /// default processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0)
                {
                    // If the grid has rows but no current cell, this throws, and the catch returns
                    // false, which reports the key as not processed.
                    int columnIndex = DetailGridView.CurrentCell.ColumnIndex;

                    int columnRow = DetailGridView.CurrentCell.RowIndex;

                    if (keyData == Keys.Return)
                    {
                        //'Change Enter key to act as Tab using ProcessCmdKey:
                        if (columnIndex == DetailGridView.Columns.Count - 8)
                        {
                            // Columns.Count - 8 is column 6 (Credit) with the 14 columns
                            // ArrangeDetailGrid builds, so Enter on Credit jumps to To_By on the
                            // next row.
                            DetailGridView.CurrentCell = DetailGridView[3, columnRow + 1];
                        }
                        else
                        {
                            // Otherwise the move goes one column right, first stepping over one
                            // hidden column. From To_By (3) it lands on the ledger (4). From the
                            // ledger it lands on Debit (5), and if that is read-only, as on a TO
                            // row, on Credit (6). From Debit it lands on Credit, and if that is
                            // read-only, as on a BY row, on the next row's To_By.
                            if (!DetailGridView[columnIndex + 1, columnRow].Visible)
                                columnIndex += 1;

                            DetailGridView.CurrentCell = DetailGridView[columnIndex + 1, columnRow];

                            if (DetailGridView.CurrentCell.ReadOnly & columnIndex != 5)
                                DetailGridView.CurrentCell = DetailGridView[columnIndex + 2, columnRow];
                            else if (DetailGridView.CurrentCell.ReadOnly && columnIndex == 5)
                                DetailGridView.CurrentCell = DetailGridView[3, columnRow + 1];

                        }
                        // Returning true consumes Enter, so the grid does not also move down one
                        // row.
                        return true;
                    }
                    else
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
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

        #endregion ---------------------------------------------------------------------------

        #region "User Defined Funtion" ------------------------------------------------------

        /// <summary>
        /// Rewrites ledger Type values Cr and Dr as CR and DR with two UPDATE statements, using its
        /// own DbConnect. Errors are logged.
        /// </summary>
        public void ResetCRDRFlag()
        {
            try
            {
                DbConnect objDb = new DbConnect();
                string strSQL1 = String.Empty;
                SSQL = "update Ledgers set Type='CR' where Type='Cr'";
                strSQL1 = "update Ledgers set Type='DR' where Type='Dr'";

                objDb.GetDataSet(SSQL);
                objDb.GetDataSet(strSQL1);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }

        }
        /// <summary>
        /// Fills the search ledger combo with Name shown and L_No as the value, for this department
        /// and year, sorted by name. SearchButton_Click ignores index 0, so the first entry means
        /// no ledger filter.
        /// </summary>
        public void FillDropDown()
        {
            try
            {
                DataSet ds = new DataSet();
                SSQL = " Select Name,L_No From Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSearchLedger, SSQL, "L_No", "Name", "", 0, "", false);

                // Next numbers are fetched here only in add mode, using the same queries as
                // EventMng_GetAllMaxValue.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    txtTranNo.Text = DbConnectObj.GetMaxId("T_No", "tblTran", "").ToString();
                    txtVoucherNo.Text = DbConnectObj.GetMaxId("V_No", "tblTran", "V_Type='" + mvarVoucherType + "' And deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'").ToString();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rebuilds FindGridView's columns from scratch. Clearing the columns also drops any rows,
        /// which is why SearchButton_Click calls this before adding results. Headers are encoded
        /// alternate-language text for language 2 and English otherwise; names and order are the
        /// same in both branches.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn col;
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "T_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = " Ãä. Ìï.";
                    FindGridView.Columns.Add(col);
                    col.Visible = true;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "V_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = " Õâ. Ìï. ";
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
                    col.HeaderText = "øËâÓ ";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Credit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÁÑâ";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Narration";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = " ÌíïË ";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Amount";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Amount";
                    FindGridView.Columns.Add(col);
                    // Amount keeps a column so the column positions match the FIND_ constants, but
                    // it is hidden and never filled by the search.
                    col.Visible = false;

                }
                else
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "T_No";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "TNo";
                    FindGridView.Columns.Add(col);
                    col.Visible = true;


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
                    // Cells use the default font and headers the optional font, both from ModMain
                    // settings.
                    FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(FindGridView);

                // The find grid is a read-only list: no new row, no deleting and no resizing of
                // rows.
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // Widths are whole-number percentages of the grid width: V_No 12, Date 13,
                // Particular 30, and 15 each for Debit, Credit and Narration, which add up to 100.
                // On a 900-pixel grid V_No gets 108 pixels. T_No keeps its default width.
                FindGridView.Columns["V_No"].Width = FindGridView.Width * 12 / 100;
                FindGridView.Columns["Date"].Width = FindGridView.Width * 13 / 100;
                FindGridView.Columns["Particular"].Width = FindGridView.Width * 30 / 100;
                FindGridView.Columns["Debit"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["Credit"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["Narration"].Width = FindGridView.Width * 15 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rebuilds DetailGridView's fourteen columns in the fixed order the handlers use by index:
        /// 0 Sr_No, 1 L_no, 2 UpdateDeleteColumn, 3 To_By, 4 Name (ledger combo), 5 Debit, 6
        /// Credit, 7 Amount, 8 T_No, 9 TdNo, 10 orgId, 11 deptId, 12 Ref_No, 13 accYear. Only
        /// To_By, Name, Debit and Credit are visible. DataSource is cleared before the columns so
        /// no bound rows remain.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn col;
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.DataSource = null;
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

                    // The ledger combo shows Name and stores L_No. Its DataPropertyName starts as
                    // Name and is switched to L_No whenever a row's list is bound in CellClick,
                    // CellValidated or txtno_TextChanged.
                    var colIsCombo = new DataGridViewComboBoxColumn();
                    colIsCombo.Name = "Name";
                    colIsCombo.HeaderText = "ãÕ½È";
                    colIsCombo.DataPropertyName = "Name";
                    colIsCombo.DisplayMember = "Name";
                    colIsCombo.ValueMember = "L_No";
                    colIsCombo.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(colIsCombo);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Debit";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "øËâÓ";
                    DetailGridView.Columns.Add(col);
                    // Read-only by cell, as .NET turns a read-only column once one of its cells is made writable; Mono keeps the column's.
                    col.CellTemplate.ReadOnly = true;

                    // Credit starts locked like Debit. The To_By handlers later unlock exactly one
                    // of the two per row.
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
                    col.HeaderText = "To/By";
                    DetailGridView.Columns.Add(col);

                    var colIsCombo = new DataGridViewComboBoxColumn();
                    colIsCombo.Name = "Name";
                    colIsCombo.HeaderText = "To/By";
                    colIsCombo.DataPropertyName = "Name";
                    colIsCombo.DisplayMember = "Name";
                    colIsCombo.ValueMember = "L_No";
                    colIsCombo.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(colIsCombo);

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
                    // Same font split as the find grid: default font for cells, optional font for
                    // headers.
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                // AllowUserToAddRows keeps a blank row at the end, which every Rows.Count - 1 loop
                // leaves out.
                DetailGridView.AllowUserToAddRows = true;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;

                // Visible columns split the width 20/40/20/20 among To_By, ledger, Debit and
                // Credit.
                DetailGridView.Columns["To_By"].Width = DetailGridView.Width * 20 / 100;
                DetailGridView.Columns["Name"].Width = DetailGridView.Width * 40 / 100;
                DetailGridView.Columns["Debit"].Width = DetailGridView.Width * 20 / 100;
                DetailGridView.Columns["Credit"].Width = DetailGridView.Width * 20 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// On a click, normalises the row's To_By text and unlocks only the matching amount cell: a
        /// TO row takes a Credit, a BY row a Debit, and a blank To_By locks and clears both. When
        /// the current cell is To_By, the row's ledger combo is rebound to a list chosen by voucher
        /// type, by the side the row is on and by the PaymentVoucherOpen setting. A header click
        /// has row index -1 and ends in the catch.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                rowid = e.RowIndex;
                columnid = e.ColumnIndex;


                // Every pass of this loop works on the clicked row, e.RowIndex, not on row j.
                for (int j = 0; j < DetailGridView.Rows.Count - 1; j++)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == "")
                    {
                        // Without a To_By neither amount can be typed, and any amount already
                        // present is wiped.
                        DetailGridView.Rows[e.RowIndex].Cells[5].ReadOnly = true;
                        DetailGridView.Rows[e.RowIndex].Cells[6].ReadOnly = true;

                        DetailGridView.Rows[e.RowIndex].Cells[5].Value = "";
                        DetailGridView.Rows[e.RowIndex].Cells[6].Value = "";
                    }
                    else if ((CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper()).ElementAt(0) == 'T' || (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper()).ElementAt(0) == 193 || (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper()).ElementAt(0) == 194 || (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper()).ElementAt(0) == 200 || (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value)) == "ÁÑâ" || (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper() == "TO"))
                    {
                        // A To_By starting with T, with one of the listed character codes, or
                        // equal to the alternate TO text is rewritten in the current language's
                        // spelling. Later comparisons with the cached AccountToText then match a
                        // single form.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[3].Value = "ÁÑâ";
                        }
                        else
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[3].Value = "TO";
                        }
                        // TO rows carry credits: Credit opens and Debit locks.
                        DetailGridView.Rows[e.RowIndex].Cells[5].ReadOnly = true;
                        DetailGridView.Rows[e.RowIndex].Cells[6].ReadOnly = false;
                    }
                    else if ((CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper()).ElementAt(0) == 'B' || (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper()).ElementAt(0) == 233 || (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper()).ElementAt(0) == 200 || (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper()).ElementAt(0) == 207 || (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value)) == "éËâÓ" || (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper() == "BY"))
                    {
                        // Likewise, a B or one of the listed codes becomes the BY spelling of the
                        // current language.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[3].Value = "éËâÓ";
                        }
                        else
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[3].Value = "BY";
                        }
                        // BY rows carry debits: Debit opens and Credit locks.
                        DetailGridView.Rows[e.RowIndex].Cells[5].ReadOnly = false;
                        DetailGridView.Rows[e.RowIndex].Cells[6].ReadOnly = true;
                    }
                }
                int PaymentVOpen = 0;
                // The ledger list is rebuilt only when the current cell is in the To_By column,
                // because the side picked there changes which ledgers are offered.
                if (DetailGridView.CurrentCell.ColumnIndex == 3)
                {
                    if (DetailGridView.Rows[e.RowIndex].Cells[3].Value != null)
                    {
                        DataSet dspay = new DataSet();
                        // The first row of syspara supplies PaymentVoucherOpen. A missing table or
                        // row leaves it at 0.
                        SSQL = "select PaymentVoucherOpen from syspara";
                        dspay = DbConnectObj.GetDataSet(SSQL);

                        if (dspay.Tables.Count > 0 && dspay.Tables[0].Rows.Count > 0)
                        {
                            PaymentVOpen = CommonObj.checknullint(VbFunction.CheckNull(dspay.Tables[0].Rows[0]["PaymentVoucherOpen"], true, "").ToString());
                        }

                        // Each voucher type has its own list query, and the lists show the ledger
                        // name followed by its L_No. For Co it is ledgers in groups 3 and 7 on
                        // either side. The other types choose by whether To_By equals the cached
                        // AccountByText or AccountToText, and Jo, Pa and Re also by whether
                        // PaymentVOpen is 1.
                        switch (mvarVoucherType)
                        {
                            case "Co":
                                SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 3 + " Or Gr_No = " + 7 + " ) Order By Name";
                                break;
                            case "Jo":
                                // For Jo, a PaymentVOpen of 1 leaves out groups 3 and 7; any other
                                // value lists every ledger.
                                if (PaymentVOpen == 1)
                                {
                                    SSQL = " Select Ledgers.L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Ledgers.Gr_No <>" + 3 + " and Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                }
                                else
                                {
                                    SSQL = " Select Ledgers.L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Ledgers.Name";
                                }
                                break;
                            case "Pa":
                                if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    // A BY row in Pa with PaymentVOpen 1 lists ledgers whose group
                                    // has MGroup 4 or 2, leaving out groups 3 and 7. Otherwise it
                                    // lists every ledger joined to a group of the current
                                    // language.
                                    if (PaymentVOpen == 1)
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),Ledgers.L_No) as Name from Ledgers,Groups  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No and (Groups.MGroup = 4 or Groups.MGroup = 2) And ( Ledgers.Gr_No <>" + 3 + " and Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),Ledgers.L_No) as Name from Ledgers,Groups  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No Order By Ledgers.Name";
                                    }
                                }
                                else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    // A TO row in Pa is limited to groups 3 and 7 when
                                    // PaymentVOpen is 1, and open to every ledger otherwise.
                                    if (PaymentVOpen == 1)
                                    {
                                        SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 3 + " or Gr_No = " + 7 + " ) Order By Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                                    }
                                }
                                break;
                            case "Pu":
                                if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    // For Pu, BY rows may use any ledger and TO rows only group
                                    // 27.
                                    SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                                }
                                else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    SSQL = " Select L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 27 + " ) Order By Name";
                                }
                                break;
                            case "Re":
                                if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())

                                {
                                    // For Re, BY rows are limited to groups 3 and 7 when
                                    // PaymentVOpen is 1.
                                    if (PaymentVOpen == 1)
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Ledgers.Gr_No =" + 3 + " or Ledgers.Gr_No = " + 7 + " ) Order By Ledgers.Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Ledgers.Name";
                                    }
                                }
                                else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    // TO rows in Re join Groups of the current language, and with
                                    // PaymentVOpen 1 keep only MGroup 3 or 2.
                                    if (PaymentVOpen == 1)
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers,Groups  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No and (Groups.MGroup = 3 or Groups.MGroup = 2) And ( Ledgers.Gr_No <>" + 3 + " OR Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers,Groups  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No And ( Ledgers.Gr_No <>" + 3 + " OR Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                    }
                                }
                                break;
                            case "Sa":
                                if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    // For Sa, BY rows may use any ledger and TO rows only group
                                    // 26.
                                    SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                                }
                                else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 26 + " ) Order By Name";
                                }
                                break;
                        }

                        // The result is wrapped in a BindingSource and bound to this row's cell
                        // only, so each row can offer a different list. The column's
                        // DataPropertyName is pointed at L_No so that bound rows read the ledger
                        // id.
                        DataSet dsBcorder = new DataSet();
                        dsBcorder = DbConnectObj.GetDataSet(SSQL);
                        BindingSource bsBcorder = new BindingSource();
                        bsBcorder.DataSource = dsBcorder.Tables[0];

                        ((DataGridViewComboBoxColumn)DetailGridView.Columns[4]).DataPropertyName = "L_No";
                        // Binds the cell of the current row, which is the clicked row when the
                        // click moved the current cell there.
                        var ProductCell = DetailGridView[4, DetailGridView.CurrentRow.Index] as DataGridViewComboBoxCell;
                        ProductCell.DataSource = new BindingSource(bsBcorder, null);
                        ProductCell.DisplayMember = "Name";
                        ProductCell.ValueMember = "L_No";
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// The grid reuses its editing controls from cell to cell, so both key handlers are removed
        /// before being added again. Without the removal each new edit would add another
        /// subscription, and one key would be handled several times.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Records the editing row in both rowid and columnid.
                rowid = DetailGridView.CurrentCell.RowIndex;
                columnid = DetailGridView.CurrentCell.RowIndex;
                e.Control.KeyPress -= Column_KeyPress;
                e.Control.KeyDown -= Column_KeyDown;

                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    tb.KeyPress += Column_KeyPress;
                }

                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    tb.KeyDown += Column_KeyDown;
                }

                if (e.Control is ComboBox)
                {
                    ComboBox cbDesc = e.Control as ComboBox;
                    cbDesc.KeyPress += Column_KeyPress;
                }
                if (e.Control is ComboBox)
                {
                    ComboBox cbDesc = e.Control as ComboBox;
                    cbDesc.KeyDown += Column_KeyDown;
                }

                // Only the ledger combo's editing control gets a typable drop-down with
                // append-style autocomplete from its own items, and exactly one
                // SelectedIndexChanged subscription.
                if (e.Control.GetType() == typeof(DataGridViewComboBoxEditingControl))
                {
                    DataGridViewComboBoxEditingControl combo = e.Control as DataGridViewComboBoxEditingControl;
                    combo.DropDownStyle = ComboBoxStyle.DropDown;
                    combo.AutoCompleteSource = AutoCompleteSource.ListItems;
                    combo.AutoCompleteMode = AutoCompleteMode.Append;

                    combo.SelectedIndexChanged -= combo_SelectedIndexChanged;
                    combo.SelectedIndexChanged += combo_SelectedIndexChanged;

                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// As soon as the selection changes, copies the picked list row's first column into cell 1
        /// (L_no). Every ledger list query selects L_No first, so that is the ledger id. The commit
        /// then pushes the combo's value into the cell; a null selection throws and is ignored.
        /// </summary>
        void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                rowid = DetailGridView.CurrentCell.RowIndex;
                columnid = DetailGridView.CurrentCell.ColumnIndex;
                var ix = (sender as ComboBox).SelectedItem as DataRowView;
                DetailGridView.Rows[rowid].Cells[1].Value = ix.Row.ItemArray[0];

                DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            catch
            {
                // ignored
            }
        }
        /// <summary>
        /// Commits each change as soon as the cell becomes dirty, so combo picks and typed amounts
        /// reach the cell value without the user leaving the cell.
        /// </summary>
        private void DetailGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (DetailGridView.IsCurrentCellDirty)
                {
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
            catch
            {
                // ignored
            }
        }
        /// <summary>
        /// Filters keys typed into the grid's editing controls. In To_By only T, B (either case),
        /// backspace, '7' and the listed accented letters get through, so the cell can only begin
        /// in ways CellClick and CellValidated recognise. Debit and Credit accept digits, control
        /// keys and '.' only.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                    if (DetailGridView.CurrentCell.ColumnIndex == 3)
                    {
                        if ((e.KeyChar.ToString() != "T") && (e.KeyChar.ToString() != "B") && (e.KeyChar.ToString() != "t") && (e.KeyChar.ToString() != "b") && (e.KeyChar != (char)8) && (e.KeyChar.ToString().ToUpper() != "Á") && (e.KeyChar.ToString().ToUpper() != "Â") && (e.KeyChar.ToString().ToLower() != "é") && (e.KeyChar.ToString().ToUpper() != "È") && (e.KeyChar != '7') && (e.KeyChar != 'È') && (e.KeyChar != 'Ï') && (e.KeyChar.ToString() != "Ï"))
                        {
                            e.Handled = true;
                        }
                    }
                    else if (DetailGridView.CurrentCell.ColumnIndex == 5 || DetailGridView.CurrentCell.ColumnIndex == 6)
                    {
                        if (!char.IsControl(e.KeyChar)
                         && !char.IsDigit(e.KeyChar)
                         && e.KeyChar != '.')
                        {
                            e.Handled = true;
                        }
                    }

                // For language 2, a character typed in any column but To_By is remapped through
                // sulekhKeyBoard, but only while that column's cells use ModMain's default font.
                if (DetailGridView.CurrentCell.ColumnIndex != 3 && AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch
            {
                // ignored
            }
        }
        /// <summary>
        /// For language 2, records in CommonFunctionWin.NumPadBool whether the key came from the
        /// numeric keypad or its +, -, * and / keys. Controls tagged "3", the tag the designer
        /// gives the date boxes, are left out.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                    {
                        if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || (e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract) || e.KeyCode == Keys.Multiply)
                            VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                        else
                            VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Opens the ledger drop-down as soon as a combo cell is entered, so the list appears
        /// without a click. Header cells, with index -1, are excluded.
        /// </summary>
        private void DetailGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                bool validClick = e.RowIndex != -1 && e.ColumnIndex != -1;

                var dgvSender = sender as DataGridView;

                if (dgvSender.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn && validClick)
                {
                    dgvSender.BeginEdit(true);
                    // .NET's BeginEdit gives the list the keyboard; Mono's leaves it on the grid, whose Down then moves to the next row.
                    dgvSender.EditingControl.Focus();
                    ((ComboBox)dgvSender.EditingControl).DroppedDown = true;
                }
            }
            catch
            {
                // ignored
            }
        }
        /// <summary>
        /// Runs when a cell is left and again from CellEndEdit. It repeats CellClick's To_By
        /// normalisation (here only by the first letter T or B), rebinds the ledger list when the
        /// current cell is To_By, in add mode decorates a chosen ledger with its id and running
        /// balance, and then recomputes the two total boxes.
        /// </summary>
        private void DetailGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // More than one row means at least one real row besides the new row at the bottom.
                if (DetailGridView.Rows.Count > 1)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == "")
                    {
                        DetailGridView.Rows[e.RowIndex].Cells[5].ReadOnly = true;
                        DetailGridView.Rows[e.RowIndex].Cells[6].ReadOnly = true;

                        DetailGridView.Rows[e.RowIndex].Cells[5].Value = "";
                        DetailGridView.Rows[e.RowIndex].Cells[6].Value = "";
                    }
                    else if ((CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper()).ElementAt(0) == 'T')
                    {
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[3].Value = "ÁÑâ";
                        }
                        else
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[3].Value = "TO";
                        }
                        DetailGridView.Rows[e.RowIndex].Cells[5].ReadOnly = true;
                        DetailGridView.Rows[e.RowIndex].Cells[6].ReadOnly = false;
                    }
                    else if ((CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToUpper()).ElementAt(0) == 'B')
                    {
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[3].Value = "éËâÓ";
                        }
                        else
                        {
                            DetailGridView.Rows[e.RowIndex].Cells[3].Value = "BY";
                        }
                        DetailGridView.Rows[e.RowIndex].Cells[5].ReadOnly = false;
                        DetailGridView.Rows[e.RowIndex].Cells[6].ReadOnly = true;
                    }

                    int PaymentVOpen = 0;
                    // Same list rules as CellClick, chosen on the side and voucher type of the
                    // validated row.
                    if (DetailGridView.CurrentCell.ColumnIndex == 3)
                    {
                        if (DetailGridView.Rows[e.RowIndex].Cells[3].Value != null)
                        {
                            DataSet dspay = new DataSet();
                            SSQL = "select PaymentVoucherOpen from syspara";
                            dspay = DbConnectObj.GetDataSet(SSQL);

                            if (dspay.Tables.Count > 0 && dspay.Tables[0].Rows.Count > 0)
                            {
                                PaymentVOpen = CommonObj.checknullint(VbFunction.CheckNull(dspay.Tables[0].Rows[0]["PaymentVoucherOpen"], true, "").ToString());
                            }

                            switch (mvarVoucherType)
                            {
                                case "Co":

                                    SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 3 + " Or Gr_No = " + 7 + " ) Order By Name";

                                    break;
                                case "Jo":

                                    if (PaymentVOpen == 1)
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Ledgers.Gr_No <>" + 3 + " and Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Ledgers.Name";
                                    }

                                    break;
                                case "Pa":

                                    if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                    {
                                        if (PaymentVOpen == 1)
                                        {
                                            SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers,Groups  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No and (Groups.MGroup = 4 or Groups.MGroup = 2) And ( Ledgers.Gr_No <>" + 3 + " and Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                        }
                                        else
                                        {
                                            SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers,Groups  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No Order By Ledgers.Name";
                                        }
                                    }
                                    else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                    {
                                        if (PaymentVOpen == 1)
                                        {
                                            SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 3 + " or Gr_No = " + 7 + " ) Order By Name";
                                        }
                                        else
                                        {
                                            SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                                        }
                                    }
                                    break;
                                case "Pu":
                                    if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                    {
                                        SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                                    }
                                    else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                    {
                                        SSQL = " Select L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 27 + " ) Order By Name";
                                    }
                                    break;
                                case "Re":
                                    if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                    {
                                        if (PaymentVOpen == 1)
                                        {
                                            SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Ledgers.Gr_No =" + 3 + " or Ledgers.Gr_No = " + 7 + " ) Order By Ledgers.Name";
                                        }
                                        else
                                        {
                                            SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Ledgers.Name";
                                        }
                                    }
                                    else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                    {
                                        if (PaymentVOpen == 1)
                                        {
                                            SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers,Groups  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No and (Groups.MGroup = 3 or Groups.MGroup = 2) And ( Ledgers.Gr_No <>" + 3 + " OR Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                        }
                                        else
                                        {
                                            SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers,Groups  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No And ( Ledgers.Gr_No <>" + 3 + " OR Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                        }
                                    }
                                    break;
                                case "Sa":
                                    if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                    {
                                        SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                                    }
                                    else if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                    {
                                        SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No) as Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 26 + " ) Order By Name";
                                    }
                                    break;
                            }
                            DataSet dsBcorder = new DataSet();
                            dsBcorder = DbConnectObj.GetDataSet(SSQL);
                            BindingSource bsBcorder = new BindingSource();
                            bsBcorder.DataSource = dsBcorder.Tables[0];

                            ((DataGridViewComboBoxColumn)DetailGridView.Columns[4]).DataPropertyName = "L_No";
                            var ProductCell = DetailGridView[4, DetailGridView.CurrentRow.Index] as DataGridViewComboBoxCell;
                            ProductCell.DataSource = new BindingSource(bsBcorder, null);
                            ProductCell.DisplayMember = "Name";
                            ProductCell.ValueMember = "L_No";

                        }
                    }

                    // The ledger decoration runs only in add mode. Loaded vouchers get their
                    // balance text from txtno_TextChanged instead.
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        if (e.ColumnIndex == 4 && CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) != "")
                        {
                            if (DetailGridView.Rows[e.RowIndex].Cells[3].Value != null)
                            {
                                // A numeric value above 0 in the combo cell is a ledger id. It is
                                // looked up in this department, and the row gets the id in cell 1
                                // and the ledger name in cell 4.
                                if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[4].Value) != "" && CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[4].Value) > 0)
                                {
                                    SSQL = "SELECT top 1 Name,L_no FROM Ledgers where L_No = '" + CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[4].Value).Replace("'", "''") + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                    DataSet ds4 = new DataSet();
                                    ds4 = DbConnectObj.GetDataSet(SSQL);
                                    if (CommonObj.Checknullds(ds4))
                                    {
                                        DetailGridView.Rows[e.RowIndex].Cells[1].Value = ds4.Tables[0].Rows[0][1].ToString().Trim();
                                        DetailGridView.Rows[e.RowIndex].Cells[4].Value = ds4.Tables[0].Rows[0][0].ToString().Trim();
                                    }
                                }
                            }
                        }
                        if (e.ColumnIndex == 4 && CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) != "")
                        {
                            // The suffix is "<L_No> (<balance text>)" from DispOpeningBalance. It
                            // is appended only when the cell does not already contain it, so
                            // validating the same cell again does not add it twice. For example,
                            // ledger 12 with balance text 1250.00 DR gives "<name> 12 (1250.00
                            // DR)".
                            string balancewithdesc = CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[1].Value) + " (" + DispOpeningBalance(CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[1].Value)) + ")";
                            string cellvalue = DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                            if (!cellvalue.Contains(balancewithdesc))
                            {
                                DataGridViewCell cell = DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                                cell.Value = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) + " " + CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[1].Value) + " (" + DispOpeningBalance(CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[1].Value)) + ")";
                            }
                        }
                    }
                    double CAmount;
                    double DAmount;
                    CAmount = 0;
                    DAmount = 0;
                    // Each cell has its own try, so a value that checknullDecimal cannot take is
                    // skipped without stopping the totals.
                    for (int rCount = 0; rCount < DetailGridView.Rows.Count - 1; rCount++)
                    {
                        try
                        {
                            DAmount += CommonObj.checknullDecimal(DetailGridView.Rows[rCount].Cells[5].Value);
                        }
                        catch
                        {
                            //Ignored
                        }
                        try
                        {
                            CAmount += CommonObj.checknullDecimal(DetailGridView.Rows[rCount].Cells[6].Value);
                        }
                        catch
                        {
                            //Ignored
                        }
                    }

                    txttotalcredit.Text = string.Format("{0:0.00}", CAmount.ToString());
                    txttotaldebit.Text = string.Format("{0:0.00}", DAmount.ToString());
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// After an edit finishes, it first runs CellValidated. When a ledger was just chosen, it
        /// offers the balancing amount on the matching side. When an amount was entered and the
        /// voucher now balances, it moves focus out of the grid to the cheque number or the
        /// narration.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                rowid = e.RowIndex;
                columnid = e.ColumnIndex;
                // The ledger's L_No (ValueMember), where Mono's grid keeps the text the combo shows.
                MonoGrid.PickedValue(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]);

                DetailGridView_CellValidated(sender, e);

                if (DetailGridView.Rows.Count > 1)
                {
                    if (e.ColumnIndex == 4 && CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) != "")
                    {
                        double CAmount;
                        double DAmount;
                        CAmount = 0;
                        DAmount = 0;
                        for (int rCount = 0; rCount < DetailGridView.Rows.Count - 1; rCount++)
                        {
                            try
                            {
                                DAmount += CommonObj.checknullDecimal(DetailGridView.Rows[rCount].Cells[5].Value);
                            }
                            catch
                            {
                                //Ignored
                            }
                            try
                            {
                                CAmount += CommonObj.checknullDecimal(DetailGridView.Rows[rCount].Cells[6].Value);
                            }
                            catch
                            {
                                //Ignored
                            }
                        }
                        // Auto-fill rule. If credits exceed debits and this BY row has no debit,
                        // the gap becomes its debit; if debits exceed credits and this TO row has
                        // no credit, the gap becomes its credit. For example, a TO row with credit
                        // 1000, then a BY row that picks its ledger: totals are 1000 against 0, so
                        // its debit becomes 1000.
                        if (CAmount > DAmount && CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[5].Value) == 0)
                        {
                            if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                            {
                                DetailGridView.Rows[e.RowIndex].Cells[5].Value = (CAmount - DAmount);
                            }
                        }
                        else if (CAmount < DAmount && CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[6].Value) == 0)
                        {
                            if (DetailGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                            {
                                DetailGridView.Rows[e.RowIndex].Cells[6].Value = (DAmount - CAmount);
                            }
                        }
                    }

                    // After a debit is entered, the voucher is treated as complete when it
                    // balances at a non-zero total and the next row (normally the new row) has no
                    // ledger. Focus then goes to the cheque number if a group 3 ledger is used and
                    // no cheque number is typed yet, and otherwise to the narration. When no group
                    // 3 ledger is present, the cheque box is disabled.
                    if (e.ColumnIndex == 5)
                    {
                        if (CalculateBalance())
                        {
                            if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex + 1].Cells[1].Value) == 0)
                            {
                                txtNarration.Enabled = true;
                                if (BankAcSelected())
                                {
                                    if (CommonObj.checknullstring(txtChequeNo.Text) == "")
                                    {
                                        if (!txtChequeNo.Enabled)
                                            txtChequeNo.Enabled = true;
                                        txtChequeNo.Focus();
                                    }
                                    else
                                    {
                                        txtNarration.Focus();

                                    }
                                }
                                else
                                {
                                    txtChequeNo.Enabled = false;
                                    txtNarration.Focus();
                                }
                            }
                        }
                    }

                    // The same completion steps follow a credit entry.
                    if (e.ColumnIndex == 6)
                    {

                        if (CalculateBalance())
                        {
                            if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex + 1].Cells[1].Value) == 0)
                            {
                                txtNarration.Enabled = true;

                                if (BankAcSelected())
                                {
                                    if (CommonObj.checknullstring(txtChequeNo.Text) == "")
                                    {
                                        if (!txtChequeNo.Enabled)
                                            txtChequeNo.Enabled = true;
                                        txtChequeNo.Focus();
                                    }
                                    else
                                    {
                                        txtNarration.Focus();

                                    }
                                }
                                else
                                {
                                    txtChequeNo.Enabled = false;
                                    txtNarration.Focus();
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Attaching a DataError handler stops the grid from showing its default error dialog, so
        /// bad values, such as a combo value missing from the row's current list, pass silently.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }
        /// <summary>
        /// Asks MDIMain to run its view-cancel action instead of closing anything here.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
                // ignored
            }
        }
        /// <summary>
        /// Takes the row of the first selected cell, reads the T_No in column 0 and asks the
        /// framework to display that voucher through the view-OK action. A T_No of 0 is ignored; an
        /// empty selection or a non-numeric value ends in the catch.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long nValue = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int selectedindex = FindGridView.SelectedCells[0].RowIndex;
                    nValue = long.Parse(FindGridView.Rows[selectedindex].Cells[0].Value.ToString());
                    if (nValue != 0)
                    {
                        EventMng.DataControls.SearchRowIDValue = nValue.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Double-clicking any cell does the same as Ok.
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
        /// The voucher number box accepts only digits, control keys and '.'.
        /// </summary>
        private void VoucherNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Builds an AND-joined filter from the search fields that are filled in. It lists one
        /// find-grid row per detail line of matching vouchers of this type in the account year,
        /// ordered by V_No, To_By, T_No and Sr_No.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the previous results by rebuilding the columns.
                ArrangeFindGrid();

                string strsearch = "";
                // The department filter is always applied; every other condition is added only
                // when its field is filled.
                strsearch = strsearch + " And tblTran.deptId =" + AppGlobel.Cache["DeptId"].ToString();

                // A complete masked date is ten characters long, so a partly typed date fails the
                // length test and adds no bound. Each bound is inclusive.
                if (txtfromdate.Text.Length > 9 && VbFunction.IsDate(txtfromdate.Text))
                {
                    strsearch = strsearch + " And tblTran.tDate >= " + VbFunction.DateToNumber(txtfromdate.Text) + " ";
                }
                if (txttodate.Text.Length > 9 && VbFunction.IsDate(txttodate.Text))
                {
                    strsearch = strsearch + " And tblTran.tDate <= " + VbFunction.DateToNumber(txttodate.Text) + " ";
                }

                if (txt_searchvno.Text.Length > 0)
                {
                    // The voucher number goes through checknullint, so non-numeric text searches
                    // for whatever number that returns.
                    strsearch = strsearch + " And tblTran.V_No =" + CommonObj.checknullint(txt_searchvno.Text);
                }
                if (cmbSearchLedger.SelectedIndex > 0)
                {
                    // Index 0 of the ledger combo means no ledger filter.
                    strsearch = strsearch + " And tblTran_Detail.L_No =" + cmbSearchLedger.SelectedValue;
                }
                if (txt_searchchqno.Text.Trim() != "")
                {
                    // The cheque number must match exactly; bank and narration below match by
                    // prefix through LIKE.
                    strsearch = strsearch + " And tblTran.Cheque_No = '" + txt_searchchqno.Text.Replace("'", "''") + "'";
                }
                if (txt_searchamount.Text.Trim() != "")
                {
                    // The amount is written with the invariant culture so the decimal separator in
                    // the SQL is always '.'. It is compared with the signed stored Amount.
                    strsearch = strsearch + " And tblTran_Detail.Amount = " + CommonObj.checknullDecimal(txt_searchamount.Text).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                if (txt_searchBank.Text.Trim() != "")
                {
                    strsearch = strsearch + " And tblTran.Bank_Name like '" + txt_searchBank.Text.Replace("'", "''") + "%'";
                }
                if (txt_searchNarration.Text.Trim() != "")
                {
                    strsearch = strsearch + " And tblTran.Narration like '" + txt_searchNarration.Text.Replace("'", "''") + "%'";
                }
                // Headers with V_No 0 are left out. Ledgers are matched by L_No and department,
                // and all three tables are limited to the current account year.
                SSQL = " SELECT tblTran.t_no,tblTran_Detail.*, tblTran.tDate AS TDate,tblTran.Narration,  Ledgers.Name AS LedgerName,tblTran.V_No  From tblTran_Detail, tblTran, Ledgers  WHERE tblTran_Detail.T_No = tblTran.T_No AND tblTran.V_Type= '" + mvarVoucherType + "'  And tblTran.deptId = Ledgers.deptId  And tblTran.V_No <> 0  And tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And tblTran_Detail.L_No = Ledgers.L_No " + strsearch + " ORDER BY tblTran.V_No,tblTran_Detail.To_By,tblTran_Detail.T_No,Sr_No";
                ds = DbConnectObj.GetDataSet(SSQL);
                int i = 0;
                for (int RCount = 0; RCount < ds.Tables[0].Rows.Count; RCount++)
                {
                    FindGridView.Rows.Add();
                    // Column 0 receives T_No, which OkSearchButton_Click reads back as the voucher
                    // key.
                    FindGridView.Rows[i].Cells[0].Value = CommonObj.checknullstring(ds.Tables[0].Rows[RCount]["T_no"].ToString());
                    FindGridView.Rows[i].Cells[1].Value = CommonObj.checknullstring(ds.Tables[0].Rows[RCount]["V_No"].ToString());
                    // The header date is read as TDate1. The select list holds the detail table's
                    // own tDate column ahead of tblTran.tDate AS TDate, and a DataSet fill renames
                    // the later duplicate by adding 1.
                    FindGridView.Rows[i].Cells[2].Value = VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[RCount]["TDate1"].ToString()));
                    // The Particular text is " <side text> <ledger name>", using the cached
                    // AccountToText for TO lines and AccountByText for all others.
                    if (CommonObj.checknullstring(ds.Tables[0].Rows[RCount]["To_By"].ToString()) == AppGlobel.Cache["AccountToText"].ToString())
                    {
                        FindGridView.Rows[i].Cells[3].Value = " " + AppGlobel.Cache["AccountToText"].ToString() + " " + CommonObj.checknullstring(ds.Tables[0].Rows[RCount]["LedgerName"].ToString());
                    }
                    else
                    {
                        FindGridView.Rows[i].Cells[3].Value = " " + AppGlobel.Cache["AccountByText"].ToString() + " " + CommonObj.checknullstring(ds.Tables[0].Rows[RCount]["LedgerName"].ToString());
                    }
                    // A BY line's amount goes to Debit and any other line's to Credit, always as
                    // an absolute value with two decimals: a stored -500 shows as 500.00.
                    if (CommonObj.checknullstring(ds.Tables[0].Rows[RCount]["To_By"].ToString()) == AppGlobel.Cache["AccountByText"].ToString())
                    {
                        FindGridView.Rows[i].Cells[4].Value = string.Format("{0:0.00}", Math.Abs(CommonObj.checknullDecimal(ds.Tables[0].Rows[RCount]["Amount"].ToString())));
                    }
                    else
                    {
                        FindGridView.Rows[i].Cells[5].Value = string.Format("{0:0.00}", Math.Abs(CommonObj.checknullDecimal(ds.Tables[0].Rows[RCount]["Amount"].ToString())));
                    }
                    // Narration comes from the header, so every line of one voucher shows the same
                    // text.
                    FindGridView.Rows[i].Cells[6].Value = CommonObj.checknullstring(ds.Tables[0].Rows[RCount]["Narration"].ToString());

                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Returns the ledger's running balance as "&lt;amount&gt; &lt;type&gt;". It starts from
        /// Op_Balance and applies every amount posted to the ledger up to today in this department
        /// and year. The result is empty when the ledger is not found.
        /// </summary>
        public string DispOpeningBalance(long LedgerNo)
        {
            try
            {
                DataSet ds = new DataSet();
                SSQL = "Select * from Ledgers Where L_No = " + LedgerNo + " And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                ds = DbConnectObj.GetDataSet(SSQL);

                string OpeningBalanceWithType = "";
                double OpeningBalance = 0;
                string OpType = "";
                // Without a ledger row, the empty initial text is returned.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["Op_Balance"]) != "")
                    {
                        OpeningBalance = CommonObj.checknullDecimal(CommonObj.checknullstring(ds.Tables[0].Rows[0]["Op_Balance"]));
                    }
                    OpType = CommonObj.checknullstring(ds.Tables[0].Rows[0]["Type"].ToString());
                    // Sums every posted detail amount for the ledger whose header date is at most
                    // today, with today written as a yyyyMMdd number for the comparison with
                    // tDate.
                    SSQL = " SELECT SUM(tblTran_Detail.Amount) AS Balance  From tblTran_Detail, tblTran WHERE tblTran_Detail.T_No = tblTran.T_No    And tblTran.tDate <= " + DateTime.Now.ToString("yyyyMMdd") + " AND tblTran_Detail.L_No = " + LedgerNo + " And tblTran.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";

                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.checknullstring(ds.Tables[0].Rows[0][0]) != "")
                    {
                        // Debits are stored positive. So for a ledger whose Type equals
                        // AccountDrText (ignoring case) the sum is added, and for any other type
                        // it is subtracted. For example, opening 1000 with postings summing to 250
                        // gives 1250 for the debit type and 750 otherwise. A result below zero
                        // keeps the stored type and shows a minus sign.
                        if (OpType.ToUpper() == AppGlobel.Cache["AccountDrText"].ToString().ToUpper())
                        {
                            OpeningBalance = OpeningBalance + CommonObj.checknullDecimal(ds.Tables[0].Rows[0][0]);
                        }
                        else
                        {
                            OpeningBalance = OpeningBalance - CommonObj.checknullDecimal(ds.Tables[0].Rows[0][0]);
                        }
                    }

                    // Two decimals, then a space and the stored type, e.g. "1250.00 DR".
                    OpeningBalanceWithType = string.Format("{0:0.00}", OpeningBalance);
                    OpeningBalanceWithType = OpeningBalanceWithType + " " + OpType;
                }
                return OpeningBalanceWithType;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return "";
            }
        }
        /// <summary>
        /// Loads the voucher whose T_No is in txtTranNo into the grid whenever that box changes
        /// outside add mode, and once directly after each save. Each loaded row then gets its own
        /// ledger list with a balance suffix, and the totals and balance labels are refreshed. In
        /// add mode it does nothing.
        /// </summary>
        private void txtno_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode != MDIMain.enuFormMode.fmAddMode)
                {
                    // Debit is the stored Amount when positive, and Credit its magnitude when
                    // negative: Amount - Amount*2 turns -500 into 500. The rows are filtered by
                    // this voucher type, organization, department and account year, and ordered by
                    // To_By, ledger order and Sr_No.
                    SSQL = " select to_by as To_By,(case when tblTran_Detail.Amount > 0 then tblTran_Detail.Amount  else 0 end) as Debit,tblTran_Detail.L_No, (case when tblTran_Detail.Amount < 0 then (tblTran_Detail.Amount - (tblTran_Detail.Amount*2))  else 0 end) as Credit,V_No,tblTran_Detail.L_No,Ledgers.Name AS Name FROM  tblTran,tblTran_Detail,Ledgers  Where Ledgers.deptId = tblTran.deptId  And Ledgers.L_No = tblTran_Detail.L_No   And tblTran.T_No = tblTran_Detail.T_No  And Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + " ' And tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And tblTran_Detail.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + " ' And tblTran.V_Type= '" + mvarVoucherType + " ' And tblTran.T_No = '" + txtTranNo.Text + "' And  tblTran.V_Type= '" + mvarVoucherType + " ' and tblTran.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + " ' And tblTran.OrgId= " + AppGlobel.Cache["OrgId"].ToString() + " And tblTran.deptId= " + AppGlobel.Cache["DeptId"].ToString() + "  Order By To_By ,Ledgers.ledOrder,Sr_No ";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null && CommonObj.Checknullds(ds))
                    {
                        // With AutoGenerateColumns off, the table's columns land in the existing
                        // grid columns whose DataPropertyName matches them.
                        DetailGridView.DataSource = ds.Tables[0];
                    }
                    else
                    {
                        DetailGridView.DataSource = null;
                        // A T_No with no rows leaves an empty grid with the standard columns.
                        ArrangeDetailGrid();
                    }

                    double CAmount;
                    double DAmount;
                    CAmount = 0;
                    DAmount = 0;
                    for (int rCount = 0; rCount < DetailGridView.Rows.Count - 1; rCount++)
                    {
                        // syspara is read once for every loaded row.
                        int PaymentVOpen = 0;
                        DataSet dspay = new DataSet();
                        SSQL = "select PaymentVoucherOpen from syspara";
                        dspay = DbConnectObj.GetDataSet(SSQL);

                        if (dspay.Tables.Count > 0 && dspay.Tables[0].Rows.Count > 0)
                        {
                            PaymentVOpen = CommonObj.checknullint(VbFunction.CheckNull(dspay.Tables[0].Rows[0]["PaymentVoucherOpen"], true, "").ToString());
                        }
                        switch (mvarVoucherType)
                        {
                            case "Co":

                                // DispOpeningBalance also writes SSQL, but it runs while this
                                // right-hand side is being built, so the assignment still leaves
                                // SSQL holding the list query. The balance text is embedded in
                                // parentheses. int.Parse of cell 1 requires every loaded row to
                                // carry a ledger id.
                                SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )'  As Name from Ledgers Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 3 + " Or Gr_No = " + 7 + " ) Order By Name";

                                break;
                            case "Jo":

                                if (PaymentVOpen == 1)
                                {
                                    SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),Ledgers.L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Ledgers.Gr_No <>" + 3 + " and Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                }
                                else
                                {
                                    SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),Ledgers.L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Ledgers.Name";
                                }

                                break;
                            case "Pa":

                                if (DetailGridView.Rows[rCount].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    if (PaymentVOpen == 1)
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),Ledgers.L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers,Groups  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No and (Groups.MGroup = 4 or Groups.MGroup = 2) And ( Ledgers.Gr_No <>" + 3 + " and Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),Ledgers.L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers,Groups  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No Order By Ledgers.Name";
                                    }
                                }
                                else if (DetailGridView.Rows[rCount].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    if (PaymentVOpen == 1)
                                    {
                                        SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 3 + " or Gr_No = " + 7 + " ) Order By Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                                    }
                                }
                                break;
                            case "Pu":

                                if (DetailGridView.Rows[rCount].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                                }
                                else if (DetailGridView.Rows[rCount].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    SSQL = " Select L_No,Ledgers.Name + ' ' + convert(nvarchar(30),Ledgers.L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 27 + " ) Order By Name";
                                }
                                break;
                            case "Re":

                                if (DetailGridView.Rows[rCount].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    if (PaymentVOpen == 1)
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),Ledgers.L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Ledgers.Gr_No =" + 3 + " or Ledgers.Gr_No = " + 7 + " ) Order By Ledgers.Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),Ledgers.L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers  Where Ledgers.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Ledgers.Name";
                                    }
                                }
                                else if (DetailGridView.Rows[rCount].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    if (PaymentVOpen == 1)
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),Ledgers.L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers,Groups  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No and (Groups.MGroup = 3 or Groups.MGroup = 2) And ( Ledgers.Gr_No <>" + 3 + " OR Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                    }
                                    else
                                    {
                                        SSQL = " Select Ledgers.L_No,Ledgers.Name + ' ' + convert(nvarchar(30),Ledgers.L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers,Groups  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Groups.LngId=" + AppGlobel.Cache["LngId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' and Ledgers.Gr_No=Groups.Gr_No And ( Ledgers.Gr_No <>" + 3 + " OR Ledgers.Gr_No <> " + 7 + " ) Order By Ledgers.Name";
                                    }
                                }
                                break;
                            case "Sa":

                                if (DetailGridView.Rows[rCount].Cells[3].Value.ToString() == AppGlobel.Cache["AccountByText"].ToString())
                                {
                                    SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' Order By Name";
                                }
                                else if (DetailGridView.Rows[rCount].Cells[3].Value.ToString() == AppGlobel.Cache["AccountToText"].ToString())
                                {
                                    SSQL = " Select L_No,Name + ' ' + convert(nvarchar(30),L_No)  + '(" + DispOpeningBalance(int.Parse(DetailGridView.Rows[rCount].Cells[1].Value.ToString())) + " )' As Name from Ledgers  Where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And ( Gr_No =" + 26 + " ) Order By Name";
                                }
                                break;
                        }

                        DataSet dsBcorder = new DataSet();
                        dsBcorder = DbConnectObj.GetDataSet(SSQL);
                        BindingSource bsBcorder = new BindingSource();
                        bsBcorder.DataSource = dsBcorder.Tables[0];

                        ((DataGridViewComboBoxColumn)DetailGridView.Columns[4]).DataPropertyName = "L_No";
                        // Binds the list to row rCount's cell, so each loaded row keeps its own
                        // list.
                        var ProductCell = DetailGridView[4, rCount] as DataGridViewComboBoxCell;
                        ProductCell.DataSource = new BindingSource(bsBcorder, null);
                        ProductCell.DisplayMember = "Name";
                        ProductCell.ValueMember = "L_No";
                        try
                        {
                            DAmount += CommonObj.checknullDecimal(DetailGridView.Rows[rCount].Cells[5].Value);
                        }
                        catch
                        {
                            //Ignored
                        }
                        try
                        {
                            CAmount += CommonObj.checknullDecimal(DetailGridView.Rows[rCount].Cells[6].Value);
                        }
                        catch
                        {
                            //Ignored
                        }
                    }

                    txttotalcredit.Text = string.Format("{0:0.00}", CAmount.ToString());
                    txttotaldebit.Text = string.Format("{0:0.00}", DAmount.ToString());

                    // Updates the two balance labels for the loaded voucher.
                    CalculateBalance();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Totals the Debit and Credit cells, rounded to two decimals, and shows the larger total
        /// in both labels. It returns true only when the totals are equal and not zero. For
        /// example, debits 1000 and credits 600 put 1000 in both labels and return false; 1000
        /// against 1000 returns true; an empty grid returns false.
        /// </summary>
        bool CalculateBalance()
        {
            try
            {
                double CAmount;
                double DAmount;
                CAmount = 0;
                DAmount = 0;
                for (int rCount = 0; rCount < DetailGridView.Rows.Count - 1; rCount++)
                {
                    try
                    {
                        DAmount += CommonObj.checknullDecimal(DetailGridView.Rows[rCount].Cells[5].Value);
                    }
                    catch
                    {
                        //Ignored
                    }
                    try
                    {
                        CAmount += CommonObj.checknullDecimal(DetailGridView.Rows[rCount].Cells[6].Value);
                    }
                    catch
                    {
                        //Ignored
                    }
                }
                CAmount = Math.Round(CAmount, 2);
                DAmount = Math.Round(DAmount, 2);

                // Both labels first show their own totals; the branches below replace both with
                // the larger one when they differ.
                lblCrAmount.Text = string.Format("{0:0.00}", CAmount.ToString());
                lblDrAmount.Text = string.Format("{0:0.00}", DAmount.ToString());

                if (CAmount > DAmount)
                {
                    lblCrAmount.Text = string.Format("{0:0.00}", CAmount.ToString());
                    lblDrAmount.Text = string.Format("{0:0.00}", CAmount.ToString());
                }
                else if (CAmount < DAmount)
                {
                    lblCrAmount.Text = string.Format("{0:0.00}", DAmount.ToString());
                    lblDrAmount.Text = string.Format("{0:0.00}", DAmount.ToString());
                }
                else
                {
                    if (CAmount == DAmount)
                    {
                        if (DAmount != 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return false;
            }
        }
        /// <summary>
        /// True when any ledger id in cell 1 of the grid's rows belongs to group 3 in this
        /// department and year. The ids are joined into an IN list seeded with -1, so ledgers 12
        /// and 40 give IN (-1 ,12,40 ), and with no ledgers the list is still valid. An error
        /// returns false.
        /// </summary>
        bool BankAcSelected()
        {
            try
            {
                bool results = true;
                string SubBankQry = "";
                for (int RCount = 0; RCount < DetailGridView.Rows.Count - 1; RCount++)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[RCount].Cells[1].Value) != "")
                    {
                        SubBankQry = SubBankQry + "," + CommonObj.checknullstring(DetailGridView.Rows[RCount].Cells[1].Value);
                    }
                }
                SSQL = " SELECT *  From Ledgers   WHERE deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And (Gr_No = " + 3 + " ) AND L_No IN (-1 " + SubBankQry + " ) ORDER BY Gr_No";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    results = true;
                }
                else
                {
                    results = false;
                }

                return results;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return false;
            }
        }
        /// <summary>
        /// Totals the rows that have a ledger id and fails, with a message, unless the rounded
        /// totals are equal and neither is zero. For each counted row it also writes the negated
        /// entered amount into cell 7 and the one-based row position into cell 0. Both totals are
        /// kept in the CAmount and DAmount fields.
        /// </summary>
        bool CheckBalance()
        {
            try
            {
                CAmount = 0;
                DAmount = 0;
                for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                {

                    // Rows without a ledger id are neither totalled nor numbered.
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[1].Value) != "")
                    {
                        // A blank To_By on a row with a ledger is set to the TO text, so that row
                        // is read as a credit.
                        if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[3].Value).Trim() == "")
                        {
                            DetailGridView.Rows[i].Cells[3].Value = AppGlobel.Cache["AccountToText"].ToString();
                        }

                        // TO rows contribute their Credit cell and BY rows their Debit cell. A row
                        // whose amount cell is blank is skipped.
                        if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[3].Value).Trim() == AppGlobel.Cache["AccountToText"].ToString())
                        {
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[6].Value).Trim() != "")
                            {
                                CAmount = CAmount + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[6].Value);
                                DetailGridView.Rows[i].Cells[7].Value = 0 - CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[6].Value);
                                DetailGridView.Rows[i].Cells[0].Value = i + 1;
                            }
                        }
                        else if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[3].Value).Trim() == AppGlobel.Cache["AccountByText"].ToString())
                        {
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[5].Value).Trim() != "")
                            {
                                DAmount = DAmount + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[5].Value);
                                DetailGridView.Rows[i].Cells[7].Value = 0 - CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[5].Value);
                                DetailGridView.Rows[i].Cells[0].Value = i + 1;
                            }
                        }
                    }
                }
                // Totals are compared after rounding to two decimals, so 100.004 and 100.00 count
                // as equal.
                if (!(Math.Round(CAmount, 2) == Math.Round(DAmount, 2)))
                {
                    MessageBox.Show("Balance Not Matched !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DetailGridView.Focus();
                    return false;
                }
                // A voucher with nothing on one side fails even when both totals are zero.
                if (CAmount == 0 || DAmount == 0)
                {
                    MessageBox.Show("Balance Not Matched !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return false;
            }
        }
        /// <summary>
        /// Sets txtRepeatLedger to "1" when some ledger id appears in more than one row, and to "0"
        /// otherwise. It compares every pair of rows, so ledgers 12, 40, 12 give "1". The flag is
        /// saved in tblTran's RepeatLedger column.
        /// </summary>
        public void UpdateStatusForSameLedger()
        {
            try
            {
                txtRepeatLedger.Text = "0";
                int Led = 0;
                int Ledn = 0;
                for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[1].Value) != "")
                    {
                        Led = CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value);
                    }
                    for (int j = 0; j < DetailGridView.Rows.Count - 1; j++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[j].Cells[1].Value) != "")
                        {
                            if (i != j)
                            {
                                Ledn = CommonObj.checknullint(DetailGridView.Rows[j].Cells[1].Value);
                                if (Led == Ledn)
                                {
                                    txtRepeatLedger.Text = "1";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// For Pa, at least one TO row's ledger must be in group 3 or 7; for Re, at least one BY
        /// row's. When none is, it shows a message and returns false. Any other voucher type
        /// returns false, but EventMng_Validate calls this only for Pa and Re.
        /// </summary>
        public bool CheckLedger()
        {
            try
            {
                bool results = true;
                string SubBankQry = "";
                if (mvarVoucherType == "Pa")
                {
                    for (int RCount = 0; RCount < DetailGridView.Rows.Count - 1; RCount++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[RCount].Cells[1].Value) != "")
                        {
                            if (CommonObj.checknullstring(DetailGridView.Rows[RCount].Cells[3].Value).Trim() == AppGlobel.Cache["AccountToText"].ToString())
                            {
                                SubBankQry = SubBankQry + "," + CommonObj.checknullstring(DetailGridView.Rows[RCount].Cells[1].Value);
                            }
                        }
                    }

                    // Same -1-seeded IN list as BankAcSelected, here restricted to the TO rows.
                    SSQL = " SELECT *  From Ledgers   WHERE deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And (Gr_No = " + 7 + " OR   Gr_No = " + 3 + " ) AND L_No IN (-1 " + SubBankQry + " ) ORDER BY Gr_No";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        results = true;
                    }
                    else
                    {
                        MessageBox.Show("Not Cash or Bank Account Credited !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        results = false;
                    }
                    return results;
                }
                else if (mvarVoucherType == "Re")
                {
                    for (int RCount = 0; RCount < DetailGridView.Rows.Count - 1; RCount++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[RCount].Cells[1].Value) != "")
                        {
                            if (CommonObj.checknullstring(DetailGridView.Rows[RCount].Cells[3].Value).Trim() == AppGlobel.Cache["AccountByText"].ToString())
                            {
                                SubBankQry = SubBankQry + "," + CommonObj.checknullstring(DetailGridView.Rows[RCount].Cells[1].Value);
                            }
                        }
                    }
                    // The Re branch collects BY rows instead and applies the same group 3 or 7
                    // test.
                    SSQL = " SELECT *  From Ledgers   WHERE deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' And (Gr_No = " + 7 + " OR   Gr_No = " + 3 + " ) AND L_No IN (-1 " + SubBankQry + " ) ORDER BY Gr_No";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        results = true;
                    }
                    else
                    {
                        MessageBox.Show("Not Cash or Bank Account Credited !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        results = false;
                    }
                    return results;
                }
                return false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return false;
            }
        }
        /// <summary>
        /// Lets other code open a voucher by T_No through the same view-OK action as the Ok button,
        /// clearing Handled first. A value of 0 does nothing.
        /// </summary>
        public void DisplayData(long nValue)
        {
            try
            {
                if (nValue != 0)
                {
                    EventMng.DataControls.SearchRowIDValue = nValue.ToString();
                    clsEventManager.Handled = false;
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// F5 in the narration box recalls the narration last stored by EventMng_Save, replacing
        /// whatever was typed.
        /// </summary>
        private void txtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F5)
                {
                    txtNarration.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "Narration", "");
                }
            }
            catch
            {
                // ignored
            }
        }


        #endregion ---------------------------------------------------------------------------
    }
}
