/*
 * Shows one student's fee choices, picked by fee card number and department, in an editable grid,
 * and lets a permitted user change which fees apply and their amounts and exemptions. On load the
 * form checks the role's save right, builds the grid columns, then fills the grid from the
 * database: one row per fee with its receipts and remaining balance, then a blank spacer row and a
 * totals row. Amount and exemption cells accept only digits and are checked against the stored
 * paid and exempt amounts when the user leaves them; the totals row is recomputed after each edit.
 * Saving checks every fee row again, updates the remark and each fee choice with an audit log
 * entry, then reloads the grid. SSQL and ds are shared scratch state that several methods
 * overwrite in turn.
 */
#region class things
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VidyalayaNetWin;
#endregion

namespace VidyalayaWin
{
    /// <summary>
    /// Form that also implements the three event-manager callbacks for validate, print and exit.
    /// The constructor only builds controls; all data work starts in the Load handler.
    /// </summary>
    public class ShowFeeDetail : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region INITIALIZATION
        #region fields
        /// <summary>
        /// Configured in the Load handler, where IsDirty is cleared so the form starts unchanged.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        #region Other variables
        #region strings
        /// <summary>
        /// Scratch SQL text used by FillGrid, cell validation, Save and the refund button; each of
        /// them overwrites it before use, so it carries nothing from one call to the next.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        #endregion

        #region dataset

        /// <summary>
        /// Shared result set that FillGrid, cell validation, Save and the refund handler each
        /// replace, so a value read from it holds only until the next query in any of them.
        /// </summary>
        DataSet ds = new DataSet();

        #endregion

        #region generic list

        private List<clsDataManager> DCObj = new List<clsDataManager>();

        #endregion

        #region class objects

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();

        #endregion

        #region dataset

        DataSet DsFordyncmiccolumn = new DataSet();

        #endregion

        #region bool

        /// <summary>
        /// Set by EventMng_ExitForm just before closing, so the cell validation handler returns
        /// early and a rejected edit cannot cancel the close.
        /// </summary>
        bool blnExit = false;

        #endregion
        #endregion
        #region Grid column
        /// <summary>
        /// Cell indexes used when writing rows. They must match the order in which
        /// ArrangeDetailGrid adds columns, from the hidden fee choice id first to the remaining
        /// balance last.
        /// </summary>
        private const int col_FEECHOICEID = 0;
        private const int col_feeName = 1;
        private const int col_feechoice = 2;
        private const int COL_total = 3;
        private const int col_exemption = 4;
        private const int col_Paid = 5;
        private const int col_PaidDetail = 6;
        private const int col_Remain = 7;
        private const int COL_MODIFYDELETE = 8;
        #endregion
        #endregion
        #region components

        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Button cmdCancle;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Button btnApplyAll;
        private Label lblFeecardNo;
        private Label lblRemark;
        private Label lblExemption;
        private Label lblStandard;
        private Label lblRollNo;
        private Label lblName;
        private Button cmdSave;
        /// <summary>
        /// The fee card number box is public and this form never writes it, so the opener must fill
        /// it, and the department box, before the form loads; FillGrid selects the student by both
        /// values.
        /// </summary>
        public TextBox txtfeeCard;
        public TextBox txtRemarks;
        public TextBox txtexemption;
        public TextBox txtStandard;
        public TextBox txtrollno;
        public TextBox txtName;
        /// <summary>
        /// Hidden department id; FillGrid and the receipt query filter by its text.
        /// </summary>
        public TextBox txtdeptId;
        /// <summary>
        /// Hidden holder for the student id taken from the first FillGrid row; the receipt, refund
        /// and save queries read the id back from this text.
        /// </summary>
        public TextBox TXTSID;
        public Label lblOpenFrom;
        private Button cmdRefundDetails;
        private IContainer components = null;
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// Only builds the controls; data is loaded by the Load handler when the form is first
        /// shown.
        /// </summary>
        public ShowFeeDetail()
        {
            InitializeComponent();
        }
        #endregion

