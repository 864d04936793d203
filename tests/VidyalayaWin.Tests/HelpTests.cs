/*
 * Drives the help menu and start-up screens against the database. Each test logs in through
 * Session and seeds rows whose ids or text carry Tick, so they can be found among other runs' data
 * in shared tables. It then opens the screen with Open, acts through Click and Field, checks the
 * screen and the tables, and closes the form in finally. The static import of UtilityTests
 * supplies Rows, Open, Click, Field and Tick. One test watches for modal message boxes through
 * Application.Idle, because the screen raises them itself.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.UtilityTests;

namespace VidyalayaWin.Tests
{
    // Help menu and start-up pop-ups, each screen as MDIMain.WindowsMenu's handler opens it.
    public class HelpTests
    {
        /// <summary>
        /// This is today's date as a yyyyMMdd integer, the form in which the communication rows
        /// store AddDate and MessageDate.
        /// </summary>
        static int Today => Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));

        [Fact]
        public void ClientCommunication_MarksTheTickedMessagesRead()
        {
            Session.Login();
            // Two unread messages (ViewStatus 0) get the ids Tick*10 and Tick*10+1. With Tick 4321
            // that is 43210 and 43211, so each run uses fresh ids.
            for (int i = 0; i < 2; i++)
                Rows("Insert Into ClientCommunication (Id, AddDate, MessageDate, MessageType, MessageRemark, ViewStatus) Values (@p0, @p1, @p1, 'Notice', @p2, 0)",
                    Tick * 10 + i, Today, "Fee software update " + Tick + " " + i);
            frmClientCommunication form = Open(new frmClientCommunication { Text = "Communication" });
            try
            {
                Click(form, "cmdSearch");
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The grid may also list older messages, so only rows whose remark starts with
                // this run's prefix are taken. Exactly two must appear.
                DataGridViewRow[] ours = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["MessageRemark"].Value).StartsWith("Fee software update " + Tick)).ToArray();
                Assert.Equal(2, ours.Length);
                foreach (DataGridViewRow row in ours)
                    row.Cells["ViewStatus"].Value = true;
                Click(form, "cmdSave");
                // Both ids must now read 1 in the table, so the save wrote back every ticked row.
                Assert.Equal(new[] { 1, 1 }, Rows("Select ViewStatus From ClientCommunication Where Id In (@p0, @p1)", Tick * 10, Tick * 10 + 1).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ModuleManual_ListsTheModulesAndSaysWhichHaveNoManual()
        {
            Session.Login();
            frmModuleManual form = Open(new frmModuleManual { Text = "Module Manual" });
            var said = new System.Collections.Generic.List<string>();
            // On each idle pass, this reads the first non-empty private string field of every
            // modal form that is open, which captures the text of a message box the screen raises.
            // Idle fires many times while a box is up, so the Contains check records each text
            // only once.
            EventHandler note = (s, e) => said.AddRange(Application.OpenForms.Cast<Form>().Where(f => f.Modal).Select(f => f.GetType()
                .GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string))
                .Select(x => (string)x.GetValue(f)).First(t => !string.IsNullOrEmpty(t))).Where(t => !said.Contains(t)));
            Application.Idle += note;
            try
            {
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The manual lists fourteen modules. Row 2 has a value in column 3 and row 9 has
                // none there, which sets up the two missing-file messages below.
                Assert.Equal(14, grid.Rows.Count);
                Assert.Equal(new object[] { "Student", "Presence" }, new[] { grid.Rows[2].Cells[0].Value, grid.Rows[2].Cells[3].Value });
                Assert.Equal(new object[] { "Online Ticket Generation", null }, new[] { grid.Rows[9].Cells[0].Value, grid.Rows[9].Cells[3].Value });
                // The user clicks the document of Online Ticket Generation, then the video of All Shortcut List.
                using (new UiAnswer("OK"))
                    foreach (var (row, col) in new[] { (9, 1), (0, 5) })
                    {
                        // OnCellClick is protected, so it is called through reflection to raise
                        // CellClick as a mouse click would. DoEvents then pumps the queued
                        // messages so the Idle handler sees any message box.
                        typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
                        Application.DoEvents();
                    }
                // The two messages must appear exactly once each, in click order, with nothing
                // else said in between.
                Assert.Equal(new[] { "No Document Available... !!", "No Video Available... !!" }, said);
                // Each module's document is beside the program (Mono's shell open then refuses it: Access denied).
                using (new UiAnswer("OK"))
                    for (int row = 0; row < grid.Rows.Count; row++)
                        foreach (int col in new[] { 1, 4 })
                        {
                            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
                            Application.DoEvents();
                        }
                Assert.DoesNotContain(said, t => t.Contains("Cannot find"));
            }
            finally
            {
                // The handler is removed in finally because Application.Idle is static and would
                // otherwise keep recording during later tests.
                Application.Idle -= note;
                form.Close();
            }
        }

        [Fact]
        public void HelpScreens_ReleaseNotesAboutFavouritesAndSupportDetails()
        {
            Session.Login();
            // The two release notes carry dates later than any real entry, so they top the list
            // with the later one first. That is why Take(2) below expects 5.2 before 5.1.
            Rows("Insert Into ClientCommunication (Id, AddDate, MessageDate, MessageType, MessageRemark, ViewStatus) Values (@p0, 20990101, 20990101, 'Version Update', @p1, 1), (@p2, 20990102, 20990102, 'Version Update', @p3, 1)",
                Tick * 10 + 5, "Version 5.1: fee receipts " + Tick, Tick * 10 + 6, "Version 5.2: SMS history " + Tick);
            frmVersionReleaseNotes notes = Open(new frmVersionReleaseNotes { Text = "Version Release Note" });
            frmAbout about = Open(new frmAbout { Text = "About Us" });
            frmOnlineSupport support = Open(new frmOnlineSupport { Text = "Support Utility" });
            frmFavoriteScreen favorite = Open(new frmFavoriteScreen { Text = "Favorite Screen" });
            try
            {
                Assert.Equal(new[] { "Version 5.2: SMS history " + Tick, "Version 5.1: fee receipts " + Tick },
                    Field<DataGridView>(notes, "dgvReleaseNote").Rows.Cast<DataGridViewRow>().Take(2).Select(r => r.Cells["ReleaseNote"].Value.ToString()));
                // The About screen shows the licensee and the organisation with fixed "Label :
                // value" prefixes.
                Assert.Equal("Licensed To : Demo Version", Field<Label>(about, "lblLicensee").Text);
                Assert.Equal("Organization : Vidyalaya School", Field<Label>(about, "lblOrganization").Text);
                // The support screen's detail text names the database of the current connection.
                Assert.Contains("Database : " + DbConnect.CurrentDBName, Field<TextBox>(support, "txtDetail").Text);
                CheckedListBox screens = Field<CheckedListBox>(favorite, "chkListScreen");
                // Items 0 and 2 are ticked and saved, and the favourites file for user "1" must
                // then hold exactly their ObjectName values, one per line, in list order.
                screens.SetItemChecked(0, true);
                screens.SetItemChecked(2, true);
                Click(favorite, "btnSave");
                string[] saved = File.ReadAllLines(frmFavoriteScreen.FavoriteFile("1"));
                Assert.Equal(new[] { 0, 2 }.Select(i => ((DataRowView)screens.Items[i])["ObjectName"].ToString()), saved);
            }
            finally
            {
                // All four forms are closed even if one assertion fails, so no screen stays open
                // for later tests.
                foreach (Form form in new Form[] { notes, about, support, favorite })
                    form.Close();
            }
        }

        [Fact]
        public void UserLogDetails_ListsTheWeeksUpdatesOfTheYear()
        {
            Session.Login();
            string screen = "Fee Receipt " + Tick;
            // The four log rows are: an update today, an update two days ago, an update ten days
            // ago and a delete today. Only the first two are expected in the search result, so the
            // ten-day-old row and the delete must both be left out.
            foreach (var (record, days, action) in new[] { ("R1", 0, "Update"), ("R2", -2, "Update"), ("R3", -10, "Update"), ("R4", 0, "Delete") })
                Rows("Insert Into ttUserLog (OrgId, DeptId, UserCode, DatabaseName, ScreenName, TableName, RecordNo, Date, Action) Values (1, 1, 1, @p0, @p1, 'FeeReceipt', @p2, @p3, @p4)",
                    DbConnect.CurrentDBName, screen, record, DateTime.Now.AddDays(days).ToString("dd/MM/yyyy h:mm tt"), action);
            frmUserLogDetails form = Open(new frmUserLogDetails());
            try
            {
                Click(form, "cmdSearch");
                // The screen name carrying Tick singles out this run's rows, and the grid's blank
                // new row is skipped. Sorting by RecordNo makes the check independent of the
                // grid's order.
                Assert.Equal(new[] { "R1", "R2" }, Field<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>()
                    .Where(r => !r.IsNewRow && Convert.ToString(r.Cells["ScreenName"].Value) == screen).Select(r => r.Cells["RecordNo"].Value.ToString()).OrderBy(v => v));
            }
            finally
            {
                form.Close();
            }
            // The admin utility lists each error log by its name and deletes the one chosen.
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Vidyalaya", "Error", "01-01-2001-Error.log");
            // The folder may not exist on a machine where nothing has been logged yet.
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            File.WriteAllText(log, "old error " + Tick);
            frmAdminUtility utility = Open(new frmAdminUtility { Text = "Admin Utility" });
            try
            {
                Field<ComboBox>(utility, "cmbErrorFile").SelectedItem = "01-01-2001";
                Click(utility, "cmdDelete");
                Assert.False(File.Exists(log));
                // The deleted file must also disappear from the combo box, not only from disk.
                Assert.DoesNotContain("01-01-2001", Field<ComboBox>(utility, "cmbErrorFile").Items.Cast<string>());
            }
            finally
            {
                utility.Close();
            }
        }

        [Fact]
        public void ShowStudentBirthday_ListsTodaysBirthdays()
        {
            Session.Login();
            // SmsTests.Class makes a department named with Tick and returns its id. The two
            // students used below have the ids dept*10+1 and dept*10+2.
            int dept = SmsTests.Class("Birthday " + Tick, out string[] mobiles);
            // The birth date is an integer with a fixed year followed by today's MMdd. Only the
            // month and day can match, so the year does not matter.
            Rows("Update Student Set birthdate = @p0, surname = 'Shah', name = 'Asha', father = 'B' Where sId = @p1", Convert.ToInt32("2015" + DateTime.Now.ToString("MMdd")), dept * 10 + 1);
            // The second student's birthday is tomorrow, so it must not be listed.
            Rows("Update Student Set birthdate = @p0, surname = 'Shah', name = 'Ravi', father = 'B' Where sId = @p1", Convert.ToInt32("2015" + DateTime.Now.AddDays(1).ToString("MMdd")), dept * 10 + 2);
            ShowStudentBirthday form = Open(new ShowStudentBirthday());
            try
            {
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The list joins surname, name and father with single spaces. Filtering by this
                // run's department leaves exactly the one student whose birthday is today.
                Assert.Equal(new[] { "Shah Asha B" }, grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Department"].Value.ToString() == "Birthday " + Tick)
                    .Select(r => r.Cells["Name"].Value.ToString()));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
