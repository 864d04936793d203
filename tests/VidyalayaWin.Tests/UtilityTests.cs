/*
 * Drives the program's utility screens against the live SQL Server database under xUnit. Each test
 * seeds rows with Rows, opens a screen with Open or Child, and sets its controls by designer field
 * name through Field and Pick. It then presses buttons with Click, Toolbar or ToolbarSave, or
 * invokes hidden handlers through reflection, and reads the tables back. Message boxes are
 * answered on Application.Idle by a UiAnswer given the button texts each helper passes, while
 * Note, registered just ahead of it, copies each box's text into the shared Said list that Answer
 * empties first. Tests change process-wide state (the cached DeptId, ModMain's flags, the
 * connection string, the thread culture, MDIMain's child form and mode) and set most of it back in
 * finally blocks, usually ending with Session.Login.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VidyalayaWin.Tests
{
    // Utilities: each screen opened as MDIMain's handler opens it, a user's input, the
    // screen's own button or the toolbar's Save, and what the tables (or files) then hold.
    public class UtilityTests
    {
        /// <summary>
        /// Computed once per run from the clock: the tick count's last five digits plus 1000, so it
        /// lies between 1000 and 100999. A tick count ending in 42317, for example, gives 43317. It
        /// is appended to names so one run's names usually differ from an earlier run's, and it
        /// also serves directly as a user code, a serial number and part of a folder name.
        /// </summary>
        internal static readonly int Tick = (int)(DateTime.Now.Ticks % 100000) + 1000;

        // Opens a screen as Session.Open does, answering the message boxes its Load shows.
        internal static T Open<T>(T form) where T : Form
        {
            // Any box the screen shows while it loads gets its OK button clicked once the message
            // loop goes idle. The UiAnswer is unregistered as soon as Session.Open returns, so
            // boxes shown later need an answer of their own.
            using (new UiAnswer("OK"))
                return Session.Open(form);
        }

        // A control by its designer field's name.
        internal static T Field<T>(Form form, string name) where T : Control
        {
            // Looks the field up on the form's runtime type, public or not. A misspelled name
            // makes GetField return null, so the call fails with a NullReferenceException, and a
            // control of another type fails the cast.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        // The texts of the message boxes the last click or toolbar button showed, as the user read them
        // (Mono's MessageBoxForm keeps its text in a field).
        internal static readonly System.Collections.Generic.List<string> Said = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Runs on every Application.Idle while registered, so the same open box is seen on many
        /// passes. Only a text that differs from the last one noted is added; one text shown twice
        /// in a row is therefore kept once.
        /// </summary>
        static void Note(object sender, EventArgs e)
        {
            // Modal forms are the message boxes the screen's code opens, along with any other
            // dialog shown with ShowDialog.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal))
            {
                // The box's message is taken as the value of the first non-public string field
                // that is neither null nor empty. A box without such a field adds nothing.
                string text = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).FirstOrDefault(t => !string.IsNullOrEmpty(t));
                if (text != null && (Said.Count == 0 || Said[Said.Count - 1] != text)) Said.Add(text);
            }
        }

        // Answers the message boxes as UiAnswer does, each one's text noted first.
        static UiAnswer Answer(params string[] answers)
        {
            // Said is emptied here, so after a Click or Toolbar call it holds only the boxes that
            // call showed. A test that clicks in a loop sees only the last click's boxes.
            Said.Clear();
            // Removing before adding keeps exactly one Note registered, however many times Answer
            // runs. Note is not removed when the returned UiAnswer is disposed, so boxes shown
            // later, by Open for one, are still noted until the next Answer clears the list.
            Application.Idle -= Note;
            Application.Idle += Note;
            // Subscribed after Note, so on each idle pass Note reads a box's text before this
            // UiAnswer clicks the box away. The caller disposes it to stop answering.
            return new UiAnswer(answers);
        }

        // A button clicked as the user clicks it; message boxes it shows are answered.
        internal static void Click(Form form, string name, params string[] answers)
        {
            // With no answers given, OK is clicked. Each box gets the first of its buttons, in its
            // control order, whose text is in the list, so list order and repeats don't matter.
            // ("Yes", "Yes", "OK") answers like ("Yes", "OK"), and a Yes/No box given ("No", "OK")
            // gets No.
            using (Answer(answers.Length > 0 ? answers : new[] { "OK" }))
            {
                // A modal box that the click opens runs its own message loop, and that loop's idle
                // passes let the registered UiAnswer close it. PerformClick returns once every box
                // in the chain is answered; a box offering none of the listed buttons stays open
                // and the call does not return.
                Field<Button>(form, name).PerformClick();
                // Processes messages still queued after the handler returns, while the answers are
                // still registered.
                Application.DoEvents();
            }
        }

        // The combo box's item of that value chosen, whatever type its list holds the value as.
        internal static void Pick(Form form, string name, object value)
        {
            ComboBox combo = Field<ComboBox>(form, name);
            // SelectedValue matches items by Equals, so it fails when the list holds the value as
            // another type, such as the string "1" against an Int32 column. The string comparison
            // below detects that case.
            combo.SelectedValue = value;
            // On a mismatch, the items are scanned as DataRowViews for the first whose ValueMember
            // column prints the same as value. With no such item, First throws
            // InvalidOperationException; a list bound to anything but DataRowView fails the cast.
            // Passing int 1 for a column holding "1" selects that row by index.
            if (Convert.ToString(combo.SelectedValue) != value.ToString())
                combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count)
                    .First(i => Convert.ToString(((DataRowView)combo.Items[i])[combo.ValueMember]) == value.ToString());
            // Lets messages posted by the selection's handlers run before the caller goes on.
            Application.DoEvents();
        }

        // The toolbar's Save as MDIMain's toolStrip1_ItemClicked runs it on the active screen.
        internal static void ToolbarSave(Form form)
        {
            // ChildForm is static, so FormEvent on a fresh MDIMain that is never shown acts on
            // this form.
            MDIMain.ChildForm = form;
            // Both flags are static and keep whatever the last event left, so they are set back to
            // false before each toolbar event.
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            // Every call saves in add mode, so two ToolbarSave calls in a row are two add-mode
            // saves of whatever the screen then holds.
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
            using (Answer("OK"))
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnSave);
        }

        // A screen shown in MDIMain's window as its menu handler's CallChildForm shows it.
        internal static T Child<T>(MDIMain main, T form) where T : Form
        {
            // Set before Open, so the screen loads as a child of main, as it does from the menu.
            form.MdiParent = main;
            return Open(form);
        }

        // A toolbar button's event as MDIMain's toolStrip1_ItemClicked runs it on the active screen.
        internal static void Toolbar(MDIMain main, Form form, MDIMain.enuToolbarButtons button)
        {
            // Acts on the given main, where ToolbarSave uses a fresh MDIMain; ChildForm still
            // selects the screen the event works on.
            MDIMain.ChildForm = form;
            // Static flags that keep the last event's values, so both are cleared before this
            // event runs.
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            using (Answer("OK"))
                main.FormEvent(button);
            // Add mode is set after the Add event returns, so the screen's next Save sees
            // fmAddMode.
            if (button == MDIMain.enuToolbarButtons.btnAdd)
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
            // Runs after the answers are unregistered; messages still queued from the event are
            // processed here.
            Application.DoEvents();
        }

        internal static DataTable Rows(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            // sConnStr is read at each call, so once a test points it at a year copy, every later
            // Rows call works in that copy.
            using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
            {
                // AddWithValue takes each parameter's SQL type from the value's CLR type: a long
                // GR number goes as bigint, an int id as int.
                for (int i = 0; i < values.Length; i++)
                    da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                // Fill opens the closed connection itself and closes it again before the using
                // blocks dispose it.
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query returns no rows. A
        /// NULL column gives DBNull.Value instead, which Convert.ToString turns into an empty
        /// string.
        /// </summary>
        internal static object Value(string sql, params object[] values)
        {
            DataTable dt = Rows(sql, values);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        // A new department of organization 1 (students in it get sId = id * 10 + n, above the other tests' students).
        private static int departments;

        /// <summary>
        /// Inserts a department of organization 1 whose deptName and deptNameEng are both name and
        /// whose DeptOrder is its id, and returns that id. The counter is incremented atomically
        /// and never reset within a run.
        /// </summary>
        internal static int Department(string name)
        {
            // A thousand apart: a screen numbering a standard or division max + 1 then never meets the next one.
            int id = 20000000 + System.Threading.Interlocked.Increment(ref departments) * 1000;
            // The first call in a run gives 20001000 and the second 20002000. Students made for
            // the first then get sIds 200010001, 200010002 and so on, which still fit in an int.
            Rows("Insert Into Department (deptId, orgId, deptName, deptNameEng, DeptOrder) Values (@p0, 1, @p1, @p1, @p0)", id, name);
            return id;
        }

        /// <summary>
        /// Inserts a student of organization 1 with standard and division both 0 and an empty
        /// father's name. By default the student is active, not left, has roll number 1 and a fixed
        /// mobile number; callers override these where a case needs it.
        /// </summary>
        internal static void Student(int sId, int deptId, long grNo, string surname, string name, int active = 1, int left = 0, int rollNo = 1, string mobile = "9800000000")
        {
            Rows("Insert Into Student (sId, orgId, deptId, stdId, divId, grno, rollno, surnameEng, NameEng, FatherEng, ACTIVE, bLeft, MobileNo) " +
                "Values (@p0, 1, @p1, 0, 0, @p2, @p3, @p4, @p5, '', @p6, @p7, @p8)", sId, deptId, grNo, rollNo, surname, name, active, left, mobile);
        }

        // Another year's database, made from this year's by master's sp_CreateNewYear as ChangeYearForm makes it.
        internal static void YearDatabase(string name)
        {
            // Runs the procedure on a connection to master, made by replacing every occurrence of
            // the current database's name in sConnStr, and passes both names bracketed. Tests call
            // it again at their start, and once in a finally, so the copy is refreshed after a
            // test has changed it.
            new DbConnect().GetDatasetFromSpwithconnstring("sp_CreateNewYear", new System.Collections.Generic.List<SqlParameter>
            {
                new SqlParameter("@SourceDBName", SqlDbType.VarChar) { Value = "[" + DbConnect.CurrentDBName + "]" },
                new SqlParameter("@TargetDBName", SqlDbType.VarChar) { Value = "[" + name + "]" },
                new SqlParameter("@TargetPath", SqlDbType.VarChar) { Value = "" },
            }, DbConnect.sConnStr.Replace(DbConnect.CurrentDBName, "master"));
        }

        /// <summary>
        /// Index 0 of the department list is chosen first and the Change is refused. The user's
        /// deptId is read straight from Users after each click, and the cached DeptId must follow
        /// the second change.
        /// </summary>
        [Fact]
        public void ChangeOrganizationForm_MovesTheUserToTheChosenDepartmentAndRefusesWithoutOne()
        {
            // Each test starts from a fresh Session.Login before it seeds anything.
            Session.Login();
            int dept = Department("Change " + Tick);
            // An MDIMain is opened with the screen and disposed after it, as in the other year and
            // organization tests.
            MDIMain main = Open(new MDIMain());
            ChangeOrganizationForm form = Open(new ChangeOrganizationForm { Text = "Change Organization" });
            try
            {
                Pick(form, "OrganizationComboBox", "1");
                Field<ComboBox>(form, "DepartmentComboBox").SelectedIndex = 0;
                Click(form, "ChangeButton");
                // After the refused change, deptId must still be 1, the value the finally writes
                // back.
                Assert.Equal(1, Convert.ToInt32(Value("Select deptId From Users Where UserCode = 1")));
                Pick(form, "DepartmentComboBox", dept.ToString());
                Click(form, "ChangeButton");
                Assert.Equal(dept, Convert.ToInt32(Value("Select deptId From Users Where UserCode = 1")));
                Assert.Equal(dept.ToString(), AppGlobel.Cache["DeptId"].ToString());
            }
            finally
            {
                // Puts user 1 back in organization 1, department 1 before the next Login.
                Rows("Update Users Set orgId = 1, deptId = 1 Where UserCode = 1");
                form.Dispose();
                main.Dispose();
                Session.Login();
            }
        }

        /// <summary>
        /// The refused change must leave the session's database as it was; the accepted one moves
        /// the session, its academic year and the user's active flag.
        /// </summary>
        [Fact]
        public void ChangeYearForm_SwitchesTheSessionToTheChosenYearAndRefusesWithoutOne()
        {
            Session.Login();
            // Kept to check that the refused change leaves the session in the same database.
            string current = DbConnect.CurrentDBName;
            YearDatabase("Vidyalaya2024-2025");
            // The user's isActive is kept and then set to 1, so the change has an active user to
            // mark as leaving; the kept value is written back after Login in the finally.
            object active = Value("Select isActive From Users Where UserCode = 1");
            Rows("Update Users Set isActive = 1 Where UserCode = 1");
            MDIMain main = Open(new MDIMain());
            ChangeYearForm form = Open(new ChangeYearForm { Text = "Change Year" });
            try
            {
                ComboBox years = Field<ComboBox>(form, "AcademicYearComboBox");
                years.SelectedIndex = 0;
                Click(form, "ChangeAcademicYearButton");
                Assert.Equal(current, DbConnect.CurrentDBName);
                // FindStringExact returns -1 when the list lacks the year, which leaves nothing
                // selected and fails the assertions below.
                years.SelectedIndex = years.FindStringExact("2024-2025");
                Click(form, "ChangeAcademicYearButton");
                // The session now names the copy that YearDatabase made, so the old database is
                // queried by its full name below.
                Assert.Equal("Vidyalaya2024-2025", DbConnect.CurrentDBName);
                Assert.Equal("2024-2025", ModMain.gVarAcademicYear_);
                // The user leaves this year (the connection itself is kept in the program's .exe.config).
                Assert.Equal(0, Convert.ToInt32(Value("Select isActive From [" + current + "].dbo.Users Where UserCode = 1")));
            }
            finally
            {
                form.Dispose();
                main.Dispose();
                Session.Login();
                // Written after Login, so it goes to whichever database that Login connects to.
                Rows("Update Users Set isActive = @p0 Where UserCode = 1", active);
            }
        }

        /// <summary>
        /// An old year whose database already exists is refused, and the department's year is left
        /// untouched.
        /// </summary>
        [Fact]
        public void ChangeYearForm_LeavesAnOldYearWhoseDatabaseIsThereAlone()
        {
            Session.Login();
            YearDatabase("Vidyalaya2024-2025");
            // The screen works in that year's database here, so a year process run by mistake stays in it.
            DbConnect.sConnStr = DbConnect.sConnStr.Replace(DbConnect.CurrentDBName, "Vidyalaya2024-2025");
            // Written into the copy, since sConnStr was just pointed there; it must still read
            // 2026-2027 after the refused year process.
            Rows("Update Department Set accyear = '2026-2027' Where deptId = 1");
            MDIMain main = Open(new MDIMain());
            ChangeYearForm form = Open(new ChangeYearForm { Text = "Change Year" });
            try
            {
                // 2024-2025 is the year whose database YearDatabase just made.
                Field<TextBox>(form, "txtoldacdyear").Text = "2024-2025";
                // The screen's Create Old button (kept out of sight by its designer).
                using (Answer("Yes", "OK"))
                    typeof(ChangeYearForm).GetMethod("btncreateold_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                // The expected text keeps its trailing space, because Contains compares whole
                // strings.
                Assert.Contains("Year Already Added !!! ", Said);
                Assert.Equal("2026-2027", Value("Select accyear From Department Where deptId = 1"));
            }
            finally
            {
                form.Dispose();
                main.Dispose();
                Session.Login();
            }
        }

        // Creating a year under a month-first culture (en-US): the account year still runs 1 April to
        // 31 March and the work tables are cleared before the copy. When the server's copy fails (its
        // source year isn't on the server), the user is told so and not that the year was created.
        [Fact]
        public void ChangeYearForm_CreatingAYearUnderAMonthFirstCultureClearsTheWorkTablesAndAFailedCopyIsNotReportedAsDone()
        {
            Session.Login();
            YearDatabase("Vidyalaya2019-2020");
            // The screen works in that copy here; the year it takes as current has no database.
            DbConnect.sConnStr = DbConnect.sConnStr.Replace(DbConnect.CurrentDBName, "Vidyalaya2019-2020");
            // Only CurrentDBName changes; sConnStr keeps pointing at the 2019-2020 copy.
            DbConnect.CurrentDBName = "Vidyalaya2020-2021";
            // A row in DeleteRecord gives the cleanup something to clear; the table must be empty
            // afterwards.
            Rows("Insert Into DeleteRecord (TableName, Id) Values ('Student', 1)");
            MDIMain main = Open(new MDIMain());
            ChangeYearForm form = Open(new ChangeYearForm { Text = "Change Year" });
            // The culture is swapped only after Open, so the screens load under the usual culture
            // and only the button's work runs under en-US. It is set back first in the finally.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                // The screen's Create New button through the server procedure (kept out of sight by its designer).
                using (Answer("Yes", "OK"))
                    typeof(ChangeYearForm).GetMethod("btncreatespnew_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                // The year after 2020-2021 runs from 1 April 2021 to 31 March 2022. The dates are
                // compared as DateTimes, so they must come out as exactly these days.
                Assert.Equal(new[] { new DateTime(2021, 4, 1), new DateTime(2022, 3, 31) }, new[] { ModMain.gDatAccSDate, ModMain.gDatAccEDate });
                Assert.Empty(Rows("Select Id From DeleteRecord").Rows);
                Assert.DoesNotContain("Year Successfully Created !!! ", Said);
                // At least one box must name the year being made.
                Assert.NotEmpty(Said.Where(s => s.Contains("2021-2022")));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                form.Dispose();
                main.Dispose();
                Session.Login();
            }
        }

        // Adding an old year under a month-first culture (en-US): its account year runs 1 April to
        // 31 March and the work tables are cleared.
        [Fact]
        public void ChangeYearForm_AddingAnOldYearUnderAMonthFirstCultureFinishesTheYearProcess()
        {
            Session.Login();
            YearDatabase("Vidyalaya2019-2020");
            // The screen works in that copy here, so the year process stays in it.
            DbConnect.sConnStr = DbConnect.sConnStr.Replace(DbConnect.CurrentDBName, "Vidyalaya2019-2020");
            // Written into the copy; the year process must leave DeleteRecord empty.
            Rows("Insert Into DeleteRecord (TableName, Id) Values ('Student', 1)");
            MDIMain main = Open(new MDIMain());
            ChangeYearForm form = Open(new ChangeYearForm { Text = "Change Year" });
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                // An old year two before the copy's 2019-2020, so its dates are 1 April 2017 to 31
                // March 2018.
                Field<TextBox>(form, "txtoldacdyear").Text = "2017-2018";
                using (Answer("Yes", "OK"))
                    typeof(ChangeYearForm).GetMethod("btncreateold_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { new DateTime(2017, 4, 1), new DateTime(2018, 3, 31) }, new[] { ModMain.gDatAccSDate, ModMain.gDatAccEDate });
                Assert.Empty(Rows("Select Id From DeleteRecord").Rows);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                form.Dispose();
                main.Dispose();
                Session.Login();
            }
        }

        // Adding a year carries into it the closing balance of each department's ledgers, not only the
        // session department's: a ledger of another department opening at 1000 with 500 received in the
        // year (its stored balance not yet brought up to date) opens the added year at 1500.
        [Fact]
        public void ChangeYearForm_AddingAYearCarriesEveryDepartmentsClosingBalances()
        {
            Session.Login();
            YearDatabase("Vidyalaya2019-2020");
            // The screen works in that copy here, so the year process stays in it.
            DbConnect.sConnStr = DbConnect.sConnStr.Replace(DbConnect.CurrentDBName, "Vidyalaya2019-2020");
            // A fixed id, not one from Department, so every run uses the same one. Its rows in the
            // four tables are deleted first in case an earlier run left them.
            int dept = 29640000;
            // The ledger, transaction and detail rows all go under the session's current account
            // year.
            string year = ModMain.gVarAccountYear_;
            foreach (string table in new[] { "Department", "Ledgers", "tblTran", "tblTran_Detail" })
                Rows("Delete From " + table + " Where deptId = @p0", dept);
            Rows("Insert Into Department (deptId, orgId, deptName, deptNameEng, DeptOrder) Values (@p0, 1, 'Other', 'Other', @p0)", dept);
            Rows("Insert Into Ledgers (L_No, Name, Gr_No, Type, Op_Balance, Balance, deptId, orgId, accYear) Values (1, 'Cash', 7, 'DR', 1000, 1000, @p0, 1, @p1)", dept, year);
            // T_No is the department id, and the date is the account year's first four digits
            // followed by 0701, so "2019-2020" gives "20190701".
            Rows("Insert Into tblTran (T_No, deptId, orgId, accYear, tDate, V_Type, V_No) Values (@p0, @p0, 1, @p1, @p2, 'Re', 1)", dept, year, year.Substring(0, 4) + "0701");
            Rows("Insert Into tblTran_Detail (T_No, L_No, Amount, To_By, deptId, accYear) Values (@p0, 1, 500, 'By', @p0, @p1)", dept, year);
            // AccountCrText is put in the cache as "CR" before the screens open.
            AppGlobel.Cache.Insert("AccountCrText", "CR");
            MDIMain main = Open(new MDIMain());
            ChangeYearForm form = Open(new ChangeYearForm { Text = "Change Year" });
            try
            {
                // The added old year is 2016-2017, and the ledger's opening balance is read back
                // under it.
                Field<TextBox>(form, "txtoldacdyear").Text = "2016-2017";
                using (Answer("Yes", "OK"))
                    typeof(ChangeYearForm).GetMethod("btncreateold_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(1500m, Convert.ToDecimal(Value("Select Op_Balance From Ledgers Where deptId = @p0 And accYear = '2016-2017'", dept)));
            }
            finally
            {
                form.Dispose();
                main.Dispose();
                Session.Login();
            }
        }

        // Creating a year whose copied database lacks a table the year's cleanup empties there: the
        // user is told, and is neither told the year was created nor moved into it.
        [Fact]
        public void ChangeYearForm_AYearWhoseCleanupFailsIsNotReportedAsCreated()
        {
            Session.Login();
            YearDatabase("Vidyalaya2019-2020");
            // The screen works in that copy here, and creates the year before it from it.
            DbConnect.sConnStr = DbConnect.sConnStr.Replace(DbConnect.CurrentDBName, "Vidyalaya2019-2020");
            // Here CurrentDBName names the copy itself, so the process starts from a database that
            // exists.
            DbConnect.CurrentDBName = "Vidyalaya2019-2020";
            // (The year made from it lacks the table too: the copy takes only the tables it lacks.)
            Rows("Drop Table ClientCommunication");
            MDIMain main = Open(new MDIMain());
            ChangeYearForm form = Open(new ChangeYearForm { Text = "Change Year" });
            try
            {
                // The year is typed into txtNextYear, and the hidden process method is invoked
                // with no arguments.
                Field<TextBox>(form, "txtNextYear").Text = "2018-2019";
                // The year process the Create buttons run once their checks pass (a button refuses a
                // year whose database is there, as it is after the first run).
                using (Answer("OK"))
                    typeof(ChangeYearForm).GetMethod("CreateNewYear_SQLWithSP", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Assert.DoesNotContain("Year Successfully Created !!! ", Said);
                // The failure message must name the dropped table.
                Assert.NotEmpty(Said.Where(s => s.Contains("ClientCommunication")));
                // The session must still name the copy.
                Assert.Equal("Vidyalaya2019-2020", DbConnect.CurrentDBName);
            }
            finally
            {
                form.Dispose();
                main.Dispose();
                Session.Login();
                // The table back in the copy.
                YearDatabase("Vidyalaya2019-2020");
            }
        }

        /// <summary>
        /// Index 0 must change nothing; a listed year becomes the department's and sets the
        /// session's April-to-March dates.
        /// </summary>
        [Fact]
        public void Accountingyearsetting_ChangesTheDepartmentsAccountingYearAndRefusesWithoutOne()
        {
            Session.Login();
            int dept = Department("Accounts " + Tick);
            // Two years of ledgers for the new department, both of which the year list should
            // offer.
            Rows("Insert Into Ledgers (L_No, Name, deptId, orgId, accyear) Values (1, 'Cash', @p0, 1, '2025-2026'), (1, 'Cash', @p0, 1, '2026-2027')", dept);
            // Set before Open, so the cache names this department while the screen loads.
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            MDIMain main = Open(new MDIMain());
            Accountingyearsetting form = Open(new Accountingyearsetting { Text = "Accounting Year Setting" });
            try
            {
                ComboBox years = Field<ComboBox>(form, "cmbChangeAccountingYear");
                years.SelectedIndex = 0;
                Click(form, "btnChange");
                // A new department has no accyear, so Value gives DBNull and Convert.ToString
                // gives "". That empty string must still be there after the refused change.
                Assert.Equal("", Convert.ToString(Value("Select accyear From Department Where deptId = @p0", dept)));
                years.SelectedIndex = years.FindStringExact("2025-2026");
                Click(form, "btnChange");
                // After the change, the department row holds the chosen year.
                Assert.Equal("2025-2026", Value("Select accyear From Department Where deptId = @p0", dept));
                Assert.Equal(new[] { new DateTime(2025, 4, 1), new DateTime(2026, 3, 31) }, new[] { ModMain.gDatAccSDate, ModMain.gDatAccEDate });
            }
            finally
            {
                form.Dispose();
                main.Dispose();
                Session.Login();
            }
        }

        /// <summary>
        /// Renaming the year in use must change it in Ledgers, in Department and in the session's
        /// dates.
        /// </summary>
        [Fact]
        public void Accountingyearsetting_RenamingTheYearInUseRenamesItForTheDepartmentAndTheSession()
        {
            Session.Login();
            int dept = Department("Rename " + Tick);
            // The session's current account year is used for both the ledger and the department.
            string year = ModMain.gVarAccountYear_;
            Rows("Insert Into Ledgers (L_No, Name, deptId, orgId, accyear) Values (1, 'Cash', @p0, 1, @p1)", dept, year);
            Rows("Update Department Set accyear = @p1 Where deptId = @p0", dept, year);
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            MDIMain main = Open(new MDIMain());
            Accountingyearsetting form = Open(new Accountingyearsetting { Text = "Accounting Year Setting" });
            try
            {
                ComboBox years = Field<ComboBox>(form, "cmbChangeAccountingYear");
                // The year in use is selected and renamed to 2030-2031, answering Yes to the
                // question and OK to the report.
                years.SelectedIndex = years.FindStringExact(year);
                Field<TextBox>(form, "txtUpdateAs").Text = "2030-2031";
                // The screen's UpdateSelected button (its group kept out of sight by the designer).
                using (Answer("Yes", "OK"))
                    typeof(Accountingyearsetting).GetMethod("btnUpdateSelected_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                // Both the ledger and the department now carry the new name, and the session dates
                // follow it.
                Assert.Equal("2030-2031", Value("Select accyear From Ledgers Where deptId = @p0", dept));
                Assert.Equal("2030-2031", Value("Select accyear From Department Where deptId = @p0", dept));
                Assert.Equal(new[] { new DateTime(2030, 4, 1), new DateTime(2031, 3, 31) }, new[] { ModMain.gDatAccSDate, ModMain.gDatAccEDate });
            }
            finally
            {
                form.Dispose();
                main.Dispose();
                Session.Login();
            }
        }

        // Under a month-first culture (en-US) the changed and the renamed account year still run
        // 1 April to 31 March.
        [Fact]
        public void Accountingyearsetting_UnderAMonthFirstCultureTheYearRunsFromAprilToMarch()
        {
            Session.Login();
            // A department of its own whose ledgers an earlier run left are deleted first.
            int dept = 20999000;
            // Ledgers left under this id by an earlier run are deleted first.
            Rows("Delete From Ledgers Where deptId = @p0", dept);
            Rows("Insert Into Ledgers (L_No, Name, deptId, orgId, accyear) Values (1, 'Cash', @p0, 1, '2025-2026'), (1, 'Cash', @p0, 1, '2026-2027')", dept);
            // This id has no Department row; it is only the cached department for the screen.
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            MDIMain main = Open(new MDIMain());
            Accountingyearsetting form = Open(new Accountingyearsetting { Text = "Accounting Year Setting" });
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                ComboBox years = Field<ComboBox>(form, "cmbChangeAccountingYear");
                // The change runs under en-US and must still set 1 April 2025 to 31 March 2026.
                years.SelectedIndex = years.FindStringExact("2025-2026");
                Click(form, "btnChange");
                Assert.Equal(new[] { new DateTime(2025, 4, 1), new DateTime(2026, 3, 31) }, new[] { ModMain.gDatAccSDate, ModMain.gDatAccEDate });
                // The year is selected again before the rename rather than relying on the
                // selection the change left.
                years.SelectedIndex = years.FindStringExact("2025-2026");
                Field<TextBox>(form, "txtUpdateAs").Text = "2032-2033";
                using (Answer("Yes", "OK"))
                    typeof(Accountingyearsetting).GetMethod("btnUpdateSelected_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                // The renamed year gives 1 April 2032 to 31 March 2033.
                Assert.Equal(new[] { new DateTime(2032, 4, 1), new DateTime(2033, 3, 31) }, new[] { ModMain.gDatAccSDate, ModMain.gDatAccEDate });
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                form.Dispose();
                main.Dispose();
                Session.Login();
            }
        }

        /// <summary>
        /// A scheme saved without a name must not take over; a named one must become the only
        /// active scheme.
        /// </summary>
        [Fact]
        public void ColorScheme_SavesTheOnlyActiveSchemeAndRefusesOneWithoutName()
        {
            Session.Login();
            // The code of the scheme that was active before, made the only active one again in the
            // finally.
            object active = Value("Select SchemeCode From ColorScheme Where IsActive = 1");
            MDIMain main = Open(new MDIMain());
            try
            {
                ColorScheme form = Child(main, new ColorScheme { Text = "Color Scheme" });
                // Add runs through the toolbar, which also leaves MDIMain in add mode for the
                // Save.
                Toolbar(main, form, MDIMain.enuToolbarButtons.btnAdd);
                foreach (string box in new[] { "DarkColorTextBox", "LightColorTextBox", "BorderColorTextBox", "DarkColorViewTextBox", "LightColorViewTextBox" })
                    Field<TextBox>(form, box).Text = "16711680";
                Field<CheckBox>(form, "ActiveSchemeCheckBox").Checked = true;
                // Saved without a scheme name, so the previously active scheme must stay active.
                Toolbar(main, form, MDIMain.enuToolbarButtons.btnSave);
                Assert.Equal(active, Value("Select SchemeCode From ColorScheme Where IsActive = 1"));
                Field<TextBox>(form, "SchemeNameTextBox").Text = "Red " + Tick;
                Toolbar(main, form, MDIMain.enuToolbarButtons.btnSave);
                // Exactly one active scheme remains: the one just saved.
                Assert.Equal(new[] { "Red " + Tick }, Rows("Select SchemeName From ColorScheme Where IsActive = 1").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // The colour is read back from the row found by the new scheme's name.
                Assert.Equal("16711680", Value("Select DarkColor From ColorScheme Where SchemeName = @p0", "Red " + Tick));
            }
            finally
            {
                // Makes only the kept code active and every other scheme inactive.
                Rows("Update ColorScheme Set IsActive = Case When SchemeCode = @p0 Then 1 Else 0 End", active);
                // Screens still open under main are disposed before main.
                foreach (Form form in main.MdiChildren)
                    form.Dispose();
                main.Dispose();
                Session.Login();
            }
        }

        /// <summary>
        /// A department's library is deleted only after Yes, and only for that department.
        /// </summary>
        [Fact]
        public void DeleteOrganization_DeletesOneDepartmentsLibraryOnlyWhenConfirmed()
        {
            Session.Login();
            // Two new departments, so a delete in one can be checked against the other.
            int dept = Department("Delete " + Tick), kept = Department("Keep " + Tick);
            // Each department gets two books with ids d * 10 and d * 10 + 1, so department
            // 20001000 gets 200010000 and 200010001.
            foreach (int d in new[] { dept, kept })
                Rows("Insert Into libBookMaster (BookId, bookCode, BookName, deptId, orgId) Values (@p0, @p0, 'Gita', @p1, 1), (@p0 + 1, @p0 + 1, 'Ramayan', @p1, 1)", d * 10, d);
            // Both ModMain flags are kept and set back in the finally.
            var option = ModMain.gvarshowDeleteOption;
            bool changeYear = ModMain.gvarChangeYear;
            // The scope options (organization, department, ...) are offered only while the year is being changed.
            ModMain.gvarshowDeleteOption = 1;
            ModMain.gvarChangeYear = true;
            DeleteOrganization form = Open(new DeleteOrganization { Text = "Delete Organization" });
            try
            {
                // The organization is passed as an int; Pick falls back to matching by text if the
                // list holds it as another type.
                Pick(form, "cmborganzation", 1);
                Field<RadioButton>(form, "optDept").Checked = true;
                Click(form, "btndel_lib");
                // Said equal to this single text means the refusal showed exactly one box.
                Assert.Equal(new[] { "Please Select Department !!!" }, Said);
                Pick(form, "cmbdept", dept);
                // No to the confirmation leaves both books in place.
                Click(form, "btndel_lib", "No");
                Assert.Equal(2, Rows("Select BookId From libBookMaster Where deptId = @p0", dept).Rows.Count);
                Click(form, "btndel_lib", "Yes", "OK");
                Assert.Empty(Rows("Select BookId From libBookMaster Where deptId = @p0", dept).Rows);
                // The other department's two books are still there.
                Assert.Equal(2, Rows("Select BookId From libBookMaster Where deptId = @p0", kept).Rows.Count);
            }
            finally
            {
                ModMain.gvarshowDeleteOption = option;
                ModMain.gvarChangeYear = changeYear;
                form.Close();
            }
        }

        /// <summary>
        /// Deleting at standard scope must remove the student's issue but keep an employee's issue
        /// that shares the same reader id.
        /// </summary>
        [Fact]
        public void DeleteOrganization_DeletesAStandardsStudentIssuesButNotAnEmployeesWithTheSameId()
        {
            Session.Login();
            // The standard is dept + 1 and the student dept * 10 + 1, so department 20001000 gives
            // 20001001 and 200010001.
            int dept = Department("Issues " + Tick), std = dept + 1, sId = dept * 10 + 1;
            Rows("Insert Into Standard (stdId, stdName, deptId, orgId, stdGrpNo) Values (@p0, 'Std', @p1, 1, 1)", std, dept);
            // The student's GR number is its sId as well.
            Student(sId, dept, sId, "Shah", "Anil");
            // The student is then moved into the new standard.
            Rows("Update Student Set stdId = @p0 Where sId = @p1", std, sId);
            // A student's issue (reader code 1) and an employee's (2) whose id happens to be the student's sId.
            Rows("Insert Into libBookIssue (bookIssueId, deptId, readerCode, readerId, bookId, isReturn) Values (@p0, @p1, 1, @p2, 1, 0), (@p0 + 1, @p1, 2, @p2, 1, 0)", sId, dept, sId);
            var option = ModMain.gvarshowDeleteOption;
            bool changeYear = ModMain.gvarChangeYear;
            ModMain.gvarshowDeleteOption = 1;
            ModMain.gvarChangeYear = true;
            DeleteOrganization form = Open(new DeleteOrganization { Text = "Delete Organization" });
            try
            {
                Pick(form, "cmborganzation", 1);
                Pick(form, "cmbdept", dept);
                Pick(form, "cmbstandard", std);
                Field<RadioButton>(form, "optStandard").Checked = true;
                Click(form, "btndel_lib", "Yes", "OK");
                // Only the employee's issue, reader code 2, may remain for that id.
                Assert.Equal(new[] { "2" }, Rows("Select readerCode From libBookIssue Where readerId = @p0", sId).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            finally
            {
                ModMain.gvarshowDeleteOption = option;
                ModMain.gvarChangeYear = changeYear;
                form.Close();
            }
        }

        /// <summary>
        /// Choosing to keep divisions for listed students must ask first, and a No must keep the
        /// student.
        /// </summary>
        [Fact]
        public void DeleteOrganization_KeepDivisionForListedStudentsAsksToConfirm()
        {
            Session.Login();
            // Standard dept + 1, division dept + 2 and student dept * 10 + 1, all under the new
            // department.
            int dept = Department("Keep div " + Tick), std = dept + 1, div = dept + 2, sId = dept * 10 + 1;
            Rows("Insert Into Standard (stdId, stdName, deptId, orgId, stdGrpNo) Values (@p0, 'Std', @p1, 1, 1)", std, dept);
            Rows("Insert Into Division (divId, divName, deptId, orgId, stdId) Values (@p0, 'A', @p1, 1, @p2)", div, dept, std);
            Student(sId, dept, sId, "Shah", "Anil");
            Rows("Update Student Set stdId = @p0, divId = @p1 Where sId = @p2", std, div, sId);
            var option = ModMain.gvarshowDeleteOption;
            bool changeYear = ModMain.gvarChangeYear;
            ModMain.gvarshowDeleteOption = 1;
            ModMain.gvarChangeYear = true;
            DeleteOrganization form = Open(new DeleteOrganization { Text = "Delete Organization" });
            try
            {
                Pick(form, "cmborganzation", 1);
                Pick(form, "cmbdept", dept);
                Pick(form, "cmbstandard", std);
                Pick(form, "cmbdivision", div);
                Field<RadioButton>(form, "optStudent").Checked = true;
                Click(form, "btnkeepdiv", "No", "OK");
                // Said must hold only the confirmation, so no other box followed the No.
                Assert.Equal(new[] { "Delete The All Data ??" }, Said);
                // The student row is still there.
                Assert.NotNull(Value("Select sId From Student Where sId = @p0", sId));
            }
            finally
            {
                ModMain.gvarshowDeleteOption = option;
                ModMain.gvarChangeYear = changeYear;
                form.Close();
            }
        }

        /// <summary>
        /// Ticks saved with no category chosen must write nothing; ticks saved under a category
        /// become one Rights row per screen.
        /// </summary>
        [Fact]
        public void Rights_GrantsTheTickedRightsOfACategoryToTheRole()
        {
            Session.Login();
            // A new role named with Tick; its RoleCode is whatever the database assigned, read
            // back by that name.
            Rows("Insert Into Roles (RoleDescription) Values (@p0)", "Clerk " + Tick);
            int role = Convert.ToInt32(Value("Select RoleCode From Roles Where RoleDescription = @p0", "Clerk " + Tick));
            Rights form = Open(new Rights { Text = "Roll and Rights Management" });
            try
            {
                Pick(form, "RoleComboBox", role);
                Pick(form, "CategoryComboBox", 5);
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // For a new role, every screen of category 5 starts unticked; the cells hold the
                // text "false", not a bool.
                Assert.All(grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow), r => Assert.Equal("false", r.Cells["VIEW_Access"].Value.ToString()));
                // A tick saved with the category set back to none: the Save does nothing.
                grid.Rows[0].Cells["VIEW_Access"].Value = "true";
                // Index 0 of the category list is chosen before saving.
                Field<ComboBox>(form, "CategoryComboBox").SelectedIndex = 0;
                Click(form, "SaveButton");
                Assert.Empty(Rows("Select RightsCode From Rights Where RoleCode = @p0", role).Rows);
                Pick(form, "CategoryComboBox", 5);
                grid.Rows[0].Cells["ADD_Access"].Value = "true";
                grid.Rows[0].Cells["VIEW_Access"].Value = "true";
                grid.Rows[1].Cells["PRINT_Access"].Value = "true";
                grid.Rows[2].Cells["VIEW_Access"].Value = "true";
                // Reads a row's ObjectCode when the assertion runs, after the Save.
                int Code(int row) => Convert.ToInt32(grid.Rows[row].Cells["ObjectCode"].Value);
                // Expected bits per row as Add, View and Print: row 0 "1 1 0", row 1 "0 0 1", row
                // 2 "0 1 0". They are sorted by ObjectCode to match the order of the Rights rows.
                Click(form, "SaveButton");
                // A print right alone is kept too: that screen gets its row.
                Assert.Equal(new[] { (Code(0), "1 1 0"), (Code(1), "0 0 1"), (Code(2), "0 1 0") }.OrderBy(c => c.Item1).Select(c => c.Item2), Rows("Select Add_Access, View_Access, Print_Access From Rights Where RoleCode = @p0 Order By ObjectCode", role).Rows.Cast<DataRow>()
                    .Select(r => string.Join(" ", r.ItemArray.Select(Convert.ToInt32))));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A saved right must show ticked, one click must clear it, and the grid's new state must
        /// be saved.
        /// </summary>
        [Fact]
        public void Rights_ASavedRightShowsTickedAndOneClickTakesItAway()
        {
            Session.Login();
            Rows("Insert Into Roles (RoleDescription) Values (@p0)", "Typist " + Tick);
            int role = Convert.ToInt32(Value("Select RoleCode From Roles Where RoleDescription = @p0", "Typist " + Tick));
            // The lowest ObjectCode of category 5 gets a saved Add and View right for the new
            // role.
            int code = Convert.ToInt32(Value("Select Min(ObjectCode) From [Object] Where CategoryCode = 5"));
            Rows("Insert Into Rights (RoleCode, ObjectCode, Add_Access, Edit_Access, Delete_Access, Check_Access, Certify_Access, View_Access, Print_Access, Export_Access) Values (@p0, @p1, 1, 0, 0, 0, 0, 1, 0, 0)", role, code);
            Rights form = Open(new Rights { Text = "Roll and Rights Management" });
            try
            {
                Pick(form, "RoleComboBox", role);
                Pick(form, "CategoryComboBox", 5);
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The grid row for that screen, found by its ObjectCode.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["ObjectCode"].Value) == code);
                // The saved Add right ('true' from the query) is drawn ticked.
                Assert.Equal(CheckState.Checked, typeof(DataGridViewCheckBoxCell).GetMethod("GetCurrentValue", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(row.Cells["ADD_Access"], null));
                // One click on Add takes it away, one on Edit gives it; the edit ends as the pointer moves to Save.
                FeeTests.ClickCell(grid, row.Index, row.Cells["ADD_Access"].ColumnIndex);
                // Edit is clicked on as well.
                FeeTests.ClickCell(grid, row.Index, row.Cells["EDIT_Access"].ColumnIndex);
                // EndEdit commits the cell being edited before Save reads the grid.
                grid.EndEdit();
                Click(form, "SaveButton");
                // Add off, Edit on, View kept: "0 1 1".
                Assert.Equal("0 1 1", string.Join(" ", Rows("Select Add_Access, Edit_Access, View_Access From Rights Where RoleCode = @p0", role).Rows[0].ItemArray.Select(Convert.ToInt32)));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A save with no user chosen must map nothing; with a user, each ticked department becomes
        /// one UserMapping row.
        /// </summary>
        [Fact]
        public void UserMapping_MapsTheTickedDepartmentsAndRefusesWithoutUser()
        {
            Session.Login();
            // Tick serves as the new user's code.
            int user = Tick;
            Rows("Insert Into Users (UserCode, UserName, RoleCode, ORGID, DEPTID) Values (@p0, @p1, 1, 1, 1)", user, "clerk" + Tick);
            int first = Department("First " + Tick), second = Department("Second " + Tick);
            UserMapping form = Open(new UserMapping { Text = "User Mapping" });
            try
            {
                Pick(form, "cmbOrg", 1);
                // Saved with no user picked, so nothing is mapped.
                Click(form, "btnSave");
                Assert.Equal(0, Rows("Select Id From UserMapping Where UserId = @p0", user).Rows.Count);
                Pick(form, "cmbUser", user);
                CheckedListBox list = Field<CheckedListBox>(form, "chkListDepartment");
                // Each department is found by its deptId in the bound rows. The unboxing cast
                // needs an Int32 column, and a missing id gives index -1, which SetItemChecked
                // rejects.
                foreach (int dept in new[] { first, second })
                    list.SetItemChecked(list.Items.Cast<DataRowView>().ToList().FindIndex(r => (int)r["deptId"] == dept), true);
                Click(form, "btnSave");
                // Both departments are mapped under organization 1, compared in deptId order.
                Assert.Equal(new[] { first, second }.OrderBy(d => d), Rows("Select deptid From UserMapping Where UserId = @p0 And orgid = 1 Order By deptid", user)
                    .Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Only the previous year's active students may be copied, and saving twice must not copy
        /// them twice.
        /// </summary>
        [Fact]
        public void PrepareStudentDatabase_CopiesThePreviousYearsActiveStudentsOnce()
        {
            Session.Login();
            int dept = Department("Prepare " + Tick);
            YearDatabase("Vidyalaya2024-2025");
            // The Student table of the 2024-2025 copy, named in full so it is reached from the
            // current database.
            string old = "[Vidyalaya2024-2025].dbo.Student";
            // Rows an earlier run left there are removed. Then two active students and one
            // inactive one go in with GR numbers 1 to 3 and sIds dept * 10 + 1 to + 3.
            Rows("Delete From " + old + " Where deptId = @p0", dept);
            Rows("Insert Into " + old + " (sId, deptId, grno, surnameEng, NameEng, ACTIVE) Values (@p0, @p1, 1, 'Shah', 'Asha', 1), (@p2, @p1, 2, 'Patel', 'Ravi', 1), (@p3, @p1, 3, 'Left', 'Gone', 0)",
                dept * 10 + 1, dept, dept * 10 + 2, dept * 10 + 3);
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            PrepareStudentDatabase form = Open(new PrepareStudentDatabase { Text = "Prepare Student Database" });
            try
            {
                // A Save with no year chosen copies nothing.
                ToolbarSave(form);
                Assert.Equal(0, Rows("Select sId From Student Where deptId = @p0", dept).Rows.Count);
                // The year is picked by its database name.
                Pick(form, "cmbYear", "Vidyalaya2024-2025");
                // Only the two active students are listed.
                Assert.Equal(2, Field<DataGridView>(form, "dgvStudent").Rows.Count);
                // Saved twice: the second save must not add them again.
                ToolbarSave(form);
                ToolbarSave(form);
                // Asha and Ravi appear once each, in GR number order.
                Assert.Equal(new[] { "Asha", "Ravi" }, Rows("Select NameEng From Student Where deptId = @p0 Order By grno", dept).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            finally
            {
                // The cached department is set back to 1.
                AppGlobel.Cache.Insert("DeptId", "1");
                form.Close();
            }
        }

        /// <summary>
        /// Left students' roll numbers must be cleared to 0, and surrounding and doubled spaces
        /// removed from names.
        /// </summary>
        [Fact]
        public void OtherUtility_ClearsLeftStudentsRollNoAndSpacesInNames()
        {
            Session.Login();
            int dept = Department("Other " + Tick);
            // An active student with a padded surname, a double space in the name and roll number
            // 4.
            Student(dept * 10 + 1, dept, 1, " Shah ", "Asha  Ben", rollNo: 4);
            // A student who has left, with roll number 7.
            Student(dept * 10 + 2, dept, 2, "Patel", "Ravi", active: 0, left: 1, rollNo: 7);
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            OtherUtility form = Open(new OtherUtility { Text = "Other Utility" });
            try
            {
                Click(form, "btnLeftRollNo");
                Click(form, "btnTrimName");
                DataTable rows = Rows("Select surnameEng, NameEng, rollno From Student Where deptId = @p0 Order By grno", dept);
                // Strings are kept as read and the roll number is converted to int, so the
                // comparison doesn't depend on the column's numeric type.
                Assert.Equal(new object[] { "Shah", "Asha Ben", 4 }, rows.Rows[0].ItemArray.Select(v => v is string ? v : (object)Convert.ToInt32(v)));
                // The left student's roll number is 0.
                Assert.Equal(0, Convert.ToInt32(rows.Rows[1]["rollno"]));
            }
            finally
            {
                AppGlobel.Cache.Insert("DeptId", "1");
                form.Close();
            }
        }

        /// <summary>
        /// Birth dates are written in words only after Yes, and only for a valid date.
        /// </summary>
        [Fact]
        public void UdpateDatabase_WritesEachValidBirthDateInWordsOnlyWhenConfirmed()
        {
            Session.Login();
            int dept = Department("Words " + Tick);
            Student(dept * 10 + 1, dept, 1, "Shah", "Asha");
            Student(dept * 10 + 2, dept, 2, "Patel", "Ravi");
            // One CASE gives the first student 20150305 and the second 0, and empties both
            // students' words.
            Rows("Update Student Set birthdate = Case sId When @p0 Then 20150305 Else 0 End, birthDateWord = '' Where deptId = @p1", dept * 10 + 1, dept);
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            UdpateDatabase form = Open(new UdpateDatabase());
            try
            {
                // No leaves the first student's words empty.
                Click(form, "btnupdatebirthinword", "No");
                Assert.Equal("", Value("Select birthDateWord From Student Where sId = @p0", dept * 10 + 1));
                Click(form, "btnupdatebirthinword", "Yes", "OK");
                DataTable rows = Rows("Select birthDateWord From Student Where deptId = @p0 Order By grno", dept);
                // The written words name the month, March.
                Assert.Contains("March", rows.Rows[0][0].ToString(), StringComparison.OrdinalIgnoreCase);
                // The student whose birth date is 0 keeps an empty string.
                Assert.Equal("", rows.Rows[1][0].ToString());
            }
            finally
            {
                AppGlobel.Cache.Insert("DeptId", "1");
                form.Close();
            }
        }

        /// <summary>
        /// After the confirmations, students of the old category must end up in the new one.
        /// </summary>
        [Fact]
        public void UdpateDatabase_MovesTheOldCategorysStudentsToTheNewOne()
        {
            Session.Login();
            int dept = Department("Category " + Tick);
            // The category ids reuse the department id, so the update below can use one parameter
            // for both the category and the department.
            Rows("Insert Into mstCatagory (Id, cDesc, lngId) Values (@p0, 'Old', @p1), (@p0 + 1, 'New', @p1)", dept, AppGlobel.Cache["LngId"].ToString());
            Student(dept * 10 + 1, dept, 1, "Shah", "Asha");
            Rows("Update Student Set catagoryId = @p0 Where deptId = @p0", dept);
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            UdpateDatabase form = Open(new UdpateDatabase());
            try
            {
                Pick(form, "cmbsetcat", dept);
                Pick(form, "cmbsetcatas", dept + 1);
                // Every box gets Yes or OK, whichever it offers.
                Click(form, "btnupdateCategory", "Yes", "Yes", "Yes", "OK");
                // The student's category is now dept + 1.
                Assert.Equal(dept + 1, Convert.ToInt32(Value("Select catagoryId From Student Where deptId = @p0", dept)));
            }
            finally
            {
                AppGlobel.Cache.Insert("DeptId", "1");
                form.Close();
            }
        }

        /// <summary>
        /// Covers three utility screens in turn: the parameter grid, the version modules and the
        /// system configuration with its SMS events.
        /// </summary>
        [Fact]
        public void SystemParameter_SavesChangedValuesAndRefusesTextInANumber()
        {
            Session.Login();
            SystemParameter form = Open(new SystemParameter { Text = "System Parameter" });
            try
            {
                DataGridView grid = Field<DataGridView>(form, "dgvParameter");
                // Finds the single row whose Parameter cell names the setting; Single throws when
                // there is none or more than one.
                DataGridViewRow Row(string name) => grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Parameter"].Value.ToString() == name);
                // LicenseNo is not among the rows the grid offers.
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Parameter"].Value.ToString() == "LicenseNo");
                Row("bookDefaultDays").Cells["Value"].Value = "abc";
                Click(form, "btnSave");
                // Text in a number is refused, so the stored value stays 7, the value the finally
                // writes back.
                Assert.Equal(7, Convert.ToInt32(Value("Select bookDefaultDays From SysPara")));
                Row("bookDefaultDays").Cells["Value"].Value = "9";
                Row("FeeReceiptPrintCopy").Cells["Value"].Value = "2";
                Click(form, "btnSave");
                // Both changed values are saved together.
                Assert.Equal(new[] { 9, 2 }, Rows("Select bookDefaultDays, FeeReceiptPrintCopy From SysPara").Rows[0].ItemArray.Select(Convert.ToInt32));
            }
            finally
            {
                // Puts both parameters back to 7 and 1.
                Rows("Update SysPara Set bookDefaultDays = 7, FeeReceiptPrintCopy = 1");
                form.Close();
            }
            // mnuUtility_Form_28: the edition's modules saved as ticked (Exam Pattern left out); the others stay on.
            VersionConfiguration version = Open(new VersionConfiguration { Text = "Version Configuration" });
            try
            {
                // Raises the screen's Activated event by calling the protected Form.OnActivated.
                typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(version, new object[] { EventArgs.Empty });
                Field<ComboBox>(version, "cmbVersion").SelectedItem = "Professional";
                DataGridView grid = Field<DataGridView>(version, "DetailGridView");
                // Only the Exam Pattern row is set to 0.
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ObjectCategory"].Value) == "Exam Pattern").Cells["Choice"].Value = 0;
                Click(version, "btnsave", "Yes", "OK");
                // Exam Pattern is the only module saved as not chosen.
                Assert.Equal(new[] { "Exam Pattern" }, Rows("Select ObjectCategory From versionconfiguration Where choice <> 1").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            finally
            {
                // Every module is set back to chosen and the version name cleared.
                Rows("Update versionconfiguration Set choice = 1; Update SysPara Set VersionName = Null");
                version.Close();
            }
            // mnuUtility_Form_33: the organization's items listed, the admission age check switched on; the events a department can send an SMS for.
            SystemConfiguration config = Open(new SystemConfiguration { Text = "System Configuration" });
            try
            {
                // As above, the screen's Activated event is raised through reflection.
                typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(config, new object[] { EventArgs.Empty });
                ComboBox level = Field<ComboBox>(config, "cmbvermode");
                // Level index 1 shows the item grid, and level 2 below shows the events.
                level.SelectedIndex = 1;
                DataGridView items = Field<DataGridView>(config, "DetailGridView");
                // Item 13's ItemKey cell is made current. A double-click on column 2 of its row is
                // then raised through OnCellDoubleClick, as a user's double-click raises it.
                items.CurrentCell = items.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Id"].Value) == 13).Cells["ItemKey"];
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(items, new object[] { new DataGridViewCellEventArgs(2, items.CurrentCell.RowIndex) });
                Field<TextBox>(config, "txtvalue").Text = "1";
                Click(config, "btnok");
                // A value saved in ConfigurationSetup overrides the master's value; either way, it
                // must read "1".
                Assert.Equal("1", Value("Select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END From ConfigurationMaster C Left Join ConfigurationSetup CS On CS.ConfigurationId = C.Id Where C.Id = 13").ToString());
                level.SelectedIndex = 2;
                DataGridView events = Field<DataGridView>(config, "DetailGridView2");
                // Exactly two events are listed, in this order.
                Assert.Equal(new[] { "Fee Receipt", "Admission" }, events.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Description"].Value.ToString()));
                // The first event's SMS switched on, saved and read back as the bit ISNULL(IsSMSEnable, 0) gives.
                events.Rows[0].Cells["IsSMS"].Value = true;
                Click(config, "BtnSave");
                // The last box after the save reports the update.
                Assert.Equal("SystemConfiguration Updated !!!", Said.Last());
                // Switching to level 1 and back shows the saved values read back.
                level.SelectedIndex = 1;
                level.SelectedIndex = 2;
                Assert.Equal(new object[] { true, false }, events.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["IsSMS"].Value));
                // The second event's SMS switched on as well: each event keeps its own.
                events.Rows[1].Cells["IsSMS"].Value = true;
                Click(config, "BtnSave");
                level.SelectedIndex = 1;
                level.SelectedIndex = 2;
                // Both events now read true: the second event's save did not clear the first.
                Assert.Equal(new object[] { true, true }, events.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["IsSMS"].Value));
            }
            finally
            {
                // The saved item value and all event settings are removed.
                Rows("Delete From ConfigurationSetup Where ConfigurationId = 13; Delete From EventsConfiguration");
                config.Close();
            }
        }

        /// <summary>
        /// A search with a trailing comma is refused without replacing the grid's data; two GR
        /// numbers find two students.
        /// </summary>
        [Fact]
        public void UStudentSearch_FindsStudentsByGrNumbersAndRefusesATrailingComma()
        {
            Session.Login();
            // The returned department's students are the ones searched, and the out array gives
            // their mobile numbers.
            int dept = SmsTests.Class("Search " + Tick, out string[] mobiles);
            // Every student there gets a surname unique to the run and a GR number equal to its
            // sId.
            Rows("Update Student Set surnameEng = @p0, grno = sId Where deptId = @p1", "Srch" + Tick, dept);
            UStudentSearch form = Open(new UStudentSearch());
            try
            {
                Field<TextBox>(form, "txtsurnameeng").Text = "Srch" + Tick;
                Field<TextBox>(form, "txtgrno").Text = (dept * 10 + 1) + ",";
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The grid's data source before the search, used to check that a refused search
                // leaves it as it was.
                object shown = grid.DataSource;
                Click(form, "btnsearch");
                // Same object: the refused search did not rebind the grid.
                Assert.Same(shown, grid.DataSource);
                Field<TextBox>(form, "txtgrno").Text = (dept * 10 + 1) + "," + (dept * 10 + 2);
                Click(form, "btnsearch");
                // The two found students' mobile numbers, compared in sorted order.
                Assert.Equal(new[] { mobiles[0], mobiles[1] }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells["MobileNo"].Value.ToString()).OrderBy(m => m));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A file must be refused without a reference number, added under that number once, and
        /// refused a second time.
        /// </summary>
        [Fact]
        public void DocumentManagement_KeepsEachFileOnceUnderTheGrNumber()
        {
            Session.Login();
            // A temp folder named with the run's Tick, holding two small text files.
            string dir = Path.Combine(Path.GetTempPath(), "docs" + Tick);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "birth.txt"), "birth certificate");
            File.WriteAllText(Path.Combine(dir, "leaving.txt"), "leaving certificate");
            DocumentManagement form = Open(new DocumentManagement { Text = "Document Management" });
            try
            {
                Field<TextBox>(form, "txtFile").Text = Path.Combine(dir, "birth.txt");
                Click(form, "btnAdd");
                // Exactly one refusal is shown for the missing reference number.
                Assert.Equal(new[] { "Please enter GR No / Code and select file." }, Said);
                Field<TextBox>(form, "txtRefNo").Text = "G" + Tick;
                // birth.txt is added twice. Each Click clears Said, so after the loop it holds
                // only the third click's boxes.
                foreach (string file in new[] { "birth.txt", "leaving.txt", "birth.txt" })
                {
                    Field<TextBox>(form, "txtFile").Text = Path.Combine(dir, file);
                    Click(form, "btnAdd");
                }
                Assert.Equal(new[] { "Document already exists." }, Said);
                // The list shows each file once.
                Assert.Equal(new[] { "birth.txt", "leaving.txt" }, Field<ListBox>(form, "lstDocument").Items.Cast<string>().OrderBy(f => f));
                // An added file is copied under the program's base directory, into Documents,
                // Student and a folder named after the reference number.
                string kept = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documents", "Student", "G" + Tick, "leaving.txt");
                Assert.Equal("leaving certificate", File.ReadAllText(kept));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// With an organization ticked, the merge must create the new organization with its opening
        /// ledgers and a copy of each division, with its standard and teacher.
        /// </summary>
        [Fact]
        public void MergeOrganization_CopiesTheTickedOrganizationsClassesAndTeachersIntoANewOne()
        {
            Session.Login();
            DbConnect db = new DbConnect();
            // New ids come from DbConnect.GetMaxId and are used as they are for the seeded rows.
            int source = Convert.ToInt32(db.GetMaxId("orgId", "Organization", "")), std = Convert.ToInt32(db.GetMaxId("stdId", "Standard", ""));
            int emp = Convert.ToInt32(db.GetMaxId("Id", "Emp", "")), div = Convert.ToInt32(db.GetMaxId("divId", "Division", ""));
            Rows("Insert Into Organization (orgId, orgName, orgNameEng, lngId) Values (@p0, @p1, @p1, 1)", source, "Source " + Tick);
            Rows("Insert Into TrustMaster (TrustId, TrustName, LngId) Values (@p0, @p1, 1)", source, "Trust " + Tick);
            // The standard group that the new standard's stdGrpNo 5 refers to, under the source
            // organization.
            Rows("Insert Into StandardGroup (id, codeNo, code, stdGrpNo, orgId) Values (@p0, 5, 5, 5, @p1)", db.GetMaxId("id", "StandardGroup", ""), source);
            Rows("Insert Into Standard (stdId, stdCode, stdName, orgId, stdNo, stdGrpNo) Values (@p0, 'V', 'Five', @p1, 5, 5)", std, source);
            Rows("Insert Into Emp (Id, code, surname, name, cNameEng, orgId, active) Values (@p0, 7, 'Shah', 'Meena', 'Meena', @p1, 1)", emp, source);
            // The division's class teacher is the new employee.
            Rows("Insert Into Division (divId, orgId, stdId, divName, divCode, empId) Values (@p0, @p1, @p2, 'A', '5A', @p3)", div, source, std, emp);
            MergeOrganization form = Open(new MergeOrganization { Text = "Merge Organization" });
            try
            {
                Pick(form, "cmbsoftlng", 1);
                Field<TextBox>(form, "txtengname").Text = "Merged " + Tick;
                Field<TextBox>(form, "txtname").Text = "Merged " + Tick;
                Pick(form, "cmbtrustname", source);
                Click(form, "btnimport");
                Assert.Equal(new[] { "Please Select Organization To Merge !!!" }, Said);
                // Value returns null when no organization has that name, so the refused import
                // created nothing.
                Assert.Null(Value("Select orgId From Organization Where orgNameEng = @p0", "Merged " + Tick));
                CheckedListBox list = Field<CheckedListBox>(form, "lstOrganiztion");
                // The source organization is found in the bound list by its orgId and ticked.
                list.SetItemChecked(list.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["orgId"]) == source), true);
                Click(form, "btnimport");
                // The organization the merge created, found by its English name.
                object org = Value("Select orgId From Organization Where orgNameEng = @p0", "Merged " + Tick);
                // The new organization's books open with the English ledger chart (the capital and cash ledgers).
                Assert.Equal(new[] { "1 Capital Account", "2 Cash" }, Rows("Select L_No, Name From Ledgers Where orgId = @p0 Order By L_No", org).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
                DataTable copied = Rows("Select S.stdName, D.divName, E.cNameEng From Division D Join Standard S On S.stdId = D.stdId Join Emp E On E.Id = D.empId " +
                    "Where D.orgId = @p0 And S.orgId = @p0 And E.orgId = @p0", org);
                // Single requires exactly one copied division, joined to a standard and a teacher
                // of the new organization.
                Assert.Equal(new object[] { "Five", "A", "Meena" }, copied.Rows.Cast<DataRow>().Single().ItemArray);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A merge that stops partway must show the user a message, and not a success message.
        /// </summary>
        [Fact]
        public void MergeOrganization_TellsTheUserOfAMergeThatStopsPartway()
        {
            Session.Login();
            DbConnect db = new DbConnect();
            int source = Convert.ToInt32(db.GetMaxId("orgId", "Organization", "")), std = Convert.ToInt32(db.GetMaxId("stdId", "Standard", ""));
            // A source organization and trust named with Tick, then a standard under it.
            Rows("Insert Into Organization (orgId, orgName, orgNameEng, lngId) Values (@p0, @p1, @p1, 1)", source, "Halted " + Tick);
            Rows("Insert Into TrustMaster (TrustId, TrustName, LngId) Values (@p0, @p1, 1)", source, "Trust " + Tick);
            Rows("Insert Into Standard (stdId, stdCode, stdName, orgId, stdNo, stdGrpNo) Values (@p0, 'V', 'Five', @p1, 5, 5)", std, source);
            // A division with no class teacher: the look-up of its teacher fails.
            Rows("Insert Into Division (divId, orgId, stdId, divName, divCode) Values (@p0, @p1, @p2, 'A', '5A')", db.GetMaxId("divId", "Division", ""), source, std);
            MergeOrganization form = Open(new MergeOrganization { Text = "Merge Organization" });
            try
            {
                Pick(form, "cmbsoftlng", 1);
                Field<TextBox>(form, "txtengname").Text = "Half merged " + Tick;
                Field<TextBox>(form, "txtname").Text = "Half merged " + Tick;
                Pick(form, "cmbtrustname", source);
                CheckedListBox list = Field<CheckedListBox>(form, "lstOrganiztion");
                list.SetItemChecked(list.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["orgId"]) == source), true);
                Click(form, "btnimport");
                // At least one box is shown, and none of them reports success.
                Assert.NotEmpty(Said);
                Assert.DoesNotContain("Organization Merged Successfully !!!", Said);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ClassSetup_MakesEachStandardsDivisionsWithATeacherAndRefusesABlankStandard()
        {
            Session.Login();
            int dept = Department("Setup " + Tick);
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            // The grid is changed before Open, so the screen's first layout already sees it.
            ClassSetup form = new ClassSetup { Text = "Class Setup" };
            // The screen's first layout turns the grid's new row off; Mono gives that row no cells for the columns laid out before.
            Field<DataGridView>(form, "DetailGridView").AllowUserToAddRows = false;
            Open(form);
            // Two standards of two divisions each (a message box's return may lay the grid out afresh, so it is filled each time).
            void Save(string second)
            {
                // Two classes are applied; each row then gets a standard group and a description,
                // and txtApply gives each standard two divisions.
                Field<TextBox>(form, "TXTNOOFCLASS").Text = "2";
                Click(form, "ApplyButton");
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                grid.Rows[0].Cells["StdGrp"].Value = "9";
                grid.Rows[1].Cells["StdGrp"].Value = "10";
                grid.Rows[0].Cells["Description"].Value = "9";
                grid.Rows[1].Cells["Description"].Value = second;
                Field<TextBox>(form, "txtApply").Text = "2";
                // The divisions are applied before the toolbar Save.
                Click(form, "button1");
                ToolbarSave(form);
            }
            try
            {
                // With a blank second description nothing is saved, not even the first standard.
                Save("");
                Assert.Empty(Rows("Select stdId From Standard Where deptId = @p0", dept).Rows);
                Save("10");
                // The department is new, so an Emp row with code 1 there can only come from the
                // save.
                object teacher = Value("Select Id From Emp Where deptId = @p0 And code = 1", dept);
                // Each division prints as its standard and code, with " no teacher" added when its
                // empId isn't that employee. A null teacher marks every row.
                Assert.Equal(new[] { "9 9A", "9 9B", "10 10A", "10 10B" }, Rows("Select S.stdName, D.divCode, D.empId From Division D Join Standard S On S.stdId = D.stdId " +
                    "Where D.deptId = @p0 Order By S.stdGrpNo, D.divCode", dept).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + (r[2].Equals(teacher) ? "" : " no teacher")));
            }
            finally
            {
                AppGlobel.Cache.Insert("DeptId", "1");
                form.Close();
            }
        }

        /// <summary>
        /// A node count below the number already registered must be refused; a count above it must
        /// register the PC and store the network settings.
        /// </summary>
        [Fact]
        public void NodeRegistration_RegistersAPcWithinTheLicensedNodesAndRefusesOneOver()
        {
            Session.Login();
            // SysPara's two values are kept for the finally.
            DataRow saved = Rows("Select NetWorkServre, NoofNode From SysPara").Rows[0];
            // The number of nodes already registered, from which both node counts below are
            // derived.
            int count = Convert.ToInt32(Value("Select Count(*) From mstNodeRegistration"));
            MDIMain main = Open(new MDIMain());
            try
            {
                NodeRegistration form = Child(main, new NodeRegistration { Text = "Node Registration" });
                Toolbar(main, form, MDIMain.enuToolbarButtons.btnAdd);
                Field<TextBox>(form, "txtnodename").Text = "PC" + Tick;
                Field<TextBox>(form, "txtsrno").Text = Tick.ToString();
                // One fewer licensed node than already registered, so the save is refused.
                Field<TextBox>(form, "txtNodeCount").Text = (count - 1).ToString();
                Toolbar(main, form, MDIMain.enuToolbarButtons.btnSave);
                Assert.Empty(Rows("Select Id From mstNodeRegistration Where Code = @p0", "PC" + Tick).Rows);
                Field<TextBox>(form, "txtNodeCount").Text = (count + 1).ToString();
                // A count of one more than registered, with node registration switched on.
                Field<CheckBox>(form, "chkEnableNodeReg").Checked = true;
                Toolbar(main, form, MDIMain.enuToolbarButtons.btnSave);
                Assert.Equal(Tick, Convert.ToInt32(Value("Select SnNo From mstNodeRegistration Where Code = @p0", "PC" + Tick)));
                // NetWorkServre becomes 1, and NoofNode becomes (count + 1) * 1234 + 10; three
                // registered nodes give 4 * 1234 + 10 = 4946.
                Assert.Equal(new[] { 1, (count + 1) * 1234 + 10 }, Rows("Select NetWorkServre, NoofNode From SysPara").Rows[0].ItemArray.Select(Convert.ToInt32));
            }
            finally
            {
                // Both SysPara values are written back.
                Rows("Update SysPara Set NetWorkServre = @p0, NoofNode = @p1", saved[0], saved[1]);
                main.Dispose();
                Session.Login();
            }
        }

        /// <summary>
        /// Only employees uploaded before are rewritten in the web tables, under the ids the new
        /// version gives them.
        /// </summary>
        [Fact]
        public void VersionUtility_RewritesTheDepartmentsUploadedEmployeesInTheNewVersion()
        {
            Session.Login();
            int dept = Department("Version " + Tick);
            // The first new employee's id; the second uses the next one.
            int emp = Convert.ToInt32(new DbConnect().GetMaxId("Id", "Emp", ""));
            // WebOrgId, or 0 when it is NULL, times a million. A WebOrgId of 3 gives 3000000, so
            // employee 57's web id would be 3000057.
            long web = Convert.ToInt64(Value("Select IsNull(WebOrgId, 0) From Organization Where orgId = 1")) * 1000000;
            // Two employees of the new department, of whom only the first has WebUpdateFlg 1.
            Rows("Insert Into Emp (Id, code, surname, name, father, sortName, cCity_pr, MobileNo, deptId, orgId, active, WebUpdateFlg) " +
                "Values (@p0, 1, 'Shah', 'Meena', 'Ramesh', 'MS', 'Surat', '9800000001', @p1, 1, 1, 1), (@p0 + 1, 2, 'Patel', 'Ravi', '', '', '', '9800000002', @p1, 1, 1, 0)", emp, dept);
            // Both already have web rows under web + id, with the name 'Old'.
            Rows("Insert Into sStudent.tEmployeeMaster (Id, FirstName) Values (@p0, 'Old'), (@p1, 'Old')", web + emp, web + emp + 1);
            // A profile row for the first employee, also holding 'Old'.
            Rows("Insert Into sHrm.tEmployeeProfile (Id, EmployeeId, ShortName) Values (@p0, @p0, 'Old')", web + emp);
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            VersionUtility form = Open(new VersionUtility { Text = "Version Utility" });
            try
            {
                // Runs the employee update for the cached department.
                Click(form, "btnemployeedataUpdate");
                // Only an employee uploaded before (WebUpdateFlg 1) is rewritten, under the ids the new version gives.
                Assert.Equal(new object[] { "Meena", "Shah", "Ramesh", "9800000001", web + dept }, Rows("Select FirstName, LastName, MiddleName, MobileNumber, DepartmentId " +
                    "From sStudent.tEmployeeMaster Where Id = @p0", web + emp).Rows[0].ItemArray.Select(v => v is string ? v : (object)Convert.ToInt64(v)));
                // The second employee, never uploaded, keeps 'Old'.
                Assert.Equal("Old", Value("Select FirstName From sStudent.tEmployeeMaster Where Id = @p0", web + emp + 1));
                // The profile now holds the short name and city of the first employee.
                Assert.Equal("MS Surat", string.Join(" ", Rows("Select ShortName, City From sHrm.tEmployeeProfile Where EmployeeId = @p0", web + emp).Rows[0].ItemArray));
            }
            finally
            {
                // The cached department is set back to 1.
                AppGlobel.Cache.Insert("DeptId", "1");
                form.Close();
            }
        }
    }
}