        #region Form events
        /// <summary>
        /// Prepares the form in a fixed order: save right, grid columns, data, captions, then edit
        /// lock and colours. ArrangeDetailGrid must run before FillGrid, because FillGrid writes
        /// cells by column index into the columns it creates.
        /// </summary>
        private void ShowFeeDetail_Load(object sender, System.EventArgs e)
        {
            try
            {
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                // Save stays disabled unless the rights query below returns View_Access "1" for
                // the current role; an empty result or any other value leaves it off.
                cmdSave.Enabled = false;
                string Query = "";
                // Local result set that hides the ds field, so this rights check leaves the shared
                // one alone.
                DataSet ds = new DataSet();
                // Reads the role's access to the object described as 'Save Show Fee' in category
                // 25; isnull turns a missing access value into 0.
                Query = "SELECT isnull(View_Access,0) as View_Access FROM Rights WHERE ObjectCode IN (select ObjectCode from Object WHERE CategoryCode =25 and ObjectDescription='Save Show Fee') and rolecode=" + AppGlobel.Cache["RoleCode"].ToString() + "";
                ds = DbConnectObj.GetDataSet(Query);
                if (CommonObj.Checknullds(ds))
                {
                    if (ds.Tables[0].Rows[0]["View_Access"].ToString() == "1")
                    {
                        cmdSave.Enabled = true;
                    }
                }
                ArrangeDetailGrid();
                FillGrid();
                BindDetails();
                setLableCaption();
                CommonObj.UpdateFormEditLock(this, true);
                // With key preview off, the form-level key handlers run only when the form itself
                // has focus; the remarks and exemption boxes are wired to Form_KeyPress directly,
                // so remapping still reaches them.
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception Ex)
            {
                // Any failure during load is logged and swallowed, so the form still opens,
                // possibly with an empty grid or with Save disabled.
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodInfo.GetCurrentMethod()).ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Centres the form again each time it is activated, not only when it is first shown.
        /// </summary>
        private void ShowFeeDetail_Activated(object sender, System.EventArgs e)
        {
            this.CenterToScreen();
        }
        /// <summary>
        /// Replaces the label captions only when the cached language id is "2"; for any other id
        /// the designer captions stay. The exemption label is never changed here.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblStandard.Text = "ËíÓÇ";
                lblName.Text = "ÌâÑ";
                lblRollNo.Text = "ÚâÁÓä Ìï.";
                lblFeecardNo.Text = "Îä »âÅô Ìï.";
                lblRemark.Text = "ÓäÑâ»ô ð";
            }
        }
        /// <summary>
        /// Under language "2", each typed character goes through CommonFunctionWin.sulekhKeyBoard
        /// before it reaches the focused control, unless that control's Tag is "3"; the buttons and
        /// some labels carry that tag. Exceptions, such as there being no active control, are
        /// swallowed so typing is never blocked.
        /// </summary>
        private void Form_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && (CommonObj.checknullstring(this.ActiveControl.Tag)) != "3")
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch { }
        }
        /// <summary>
        /// Sets CommonFunctionWin.NumPadBool for the key press that follows. It runs only under
        /// language "2" and only for controls whose Tag is not "3".
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && (CommonObj.checknullstring(this.ActiveControl.Tag)) != "3")
                {
                    // Key codes 96 to 105 are NumPad0 to NumPad9. Those keys and the keypad
                    // operator keys set the flag; any other key clears it.
                    if ((((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || e.KeyCode == System.Windows.Forms.Keys.Add || e.KeyCode == System.Windows.Forms.Keys.Divide || e.KeyCode == System.Windows.Forms.Keys.Subtract || e.KeyCode == System.Windows.Forms.Keys.Multiply))
                    {
                        CommonFunctionWin.NumPadBool = true;
                    }
                    else
                    {
                        CommonFunctionWin.NumPadBool = false;
                    }
                }
            }
            catch { }
        }

        #endregion
        #region Bind details
        #region BindDetails
        private void BindDetails()
        {
            try
            {

               
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodInfo.GetCurrentMethod()).ToString(), Ex, false);
            }
        }
        #endregion
        #endregion
        #region Datagrid

        #region Datagrid Arrangement
        /// <summary>
        /// Rebuilds the eight grid columns from scratch, so it can run again without adding
        /// duplicates. Both language branches add the same column names in the same order and
        /// differ only in header text; FillGrid depends on that order through the col_ constants,
        /// and the later code depends on the names for lookups.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewTextBoxColumn dgvTextBoxCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                // Set before the columns are rebuilt: Mono sizes each added column over the new-row line, which has no cell for it yet.
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn dgvCheckBoxCol = new DataGridViewCheckBoxColumn();
                // Language "2" gets the local-language headers; any other language id gets the
                // English ones.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "FeeChoiceId";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "FeeChoiceId";
                    DetailGridView.Columns.Add(dgvTextBoxCol);
                    // The fee choice id column is hidden but keeps index 0; Save reads each row's
                    // id from it to target the update.
                    dgvTextBoxCol.Visible = false;

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "feename";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "Îä";
                    DetailGridView.Columns.Add(dgvTextBoxCol);

                    dgvCheckBoxCol = new DataGridViewCheckBoxColumn();
                    dgvCheckBoxCol.Name = "Choice";
                    dgvCheckBoxCol.DataPropertyName = dgvCheckBoxCol.Name;
                    dgvCheckBoxCol.HeaderText = "ÍÖïÊ½ä";
                    DetailGridView.Columns.Add(dgvCheckBoxCol);

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "amount";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "»çÔ";
                    DetailGridView.Columns.Add(dgvTextBoxCol);

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "exemption";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "ÑâÎä";
                    DetailGridView.Columns.Add(dgvTextBoxCol);

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "paid";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "¿ç»ÕëÔ";
                    DetailGridView.Columns.Add(dgvTextBoxCol);

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "PaidReno";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "¿ç»ÕëÔ(ýýÓä.Ìï-ÈâÓä¼)";
                    DetailGridView.Columns.Add(dgvTextBoxCol);

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "Remain";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "Ïâ»ä";
                    DetailGridView.Columns.Add(dgvTextBoxCol);
                }
                else
                {
                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "FeeChoiceId";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "FeeChoiceId";
                    DetailGridView.Columns.Add(dgvTextBoxCol);
                    dgvTextBoxCol.Visible = false;

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "feename";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "Fee Name";
                    DetailGridView.Columns.Add(dgvTextBoxCol);

                    dgvCheckBoxCol = new DataGridViewCheckBoxColumn();
                    dgvCheckBoxCol.Name = "Choice";
                    dgvCheckBoxCol.DataPropertyName = dgvCheckBoxCol.Name;
                    dgvCheckBoxCol.HeaderText = "Choice";
                    DetailGridView.Columns.Add(dgvCheckBoxCol);

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "amount";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "Total";
                    DetailGridView.Columns.Add(dgvTextBoxCol);

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "exemption";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "Exemption";
                    DetailGridView.Columns.Add(dgvTextBoxCol);

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "paid";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "Paid";
                    DetailGridView.Columns.Add(dgvTextBoxCol);

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "PaidReno";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "Paid (Re.No - Date)";
                    DetailGridView.Columns.Add(dgvTextBoxCol);

                    dgvTextBoxCol = new DataGridViewTextBoxColumn();
                    dgvTextBoxCol.Name = "Remain";
                    dgvTextBoxCol.DataPropertyName = dgvTextBoxCol.Name;
                    dgvTextBoxCol.HeaderText = "Remain";
                    DetailGridView.Columns.Add(dgvTextBoxCol);
                }

                // Every column gets the default cell font and the optional header font from the
                // ModMain settings.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is made editable as a whole, then the name, paid, paid detail and
                // remain columns are locked, which leaves the choice box, total and exemption
                // columns editable. Column lookup by name ignores case, so "Paid" finds the column
                // named "paid".
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["feename"].ReadOnly = true;
                DetailGridView.Columns["Paid"].ReadOnly = true;
                DetailGridView.Columns["PaidReno"].ReadOnly = true;
                DetailGridView.Columns["Remain"].ReadOnly = true;

                // Widths are integer percentages of the grid width and add up to 100. At the
                // designer width of 865, fee name gets 865*20/100 = 173, choice 86, each amount
                // column 95 and paid detail 224.
                DetailGridView.Columns["feename"].Width = (DetailGridView.Width * 20) / 100;
                DetailGridView.Columns["Choice"].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns["amount"].Width = (DetailGridView.Width * 11) / 100;
                DetailGridView.Columns["exemption"].Width = (DetailGridView.Width * 11) / 100;
                DetailGridView.Columns["paid"].Width = (DetailGridView.Width * 11) / 100;
                DetailGridView.Columns["PaidReno"].Width = (DetailGridView.Width * 26) / 100;
                DetailGridView.Columns["Remain"].Width = (DetailGridView.Width * 11) / 100;
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodInfo.GetCurrentMethod()).ToString(), Ex, false);
            }
        }

        #endregion

        #region FillGrid
        /// <summary>
        /// Loads the student and every fee choice for the card number and department, writes one
        /// grid row per fee, then adds a blank spacer and a totals row, and shows the refund button
        /// when refunds exist. It clears the rows first, so calling it again after Save gives a
        /// fresh view.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DetailGridView.Rows.Clear();
                // Returns one row per fee choice, joined to student, setting, fee master, standard
                // and division and ordered by the fee master's orderIndex. The full-name
                // expression from ModMain.gVarFullNameFormatString goes into the select list as
                // SQL text; quotes in the card number and department are doubled.
                SSQL = " select stdName,divName, feechoice.sId,feeChoiceId,choice,Feechoice.amount,PAID";
                SSQL = SSQL + " ,exemption,feeCardNo,rollno," + ModMain.gVarFullNameFormatString + " as fullname,";
                SSQL = SSQL + "  mstFee.cDesc,Student.Remark2  from student,feeChoice,feeSetting,mstFee ,standard,division ";
                SSQL = SSQL + " where feeChoice.sId = student.sId " + " and Student.divId = Division.divId   and Student.stdId = Standard.stdId  and feeChoice.feeSettingId = feeSetting.feeSettingId " + " and FeeSetting.feeId = mstFee.Id " + " and student.feeCardNo = '" + txtfeeCard.Text.Replace("'", "''") + "'" + " and student.deptId = '" + txtdeptId.Text.Replace("'", "''") + "'";
                SSQL = SSQL + " order by mstFee.orderIndex ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // The header boxes come from the first row. Every row repeats the same student, so
                // its sid also becomes the id used by later queries.
                if (ds != null && ds.Tables.Count > 0 && CommonObj.Checknullds(ds))
                {
                    TXTSID.Text = ds.Tables[0].Rows[0]["sid"].ToString();
                    txtStandard.Text = ds.Tables[0].Rows[0]["stdName"].ToString() + "-" + ds.Tables[0].Rows[0]["DIVNAME"].ToString();
                    txtrollno.Text = ds.Tables[0].Rows[0]["rollNo"].ToString();
                    txtName.Text = ds.Tables[0].Rows[0]["fullname"].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0]["remark2"].ToString();
                }
                int Idx = 0;
                string sPaidDetail;
                string SPayType;
                DataSet DsReceipt;
                foreach (DataRow ItemRow in ds.Tables[0].Rows)
                {
                    // Rows are added one at a time and addressed by Idx, which follows the index
                    // of the row just added, since the grid has no new-row line.
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows[Idx].Cells[col_FEECHOICEID].Value = ItemRow["feeChoiceId"].ToString();
                    DetailGridView.Rows[Idx].Cells[col_feeName].Value = ItemRow["cDesc"].ToString();
                    // A chosen fee is stored as 1; any other value, null included, shows an
                    // unchecked box.
                    if (ItemRow["choice"].ToString() == "1")
                    {
                        DetailGridView.Rows[Idx].Cells[col_feechoice].Value = true;
                    }
                    else
                    {
                        DetailGridView.Rows[Idx].Cells[col_feechoice].Value = false;
                    }
                    DetailGridView.Rows[Idx].Cells[COL_total].Value = (CommonObj.checknullDecimal(ItemRow["AMOUNT"])).ToString();
                    DetailGridView.Rows[Idx].Cells[col_exemption].Value = (CommonObj.checknullDecimal(ItemRow["exemption"])).ToString();
                    DetailGridView.Rows[Idx].Cells[col_Paid].Value = (CommonObj.checknullDecimal(ItemRow["paid"])).ToString();
                    // Remaining is total minus paid minus exemption, e.g. 5000 - 2000 - 500 =
                    // 2500; a negative result is shown as it is.
                    DetailGridView.Rows[Idx].Cells[col_Remain].Value = ((CommonObj.checknullDecimal(ItemRow["AMOUNT"]) - CommonObj.checknullDecimal(ItemRow["paid"]) - CommonObj.checknullDecimal(ItemRow["exemption"]))).ToString();
                    // Both strings restart for each fee row, so receipt text from one fee never
                    // shows up in another.
                    sPaidDetail = "";
                    SPayType = "";
                    DsReceipt = new DataSet();

                    // Returns one row per receipt detail line for this fee. The BankName alias
                    // joins cheque number, bank name and detail amount with dashes. Student and
                    // department ids pass through checknullint before they go into the query.
                    SSQL = "select feeReceiptNo,FeeReceiptDate,PayType,ChequeNo + '-' + BankName+'-'+ convert(nvarchar(10),FeeReceiptDetail.FeeAmount) AS BankName from FeeReceipt ,FeeReceiptDetail  where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId ";
                    SSQL = SSQL + " and feeReceipt.sId = " + CommonObj.checknullint(TXTSID.Text) + "  and FeeReceiptDetail.feeChoiceId = " + ItemRow["feeChoiceId"].ToString() + " and feeReceipt.deptid = " + CommonObj.checknullint(txtdeptId.Text);

                    DsReceipt = DbConnectObj.GetDataSet(SSQL);

                    if (DsReceipt != null && DsReceipt.Tables.Count > 0 && DsReceipt.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow DrReceipt in DsReceipt.Tables[0].Rows)
                        {
                            // Language "1" shows the raw pay type with the bank text. Otherwise
                            // each known pay type maps to a fixed local-language caption: cash and
                            // cheque keep the bank text and the other known types drop it. For an
                            // unknown type the bank text is appended to whatever SPayType already
                            // holds, which within one fee is the text from the previous receipt.
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                SPayType = DrReceipt["PayType"].ToString() + " " + DrReceipt["BankName"].ToString();
                            }
                            else
                            {
                                if (DrReceipt["PayType"].ToString() == "Cash")
                                {
                                    SPayType = "»ë×" + DrReceipt["BankName"].ToString();
                                }
                                else if (DrReceipt["PayType"].ToString() == "Cheque")
                                {
                                    SPayType = "¿ë» " + DrReceipt["BankName"].ToString();
                                }
                                else if (DrReceipt["PayType"].ToString() == "By Bank")
                                {
                                    SPayType = "Ïëï»";
                                }
                                else if (DrReceipt["PayType"].ToString() == "By Charity")
                                {
                                    SPayType = "¿ëÓäÃä";
                                }
                                else if (DrReceipt["PayType"].ToString() == "Credit Card")
                                {
                                    SPayType = "ÅëÏäÃ »âÅô";
                                }
                                else if (DrReceipt["PayType"].ToString() == "Debit Card")
                                {
                                    SPayType = "»ëýÅäÃ »âÅô";
                                }
                                else
                                {
                                    SPayType = SPayType + " " + DrReceipt["BankName"].ToString();
                                }
                            }

                            // Each receipt adds "number-date-pay type" followed by three spaces.
                            // The date is stored as a number and turned back into a date by
                            // NumberToDate.
                            sPaidDetail = sPaidDetail + DrReceipt["feeReceiptNo"] + "-" + Brimeria.VidyalayaWinFramework.VbFunction.NumberToDate((long)CommonObj.checknullint(DrReceipt["feeReceiptDate"])) + "-" + SPayType + "   ";
                        }
                    }
                    // A fee with no receipts gets an empty paid detail, so double-clicking its row
                    // shows nothing.
                    DetailGridView.Rows[Idx].Cells[col_PaidDetail].Value = sPaidDetail;
                    Idx++;
                }

                // The totals count only rows whose choice cell is checked, and they read the grid
                // cells just written, not the data set.
                double DblTotalAmount = 0;
                double DblExemption = 0;
                double DblPaidAmount = 0;
                double DblRemainAmount = 0;
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[col_feechoice].Value) == "1" || DetailGridView.Rows[i].Cells[col_feechoice].Value.ToString().ToUpper() == "TRUE")
                    {
                        DblTotalAmount = DblTotalAmount + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[COL_total].Value);
                        DblExemption = DblExemption + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[col_exemption].Value);
                        DblPaidAmount = DblPaidAmount + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[col_Paid].Value);
                        DblRemainAmount = DblRemainAmount + CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[col_Remain].Value);
                    }
                }
                // Two rows are added: the first stays blank as a spacer, and the second holds the
                // totals and a caption. Save stops before both rows and CellEndEdit writes its
                // sums to the last one, so no other rows may be added after them.
                DetailGridView.Rows.Add();
                DetailGridView.Rows.Add();
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[COL_total].Value = DblTotalAmount;
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[col_exemption].Value = DblExemption;
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[col_Paid].Value = DblPaidAmount;
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[col_Remain].Value = DblRemainAmount;


                // The totals caption follows the language: local text for "2", English otherwise.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[col_feeName].Value = "ÃíÃÔ";
                }
                else
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[col_feeName].Value = "Total";
                }
               // The refund button appears only when at least one refund exists for this student.
               // Nothing here hides it again, so it stays visible after a reload.
               SSQL = "Select Receipt.FeeReceiptNo,Refund.FeeRefundNo,Refund.RefundDate,Refund.RefundAmount from FeeRefund Refund Inner Join FeeReceipt Receipt on Refund.FeeReceiptId=Receipt.FeeReceiptId where Refund.sid=" + CommonObj.checknullint(TXTSID.Text);
                ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    cmdRefundDetails.Visible = true;
                }
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodInfo.GetCurrentMethod()).ToString(), Ex, false);
            }
        }
        #endregion

        #region btn Apply All
        /// <summary>
        /// Copies the exemption box text into the current column of every grid row, the spacer and
        /// totals rows included, but only when that column is the total or exemption column; an
        /// empty box does nothing. If there is no current cell the call throws and the error is
        /// logged.
        /// </summary>
        private void btnApplyAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtexemption.Text == string.Empty)
                    return;

                int i = 0;
                i = DetailGridView.CurrentCell.ColumnIndex;
                for (int dr = 0; dr < DetailGridView.Rows.Count; dr++)
                {
                    if (i == COL_total || i == col_exemption)
                    {
                        DetailGridView.Rows[dr].Cells[DetailGridView.CurrentCell.ColumnIndex].Value = txtexemption.Text;
                    }
                }
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodInfo.GetCurrentMethod()).ToString(), Ex, false);
            }
        }
        #endregion

        #region Datagrid events
        /// <summary>
        /// After any cell edit, recomputes that row's remaining balance, then rebuilds the four
        /// sums in the last row from every row above it whose Choice box is checked. The spacer's
        /// empty Choice converts to false, so it adds nothing. The sums are whole numbers: checked
        /// amounts of 3000 and 1500 put 4500 in the totals row.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Uses the same formula as FillGrid: raising the amount from 5000 to 6000 with
                // 2000 paid and 500 exempt shows 3500.
                DetailGridView.Rows[e.RowIndex].Cells[col_Remain].Value = (CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[COL_total].Value) - CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[col_exemption].Value) - CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[col_Paid].Value));
                int DblTotalAmt = 0;
                for (int idx = 0; idx <= DetailGridView.Rows.Count - 2; idx++)
                {
                    if (Convert.ToBoolean(DetailGridView.Rows[idx].Cells["Choice"].Value) && DetailGridView.Rows[idx].Cells["Amount"].Value != null && Convert.ToString(DetailGridView.Rows[idx].Cells["Amount"].Value) != string.Empty)
                    {
                        DblTotalAmt = DblTotalAmt + Convert.ToInt32(DetailGridView.Rows[idx].Cells["Amount"].Value);
                    }
                }
                // Written to the last row, which FillGrid made the totals row.
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells["Amount"].Value = DblTotalAmt;

                DblTotalAmt = 0;
                for (int idx = 0; idx <= DetailGridView.Rows.Count - 2; idx++)
                {
                    if (Convert.ToBoolean(DetailGridView.Rows[idx].Cells["Choice"].Value) && DetailGridView.Rows[idx].Cells["exemption"].Value != null && Convert.ToString(DetailGridView.Rows[idx].Cells["exemption"].Value) != string.Empty)
                    {
                        DblTotalAmt = DblTotalAmt + Convert.ToInt32(DetailGridView.Rows[idx].Cells["exemption"].Value);
                    }
                }
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells["exemption"].Value = DblTotalAmt;

                DblTotalAmt = 0;
                for (int idx = 0; idx <= DetailGridView.Rows.Count - 2; idx++)
                {
                    if (Convert.ToBoolean(DetailGridView.Rows[idx].Cells["Choice"].Value) && DetailGridView.Rows[idx].Cells["paid"].Value != null && Convert.ToString(DetailGridView.Rows[idx].Cells["paid"].Value) != string.Empty)
                    {
                        DblTotalAmt = DblTotalAmt + Convert.ToInt32(DetailGridView.Rows[idx].Cells["paid"].Value);
                    }
                }
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells["paid"].Value = DblTotalAmt;

                DblTotalAmt = 0;
                for (int idx = 0; idx <= DetailGridView.Rows.Count - 2; idx++)
                {
                    if (Convert.ToBoolean(DetailGridView.Rows[idx].Cells["Choice"].Value) && DetailGridView.Rows[idx].Cells["Remain"].Value != null && Convert.ToString(DetailGridView.Rows[idx].Cells["Remain"].Value) != string.Empty)
                    {
                        DblTotalAmt = DblTotalAmt + Convert.ToInt32(DetailGridView.Rows[idx].Cells["Remain"].Value);
                    }
                }
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells["Remain"].Value = DblTotalAmt;
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodInfo.GetCurrentMethod()).ToString(), Ex, false);
            }
        }
        /// <summary>
        /// The grid reuses one editing control across cells. The digit filter is therefore always
        /// detached first and attached again only when the cell being edited is in the total or
        /// exemption column; without the removal the handler would pile up or carry over into other
        /// columns.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                if (DetailGridView.CurrentCell.ColumnIndex == COL_total || DetailGridView.CurrentCell.ColumnIndex == col_exemption)
                {
                    TextBox tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        tb.KeyPress += Column1_KeyPress;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Blocks every character that is neither a digit nor a control key such as backspace, so
        /// amounts and exemptions can only be typed as whole numbers with no sign or decimal point.
        /// </summary>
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
            catch { }
        }
        /// <summary>
        /// Runs when a cell is left and checks only total and exemption cells, comparing the edited
        /// text with the stored fee choice row rather than with other grid cells. A rejected value
        /// shows a message, cancels validation so focus stays in the cell, sets the event-manager
        /// flags and clears the editor text. A row is checked only when its column 0 id converts to
        /// a positive number.
        /// </summary>
        private void DetailGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (blnExit)
                    { return; }

                if (e.ColumnIndex == COL_total)
                {
                    // The value being typed comes from the current cell's edited formatted value,
                    // because the cell's own Value is not updated until validation passes.
                    String headerText = DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();
                    if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[0].Value) > 0)
                    {
                        SSQL = " Select exemption,paid from feeChoice  ";
                        SSQL = SSQL + " where FeeChoiceId = " + CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[0].Value) + "";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds != null && ds.Tables[0] != null)
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                // The new total must be at least the stored exemption plus paid,
                                // compared as integers: with exemption 500 and paid 2000, 2500 is
                                // accepted and 2400 is rejected.
                                if (CommonObj.checknullint(headerText) < (CommonObj.checknullint(ds.Tables[0].Rows[0]["exemption"].ToString()) + CommonObj.checknullint(ds.Tables[0].Rows[0]["paid"].ToString())))
                                {
                                    MessageBox.Show("Amount Must be Greater then paid + Exempation and > 0 !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    e.Cancel = true;
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    DetailGridView.EditingControl.Text = "";
                                }
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == col_exemption)
                {
                    String headerText = DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();
                    if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[0].Value) > 0)
                    {
                        SSQL = " Select amount,exemption,paid from feeChoice  ";
                        SSQL = SSQL + " where FeeChoiceId =" + CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[0].Value) + "";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds != null && ds.Tables[0] != null)
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                // The exemption may not exceed the stored amount minus paid. The
                                // stored amount is used even if the total cell was just edited:
                                // with amount 5000 and paid 2000, 3000 is accepted and 3001 is
                                // rejected.
                                if (CommonObj.checknullDecimal(headerText) > CommonObj.checknullDecimal(ds.Tables[0].Rows[0]["amount"].ToString()) - CommonObj.checknullDecimal(ds.Tables[0].Rows[0]["paid"].ToString()))
                                {
                                    MessageBox.Show("Exemption Must be Less then (Amount - paid) amount !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    e.Cancel = true;
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    DetailGridView.EditingControl.Text = "";
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodInfo.GetCurrentMethod()).ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Having a handler stops the grid from showing its default error dialog for bad cell
        /// values; nothing is logged.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        #endregion
        #endregion
        #region Cancel
        /// <summary>
        /// Closes without saving; Save also calls it when the user chooses to go to the receipt.
        /// </summary>
        private void cmdCancle_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Save
        /// <summary>
        /// Checks every fee row before the spacer and totals rows and stops at the first failure
        /// with a message and the event-manager cancel flags. Then, after a confirmation that
        /// defaults to No, it commits any pending cell edit, saves the remark, updates each fee
        /// choice, logs the old and new values, and reloads the grid.
        /// </summary>
        private void cmdSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < DetailGridView.Rows.Count - 2; i++)
                {
                    // The exemption must not exceed the total; e.g. a total of 5000 with an
                    // exemption of 6000 stops here.
                    if ((CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[col_exemption].Value)) > CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[COL_total].Value))
                    {
                        MessageBox.Show("Exempted Amount is Greater Than The Total Amount !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    // The exemption must also fit within total minus paid: total 5000, paid 2000
                    // and exemption 3500 fails, because 3500 > 3000.
                    if ((CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[col_exemption].Value)) > (CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[COL_total].Value) - CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[col_Paid].Value)))
                    {
                        MessageBox.Show("Exempted Amount is Greater Than The Remain Amount !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if ((CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[COL_total].Value) < CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[col_Paid].Value)))
                    {
                        MessageBox.Show("Paid Amount is Grater Then Total Amount !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    // A fee that already has a payment cannot be unchecked; the choice cell may
                    // hold 0, false or the string form of a bool.
                    if ((CommonObj.checknullstring(DetailGridView.Rows[i].Cells[col_feechoice].Value) == "0" || CommonObj.checknullstring(DetailGridView.Rows[i].Cells[col_feechoice].Value.ToString()).ToUpper() == "FALSE") && CommonObj.checknullint(DetailGridView.Rows[i].Cells[col_Paid].Value) > 0)
                    {
                        MessageBox.Show("Fee Paid Can Not Make Optional !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }
                if (MessageBox.Show("Do You Want To Save the FeeDetails ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    string OldData = "";
                    try
                    {
                        // Pushes a cell still in edit mode into its Value so the update reads what
                        // the user typed; a failed commit is ignored and the save continues.
                        DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                    catch { }
                    // The remark is written first, separately from the fee rows; SetQuote is
                    // applied to its text before it goes into the statement.
                    SSQL = "Update Student Set Remark2= '" + CommonObj.SetQuote(CommonObj.checknullstring(txtRemarks.Text)) + "' where Sid =" + CommonObj.checknullint(TXTSID.Text) + "";
                    DbConnectObj.GetDataSet(SSQL);
                    for (int i = 0; i < DetailGridView.Rows.Count - 2; i++)
                    {
                        // Reads the current stored row to put the old amount and exemption into
                        // the audit text; a fee choice that no longer exists is skipped and not
                        // updated.
                        SSQL = "select choice, FeeChoiceId,AMOUNT,EXEMPTION,PAID,UpdatedDateTime from feeChoice where FeeChoiceId = " + DetailGridView.Rows[i].Cells[col_FEECHOICEID].Value.ToString();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            OldData = "";
                            OldData = OldData + "SId=" + TXTSID.Text + "-FeeChoiceId=" + CommonObj.checknullstring(ds.Tables[0].Rows[0]["FeeChoiceId"]) + "-O-Amo=" + CommonObj.checknullstring(ds.Tables[0].Rows[0]["AMOUNT"]) + "-O-EXEM=" + CommonObj.checknullstring(ds.Tables[0].Rows[0]["EXEMPTION"]) +
                                   "-N-Amo=" + DetailGridView.Rows[i].Cells[COL_total].Value.ToString() + "-N-Exem=" + DetailGridView.Rows[i].Cells[col_exemption].Value.ToString() + "-UserId=" + AppGlobel.Cache["UserCode"].ToString() + "-EditDate=" + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(DateTime.Now.ToString());
                            SSQL = "Update feeChoice set ";
                            // Every update stamps today's date in yyyy-MM-dd form.
                            SSQL = SSQL + " UpdatedDateTime='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "', ";
                            // A checked fee writes choice 1 with the grid's amount and exemption;
                            // an unchecked fee only sets choice 0 and leaves the stored amount and
                            // exemption as they are.
                            if ((CommonObj.checknullstring(DetailGridView.Rows[i].Cells[col_feechoice].Value) == "1" || DetailGridView.Rows[i].Cells[col_feechoice].Value.ToString().ToUpper() == "TRUE"))
                            {
                                SSQL = SSQL + " choice = 1 , " + " AMOUNT =  '" + DetailGridView.Rows[i].Cells[COL_total].Value.ToString().Replace("'", "''") + "', " + " exemption= '" + DetailGridView.Rows[i].Cells[col_exemption].Value.ToString().Replace("'", "''") + "'";
                                // EditDate and EditUser are stamped only when a positive exemption
                                // is saved.
                                if (CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[col_exemption].Value) > 0)
                                {
                                    SSQL = SSQL + ", EditDate = '" + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(DateTime.Now.ToString()) + "' , EditUser = " + AppGlobel.Cache["UserCode"].ToString() + "";
                                }
                            }
                            else
                            {
                                SSQL = SSQL + " choice = 0";
                            }
                            SSQL = SSQL + " where FeeChoiceId = " + DetailGridView.Rows[i].Cells[col_FEECHOICEID].Value.ToString() + "";
                            DbConnectObj.GetDataSet(SSQL);
                            // The audit entry holds the old/new summary followed by the exact
                            // update statement that ran.
                            OldData = OldData + "\n" + SSQL + "\n";
                            ModMainObj.CreateUserLog("FeeChoice", CommonObj.checknullstring(OldData), "Update-ShowFeeDetail", "ShowFeeDetail");
                        }
                    }

                    // Reloads from the database so the grid shows the stored values and recomputed
                    // totals; answering Yes to the prompt that follows closes the form.
                    FillGrid();
                    if (MessageBox.Show("Go To Receipt ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.cmdCancle_Click(null, null);
                    }
                }
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodInfo.GetCurrentMethod()).ToString(), Ex, false);
            }
        }
        #endregion
        /// <summary>
        /// Double-clicking any cell of a row whose paid detail is not empty shows that full text in
        /// a message box. A header double-click gives row index -1, which throws and is swallowed.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[col_PaidDetail].Value) != "")
                {
                    MessageBox.Show(DetailGridView.Rows[e.RowIndex].Cells[col_PaidDetail].Value.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch { }
        }
        /// <summary>
        /// Lists every refund for the student as one line of receipt number, amount and date,
        /// running the same query FillGrid used to decide whether to show the button. If the query
        /// returns nothing, the message box is empty.
        /// </summary>
        private void cmdRefundDetails_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SSQL = "Select Receipt.FeeReceiptNo,Refund.FeeRefundNo,Refund.RefundDate,Refund.RefundAmount from FeeRefund Refund Inner Join FeeReceipt Receipt on Refund.FeeReceiptId=Receipt.FeeReceiptId where Refund.sid=" + CommonObj.checknullint(TXTSID.Text);
                ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                string strRefundDetails = "";
                if (CommonObj.Checknullds(ds))
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        strRefundDetails = strRefundDetails + "ReceiptNo:" + CommonObj.checknullstring(item["FeeReceiptNo"]) + ", Amount:" + CommonObj.checknullstring(item["RefundAmount"]) + ", Date:" + Brimeria.VidyalayaWinFramework.VbFunction.NumberToDate((long)CommonObj.checknullint(item["RefundDate"])) +System.Environment.NewLine;
                    }
                }
                Cursor.Current = Cursors.Default;
                MessageBox.Show(strRefundDetails, "Refund Details", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodInfo.GetCurrentMethod()).ToString(), Ex, false);
            }
        }
        #region    EventManager

        /// <summary>
        /// Sets the cancel, handled and skip flags whether or not an exception occurs, so the event
        /// manager's validate step never goes ahead on this form.
        /// </summary>
        public void EventMng_Validate()
        { //Validating is not allow
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        /// <summary>
        /// Exports the grid, spacer and totals rows included, to Excel through ModMain, titled with
        /// the MDI parent's current label plus " Report". The cast needs the parent to be MDIMain;
        /// if it is not, the error is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            //Printout option
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodInfo.GetCurrentMethod()).ToString(), Ex, true);
            }
        }
        /// <summary>
        /// blnExit must be set before Close so the cell validation handler skips its checks while
        /// the form closes.
        /// </summary>
        public void EventMng_ExitForm()
        {
            //Exit from this form	       
            blnExit = true;
            this.Close();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container when managed resources are being released, then lets the
        /// base form finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponents

        /// <summary>
        /// Creates and places the controls and wires every event handler used above. Tag "3" marks
        /// the controls that Form_KeyPress and Form_KeyDown leave out of key remapping; the refund
        /// button starts hidden until FillGrid finds refunds.
        /// </summary>
        void InitializeComponent()
        {
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.cmdCancle = new System.Windows.Forms.Button();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lblOpenFrom = new System.Windows.Forms.Label();
            this.txtdeptId = new System.Windows.Forms.TextBox();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblExemption = new System.Windows.Forms.Label();
            this.txtexemption = new System.Windows.Forms.TextBox();
            this.txtStandard = new System.Windows.Forms.TextBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.txtrollno = new System.Windows.Forms.TextBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblFeecardNo = new System.Windows.Forms.Label();
            this.txtfeeCard = new System.Windows.Forms.TextBox();
            this.btnApplyAll = new System.Windows.Forms.Button();
            this.cmdRefundDetails = new System.Windows.Forms.Button();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 133);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(895, 375);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(15, 12);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(865, 353);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView1_CellValidating);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.CellDoubleClick += DetailGridView_CellDoubleClick;
            // 
            // cmdCancle
            // 
            this.cmdCancle.Location = new System.Drawing.Point(567, 83);
            this.cmdCancle.Name = "cmdCancle";
            this.cmdCancle.Size = new System.Drawing.Size(95, 23);
            this.cmdCancle.TabIndex = 21;
            this.cmdCancle.Tag = "3";
            this.cmdCancle.Text = "Cancel";
            this.cmdCancle.UseVisualStyleBackColor = true;
            this.cmdCancle.Click += new System.EventHandler(this.cmdCancle_Click);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdRefundDetails);
            this.HeadingPanel.Controls.Add(this.lblOpenFrom);
            this.HeadingPanel.Controls.Add(this.txtdeptId);
            this.HeadingPanel.Controls.Add(this.TXTSID);
            this.HeadingPanel.Controls.Add(this.cmdSave);
            this.HeadingPanel.Controls.Add(this.lblRemark);
            this.HeadingPanel.Controls.Add(this.txtRemarks);
            this.HeadingPanel.Controls.Add(this.lblExemption);
            this.HeadingPanel.Controls.Add(this.txtexemption);
            this.HeadingPanel.Controls.Add(this.txtStandard);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.txtrollno);
            this.HeadingPanel.Controls.Add(this.lblRollNo);
            this.HeadingPanel.Controls.Add(this.txtName);
            this.HeadingPanel.Controls.Add(this.lblName);
            this.HeadingPanel.Controls.Add(this.lblFeecardNo);
            this.HeadingPanel.Controls.Add(this.txtfeeCard);
            this.HeadingPanel.Controls.Add(this.btnApplyAll);
            this.HeadingPanel.Controls.Add(this.cmdCancle);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(895, 123);
            this.HeadingPanel.TabIndex = 0;
            this.HeadingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // lblOpenFrom
            // 
            this.lblOpenFrom.AutoSize = true;
            this.lblOpenFrom.Location = new System.Drawing.Point(469, 6);
            this.lblOpenFrom.Name = "lblOpenFrom";
            this.lblOpenFrom.Size = new System.Drawing.Size(16, 13);
            this.lblOpenFrom.TabIndex = 77;
            this.lblOpenFrom.Tag = "3";
            this.lblOpenFrom.Text = "...";
            // 
            // txtdeptId
            // 
            this.txtdeptId.Enabled = false;
            this.txtdeptId.Location = new System.Drawing.Point(663, 55);
            this.txtdeptId.Name = "txtdeptId";
            this.txtdeptId.Size = new System.Drawing.Size(100, 20);
            this.txtdeptId.TabIndex = 76;
            this.txtdeptId.Visible = false;
            // 
            // TXTSID
            // 
            this.TXTSID.Enabled = false;
            this.TXTSID.Location = new System.Drawing.Point(557, 57);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(100, 20);
            this.TXTSID.TabIndex = 75;
            this.TXTSID.Visible = false;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(456, 83);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(95, 23);
            this.cmdSave.TabIndex = 74;
            this.cmdSave.Tag = "3";
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(-8, 88);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(100, 18);
            this.lblRemark.TabIndex = 73;
            this.lblRemark.Text = "Remark :";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(100, 85);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(350, 20);
            this.txtRemarks.TabIndex = 72;
            this.txtRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            // 
            // lblExemption
            // 
            this.lblExemption.Location = new System.Drawing.Point(245, 58);
            this.lblExemption.Name = "lblExemption";
            this.lblExemption.Size = new System.Drawing.Size(100, 18);
            this.lblExemption.TabIndex = 71;
            this.lblExemption.Tag = "3";
            this.lblExemption.Text = "Exemption :";
            this.lblExemption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtexemption
            // 
            this.txtexemption.Location = new System.Drawing.Point(350, 56);
            this.txtexemption.Name = "txtexemption";
            this.txtexemption.Size = new System.Drawing.Size(102, 20);
            this.txtexemption.TabIndex = 70;
            this.txtexemption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            // 
            // txtStandard
            // 
            this.txtStandard.Enabled = false;
            this.txtStandard.Location = new System.Drawing.Point(100, 29);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(102, 20);
            this.txtStandard.TabIndex = 69;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(-8, 32);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(100, 18);
            this.lblStandard.TabIndex = 68;
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtrollno
            // 
            this.txtrollno.Enabled = false;
            this.txtrollno.Location = new System.Drawing.Point(350, 29);
            this.txtrollno.Name = "txtrollno";
            this.txtrollno.Size = new System.Drawing.Size(102, 20);
            this.txtrollno.TabIndex = 67;
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(245, 32);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(100, 18);
            this.lblRollNo.TabIndex = 66;
            this.lblRollNo.Text = "Roll No :";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(100, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(352, 20);
            this.txtName.TabIndex = 65;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(-8, 6);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 18);
            this.lblName.TabIndex = 64;
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFeecardNo
            // 
            this.lblFeecardNo.Location = new System.Drawing.Point(-8, 62);
            this.lblFeecardNo.Name = "lblFeecardNo";
            this.lblFeecardNo.Size = new System.Drawing.Size(100, 18);
            this.lblFeecardNo.TabIndex = 26;
            this.lblFeecardNo.Text = "FeeCardNo :";
            this.lblFeecardNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtfeeCard
            // 
            this.txtfeeCard.Enabled = false;
            this.txtfeeCard.Location = new System.Drawing.Point(100, 59);
            this.txtfeeCard.Name = "txtfeeCard";
            this.txtfeeCard.Size = new System.Drawing.Size(100, 20);
            this.txtfeeCard.TabIndex = 25;
            // 
            // btnApplyAll
            // 
            this.btnApplyAll.Location = new System.Drawing.Point(456, 55);
            this.btnApplyAll.Name = "btnApplyAll";
            this.btnApplyAll.Size = new System.Drawing.Size(95, 23);
            this.btnApplyAll.TabIndex = 24;
            this.btnApplyAll.Tag = "3";
            this.btnApplyAll.Text = "Apply All";
            this.btnApplyAll.UseVisualStyleBackColor = true;
            this.btnApplyAll.Click += new System.EventHandler(this.btnApplyAll_Click);
            // 
            // cmdRefundDetails
            // 
            this.cmdRefundDetails.Location = new System.Drawing.Point(668, 83);
            this.cmdRefundDetails.Name = "cmdRefundDetails";
            this.cmdRefundDetails.Size = new System.Drawing.Size(134, 23);
            this.cmdRefundDetails.TabIndex = 79;
            this.cmdRefundDetails.Tag = "3";
            this.cmdRefundDetails.Text = "Refund Details";
            this.cmdRefundDetails.UseVisualStyleBackColor = true;
            this.cmdRefundDetails.Visible = false;
            this.cmdRefundDetails.Click += new EventHandler(this.cmdRefundDetails_Click);
            // 
            // ShowFeeDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 511);
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowFeeDetail";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ShowFeeDetail_Activated);
            this.Load += new System.EventHandler(this.ShowFeeDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }

}
