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
    }
}
