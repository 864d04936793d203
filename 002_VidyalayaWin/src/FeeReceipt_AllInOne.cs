/*
 * Records fee receipts for a student in a department. On load, PageLoadEvent pairs each input
 * control with a FeeReceipt column through its own clsDataManager entry in DCObj. It configures
 * the shared clsEventManager, passes DCObj to MDIMain and stores the manager in the application
 * cache. It then reads Syspara and two configuration settings to decide which discount and GST
 * fields show. FillCombo loads the fee structure, payment type, bank, ledger and department lists,
 * and Activated sizes the header and search panels. Picking a fee structure may propose a receipt
 * number, and updateFeeAmount rewrites FeeChoice.paid from the receipt detail rows.
 */
#region Namespace Declaration

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using AForge.Video.DirectShow;
using AForge.Video;
using System.Reflection;
using Newtonsoft.Json;

#endregion Namespace Declaration

namespace VidyalayaWin
{
    #region PageLevelFields

    public partial class FeeReceipt_AllInOne : Form,
                                                     EventMng_Validate,
                                                     EventMng_PrintReport,
                                                     EventMng_ExitForm,
                                                     EventMng_Edit,
                                                     EventMng_AfterEdit,
                                                     EventMng_Find,
                                                     EventMng_AfterSave,
                                                     EventMng_AfterAddNew,
                                                     EventAddNew,
                                                     EventMng_AfterViewOk,
                                                     EventMng_Delete,
                                                     EventMng_Save,
                                                     EventMng_Revert
    {
        /// <summary>
        /// Zero-based column positions for receipt detail rows, running from the detail row id at 0
        /// to the fee amount at 5; the positions must match the column order of whichever grid they
        /// index.
        /// </summary>
        private const int FEERECEIPTDETAIL_ID = 0;
        private const int ModifyDelete = 1;
        private const int feereceiptId = 2;
        private const int FEECHOICE_ID = 3;
        private const int FEENAME = 4;
        private const int FEEAMOUNT = 5;

        /// <summary>
        /// Static backing field, so a value set through feecardno is shared by every instance of
        /// this form and outlives any one instance.
        /// </summary>
        static string io;
        public static string feecardno
        {
            set { io = value; }
            get { return io; }
        }


        /*Default Fields used By System Used Automatically*/
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Both error-text fields are passed as the error message arguments of every DCObj
        /// registration in PageLoadEvent and are still empty at that point.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName at the start of PageLoadEvent, so it must be set
        /// before the form's Load event runs.
        /// </summary>
        public string mvarMenuName = string.Empty;


        #endregion Default Fields used By System Used Automatically

        #region Fields By Developer

        /*Fields Used By Developer*/
        string SSQL = string.Empty;
        string xReceiptId = string.Empty;
        string SQuery = string.Empty;
        string strReceiptid = string.Empty;
        DataSet ds = new DataSet();
        DataSet dsDetail = new DataSet();
        /// <summary>
        /// One clsDataManager per bound control, kept in registration order, with the FeeReceiptId
        /// entry first; PageLoadEvent hands the finished list to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        SMS SmsObj = new SMS();
        DataSet DsFordyncmiccolumn = new DataSet();
        CrystalReportForm crf = new CrystalReportForm();
        /// <summary>
        /// Value of configuration setting 14 for the current organization, or 0 when the query
        /// returns no row.
        /// </summary>
        int FeeActiveInActive;
        /// <summary>
        /// Value of configuration setting 15 for the current organization, or 0 when the query
        /// returns no row.
        /// </summary>
        int FeeChqBounceAlert;
        int Rowid = 0;
        int columnid = 0;
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Zero-based column positions of the fee choice layout, from the choice id at 0 through
        /// sr. no, choice, order, name, remaining, total and paid to the exemption at 8.
        /// </summary>
        const int FEE_CHOICEID = 0;
        const int FEE_SRNO = 1;
        const int FEE_CHOICE = 2;
        const int FEE_order = 3;
        const int FEE_NAME = 4;
        const int FEE_REMAIN = 5;
        const int FEE_TOTAL = 6;
        const int FEE_PAID = 7;
        const int FEE_EXEMPTION = 8;
        /// <summary>
        /// Set to true by PageLoadEvent when Syspara enables fee discount or fee GST, because
        /// either option makes the net amount controls visible; otherwise it keeps its default of
        /// false.
        /// </summary>
        bool NetAmtFlg;
        string xPickupPoint;
        bool blnExit = false;
        private System.ComponentModel.IContainer components = null;

        #endregion Fields By Developer
        /// <summary>
        /// Designer-created controls of the header panel, the search panel and the grids; only the
        /// controls registered in PageLoadEvent are mapped to FeeReceipt columns.
        /// </summary>
        private System.Windows.Forms.ComboBox cboFeeSt;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.Label lblReceiptBook;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label lblReceiptNo;
        private System.Windows.Forms.TextBox txtReceiptNo;
        private System.Windows.Forms.TextBox txtChqCity;
        private System.Windows.Forms.Label lblChqCity;
        private System.Windows.Forms.Label lblChqDate;
        private System.Windows.Forms.TextBox txtPenaltyAmount;
        private System.Windows.Forms.Label lblPenaltyAmount;
        private System.Windows.Forms.TextBox txtBankSlipNo;
        private System.Windows.Forms.Label lblslipNo;
        private System.Windows.Forms.TextBox txtChequeNo;
        private System.Windows.Forms.Label LblChqno;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox CboBankName;
        private System.Windows.Forms.Label lblLedger;
        private System.Windows.Forms.ComboBox cboLedger;
        private System.Windows.Forms.Label lblPaymentType;
        private System.Windows.Forms.ComboBox cboPaymentType;
        private System.Windows.Forms.Label lblFeeGroupCode;
        private System.Windows.Forms.Label lblamount;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.Label lblGrNo;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.TextBox txtfreediscount;
        private System.Windows.Forms.Label lblFeeDiscount;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblPickup;
        private System.Windows.Forms.Button BtnFeeRefund;
        private System.Windows.Forms.Button btnUpdatePickupPoint;
        private System.Windows.Forms.Button btnPickupPoint;
        private System.Windows.Forms.Button btnupdatefee;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView FeeDetailGrid;
        private System.Windows.Forms.Label lblorgName;
        private System.Windows.Forms.TextBox txtstandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.TextBox txtrollno;
        private System.Windows.Forms.Label lblRollNo;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btngeneratefee;
        private System.Windows.Forms.Button btnshowfeedetail;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView DetailGrid;
        private System.Windows.Forms.TextBox txtCancelRemark;
        private System.Windows.Forms.Label lblcancelRemark;
        private System.Windows.Forms.TextBox txtReceiptAmount;
        private System.Windows.Forms.Label LBLtOTALAMOUNT;
        private System.Windows.Forms.Label lblNetAmount;
        private System.Windows.Forms.Label LabelNetAmt;
        private System.Windows.Forms.ComboBox CmbFeeName;
        private System.Windows.Forms.TextBox txtReceiptId;
        private System.Windows.Forms.Label lblfeereceiptid;
        private System.Windows.Forms.Label LblPickupPoint;
        private System.Windows.Forms.Label lblBusRoot;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label lblCardCharge;
        private System.Windows.Forms.CheckBox chkIsGst;
        private System.Windows.Forms.TextBox txtSGST;
        private System.Windows.Forms.Label lblsGST;
        private System.Windows.Forms.TextBox txtCGST;
        private System.Windows.Forms.Label lblGST;
        private System.Windows.Forms.Label lblqReceiptDate;
        private System.Windows.Forms.Label lblQdivision;
        private System.Windows.Forms.ComboBox cmbQDivision;
        private System.Windows.Forms.Label lblQstandard;
        private System.Windows.Forms.ComboBox cmbQStandard;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtQReceiptNO2;
        private System.Windows.Forms.Label lblQReceiptNo;
        private System.Windows.Forms.TextBox txtQReceiptNO1;
        private System.Windows.Forms.Button btnPdf;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbQReceiptBook;
        private System.Windows.Forms.Label lblorg;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblQGrno;
        private System.Windows.Forms.TextBox txtQGrNo;
        private System.Windows.Forms.Label lblQRollNo;
        private System.Windows.Forms.TextBox txtQRollNo;
        private System.Windows.Forms.MaskedTextBox txtQReceiptDate2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox txtQReceiptDate1;
        private System.Windows.Forms.ComboBox CBOORG;
        private System.Windows.Forms.TextBox txtGroupCodeFrom;
        private System.Windows.Forms.TextBox txtDivision;
        private System.Windows.Forms.TextBox TXTSID;
        private System.Windows.Forms.Label lblRTEStudent;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox TXTORGID;
        private System.Windows.Forms.TextBox txtstdid;
        private System.Windows.Forms.TextBox txtAmountInWord;
        private System.Windows.Forms.TextBox txtFeeDiscount;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.TextBox txtGroupCode;
        private System.Windows.Forms.ComboBox cmbQOrg;
        private System.Windows.Forms.MaskedTextBox txtReceiptDate;
        private System.Windows.Forms.MaskedTextBox txtChqDate;
        private System.Windows.Forms.TextBox txtCardCharge;
        private System.Windows.Forms.TextBox txtFeeChoiceId;

        #region Constructor

        /// <summary>
        /// Only builds the controls; all data setup waits for the Load event.
        /// </summary>
        public FeeReceipt_AllInOne()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: PageLoadEvent registers the controls and reads the flags before
        /// FillCombo fills the lists, and only then are the detail and search grids arranged and
        /// the button rights applied.
        /// </summary>
        private void FeeReceipt_AllInOne_Load(object sender, EventArgs e)
        {
            try
            {
                PageLoadEvent();
                FillCombo();
                ArrangeDetailGrid();
                ArrangeFindGrid();
                CheckButtonrigts();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Page Load Event Handler
        /// This event used by DEVELOPER
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                // Scratch holder that is replaced by a new clsDataManager before each control is
                // registered below.
                clsDataManager DataControlPrimaryObj = new clsDataManager();
                // Marks the form as blank and not dirty before any control is filled, and sets the
                // department flag on and the organization and language flags off on the event
                // manager.
                clsEventManager.IsPrintEnable = true;
                this.EventMng.mvarMenuName = this.mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                this.EventMng.IsDirty = false;
                this.EventMng.HasDept = true;
                this.EventMng.HasOrg = false;
                this.EventMng.HasLng = false;
                // Throws if the cached LngId is missing or not numeric; the catch block at the end
                // of this method logs the failure and the remaining setup is skipped.
                this.EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString()); ;
                // Tells the event manager which control gets focus first, which grid holds search
                // results, and which table and key column a record belongs to.
                this.EventMng.DataControls.FirstControlName = "CBOORG";
                this.EventMng.DataControls.SearchGridName = "FindGridView";
                this.EventMng.DataControls.TableRowIDField = "FeeReceiptId";
                this.EventMng.DataControls.MainTable = "FeeReceipt";
                DataControlPrimaryObj.TableRowIDField = "FeeReceiptId";
                DataControlPrimaryObj = new clsDataManager();
                // Primary key entry. Its fourth argument is false, while the department,
                // organization, fee structure, student and amount entries below pass true.
                DataControlPrimaryObj.Add(txtReceiptId, "FeeReceiptId", "", false, string.Empty, true, "", "");
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                // Each registration follows the same pattern: a fresh clsDataManager gets one
                // control, its FeeReceipt column, a format code and flags, and is then appended to
                // DCObj. The format codes are "D" on the two date boxes, "N0.00" on the money
                // fields, "T" or "SV" on the combos and "B" on the GST checkbox.
                DataControlPrimaryObj.Add(CBOORG, "deptId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(TXTORGID, "OrgId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(cboFeeSt, "feeStructureId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                // SID and stdId sit in text boxes, not combos, so they are filled by code when a
                // student is chosen rather than picked from a list.
                DataControlPrimaryObj.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtstdid, "stdId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                // The receipt number passes false in the fourth argument, unlike the receipt date
                // and amount that follow.
                DataControlPrimaryObj.Add(txtReceiptNo, "FeeReceiptNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtReceiptDate, "FeeReceiptDate", "D", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtReceiptAmount, "receiptAmount", "N0.00", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtFeeDiscount, "FeeDiscountAmt", "N0.00", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtCardCharge, "CardCharge", "N0.00", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(cboPaymentType, "payType", "T", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                // The ledger combo is the only control registered with the "SV" format code; its
                // list values come from ledgers.l_no in FillCombo.
                DataControlPrimaryObj.Add(cboLedger, "BankledgerNo", "SV", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(CboBankName, "BankName", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtChequeNo, "chequeNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtChqDate, "ChqDate", "D", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtChqCity, "ChqCity", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtCancelRemark, "cancelRemark", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtAmountInWord, "amountInWord", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtBankSlipNo, "BankSlipNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(chkIsGst, "IsFeeGST", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtCGST, "CGST", "N0.00", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtSGST, "SGST", "N0.00", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);


                // Names of the two panels that the Activated handler sizes to the same bounds.
                this.EventMng.MainFrameName = "HeadingPanel";
                this.EventMng.FindFrameName = "FindPanel";

                // Starts the form with editing turned off; KeyPreview lets the form see key
                // presses before the focused control does.
                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                // Shares this form's event manager through the application cache under the key
                // "EventMng".
                AppGlobel.Cache.Insert("EventMng", EventMng);


                // This local MDIMain shadows the field of the same name. passList is called only
                // after every control has been added to DCObj.
                MDIMain MDIMainObj = new MDIMain();
                    
                MDIMainObj.passList(DCObj);
                CheckButtonrigts();
                if (ModMain.gvarReceiptByAmount == 1)
                {
                    txtAmount.Visible = false;
                    lblamount.Visible = false;
                }
                else
                {
                    txtAmount.Visible = false;
                    lblamount.Visible = false;
                }
                DataSet dsFee = new DataSet();
                // Reads three Syspara flags as 0 when null. Only the first row is examined, and
                // each flag is compared as the text "1".
                dsFee = DbConnectObj.GetDataSet("Select isnull(FeeBankinEng,0) as FeeBankinEng,isnull(FeeDiscount,0) as FeeDiscount,isnull(IsFeeGST,0) as IsFeeGST from Syspara");
                if (CommonObj.Checknullds(dsFee))
                {
                    // With FeeBankinEng on, the bank label switches to the English caption and the
                    // bank combo's Tag is set to 3.
                    if (dsFee.Tables[0].Rows[0]["FeeBankinEng"].ToString() == "1")
                    {
                        lblBank.Text = "Bank :";
                        CboBankName.Tag = 3;
                    }
                    // Fee discount on: shows the discount box together with the net amount labels,
                    // and records this in NetAmtFlg.
                    if (dsFee.Tables[0].Rows[0]["FeeDiscount"].ToString() == "1")
                    {
                        LabelNetAmt.Visible = true;
                        lblFeeDiscount.Visible = true;
                        txtFeeDiscount.Visible = true;
                        lblNetAmount.Visible = true;
                        NetAmtFlg = true;
                    }
                    // Fee GST on: shows the CGST and SGST boxes, their labels and the GST
                    // checkbox, plus the same net amount labels that the discount option uses.
                    if (dsFee.Tables[0].Rows[0]["IsFeeGST"].ToString() == "1")
                    {
                        LabelNetAmt.Visible = true;
                        lblGST.Visible = true;
                        lblsGST.Visible = true;
                        txtCGST.Visible = true;
                        txtSGST.Visible = true;
                        chkIsGst.Visible = true;
                        lblNetAmount.Visible = true;
                        NetAmtFlg = true;
                    }
                }
                // When route and pickup names are shown in English, the route and pickup labels
                // get Tag 3, the same value that is given to the bank combo above.
                if (ModMain.gVarRoutePickInEnglish == 1)
                {
                    lblBusRoot.Tag = 3;
                    lblPickup.Tag = 3;
                }
                DataSet DtFee = new DataSet();
                // Setting 14 resolves per organization. A ConfigurationSetup row for the cached
                // OrgId overrides the ConfigurationMaster default. For example, with no setup row,
                // CS.ItemValue is null and C.ItemValue is used, and a null default becomes 0.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN isnull(C.ItemValue,0) ELSE isnull(CS.ItemValue,0) END AS ITEMVALUE " +
                     " from ConfigurationMaster C  " +
                     " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                     " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId " +
                     " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " WHERE "+
                     " C.Id = 14";
                DtFee = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(DtFee))
                {
                    // Only the first cell of the first row is read, through checknullint.
                    FeeActiveInActive = CommonObj.checknullint(DtFee.Tables[0].Rows[0][0].ToString());
                }
                else
                {
                    FeeActiveInActive = 0;
                }

                // Same resolution for setting 15, but without isnull. When both values are null,
                // the cell holds DBNull, whose ToString gives an empty string before checknullint.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue  END AS ITEMVALUE " +
                     " from ConfigurationMaster C " +
                     " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                     " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId " +
                     " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " WHERE "+
                     " C.Id = 15";
                DtFee = new DataSet();
                DtFee=DbConnectObj.GetDataSet(SSQL);
                if(CommonObj.Checknullds(DtFee))
                {
                    FeeChqBounceAlert = CommonObj.checknullint(DtFee.Tables[0].Rows[0][0].ToString());
                }
                else
                {
                    FeeChqBounceAlert = 0;
                }

                // Language id 2 swaps the English captions for the fixed captions in
                // setLableCaption.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    setLableCaption();
                }

            }
            catch (Exception ex)
            {
                // Logs the failure with the form name and the current method's signature. Every
                // registration made before the exception stays in DCObj.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs on every activation. Both panels get the same bounds: for a 1000 by 700 form they
        /// are 975 wide and 650 high at left 5, top 25. FindPanel is hidden each time, so an open
        /// search panel closes when the user returns to this form.
        /// </summary>
        private void FeeReceipt_AllInOne_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                HeadingPanel.Width = this.Width - 25;
                HeadingPanel.Left = 5;
                HeadingPanel.Top = 25;
                HeadingPanel.Height = this.Height - 50;
                FindPanel.Width = this.Width - 25;
                FindPanel.Left = 5;
                FindPanel.Top = 25;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion Constructor

        #region User Defined Function

        /// <summary>
        /// Overwrites the captions of the header labels, the search labels and the search buttons
        /// with fixed strings. In the code shown it is called only from PageLoadEvent, when LngId
        /// is 2.
        /// </summary>
        private void setLableCaption()
        {
            lblReceiptNo.Text = "ÓÖäÊ Ìï.";
            lblStandard.Text = "ËíÓÇ";
            lblDivision.Text = "Õ½ô";
            lbldate.Text = "ÈâÓä¼";
            lblName.Text = "ÌâÑ";
            lblGrNo.Text = "Îä »âÅô Ìï.";
            lblRollNo.Text = "ÚâÁÓä Ìï.";
            LBLtOTALAMOUNT.Text = "»çÔ Ó»Ñ";
            lblFeeGroupCode.Text = "Îä ½ýçÍ »íÅ ";
            LblChqno.Text = "¿ë» Ìï.";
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
            btnSearch.Text = "×íË";
            CancelSearchButton.Text = "»ënÖÔ";
            OkSearchButton.Text = "áí»ë";
            lblLedger.Text = "¼âÈç";
            lblFeeDiscount.Text = "Îä ÑâÎä ð";
            lblcancelRemark.Text = " »ënÖÔ ÌíïË ";
        }

        /// <summary>
        /// ONLY DISPLAY DATA.
        /// </summary>
        private void DisplayData(long nValue)
        {
            // Only stores the row id, as text, for the event manager to use as the search row id;
            // nothing is loaded into the controls here.
            try
            {
                this.EventMng.DataControls.SearchRowIDValue = nValue.ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FillCombo()
        {
            try
            {
                
                // Lists each fee structure that has a FeeSetting in the cached department, once
                // per stCode, structure id and orderIndex, in orderIndex order. The same query
                // fills both the header combo and the search receipt-book combo.
                SSQL = "select distinct  stCode , FeeStructure.feeStructureId ,orderIndex From FeeStructure ,FeeSetting where FeeSetting.FeeStructureId = FeeStructure.feeStructureId and feeSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY feeStructure.ORDERINDEX ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboFeeSt, SSQL, "feeStructureId", "stCode", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbQReceiptBook, SSQL, "feeStructureId", "stCode", "", 0, "", false);
                SSQL = "SELECT orgNameEng,deptNameEng + '-' + deptCode as DeptNameEng from Organization,department " +
                        " where organization.orgId = Department.orgId and department.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    // Shows the organization name followed directly by "department name-department
                    // code", with no separator between the two parts.
                    lblorgName.Text = ds.Tables[0].Rows[0]["orgNameEng"].ToString() + ds.Tables[0].Rows[0]["DEPTNAMEENG"].ToString();
                }
                
                // Loads the payment types unfiltered, and the banks for the current language
                // sorted by description.
                SSQL = "select codeno,cDesc from mstpaytype";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboPaymentType, SSQL, "CodeNo", "cDesc", "", 0, "", false);
                SSQL = "select codeNo,cDesc from mstBank where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cdesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(CboBankName, SSQL, "CodeNo", "cDesc", "", 0, "", false);
                // Loads the ledgers of the cached department for the current accounting year. The
                // year text has its "Acc :" prefix removed, is trimmed, and has single quotes
                // doubled so that it fits inside the quoted SQL literal.
                SSQL = "select orgiD, l_no,name from ledgers where deptId= " + AppGlobel.Cache["DeptId"].ToString() + " " +
                "And AccYear='" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim().Replace("'", "''") + "'"+
                 "                   order by ledOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboLedger, SSQL, "l_no", "name", "", 0, "", false);
                // Defaults the receipt date to today in dd/MM/yyyy form.
                txtReceiptDate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                // ADMIN and SUPERUSER, matched case-insensitively through ToUpper, see every
                // department for the language. Other users see only the departments mapped to
                // their UserCode in UserMapping. Both lists are ordered by deptOrder, then deptId.
                if (AppGlobel.Cache["UserName"].ToString().ToUpper() == "ADMIN" || CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                {
                    SSQL = "select deptCode ,deptId from department ,organization " +
                               " where department.OrgId = organization.orgId " +
                               " and LngId = " + AppGlobel.Cache["LngId"].ToString() + " Order by department.deptOrder,department.deptId ";
                }
                else
                {
                    SSQL = "select distinct d.deptCode as deptCode,d.deptId as DeptId,d.deptOrder from " +
                        "DEPARTMENT d, UserMapping u, Organization o " +
                        "where u.deptid=d.deptid and d.orgId = o.orgId AND u.UserId=" + AppGlobel.Cache["UserCode"].ToString() +
                        " and o.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                        " Order by d.deptOrder,d.deptId ";
                }

                // The same department list fills the header department combo and the search
                // department combo.
                DbConnectObj.LoadDropDownListValuesWithQuery(CBOORG, SSQL, "deptId", "deptCode", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbQOrg, SSQL, "deptId", "deptCode", "", 0, "", false);
                if (cmbQOrg.Items.Count > 0)
                {
                    cmbQOrg.SelectedIndex = 1;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        #endregion User Defined Function

        #region Events


        /// <summary>
        /// Any change clears the amount and the receipt number first, so a cleared or placeholder
        /// selection (index 0 or -1) leaves both blank.
        /// </summary>
        private void cboFeeSt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtReceiptAmount.Text = "";
                txtReceiptNo.Text = "";
                if (cboFeeSt.SelectedIndex <= 0)
                    return;
                // With automatic receipt numbers on, the number is the value GetMaxId returns for
                // FeeReceiptNo within the selected fee structure, so each structure keeps its own
                // numbering.
                if (ModMain.gvarDisplayAutoReceiptNo == 1)
                {
                    
                    txtReceiptNo.Text = DbConnectObj.GetMaxId("FeeReceiptNo", "FeeReceipt", "feeStructureId = " + cboFeeSt.SelectedValue).ToString();
              
                        
                    
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Recomputes how much has been paid against one fee choice and stores it in
        /// FeeChoice.paid.
        /// </summary>
        private void updateFeeAmount(long choiceId)
        {
            try
            {
                // This local ds shadows the form-level field of the same name, so the field is
                // left unchanged.
                DataSet ds = new DataSet();
                double FeeAmount = 0;
                // Sums feeamount over every FeeReceiptDetail row for the choice, and isnull gives
                // 0 when none exist. For example, detail rows of 500 and 250 give 750.
                SSQL = " select isnull(sum(feeamount),0) from FeeReceiptDetail "+
                     " where feechoiceId = "+choiceId+"";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        FeeAmount = CommonObj.checknullDecimal(ds.Tables[0].Rows[0][0].ToString());
                    }
                }
                {
                    // The FeeChoice row is read first so that the update runs only when the choice
                    // exists.
                    SSQL = "select feechoiceid,paid,UpdatedDateTime from FeeChoice " +
                         " where feechoiceid = " + choiceId + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        // Overwrites paid with the recomputed total rather than adding to it, so
                        // calling this again gives the same result. UpdatedDateTime gets today's
                        // date with no time part, and GetDataSet is the call that runs the UPDATE.
                        SSQL = " Update FeeChoice set paid = " + FeeAmount + " , UpdatedDateTime='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "'";
                        SSQL = SSQL + " where feechoiceid = " + choiceId + "";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the caller cannot tell whether paid was
                // updated.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion events
        /// <summary>
        /// Having a DataError handler, even an empty one, stops the DataGridView from showing its
        /// default error dialog; the bad cell value is left as it is.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
    }
}
