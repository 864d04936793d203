using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using Xunit;

namespace VidyalayaWin.Tests
{
    // Masters (MS1-MS8): each screen opened as MDIMain's handler opens it, rows put in through the
    // toolbar's Add and Save, and what the tables then hold.
    public class MastersTests
    {
        internal static readonly string Tick = (DateTime.Now.Ticks % 1000000).ToString();

        internal static T Field<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        internal static void Set(Form form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        // The toolbar's Add, the user's typing, then Save, as MDIMain's toolStrip1_ItemClicked runs them.
        internal static void AddAndSave(Form form, Action fill)
        {
            MDIMain.ChildForm = form;
            MDIMain main = new MDIMain();
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            main.FormEvent(MDIMain.enuToolbarButtons.btnAdd);
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
            fill();
            using (new UiAnswer("OK"))
                main.FormEvent(MDIMain.enuToolbarButtons.btnSave);
        }

        internal static DataTable Rows(string sql)
        {
            return new DbConnect().GetDataSet(sql).Tables[0];
        }

        [Fact]
        public void MasterForm_MS4_SavesEachCodeOnceForTheLanguage()
        {
            Session.Login();
            // mnuMaster_Entry_... "Hobby": MDIMain.5.2.cs sets the master and its table before Show.
            MasterForm form = Session.Open(new MasterForm { mvarMasterName = MasterForm.enuMasterName.enuHobby, mvarMainTable = "mstHobby", Text = "Hobby" });
            try
            {
                AddAndSave(form, () => { Set(form, "CodeTextBox", "C" + Tick); Set(form, "DescTextBox", "Chess " + Tick); });
                AddAndSave(form, () => { Set(form, "CodeTextBox", "D" + Tick); Set(form, "DescTextBox", "Dance " + Tick); });
                // The same code again is refused.
                AddAndSave(form, () => { Set(form, "CodeTextBox", "C" + Tick); Set(form, "DescTextBox", "Cricket " + Tick); });
                DataTable rows = Rows("Select Code, cDesc, LngId, CodeNo, AddUser From mstHobby Where cDesc Like '% " + Tick + "' Order By CodeNo");
                Assert.Equal(new[] { "Chess " + Tick, "Dance " + Tick }, rows.Rows.Cast<DataRow>().Select(r => r["cDesc"].ToString()));
                Assert.Equal("1", rows.Rows[0]["LngId"].ToString());
                Assert.Equal(Convert.ToInt32(rows.Rows[0]["CodeNo"]) + 1, Convert.ToInt32(rows.Rows[1]["CodeNo"]));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
