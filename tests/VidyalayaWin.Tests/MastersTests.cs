/*
 * Drives the master-entry screens the way the main window does, and holds helpers that the library
 * tests also import. Field, Set and Pick reach controls by name. AddAndSave replays the toolbar's
 * Add and Save through MDIMain.FormEvent, Said records message-box texts while they are answered
 * through UiAnswer, and Run and Rows send SQL through DbConnect. Each test logs in, opens a screen
 * with the properties that MDIMain's menu handler would set, and saves rows. One row is usually a
 * duplicate or invalid on purpose. The test then checks by SQL which rows were stored, with Tick
 * in every name so that rows from earlier runs don't match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using Xunit;

namespace VidyalayaWin.Tests
{
    // Masters: each screen opened as MDIMain's handler opens it, rows put in through the
    // toolbar's Add and Save, and what the tables then hold.
    public class MastersTests
    {
        /// <summary>
        /// Ticks modulo one million gives a string of 0..999999 without padding, so its length
        /// varies. The value is fixed once per process and shared by both test classes. Ids are
        /// built as base + Tick % 99999, for example base + 23457 when Tick is 123456.
        /// </summary>
        internal static readonly string Tick = (DateTime.Now.Ticks % 1000000).ToString();

        internal static T Field<T>(Form form, string name) where T : Control
        {
            // Find with true searches all descendants. Single throws when the name is missing or
            // used twice, and the cast throws when the control is of another type.
            return (T)form.Controls.Find(name, true).Single();
        }

        internal static void Set(Form form, string name, string text)
        {
            // Only Text is assigned. TextChanged handlers run, but Validating does not;
            // LibraryTests' Leave raises that one.
            Field<Control>(form, name).Text = text;
        }

        // The toolbar's Add, the user's typing, then Save, as MDIMain's toolStrip1_ItemClicked runs them;
        // what the save's message boxes said.
        internal static List<string> AddAndSave(Form form, Action fill, params string[] answers)
        {
            // MDIMain dispatches the toolbar to its static ChildForm, so the target is placed
            // there before a new MDIMain is made to run the buttons.
            MDIMain.ChildForm = form;
            MDIMain main = new MDIMain();
            // The static event flags are cleared so that each Add starts from the same state,
            // whatever the previous save left in them.
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            main.FormEvent(MDIMain.enuToolbarButtons.btnAdd);
            // Add mode is set after Add, so that the Save that follows works on a new row.
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
            fill();
            // Only Save runs inside Said. So only its boxes are recorded and answered from
            // answers, with OK when none are given.
            return Said(() => main.FormEvent(MDIMain.enuToolbarButtons.btnSave), answers);
        }

        // The texts of the message boxes a user reads while act runs (Mono's MessageBoxForm keeps its
        // text in a field), each answered with the first of answers it offers (OK if none given).
        internal static List<string> Said(Action act, params string[] answers)
        {
            List<string> said = new List<string>();
            // Idle fires while a modal box's message loop waits, so the handler sees each box
            // while it is open. It reads every modal form that is open, not only message boxes.
            EventHandler note = (o, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal))
                {
                    // The text is the first non-empty string among the form type's non-public
                    // instance fields, in the order that GetFields returns them. A box with no
                    // such string adds nothing.
                    string text = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).FirstOrDefault(t => !string.IsNullOrEmpty(t));
                    // Idle fires many times while one box is open, so each text is kept once. Two
                    // boxes that show the same text are also recorded once.
                    if (text != null && !said.Contains(text))
                        said.Add(text);
                }
            };
            Application.Idle += note;
            using (new UiAnswer(answers.Length > 0 ? answers : new[] { "OK" }))
                act();
            // The handler is removed so that boxes shown after act returns are not added to this
            // list.
            Application.Idle -= note;
            return said;
        }

        // What the window manager does when the screen comes to the front (Xvfb has none): the
        // screens that lay their grids out on Activated.
        internal static void Activate(Form form)
        {
            // OnActivated is protected, so it is invoked through reflection. This runs the form's
            // Activated handlers, where some screens lay out their grids.
            typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
        }

        internal static void Pick(Form form, string name, string text)
        {
            ComboBox combo = Field<ComboBox>(form, name);
            // FindStringExact gives -1 when no item matches exactly, which leaves nothing
            // selected.
            combo.SelectedIndex = combo.FindStringExact(text);
            // Both no match and a match on the first item fail here, so the text must be past
            // index 0. The message names the combo and the text that was sought.
            Assert.True(combo.SelectedIndex > 0, name + ": " + text);
        }

        internal static void Run(string sql)
        {
            // The returned DataSet is dropped; the tests use Run for inserts.
            new DbConnect().GetDataSet(sql);
        }

        internal static DataTable Rows(string sql)
        {
            // Only the first result table is returned.
            return new DbConnect().GetDataSet(sql).Tables[0];
        }

        [Fact]
        public void MasterForm_SavesEachCodeOnceForTheLanguage()
        {
            Session.Login();
            // mnuMaster_Entry_... "Hobby", "Designation" and the library's "Book Category": MDIMain sets the master and
            // its table before Show. Their codes are the letters typed.
            var masters = new[] { (MasterForm.enuMasterName.enuHobby, "mstHobby"), (MasterForm.enuMasterName.enuEmployeeDesignation, "mstDesignation"), (MasterForm.enuMasterName.enuBookCatagory, "mstBookCategory") };
            foreach (var (master, table) in masters)
            {
                MasterForm form = Session.Open(new MasterForm { mvarMasterName = master, mvarMainTable = table, Text = table });
                try
                {
                    AddAndSave(form, () => { Set(form, "CodeTextBox", "C" + Tick); Set(form, "DescTextBox", "Chess " + Tick); });
                    AddAndSave(form, () => { Set(form, "CodeTextBox", "D" + Tick); Set(form, "DescTextBox", "Dance " + Tick); });
                    // The same code again is refused.
                    AddAndSave(form, () => { Set(form, "CodeTextBox", "C" + Tick); Set(form, "DescTextBox", "Cricket " + Tick); });
                    // Ordered by CodeNo, so C comes before D.
                    DataTable rows = Rows("Select Code, cDesc, LngId, CodeNo, AddUser From " + table + " Where Code In ('C" + Tick + "', 'D" + Tick + "') Order By CodeNo");
                    Assert.Equal(new[] { "C" + Tick + " Chess " + Tick, "D" + Tick + " Dance " + Tick }, rows.Rows.Cast<DataRow>().Select(r => r["Code"] + " " + r["cDesc"]));
                    // Codes are stored with language id 1.
                    Assert.Equal("1", rows.Rows[0]["LngId"].ToString());
                    // D's CodeNo must directly follow C's.
                    Assert.Equal(Convert.ToInt32(rows.Rows[0]["CodeNo"]) + 1, Convert.ToInt32(rows.Rows[1]["CodeNo"]));
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void StandardAndDivisionMasters_SaveStandardsThenADivisionWithItsClassTeacher()
        {
            Session.Login();
            // The group number is 800..898. For Tick 123456 that is 800 + 123456 % 99 = 803, and
            // the standard screen's group list is picked by this text.
            int grp = 800 + int.Parse(Tick) % 99;
            // The group row is inserted directly, in department 1 of org 1. Its id uses the same
            // formula as the employee's id below, but it lives in another table.
            Run("Insert Into StandardGroup (id, stdgrpNo, deptId, orgId) Values (" + (900000 + int.Parse(Tick) % 99999) + ", " + grp + ", 1, 1)");
            StandardMaster std = Session.Open(new StandardMaster { Text = "Standard" });
            try
            {
                // Only the first standard is given a group, and the assertion on stdGrpNo checks
                // that one.
                AddAndSave(std, () => { Set(std, "CodeTextBox", "S" + Tick); Set(std, "DescTextBox", "Std " + Tick); Pick(std, "StdGroupComboBox", grp.ToString()); });
                AddAndSave(std, () => { Set(std, "CodeTextBox", "T" + Tick); Set(std, "DescTextBox", "Std2 " + Tick); });
                // A standard's name twice in the department is refused.
                AddAndSave(std, () => { Set(std, "CodeTextBox", "U" + Tick); Set(std, "DescTextBox", "Std " + Tick); });
            }
            finally
            {
                std.Close();
            }
            // The pattern matches both "Std <Tick>" and "Std2 <Tick>", ordered by the standard
            // number the screen assigned.
            DataTable stds = Rows("Select stdId, stdCode, deptId, orgId, stdGrpNo From Standard Where stdName Like 'Std% " + Tick + "' Order By stdNo");
            Assert.Equal(new[] { "S" + Tick, "T" + Tick }, stds.Rows.Cast<DataRow>().Select(r => r["stdCode"].ToString()));
            Assert.Equal("1", stds.Rows[0]["deptId"].ToString());
            Assert.Equal(grp.ToString(), stds.Rows[0]["stdGrpNo"].ToString());

            int emp = 900000 + int.Parse(Tick) % 99999;
            Run("Insert Into emp (Id, surname, name, father, active, orgId, deptId) Values (" + emp + ", 'Joshi', 'Meena" + Tick + "', 'R', 1, 1, 1)");
            DivisionMaster div = Session.Open(new DivisionMaster { Text = "Division" });
            try
            {
                AddAndSave(div, () =>
                {
                    Pick(div, "stdcomboBox", "Std " + Tick);
                    Set(div, "DivisionTextBox", "A");
                    Set(div, "ClassNameTextBox", "5A" + Tick);
                    // The class-teacher list shows surname, name and father separated by spaces.
                    Pick(div, "ClassTeachercomboBox", "Joshi Meena" + Tick + " R");
                    Set(div, "LecMtoFTextBox", "8");
                    Set(div, "LecSatTextBox", "5");
                });
            }
            finally
            {
                div.Close();
            }
            DataTable divs = Rows("Select stdId, empId, divCode, deptId From Division Where divCode = '5A" + Tick + "'");
            // The division stores the first standard's stdId and the inserted employee's id.
            Assert.Equal(stds.Rows[0]["stdId"].ToString(), divs.Rows[0]["stdId"].ToString());
            Assert.Equal(emp.ToString(), divs.Rows[0]["empId"].ToString());
        }

        [Fact]
        public void CityBirthPlaceAndPreviousSchoolMasters_SaveTheirOwnFields()
        {
            Session.Login();
            // The district is inserted directly so that the city screen can pick it by its
            // description.
            Run("Insert Into mstDistrict (Id, Code, cDesc, LngId) Values (" + (710000 + int.Parse(Tick) % 99999) + ", 'M', 'Mehsana " + Tick + "', 1)");
            CityMaster city = Session.Open(new CityMaster { Text = "City" });
            try
            {
                AddAndSave(city, () => { Set(city, "CityCodeTextBox", "V" + Tick); Set(city, "CityNameTextBox", "Visnagar " + Tick); Set(city, "CityPincodeTextBox", "384315"); Pick(city, "CityDisctrictComboBox", "Mehsana " + Tick); });
                AddAndSave(city, () => { Set(city, "CityCodeTextBox", "W" + Tick); Set(city, "CityNameTextBox", "Kadi " + Tick); Set(city, "CityPincodeTextBox", "382715"); Pick(city, "CityDisctrictComboBox", "Mehsana " + Tick); });
            }
            finally
            {
                city.Close();
            }
            // The district column reads back as the picked description, and each city keeps its
            // own pincode.
            Assert.Equal(new[] { "V" + Tick + " Mehsana " + Tick + " 384315", "W" + Tick + " Mehsana " + Tick + " 382715" }, Rows("Select Code, district, pincode From mstCity Where cDesc Like '% " + Tick + "' Order By codeNo").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            BirthPlaceMaster birth = Session.Open(new BirthPlaceMaster { Text = "Birth Place" });
            try
            {
                AddAndSave(birth, () => { Set(birth, "CodeTextBox", "B" + Tick); Set(birth, "DescTextBox", "Vadnagar " + Tick); Set(birth, "BirthDistTextBox", "Mehsana"); Set(birth, "BirthTalukaTextBox", "Kheralu"); });
                // B's code is reused, so this save must be refused, leaving Vadnagar's row and its
                // district and taluka alone.
                AddAndSave(birth, () => { Set(birth, "CodeTextBox", "B" + Tick); Set(birth, "DescTextBox", "Unjha " + Tick); });
                AddAndSave(birth, () => { Set(birth, "CodeTextBox", "D" + Tick); Set(birth, "DescTextBox", "Dharoi " + Tick); });
            }
            finally
            {
                birth.Close();
            }
            DataTable rows = Rows("Select cDesc, BirthDist, birthTaluka From mstBirthplace Where Code = 'B" + Tick + "'");
            // Single asserts that code B holds exactly one row.
            Assert.Equal("Vadnagar " + Tick + "|Mehsana|Kheralu", string.Join("|", rows.Rows.Cast<DataRow>().Single().ItemArray));
            Assert.Equal("Dharoi " + Tick, Rows("Select cDesc From mstBirthplace Where Code = 'D" + Tick + "'").Rows[0][0].ToString());

            // The school type's id is computed the same way again at the final query.
            Run("Insert Into mstSchoolType (Id, Code, cDesc, LngId) Values (" + (700000 + int.Parse(Tick) % 99999) + ", 'G', 'Grant " + Tick + "', 1)");
            PreviousSchoolMaster school = Session.Open(new PreviousSchoolMaster { Text = "Previous School" });
            try
            {
                AddAndSave(school, () => { Set(school, "CodeTextBox", "P" + Tick); Set(school, "DescTextBox", "Nutan " + Tick); Pick(school, "SchoolTypeComboBox", "Grant " + Tick); });
                AddAndSave(school, () => { Set(school, "CodeTextBox", "Q" + Tick); Set(school, "DescTextBox", "Adarsh " + Tick); Pick(school, "SchoolTypeComboBox", "Grant " + Tick); });
            }
            finally
            {
                school.Close();
            }
            // Both schools must carry the inserted school type's id, ordered by CodeNo.
            Assert.Equal(new[] { "P" + Tick, "Q" + Tick }, Rows("Select Code From mstSchool Where SchooltYPEId = " + (700000 + int.Parse(Tick) % 99999) + " Order By CodeNo").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void CityMaster_SearchListsTheCityOfTheCodeTyped()
        {
            Session.Login();
            int id = 720000 + int.Parse(Tick) % 99999;
            // Two cities are inserted directly, each with codeNo equal to its Id. The search below
            // must pick out Y's city alone.
            Run("Insert Into mstCity (Id, Code, codeNo, cDesc, LngId) Values (" + id + ", 'X" + Tick + "', " + id + ", 'Unjha" + Tick + "', 1), (" + (id + 1) + ", 'Y" + Tick + "', " + (id + 1) + ", 'Sidhpur" + Tick + "', 1)");
            CityMaster city = Session.Open(new CityMaster { Text = "City" });
            try
            {
                Set(city, "CitySearchCodeTextBox", "Y" + Tick);
                // The find panel's Search (the panel is shown by the toolbar's View).
                typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Button>(city, "SearchButton"), new object[] { EventArgs.Empty });
                // The search binds its results to the grid as a DataTable.
                DataTable found = (DataTable)Field<DataGridView>(city, "FindGridView").DataSource;
                Assert.Equal(new[] { "Sidhpur" + Tick }, found.Rows.Cast<DataRow>().Select(r => r["cDesc"].ToString()));
            }
            finally
            {
                city.Close();
            }
        }

        [Fact]
        public void PickUpPointAndBusMasters_SaveTheStopsFareAndTheBus()
        {
            Session.Login();
            PickUpPointMaster stop = Session.Open(new PickUpPointMaster { Text = "Pick-up point" });
            try
            {
                AddAndSave(stop, () => { Set(stop, "CodeTextBox", "K" + Tick); Set(stop, "DescTextBox", "Kalol " + Tick); Set(stop, "PickUpPointFeeTextBox", "1250.50"); });
                // No fee is typed for this stop, and it reads back as 0 below.
                AddAndSave(stop, () => { Set(stop, "CodeTextBox", "M" + Tick); Set(stop, "DescTextBox", "Mansa " + Tick); });
                // A stop's name twice is refused.
                Assert.Equal(new[] { "Description Already Exist !!!" }, AddAndSave(stop, () => { Set(stop, "CodeTextBox", "N" + Tick); Set(stop, "DescTextBox", "Kalol " + Tick); Set(stop, "PickUpPointFeeTextBox", "900"); }));
            }
            finally
            {
                stop.Close();
            }
            DataTable fees = Rows("Select pickupPointFee From mstPickUpPoint Where cDesc Like '% " + Tick + "' Order By CodeNo");
            // Fees are ordered by CodeNo: the typed fee for Kalol, then 0 for Mansa.
            Assert.Equal(new[] { 1250.50m, 0m }, fees.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));

            BusMaster bus = Session.Open(new BusMaster { Text = "Bus" });
            try
            {
                AddAndSave(bus, () => { Set(bus, "CodeTextBox", "GJ" + Tick); Set(bus, "DescTextBox", "Bus " + Tick); });
            }
            finally
            {
                bus.Close();
            }
            Assert.Equal("Bus " + Tick, Rows("Select cDesc From mstBus Where Code = 'GJ" + Tick + "'").Rows[0][0].ToString());
        }

        [Fact]
        public void SurnameMaster_KeepsEachSurnameOnceWithItsDefaults()
        {
            Session.Login();
            int id = 940000 + int.Parse(Tick) % 99999;
            // The religion and the category take the same id in separate tables, so one number
            // checks both links.
            Run("Insert Into mstReligion (Id, Code, cDesc, LngId) Values (" + id + ", 'H', 'Hindu " + Tick + "', 1)");
            Run("Insert Into mstCatagory (Id, Code, cDesc, LngId) Values (" + id + ", 'G', 'General " + Tick + "', 1)");
            SurnameMaster form = Session.Open(new SurnameMaster { Text = "Surname" });
            try
            {
                Action<string> surname = name => AddAndSave(form, () =>
                {
                    Set(form, "SurnameTextBox", name);
                    Set(form, "SurnameEngTextBox", name);
                    Pick(form, "ReligionComboBox", "Hindu " + Tick);
                    Pick(form, "CategoryComboBox", "General " + Tick);
                });
                surname("Patel" + Tick);
                surname("Shah" + Tick);
                // Patel again must be refused, leaving two surnames.
                surname("Patel" + Tick);
            }
            finally
            {
                form.Close();
            }
            DataTable rows = Rows("Select surname, ReligionId, categoryId From mstSurname Where surname Like '%" + Tick + "' Order By surnameNo");
            Assert.Equal(new[] { "Patel" + Tick, "Shah" + Tick }, rows.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // Row 1 is Shah, and both of its ids must be the inserted id.
            Assert.Equal(id + " " + id, rows.Rows[1][1] + " " + rows.Rows[1][2]);
        }

        [Fact]
        public void ActivityAndIndicatorMasters_SaveActivitiesOfATypeAndTheirIndicators()
        {
            Session.Login();
            // mnuMaster_Entry_47: the activity types, kept for the school's board.
            MasterForm types = Session.Open(new MasterForm { mvarMasterName = MasterForm.enuMasterName.enuActivityTitleMaster, mvarMainTable = "mstActivityType", Text = "Activity Type" });
            try
            {
                AddAndSave(types, () => { Set(types, "CodeTextBox", "SP" + Tick); Set(types, "DescTextBox", "Sports " + Tick); });
            }
            finally
            {
                types.Close();
            }
            // The activity type's Id, used to filter the activities below.
            string id = Rows("Select Id From mstActivityType Where cDesc = 'Sports " + Tick + "'").Rows[0][0].ToString();
            ActivityMaster activity = Session.Open(new ActivityMaster { Text = "Activity" });
            try
            {
                Action<string, string> add = (code, name) => AddAndSave(activity, () =>
                {
                    Set(activity, "ActivityCodeTextBox", code);
                    Set(activity, "ActivityNameTextBox", name);
                    Pick(activity, "ActivityTitleComboBox", "Sports " + Tick);
                });
                add("K" + Tick, "Kabaddi " + Tick);
                add("Y" + Tick, "Yoga " + Tick);
                // A code already used is refused.
                add("K" + Tick, "Kho-kho " + Tick);
            }
            finally
            {
                activity.Close();
            }
            Assert.Equal(new[] { "Kabaddi " + Tick, "Yoga " + Tick }, Rows("Select cDesc From mstActivity Where ActivityTypeId = " + id + " Order By codeNo").Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            IndicatorMaster indicator = Session.Open(new IndicatorMaster { Text = "Indicator" });
            try
            {
                AddAndSave(indicator, () =>
                {
                    // The indicator's title list offers activities, so Yoga is picked by its
                    // description.
                    Pick(indicator, "ActivityTitleComboBox", "Yoga " + Tick);
                    // The order the screen offers counts within the activity, but the save wants it free in the language.
                    Set(indicator, "ActivityOrderIndexTextBox", Rows("Select isnull(max(ORDERINDEX),0) + 1 From MstIndicator Where LngId = 1").Rows[0][0].ToString());
                    Set(indicator, "ActivityCodeTextBox", "B" + Tick);
                    Set(indicator, "IndicatorNameTextBox", "Balance " + Tick);
                });
                // Export, on the View panel, writes the indicators through the Excel interop (the stand-in).
                string xls = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Indicator.xls");
                // One second of slack, so that coarse file timestamps still count a file written
                // during this test as new.
                DateTime before = DateTime.Now.AddSeconds(-1);
                MDIMain.ChildForm = indicator;
                // View shows the panel that holds btnExport, the same way the toolbar does.
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnView);
                Field<Button>(indicator, "btnExport").PerformClick();
                // The file must exist and must have been written after this test started.
                Assert.True(System.IO.File.Exists(xls) && System.IO.File.GetLastWriteTime(xls) >= before);
            }
            finally
            {
                indicator.Close();
            }
            Assert.Equal("Yoga " + Tick, Rows("Select a.cDesc From mstIndicator i, mstActivity a Where a.Id = i.ActivityId And i.cDesc = 'Balance " + Tick + "'").Rows[0][0].ToString());
        }

        [Fact]
        public void OrganizationMaster_AddsTheSchoolWithItsFirstDepartment()
        {
            Session.Login();
            int trust = 970000 + int.Parse(Tick) % 99999;
            Run("Insert Into TrustMaster (TrustId, TrustName, LngId) Values (" + trust + ", 'Kelavani Trust " + Tick + "', 1)");
            OrganizationMasterForm form = Session.Open(new OrganizationMasterForm { Text = "Organization" });
            try
            {
                Action<string> school = name => AddAndSave(form, () =>
                {
                    // English is picked, and the test below shows that org rows then store
                    // language id 1.
                    Pick(form, "SoftwareLanguageComboBox", "English");
                    Set(form, "EnglsihOrgNameTextBox", name);
                    Set(form, "OrganizationNameTextBox", name);
                    Pick(form, "TrustNameComboBox", "Kelavani Trust " + Tick);
                    // Board, administrative type and school type are chosen by position, each the
                    // first entry after index 0.
                    Field<ComboBox>(form, "SchoolBoardComboBox").SelectedIndex = 1;
                    Field<ComboBox>(form, "AdministrativeTypeComboBox").SelectedIndex = 1;
                    Field<ComboBox>(form, "TypeOfSchoolComboBox").SelectedIndex = 1;
                    Set(form, "CityTextBox", "Anand");
                });
                school("Navchetan Vidyalaya " + Tick);
                school("Sardar Vidyalaya " + Tick);
                // A school's name twice is refused.
                school("Navchetan Vidyalaya " + Tick);
            }
            finally
            {
                form.Close();
            }
            // Joins each school to its departments. Each saved school must have exactly one, named
            // Dept1, with the city typed.
            DataTable orgs = Rows("Select o.orgNameEng, o.City, d.deptName From Organization o, Department d Where d.orgId = o.orgId And o.orgName Like '% " + Tick + "' Order By o.orgId");
            Assert.Equal(new[] { "Navchetan Vidyalaya " + Tick + " Anand Dept1", "Sardar Vidyalaya " + Tick + " Anand Dept1" }, orgs.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            // Each school's department opens its books with the English ledger chart: capital, and cash as ledger 2.
            Assert.Equal(new[] { "1 Capital Account", "2 Cash", "1 Capital Account", "2 Cash" }, Rows("Select l.L_No, l.Name From Ledgers l, Organization o Where l.orgId = o.orgId And o.orgName Like '% " + Tick + "' Order By o.orgId, l.L_No").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }

        [Fact]
        public void OrganizationMaster_AddsASchoolInTheSecondLanguageFromAnEnglishSession()
        {
            Session.Login();
            // One past the previous test's trust id, so that both trusts can exist in one session.
            int trust = 970000 + int.Parse(Tick) % 99999 + 1;
            // The trust is stored under language 2, the language that is picked below.
            Run("Insert Into TrustMaster (TrustId, TrustName, LngId) Values (" + trust + ", 'Guj Trust " + Tick + "', 2)");
            OrganizationMasterForm form = Session.Open(new OrganizationMasterForm { Text = "Organization" });
            try
            {
                AddAndSave(form, () =>
                {
                    Pick(form, "SoftwareLanguageComboBox", "Gujarati");
                    Set(form, "EnglsihOrgNameTextBox", "Gujarati Vidyalaya G" + Tick);
                    Set(form, "OrganizationNameTextBox", "Gujarati Vidyalaya G" + Tick);
                    Pick(form, "TrustNameComboBox", "Guj Trust " + Tick);
                    Field<ComboBox>(form, "SchoolBoardComboBox").SelectedIndex = 1;
                    Set(form, "CityTextBox", "Anand");
                });
            }
            finally
            {
                form.Close();
            }
            // The school stores the picked language id 2, even though the session logged in
            // through Session.Login.
            Assert.Equal("2", Rows("Select lngId From Organization Where orgNameEng = 'Gujarati Vidyalaya G" + Tick + "'").Rows[0][0].ToString());
        }

        [Fact]
        public void DepartmentMaster_AddsSectionsWithAFourDigitCode()
        {
            Session.Login();
            DepartmentMaster form = Session.Open(new DepartmentMaster { Text = "Department" });
            try
            {
                Action<string, string> section = (no, name) => AddAndSave(form, () =>
                {
                    // The department code is the name's first three letters, for example "Pri" for
                    // Primary.
                    Set(form, "DeptCodeTextBox", name.Substring(0, 3));
                    Set(form, "DeptCodeNoTextBox", no);
                    Set(form, "EngNameTextBox", name);
                    Set(form, "NameTextBox", name);
                    Set(form, "ClassFromTextBox", "1");
                    Set(form, "ClassToTextBox", "8");
                });
                section("1001", "Primary " + Tick);
                section("1002", "Secondary " + Tick);
                // A code number of 3 digits is refused.
                section("103", "Higher " + Tick);
            }
            finally
            {
                form.Close();
            }
            // Both departments are stored under org 1, in the order they were added.
            Assert.Equal(new[] { "1001 Primary " + Tick + " 1", "1002 Secondary " + Tick + " 1" },
                Rows("Select DeptCodeNo, deptNameEng, orgId From Department Where deptNameEng Like '% " + Tick + "' Order By deptId").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
        }

        // The student screen's F2 on a drop-down: the master's editor as a dialog, a value typed and
        // saved, the same value again refused, closed; then the drop-down's query finds it.
        [Theory]
        [InlineData(false, "mstHobby")]
        [InlineData(true, "mstSchool")]
        public void MasterModelPopups_AddAValueFromTheStudentScreen(bool newPopup, string table)
        {
            Session.Login();
            // The new popup edits previous schools, and the old one edits hobbies. Each is given
            // the table it saves to.
            Form popup = newPopup ? (Form)new MasterModelPopupNew { mvarMaster = MasterModelPopupNew.enuMaster.enuPreviousSchool, mvarTempTable = table }
                                  : new MasterModelPopup { mvarMaster = MasterModelPopup.enuMaster.enuHobby, mvarTempTable = table };
            bool done = false;
            // ShowDialog blocks this thread, so the typing is done from Idle. done makes it run
            // once, and only after the popup is visible.
            EventHandler type = (o, e) =>
            {
                if (done || !popup.Visible)
                    return;
                done = true;
                Set(popup, "CodeTextBox", "R" + Tick);
                Set(popup, "DescTextBox", "Reading " + Tick);
                // The first save stores the value.
                Field<Button>(popup, "SaveButton").PerformClick();
                Set(popup, "DescTextBox", "Reading " + Tick);
                // The second save uses the same code and must be refused. Its box is answered OK
                // by the UiAnswer around ShowDialog.
                Field<Button>(popup, "SaveButton").PerformClick();
                // Closing the popup ends ShowDialog, so the test continues.
                popup.Close();
            };
            Application.Idle += type;
            using (new UiAnswer("OK"))
                popup.ShowDialog();
            Application.Idle -= type;
            // Exactly one row must hold the description, with code R and language id 1.
            Assert.Equal(new[] { "R" + Tick + " 1" }, Rows("Select Code, LngId From " + table + " Where cDesc = 'Reading " + Tick + "'").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }
    }
}
