/*
 * Builds, lists, deletes and prints one month's salary rows in pyPaybill for the logged-in
 * organization, department and accounting year. Choosing a month or year reads that month's
 * working days into WORKINGDAY and refreshes the grid. Generate reads the department's pay
 * elements once, works out each employee's amounts in CalculatePay and inserts one row per
 * employee, storing WORKINGDAY as PresentDays. Every query takes the same key parameters from
 * AddKeys, and FillGrid re-reads the month after each change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The monthly paybill of the granted staff: Generate adds one pyPaybill row a month for every
    /// active employee in the paybill (Emp.bPaybill), each pay element the department uses
    /// (PayElement over mstPayBillFieldMapping) worked out from the employee's basic; Print sends
    /// the month's bill to the monthly salary report.
    /// </summary>
    public partial class PayBill : Form, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Local Variable Declaration
        string SSQL = string.Empty;
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// This is set on every month or year change and read by Generate, so the present days
        /// stored are those of the month last chosen. It stays 0 until then.
        /// </summary>
        private int WORKINGDAY = 0;
        #endregion

        public PayBill()
        {
            InitializeComponent();
        }

        #region Form Events
        private void PayBill_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_Paybill";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = true;
                EventMng.IsDirty = false;
                EventMng.MainFrameName = "HeadingPanel";
                // Month names in English: Common.getmonthid reads them with language "1".
                cmbMonth.Items.AddRange(new object[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" });
                // The nine characters from position 9 of the current database name are also what
                // AddKeys passes as @AccYear. Their '-'-separated parts become the year choices.
                foreach (string sYear in DbConnect.CurrentDBName.Substring(9, 9).Split('-'))
                    CmbYear.Items.Add(sYear);
                // Selecting the first year fires cmbMonth_SelectedIndexChanged, which returns at
                // once because no month is chosen yet.
                if (CmbYear.Items.Count > 0) CmbYear.SelectedIndex = 0;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void PayBill_Activated(object sender, EventArgs e)
        {
            // Stores this form's event manager in the shared cache under "EventMng" each time the
            // form is activated.
            AppGlobel.Cache.Insert("EventMng", EventMng);
        }

        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos share this handler, so it runs on either change and does nothing
                // until both have a value.
                if (cmbMonth.Text == "" || CmbYear.Text == "") return;
                // The working days of the month, as the WorkingDays screen keeps them for the
                // year database; without them, every day of the month.
                WORKINGDAY = DateTime.DaysInMonth(CommonObj.checknullint(CmbYear.Text), Common.getmonthid(cmbMonth.Text, "1"));
                SqlCommand cmd = new SqlCommand("select * from WorkingDays where iYear=@AccYear and ORGID=@OrgId and DEPTID=@DeptId");
                AddKeys(cmd);
                DataSet ds = SelectWithCommand(cmd);
                // The WorkingDays column name is "i" plus the first three letters of the month, so
                // March reads iMar. Only the first returned row is used.
                if (CommonObj.Checknullds(ds) && ds.Tables[0].Columns.Contains("i" + cmbMonth.Text.Substring(0, 3)))
                    WORKINGDAY = CommonObj.checknullint(ds.Tables[0].Rows[0]["i" + cmbMonth.Text.Substring(0, 3)]);
                lblWorkingDays.Text = "Working Days = " + WORKINGDAY;
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                if (CmbYear.Text == "")
                {
                    MessageBox.Show("Please Select Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbYear.Focus();
                    return;
                }
                if (cmbMonth.Text == "")
                {
                    MessageBox.Show("Please Select Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbMonth.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // Elements arrive ordered by PayType and mapping id. CalculatePay relies on this
                // order when an element's base uses amounts worked out before it.
                SqlCommand cmd = new SqlCommand("select m.PaybillFieldName,m.PayType,p.Param,p.payelementValue,p.EffectFrom from mstPayBillFieldMapping m inner join PayElement p on p.PaybillFieldMappingId=m.id where p.deptid=@DeptId and p.orgid=@OrgId order by m.PayType,m.id");
                AddKeys(cmd);
                DataTable dtElement = SelectWithCommand(cmd).Tables[0];
                // Employees already in this month's bill keep their row; only the others are added.
                cmd = new SqlCommand("select Id,iBasic from Emp where deptId=@DeptId and bPaybill=1 and active=1 and Id not in (select kEmpId from pyPaybill where iMonth=@Month and iYear=@Year and deptId=@DeptId and accYear=@AccYear) order by paybillOrder");
                AddKeys(cmd);
                DataTable dtEmp = SelectWithCommand(cmd).Tables[0];
                List<string> lstColumns = new List<string>();
                // A query that returns no rows still gives pyPaybill's column names. They are
                // upper-cased so the check below ignores case, and pay fields with no matching
                // column are left out of the insert.
                foreach (DataColumn col in DbConnectObj.GetDataSet("select * from pyPaybill where 1=0").Tables[0].Columns)
                    lstColumns.Add(col.ColumnName.ToUpper());
                foreach (DataRow drEmp in dtEmp.Rows)
                {
                    Dictionary<string, double> dicPay = CalculatePay(CommonObj.checknullDecimal(drEmp["iBasic"]), dtElement);
                    cmd = new SqlCommand();
                    string sFields = "kEmpId,iMonth,iYear,orgId,deptId,accYear,PresentDays";
                    string sValues = "@EmpId,@Month,@Year,@OrgId,@DeptId,@AccYear,@PresentDays";
                    int iParam = 0;
                    // Each kept field adds its column name and a numbered parameter (@P0, @P1 and
                    // so on) to the two lists together, so names and values stay in step.
                    foreach (KeyValuePair<string, double> kv in dicPay)
                    {
                        if (!lstColumns.Contains(kv.Key.ToUpper())) continue;
                        sFields += "," + kv.Key;
                        sValues += ",@P" + iParam;
                        cmd.Parameters.AddWithValue("@P" + iParam++, kv.Value);
                    }
                    cmd.CommandText = "insert into pyPaybill (" + sFields + ") values (" + sValues + ")";
                    cmd.Parameters.AddWithValue("@EmpId", drEmp["Id"]);
                    cmd.Parameters.AddWithValue("@PresentDays", WORKINGDAY);
                    // AddKeys supplies @Month, @Year, @OrgId, @DeptId and @AccYear for the fixed
                    // columns at the start of the insert.
                    AddKeys(cmd);
                    DbConnectObj.GetDataSetWithCommand(cmd);
                }
                FillGrid();
                Cursor.Current = Cursors.Default;
                // The count covers only employees added in this run. A second Generate for the
                // same month adds only employees still missing and leaves existing rows unchanged,
                // so amounts are recalculated only after Delete.
                MessageBox.Show("Paybill Generated For " + dtEmp.Rows.Count + " Employee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbMonth.Text == "" || CmbYear.Text == "") return;
                // After a Yes, every row of the month is removed for this organization, department
                // and accounting year.
                if (MessageBox.Show("Sure To Delete The Paybill Of " + cmbMonth.Text + " - " + CmbYear.Text + " ???", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                SqlCommand cmd = new SqlCommand("delete from pyPaybill where iMonth=@Month and iYear=@Year and deptId=@DeptId and orgId=@OrgId and accYear=@AccYear");
                AddKeys(cmd);
                DbConnectObj.GetDataSetWithCommand(cmd);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region Calculation
        /// <summary>
        /// Works out one employee's pay: the basic, then each element in the order of its pay type
        /// (earnings, then deductions) and id. "Fix Value" is the value itself, "Percent%" that
        /// percent of the base its EffectFrom names, rounded to the rupee, "Formula" the slab of
        /// the base (NonGrantedPayElement.GetRangeValue, e.g. professional tax on Total Earning);
        /// "No Action" and "Action On" are left at 0 for the user. Total earning, total deduction
        /// and net pay close the row.
        /// </summary>
        private Dictionary<string, double> CalculatePay(double dBasic, DataTable dtElement)
        {
            Dictionary<string, double> dicPay = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
            dicPay["ieBasic"] = dBasic;
            double dEarning = dBasic, dDeduction = 0;
            foreach (DataRow dr in dtElement.Rows)
            {
                string sField = dr["PaybillFieldName"].ToString();
                // Basic and the three totals are set outside the loop, so a pay element mapped to
                // one of them is skipped rather than overwriting it.
                if (sField.Equals("ieBasic", StringComparison.OrdinalIgnoreCase) || sField.Equals("ieTotalEarning", StringComparison.OrdinalIgnoreCase)
                    || sField.Equals("idTotalDeduction", StringComparison.OrdinalIgnoreCase) || sField.Equals("iNetPay", StringComparison.OrdinalIgnoreCase))
                    continue;
                double dBase = 0;
                // An EffectFrom value not listed here leaves the base at 0.
                switch (dr["EffectFrom"].ToString())
                {
                    case "Basic": dBase = dBasic; break;
                    case "Basic + GPay": dBase = dBasic + PayOf(dicPay, "ieDpay"); break;
                    case "Basic + GPay + DA": dBase = dBasic + PayOf(dicPay, "ieDpay") + PayOf(dicPay, "ieDa"); break;
                    // Total Earning is a running sum: the basic plus the earnings already added,
                    // so only earnings ordered before this element count.
                    case "Total Earning": dBase = dEarning; break;
                }
                double dAmount = 0;
                switch (dr["Param"].ToString())
                {
                    case "Fix Value": dAmount = CommonObj.checknullDecimal(dr["payelementValue"]); break;
                    case "Percent%": dAmount = CommonObj.RoundingNumber(CommonObj.checknullDecimal(dr["payelementValue"]) * dBase / 100, 0); break;
                    case "Formula": dAmount = CommonObj.checknullDecimal(NonGrantedPayElement.GetRangeValue(dr["payelementValue"].ToString(), "FM >=", dBase)); break;
                }
                // For example, with basic 10000, an ieDa element at Percent% 50 of Basic gives
                // 5000. A Percent% 10 element on Basic + GPay + DA with no ieDpay then gives 1500,
                // and a Fix Value deduction of 200 makes earnings 16500, deduction 200 and net pay
                // 16300.
                dicPay[sField] = dAmount;
                // A PayType of 1 counts as an earning; any other value counts as a deduction.
                if (CommonObj.checknullint(dr["PayType"]) == 1)
                    dEarning += dAmount;
                else
                    dDeduction += dAmount;
            }
            dicPay["ieTotalEarning"] = dEarning;
            dicPay["idTotalDeduction"] = dDeduction;
            dicPay["iNetPay"] = dEarning - dDeduction;
            return dicPay;
        }

        private double PayOf(Dictionary<string, double> dicPay, string sField)
        {
            double dValue;
            // A field that is not configured, or is ordered after the element asking for it,
            // counts as 0.
            return dicPay.TryGetValue(sField, out dValue) ? dValue : 0;
        }
        #endregion

        #region Grid
        private void FillGrid()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("select pyPaybill.kEmpId,Emp.paybillOrder as Code,Emp.Surname+' '+Emp.Name+' '+Emp.Father as empName,pyPaybill.PresentDays,pyPaybill.ieBasic,pyPaybill.ieTotalEarning,pyPaybill.idTotalDeduction,pyPaybill.iNetPay"
                    + " from pyPaybill inner join Emp on Emp.Id=pyPaybill.kEmpId where pyPaybill.iMonth=@Month and pyPaybill.iYear=@Year and pyPaybill.deptId=@DeptId and pyPaybill.orgId=@OrgId and pyPaybill.accYear=@AccYear order by Emp.paybillOrder");
                AddKeys(cmd);
                DetailGridView.DataSource = SelectWithCommand(cmd).Tables[0];
                // kEmpId stays in the table but is hidden; Code shows the employee's paybillOrder.
                DetailGridView.Columns["kEmpId"].Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The month, year, organization, department and accounting year every query here is for.
        /// </summary>
        private void AddKeys(SqlCommand cmd)
        {
            // With no month chosen, @Month is 0. Every command gets all five parameters whether or
            // not its SQL uses them.
            cmd.Parameters.AddWithValue("@Month", cmbMonth.Text == "" ? 0 : Common.getmonthid(cmbMonth.Text, "1"));
            cmd.Parameters.AddWithValue("@Year", CommonObj.checknullint(CmbYear.Text));
            cmd.Parameters.AddWithValue("@OrgId", AppGlobel.Cache["OrgId"].ToString());
            cmd.Parameters.AddWithValue("@DeptId", AppGlobel.Cache["DeptId"].ToString());
            cmd.Parameters.AddWithValue("@AccYear", DbConnect.CurrentDBName.Substring(9, 9));
        }

        private DataSet SelectWithCommand(SqlCommand cmd)
        {
            DataSet dsResult = new DataSet();
            using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
            {
                cmd.Connection = con;
                // The adapter opens and closes the connection itself, and the using block then
                // disposes it.
                new SqlDataAdapter(cmd).Fill(dsResult);
            }
            return dsResult;
        }
        #endregion

        #region Interface Section
        public void EventMng_PrintReport()
        {
            try
            {
                if (cmbMonth.Text == "" || CmbYear.Text == "") return;
                // The report file sits under the report path, in a folder named Report plus the
                // version, then in a folder named by the cached Lng in upper case.
                string ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\pb_MonthlySalary.rpt";
                // The report is filtered on department, month number and year only.
                string condition = "{pyPaybill.deptId} = " + AppGlobel.Cache["DeptId"].ToString()
                    + " and {pyPaybill.iMonth} = " + Common.getmonthid(cmbMonth.Text, "1")
                    + " and {pyPaybill.iYear} = " + CommonObj.checknullint(CmbYear.Text);
                CrystalReportForm crf = new CrystalReportForm();
                crf.GenerateRep(ReportPath, condition, null, 0, null, null, null, false, false, "");
                crf.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
    }
}
