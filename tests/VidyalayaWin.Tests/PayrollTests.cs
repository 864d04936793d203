using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.EmployeeTests;

namespace VidyalayaWin.Tests
{
    // Payroll (HR5-HR7, HR11-HR14): the paybill screens as MDIMain opens them, the pay worked out
    // from the department's pay elements, and the reports' rows.
    public class PayrollTests
    {
        // The rows the report viewer opened last shows (the Crystal stand-in's grid), the viewer closed.
        internal static DataTable ReportRows()
        {
            Form viewer = Application.OpenForms.Cast<Form>().Last(f => f is CrystalReportForm);
            DataTable rows = (DataTable)Grid(viewer).DataSource;
            viewer.Close();
            return rows;
        }

        static DataGridView Grid(Control control)
        {
            foreach (Control child in control.Controls)
            {
                DataGridView grid = child as DataGridView ?? Grid(child);
                if (grid != null)
                    return grid;
            }
            return null;
        }

        // The department's pay elements: mapping rows (field, type 1 earning / 2 deduction) and their rule.
        internal static void PayElements(params object[][] elements)
        {
            Sql("delete from PayElement where deptid=1");
            int id = 900;
            foreach (object[] e in elements)
            {
                id++;
                Sql("delete from mstPayBillFieldMapping where id=" + id);
                Sql("insert into mstPayBillFieldMapping (id,PaybillFieldName,DisplayName,PayType) values (" + id + ",'" + e[0] + "','" + e[0] + "'," + e[1] + ")");
                Sql("insert into PayElement (ID,PaybillFieldMappingId,orgid,deptid,payelementValue,EffectFrom,Param) values (" + id + "," + id + ",1,1,'" + e[4] + "','" + e[3] + "','" + e[2] + "')");
            }
        }

        [Fact]
        public void PayBill_HR6_GeneratesPayDeductionsAndNetForEachEmployee()
        {
            Session.Login();
            long first = Employee("Desai" + Tick, 25000);
            long second = Employee("Mehta" + Tick, 30000);
            PayElements(new object[] { "ieDa", 1, "Percent%", "Basic", "50" },
                        new object[] { "ieHRA", 1, "Percent%", "Basic + GPay + DA", "10" },
                        new object[] { "idGpf", 2, "Percent%", "Basic", "10" },
                        new object[] { "idPTax", 2, "Formula", "Total Earning", "FM >= 12000,200;FM >= 6000,80;0" },
                        new object[] { "idLic", 2, "Fix Value", "Nothing", "500" });
            // mnuEmployee_Paybill: a new PayBill shown as an MDI child.
            PayBill form = Session.Open(new PayBill());
            try
            {
                Field<ComboBox>(form, "CmbYear").SelectedIndex = 0;
                Field<ComboBox>(form, "cmbMonth").SelectedItem = "June";
                Click(form, "btnGenerate");
                DataTable rows = Rows("select kEmpId,ieBasic,ieDa,ieHRA,ieTotalEarning,idGpf,idPTax,idLic,idTotalDeduction,iNetPay,PresentDays from pyPaybill where iMonth=6 and kEmpId in (" + first + "," + second + ") order by kEmpId");
                Assert.Equal(2, rows.Rows.Count);
                // Basic 25000: DA 50% 12500, HRA 10% of basic+DA 3750; GPF 10% 2500, tax slab 200, LIC 500.
                Assert.Equal(new double[] { 25000, 12500, 3750, 41250, 2500, 200, 500, 3200, 38050, 30 }, Numbers(rows.Rows[0]));
                Assert.Equal(new double[] { 30000, 15000, 4500, 49500, 3000, 200, 500, 3700, 45800, 30 }, Numbers(rows.Rows[1]));

                // Generating again adds nobody twice.
                Click(form, "btnGenerate");
                Assert.Equal(2, Rows("select rid from pyPaybill where iMonth=6 and kEmpId in (" + first + "," + second + ")").Rows.Count);

                // Print: the month's bill in the monthly salary report.
                Toolbar(form, MDIMain.enuToolbarButtons.btnPrint, MDIMain.enuFormMode.fmBlankForm);
                DataTable report = ReportRows();
                Assert.Equal(new[] { "38050", "45800" }, report.Rows.Cast<DataRow>().Where(r => r["kEmpId"].ToString() == first.ToString() || r["kEmpId"].ToString() == second.ToString())
                    .OrderBy(r => Convert.ToInt64(r["kEmpId"])).Select(r => Convert.ToDouble(r["iNetPay"]).ToString()));
            }
            finally
            {
                form.Close();
            }
        }

        static double[] Numbers(DataRow row)
        {
            return row.ItemArray.Skip(1).Select(v => Convert.ToDouble(v)).ToArray();
        }
    }
}
