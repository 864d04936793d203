/*
 * Exercises the ICard menu's screens against the database. These are the students' card report,
 * the employees' cards, the parents' card screen with its visitor entries and gate passes, photo
 * resizing and the database settings. The static import of PresenceTests supplies Division, Pick,
 * Find, Reports, ReportRows, Rows, Db and NextId. As used here, Division's result gives the
 * standard at d[0], the division at d[1] and the students from d[2] on. Printing is checked
 * through the report count and the rows the last report received.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VidyalayaWin.Forms;
using Xunit;
using static VidyalayaWin.Tests.PresenceTests;

namespace VidyalayaWin.Tests
{
    // The ICard menu's jobs through their screens as MDIMain opens them.
    public class ICardTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with a fresh login.
        /// </summary>
        public ICardTests()
        {
            Session.Login();
        }

        [Fact]
        public void IC1_ReportForm_PrintsTheTickedStudentsCardsOrTheWholeList()
        {
            // Three arguments give five ids: the standard, the division and the three students
            // d[2] to d[4].
            int[] d = Division(1, 2, 3);
            ReportForm form = Session.Open(new ReportForm());
            Pick(form, "cmbStandard", d[0]);
            // The report count taken here shows, after the refused print, that no report was
            // produced.
            int reports = Reports();
            // Print before the students are listed: refused.
            using (new UiAnswer("OK"))
                Find<Button>(form, "btnPrint").PerformClick();
            Assert.Equal(reports, Reports());
            Pick(form, "cmbDivision", d[1]);
            Find<Button>(form, "btnShow").PerformClick();
            Find<Button>(form, "btnPrint").PerformClick();
            // With no student ticked, the print covers every listed student. Sorting the sIds
            // makes the check independent of the report's row order.
            Assert.Equal(new[] { d[2], d[3], d[4] }, ReportRows().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["sId"])).OrderBy(i => i).ToArray());
            DataGridView grid = Find<DataGridView>(form, "StudentGridView");
            // Ticking only the grid's second row narrows the print to that student, which this
            // test expects to be d[3].
            grid.Rows[1].Cells["Select"].Value = true;
            Find<Button>(form, "btnPrint").PerformClick();
            Assert.Equal(d[3], Convert.ToInt32(ReportRows().Rows.Cast<DataRow>().Single()["sId"]));
            form.Close();
        }

        [Fact]
        public void IC2_EmployeeICard_PrintsTheTickedActiveEmployeesCards()
        {
            // Each step of NextId adds 1000, so the two employees get distinct ids clear of other
            // tests' ids. The first is ACTIVE 1 and the second ACTIVE 0.
            int active = (NextId += 1000), left = (NextId += 1000);
            Db.GetDataSet("Insert Into Emp (Id, TypeId, deptId, OrgId, surname, Name, Code, ACTIVE) Values (" + active + ", 1, 1, 1, 'Patel', 'Asha', " + active + ", 1), (" + left + ", 1, 1, 1, 'Shah', 'Ravi', " + left + ", 0)");
            EmployeeICard form = Session.Open(new EmployeeICard());
            int reports = Reports();
            // Print before the employees are shown: refused, no report.
            using (new UiAnswer("OK"))
                Find<Button>(form, "btnPrint").PerformClick();
            Assert.Equal(reports, Reports());
            Find<Button>(form, "btnShow").PerformClick();
            DataGridView grid = Find<DataGridView>(form, "EmployeeGridView");
            // The employee with ACTIVE 0 must not be offered at all.
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToInt32(r.Cells["EmpId"].Value) == left);
            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["EmpId"].Value) == active).Cells["Select"].Value = true;
            Find<Button>(form, "btnPrint").PerformClick();
            DataRow card = ReportRows().Rows.Cast<DataRow>().Single();
            // The card's row carries the ticked employee's Id and Name.
            Assert.Equal(active + ":Asha", card["Id"] + ":" + card["Name"]);
            form.Close();
        }

        [Fact]
        public void IC3_ParentsICardForm_SavesVisitorsAndRefusesAGatePassWithoutAStudent()
        {
            // A visitor name built from NextId keeps this run's visits apart from earlier ones in
            // VisitorEntry.
            string name = "Visitor " + (NextId += 1000);
            ParentsICardForm form = Session.Open(new ParentsICardForm());
            // No student is chosen yet, so the gate pass save must be refused and leave the count
            // of GatePassEntry rows unchanged.
            long passes = Db.GetExecuteScalar("Select Count(*) From GatePassEntry");
            using (new UiAnswer("OK"))
                Find<Button>(form, "SaveGatePassButton").PerformClick();
            Assert.Equal(passes, Db.GetExecuteScalar("Select Count(*) From GatePassEntry"));
            // The visitor entry's tab, as the user opens it.
            Control page = Find<Button>(form, "SaveVisitButton");
            // The loop climbs from the button through its parents to the enclosing TabPage. That
            // page is then selected in its TabControl, as a user's click on the tab would do.
            while (!(page is TabPage))
                page = page.Parent;
            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            // Two visits by the same visitor with different reasons must both be kept, not merged
            // into one.
            foreach (string reason in new[] { "Admission enquiry", "Fee counter" })
            {
                Find<TextBox>(form, "VisitorNameTextBox").Text = name;
                Find<TextBox>(form, "VisitorContactNoTextBox").Text = "9876543210";
                Find<TextBox>(form, "VisitorReasonTextbox").Text = reason;
                Find<DateTimePicker>(form, "VisitDateTextBox").Value = new DateTime(2026, 7, 14);
                using (new UiAnswer("OK"))
                    Find<Button>(form, "SaveVisitButton").PerformClick();
            }
            // Ordering by Reason and formatting the date as yyyy-MM-dd give a fixed pair of
            // strings to compare.
            Assert.Equal(new[] { "Admission enquiry:2026-07-14", "Fee counter:2026-07-14" }, Rows("Select Reason, VisitDate From VisitorEntry Where VisitorName = '" + name + "' Order By Reason").Rows.Cast<DataRow>().Select(r => r[0] + ":" + ((DateTime)r[1]).ToString("yyyy-MM-dd")).ToArray());
            // After a save the form clears the visitor name box, ready for the next entry.
            Assert.Equal("", Find<TextBox>(form, "VisitorNameTextBox").Text);
            // The visitor list of the day holds them.
            Assert.Equal(2, Listed(form, 2, new DateTime(2026, 7, 14)).Rows.Cast<DataRow>().Count(r => r["VisitorName"].ToString() == name));
            form.Close();
        }

        // The rows of the list the report tab prints for the day (its report index picked).
        static DataTable Listed(ParentsICardForm form, int report, DateTime day)
        {
            // This walks up to the report tab page and selects it, then sets the report kind and a
            // one-day range before printing.
            Control page = Find<Button>(form, "PrintButton");
            while (!(page is TabPage))
                page = page.Parent;
            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            Find<ComboBox>(form, "ReportComboBox").SelectedIndex = report;
            Find<DateTimePicker>(form, "FromDateTimePicker").Value = day;
            Find<DateTimePicker>(form, "ToDateTimePicker").Value = day;
            using (new UiAnswer("OK"))
                Find<Button>(form, "PrintButton").PerformClick();
            // The private field ds holds the data the report was given. It is read through
            // reflection, and its first table is what the list printed.
            return ((DataSet)typeof(ParentsICardForm).GetField("ds", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).Tables[0];
        }

        [Fact]
        public void IC3_ParentsICardForm_SavesTheParentsCardAndAGatePassToTheFather()
        {
            // One student is enough, at d[2], whose number is typed as the GR number below.
            int[] d = Division(1);
            ParentsICardForm form = Session.Open(new ParentsICardForm());
            Pick(form, "OrganizationTab1ComboBox", 1);
            Pick(form, "DepartmentTab1ComboBox", 1);
            TextBox grNo = Find<TextBox>(form, "GrNumberTextBox");
            grNo.Text = d[2].ToString();
            // OnValidating is protected. Calling it through reflection raises the text box's
            // Validating event, as leaving the box would, so the form reacts to the typed number.
            typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grNo, new object[] { new System.ComponentModel.CancelEventArgs() });
            Find<TextBox>(form, "FatherNameTextBox").Text = "Mahesh Shah";
            Find<TextBox>(form, "FatherPhonenoTextBox").Text = "9825012345";
            // Clicking the father's photo keeps the card and makes him the pass's receiver.
            using (new UiAnswer("OK"))
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Find<PictureBox>(form, "FatherPictureBox"), new object[] { EventArgs.Empty });
            Find<TextBox>(form, "ReceiverReasonTextBox").Text = "Dentist";
            // This is today's error log, whose name follows AuditHelper's dd-MM-yyyy-Error.log
            // pattern.
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Vidyalaya", "Error", DateTime.Now.ToString("dd-MM-yyyy-") + "Error.log");
            // Splitting on the handler's name gives one more piece than the number of times it
            // occurs. Two logged failures give 3, and a missing file counts as 1, the same as a
            // log with none.
            Func<int> failures = () => File.Exists(log) ? File.ReadAllText(log).Split(new[] { "SaveGatePassButton_Click" }, StringSplitOptions.None).Length : 1;
            int failed = failures();
            using (new UiAnswer("OK"))
                Find<Button>(form, "SaveGatePassButton").PerformClick();
            // The pass's transaction closes with no failure logged.
            Assert.Equal(failed, failures());
            // The join picks the Father row of this student's parents' card, which the photo click
            // saved.
            DataTable father = Rows("Select PD.Id, PD.Name, PD.PhoneNo From ParentsICardDetail PD Inner Join ParentsICard P On P.Id = PD.ParentsICardId Where PD.Relation = 'Father' And P.SID = " + d[2]);
            Assert.Equal("Mahesh Shah:9825012345", father.Rows[0]["Name"] + ":" + father.Rows[0]["PhoneNo"]);
            DataTable pass = Rows("Select Relation, ParentICardDetailId, Reason, InOutStatus From GatePassEntry Where SID = " + d[2]);
            // The pass row must name the father's relation and his detail id, carry the typed
            // reason and have the status OUT.
            Assert.Equal("Father:" + father.Rows[0]["Id"] + ":Dentist:OUT", string.Join(":", pass.Rows[0].ItemArray));
            // The day's gate pass list of the department holds the pass.
            Pick(form, "OrganizationCombobox", 1);
            Pick(form, "DepartmentCombobox", 1);
            // Report index 1 is the day's gate pass list, which must include this student's pass
            // with its reason.
            Assert.Contains(Listed(form, 1, DateTime.Today).Rows.Cast<DataRow>(), r => r["SID"].ToString() == d[2].ToString() && r["Reason"].ToString() == "Dentist");
            form.Close();
        }

        [Fact]
        public void IC4_ImageResize_WritesEachPhotoAtTheSizeGiven()
        {
            // A fresh temp folder for each run keeps Resized free of files left by earlier runs.
            string folder = Path.Combine(Path.GetTempPath(), "photos" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The two photos differ in size and format from each other and from the target size.
            // The text file must be passed over.
            using (Bitmap a = new Bitmap(300, 400)) a.Save(Path.Combine(folder, "1001.png"));
            using (Bitmap b = new Bitmap(200, 100)) b.Save(Path.Combine(folder, "1002.jpg"));
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a photo");
            ImageResize form = Session.Open(new ImageResize());
            Find<TextBox>(form, "txtFolder").Text = folder;
            // No width: refused, nothing written.
            Find<TextBox>(form, "txtWidth").Text = "";
            using (new UiAnswer("OK"))
                Find<Button>(form, "btnResize").PerformClick();
            // Without a width the resize is refused before the output folder is even made.
            Assert.False(Directory.Exists(Path.Combine(folder, "Resized")));
            Find<TextBox>(form, "txtWidth").Text = "60";
            Find<TextBox>(form, "txtHeight").Text = "80";
            Find<Button>(form, "btnResize").PerformClick();
            string[] files = Directory.GetFiles(Path.Combine(folder, "Resized")).OrderBy(f => f).ToArray();
            // Both photos are written under their own names as .jpg, whatever the source format
            // was, and the text file yields nothing.
            Assert.Equal(new[] { "1001.jpg", "1002.jpg" }, files.Select(Path.GetFileName).ToArray());
            // Every output is exactly 60 by 80, so the 300x400 and 200x100 sources are stretched
            // to the given size, not scaled in proportion.
            Assert.All(files, f => { using (Image i = Image.FromFile(f)) Assert.Equal(new Size(60, 80), i.Size); });
            form.Close();
        }

        [Fact]
        public void IC4_DBSetting_KeepsOnlySettingsThatConnect()
        {
            // The connection string is kept so the check after the failed save can show it was
            // left untouched.
            string connection = DbConnect.sConnStr;
            DBSetting form = Session.Open(new DBSetting());
            ComboBox database = Find<ComboBox>(form, "cmbDatabase");
            Assert.Contains(DbConnect.CurrentDBName, database.Items.Cast<string>());
            database.Text = "NoSuchYear";
            using (new UiAnswer("OK"))
                Find<Button>(form, "btnSave").PerformClick();
            // A database that does not connect is not saved, and the live connection string stays
            // as it was.
            Assert.Equal("Not Saved", Find<Label>(form, "lblResult").Text);
            Assert.Equal(connection, DbConnect.sConnStr);
            database.Text = DbConnect.CurrentDBName;
            using (new UiAnswer("OK"))
                Find<Button>(form, "btnTest").PerformClick();
            // Testing the real database name reports Connected.
            Assert.Equal("Connected", Find<Label>(form, "lblResult").Text);
            form.Close();
        }
    }
}
