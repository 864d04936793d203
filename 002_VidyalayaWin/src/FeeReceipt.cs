/*
 * Drives a fee receipt entry form. On load, PageLoadEvent pairs the form's input controls with
 * FeeReceipt column names, one clsDataManager per control, and passes that list to an MDIMain
 * instance. It also shares this form's event manager through AppGlobel.Cache and reads system and
 * per-organisation settings that show or hide the discount and GST controls. FillCombo then loads
 * the lookup combos, the two Arrange methods build the columns of the detail, fee-choice and find
 * grids, and CheckButtonrigts enables three fee buttons according to the current role's rights.
 * Most methods build SQL in the shared SSQL field, read session values (LngId, OrgId, DeptId,
 * UserName, UserCode, RoleCode) from AppGlobel.Cache, and log exceptions through AuditHelper
 * instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class FeeReceipt : System.Windows.Forms.Form,  EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit,EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save
    {
        #region Default Fields used By System Used Automatically

        /// <summary>
        /// Positions of the DetailGrid columns, in the order ArrangeDetailGrid adds them: 0 detail
        /// id, 1 update/delete marker, 2 receipt id, 3 choice id, 4 fee name, 5 amount. If a column
        /// is added, removed or moved there, these indexes must change with it.
        /// </summary>
        private const int FEERECEIPTDETAIL_ID = 0;
        private const int ModifyDelete = 1;
        private const int feereceiptId = 2;
        private const int FEECHOICE_ID = 3;
        private const int FEENAME = 4;
        private const int FEEAMOUNT = 5;

        /// <summary>
        /// Static backing field, so one value is shared by every FeeReceipt instance and stays set
        /// after a form closes.
        /// </summary>
        static string io;
        /// <summary>
        /// Plain pass-through to the static io field with no checks; a null assignment is stored as
        /// null.
        /// </summary>
        public static string feecardno
        {
            set { io = value; }
            get { return io; }
        }


        /*Default Fields used By System Used Automatically*/
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Both error-text fields stay empty in the code shown, and that empty text is what each
        /// control registration in PageLoadEvent receives.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng during PageLoadEvent, so the caller must set it before the form
        /// loads for the event manager to see it.
        /// </summary>
        public string mvarMenuName = string.Empty;


        #endregion Default Fields used By System Used Automatically

        #region Fields By Developer

        /*Fields Used By Developer*/
        string SSQL = string.Empty;
        /// <summary>
        /// Scratch SQL text shared by every query-building method; each method overwrites it before
        /// use, so no query text carries over between methods.
        /// </summary>
        string xReceiptId = string.Empty;
        string SQuery = string.Empty;
        string strReceiptid = string.Empty;
        /// <summary>
        /// Reused by FillCombo for the organisation and department name lookup; updateFeeAmount
        /// declares its own local ds and does not touch this field.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet dsDetail = new DataSet();
        /// <summary>
        /// Filled by PageLoadEvent with one clsDataManager per bound control, starting with the
        /// receipt id, and then passed to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// PageLoadEvent declares a local MDIMain with the same name and passes the control list to
        /// that local instance, not to this field.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        SMS SmsObj = new SMS();
        DataSet DsFordyncmiccolumn = new DataSet();
        CrystalReportForm crf = new CrystalReportForm();
        /// <summary>
        /// Both set by PageLoadEvent from ConfigurationMaster, with a per-organisation override
        /// taken from ConfigurationSetup; each falls back to 0 when the query returns nothing
        /// usable.
        /// </summary>
        int FeeActiveInActive;
        int FeeChqBounceAlert;
        int Rowid = 0;
        int columnid = 0;
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Positions of the FeeDetailGrid columns, in the order ArrangeDetailGrid adds them: choice
        /// id, serial, choice, order, fee name, remaining, total, paid, exemption (0 to 8).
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
        /// Set to true by PageLoadEvent when Syspara enables either the fee discount or fee GST; it
        /// is never set back to false in the code shown.
        /// </summary>
        bool NetAmtFlg;
        string xPickupPoint;
        bool blnExit = false;
        private System.ComponentModel.IContainer components = null;

        #endregion Fields By Developer

        #region Constructor

        /// <summary>
        /// InitializeComponent comes from the designer part of this partial class and creates the
        /// controls that later methods refer to by name.
        /// </summary>
        public FeeReceipt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the setup steps in a fixed order: PageLoadEvent registers controls and reads
        /// settings, FillCombo loads the lists, then the grids get their columns and the rights
        /// check runs. The empty catch swallows anything that escapes, but each called method also
        /// has its own catch that logs the error.
        /// </summary>
        private void FeeReceipt_Load(object sender, EventArgs e)
        {
            try
            {
                PageLoadEvent();
                FillCombo();
                ArrangeDetailGrid();
                ArrangeFindGrid();
                // Second rights check of the load; PageLoadEvent already ran it once, and both
                // runs reach the same result for the same role.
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
                clsDataManager DataControlPrimaryObj = new clsDataManager();
                // Set through the type name, so the setting applies across the application and not
                // only to this form's manager.
                clsEventManager.IsPrintEnable = true;
                this.EventMng.mvarMenuName = this.mvarMenuName;
                // Static mode on MDIMain, so the setting applies to the whole MDI shell; the form
                // starts in blank mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                // The form starts clean, so no unsaved changes are reported before the user edits
                // anything.
                this.EventMng.IsDirty = false;
                this.EventMng.HasDept = true;
                this.EventMng.HasOrg = false;
                this.EventMng.HasLng = false;
                // The cached language id must parse as a 16-bit integer. If it is missing or not
                // numeric, this throws and the catch below logs the error, so none of the later
                // registrations or settings in this method run.
                this.EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString()); ;
                // These names must match the designer control names and the database table and key
                // column exactly, because the event manager is given them only as strings.
                this.EventMng.DataControls.FirstControlName = "CBOORG";
                this.EventMng.DataControls.SearchGridName = "FindGridView";
                this.EventMng.DataControls.TableRowIDField = "FeeReceiptId";
                this.EventMng.DataControls.MainTable = "FeeReceipt";
                DataControlPrimaryObj.TableRowIDField = "FeeReceiptId";
                DataControlPrimaryObj = new clsDataManager();
                // Each registration pairs a control with a FeeReceipt column. The third argument
                // is empty for plain text, "D" on the two date boxes, "N0.00" on the amount boxes,
                // "T" or "SV" on combos and "B" on the check box. The fourth is true for
                // organisation, department, structure, SID, standard, date, amount, pay type and
                // ledger, and false for the rest.
                DataControlPrimaryObj.Add(txtReceiptId, "FeeReceiptId", "", false, string.Empty, true, "", "");
                // Controls are added to DCObj in this order, receipt id first, and the whole list
                // is handed to passList further down.
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(CBOORG, "deptId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(TXTORGID, "OrgId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(cboFeeSt, "feeStructureId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
                DataControlPrimaryObj.Add(txtstdid, "stdId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataControlPrimaryObj);

                DataControlPrimaryObj = new clsDataManager();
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


                // Names of the two panels that FeeReceipt_Activated sizes to fill the form; the
                // find panel is hidden there.
                this.EventMng.MainFrameName = "HeadingPanel";
                this.EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                // Puts this form's event manager in the shared cache under the key "EventMng",
                // where other code can reach it by that key.
                AppGlobel.Cache.Insert("EventMng", EventMng);


                // This local hides the MDIMainObj field for the rest of the method, so passList is
                // called on the new local instance.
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
                // Reads three Syspara switches, with isnull turning missing values into 0. Only
                // the first row is read, and each switch is compared as text, so only the exact
                // value "1" turns a feature on.
                dsFee = DbConnectObj.GetDataSet("Select isnull(FeeBankinEng,0) as FeeBankinEng,isnull(FeeDiscount,0) as FeeDiscount,isnull(IsFeeGST,0) as IsFeeGST from Syspara");
                if (CommonObj.Checknullds(dsFee))
                {
                    if (dsFee.Tables[0].Rows[0]["FeeBankinEng"].ToString() == "1")
                    {
                        lblBank.Text = "Bank :";
                        CboBankName.Tag = 3;
                    }
                    // Discount and GST each show the net amount labels and set NetAmtFlg, so
                    // either one alone is enough to show a net amount. With both on, the two sets
                    // of controls are shown together.
                    if (dsFee.Tables[0].Rows[0]["FeeDiscount"].ToString() == "1")
                    {
                        LabelNetAmt.Visible = true;
                        lblFeeDiscount.Visible = true;
                        txtFeeDiscount.Visible = true;
                        lblNetAmount.Visible = true;
                        NetAmtFlg = true;
                    }
                    // GST shows the CGST and SGST boxes and the chkIsGst check box, which
                    // PageLoadEvent registered against the IsFeeGST, CGST and SGST columns.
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
                // The route and pickup labels get the same Tag value that the bank combo gets when
                // Syspara's FeeBankinEng is 1.
                if (ModMain.gVarRoutePickInEnglish == 1)
                {
                    lblBusRoot.Tag = 3;
                    lblPickup.Tag = 3;
                }
                DataSet DtFee = new DataSet();
                // Takes the organisation's value from ConfigurationSetup when one exists for the
                // cached OrgId, and otherwise the default from ConfigurationMaster. Because the
                // join is a LEFT JOIN, an organisation with no setup row still gets the default,
                // and isnull turns a missing default into 0.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN isnull(C.ItemValue,0) ELSE isnull(CS.ItemValue,0) END AS ITEMVALUE " +
                     " from ConfigurationMaster C  " +
                     " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                     " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId " +
                     " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " WHERE "+
                     " C.Id = 14";
                DtFee = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(DtFee))
                {
                    // Only the first column of the first row is used; if Checknullds rejects the
                    // set, the else branch sets 0.
                    FeeActiveInActive = CommonObj.checknullint(DtFee.Tables[0].Rows[0][0].ToString());
                }
                else
                {
                    FeeActiveInActive = 0;
                }

                // Same override-or-default lookup for a different configuration id, but without
                // isnull, so a null value reaches checknullint as empty text, because
                // DBNull.ToString() returns an empty string.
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

                // The language id is compared as text; for "2", setLableCaption replaces the label
                // and button captions.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    setLableCaption();
                }

            }
            catch (Exception ex)
            {
                // Logs the form name and the current method's signature. Because the exception is
                // not rethrown, the load goes on with whatever settings were applied before the
                // failure.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs on every activation, not only the first one. It resets both panels to fill the form
        /// and hides FindPanel, so a find panel that was open is hidden again when the user returns
        /// to the form. For an 800×600 form, each panel becomes 775×550 at left 5, top 25.
        /// </summary>
        private void FeeReceipt_Activated(object sender, EventArgs e)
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
        /// Assigns the fixed caption strings used when the cached language id is "2"; PageLoadEvent
        /// calls it after the controls are registered. The strings are assigned exactly as written.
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
        private void FillCombo()
        {
            try
            {
                
                // Lists only the fee structures that have a FeeSetting row for the current
                // department; DISTINCT removes the duplicates the join would otherwise produce,
                // and the rows are sorted by orderIndex. The same query fills both the entry combo
                // and the find combo, so the two lists hold the same items.
                SSQL = "select distinct  stCode , FeeStructure.feeStructureId ,orderIndex From FeeStructure ,FeeSetting where FeeSetting.FeeStructureId = FeeStructure.feeStructureId and feeSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY feeStructure.ORDERINDEX ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboFeeSt, SSQL, "feeStructureId", "stCode", "", 0, "", false);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbQReceiptBook, SSQL, "feeStructureId", "stCode", "", 0, "", false);
                // Builds the heading as organisation name followed directly by "department
                // name-code", with no separator between the two parts. The alias DeptNameEng is
                // read back as DEPTNAMEENG, which works because DataRow column lookup ignores
                // case.
                SSQL = "SELECT orgNameEng,deptNameEng + '-' + deptCode as DeptNameEng from Organization,department " +
                        " where organization.orgId = Department.orgId and department.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    lblorgName.Text = ds.Tables[0].Rows[0]["orgNameEng"].ToString() + ds.Tables[0].Rows[0]["DEPTNAMEENG"].ToString();
                }
                
                SSQL = "select codeno,cDesc from mstpaytype";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboPaymentType, SSQL, "CodeNo", "cDesc", "", 0, "", false);
                SSQL = "select codeNo,cDesc from mstBank where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cdesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(CboBankName, SSQL, "CodeNo", "cDesc", "", 0, "", false);
                // Ledgers are filtered by department and by the current accounting year. The year
                // text comes from gVarAccountYear with the "Acc :" prefix removed, spaces trimmed
                // and single quotes doubled for the SQL literal, so "Acc : A1" becomes 'A1'. Rows
                // are sorted by ledOrder.
                SSQL = "select orgiD, l_no,name from ledgers where deptId= " + AppGlobel.Cache["DeptId"].ToString() + " " +
                "And AccYear='" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim().Replace("'", "''") + "'"+
                 "                   order by ledOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboLedger, SSQL, "l_no", "name", "", 0, "", false);
                // The receipt date defaults to today in dd/MM/yyyy form each time the combos are
                // filled.
                txtReceiptDate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                // The user name is upper-cased before comparison, so "admin" and "superuser" also
                // match. Those two users see every department for the language, and all other
                // users see only the departments mapped to their user code in UserMapping.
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

                // The same department list fills both the entry combo and the find combo, with
                // deptId as the value and deptCode as the text.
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
        /// Any change of fee structure first clears the amount and the receipt number. When nothing
        /// or the first entry is selected, the method returns and both boxes stay empty.
        /// </summary>
        private void cboFeeSt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtReceiptAmount.Text = "";
                txtReceiptNo.Text = "";
                if (cboFeeSt.SelectedIndex <= 0)
                    return;
                // When the auto-number setting is 1, the receipt number box shows what GetMaxId
                // returns for FeeReceiptNo among rows of the selected structure, so numbering is
                // looked up per fee structure and not across all receipts.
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
        /// Recomputes FeeChoice.paid from the receipt detail rows of one choice. The sum is read
        /// first, with isnull giving 0 when no detail rows exist; the update runs only if the
        /// FeeChoice row is found. For example, detail amounts of 500 and 250 for a choice set paid
        /// to 750.
        /// </summary>
        private void updateFeeAmount(long choiceId)
        {
            try
            {
                DataSet ds = new DataSet();
                double FeeAmount = 0;
                SSQL = " select isnull(sum(feeamount),0) from FeeReceiptDetail "+
                     " where feechoiceId = "+choiceId+"";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        // checknullDecimal's result is stored in a double, and that double is
                        // written straight into the UPDATE text.
                        FeeAmount = CommonObj.checknullDecimal(ds.Tables[0].Rows[0][0].ToString());
                    }
                }
                {
                    SSQL = "select feechoiceid,paid,UpdatedDateTime from FeeChoice " +
                         " where feechoiceid = " + choiceId + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        // The update stamps UpdatedDateTime with today's date in yyyy-MM-dd form,
                        // with no time part, and is run through GetDataSet like the queries.
                        SSQL = " Update FeeChoice set paid = " + FeeAmount + " , UpdatedDateTime='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "'";
                        SSQL = SSQL + " where feechoiceid = " + choiceId + "";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion events

        /// <summary>
        /// Columns are defined by hand with AutoGenerateColumns off. Each column's DataPropertyName
        /// equals its Name, so a bound source must supply columns with exactly these names. The two
        /// language branches differ only in header text.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {

                System.Windows.Forms.DataGridViewColumn Column = new DataGridViewTextBoxColumn();
                this.DetailGrid.AutoGenerateColumns = false;
                this.DetailGrid.Columns.Clear();
                if ((AppGlobel.Cache["LngId"].ToString() == "2"))
                {
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptDetailId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptDetailId";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "UpdateDeleteColumn";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptId";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeChoiceId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeChoiceId";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "feeName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Îä ÌâÑ";
                    this.DetailGrid.Columns.Add(Column);
                    

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Amount";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Ó»Ñ";
                    this.DetailGrid.Columns.Add(Column);
                }
                else
                {
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptDetailId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptDetailId";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;



                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "UpdateDeleteColumn";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptId";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeChoiceId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeChoiceId";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "feeName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Fee Name";
                    this.DetailGrid.Columns.Add(Column);
                 

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Amount";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Fee Amount";
                    this.DetailGrid.Columns.Add(Column);
                }

                // Every column gets the default body font and the optional header font from
                // ModMain, set before ArrangeDatagrid applies the shared grid styling.
                for (int I = 0; (I < this.DetailGrid.Columns.Count); I++)
                {
                    this.DetailGrid.Columns[I].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    this.DetailGrid.Columns[I].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(this.DetailGrid);
                this.DetailGrid.ScrollBars = ScrollBars.Both;
                this.DetailGrid.AllowUserToResizeRows = false;
                this.DetailGrid.AllowUserToAddRows = false;
                this.DetailGrid.AllowUserToDeleteRows = false;
                // This leaves the fee-name column editable; no ReadOnly setting is made for the
                // other DetailGrid columns here, while the fee-choice and find grids below are
                // made read-only as a whole.
                this.DetailGrid.Columns["feeName"].ReadOnly = false;

                // Widths are a share of the grid width at the time of this call, using integer
                // arithmetic: a 500-pixel grid gives 350 for the fee name and 150 for the amount.
                this.DetailGrid.Columns["feeName"].Width = this.DetailGrid.Width * 70 / 100;
                this.DetailGrid.Columns["Amount"].Width = this.DetailGrid.Width * 30 / 100;


                // Nine columns in the order the FEE_ constants expect. Only Orderno, feename and
                // Remain stay visible; the others still bind, so their values can be read from the
                // rows.
                this.FeeDetailGrid.AutoGenerateColumns = false;
                this.FeeDetailGrid.Columns.Clear();
                if ((AppGlobel.Cache["LngId"].ToString() == "2"))
                {
                    Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    Column.Name = "FEEChoiceID";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "áâæÅä ";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "srno";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "sr No";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "CHOICE";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÍÖïÊ½ä";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Orderno";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Îä »ýÑ";
                    this.FeeDetailGrid.Columns.Add(Column);
                    

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "feename";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Îä ÌâÑ";
                    this.FeeDetailGrid.Columns.Add(Column);
                    

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Remain";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Ïâ»ä";
                    this.FeeDetailGrid.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Total";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÃíÃÔ";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Paid";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "¿ç»ÕëÔä";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Exemption";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÑâÎä";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;
                    
                 
                }
                else
                {
                    Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    Column.Name = "FEEChoiceID";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FEEChoiceID";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "srno";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "sr No";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "CHOICE";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "CHOICE";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Orderno";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Order";
                    this.FeeDetailGrid.Columns.Add(Column);

                   
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "feename";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Fee Name";
                    this.FeeDetailGrid.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Remain";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Remain";
                    this.FeeDetailGrid.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Total";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Total";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Paid";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Paid";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Exemption";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Exemption";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                 
                }

                for (int I = 0; (I < this.FeeDetailGrid.Columns.Count); I++)
                {
                    this.FeeDetailGrid.Columns[I].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    this.FeeDetailGrid.Columns[I].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(this.FeeDetailGrid);
                // The whole fee-choice grid is read-only, so it only displays the choices.
                this.FeeDetailGrid.ReadOnly = true;
                this.FeeDetailGrid.ScrollBars = ScrollBars.Both;
                this.FeeDetailGrid.AllowUserToResizeRows = false;
                this.FeeDetailGrid.AllowUserToAddRows = false;
                this.FeeDetailGrid.AllowUserToDeleteRows = false;


                // The three visible columns take 20, 50 and 30 percent of the width: a 600-pixel
                // grid gives 120, 300 and 180.
                this.FeeDetailGrid.Columns["Orderno"].Width = this.FeeDetailGrid.Width * 20 / 100;
                this.FeeDetailGrid.Columns["feename"].Width = this.FeeDetailGrid.Width * 50 / 100;
                this.FeeDetailGrid.Columns["Remain"].Width = this.FeeDetailGrid.Width * 30 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Builds the search result grid that PageLoadEvent names as the event manager's
        /// SearchGridName. FeeReceiptId is hidden but still bound, so the selected row's receipt id
        /// can be read from it. Each column binds by its Name, so the search result must supply
        /// columns with these names.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                System.Windows.Forms.DataGridViewColumn Column = new DataGridViewTextBoxColumn();
                this.FindGridView.AutoGenerateColumns = false;
                this.FindGridView.Columns.Clear();
                if ((AppGlobel.Cache["LngId"].ToString() == "2"))
                {
                    Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptId";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÓÖäÊ Ìï.";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptdate";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÈâÓä¼";
                    Column.ValueType = System.Type.GetType("System.string");
                    this.FindGridView.Columns.Add(Column);
                    

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "StdName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ËíÓÇ";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);
                    

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "divName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Õ½ô";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "GrNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "‘.áâÓ.Ìï.";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "RollNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÚâÁÓä Ìï.";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FullName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÌâÑ";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "ReceiptAmount";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Ó»Ñ";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                
                }
                else
                {
                    Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptId";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "No";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptdate";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Date";
                    Column.ValueType = System.Type.GetType("System.string");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "StdName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Standard";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "divName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Division";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "GrNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "GrNo";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "RollNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Roll No";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FullName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Name";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "ReceiptAmount";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Amount";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

    
                }

                // A column named CODE gets the English body font; all other columns get the
                // default body font. Every column gets the optional header font.
                for (int I = 0; (I < this.FindGridView.Columns.Count); I++)
                {
                    if ((this.FindGridView.Columns[I].Name.ToUpper() == "CODE"))
                    {
                        this.FindGridView.Columns[I].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        this.FindGridView.Columns[I].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        this.FindGridView.Columns[I].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        this.FindGridView.Columns[I].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                CommonObj.ArrangeDatagrid(this.FindGridView);
                this.FindGridView.ReadOnly = true;
                this.FindGridView.ScrollBars = ScrollBars.Both;
                CommonObj.ArrangeDatagrid(this.FindGridView);
                this.FindGridView.AllowUserToResizeRows = false;
                this.FindGridView.AllowUserToAddRows = false;
                this.FindGridView.AllowUserToDeleteRows = false;


                // Visible column widths add up to 98 percent of the grid width: on a 1000-pixel
                // grid, number, date and amount get 100 each, standard, division, GR number and
                // roll number get 70 each, and the name gets 400.
                this.FindGridView.Columns["FeeReceiptNo"].Width = this.FindGridView.Width * 10 / 100;
                this.FindGridView.Columns["FeeReceiptdate"].Width = this.FindGridView.Width * 10 / 100;
                
                this.FindGridView.Columns["StdName"].Width = this.FindGridView.Width * 7 / 100;
                this.FindGridView.Columns["divName"].Width = this.FindGridView.Width * 7 / 100;
                this.FindGridView.Columns["GrNo"].Width = this.FindGridView.Width * 7 / 100;
                this.FindGridView.Columns["RollNo"].Width = this.FindGridView.Width * 7 / 100;
                this.FindGridView.Columns["FullName"].Width = this.FindGridView.Width * 40 / 100;
                this.FindGridView.Columns["ReceiptAmount"].Width = this.FindGridView.Width * 10 / 100;


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// All three buttons are disabled before any query runs, so a missing RoleCode, a failed
        /// query or a missing Rights row leaves them disabled. Each button is then enabled only
        /// when the first Rights row for this role and its object description under category 25 has
        /// View_Access equal to "1".
        /// </summary>
        private void CheckButtonrigts()
        {
            try
            {
                DataSet dsCheckRights = new DataSet();
                btnupdatefee.Enabled = false;
                btnshowfeedetail.Enabled = false;
                btngeneratefee.Enabled = false;
                // Throws if the cached role code is missing or not numeric; the catch logs the
                // error and the buttons stay disabled.
                long RoleCode = Convert.ToInt64(AppGlobel.Cache["RoleCode"].ToString());
                
                SSQL = "SELECT isnull(View_Access,0) as View_Access FROM Rights WHERE ObjectCode IN (select ObjectCode from Object WHERE CategoryCode =25 and ObjectDescription='UpdateFee') and rolecode=" + RoleCode.ToString() + "";
                dsCheckRights = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsCheckRights))
                {
                    if (dsCheckRights.Tables[0].Rows[0]["View_Access"].ToString() == "1")
                    {
                        btnupdatefee.Enabled = true;
                    }
                }


                // Same check against a different object description; it controls only the
                // show-fee-detail button.
                SSQL = "SELECT isnull(View_Access,0) as View_Access FROM Rights WHERE ObjectCode IN (select ObjectCode from Object WHERE CategoryCode =25 and ObjectDescription='UpdateFeeDetail') and rolecode=" + RoleCode.ToString() + "";
                dsCheckRights = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsCheckRights))
                {
                    if (dsCheckRights.Tables[0].Rows[0]["View_Access"].ToString() == "1")
                    {
                        btnshowfeedetail.Enabled = true;
                    }
                }

                // Same check again; it controls only the generate-fee button.
                SSQL = "SELECT isnull(View_Access,0) as View_Access FROM Rights WHERE ObjectCode IN (select ObjectCode from Object WHERE CategoryCode =25 and ObjectDescription='GenerateFee') and rolecode=" + RoleCode.ToString() + "";
                dsCheckRights = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsCheckRights))
                {
                    if (dsCheckRights.Tables[0].Rows[0]["View_Access"].ToString() == "1")
                    {
                        btngeneratefee.Enabled = true;
                    }
                }
                dsCheckRights = new DataSet();

            }
            catch (Exception ex)
            {
                // Logs the failure without rethrowing, so the form still opens with the buttons
                // disabled.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
