/*
 * Shows one employee's yearly income-tax computation as a fixed grid of 76 rows and saves it to
 * the empTaxEntry table. Choosing an employee in CmbEmployee runs a fixed chain: ArrangeDetailGrid
 * rebuilds the columns, fillgrid lays out the rows through inserttogrid, fillData loads the stored
 * values and changeOnEdit recomputes every derived Total. changeOnEdit runs again after each cell
 * is left and after Import Data pulls yearly sums from pyPaybill and CHALLANENTRY. The R_
 * constants are the shared row indexes that tie these steps together, and strConfiguration, read
 * at Load, selects the tax computation. The event-manager methods save, export and close, while
 * the Form 16 and Annual Salary buttons refill pyTempAnnualSalary month by month and open report
 * forms over it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    /// <summary>
    /// Implements EventMng_Validate, EventMng_PrintReport and EventMng_ExitForm through the public
    /// methods of the same names. Nearly every method wraps its body in try/catch and hands the
    /// exception to AuditHelperObj.ErrorLog with the form name and method signature. The last
    /// ErrorLog argument is true in Load, EventMng_Validate, EventMng_PrintReport and
    /// btnimportdata_Click, and false in the other handlers.
    /// </summary>
    public class EmployeeDetailEntry : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Holds the employee combo, its label and the three action buttons. The Activated handler
        /// sizes this panel and stacks DetailPanel directly under it.
        /// </summary>
        private Panel HeadingPanel;
        private Panel DetailPanel;
        /// <summary>
        /// The grid has no data source. inserttogrid appends its rows one by one, and every value
        /// is read back by fixed row index and column name ("Actual", "Amount", "Total").
        /// </summary>
        private DataGridView DetailGridView;
        private Label lblemployee;
        /// <summary>
        /// SelectedValue carries the emp.id of the chosen employee and is pasted straight into the
        /// SQL text. Every action treats SelectedIndex 0 as "no employee chosen" and does nothing
        /// for it.
        /// </summary>
        private ComboBox CmbEmployee;
        private Button btnimportdata;
        private Button btnannualsalary;
        private Button btnform16;
        private IContainer components = null;

        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Shared scratch string for SQL text. Each method overwrites it just before use, so at any
        /// moment it holds only the most recently built statement.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Form-level DataSet, filled by fillData. EventMng_Validate, FillIncomeData and the button
        /// handlers declare a local ds that hides this field inside those methods.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Helper objects created per form instance. DbConnectObj runs every query and command,
        /// CommonObj supplies the checknullint, checknullstring and Checknullds helpers used
        /// throughout, and AuditHelperObj receives each caught exception.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// MDIMainObj is constructed here, separately from the form's MdiParent. The toolbar calls
        /// in Load and Activated go through it, while EventMng_PrintReport casts MdiParent instead.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Load fills this instance's DataControls and frame names. Cancel, Handled, Skip and
        /// IsPrintEnable are static members, so setting them affects clsEventManager as a whole
        /// rather than this instance.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        private const int S_ID = 0;
        private const int DIV_ID = 1;
        private const int S_NAME = 2;
        private const int S_GRNO = 3;
        private const int S_ROLLNO = 4;
        private const int DIV_CHOICE = 5;
        private const int COL_MODIFYDELETE = 6;

        /// <summary>
        /// The R_ constants are row indexes into DetailGridView as fillgrid builds it (rows 0 to
        /// 75). changeOnEdit, fillData, EventMng_Validate and btnimportdata_Click all use them. For
        /// most rows, the empTaxEntry column trio is named after the constant one higher: row 1
        /// (R_TitalTotalEarning) is stored as R_basic/A_basic/T_basic, and row 2 as R_da.
        /// R_icomeTax (76) has no grid row of its own.
        /// </summary>
        private const int R_TitalTotalEarning = 1;
        private const int R_basic = 2;
        private const int R_da = 3;
        private const int R_hra = 4;
        private const int R_CLA = 5;
        private const int R_medical = 6;
        private const int R_washingAllowance = 7;
        private const int R_VihicalAllowance = 8;
        private const int R_MiddleRelief = 9;
        private const int R_bonus = 10;
        private const int R_arears = 11;
        private const int R_ltc = 12;
        private const int R_leaveEnCash = 13;
        private const int R_selfRetire = 14;
        private const int R_otherEarning = 15;
        private const int R_Titalkalam10 = 16;
        private const int R_HRATaxDeduction = 17;
        private const int R_WashingAllowanceDeduction = 18;
        private const int R_VehicalAllowanceDeduction = 19;
        private const int R_LTCTaxDeduction = 20;
        private const int R_LeaveEnCashDeduction = 21;
        private const int R_SelfRetireDeduction = 22;
        private const int R_SalaryGrossIncome = 23;
        private const int R_Deduct1 = 24;
        private const int R_standardDeduction = 25;
        private const int R_ProfessionalTax = 26;
        private const int R_SalaryNetIncome = 27;
        private const int R_Deduct2 = 28;
        private const int R_HouseLoss = 29;
        private const int R_SalaryRemainIncome = 30;
        private const int R_TitalOtherIncome = 31;
        private const int R_smallSavingIncome = 32;
        private const int R_GovtJamingiriIncome = 33;
        private const int R_DepostiLoanIncome = 34;
        private const int R_BondDebentureIncome = 35;
        private const int R_ExaminerModratorIncome = 36;
        private const int R_TutionIncome = 37;
        private const int R_otherTaxableIncome = 38;
        private const int R_TotalGrossIncome = 39;
        private const int R_deduct3 = 40;
        private const int R_TitalDirectDeductable = 41;
        private const int R_TitalKalam88Rebet = 42;
        private const int R_LICPremeum = 43;
        private const int R_ULIPInvestment = 44;
        private const int R_PPFInvestment = 45;
        private const int R_EPFDeposited = 46;
        private const int R_NSC8 = 47;
        private const int R_NewHouseInvesment = 48;
        private const int R_NationalHousing = 49;
        private const int R_LICJivandhara = 50;
        private const int R_NSS = 51;
        private const int R_MutualFund = 52;
        private const int R_ELSS = 53;
        private const int R_ChildrenEducation = 54;
        private const int R_InfastructureTelecom = 55;
        private const int R_OtherSchemeInvesment = 56;
        private const int R_80CTotalInvestment = 57;
        private const int R_kalam80ccc = 58;
        private const int R_kalam80ccD = 59;
        private const int R_kalam80D = 60;
        private const int R_kalam80DD = 61;
        private const int R_kalam80DDB = 62;
        private const int R_kalam80E = 63;
        private const int R_kalam80G = 64;
        private const int R_kalam80U = 65;
        private const int R_netTaxableIncome = 66;
        private const int R_TitalIncomeTax = 67;
        private const int R_kalam89IArearsRelief = 68;
        private const int R_RemainIncomeTaxAfter89I = 69;
        private const int R_Surcharge = 70;
        private const int R_RemainIncomeTaxAfterSurcharge = 71;
        private const int R_EducationCess = 72;
        private const int R_RemainIncomeTaxAfterEducationCess = 73;
        private const int R_PaidIncomeTax = 74;
        private const int R_PaidChallan = 75;
        private const int R_icomeTax = 76;
        /// <summary>
        /// Only builds the designer controls and wires their handlers. The grid gets its columns in
        /// the Activated handler and its rows only once an employee is chosen.
        /// </summary>
        public EmployeeDetailEntry()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set by FillIncomeData from EMP.SEXID for the chosen employee. It stays 0 when that
        /// column is null or the lookup returns nothing.
        /// </summary>
        int SEXID = 0;
        /// <summary>
        /// Filled in EmployeeDetailEntry_Load from the configuration tables. changeOnEdit compares
        /// it with "FALSE", empty, 0, 1 and 2. The result picks the tax table and decides whether
        /// the deduction Totals of rows 24, 25 and 64 are subtracted.
        /// </summary>
        string strConfiguration = "";
        #region Events

        /// <summary>
        /// Handles the Activated event of the EmployeeDetailEntry control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void EmployeeDetailEntry_Activated(object sender, EventArgs e)
        {
            try
            {
                // CenterMainFrame runs first. The Width, Left and Top assignments right after it
                // override those three properties, so the heading's final size and position come
                // from these lines.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                HeadingPanel.Width = this.Width - 100;
                // Left and Top reuse R_LICJivandhara (50) and R_standardDeduction (25) as pixel
                // values. Renumbering those row constants would therefore also move the panel.
                HeadingPanel.Left = R_LICJivandhara;
                HeadingPanel.Top = R_standardDeduction;
                // DetailPanel takes the heading's width and left edge and starts at its bottom
                // edge. For example, a form 600 pixels high with a 51-pixel heading gives a detail
                // height of 600 - 51 - 90 = 459.
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = (this.Height) - HeadingPanel.Height - 90;

                // Load sets KeyPreview to false. Load finishes before the first Activated, so
                // after activation the form previews keystrokes.
                KeyPreview = true;
                // Switches the shared form mode from the fmBlankForm set in Load to edit mode and
                // refreshes the toolbar with it.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // Enables the toolbar buttons named in this comma-separated list: AddSave, Print
                // and EditRevert.
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                // Columns are built only on the first activation. Later activations leave the grid
                // and any typed values untouched, and FillIncomeData rebuilds the columns for each
                // employee chosen.
                if (DetailGridView.Columns.Count == 0)
                {
                    ArrangeDetailGrid();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Handles the Load event of the EmployeeDetailEntry control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void EmployeeDetailEntry_Load(object sender, EventArgs e)
        {
            try
            {
                // Registers this form's menu name on its EventMng instance before the form mode
                // and toolbar are set up.
                EventMng.mvarMenuName = "mnuIncomeTax_Entry_3";
                // The form starts blank: printing disabled, IsDirty cleared and the toolbar
                // refreshed for fmBlankForm, before any employee data exists.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                EventMng.IsDirty = false;
                /// ************ clsEventManager
                EventMng.DataControls.FirstControlName = "cmbemployee";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = string.Empty;
                EventMng.DataControls.TableRowIDField = string.Empty;
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                /// ************ clsEventManager
                FillCombo();
                SetLabelCaption();
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);

                // Reads the 'New Section115BAC Incometax' setting. The department's
                // ConfigurationSetup value, chosen by the LEFT JOIN on SOURCEID, takes priority
                // over the ConfigurationMaster value, and 0 is used when both are null. If the key
                // is missing from ConfigurationMaster, the query returns no rows.
                DataSet dsL = new DataSet();
                string qry = "";
                qry += "select isnull(CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END,0) AS ITEMVALUE" +
                  " from ConfigurationMaster C " +
                  " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId" +
                  " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId " +
                  " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= "+ AppGlobel.Cache["DeptId"].ToString() + 
                  " WHERE C.ItemKey = 'New Section115BAC Incometax'";
                dsL = DbConnectObj.GetDataSet(qry);
                // No rows, or an empty ITEMVALUE, leaves strConfiguration as "". changeOnEdit
                // treats that the same way as the value 0.
                if (CommonObj.Checknullds(dsL))
                {
                    if(CommonObj.checknullstring(dsL.Tables[0].Rows[0]["ITEMVALUE"]) != "")
                    {
                        strConfiguration = CommonObj.checknullstring(dsL.Tables[0].Rows[0]["ITEMVALUE"]);
                    }
                    else
                    {
                        strConfiguration = "";
                    }
                }
                else
                {
                    strConfiguration = "";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion Events

        #region MyFunction

        /// <summary>
        /// Replaces the employee label with the alternate caption string when the cached language
        /// id is "2". Any exception in this method is swallowed without logging.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblemployee.Text = "»Ñô¿âÓä";
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills the employee combo.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // Lists the cached department's employees, showing surname, name and father joined
                // by two spaces and ordered by surname. The query returns id alongside the display
                // text.
                SSQL = "Select id,emp.Surname +  '  ' + emp.name + '  ' + emp.father as empName " +
                    " from emp where deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                        " ORDER BY SURNAME ";
                // Passes the "id" and "empName" column names so the combo shows the joined name
                // and carries the id as SelectedValue.
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbEmployee, SSQL, "id", "empName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion MyFunction

        #region EventManager

        /// <summary>
        /// Events the mng_ validate.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // All database work runs only for a chosen employee; index 0 counts as none.
                if (CmbEmployee.SelectedIndex > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Takes nine characters of the current database name starting at index 9. The
                    // name must be at least 18 characters long, and the slice must split on '-'
                    // into two numeric parts X and Y, used for ASSETMENTYEAR and PERIODFROM below.
                    string AccYr = DbConnect.CurrentDBName.Substring(9, 9);

                    DataSet ds = new DataSet();
                    // Looks for the employee's empTaxEntry row. If there is none, one is inserted
                    // with an id from GetMaxId, so the UPDATE below always has a row to change.
                    SSQL = "select empTaxEntry.* from empTaxEntry where empId = " + CmbEmployee.SelectedValue;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        SSQL = "Insert into empTaxEntry (empTaxid,empId) values(" +
                            DbConnectObj.GetMaxId("empTaxId", "empTaxEntry", "").ToString()
                            + "," + CmbEmployee.SelectedValue + ")";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    // Writes each row's Amount and Actual, and the computed Totals, as quoted
                    // text, following the one-ahead naming described at the R_ constants (row 1
                    // feeds R_basic). Row 73's Total goes through Convert.ToInt64 for TDSINWORD,
                    // so a blank or non-numeric value there throws while the text is still being
                    // built. The statement then never runs and control moves to the catch block.
                    // ASSETMENTYEAR becomes "(X+1) - (Y+1)" from the year slice.
                    SSQL = "Update empTaxEntry set empId =" + CmbEmployee.SelectedValue
                           + " ,deptId = " + AppGlobel.Cache["DeptId"].ToString()
                           + " ,orgId = " + AppGlobel.Cache["OrgId"].ToString()
                           + " ,R_basic = '" + CommonObj.checknullstring(DetailGridView.Rows[R_TitalTotalEarning].Cells["Amount"].Value) +
                           "' ,A_basic = '" + CommonObj.checknullstring(DetailGridView.Rows[R_TitalTotalEarning].Cells["Actual"].Value) +
                           "' ,R_da = '" + CommonObj.checknullstring(DetailGridView.Rows[R_basic].Cells["Amount"].Value) +
                           "' ,A_da = '" + CommonObj.checknullstring(DetailGridView.Rows[R_basic].Cells["Actual"].Value) +
                           "' ,R_hra = '" + CommonObj.checknullstring(DetailGridView.Rows[R_da].Cells["Amount"].Value) +
                           "' ,A_hra = '" + CommonObj.checknullstring(DetailGridView.Rows[R_da].Cells["Actual"].Value) +
                           "' ,R_CLA = '" + CommonObj.checknullstring(DetailGridView.Rows[R_hra].Cells["Amount"].Value) +
                           "' ,A_CLA = '" + CommonObj.checknullstring(DetailGridView.Rows[R_hra].Cells["Actual"].Value) +
                           "' ,R_medical = '" + CommonObj.checknullstring(DetailGridView.Rows[R_CLA].Cells["Amount"].Value) +
                           "' ,A_medical = '" + CommonObj.checknullstring(DetailGridView.Rows[R_CLA].Cells["Actual"].Value) +
                           "' ,R_washingAllowance = '" + CommonObj.checknullstring(DetailGridView.Rows[R_medical].Cells["Amount"].Value) +
                           "' ,A_washingAllowance = '" + CommonObj.checknullstring(DetailGridView.Rows[R_medical].Cells["Actual"].Value) +
                           "' ,R_VihicalAllowance = '" + CommonObj.checknullstring(DetailGridView.Rows[R_washingAllowance].Cells["Amount"].Value) +
                           "' ,A_VihicalAllowance = '" + CommonObj.checknullstring(DetailGridView.Rows[R_washingAllowance].Cells["Actual"].Value) +
                           "' ,R_MiddleRelief = '" + CommonObj.checknullstring(DetailGridView.Rows[R_VihicalAllowance].Cells["Amount"].Value) +
                           "' ,A_MiddleRelief = '" + CommonObj.checknullstring(DetailGridView.Rows[R_VihicalAllowance].Cells["Actual"].Value) +
                           "' ,R_bonus = '" + CommonObj.checknullstring(DetailGridView.Rows[R_MiddleRelief].Cells["Amount"].Value) +
                           "' ,A_bonus = '" + CommonObj.checknullstring(DetailGridView.Rows[R_MiddleRelief].Cells["Actual"].Value) +
                           "' ,R_arears = '" + CommonObj.checknullstring(DetailGridView.Rows[R_bonus].Cells["Amount"].Value) +
                           "' ,A_arears = '" + CommonObj.checknullstring(DetailGridView.Rows[R_bonus].Cells["Actual"].Value) +
                           "' ,R_ltc = '" + CommonObj.checknullstring(DetailGridView.Rows[R_arears].Cells["Amount"].Value) +
                           "' ,A_ltc = '" + CommonObj.checknullstring(DetailGridView.Rows[R_arears].Cells["Actual"].Value) +
                           "' ,R_leaveEnCash = '" + CommonObj.checknullstring(DetailGridView.Rows[R_ltc].Cells["Amount"].Value) +
                           "' ,A_leaveEnCash = '" + CommonObj.checknullstring(DetailGridView.Rows[R_ltc].Cells["Actual"].Value) +
                           "' ,R_selfRetire = '" + CommonObj.checknullstring(DetailGridView.Rows[R_leaveEnCash].Cells["Amount"].Value) +
                           "' ,A_selfRetire = '" + CommonObj.checknullstring(DetailGridView.Rows[R_leaveEnCash].Cells["Actual"].Value) +
                           "' ,R_otherEarning = '" + CommonObj.checknullstring(DetailGridView.Rows[R_selfRetire].Cells["Amount"].Value) +
                           "' ,A_otherEarning = '" + CommonObj.checknullstring(DetailGridView.Rows[R_selfRetire].Cells["Actual"].Value) +
                           "' ,T_otherEarning = '" + CommonObj.checknullstring(DetailGridView.Rows[R_selfRetire].Cells["Total"].Value) +
                           "' ,R_HRATaxDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_Titalkalam10].Cells["Amount"].Value) +
                           "' ,A_HRATaxDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_Titalkalam10].Cells["Actual"].Value) +
                           "' ,R_WashingAllowanceDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_HRATaxDeduction].Cells["Amount"].Value) +
                           "' ,A_WashingAllowanceDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_HRATaxDeduction].Cells["Actual"].Value) +
                           "' ,R_VehicalAllowanceDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_WashingAllowanceDeduction].Cells["Amount"].Value) +
                           "' ,A_VehicalAllowanceDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_WashingAllowanceDeduction].Cells["Actual"].Value) +
                           "' ,R_LTCTaxDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_VehicalAllowanceDeduction].Cells["Amount"].Value) +
                           "' ,A_LTCTaxDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_VehicalAllowanceDeduction].Cells["Actual"].Value) +
                           "' ,R_LeaveEnCashDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_LTCTaxDeduction].Cells["Amount"].Value) +
                           "' ,A_LeaveEnCashDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_LTCTaxDeduction].Cells["Actual"].Value) +
                           "' ,R_SelfRetireDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_LeaveEnCashDeduction].Cells["Amount"].Value) +
                           "' ,A_SelfRetireDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_LeaveEnCashDeduction].Cells["Actual"].Value) +
                           "' ,T_SelfRetireDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_LeaveEnCashDeduction].Cells["Total"].Value) +
                           "' ,T_SalaryGrossIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_SelfRetireDeduction].Cells["Total"].Value) +
                           "' ,R_standardDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_Deduct1].Cells["Amount"].Value) +
                           "' ,A_standardDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_Deduct1].Cells["Actual"].Value) +
                           "' ,T_standardDeduction = '" + CommonObj.checknullstring(DetailGridView.Rows[R_Deduct1].Cells["Total"].Value) +
                           "' ,R_ProfessionalTax = '" + CommonObj.checknullstring(DetailGridView.Rows[R_standardDeduction].Cells["Amount"].Value) +
                           "' ,A_ProfessionalTax = '" + CommonObj.checknullstring(DetailGridView.Rows[R_standardDeduction].Cells["Actual"].Value) +
                           "' ,T_ProfessionalTax = '" + CommonObj.checknullstring(DetailGridView.Rows[R_standardDeduction].Cells["Total"].Value) +
                           "' ,T_SalaryNetIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_ProfessionalTax].Cells["Total"].Value) +
                           "' ,R_HouseLoss = '" + CommonObj.checknullstring(DetailGridView.Rows[R_Deduct2].Cells["Amount"].Value) +
                           "' ,A_HouseLoss = '" + CommonObj.checknullstring(DetailGridView.Rows[R_Deduct2].Cells["Actual"].Value) +
                           "' ,T_HouseLoss = '" + CommonObj.checknullstring(DetailGridView.Rows[R_Deduct2].Cells["Total"].Value) +
                           "' ,T_SalaryRemainIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_HouseLoss].Cells["Total"].Value) +
                           "' ,R_smallSavingIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_TitalOtherIncome].Cells["Amount"].Value) +
                           "' ,A_smallSavingIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_TitalOtherIncome].Cells["Actual"].Value) +
                           "' ,R_GovtJamingiriIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_smallSavingIncome].Cells["Amount"].Value) +
                           "' ,A_GovtJamingiriIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_smallSavingIncome].Cells["Actual"].Value) +
                           "' ,R_DepostiLoanIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_GovtJamingiriIncome].Cells["Amount"].Value) +
                           "' ,A_DepostiLoanIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_GovtJamingiriIncome].Cells["Actual"].Value) +
                           "' ,R_BondDebentureIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_DepostiLoanIncome].Cells["Amount"].Value) +
                           "' ,A_BondDebentureIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_DepostiLoanIncome].Cells["Actual"].Value) +
                           "' ,R_ExaminerModratorIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_BondDebentureIncome].Cells["Amount"].Value) +
                           "' ,A_ExaminerModratorIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_BondDebentureIncome].Cells["Actual"].Value) +
                           "' ,R_TutionIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_ExaminerModratorIncome].Cells["Amount"].Value) +
                           "' ,A_TutionIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_ExaminerModratorIncome].Cells["Actual"].Value) +
                           "' ,R_otherTaxableIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_TutionIncome].Cells["Amount"].Value) +
                           "' ,A_otherTaxableIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_TutionIncome].Cells["Actual"].Value) +
                           "' ,T_otherTaxableIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_TutionIncome].Cells["Total"].Value) +
                           "' ,T_TotalGrossIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_otherTaxableIncome].Cells["Total"].Value) +
                           "' ,R_LICPremeum = '" + CommonObj.checknullstring(DetailGridView.Rows[R_TitalKalam88Rebet].Cells["Amount"].Value) +
                           "' ,A_LICPremeum = '" + CommonObj.checknullstring(DetailGridView.Rows[R_TitalKalam88Rebet].Cells["Actual"].Value) +
                           "' ,R_ULIPInvestment = '" + CommonObj.checknullstring(DetailGridView.Rows[R_LICPremeum].Cells["Amount"].Value) +
                           "' ,A_ULIPInvestment = '" + CommonObj.checknullstring(DetailGridView.Rows[R_LICPremeum].Cells["Actual"].Value) +
                           "' ,R_PPFInvestment = '" + CommonObj.checknullstring(DetailGridView.Rows[R_ULIPInvestment].Cells["Amount"].Value) +
                           "' ,A_PPFInvestment = '" + CommonObj.checknullstring(DetailGridView.Rows[R_ULIPInvestment].Cells["Actual"].Value) +
                           "' ,R_EPFDeposited = '" + CommonObj.checknullstring(DetailGridView.Rows[R_PPFInvestment].Cells["Amount"].Value) +
                           "' ,A_EPFDeposited = '" + CommonObj.checknullstring(DetailGridView.Rows[R_PPFInvestment].Cells["Actual"].Value) +
                           "' ,R_NSC8 = '" + CommonObj.checknullstring(DetailGridView.Rows[R_EPFDeposited].Cells["Amount"].Value) +
                           "' ,A_NSC8 = '" + CommonObj.checknullstring(DetailGridView.Rows[R_EPFDeposited].Cells["Actual"].Value) +
                           "' ,R_NewHouseInvesment = '" + CommonObj.checknullstring(DetailGridView.Rows[R_NSC8].Cells["Amount"].Value) +
                           "' ,A_NewHouseInvesment = '" + CommonObj.checknullstring(DetailGridView.Rows[R_NSC8].Cells["Actual"].Value) +
                           "' ,R_NationalHousing = '" + CommonObj.checknullstring(DetailGridView.Rows[R_NewHouseInvesment].Cells["Amount"].Value) +
                           "' ,A_NationalHousing = '" + CommonObj.checknullstring(DetailGridView.Rows[R_NewHouseInvesment].Cells["Actual"].Value) +
                           "' ,R_LICJivandhara = '" + CommonObj.checknullstring(DetailGridView.Rows[R_NationalHousing].Cells["Amount"].Value) +
                           "' ,A_LICJivandhara = '" + CommonObj.checknullstring(DetailGridView.Rows[R_NationalHousing].Cells["Actual"].Value) +
                           "' ,R_NSS = '" + CommonObj.checknullstring(DetailGridView.Rows[R_LICJivandhara].Cells["Amount"].Value) +
                           "' ,A_NSS = '" + CommonObj.checknullstring(DetailGridView.Rows[R_LICJivandhara].Cells["Actual"].Value) +
                           "' ,R_MutualFund = '" + CommonObj.checknullstring(DetailGridView.Rows[R_NSS].Cells["Amount"].Value) +
                           "' ,A_MutualFund = '" + CommonObj.checknullstring(DetailGridView.Rows[R_NSS].Cells["Actual"].Value) +
                           "' ,R_ELSS = '" + CommonObj.checknullstring(DetailGridView.Rows[R_MutualFund].Cells["Amount"].Value) +
                           "' ,A_ELSS = '" + CommonObj.checknullstring(DetailGridView.Rows[R_MutualFund].Cells["Actual"].Value) +
                           "' ,R_ChildrenEducation = '" + CommonObj.checknullstring(DetailGridView.Rows[R_ELSS].Cells["Amount"].Value) +
                           "' ,A_ChildrenEducation = '" + CommonObj.checknullstring(DetailGridView.Rows[R_ELSS].Cells["Actual"].Value) +
                           "' ,R_InfastructureTelecom = '" + CommonObj.checknullstring(DetailGridView.Rows[R_ChildrenEducation].Cells["Amount"].Value) +
                           "' ,A_InfastructureTelecom = '" + CommonObj.checknullstring(DetailGridView.Rows[R_ChildrenEducation].Cells["Actual"].Value) +
                           "' ,R_OtherSchemeInvesment = '" + CommonObj.checknullstring(DetailGridView.Rows[R_InfastructureTelecom].Cells["Amount"].Value) +
                           "' ,A_OtherSchemeInvesment = '" + CommonObj.checknullstring(DetailGridView.Rows[R_InfastructureTelecom].Cells["Actual"].Value) +
                           "' ,T_80CTotalInvestment = '" + CommonObj.checknullstring(DetailGridView.Rows[R_OtherSchemeInvesment].Cells["Total"].Value) +
                           "' ,R_kalam80ccc = '" + CommonObj.checknullstring(DetailGridView.Rows[R_80CTotalInvestment].Cells["Amount"].Value) +
                           "' ,A_kalam80ccc = '" + CommonObj.checknullstring(DetailGridView.Rows[R_80CTotalInvestment].Cells["Actual"].Value) +
                           "' ,T_kalam80ccc = '" + CommonObj.checknullstring(DetailGridView.Rows[R_80CTotalInvestment].Cells["Total"].Value) +
                           "' ,R_kalam80ccD = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80ccc].Cells["Amount"].Value) +
                           "' ,A_kalam80ccD = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80ccc].Cells["Actual"].Value) +
                           "' ,T_kalam80ccD = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80ccc].Cells["Total"].Value) +
                           "' ,R_kalam80D = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80ccD].Cells["Amount"].Value) +
                           "' ,A_kalam80D = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80ccD].Cells["Actual"].Value) +
                           "' ,R_kalam80DD = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80D].Cells["Amount"].Value) +
                           "' ,A_kalam80DD = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80D].Cells["Actual"].Value) +
                           "' ,R_kalam80DDB = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80DD].Cells["Amount"].Value) +
                           "' ,A_kalam80DDB = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80DD].Cells["Actual"].Value) +
                           "' ,R_kalam80E = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80DDB].Cells["Amount"].Value) +
                           "' ,A_kalam80E = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80DDB].Cells["Actual"].Value) +
                           "' ,R_kalam80G = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80E].Cells["Amount"].Value) +
                           "' ,A_kalam80G = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80E].Cells["Actual"].Value) +
                           "' ,R_kalam80U = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80G].Cells["Amount"].Value) +
                           "' ,A_kalam80U = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80G].Cells["Actual"].Value) +
                           "' ,T_kalam80U = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80G].Cells["Total"].Value) +
                           "' ,T_netTaxableIncome = '" + CommonObj.checknullstring(DetailGridView.Rows[R_kalam80U].Cells["Total"].Value) +
                           "' ,T_TitalIncomeTax = '" + CommonObj.checknullstring(DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value) +
                           "' ,R_kalam89IArearsRelief = '" + CommonObj.checknullstring(DetailGridView.Rows[R_TitalIncomeTax].Cells["Amount"].Value) +
                           "' ,A_kalam89IArearsRelief = '" + CommonObj.checknullstring(DetailGridView.Rows[R_TitalIncomeTax].Cells["Actual"].Value) +
                           "' ,T_RemainIncomeTaxAfter89I = '" + CommonObj.checknullstring(DetailGridView.Rows[R_RemainIncomeTaxAfter89I].Cells["Total"].Value) +
                           "' ,R_Surcharge = '" + CommonObj.checknullstring(DetailGridView.Rows[R_RemainIncomeTaxAfter89I].Cells["Amount"].Value) +
                           "' ,A_Surcharge = '" + CommonObj.checknullstring(DetailGridView.Rows[R_RemainIncomeTaxAfter89I].Cells["Actual"].Value) +
                           "' ,T_Surcharge = '" + CommonObj.checknullstring(DetailGridView.Rows[R_RemainIncomeTaxAfter89I].Cells["Total"].Value) +
                           "' ,R_RemainIncomeTaxAfterSurcharge = '" + CommonObj.checknullstring(DetailGridView.Rows[R_Surcharge].Cells["Amount"].Value) +
                           "' ,A_RemainIncomeTaxAfterSurcharge = '" + CommonObj.checknullstring(DetailGridView.Rows[R_Surcharge].Cells["Actual"].Value) +
                           "' ,T_RemainIncomeTaxAfterSurcharge = '" + CommonObj.checknullstring(DetailGridView.Rows[R_Surcharge].Cells["Total"].Value) +
                           "' ,R_EducationCess = '" + CommonObj.checknullstring(DetailGridView.Rows[R_RemainIncomeTaxAfterSurcharge].Cells["Amount"].Value) +
                           "' ,A_EducationCess = '" + CommonObj.checknullstring(DetailGridView.Rows[R_RemainIncomeTaxAfterSurcharge].Cells["Actual"].Value) +
                           "' ,T_EducationCess = '" + CommonObj.checknullstring(DetailGridView.Rows[R_RemainIncomeTaxAfterSurcharge].Cells["Total"].Value) +
                           "' ,T_RemainIncomeTaxAfterEducationCess = '" + CommonObj.checknullstring(DetailGridView.Rows[R_EducationCess].Cells["Total"].Value) +

                           "' ,R_PaidIncomeTax = '" + CommonObj.checknullstring(DetailGridView.Rows[R_RemainIncomeTaxAfterEducationCess].Cells["Amount"].Value) +
                           "' ,A_PaidIncomeTax = '" + CommonObj.checknullstring(DetailGridView.Rows[R_RemainIncomeTaxAfterEducationCess].Cells["Actual"].Value) +
                           "' ,T_PaidIncomeTax = '" + CommonObj.checknullstring(DetailGridView.Rows[R_RemainIncomeTaxAfterEducationCess].Cells["Total"].Value) +
                           "' ,R_PaidChallan = '" + CommonObj.checknullstring(DetailGridView.Rows[R_PaidIncomeTax].Cells["Amount"].Value) +
                           "' ,A_PaidChallan = '" + CommonObj.checknullstring(DetailGridView.Rows[R_PaidIncomeTax].Cells["Actual"].Value) +
                           "' ,T_PaidChallan = '" + CommonObj.checknullstring(DetailGridView.Rows[R_PaidIncomeTax].Cells["Total"].Value) +
                           "' ,T_icomeTax = '" + CommonObj.checknullstring(DetailGridView.Rows[R_PaidChallan].Cells["Total"].Value) +
                           "' ,TDSINWORD = '" + NumberToWord.NoToWord(Convert.ToInt64(DetailGridView.Rows[R_RemainIncomeTaxAfterEducationCess].Cells["Total"].Value.ToString()), "Eng") +
                           "' ,ASSETMENTYEAR = '" + (CommonObj.checknullint(AccYr.Split('-')[0]) + 1) + " - " + (CommonObj.checknullint(AccYr.Split('-')[1]) + 1) +
                           "' ,PERIODFROM = 'From   01/04/" + CommonObj.checknullint(AccYr.Split('-')[0]) + "   To   31/03/" + CommonObj.checknullint(AccYr.Split('-')[1]) +
                           "' where empId = " + CmbEmployee.SelectedValue;
                    // GetDataSet also executes the UPDATE. The DataSet it returns is discarded.
                    DbConnectObj.GetDataSet(SSQL);
                    Cursor.Current = Cursors.Default;
                }
                MessageBox.Show("EmployeeDetailEntry Updated Successfully !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The three static clsEventManager flags are set the same way here and in the
                // catch block, so the caller sees identical flags whether the save succeeded or
                // threw.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;

            }
            catch (Exception ex)
            {
                // Resets the cursor, which may have been left as the wait cursor when the failure
                // happened.
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Events the mng_ print report.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the grid through ModMainObj.ExcelExport. The title is the parent
                // window's CurrentUILabel text plus " Report", with the combo's employee text
                // passed alongside. If MdiParent is null or not an MDIMain, this line throws and
                // the catch logs it.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, CmbEmployee.Text);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Events the mng_ exit form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            // Closes the form. Dispose then releases the designer components.
            this.Close();
        }

        #endregion EventManager

        #region GridFillAndArrangement

        private void CmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every selection change, including a change back to index 0.
                // FillIncomeData ignores index 0 and leaves the grid as it was.
                FillIncomeData();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills the salary data.
        /// </summary>
        private void FillIncomeData()
        {
            try
            {
                // Nothing is cleared or loaded when no employee is chosen.
                if (CmbEmployee.SelectedIndex > 0)
                {
                    // Rebuilds the columns, which also drops the previous employee's rows because
                    // a DataGridView loses its rows when all columns are cleared. fillgrid depends
                    // on this, since it numbers new rows from Rows.Count starting at 0.
                    ArrangeDetailGrid();
                    DataSet ds = new DataSet();
                    // Reads the employee's SEXID, with null mapped to 0 in SQL, before the grid is
                    // filled.
                    SSQL = "SELECT isnull(SEXID,0) FROM EMP WHERE ID = " + CmbEmployee.SelectedValue;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        SEXID = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                    }
                    // Builds the 76 rows, then loads stored values and recomputes the Totals.
                    fillgrid();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dc = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                // With AutoGenerateColumns off and the columns cleared first, each call starts
                // from an empty grid, whichever branch runs.
                DetailGridView.Columns.Clear();
                // Both branches add the same nine columns in the same order: ID, Srno, Alfabet,
                // Index, Particular, Action, Actual, Amount, Total. Language id "2" gets the
                // alternate header strings; any other id gets English headers.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "ID";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ID";
                    // ValueType is declared per column, but the cells later receive ints from
                    // inserttogrid and strings from fillData, imports and changeOnEdit. Every
                    // calculation reads them back with ToString and Checknullint, so either form
                    // works there.
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Srno";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "»ýÑ";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Alfabet";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "áâlÎâÏëÃ";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Index";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ÌïÏÓ";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Particular";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ãÕ½È";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Action";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "áë»×Ì";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Actual";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Öâ¿ä Ó»Ñ";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Amount";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Ó»Ñ";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Total";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "»çÔ";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                }
                else
                {
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "ID";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ID";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Srno";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Sr.No.";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Alfabet";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Alfabet";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Index";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Index";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Particular";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Particular";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Action";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Action";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Actual";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Actual";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Amount";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Amount";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Total";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Total";
                    dc.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dc);
                }
                // Sets column fonts by name. Srno, Alfabet, Action, Actual, Amount and Total use
                // the English default font; Index and Particular use Guj_Simple_Normal_SULEKH at
                // size 11; ID uses the general default. Headers all get the optional font.
                // inserttogrid later sets per-cell fonts on top of these.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    if (DetailGridView.Columns[i].Name == "Srno" || DetailGridView.Columns[i].Name == "Alfabet" || DetailGridView.Columns[i].Name == "Action" ||
                        DetailGridView.Columns[i].Name == "Actual" || DetailGridView.Columns[i].Name == "Amount" || DetailGridView.Columns[i].Name == "Total")
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else if (DetailGridView.Columns[i].Name == "Index" || DetailGridView.Columns[i].Name == "Particular")
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font("Guj_Simple_Normal_SULEKH", 11);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }

                // CommonObj.ArrangeDatagrid runs first, so the settings that follow take
                // precedence for the properties they touch.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                // With AllowUserToAddRows off there is no trailing new-row placeholder. Rows.Count
                // therefore always equals the index of the next appended row, which inserttogrid
                // relies on.
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid stays editable, but the five label columns are read-only. That leaves
                // only Actual, Amount and Total open to typing; ID is hidden.
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["ID"].Visible = false;
                DetailGridView.Columns["Srno"].ReadOnly = true;
                DetailGridView.Columns["Alfabet"].ReadOnly = true;
                DetailGridView.Columns["Index"].ReadOnly = true;
                DetailGridView.Columns["Particular"].ReadOnly = true;
                DetailGridView.Columns["Action"].ReadOnly = true;
                // Widths are percentages of the grid width: 5 + 5 + 8 + 47 + 8 + 9 + 9 + 9 = 100,
                // where 47 is the value of R_NSC8. On a 976-pixel grid, Particular gets 976 * 47 /
                // 100 = 458 pixels after integer division.
                DetailGridView.Columns["Srno"].Width = DetailGridView.Width * 5 / 100;
                DetailGridView.Columns["Alfabet"].Width = DetailGridView.Width * 5 / 100;
                DetailGridView.Columns["Index"].Width = DetailGridView.Width * 8 / 100;
                DetailGridView.Columns["Particular"].Width = DetailGridView.Width * R_NSC8 / 100;
                DetailGridView.Columns["Action"].Width = DetailGridView.Width * 8 / 100;
                DetailGridView.Columns["Actual"].Width = DetailGridView.Width * 9 / 100;
                DetailGridView.Columns["Amount"].Width = DetailGridView.Width * 9 / 100;
                DetailGridView.Columns["Total"].Width = DetailGridView.Width * 9 / 100;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void fillgrid()
        {
            try
            {
                // Each call appends one row at index Rows.Count and passes Rows.Count + 1 as srno.
                // Row 0 is the bold heading with letter A; the R_ constants match the row numbers
                // produced by this exact call order.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "A", "", "Í½âÓÌä ÕâãØú» áâÕ»", "", 0, 0, 0, true);
                // Rows 1 to 14, numbered (1) to (14), are the entries whose Amounts changeOnEdit
                // sums into row 14's Total.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(1)", "ÏëãÂ»  Í½âÓ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(2)", "Ñâëï¾ÕâÓä ÐTÉçï", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(3)", "¾ÓÐâÅâ ÐTÉçï", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(4)", "sÉâãÌ» ÐTÉç", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(5)", " ÑëÅä»Ô ÐTÉçï ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(6)", " ËíÔâ™ ÐTÉç ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(7)", " ÕâÚÌ ÐTÉç ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(8)", "  Õ¿½âÛâÌä ÓâÚÈ (Åä Íë) ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(9)", " ÏâëÌÖ ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(10)", " ÑÛëÔ ÈÎâÕÈÌä Ó»Ñ (áëÓäÒÖô)", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(11)", " áëÔ.Ãä.Öä ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(12)", " ÔäÕ áën»ë×ÑënÃ ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(13)", "sÕìãcÀ» ãÌÕöãÈ ÖÑÒë ÑÛëÔ Ó»Ñ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(14)", " ánÒ ÐTÉâïáâë/áâÕ»âë", "", 0, 0, 0, false);
                // Row 15 is a bold heading. Rows 16 to 21 under it are summed into row 21's Total.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "ÏâÊ ð", " »ÔÑ-10 ÚëÄÛ »ÓÑçkÈ ÐTÉâáâë/áâÕ»âë", "", 0, 0, 0, true);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(1)", " ¾ÓÐâÅâ ÐTÉâïÌä »ÓÑçkÈ ½ÇÕâÌä Ó»Ñ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(2)", " ËíÔâå ÐTÉâïÌä »ÓÑç»È ½ÇÕâÌä Ó»Ñ ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(3)", " ÕâÚÌ ÐTÉâïÌä »ÓÑç»È ½ÇÕâÌä Ó»Ñ ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(4)", " áëÔ.Ãä.Öä.Ìä »ÓÑçkÈ ½ÇÕâÌä Ó»Ñ / Óä»ÕÓä Ó»Ñ ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(5)", " ãÌÕöãÈ ÖÑÒÌä ÔäÕ áën»ë×ÑënÃÌä »ÓÑçkÈ Ó»Ñ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(6)", " sÕìãcÀ» ãÌÕöãÈ Ìä »ÓÑçkÈ ½ÇÕâÌä Ó»Ñ", "", 0, 0, 0, false);
                // Row 22, marked "=", receives row 14's Total minus row 21's Total.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "=", " Í½âÓÌä ½ýëâÖ áâÕ»", "", 0, 0, 0, false);
                // Row 23 is a bold heading with an empty Particular. Rows 24 and 25 under it each
                // copy their Amount into their Total.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", " ÏâÊ ð", "", "", 0, 0, 0, true);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(1)", " sÃânÅÅô ÅäÅ»×Ì »ÔÑ-16 (1)", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(2)", "vÒÕÖâÒ ÕëÓâë (¿è»ÕëÔ) »ÔÑ - 16(3)", "", 0, 0, 0, false);
                // Row 26, marked "=", takes row 22's Total, less the Totals of rows 24 and 25
                // unless strConfiguration is 2.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "=", " ¿âëK¼ä Í½âÓÌä áâÕ»", "", 0, 0, 0, false);
                // Row 27 is a heading. Row 28 copies its Amount to its Total, and row 29 ("=") is
                // row 26 minus row 28.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", " ÏâÊ ð", "", "", 0, 0, 0, true);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "", "Ñ»âÌ ãÌÔ»ÈÌä áâÕ» ×äØô» ÚëÄÛ Ìç»×âÌ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "=", "ÕËÈä Í½âÓÌä áâÕ»", "", 0, 0, 0, true);
                // Row 30, lettered B, heads rows 31 to 37, whose Amounts are summed into row 37's
                // Total.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "B", "éÑëÓâë ð", "ánÒ ÖâËÌâëÑâïÉä áâÕ»", "", 0, 0, 0, true);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(1)", "ÌâÌä Ï¿ÈÌâ Óâë»âÇâëÑâïÉä vÒâÁÌä áâÕ»", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(2)", "ÖÓ»Óä ÁâÑäÌ½äÓäáâëÑâïÉä vÒâÁÌä áâÕ»", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(3)", "ÅäÍâëÂäÃ/ÔâëÌ éÍÓ ÑÛëÔ vÒâÁÌä áâÕ»", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(4)", "ÏâënÅ/ãÅÏën¿Ó éÍÓ ÑÛëÔ vÒâÁÌä áâÕ»", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(5)", "áë»ÂâÑäÌÓ/ÑâëÅÓëÃÓÌë ÑÛëÔ ÑÚëÌÈâÇçï ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(6)", " ÃÒç×Ì »ÓÕâ ÏÊÔ ÑÛëÔ ÑÚëÌÈâÇçï ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(7)", "  ánÒ »ÓÍâÝ áâÕ»âë ", "", 0, 0, 0, false);
                // Row 38, lettered C with Action text "[A+B]", is row 29's Total plus row 37's
                // Total.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "C", "", "»çÔ ½ýâëÖ áâÕ» ð", "[A+B]", 0, 0, 0, true);
                // Row 39 is an empty bold spacer. None of the computations reads or writes it.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "", "", "", 0, 0, 0, true);
                // Rows 40 (letter D) and 41 are bold headings above the investment entries.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "D", "", "»çÔ ½ýâëÖ áâÕ»ÑâïÉä ÖäËä ÏâÊ ÑÛÈä »ÍâÈâë ð", "", 0, 0, 0, true);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(1)", "»ÔÑ - 80 Öä Ï¿È - Óí»âÇí áï½ëÌä »ÍâÈ ð", "", 0, 0, 0, true);
                // Rows 42 to 55 are the entries summed into row 56's Total.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(1)", "‘ÕÌÕäÑâ ÍýäãÑÒÑÌä ¿è»ÕÇä", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(2)", " ÒçÌäÃ Ôän»Å ånsÒâëÓnÖ pÔâÌ(ÒçÔäÍ)Ñâï Óâë»âÇ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(3)", "ÍbÔä» ÍýâëãÕÅnÅ ÎïÅ(ãÍ.ãÍ.áëÎ) Ñâï Óâë»âÇ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(4)", " å.ãÍ.áëÎ/‘.ãÍ.áëÎ.Ñâï ÁÑâ »ÓâÕëÔ ÎâÛâë ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(5)", " áëÌ.áëÖ.ãÖ..-8 Ñä ÙëÇäÑâï Óâë»âÇ(vÒâÁ ÖãÚÈ)", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(6)", " áï½È ÓÚëÄâÇ ÑâÃëÌâ ÌÕâ Ñ»âÌÑâï Óâë»âÇ áÉÕâ ÔäËëÔ ÔâëÌÌâë ÍÓÈ ¿è»ÕëÔ ÚpÈâë ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(7)", " Ìë×ÌÔ Úâé. Ïëï»Ìä ÚâëÑ ÔâëÌ s»äÑÑâï Óâë»âÇ / Öç»nÒâ  ÖÑöDËä  ÒíÁÌâ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(8)", " áëÔ.áâå.Öä ‘ÕÌËâÓâ/áÜÒ ÒâëÁÌâÑâï Óâë»âÇ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(9)", " Ìë×ÌÔ ÖëãÕïgÂ s»äÑ(áëÌáëÖáëÖ)Ñâï Óâë»âÇ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(10)", " mÒç.ÎïÅ ÈÉâ ÒçãÌÃ Ã÷sÃÌâ ÒçãÌÃÑâï Óâë»âÇ / ánÒ áëÔ.áâå.Öä.Ñâï Óí»âÇ ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(11)", " ìæ.áëÔ.áëÖ.áëÖ s»äÑÑâï Óí»âÇ / ánÒ Íä.áëÔ.áâå.Ñâï Óí»âÇ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(12)", " Ïë ÏâÛ»âëÌâ ã×ÜÇ ÍâÀÛ ¼¿ëôÔ Ó»Ñ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(13)", "ånÎýâsÃ÷»¿Ó ÍâÕÓ ÈëÑÁ ÃëÔä»âëmÒçãÌ»ë×nÖ »ïÍÌäÌâ ×ëÓ ÈëÑÁ ãÅÏën¿ÓÑâï ãÕã×wÃ Óâë»âÇ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(14)", "ánÒ ÑânÒ ÒíÁÌâáíÑâï Óí»âÇ", "", 0, 0, 0, false);
                // Row 56 displays, in its Total, the sum of rows 42 to 55.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "", "»ÔÑ 80 - Öä ÚëÄÛ »çÔ Óí»âÇ", "", 0, 0, 0, false);
                // Rows 57 and 58 add their Amounts to row 56's Total. The result, capped at
                // 150000, is written to row 58's Total.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "", "»ÔÑ-80 ãÖãÖãÖð Íën×Ì ÎïÅ áï½ë ¿è»ÕÇä »ÍâÈ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "", "»ÔÑ-80 ãÖãÖÅäð ÌÕâ »Ñô¿âÓä ©âÓâ ÑânÒ ÍënÖÌ s»äÑÑâï Óí»âÇ", "", 0, 0, 0, false);
                // Rows 59 to 64 are further entries. Row 64's Total is the Amounts of rows 58 to
                // 64 plus row 58's Total.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(2)", "»ÔÑ-80 ãÅð ÑëÅä»Ô ånsÒâëÓnÖ ÖïÏïËä »ÍâÈ ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(3)", "»ÔÑ-80 ãÅãÅð ×âÓäãÓ»-ÑâÌãÖ» á×kÈ áâãÙÈâëÌä ÈÏäÏä ÖâÓÕâÓ áï½ë »ÓëÔ ¼¿ô/ÅäÍâëÂäÃÌä »ÍâÈ - »ÔÑ-80 Òçð áïË,áÍï½,ÑïÊÏçãDËÌä vÒã»ÈáâëÌä »ÍâÈ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(4)", "»ÔÑ-80 ãÅãÅãÏð  ÈÏäÏä ÖâÓÕâÓ áï½ë »ÓëÔ ¼¿ôÌä", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(5)", "»ÔÑ-80™ ð éc¿ÈÓ áBÒâÖ»ýÑ áï½ë    ÔäËëÔ ÔâëÌÌä ¿è»ÕÇä »ÍâÈ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(6)", "»ÔÑ-80 ‘ ð ÊâÌÑâï áâÍëÔ Ó»Ñ áï½ëÌä »ÍâÈ", "", 0, 0, 0, false);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "", "(7)", "ÚâéãÖï½ ÔíÌ Õ½ëÓëÌä ÍçÌð ¿ç»ÕÇä", "", 0, 0, 0, false);
                // Row 65, lettered E with "[C-D]", is row 38 less row 64, or row 38 unchanged
                // under configuration 2. This is the figure the tax tables use.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "E", "", " ¿âëK¼ä »ÓÍâÝ áâÕ» ", "[C-D]", 0, 0, 0, true);
                // Row 66 (F) receives the tax from whichever table strConfiguration selects.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "F", "", "»ÓÍâÝ áâÕ» éÍÓ ÐÓÕâÍâÝ ÉÈâë ån»ÑÃëÜ", "", 0, 0, 0, true);
                // Row 67 (G) copies its Amount into its Total. Row 68 (H, "[F-G]") is F minus G,
                // floored at 0.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "G", "ÏâÊ ð", " »ÔÑ-89(ã) ÚëÄÛ áëÓäÒÖô ÓäÔäÎ ", "", 0, 0, 0, true);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "H", "", " ÕËÈä  ån»ÑÃëÜÌä Ó»Ñ", "[F-G]", 0, 0, 0, true);
                // Row 69 (I) is 30% of H when row 65 exceeds 1000000, and 0 otherwise. Row 70 (J,
                // "[H+I]") adds H and I.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "I", " éÑëÓâë ð", "ÖÓ¿âÁô(»âëÔÑ-ÃÌä Ó»Ñ øÍÓ)", "", 0, 0, 0, true);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "J", "", " »çÔ ÐÓÕâÍâÝ ån»ÑÃëÜÌä Ó»Ñ", "[H+I]", 0, 0, 0, true);
                // Row 71 (K) is 4% of J, rounded. Row 72 (L, "[J+K]") adds J and K.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "K", "øÑëÓâ", "áëÁÒç»ë×Ì ÖëÖ (»âëÔÑ-Ö Ìä Ó»Ñ éÍÓ)", "", 0, 0, 0, true);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "L", "", " »çÔ ÐÓÕâÍâÝ ån»ÑÃëÜÌä Ó»Ñ", "[J+K]", 0, 0, 0, true);
                // Rows 73 and 74, both lettered M, copy their Amounts into their Totals. Import
                // fills row 73 from the pay-bill tax sum and row 74 from CHALLANENTRY.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "M", "ÏâÊ ð", "ÕØô ÊÓmÒâÌ »ÍâÈ »ÓäÌë ÐÓëÔ ån»ÑÃëÜÌä Ó»Ñ", "", 0, 0, 0, true);
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "M", "ÏâÊ ð", "¿ÔÇÉä ÐÓëÔ æn»ÑÃëÜ Ìä Ó»Ñ", "", 0, 0, 0, true);
                // Row 75 (N) is L minus both M rows. A negative value is the "[M-L]" case shown in
                // its Action text.
                inserttogrid(DetailGridView.Rows.Count, "", DetailGridView.Rows.Count + 1, "N", "", "¿âëK¼ä ÐÓÕâÍâÝ/ÓäÎïÅÍâÝ ÉÈä   ån»ÑÃëÜÌä Ó»Ñ", "[L-M] / [M-L]", 0, 0, 0, true);
                // fillData must run after all 76 rows exist, because it writes by fixed index up
                // to row 75. changeOnEdit then replaces the derived Totals that fillData loaded
                // with freshly computed ones.
                fillData();
                changeOnEdit();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Returns 0 for an empty string without calling CommonObj.checknullint, and 0 again if the
        /// conversion throws. The calculations pass cell text here after ToString, so values loaded
        /// from DBNull (which become "") count as 0.
        /// </summary>
        private int Checknullint(string val)
        {
            try
            {
                if (val != string.Empty)
                {
                    return CommonObj.checknullint(val);
                }
                return 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return 0;
            }
        }

        /// <summary>
        /// row must be the index the new row receives. That holds when callers pass Rows.Count and
        /// the grid has no new-row placeholder, as ArrangeDetailGrid ensures.
        /// </summary>
        private void inserttogrid(int row, string id, int srno, string alfabet, string index, string particular, string Action, int Actual, int amount, int total, bool isbold)
        {
            try
            {
                // Appends an empty row; the lines below address it by the row argument.
                DetailGridView.Rows.Add();
                FontStyle fs = FontStyle.Regular;
                // isbold only decides the per-cell font style of this row: bold for headings and
                // result rows, regular for entry rows.
                if (isbold) fs = FontStyle.Bold; else fs = FontStyle.Regular;
                // Per-cell fonts override the column defaults. Srno, Alfabet, Action, Actual,
                // Amount and Total use the English default font at 8.2, and ID, Index and
                // Particular use Guj_Simple_Normal_SULEKH at 11.
                DetailGridView.Rows[row].Cells["ID"].Style.Font = new Font("Guj_Simple_Normal_SULEKH", 11, fs);
                DetailGridView.Rows[row].Cells["Srno"].Style.Font = new Font(ModMain.gVarDefaultFontName_English, 8.2F, fs);
                DetailGridView.Rows[row].Cells["Alfabet"].Style.Font = new Font(ModMain.gVarDefaultFontName_English, 8.2F, fs);
                DetailGridView.Rows[row].Cells["Index"].Style.Font = new Font("Guj_Simple_Normal_SULEKH", 11, fs);
                DetailGridView.Rows[row].Cells["Particular"].Style.Font = new Font("Guj_Simple_Normal_SULEKH", 11, fs);
                DetailGridView.Rows[row].Cells["Action"].Style.Font = new Font(ModMain.gVarDefaultFontName_English, 8.2F, fs);
                DetailGridView.Rows[row].Cells["Actual"].Style.Font = new Font(ModMain.gVarDefaultFontName_English, 8.2F, fs);
                DetailGridView.Rows[row].Cells["Amount"].Style.Font = new Font(ModMain.gVarDefaultFontName_English, 8.2F, fs);
                DetailGridView.Rows[row].Cells["Total"].Style.Font = new Font(ModMain.gVarDefaultFontName_English, 8.2F, fs);
                // Each value line also resets its column's default font. These run for every row
                // and set the same regular fonts each time.
                DetailGridView.Rows[row].Cells["ID"].Value = id; DetailGridView.Columns["ID"].DefaultCellStyle.Font = new Font("Guj_Simple_Normal_SULEKH", 11, FontStyle.Regular);
                // Srno shows row + 1, which equals the srno value that fillgrid passes.
                DetailGridView.Rows[row].Cells["Srno"].Value = (row + 1); DetailGridView.Columns["Srno"].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, 8.2F, FontStyle.Regular);
                DetailGridView.Rows[row].Cells["Alfabet"].Value = alfabet; DetailGridView.Columns["Alfabet"].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, 8.25F, FontStyle.Regular);
                DetailGridView.Rows[row].Cells["Index"].Value = index; DetailGridView.Columns["Index"].DefaultCellStyle.Font = new Font("Guj_Simple_Normal_SULEKH", 11, FontStyle.Regular);
                DetailGridView.Rows[row].Cells["Particular"].Value = particular; DetailGridView.Columns["Particular"].DefaultCellStyle.Font = new Font("Guj_Simple_Normal_SULEKH", 11, FontStyle.Regular);
                DetailGridView.Rows[row].Cells["Action"].Value = Action; DetailGridView.Columns["Action"].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, 8.2F, FontStyle.Regular);
                // Actual, Amount and Total start as int 0. This keeps every cell non-null, so the
                // .Value.ToString() calls in changeOnEdit do not throw on rows that fillData
                // leaves untouched.
                DetailGridView.Rows[row].Cells["Actual"].Value = Actual; DetailGridView.Columns["Actual"].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, 8.2F, FontStyle.Regular);
                DetailGridView.Rows[row].Cells["Amount"].Value = amount; DetailGridView.Columns["Amount"].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, 8.2F, FontStyle.Regular);
                DetailGridView.Rows[row].Cells["Total"].Value = total; DetailGridView.Columns["Total"].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, 8.2F, FontStyle.Regular);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Returns non-empty text unchanged and "" otherwise, so the output equals the input for
        /// any non-null string. Callers pass DataRow values after ToString, where DBNull already
        /// reads as "".
        /// </summary>
        private string PutValue(string val)
        {
            try
            {
                if (val != string.Empty)
                {
                    return val;
                }
                return "";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return "";
            }
        }

        private void fillData()
        {
            try
            {
                // Reads the employee's empTaxEntry row. When Checknullds rejects the result, for
                // example for an employee not yet saved, the grid keeps the zeros inserttogrid
                // wrote.
                SSQL = "SELECT empTaxEntry.* from empTaxEntry  where empId = " + CmbEmployee.SelectedValue;
                                
                ds = DbConnectObj.GetDataSet(SSQL);
                // A column name missing from empTaxEntry makes the DataRow indexer throw. Loading
                // then stops at that line, and the rows already assigned keep their new values.
                if (CommonObj.Checknullds(ds))
                {
                    // Row 0 is loaded from the *_TitalTotalEarning columns. From row 1 on, each
                    // row reads the trio named after the next constant: the Amount cell gets the
                    // R_ column, Actual the A_ column and Total the T_ column.
                    DetailGridView.Rows[0].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_TitalTotalEarning"].ToString());
                    DetailGridView.Rows[0].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_TitalTotalEarning"].ToString());
                    DetailGridView.Rows[0].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_TitalTotalEarning"].ToString());
                    // Row 1 reads R_basic, A_basic and T_basic, matching where EventMng_Validate
                    // writes row 1.
                    DetailGridView.Rows[R_TitalTotalEarning].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_basic"].ToString());
                    DetailGridView.Rows[R_TitalTotalEarning].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_basic"].ToString());
                    DetailGridView.Rows[R_TitalTotalEarning].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_basic"].ToString());
                    DetailGridView.Rows[R_basic].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_da"].ToString());
                    DetailGridView.Rows[R_basic].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_da"].ToString());
                    DetailGridView.Rows[R_basic].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_da"].ToString());
                    DetailGridView.Rows[R_da].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_hra"].ToString());
                    DetailGridView.Rows[R_da].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_hra"].ToString());
                    DetailGridView.Rows[R_da].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_hra"].ToString());
                    DetailGridView.Rows[R_hra].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_CLA"].ToString());
                    DetailGridView.Rows[R_hra].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_CLA"].ToString());
                    DetailGridView.Rows[R_hra].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_CLA"].ToString());
                    DetailGridView.Rows[R_CLA].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_medical"].ToString());
                    DetailGridView.Rows[R_CLA].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_medical"].ToString());
                    DetailGridView.Rows[R_CLA].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_medical"].ToString());
                    DetailGridView.Rows[R_medical].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_washingAllowance"].ToString());
                    DetailGridView.Rows[R_medical].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_washingAllowance"].ToString());
                    DetailGridView.Rows[R_medical].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_washingAllowance"].ToString());
                    DetailGridView.Rows[R_washingAllowance].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_VihicalAllowance"].ToString());
                    DetailGridView.Rows[R_washingAllowance].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_VihicalAllowance"].ToString());
                    DetailGridView.Rows[R_washingAllowance].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_VihicalAllowance"].ToString());
                    DetailGridView.Rows[R_VihicalAllowance].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_MiddleRelief"].ToString());
                    DetailGridView.Rows[R_VihicalAllowance].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_MiddleRelief"].ToString());
                    DetailGridView.Rows[R_VihicalAllowance].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_MiddleRelief"].ToString());
                    DetailGridView.Rows[R_MiddleRelief].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_bonus"].ToString());
                    DetailGridView.Rows[R_MiddleRelief].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_bonus"].ToString());
                    DetailGridView.Rows[R_MiddleRelief].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_bonus"].ToString());
                    DetailGridView.Rows[R_bonus].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_arears"].ToString());
                    DetailGridView.Rows[R_bonus].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_arears"].ToString());
                    DetailGridView.Rows[R_bonus].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_arears"].ToString());
                    DetailGridView.Rows[R_arears].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_ltc"].ToString());
                    DetailGridView.Rows[R_arears].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_ltc"].ToString());
                    DetailGridView.Rows[R_arears].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_ltc"].ToString());
                    DetailGridView.Rows[R_ltc].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_leaveEnCash"].ToString());
                    DetailGridView.Rows[R_ltc].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_leaveEnCash"].ToString());
                    DetailGridView.Rows[R_ltc].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_leaveEnCash"].ToString());
                    DetailGridView.Rows[R_leaveEnCash].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_selfRetire"].ToString());
                    DetailGridView.Rows[R_leaveEnCash].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_selfRetire"].ToString());
                    DetailGridView.Rows[R_leaveEnCash].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_selfRetire"].ToString());
                    DetailGridView.Rows[R_selfRetire].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_otherEarning"].ToString());
                    DetailGridView.Rows[R_selfRetire].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_otherEarning"].ToString());
                    DetailGridView.Rows[R_selfRetire].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_otherEarning"].ToString());
                    DetailGridView.Rows[R_otherEarning].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_Titalkalam10"].ToString());
                    DetailGridView.Rows[R_otherEarning].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_Titalkalam10"].ToString());
                    DetailGridView.Rows[R_otherEarning].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_Titalkalam10"].ToString());
                    DetailGridView.Rows[R_Titalkalam10].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_HRATaxDeduction"].ToString());
                    DetailGridView.Rows[R_Titalkalam10].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_HRATaxDeduction"].ToString());
                    DetailGridView.Rows[R_Titalkalam10].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_HRATaxDeduction"].ToString());
                    DetailGridView.Rows[R_HRATaxDeduction].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_WashingAllowanceDeduction"].ToString());
                    DetailGridView.Rows[R_HRATaxDeduction].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_WashingAllowanceDeduction"].ToString());
                    DetailGridView.Rows[R_HRATaxDeduction].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_WashingAllowanceDeduction"].ToString());
                    DetailGridView.Rows[R_WashingAllowanceDeduction].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_VehicalAllowanceDeduction"].ToString());
                    DetailGridView.Rows[R_WashingAllowanceDeduction].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_VehicalAllowanceDeduction"].ToString());
                    DetailGridView.Rows[R_WashingAllowanceDeduction].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_VehicalAllowanceDeduction"].ToString());
                    DetailGridView.Rows[R_VehicalAllowanceDeduction].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_LTCTaxDeduction"].ToString());
                    DetailGridView.Rows[R_VehicalAllowanceDeduction].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_LTCTaxDeduction"].ToString());
                    DetailGridView.Rows[R_VehicalAllowanceDeduction].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_LTCTaxDeduction"].ToString());
                    DetailGridView.Rows[R_LTCTaxDeduction].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_LeaveEnCashDeduction"].ToString());
                    DetailGridView.Rows[R_LTCTaxDeduction].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_LeaveEnCashDeduction"].ToString());
                    DetailGridView.Rows[R_LTCTaxDeduction].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_LeaveEnCashDeduction"].ToString());
                    DetailGridView.Rows[R_LeaveEnCashDeduction].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_SelfRetireDeduction"].ToString());
                    DetailGridView.Rows[R_LeaveEnCashDeduction].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_SelfRetireDeduction"].ToString());
                    DetailGridView.Rows[R_LeaveEnCashDeduction].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_SelfRetireDeduction"].ToString());
                    DetailGridView.Rows[R_SelfRetireDeduction].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_SalaryGrossIncome"].ToString());
                    DetailGridView.Rows[R_SelfRetireDeduction].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_SalaryGrossIncome"].ToString());
                    DetailGridView.Rows[R_SelfRetireDeduction].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_SalaryGrossIncome"].ToString());
                    DetailGridView.Rows[R_SalaryGrossIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_Deduct1"].ToString());
                    DetailGridView.Rows[R_SalaryGrossIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["R_Deduct1"].ToString());
                    DetailGridView.Rows[R_SalaryGrossIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_Deduct1"].ToString());
                    DetailGridView.Rows[R_Deduct1].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_standardDeduction"].ToString());
                    DetailGridView.Rows[R_Deduct1].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_standardDeduction"].ToString());
                    DetailGridView.Rows[R_Deduct1].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_standardDeduction"].ToString());
                    DetailGridView.Rows[R_standardDeduction].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_ProfessionalTax"].ToString());
                    DetailGridView.Rows[R_standardDeduction].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_ProfessionalTax"].ToString());
                    DetailGridView.Rows[R_standardDeduction].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_ProfessionalTax"].ToString());
                    DetailGridView.Rows[R_ProfessionalTax].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_SalaryNetIncome"].ToString());
                    DetailGridView.Rows[R_ProfessionalTax].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_SalaryNetIncome"].ToString());
                    DetailGridView.Rows[R_ProfessionalTax].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_SalaryNetIncome"].ToString());
                    DetailGridView.Rows[R_SalaryNetIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_Deduct2"].ToString());
                    DetailGridView.Rows[R_SalaryNetIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_Deduct2"].ToString());
                    DetailGridView.Rows[R_SalaryNetIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_Deduct2"].ToString());
                    DetailGridView.Rows[R_Deduct2].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_HouseLoss"].ToString());
                    DetailGridView.Rows[R_Deduct2].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_HouseLoss"].ToString());
                    DetailGridView.Rows[R_Deduct2].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_HouseLoss"].ToString());
                    DetailGridView.Rows[R_HouseLoss].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_SalaryRemainIncome"].ToString());
                    DetailGridView.Rows[R_HouseLoss].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_SalaryRemainIncome"].ToString());
                    DetailGridView.Rows[R_HouseLoss].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_SalaryRemainIncome"].ToString());
                    DetailGridView.Rows[R_SalaryRemainIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_TitalOtherIncome"].ToString());
                    DetailGridView.Rows[R_SalaryRemainIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_TitalOtherIncome"].ToString());
                    DetailGridView.Rows[R_SalaryRemainIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_TitalOtherIncome"].ToString());
                    DetailGridView.Rows[R_TitalOtherIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_smallSavingIncome"].ToString());
                    DetailGridView.Rows[R_TitalOtherIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_smallSavingIncome"].ToString());
                    DetailGridView.Rows[R_TitalOtherIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_smallSavingIncome"].ToString());
                    DetailGridView.Rows[R_smallSavingIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_GovtJamingiriIncome"].ToString());
                    DetailGridView.Rows[R_smallSavingIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_GovtJamingiriIncome"].ToString());
                    DetailGridView.Rows[R_smallSavingIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_GovtJamingiriIncome"].ToString());
                    DetailGridView.Rows[R_GovtJamingiriIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_DepostiLoanIncome"].ToString());
                    DetailGridView.Rows[R_GovtJamingiriIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_DepostiLoanIncome"].ToString());
                    DetailGridView.Rows[R_GovtJamingiriIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_DepostiLoanIncome"].ToString());
                    DetailGridView.Rows[R_DepostiLoanIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_BondDebentureIncome"].ToString());
                    DetailGridView.Rows[R_DepostiLoanIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_BondDebentureIncome"].ToString());
                    DetailGridView.Rows[R_DepostiLoanIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_BondDebentureIncome"].ToString());
                    DetailGridView.Rows[R_BondDebentureIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_ExaminerModratorIncome"].ToString());
                    DetailGridView.Rows[R_BondDebentureIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_ExaminerModratorIncome"].ToString());
                    DetailGridView.Rows[R_BondDebentureIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_ExaminerModratorIncome"].ToString());
                    DetailGridView.Rows[R_ExaminerModratorIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_TutionIncome"].ToString());
                    DetailGridView.Rows[R_ExaminerModratorIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_TutionIncome"].ToString());
                    DetailGridView.Rows[R_ExaminerModratorIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_TutionIncome"].ToString());
                    DetailGridView.Rows[R_TutionIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_otherTaxableIncome"].ToString());
                    DetailGridView.Rows[R_TutionIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_otherTaxableIncome"].ToString());
                    DetailGridView.Rows[R_TutionIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["A_otherTaxableIncome"].ToString());
                    DetailGridView.Rows[R_otherTaxableIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_TotalGrossIncome"].ToString());
                    DetailGridView.Rows[R_otherTaxableIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_TotalGrossIncome"].ToString());
                    DetailGridView.Rows[R_otherTaxableIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_TotalGrossIncome"].ToString());
                    // No line loads row 39. Row 40 continues the one-ahead naming with the
                    // *_TitalDirectDeductable columns.
                    DetailGridView.Rows[R_deduct3].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_TitalDirectDeductable"].ToString());
                    DetailGridView.Rows[R_deduct3].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_TitalDirectDeductable"].ToString());
                    DetailGridView.Rows[R_deduct3].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_TitalDirectDeductable"].ToString());
                    DetailGridView.Rows[R_TitalDirectDeductable].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_TitalKalam88Rebet"].ToString());
                    DetailGridView.Rows[R_TitalDirectDeductable].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_TitalKalam88Rebet"].ToString());
                    DetailGridView.Rows[R_TitalDirectDeductable].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_TitalKalam88Rebet"].ToString());
                    DetailGridView.Rows[R_TitalKalam88Rebet].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_LICPremeum"].ToString());
                    DetailGridView.Rows[R_TitalKalam88Rebet].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_LICPremeum"].ToString());
                    DetailGridView.Rows[R_TitalKalam88Rebet].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_LICPremeum"].ToString());
                    DetailGridView.Rows[R_LICPremeum].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_ULIPInvestment"].ToString());
                    DetailGridView.Rows[R_LICPremeum].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_ULIPInvestment"].ToString());
                    DetailGridView.Rows[R_LICPremeum].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_ULIPInvestment"].ToString());
                    DetailGridView.Rows[R_ULIPInvestment].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_PPFInvestment"].ToString());
                    DetailGridView.Rows[R_ULIPInvestment].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_PPFInvestment"].ToString());
                    DetailGridView.Rows[R_ULIPInvestment].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_PPFInvestment"].ToString());
                    DetailGridView.Rows[R_PPFInvestment].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_EPFDeposited"].ToString());
                    DetailGridView.Rows[R_PPFInvestment].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_EPFDeposited"].ToString());
                    DetailGridView.Rows[R_PPFInvestment].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_EPFDeposited"].ToString());
                    DetailGridView.Rows[R_EPFDeposited].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_NSC8"].ToString());
                    DetailGridView.Rows[R_EPFDeposited].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_NSC8"].ToString());
                    DetailGridView.Rows[R_EPFDeposited].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_NSC8"].ToString());
                    DetailGridView.Rows[R_NSC8].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_NewHouseInvesment"].ToString());
                    DetailGridView.Rows[R_NSC8].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_NewHouseInvesment"].ToString());
                    DetailGridView.Rows[R_NSC8].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_NewHouseInvesment"].ToString());
                    DetailGridView.Rows[R_NewHouseInvesment].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_NationalHousing"].ToString());
                    DetailGridView.Rows[R_NewHouseInvesment].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_NationalHousing"].ToString());
                    DetailGridView.Rows[R_NewHouseInvesment].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_NationalHousing"].ToString());
                    DetailGridView.Rows[R_NationalHousing].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_LICJivandhara"].ToString());
                    DetailGridView.Rows[R_NationalHousing].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_LICJivandhara"].ToString());
                    DetailGridView.Rows[R_NationalHousing].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_LICJivandhara"].ToString());
                    DetailGridView.Rows[R_LICJivandhara].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_NSS"].ToString());
                    DetailGridView.Rows[R_LICJivandhara].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_NSS"].ToString());
                    DetailGridView.Rows[R_LICJivandhara].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_NSS"].ToString());
                    DetailGridView.Rows[R_NSS].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_MutualFund"].ToString());
                    DetailGridView.Rows[R_NSS].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_MutualFund"].ToString());
                    DetailGridView.Rows[R_NSS].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_MutualFund"].ToString());
                    DetailGridView.Rows[R_MutualFund].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_ELSS"].ToString());
                    DetailGridView.Rows[R_MutualFund].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_ELSS"].ToString());
                    DetailGridView.Rows[R_MutualFund].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_ELSS"].ToString());
                    DetailGridView.Rows[R_ELSS].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_ChildrenEducation"].ToString());
                    DetailGridView.Rows[R_ELSS].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_ChildrenEducation"].ToString());
                    DetailGridView.Rows[R_ELSS].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_ChildrenEducation"].ToString());
                    DetailGridView.Rows[R_ChildrenEducation].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_InfastructureTelecom"].ToString());
                    DetailGridView.Rows[R_ChildrenEducation].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_InfastructureTelecom"].ToString());
                    DetailGridView.Rows[R_ChildrenEducation].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_InfastructureTelecom"].ToString());
                    DetailGridView.Rows[R_InfastructureTelecom].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_OtherSchemeInvesment"].ToString());
                    DetailGridView.Rows[R_InfastructureTelecom].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_OtherSchemeInvesment"].ToString());
                    DetailGridView.Rows[R_InfastructureTelecom].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_OtherSchemeInvesment"].ToString());
                    DetailGridView.Rows[R_OtherSchemeInvesment].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_80CTotalInvestment"].ToString());
                    DetailGridView.Rows[R_OtherSchemeInvesment].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_80CTotalInvestment"].ToString());
                    DetailGridView.Rows[R_OtherSchemeInvesment].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_80CTotalInvestment"].ToString());
                    DetailGridView.Rows[R_80CTotalInvestment].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_kalam80ccc"].ToString());
                    DetailGridView.Rows[R_80CTotalInvestment].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_kalam80ccc"].ToString());
                    DetailGridView.Rows[R_80CTotalInvestment].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_kalam80ccc"].ToString());
                    DetailGridView.Rows[R_kalam80ccc].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_kalam80ccD"].ToString());
                    DetailGridView.Rows[R_kalam80ccc].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_kalam80ccD"].ToString());
                    DetailGridView.Rows[R_kalam80ccc].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_kalam80ccD"].ToString());
                    DetailGridView.Rows[R_kalam80ccD].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_kalam80D"].ToString());
                    DetailGridView.Rows[R_kalam80ccD].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_kalam80D"].ToString());
                    DetailGridView.Rows[R_kalam80ccD].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_kalam80D"].ToString());
                    DetailGridView.Rows[R_kalam80D].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_kalam80DD"].ToString());
                    DetailGridView.Rows[R_kalam80D].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_kalam80DD"].ToString());
                    DetailGridView.Rows[R_kalam80D].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_kalam80DD"].ToString());
                    DetailGridView.Rows[R_kalam80DD].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_kalam80DDB"].ToString());
                    DetailGridView.Rows[R_kalam80DD].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_kalam80DDB"].ToString());
                    DetailGridView.Rows[R_kalam80DD].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_kalam80DDB"].ToString());
                    DetailGridView.Rows[R_kalam80DDB].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_kalam80E"].ToString());
                    DetailGridView.Rows[R_kalam80DDB].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_kalam80E"].ToString());
                    DetailGridView.Rows[R_kalam80DDB].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_kalam80E"].ToString());
                    DetailGridView.Rows[R_kalam80E].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_kalam80G"].ToString());
                    DetailGridView.Rows[R_kalam80E].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_kalam80G"].ToString());
                    DetailGridView.Rows[R_kalam80E].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_kalam80G"].ToString());
                    DetailGridView.Rows[R_kalam80G].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_kalam80U"].ToString());
                    DetailGridView.Rows[R_kalam80G].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_kalam80U"].ToString());
                    DetailGridView.Rows[R_kalam80G].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_kalam80U"].ToString());
                    DetailGridView.Rows[R_kalam80U].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_netTaxableIncome"].ToString());
                    DetailGridView.Rows[R_kalam80U].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_netTaxableIncome"].ToString());
                    DetailGridView.Rows[R_kalam80U].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_netTaxableIncome"].ToString());
                    DetailGridView.Rows[R_netTaxableIncome].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_TitalIncomeTax"].ToString());
                    DetailGridView.Rows[R_netTaxableIncome].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_TitalIncomeTax"].ToString());
                    DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_TitalIncomeTax"].ToString());
                    DetailGridView.Rows[R_TitalIncomeTax].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_kalam89IArearsRelief"].ToString());
                    DetailGridView.Rows[R_TitalIncomeTax].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_kalam89IArearsRelief"].ToString());
                    DetailGridView.Rows[R_TitalIncomeTax].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_kalam89IArearsRelief"].ToString());
                    DetailGridView.Rows[R_kalam89IArearsRelief].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_RemainIncomeTaxAfter89I"].ToString());
                    DetailGridView.Rows[R_kalam89IArearsRelief].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_RemainIncomeTaxAfter89I"].ToString());
                    DetailGridView.Rows[R_kalam89IArearsRelief].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_RemainIncomeTaxAfter89I"].ToString());
                    DetailGridView.Rows[R_RemainIncomeTaxAfter89I].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_Surcharge"].ToString());
                    DetailGridView.Rows[R_RemainIncomeTaxAfter89I].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_Surcharge"].ToString());
                    DetailGridView.Rows[R_RemainIncomeTaxAfter89I].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_Surcharge"].ToString());
                    DetailGridView.Rows[R_Surcharge].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_RemainIncomeTaxAfterSurcharge"].ToString());
                    DetailGridView.Rows[R_Surcharge].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_RemainIncomeTaxAfterSurcharge"].ToString());
                    DetailGridView.Rows[R_Surcharge].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_RemainIncomeTaxAfterSurcharge"].ToString());
                    DetailGridView.Rows[R_RemainIncomeTaxAfterSurcharge].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_EducationCess"].ToString());
                    DetailGridView.Rows[R_RemainIncomeTaxAfterSurcharge].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_EducationCess"].ToString());
                    DetailGridView.Rows[R_RemainIncomeTaxAfterSurcharge].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_EducationCess"].ToString());
                    DetailGridView.Rows[R_EducationCess].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_RemainIncomeTaxAfterEducationCess"].ToString());
                    DetailGridView.Rows[R_EducationCess].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_RemainIncomeTaxAfterEducationCess"].ToString());
                    DetailGridView.Rows[R_EducationCess].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_RemainIncomeTaxAfterEducationCess"].ToString());
                    DetailGridView.Rows[R_RemainIncomeTaxAfterEducationCess].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_PaidIncomeTax"].ToString());
                    DetailGridView.Rows[R_RemainIncomeTaxAfterEducationCess].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_PaidIncomeTax"].ToString());
                    DetailGridView.Rows[R_RemainIncomeTaxAfterEducationCess].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_PaidIncomeTax"].ToString());
                    DetailGridView.Rows[R_PaidIncomeTax].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_PaidChallan"].ToString());
                    DetailGridView.Rows[R_PaidIncomeTax].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_PaidChallan"].ToString());
                    DetailGridView.Rows[R_PaidIncomeTax].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_PaidChallan"].ToString());
                    // The last row, 75, reads the columns named after R_icomeTax (76), the
                    // constant one past the final row.
                    DetailGridView.Rows[R_PaidChallan].Cells["Amount"].Value = PutValue(ds.Tables[0].Rows[0]["R_icomeTax"].ToString());
                    DetailGridView.Rows[R_PaidChallan].Cells["Actual"].Value = PutValue(ds.Tables[0].Rows[0]["A_icomeTax"].ToString());
                    DetailGridView.Rows[R_PaidChallan].Cells["Total"].Value = PutValue(ds.Tables[0].Rows[0]["T_icomeTax"].ToString());
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Handles the CellLeave event of the DetailGridView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs" /> instance containing the event data.</param>
        private void DetailGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // EndEdit commits the text being typed into the cell's value first. Without it,
                // changeOnEdit would read the value from before the edit.
                DetailGridView.EndEdit();
                // Leaving any cell, even one that was not changed, recomputes all Totals.
                changeOnEdit();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid reuses one editing TextBox across cells. Removing the handler before
                // adding it keeps exactly one KeyPress subscription, however many cells are
                // edited.
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                TextBox tb = e.Control as TextBox;
                // Only text editing controls get the digit filter. Any exception in this handler
                // is ignored.
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
            catch
            {
            }
        }

        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Rejects every printable character that is not a digit, including '-' and '.', so
                // typed amounts are whole, non-negative numbers. Control characters such as
                // Backspace still get through.
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Called by fillgrid after loading, by the grid's CellLeave after each edit and by
        /// btnimportdata_Click after an import. It reads Amount and Total cells with
        /// .Value.ToString(), so it needs all 76 rows present; on a grid with fewer rows the first
        /// missing index throws and the catch logs it.
        /// </summary>
        private void changeOnEdit()
        {
            try
            {
                // Computes every derived Total in one top-down pass. Each step reads Totals set by
                // earlier steps (22 needs 14 and 21, 26 needs 22, 29 needs 26, 38 needs 29 and 37,
                // 65 needs 38 and 64, and the tax rows follow 65), so the blocks must keep this
                // order.
                double total = 0;
                // Sums the Amounts of rows 1 to 14 into row 14's Total. For example, 30000 in row
                // 1 and 12000 in row 2, with the rest at 0, gives 42000.
                for (int i = 1; i <= R_selfRetire; i++)
                {
                    total = total + Checknullint(DetailGridView.Rows[i].Cells["Amount"].Value.ToString());
                }
                DetailGridView.Rows[R_selfRetire].Cells["Total"].Value = (total);
                total = 0;
                // Sums the Amounts of rows 16 to 21 into row 21's Total.
                for (int i = 16; i <= R_LeaveEnCashDeduction; i++)
                {
                    total = total + Checknullint(DetailGridView.Rows[i].Cells["Amount"].Value.ToString());
                }
                DetailGridView.Rows[R_LeaveEnCashDeduction].Cells["Total"].Value = total;
                // Row 22 is row 14's Total minus row 21's Total. With 42000 and 2000 it becomes
                // 40000.
                DetailGridView.Rows[R_SelfRetireDeduction].Cells["Total"].Value = (Checknullint(DetailGridView.Rows[R_selfRetire].Cells["Total"].Value.ToString()) - CommonObj.checknullint(PutValue(DetailGridView.Rows[R_LeaveEnCashDeduction].Cells["Total"].Value.ToString())));
                total = 0;
                for (int i = R_Deduct1; i <= R_standardDeduction; i++)
                {
                    total = total + Checknullint(DetailGridView.Rows[i].Cells["Amount"].Value.ToString());
                }
                // Rows 24 and 25 show their own Amounts as their Totals; these two Totals feed the
                // row 26 subtraction.
                DetailGridView.Rows[R_Deduct1].Cells["Total"].Value = Checknullint(DetailGridView.Rows[R_Deduct1].Cells["Amount"].Value.ToString());
                DetailGridView.Rows[R_standardDeduction].Cells["Total"].Value = Checknullint(DetailGridView.Rows[R_standardDeduction].Cells["Amount"].Value.ToString());
                //Changes for 115BAC New Tax regime
                if (CommonObj.checknullint(strConfiguration) == 2)
                {
                    // Under configuration 2, rows 24 and 25 are not subtracted, so row 26 equals
                    // row 22.
                    DetailGridView.Rows[R_ProfessionalTax].Cells["Total"].Value = Checknullint(DetailGridView.Rows[R_SelfRetireDeduction].Cells["Total"].Value.ToString());
                }
                else
                {
                    // Otherwise row 26 is row 22 minus row 25 minus row 24. For example, 40000 -
                    // 2500 - 1000 = 36500.
                    DetailGridView.Rows[R_ProfessionalTax].Cells["Total"].Value = (Checknullint(DetailGridView.Rows[R_SelfRetireDeduction].Cells["Total"].Value.ToString())
                                - Checknullint(DetailGridView.Rows[R_standardDeduction].Cells["Total"].Value.ToString()) - Checknullint(DetailGridView.Rows[R_Deduct1].Cells["Total"].Value.ToString()));
                }
                total = 0;
                for (int i = R_Deduct2; i <= R_Deduct2; i++)
                {
                    total = total + Checknullint(DetailGridView.Rows[i].Cells["Amount"].Value.ToString());
                }
                DetailGridView.Rows[R_Deduct2].Cells["Total"].Value = total;
                // Row 28's Total ends up equal to its own Amount.
                DetailGridView.Rows[R_Deduct2].Cells["Total"].Value = Checknullint(DetailGridView.Rows[R_Deduct2].Cells["Amount"].Value.ToString());
                // Row 29 is row 26 minus row 28. Nothing floors this at 0, so a row 28 Amount
                // larger than row 26 gives a negative value.
                DetailGridView.Rows[R_HouseLoss].Cells["Total"].Value = (Checknullint(DetailGridView.Rows[R_ProfessionalTax].Cells["Total"].Value.ToString())
                            - Checknullint(DetailGridView.Rows[R_Deduct2].Cells["Total"].Value.ToString()));
                total = 0;
                // Sums the Amounts of rows 31 to 37 into row 37's Total.
                for (int i = R_TitalOtherIncome; i <= R_TutionIncome; i++)
                {
                    total = total + Checknullint(DetailGridView.Rows[i].Cells["Amount"].Value.ToString());
                }
                DetailGridView.Rows[R_TutionIncome].Cells["Total"].Value = total;
                // Row 38 (C) is row 29 plus row 37. For example, 36500 + 5000 = 41500.
                DetailGridView.Rows[R_otherTaxableIncome].Cells["Total"].Value = (Checknullint(DetailGridView.Rows[R_HouseLoss].Cells["Total"].Value.ToString())
                            + Checknullint(DetailGridView.Rows[R_TutionIncome].Cells["Total"].Value.ToString()));
                total = 0;
                // Sums the Amounts of rows 42 to 55 into row 56's Total.
                for (int i = R_TitalKalam88Rebet; i <= R_InfastructureTelecom; i++)
                {
                    total = total + Checknullint(DetailGridView.Rows[i].Cells["Amount"].Value.ToString());
                }
                DetailGridView.Rows[R_OtherSchemeInvesment].Cells["Total"].Value = total;
                total = 0;
                // Adds the Amounts of rows 57 and 58 to the running total.
                for (int i = R_80CTotalInvestment; i <= R_kalam80ccc; i++)
                {
                    if (i != R_ChildrenEducation) //Check Education Loan
                    {
                        total = total + Checknullint(DetailGridView.Rows[i].Cells["Amount"].Value.ToString());
                    }
                }
                int educationLoanAmt = 0;
                if(Checknullint(DetailGridView.Rows[R_ChildrenEducation].Cells["Amount"].Value.ToString()) >= 20000)
                {
                    educationLoanAmt = 20000;
                }
                else
                {
                    educationLoanAmt = Checknullint(DetailGridView.Rows[R_ChildrenEducation].Cells["Amount"].Value.ToString());
                }
                educationLoanAmt = 0;
                // If rows 57 and 58 plus row 56's Total reach 150000, row 58's Total becomes
                // 150000; educationLoanAmt is 0 at this point. Otherwise it is the plain sum:
                // 60000 from row 56 plus 20000 gives 80000, while 140000 plus 20000 is held at
                // 150000.
                if (total + Checknullint(DetailGridView.Rows[R_OtherSchemeInvesment].Cells["Total"].Value.ToString()) >= (150000.00))
                {
                    DetailGridView.Rows[R_kalam80ccc].Cells["Total"].Value = (150000 + educationLoanAmt);
                }
                else
                {
                    DetailGridView.Rows[R_kalam80ccc].Cells["Total"].Value = (total + Checknullint(DetailGridView.Rows[R_OtherSchemeInvesment].Cells["Total"].Value.ToString()) + educationLoanAmt);
                }
                total = 0;
                // Row 64 is the Amounts of rows 58 to 64 plus row 58's Total. For example, a row
                // 58 Total of 80000 and a row 60 Amount of 10000, with the others at 0, gives
                // 90000.
                for (int i = R_kalam80ccc; i <= R_kalam80G; i++)
                {
                    total = total + Checknullint(DetailGridView.Rows[i].Cells["Amount"].Value.ToString());
                }
                DetailGridView.Rows[R_kalam80G].Cells["Total"].Value = (total
                            + Checknullint(DetailGridView.Rows[R_kalam80ccc].Cells["Total"].Value.ToString()));
                if (CommonObj.checknullint(strConfiguration) == 2)
                {
                    // Configuration 2 carries row 38 into row 65 without subtracting row 64.
                    DetailGridView.Rows[R_kalam80U].Cells["Total"].Value = Checknullint(DetailGridView.Rows[R_otherTaxableIncome].Cells["Total"].Value.ToString());
                }
                else
                {
                    // Otherwise row 65 is row 38 minus row 64. For example, 700000 - 90000 =
                    // 610000.
                    DetailGridView.Rows[R_kalam80U].Cells["Total"].Value = (Checknullint(DetailGridView.Rows[R_otherTaxableIncome].Cells["Total"].Value.ToString())
                            - Checknullint(DetailGridView.Rows[R_kalam80G].Cells["Total"].Value.ToString()));
                }
                int totalTaxableIncome;
                // First table. It is chosen when the setting is "FALSE" in any letter case, empty,
                // or converts to 0; the "FALSE" test comes first, before any numeric conversion is
                // tried.
                if (strConfiguration.ToUpper() == "FALSE" || CommonObj.checknullstring(strConfiguration) == "" || CommonObj.checknullint(strConfiguration) == 0)
                {
                    totalTaxableIncome = Checknullint(DetailGridView.Rows[R_kalam80U].Cells["Total"].Value.ToString());
                    // Bands on row 65: nothing up to 250000, 5% of the part from 250000 to 500000,
                    // 12500 plus 20% above 500000, and 112500 plus 30% above 1000000. For example,
                    // 610000 gives 12500 + 0.20 * 110000 = 34500.
                    if (totalTaxableIncome <= 250000)
                    {
                        DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = (0);
                    }
                    else if (totalTaxableIncome > 250000 && totalTaxableIncome <= 500000)
                    {
                        // Writing 5 / 100d forces floating-point division. With two ints, 5 / 100
                        // would be 0 and the band would produce no tax.
                        DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = (Math.Round(5 / 100d * (double)(totalTaxableIncome - 250000)));
                    }
                    else if (totalTaxableIncome > 500000 && totalTaxableIncome <= 1000000)
                    {
                        DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = (12500 + Math.Round(20 / 100d * (totalTaxableIncome - 500000)));
                    }
                    else if (totalTaxableIncome > 1000000)
                    {
                        DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = (112500 + Math.Round(30 / 100d * (totalTaxableIncome - 1000000)));
                    }
                }
                else if (CommonObj.checknullint(strConfiguration) == 1)
                {
                    // Second table, used when the setting converts to 1. It charges nothing to
                    // 300000, 5% to 600000, then 15000 + 10%, 45000 + 15% above 900000, 90000 +
                    // 20% above 1200000 and 150000 + 30% above 1500000. For example, 1000000 gives
                    // 45000 + 0.15 * 100000 = 60000.
                    totalTaxableIncome = Checknullint(DetailGridView.Rows[R_kalam80U].Cells["Total"].Value.ToString());
                    if (totalTaxableIncome <= 300000)
                    {
                        DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = (0);
                    }
                    else if (totalTaxableIncome > 300000 && totalTaxableIncome <= 600000)
                    {
                        DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = (Math.Round(5 / 100d * (totalTaxableIncome - 300000)));
                    }
                    else if (totalTaxableIncome > 600000 && totalTaxableIncome <= 900000)
                    {
                        DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = (15000 + Math.Round(10 / 100d * (totalTaxableIncome - 600000)));
                    }
                    else if (totalTaxableIncome > 900000 && totalTaxableIncome <= 1200000)
                    {
                        DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = (45000 + Math.Round(15 / 100d * (totalTaxableIncome - 900000)));
                    }
                    else if (totalTaxableIncome > 1200000 && totalTaxableIncome <= 1500000)
                    {
                        DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = (90000 + Math.Round(20 / 100d * (totalTaxableIncome - 1200000)));
                    }
                    else if (totalTaxableIncome > 1500000)
                    {
                        DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = (150000 + Math.Round(30 / 100d * (totalTaxableIncome - 1500000)));
                    }
                }
                else
                {
                    //Changes for 115BAC New Tax regime
                    int totalGTI = 0; // Total_Gross_Income
                    // Any other setting, 2 included, reaches this branch. 75000 is taken off row
                    // 65 before banding; a row 65 below 75000 gives a negative figure, which the
                    // check further down turns into no tax.
                    int standardDeductionAmt = 75000;
                    decimal totalSlap = 0;

                    totalGTI = Checknullint(DetailGridView.Rows[R_kalam80U].Cells["Total"].Value.ToString());
                    totalTaxableIncome = totalGTI - standardDeductionAmt;

                    #region Additional tax payer on TaxableIncome > 12Lac
                    // Each band adds its rate times the part of the income inside it. The bands
                    // are 400000 wide from 400000 to 2400000, at 5%, 10%, 15%, 20% and 25%, with
                    // 30% on anything above 2400000. For example, 1925000 gives 20000 + 40000 +
                    // 60000 + 0.20 * 325000 = 185000.
                    if (totalTaxableIncome > 400000)
                    {
                        totalSlap = totalSlap + (Math.Min(totalTaxableIncome - 400000, 400000) * 0.05m);
                    }
                    if (totalTaxableIncome > 800000)
                    {
                        totalSlap = totalSlap + (Math.Min(totalTaxableIncome - 800000, 400000) * 0.10m);
                    }
                    if (totalTaxableIncome > 1200000)
                    {
                        totalSlap = totalSlap + (Math.Min(totalTaxableIncome - 1200000, 400000) * 0.15m);
                    }
                    if (totalTaxableIncome > 1600000)
                    {
                        totalSlap = totalSlap + (Math.Min(totalTaxableIncome - 1600000, 400000) * 0.20m);
                    }
                    if (totalTaxableIncome > 2000000)
                    {
                        totalSlap = totalSlap + (Math.Min(totalTaxableIncome - 2000000, 400000) * 0.25m);
                    }
                    if (totalTaxableIncome > 2400000)
                    {
                        totalSlap = totalSlap + ((totalTaxableIncome - 2400000) * 0.30m);
                    }
                    // The result is the smaller of the band total and the amount above 1200000,
                    // and 0 at or below 1200000. At 1225000, the bands give 63750 but only 25000
                    // lies above 1200000, so the tax is 25000; at 1925000, 185000 is below 725000
                    // and is kept.
                    decimal TI2 = 0;
                    if (totalTaxableIncome > 1200000)
                    {
                        TI2 = totalTaxableIncome - 1200000;
                    }
                    decimal calcSlapOn = totalSlap;
                    if (totalTaxableIncome > 1200000)
                    {
                        calcSlapOn = Math.Min(totalSlap, TI2);
                    }
                    else
                    {
                        calcSlapOn = 0;
                    }

                    // Math.Round on a decimal, like the double Math.Round calls above, rounds half
                    // to even.
                    DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value = (Math.Round(calcSlapOn));
                    #endregion
                }
                // Row 67 (G) copies its typed Amount into its Total before it is subtracted from
                // row 66.
                DetailGridView.Rows[R_TitalIncomeTax].Cells["Total"].Value = (Checknullint(DetailGridView.Rows[R_TitalIncomeTax].Cells["Amount"].Value.ToString()));
                // Row 68 is row 66 minus row 67 when that is positive, and 0 otherwise. For
                // example, 60000 - 5000 = 55000, while 5000 - 8000 gives 0.
                if (CommonObj.checknullint(DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value) - Checknullint(DetailGridView.Rows[R_TitalIncomeTax].Cells["Total"].Value.ToString()) > 0)
                {
                    DetailGridView.Rows[R_kalam89IArearsRelief].Cells["Total"].Value = (Checknullint(DetailGridView.Rows[R_netTaxableIncome].Cells["Total"].Value.ToString())
                            - Checknullint(DetailGridView.Rows[R_TitalIncomeTax].Cells["Total"].Value.ToString()));
                }
                else
                {
                    DetailGridView.Rows[R_kalam89IArearsRelief].Cells["Total"].Value = (0);
                }
                // The extra 30% of row 68 applies only when row 65 exceeds 1000000. With row 65 at
                // 1500000 and row 68 at 55000, row 69 gets 16500.
                if (CommonObj.checknullint(DetailGridView.Rows[R_kalam80U].Cells["Total"].Value) > 1000000)
                {
                    DetailGridView.Rows[R_RemainIncomeTaxAfter89I].Cells["Total"].Value = (Math.Round(30 / 100d * (double)Checknullint(DetailGridView.Rows[R_kalam89IArearsRelief].Cells["Total"].Value.ToString())));
                }
                else
                {
                    DetailGridView.Rows[R_RemainIncomeTaxAfter89I].Cells["Total"].Value = (0);
                }
                // Row 70 is row 68 plus row 69: 55000 + 16500 = 71500.
                DetailGridView.Rows[R_Surcharge].Cells["Total"].Value = (Checknullint(DetailGridView.Rows[R_kalam89IArearsRelief].Cells["Total"].Value.ToString())
                            + Checknullint(DetailGridView.Rows[R_RemainIncomeTaxAfter89I].Cells["Total"].Value.ToString()));
                // Row 71 is 4% of row 70, rounded: 0.04 * 71500 = 2860.
                DetailGridView.Rows[R_RemainIncomeTaxAfterSurcharge].Cells["Total"].Value = (Math.Round((4 / 100d) * Checknullint(DetailGridView.Rows[R_Surcharge].Cells["Total"].Value.ToString())));
                // Row 72 is row 70 plus row 71: 71500 + 2860 = 74360.
                DetailGridView.Rows[R_EducationCess].Cells["Total"].Value = (Checknullint(DetailGridView.Rows[R_Surcharge].Cells["Total"].Value.ToString())
                            + Checknullint(DetailGridView.Rows[R_RemainIncomeTaxAfterSurcharge].Cells["Total"].Value.ToString()));
                // Rows 73 and 74 copy their Amounts as text. EventMng_Validate later passes row
                // 73's Total to Convert.ToInt64.
                DetailGridView.Rows[R_RemainIncomeTaxAfterEducationCess].Cells["Total"].Value = (DetailGridView.Rows[R_RemainIncomeTaxAfterEducationCess].Cells["Amount"].Value.ToString());
                DetailGridView.Rows[R_PaidIncomeTax].Cells["Total"].Value = (DetailGridView.Rows[R_PaidIncomeTax].Cells["Amount"].Value.ToString());
                // Row 75 is row 72 minus rows 73 and 74. For example, 74360 - 60000 - 10000 =
                // 4360; paying more than row 72 makes it negative.
                DetailGridView.Rows[R_PaidChallan].Cells["Total"].Value = (Checknullint(DetailGridView.Rows[R_EducationCess].Cells["Total"].Value.ToString())
                            - Checknullint(DetailGridView.Rows[R_RemainIncomeTaxAfterEducationCess].Cells["Total"].Value.ToString()) - Checknullint(DetailGridView.Rows[R_PaidIncomeTax].Cells["Total"].Value.ToString()));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Needs the 76 grid rows built by fillgrid, because it writes imported sums into Amount
        /// cells by fixed row index.
        /// </summary>
        private void btnimportdata_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a chosen employee it only shows a prompt and moves focus back to the
                // combo.
                if (CmbEmployee.SelectedIndex > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DataSet ds = new DataSet();
                    
                    // Takes the same nine-character slice of the database name as
                    // EventMng_Validate and uses it to match pyPaybill.accYear.
                    string strAccountYr = DbConnect.CurrentDBName.Substring(9, 9);
                    // Returns one aggregate row of yearly sums for the employee and year. Because
                    // of isnull, a year without pay bills yields one row of zeros rather than no
                    // row, so Rows[0] below stays valid. Within an added group such as arrea (3
                    // fields), Gpf (5), ispPay (16) or Deductions (15), a pay-bill row with any
                    // null field adds nothing, because null plus a number is null in SQL.
                    SSQL = " select isnull(sum(ieBasic),0) as basic,isnull(sum(ieDa),0) as da,isnull(sum(ieCLA),0) as cla,isnull(sum(ieHRA),0) as hra, isnull(sum(ieWashAl),0) as wash," +
                    "isnull(sum(ieDpay),0) as dpay , " +
                    "isnull(sum(ieMedAll),0) as medical , isnull(SUM(ieBonus),0) AS bonus,isnull(sum(ieArrea + ieArr1 + ieArr2),0) as arrea ,isnull(sum(ieLevEnc),0) as LevEnc ,isnull(sum(ieLTC),0) as ieLTC, " +
                    " isnull(SUM(idPTax),0) as ptax ,isnull(SUM(idITax),0) as itax ,isnull(SUM(idLic),0) AS LIC,isnull(SUM(idGpf + idGPFAdv + idCpf +idFgAdv+idPfAdNL ),0) AS Gpf, isnull(SUM( iePTAll + ieNpALL + ieBcAll  + ieRonAll + ieIR + ieAddDa +ieSupAll + ieHsAll + ieCasAll + ieCaph + ieIntre2 + ieIntre3 + ieOther " +
                    " + ieTraveAl + ieOther1 + ieSPPay ),0) AS ispPay, isnull(SUM(idMISr1" +
                    "  +idRbRec + idSgiGen +idSgiIns +idSgiSav +  idPayREc + idHbaPri + idHbaInt  + idFanAdv + idFanInt  + idGpfHm + idRecDed +idMisR2    +idSociety +idOther),0) As Deductions, " +
                    "isnull(SUM(idPli),0) as ULIP, 0 AS PPF, isnull(SUM(idHdfc + idCreSoc ),0) AS LoanEMI, isnull(sum(idGriDeo + idGriHm),0) as NSC  " +
                    " from pyPaybill where kempId =  " + CmbEmployee.SelectedValue + " and pyPaybill.accYear = '" + strAccountYr + "'";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // Each sum is written only when it is non-zero, so a hand-typed cell survives
                    // an import whose sum is 0. Targets: basic to row 1, da to 2, hra to 3, cla to
                    // 4, medical to 5, wash to 6, dpay to 8, bonus to 9, arrea to 10, ieLTC to 11,
                    // levEnc to 12, ispPay to 14 and ptax to 25.
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["basic"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_TitalTotalEarning].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["basic"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["da"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_basic].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["da"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["cla"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_hra].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["cla"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["hra"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_da].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["hra"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["wash"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_medical].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["wash"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["medical"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_CLA].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["medical"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["bonus"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_MiddleRelief].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["bonus"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["arrea"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_bonus].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["arrea"].ToString());
                    }
                    // Lookups such as "levEnc" and "lIC" differ in letter case from their SQL
                    // aliases. DataRow still finds them because DataTable column-name lookup falls
                    // back to a case-insensitive match.
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["levEnc"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_ltc].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["levEnc"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["ptax"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_standardDeduction].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["ptax"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["ispPay"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_selfRetire].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["ispPay"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["dpay"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_VihicalAllowance].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["dpay"].ToString());
                    }
                    // Remaining targets: LIC to row 42, ULIP to 43, Gpf to 45, NSC to 46,
                    // Deductions to 55, and itax to 73, which feeds the tax-paid subtraction in
                    // row 75.
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["lIC"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_TitalKalam88Rebet].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["lIC"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["Gpf"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_PPFInvestment].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["Gpf"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["itax"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_RemainIncomeTaxAfterEducationCess].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["itax"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["Deductions"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_InfastructureTelecom].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["Deductions"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["ULIP"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_LICPremeum].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["ULIP"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["ieLTC"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_arears].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["ieLTC"].ToString());
                    }
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["NSC"].ToString()) != 0)
                    {
                        DetailGridView.Rows[R_EPFDeposited].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["NSC"].ToString());
                    }

                    
                    // Sums TAXAMT over the employee's CHALLANENTRY rows, filtered by employee
                    // only. Row 74 is written without the non-zero check, so it takes this sum, 0
                    // included, whenever the result passes Checknullds.
                    SSQL = "SELECT isnull(SUM(TAXAMT),0) AS CHALLAN FROM CHALLANENTRY WHERE EMPID=" + CmbEmployee.SelectedValue;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        DetailGridView.Rows[R_PaidIncomeTax].Cells["Amount"].Value = (ds.Tables[0].Rows[0]["CHALLAN"].ToString());
                    }
                    // Recomputes the Totals from the imported Amounts. Nothing is saved until
                    // EventMng_Validate runs.
                    changeOnEdit();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Data Importd Successfully !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Select The Employee !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbEmployee.Focus();
                }
            }
            catch (Exception ex)
            {
                // Resets the wait cursor set above before the error is logged.
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Opens the first report for the chosen employee and optionally a second one, after
        /// refilling the temporary salary table.
        /// </summary>
        private void btnform16_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbEmployee.SelectedIndex > 0)
                {
                    // quaterSalaryCalc refills pyTempAnnualSalary with the employee's monthly
                    // income-tax figures before the first report is opened.
                    quaterSalaryCalc();
                    string sqlWhereClause = "";
                    string reportFileName = "";
                    // Both reports use this record filter, which selects the chosen employee by
                    // {EMP.ID}.
                    sqlWhereClause += " {EMP.ID} = " + CmbEmployee.SelectedValue;
                    // Report paths are gStrReportPath + "Report" + Common.getversion() + "\ENG\" +
                    // the file name. The folder is fixed to ENG here, whereas
                    // btnannualsalary_Click takes the folder from the cached Lng value.
                    reportFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\ENG\\Tax_form16.rpt";
                    CrystalReportForm DirectReportNoStatement = new CrystalReportForm();
                    DirectReportNoStatement.GenerateRep(reportFileName, sqlWhereClause, null, 0, null, null, null, false, false, "");
                    DirectReportNoStatement.Show();
                    // The question defaults to No (Button2). No returns after the first report;
                    // Yes opens TAX_FORM16_PART_B.rpt with the same filter in a new
                    // CrystalReportForm.
                    if (MessageBox.Show("Print Annexture B", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                    reportFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\ENG\\TAX_FORM16_PART_B.rpt";
                    DirectReportNoStatement = new CrystalReportForm();
                    DirectReportNoStatement.GenerateRep(reportFileName, sqlWhereClause, null, 0, null, null, null, false, false, "");
                    DirectReportNoStatement.Show();
                }
                else
                {
                    MessageBox.Show("Select The Employee !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbEmployee.Focus();
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Prepares pyTempAnnualSalary with a single income-tax row for the chosen employee; the
        /// SelectedIndex check repeats the one its caller already made.
        /// </summary>
        private void quaterSalaryCalc()
        {
            try
            {
                if (CmbEmployee.SelectedIndex > 0)
                {
                    DataSet ds = new DataSet();
                    DataSet dsFill = new DataSet();
                    DataSet dsEmp = new DataSet();
                    // Empties the whole pyTempAnnualSalary table, not just this employee's rows,
                    // before refilling it.
                    SSQL = "Delete  from pyTempAnnualSalary";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = " select * from pyTempAnnualSalary where 1 = 0 ";
                    dsFill = DbConnectObj.GetDataSet(SSQL);
                    // Confirms that the chosen employee belongs to the cached department. If no
                    // row comes back, nothing is inserted.
                    string empQuery = "select Id from Emp where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    empQuery = empQuery + " and emp.Id = " + CmbEmployee.SelectedValue;
                    dsEmp = DbConnectObj.GetDataSet(empQuery);
                    if (CommonObj.Checknullds(dsEmp))
                    {
                        string fieldName = "";
                        double january, february, march, april, may, june, july, august, september, october,
                            november, december;

                        int type = 0;
                        string particular = "";
                        // The year text comes from the database-name slice here, while
                        // btnannualsalary_Click uses CommonObj.gVarAccountYear.
                        string accYear = DbConnect.CurrentDBName.Substring(9, 9);
                        for (int intCnt = 0; intCnt < dsEmp.Tables[0].Rows.Count; intCnt++)
                        {
                            // The loop runs once, for the idITAx field, with type 3, head "I. Tax"
                            // and OrderNo 1.
                            for (int i = 1; i <= 1; i++)
                            {
                                switch (i)
                                {
                                    case 1:
                                        fieldName = "idITAx";
                                        type = 3;
                                        particular = "I. Tax";
                                        break;
                                }

                                // Builds one row with twelve scalar subqueries, one for each
                                // iMonth from 1 to 12. Each subquery may find at most one
                                // pyPaybill row for the employee, month and year; more than one
                                // raises a database error that ends in the catch block. Months
                                // without a pay bill come back null.
                                SSQL = "select Id, " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 1 and pyPaybill.accYear = '" + accYear + "' ) as January " +
                                            " , " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 2 and pyPaybill.accYear = '" + accYear + "' ) as February " +
                                            " , " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 3 and pyPaybill.accYear = '" + accYear + "' ) as march " +
                                            " , " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 4 and pyPaybill.accYear = '" + accYear + "' ) as April " +
                                            " , " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 5 and pyPaybill.accYear = '" + accYear + "' ) as May " +
                                            " , " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 6 and pyPaybill.accYear = '" + accYear + "' ) as June " +
                                            " , " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 7 and pyPaybill.accYear = '" + accYear + "' ) as july " +
                                            " , " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 8 and pyPaybill.accYear = '" + accYear + "' ) as August " +
                                            " , " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 9 and pyPaybill.accYear = '" + accYear + "' ) as September " +
                                            " , " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 10 and pyPaybill.accYear = '" + accYear + "' ) as OCTOBER " +
                                            " , " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 11 and pyPaybill.accYear = '" + accYear + "' ) as November " +
                                            " , " + "  (select " + fieldName + " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 12 and pyPaybill.accYear = '" + accYear + "' ) as December " +
                                            "  from emp  " +
                                            "  where emp.deptid = " + AppGlobel.Cache["DeptId"].ToString() + " and emp.id  = " + dsEmp.Tables[0].Rows[0]["id"].ToString();
                                ds = DbConnectObj.GetDataSet(SSQL);

                                if (CommonObj.Checknullds(ds))
                                {
                                    // Each month passes through checknullint before it is summed
                                    // and inserted. "March" and "October" match the aliases march
                                    // and OCTOBER through DataTable's case-insensitive name
                                    // lookup.
                                    january = CommonObj.checknullint(ds.Tables[0].Rows[0]["January"]);
                                    february = CommonObj.checknullint(ds.Tables[0].Rows[0]["February"]);
                                    march = CommonObj.checknullint(ds.Tables[0].Rows[0]["March"]);
                                    april = CommonObj.checknullint(ds.Tables[0].Rows[0]["April"]);
                                    may = CommonObj.checknullint(ds.Tables[0].Rows[0]["May"]);
                                    june = CommonObj.checknullint(ds.Tables[0].Rows[0]["June"]);
                                    july = CommonObj.checknullint(ds.Tables[0].Rows[0]["July"]);
                                    august = CommonObj.checknullint(ds.Tables[0].Rows[0]["August"]);
                                    september = CommonObj.checknullint(ds.Tables[0].Rows[0]["September"]);
                                    october = CommonObj.checknullint(ds.Tables[0].Rows[0]["October"]);
                                    november = CommonObj.checknullint(ds.Tables[0].Rows[0]["November"]);
                                    december = CommonObj.checknullint(ds.Tables[0].Rows[0]["December"]);
                                    int show;
                                    // show is 0 when the twelve months add up to 0 and 1
                                    // otherwise. The annual report filter in btnannualsalary_Click
                                    // keeps only show = 1 rows.
                                    if (january + february + march + april + may + june + july + august + september + october + november + december == 0)
                                    {
                                        show = 0;
                                    }
                                    else
                                    {
                                        show = 1;
                                    }


                                    // Inserts one row per head, with OrderNo set to the loop
                                    // counter i and HeadName quoted from particular.
                                    SSQL = "Insert into pyTempAnnualSalary (KEMPId,January,February,March,April,May,June,July,August,September,October,November,December,HeadName,Type,OrderNo,Show) values(" + ds.Tables[0].Rows[0]["id"].ToString() + "," + january + "," + february + "," + march + "," + april + "," + may +
                                   "," + june + "," + july + "," + august + "," + september + "," + october + "," + november + "," + december + ",'" + particular + "'," + type + "," + i + "," + show + ")";
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                            }
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Select The Employee !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbEmployee.Focus();
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills pyTempAnnualSalary with 55 pay-bill heads for the chosen employee and opens the
        /// annual report over them.
        /// </summary>
        private void btnannualsalary_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbEmployee.SelectedIndex > 0)
                {
                    string fieldName = "";
                    string SSQLQry = "";
                    DataSet ds = new DataSet();
                    DataSet dsEmp = new DataSet();
                    // Clears the whole temporary table first, as quaterSalaryCalc does, so each of
                    // the two buttons replaces the rows the other left.
                    SSQL = "Delete  from pyTempAnnualSalary";
                    DbConnectObj.GetDataSet(SSQL);


                    // Restricts the run to the chosen employee within the cached department. An
                    // empty result skips the inserts, but the report still opens.
                    string empQuery = "select Id from Emp where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and emp.Id = " + CmbEmployee.SelectedValue;
                    dsEmp = DbConnectObj.GetDataSet(empQuery);
                    if (dsEmp.Tables[0].Rows.Count > 0)
                    {
                        int intCounter = 0;
                        double january, february, march, april, may, june, july, august, september, october,
                            november, december;

                        int type = 0;
                        string particular = "";
                        for (intCounter = 0; intCounter < dsEmp.Tables[0].Rows.Count; intCounter++)
                        {
                            // The loop bound reuses R_InfastructureTelecom, whose value 55 matches
                            // the last switch case. Each pay-bill head from 1 to 55 therefore
                            // becomes one row with OrderNo i.
                            for (int i = 1; i <= R_InfastructureTelecom; i++)
                            {
                                // Type codes: 1 for the ie fields, 2 for ieTotalEarning, 3 for the
                                // id fields, 4 for idTotalDeduction and 5 for iNetPay.
                                switch (i)
                                {
                                    case 1:
                                        fieldName = "ieBasic";
                                        type = 1;
                                        particular = "Basic";
                                        break;
                                    case 2:
                                        fieldName = "ieDa";
                                        type = 1;
                                        particular = "D.A.";
                                        break;
                                    case 3:
                                        fieldName = "ieCLA";
                                        type = 1;
                                        particular = "C.L.A.";
                                        break;
                                    case 4:
                                        fieldName = "ieHRA";
                                        type = 1;
                                        particular = "H.R.A.";
                                        break;
                                    case 5:
                                        fieldName = "ieSPPay";
                                        type = 1;
                                        particular = "SP. Pay";
                                        break;
                                    case 6:
                                        fieldName = "ieMedAll";
                                        type = 1;
                                        particular = "Med. Allowance";
                                        break;
                                    case 7:
                                        fieldName = "iePTAll";
                                        type = 1;
                                        particular = "P.T. Allowance";
                                        break;
                                    case 8:
                                        fieldName = "ieNpALL";
                                        type = 1;
                                        particular = "N.P. Allowance";
                                        break;
                                    case 9:
                                        fieldName = "ieWashAl";
                                        type = 1;
                                        particular = "Wash Allowance";
                                        break;
                                    case 10:
                                        fieldName = "ieBcAll";
                                        type = 1;
                                        particular = "B.C. Allowance";
                                        break;
                                    case 11:
                                        fieldName = "ieRonAll";
                                        type = 1;
                                        particular = "Ron. Allowance";
                                        break;
                                    case 12:
                                        fieldName = "ieIR";
                                        type = 1;
                                        particular = "I.R.";
                                        break;
                                    case 13:
                                        fieldName = "ieAddDa";
                                        type = 1;
                                        particular = "Add. D.A.";
                                        break;
                                    case 14:
                                        fieldName = "ieLevEnc";
                                        type = 1;
                                        particular = "Lev. Enc.";
                                        break;
                                    case 15:
                                        fieldName = "ieSupAll";
                                        type = 1;
                                        particular = "Sup. Allowance";
                                        break;
                                    case 16:
                                        fieldName = "ieHsAll";
                                        type = 1;
                                        particular = "H.S. Allowance";
                                        break;
                                    case 17:
                                        fieldName = "ieCasAll";
                                        type = 1;
                                        particular = "Cas. Allowance";
                                        break;
                                    case 18:
                                        fieldName = "ieCaph";
                                        type = 1;
                                        particular = "C.A.P.H.";
                                        break;
                                    // Case 19 does not set type, so "Int. Re2" keeps the value 1
                                    // left by case 18.
                                    case 19:
                                        fieldName = "ieIntre2";
                                        particular = "Int. Re2";
                                        break;
                                    case 20:
                                        fieldName = "ieIntre3";
                                        type = 1;
                                        particular = "Int. Re3";
                                        break;
                                    case 21:
                                        fieldName = "ieOther1";
                                        type = 1;
                                        particular = "Other - 1";
                                        break;
                                    case 22:
                                        fieldName = "ieBonus";
                                        type = 1;
                                        particular = "Bonus";
                                        break;
                                    case 23:
                                        fieldName = "ieArrea";
                                        type = 1;
                                        particular = "Arrear";
                                        break;
                                    case 24:
                                        fieldName = "ieTotalEarning";
                                        type = 2;
                                        particular = "Total Earning";
                                        break;
                                    case 25:
                                        fieldName = "idCpf";
                                        type = 3;
                                        particular = "C.P.F.";
                                        break;
                                    case 26:
                                        fieldName = "idPTax";
                                        type = 3;
                                        particular = "P. Tax";
                                        break;
                                    case 27:
                                        fieldName = "idPfAdNL";
                                        type = 3;
                                        particular = "PF(Adnl)";
                                        break;
                                    case 28:
                                        fieldName = "idITAx";
                                        type = 3;
                                        particular = "I. Tax";
                                        break;
                                    case 29:
                                        fieldName = "idGpf";
                                        type = 3;
                                        particular = "GPF";
                                        break;
                                    case 30:
                                        fieldName = "idGPfAdv";
                                        type = 3;
                                        particular = "GPF Adv.";
                                        break;
                                    case 31:
                                        fieldName = "idFesAdv";
                                        type = 3;
                                        particular = "Fes Adv.";
                                        break;
                                    case 32:
                                        fieldName = "idMISr1";
                                        type = 3;
                                        particular = "Mis-R-1";
                                        break;
                                    case 33:
                                        fieldName = "idGriDeo";
                                        type = 3;
                                        particular = "Gri(Deo)";
                                        break;
                                    case 34:
                                        fieldName = "idRbRec";
                                        type = 3;
                                        particular = "R.B. Rec";
                                        break;
                                    case 35:
                                        fieldName = "idSgiGen";
                                        type = 3;
                                        particular = "Sgi Gen";
                                        break;
                                    case 36:
                                        fieldName = "idSgiIns";
                                        type = 3;
                                        particular = "Sgi Ins";
                                        break;
                                    case 37:
                                        fieldName = "idSgiSav";
                                        type = 3;
                                        particular = "Sgi Sav";
                                        break;
                                    case 38:
                                        fieldName = "idPli";
                                        type = 3;
                                        particular = "Pli";
                                        break;
                                    case 39:
                                        fieldName = "idPayREc";
                                        type = 3;
                                        particular = "Pay Rec.";
                                        break;
                                    case 40:
                                        fieldName = "idHbaPri";
                                        type = 3;
                                        particular = "Hba-Pri";
                                        break;
                                    case 41:
                                        fieldName = "idHbaInt";
                                        type = 3;
                                        particular = "Hba-Int";
                                        break;
                                    case 42:
                                        fieldName = "idFanAdv";
                                        type = 3;
                                        particular = "Fan Adv.";
                                        break;
                                    case 43:
                                        fieldName = "idHdfc";
                                        type = 3;
                                        particular = "H.D.F.C.";
                                        break;
                                    case 44:
                                        fieldName = "idCreSoc";
                                        type = 3;
                                        particular = "Cre. Soc.";
                                        break;
                                    case 45:
                                        fieldName = "idLic";
                                        type = 3;
                                        particular = "LIC";
                                        break;
                                    case 46:
                                        fieldName = "idGpfHm";
                                        type = 3;
                                        particular = "Gpf Hm";
                                        break;
                                    case 47:
                                        fieldName = "idRecDed";
                                        type = 3;
                                        particular = "Rec. Ded.";
                                        break;
                                    case 48:
                                        fieldName = "idMisR2";
                                        type = 3;
                                        particular = "Mis-R-2";
                                        break;
                                    case 49:
                                        fieldName = "idGriHm";
                                        type = 3;
                                        particular = "Gri Hm";
                                        break;
                                    case 50:
                                        fieldName = "idTotalDeduction";
                                        type = 4;
                                        particular = "Total Deduction";
                                        break;
                                    case 51:
                                        fieldName = "iNetPay";
                                        type = 5;
                                        particular = "Net Pay";
                                        break;
                                    case 52:
                                        fieldName = "ieDPay";
                                        type = 1;
                                        particular = "D. Pay";
                                        break;
                                    case 53:
                                        fieldName = "ieArr1";
                                        type = 1;
                                        particular = "Arr1";
                                        break;
                                    case 54:
                                        fieldName = "ieArr2";
                                        type = 1;
                                        particular = "Arr2";
                                        break;
                                    case 55:
                                        fieldName = "idOther";
                                        type = 3;
                                        particular = "Other";
                                        break;
                                }
                                // Same twelve-subquery shape as in quaterSalaryCalc, but the year
                                // comes from CommonObj.gVarAccountYear and the employee id from
                                // row intCounter of dsEmp.
                                SSQL = "select Id, " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 1 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as January " +
                                    " , " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 2 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as February " +
                                    " , " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 3 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as march " +
                                    " , " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 4 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as April " +
                                    " , " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 5 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as May " +
                                    " , " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 6 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as June " +
                                    " , " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 7 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as july " +
                                    " , " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 8 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as August " +
                                    " , " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 9 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as September " +
                                    " , " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 10 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as OCTOBER " +
                                    " , " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 11 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as November " +
                                    " , " + "  (select " + fieldName +
                                    " from pyPaybill where pyPaybill.kEmpId = emp.Id and iMonth = 12 and pyPaybill.accYear = '" + CommonObj.gVarAccountYear + "' ) as December " +
                                    "  from emp  " +
                                    "  where emp.deptid = " + AppGlobel.Cache["DeptId"].ToString() + " and emp.id  = " + dsEmp.Tables[0].Rows[intCounter]["id"].ToString();
                                ds = DbConnectObj.GetDataSet(SSQL);

                                if (CommonObj.Checknullds(ds))
                                {
                                    january = CommonObj.checknullint(ds.Tables[0].Rows[0]["January"]);
                                    february = CommonObj.checknullint(ds.Tables[0].Rows[0]["February"]);
                                    march = CommonObj.checknullint(ds.Tables[0].Rows[0]["March"]);
                                    april = CommonObj.checknullint(ds.Tables[0].Rows[0]["April"]);
                                    may = CommonObj.checknullint(ds.Tables[0].Rows[0]["May"]);
                                    june = CommonObj.checknullint(ds.Tables[0].Rows[0]["June"]);
                                    july = CommonObj.checknullint(ds.Tables[0].Rows[0]["July"]);
                                    august = CommonObj.checknullint(ds.Tables[0].Rows[0]["August"]);
                                    september = CommonObj.checknullint(ds.Tables[0].Rows[0]["September"]);
                                    october = CommonObj.checknullint(ds.Tables[0].Rows[0]["October"]);
                                    november = CommonObj.checknullint(ds.Tables[0].Rows[0]["November"]);
                                    december = CommonObj.checknullint(ds.Tables[0].Rows[0]["December"]);
                                    int show;
                                    if (january + february + march + april + may + june + july + august + september + october + november + december == 0)
                                    {
                                        show = 0;
                                    }
                                    else
                                    {
                                        show = 1;
                                    }
                                    // One insert per head and employee. A head whose twelve months
                                    // sum to 0 is still stored, with show = 0.
                                    SSQL = "Insert into pyTempAnnualSalary (KEMPId,January,February,March,April,May,June,July,August,September,October,November,December,HeadName,Type,OrderNo,Show) values(" + ds.Tables[0].Rows[0]["id"].ToString() + "," + january + "," + february + "," + march + "," + april + "," + may +
                                   "," + june + "," + july + "," + august + "," + september + "," + october + "," + november + "," + december + ",'" + particular + "'," + type + "," + i + "," + show + ")";
                                    DbConnectObj.GetDataSet(SSQL);

                                }
                            }
                        }
                    }
                    string reportName;
                    // The report file sits under a folder named by the cached Lng value.
                    reportName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\pb_AnnEarDed.rpt";
                    // The filter keeps the cached department, rows marked show = 1 and, because an
                    // employee is selected here, only that employee.
                    SSQLQry = "1=1";
                    SSQLQry += " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                    SSQLQry += " and {pyTempAnnualSalary.show} = 1";

                    if (CmbEmployee.SelectedIndex > 0)
                    {
                        SSQLQry = SSQLQry + " and {emp.id} = " + CmbEmployee.SelectedValue;
                    }
                    CrystalReportForm DirectReport = new CrystalReportForm();
                    DirectReport.GenerateRep(reportName, SSQLQry, null, 0, null, null, null, false, false, "");
                    DirectReport.Show();

                }
                else
                {
                    MessageBox.Show("Select The Employee !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbEmployee.Focus();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion GridFillAndArrangement

        /// <summary>
        /// Releases the designer component container when disposing, then lets Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the heading controls and the docked grid, and wires every handler:
        /// the three button clicks, the combo's SelectedIndexChanged, the grid's CellLeave and
        /// EditingControlShowing, and the form's Activated and Load. ControlBox is off, so the
        /// title bar shows no control buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new Panel();
            this.btnannualsalary = new Button();
            this.btnform16 = new Button();
            this.btnimportdata = new Button();
            this.lblemployee = new Label();
            this.CmbEmployee = new ComboBox();
            this.DetailPanel = new Panel();
            this.DetailGridView = new DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.btnannualsalary);
            this.HeadingPanel.Controls.Add(this.btnform16);
            this.HeadingPanel.Controls.Add(this.btnimportdata);
            this.HeadingPanel.Controls.Add(this.lblemployee);
            this.HeadingPanel.Controls.Add(this.CmbEmployee);
            this.HeadingPanel.Location = new Point(10, 9);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new Size(978, 51);
            this.HeadingPanel.TabIndex = 0;
            // 
            // btnannualsalary
            // 
            this.btnannualsalary.Location = new Point(772, 9);
            this.btnannualsalary.Name = "btnannualsalary";
            this.btnannualsalary.Size = new Size(118, 28);
            this.btnannualsalary.TabIndex = 21;
            this.btnannualsalary.Tag = "3";
            this.btnannualsalary.Text = "Annual Salary";
            this.btnannualsalary.UseVisualStyleBackColor = true;
            this.btnannualsalary.Click += new EventHandler(this.btnannualsalary_Click);
            // 
            // btnform16
            // 
            this.btnform16.Location = new Point(630, 9);
            this.btnform16.Name = "btnform16";
            this.btnform16.Size = new Size(118, 28);
            this.btnform16.TabIndex = 20;
            this.btnform16.Tag = "3";
            this.btnform16.Text = "Form 16";
            this.btnform16.UseVisualStyleBackColor = true;
            this.btnform16.Click += new EventHandler(this.btnform16_Click);
            // 
            // btnimportdata
            // 
            this.btnimportdata.Location = new Point(488, 9);
            this.btnimportdata.Name = "btnimportdata";
            this.btnimportdata.Size = new Size(118, 28);
            this.btnimportdata.TabIndex = 19;
            this.btnimportdata.Tag = "3";
            this.btnimportdata.Text = "Import Data";
            this.btnimportdata.UseVisualStyleBackColor = true;
            this.btnimportdata.Click += new EventHandler(this.btnimportdata_Click);
            // 
            // lblemployee
            // 
            this.lblemployee.AutoSize = true;
            this.lblemployee.Location = new Point(15, 17);
            this.lblemployee.Name = "lblemployee";
            this.lblemployee.Size = new Size(59, 13);
            this.lblemployee.TabIndex = 8;
            this.lblemployee.Tag = "";
            this.lblemployee.Text = "Employee :";
            // 
            // CmbEmployee
            // 
            this.CmbEmployee.AutoCompleteMode = AutoCompleteMode.Append;
            this.CmbEmployee.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbEmployee.FormattingEnabled = true;
            this.CmbEmployee.Location = new Point(119, 14);
            this.CmbEmployee.Name = "CmbEmployee";
            this.CmbEmployee.Size = new Size(338, 21);
            this.CmbEmployee.TabIndex = 6;
            this.CmbEmployee.Tag = "";
            this.CmbEmployee.SelectedIndexChanged += new EventHandler(this.CmbEmployee_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new Point(9, 66);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new Size(978, 424);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = DockStyle.Fill;
            this.DetailGridView.Location = new Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new Size(976, 422);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.Tag = "";
            this.DetailGridView.CellLeave += new DataGridViewCellEventHandler(this.DetailGridView_CellLeave);
            this.DetailGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // EmployeeDetailEntry
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(995, 496);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "EmployeeDetailEntry";
            this.ShowIcon = false;
            this.Tag = "3";
            this.Activated += new EventHandler(this.EmployeeDetailEntry_Activated);
            this.Load += new EventHandler(this.EmployeeDetailEntry_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
