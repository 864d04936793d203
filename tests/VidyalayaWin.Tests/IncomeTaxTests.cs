using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.EmployeeTests;

namespace VidyalayaWin.Tests
{
    // Income tax (IT1-IT4): the screens as MDIMain's IncomeTax handler opens them.
    public class IncomeTaxTests
    {
        [Fact]
        public void IncomeTaxMaster_IT1_KeepsGroupsAndTheirItemsAndRefusesACodeTwice()
        {
            Session.Login();
            int code = 500 + int.Parse(Tick) % 400;
            // mnuIncomeTax_Entry_1: the groups.
            IncomeTaxMaster groups = Child(new IncomeTaxMaster { mvarMasterName = IncomeTaxMaster.enuMasterName.enuitgroup, mvarMainTable = "IncomeTaxGroup" });
            try
            {
                AddAndSave(groups, () => { Set(groups, "CodeTextBox", code.ToString()); Set(groups, "txtfeename", "80C " + Tick); });
                AddAndSave(groups, () => { Set(groups, "CodeTextBox", (code + 1).ToString()); Set(groups, "txtfeename", "80D " + Tick); });
                AddAndSave(groups, () => { Set(groups, "CodeTextBox", code.ToString()); Set(groups, "txtfeename", "Again " + Tick); });
            }
            finally
            {
                groups.Close();
            }
            DataTable rows = Rows("select id,cDesc,codeNo from IncomeTaxGroup where cDesc like '% " + Tick + "' order by codeNo");
            Assert.Equal(new[] { "80C " + Tick, "80D " + Tick }, rows.Rows.Cast<DataRow>().Select(r => r["cDesc"].ToString()));

            // mnuIncomeTax_Entry_2: an item under the second group.
            IncomeTaxMaster items = Child(new IncomeTaxMaster { mvarMasterName = IncomeTaxMaster.enuMasterName.enuitmaster, mvarMainTable = "IncomeTaxMaster" });
            try
            {
                AddAndSave(items, () =>
                {
                    Set(items, "CodeTextBox", code.ToString()); Set(items, "txtfeename", "Mediclaim " + Tick);
                    Field<ComboBox>(items, "cmbfeehead").SelectedValue = Convert.ToInt32(rows.Rows[1]["id"]);
                });
            }
            finally
            {
                items.Close();
            }
            Assert.Equal(rows.Rows[1]["id"].ToString(), Rows("select GroupId from IncomeTaxMaster where cDesc='Mediclaim " + Tick + "'").Rows[0][0].ToString());
        }
    
        [Fact]
        public void IncomeTaxChallanEntry_IT3_GeneratesTheMonthsChallanRowsAndSavesTheTaxPaid()
        {
            Session.Login();
            long first = Employee("Tax" + Tick, 40000);
            long second = Employee("Tds" + Tick, 45000);
            // mnuIncomeTax_Entry_5: October of the first year, generated, the tax typed in, saved.
            IncomeTaxChallanEntry form = Child(new IncomeTaxChallanEntry());
            try
            {
                Field<ComboBox>(form, "cmbyear").SelectedIndex = 0;
                Field<ComboBox>(form, "cmbmonth").SelectedValue = 10;
                Click(form, "btngenerate");
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
                {
                    long emp = Convert.ToInt64(row.Cells["EmpId"].Value);
                    if (emp != first && emp != second) continue;
                    row.Cells["TaxAmt"].Value = emp == first ? "1200" : "1500";
                    row.Cells["BSRCode"].Value = "0510308";
                    row.Cells["TaxDepositedDate"].Value = "07/11/2026";
                    row.Cells["ChallanNo"].Value = "4455";
                }
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode, "Yes", "OK");
                DataTable rows = Rows("select empId,TAXAMT,BsrCode,TaxDepositedDate,ChallanNo from ChallanEntry where iMonth=10 and empId in (" + first + "," + second + ") order by empId");
                Assert.Equal(new[] { "1200:0510308:20261107:4455", "1500:0510308:20261107:4455" },
                    rows.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["TAXAMT"]) + ":" + r["BsrCode"] + ":" + r["TaxDepositedDate"] + ":" + r["ChallanNo"]));
                // Generating the month again adds nobody twice.
                Click(form, "btngenerate");
                Assert.Equal(2, Rows("select ID from ChallanEntry where iMonth=10 and empId in (" + first + "," + second + ")").Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
