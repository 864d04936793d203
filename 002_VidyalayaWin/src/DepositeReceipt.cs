using System;
using System.Data;
using System.Configuration;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Collections.Generic;
using Brimeria.VidyalayaWinFramework;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace VidyalayaWin
{
    public partial class DepositeReceipt : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find
    {
        /// <summary>
        /// Set to "DepositeFeeReceipt" in PageLoadEvent and passed to the event manager as its main
        /// table, so the generic add, edit and save code works on that table.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Message passed to every clsDataManager binding in PageLoadEvent; the same text is reused
        /// for each column rather than one message per field.
        /// </summary>
        private string sErrorText = string.Empty;
        /// <summary>
        /// Second-language counterpart of sErrorText, passed as the last argument of each binding
        /// next to the English message.
        /// </summary>
        private string sErrorTextGuj = string.Empty;

        /// <summary>
        /// Copied into EventMng.mvarMenuName inside PageLoadEvent, so a caller must assign it
        /// before the Load event fires for the value to reach the event manager.
        /// </summary>
        public string mvarMenuName = string.Empty;

        string ExistingBusRoot = string.Empty;

        /// <summary>
        /// Read only in EventMng_AfterSave, where the quick-entry step that simulates toolbar
        /// clicks runs only while this string is empty.
        /// </summary>
        string AccessFrom = string.Empty;

        /// <summary>
        /// Shared query buffer that several methods overwrite before each use; no method relies on
        /// a value left behind by another.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// One clsDataManager per control-to-column pair, filled in PageLoadEvent and handed to
        /// MDIMain.passList, which gives the shared event manager the mapping between form controls
        /// and DepositeFeeReceipt columns.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// This form's event manager; it is inserted into AppGlobel.Cache under "EventMng" both on
        /// Load and on every Activated, so the cached manager is this form's instance whenever the
        /// form becomes active.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper         AuditHelperObj      = new AuditHelper();

        /// <summary>
        /// Values match ReportNo rows of ReportMaster with reportGroup 1200, which RefreshCombo
        /// loads into cmbSelectReport; btnOk_Click switches on the selected ReportNo to pick the
        /// filter and title for each report.
        /// </summary>
        enum enuDepositeReportName
        {
            enuDepositeRegisterCollection = 1201,
            enuDepositeRefund = 1202,
        }
       
        /// <summary>
        /// Column positions of DetailGridView in the order ArrangeDetailGrid adds them: 0 hidden
        /// fee choice id, 1 fee name, 2 choice check box, 3 total, 4 exemption, 5 paid, 6 paid
        /// detail, 7 remain, 8 the unnamed last column. Changing the column order there shifts
        /// these indices.
        /// </summary>
        const int col_FEECHOICEID = 0;
        const int col_feeName = 1;
        const int col_feechoice = 2;
        const int COL_total = 3;
        const int col_exemption = 4;
        const int col_Paid = 5;
        const int col_PaidDetail = 6;
        const int col_Remain = 7;
        const int COL_MODIFYDELETE = 8;
        /// <summary>
        /// Remembers whether panel1 with the fee detail grid is showing; btnShowfeedetail_Click
        /// flips it on each press, starting from false (hidden).
        /// </summary>
        bool flg;
        /// <summary>
        /// Only builds the designer controls; all data binding, combo filling and caption changes
        /// wait for the Load event.
        /// </summary>
        public DepositeReceipt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Recomputes panel and grid geometry from the current form size each time the form is
        /// activated. For a form 1000 wide and 700 high: MainPanel becomes 500 wide, Left = (500 +
        /// 100) - 250 = 350, height 650; FindPanel becomes 950 wide, Left = 500 - 475 - 5 = 20.
        /// CenterMainFrame may then move MainPanel again.
        /// </summary>
        private void DepositeReceipt_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                MainPanel.Top = 35;
                MainPanel.Width = (CommonObj.checknullint(this.Width.ToString())) - 500;
                MainPanel.Left = (this.Width / 2 + 100) - (MainPanel.Width / 2);
                MainPanel.Height = (this.Height) - 50;
                // MainPanel is shown and FindPanel hidden on every activation, so the form reopens
                // on the entry view whichever panel was showing before it lost focus.
                MainPanel.Visible = true;

                FindPanel.Top = 25;
                FindPanel.Width = (CommonObj.checknullint(this.Width.ToString())) - 50;
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2) - 5;
                FindPanel.Height = (this.Height) - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);

                FindGridView.Left = 25;

                FindGridView.Width = FindPanel.Width - 50;
                // The search grid stretches from its top down to 10 pixels above the OK button, so
                // the OK and Cancel buttons at the bottom of FindPanel stay visible.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;

                // Both grids are rebuilt here; each arrange method clears its columns first, so
                // repeated activation does not duplicate columns but does discard any column width
                // the user changed.
                ArrangeFindGrid();
                ArrangeDetailGrid();
                // Re-registers this form's manager so that switching between MDI children leaves
                // the cached "EventMng" pointing at the active form.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Load only forwards to PageLoadEvent, which is public so the same setup can be started
        /// from outside the event as well.
        /// </summary>
        private void DepositeReceipt_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Prepares the form for the event manager: puts the form in blank mode with the dirty flag
        /// cleared, names the key column and the first and last input controls, binds the receipt
        /// columns, fills the combos and applies the Syspara options. Any exception is logged and
        /// the form stays partly set up.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DC1 = new clsDataManager();

                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;

                // Department, organisation and language handling of the generic manager are
                // switched off; the department here is chosen through cmbORG and the language
                // comes from the cache.
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = false;

                mvarMainTable = "DepositeFeeReceipt";

                // Parsing the cached LngId to short throws if the cache entry is missing or not
                // numeric; the catch below logs it and the rest of the setup is skipped.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                // First and last control names tell the manager where data entry starts and ends,
                // and TableRowIDField names ReceiptId as the key used to locate the current row.
                EventMng.DataControls.LastControlName = "txtFeeDiscount";
                EventMng.DataControls.FirstControlName = "cmbORG";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "ReceiptId";
                EventMng.DataControls.MainTable = mvarMainTable;

                DC1.TableRowIDField = "ReceiptId";     
                DC1 = new clsDataManager();

                // ReceiptId and SID are bound to hidden text boxes so the row key and the student
                // id travel through load and save without being shown to the user.
                DC1.Add(txtReceiptId, "ReceiptId", "", false, "", true, "", "");
                DCObj.Add(DC1);

                DC1 = new clsDataManager();
                DC1.Add(TXTSID, "SID", "", false, "", true, "", "");
                DCObj.Add(DC1);


                sErrorText = "* Code is not used in software so enter any value";
                sErrorTextGuj = "»âëÅ Ìï.Ìâë ÖâëPÃÕëÓÑâï éÍÒâë½ »Òâëô ÌÉä ÈëÉä »âëåÍÇ i»ÑÈ Ìâ¼âë.";

                DC1 = new clsDataManager();
                // ReceiptNo, ReceiptDate and ReceiptAmount are the only bindings whose fourth
                // argument is true; all other bindings pass false there.
                DC1.Add(txtReceiptno, "ReceiptNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DC1);

                DC1 = new clsDataManager();
                DC1.Add(txtReceiptDate, "ReceiptDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DC1);

                DC1 = new clsDataManager();
                DC1.Add(txtReceiptAmount, "ReceiptAmount", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DC1);

                DC1 = new clsDataManager();
                // Pay type and bank name are stored as their description text, because
                // RefreshCombo uses cDesc as both value and display member for these two combos.
                DC1.Add(cmbPaymentType, "payType", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DC1);

                DC1 = new clsDataManager();
                DC1.Add(cmbBankName, "BankName", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DC1);

                DC1 = new clsDataManager();
                DC1.Add(txtChequeNo, "chequeNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DC1);

                DC1 = new clsDataManager();
                DC1.Add(txtChqDate, "ChqDate", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DC1);

                DC1 = new clsDataManager();
                DC1.Add(txtChqCity, "ChqCity", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DC1);

                DC1 = new clsDataManager();
                DC1.Add(txtCancelRemark, "cancelRemark", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DC1);

                DC1 = new clsDataManager();
                DC1.Add(txtAmountInWord, "amountInWord", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DC1);

                // The manager switches between these two panels by name when moving between entry
                // mode and find mode.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                // Lets the form see key presses before the focused control does, which the shared
                // keyboard handling relies on.
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);
                setLableCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain MdiObj = new MDIMain();
                // A fresh MDIMain instance receives the binding list; passList is what makes DCObj
                // visible to the toolbar logic.
                MdiObj.passList(DCObj);
                // Combos are filled after the bindings exist, so selection-change handlers fired
                // while loading find the form already wired.
                RefreshCombo();

                TXTORGID.Visible = false;
                DataSet dsFeePara = new DataSet();
                // Only the first Syspara row is read. FeeBankinEng equal to "1" resets the bank
                // caption and sets the bank combo's Tag to 3, the tag value many designer controls
                // carry; FeeDiscount equal to "1" shows the discount box and the net amount label.
                dsFeePara = DbConnectObj.GetDataSet("Select FeeBankinEng,FeeDiscount from Syspara");
                if(dsFeePara.Tables[0].Rows.Count > 0)
                {
                    if (VbFunction.CheckNull(dsFeePara.Tables[0].Rows[0]["FeeBankinEng"], true, "").ToString() == "1")
                    {
                        lblBank.Text = "Bank :";
                        cmbBankName.Tag = 3;
                    }

                    if (VbFunction.CheckNull(dsFeePara.Tables[0].Rows[0]["FeeDiscount"], true, "").ToString() == "1")
                    {
                        lblFeeDiscount.Visible = true;
                        txtFeeDiscount.Visible = true;
                        lblNetAmount.Visible = true;
                    }
                }

                dsFeePara = new DataSet();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When the cached LngId is "2", replaces label and button captions with second-language
        /// text; any other language keeps the designer captions. Captions not listed here keep
        /// their designer text in both cases.
        /// </summary>
        private void setLableCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2") // For Gujarati From 
                {
                    lblReceiptNo.Text = "ÓÖäÊ Ìï.";
                    lblReceiptDate.Text = "ÈâÓä¼";
                    lblGrNo.Text = "»âÅô Ìï.";
                    LBLtOTALAMOUNT.Text = "»çÔ Ó»Ñ";
                    lblBank.Text = "Ïëï»";
                    lblChqDate.Text = "¿ë» ÈâÓä¼";
                    lblChqCity.Text = "¿ë» ÖäÃä";
                    lblQReceiptNo.Text = "ÓÖäÊ Ìï.";
                    lblqReceiptDate.Text = "ÈâÓä¼";
                    lblQstandard.Text = "ËíÓÇ";
                    lblQdivision.Text = "Õ½ô";
                    lblQRollNo.Text = "ÚâÁÓä Ìï.";
                    lblQGrno.Text = "‘.áâÓ.Ìï.";
                    lblPaymentType.Text = "¿ç.Íý»âÓ";
                    lblSearch.Text = "×íË";
                    btnsearch.Text = "×íË";
                    CancelSearchButton.Text ="»ënÖÔ";
                    OkSearchButton.Text = "áí»ë";
                    lblFeeDiscount.Text = "Îä ÑâÎä ð";
                    lblRefundDate.Text = "ÓäÎnÅ ÈâÓä¼ ð";
                    btnRefund.Text = "ÓäÎnÅ ÅäÍíÂäÃ";
                    lblStandard.Text = "ËíÓÇ ð";
                    lblRollNo.Text = "ÓíÔ Ìï. ð";
                    lblReceiptDate.Text = "ÈâÓä¼ ð";
                    lblName.Text = "ÌâÑ ð";
                    btnOk.Text = "áí.»ë.";
                    lblDate.Text = " ÈâÓä¼ ";
                    lblCancelRemark.Text = " »ënÖÔ ÌíïË";
                    lblCardNo.Text = "»âÅû Ìï. ";
                    GRBreport.Text = "ÓäÍíÃû ";
                    lblRefundd.Text = "ÈâÓä¼ ";
                    lbl1To.Text = "Éä";
                    lblTwo.Text = "Éä";
                    lblThree.Text = "Éä";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// Fills cmbSelectReport, cmbDepartment, cmbORG, cmbQOrg, cmbBankName, cmbFee and
        /// cmbPaymentType from the database through LoadDropDownListValuesWithQuery, filtering by
        /// the cached language id where the table has one.
        /// </summary>
        private void RefreshCombo()
        {
            try
            {
                DataSet ds = new DataSet();

                // Only reports in group 1200 flagged reportSelect = 1 are offered, in reportOrder;
                // their ReportNo values are the ones enuDepositeReportName lists.
                SSQL = "SELECT ReportNo,reportName from ReportMaster " +
                       " where reportGroup = 1200 and reportSelect = 1" +
                       " Order by reportOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSelectReport, SSQL, "ReportNo", "reportName", "", 0, "", false);

                // Department captions are built as name, a dash and code, so a department named
                // Primary with code P shows as "Primary-P".
                SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid" +
                       " from Department,Organization " +
                       " where Department.orgid = Organization.OrgId " +
                       "  and organization.lngid = " + AppGlobel.Cache["LngId"].ToString() + 
                       " ORDER BY DeptOrder,DEPTNAMEENG ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbDepartment, SSQL, "Deptid", "DeptNameEng", "", 0, "", false);

                // Users named ADMIN or SUPERADMIN, compared case-insensitively, see every
                // department for the current language; any other user sees only departments mapped
                // to their UserCode in UserMapping, with DISTINCT removing duplicate mappings.
                if (AppGlobel.Cache["UserName"].ToString().ToUpper() == "ADMIN" || AppGlobel.Cache["UserName"].ToString().ToUpper() == "SUPERADMIN")
                {
                    SSQL = "select deptCode ,deptId" +
                    " from department ,organization " +
                    " where department.OrgId = organization.orgId " +
                    " and LngId = " + AppGlobel.Cache["LngId"].ToString();
                }
                else
                {
                    SSQL = "select distinct d.deptCode as deptCode,d.deptId as DeptId  from DEPARTMENT d,UserMapping u, Organization o " +
                            "where u.deptid=d.deptid  and d.orgId = o.orgId AND u.UserId=" + AppGlobel.Cache["UserCode"].ToString() + " and o.LngId = " + AppGlobel.Cache["LngId"].ToString();

                }
                // The entry and search department combos are filled from the same query, so a user
                // can search only departments they can also enter receipts for.
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbORG, SSQL, "deptId", "deptCode", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbQOrg, SSQL, "deptId", "deptCode", "", 0, "", false);
               
                SSQL = "Select id,cdesc from mstBank " +
                  " where Lngid = " + AppGlobel.Cache["LngId"].ToString() + "  order by cdesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbBankName, SSQL, "cDesc", "cDesc", "", 0, "", false);
                

                SSQL = "Select id,cdesc from mstFee " +
                  " where Lngid = " + AppGlobel.Cache["LngId"].ToString() + "  order by CodeNo";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbFee, SSQL, "Id", "cDesc", "", 0, "", false);

                // Ordered by Id because the enable rules in cmbPaymentType_SelectedIndexChanged
                // and the cheque check in EventMng_Validate test fixed positions (0, 1, 2, 4, 5,
                // 6) in this list.
                SSQL = "Select id,cdesc from mstPayType order by Id";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbPaymentType, SSQL, "cDesc", "cDesc", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills the entry panel from the receipt with ReceiptId equal to nValue joined to its
        /// student; if no row comes back the form is left unchanged. Any exception is swallowed, so
        /// fields after the failing step keep their previous values.
        /// </summary>
        public void DisplayData(long nValue)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = DbConnectObj.GetDataSet("Select * From DepositeFeeReceipt D Inner Join Student S On S.Sid = D.Sid AND D.ReceiptId=" + nValue);
                if (CommonObj.Checknullds(ds)==true)
                {
                    // Selects the receipt's department by stepping SelectedIndex through the list
                    // and comparing SelectedValue with DeptId; a miss resets to index 0 before the
                    // next step, so when nothing matches the combo ends on index 0. Each step
                    // fires CBOORG_SelectedIndexChanged, which clears the receipt fields, so this
                    // loop has to run before they are filled below.
                    for (int i = 0; i < cmbORG.Items.Count; i++)
                    {
                        cmbORG.SelectedIndex = i;
                        if (CommonObj.checknullstring(cmbORG.SelectedValue) == CommonObj.checknullstring(ds.Tables[0].Rows[0]["DeptId"].ToString()))
                        {
                            break;
                        }
                        cmbORG.SelectedIndex = 0;
                    } 

                    TXTSID.Text = (VbFunction.CheckNull(ds.Tables[0].Rows[0]["Sid"], true, "")).ToString();
                    // Written after the department loop on purpose: if automatic receipt numbering
                    // is on, the cmbORG handler has already put a new number here, and this
                    // overwrites it with the stored one.
                    txtReceiptno.Text = (VbFunction.CheckNull(ds.Tables[0].Rows[0]["ReceiptNo"], true, "")).ToString();
                    // ReceiptDate is stored as a number and turned back into display text with
                    // NumberToDate before it goes into the masked box.
                    txtReceiptDate.Text = VbFunction.NumberToDate(Convert.ToInt64((VbFunction.CheckNull(ds.Tables[0].Rows[0]["ReceiptDate"], true, "")).ToString())).ToString();
                    txtGrNo.Text = (VbFunction.CheckNull(ds.Tables[0].Rows[0]["FeeCardNo"], true, "")).ToString();
                    txtReceiptAmount.Text = (VbFunction.CheckNull(ds.Tables[0].Rows[0]["ReceiptAmount"], true, "")).ToString();
                    // txtAmount mirrors the stored amount so that the entry box and the read-only
                    // amount agree when viewing a receipt.
                    txtAmount.Text = (VbFunction.CheckNull(ds.Tables[0].Rows[0]["ReceiptAmount"], true, "")).ToString();
                    txtFeeDiscount.Text = (VbFunction.CheckNull(ds.Tables[0].Rows[0]["FeeDiscountAmt"], true, "")).ToString();
                    // Same select-by-stepping pattern as the department loop; each step fires
                    // cmbPaymentType_SelectedIndexChanged, so the cheque and bank fields end up
                    // enabled according to the stored pay type.
                    for (int i = 0; i < cmbPaymentType.Items.Count; i++)
                    {
                        cmbPaymentType.SelectedIndex = i;
                        if (CommonObj.checknullstring(cmbPaymentType.SelectedValue) == CommonObj.checknullstring(ds.Tables[0].Rows[0]["PayType"].ToString()))
                        {
                            break;
                        }
                        cmbPaymentType.SelectedIndex = 0;
                    }
                    for (int i = 0; i < cmbBankName.Items.Count; i++)
                    {
                        cmbBankName.SelectedIndex = i;
                        if (CommonObj.checknullstring(cmbBankName.SelectedValue) == CommonObj.checknullstring(ds.Tables[0].Rows[0]["BankName"].ToString()))
                        {
                            break;
                        }
                        cmbBankName.SelectedIndex = 0;
                    }
                    txtChequeNo.Text = (VbFunction.CheckNull(ds.Tables[0].Rows[0]["ChequeNo"], true, "")).ToString();
                    // ChqDate is copied as stored, without the NumberToDate conversion applied to
                    // ReceiptDate.
                    txtChqDate.Text = (VbFunction.CheckNull(ds.Tables[0].Rows[0]["ChqDate"], true, "")).ToString();
                    txtChqCity.Text = (VbFunction.CheckNull(ds.Tables[0].Rows[0]["ChqCity"], true, "")).ToString();

                    // A receipt counts as refunded only when both IsRefund and RefundDate are
                    // non-null and RefundDate is not 0. A refunded receipt locks the refund button
                    // and the refund date field.
                    if (ds.Tables[0].Rows[0]["IsRefund"].ToString() != "" && ds.Tables[0].Rows[0]["RefundDate"].ToString() != "" && ds.Tables[0].Rows[0]["RefundDate"].ToString() != "0")
                    {
                        // Red refund message marks the receipt as refunded; the refund date shown
                        // comes from the stored number.
                        lblRefundMsg.Visible = true;
                        lblRefundMsg.ForeColor = Color.Red;
                        txtRefundDate.Text = VbFunction.NumberToDate(Convert.ToInt64(ds.Tables[0].Rows[0]["RefundDate"].ToString()));
                        btnRefund.Enabled = false;
                        txtRefundDate.Enabled = false;
                    }
                    else
                    {
                        // A receipt that is not refunded re-enables the refund controls, so
                        // viewing it after a refunded one does not leave them locked.
                        lblRefundMsg.Visible = false;
                        txtRefundDate.Enabled = true;
                        btnRefund.Enabled = true;
                    }
                }
            }
            catch
            {
            }
        }

        #region Implementation of EventAddNew

        /// <summary>
        /// Called by the manager before a new record starts; while the year-change lock is set it
        /// warns and stops the add. The same three flags, Cancel, Handled and Skip, are set to true
        /// on every rejection in this form.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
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
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        #region Implementation of EventMng_AfterAddNew

        /// <summary>
        /// Prepares a blank receipt: fills default dates, makes the amount box the only amount
        /// entry, and enables fields according to the ModMain settings and the current pay type.
        /// Reads back the registry values EventMng_Save wrote for the previous receipt.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                // Today's date in dd/MM/yyyy fits the 00/00/0000 mask of the receipt date box; the
                // setting check below may replace it.
                txtReceiptDate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");

                // The saved amount is not typed directly; txtAmount_Validated copies the entry
                // from txtAmount into this disabled box.
                txtReceiptAmount.Enabled = false;
                txtname.Enabled = false;
                txtstandard.Enabled = false;
                txtrollno.Enabled = false;

                // With the system date setting at 1, both dates are today; otherwise both take the
                // last receipt date saved under "txtReceiptDate", which EventMng_Save writes only
                // when this setting is 0.
                if (ModMain.gVarSystemRecieptDate == 1) //Receipt Date 
                {
                    txtReceiptDate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                    txtRefundDate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                }
                else
                {
                    txtReceiptDate.Text = Convert.ToString(Common.GetSettingFromRegistry(Application.ProductName, "txtReceiptDate", ""));
                    txtRefundDate.Text = Convert.ToString(Common.GetSettingFromRegistry(Application.ProductName, "txtReceiptDate", ""));
                }

                // Pay type index 0 disables all cheque and bank fields; any other index enables
                // all of them at once, and the finer per-type rules apply once the user changes
                // the selection.
                if ((cmbPaymentType.SelectedIndex == 0))
                {
                    txtChequeNo.Enabled = false;
                    cmbBankName.Enabled = false;
                    txtChqDate.Enabled = false;
                    txtChqCity.Enabled = false;
                    lblChq.Enabled = false;
                    lblBank.Enabled = false;
                    lblChqDate.Enabled = false;
                    lblChqCity.Enabled = false;
                }
                else
                {
                    txtChequeNo.Enabled = true;
                    cmbBankName.Enabled = true;
                    txtChqDate.Enabled = true;
                    txtChqCity.Enabled = true;
                    lblChq.Enabled = true;
                    lblBank.Enabled = true;
                    lblChqDate.Enabled = true;
                    lblChqCity.Enabled = true;
                }
                // gvarEditReceiptNo and gVarEditReceiptDate decide whether the user may overwrite
                // the receipt number and date, together with their labels.
                if (ModMain.gvarEditReceiptNo == 1)
                {
                    this.txtReceiptno.Enabled = true;
                    lblReceiptNo.Enabled = true;
                }
                else
                {
                    this.txtReceiptno.Enabled = false;
                    lblReceiptNo.Enabled = false;
                }

                if (ModMain.gVarEditReceiptDate == 1) //Receipt Date 
                {
                    this.txtReceiptDate.Enabled = true;
                    lblReceiptDate.Enabled = true;
                }
                else
                {
                    this.txtReceiptDate.Enabled = false;
                    lblReceiptDate.Enabled = false;
                }
                // Restores the department saved by the last save. The saved value is matched
                // against the ValueMember column of each DataSource row, and intPosition counts
                // rows so the index lines up with the combo items. If no row matches, the current
                // selection stays; if there is no DataSource, the selection is cleared to -1.
                if (ModMain.gVarLastDepartmentAuto == 1) 
                {
                    string strValue = "";
                    strValue = (string)Common.GetSettingFromRegistry(Application.ProductName, "cmbORG", "");
                    if ((strValue == null)) strValue = "";
                    int intPosition = 0;
                    DataTable defaulttable = (DataTable)cmbORG.DataSource;
                    if (defaulttable != null)
                    {
                        foreach (DataRow dr in defaulttable.Rows)
                        {
                            if ((dr[cmbORG.ValueMember.ToString()].ToString() == strValue.ToString()))
                            {
                                // Selecting the department fires CBOORG_SelectedIndexChanged,
                                // which clears student fields and may pre-fill a new receipt
                                // number.
                                cmbORG.SelectedIndex = intPosition;
                                break;
                            }
                            intPosition = intPosition + 1;
                        }
                    }
                    else
                        cmbORG.SelectedIndex = -1;
                }

                LBLtOTALAMOUNT.Enabled = true;
                // An enabled txtAmount marks a receipt still being taken; EventMng_Validate
                // refuses to save when it is disabled.
                txtAmount.Enabled = true;
                
                if (ModMain.gVarLastGrNoAuto == 1)
                {
                    // Reuses the GR number saved by the previous save when the last-GR setting is
                    // 1.
                    this.txtGrNo.Text = Convert.ToString(Common.GetSettingFromRegistry(Application.ProductName, "txtGrNo", ""));
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Implementation of EventMng_AfterEdit

        /// <summary>
        /// Runs after a record enters edit mode: freezes the GR number and department so the
        /// receipt stays tied to the same student and department, unlocks the student text boxes,
        /// and disables the amount controls.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                txtGrNo.Enabled = false;
                cmbORG.Enabled = false;
                txtname.Enabled = true;
                txtrollno.Enabled = true;
                txtstandard.Enabled = true;
                if (ModMain.gvarEditReceiptNo == 1)
                {
                    this.txtReceiptno.Enabled = true;
                    
                }
                else
                {
                    this.txtReceiptno.Enabled = false;
                    
                }

                txtReceiptAmount.Enabled = false;
                LBLtOTALAMOUNT.Enabled = false;
                // Disabling txtAmount here is the state EventMng_Validate tests, so a save
                // attempted after this runs stops with the already-taken message.
                txtAmount.Enabled = false;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        #region Implementation of EventMng_Validate

        /// <summary>
        /// Checks run in a fixed order and the first failure shows a message, sets the cancel flags
        /// and returns: department chosen, amount entry still open, cheque details for pay type
        /// index 1, receipt number free, amount above zero, and optional user confirmation. On
        /// success in add mode it also assigns the final receipt number.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // Index 0 and below count as no department, so the first list entry cannot be
                // saved against.
                if ((cmbORG.SelectedIndex <= 0))
                {
                    MessageBox.Show("Select The Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbORG.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // txtAmount is disabled by EventMng_AfterEdit, so this stops saves of an existing
                // receipt.
                if (txtAmount.Enabled == false)
                {
                    MessageBox.Show("Already Taken Deposite !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Handled = true;
                    clsEventManager.Cancel = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Only pay type index 1 demands a cheque number and bank; the other types pass
                // without them.
                if (cmbPaymentType.SelectedIndex == 1)
                {
                    if(txtChequeNo.Text == "")
                    {
                        MessageBox.Show("Enter The Cheque No  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtChequeNo.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    if (cmbBankName.Text == "")
                    {
                        MessageBox.Show("Enter The Bank Name  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cmbBankName.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }
                DataSet ds = new DataSet();
                DataSet dsMaxID = new DataSet();
                //Amount in Text

                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    // The words are built from txtReceiptAmount before the remaining checks, so
                    // the box is updated even when a later check rejects the save. Language id "1"
                    // appends " Only " to the text.
                    this.txtAmountInWord.Text = NumberToWord.NoToWordRupees(txtReceiptAmount.Text, AppGlobel.Cache["Lng"].ToString());
                    this.txtAmountInWord.Text = this.txtAmountInWord.Text + " Only ";
                }
                else
                {
                    txtAmountInWord.Text = NumberToWord.NoToWordRupees(txtReceiptAmount.Text, AppGlobel.Cache["Lng"].ToString());
                }
                
                string funchkDatevalidSSQL = "";
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // In add mode a receipt number already in use is replaced with the value
                    // GetMaxId returns for ReceiptNo instead of rejecting the save.
                    funchkDatevalidSSQL = " select Receiptno from DepositeFeeReceipt where ReceiptNo = " + CommonObj.checknullint(this.txtReceiptno.Text);
                    dsMaxID = DbConnectObj.GetDataSet(funchkDatevalidSSQL);
                    if (dsMaxID.Tables[0].Rows.Count > 0)
                    {
                        txtReceiptno.Text = DbConnectObj.GetMaxId("ReceiptNo", "DepositeFeeReceipt", "1=1").ToString();
                    }

                }
                else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // In edit mode the current receipt is excluded by ReceiptId, so keeping its
                    // own number passes while taking another receipt's number is rejected. An
                    // empty txtReceiptId makes Int64.Parse throw, which lands in the catch below
                    // and cancels the save.
                    funchkDatevalidSSQL = " select Receiptno from DepositeFeeReceipt where ReceiptNo = " + CommonObj.checknullint(this.txtReceiptno.Text) + " AND ReceiptId <> " + Int64.Parse(txtReceiptId.Text.Trim());
                    dsMaxID = DbConnectObj.GetDataSet(funchkDatevalidSSQL);
                    if (dsMaxID.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Receipt Already made  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }

                // The amount is read through checknullint, so "250" passes while "0" or a negative
                // value stops the save.
                if (CommonObj.checknullint(txtReceiptAmount.Text.Trim()) <= 0)
                {
                    MessageBox.Show("Amount must greater then 0  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;

                }
                if (ModMain.gVarPromptFeeSaveMessage == 1)
                {
                    // No is the default button, so pressing Enter at this prompt cancels the save.
                    if (MessageBox.Show("Save The Receipt ? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                    }
                    else
                    {
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        KeyPreview = true;
                        return;
                    }
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // In add mode the number is always taken from GetMaxId at this point,
                    // overriding what the user typed or what the duplicate check set.
                    txtReceiptno.Text = DbConnectObj.GetMaxId("ReceiptNo", "DepositeFeeReceipt", "1=1 ").ToString();
                }
                ds = new DataSet();
                dsMaxID = new DataSet();
            }
            catch (Exception )
            {
                // Any unexpected error only sets Cancel, so the save is abandoned without Handled
                // or Skip being set.
                clsEventManager.Cancel = true;
                MessageBox.Show("Error in Data !!! ", "+ ex.Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region Implementation of EventMng_AfterSave

        /// <summary>
        /// Runs after a successful save: offers to print the receipt when the print prompt setting
        /// is 1, then in quick-entry mode moves the toolbar on to the next action.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                DataSet dsSetting = new DataSet();


                if (ModMain.gVarPromptFeePrintMessae == 1)
                {
                    if (MessageBox.Show("Print The Receipt ? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        EventMng_PrintReport();
                    }
                }

                // Quick entry applies only when AccessFrom is empty. After an add it returns to
                // blank mode and triggers "AddSave"; after an edit it triggers "Next". A new
                // ToolStripButton carrying only a Name is passed, so MDIMain's click handler acts
                // on the button name alone.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                           
                            System.Windows.Forms.ToolStripButton Button = new System.Windows.Forms.ToolStripButton();
                            Button.Name = "AddSave";
                            this.MDIMainObj.toolStrip1_ItemClicked(Button, null);
                            // Cancel is set after the simulated click so the manager does not
                            // carry on with its own after-save handling for this save.
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            
                            System.Windows.Forms.ToolStripButton Button = new System.Windows.Forms.ToolStripButton();
                            Button.Name = "Next";
                            this.MDIMainObj.toolStrip1_ItemClicked(Button, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Implementation of EventMng_Edit

        /// <summary>
        /// Called before a record enters edit mode; the year-change lock stops editing just as it
        /// stops adding.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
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
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        #region Implementation of EventMng_Delete

        /// <summary>
        /// Handles delete entirely here: the cancel flags are set at the end on every path, so the
        /// manager's own delete never runs and any row removal is the DELETE issued below.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                DataSet dsFeeReceipt = new DataSet();
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // A receipt with an amount is removed only when gVarCancelFeeReceipt is 1; one
                // without an amount needs gVArDeleteFeeReceipt to be 1. Both ask for confirmation
                // with No as the default, and with the setting at 0 nothing is deleted and no
                // message is shown.
                if (txtReceiptAmount.Text.Trim() != "")
                {
                    if (ModMain.gVarCancelFeeReceipt == 1)
                    {
                        if (MessageBox.Show("sure to Cancel The Receipt !!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The delete statement is sent through GetDataSet, which here is used
                            // only to execute it.
                            DbConnectObj.GetDataSet("delete DepositefeeReceipt.* from DepositefeeReceipt where receiptId = " + Int64.Parse(txtReceiptId.Text.Trim()));
                        }
                    }
                }
                else
                {
                    if (ModMain.gVArDeleteFeeReceipt == 1)
                    {
                        if (MessageBox.Show("sure to Cancel The Receipt !!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            DbConnectObj.GetDataSet("delete DepositefeeReceipt.* from DepositefeeReceipt where receiptId = " + Int64.Parse(txtReceiptId.Text.Trim()));
                        }
                    }
                }
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                dsFeeReceipt = new DataSet();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Implementation of EventMng_Find

        /// <summary>
        /// Switches the form to view/print mode for searching and prefills the search date range
        /// with today or the last saved receipt date, following the same setting as
        /// EventMng_AfterAddNew.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                if (ModMain.gVarSystemRecieptDate == 1) //Receipt Date 
                {
                    txtQReceiptDate1.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                    txtQreceiptDate2.Text= System.DateTime.Now.ToString("dd/MM/yyyy");                     
                }
                else
                {
                    txtQReceiptDate1.Text = Convert.ToString(Common.GetSettingFromRegistry(Application.ProductName, "txtReceiptDate", ""));
                    txtQreceiptDate2.Text = Convert.ToString(Common.GetSettingFromRegistry(Application.ProductName, "txtReceiptDate", ""));
                }
                // Both flags are cleared so the manager goes on with its own find handling after
                // this preparation.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Implementation of EventMng_GetAllMaxValue

        /// <summary>
        /// Supplies new key values before saving: ReceiptId always comes from GetMaxId, while
        /// ReceiptNo is regenerated only when the box already holds text, so an empty receipt
        /// number is left empty.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                //provide unique serial no
                txtReceiptId.Text = DbConnectObj.GetMaxId("ReceiptId", "DepositeFeeReceipt", "").ToString();

                if (txtReceiptno.Text.Trim() != "")
                {
                    txtReceiptno.Text = DbConnectObj.GetMaxId("ReceiptNo", "DepositeFeeReceipt", "1=1").ToString();
                    lblRefundMsg.Visible = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Implementation of EventMng_Save

        /// <summary>
        /// Persists the values EventMng_AfterAddNew and EventMng_Find read back: the GR number when
        /// the last-GR setting is 1, the receipt date only when the system date setting is 0, and
        /// the department value when the last-department setting is 1.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                if (ModMain.gVarLastGrNoAuto == 1)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "txtGrNo", this.txtGrNo.Text);
                }
                if (ModMain.gVarSystemRecieptDate == 0) //Receipt date
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "txtReceiptDate", this.txtReceiptDate.Text);
                }
                if (ModMain.gVarLastDepartmentAuto == 1)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "cmbORG", this.cmbORG.SelectedValue);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Implementation of EventMng_PrintReport

        /// <summary>
        /// In view/print mode, exports the search grid to Excel titled with the MDI parent's
        /// current UI label; otherwise opens Deposite_Receipt.rpt for the receipt on screen, and
        /// does nothing while the form holds no receipt id above zero.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmViewPrintMode)
                {
                    // Casting MdiParent to MDIMain assumes the form is open as a child of the main
                    // MDI window; any other parent throws and the catch logs it.
                    ModMainObj.ExcelExport(this.FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");

                }
                else
                {
                    if (CommonObj.checknullint(txtReceiptId.Text.Trim()) > 0)
                    {
                        string RepoPath;
                        DataSet dsSetting = new DataSet();

                        dsSetting = DbConnectObj.GetDataSet(" select FeeReceiptHeadwithDetail from SysPara");
                        bool flgDetailHead = false;
                        if (dsSetting.Tables[0].Rows.Count > 0)
                        {
                            flgDetailHead = VbFunction.CheckNull(dsSetting.Tables[0].Rows[0]["FeeReceiptHeadwithDetail"], true, "").ToString() == "1" ? true : false;
                        }

                        // The report file is looked up under a folder named after the cached Lng
                        // value in upper case, so each language has its own receipt layout.
                        RepoPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Deposite_Receipt.rpt";

                        string selectFormula = " 1 = 1 ";
                        // Crystal selection formula syntax with braces around table.field,
                        // limiting the report to the single receipt on screen.
                        selectFormula = selectFormula + " AND {DepositeFeeReceipt.ReceiptId} = " + Int64.Parse(txtReceiptId.Text.Trim());
                        CrystalReportForm CrObj = new CrystalReportForm();
                        CrObj.GenerateRep(RepoPath, selectFormula, null, 0, null, null, null, false, false,"");
                        CrObj.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        #region Implementation of EventMng_ExitForm

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// After a receipt is picked from the search, reloads it through DisplayData, then fetches
        /// the student's GR number, standard with division, roll number and full name; if the
        /// student is not found in the selected department those fields are cleared.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                DataSet ds = new DataSet();
                txtCancelRemark.Enabled = false;
                ds = new DataSet();
                if (CommonObj.checknullint(txtReceiptId.Text.Trim()) > 0)
                {
                    txtReceiptAmount.Text = string.Format("{0:0.00}", txtAmount.Text);
                    // Cancel is raised before DisplayData; DisplayData selects the receipt's
                    // department in cmbORG and sets TXTSID, which the student query below depends
                    // on.
                    clsEventManager.Cancel = true;
                    DisplayData(Convert.ToInt64(txtReceiptId.Text));
                    SSQL = " SELECT STUDENT.feecardNo, STUDENT.SID,STUDENT.ROLLNO,surname + ' ' + name + ' ' + father as STUDENTNAME ,  STANDARD.STDNAME,division.divName  FROM STUDENT,STANDARD,division  WHERE student.stdId = Standard.stdId " +
                            " and Student.divId = Division.divId  and student.deptid = " + cmbORG.SelectedValue + " and student.sid = " + Int64.Parse(TXTSID.Text.Trim());
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds) == true)
                    {
                        txtGrNo.Text = ds.Tables[0].Rows[0]["feeCardNo"].ToString();
                        TXTSID.Text = ds.Tables[0].Rows[0]["sid"].ToString();
                        // Standard and division are joined with a dash, for example standard 5 and
                        // division A give "5-A".
                        txtstandard.Text = ds.Tables[0].Rows[0]["stdName"].ToString() + "-" + VbFunction.CheckNull(ds.Tables[0].Rows[0]["divName"].ToString(), false, "");
                        txtrollno.Text = ds.Tables[0].Rows[0]["rollNo"].ToString();
                        txtname.Text = (VbFunction.CheckNull(ds.Tables[0].Rows[0]["studentName"], true, "")).ToString();
                    }                   
                    else
                    {
                        TXTSID.Text = "";
                        txtstandard.Text ="";
                        txtrollno.Text = "";
                        txtname.Text = "";
                    }
                    // Net amount is amount minus discount through checknullint, so an amount of
                    // 5000 with a discount of 500 shows "Net Amount :4500".
                    lblNetAmount.Text = "Net Amount :" + (CommonObj.checknullint(txtReceiptAmount.Text) - CommonObj.checknullint(txtFeeDiscount.Text));
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Builds a filtered receipt query for the chosen search department, fills FindGridView and
        /// writes a total into the grid's last row. Each empty filter box leaves that bound off, so
        /// only the department is required.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // A negative index means no department is selected, and nothing is searched.
                if (cmbQOrg.SelectedIndex < 0)
                    return;
                SSQL = " select ReceiptId as FeeReceiptId,ReceiptNo,ReceiptDate,Receiptamount,stdName,divName,rollNo, " +
                       " student.surname + ' ' + student.Name + ' ' +student.father as fullName " +
                       "  from DepositeFeeReceipt,Student,division,Standard " +
                       " where DepositeFeeReceipt.sId = Student.sId " +
                       " and Student.divId = division.divId " +
                       " and Student.StdId = Standard.StdId " +
                       " and Student.deptId = " + cmbQOrg.SelectedValue;

                if (txtQReceiptNO1.Text != "")
                {
                    // The receipt number range is inclusive at both ends and each bound is
                    // optional; from 10 and to 20 keeps receipts 10 through 20.
                    SSQL = SSQL + " and DepositeFeeReceipt.ReceiptNo >= " + CommonObj.checknullint(txtQReceiptNO1.Text);
                }
                if (txtQreceiptno2.Text != "")
                {
                    SSQL = SSQL + " and DepositeFeeReceipt.ReceiptNo <= " + CommonObj.checknullint(txtQreceiptno2.Text);
                }

                if (txtQReceiptDate1.Text != "")
                {
                    // Dates are converted with DateToNumber to compare against the numeric
                    // ReceiptDate column.
                    SSQL = SSQL + " and DepositeFeeReceipt.ReceiptDate >=" + VbFunction.DateToNumber(txtQReceiptDate1.Text);
                }
                if (txtQreceiptDate2.Text != "")
                {
                    SSQL = SSQL + " and DepositeFeeReceipt.ReceiptDate <= " + VbFunction.DateToNumber(txtQreceiptDate2.Text);
                }
                // Index 0 of the standard and division combos is treated as no filter.
                if (cmbQstandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and DepositeFeeReceipt.stdId = " + cmbQstandard.SelectedValue;
                }
                if (cmbQDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and Student.divId = " + cmbQDivision.SelectedValue;
                }
                if (txtQrollNo.Text != "")
                {
                    SSQL = SSQL + " and student.RollNo = " + CommonObj.checknullint(txtQrollNo.Text);
                }
                if (txtQGrNo.Text != "")
                {
                    SSQL = SSQL + " and student.feeCardNo = " + CommonObj.checknullint(txtQGrNo.Text);
                }
                if (txtRefundDate1Search.Text != "")
                {
                    SSQL = SSQL + " and DepositeFeeReceipt.RefundDate >=" + VbFunction.DateToNumber(txtRefundDate1Search.Text);
                }
                if (txtRefundDate2Search.Text != "")
                {
                    SSQL = SSQL + " and DepositeFeeReceipt.RefundDate <= " + VbFunction.DateToNumber(txtRefundDate2Search.Text);
                }
                // Results are ordered by receipt number so the grid and any Excel export list
                // receipts in issue order.
                SSQL = SSQL + " order by receiptNo ";
                ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                FindGridView.DataSource = ds.Tables[0];

                long nTotalAmount = 0;
                // Because ArrangeFindGrid sets AllowUserToAddRows to true, the grid ends with a
                // blank new row; the loop stops before it and the total is written into that row.
                // Cell 7 is ReceiptAmount in ArrangeFindGrid's order. Two receipts of 1200 and 800
                // give Rows.Count 3, the loop covers rows 0 and 1, and the last row shows "Total
                // :" with 2000.
                for (int i = 0; i < FindGridView.Rows.Count - 1; i++)
                {
                    nTotalAmount = nTotalAmount + (CommonObj.checknullint(FindGridView.Rows[i].Cells[7].Value.ToString()));
                }
                if (FindGridView.Rows.Count > 0)
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {

                        // Cell 6 is the FullName column, which carries the total caption next to
                        // the amount.
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[6].Value = "»çÔ ð";
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[7].Value = nTotalAmount;
                    }
                    else
                    {
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[6].Value = "Total :";
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[7].Value = nTotalAmount;
                    }
                }
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Hands the cancel back to MDIMain as the view-cancel toolbar action so the shared
        /// form-mode logic leaves find mode.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Takes the row of the first selected cell, reads the hidden FeeReceiptId from column 0
        /// and, when it is not zero, passes it to the manager as the search row id, raises the
        /// view-OK toolbar action, and then shows the receipt with DisplayData.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
               
					Int64 nSerialNo = 0;
					if (!(FindGridView.Rows.Count > 0))
						return;
					int nRecordPointer = FindGridView.SelectedCells[0].RowIndex;
                    nSerialNo = Int64.Parse(FindGridView.Rows[nRecordPointer].Cells[0].Value.ToString());
					if (nSerialNo == 0)
						return;
					EventMng.DataControls.SearchRowIDValue = nSerialNo.ToString();
					MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
					DisplayData(nSerialNo);
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Double-clicking a result row does the same as pressing OK.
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
        /// Defines the search grid's eight columns by hand: a hidden FeeReceiptId followed by
        /// receipt number, date, standard, division, roll number, name and amount. The two language
        /// branches differ only in header text. DataPropertyName equals each Name so the columns
        /// bind to the aliases used in SearchButton_Click, and the index reads there depend on this
        /// order.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn colTextBox = new DataGridViewTextBoxColumn();

                //------------For Defined Column Setting
                FindGridView.AutoGenerateColumns = false;
                // Clearing first keeps the column set from doubling, since this method runs on
                // every form activation.
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "FeeReceiptId";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "FeeReceiptId";
                    FindGridView.Columns.Add(colTextBox);
                    // The key column stays in the grid but hidden, because OkSearchButton_Click
                    // reads the receipt id from cell 0.
                    colTextBox.Visible = false;

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "ReceiptNo";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "ÓÖäÊ Ìï.";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "Receiptdate";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "ÈâÓä¼";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "StdName";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "divName";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Õ½ô";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "RollNo";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "ÚâÁÓä Ìï.";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "FullName";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "ReceiptAmount";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Ó»Ñ";
                    FindGridView.Columns.Add(colTextBox);
                    

                }
                else
                {
                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "FeeReceiptId";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "FeeReceiptId";
                    FindGridView.Columns.Add(colTextBox);
                    colTextBox.Visible = false;

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "ReceiptNo";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "No";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "Receiptdate";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Date";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "StdName";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Std";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "divName";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Div";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "RollNo";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Roll No";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "FullName";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Name";
                    FindGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "ReceiptAmount";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Amount";
                    FindGridView.Columns.Add(colTextBox);
                }
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    // Each column takes the default font for cells and the optional font for
                    // headers from the ModMain settings.
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)(ModMain.gVarDefaultFontOptionalSize));
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                // Users cannot type into the grid because it is read-only, but the spare new row
                // this setting creates is where SearchButton_Click writes the total.
                FindGridView.AllowUserToAddRows = true;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                // Widths are percentages of the grid width adding up to 100 across the seven
                // visible columns; a grid 800 wide gives ReceiptNo 80 and FullName 256.
                FindGridView.Columns["ReceiptNo"].Width = FindGridView.Width * 10 / 100;
                FindGridView.Columns["Receiptdate"].Width = FindGridView.Width * 11 / 100;
                FindGridView.Columns["StdName"].Width = FindGridView.Width * 12 / 100;
                FindGridView.Columns["divName"].Width = FindGridView.Width * 12 / 100;
                FindGridView.Columns["RollNo"].Width = FindGridView.Width * 11 / 100;
                FindGridView.Columns["FullName"].Width = FindGridView.Width * 32 / 100;
                FindGridView.Columns["ReceiptAmount"].Width = FindGridView.Width * 12 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// Defines the nine fee detail columns in the order the col_ constants expect: hidden fee
        /// choice id, fee name, a check box for choice, total, exemption, paid, paid detail, remain
        /// and an unnamed last column. The two language branches differ only in header text.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn colTextBox = new DataGridViewTextBoxColumn();
                DataGridViewColumn colCheckBox = new DataGridViewCheckBoxColumn();

                //------------For Defined Column Setting
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2") // For Gujarati Form
                {
                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "FEECHOICEiD";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "FEECHOICEiD";
                    DetailGridView.Columns.Add(colTextBox);
                    colTextBox.Visible = false;

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "feename";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Îä";
                    DetailGridView.Columns.Add(colTextBox);
                    
                    // The choice column is a check box column, so a bound value in it shows as
                    // ticked or unticked instead of as text.
                    colCheckBox = new DataGridViewCheckBoxColumn();
                    colCheckBox.Name = "choice";
                    colCheckBox.DataPropertyName = colCheckBox.Name;
                    colCheckBox.HeaderText = "ÍÖïÊ½ä";
                    DetailGridView.Columns.Add((DataGridViewColumn)colCheckBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "amount";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "»çÔ";
                    DetailGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "Exemption";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "ÑâÎä";
                    DetailGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "Paid";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "¿ç»ÕëÔ";
                    DetailGridView.Columns.Add(colTextBox);



                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "paiddetail";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "¿ç»ÕëÔ(ýýÓä.Ìï-ÈâÓä¼)";
                    DetailGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "Remain";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Ïâ»ä";
                    DetailGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    // The last column has an empty Name and DataPropertyName, so it binds to no
                    // data column and cannot be looked up by name like the others.
                    colTextBox.Name = "";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(colTextBox);
                }
                else
                {
                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "FEECHOICEiD";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "FEECHOICEiD";
                    DetailGridView.Columns.Add(colTextBox);
                    colTextBox.Visible = false;

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "feename";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Fee Name";
                    DetailGridView.Columns.Add(colTextBox);

                    colCheckBox = new DataGridViewCheckBoxColumn();
                    colCheckBox.Name = "choice";
                    colCheckBox.DataPropertyName = colCheckBox.Name;
                    colCheckBox.HeaderText = "Choice";
                    DetailGridView.Columns.Add((DataGridViewColumn)colCheckBox);


                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "amount";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Total";
                    DetailGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "Exemption";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Exemption";
                    DetailGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "Paid";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Paid";
                    DetailGridView.Columns.Add(colTextBox);


                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "paiddetail";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Paid(Re.No - Date)";
                    DetailGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "Remain";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "Remain";
                    DetailGridView.Columns.Add(colTextBox);

                    colTextBox = new DataGridViewTextBoxColumn();
                    colTextBox.Name = "";
                    colTextBox.DataPropertyName = colTextBox.Name;
                    colTextBox.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(colTextBox);
                }
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)(ModMain.gVarDefaultFontOptionalSize));
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                // Unlike the search grid, this grid has no spare new row, so every row is data.
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
                // Widths are percentages of the grid width adding up to 100 over the seven named
                // visible columns; a grid 700 wide gives feename 140 and paiddetail 210.
                DetailGridView.Columns["feename"].Width = DetailGridView.Width * 20 / 100;
                DetailGridView.Columns["choice"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["amount"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["Exemption"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["Paid"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["paiddetail"].Width = DetailGridView.Width * 30 / 100;
                DetailGridView.Columns["Remain"].Width = DetailGridView.Width * 10 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// In add mode, copies the typed amount into the disabled txtReceiptAmount once txtAmount
        /// loses focus after validation. An amount of zero or less leaves the saved amount empty,
        /// which EventMng_Validate then rejects.
        /// </summary>
        private void txtAmount_Validated(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    txtReceiptAmount.Text = "";
                    if (CommonObj.checknullint(txtAmount.Text) > 0)
                    {
                        txtReceiptAmount.Text = txtAmount.Text;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the net amount label current on every keystroke in the discount box; amount 1000
        /// with discount 150 shows "Net Amount :850".
        /// </summary>
        private void txtFeeDiscount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                lblNetAmount.Text = "Net Amount :" + (CommonObj.checknullint(txtReceiptAmount.Text) - CommonObj.checknullint(txtFeeDiscount.Text));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Every department change, including the programmatic ones in DisplayData and
        /// EventMng_AfterAddNew, clears the receipt number, amount, GR number, cheque fields and
        /// student details. With a real selection and automatic receipt numbering set to 1, it
        /// fills in the next receipt number and hides the refund message.
        /// </summary>
        private void CBOORG_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtReceiptAmount.Text = "";
                txtGrNo.Text = "";
                txtChequeNo.Text = "";
                txtChqDate.Text = "";
                txtChqCity.Text = "";
                txtReceiptno.Text = "";
                txtstandard.Text = "";
                txtname.Text = "";
                txtrollno.Text = "";
                if (cmbORG.SelectedIndex <= 0)
                    return;

                if (ModMain.gvarDisplayAutoReceiptNo == 1)
                {
                    txtReceiptno.Text = DbConnectObj.GetMaxId("ReceiptNo", "DepositeFeeReceipt", "1=1").ToString();
                    lblRefundMsg.Visible = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Resets the cheque-number caption, then enables fields by pay type index: 0 disables all
        /// cheque and bank fields, 1 enables all of them, 2 enables only the bank, and 4, 5 and 6
        /// enable number and bank with the number caption changed to card number. Index 3 and any
        /// index above 6 leave the enabled state from the previous selection.
        /// </summary>
        private void cmbPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    lblChq.Text = "+Chq. No :";
                }
                else
                {
                    lblChq.Text = "¿ë» Ìï.";
                }

                if ((cmbPaymentType.SelectedIndex == 0))
                {
                    txtChequeNo.Enabled = false;
                    cmbBankName.Enabled = false;
                    txtChqDate.Enabled = false;
                    txtChqCity.Enabled = false;
                    lblChq.Enabled = false;
                    lblBank.Enabled = false;
                    lblChqDate.Enabled = false;
                    lblChqCity.Enabled = false;
                }
                else if (cmbPaymentType.SelectedIndex == 1)
                {
                    txtChequeNo.Enabled = true;
                    cmbBankName.Enabled = true;
                    txtChqDate.Enabled = true;
                    txtChqCity.Enabled = true;
                    lblChq.Enabled = true;
                    lblBank.Enabled = true;
                    lblChqDate.Enabled = true;
                    lblChqCity.Enabled = true;
                }
                else if (cmbPaymentType.SelectedIndex == 2)
                {
                    cmbBankName.Enabled = true;
                    lblBank.Enabled = true;
                    txtChequeNo.Enabled = false;
                    lblChq.Enabled = false;
                    lblChqDate.Enabled = false;
                    lblChqCity.Enabled = false;
                    txtChqDate.Enabled = false;
                    txtChqCity.Enabled = false;
                }
                else if (cmbPaymentType.SelectedIndex == 4 || cmbPaymentType.SelectedIndex == 5 || cmbPaymentType.SelectedIndex == 6)
                {
                    txtChequeNo.Enabled = true;
                    lblChq.Enabled = true;
                    cmbBankName.Enabled = true;
                    lblBank.Enabled = true;
                    lblChqDate.Enabled = false;
                    lblChqCity.Enabled = false;
                    txtChqDate.Enabled = false;
                    txtChqCity.Enabled = false;
                    if (AppGlobel.Cache["LngId"].ToString() == "1")
                    {
                        lblChq.Text = "Card No.";
                    }
                    else
                    {
                        lblChq.Text = "»âÅô Ìï.";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the standard list for the chosen search department in stdGrpNo order; the
        /// division list is filled once a standard is picked.
        /// </summary>
        private void cmbQOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbQOrg.SelectedIndex < 0)
                    return;
                SSQL = "select stdName,stdId from standard where deptId = " + cmbQOrg.SelectedValue + " ORDER BY stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbQstandard, SSQL, "stdId", "stdName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reloads divisions for the chosen standard in divOrder; index 0 and below leave the
        /// division list as it is.
        /// </summary>
        private void cmbQstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (cmbQstandard.SelectedIndex <= 0)
                    return;
                SSQL = "select divName,divId from division where stdId = " + cmbQstandard.SelectedValue + " order by divOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbQDivision, SSQL, "divId", "divName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// For the fee selected in cmbFee, finds fee receipts whose fee choice was paid without
        /// exemption and creates a deposit receipt for each student who has none yet, copying
        /// amount, payment and audit fields from the fee receipt.
        /// </summary>
        private void btnCopyDeposite_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet dsFeeRecDetail = new DataSet();
                DataSet dsResult = new DataSet();
                if (cmbFee.SelectedIndex <= 0)
                    return;
                // A query that can match no row returns an empty table with the DepositeFeeReceipt
                // columns, used as the template for new rows.
                dsResult = DbConnectObj.GetDataSet("select * from depositeFeeReceipt Where 1=0");
                SSQL = "select FR.* from feeChoice fc " +
                        " INNER JOIN FeeReceiptDetail FRD ON FRD.FeeChoiceId = FC.feeChoiceId " +
                        " INNER JOIN FeeReceipt FR ON FR.FeeReceiptId = FRD.FeeReceiptId " +
                        " INNER JOIN FeeSetting fs on fs.FeesettingId = fc.feeSettingId and FC.Paid <> 0 AND FC.exemption=0 and fs.FeeId = " + cmbFee.SelectedValue;

                ds = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // The check is rerun for every source row, so once a student's deposit row is
                    // inserted, later fee receipts for the same SID are skipped.
                    SSQL = "SELECT * FROM DEPOSITEFEERECEIPT WHERE SID=" + VbFunction.CheckNull(r["SID"], true, "");
                    dsFeeRecDetail = new DataSet();
                    dsFeeRecDetail = DbConnectObj.GetDataSet(SSQL);
                    if (dsFeeRecDetail.Tables[0].Rows.Count <= 0)
                    {
                        dsResult.Tables[0].Rows.Add();
                        // ReceiptId and ReceiptNo come from GetMaxId for each inserted row; the
                        // copied row starts as not refunded, with IsRefund and RefundDate set to
                        // 0.
                        dsResult.Tables[0].Rows[0]["ReceiptId"] = DbConnectObj.GetMaxId("ReceiptId", "DepositeFeeReceipt", "").ToString();
                        dsResult.Tables[0].Rows[0]["ReceiptNo"] = DbConnectObj.GetMaxId("ReceiptNo", "DepositeFeeReceipt", "").ToString();
                        dsResult.Tables[0].Rows[0]["ReceiptDate"] = r["FeeReceiptDate"].ToString();
                        dsResult.Tables[0].Rows[0]["Sid"] = r["Sid"].ToString();
                        dsResult.Tables[0].Rows[0]["ReceiptAmount"] = r["ReceiptAmount"].ToString();
                        dsResult.Tables[0].Rows[0]["PayType"] = r["PayType"].ToString();
                        dsResult.Tables[0].Rows[0]["ChequeNo"] = r["ChequeNo"].ToString();
                        dsResult.Tables[0].Rows[0]["BankName"] = r["BankName"].ToString();
                        dsResult.Tables[0].Rows[0]["ChqDate"] = r["ChqDate"].ToString();
                        dsResult.Tables[0].Rows[0]["ChqCity"] = r["ChqCity"].ToString();
                        dsResult.Tables[0].Rows[0]["CancelRemark"] = r["CancelRemark"].ToString();
                        dsResult.Tables[0].Rows[0]["AmountInWord"] = r["AmountInWord"].ToString();
                        dsResult.Tables[0].Rows[0]["FeeDiscountAmt"] = r["FeeDiscountAmt"].ToString();
                        dsResult.Tables[0].Rows[0]["IsRefund"] = 0;
                        dsResult.Tables[0].Rows[0]["RefundDate"] = 0;
                        dsResult.Tables[0].Rows[0]["AddUser"] = r["AddUser"].ToString();
                        dsResult.Tables[0].Rows[0]["AddDate"] = r["AddDate"].ToString();
                        dsResult.Tables[0].Rows[0]["EditUser"] = r["EditUser"].ToString();
                        dsResult.Tables[0].Rows[0]["EditDate"] = r["EditDate"].ToString();
                        dsResult.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(dsResult, "depositeFeeReceipt");
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// For the fee selected in cmbFee, takes fee choices with a non-zero exemption and inserts
        /// a refund row for each student who has no refunded deposit yet, using the exemption as
        /// the amount and the choice's EditDate as both receipt and refund date.
        /// </summary>
        private void btncopyRefund_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet dsFeeRecDetail = new DataSet();
                DataSet dsResult = new DataSet();

                if (cmbFee.SelectedIndex <= 0)
                    return;

                dsResult = DbConnectObj.GetDataSet("select * from depositeFeeReceipt Where 1=0");
                SSQL = "select FC.* from feeChoice fc " +
                        " INNER JOIN FeeSetting fs on fs.FeesettingId = fc.feeSettingId and FC.exemption <> 0 and fs.FeeId = " + cmbFee.SelectedValue;

                ds = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    SSQL = "SELECT * FROM DEPOSITEFEERECEIPT WHERE SID=" + VbFunction.CheckNull(r["SID"], true, "") + "AND IsRefund=1";
                    dsFeeRecDetail = new DataSet();
                    dsFeeRecDetail = DbConnectObj.GetDataSet(SSQL);
                    if (dsFeeRecDetail.Tables[0].Rows.Count <= 0)
                    {
                        dsResult.Tables[0].Rows.Add();
                        dsResult.Tables[0].Rows[0]["ReceiptId"] = DbConnectObj.GetMaxId("ReceiptId", "DepositeFeeReceipt", "").ToString();
                        dsResult.Tables[0].Rows[0]["ReceiptNo"] = DbConnectObj.GetMaxId("ReceiptNo", "DepositeFeeReceipt", "").ToString();
                        dsResult.Tables[0].Rows[0]["ReceiptDate"] = r["EditDate"].ToString();
                        dsResult.Tables[0].Rows[0]["Sid"] = r["Sid"].ToString();
                        // Payment fields are blanked and IsRefund is set to 1, so these rows count
                        // as refunded in DisplayData and in the refund report.
                        dsResult.Tables[0].Rows[0]["ReceiptAmount"] = r["exemption"].ToString();
                        dsResult.Tables[0].Rows[0]["PayType"] = "";
                        dsResult.Tables[0].Rows[0]["ChequeNo"] = "";
                        dsResult.Tables[0].Rows[0]["BankName"] = "";
                        dsResult.Tables[0].Rows[0]["ChqDate"] = 0;
                        dsResult.Tables[0].Rows[0]["ChqCity"] = "";
                        dsResult.Tables[0].Rows[0]["CancelRemark"] = "";
                        dsResult.Tables[0].Rows[0]["AmountInWord"] = "";
                        dsResult.Tables[0].Rows[0]["FeeDiscountAmt"] = 0;
                        dsResult.Tables[0].Rows[0]["IsRefund"] = 1;
                        dsResult.Tables[0].Rows[0]["RefundDate"] = r["EditDate"].ToString();
                        dsResult.Tables[0].Rows[0]["AddUser"] = r["AddUser"].ToString();
                        dsResult.Tables[0].Rows[0]["AddDate"] = r["AddDate"].ToString();
                        dsResult.Tables[0].Rows[0]["EditUser"] = r["EditUser"].ToString();
                        dsResult.Tables[0].Rows[0]["EditDate"] = r["EditDate"].ToString();
                        dsResult.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(dsResult, "depositeFeeReceipt");
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Builds a Crystal selection formula and title for the report chosen in cmbSelectReport
        /// and opens Deposite_Collection.rpt, passing the title as ReportTitle and the mode as
        /// WithDetail. Without a report chosen it shows a message and stops.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string SelectionString = "";
                string RepoPath = "";
                string Formula = "";
                string OpFlag = "";
               

                SelectionString = "1=1";

                if (cmbSelectReport.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Report  !!!", "Vidyalaya", MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return;
                }

                // The department condition is added only when cmbDepartment_ has an entry above
                // index 0 selected.
                if (cmbDepartment_.SelectedIndex > 0)
                {
                    SelectionString = SelectionString + " AND {Student.DeptId} = " + cmbDepartment_.SelectedValue;
                }

                // 1201 filters on ReceiptDate with WithDetail "0"; 1202 adds IsRefund = true,
                // filters on RefundDate and passes "1". Any other ReportNo adds no filter and
                // leaves the title empty, but the report still opens.
                switch (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()))
                {

                    case (int)enuDepositeReportName.enuDepositeRegisterCollection:
                        {

                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                Formula = "Deposite Collection";
                            }
                            else
                            {
                                Formula = "ÅäÍíÂäÃ »Ôë»×Ì";
                            }

                            OpFlag = "0";
                            if (txtReceiptDate1.Text != "")
                            {
                                SelectionString = SelectionString + " AND {DepositeFeeReceipt.ReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
                            }
                            if (txtReceiptDate2.Text != "")
                            {
                                SelectionString = SelectionString + " AND {DepositeFeeReceipt.ReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
                            }
                            break;
                        }
                    case (int)enuDepositeReportName.enuDepositeRefund:
                        {
                            SelectionString = SelectionString + " AND {DepositeFeeReceipt.IsRefund} = true";
                            

                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                Formula = "Deposite Refund";
                            }
                            else
                            {
                                Formula = "ÅäÍíÂäÃ ÓäÎnÅ";
                            }
                            if (txtReceiptDate1.Text != "")
                            {
                                // For the refund report the same two date boxes bound RefundDate
                                // instead of ReceiptDate; with both filled the formula reads 1=1
                                // AND {DepositeFeeReceipt.IsRefund} = true AND RefundDate >= first
                                // date AND RefundDate <= second date, each date given as its
                                // DateToNumber value.
                                SelectionString = SelectionString + " AND {DepositeFeeReceipt.RefundDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
                            }
                            if (txtReceiptDate2.Text != "")
                            {
                                SelectionString = SelectionString + " AND {DepositeFeeReceipt.RefundDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
                            }
                            OpFlag = "1";
                            break;
                        }
                    
                }
                // The date range is appended to the title for both reports, using English words
                // for language id "1" and second-language words otherwise.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    if (txtReceiptDate1.Text != "") Formula = Formula + " From : " + txtReceiptDate1.Text;
                    if (txtReceiptDate2.Text != "") Formula = Formula + " To : " + txtReceiptDate2.Text;
                }
                else
                {
                    if (txtReceiptDate1.Text != "") Formula = Formula + " ÈâÓä¼ ð " + txtReceiptDate1.Text;
                    if (txtReceiptDate2.Text != "") Formula = Formula + " Éä ð " + txtReceiptDate2.Text;
                }

                string[] PARFieldsArr;
                string[] PARValuesArr;

                // Both reports share one .rpt file under a folder that includes
                // Common.getversion() and the language; the WithDetail parameter is what separates
                // collection output from refund output.
                RepoPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Deposite_Collection.rpt";

                CrystalReportForm CrObj = new CrystalReportForm();
                PARFieldsArr = new string[] { "ReportTitle", "WithDetail" };
                PARValuesArr = new string[] { Formula, OpFlag };

                CrObj.GenerateRep(RepoPath, SelectionString, null, 0, null, PARFieldsArr, PARValuesArr, false, false,"");
               
                CrObj.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Marks the current student's deposit as refunded and prints a refund receipt. The flow
        /// stops when the deposit is already refunded, when the user declines either of two
        /// confirmations (No is the default in both), or when the refund date is not a valid date.
        /// </summary>
        private void btnRefund_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dsRefund = new DataSet();

                //For Checking that Deposite is already Refunded
                if (TXTSID.Text.Trim() != "")
                {
                    // The bool is concatenated into the query as its string form, so the condition
                    // compares ISREFUND with the text True.
                    dsRefund = DbConnectObj.GetDataSet("Select * From DepositeFeeReceipt Where Sid=" + Int64.Parse(TXTSID.Text.Trim()) + " AND ISREFUND='" + true + "'");
                    if (CommonObj.Checknullds(dsRefund) == true)
                    {
                        MessageBox.Show("Deposit Already Refunded !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                if (MessageBox.Show("R u sure to Refund Deposite ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                if (MessageBox.Show("Confirm to Refund Deposite ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                if (VbFunction.IsDate(txtRefundDate.Text) == false)
                {
                    MessageBox.Show("Please Enter Proper Refund Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // With no student loaded, nothing is updated even after both confirmations.
                if (TXTSID.Text.Trim() != "")
                {
                    dsRefund = new DataSet();
                    dsRefund = DbConnectObj.GetDataSet("Select * From DepositeFeeReceipt Where Sid=" + Int64.Parse(TXTSID.Text.Trim()));
                    if (CommonObj.Checknullds(dsRefund) == true)
                    {
                        // Every deposit row of the student is updated with one refund number from
                        // GetMaxId, the numeric refund date and IsRefund = 1.
                        SSQL = " Update DepositeFeeReceipt " +
                                " set RefundReceiptNo = " + DbConnectObj.GetMaxId("RefundReceiptNo", "DepositeFeeReceipt", "").ToString() +
                                " ,RefundDate = " + VbFunction.DateToNumber(txtRefundDate.Text) +
                                " ,IsRefund = " + 1 +
                                " Where Sid=" + Int64.Parse(TXTSID.Text.Trim());
                        DbConnectObj.GetDataSet(SSQL);
                        MessageBox.Show("Deposit Refunded !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        lblRefundMsg.Visible = true;
                        lblRefundMsg.ForeColor = Color.Red;
                        // Only the button is locked here; DisplayData also locks the refund date
                        // box the next time the receipt is loaded.
                        btnRefund.Enabled = false;

                        DataSet dsSetting = new DataSet();
                        dsSetting = DbConnectObj.GetDataSet("select FeeReceiptHeadwithDetail from SysPara");
                        bool flgDetailHead = false;
                        if (dsSetting.Tables[0].Rows.Count > 0)
                        {
                            flgDetailHead = VbFunction.CheckNull(dsSetting.Tables[0].Rows[0]["FeeReceiptHeadwithDetail"], true, "").ToString() == "1" ? true : false;
                        }

                        //Printing
                        dsRefund = new DataSet();
                        int intNumberOfCopy;
                        // A copy setting of 1 or less counts as one copy.
                        if (ModMain.gFeeReceiptPrintCopy > 1)
                        {
                            intNumberOfCopy = ModMain.gFeeReceiptPrintCopy;
                        }
                        else
                        {
                            intNumberOfCopy = 1;
                        }
                        string selectFormula = " 1 = 1 ";
                        // The report is filtered by student and refund flag, so it prints every
                        // refunded deposit row of this student.
                        selectFormula = selectFormula + " AND {DepositeFeeReceipt.Sid} = " + Int64.Parse(TXTSID.Text.Trim());

                        selectFormula = selectFormula + " AND {DepositeFeeReceipt.IsRefund} =true";
                        string RepoPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Refund_Receipt.rpt";
                        CrystalReportForm CrObj = new CrystalReportForm();
                        CrObj.GenerateRep(RepoPath, selectFormula, null, 0, null, null, null, false, false, "");
                                
                        CrObj.Show();
                    }
                    else
                    {
                        // The student has no deposit row, so the refund controls stay usable.
                        MessageBox.Show("Not Taken Student Deposite in Current year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        lblRefundMsg.Visible = false;
                        btnRefund.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Shows or hides panel1 with the fee detail grid, alternating on each press, once a GR
        /// number is present. panel1 is added to the form after MainPanel and FindPanel and so sits
        /// behind them; BringToFront puts it on top when shown, and SendToBack returns it behind
        /// when hidden.
        /// </summary>
        private void btnShowfeedetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtGrNo.Text.Trim() == "")
                {
                    MessageBox.Show("Please Select GR No !!!", "Vidyalaya", MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return;
                }
                if (flg == false)
                {
                    flg = true;
                    panel1.BringToFront();
                    panel1.Visible = true;
                    DetailGridView.Visible = true;
                }
                else
                {
                    flg = false;
                    panel1.SendToBack();
                    panel1.Visible = false;
                    DetailGridView.Visible = false;

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
