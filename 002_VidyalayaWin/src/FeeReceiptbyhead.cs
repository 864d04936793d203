/*
 * Records and edits fee receipts for one student, with the amount entered per fee head rather than
 * per individual fee. The user picks a department and receipt book, enters a fee card number to
 * load the student, and types amounts into DetailGridview1. EventMng_Validate totals them, calls
 * EventMng_Save to spread each head's amount over the student's outstanding FeeChoice rows, then
 * runs EventMng_AfterSave. In this file FeeChoice.paid is written only by UpdateFeeAmount, from
 * FeeReceiptDetail sums. The EventMng_* methods answer a shared event manager through the static
 * Cancel, Handled and Skip flags, and most methods reuse the SSQL and ds fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;
using Brimeria.VidyalayaWinFramework;
using System.Data;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace VidyalayaWin
{
    public partial class FeeReceiptbyhead : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_AfterSave, EventMng_Edit, EventMng_Find, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save
    {
        #region Deceleration Part
        /// <summary>
        /// EventMng_Save sets this to true when it finishes and to false in its catch block.
        /// EventMng_Validate reads it right after calling EventMng_Save to decide whether to run
        /// EventMng_AfterSave. Because the field is static, every open instance of this form shares
        /// it.
        /// </summary>
        public static bool IsSaveSuccessful=false;
        /// <summary>
        /// Event manager for this form. PageLoadEvent sets its data-control settings (main table,
        /// row id field, search grid), and AppGlobel.Cache keeps a reference under "EventMng".
        /// cmdFindOk_Click writes the selected receipt id into its DataControls.SearchRowIDValue.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Shared query buffer that nearly every method overwrites before building its next
        /// statement. Don't rely on its content across calls. updateMonthNameAndPreDefineHead
        /// declares its own local SSQL, which hides this field inside that method.
        /// </summary>
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        /// <summary>
        /// Shared dataset that several handlers reassign with each query result. Many methods
        /// declare a local ds of the same name, so inside those methods this field is hidden.
        /// </summary>
        private System.Data.DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// One clsDataManager per bound control, built in PageLoadEvent in the order the controls
        /// are registered and then handed to MDIMain.passList.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Backing store for the static feecardno property. Because it is static, the value written
        /// by txtFeeCardno_Leave is visible through the class from any instance.
        /// </summary>
        private static string im;
        public static string feecardno
        {
            get { return im; }
            set { im = value; }
        }
        /// <summary>
        /// EventMng_PrintReport replaces this with a new CrystalReportForm for every copy it
        /// prints, so the initial instance is only a placeholder until the first print.
        /// </summary>
        private CrystalReportForm crf = new CrystalReportForm();
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Used for toolbar state, simulated toolbar clicks and FormEvent calls. PageLoadEvent
        /// creates a separate local MDIMain only to pass the binding list.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private AuditHelper AuditHelperObj = new AuditHelper();
        private System.Data.DataSet DsFordyncmiccolumn = new System.Data.DataSet();

        public string mvarMainTable = string.Empty;

        /// <summary>
        /// Column positions in DetailGridview1. They must match the order in which
        /// ArrangeDetailGrid adds columns: 0 FeeReceiptDetailId, 1 UpdateDeleteColumn, 2
        /// FeeReceiptId, 3 FeeChoiceId, 4 feeName, 5 TOTAL, 6 PAID, 7 REMAIN, 8 PAIDRECEIPT, 9
        /// Amount. Reordering the columns without updating these breaks every index-based read and
        /// write.
        /// </summary>
        private const int FEERECEIPTDETAIL_ID = 0;
        private const int ModifyDelete = 1;
        private const int feereceiptId = 2;
        private const int FEECHOICE_ID = 3;
        private const int FEENAME = 4;
        private const int FEEHEAD_TOTAL = 5;
        private const int FEEHEAD_PAID = 6;
        private const int FEEHEAD_REMAIN = 7;
        private const int FEEHEAD_PAIDRECEIPT = 8;
        private const int FEEAMOUNT = 9;

        /// <summary>
        /// Column positions in DetailGridview2, matching ArrangeDetailGrid's order for that grid: 0
        /// FEEChoiceID, 1 srno, 2 CHOICE, 3 Orderno, 4 feename, 5 Remain, 6 Total, 7 Paid, 8
        /// Exemption. displayFeeCard writes cells only through these constants.
        /// </summary>
        private const int FEE_CHOICEID = 0;
        private const int FEE_SRNO = 1;
        private const int FEE_CHOICE = 2;
        private const int FEE_order = 3;
        private const int FEE_NAME = 4;
        private const int FEE_REMAIN = 5;
        private const int FEE_TOTAL = 6;
        private const int FEE_PAID = 7;
        private const int FEE_EXEMPTION = 8;

        /// <summary>
        /// EventMng_ExitForm sets this before calling Close. DetailGridView1_CellValidating returns
        /// at once while it is true, so an over-limit amount still being edited does not block the
        /// form from closing.
        /// </summary>
        private bool blnExit = false;

        #endregion




        #region Constructor

        public FeeReceiptbyhead()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// The Load event only delegates to PageLoadEvent, which holds the whole set-up sequence.
        /// </summary>
        private void FeeReceiptbyhead_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }
        /// <summary>
        /// One-time form set-up. It first configures the event manager and registers one binding
        /// per receipt control, then colours the form, fills the combos, sets captions, builds both
        /// grid layouts and fills the fee-head rows. ArrangeDetailGrid must run before FillGrid
        /// because FillGrid writes cells by the column-index constants, which only hold once the
        /// columns exist. Any exception is written to the error log and not rethrown, the same
        /// pattern every handler here follows.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {

                clsDataManager objDataManager = new clsDataManager();
                EventMng.mvarMenuName = "MnuFee_Form(15)";
                clsEventManager.IsPrintEnable = true;
                // The form opens in blank mode. Later checks compare MDIMain.mvarActiveFormMode
                // against add and edit mode to pick validation and save paths.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = false;
                mvarMainTable = "FeeReceipt";

                // The language id cached at login drives the event manager and decides, throughout
                // this form, whether the captions for LngId "2" are used.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.FirstControlName = "CmbDept";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "FeeReceiptId";

                EventMng.DataControls.MainTable = mvarMainTable;
                objDataManager.TableRowIDField = "FeeReceiptId";
                objDataManager = new clsDataManager();
                // txtReceiptId is bound to FeeReceiptId, the same column set as TableRowIDField,
                // so it carries the id of the receipt being viewed, edited or saved.
                objDataManager.Add(txtReceiptId, "FeeReceiptId", "", false, "", true , "", "");
                DCObj.Add(objDataManager);
                objDataManager = new clsDataManager();
                objDataManager.Add(CmbDept, "deptId", "SV", true, "", true, "", "");
                DCObj.Add(objDataManager);
                objDataManager = new clsDataManager();
                objDataManager.Add(txtOrgID, "orgId", "", true, "", true, "", "");
                DCObj.Add(objDataManager);
                objDataManager = new clsDataManager();
                objDataManager.Add(Cmbrebk, "feeStructureId", "SV", true, "", true, "", "");
                DCObj.Add(objDataManager);
                objDataManager = new clsDataManager();
                objDataManager.Add(txtsid, "SID", "", true, "", true, "", "");
                DCObj.Add(objDataManager);
                
                objDataManager = new clsDataManager();
                objDataManager.Add(txtstdid, "stdId", "", true, "", true, "", "");
                DCObj.Add(objDataManager);
                // sErrorText is reassigned before certain Add calls. Each binding receives
                // whatever message the variable holds at the moment of its own Add call.
                sErrorText = "Enter The Receipt Number.!!!";
                sErrorTextGuj = "";
                objDataManager = new clsDataManager();
                objDataManager.Add(txtReceiptNo, "FeeReceiptNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);
                sErrorText = "Enter The Receipt Date.!!!";
                sErrorTextGuj = "";
                objDataManager = new clsDataManager();
                objDataManager.Add(txtReceiptDate, "FeeReceiptDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);

                sErrorText = "Enter The GR Number.!!!";
                sErrorTextGuj = "";
                objDataManager = new clsDataManager();
                // txtFeeCardno and txtName are registered with an empty column name, so no
                // FeeReceipt column is tied to them. Their values come from the student lookups in
                // txtFeeCardno_Leave and EventMng_AfterViewOk.
                objDataManager.Add(txtFeeCardno, "",
                   "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);
                sErrorText = "Enter The Name.!!!";
                objDataManager = new clsDataManager();
                objDataManager.Add(txtName, "", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);

                sErrorText = "Amount Can Not Be Zero.!!!";
                objDataManager = new clsDataManager();
                // receiptAmount comes from txtTotalAmount, which EventMng_Validate overwrites with
                // the grid total just before saving.
                objDataManager.Add(txtTotalAmount, "receiptAmount", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                // payType comes from cmbPayType2, whose selected index also decides which bank,
                // cheque and slip controls cmbPayType2_SelectedIndexChanged enables.
                objDataManager.Add(cmbPayType2, "payType", "T", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                // BankledgerNo comes from cmbPayType, which CmbDept_SelectedIndexChanged fills
                // with ledger numbers for the chosen department.
                objDataManager.Add(cmbPayType, "BankledgerNo", "SV", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(CmbBank, "BankName", "T", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtChequeNo, "chequeNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtCancelRemark, "cancelRemark", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtAmountInWord, "amountInWord", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);

                objDataManager = new clsDataManager();
                objDataManager.Add(txtSlipNo, "BankSlipNo", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objDataManager);
                
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "FindPanel";

                //Locking controls
                CommonObj.UpdateFormEditLock(this, false);
                // With KeyPreview on, the form sees key events before the focused control does.
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);
                // FillCombo runs before the grid set-up, so the department list exists before any
                // later code reads CmbDept.SelectedValue.
                FillCombo();
                SetLabelCaption();
                ArrangeFindGrid();
                ArrangeDetailGrid();
                FillGrid();


                AppGlobel.Cache.Insert("EventMng", EventMng);  //added for seaching
                MDIMain MDIMainObj = new MDIMain();
                // The binding list built above goes to a new local MDIMain. The MDIMainObj field
                // used elsewhere is a different instance.
                MDIMainObj.passList(DCObj);
            }
            catch (Exception ex)
            {
                // Errors go to AuditHelperObj.ErrorLog with the form name and current method
                // signature. The form keeps running with whatever set-up was completed before the
                // failure.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs on every activation, not only the first. Both panels are placed at left 50, top 25
        /// and given the form width minus 100. For a 1200 by 800 form, both are 1100 wide and
        /// FindPanel is 750 tall. FindPanel is hidden each time, so returning to the form always
        /// shows the entry panel. Errors are ignored silently.
        /// </summary>
        private void FeeReceiptbyhead_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                this.HeadingPanel.Width = this.Width-100;
                HeadingPanel.Left = 50;
                HeadingPanel.Top = 25;
                FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width - 100).ToString());
                FindPanel.Left = 50;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
            }
            catch { }
        }
        /// <summary>
        /// Replaces designer captions only when the cached LngId is "2". For any other language the
        /// designer text stays as it is.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblReceiptNo.Text = "ÓÖäÊ Ìï.";
                lblStandard.Text = "ËíÓÇ";
                lblDate.Text = "ÈâÓä¼";
                lblName.Text = "ÌâÑ";
                lblFeeCardNo.Text = "Îä »âÅô Ìï.";
                lblRollno.Text = "ÚâÁÓä Ìï.";
                lblTotalAmount.Text = "»çÔ Ó»Ñ";
                lblCheqNo.Text = "¿ë» Ìï.";
                lblBank.Text = "Ïëï»";

                lblQReceiptNo.Text = "ÓÖäÊ Ìï.";
                lblQReceiptDate.Text = "ÈâÓä¼";
                lblQstandard.Text = "ËíÓÇ";
                lblQdivision.Text = "Õ½ô";
                lblQRollNo.Text = "ÚâÁÓä Ìï.";
                lblQGrno.Text = "‘.áâÓ.Ìï.";

                lblPayType.Text = "¿ç.Íý»âÓ";

                lblSearch.Text = "×íË";
                cmdsearch.Text = "×íË";
                cmdFindCancel.Text = "»ënÖÔ";
                cmdFindOk.Text = "áí»ë";
                
                lblCancelRemark.Text = "»ënÖÔ ÌíïË";
                
                lblStudentID.Text = " ãÕËâÉäû áâæÅä";
                lblPayType1.Text = "¿ç.Íý»âÓ";
            }
        }

        /// <summary>
        /// Loads the department, search-department and pay-type lists and defaults the receipt
        /// date. Elsewhere the code treats combo index 0 as "nothing chosen", so real entries start
        /// at index 1.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // Departments are joined to their organization, filtered by the cached language
                // and ordered by deptOrder then deptId. The value is deptId and the text is
                // deptCode.
                SSQL = "select deptCode ,deptId from department ,organization  where department.OrgId = organization.orgId   and LngId = " + AppGlobel.Cache["LngId"].ToString() + " Order by department.deptOrder,department.deptId ";
                
                
                DbConnectObj.LoadDropDownListValuesWithQuery( CmbDept, SSQL, "deptId", "deptCode", "", 0, "" , false );
                // The same department query fills CmbQOrg on the find panel, so entry and search
                // offer identical lists.
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbQOrg, SSQL, "deptId", "deptCode", "", 0, "", false);
                // The pay-type list uses cDesc as both value and text, so the payType column
                // stores the description text itself.
                SSQL = "select cDesc as codeno,cDesc from mstpaytype";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbPayType2, SSQL, "CodeNo", "cDesc" , "", 0, "", false);

                // The dd/MM/yyyy format is the one VbFunction.DateToNumber receives later when the
                // date is saved.
                txtReceiptDate.Text = DateTime.Now.ToString("dd/MM/yyyy");

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Changing the department clears all student and receipt fields, because a student found
        /// under one department must not stay attached to another. With a real department chosen,
        /// it then loads the school caption, the ledger list and the receipt books for that
        /// department.
        /// </summary>
        private void CmbDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtTotalAmount.Text = "";
                txtFeeCardno.Text = "";
                txtStandard.Text = "";
                txtName.Text = "";
                txtrollno.Text = "";
                txtChequeNo.Text = "";
                txtChequeNo.Text = "";
                txtReceiptNo.Text = "";
                if (CmbDept.SelectedIndex > 0)
                {
                    // The caption takes the form "orgNameEng  /  deptNameEng-deptCode", built from
                    // the first row of the join.
                    SSQL = "SELECT orgNameEng,deptNameEng + '-' + deptCode as DeptNameEng from Organization,department " +
                            " where organization.orgId = Department.orgId " +
                            " and department.deptId =" + CommonObj.checknullint(CmbDept.SelectedValue);

                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        lblSchoolName.Text = ds.Tables[0].Rows[0]["orgNameEng"].ToString() + "  /  " + ds.Tables[0].Rows[0]["DEPTNAMEENG"].ToString();
                    }
                    // Ledgers in group 3 or 7 for this department and the current account year,
                    // ordered gr_no descending so group 7 rows come first. The orgId of the first
                    // row becomes txtOrgID, which is saved as FeeReceipt.orgId. The same query
                    // then fills the ledger combo with l_no as value.
                    SSQL = "select orgiD, l_no,name from ledgers " +
                    "   where deptId=  " + CommonObj.checknullint(CmbDept.SelectedValue)
                    + " and ( gr_no = " + 3 + " or gr_no =  " + 7 + " )  " +
                     " and Ledgers.accYear = '" + CommonObj.gVarAccountYear + "'" +
                   "order by gr_no desc";

                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(ds))
                    {
                        txtOrgID.Text = ds.Tables[0].Rows[0]["orgId"].ToString();
                    }

                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbPayType, SSQL, "l_no", "name", "", 0, "", false);

                    // Index 1 is the first real ledger, so a newly chosen department starts with a
                    // ledger already selected.
                    if (cmbPayType.Items.Count > 0) cmbPayType.SelectedIndex = 1;

                    // Receipt books are the distinct FeeStructure rows that have at least one
                    // FeeSetting in this department, ordered by orderIndex, with feeStructureId as
                    // value and stCode as text.
                    SSQL = "select distinct  stCode , FeeStructure.feeStructureId ,orderIndex " +
                            "From FeeStructure ,FeeSetting " +
                            " where FeeSetting.FeeStructureId = FeeStructure.feeStructureId " +
                            " and feeSetting.deptId = " + CommonObj.checknullint(CmbDept.SelectedValue) + " ORDER BY feeStructure.ORDERINDEX ";

                    DbConnectObj.LoadDropDownListValuesWithQuery(Cmbrebk, SSQL, "feeStructureId", "stCode", "", 0, "", false);

                    // Selecting the first real book raises SelectedIndexChanged on Cmbrebk. When
                    // Cmbrebk_SelectedIndexChanged is attached to that event, this can also fill
                    // an automatic receipt number.
                    if (Cmbrebk.Items.Count > 0) Cmbrebk.SelectedIndex = 1;


                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// A different receipt book invalidates the typed total and receipt number. When
        /// gvarDisplayAutoReceiptNo is 1, the number comes from GetMaxId limited to this
        /// feeStructureId, so numbering runs separately per book.
        /// </summary>
        private void Cmbrebk_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtTotalAmount.Text = "";
                txtReceiptNo.Text = "";
                if (Cmbrebk.SelectedIndex > 0)
                {
                    if (ModMain.gvarDisplayAutoReceiptNo == 1)
                        txtReceiptNo.Text = DbConnectObj.GetMaxId("FeeReceiptNo",
                            mvarMainTable,"feeStructureId = "+ Cmbrebk.SelectedValue ).ToString();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Handling DataError with an empty body keeps the grid from showing its default error
        /// dialog. Bad cell values are ignored silently.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Builds the column sets for both grids. The two language branches differ only in header
        /// text, so the column order, and with it the index constants, is the same in every
        /// language.
        /// </summary>
        private void ArrangeDetailGrid()
        {

            try
            {
                System.Windows.Forms.DataGridViewColumn columnn;

                // AutoGenerateColumns is off and rows are added by code, so DataPropertyName plays
                // no part in filling this grid.
                DetailGridview1.AutoGenerateColumns = false;
                DetailGridview1.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeReceiptDetailId";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "FeeReceiptDetailId";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "UpdateDeleteColumn";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeReceiptId";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "FeeReceiptId";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeChoiceId";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "FeeChoiceId";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "feeName";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Îä ÌâÑ";
                    DetailGridview1.Columns.Add(columnn);

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "TOTAL";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "TOTAL";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "PAID";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "PAID";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "REMAIN";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "REMAIN";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "PAIDRECEIPT";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "PAIDRECEIPT";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Amount";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Ó»Ñ";
                    DetailGridview1.Columns.Add(columnn);
                }
                else
                {
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeReceiptDetailId";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "FeeReceiptDetailId";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "UpdateDeleteColumn";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeReceiptId";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "FeeReceiptId";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeChoiceId";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "FeeChoiceId";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "feeName";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Fee Name";
                    DetailGridview1.Columns.Add(columnn);

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "TOTAL";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "TOTAL";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "PAID";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "PAID";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "REMAIN";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "REMAIN";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "PAIDRECEIPT";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "PAIDRECEIPT";
                    DetailGridview1.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Amount";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Fee Amount";
                    DetailGridview1.Columns.Add(columnn);                    
                }

                // Every column's cell and header fonts come from the global font settings in
                // ModMain.
                for (int i = 0; i < DetailGridview1.Columns.Count; i++)
                {
                    DetailGridview1.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridview1.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridview1);
                // The grid as a whole is editable, but fee names are read-only and all other
                // columns except Amount are hidden, so in practice only the Amount cell takes
                // input. Users cannot add or delete rows, so rows come only from FillGrid.
                DetailGridview1.ReadOnly = false;
                DetailGridview1.ScrollBars = ScrollBars.Both;
                DetailGridview1.AllowUserToResizeRows = false;
                DetailGridview1.AllowUserToAddRows = false;
                DetailGridview1.AllowUserToDeleteRows = false;

                DetailGridview1.Columns["feename"].ReadOnly = true;
                // Widths are integer percentages of the grid width at this moment. A 500-pixel
                // grid gives 350 for the name and 150 for the amount.
                DetailGridview1.Columns["feeName"].Width = DetailGridview1.Width * 70 / 100;
                DetailGridview1.Columns["Amount"].Width = DetailGridview1.Width * 30 / 100;

                //------------------------------------------DetailGridview2---------------------------------

                DetailGridview2.AutoGenerateColumns = false;
                // DetailGridview2 is a read-only list of the student's pending fees, filled by
                // displayFeeCard. Only Orderno, feename and Remain stay visible.
                DetailGridview2.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FEEChoiceID";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "áâæÅä ";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "srno";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "sr No";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "CHOICE";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "ÍÖïÊ½ä";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Orderno";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Îä »ýÑ";
                    DetailGridview2.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "feename";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Îä ÌâÑ";
                    DetailGridview2.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Remain";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Ïâ»ä";
                    DetailGridview2.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Total";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "ÃíÃÔ";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Paid";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "¿ç»ÕëÔä";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Exemption";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "ÑâÎä";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                }
                else
                {
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FEEChoiceID";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "FEEChoiceID";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "srno";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "sr No";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "CHOICE";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "CHOICE";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Orderno";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Order";
                    DetailGridview2.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "feename";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Fee Name";
                    DetailGridview2.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Remain";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Remain";
                    DetailGridview2.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Total";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Total";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Paid";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Paid";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "Exemption";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Exemption";
                    DetailGridview2.Columns.Add(columnn);
                    columnn.Visible = false;
                }

                for (int i = 0; i < DetailGridview2.Columns.Count; i++)
                {
                    DetailGridview2.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridview2.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridview2);
                DetailGridview2.ReadOnly = true;
                DetailGridview2.ScrollBars = ScrollBars.Both;
                DetailGridview2.AllowUserToResizeRows = false;
                DetailGridview2.AllowUserToAddRows = false;
                DetailGridview2.AllowUserToDeleteRows = false;
                // Visible columns take 20, 50 and 30 percent of the grid width. A 400-pixel grid
                // gives 80, 200 and 120.
                DetailGridview2.Columns["Orderno"].Width = DetailGridview2.Width * 20 / 100;
                DetailGridview2.Columns["feename"].Width = DetailGridview2.Width * 50 / 100;
                DetailGridview2.Columns["Remain"].Width = DetailGridview2.Width * 30 / 100;



            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }


        }
        /// <summary>
        /// Builds one row per fee head in the current language, ordered by ORDERINDEX, with an
        /// empty Amount cell. The hidden FeeChoiceId cell actually holds mstFeeHead.id, aliased in
        /// the query. This is why the later queries compare that cell with mstFeeHead.id and not
        /// with a FeeChoice key.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DetailGridview1.Rows.Clear();
                SSQL = "select id as FeeChoiceId,cDesc as feeName,'' as Amount from mstFeeHead where lngId = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY ORDERINDEX";

                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                        {
                            // AllowUserToAddRows is false, so there is no placeholder row and
                            // Rows.Count - 1 is the row just added.
                            DetailGridview1.Rows.Add();
                            DetailGridview1.Rows[DetailGridview1.Rows.Count - 1].Cells[FEECHOICE_ID].Value = dr["FeeChoiceId"].ToString();
                            DetailGridview1.Rows[DetailGridview1.Rows.Count - 1].Cells[FEENAME].Value = dr["feeName"].ToString();
                            // Index 9 is the same position as FEEAMOUNT, the Amount column.
                            DetailGridview1.Rows[DetailGridview1.Rows.Count - 1].Cells[9].Value = dr["Amount"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
       

        #region EventManager

        #region Add New Events

        /// <summary>
        /// Blocks a new receipt while gvarChangeYear is set, raising all three flags. Otherwise it
        /// leaves the flags as the event manager supplied them.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Resets the form for a new receipt. It clears both grids and enables the fields that pick
        /// the department, book, number and student. The fields that the student lookup fills are
        /// disabled, and the number, date and book fields are enabled according to the global
        /// settings. It then rebuilds and refills the fee-head grid and can reselect the last
        /// department used.
        /// </summary>
        public void EventMng_AfterAddNew()
        {

            try
            {
                DetailGridview1.Rows.Clear();
                DetailGridview2.Rows.Clear();
                // Index 1 is the first real pay type. Changing it raises the pay-type handler,
                // which enables or disables the bank and cheque controls.
                if (cmbPayType2.Items.Count > 0) cmbPayType2.SelectedIndex = 1;
                txtReceiptDate.Text = DateTime.Now.ToString("dd/MM/yyyy");


                CmbDept.Enabled = true;
                Cmbrebk.Enabled = true;
                txtReceiptNo.Enabled = true;
                txtFeeCardno.Enabled = true;


                txtName.Enabled = false;
                txtStandard.Enabled = false;
                txtDivision.Enabled = false;
                txtrollno.Enabled = false;
                txtTotalAmount.Enabled = false;


                // With gVarSystemRecieptDate 1 the date is today. Otherwise it is the date stored
                // under "txtReceiptDate" by EventMng_Save, which writes it only when that setting
                // is 0.
                if (ModMain.gVarSystemRecieptDate == 1)
                {
                    txtReceiptDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                }
                else
                {
                    txtReceiptDate.Text = (string)(Common.GetSettingFromRegistry(System.Windows.Forms.Application.ProductName, "txtReceiptDate", ""));
                }

                if (ModMain.gvarEditReceiptNo == 1)
                {
                    txtReceiptNo.Enabled = true;
                    lblReceiptNo.Enabled = true;
                }
                else
                {
                    txtReceiptNo.Enabled = false;
                    lblReceiptNo.Enabled = false;
                }

                if (ModMain.gVarEditReceiptDate == 1)
                {
                    txtReceiptDate.Enabled = true;
                    lblDate.Enabled = true;
                }
                else
                {
                    txtReceiptDate.Enabled = false;
                    lblDate.Enabled = false;
                }

                // This overrides the Cmbrebk enable set earlier in this method, so the book can be
                // changed only when multiple receipt books are allowed.
                if (ModMain.gVarMultiReceipt == 1)
                {
                    Cmbrebk.Enabled = true;
                    lblReceiptBook.Enabled = true;
                }
                else
                {
                    Cmbrebk.Enabled = false;
                    lblReceiptBook.Enabled = false;
                }

                // The grid is rebuilt and refilled so the previous receipt's amounts and head
                // totals are gone.
                ArrangeDetailGrid();
                FillGrid();

                string displayval = "";
                int rowcnt = 0;
                DataTable dt;
                if (ModMain.gVarLastDepartmentAuto == 1)
                {
                    displayval = "";
                    // "CBOORG" holds the CmbDept text saved by EventMng_Save when
                    // gVarLastDepartmentAuto is 1. A null result becomes an empty string so the
                    // comparison below cannot fail.
                    displayval = (string)(Common.GetSettingFromRegistry(System.Windows.Forms.Application.ProductName, "CBOORG", ""));
                    if (displayval == null) displayval = "";
                    rowcnt = 0;
                    // The loop counts rows of the table bound to CmbDept, so rowcnt is the
                    // matching combo index. If the saved text is "SEC" and it is in the third
                    // table row, SelectedIndex becomes 2, and the department handler then loads
                    // that department's ledgers and books.
                    dt = (DataTable)CmbDept.DataSource;
                    if (dt != null)
                    {
                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                            if (dr[CmbDept.DisplayMember.ToString()].ToString() == displayval.ToString())
                            {
                                CmbDept.SelectedIndex = rowcnt;
                                break;

                            }

                            rowcnt = rowcnt + 1;
                        }
                    }
                    CmbDept.Focus();
                    CmbDept.SelectAll();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }


        }
        #endregion

        #region After Edit Events

        /// <summary>
        /// Prepares an existing receipt for editing. Department, book, receipt number and fee card
        /// are locked so the receipt stays tied to the same student and book. The pending list is
        /// refreshed for the loaded student, and the number and date fields are then re-enabled
        /// according to the global settings. This overrides the number lock set above.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {


                CmbDept.Enabled = false;
                Cmbrebk.Enabled = false;
                txtReceiptNo.Enabled = false;
                txtFeeCardno.Enabled = false;


                txtName.Enabled = false;
                txtStandard.Enabled = false;
                txtDivision.Enabled = false;
                txtrollno.Enabled = false;
                txtTotalAmount.Enabled = false;
                displayFeeCard(CommonObj.checknullint(txtsid.Text));
                if (ModMain.gvarEditReceiptNo == 1)
                {
                    txtReceiptNo.Enabled = true;
                    lblReceiptNo.Enabled = true;
                }
                else
                {
                    txtReceiptNo.Enabled = false;
                    lblReceiptNo.Enabled = false;
                }
                if (ModMain.gVarEditReceiptDate == 1)
                {
                    txtReceiptDate.Enabled = true;
                    lblDate.Enabled = true;
                }
                else
                {
                    txtReceiptDate.Enabled = false;
                    lblDate.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        #endregion

        #region After Save Events
        /// <summary>
        /// Runs after a successful save, called from EventMng_Validate. It recomputes paid for
        /// every FeeChoice of the student, now including the detail rows just inserted, fills the
        /// per-head and month columns of the receipt, and optionally prints.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                // The amount column is selected but not used. Only feeChoiceId goes to
                // UpdateFeeAmount.
                SSQL = "select feeChoiceId,amount from FeeChoice " +
                                " where sId = " + CommonObj.checknullint(txtsid.Text);
                ds = DbConnectObj.GetDataSet(SSQL);
                foreach (System.Data.DataRow chdRw in ds.Tables[0].Rows)
                {
                    UpdateFeeAmount(chdRw["feeChoiceId"].ToString());
                }
                // This must follow the paid refresh and the detail inserts, because it reads
                // FeeReceiptDetail rows for this receipt id to fill the per-head and month
                // columns.
                updateMonthNameAndPreDefineHead(CommonObj.checknullint(txtReceiptId.Text));
                if (ModMain.gVarPromptFeePrintMessae == 1)
                {
                    if (MessageBox.Show("Print The Receipt ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        EventMng_PrintReport();
                    }
                }

                // AccessFrom is an empty string here, so this quick-entry branch runs whenever
                // gVarQuickEntryMode is true.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            // In add mode the form drops to blank mode and a synthetic
                            // ToolStripButton named "AddSave" is passed to the MDI toolbar click
                            // handler, as if that button had been pressed. Cancel is then set
                            // true.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton tsBtn = new ToolStripButton();
                            tsBtn.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tsBtn, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            // In edit mode a synthetic "Next" toolbar click is sent through the
                            // same toolbar handler after the toolbar is updated for blank mode.
                            clsEventManager.Cancel = false;
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton tsBtn = new ToolStripButton();
                            tsBtn.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tsBtn, null);
                        }
                    }
                    else
                    {
                        clsEventManager.Cancel = false;
                    }

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        #endregion
      
        #region Edit Event

        /// <summary>
        /// Blocks editing while gvarChangeYear is set. Otherwise it clears all three flags so the
        /// event manager continues with its own edit handling.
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
                clsEventManager.Cancel = false;
                clsEventManager.Handled = false;
                clsEventManager.Skip = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        #region Find Events
        /// <summary>
        /// Switches to view/print mode. When gVarSystemRecieptDate is 1, both search date fields
        /// default to today, so a fresh search lists today's receipts. Handled and Cancel are
        /// cleared whether or not an error occurs.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                if ( ModMain.gVarSystemRecieptDate == 1)
                {
                    if (ModMain.gVarSystemRecieptDate == 1)
                    {
                        txtQReceiptDate1.Text = DateTime.Now.ToString("dd/MM/yyyy");
                        txtQReceiptDate2.Text = DateTime.Now.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        txtQReceiptDate1.Text = (string)(Common.GetSettingFromRegistry(System.Windows.Forms.Application.ProductName, "txtReceiptDate", ""));
                        txtQReceiptDate2.Text = (string)(Common.GetSettingFromRegistry(System.Windows.Forms.Application.ProductName, "txtReceiptDate", ""));
                    }
                }
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }

        }
        #endregion

        #region Validate Events
        /// <summary>
        /// Runs the whole save sequence. Each check shows a message, focuses the offending control,
        /// raises all three flags and returns. The checks, in order, are department, pay type,
        /// ledger, date, cheque details, duplicate number in add mode and a positive total. The
        /// method then saves directly, so every path out of it, including a successful save or an
        /// exception, leaves Cancel, Handled and Skip true.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // Index 0 means no department was chosen. The same "0 or below" test applies to
                // pay type and ledger.
                if (CmbDept.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbDept.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (cmbPayType2.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Pay Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbPayType2.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (cmbPayType.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Ledger  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbPayType.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (CommonObj.CheckRequiredDateFieldValidation(txtReceiptDate.Text) == false)
                {
                    MessageBox.Show("Enter Fee Receipt Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtReceiptDate.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Index 2 is the pay type whose selection enables the cheque number and bank
                // fields in cmbPayType2_SelectedIndexChanged. Only that type requires both here.
                if (cmbPayType2.SelectedIndex == 2)
                {
                    if (txtChequeNo.Text == "")
                    {
                        MessageBox.Show("Enter The Cheque No  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtChequeNo.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (CmbBank.Text == "")
                    {
                        MessageBox.Show("Enter The Bank Name  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CmbBank.Focus();
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // Duplicate check for add mode only. The same number is rejected only within
                    // the same receipt book, so two books can each have receipt 15.
                    SSQL = " select FeeReceiptno from FeeReceipt where FeeReceiptNo = " + CommonObj.checknullint(txtReceiptNo.Text)
                                        + " and feeStructureId = " + CommonObj.checknullint(Cmbrebk.SelectedValue) + "";
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds1))
                    {
                        MessageBox.Show("Receipt Already made  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (txtReceiptNo.Enabled == true)
                        {
                            txtReceiptNo.Focus();
                        }
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }


                }
                // The total is recomputed from the grid and not taken from txtTotalAmount. Amounts
                // of 500 and 250 give "750.00". Blank Amount cells are skipped.
                double amt2 = 0;
                for (int i = 0; i < DetailGridview1.Rows.Count; i++)
                {
                    if (DetailGridview1.Rows[i].Cells["Amount"].Value != null && Convert.ToString(DetailGridview1.Rows[i].Cells["Amount"].Value) != string.Empty)
                    {
                        amt2 = amt2 + CommonObj.checknullint(DetailGridview1.Rows[i].Cells["Amount"].Value.ToString());
                    }


                }
                txtTotalAmount.Text = String.Format("{0:0.00}", amt2);

                // The amount in words comes from NumberToWord using the cached "Lng" value. "
                // Only" is appended when LngId is "1".
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    txtAmountInWord.Text = NumberToWord.NoToWord(double.Parse(txtTotalAmount.Text), AppGlobel.Cache["Lng"].ToString()) + " Only";
                }
                else
                {
                    txtAmountInWord.Text = NumberToWord.NoToWord(double.Parse(txtTotalAmount.Text), AppGlobel.Cache["Lng"].ToString());
                }

                if (txtTotalAmount.Text.Trim() != "")
                {
                    // If every Amount cell is blank, the total is 0.00 and the receipt is rejected
                    // here.
                    if (Convert.ToDouble(txtTotalAmount.Text) <= 0)
                    {
                        MessageBox.Show("Amount must greater then 0  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }
                // When gVarPromptFeeSaveMessage is not 1, the short-circuit skips the question and
                // saves at once. Otherwise the save runs only on Yes.
                if (ModMain.gVarPromptFeeSaveMessage != 1 || MessageBox.Show("Save The Receipt ? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The flags are raised before saving because this method performs the save
                    // itself and then returns.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    this.KeyPreview = true;
                    EventMng_Save();

                    // IsSaveSuccessful is the only signal EventMng_Save gives back.
                    // EventMng_AfterSave runs only when it is true.
                    if (IsSaveSuccessful)
                    {
                        EventMng_AfterSave();
                        return;
                    }
                }

                // Reached when the user answered No or the save failed. In add mode a new number
                // is fetched for the current book.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    txtReceiptNo.Text = DbConnectObj.GetMaxId("FeeReceiptNo", "FeeReceipt", "feeStructureId = " + CommonObj.checknullint(Cmbrebk.SelectedValue)).ToString();
                }

                ds = new DataSet();
                ds1 = new DataSet();

                 clsEventManager.Cancel = true;
                 clsEventManager.Handled = true;
                 clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        #endregion

        #region Print Report Events


        /// <summary>
        /// Prints the current receipt, or exports the search results when the find panel is
        /// showing. Printing needs a saved receipt id above 0. It repeats once per configured copy,
        /// choosing the report file from the receipt book first, then the pre-printed setting, then
        /// the full-receipt default.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                
                    if (FindPanel.Visible)
                    {
                        // While searching, print means an Excel export of FindGridView, titled
                        // with the MDI parent's current caption plus " Report".
                        ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
                    }
                    else
                    {
                        string Rpath = "";

                        if (txtReceiptId.Text != "" && CommonObj.checknullint(txtReceiptId.Text) > 0)
                        {
                            string rptTblFormula;
                            int printCopies;
                            // Copy settings of 0 or 1 both give one copy. A setting of 3 prints
                            // three times.
                            if (ModMain.gFeeReceiptPrintCopy > 1)
                            {
                                printCopies = ModMain.gFeeReceiptPrintCopy;
                            }
                            else
                            {
                                printCopies = 1;
                            }
                            DataSet ds = new DataSet();
                            string FeeReceiptRptName = "";
                            ds = new DataSet();

                            // A receipt book can name its own report through FeeStructure.ReportId
                            // to ReportMaster.ReportNo. An empty result falls back to the standard
                            // reports below.
                            SSQL = "Select ReportUserName From ReportMaster R INNER JOIN FeeStructure F ON F.ReportId=R.ReportNo AND F.FeeStructureId=" + CommonObj.checknullint(Cmbrebk.SelectedValue);
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (ds != null && CommonObj.Checknullds(ds))
                            {
                                FeeReceiptRptName = VbFunction.CheckNull(ds.Tables[0].Rows[0]["ReportUserName"], true, "").ToString();
                            }
                           
                            ds = new DataSet();
                            bool showPreview= false;
                            for (int ix = 0; ix < printCopies; ix++)
                            {

                                if (FeeReceiptRptName != "")
                                {
                                    // Book-specific reports live under ReportFee in an upper-cased
                                    // language folder. A ReportUserName of "RcptA" with Lng "abc"
                                    // gives gStrReportPath + "ReportFee\ABC\RcptA.rpt".
                                    Rpath = ModMain.gStrReportPath + "ReportFee\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + FeeReceiptRptName+".rpt";
                                }
                                else if (ModMain.gVarPrePrintedFeeReceipt == 1)
                                {
                                    Rpath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_Print_Receipt.rpt";
                                }
                                else
                                {
                                    Rpath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_full_Receipt.rpt";
                                }

                                // The Crystal selection formula limits the report to this receipt.
                                // For id 17 it reads " 1 = 1  AND {ado.FeeReceiptId} = 17".
                                rptTblFormula = " 1 = 1 ";
                                rptTblFormula = rptTblFormula + " AND {ado.FeeReceiptId} = " + txtReceiptId.Text;

                                crf = new CrystalReportForm();
                                // When gVarShowReceiptPreview is 1, showPreview is false and the
                                // report form is shown with Show. Any other setting passes true
                                // into GenerateRep and does not call Show.
                                if (ModMain.gVarShowReceiptPreview == 1)
                                {
                                    showPreview = false;
                                }
                                else
                                {
                                    showPreview = true;
                                }
                                crf.GenerateRep(Rpath, rptTblFormula, null, 0, null, null, null, showPreview, false, "");
                                if (!showPreview)
                                {
                                    crf.Show();
                                }
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region Exit Form Events
        /// <summary>
        /// blnExit is set before Close so that cell validation, which may fire while the form
        /// closes, is skipped.
        /// </summary>
        public void EventMng_ExitForm()
        {
            blnExit = true;
                this.Close();
        }

        #endregion

        #region After View Ok Events
        /// <summary>
        /// Runs after a receipt is chosen in the find panel. It reloads the student shown by the
        /// receipt's sid and department, rebuilds the head grid, and fills each head's totals and
        /// this receipt's own amount, then recomputes the total. If no student matches, the student
        /// fields are cleared and the grid stays empty.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();

                DetailGridview1.Rows.Clear();

                // The student is matched on both department and sid. A receipt whose department no
                // longer matches the student's shows blank student fields.
                SSQL = " SELECT STUDENT.feecardNo, STUDENT.SID,STUDENT.ROLLNO," +
                       ModMain.gVarFullNameFormatString +
                        "  as STUDENTNAME ," +
                        "   STANDARD.STDNAME,division.divName " +
                        "  FROM STUDENT,STANDARD,division " +
                        "  WHERE student.stdId = Standard.stdId " +
                        "  and Student.divId = Division.divId " +
                        "  and student.deptid = " +  CommonObj.checknullint(CmbDept.SelectedValue) + 
                        " and student.sid = " + CommonObj.checknullint(txtsid.Text);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    txtFeeCardno.Text = ds.Tables[0].Rows[0]["feeCardNo"].ToString();
                    txtsid.Text = ds.Tables[0].Rows[0]["sid"].ToString();
                    txtStandard.Text = ds.Tables[0].Rows[0]["stdName"].ToString() + " - " + ds.Tables[0].Rows[0]["divName"].ToString();
                    txtDivision.Text = ds.Tables[0].Rows[0]["divName"].ToString();
                    txtrollno.Text = ds.Tables[0].Rows[0]["rollNo"].ToString();
                    txtName.Text = ds.Tables[0].Rows[0]["studentName"].ToString();
                    // The grid is refilled only when the student is found, so the per-head loop
                    // below finds no rows otherwise.
                    FillGrid();
                }
                else
                {
                    txtFeeCardno.Text = "";
                    txtsid.Text = "";
                    txtStandard.Text = "";
                    txtDivision.Text = "";
                    txtrollno.Text = "";
                    txtName.Text = "";
                }

                for (int i = 0; i < DetailGridview1.Rows.Count; i++)
                {
                    // Per-head totals for this student and receipt book, with RemainFee as amount
                    // minus exemption minus paid. For example, a head with amount 1200, paid 800
                    // and no exemption gives REMAIN 400.
                    SSQL = "select sum(feeChoice.Amount) as TotalFee,sum(feeChoice.paid) as paidFee,sum( feeChoice.amount - feeChoice.exemption -feeChoice.paid) as RemainFee  from FeeChoice, feeSetting,mstFee,mstFeeHead " +
                            " where feeChoice.feeSettingId = feeSetting.feeSettingId " +
                            " and feeSetting.feeId = mstFee.id " +
                            " and mstFee.feeHeadId = mstFeeHead.id " +
                            " and feeChoice.SID = " + CommonObj.checknullint(txtsid.Text) +
                            " and mstFeeHead.id = " + CommonObj.checknullint(DetailGridview1.Rows[i].Cells[FEECHOICE_ID].Value) +
                            " and FeeSetting.feeStructureId = " + CommonObj.checknullint(Cmbrebk.SelectedValue) + " group by mstFeeHead.id ";


                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null && CommonObj.Checknullds(ds))
                    {
                        DetailGridview1.Rows[i].Cells[FEEHEAD_TOTAL].Value = CommonObj.checknullstring(ds.Tables[0].Rows[0]["totalFee"]);
                        DetailGridview1.Rows[i].Cells[FEEHEAD_PAID].Value = CommonObj.checknullstring(ds.Tables[0].Rows[0]["paidFee"]);
                        DetailGridview1.Rows[i].Cells[FEEHEAD_REMAIN].Value = CommonObj.checknullstring(ds.Tables[0].Rows[0]["RemainFee"]);

                        // Sums only this receipt's detail rows for the head. The result fills both
                        // Amount and PAIDRECEIPT. In edit mode, cell validation allows up to
                        // REMAIN plus PAIDRECEIPT, because the already-paid figure includes this
                        // receipt's own amount. With 300 of the 800 paid on this receipt, up to
                        // 700 may be entered.
                        SSQL = "select SUM(feeReceiptDetail.FeeAmount) as receiptFee " +
                                " from feeReceiptDetail, FeeChoice, feeSetting,mstFee,mstFeeHead " +
                                " where feeReceiptDetail.feeChoiceId = feeChoice.feeChoiceId " +
                                " and feeChoice.feeSettingId = feeSetting.feeSettingId " +
                                " and feeSetting.feeId = mstFee.id " +
                                " and mstFee.feeHeadId = mstFeeHead.id " +
                                " and feeChoice.SID = " + CommonObj.checknullint(txtsid.Text) +
                                " and mstFeeHead.id = " + CommonObj.checknullint(DetailGridview1.Rows[i].Cells[FEECHOICE_ID].Value) +
                                " and feeReceiptDetail.FeeReceiptId = " + CommonObj.checknullint(txtReceiptId.Text) + " group by mstFeeHead.id ";
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                        {
                            DetailGridview1.Rows[i].Cells[FEEAMOUNT].Value = CommonObj.checknullstring(ds1.Tables[0].Rows[0]["receiptFee"]);
                            DetailGridview1.Rows[i].Cells[FEEHEAD_PAIDRECEIPT].Value = CommonObj.checknullstring(ds1.Tables[0].Rows[0]["receiptFee"]);
                        }
                    }




                }
                // The total is recomputed from the amounts just loaded. A cancelled receipt, whose
                // detail amounts are 0, shows "0.00", which sends a later delete request down the
                // deletion branch.
                double amt2 = 0;
                for (int i = 0; i < DetailGridview1.Rows.Count; i++)
                {
                    if (DetailGridview1.Rows[i].Cells["Amount"].Value != null && Convert.ToString(DetailGridview1.Rows[i].Cells["Amount"].Value) != string.Empty)
                    {
                        amt2 = amt2 + CommonObj.checknullDecimal(DetailGridview1.Rows[i].Cells["Amount"].Value.ToString());
                    }


                }
                txtTotalAmount.Text = String.Format("{0:0.00}", amt2);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        #endregion

        #region Delete Event
        /// <summary>
        /// Cancels or deletes the current receipt depending on its total. A positive total can only
        /// be cancelled, when gVarCancelFeeReceipt is 1. A total of 0, such as a receipt already
        /// cancelled, can only be deleted, when gVArDeleteFeeReceipt is 1. All three flags are
        /// raised at the end whichever branch runs, unless an exception occurs.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                DataSet ds = new DataSet();
                // A blank total is treated as "0" so double.Parse succeeds, and the receipt goes
                // to the deletion branch.
                if (txtTotalAmount.Text =="")
                    txtTotalAmount.Text ="0";
                if (double.Parse(txtTotalAmount.Text) > 0)
                {
                    if (ModMain.gVarCancelFeeReceipt == 1)
                    {

                        // Button2 makes No the default answer, so pressing Enter does not cancel
                        // the receipt.
                        if (MessageBox.Show("Sure to Cancel The Receipt ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            FeeReceipt FeeReceiptObj = new FeeReceipt();
                            FeeReceiptObj.FeeReceiptDelete(CommonObj.checknullint(txtReceiptId.Text), "Cancel");
                            // Cancelling keeps the receipt and its detail rows but sets their
                            // amounts to 0, so the receipt number stays used.
                            DbConnectObj.GetDataSet("update FEERECEIPTDETAIL set feeAmount = 0 where feereceiptId = " + CommonObj.checknullint(txtReceiptId.Text));
                            DbConnectObj.GetDataSet("update feeReceipt set ReceiptAmount = 0 where feereceiptId = " + CommonObj.checknullint(txtReceiptId.Text));

                            // After zeroing, paid is recomputed for every FeeChoice of the
                            // student, so the cancelled amounts stop counting as paid.
                            SSQL = "select feeChoiceId from FeeChoice " +
                                    " where sId = " + CommonObj.checknullint(txtsid.Text);
                            ds = DbConnectObj.GetDataSet(SSQL);
                            foreach (System.Data.DataRow chdRw in ds.Tables[0].Rows)
                            {
                                UpdateFeeAmount(chdRw["feeChoiceId"].ToString());
                            }

                            // The user log records the receipt's identifying values under action
                            // "CANCEL". Values are read from the form before ClearFormContent
                            // empties it.
                            ModMainObj.CreateUserLog("feeReceipt", CommonObj.checknullstring("FeereceiptId-" + CommonObj.checknullint(txtReceiptId.Text) + ",FeeReceiptNo-" + CommonObj.checknullint(txtReceiptNo.Text) + ",sid-" + CommonObj.checknullint(txtsid.Text) +
                               ",GrNo-" + txtFeeCardno.Text +
                               ",ReceiptAmount-" + txtTotalAmount.Text +
                               ",Dept-" + CmbDept.Text +
                               ",Re.Bk-" + Cmbrebk.Text +
                               ",std&div-" + txtStandard.Text), "CANCEL", "");

                            MDIMain.mvarActiveFormMode = (MDIMain.enuFormMode.fmBlankForm);
                            CommonObj.ClearFormContent(this);
                        }
                    }
                }
                else
                {
                    if (ModMain.gVArDeleteFeeReceipt == 1)
                    {

                        if (MessageBox.Show("Sure to Delete The Fee Receipt !!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Before removal, the matching FeereceiptDelete row is marked
                            // 'Deleted'. Detail rows are removed before the receipt row that they
                            // reference.
                            DbConnectObj.GetDataSet("Update FeereceiptDelete Set Status= 'Deleted' where FeereceiptId =" + CommonObj.checknullint(txtReceiptId.Text));
                            DbConnectObj.GetDataSet("delete FEERECEIPTDETAIL from FEERECEIPTDETAIL where feereceiptId = " + CommonObj.checknullint(txtReceiptId.Text));
                            DbConnectObj.GetDataSet("delete feeReceipt from feeReceipt where feereceiptId = " + CommonObj.checknullint(txtReceiptId.Text));

                            SSQL = "select feeChoiceId from FeeChoice " +
                                    " where sId = " + CommonObj.checknullint(txtsid.Text);
                            // Paid is recomputed from the remaining detail rows, so anything this
                            // receipt contributed is dropped.
                            ds = DbConnectObj.GetDataSet(SSQL);
                            foreach (System.Data.DataRow chdRw in ds.Tables[0].Rows)
                            {
                                UpdateFeeAmount(chdRw["feeChoiceId"].ToString());
                            }
                            ModMainObj.CreateUserLog("feeReceipt", CommonObj.checknullstring("FeereceiptId-" + txtReceiptId.Text + ",FeeReceiptNo-" + txtReceiptNo.Text + ",GrNo-" + txtFeeCardno.Text + ",sid-" + txtsid.Text +
                                ",Dept-" + CmbDept.Text +
                                ",Re.Bk-" + Cmbrebk.Text +
                                ",std&div-" + txtStandard.Text), "DELETE", "");
                            MDIMain.mvarActiveFormMode = (MDIMain.enuFormMode.fmBlankForm);
                            CommonObj.ClearFormContent(this);
                        }
                    }
                }
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Save Event
        /// <summary>
        /// Writes the receipt header, then rebuilds its detail rows from the head amounts. Add mode
        /// first takes a new id from GetMaxId over the whole FeeReceipt table. Existing detail rows
        /// are deleted and paid is refreshed before allocation, so a re-saved receipt is spread
        /// again from scratch against balances that exclude its own earlier rows. Success is
        /// reported only through IsSaveSuccessful.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    txtReceiptId.Text = DbConnectObj.GetMaxId("FeeReceiptId","FeeReceipt","").ToString();
                }

                // A receipt number that is present but converts to 0 is replaced with a number for
                // the current book.
                if (txtReceiptNo.Text != "")
                {
                    if (CommonObj.checknullint(txtReceiptNo.Text) == 0)
                    {
                        txtReceiptNo.Text = DbConnectObj.GetMaxId("FeeReceiptNo", "FeeReceipt", "feeStructureId = " + Cmbrebk.SelectedValue).ToString();
                    }
                }

                // The registry keeps the last receipt date when the system date is not forced, and
                // the last department name when automatic department selection is on.
                // EventMng_AfterAddNew reads both back.
                if (ModMain.gVarSystemRecieptDate == 0)
                {
                    Common.SaveSettingInRegistry(System.Windows.Forms.Application.ProductName, "txtReceiptDate", txtReceiptDate.Text);
                }

                if (ModMain.gVarLastDepartmentAuto == 1)
                {
                    Common.SaveSettingInRegistry(System.Windows.Forms.Application.ProductName, "CBOORG", CmbDept.Text);
                }
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                SSQL = " select feeReceiptDetail.* from feeReceiptDetail where 1 = 0 ";
                ds1 = DbConnectObj.GetDataSet(SSQL);
                // The receipt is looked up by id to choose insert or update. In add mode the id
                // was just generated, so this normally finds no row.
                SSQL = " select feeReceipt.* from feeReceipt where feeReceiptId =  " + CommonObj.checknullint(txtReceiptId.Text);
                ds = DbConnectObj.GetDataSet(SSQL);
                


                if (ds.Tables[0].Rows.Count == 0)
                {
                    // The insert stores the date through VbFunction.DateToNumber and the current
                    // user and time as AddUser and AddDate. It runs through
                    // GetDataSetWithErrorThrow, while the update below uses GetDataSet.
                    SSQL = " Insert into feeReceipt (FeeReceiptId,stdId,DeptId,FeeReceiptNo,FeeReceiptDate,sId,ReceiptAmount,orgId,"
                      + "AddUser,AddDate,payType,chequeNo,BankName,BankledgerNo,feeStructureId,cancelRemark,amountInWord,BankSlipNo) values('"
                      + txtReceiptId.Text + "','"
                      + txtstdid.Text + "','"
                      + CmbDept.SelectedValue + "','"
                      + CommonObj.SetQuote(CommonObj.checknullstring(txtReceiptNo.Text)) + "','"
                      + VbFunction.DateToNumber(txtReceiptDate.Text) + "','"
                      + txtsid.Text + "','"
                      + txtTotalAmount.Text + "','"
                      + txtOrgID.Text + "','"
                      + AppGlobel.Cache["UserCode"].ToString() + "','"
                      + VbFunction.DateToNumber(DateTime.Now.ToString()) + "','"
                      + cmbPayType2.SelectedValue + "','"
                      + CommonObj.SetQuote(CommonObj.checknullstring(txtChequeNo.Text)) + "','"
                      + CommonObj.SetQuote(CommonObj.checknullstring(CmbBank.Text) )+ "','"
                      + cmbPayType.SelectedValue + "','"
                      + Cmbrebk.SelectedValue + "','"
                      + CommonObj.SetQuote(CommonObj.checknullstring(txtCancelRemark.Text)) + "','"
                      + txtAmountInWord.Text + "','"
                      + CommonObj.SetQuote(CommonObj.checknullstring(txtSlipNo.Text))
                      + "')";

                    ds = DbConnectObj.GetDataSetWithErrorThrow(SSQL);
                }
                else
                {
                    // The update rewrites every column, including AddUser and AddDate, which take
                    // the current user and time on each save.
                    SSQL = "Update feeReceipt set " +
                         " stdId = '" + txtstdid.Text + "'" +
                         " , DeptId =  '" + CmbDept.SelectedValue + "'" +
                         ", FeeReceiptNo = '" + CommonObj.SetQuote(CommonObj.checknullstring(txtReceiptNo.Text)) + "'" +
                         " , FeeReceiptDate =  '" + VbFunction.DateToNumber(txtReceiptDate.Text) + "'" +
                         " ,sId = '" + txtsid.Text + "'" +
                         " , ReceiptAmount =  '" + txtTotalAmount.Text + "'" +
                         ", orgId = '" + txtOrgID.Text + "'" +
                         " , AddUser =  '" + AppGlobel.Cache["UserCode"].ToString() + "'" +
                         " ,AddDate = '" + VbFunction.DateToNumber(DateTime.Now.ToString()) + "'" +
                         " , payType =  '" + cmbPayType2.SelectedValue + "'" +
                         ", chequeNo = '" + CommonObj.SetQuote(CommonObj.checknullstring(txtChequeNo.Text)) + "'" +
                          " , BankName =  '" + CommonObj.SetQuote(CommonObj.checknullstring(CmbBank.Text)) + "'" +
                         ", BankledgerNo = '" + cmbPayType.SelectedValue + "'" +
                         " , feeStructureId =  '" + Cmbrebk.SelectedValue + "'" +
                         ", cancelRemark = '" + CommonObj.SetQuote(CommonObj.checknullstring(txtCancelRemark.Text)) + "'" +
                         " ,amountInWord = '" + txtAmountInWord.Text + "'" +
                          ", BankSlipNo =  '" + CommonObj.SetQuote(CommonObj.checknullstring(txtSlipNo.Text)) +
                        "' where FeeReceiptId = '" + txtReceiptId.Text + "'";

                    ds = DbConnectObj.GetDataSet(SSQL);
                }


                // Old detail rows for this receipt are removed first, so each save rebuilds the
                // allocation from the current grid.
                SSQL = " DELETE FEERECEIPTDETAIL FROM FEERECEIPTdetail " +
                         "WHERE FEERECEIPTID =  " + CommonObj.checknullint(txtReceiptId.Text);
                 ds = DbConnectObj.GetDataSet(SSQL);

                 // Paid is refreshed here, after the old details are gone and before the new ones
                 // exist, so the RemainFee used below counts this receipt's amounts as unpaid
                 // again.
                 SSQL = " select feeChoiceId from feeChoice Where sid = " + CommonObj.checknullint(txtsid.Text);
                 ds = DbConnectObj.GetDataSet(SSQL);
                 if (ds.Tables[0].Rows.Count > 0)
                 {
                     foreach (System.Data.DataRow chdRw in ds.Tables[0].Rows)
                     {
                         UpdateFeeAmount(chdRw["feeChoiceId"].ToString());
                     }
                 }




                // For each head with a positive amount, the amount is spread over the student's
                // FeeChoice rows under that head and book that still owe money, in
                // mstFee.orderIndex order. Each row takes either the whole rest or its full
                // remainder. With 1000 entered and remainders of 400, 500 and 300, the rows get
                // 400, 500 and 100. Any amount beyond the summed remainders is not written to any
                // detail row.
                for (int row = 0; row <= DetailGridview1.Rows.Count - 1; row++)
                {
                    if (CommonObj.checknullint(DetailGridview1.Rows[row].Cells[FEEAMOUNT].Value) > 0)
                    {
                        double feeAmount = Convert.ToDouble(DetailGridview1.Rows[row].Cells[FEEAMOUNT].Value);
                        SSQL = "select feeChoice.feeChoiceId, feeChoice.Amount ,feeChoice.paid , (feeChoice.amount - feeChoice.exemption -feeChoice.paid) as RemainFee   from FeeChoice, feeSetting,mstFee,mstFeeHead " +
                            " where feeChoice.feeSettingId = feeSetting.feeSettingId " +
                            " and feeSetting.feeId = mstFee.id " +
                            " and mstFee.feeHeadId = mstFeeHead.id " +
                            " and feeChoice.SID = " + CommonObj.checknullint(txtsid.Text) +
                            " and mstFeeHead.id = " + CommonObj.checknullint(DetailGridview1.Rows[row].Cells[FEECHOICE_ID].Value) +
                            " and (feeChoice.amount - feeChoice.exemption -feeChoice.paid) > 0 " +
                            " and FeeSetting.feeStructureId = " + CommonObj.checknullint(Cmbrebk.SelectedValue) +
                            " order by mstFee.orderIndex ";
                        // The foreach below iterates this table's row collection. Reassigning ds
                        // inside the loop does not affect the rows being enumerated.
                        ds = DbConnectObj.GetDataSet(SSQL);
                        foreach (System.Data.DataRow chdRw in ds.Tables[0].Rows)
                        {
                            // The rest fits inside this choice's remainder, so it is all written
                            // here and feeAmount drops to 0, which ends the loop.
                            if (Convert.ToDouble(chdRw["remainfee"].ToString()) >= feeAmount)
                            {
                                SSQL = " Insert into feeReceiptDetail (FeeReceiptId,FeeChoiceId,FeeAmount,addUser,addDate) values('"
                                + txtReceiptId.Text + "','"
                                + chdRw["feeChoiceId"].ToString() + "','"
                                + feeAmount + "','"
                                + AppGlobel.Cache["UserCode"].ToString() + "','"
                                + VbFunction.DateToNumber(DateTime.Now.ToString())
                                + "')";

                                ds = DbConnectObj.GetDataSet(SSQL);
                                feeAmount = 0;
                            }
                            else
                            {
                                SSQL = " Insert into feeReceiptDetail (FeeReceiptId,FeeChoiceId,FeeAmount,addUser,addDate) values('"
                                + txtReceiptId.Text + "','"
                                + chdRw["feeChoiceId"].ToString() + "','"
                                + chdRw["remainfee"].ToString() + "','"
                                + AppGlobel.Cache["UserCode"].ToString() + "','"
                                + VbFunction.DateToNumber(DateTime.Now.ToString())
                                + "')";
                                ds = DbConnectObj.GetDataSet(SSQL);
                                // The choice is fully paid and the carry-over is reduced. With
                                // 1000 left and a remainder of 400, 600 moves on to the next
                                // choice.
                                feeAmount = feeAmount - Convert.ToDouble(chdRw["remainfee"].ToString());
                            }
                            if (feeAmount == 0)
                            {
                                break; 
                            }
                        }
                    }


                }

                // Reached only when no statement above threw. EventMng_Validate uses this flag to
                // run EventMng_AfterSave.
                IsSaveSuccessful = true;
        }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                MessageBox.Show("Something went Wrong. Please Try Again.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                IsSaveSuccessful = false;
            }
        }
        #endregion

        /// <summary>
        /// Loads the student for the typed fee card number and refreshes the head totals and the
        /// pending list. A department is required first. When the number is blank or not found, the
        /// student fields are cleared and a warning is shown. If the number also converts to 0,
        /// Cancel is set and the refresh is skipped.
        /// </summary>
        private void txtFeeCardno_Leave(object sender, EventArgs e)
        {
            try
            {
                 if (CmbDept.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbDept.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // The trimmed card number is published through this form's static property and
                // through FeeReceipt.feecardno for other code to read.
                feecardno = txtFeeCardno.Text.Trim();
                FeeReceipt.feecardno = txtFeeCardno.Text.Trim();
                
                if (txtFeeCardno.Text.Trim() != "")
                {
                    // The match is on department, numeric feeCardNo and ACTIVE = 1, so inactive
                    // students are not found even with a correct number.
                    SSQL = " SELECT Division.divName, STUDENT.SID,student.stdId,STUDENT.ROLLNO," +
                     ModMain.gVarFullNameFormatString +
                    "  as STUDENTNAME ," +
                    "   STANDARD.STDNAME, STANDARD.FEEGROUP " +
                    "  FROM STUDENT,STANDARD,Division " +
                    "  WHERE student.stdId = Standard.stdId " +
                    "  and Student.divId = Division.divId " +
                    "  and student.deptid =" + CommonObj.checknullint(CmbDept.SelectedValue) +
                    " and student.feeCardNo =" + CommonObj.checknullint(txtFeeCardno.Text) +
                    " AND STUDENT.ACTIVE = 1";

                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(ds))
                    {
                        txtsid.Text = ds.Tables[0].Rows[0]["sid"].ToString();
                        txtstdid.Text = ds.Tables[0].Rows[0]["stdId"].ToString();
                        // The standard field shows "stdName-divName". txtDivision also keeps the
                        // division name on its own.
                        txtStandard.Text = ds.Tables[0].Rows[0]["stdName"].ToString() + '-' + ds.Tables[0].Rows[0]["DIVNAME"].ToString();
                        txtDivision.Text = ds.Tables[0].Rows[0]["DIVNAME"].ToString();
                        txtrollno.Text = ds.Tables[0].Rows[0]["rollNo"].ToString();
                        txtName.Text = ds.Tables[0].Rows[0]["studentName"].ToString();
                    }
                    else
                    {
                        txtsid.Text = "";
                        txtstdid.Text = "";
                        txtStandard.Text = "";
                        txtDivision.Text = "";
                        txtrollno.Text = "";
                        txtName.Text = "";
                        MessageBox.Show("Fee Card No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (CommonObj.checknullint(txtFeeCardno.Text)==0)
                        {
                            clsEventManager.Cancel = true;
                            return;
                        }
                        
                    }

                }
                else
                {
                        txtsid.Text = "";
                        txtstdid.Text = "";
                        txtStandard.Text = "";
                        txtDivision.Text = "";
                        txtrollno.Text = "";
                        txtName.Text = "";
                        MessageBox.Show("Fee Card No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (CommonObj.checknullint(txtFeeCardno.Text)==0)
                        {
                            clsEventManager.Cancel = true;
                            return;
                        }
                }

                // Head totals here include every fee of the student in the chosen receipt book.
                // REMAIN becomes the add-mode ceiling in DetailGridView1_CellValidating.
                for (int i = 0; i < DetailGridview1.Rows.Count; i++)
                {
                    SSQL = "select sum(feeChoice.Amount) as TotalFee,sum(feeChoice.paid) as paidFee,sum( feeChoice.amount - feeChoice.exemption -feeChoice.paid) as RemainFee  from FeeChoice, feeSetting,mstFee,mstFeeHead " +
                            " where feeChoice.feeSettingId = feeSetting.feeSettingId " +
                            " and feeSetting.feeId = mstFee.id " +
                            " and mstFee.feeHeadId = mstFeeHead.id " +
                            " and feeChoice.SID = " + CommonObj.checknullint(txtsid.Text) +
                            " and mstFeeHead.id = " + CommonObj.checknullint(DetailGridview1.Rows[i].Cells[FEECHOICE_ID].Value) +
                            " and FeeSetting.feeStructureId = " + CommonObj.checknullint(Cmbrebk.SelectedValue) + " group by mstFeeHead.id ";


                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null && CommonObj.Checknullds(ds))
                    {
                        DetailGridview1.Rows[i].Cells[FEEHEAD_TOTAL].Value = CommonObj.checknullstring(ds.Tables[0].Rows[0]["totalFee"]);
                        DetailGridview1.Rows[i].Cells[FEEHEAD_PAID].Value = CommonObj.checknullstring(ds.Tables[0].Rows[0]["paidFee"]);
                        DetailGridview1.Rows[i].Cells[FEEHEAD_REMAIN].Value = CommonObj.checknullstring(ds.Tables[0].Rows[0]["RemainFee"]);
                    }


                }
                displayFeeCard(CommonObj.checknullint(txtsid.Text));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        
        /// <summary>
        /// F3 opens StudentSearch for the selected department and, if it leaves a value under
        /// "GrNoDialog", puts it into the card field and runs the lookup at once. Return sends Tab
        /// to move on. F5 opens FeeNewAdmission and copies its txtGrNo into the card field. Without
        /// a department, neither dialog opens. Errors are ignored silently.
        /// </summary>
        private void txtFeeCardno_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    if (CmbDept.SelectedIndex > 0)
                    {
                        // The global department id tells the search dialog which department to
                        // search. It is 0 when none is chosen.
                        AppGlobel.gVarDeptId = long.Parse(CmbDept.SelectedValue.ToString());
                    }
                    else
                    { AppGlobel.gVarDeptId = 0; }
                    if (CmbDept.SelectedIndex > 0)
                    {
                        StudentSearch sh = new StudentSearch();
                        sh.ShowDialog();
                        if (AppGlobel.Cache["GrNoDialog"] != null)
                        {
                            if (!String.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                            {
                                txtFeeCardno.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                                // The Leave handler is called directly with null arguments, so the
                                // lookup runs without waiting for focus to leave the field.
                                txtFeeCardno_Leave(null, null);
                                txtFeeCardno.Focus();
                            }
                            else
                            {
                                txtFeeCardno.Focus();
                            }
                        }
                        else
                        {
                            txtFeeCardno.Focus();
                        }

                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{Tab}");
                }
                else if (e.KeyCode == Keys.F5)
                {

                    if (CmbDept.SelectedIndex > 0)
                    {
                        AppGlobel.gVarDeptId = long.Parse(CmbDept.SelectedValue.ToString());
                    }
                    else
                    { AppGlobel.gVarDeptId = 0; }
                    if (CmbDept.SelectedIndex > 0)
                    {
                        using (FeeNewAdmission cs = new FeeNewAdmission())
                        {
                            cs.ShowDialog();
                            // txtGrNo is read inside the using block, before the dialog is
                            // disposed. No lookup runs here; the Leave handler does that when
                            // focus moves on.
                            txtFeeCardno.Text = cs.txtGrNo.Text;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Accepts backspace (char 8) and single digit characters. Any other key, including a minus
        /// sign or a letter, is marked Handled and never reaches the box.
        /// </summary>
        private void txtFeeCardno_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 8) return;
                int res;
                if (int.TryParse(e.KeyChar.ToString(), out res) == false)
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same digit-and-backspace filter as the fee card field.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 8) return;
                int res;
                if (int.TryParse(e.KeyChar.ToString(), out res) == false)
                {
                    e.Handled = true;
                }
            }
            catch { }
        }


        /// <summary>
        /// Enables the bank, cheque and slip controls by the pay type's position in the list. Index
        /// 1 disables them all. Index 2 enables bank and cheque. Index 3 enables bank and slip.
        /// Indexes 4 to 6 enable bank and the cheque field, relabelling it for 5 and 6. Any other
        /// index leaves the controls as they were. Captions are first reset to the cheque and slip
        /// defaults for the current language.
        /// </summary>
        private void cmbPayType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblCheqNo.Text = "¿ë» Ìï.";
                    lblSlip.Text = "Slip No.";
                }
                else
                {
                    lblCheqNo.Text = "&Chq. No :";
                    lblSlip.Text = "Slip No.";
                }
                if (cmbPayType2.SelectedIndex == 1)
                {
                    lblBank.Enabled = false;
                    CmbBank.Enabled = false;
                    lblCheqNo.Enabled = false;
                    txtChequeNo.Enabled = false;
                    txtSlipNo.Enabled = false;
                    lblSlip.Enabled = false;
                }
                else if (cmbPayType2.SelectedIndex == 2)
                {
                    lblBank.Enabled = true;
                    CmbBank.Enabled = true;
                    lblCheqNo.Enabled = true;
                    txtChequeNo.Enabled = true;
                    txtSlipNo.Enabled = false;
                    lblSlip.Enabled = false;
                }
                else if (cmbPayType2.SelectedIndex == 3)
                {
                    txtChequeNo.Enabled = false;
                    lblSlip.Enabled = true;
                    CmbBank.Enabled = true;
                    txtSlipNo.Enabled = true;
                    lblBank.Enabled = true;
                }
                else if (cmbPayType2.SelectedIndex == 4 || cmbPayType2.SelectedIndex == 5 || cmbPayType2.SelectedIndex == 6)
                {
                    // lblCheqNo is switched on, off and finally on again at the end of this
                    // branch. The label ends enabled, and the cheque field ends enabled too.
                    lblCheqNo.Enabled = true;
                    CmbBank.Enabled = true;
                    lblCheqNo.Enabled = false;
                    txtChequeNo.Enabled = false;
                    if (cmbPayType2.SelectedIndex == 4)
                    {
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            lblCheqNo.Text = "¿ë» Ìï.";
                            lblSlip.Text = "Slip No.";
                        }
                        else
                        {
                            lblCheqNo.Text = "&Chq. No :";
                            lblSlip.Text = "Slip No.";
                        }
                        
                    }
                    else
                    {
                        // Positions 5 and 6 relabel the cheque field as a card number and the slip
                        // as a reference number. LngId "1" gets English text and any other
                        // language the encoded caption.
                        if (AppGlobel.Cache["LngId"].ToString() == "1")
                        {
                            lblCheqNo.Text = "Card No.";
                            lblSlip.Text = "Ref.No.";
                        }
                        else
                        {
                            lblCheqNo.Text = "»âÅô Ìï.";
                            lblSlip.Text = "Ref.No.";
                        }

                    }
                    lblCheqNo.Enabled = true;
                    txtChequeNo.Enabled = true;

                }
            }
            catch { }
        }

        private void txtPenalty_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 8) return;
                int res;
                if (int.TryParse(e.KeyChar.ToString(), out res) == false)
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens ShowFeeDetail modally with the current student's details, only when a student is
        /// loaded. The pending list is refreshed after the dialog closes.
        /// </summary>
        private void btnshowfeedetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtsid.Text.Length > 0)
                {
                    using (ShowFeeDetail rptFFD = new ShowFeeDetail())
                    {
                        rptFFD.TXTSID.Text = txtsid.Text;
                        rptFFD.txtStandard.Text = txtStandard.Text;
                        rptFFD.txtrollno.Text = txtrollno.Text;
                        rptFFD.txtName.Text = txtName.Text;
                        rptFFD.txtfeeCard.Text = txtFeeCardno.Text;
                        rptFFD.txtdeptId.Text = CmbDept.SelectedValue.ToString();
                        rptFFD.lblOpenFrom.Text = "Receipt By Head";
                        rptFFD.ShowDialog();
                        displayFeeCard(CommonObj.checknullint(txtsid.Text));
                    }

                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void btnPickupPoint_Click(object sender, EventArgs e)
        {
            try
            {
                // displayFeeCard always adds a blank row and a total row, so this count is
                // non-zero once any student has been displayed. The pickup window opens
                // non-modally.
                if (DetailGridview2.Rows.Count > 0)
                {
                    PickupPoint puckup = new PickupPoint();
                    puckup.Show();
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// The grid reuses one editing TextBox across cells. The handler is removed first so it is
        /// never attached twice and does not stay active when another column is edited. It is added
        /// back only while the Amount column is being edited.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                if (DetailGridview1.CurrentCell.ColumnIndex == FEEAMOUNT) //Desired Column
                {
                    TextBox tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Allows only digits and control characters in the Amount cell, so amounts are whole
        /// numbers with no decimal point.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch { }
        }


        /// <summary>
        /// After a confirmation that defaults to No, it generates fees for the loaded student
        /// through modPublic.GENERATESTUDENTFEE and then refreshes the pending list.
        /// </summary>
        private void btngeneratefee_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Generate Fee For GrNo. = " + txtFeeCardno.Text, "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    modPublic.GENERATESTUDENTFEE(CommonObj.checknullint(txtsid.Text));
                    displayFeeCard(CommonObj.checknullint(txtsid.Text));
                    MessageBox.Show("Fee Generate Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }


        /// <summary>
        /// Recomputes paid for every FeeChoice of the student from the receipt detail rows, then
        /// refreshes the pending list.
        /// </summary>
        private void btnupdatefee_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Update Fee For GrNo. = " + txtFeeCardno.Text, "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                { 
                    DataSet ds = new DataSet();
                        
                    SSQL = "select feeChoiceId from feeChoice where sid =" + CommonObj.checknullint(txtsid.Text);
                    ds = DbConnectObj.GetDataSet(SSQL);
        
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int cnt = 0; cnt <= ds.Tables[0].Rows.Count - 1; cnt++)
                        {
                            UpdateFeeAmount(ds.Tables[0].Rows[cnt]["feeChoiceId"].ToString());
                        }
                    }
                    displayFeeCard(CommonObj.checknullint(txtsid.Text));
                    MessageBox.Show("Fee Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Sets FeeChoice.paid to the sum of FeeAmount over all FeeReceiptDetail rows for the
        /// choice, across every receipt. Detail rows of 400 and 100 give paid 500. Cancelled
        /// receipts, whose detail amounts are 0, add nothing. SUM without matching rows still
        /// returns one row whose value is NULL, which passes through checknullint. The update also
        /// stamps UpdatedDateTime with getdate().
        /// </summary>
        private void UpdateFeeAmount(string ChoiceId)
        {
            try
            {
                DataSet ds = new DataSet();
                Int64 feeAmount = 0;
                SSQL = " select sum(feeamount) as FeeAmount from FeeReceiptDetail where feechoiceId = " + CommonObj.checknullint(ChoiceId);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    feeAmount = CommonObj.checknullint(ds.Tables[0].Rows[0]["FeeAmount"]);
                }
                SSQL = "Update feechoice set paid = " + feeAmount + " , UpdatedDateTime = getdate() where feechoiceid = " + ChoiceId ;

                DbConnectObj.GetDataSet(SSQL);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Lists the student's pending fees in DetailGridview2, followed by a blank row and a total
        /// row. Only choices in the current department and language with choice = 1 and a positive
        /// remainder are included, ordered by mstFee.orderIndex. The list is not limited to the
        /// selected receipt book.
        /// </summary>
        public void displayFeeCard(long Sid)
        {
            try
            {
                DataSet ds = new DataSet();
                Int32 column2 = 0;
                double totalamt=0;

                SSQL = " select mstFee.OrderIndex, mstFee.cDesc,feeChoice.* " +
                    "from mstFee,FeeChoice,FeeSetting " +
                    " where mstFee.Id = FeeSetting.FeeId " +
                    " and Feesetting.FeesettingId = FeeChoice.FeesettingId " +
                    " and Feesetting.FeesettingId = FeeChoice.FeesettingId " +
                    " and Feechoice.sId =  " + Sid +
                    " and FeeChoice.deptid = " + CommonObj.checknullint(CmbDept.SelectedValue) +
                    " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                    " and ((feeChoice.amount - feechoice.paid - feechoice.exemption) > 0 ) " +
                    " and feeChoice.choice = 1 ";
                // With gVarDisplayPendingTillDate 1, only fees scheduled on or before the receipt
                // date are listed.
                if (ModMain.gVarDisplayPendingTillDate == 1)
                {
                    SSQL = SSQL + " and feeSetting.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate.Text);
                }
                   
                SSQL = SSQL + " order by mstFee.orderIndex ";
                ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridview2.Rows.Clear();
                if (CommonObj.Checknullds(ds))
                {
                    foreach (System.Data.DataRow chdRw in ds.Tables[0].Rows)
                    {
                        DetailGridview2.Rows.Add();
                        DetailGridview2.Rows[column2].Cells[FEE_CHOICEID].Value = chdRw["feeChoiceId"].ToString();
                        DetailGridview2.Rows[column2].Cells[FEE_NAME].Value = chdRw["cDesc"].ToString();
                        if (chdRw["choice"].ToString() == "1")
                        {
                            DetailGridview2.Rows[column2].Cells[FEE_CHOICE].Value = true;
                        }
                        else
                        {
                            DetailGridview2.Rows[column2].Cells[FEE_CHOICE].Value = false;
                        }
                        DetailGridview2.Rows[column2].Cells[FEE_order].Value = chdRw["orderIndex"].ToString();
                        // Remain is computed in code as amount minus paid minus exemption. An
                        // amount of 1200 with 800 paid and 100 exempt gives 300.
                        DetailGridview2.Rows[column2].Cells[FEE_REMAIN].Value = CommonObj.checknullDecimal(chdRw["AMOUNT"].ToString()) - CommonObj.checknullDecimal(chdRw["paid"].ToString()) - CommonObj.checknullDecimal(chdRw["exemption"].ToString());
                        DetailGridview2.Rows[column2].Cells[FEE_TOTAL].Value = chdRw["AMOUNT"].ToString();
                        DetailGridview2.Rows[column2].Cells[FEE_PAID].Value = chdRw["paid"].ToString();
                        DetailGridview2.Rows[column2].Cells[FEE_EXEMPTION].Value = chdRw["exemption"].ToString();
                        totalamt = totalamt + CommonObj.checknullDecimal(DetailGridview2.Rows[column2].Cells[FEE_REMAIN].Value);
                        // The grid was cleared above and rows are added in sequence, so column2 is
                        // the index of the row just added.
                        column2 += 1;
                    }
                }
                // A blank spacer row, then a total row whose Remain cell holds the sum. Remainders
                // of 400 and 500 show a total of 900. These two rows are added even when nothing
                // is pending.
                DetailGridview2.Rows.Add();
                DetailGridview2.Rows.Add();
                DetailGridview2.Rows[DetailGridview2.Rows.Count - 1].Cells[FEE_REMAIN].Value = totalamt;
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridview2.Rows[DetailGridview2.Rows.Count - 1].Cells[FEE_NAME].Value = "ÃíÃÔ";
                }
                else
                {
                    DetailGridview2.Rows[DetailGridview2.Rows.Count - 1].Cells[FEE_NAME].Value = "Total";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills extra receipt columns used when printing. When gVarPrePrintedHeadReceipt is 1, it
        /// stores per-head totals in the fee1 to fee12 columns. When gvarShowMonthNameInReceipt is
        /// 1, it stores the first and last month and the month count. It uses local DbConnect,
        /// Common and SSQL objects that hide the form's fields. It must run after the detail rows
        /// exist.
        /// </summary>
        public void updateMonthNameAndPreDefineHead(long feereceiptId)
        {
            try
            {

                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                Common CommonObj = new Common();
                DbConnect DbConnectObj = new DbConnect();
                string SSQL = "";
                
                if (ModMain.gVarPrePrintedHeadReceipt == 1)
                {
                    SSQL = "select feeReceipt.* from feeReceipt where feeReceiptId = " + CommonObj.checknullint(feereceiptId);
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        // Totals per fee head for this receipt, keyed by the head's codeNo, which
                        // names the target column. A head with codeNo 5 goes to fee5.
                        SSQL = "select sum(FeeReceiptDetail.feeAmount) as fa,mstFeeHead.codeNo " +
                                " from feeReceipt,FeeReceiptDetail,FeeChoice, feeSetting,mstFee,mstFeeHead " +
                                " where feeReceipt.feeReceiptId = feeReceiptDetail.feeReceiptId " +
                                " and feeReceiptDetail.feeChoiceId = feechoice.feeChoiceId " +
                                " and feeChoice.feeSettingId = feeSetting.feeSettingId " +
                                " and feeSetting.feeId = mstFee.id " +
                                " and mstFee.feeHeadId = mstFeeHead.id " +
                                " and feeReceipt.feeReceiptId = " + CommonObj.checknullint(feereceiptId) +
                                " group by mstFeeHead.id ,mstfeehead.codeno ";
                            ds1 = DbConnectObj.GetDataSet(SSQL);
                            // All twelve columns are zeroed first, so heads no longer on the
                            // receipt after an edit do not keep old values.
                            SSQL = " Update feeReceipt set fee1=0,fee2=0,fee3=0,fee4=0,fee5=0,fee6=0,fee7=0,fee8=0,fee9=0,fee10=0,fee11=0,fee12=0 where feeReceiptId = " + feereceiptId;

                            DbConnectObj.GetDataSet(SSQL);

                            if (CommonObj.Checknullds(ds1))
                            {
                                SSQL = " Update  feeReceipt set ";
                                foreach (System.Data.DataRow chdRw in ds1.Tables[0].Rows)
                                {
                                    // One assignment per head, with the trailing comma trimmed.
                                    // Totals of 500 for codeNo 2 and 250 for codeNo 5 give "set
                                    // fee2 = '500',fee5 = '250'" followed by the where clause.
                                    SSQL = SSQL + "fee" + chdRw["codeno"].ToString() + " = '" + CommonObj.checknullDecimal(chdRw["fa"]) + "',";
                                }
                                SSQL = SSQL.TrimEnd(',');
                                SSQL = SSQL + "where feeReceiptId = " + CommonObj.checknullint(feereceiptId);
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }

                if (ModMain.gvarShowMonthNameInReceipt == 1)
                {
                    ds = new DataSet();
                    int FMy = 0; int  TFy = 0;
               
                    SSQL = "select feeReceipt.* from feeReceipt where feeReceiptId = " + CommonObj.checknullint(feereceiptId);
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {

                            // Lowest mstFee orderIndex among this receipt's fees under the head
                            // whose codeNo equals gvarMonthlyFeeHeadCode. The outer query turns it
                            // into that fee's description in the current language.
                            SSQL = "select min(mstFee.ORDERINDEX) from feeReceipt,FeeReceiptDetail,FeeChoice, feeSetting,mstFee,mstFeeHead " +
                            " where feeReceipt.feeReceiptId = feeReceiptDetail.feeReceiptId " +
                            " and feeReceiptDetail.feeChoiceId = feechoice.feeChoiceId " +
                            " and feeChoice.feeSettingId = feeSetting.feeSettingId " +
                            " and feeSetting.feeId = mstFee.id " +
                            " and mstFee.feeHeadId = mstFeeHead.id " +
                            " and feeReceipt.feeReceiptId = " + CommonObj.checknullint(feereceiptId)+
                            " and mstFeeHead.codeNo = " + ModMain.gvarMonthlyFeeHeadCode;
                            
                    
                        SSQL = " select mstFee.orderIndex, mstFee.cDesc from mstFee where mstFee.orderindex in (" + SSQL + ") and mstFee.lngId = " + AppGlobel.Cache["LngId"].ToString();
                        ds1 = DbConnectObj.GetDataSet(SSQL);

                        if (CommonObj.Checknullds(ds1))
                        {
                            SSQL = " Update feeReceipt  set FromMonth = '" + ds1.Tables[0].Rows[0]["cDesc"].ToString() + "' where feeReceiptId = " + feereceiptId;
                            // FMy keeps the first month's orderIndex, read from column 0, for the
                            // month count below.
                            FMy = CommonObj.checknullint(VbFunction.CheckNull(ds1.Tables[0].Rows[0][0], true, "").ToString());
                            DbConnectObj.GetDataSet(SSQL);
                        }

                        // Same lookup with max, giving the last month's description and orderIndex
                        // in TFy.
                        SSQL = "select max(mstFee.ORDERINDEX) from feeReceipt,FeeReceiptDetail,FeeChoice, feeSetting,mstFee,mstFeeHead " +
                            " where feeReceipt.feeReceiptId = feeReceiptDetail.feeReceiptId " +
                            " and feeReceiptDetail.feeChoiceId = feechoice.feeChoiceId " +
                            " and feeChoice.feeSettingId = feeSetting.feeSettingId " +
                            " and feeSetting.feeId = mstFee.id " +
                            " and mstFee.feeHeadId = mstFeeHead.id " +
                            " and feeReceipt.feeReceiptId = " + CommonObj.checknullint(feereceiptId) +
                            " and mstFeeHead.codeNo = " + ModMain.gvarMonthlyFeeHeadCode;

                        SSQL = " select mstFee.orderIndex, cDesc from mstFee where mstFee.orderindex in (" + SSQL + ") and mstFee.lngId = " + AppGlobel.Cache["LngId"].ToString();
                        ds1 = DbConnectObj.GetDataSet(SSQL);

                        if (CommonObj.Checknullds(ds1))
                        {
                            SSQL = " Update feeReceipt  set ToMonth = '" + ds1.Tables[0].Rows[0]["cDesc"].ToString() + "' where feeReceiptId = " + feereceiptId;
                            
                            TFy = CommonObj.checknullint(VbFunction.CheckNull(ds1.Tables[0].Rows[0][0], true, "").ToString());
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        // With no monthly fee on the receipt, TFy stays 0 and noOfMonth is 0.
                        // Order indexes 4 to 6 give 6 - 4 + 1 = 3 months.
                        SSQL = " Update feeReceipt  set noOfMonth = " + (TFy > 0 ? TFy - FMy + 1 : 0) + " where feeReceiptId = " + feereceiptId;


                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }



        /// <summary>
        /// Rejects an Amount entry above what the head still owes. The limit is REMAIN in add mode,
        /// and REMAIN plus PAIDRECEIPT in edit mode, because the paid figure already includes this
        /// receipt's own payment. In other modes nothing is checked. On rejection the cell stays in
        /// edit with its text cleared, and the event manager flags are raised.
        /// </summary>
        private void DetailGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (blnExit) return;
                if (e.ColumnIndex == FEEAMOUNT)
                {
                    // The edited text is read through GetEditedFormattedValue, because the cell's
                    // committed Value has not been updated yet during validation.
                    string headerText = DetailGridview1.CurrentCell.GetEditedFormattedValue(DetailGridview1.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        if (CommonObj.checknullint(headerText) > CommonObj.checknullint(DetailGridview1.Rows[e.RowIndex].Cells[FEEHEAD_REMAIN].Value))
                        {
                            MessageBox.Show("Must be Less then Remain Fee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // e.Cancel keeps focus in the cell, so the user must enter an allowed
                            // value or clear it before moving on.
                            e.Cancel = true;
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            DetailGridview1.EditingControl.Text = "";
                        }
                    }
                    else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        if (CommonObj.checknullint(headerText) > CommonObj.checknullint(DetailGridview1.Rows[e.RowIndex].Cells[FEEHEAD_REMAIN].Value) + CommonObj.checknullint(DetailGridview1.Rows[e.RowIndex].Cells[FEEHEAD_PAIDRECEIPT].Value))
                        {
                            MessageBox.Show("Must be Less then Remain Fee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            e.Cancel = true;
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            DetailGridview1.EditingControl.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Recomputes the receipt total after each cell edit, formatted to two decimals. Amounts of
        /// 500 and 250 show "750.00".
        /// </summary>
        private void DetailGridview1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                double amt2 = 0;
                for (int i = 0; i < DetailGridview1.Rows.Count; i++)
                {
                    if (DetailGridview1.Rows[i].Cells["Amount"].Value != null && Convert.ToString(DetailGridview1.Rows[i].Cells["Amount"].Value) != string.Empty)
                    {
                        amt2 = amt2 + CommonObj.checknullDecimal(DetailGridview1.Rows[i].Cells["Amount"].Value.ToString());
                    }


                }
                txtTotalAmount.Text = String.Format("{0:0.00}", amt2);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        

        /// <summary>
        /// Choosing a search department loads its standards, in stdGrpNo order, and its receipt
        /// books, using the same book query as the entry panel.
        /// </summary>
        private void CmbQOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbQOrg.SelectedIndex > 0)
                {

                    SSQL = "select stdName,stdId from standard where deptId = " + CommonObj.checknullint(CmbQOrg.SelectedValue) + " ORDER BY stdGrpNo";
                    DbConnectObj.LoadDropDownListValuesWithQuery( cmbQStandard, SSQL, "stdId", "stdName" , "" , 0, "" , false );

                    SSQL = "select distinct stCode , FeeStructure.feeStructureId ,orderIndex " +
                               "From FeeStructure ,FeeSetting " +
                               " where FeeSetting.FeeStructureId = FeeStructure.feeStructureId " +
                               "and feeSetting.deptId = " + CommonObj.checknullint(CmbQOrg.SelectedValue)  + " order by orderIndex ";

                    DbConnectObj.LoadDropDownListValuesWithQuery( cmbQReceiptBook, SSQL, "feeStructureId", "stCode",  "" , 0, "", false );
                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Choosing a search standard loads its divisions in divOrder order.
        /// </summary>
        private void cmbQStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbQStandard.SelectedIndex > 0)
                {
                    SSQL = "select divName,divId from division where stdId = " + CommonObj.checknullint(cmbQStandard.SelectedValue) + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery( cmbQDivision, SSQL, "divId", "divName", "", 0, "" , false );

                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Digit-only filter like Column1_KeyPress. Unlike the others, errors here are logged.
        /// </summary>
        private void Common_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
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
        /// Searches receipts for the chosen department, narrowed by whichever filters are filled:
        /// book, receipt number range, date range, standard, division, roll number and GR number.
        /// The global gvarViewStudentQuary fragment is appended to every search. The grid's
        /// trailing new row then becomes a total row.
        /// </summary>
        private void cmdsearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbQOrg.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbQOrg.Focus();
                    return;
                }
                if (CmbQOrg.SelectedIndex >= 0)
                {
                    SSQL = "  select feeReceiptId,FeeReceiptNo,dbo.fGetDateFromNumber(FeeReceiptDate) As FeeReceiptDate,receiptamount,stdName,divName,GrNo,rollNo,  " +
                           "  " + ModMain.gVarFullNameFormatString + "  as fullName  ";
                    SSQL = SSQL +" from FeeReceipt,Student,division,Standard " +
                        " where feeReceipt.sId = Student.sId " +
                        " and student.divId = division.divId " +
                        " and student.StdId = Standard.StdId " +
                        " and feeReceipt.deptId =  " + CommonObj.checknullint(CmbQOrg.SelectedValue) + 
                        
                        ModMain.gvarViewStudentQuary;

                    if (cmbQReceiptBook.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and FeeReceipt.feeStructureId = " + cmbQReceiptBook.SelectedValue;
                    }
                    if (txtQReceiptNO1.Text.Length > 0)
                    {
                        // Both receipt number bounds are inclusive. From 10 to 12 lists receipts
                        // 10, 11 and 12.
                        SSQL = SSQL + " and FeeReceipt.FEEReceiptNo >= " + CommonObj.checknullint(txtQReceiptNO1.Text);
                    }
                    if (txtQReceiptNO2.Text.Length > 0)
                    {
                        SSQL = SSQL + " and FeeReceipt.FEEReceiptNo <= " + CommonObj.checknullint(txtQReceiptNO2.Text);
                    }

                    // "  /  /" is an empty date mask. Empty or invalid dates add no date filter.
                    if (txtQReceiptDate1.Text.Trim() != "  /  /" && VbFunction.IsDate(txtQReceiptDate1.Text))
                    { 
                        SSQL = SSQL + " and FeeReceipt.feeReceiptDate >=" + VbFunction.DateToNumber(txtQReceiptDate1.Text);
                    }
                    if (txtQReceiptDate2.Text.Trim() != "  /  /" && VbFunction.IsDate(txtQReceiptDate2.Text))
                    { 
                        SSQL = SSQL + " and FeeReceipt.feeReceiptDate <=" + VbFunction.DateToNumber(txtQReceiptDate2.Text);
                    }
                    if (cmbQStandard.SelectedIndex > 0)
                    {
                        // The standard filter uses the stdId stored on the receipt, while the
                        // division filter uses the student's current division.
                        SSQL = SSQL + " and FeeReceipt.stdId=" + cmbQStandard.SelectedValue;
                    }
                    if (cmbQDivision.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and Student.divId=" + cmbQDivision.SelectedValue;
                    }
                    if (txtQrollNo.Text.Length > 0)
                    {
                        SSQL = SSQL + " and student.RollNo =" + CommonObj.checknullint(txtQrollNo.Text);
                    }
                    if (txtQGrNo.Text.Length > 0)
                    {
                        SSQL = SSQL + " and student.feeCardNo =" + CommonObj.checknullint(txtQGrNo.Text);
                    }
                    SSQL = SSQL + "  order by feereceiptNo  ";


                    System.Data.DataTable dt = new System.Data.DataTable();

                    DbConnect objDB = new DbConnect();
                    dt = objDB.GetDataSet(SSQL).Tables[0];

                    // FindGridView allows user-added rows, so after binding it ends with an empty
                    // new row. The loop stops before that row, and the row becomes the total row.
                    FindGridView.DataSource = dt;
                    double Total = 0;

                    for (int i = 0; i < FindGridView.Rows.Count - 1; i++)
                    {
                        Total = Total + CommonObj.checknullDecimal(FindGridView.Rows[i].Cells[8].Value.ToString());
                    }

                    if (FindGridView.Rows.Count > 0)
                    {
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            // Cell 7 (name) of the trailing row takes the total caption and cell 8
                            // (amount) takes the sum. Amounts of 500 and 250 show 750. These
                            // indexes follow the column order in ArrangeFindGrid.
                            FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[7].Value = "»çÔ ð";
                        }
                        else
                        {
                            FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[7].Value = "Total :";
                        }

                        FindGridView.Columns[7].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[7].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);

                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[8].Value = Total;
   
                    }

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Opens the receipt in the selected row. Cell 0 is the hidden FeeReceiptId, and it is
        /// empty on the total row, so selecting that row does nothing. The id goes to
        /// SearchRowIDValue and a ViewOk toolbar event is raised, which leads to
        /// EventMng_AfterViewOk.
        /// </summary>
        private void cmdFindOk_Click(object sender, EventArgs e)
        {
            try
            {
                long intRowNo = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int intRow = FindGridView.SelectedCells[0].RowIndex;
                    if (CommonObj.checknullstring(FindGridView.Rows[intRow].Cells[0].Value) != "")
                    {
                        intRowNo = CommonObj.checknullBigint(FindGridView.Rows[intRow].Cells[0].Value);
                        if (intRowNo == 0) return;
                        this.EventMng.DataControls.SearchRowIDValue = intRowNo.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);

                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cmdFindCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Raises the ViewCancel toolbar event to leave the search panel.
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
          // A double-click on any row does the same as the OK button.
          if (FindGridView.Rows.Count > 0) cmdFindOk_Click(null, null);
          
        }

        /// <summary>
        /// Defines the search grid's columns in a fixed order: 0 FeeReceiptId (hidden), 1 number, 2
        /// date, 3 standard, 4 division, 5 GR number, 6 roll number, 7 name, 8 amount.
        /// cmdsearch_Click and FindGridView_CellClick depend on indexes 7 and 8, and
        /// cmdFindOk_Click depends on index 0.
        /// </summary>
        private void ArrangeFindGrid()
        {

            try
            {
                System.Windows.Forms.DataGridViewColumn columnn;
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeReceiptId";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "FeeReceiptId";
                    FindGridView.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeReceiptNo";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "ÓÖäÊ Ìï.";
                    FindGridView.Columns.Add(columnn);

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeReceiptdate";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "ÈâÓä¼";
                    FindGridView.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "StdName";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "divName";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Õ½ô";
                    FindGridView.Columns.Add(columnn);

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "GrNo";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "‘.áâÓ.Ìï.";
                    FindGridView.Columns.Add(columnn);

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "RollNo";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "ÚâÁÓä Ìï.";
                    FindGridView.Columns.Add(columnn);

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FullName";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "ReceiptAmount";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Ó»Ñ";
                    FindGridView.Columns.Add(columnn);
                }
                else
                {
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeReceiptId";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "FeeReceiptId";

                    FindGridView.Columns.Add(columnn);
                    columnn.Visible = false;
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeReceiptNo";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "No";

                    FindGridView.Columns.Add(columnn);

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FeeReceiptdate";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Date";

                    FindGridView.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "StdName";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Std";

                    FindGridView.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "divName";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Div";

                    FindGridView.Columns.Add(columnn);

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "GrNo";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "GrNo";

                    FindGridView.Columns.Add(columnn);

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "RollNo";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Roll No";

                    FindGridView.Columns.Add(columnn);

                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "FullName";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Name";

                    FindGridView.Columns.Add(columnn);
                    columnn = new DataGridViewTextBoxColumn();
                    columnn.Name = "ReceiptAmount";
                    columnn.DataPropertyName = columnn.Name;
                    columnn.HeaderText = "Amount";

                    FindGridView.Columns.Add(columnn);
                }

                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    if (FindGridView.Columns[i].Name.ToUpper() == "CODE")
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }

                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                // The trailing new row this allows is the one cmdsearch_Click and
                // FindGridView_CellClick use as the total row.
                FindGridView.AllowUserToAddRows = true;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // Widths are percentages of the grid width and add up to 98 percent.
                FindGridView.Columns["FeeReceiptNo"].Width = FindGridView.Width * 10 / 100;
                FindGridView.Columns["FeeReceiptdate"].Width = FindGridView.Width * 10 / 100;
                FindGridView.Columns["StdName"].Width = FindGridView.Width * 7 / 100;
                FindGridView.Columns["divName"].Width = FindGridView.Width * 7 / 100;
                FindGridView.Columns["GrNo"].Width = FindGridView.Width * 7 / 100;
                FindGridView.Columns["RollNo"].Width = FindGridView.Width * 7 / 100;
                FindGridView.Columns["FullName"].Width = FindGridView.Width * 40 / 100;
                FindGridView.Columns["ReceiptAmount"].Width = FindGridView.Width * 10 / 100;


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Each click re-sums cell 8 over every data row, skipping the trailing row, and writes the
        /// caption and sum into that row again. Errors are ignored silently.
        /// </summary>
        private void FindGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int intRowNo = 0;
                for (int i = 0; i < FindGridView.Rows.Count - 1; i++)
                {
                    intRowNo = intRowNo + CommonObj.checknullint(FindGridView.Rows[i].Cells[8].Value.ToString());
                }

                if (FindGridView.Rows.Count > 0)
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[7].Value = "»çÔ ð";
                    }
                    else
                    {
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[7].Value = "Total :";
                    }

                    FindGridView.Columns[7].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[7].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);

                    FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[8].Value = intRowNo;

                }
            }
            catch { }
        }

        #endregion
        
    }
}
