/*
 * Shows a payroll report picker. The form fills its combos from ReportMaster, employee-type,
 * department and status lookups, and keeps a checked employee list. On OK it turns the choices
 * into a Crystal Reports record-selection formula for one .rpt file under ModMain.gStrReportPath.
 * Some reports first compute rows into the work tables TempSalaryChange, tempPaybillReconcilation
 * or tempNonGrantedPaybill through DbConnect, then filter the report to those rows. The month
 * combo is rebuilt each time a year is picked, starting from a configured first month. Every query
 * overwrites the shared SSQL field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VidyalayaNetWin;
using System.Reflection;
using System.Data.SqlClient;
using Sapphire.Ohu.BaseFramework;
using System.Drawing;
using Brimeria.VidyalayaWinFramework;




namespace VidyalayaWin
{
    /// <summary>
    /// Form whose state lives in its controls and in the global AppGlobel.Cache entries LngId, Lng,
    /// DeptId, OrgId and UserCode. Every query is assembled from those values and from the combo
    /// selections, so the cache must be filled before the form loads. Designer code wires the
    /// handlers: Load fills the lists, and the department, type and status combos refresh the
    /// employee list. The year combos rebuild their month lists, the report combo toggles the
    /// last-period controls, and OK builds and shows the report.
    /// </summary>
    public class PaybillReport : Form
    {

        #region declaration
        /// <summary>
        /// Shared helper used for null-tolerant conversions (checknullint, checknullstring,
        /// Checknullds), the colour scheme and the current account year text in gVarAccountYear.
        /// </summary>
        Common CommonObj = new Common();
        /// <summary>
        /// Runs every lookup, delete, update and insert in this form; GetDataSet is also used for
        /// statements that return no rows, such as delete and update.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Scratch buffer for SQL text; each method assigns it fresh before use, so its value
        /// between calls has no meaning.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Result of the last FILLLIST query; its first table is bound as lstEmployee's DataSource,
        /// so checked items are DataRowView objects read by btnok_Click.
        /// </summary>
        DataSet ds = new DataSet();
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// btnok_Click declares a local CrystalReportForm with the same name, which hides this
        /// field inside that method.
        /// </summary>
        CrystalReportForm crf = new CrystalReportForm();

        /// <summary>
        /// Name of the combo that last received Enter in ProcessCmdKey; a second Enter on the same
        /// combo moves focus on.
        /// </summary>
        private string LastActiveControl = "";

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.ComboBox CmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox CmbDepartment;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.ComboBox CmbSelectReport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblemployee;
        private System.Windows.Forms.ComboBox CmbEmpType;
        private System.Windows.Forms.Label lblTypeOfPost;
        private System.Windows.Forms.Button btndeselectall;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.CheckedListBox lstEmployee;
        private System.Windows.Forms.ComboBox CmbMonth;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.ComboBox CmbYear;
        private System.Windows.Forms.Label lblYear1;
        private System.Windows.Forms.ComboBox CmbLastMonth;
        private System.Windows.Forms.Label lbllastmonth;
        private System.Windows.Forms.ComboBox CmbLastYear;
        private System.Windows.Forms.Label lbllastyear;
        private System.Windows.Forms.Button cmdCancel;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Report numbers compared with the ReportNo value of CmbSelectReport in btnok_Click; 2001
        /// doubles as the reportGroup that LoadCombo filters on. Only the numeric values matter,
        /// since 2005 is declared before 2004.
        /// </summary>
        public enum enuPayrollPaybillReports
        {
            enuBankStatement = 2001,
            enuPaybillEarning = 2002,
            enuPaybillDeduction = 2003,
            enuYearlyPayslip = 2005,
            enuMonthlyPayslip = 2004,
            enuMonthlyPayregister = 2006,
            enuMonthlySalaryChangePatrak = 2007,
            enuMonthlyGroupInsDeduction = 2008,
            enuNonGrantedPayslip = 2009,
            enuNonGrantedMonthwiseProvidendFundRegister = 2010,
            enuNonGrantedYearlyProvidendFundRegister = 2011,
            enuNonGrantedInduvidualProvidendFundRegister = 2012,
            enuNonGrantedPaybillReconcilation = 2013,
            enuNonGrantedPayslipList = 2014,
            enuMonthlyIncometax = 2015,
            enuMonthlyNonGrantedPayslip = 2016,
            enuMonthlyNonGrantedBankslip = 2017


        }



        #endregion
        #region constructor
        /// <summary>
        /// All controls and event wiring are created in InitializeComponent; data loading waits for
        /// the Load event.
        /// </summary>
        public PaybillReport()
        {
            InitializeComponent();
        }
        #endregion
        #region method
        #region events
        #region control events
        private void PaybillReport_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs once when the form first loads: it turns on key preview, applies the colour scheme
        /// and captions, and fills every list. The last-year and last-month controls stay hidden
        /// until the salary change report is chosen. Any failure is logged and the form stays open
        /// with whatever was filled.
        /// </summary>
        private void PaybillReport_Load(object sender, EventArgs e)
        {
            try
            {
                // With KeyPreview on, Form_KeyPress and Form_KeyDown see each key before the
                // focused control does, which the key mapping for LngId "2" depends on.
                this.KeyPreview = true;

                CommonObj.UpdateFormEditLock(this, true);

                CommonObj.ApplyColorScheme(this);

                this.setLableCaption();

                CommonObj.ApplyColorScheme(this);

                // Must run after the captions are set and before any user choice, because every
                // handler below reads the combos it fills.
                this.LoadCombo();

                // The designer already hides these four controls; this resets them, and only
                // CmbSelectReport_SelectedIndexChanged shows them again.
                CmbLastMonth.Visible = false;
                CmbLastYear.Visible = false;
                lbllastyear.Visible = false;
                lbllastmonth.Visible = false;
            }
            catch (Exception ex)
            {
                // The last argument false is passed here and in most handlers; btnok_Click is the
                // one place that passes true.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        #region function events
        /// <summary>
        /// Only when the cached LngId is "2" are the designer captions of the buttons and labels
        /// replaced with the stored strings below. For any other language the English designer
        /// captions stay, and label1 and CmbSelectReport keep their text either way.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                btnSelectAll.Text = "ÍÖïÊ";
                btndeselectall.Text = "Ìâ ÍÖïÊ";
                lblDepartment.Text = "ãÕÐâ½";
                lblTypeOfPost.Text = "Íý»âÓ";
                lblemployee.Text = "ã×Ü»";
                lblStatus.Text = "Ö»ýäÒ";
                btnok.Text = "áí»ë";
                lblYear1.Text = "ÕØô";
                lblMonth.Text = "ÑãÚÌí";
                lbllastyear.Text = "ÕØô";
                lbllastmonth.Text = "ÑãÚÌí";
                cmdCancel.Text = "»ënÖÔ";
            }
        }

        /// <summary>
        /// Fills the report, employee-type, department, status, month and both year combos. Each
        /// DbConnect lookup binds a value column and a display column from its query. The two year
        /// combos get the same three entries, so index 1 and index 2 mean the same years in both.
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                // Lists only reports whose reportGroup equals enuBankStatement (2001) and whose
                // reportSelect is 1, sorted by reportOrder; ReportNo becomes the SelectedValue
                // that btnok_Click switches on.
                this.SSQL = "SELECT ReportNo,reportName from ReportMaster " + " where reportGroup = " + (int)enuPayrollPaybillReports.enuBankStatement + " and reportSelect = 1 Order by reportOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbSelectReport, SSQL, "reportNo", "reportName", "", 0, "", false);

                // Employee types and departments are filtered by the cached LngId, so their
                // display text follows the interface language; Id becomes SelectedValue, used as
                // emp.TypeId or emp.kschooldeptid.
                SSQL = "Select * from mstEmployeeType WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbEmpType, SSQL, "Id", "cDesc", "", 0, "", false);

                SSQL = "Select * from mstEmployeeDepartment WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbDepartment, SSQL, "Id", "cDesc", "", 0, "", false);

                // Status positions matter: FILLLIST and btnok_Click treat index 1 as active
                // (emp.active = 1), index 2 as inactive (emp.active = 0) and any other index as no
                // status filter.
                Common.Fillstatuscombo(CmbStatus, true);

                // Inserts month names for months 1 to 12 at indices 0 to 11. This list is replaced
                // once a year is picked, when CmbYear_SelectedIndexChanged rebuilds it with a
                // blank first entry.
                for (var i = 0; i < 12; i++)
                {
                    CmbMonth.Items.Insert(i, NumberToWord.GetMonthName(i + 1, AppGlobel.Cache["Lng"].ToString()));
                }

                // Index 0 is blank, index 1 the first four characters and index 2 the last four of
                // the account year with "Acc :" removed and trimmed. For "Acc : AAAA-BBBB" that
                // gives AAAA and BBBB.
                CmbYear.Items.Add("");
                CmbYear.Items.Add(VbFunction.Left(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 4));
                CmbYear.Items.Add(VbFunction.Right(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 4));

                // Same three entries for the comparison period used by the salary change report;
                // CmbLastYear_SelectedIndexChanged reads the same indices 1 and 2.
                CmbLastYear.Items.Add("");
                CmbLastYear.Items.Add(VbFunction.Left(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 4));
                CmbLastYear.Items.Add(VbFunction.Right(CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 4));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebinds lstEmployee to the employees of the cached DeptId, narrowed by the selected type
        /// and status. It runs on every department, type or status change, so any checks the user
        /// made are lost whenever one of those combos changes.
        /// </summary>
        private void FILLLIST()
        {
            try
            {
                // Display text joins Surname, Name and Father with single spaces in SQL; the list
                // shows empName and keeps Id as the value read back from each checked row.
                SSQL = " Select Id," + "Surname + ' ' + Name + ' ' + Father as empName  from emp where deptId = " + AppGlobel.Cache["DeptId"].ToString();

                // Index 0 of the type combo counts as no type filter; any later index adds its Id
                // as emp.TypeId.
                if (CmbEmpType.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND EMP.TypeId = " + this.CmbEmpType.SelectedValue;
                }

                // Index 1 keeps active employees and index 2 inactive ones; index 0 or no
                // selection adds nothing, so both kinds are listed.
                if (CmbStatus.SelectedIndex == 1)
                {
                    SSQL = SSQL + " and emp.active =  1 ";
                }
                else if (CmbStatus.SelectedIndex == 2)
                {
                    SSQL = SSQL + " and emp.active =  0 ";
                }
                this.ds = DbConnectObj.GetDataSet(SSQL);
                // Only a non-empty result is bound; otherwise the list is emptied so no stale
                // names from an earlier filter remain checkable.
                if (CommonObj.Checknullds(ds))
                {
                    lstEmployee.DataSource = ds.Tables[0];
                    lstEmployee.DisplayMember = "empName";
                    lstEmployee.ValueMember = "Id";
                }
                else
                {
                    // DataSource is cleared first because a bound ListBox rejects changes to
                    // Items, and Items.Clear would throw while the old table is still bound.
                    this.lstEmployee.DataSource = null;
                    this.lstEmployee.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When the cached LngId is "2", each typed character is passed through
        /// CommonFunctionWin.sulekhKeyBoard before the focused control receives it. Controls whose
        /// Tag is "3", such as CmbSelectReport and label1, keep the raw key. Exceptions, such as no
        /// active control, are swallowed, so the key then passes through unchanged.
        /// </summary>
        private void Form_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch { }
        }

        /// <summary>
        /// Under the same LngId "2" and Tag rule, records in the shared
        /// CommonFunctionWin.NumPadBool whether the key came from the numeric keypad. Key codes 96
        /// to 105 are Keys.NumPad0 to NumPad9, and Add, Divide, Subtract and Multiply also count.
        /// </summary>
        private void Form_KeyDown(System.Object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105 || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        CommonFunctionWin.NumPadBool = true;
                    else
                        CommonFunctionWin.NumPadBool = false;
                }
            }
            catch { }

        }

        /// <summary>
        /// Makes Enter act like Tab. The exception is the first Enter on a combo box, which only
        /// records the combo's name, so a second Enter there is needed to move on. Escape closes
        /// the form, and every key is still handed to the base class afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // Compares the control's full type name as text, so only an exact ComboBox
                    // matches and classes derived from ComboBox take the Tab path.
                    if (this.CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        // Example: Enter on CmbYear stores "CmbYear" and stays; a second Enter on
                        // CmbYear sends Tab. LastActiveControl is never reset, so after moving to
                        // CmbMonth the first Enter there is again absorbed.
                        if (this.LastActiveControl != this.CommonObj.checknullstring(this.ActiveControl.Name))
                        {
                            this.LastActiveControl = this.CommonObj.checknullstring(this.ActiveControl.Name);
                        }
                        else
                        {
                            SendKeys.Send("{Tab}");
                        }
                    }
                    else
                    {
                        SendKeys.Send("{Tab}");
                    }
                }
                // Escape sets MDIMain.isModel before closing, while the Cancel button instead sets
                // mvarActiveFormMode, so the two exits leave different shared MDIMain state.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                }
            }
            catch
            {
            }

            // Reached for every key, even after Close, so the base handling still runs for Enter
            // and Escape.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Wired to CmbDepartment; it re-runs FILLLIST, whose query filters on the cached DeptId,
        /// type and status.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {

                this.FILLLIST();

            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Validates that a report is chosen, then switches on its ReportNo. Each case builds the
        /// .rpt path, adds the year and month checks it needs, and builds a record-selection
        /// formula in Crystal Reports' {table.field} syntax. It then opens a new CrystalReportForm.
        /// Some cases first rebuild work tables in the database. Any exception, including a
        /// non-numeric year, is logged at the end of the method.
        /// </summary>
        private void btnok_Click(System.Object sender, System.EventArgs e)
        {
            try
            {

                CrystalReportForm crf = new CrystalReportForm();
                // Every formula starts as "1=1" so each later clause can be appended with a
                // leading " and " whatever filters came before.
                string WhereCondition = "1=1";

                string RptPath = "";
                DataSet dataSet = new DataSet();
                DataSet dataSet1 = new DataSet();
                DataSet dataSet2 = new DataSet();
                DataSet dataSet3 = new DataSet();
                DataSet dataSet4 = new DataSet();
                DataSet dataSet5 = new DataSet();

                // Index 0 is the blank entry loaded by LoadCombo's lookup, so no report or the
                // first row both stop here.
                if (CmbSelectReport.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Report. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbSelectReport.Focus();
                    return;
                }

                // SelectedValue is ReportNo from ReportMaster, converted with checknullint; a
                // ReportNo with no matching case falls through the switch and nothing is shown.
                switch (CommonObj.checknullint((CmbSelectReport.SelectedValue.ToString())))
                {

                    #region Bankstatement
                    // Bank statement: year and month are required, then emp and pyPaybill are
                    // filtered by department, month, year, account year, type, employees and
                    // status before pb_PaybillNet.rpt is shown.
                    case (int)enuPayrollPaybillReports.enuBankStatement:
                        // Year is checked by its text, but the iYear clause further down is added
                        // only when an item is selected (SelectedIndex > 0), so a typed year
                        // passes here without filtering the report.
                        if (CmbYear.Text == "")
                        {
                            MessageBox.Show("Select The Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbYear.Focus();
                            return;
                        }

                        // Month index 0 is the blank entry once CmbYear has rebuilt the list;
                        // before that, index 0 is the first month name and is also rejected here.
                        if (CmbMonth.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbMonth.Focus();
                            return;
                        }

                        // Path example: with gStrReportPath P, getversion V and Lng "xx", this
                        // gives P + "Report" + V + "\XX\pb_PaybillNet.rpt"; the language folder is
                        // always upper case.
                        RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "pb_PaybillNet.rpt";
                        WhereCondition = "1=1";
                        // Always restricts to the cached DeptId; the department combo adds a
                        // second, narrower filter on emp.kschooldeptid.
                        WhereCondition = WhereCondition + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if ((this.CmbDepartment.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        if ((CmbMonth.SelectedIndex > 0))
                        {
                            // iMonth receives the month number that Common.getmonthid returns for
                            // the displayed month text.
                            WhereCondition = WhereCondition + " and {pyPaybill.iMonth} = " + Common.getmonthid(CmbMonth.Text, "0");
                        }
                        if ((CmbYear.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iYear} = " + CmbYear.Text;
                        }
                        // Strips "Acc : " with spaces on both sides and quotes the rest as text.
                        // For "Acc : AAAA-BBBB" the clause is {pyPaybill.accYear} = 'AAAA-BBBB'.
                        WhereCondition = WhereCondition + " and {pyPaybill.accYear} = '" + CommonObj.gVarAccountYear.Replace(  "Acc : ",  "") + "'";

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        // Checked employees become OR terms in brackets; with ids 5 and 9 the
                        // clause is " and (  {emp.Id} = 5 or  {emp.Id} = 9 or  {emp.Id} =  -1 ) ".
                        // With none checked, no employee filter is added.
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            // The closing "{emp.Id} = -1" term ends the chain left open by the
                            // last " or "; it matches only an employee whose Id is -1.
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }


                        // Same status rule as FILLLIST: index 1 active, index 2 inactive, anything
                        // else unfiltered.
                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }

                        crf = new CrystalReportForm();
                        // Passes the file path and formula; the other arguments stay null, 0,
                        // false or empty here, and only the payslip and yearly cases pass
                        // parameter names and values.
                        crf.GenerateRep(RptPath, WhereCondition,null,0,null,null,null, false, false,"");

                        crf.Show();

                        break;
                    #endregion
                        

                    #region paybillearning
                    // Earnings paybill: same checks and filters as the bank statement, differing
                    // only in the report file pb_PaybillEarning.rpt.
                    case (int)enuPayrollPaybillReports.enuPaybillEarning:
                        

                        

                        if (CmbYear.Text == "")
                        {
                            MessageBox.Show("Select The Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbYear.Focus();
                            return;
                        }

                        if (CmbMonth.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbMonth.Focus();
                            return;
                        }

                        RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "pb_PaybillEarning.rpt"; 
                        WhereCondition = "1=1";
                        WhereCondition = WhereCondition + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if ((this.CmbDepartment.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        if ((CmbMonth.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iMonth} = " + Common.getmonthid(CmbMonth.Text, "0");
                        }
                        if ((CmbYear.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iYear} = " + CmbYear.Text;
                        }
                        WhereCondition = WhereCondition + " and {pyPaybill.accYear} = '" + CommonObj.gVarAccountYear.Replace(  "Acc : ",  "") + "'";

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null,0,null,null ,null, false, false,"");
                        
                        crf.Show();

                        break;

                    #endregion


                    #region paybillDeduction

                    // Deduction paybill: same checks and filters again, shown through
                    // pb_PaybillDeduction.rpt.
                    case (int)enuPayrollPaybillReports.enuPaybillDeduction:
                        

                        if (CmbYear.Text == "")
                        {
                            MessageBox.Show("Select The Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbYear.Focus();
                            return;
                        }

                        if (CmbMonth.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbMonth.Focus();
                            return;
                        }

                        RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "pb_PaybillDeduction.rpt"; 
                        WhereCondition = "1=1";
                        WhereCondition = WhereCondition + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if ((this.CmbDepartment.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        if ((CmbMonth.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iMonth} = " + Common.getmonthid(CmbMonth.Text, "0");
                        }
                        if ((CmbYear.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iYear} = " + CmbYear.Text;
                        }
                        WhereCondition = WhereCondition + " and {pyPaybill.accYear} = '" + CommonObj.gVarAccountYear.Replace(  "Acc : ",  "") + "'";

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }
                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null,0,null,null ,null, false, false,"");
                        crf.Show();

                        break;

                    #endregion


                    #region "Monthly Pay Slip"

                    // Monthly payslip (2004) and monthly income tax (2015) share validation and
                    // filters; only the report file depends on which of the two was chosen.
                    case (int)enuPayrollPaybillReports.enuMonthlyPayslip:
                    case (int)enuPayrollPaybillReports.enuMonthlyIncometax:


                        if (CmbYear.Text == "")
                        {
                            MessageBox.Show("Select The Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbYear.Focus();
                            return;
                        }

                        if (CmbMonth.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbMonth.Focus();
                            return;
                        }

                        // ReportNo is read again to pick the file; any other value cannot reach
                        // here because only these two case labels lead into this block.
                        if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuPayrollPaybillReports.enuMonthlyPayslip)
                        {
                            RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "pb_MonthlySalary.rpt";
                        }
                        else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuPayrollPaybillReports.enuMonthlyIncometax)
                        {
                            RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "pb_PaybillIncomeTaxHead.rpt";
                        }
                        WhereCondition = "1=1";
                        // The clauses are the same as the bank statement's but appended in a
                        // different order, which does not change which records match.
                        WhereCondition = WhereCondition + " and {emp.deptid} = " + AppGlobel.Cache["DeptId"].ToString();
                        if ((CmbYear.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iYear} = " + CmbYear.Text;
                        }
                        if ((CmbMonth.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iMonth} = " + Common.getmonthid(CmbMonth.Text, "0");
                        }
                        WhereCondition = WhereCondition + " and {pyPaybill.accYear} = '" + CommonObj.gVarAccountYear.Replace(  "Acc : ",  "") + "'";

                        if ((this.CmbDepartment.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }

                        // The report receives one parameter named "monthname" holding the month
                        // text exactly as displayed in CmbMonth.
                        string[] strSpName = { "monthname" };
                        string[] strSpValue = { CmbMonth.Text };
                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null,0, null, strSpName, strSpValue, false, false,"");
                        crf.Show();

                        break;


                    #endregion



                    #region Value chnage

                    // Yearly salary: no year or month is needed; the account year in
                    // pyPaybill.accYear bounds the data, and the same account year text is passed
                    // as the "AccountYear" report parameter.
                    case (int)enuPayrollPaybillReports.enuYearlyPayslip:
                        

                        RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "pb_YearlySalary.rpt"; 
                        WhereCondition = "1=1";
                        WhereCondition = WhereCondition + " and {emp.deptid} = " + AppGlobel.Cache["DeptId"].ToString();
                        if ((this.CmbDepartment.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        WhereCondition = WhereCondition + " and {pyPaybill.accYear} = '" + CommonObj.gVarAccountYear.Replace(  "Acc : ",  "") + "'";
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }

                        string[] strSpName1 = { "AccountYear" };
                        // Same stripped account year text used in the accYear clause just above,
                        // so the parameter and the filter always agree.
                        string strSpValue1 = CommonObj.gVarAccountYear.Replace(  "Acc : ",  "");


                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null,0,null,strSpName1,new[] { strSpValue1 }, false, false,"");
                        crf.Show();

                        break;
                    #endregion
                    #region paybillmonthlyregister
                    // Monthly pay register: year and month required, then the standard department,
                    // type, account year, employee and status filters feed
                    // pb_MonthlyPayRegister.rpt.
                    case (int)enuPayrollPaybillReports.enuMonthlyPayregister:
                       

                        if (CmbYear.Text == "")
                        {
                            MessageBox.Show("Select The Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbYear.Focus();
                            return;
                        }

                        if (CmbMonth.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbMonth.Focus();
                            return;
                        }

                        RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "pb_MonthlyPayRegister.rpt"; 
                        WhereCondition = "1=1";
                        WhereCondition = WhereCondition + " and {emp.deptid} = " + AppGlobel.Cache["DeptId"].ToString();
                        if ((CmbYear.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iYear} = " + CmbYear.Text;
                        }
                        if ((CmbMonth.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iMonth} = " + Common.getmonthid(CmbMonth.Text, "0");
                        }
                        if ((this.CmbDepartment.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        WhereCondition = WhereCondition + " and {pyPaybill.accYear} = '" + CommonObj.gVarAccountYear.Replace(  "Acc : ",  "") + "'";
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null, 0,null,null,null, false, false,"");
                        crf.Show();

                        break;

                    #endregion

                    #region MonthlySalaryChangePatrak
                    // Salary change statement: compares each employee's paybill for the chosen
                    // month with the chosen last month. For employees whose net pay differs, it
                    // writes signed component differences to TempSalaryChange under the current
                    // UserCode, then reports only that user's rows.
                    case (int)enuPayrollPaybillReports.enuMonthlySalaryChangePatrak:
                        

                        if (CmbYear.Text == "")
                        {
                            MessageBox.Show("Select The Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbYear.Focus();
                            return;
                        }

                        if (CmbMonth.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbMonth.Focus();
                            return;
                        }
                        // Last year and last month are checked only here; the controls are visible
                        // only while this report is selected.
                        if (CmbLastYear.Text == "")
                        {
                            MessageBox.Show("Select The Last Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbLastYear.Focus();
                            return;
                        }

                        if (CmbLastMonth.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Last Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbLastMonth.Focus();
                            return;
                        }


                        // Clears only this user's earlier rows, so other users' rows in the shared
                        // table survive and the report filter on AddUser stays accurate.
                        DbConnectObj.GetDataSet("delete TempSalaryChange from TempSalaryChange where addUser = " + AppGlobel.Cache["UserCode"].ToString());

                        DataSet TempSalaryChange = new DataSet();

                        // "Where 1 = 0" returns no rows but gives an empty table with
                        // TempSalaryChange's columns to add rows into.
                        SSQL = "select tempSalaryChange.* from TempSalaryChange Where 1 = 0 ";

                        TempSalaryChange = DbConnectObj.GetDataSet(SSQL);

                        DataSet ds2 = new DataSet();

                        // Current paybills for the cached department, month and year; only
                        // employees with a row here can appear, so someone paid only in the last
                        // period is not listed.
                        SSQL = " select pyPaybill.* from pyPaybill where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and pyPaybill.iMonth = " + Common.getmonthid(CmbMonth.Text, "0") + " and pyPaybill.iYear = " + CommonObj.checknullint(CmbYear.Text);

                        RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "pb_MonthlySalaryChangePatrak.rpt"; 

                        DataSet ds = DbConnectObj.GetDataSet(SSQL);

                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Looks up the same employee's paybill in the last period; if there is
                            // none the employee is skipped.
                            SSQL = " select pyPaybill.* from pyPaybill where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and pyPaybill.iMonth = " + Common.getmonthid(CmbLastMonth.Text, "0") + " and pyPaybill.iYear = " + CommonObj.checknullint(CmbLastYear.Text) + " and pyPaybill.kEmpId = " + dr["kEmpId"].ToString();

                            ds2 = DbConnectObj.GetDataSet(SSQL);
                            if (ds2.Tables[0].Rows.Count > 0)
                            {

                                // Only a net pay change creates a row, so a change inside
                                // components that nets to zero produces no row.
                                if (CommonObj.checknullint(dr["iNetPay"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["iNetPay"].ToString()) != 0)
                                {
                                    TempSalaryChange.Tables[0].Rows.Add();
                                    TempSalaryChange.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                                    TempSalaryChange.Tables[0].Rows[0]["empId"] = dr["kempId"].ToString();
                                    // Each difference is current minus last, so a raise is
                                    // positive and a cut negative; values go through checknullint,
                                    // so fractions are dropped.
                                    double Basic = CommonObj.checknullint(dr["ieBasic"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieBasic"].ToString());
                                    double da = CommonObj.checknullint(dr["ieDa"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieDa"].ToString());
                                    double hra = CommonObj.checknullint(dr["ieHra"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieHra"].ToString());
                                    double cla = CommonObj.checknullint(dr["ieCla"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieCla"].ToString());
                                    double other;
                                    // Other holds the part of the net change the four components
                                    // do not explain. Example: net +1000 with basic +600, da -100,
                                    // hra 0 and cla 0 gives 1000 - 700 = 300. Net -500 with basic
                                    // -200 and da +50 gives -500 + 250 = -250.
                                    if ((CommonObj.checknullint(dr["iNetPay"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["iNetPay"].ToString()) < 0))
                                    {
                                        other = (CommonObj.checknullint(dr["iNetPay"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["iNetPay"].ToString())) + (Math.Abs(Basic) + Math.Abs(da) + Math.Abs(hra) + Math.Abs(cla));
                                    }
                                    else
                                    {
                                        other = (CommonObj.checknullint(dr["iNetPay"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["iNetPay"].ToString())) - (Math.Abs(Basic) + Math.Abs(da) + Math.Abs(hra) + Math.Abs(cla));
                                    }
                                    // Each non-negative difference goes to its "i" column and each
                                    // negative one to its "d" column, so a row has one of the two
                                    // filled per component; a zero lands in the "i" column.
                                    if (Basic >= (double)0)
                                    {
                                        TempSalaryChange.Tables[0].Rows[0]["iBasic"] = Basic;
                                    }
                                    else
                                    {
                                        TempSalaryChange.Tables[0].Rows[0]["dBasic"] = Basic;
                                    }
                                    if (da >= (double)0)
                                    {
                                        TempSalaryChange.Tables[0].Rows[0]["iDa"] = da;
                                    }
                                    else
                                    {
                                        TempSalaryChange.Tables[0].Rows[0]["dDa"] = da;
                                    }
                                    if (hra >= (double)0)
                                    {
                                        TempSalaryChange.Tables[0].Rows[0]["iHra"] = hra;
                                    }
                                    else
                                    {
                                        TempSalaryChange.Tables[0].Rows[0]["dHra"] = hra;
                                    }
                                    if (cla >= (double)0)
                                    {
                                        TempSalaryChange.Tables[0].Rows[0]["iCla"] = cla;
                                    }
                                    else
                                    {
                                        TempSalaryChange.Tables[0].Rows[0]["dCla"] = cla;
                                    }
                                    if (other >= (double)0)
                                    {
                                        TempSalaryChange.Tables[0].Rows[0]["iOther"] = other;
                                    }
                                    else
                                    {
                                        TempSalaryChange.Tables[0].Rows[0]["dOther"] = other;
                                    }
                                    // AcceptChanges runs before InsertDT on every changed
                                    // employee, so the table handed over holds no pending edits
                                    // when it is written.
                                    TempSalaryChange.Tables[0].AcceptChanges();

                                    DbConnectObj.InsertDT(TempSalaryChange, "TempSalaryChange");
                                }

                            }
                        }
                        // The report reads only TempSalaryChange rows carrying this UserCode; no
                        // department or date filter is added here because the rows were built for
                        // them above.
                        WhereCondition = "1=1";
                        WhereCondition = WhereCondition + " and {tempSalaryChange.AddUser} = " + AppGlobel.Cache["UserCode"].ToString();

                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null,0,null,null,null, false, false,"");
                        crf.Show();

                        break;


                    #endregion

                    #region MonthlyGroupIns
                    // Group insurance deduction: no year or month is asked for and no month, year
                    // or account year clause is added, so only department, type, employee and
                    // status narrow pb_MonthlyGroupInsDeduction.rpt.
                    case((int)enuPayrollPaybillReports.enuMonthlyGroupInsDeduction):
                        

                        RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "pb_MonthlyGroupInsDeduction.rpt"; 
                        WhereCondition = "1=1";
                        WhereCondition = WhereCondition + " and {emp.deptid} = " + AppGlobel.Cache["DeptId"].ToString();
                        if ((this.CmbDepartment.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }


                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null,0,null,null,null, false, false,"");
                        crf.Show();

                        break;
                    #endregion
                        


                    #region npaybillearning
                    // Three non-granted reports share validation: the payslip list rebuilds
                    // tempNonGrantedPaybill first, while the bank slip and payslip filter emp and
                    // pyPaybill directly. All three then share the common filters below.
                    case (int)enuPayrollPaybillReports.enuNonGrantedPayslip:
                    case (int)enuPayrollPaybillReports.enuNonGrantedPayslipList:
                    case (int)enuPayrollPaybillReports.enuMonthlyNonGrantedBankslip:

                        if (CmbYear.Text == "")
                        {
                            MessageBox.Show("Select The Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbYear.Focus();
                            return;
                        }

                        if (CmbMonth.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbMonth.Focus();
                            return;
                        }

                        // Reset so this block starts clean; the payslip list adds no organisation
                        // clause, while the other two add emp.OrgId.
                        WhereCondition = "1=1";

                        if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuPayrollPaybillReports.enuNonGrantedPayslipList)
                        {

                            DataSet dat = new DataSet();

                            

                            // With a department chosen, pay fields come from that department's
                            // PayElement rows; otherwise from the cached OrgId's, and the paybill
                            // query is also restricted to that OrgId.
                            if (CmbDepartment.SelectedIndex > 0)
                            {
                                // Builds SQL inside SQL: @temp collects PaybillFieldName values
                                // into a comma list, and @temp1 becomes a select of the five fixed
                                // columns, those fields and inetPay, which is run with execute.
                                // Example: fields ieBasic, idGPF give "select
                                // kempid,P.deptid,P.imonth,P.iyear,presentdays,ieBasic,idGPF,inetPay
                                // from pyPaybill p Where ...".
                                SSQL = "DECLARE @temp VARCHAR(MAX), @temp1 VARCHAR(MAX) " + "SELECT @temp = COALESCE(@temp+',','') + " + "PaybillFieldName from PayElement pe " + "INNER JOIN mstPayBillFieldMapping mp on mp.id " + "= pe.PaybillFieldMappingId where deptid = " + CmbDepartment.SelectedValue + " ORDER BY PE.ID,PayType " + " set @temp1 = 'select kempid,P.deptid,P.imonth,P.iyear,presentdays,' + @temp + ',inetPay from pyPaybill p " + "Where P.iMonth =" + Common.getmonthid(CmbMonth.Text, "0") + " And P.iYear = " + CommonObj.checknullint(CmbYear.Text) + "' execute (@temp1)";
                            }
                            else
                            {
                                SSQL = "DECLARE @temp VARCHAR(MAX), @temp1 VARCHAR(MAX) " + "SELECT @temp = COALESCE(@temp+',','') + " + "PaybillFieldName from PayElement pe " + "INNER JOIN mstPayBillFieldMapping mp on mp.id " + "= pe.PaybillFieldMappingId where Orgid = " + AppGlobel.Cache["OrgId"].ToString() + " ORDER BY PE.ID,PayType " + " set @temp1 = 'select kempid,P.deptid,P.imonth,P.iyear,presentdays,' + @temp + ',inetPay from pyPaybill p " + "Where OrgId =" + AppGlobel.Cache["OrgId"].ToString() + " And P.iMonth =" + Common.getmonthid(CmbMonth.Text, "0") + " And P.iYear = " + CommonObj.checknullint(CmbYear.Text) + "' execute (@temp1)";
                            }


                            dat = DbConnectObj.GetDataSet(SSQL);

                            DataSet tempSalarySlip = new DataSet();
                            // Empties the whole work table, not only this user's rows; this
                            // report's selection has no user column to rely on.
                            DbConnectObj.GetDataSet("Delete From tempNonGrantedPaybill");

                            // The now-empty table supplies the column layout for the rows built
                            // below.
                            tempSalarySlip = DbConnectObj.GetDataSet("Select * from tempNonGrantedPaybill");

                            if (CommonObj.Checknullds(dat))
                            {
                                // Turns each paybill column after the fifth into one row. Example:
                                // with ieBasic, idGPF and inetPay as columns 5 to 7, each employee
                                // yields three rows carrying ElementName and ElementValue plus the
                                // shared employee, month, year and day counts.
                                foreach (DataRow dr in dat.Tables[0].Rows)
                                {
                                    for (var i = 5; i < dat.Tables[0].Columns.Count; i++)
                                    {
                                        tempSalarySlip.Tables[0].Rows.Add();
                                        tempSalarySlip.Tables[0].Rows[0]["EmpID"] = dr["KEmpId"].ToString();
                                        tempSalarySlip.Tables[0].Rows[0]["Imonth"] = dr["Imonth"].ToString();
                                        tempSalarySlip.Tables[0].Rows[0]["Iyear"] = dr["Iyear"].ToString();
                                        tempSalarySlip.Tables[0].Rows[0]["PresentDays"] = dr["PresentDays"].ToString();
                                        // WorkingDays is the value Common.getNumberOfDays returns
                                        // for the chosen month number and year, the same for every
                                        // row of the run.
                                        tempSalarySlip.Tables[0].Rows[0]["WorkingDays"] = Common.getNumberOfDays(Common.getmonthid(CmbMonth.Text, "0"), CommonObj.checknullint(CmbYear.Text));
                                        tempSalarySlip.Tables[0].Rows[0]["ElementName"] = dat.Tables[0].Columns[i].ColumnName;
                                        tempSalarySlip.Tables[0].Rows[0]["ElementValue"] = dr[i].ToString();
                                        tempSalarySlip.Tables[0].AcceptChanges();

                                        DbConnectObj.InsertDT(tempSalarySlip, "tempNonGrantedPaybill");
                                    }
                                }
                            }

                            // PayType is set from the raw field names first: "ie" prefix gives 1,
                            // "id" gives 2, and inetPay gives 3. This must come before the
                            // display-name update, which replaces those prefixes.
                            DbConnectObj.GetDataSet("update tempNonGrantedPaybill set PayType = 1 Where substring(ElementName,1,2)='ie'");
                            DbConnectObj.GetDataSet("update tempNonGrantedPaybill set PayType = 2 Where substring(ElementName,1,2)='id'");
                            DbConnectObj.GetDataSet("update tempNonGrantedPaybill set PayType = 3 Where ElementName = 'inetPay'");
                            // Replaces each field name with its DisplayName where
                            // mstPayBillFieldMapping has that PaybillFieldName; unmatched names
                            // keep the raw field name.
                            DbConnectObj.GetDataSet("update tm set elementname = Displayname from  tempnongrantedPaybill tm inner join mstPayBillFieldMapping ms on ms.PaybillFieldName = tm.elementname");


                            // The list report reads tempNonGrantedPaybill; its month and year
                            // clauses are added further down against that table instead of
                            // pyPaybill.
                            RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "npb_PayslipList.rpt"; 


                            

                        }
                        else if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuPayrollPaybillReports.enuMonthlyNonGrantedBankslip)
                        {
                             

                            // Bank slip: filters on the cached OrgId, and adds the cached DeptId
                            // only when a department is picked; the picked department itself is
                            // added below as kschooldeptid.
                            RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "npb_BankSlip.rpt"; 
                            WhereCondition = WhereCondition + " and {emp.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                            if (this.CmbDepartment.SelectedIndex > 0)
                            {
                                WhereCondition = WhereCondition + " and {emp.DeptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            }
                        }
                        else
                        {
                            

                            // Individual payslip: same organisation and department rule as the
                            // bank slip, shown through npb_Payslip.rpt.
                            RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "npb_Payslip.rpt"; 
                        

                            WhereCondition = WhereCondition + " and {emp.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                            if (this.CmbDepartment.SelectedIndex > 0)
                            {
                                WhereCondition = WhereCondition + " and {emp.DeptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            }
                        }
                        // Applies to all three reports, including the list, whose formula still
                        // filters emp fields.
                        if ((this.CmbDepartment.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        // For the bank slip and payslip, month and year filter pyPaybill; the two
                        // blocks after this one do the same against tempNonGrantedPaybill for the
                        // list only.
                        if ((this.CmbMonth.SelectedIndex > 0) && CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) != (int)enuPayrollPaybillReports.enuNonGrantedPayslipList)
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iMonth} = " + Common.getmonthid(CmbMonth.Text, "0");
                        }
                        if ((this.CmbYear.SelectedIndex > 0) && CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) != (int)enuPayrollPaybillReports.enuNonGrantedPayslipList)
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iYear} = " + CmbYear.Text;
                        }
                        if ((this.CmbMonth.SelectedIndex > 0) && CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuPayrollPaybillReports.enuNonGrantedPayslipList)
                        {
                            WhereCondition = WhereCondition + " and {tempNonGrantedPaybill.iMonth} = " + Common.getmonthid(CmbMonth.Text, "0");
                        }
                        if ((this.CmbYear.SelectedIndex > 0) && CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuPayrollPaybillReports.enuNonGrantedPayslipList)
                        {
                            WhereCondition = WhereCondition + " and {tempNonGrantedPaybill.iYear} = " + CmbYear.Text;
                        }

                        // The list skips the account year clause because its data came from the
                        // work table built for one month and year.
                        if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) != (int)enuPayrollPaybillReports.enuNonGrantedPayslipList)
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.accYear} = '" + CommonObj.gVarAccountYear.Replace(  "Acc : ",  "") + "'";
                        }
                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            // The type value goes through checknullint here, so a non-numeric
                            // value becomes whatever checknullint returns instead of raw text.
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CommonObj.checknullint(CmbEmpType.SelectedValue.ToString());
                        }
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }
                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }


     crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;


                    #endregion

                    #region NonGrantedProvidend
                    // Monthly provident fund register: year and month required, then the standard
                    // filters feed npb_ProvidendFundRegister.rpt.
                    case ((int)enuPayrollPaybillReports.enuNonGrantedMonthwiseProvidendFundRegister):


                        if (CmbYear.Text == "")
                        {
                            MessageBox.Show("Select The Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbYear.Focus();
                            return;
                        }

                        if (CmbMonth.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbMonth.Focus();
                            return;
                        }


                       RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "npb_ProvidendFundRegister.rpt"; 
                        WhereCondition = "1=1";
                        WhereCondition = WhereCondition + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if ((this.CmbDepartment.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        if ((CmbMonth.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iMonth} = " + Common.getmonthid(CmbMonth.Text, "0");
                        }
                        if ((CmbYear.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {pyPaybill.iYear} = " + CmbYear.Text;
                        }
                        WhereCondition = WhereCondition + " and {pyPaybill.accYear} = '" + CommonObj.gVarAccountYear.Replace(  "Acc : ",  "") + "'";
                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null,0,null,null,null, false, false,"");
                        crf.Show();

                        break;

                    // Individual provident fund register: no period is asked for; the account year
                    // bounds the data and the standard filters narrow it.
                    case ((int)enuPayrollPaybillReports.enuNonGrantedInduvidualProvidendFundRegister):

                        RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "npb_IndividualProvidendFundRegister.rpt"; 
                        WhereCondition = "1=1";
                        WhereCondition = WhereCondition + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if ((this.CmbDepartment.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        WhereCondition = WhereCondition + " and {pyPaybill.accYear} = '" + CommonObj.gVarAccountYear.Replace(  "Acc : ",  "") + "'";

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null,0,null,null,null, false, false,"");
                        crf.Show();

                        break;

                    // Yearly provident fund register: same filters as the individual register,
                    // differing only in the report file.
                    case ((int)enuPayrollPaybillReports.enuNonGrantedYearlyProvidendFundRegister):


                      RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "npb_ProvidendFundRegisterYearly.rpt"; 
                        WhereCondition = "1=1";
                        WhereCondition = WhereCondition + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                        if ((this.CmbDepartment.SelectedIndex > 0))
                        {
                            WhereCondition = WhereCondition + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        WhereCondition = WhereCondition + " and {pyPaybill.accYear} = '" + CommonObj.gVarAccountYear.Replace(  "Acc : ",  "") + "'";

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null,0,null,null,null, false, false,"");
                        crf.Show();

                        break;
                    #endregion

                    #region nonGrantedReconcilation
                    // Paybill reconciliation: for each employee paid in both the chosen month and
                    // the month before it, writes current-minus-previous differences of every pay
                    // field to tempPaybillReconcilation. The report then shows the rows where net
                    // pay, total deduction or total earning changed.
                    case ((int)enuPayrollPaybillReports.enuNonGrantedPaybillReconcilation):
                        

                        if (CmbYear.Text == "")
                        {
                            MessageBox.Show("Select The Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbYear.Focus();
                            return;
                        }

                        if (CmbMonth.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbMonth.Focus();
                            return;
                        }

                        int m1;
                        int y1;

                        m1 = 0;

                        y1 = 0;

                        // The previous month wraps across the year. Month 1 of year Y compares
                        // with month 12 of Y - 1, and month 5 of Y with month 4 of Y.
                        if (CommonObj.checknullint(Common.getmonthid(CmbMonth.Text, "0").ToString()) == 1)
                        {
                            m1 = 12;
                            y1 = CommonObj.checknullint(CmbYear.Text) - 1;
                        }
                        else
                        {
                            m1 = CommonObj.checknullint(Common.getmonthid(CmbMonth.Text, "0").ToString()) - 1;
                            y1 = CommonObj.checknullint(CmbYear.Text);
                        }



                        // Deletes only this user's earlier reconciliation rows, mirroring the
                        // salary change report.
                        DbConnectObj.GetDataSet("delete tempPaybillReconcilation from tempPaybillReconcilation where addUser = " + AppGlobel.Cache["UserCode"].ToString());

                        DataSet reconcile = new DataSet();

                        DataSet rs = new DataSet();

                        DataSet ds1 = new DataSet();

                        ds2 = new DataSet();

                        // Empty result whose columns match tempPaybillReconcilation, used as the
                        // row buffer for inserts.
                        SSQL = "select tempPaybillReconcilation.* from tempPaybillReconcilation Where 1 = 0 ";
                        reconcile = DbConnectObj.GetDataSet(SSQL);
                        rs = new DataSet();

                        // Every employee Id in emp is visited, with no department filter;
                        // employees without paybills in the cached department simply yield no row.
                        SSQL = "select Id from emp";

                        rs = DbConnectObj.GetDataSet(SSQL);

                        int count11;
                        count11 = 1;

                        // Two queries per employee, one per month, so the run time grows with the
                        // size of emp.
                        foreach (DataRow irow in rs.Tables[0].Rows)
                        {

                            ds2 = new DataSet();

                            SSQL = " select pyPaybill.* from pyPaybill where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and pyPaybill.iMonth = " + m1 + " and pyPaybill.iYear = " + y1 + " and pyPaybill.kEmpId = " + irow["id"].ToString();

                            ds2 = DbConnectObj.GetDataSet(SSQL);

                            ds1 = new DataSet();

                            SSQL = " select pyPaybill.* from pyPaybill where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and pyPaybill.iMonth = " + Common.getmonthid(CmbMonth.Text, "0") + " and pyPaybill.iYear = " + CommonObj.checknullint(CmbYear.Text) + " and pyPaybill.kEmpId = " + irow["id"].ToString();

                            ds1 = DbConnectObj.GetDataSet(SSQL);

                            // Requires a paybill in both months; an employee who joined or left
                            // between them is left out instead of showing the whole amount as a
                            // change.
                            if (ds2.Tables[0].Rows.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                            {

                                reconcile.Tables[0].Rows.Add();
                                // count11 starts at 1 and rises only when a row is written, and
                                // the same number fills rid, iStatus and iPermanent.
                                reconcile.Tables[0].Rows[0]["rid"] = count11;
                                reconcile.Tables[0].Rows[0]["iStatus"] = count11;
                                reconcile.Tables[0].Rows[0]["iPermanent"] = count11;
                                reconcile.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                                reconcile.Tables[0].Rows[0]["kEmpId"] = irow["id"].ToString();
                                reconcile.Tables[0].Rows[0]["IYEAR"] = CmbYear.Text;
                                reconcile.Tables[0].Rows[0]["IMONTH"] = Common.getmonthid(CmbMonth.Text, "0");
                                reconcile.Tables[0].Rows[0]["iLastYear"] = y1;
                                reconcile.Tables[0].Rows[0]["iLastMonth"] = m1;
                                // Each field is current minus previous after checknullint.
                                // Example: basic 21000 now and 20000 before gives 1000, and a loan
                                // deduction that stopped gives a negative value.
                                reconcile.Tables[0].Rows[0]["ieBasic"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["ieBasic"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieBasic"].ToString()));
                                reconcile.Tables[0].Rows[0]["ieDa"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["ieDa"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieDa"].ToString()));
                                reconcile.Tables[0].Rows[0]["ieHRA"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["ieHRA"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieHRA"].ToString()));
                                reconcile.Tables[0].Rows[0]["ieHSAll"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["ieHSAll"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieHSAll"].ToString()));
                                reconcile.Tables[0].Rows[0]["ieDPay"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["ieDPay"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieDPay"].ToString()));
                                reconcile.Tables[0].Rows[0]["ieCLA"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["ieCLA"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieCLA"].ToString()));
                                reconcile.Tables[0].Rows[0]["ieMedAll"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["ieMedAll"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieMedAll"].ToString()));
                                reconcile.Tables[0].Rows[0]["ieOther1"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["ieOther1"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieOther1"].ToString()));
                                reconcile.Tables[0].Rows[0]["ieArrea"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["ieArrea"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieArrea"].ToString()));
                                reconcile.Tables[0].Rows[0]["ieTotalEarning"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["ieTotalEarning"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["ieTotalEarning"].ToString()));
                                reconcile.Tables[0].Rows[0]["idCPF"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["idCPF"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["idCPF"].ToString()));
                                reconcile.Tables[0].Rows[0]["idPTax"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["idPTax"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["idPTax"].ToString()));
                                reconcile.Tables[0].Rows[0]["idLic"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["idLic"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["idLic"].ToString()));
                                reconcile.Tables[0].Rows[0]["idGPF"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["idGPF"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["idGPF"].ToString()));
                                reconcile.Tables[0].Rows[0]["idITax"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["idITax"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["idITax"].ToString()));
                                reconcile.Tables[0].Rows[0]["idCreSoc"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["idCreSoc"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["idCreSoc"].ToString()));
                                reconcile.Tables[0].Rows[0]["idTotalDeduction"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["idTotalDeduction"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["idTotalDeduction"].ToString()));
                                reconcile.Tables[0].Rows[0]["iNetPay"] = (CommonObj.checknullint(ds1.Tables[0].Rows[0]["iNetPay"].ToString()) - CommonObj.checknullint(ds2.Tables[0].Rows[0]["iNetPay"].ToString()));
                                reconcile.Tables[0].AcceptChanges();

                                // The table is written with InsertDT after AcceptChanges, the same
                                // pattern the salary change report uses.
                                DbConnectObj.InsertDT(reconcile, "tempPaybillReconcilation");

                                count11++;
                            }
                        }


                     RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "npb_PaybillReconcilation.rpt"; 
                        WhereCondition = "1=1";
                        WhereCondition = WhereCondition + " and {tempPaybillReconcilation.AddUser} = " + AppGlobel.Cache["UserCode"].ToString();
                        // Keeps only rows where at least one of the three totals changed, so
                        // employees whose pay moved only between components while all three totals
                        // stayed equal are hidden.
                        WhereCondition = WhereCondition + " and ( {tempPaybillReconcilation.iNetPay} <> 0 or {tempPaybillReconcilation.idTotalDeduction} <> 0 " + "   or {tempPaybillReconcilation.ieTotalEarning} <> 0 )";

                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null,0,null,null,null, false, false,"");
                        crf.Show();

                        break;
                    #endregion



                    // Monthly non-granted payslip: unpivots the department's paybill fields into
                    // tempNonGrantedPaybill as in the payslip list. It then adds casual leave
                    // totals per employee and shows npb_MonthlySalary.rpt with the month name as a
                    // parameter.
                    case ((int)enuPayrollPaybillReports.enuMonthlyNonGrantedPayslip):


                        if (CmbYear.Text == "")
                        {
                            MessageBox.Show("Select The Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbYear.Focus();
                            return;
                        }

                        if (CmbMonth.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbMonth.Focus();
                            return;
                        }

                        ds2 = new DataSet();

                        // Same dynamic SQL as the payslip list but restricted to the cached
                        // DeptId's fields. inetPay is placed right after the five fixed columns,
                        // and this paybill query has no department filter.
                        SSQL = "DECLARE @temp VARCHAR(MAX), @temp1 VARCHAR(MAX) " + "SELECT @temp = COALESCE(@temp+',','') + " + "PaybillFieldName from PayElement pe " + "INNER JOIN mstPayBillFieldMapping mp on mp.id " + "= pe.PaybillFieldMappingId where deptid = " + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY PE.ID,PayType " + " set @temp1 = 'select kempid,P.deptid,P.imonth,P.iyear,presentdays,inetPay,' + @temp + ' from pyPaybill p " + "Where P.iMonth =" + Common.getmonthid(CmbMonth.Text, "0") + " And P.iYear = " + CommonObj.checknullint(CmbYear.Text) + "' execute (@temp1)";

                        ds2 = DbConnectObj.GetDataSet(SSQL);

                        DataSet tempNonGrantedPaybill = new DataSet();
                        // Clears the whole work table before refilling it, as the payslip list
                        // does.
                        DbConnectObj.GetDataSet("Delete From tempNonGrantedPaybill");

                        tempNonGrantedPaybill = DbConnectObj.GetDataSet("Select * from tempNonGrantedPaybill");

                        if (CommonObj.Checknullds(ds2))
                        {
                            foreach (DataRow dr in ds2.Tables[0].Rows)
                            {
                                // Starting at column 5 includes inetPay here, since it sits at
                                // index 5; with fields ieBasic and idGPF each employee gets rows
                                // for inetPay, ieBasic and idGPF.
                                for (var i = 5; i < ds2.Tables[0].Columns.Count; i++)
                                {

                                    tempNonGrantedPaybill.Tables[0].Rows.Add();
                                    tempNonGrantedPaybill.Tables[0].Rows[0]["EmpID"] = dr["KEmpId"].ToString();
                                    tempNonGrantedPaybill.Tables[0].Rows[0]["Imonth"] = dr["Imonth"].ToString();
                                    tempNonGrantedPaybill.Tables[0].Rows[0]["Iyear"] = dr["Iyear"].ToString();
                                    tempNonGrantedPaybill.Tables[0].Rows[0]["PresentDays"] = dr["PresentDays"].ToString();
                                    tempNonGrantedPaybill.Tables[0].Rows[0]["WorkingDays"] = Common.getNumberOfDays(Common.getmonthid(CmbMonth.Text, "0"), CommonObj.checknullint(CmbYear.Text));
                                    tempNonGrantedPaybill.Tables[0].Rows[0]["ElementName"] = ds2.Tables[0].Columns[i].ColumnName;
                                    tempNonGrantedPaybill.Tables[0].Rows[0]["ElementValue"] = dr[i].ToString();
                                    tempNonGrantedPaybill.Tables[0].AcceptChanges();

                                    DbConnectObj.InsertDT(tempNonGrantedPaybill, "tempNonGrantedPaybill");
                                }
                            }
                        }

                        // Classification and renaming follow the same order rule as in the payslip
                        // list: prefixes are read before display names replace them.
                        DbConnectObj.GetDataSet("update tempNonGrantedPaybill set PayType = 1 Where substring(ElementName,1,2)='ie'");
                        DbConnectObj.GetDataSet("update tempNonGrantedPaybill set PayType = 2 Where substring(ElementName,1,2)='id'");
                        DbConnectObj.GetDataSet("update tempNonGrantedPaybill set PayType = 3 Where ElementName = 'inetPay'");
                        DbConnectObj.GetDataSet("update tm set elementname = Displayname from  tempnongrantedPaybill tm inner join mstPayBillFieldMapping ms on ms.PaybillFieldName = tm.elementname");

                        tempNonGrantedPaybill = new DataSet();

                        string code = "";


                        // Builds an eight-digit number year, month, day. For year text YYYY and
                        // month 3, PadLeft gives "03", and {00} is simply format item 0, so
                        // frstdat is YYYY0301. A non-numeric year makes Convert.ToInt64 throw.
                        var frstdat = System.Convert.ToInt64(CmbYear.Text + string.Format("{00}", Common.getmonthid(CmbMonth.Text, "0").ToString().PadLeft(2, '0')) + "01");

                        // Day 31 is used for every month, so for month 3 the bound is YYYY0331; it
                        // only serves as the upper limit of the current-month range.
                        var lastdat = System.Convert.ToInt64(CmbYear.Text + string.Format("{00}", Common.getmonthid(CmbMonth.Text, "0").ToString().PadLeft(2, '0')) + "31");


                        // One pass per employee in the work table, not per row, since each
                        // employee has one row per pay element.
                        tempNonGrantedPaybill = DbConnectObj.GetDataSet("Select distinct EmpId from tempNonGrantedPaybill");

                        

                        foreach (DataRow dtrow in tempNonGrantedPaybill.Tables[0].Rows)
                        {
                            ds2 = new DataSet();
                            // TypeId and FixSalary choose which LeaveMaster column holds this
                            // employee's leave quota; code is declared outside the loop and
                            // changes only when one of the four pairs matches.
                            ds2 = DbConnectObj.GetDataSet("select TypeId,FixSalary From Emp Where Id= " + dtrow["EmpId"].ToString());

                            // TypeId 1 or 101 pairs with the teaching columns and 2 or 102 with
                            // the non-teaching ones; FixSalary "0" picks the "per" column and "1"
                            // the "Ad" column.
                            if ((ds2.Tables[0].Rows[0]["TypeId"].ToString() == "1" || ds2.Tables[0].Rows[0]["TypeId"].ToString() == "101") && ds2.Tables[0].Rows[0]["Fixsalary"].ToString() == "0")
                            {
                                code = "MaxforperTeaching";
                            }
                            if ((ds2.Tables[0].Rows[0]["TypeId"].ToString() == "1" || ds2.Tables[0].Rows[0]["TypeId"].ToString() == "101") && ds2.Tables[0].Rows[0]["Fixsalary"].ToString() == "1")
                            {
                                code = "MaxforAdTeaching";

                            }
                            if ((ds2.Tables[0].Rows[0]["TypeId"].ToString() == "2" || ds2.Tables[0].Rows[0]["TypeId"].ToString() == "102") && ds2.Tables[0].Rows[0]["Fixsalary"].ToString() == "0")
                            {
                                code = "MaxfoPerrNonTeaching";
                            }
                            if ((ds2.Tables[0].Rows[0]["TypeId"].ToString() == "2" || ds2.Tables[0].Rows[0]["TypeId"].ToString() == "102") && ds2.Tables[0].Rows[0]["Fixsalary"].ToString() == "1")
                            {
                                code = "MaxforAdNonTeaching";
                            }


                            // The column name comes from code, and the row is the leave with
                            // CodeNo 1001 in the cached department.
                            SSQL = "select " + code + " from LeaveMaster where CodeNo = 1001 AND DeptId =" + AppGlobel.Cache["DeptId"].ToString();

                            ds2 = new DataSet();
                            ds2 = DbConnectObj.GetDataSet(SSQL);
                            // Each step reuses ds2, so when no LeaveMaster row exists ds2 stays
                            // empty and both later blocks are skipped, leaving TotalCL, UsedCL and
                            // CurrentMonthCL unset for that employee.
                            if (ds2.Tables[0].Rows.Count > 0)
                            {
                                // The quota is written to every row of the employee, since each
                                // pay element row carries the leave columns.
                                DbConnectObj.GetDataSet("Update tempNonGrantedPaybill set TotalCL=" + ds2.Tables[0].Rows[0][0].ToString() + " where EmpId=" + dtrow["EmpId"].ToString());



                                // UsedCL sums leave of the same code whose fromDate is before the
                                // first of the chosen month, compared against the eight-digit
                                // number in frstdat.
                                SSQL = "select isnull(sum(LeaveDaysCount),0) from LeaveEntry WHERE EmpId= " + dtrow["EmpId"].ToString() + "  AND LeaveNo in " + " (select LeaveNo from LeaveMaster where codeNo=1001 and deptId=" + AppGlobel.Cache["DeptId"].ToString() + ") and fromDate < " + frstdat;

                                ds2 = new DataSet();
                                ds2 = DbConnectObj.GetDataSet(SSQL);
                            }
                            // isnull makes the sum 0 when no leave exists, so this query always
                            // returns one row once reached.
                            if (ds2.Tables[0].Rows.Count > 0)
                            {
                                DbConnectObj.GetDataSet("Update tempNonGrantedPaybill set UsedCL=" + ds2.Tables[0].Rows[0][0].ToString() + " where EmpId=" + dtrow["EmpId"].ToString());




                                // CurrentMonthCL sums the same leave code starting within the
                                // chosen month, from frstdat to lastdat.
                                SSQL = "select isnull(sum(LeaveDaysCount),0) from LeaveEntry WHERE EmpId= " + dtrow["EmpId"].ToString() + "  AND LeaveNo in " + " (select LeaveNo from LeaveMaster where codeNo=1001 and deptId=" + AppGlobel.Cache["DeptId"].ToString() + ") and fromDate >= " + frstdat + " and fromDate<=" + lastdat;

                                ds2 = new DataSet();
                                ds2 = DbConnectObj.GetDataSet(SSQL);
                            }
                            if (ds2.Tables[0].Rows.Count > 0)
                            {
                                DbConnectObj.GetDataSet("Update tempNonGrantedPaybill set CurrentMonthCL=" + ds2.Tables[0].Rows[0][0].ToString() + " where EmpId=" + dtrow["EmpId"].ToString());
                            }
                        }
                        // Runs once over the whole table after the loop. Example: TotalCL 12,
                        // UsedCL 4 and CurrentMonthCL 1 give RemainCL 7; a NULL in any term leaves
                        // RemainCL NULL.
                        DbConnectObj.GetDataSet("Update tempNonGrantedPaybill set RemainCL = TotalCL - CurrentMonthCL-UsedCL");



                        // The report formula adds no month or year clause; the period is fixed by
                        // the work table contents and the month name parameter.
                        RptPath = ModMain.gStrReportPath + "Report" + Common.getversion() + '\\' + AppGlobel.Cache["Lng"].ToString().ToUpper() + '\\' + "npb_MonthlySalary.rpt"; 
                        WhereCondition = "1=1";
                        WhereCondition = WhereCondition + " and {emp.deptid} = " + AppGlobel.Cache["DeptId"].ToString();

                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            WhereCondition = WhereCondition + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        if (this.lstEmployee.CheckedItems.Count > 0)
                        {
                            WhereCondition = WhereCondition + " and ( ";
                            foreach (Object ro in lstEmployee.CheckedItems)
                            {
                                object x = ro;
                                DataRowView dataRow = x as DataRowView;
                                WhereCondition = WhereCondition + " {emp.Id} = " + dataRow["id"] + " or ";
                            }
                            WhereCondition = WhereCondition + " {emp.Id} =  -1 ) ";
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            WhereCondition = WhereCondition + " and {emp.ACTIVE} =  0 ";
                        }


                        // Passes the month text as "monthname", as the monthly payslip does.
                        string[] strSpName2 = { "monthname" };
                        string[] strSpValue2 = { CmbMonth.Text };

                        crf = new CrystalReportForm();
                        crf.GenerateRep(RptPath, WhereCondition,null,0,null,strSpName2,strSpValue2, false, false,"");
                        crf.Show();

                        break;



                }

            }
            catch (Exception Ex)
            {
                // The last argument is true here, unlike the other handlers, which pass false.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Checks every employee row now in the list; it works on positions, so it follows whatever
        /// FILLLIST last bound.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstEmployee.Items.Count; i++)
                {
                    lstEmployee.SetItemChecked(i, true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unchecks every row, which removes the employee clause from the next report formula.
        /// </summary>
        private void btndeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstEmployee.Items.Count; i++)
                {
                    lstEmployee.SetItemChecked(i, false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Type changes reload the employee list so checked names always belong to the chosen type.
        /// </summary>
        private void CmbEmpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FILLLIST();
        }

        /// <summary>
        /// Status changes reload the list with the active or inactive filter applied.
        /// </summary>
        private void CmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FILLLIST();
        }
        /// <summary>
        /// Shows the last-year and last-month controls only for the salary change report (2007).
        /// Selecting the blank entry at index 0 leaves their visibility as it was.
        /// </summary>
        private void CmbSelectReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbSelectReport.SelectedIndex > 0)
            {
                if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuPayrollPaybillReports.enuMonthlySalaryChangePatrak)
                {
                    CmbLastYear.Visible = true;
                    CmbLastMonth.Visible = true;
                    lbllastyear.Visible = true;
                    lbllastmonth.Visible = true;
                }
                else
                {
                    CmbLastYear.Visible = false;
                    CmbLastMonth.Visible = false;
                    lbllastyear.Visible = false;
                    lbllastmonth.Visible = false;
                }
            }
        }
        /// <summary>
        /// Rebuilds CmbMonth for the chosen part of the account year. A configured first month M,
        /// or 4 when no configuration row exists, splits it. Index 1 lists months M to 12 and index
        /// 2 lists months 1 to M - 1, each after a blank entry.
        /// </summary>
        private void CmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                int month;
                CmbMonth.Items.Clear();
                // Reads configuration item 2 and prefers the ConfigurationSetup value saved for
                // the cached OrgId over the ConfigurationMaster default, through the CASE on the
                // left join.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE " +
                        "from ConfigurationMaster C INNER JOIN " +
                        "ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN " +
                        "ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN " +
                        "ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " WHERE  C.Id = 2";
                ds1 = DbConnectObj.GetDataSet(SSQL);

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    // The value is converted with checknullint; whatever number results is used as
                    // the first month of the account year.
                    month = CommonObj.checknullint(((VbFunction.CheckNull(ds1.Tables[0].Rows[0]["ITEMVALUE"], true, ""))).ToString());
                }
                else
                {
                    month = 4;
                }

                // Example with M = 4: year index 1 gives blank plus months 4 to 12, ten entries in
                // all. The blank at index 0 is what the month checks in btnok_Click reject.
                if (CmbYear.SelectedIndex == 1)
                {

                    CmbMonth.Items.Clear();
                    CmbMonth.Items.Add("");
                    for (var row = month; row <= 12; row++)
                    {
                        CmbMonth.Items.Add(NumberToWord.GetMonthName(row, AppGlobel.Cache["Lng"].ToString()));
                        CmbMonth.SelectedIndex = 0;
                    }
                }
                // With M = 4, year index 2 gives blank plus months 1 to 3; with M = 1 the loop
                // adds nothing and only the blank remains.
                if (CmbYear.SelectedIndex == 2)
                {

                    CmbMonth.Items.Clear();
                    CmbMonth.Items.Add("");
                    for (var row = 1; row <= month - 1; row++)
                    {

                        CmbMonth.Items.Add(NumberToWord.GetMonthName(row, AppGlobel.Cache["Lng"].ToString()));
                        CmbMonth.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds CmbLastMonth for the comparison period of the salary change report. Year index
        /// 1 lists months 2 to 12 and index 2 lists month 1 only, each after a blank entry. Other
        /// indices leave the list empty.
        /// </summary>
        private void CmbLastYear_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                DataSet ds = new DataSet();

                CmbLastMonth.Items.Add("");
                CmbLastMonth.Items.Clear();


                // Example: picking the first year offers February-to-December positions 1 to 11,
                // and the blank at index 0 fails the last-month check in btnok_Click.
                if (CmbLastYear.SelectedIndex == 1)
                {

                    this.CmbLastMonth.Items.Clear();

                    this.CmbLastMonth.Items.Add("");

                    for (var row = 2; row <= 12; row++)
                    {

                        this.CmbLastMonth.Items.Add(NumberToWord.GetMonthName(row, AppGlobel.Cache["Lng"].ToString()));
                        this.CmbLastMonth.SelectedIndex = 0;
                    }
                }
                // The loop runs once, so the second year offers only month 1 after the blank.
                if (CmbLastYear.SelectedIndex == 2)
                {

                    CmbLastMonth.Items.Clear();

                    CmbLastMonth.Items.Add("");
                    for (var row = 1; row <= 1; row++)
                    {
                        CmbLastMonth.Items.Add(NumberToWord.GetMonthName(row, AppGlobel.Cache["Lng"].ToString()));
                        CmbLastMonth.SelectedIndex = 0;
                    }
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// Marks that no form is active in MDIMain and closes; exceptions during closing are
        /// ignored.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch
            {
            }
        }

        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Disposes the designer container when the form is disposed, then lets the base form
        /// release its controls.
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
        /// Creates and lays out every control, sets initial captions and visibility, and wires the
        /// handlers. CmbMonth has no handler, while the year, type, status, department and report
        /// combos each trigger the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.CmbLastMonth = new System.Windows.Forms.ComboBox();
            this.CmbLastYear = new System.Windows.Forms.ComboBox();
            this.CmbMonth = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.CmbYear = new System.Windows.Forms.ComboBox();
            this.lblYear1 = new System.Windows.Forms.Label();
            this.lstEmployee = new System.Windows.Forms.CheckedListBox();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblemployee = new System.Windows.Forms.Label();
            this.CmbEmpType = new System.Windows.Forms.ComboBox();
            this.lblTypeOfPost = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.CmbDepartment = new System.Windows.Forms.ComboBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.CmbSelectReport = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbllastmonth = new System.Windows.Forms.Label();
            this.lbllastyear = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdCancel);
            this.HeadingPanel.Controls.Add(this.CmbLastMonth);
            this.HeadingPanel.Controls.Add(this.CmbLastYear);
            this.HeadingPanel.Controls.Add(this.CmbMonth);
            this.HeadingPanel.Controls.Add(this.lblMonth);
            this.HeadingPanel.Controls.Add(this.CmbYear);
            this.HeadingPanel.Controls.Add(this.lblYear1);
            this.HeadingPanel.Controls.Add(this.lstEmployee);
            this.HeadingPanel.Controls.Add(this.btndeselectall);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.lblemployee);
            this.HeadingPanel.Controls.Add(this.CmbEmpType);
            this.HeadingPanel.Controls.Add(this.lblTypeOfPost);
            this.HeadingPanel.Controls.Add(this.btnok);
            this.HeadingPanel.Controls.Add(this.CmbStatus);
            this.HeadingPanel.Controls.Add(this.lblStatus);
            this.HeadingPanel.Controls.Add(this.CmbDepartment);
            this.HeadingPanel.Controls.Add(this.lblDepartment);
            this.HeadingPanel.Controls.Add(this.CmbSelectReport);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Controls.Add(this.lbllastmonth);
            this.HeadingPanel.Controls.Add(this.lbllastyear);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(552, 365);
            this.HeadingPanel.TabIndex = 0;
            // 
            // CmbLastMonth
            // 
            this.CmbLastMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbLastMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbLastMonth.FormattingEnabled = true;
            this.CmbLastMonth.Location = new System.Drawing.Point(358, 93);
            this.CmbLastMonth.Name = "CmbLastMonth";
            this.CmbLastMonth.Size = new System.Drawing.Size(133, 21);
            this.CmbLastMonth.TabIndex = 11;
            this.CmbLastMonth.Tag = "";
            this.CmbLastMonth.Visible = false;
            // 
            // CmbLastYear
            // 
            this.CmbLastYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbLastYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbLastYear.FormattingEnabled = true;
            this.CmbLastYear.Location = new System.Drawing.Point(358, 66);
            this.CmbLastYear.Name = "CmbLastYear";
            this.CmbLastYear.Size = new System.Drawing.Size(133, 21);
            this.CmbLastYear.TabIndex = 9;
            this.CmbLastYear.Tag = "";
            this.CmbLastYear.Visible = false;
            this.CmbLastYear.SelectedIndexChanged += new System.EventHandler(this.CmbLastYear_SelectedIndexChanged);
            // 
            // CmbMonth
            // 
            this.CmbMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbMonth.FormattingEnabled = true;
            this.CmbMonth.Location = new System.Drawing.Point(135, 93);
            this.CmbMonth.Name = "CmbMonth";
            this.CmbMonth.Size = new System.Drawing.Size(135, 21);
            this.CmbMonth.TabIndex = 7;
            this.CmbMonth.Tag = "";
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(4, 97);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(125, 18);
            this.lblMonth.TabIndex = 6;
            this.lblMonth.Tag = "";
            this.lblMonth.Text = "Month :";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbYear
            // 
            this.CmbYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbYear.FormattingEnabled = true;
            this.CmbYear.Location = new System.Drawing.Point(135, 66);
            this.CmbYear.Name = "CmbYear";
            this.CmbYear.Size = new System.Drawing.Size(135, 21);
            this.CmbYear.TabIndex = 5;
            this.CmbYear.Tag = "";
            this.CmbYear.SelectedIndexChanged += new System.EventHandler(this.CmbYear_SelectedIndexChanged);
            // 
            // lblYear1
            // 
            this.lblYear1.Location = new System.Drawing.Point(4, 70);
            this.lblYear1.Name = "lblYear1";
            this.lblYear1.Size = new System.Drawing.Size(125, 18);
            this.lblYear1.TabIndex = 4;
            this.lblYear1.Tag = "";
            this.lblYear1.Text = "Year :";
            this.lblYear1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lstEmployee
            // 
            this.lstEmployee.FormattingEnabled = true;
            this.lstEmployee.Location = new System.Drawing.Point(134, 176);
            this.lstEmployee.Name = "lstEmployee";
            this.lstEmployee.Size = new System.Drawing.Size(358, 124);
            this.lstEmployee.TabIndex = 17;
            this.lstEmployee.Tag = "";
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(20, 249);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(96, 23);
            this.btndeselectall.TabIndex = 19;
            this.btndeselectall.Tag = "";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(20, 220);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(96, 23);
            this.btnSelectAll.TabIndex = 18;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblemployee
            // 
            this.lblemployee.Location = new System.Drawing.Point(4, 179);
            this.lblemployee.Name = "lblemployee";
            this.lblemployee.Size = new System.Drawing.Size(125, 18);
            this.lblemployee.TabIndex = 16;
            this.lblemployee.Tag = "";
            this.lblemployee.Text = "Employee :";
            this.lblemployee.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbEmpType
            // 
            this.CmbEmpType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbEmpType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbEmpType.FormattingEnabled = true;
            this.CmbEmpType.Location = new System.Drawing.Point(135, 121);
            this.CmbEmpType.Name = "CmbEmpType";
            this.CmbEmpType.Size = new System.Drawing.Size(356, 21);
            this.CmbEmpType.TabIndex = 13;
            this.CmbEmpType.Tag = "";
            this.CmbEmpType.SelectedIndexChanged += new System.EventHandler(this.CmbEmpType_SelectedIndexChanged);
            // 
            // lblTypeOfPost
            // 
            this.lblTypeOfPost.Location = new System.Drawing.Point(4, 125);
            this.lblTypeOfPost.Name = "lblTypeOfPost";
            this.lblTypeOfPost.Size = new System.Drawing.Size(125, 18);
            this.lblTypeOfPost.TabIndex = 12;
            this.lblTypeOfPost.Tag = "";
            this.lblTypeOfPost.Text = "Type :";
            this.lblTypeOfPost.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(206, 312);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(96, 37);
            this.btnok.TabIndex = 20;
            this.btnok.Tag = "";
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // CmbStatus
            // 
            this.CmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Location = new System.Drawing.Point(135, 149);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(357, 21);
            this.CmbStatus.TabIndex = 15;
            this.CmbStatus.Tag = "";
            this.CmbStatus.SelectedIndexChanged += new System.EventHandler(this.CmbStatus_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(4, 152);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(125, 18);
            this.lblStatus.TabIndex = 14;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbDepartment
            // 
            this.CmbDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDepartment.FormattingEnabled = true;
            this.CmbDepartment.Location = new System.Drawing.Point(135, 39);
            this.CmbDepartment.Name = "CmbDepartment";
            this.CmbDepartment.Size = new System.Drawing.Size(356, 21);
            this.CmbDepartment.TabIndex = 3;
            this.CmbDepartment.Tag = "";
            this.CmbDepartment.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(4, 43);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(125, 18);
            this.lblDepartment.TabIndex = 2;
            this.lblDepartment.Tag = "";
            this.lblDepartment.Text = "Department :";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbSelectReport
            // 
            this.CmbSelectReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbSelectReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSelectReport.FormattingEnabled = true;
            this.CmbSelectReport.Location = new System.Drawing.Point(136, 13);
            this.CmbSelectReport.Name = "CmbSelectReport";
            this.CmbSelectReport.Size = new System.Drawing.Size(355, 21);
            this.CmbSelectReport.TabIndex = 1;
            this.CmbSelectReport.Tag = "3";
            this.CmbSelectReport.SelectedIndexChanged += new System.EventHandler(this.CmbSelectReport_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 18);
            this.label1.TabIndex = 0;
            this.label1.Tag = "3";
            this.label1.Text = "Select Report :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbllastmonth
            // 
            this.lbllastmonth.Location = new System.Drawing.Point(265, 95);
            this.lbllastmonth.Name = "lbllastmonth";
            this.lbllastmonth.Size = new System.Drawing.Size(87, 18);
            this.lbllastmonth.TabIndex = 10;
            this.lbllastmonth.Tag = "";
            this.lbllastmonth.Text = "Month :";
            this.lbllastmonth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbllastmonth.Visible = false;
            // 
            // lbllastyear
            // 
            this.lbllastyear.Location = new System.Drawing.Point(265, 68);
            this.lbllastyear.Name = "lbllastyear";
            this.lbllastyear.Size = new System.Drawing.Size(87, 18);
            this.lbllastyear.TabIndex = 8;
            this.lbllastyear.Tag = "";
            this.lbllastyear.Text = "Year :";
            this.lbllastyear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbllastyear.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(563, 374);
            this.panel3.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(332, 312);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 139;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // PaybillReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 381);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "PaybillReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paybill Reports";
            this.Activated += new System.EventHandler(this.PaybillReport_Activated);
            this.Load += new System.EventHandler(this.PaybillReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
