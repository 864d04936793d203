/*
 * Provides a Windows form for choosing one of two employee leave reports, narrowing it by leave
 * type, department, employee type, status, date range and checked employees, and opening it in a
 * CrystalReportForm. Load fills the combos. Changing employee type, department or status calls
 * FILLLIST, which reloads the checked employee list for the cached DeptId. On OK, the leave report
 * sends a Crystal selection formula straight to its .rpt file. The CL register instead first
 * writes per-entry running balances into tempLeave rows tagged with the user code, then reports
 * only on those rows. The SSQL field is a shared query buffer that each method overwrites before
 * use.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using Microsoft.Reporting.WinForms;
using System.Web;
using VidyalayaNetWin;
using ReportDocument = CrystalDecisions.CrystalReports.Engine.ReportDocument;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public class EmployeeLeaveReport : Form
    {
        /// <summary>
        /// The numeric values match the Value members of the CmbSelectReport items, so btnok_Click
        /// can switch on the selected value cast to this enum.
        /// </summary>
        public enum enuEmployeeLeaveReport
        {
            enuLeaveReport = 0,
            enuCLRegister = 1
        }
        #region "Variable Declarations"

        Common CommonObj = new Common();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Shared query text: LoadCombo, FILLLIST and the CL register branch each reassign it
        /// completely before running it, so it carries no state between calls.
        /// </summary>
        String SSQL = String.Empty;

        /// <summary>
        /// Holds the employee rows bound to lstEmployee by FILLLIST. btnok_Click declares its own
        /// local ds, so its work never touches this field.
        /// </summary>
        DataSet ds = new DataSet();
        const int cRollno = 1;
        const int cGrno = 2;
        const int cName = 3;
        const int cReadDate = 4;
        const int CPERCENTAGE = 5;
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        CrystalReportForm crf = new CrystalReportForm();

        /// <summary>
        /// Name of the combo that last received Enter, used by ProcessCmdKey to tell a first Enter
        /// on a combo from a second one.
        /// </summary>
        String LastActiveControl = "";
        #endregion

        private Panel HeadingPanel;
        private Panel panel3;
        private Button btnok;
        private ComboBox CmbStatus;
        private Label lblStatus;
        private ComboBox CmbLeaveType;
        private ComboBox CmbDepartment;
        private Label lblDepartment;
        private ComboBox CmbSelectReport;
        private Label label1;
        private Label lblemployee;
        private ComboBox CmbEmpType;
        private Label lblTypeOfPost;
        private Label lblLeaveType;
        private Button btndeselectall;
        private Button btnSelectAll;
        private CheckedListBox lstEmployee;
        private MaskedTextBox txtToDate;
        private MaskedTextBox txtFromDate;
        private Label label6;
        private Label label7;
        private Label lbldate;
        private Button cmdCancel;
        private System.ComponentModel.IContainer components = null;

        public EmployeeLeaveReport()
        {
            InitializeComponent();
        }
        private void EmployeeLeaveReport_Activated(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// KeyPreview must be on so the form-level KeyPress and KeyDown handlers see keys before
        /// the focused control does. Captions are set before LoadCombo, so the translated labels
        /// are in place before the data arrives.
        /// </summary>
        private void EmployeeLeaveReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.KeyPreview = true;
                CommonObj.UpdateFormEditLock(this, true);
                CommonObj.ApplyColorScheme(this);
                setLableCaption();

                CommonObj.ApplyColorScheme(this);
                LoadCombo();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        //against each lable caption 
        private void setLableCaption()
        {
            // When the cached LngId is "2", the English designer captions are replaced with
            // alternate-language text. Otherwise the designer text stays as it is.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                btnSelectAll.Text = "ÍÖïÊ";
                btndeselectall.Text = "Ìâ ÍÖïÊ";
                lblLeaveType.Text = " Ó’ Íý»âÓ";
                lblDepartment.Text = "ãÕÐâ½";
                lblTypeOfPost.Text = "Íý»âÓ";
                lblemployee.Text = "»Ñô¿âÓä";
                lblStatus.Text = "Ö»ýäÒ";
                lbldate.Text = "ÈâÓä¼";
                btnok.Text = "áí»ë";
                cmdCancel.Text = "»ënÖÔ";
            }
        }
        // to load combo box
        private void LoadCombo()
        {
            try
            {
                // Employee types and departments are filtered by the cached LngId, so each
                // description appears in the current language. Each combo binds Id as its value
                // and cDesc as its text.
                SSQL = "Select * from mstEmployeeType WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbEmpType, SSQL, "Id", "cDesc", "", 0, "", false);
                SSQL = "Select * from mstEmployeeDepartment WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbDepartment, SSQL, "Id", "cDesc", "", 0, "", false);
                // Leave types are scoped by the cached DeptId and kept in ORDERINDEX order rather
                // than alphabetical order.
                SSQL = "Select Id,cDesc from LeaveMaster where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " order by ORDERINDEX";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbLeaveType, SSQL, "Id", "cDesc", "", 0, "", false);
                CmbStatus.Items.Clear();
                CmbStatus.DisplayMember = "Text";
                CmbStatus.ValueMember = "Value";

                // Display and value members are set before Fillstatuscombo fills the items, so
                // they already apply when the items arrive.
                Common.Fillstatuscombo(CmbStatus, true);

                // Index 1 is the entry FILLLIST and btnok_Click treat as "active = 1". When this
                // assignment changes the index, the wired handler runs FILLLIST, so the list opens
                // showing active employees only.
                if (CmbStatus.Items.Count > 0) CmbStatus.SelectedIndex = 1;


                CmbSelectReport.Items.Clear();
                CmbSelectReport.DisplayMember = "Text";
                CmbSelectReport.ValueMember = "Value";
                // Index 0 is a blank placeholder that btnok_Click rejects. The two real entries
                // carry Values 0 and 1, which match enuLeaveReport and enuCLRegister.
                var arrReportName = new[] { new { Text = "", Value = 0 }, new { Text = "Employee Leave Report", Value = 0 }, new { Text = "Employee CL Register", Value = 1 } };
                CmbSelectReport.DataSource = arrReportName;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds the employee checklist from the current employee type and status choices,
        /// always limited to the cached DeptId. Each list item becomes a DataRowView whose "Id"
        /// column btnok_Click reads for checked employees.
        /// </summary>
        private void FILLLIST()
        {
            try
            {
                // The display name is built as Surname, Name and Father joined by single spaces,
                // and is exposed as empName for DisplayMember.
                SSQL = " Select Id,Surname + ' ' + Name + ' ' + Father as empName  from emp where deptId = " + AppGlobel.Cache["DeptId"].ToString();

                // Index 0 means no type filter, so every employee type is listed.
                if (CmbEmpType.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND EMP.TypeId = " + CmbEmpType.SelectedValue;
                }              

                // Status index 1 restricts to active = 1 and index 2 to active = 0. Any other
                // index adds no status filter.
                if (CmbStatus.SelectedIndex == 1)
                {
                    SSQL = SSQL + " and emp.active =  1 ";
                }
                else if (CmbStatus.SelectedIndex == 2)
                {
                    SSQL = SSQL + " and emp.active =  0 ";
                }
                DbConnectObj.GetDataSet(SSQL);
                ds = DbConnectObj.GetDataSet(SSQL);
                lstEmployee.DataSource = ds.Tables[0];
                lstEmployee.DisplayMember = "empName";
                lstEmployee.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// In language "2", each typed character is passed through CommonFunctionWin.sulekhKeyBoard
        /// before it reaches the control. Controls tagged "3" (the date boxes and CmbSelectReport)
        /// are left out, so they keep raw key input. Any exception is swallowed so a keystroke
        /// never raises an error.
        /// </summary>
        private void Form_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets CommonFunctionWin.NumPadBool for each key in language "2" outside Tag "3" controls.
        /// Key values 96 to 105 are NumPad0 to NumPad9, and the other keys tested are the keypad
        /// operators.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((e.KeyValue >= 96 && e.KeyValue <= 105) || (e.KeyCode == Keys.Add) || (e.KeyCode == Keys.Divide)    //Number pad
                       || (e.KeyCode == Keys.Subtract) || (e.KeyCode == Keys.Multiply))    //All other pad Buttons
                        CommonFunctionWin.NumPadBool = true;
                    else
                        CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Wired to CmbDepartment in InitializeComponent. FILLLIST does not read the department, so
        /// this reload shows the same employees for every department choice.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FILLLIST();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Validates the report choice, then takes one of two paths. The leave report passes a
        /// selection formula straight to the .rpt file. The CL register first computes per-entry
        /// balances into tempLeave, then shows them.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                CrystalReportForm crf = new CrystalReportForm();
                string conditionstr = "1=1";
                string strReportFileName = "";
                DataSet dst = new DataSet();
                DataSet dst1 = new DataSet();
                DataSet dsreport = new DataSet();
                DataSet ds = new DataSet();
                string field = "";
                double clnopening;

                // Index 0 is the blank placeholder row, so this requires a real report to be
                // chosen before anything runs.
                if (CmbSelectReport.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Report. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbSelectReport.Focus();
                    return;
                }

                switch (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()))
                {
                    case (int)enuEmployeeLeaveReport.enuLeaveReport:
                        // The path is the report root, then "Report" plus Common.getversion(),
                        // then the upper-cased language code as a folder, then the file name.
                        strReportFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Emp_LeaveReport.rpt";
                        // Starting with "1=1" lets every later filter be appended uniformly with "
                        // and ...".
                        conditionstr = "1=1";

                        conditionstr = conditionstr + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            conditionstr = conditionstr + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                        }
                        if (CmbLeaveType.SelectedIndex > 0)
                        {
                            conditionstr = conditionstr + " and {LeaveMaster.Id} = " + CmbLeaveType.SelectedValue;
                        }

                        // Each date bound is applied only if its masked text parses as a date.
                        // Either bound can be left blank to leave that side of the range open.
                        if (VbFunction.IsDate(txtFromDate.Text))
                        {
                            conditionstr = conditionstr + " and {LeaveEntry.fromDate} >= " + VbFunction.DateToNumber(txtFromDate.Text);
                        }

                        if (VbFunction.IsDate(txtToDate.Text))
                        {
                            conditionstr = conditionstr + " and {LeaveEntry.Todate} <= " + VbFunction.DateToNumber(txtToDate.Text);
                        }
                        if (CmbDepartment.SelectedIndex > 0)
                        {
                            conditionstr = conditionstr + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                        }

                        if (CmbStatus.SelectedIndex == 1)
                        {
                            conditionstr = conditionstr + " and {emp.ACTIVE} =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            conditionstr = conditionstr + " and {emp.ACTIVE} =  0 ";
                        }

                        // Checked employees become an OR group. For checked ids 5 and 9 the result
                        // is " and ( {emp.Id} = 5 or {emp.Id} = 9 or {emp.Id} =  -1 ) ". The final
                        // -1 term gives the last "or" its right-hand side.
                        if (lstEmployee.CheckedItems.Count > 0)
                        {
                            conditionstr = conditionstr + " and ( ";
                            foreach (Object selecteditem in lstEmployee.CheckedItems)
                            {
                                DataRowView drv = selecteditem as DataRowView;

                                conditionstr = conditionstr + " {emp.Id} = " + drv["id"].ToString() + " or ";
                            }
                            conditionstr = conditionstr + " {emp.Id} =  -1 ) ";
                        }
                        crf.GenerateRep(strReportFileName, conditionstr, null, 0, null, null, null, false, false, "");
                        crf.Show();
                        break;

                    case (int)enuEmployeeLeaveReport.enuCLRegister:
                        strReportFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Emp_CLRegister.rpt";
                        // Unlike the leave report, the register needs both dates, because opening
                        // usage is counted before From Date and the listed entries must fall
                        // inside the range.
                        if (!VbFunction.IsDate(txtFromDate.Text))
                        {
                            MessageBox.Show("Enter The From Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtFromDate.Focus();
                            return;
                        }

                        if (!VbFunction.IsDate(txtToDate.Text))
                        {
                            MessageBox.Show("Enter The To Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtToDate.Focus();
                            return;
                        }
                        // Selects each employee's own clOpening, TypeId and FixSalary. These pick
                        // which allowance column is read and give the base of the total.
                        SSQL = "select emp.Id,clOpening,emp.TypeId,FixSalary from emp where 1 = 1 ";
                        if (CmbEmpType.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and emp.TypeId = " + CmbEmpType.SelectedValue;
                        }

                        if (CmbDepartment.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and emp.kschooldeptid = " + CmbDepartment.SelectedValue;
                        }



                        if (CmbStatus.SelectedIndex == 1)
                        {
                            SSQL = SSQL + " and emp.ACTIVE =  1 ";
                        }
                        else if (CmbStatus.SelectedIndex == 2)
                        {
                            SSQL = SSQL + " and emp.ACTIVE =  0 ";
                        }
                        String Empcondition = "";
                        if (lstEmployee.CheckedItems.Count > 0)
                        {
                            // Checked employees become an IN list. For ids 5 and 9 the result is "
                            // AND EMP.ID IN ( 5,9, -1 ) ", where -1 absorbs the trailing comma.
                            Empcondition = " AND EMP.ID IN ( ";
                            foreach (Object selecteditem in lstEmployee.CheckedItems)
                            {
                                DataRowView drv = selecteditem as DataRowView;

                                Empcondition = Empcondition + drv["id"].ToString() + ",";
                            }
                            Empcondition = Empcondition + " -1 ) ";
                        }

                        if (Empcondition != "")
                        {
                            SSQL = SSQL + Empcondition;
                        }

                        SSQL = SSQL + " and emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        dsreport = DbConnectObj.GetDataSet(SSQL);

                        // Removes this user's earlier tempLeave rows, so the ADDUSER filter below
                        // shows only the rows written in this run.
                        DbConnectObj.GetDataSet("delete tempLeave from tempLeave where AddUser = " + AppGlobel.Cache["UserCode"].ToString());
                        // The "1=0" condition returns no rows but still returns tempLeave's
                        // columns, giving an empty table with the right schema to add rows to.
                        SSQL = "Select tempLeave.* from tempLeave where 1=0 ";                       

                        dst = DbConnectObj.GetDataSet(SSQL);
                        foreach (DataRow dr1 in dsreport.Tables[0].Rows)
                        {
                            field = "";
                            // TypeId 1 or 101 selects the teaching columns and 2 or 102 the
                            // non-teaching columns. FixSalary 0 or 1 picks between the two columns
                            // in each pair. Any other combination leaves field empty, and the
                            // allowance falls to 0.
                            if ((dr1["TypeId"].ToString() == "1" || dr1["TypeId"].ToString() == "101") && dr1["Fixsalary"].ToString() == "0")
                            {
                                field = "MaxforperTeaching";
                            }
                            else if ((dr1["TypeId"].ToString() == "1" || dr1["TypeId"].ToString() == "101") && dr1["Fixsalary"].ToString() == "1")
                            {
                                field = "MaxforAdTeaching";
                            }
                            else if ((dr1["TypeId"].ToString() == "2" || dr1["TypeId"].ToString() == "102") && dr1["Fixsalary"].ToString() == "0")
                            {
                                field = "MaxfoPerrNonTeaching";
                            }
                            else if ((dr1["TypeId"].ToString() == "2" || dr1["TypeId"].ToString() == "102") && dr1["Fixsalary"].ToString() == "1")
                            {
                                field = "MaxforAdNonTeaching";
                            }


                            ds = null;
                            if (field != "")
                            {
                                // Reads the chosen allowance column from the LeaveMaster row with
                                // CodeNo 1001, the same code used by both leave queries below.
                                SSQL = "select "+ field + " from LeaveMaster where CodeNo = 1001";
                                ds = DbConnectObj.GetDataSet(SSQL);
                            }
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                String strAllowLeave = VbFunction.CheckNull(ds.Tables[0].Rows[0][0], true, "").ToString();
                                clnopening = CommonObj.checknullint(strAllowLeave);
                            }
                            else
                            {
                                clnopening = 0;
                            }

                            // Sums this employee's code 1001 leave days that start before From
                            // Date. This becomes the usage already consumed when the register
                            // period begins.
                            SSQL = "select sum(LeaveDaysCount) as usedCl from LeaveEntry,LeaveMaster  where LeaveEntry.LeaveNo = LeaveMaster.Id and LeaveEntry.empId = " + dr1["Id"].ToString() + " and LeaveMaster.codeNo = " + 1001 + " and FROMDATE < " + VbFunction.DateToNumber(txtFromDate.Text);
                            dst1 = DbConnectObj.GetDataSet(SSQL);
                            double iusedCl = CommonObj.checknullint(VbFunction.CheckNull(dst1.Tables[0].Rows[0]["usedCl"], true, "").ToString());

                            // Fetches the code 1001 entries lying wholly inside the date range for
                            // the cached OrgId. They are ordered by fromDate so the running total
                            // below accumulates in date order.
                            SSQL = "select LeaveEntry.Id,fromDate,TOdate,LeaveDaysCount,LeaveReason,LeaveNo from LeaveEntry,LeaveMaster  where LeaveEntry.LeaveNo = LeaveMaster.Id and LeaveEntry.empId = " + dr1["Id"].ToString() + " and LeaveMaster.codeNo = " + 1001 + " and Todate <= " + VbFunction.DateToNumber(txtToDate.Text) + " and fromDate >= " + VbFunction.DateToNumber(txtFromDate.Text) + " and LeaveEntry.orgId = " + AppGlobel.Cache["OrgId"].ToString() + " ORDER BY fromDate";
                            dst1 = DbConnectObj.GetDataSet(SSQL);
                            double totalleave = 0;
                            foreach (DataRow dr2 in dst1.Tables[0].Rows)
                            {
                                dst.Tables[0].Rows.Add();
                                dst.Tables[0].Rows[0]["Id"] = dr2["Id"].ToString();
                                dst.Tables[0].Rows[0]["leaveId"] = dr2["Id"].ToString();
                                // Total is the employee's clOpening plus the allowance. For
                                // example, clOpening 2 and allowance 8 give a TotalLeave of 10.
                                dst.Tables[0].Rows[0]["TotalLeave"] = CommonObj.checknullint(dr1["clOpening"]) + clnopening;
                                // Used adds prior usage, this entry's days and the earlier
                                // in-range entries. With prior usage 3 and entries of 1 then 2
                                // days, the first row gets 3+1+0=4 and the second gets 3+2+1=6.
                                dst.Tables[0].Rows[0]["UsedLeave"] = iusedCl + CommonObj.checknullint(dr2["leaveDayscount"]) + totalleave;
                                totalleave = totalleave + CommonObj.checknullint(dr2["leaveDayscount"]);
                                // Remaining is Total minus Used, so the example above gives 6 and
                                // then 4.
                                dst.Tables[0].Rows[0]["RemainLeave"] = CommonObj.checknullint(dst.Tables[0].Rows[0]["TotalLeave"]) - CommonObj.checknullint(dst.Tables[0].Rows[0]["UsedLeave"]);
                                // Tagging each row with the user code is what lets the delete at
                                // the start of the branch and the report filter isolate this
                                // user's rows.
                                dst.Tables[0].Rows[0]["AddUser"] = AppGlobel.Cache["UserCode"].ToString();
                                dst.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(dst, "tempLeave");
                            }
                        }
                        conditionstr = "1=1";
                        // The register report reads only tempLeave rows tagged with this user's
                        // code.
                        conditionstr = conditionstr + " and {TEMPLEAVE.ADDUSER} = " + AppGlobel.Cache["UserCode"].ToString();
                        crf = new CrystalReportForm();
                        crf.GenerateRep(strReportFileName, conditionstr, null, 0, null, null, null, false, false, "");
                        crf.Show();
                        break;

                      
                           
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Checks every item currently in the list. Items loaded later by FILLLIST start unchecked.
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

        private void CmbEmpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FILLLIST();
        }

        private void CmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            FILLLIST();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            
        }

        #region ProcessCmdKey

        /// <summary>
        /// Enter on a combo first records its name. A second Enter on the same combo then moves
        /// focus with Tab, leaving the first press to the combo itself. Enter on any other control
        /// tabs at once. Escape sets MDIMain.isModel and closes the form. The base handler still
        /// runs for every key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {


                if (keyData == Keys.Return)
                {
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        if (LastActiveControl != CommonObj.checknullstring(this.ActiveControl.Name))
                        {
                            LastActiveControl = CommonObj.checknullstring(this.ActiveControl.Name);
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

                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                }


            }
            catch
            {

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Every filter combo except CmbLeaveType has a SelectedIndexChanged handler that reloads
        /// the employee list. The date boxes and CmbSelectReport carry Tag "3", which the key
        /// handlers use to skip keyboard remapping.
        /// </summary>
        private void InitializeComponent() {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtToDate = new System.Windows.Forms.MaskedTextBox();
            this.txtFromDate = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbldate = new System.Windows.Forms.Label();
            this.lstEmployee = new System.Windows.Forms.CheckedListBox();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblemployee = new System.Windows.Forms.Label();
            this.CmbEmpType = new System.Windows.Forms.ComboBox();
            this.lblTypeOfPost = new System.Windows.Forms.Label();
            this.lblLeaveType = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.CmbLeaveType = new System.Windows.Forms.ComboBox();
            this.CmbDepartment = new System.Windows.Forms.ComboBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.CmbSelectReport = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.HeadingPanel.Controls.Add(this.txtToDate);
            this.HeadingPanel.Controls.Add(this.txtFromDate);
            this.HeadingPanel.Controls.Add(this.label6);
            this.HeadingPanel.Controls.Add(this.label7);
            this.HeadingPanel.Controls.Add(this.lbldate);
            this.HeadingPanel.Controls.Add(this.lstEmployee);
            this.HeadingPanel.Controls.Add(this.btndeselectall);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.lblemployee);
            this.HeadingPanel.Controls.Add(this.CmbEmpType);
            this.HeadingPanel.Controls.Add(this.lblTypeOfPost);
            this.HeadingPanel.Controls.Add(this.lblLeaveType);
            this.HeadingPanel.Controls.Add(this.btnok);
            this.HeadingPanel.Controls.Add(this.CmbStatus);
            this.HeadingPanel.Controls.Add(this.lblStatus);
            this.HeadingPanel.Controls.Add(this.CmbLeaveType);
            this.HeadingPanel.Controls.Add(this.CmbDepartment);
            this.HeadingPanel.Controls.Add(this.lblDepartment);
            this.HeadingPanel.Controls.Add(this.CmbSelectReport);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(552, 361);
            this.HeadingPanel.TabIndex = 0;
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(352, 149);
            this.txtToDate.Mask = "00/00/0000";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(140, 20);
            this.txtToDate.TabIndex = 14;
            this.txtToDate.Tag = "3";
            this.txtToDate.ValidatingType = typeof(DateTime);
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(159, 148);
            this.txtFromDate.Mask = "00/00/0000";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(147, 20);
            this.txtFromDate.TabIndex = 12;
            this.txtFromDate.Tag = "3";
            this.txtFromDate.ValidatingType = typeof(DateTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(320, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 13;
            this.label6.Tag = "3";
            this.label6.Text = "<=";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(134, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 11;
            this.label7.Tag = "3";
            this.label7.Text = ">=";
            // 
            // lbldate
            // 
            this.lbldate.Location = new System.Drawing.Point(4, 152);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(124, 18);
            this.lbldate.TabIndex = 10;
            this.lbldate.Tag = "";
            this.lbldate.Text = "Date :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lstEmployee
            // 
            this.lstEmployee.FormattingEnabled = true;
            this.lstEmployee.Location = new System.Drawing.Point(134, 176);
            this.lstEmployee.Name = "lstEmployee";
            this.lstEmployee.Size = new System.Drawing.Size(358, 124);
            this.lstEmployee.TabIndex = 16;
            this.lstEmployee.Tag = "";
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(20, 249);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(96, 23);
            this.btndeselectall.TabIndex = 18;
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
            this.btnSelectAll.TabIndex = 17;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblemployee
            // 
            this.lblemployee.Location = new System.Drawing.Point(4, 179);
            this.lblemployee.Name = "lblemployee";
            this.lblemployee.Size = new System.Drawing.Size(124, 18);
            this.lblemployee.TabIndex = 15;
            this.lblemployee.Tag = "";
            this.lblemployee.Text = "Employee :";
            this.lblemployee.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbEmpType
            // 
            this.CmbEmpType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbEmpType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbEmpType.FormattingEnabled = true;
            this.CmbEmpType.Location = new System.Drawing.Point(135, 94);
            this.CmbEmpType.Name = "CmbEmpType";
            this.CmbEmpType.Size = new System.Drawing.Size(356, 21);
            this.CmbEmpType.TabIndex = 7;
            this.CmbEmpType.Tag = "";
            this.CmbEmpType.SelectedIndexChanged += new System.EventHandler(this.CmbEmpType_SelectedIndexChanged);
            // 
            // lblTypeOfPost
            // 
            this.lblTypeOfPost.Location = new System.Drawing.Point(4, 98);
            this.lblTypeOfPost.Name = "lblTypeOfPost";
            this.lblTypeOfPost.Size = new System.Drawing.Size(124, 18);
            this.lblTypeOfPost.TabIndex = 6;
            this.lblTypeOfPost.Tag = "";
            this.lblTypeOfPost.Text = "Type :";
            this.lblTypeOfPost.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLeaveType
            // 
            this.lblLeaveType.Location = new System.Drawing.Point(4, 44);
            this.lblLeaveType.Name = "lblLeaveType";
            this.lblLeaveType.Size = new System.Drawing.Size(124, 18);
            this.lblLeaveType.TabIndex = 2;
            this.lblLeaveType.Tag = "";
            this.lblLeaveType.Text = "Leave Type :";
            this.lblLeaveType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(224, 310);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(97, 37);
            this.btnok.TabIndex = 19;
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
            this.CmbStatus.Location = new System.Drawing.Point(135, 122);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(357, 21);
            this.CmbStatus.TabIndex = 9;
            this.CmbStatus.Tag = "";
            this.CmbStatus.SelectedIndexChanged += new System.EventHandler(this.CmbStatus_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(4, 125);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(124, 18);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbLeaveType
            // 
            this.CmbLeaveType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbLeaveType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbLeaveType.FormattingEnabled = true;
            this.CmbLeaveType.Location = new System.Drawing.Point(136, 40);
            this.CmbLeaveType.Name = "CmbLeaveType";
            this.CmbLeaveType.Size = new System.Drawing.Size(356, 21);
            this.CmbLeaveType.TabIndex = 3;
            this.CmbLeaveType.Tag = "";
            // 
            // CmbDepartment
            // 
            this.CmbDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDepartment.FormattingEnabled = true;
            this.CmbDepartment.Location = new System.Drawing.Point(135, 67);
            this.CmbDepartment.Name = "CmbDepartment";
            this.CmbDepartment.Size = new System.Drawing.Size(356, 21);
            this.CmbDepartment.TabIndex = 5;
            this.CmbDepartment.Tag = "";
            this.CmbDepartment.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(4, 71);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(124, 18);
            this.lblDepartment.TabIndex = 4;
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
            this.CmbSelectReport.Size = new System.Drawing.Size(356, 21);
            this.CmbSelectReport.TabIndex = 1;
            this.CmbSelectReport.Tag = "3";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 18);
            this.label1.TabIndex = 0;
            this.label1.Tag = "3";
            this.label1.Text = "Select Report :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(563, 367);
            this.panel3.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(345, 310);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 137;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // EmployeeLeaveReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 373);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "EmployeeLeaveReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Leave Reports";
            this.Activated += new System.EventHandler(this.EmployeeLeaveReport_Activated);
            this.Load += new System.EventHandler(this.EmployeeLeaveReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
