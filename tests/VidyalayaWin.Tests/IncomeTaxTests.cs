/*
 * Drives the income-tax screens through the shared helpers of EmployeeTests, the way a user would,
 * and checks the rows they leave in the database and in the report viewer. Challans does the
 * common setup for the challan and report tests: two new employees, with one month's tax entered
 * and saved for each. The deduction tests build on PayrollTests.Bill, whose paybill with DA 50%
 * and GPF 10% is the salary the tax screen imports. Names and codes carry Tick so each run's rows
 * can be told apart in a shared database, and each screen is closed in a finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.EmployeeTests;

namespace VidyalayaWin.Tests
{
    // Income tax: the screens as MDIMain's IncomeTax handler opens them.
    public class IncomeTaxTests
    {
        [Fact]
        public void IncomeTaxMaster_KeepsGroupsAndTheirItemsAndRefusesACodeTwice()
        {
            Session.Login();
            // The code falls between 500 and 899 and changes with Tick, and the second group takes
            // code + 1. A Tick of 1234 gives 500 + 34 = 534, so the groups get 534 and 535 and are
            // unlikely to clash with an earlier run's codes.
            int code = 500 + int.Parse(Tick) % 400;
            // mnuIncomeTax_Entry_1: the groups.
            IncomeTaxMaster groups = Child(new IncomeTaxMaster { mvarMasterName = IncomeTaxMaster.enuMasterName.enuitgroup, mvarMainTable = "IncomeTaxGroup" });
            try
            {
                AddAndSave(groups, () => { Set(groups, "CodeTextBox", code.ToString()); Set(groups, "txtfeename", "80C " + Tick); });
                AddAndSave(groups, () => { Set(groups, "CodeTextBox", (code + 1).ToString()); Set(groups, "txtfeename", "80D " + Tick); });
                // The third save reuses the first group's code under a new name. The screen must
                // refuse it, so only two groups carry this run's Tick afterwards.
                AddAndSave(groups, () => { Set(groups, "CodeTextBox", code.ToString()); Set(groups, "txtfeename", "Again " + Tick); });
                Assert.Equal(new[] { "Code Already Exist !" }, Said);
            }
            finally
            {
                groups.Close();
            }
            // Ordering by codeNo puts 80C (code) before 80D (code + 1), so rows.Rows[1] is always
            // the 80D group used for the item below.
            DataTable rows = Rows("select id,cDesc,codeNo from IncomeTaxGroup where cDesc like '% " + Tick + "' order by codeNo");
            Assert.Equal(new[] { "80C " + Tick, "80D " + Tick }, rows.Rows.Cast<DataRow>().Select(r => r["cDesc"].ToString()));

            // mnuIncomeTax_Entry_2: an item under the second group.
            IncomeTaxMaster items = Child(new IncomeTaxMaster { mvarMasterName = IncomeTaxMaster.enuMasterName.enuitmaster, mvarMainTable = "IncomeTaxMaster" });
            try
            {
                AddAndSave(items, () =>
                {
                    Set(items, "CodeTextBox", code.ToString()); Set(items, "txtfeename", "Mediclaim " + Tick);
                    // The item is put under the 80D group by selecting that group's id in the
                    // cmbfeehead combo, not by typing any text.
                    Field<ComboBox>(items, "cmbfeehead").SelectedValue = Convert.ToInt32(rows.Rows[1]["id"]);
                });
            }
            finally
            {
                items.Close();
            }
            // The saved item's GroupId must equal the 80D group's id, which shows that the combo
            // choice reached IncomeTaxMaster along with the text fields.
            Assert.Equal(rows.Rows[1]["id"].ToString(), Rows("select GroupId from IncomeTaxMaster where cDesc='Mediclaim " + Tick + "'").Rows[0][0].ToString());
        }
    
        // Two employees' tax of a month put in through the challan screen (mnuIncomeTax_Entry_5).
        static long[] Challans(int month, int tax1, int tax2)
        {
            // Each call makes its own pair of employees, named with the month and Tick, so each
            // month's challans belong to distinct people. The first pays tax1 and the second tax2.
            long first = Employee("Tax" + month + Tick, 40000);
            long second = Employee("Tds" + month + Tick, 45000);
            IncomeTaxChallanEntry form = Child(new IncomeTaxChallanEntry());
            try
            {
                // Index 0 is the first year of the list, so the challans belong to the first
                // accounting year, the one the later queries and report expect.
                Field<ComboBox>(form, "cmbyear").SelectedIndex = 0;
                Field<ComboBox>(form, "cmbmonth").SelectedValue = month;
                // Generate fills the grid with a row per employee for the month. Only this call's
                // two employees are filled in below, so rows left by other tests keep their
                // values.
                Click(form, "btngenerate");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
                {
                    long emp = Convert.ToInt64(row.Cells["EmpId"].Value);
                    // Rows of every other employee are skipped, which keeps the assertions to the
                    // two people made here.
                    if (emp != first && emp != second) continue;
                    row.Cells["TaxAmt"].Value = (emp == first ? tax1 : tax2).ToString();
                    row.Cells["BSRCode"].Value = "0510308";
                    // The date is typed in dd/MM/yyyy. The test reads it back from ChallanEntry as
                    // 20261107, so the screen stores it as yyyyMMdd.
                    row.Cells["TaxDepositedDate"].Value = "07/11/2026";
                    row.Cells["ChallanNo"].Value = "4455";
                }
                // Saves from the toolbar in edit mode, with Yes and OK queued as the answers to
                // the boxes the save shows.
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode, "Yes", "OK");
                // Generating the month again adds nobody twice.
                Click(form, "btngenerate");
            }
            finally
            {
                form.Close();
            }
            return new[] { first, second };
        }

        [Fact]
        public void IncomeTaxChallanEntry_GeneratesTheMonthsChallanRowsAndSavesTheTaxPaid()
        {
            Session.Login();
            // October, with taxes of 1200 and 1500. The assertions below are built on these two
            // numbers.
            long[] emp = Challans(10, 1200, 1500);
            DataTable rows = Rows("select empId,TAXAMT,BsrCode,TaxDepositedDate,ChallanNo from ChallanEntry where iMonth=10 and empId in (" + emp[0] + "," + emp[1] + ") order by empId");
            // Each row is joined into tax:BSR:date:challan, so one comparison checks all four
            // fields of both employees. The expected order assumes the first employee got the
            // smaller empId.
            Assert.Equal(new[] { "1200:0510308:20261107:4455", "1500:0510308:20261107:4455" },
                rows.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["TAXAMT"]) + ":" + r["BsrCode"] + ":" + r["TaxDepositedDate"] + ":" + r["ChallanNo"]));

            // A deposit date typed not as dd/MM/yyyy is refused: the cell is emptied.
            IncomeTaxChallanEntry form = Child(new IncomeTaxChallanEntry());
            try
            {
                Field<ComboBox>(form, "cmbyear").SelectedIndex = 0;
                // Choosing month 10 again loads the saved challans into the grid without Generate
                // being pressed.
                Field<ComboBox>(form, "cmbmonth").SelectedValue = 10;
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The month reopened shows the tax paid (a second save writes it back).
                Assert.Equal(new[] { 1200, 1500 }, grid.Rows.Cast<DataGridViewRow>().Where(r => emp.Contains(Convert.ToInt64(r.Cells["EmpId"].Value))).OrderBy(r => Convert.ToInt64(r.Cells["EmpId"].Value)).Select(r => Convert.ToInt32(r.Cells["TaxAmt"].Value)));
                // The first employee's deposit-date cell is made current so that BeginEdit opens
                // an editor on it.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["EmpId"].Value) == emp[0]).Cells["TaxDepositedDate"];
                grid.BeginEdit(false);
                // 31/13/2026 has the right shape but month 13, so it is not a valid dd/MM/yyyy
                // date.
                grid.EditingControl.Text = "31/13/2026";
                // EndEdit runs the validation that shows the refusal, so Answer is in place for
                // its message box.
                using (Answer())
                    grid.EndEdit();
                Assert.Equal(new[] { "Date Must be Enter in dd/MM/yyyy format !!" }, Said);
                // The refused text is not kept: the cell is left holding an empty string.
                Assert.Equal("", grid.CurrentCell.Value);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void IncomeTaxReport_PrintsTheTaxPaidOfTheMonth()
        {
            Session.Login();
            // November, with 900 and 1100. These differ from October's figures, so the report
            // check cannot pass on another test's rows.
            long[] emp = Challans(11, 900, 1100);
            // mnuIncomeTax_Entry_4: a modal dialog; "Paid Challan Report" for November.
            IncomeTaxReport form = Session.Open(new IncomeTaxReport());
            try
            {
                // OK with no report chosen must be refused and must open no viewer, as the next
                // two assertions check.
                Click(form, "btnok", "OK");
                Assert.Equal(new[] { "Select The Report. !!! " }, Said);
                Assert.False(Application.OpenForms.Cast<Form>().Any(f => f is CrystalReportForm));
                // Index 2 is the Paid Challan Report. CmbMonth index 10 is November, because the
                // month list starts at January with index 0.
                Field<ComboBox>(form, "CmbSelectReport").SelectedIndex = 2;
                Field<ComboBox>(form, "CmbMonth").SelectedIndex = 10;
                Click(form, "btnok");
                // Each challan under its own employee.
                DataRow[] report = PayrollTests.ReportRows().Rows.Cast<DataRow>().ToArray();
                // Each report row's empId must equal its Id, so no challan is paired with another
                // employee's record.
                Assert.All(report, r => Assert.Equal(r["empId"].ToString(), r["Id"].ToString()));
                Assert.Equal(new[] { 900, 1100 }, report.Where(r => emp.Contains(Convert.ToInt64(r["empId"])))
                    .OrderBy(r => Convert.ToInt64(r["empId"])).Select(r => Convert.ToInt32(r["TAXAMT"])));
            }
            finally
            {
                form.Close();
            }
        }

        // January is the first month of the list: its report holds January's challans alone, not December's.
        [Fact]
        public void IncomeTaxReport_PrintsJanuarysTaxPaidAlone()
        {
            Session.Login();
            long[] emp = Challans(12, 500, 600);
            // Copies the two December challans into January of the next year, with ids offset by
            // 100000 and 200 less tax each: 500 becomes 300 and 600 becomes 400. This makes
            // January's rows distinguishable from December's by amount alone.
            new DbConnect().GetDataSet("Insert Into ChallanEntry (ID, BsrCode, ChallanNo, deptId, empId, iMonth, iYear, orgId, TAXAMT, TaxDepositedDate) Select ID + 100000, BsrCode, ChallanNo, deptId, empId, 1, iYear + 1, orgId, TAXAMT - 200, 20270107 From ChallanEntry Where iMonth = 12 And empId In (" + emp[0] + "," + emp[1] + ")");
            IncomeTaxReport form = Session.Open(new IncomeTaxReport());
            try
            {
                Field<ComboBox>(form, "CmbSelectReport").SelectedIndex = 2;
                Field<ComboBox>(form, "CmbMonth").SelectedIndex = 0;
                Click(form, "btnok");
                DataRow[] report = PayrollTests.ReportRows().Rows.Cast<DataRow>().ToArray();
                // 300 and 400 are the January copies. Seeing 500 or 600, or both months' rows,
                // would mean the report read December's challans.
                Assert.Equal(new[] { 300, 400 }, report.Where(r => emp.Contains(Convert.ToInt64(r["empId"])))
                    .OrderBy(r => Convert.ToInt64(r["empId"])).Select(r => Convert.ToInt32(r["TAXAMT"])));
            }
            finally
            {
                form.Close();
            }
        }

        // A year's taxable income of 280000 (basic 200000, DA 50%, less the GPF) is taxed 5% above 250000.
        [Fact]
        public void EmployeeDetailEntry_TaxesTheIncomeAbove250000AtFivePercent()
        {
            Session.Login();
            long[] emp = PayrollTests.Bill("June", 200000, 32000);
            EmployeeDetailEntry form = Child(new EmployeeDetailEntry());
            try
            {
                Field<ComboBox>(form, "CmbEmployee").SelectedValue = (int)emp[0];
                // Imports the employee's salary of the year from the paybill, with OK as the
                // answer to the box the import shows.
                Click(form, "btnimportdata", "OK");
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode, "Yes", "OK");
                DataRow row = Rows("select * from empTaxEntry where empId=" + emp[0]).Rows[0];
                // Basic 200000 plus DA 50% gives a gross of 300000. Less GPF at 10% of basic
                // (20000), that leaves 280000, and 5% of the 30000 above 250000 is 1500.
                Assert.Equal(new[] { 280000.0, 1500.0 }, new[] { "T_netTaxableIncome", "T_TitalIncomeTax" }.Select(c => Convert.ToDouble(row[c])));
            }
            finally
            {
                form.Close();
            }
        }

        // Above 1000000 (basic 800000, DA 50%, less the GPF: 1120000) the tax of 148500 bears a surcharge of 30%.
        [Fact]
        public void EmployeeDetailEntry_AddsTheSurchargeToTheTaxOfAnIncomeAbove1000000()
        {
            Session.Login();
            long[] emp = PayrollTests.Bill("July", 800000, 32000);
            EmployeeDetailEntry form = Child(new EmployeeDetailEntry());
            try
            {
                Field<ComboBox>(form, "CmbEmployee").SelectedValue = (int)emp[0];
                Click(form, "btnimportdata", "OK");
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode, "Yes", "OK");
                DataRow row = Rows("select * from empTaxEntry where empId=" + emp[0]).Rows[0];
                // Basic 800000 plus DA 400000 gives 1200000; less GPF 80000, that leaves 1120000.
                // The surcharge is 30% of 148500, which is 44550, and the tax after it is 148500 +
                // 44550 = 193050.
                Assert.Equal(new[] { 1120000.0, 148500.0, 44550.0, 193050.0 }, new[] { "T_netTaxableIncome", "T_TitalIncomeTax", "T_Surcharge", "T_RemainIncomeTaxAfterSurcharge" }.Select(c => Convert.ToDouble(row[c])));
            }
            finally
            {
                form.Close();
            }
        }
    
        [Fact]
        public void EmployeeDetailEntry_ImportsTheYearsSalaryFromThePaybill()
        {
            Session.Login();
            // December's bill at basic 30000 for the first employee. The second employee's 32000
            // basic is not checked in this test.
            long[] emp = PayrollTests.Bill("December", 30000, 32000);
            // mnuIncomeTax_Entry_3: the employee chosen, the year's salary imported, saved.
            EmployeeDetailEntry form = Child(new EmployeeDetailEntry());
            try
            {
                // Nothing is imported without an employee.
                Click(form, "btnimportdata", "OK");
                // Said must hold exactly this refusal, raised by pressing Import before any
                // employee was chosen.
                Assert.Equal(new[] { "Select The Employee !!! " }, Said);
                Field<ComboBox>(form, "CmbEmployee").SelectedValue = (int)emp[0];
                Click(form, "btnimportdata");
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode, "Yes", "OK");
                // The row is read back from empTaxEntry after the save, not from the grid.
                DataRow row = Rows("select * from empTaxEntry where empId=" + emp[0]).Rows[0];
                // December's basic 30000 and DA 50%: the gross salary of the year so far, less the GPF (10%) the paybill deducted.
                Assert.Equal(new[] { 30000.0, 15000.0, 45000.0, 42000.0 }, new[] { "R_basic", "R_da", "T_SalaryGrossIncome", "T_netTaxableIncome" }.Select(c => Convert.ToDouble(row[c])));
            }
            finally
            {
                form.Close();
            }
            // The saved entry reopened shows what it keeps, to its last line.
            new DbConnect().GetDataSet("update empTaxEntry set R_icomeTax = 777 where empId=" + emp[0]);
            form = Child(new EmployeeDetailEntry());
            try
            {
                Field<ComboBox>(form, "CmbEmployee").SelectedValue = (int)emp[0];
                // Row index 75 of the grid is where R_icomeTax appears, in its Amount cell.
                Assert.Equal("777", Convert.ToString(Field<DataGridView>(form, "DetailGridView").Rows[75].Cells["Amount"].Value));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
