/*
 * Drives the student screens end to end against the program's database: each test opens a form,
 * types into its controls, presses its buttons or toolbar events, then reads the tables or grids
 * back. Login seeds two standards, three divisions and the master rows once per process, with ids
 * built from Tick, and Students writes register rows straight into the table. Set, Click,
 * AddAndSave and Save push input through reflection and MDIMain.FormEvent. Record, hooked to
 * Application.Idle, collects message-box texts into Shown for the asserts. The tests share these
 * statics, so ids, GR numbers and Shown build up across the run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VidyalayaWin.Tests
{
    // Student: each screen opened as MDIMain's handler opens it, against a standard with
    // two divisions and the masters a student needs, put in once per run.
    public class StudentTests
    {
        /// <summary>
        /// Read from the clock once per process. DateTime.Now.Ticks % 100000 lies in 0..99999, so
        /// ids and names built from it match within one run and differ between most runs. Tests
        /// append it to names and fold it into numbers so their queries pick only this run's rows,
        /// for example Like '%' plus Tick.
        /// </summary>
        internal static readonly int Tick = (int)(DateTime.Now.Ticks % 100000);
        /// <summary>
        /// Every id is an offset from Std. With Tick 12345, Std and Div are 712345, Std2 and Div2
        /// are 712346, and Div3 is 712347. Div and Div2 belong to Std, and Div3 belongs to Std2.
        /// Sex, Religion and Category all equal Std because Login gives each master exactly one row
        /// with Id Std. Tests that need more rows use Std+3 to Std+10.
        /// </summary>
        internal static readonly int Std = 700000 + Tick, Std2 = Std + 1, Div = Std, Div2 = Std + 1, Div3 = Std + 2, Sex = Std, Religion = Std, Category = Std;
        /// <summary>
        /// Set by the first Login, so later calls skip hooking Record and inserting the seed rows.
        /// It is set before the inserts run.
        /// </summary>
        static bool seeded;

        /// <summary>
        /// Called at the start of every test. The session login and the culture are applied on
        /// every call, but the Idle hook and the inserts happen only on the first call.
        /// </summary>
        internal static void Login()
        {
            Session.Login();
            // Dates are typed dd/MM/yyyy: Mono's en-IN would turn the masks' '/' into '-'.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            if (seeded) return;
            Application.Idle += Record;
            seeded = true;
            // Standard names are 'Std' plus the id. GrSearch and the camera test rely on this when
            // they compare STDNAME or type a standard's name.
            Exec("Insert Into Standard (stdId, stdName, deptId, orgId, stdNo, stdGrpNo, stdOrder) Values ({0}, 'Std{0}', 1, 1, 5, 5, 5), ({1}, 'Std{1}', 1, 1, 6, 6, 6)", Std, Std2);
            // Std gets divisions A and B (Div, Div2), and Std2 gets a single division A (Div3).
            // The {3} and {4} placeholders supply each division's standard.
            Exec("Insert Into Division (divId, orgId, deptId, stdId, divName, divOrder) Values ({0}, 1, 1, {3}, 'A', 1), ({1}, 1, 1, {3}, 'B', 2), ({2}, 1, 1, {4}, 'A', 1)", Div, Div2, Div3, Std, Std2);
            // Each master table gets one row with Id and CodeNo Std, and cDesc set to the table
            // name followed by Std, e.g. mstSex712345. This is why every master combo can be set
            // to Std, and why StudentDIAS expects that text as the Gender.
            foreach (string t in new[] { "mstSex", "mstReligion", "mstCatagory", "mstSchoolType", "mstBloodGroup" })
                Exec("Insert Into " + t + " (Id, Code, CodeNo, cDesc, LngId, OrderIndex) Values ({0}, 1, {0}, '" + t + "{0}', 1, 1)", Std);
        }

        // Shown as MDIMain shows a child; Xvfb has no window manager to activate it, which MDI does.
        internal static T Open<T>(T form) where T : Form
        {
            Session.Open(form);
            // OnActivated is protected on Form, so it is called through reflection. Passing
            // EventArgs.Empty raises Activated, and the form's handlers run as they would when the
            // window gains focus.
            typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
            // Pumps the messages posted while the form was shown and activated, so Load and
            // Activated work has finished before the test touches any control.
            Application.DoEvents();
            return form;
        }

        internal static void Exec(string sql, params object[] args)
        {
            // The SQL is built with string.Format, so values are pasted into the statement as text
            // and any literal brace would have to be doubled. The returned DataSet is discarded.
            new DbConnect().GetDataSet(string.Format(sql, args));
        }

        internal static DataTable Rows(string sql, params object[] args)
        {
            // Only the first table of the result is used. Tests read cells from it by index or
            // through Names.
            return new DbConnect().GetDataSet(string.Format(sql, args)).Tables[0];
        }

        internal static T Field<T>(Form form, string name) where T : Control
        {
            // Searches all nested containers. Single throws when no control, or more than one, has
            // the name, so a misspelled control name fails the test at that point.
            return (T)form.Controls.Find(name, true).Single();
        }

        internal static void Set(Form form, string name, object value)
        {
            // Wrapped in UiAnswer("OK") because putting a value in can fire change or validation
            // handlers that show a message box. Click and the closes use the same wrapper.
            using (new UiAnswer("OK"))
                SetValue(Field<Control>(form, name), value);
        }

        static void SetValue(Control c, object value)
        {
            ComboBox combo = c as ComboBox;
            // Strings go in as Text, and so does anything put into a control that is not a combo.
            // For a combo this selects by the shown text, so a name like 'Shah' is typed rather
            // than looked up.
            if (combo == null || value is string) c.Text = value.ToString();
            else
            {
                // Non-string values select by the combo's value member. If nothing matched,
                // SelectedIndex stays below zero and the value is tried again as a string, for
                // combos whose value column holds text. For example, int 712345 fails there but
                // '712345' matches.
                combo.SelectedValue = value;
                if (combo.SelectedIndex < 0) combo.SelectedValue = value.ToString();
            }
        }

        // The toolbar's Add, the user's typing, then Save, as MDIMain's toolStrip1_ItemClicked runs them.
        internal static void AddAndSave(Form form, Action fill, params string[] answers)
        {
            // ChildForm is static, so setting it points MDIMain's toolbar handling at the form
            // under test. A fresh MDIMain is built only to call FormEvent.
            MDIMain.ChildForm = form;
            MDIMain main = new MDIMain();
            // Handled and Cancel are static and keep whatever the previous toolbar event left in
            // them. Clearing both lets this Add and Save run as a new user action.
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            main.FormEvent(MDIMain.enuToolbarButtons.btnAdd);
            // The mode is set after Add, so the fill and the Save run in add mode whatever Add
            // itself left.
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
            fill();
            // With no answers given, the save's boxes are met with a single OK. Callers pass their
            // own sequence, such as 'OK','No', when the screen raises more than one box.
            using (new UiAnswer(answers.Length > 0 ? answers : new[] { "OK" }))
                main.FormEvent(MDIMain.enuToolbarButtons.btnSave);
        }

        /// <summary>
        /// A counter shared by every Students call in the process, so GR numbers Std*100+1,
        /// Std*100+2, … do not repeat within a run. With Std 712345 the first is 71234501. The long
        /// multiplication keeps Std*100 out of int range.
        /// </summary>
        static long grSeq;
        // The text of each message box the screens showed (Mono's message box keeps it in msgbox_text).
        internal static readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Runs each time the message loop goes idle, including inside the DoEvents calls. It reads
        /// Mono's private msgbox_text from each open modal form by reflection; a form without that
        /// field gives null and is skipped. A text is appended unless it equals the last one
        /// appended, so a box that stays open over several idle passes is recorded once.
        /// </summary>
        static void Record(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal))
            {
                string text = (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f);
                if (text != null && (Shown.Count == 0 || Shown[Shown.Count - 1] != text)) Shown.Add(text);
            }
        }

        // Students put straight into the register (as the GR entry leaves them), of a standard and division.
        internal static int[] Students(int std, int div, params string[] names)
        {
            // ToArray runs the Select at once and in order, so each name's max(sId)+1 is read
            // after the previous insert. Three names on a table whose highest sId is 40 get 41, 42
            // and 43. The index i gives roll numbers 1, 2, 3 in name order.
            return names.Select((name, i) =>
            {
                // isnull makes the first id 1 on an empty table.
                int sid = Convert.ToInt32(Rows("Select isnull(max(sId),0)+1 From Student").Rows[0][0]);
                // grno and feeCardNo both get Std*100 plus the next grSeq. sexId, catagoryId and
                // ReligionId all get Sex, which equals Std. The birth and admission dates are
                // fixed yyyyMMdd numbers, with ACTIVE 1, bLeft 0 and tempGr 0. Tests change these
                // columns afterwards to build the cases they need.
                Exec("Insert Into Student (sId, grno, feeCardNo, surname, name, father, stdId, divId, deptId, orgId, sexId, catagoryId, ReligionId, birthdate, AdmissionDate, inActiveDate, ACTIVE, bLeft, rollno, tempGr)"
                    + " Values ({0}, {1}, {1}, 'Shah', '{2}', 'Ramesh', {3}, {4}, 1, 1, {5}, {5}, {5}, 20150601, 20200610, 0, 1, 0, {6}, 0)", sid, Std * 100L + ++grSeq, name, std, div, Sex, i + 1);
                return sid;
            }).ToArray();
        }

        internal static void Click(Form form, string button)
        {
            // OnClick is protected on Button, so it is called through reflection. It raises Click
            // directly, so the handlers run even when the button is hidden or disabled.
            using (new UiAnswer("OK"))
                typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Field<Button>(form, button), new object[] { EventArgs.Empty });
            // Lets the work the click handler queued finish before the test reads the results.
            Application.DoEvents();
        }

        // The toolbar's Save on a screen that does its work in EventMng_Validate.
        internal static void Save(Form form, params string[] answers)
        {
            // The same reset as AddAndSave, but with no Add and no mode change. It suits screens
            // that are already in the mode whose Save is enabled.
            MDIMain.ChildForm = form;
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            using (new UiAnswer(answers.Length > 0 ? answers : new[] { "OK" }))
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnSave);
        }

        // The rows the report shown last lists (the report stand-in's viewer grid); the report is closed.
        internal static DataTable ReportRows()
        {
            // Last picks the most recently opened report window, so an earlier one left open does
            // not interfere. With no report open it throws, which fails the test.
            Form report = Application.OpenForms.Cast<Form>().Last(f => f is CrystalReportForm);
            // The rows come from the DataSource of the single DataGridView inside the control
            // named crystalReportViewer1. The table is still readable after the report window is
            // closed.
            DataTable rows = (DataTable)report.Controls.Find("crystalReportViewer1", true).Single().Controls.OfType<DataGridView>().Single().DataSource;
            // Closing here means the next report call finds only its own window.
            report.Close();
            return rows;
        }

        internal static string Names(string sql, params object[] args)
        {
            // Flattens a query to one string: values within a row are joined by spaces and rows by
            // commas. For example, rows (1, 0) and (2, 1) give '1 0,2 1'. A DBNull value becomes
            // an empty string.
            return string.Join(",", Rows(sql, args).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        internal static void Gr(StudentGr form, long grno, string name, int div, Action more = null)
        {
            // Fills the whole register entry as a user would: the GR no., the names, every master
            // combo at its seeded id, the admission and current standard, the division, then the
            // dates as dd/MM/yyyy text and the years. The optional more step adds screen-specific
            // input before the save.
            AddAndSave(form, () =>
            {
                Set(form, "GRNoTextBox", grno); Set(form, "SurnameComboBox", "Shah"); Set(form, "NametextBox", name); Set(form, "FathertextBox", "Ramesh");
                Set(form, "SexComboBox", Sex); Set(form, "ReligionComboBox", Religion); Set(form, "CategoryComboBox", Category); Set(form, "PreSchTypComboBox", Std); Set(form, "BloodGroupComboBox", Std);
                // The DoEvents between the standard and the division lets the standard's change
                // handlers run first, so the division combo already holds that standard's
                // divisions when div is chosen.
                Set(form, "AdmissionStdComboBox", Std); Set(form, "CurrentStdComboBox", Std); Application.DoEvents(); Set(form, "CurrentDivComboBox", div);
                Set(form, "BirthDateMaskTextBox", "01/06/2015"); Set(form, "AdmissionDateMaskTextBox", "10/06/2020"); Set(form, "CurrentDateMaskTextBox", "10/06/2026"); Set(form, "AdmissionYeartextBox", "2020"); Set(form, "CurrentYeartextBox", "2026");
                more?.Invoke();
            });
        }

        /// <summary>
        /// Two students are saved through the toolbar, and a third is refused for a repeated GR
        /// no.; then the View search finds one of them. The GR numbers are Std*10+1 and Std*10+2,
        /// e.g. 7123451. The SQL's '{0}1' produces the same digits by writing 1 after Std.
        /// </summary>
        [Fact]
        public void StudentGr_SavesEachStudentOfTheRegister()
        {
            Login();
            StudentGr form = Open(new StudentGr());
            try
            {
                Gr(form, Std * 10L + 1, "Asha", Div);
                Gr(form, Std * 10L + 2, "Ravi", Div2);
                // The same GR no. again is refused.
                Gr(form, Std * 10L + 1, "Tara", Div);
                Assert.Contains("G.R.No Already Exist !!!", Shown);
                // Only the two accepted rows may exist for these GR numbers; ordering by grno
                // lines them up with the expected names.
                DataTable rows = Rows("Select grno, name, stdId, divId, birthdate From Student Where grno In ({0}1, {0}2) Order By grno", Std);
                Assert.Equal(new[] { "Asha", "Ravi" }, rows.Rows.Cast<DataRow>().Select(r => r["name"].ToString()));
                // The toolbar's View shows the search in the entry's place; the GR no. range finds the student.
                MDIMain.ChildForm = form;
                // ChildForm is set again so the toolbar's View goes to this screen.
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnView);
                Assert.True(Field<Panel>(form, "FindPanel").Visible && !Field<Panel>(form, "MainPanel").Visible);
                // Both From and To are the second GR no., which narrows the search to Ravi alone,
                // so grid row 0 is his.
                Set(form, "SearchGR1textBox", Std * 10L + 2); Set(form, "SearchGr2textBox", Std * 10L + 2);
                Click(form, "SearchButton");
                Assert.Contains("Ravi", Field<DataGridView>(form, "FindGridView").Rows[0].Cells["fullName"].Value.ToString());
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Ticks Blind in the extra step. The saved row must then hold eyeDefect 1 and ThroatDefect
        /// 0, so the box writes only its own column.
        /// </summary>
        [Fact]
        public void StudentGr_SavesTheBlindBoxAsAnEyeDefect()
        {
            Login();
            StudentGr form = Open(new StudentGr());
            try
            {
                Gr(form, Std * 10L + 3, "Mira", Div, () => Field<CheckBox>(form, "BlindcheckBox").Checked = true);
                Assert.Equal("1 0", Names("Select eyeDefect, ThroatDefect From Student Where grno = {0}3", Std));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Clears Active and types an inactive date in the extra step. The row must then hold
        /// ACTIVE 0 and that date as a yyyyMMdd number.
        /// </summary>
        [Fact]
        public void StudentGr_SavesTheInactiveDateOfAnInactiveStudent()
        {
            Login();
            StudentGr form = Open(new StudentGr());
            try
            {
                Gr(form, Std * 10L + 4, "Lata", Div, () => { Field<CheckBox>(form, "ActivecheckBox").Checked = false; Set(form, "InActiveDateTextBox", "15/07/2026"); });
                Assert.Equal("0 20260715", Names("Select ACTIVE, inActiveDate From Student Where grno = {0}4", Std));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// In add mode with a division chosen, the roll-number box's Validated handler is called
        /// directly. The test passes if no new message text was recorded. The roll no. is 9000 +
        /// Tick % 1000, so it lies in 9000..9999, far above the 1..n that Students gives.
        /// </summary>
        [Fact]
        public void StudentGr_TakesARollNoFreeInTheDivision()
        {
            Login();
            StudentGr form = Open(new StudentGr());
            try
            {
                // Add: a division, then a roll no. no student of it has, and the box left.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                Set(form, "CurrentStdComboBox", Std); Application.DoEvents(); Set(form, "CurrentDivComboBox", Div);
                Set(form, "RollNoTextBox", 9000 + Tick % 1000);
                // The count is taken before the call because Record only ever appends.
                int shown = Shown.Count;
                using (new UiAnswer("OK"))
                    typeof(StudentGr).GetMethod("RollNoTextBox_Validated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, null });
                Application.DoEvents();
                Assert.Equal(shown, Shown.Count);
            }
            finally
            {
                using (new UiAnswer("OK", "No"))
                    form.Close();
            }
        }

        [Fact]
        public void StudentEnquiryForm_KeepsEachEnquiryWithItsNumber()
        {
            Login();
            // The form opened through Open has already been activated, as an MDI child would be.
            StudentEnquiryForm form = Open(new StudentEnquiryForm());
            try
            {
                // Three enquiries go through Add and Save, the last with an empty name. The names
                // end in Tick so the Like '%' plus Tick query picks only this run's rows.
                foreach (string name in new[] { "Mira" + Tick, "Kiran" + Tick, "" })
                    AddAndSave(form, () =>
                    {
                        Set(form, "cmbSurname", "Patel"); Set(form, "txtName", name); Set(form, "txtFatherName", "Vijay");
                        Set(form, "txtEnquiryDate", "01/03/2026"); Set(form, "txtBirthDate", "05/04/2021"); Set(form, "cmbStd", Std); Set(form, "cmbSex", Sex); Set(form, "txtMobileNo", "9876543210");
                    });
                // The third, without a name, is refused.
                Assert.Equal("Mira" + Tick + " 20210405 " + Std + ",Kiran" + Tick + " 20210405 " + Std,
                    Names("Select name, Birthdate, stdId From studentEnquiry Where name Like '%{0}' Order By EnquiryNo", Tick));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AdmissionAgeCriteria_KeepsTheBirthDateRangeOfEachStandard()
        {
            Login();
            AdmissionAgeCriteria form = Open(new AdmissionAgeCriteria());
            try
            {
                // The screen lists one grid row per standard. The rows of the two seeded standards
                // are found by comparing stdId as text, whatever type the cell holds.
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.Cells["stdId"].Value.ToString() == Std.ToString()) { row.Cells["FromDate"].Value = "01/06/2020"; row.Cells["ToDate"].Value = "31/05/2021"; }
                    if (row.Cells["stdId"].Value.ToString() == Std2.ToString()) { row.Cells["FromDate"].Value = "01/06/2019"; row.Cells["ToDate"].Value = "31/05/2020"; }
                }
                // The screen's own Save button writes the typed dd/MM/yyyy ranges, which come back
                // as yyyyMMdd numbers for Std and then Std2.
                Click(form, "SaveButton");
                Assert.Equal("20200601 20210531,20190601 20200531", Names("Select FromDate, ToDate From AdmissionAgeCriteria Where StdId In ({0}, {1}) Order By StdId", Std, Std2));
                // A range that ends before it starts is refused and leaves the saved ranges.
                grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["stdId"].Value.ToString() == Std.ToString()).Cells["ToDate"].Value = "01/01/2020";
                Click(form, "SaveButton");
                Assert.Equal("20200601 20210531", Names("Select FromDate, ToDate From AdmissionAgeCriteria Where StdId = {0}", Std));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StudentAdmissionForm_SavesEachAdmissionForm()
        {
            Login();
            StudentAdmissionForm form = Open(new StudentAdmissionForm());
            try
            {
                // The form numbers are Tick*10 + 1 for Nila and Pia and Tick*10 + 2 for Om; for
                // Tick 12345 that is 123451, 123452 and 123451 again. The third save therefore
                // meets the duplicate check. Every save is given the answers OK and No.
                foreach (string name in new[] { "Nila" + Tick, "Om" + Tick, "Pia" + Tick })
                    AddAndSave(form, () =>
                    {
                        // The third repeats the first's form no.: refused.
                        Set(form, "FormNoTextBox", Tick * 10 + (name.StartsWith("Om") ? 2 : 1));
                        Set(form, "SurnameComboBox", "Desai"); Set(form, "NameTextBox", name); Set(form, "FathernameTextBox", "Anil");
                        Set(form, "FormDateMaskedTextBox", "02/03/2026"); Set(form, "BirthDateMaskedTextBox", "10/10/2020"); Set(form, "StandardComboBox", Std);
                        Set(form, "SexComboBox", Sex); Set(form, "MeritMarkTextBox", "75");
                    }, "OK", "No");
                Assert.Contains(" Form No. Already Exist !!!", Shown);
                // Only Nila and Om are stored, in form-number order, with the birth date as
                // yyyyMMdd and the chosen standard.
                Assert.Equal("Nila" + Tick + " 20201010 " + Std + ",Om" + Tick + " 20201010 " + Std,
                    Names("Select name, birthdate, stdId From studentAdmission Where surname = 'Desai' And name Like '%{0}' Order By FormNo", Tick));
                // Save offers to print the form when its report is where the program (version 0.0) looks.
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report0.0/Eng/Gr_StudentAdmissionForm.rpt")));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void GrnoAllotment_AllotsGrNumbersInOrderToTheTemporaryEntries()
        {
            Login();
            // Two register rows in Std2's division are flagged tempGr 1. These are the entries the
            // screen lists for allotment.
            int[] ids = Students(Std2, Div3, "Temp1" + Tick, "Temp2" + Tick);
            Exec("Update Student Set tempGr = 1 Where sId In ({0}, {1})", ids[0], ids[1]);
            GrnoAllotment form = Open(new GrnoAllotment());
            try
            {
                Set(form, "StandardComboBox", Std2);
                Click(form, "SearchButton");
                // Apply without a start number is refused.
                Set(form, "GrNoTextBox", ""); Click(form, "ApplyButton");
                Assert.Contains("Please Enter Start Number !!! ", Shown);
                // For Tick 12345 the start is 123455. Apply numbers the listed entries from it,
                // and after Select all and Save each entry gets its number and loses the flag. The
                // first sId gets 123455 and the second gets 123456.
                Set(form, "GrNoTextBox", Tick * 10 + 5);
                Click(form, "ApplyButton");
                Click(form, "btnSelectall");
                // Save is answered Yes, then OK.
                Save(form, "Yes", "OK");
                Assert.Equal((Tick * 10 + 5) + " 0," + (Tick * 10 + 6) + " 0", Names("Select grno, tempGr From Student Where sId In ({0}, {1}) Order By sId", ids[0], ids[1]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void RollNoGeneration_NumbersEveryDivisionByTheResult()
        {
            Login();
            int[] ids = Students(Std2, Div3, "Roll1" + Tick, "Roll2" + Tick);
            // A result for Std2 (mstResult and ResultSetting) with final percentages of 60 for the
            // first student and 90 for the second. Each finalResultId is the student's own id.
            Exec("Insert Into mstResult (Id, cDESC, LngId, orderIndex) Values ({0}, 'Final{0}', 1, 1)", Std2);
            Exec("Insert Into ResultSetting (resultId, stdId) Values ({0}, {0})", Std2);
            Exec("Insert Into FinalResult (finalResultId, sid, resultId, percentage) Values ({0}, {0}, {2}, 60), ({1}, {1}, {2}, 90)", ids[0], ids[1], Std2);
            RollNoGeneration form = Open(new RollNoGeneration());
            try
            {
                // Result order, the standard's every division, Generate: the higher percentage is numbered first.
                Set(form, "StandardComboBox", Std2);
                Field<RadioButton>(form, "rbResult").Checked = true;
                Set(form, "ExamComboBox", Std2);
                Field<CheckBox>(form, "AllDivisionCheckBox").Checked = true;
                using (new UiAnswer("Yes")) Click(form, "btnGenerate");
                // Ranking by result gives the 90% student roll 1, so the roll numbers read in sId
                // order are 2,1.
                Assert.Equal("2,1", Names("Select rollno From Student Where sId In ({0}, {1}) Order By sId", ids[0], ids[1]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void GrnoRollnoDivisionAllotment_MovesAStudentWithoutAGrNoWithTheDaysPresence()
        {
            Login();
            // Uses its own standard Std+9, with divisions Std+9 (A) and Std+10 (B), so students of
            // other tests are not listed.
            int std = Std + 9, divA = Std + 9, divB = Std + 10;
            Exec("Insert Into Standard (stdId, stdName, deptId, orgId, stdNo, stdGrpNo, stdOrder) Values ({0}, 'Std{0}', 1, 1, 7, 7, 7)", std);
            Exec("Insert Into Division (divId, orgId, deptId, stdId, divName, divOrder) Values ({0}, 1, 1, {2}, 'A', 1), ({1}, 1, 1, {2}, 'B', 2)", divA, divB, std);
            // Two admissions not given a GR number yet, and a pupil of B present on two days.
            int[] ids = Students(std, divA, "NoGr1" + Tick, "NoGr2" + Tick);
            int b = Students(std, divB, "InB" + Tick)[0];
            Exec("Update Student Set grno = 0 Where sId In ({0}, {1})", ids[0], ids[1]);
            Exec("Update Student Set rollno = 3 Where sId = {0}", b);
            // dpr rows 11 and 12 are the first NoGr student's two days; rows 71 and 72 are b's
            // rows for the same days.
            Exec("Insert Into dpr (RowId, sid, ReadDate) Values (11, {0}, 20260801), (12, {0}, 20260802), (71, {1}, 20260801), (72, {1}, 20260802)", ids[0], b);
            GrnoRollnoDivisionAllotmentForm form = Open(new GrnoRollnoDivisionAllotmentForm());
            try
            {
                Set(form, "StandardComboBox", std);
                Click(form, "ApplyButton");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows)
                    if (Convert.ToInt32(row.Cells[0].Value) == ids[0]) row.Cells[1].Value = divB;
                Save(form, "Yes", "OK");
                // Expected: the first student in B and the second still in A.
                Assert.Equal(divB + "," + divA, Names("Select divId From Student Where sId In ({0}, {1}) Order By sId", ids[0], ids[1]));
                // Each day's presence joins B's row of that day.
                Assert.Equal("20260801 71,20260802 72", Names("Select ReadDate, RowId From dpr Where sid = {0} Order By ReadDate", ids[0]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ChangeDivision_MovesTheStudentToTheChosenDivision()
        {
            Login();
            // Two students in Div. Column 3 of the listed grid holds the division, set as text,
            // and only the second student is moved to Div2.
            int[] ids = Students(Std, Div, "Div1" + Tick, "Div2" + Tick);
            ChangeDivision form = Open(new ChangeDivision());
            try
            {
                Set(form, "StandardComboBox", Std);
                Click(form, "ApplyButton");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows)
                    if (Convert.ToInt32(row.Cells[0].Value) == ids[1]) row.Cells[3].Value = Div2.ToString();
                Save(form, "Yes", "OK");
                // The first keeps Div and the second now has Div2.
                Assert.Equal(Div + "," + Div2, Names("Select divId From Student Where sId In ({0}, {1}) Order By sId", ids[0], ids[1]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ChangeDivision_JoinsEachDaysPresenceToTheNewDivisionsRowOfThatDay()
        {
            Login();
            // The mover is in Div and b is in Div2. Their dpr rows share two days: 13 and 14 for
            // the mover, 83 and 84 for b.
            int mover = Students(Std, Div, "DivDays" + Tick)[0], b = Students(Std, Div2, "InDiv2" + Tick)[0];
            Exec("Insert Into dpr (RowId, sid, ReadDate) Values (13, {0}, 20260803), (14, {0}, 20260804), (83, {1}, 20260803), (84, {1}, 20260804)", mover, b);
            ChangeDivision form = Open(new ChangeDivision());
            try
            {
                Set(form, "StandardComboBox", Std);
                Click(form, "ApplyButton");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows)
                    if (Convert.ToInt32(row.Cells[0].Value) == mover) row.Cells[3].Value = Div2.ToString();
                Save(form, "Yes", "OK");
                // After the move, the mover's row for each day carries b's RowId for that day.
                Assert.Equal("20260803 83,20260804 84", Names("Select ReadDate, RowId From dpr Where sid = {0} Order By ReadDate", mover));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ChangeDivision_ListsTheStudentsInTheOrderChosen()
        {
            Login();
            int[] ids = Students(Std, Div, "Order1" + Tick, "Order2" + Tick);
            // surnameEng is set to Amin and Zala and nameEng to Zubin and Anil, so the two orders
            // disagree. By surname the first student leads; by name, Anil comes before Zubin, so
            // the second leads.
            Exec("Update Student Set surnameEng = Case sId When {0} Then 'Amin' Else 'Zala' End, nameEng = Case sId When {0} Then 'Zubin' Else 'Anil' End Where sId In ({0}, {1})", ids[0], ids[1]);
            ChangeDivision form = Open(new ChangeDivision());
            try
            {
                Set(form, "StandardComboBox", Std);
                string listed = "";
                foreach (string order in new[] { "Surname", "Name" })
                {
                    // SelectedItem is set by item text, so the combo's items must be these
                    // strings.
                    Field<ComboBox>(form, "OrderByComboBox").SelectedItem = order;
                    Click(form, "ApplyButton");
                    // Each Apply's listing is filtered to these two ids and prefixed with '|', and
                    // the expected value joins the two orders.
                    listed += "|" + string.Join(",", Field<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[0].Value)).Where(ids.Contains));
                }
                Assert.Equal("|" + ids[0] + "," + ids[1] + "|" + ids[1] + "," + ids[0], listed);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ChangeStandard_MovesTheTickedStudentsUnlessPresenceIsEntered()
        {
            Login();
            // Three students in Div2. The third has a dpr row, so presence has been entered for
            // it.
            int[] ids = Students(Std, Div2, "Up1" + Tick, "Up2" + Tick, "Up3" + Tick);
            Exec("Insert Into dpr (sId, readDate) Values ({0}, 20260615)", ids[2]);
            ChangeStandard form = Open(new ChangeStandard());
            try
            {
                Set(form, "StandardComboBox", Std); Set(form, "DivisionComboBox", Div2);
                Click(form, "ApplyButton");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows)
                    row.Cells["Sel"].Value = Convert.ToInt32(row.Cells["sId"].Value) != ids[0];
                // The screen's own Save (the menu leaves the toolbar's off); without the standard to move to, nothing moves.
                Click(form, "SaveButton");
                Assert.Contains("Select the Standard and Division to move to !!!", Shown);
                Set(form, "ToStandardComboBox", Std2); Set(form, "ToDivisionComboBox", Div3);
                Click(form, "SaveButton");
                // Only the second student moves to Std2/Div3. The first was not ticked, and the
                // third has presence entered.
                Assert.Equal(Std + " " + Div2 + "," + Std2 + " " + Div3 + "," + Std + " " + Div2, Names("Select stdId, divId From Student Where sId In ({0}, {1}, {2}) Order By sId", ids[0], ids[1], ids[2]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void VerifyGREntry_ListsTheEntriesToCorrect()
        {
            Login();
            int[] ids = Students(Std2, Div3, "Ok" + Tick, "NoBirth" + Tick, "SameUid" + Tick);
            // The second student's birth date is zeroed, and the first and third share the UID 'U'
            // plus Tick.
            Exec("Update Student Set birthdate = 0 Where sId = {0}", ids[1]);
            Exec("Update Student Set UID = 'U{0}' Where sId In ({1}, {2})", Tick, ids[0], ids[2]);
            VerifyGREntry form = Open(new VerifyGREntry());
            try
            {
                Set(form, "StandardComboBox", Std2);
                // The toolbar's Save runs the check and fills the grid.
                Save(form);
                // Rows are matched by the student's name with a space on each side inside
                // StudentName, and their Problem values are read in grid order.
                string listed = string.Join(",", Field<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>().Where(r => new[] { "Ok", "NoBirth", "SameUid" }.Any(n => r.Cells["StudentName"].Value.ToString().Contains(" " + n + Tick + " "))).Select(r => r.Cells["Problem"].Value));
                // Both holders of the shared UID are flagged, and the second is flagged for its
                // birth date.
                Assert.Equal("UID of another student,Birth Date,UID of another student", listed);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void Scholarship_SettingsSavedAndReported()
        {
            Login();
            // Category id Std+7 in mstScholarshipCatagory. Both students get it, and only the
            // first is marked eligible.
            int cat = Std + 7;
            Exec("Insert Into mstScholarshipCatagory (ID, Code, CodeNo, cDesc, LngId, ORDERINDEX) Values ({0}, 'S', {0}, 'Merit{0}', 1, 1)", cat);
            int[] ids = Students(Std2, Div3, "Sch1" + Tick, "Sch2" + Tick);
            // As the session's first screen too, it leaves the toolbar in the mode whose Save is on.
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
            ScholarshipSettings form = Open(new ScholarshipSettings());
            try
            {
                // Opening the screen must switch the mode to edit, even from fmNoForm.
                Assert.Equal(MDIMain.enuFormMode.fmEditMode, MDIMain.mvarActiveFormMode);
                // Apply without the standard lists no one.
                Click(form, "ApplyButton");
                // The grid's placeholder new row is left out of the empty check.
                Assert.Empty(Field<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));
                Set(form, "StandardComboBox", Std2);
                Click(form, "ApplyButton");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows)
                    if (ids.Contains(Convert.ToInt32(row.Cells["sId"].Value)))
                    {
                        row.Cells["Category"].Value = cat;
                        row.Cells["Eligible"].Value = Convert.ToInt32(row.Cells["sId"].Value) == ids[0];
                    }
                Save(form);
                // The save writes Scholarshipcatagoryid on Student and IsScholarshipEligible in
                // StudentOtherDetails, which are read back here with a join on sId.
                Assert.Equal(cat + " True," + cat + " False", Names("Select s.Scholarshipcatagoryid, o.IsScholarshipEligible From Student s Join StudentOtherDetails o On o.Sid = s.sId Where s.sId In ({0}, {1}) Order By s.sId", ids[0], ids[1]));
            }
            finally
            {
                form.Close();
            }
            // The category's report lists both, the eligible report the first only.
            StudentScholarshipReport report = Open(new StudentScholarshipReport());
            Set(report, "CategoryComboBox", cat);
            Click(report, "PrintButton");
            // OrderBy makes the check independent of the report's row order.
            Assert.Equal(new[] { "Sch1" + Tick, "Sch2" + Tick }, ReportRows().Rows.Cast<DataRow>().Select(r => r["name"].ToString()).OrderBy(n => n));
            report.Close();
            ScholarShipPaidReports paid = Open(new ScholarShipPaidReports());
            Set(paid, "CategoryComboBox", cat);
            Click(paid, "PrintButton");
            Assert.Equal(new[] { "Sch1" + Tick }, ReportRows().Rows.Cast<DataRow>().Select(r => r["name"].ToString()));
            paid.Close();
        }

        [Fact]
        public void StudentReports_PrintTheRegisterAndTheLists()
        {
            Login();
            // Three register rows of Std2. The third is marked left and given an earlier birth
            // date.
            int[] ids = Students(Std2, Div3, "Reg1" + Tick, "Reg2" + Tick, "Reg3" + Tick);
            Exec("Update Student Set bLeft = 1, birthdate = 20140101 Where sId = {0}", ids[2]);
            // Students gives consecutive GR numbers, so first and first+1 belong to the first two
            // students. The third, at first+2, falls outside the GR report's range.
            long first = Convert.ToInt64(Rows("Select grno From Student Where sId = {0}", ids[0]).Rows[0][0]);
            StudentGrReport gr = Open(new StudentGrReport());
            try
            {
                Set(gr, "FromGrTextBox", first); Set(gr, "ToGrTextBox", first + 1);
                Click(gr, "PrintButton");
                Assert.Equal("Reg1" + Tick + ",Reg2" + Tick, string.Join(",", ReportRows().Rows.Cast<DataRow>().Select(r => r["name"]).OrderBy(n => n)));
                // From after To is refused.
                Set(gr, "FromGrTextBox", first + 1); Set(gr, "ToGrTextBox", first);
                Click(gr, "PrintButton");
                Assert.Contains("Enter the From and To G.R.No !!!", Shown);
            }
            finally
            {
                gr.Close();
            }
            StudentReport other = Open(new StudentReport());
            Set(other, "StandardComboBox", Std2);
            // Report index 1 must list only the left student of Std2.
            Field<ComboBox>(other, "ReportComboBox").SelectedIndex = 1;
            Click(other, "PrintButton");
            Assert.Equal("Reg3" + Tick, string.Join(",", ReportRows().Rows.Cast<DataRow>().Select(r => r["name"])));
            Field<ComboBox>(other, "ReportComboBox").SelectedIndex = 2;
            // Report index 2 is filtered by the birth-date range, which the third student's
            // changed date falls outside.
            Set(other, "FromDateTextBox", "01/01/2015"); Set(other, "ToDateTextBox", "31/12/2015");
            Click(other, "PrintButton");
            Assert.DoesNotContain("Reg3" + Tick, ReportRows().Rows.Cast<DataRow>().Select(r => r["name"].ToString()));
            other.Close();
        }

        [Fact]
        public void StudentDIAS_ListsTheStudentsDataOfTheDivision()
        {
            Login();
            int[] ids = Students(Std2, Div3, "Dias1" + Tick, "Dias2" + Tick);
            StudentDIAS form = Open(new StudentDIAS());
            try
            {
                // Apply without the standard lists nothing.
                Click(form, "ApplyButton");
                // Apply without a standard leaves DataSource null rather than binding an empty
                // table.
                Assert.Null(Field<DataGridView>(form, "DetailGridView").DataSource);
                Set(form, "StandardComboBox", Std2); Set(form, "DivisionComboBox", Div3);
                Click(form, "ApplyButton");
                // Only this run's Dias rows are taken from the bound table.
                DataRow[] rows = ((DataTable)Field<DataGridView>(form, "DetailGridView").DataSource).Rows.Cast<DataRow>().Where(r => r["StudentName"].ToString().Contains("Dias")).ToArray();
                Assert.Equal(2, rows.Length);
                // BirthDate reads as dd/MM/yyyy, and Gender shows the seeded mstSex description,
                // 'mstSex' plus Std.
                Assert.Equal("01/06/2015 mstSex" + Std, rows[0]["BirthDate"] + " " + rows[0]["Gender"]);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StudentHouseAllotment_AllotsAndClearsTheHouse()
        {
            Login();
            // House id Std+3.
            int house = Std + 3;
            Exec("Insert Into mstHouse (Id, Code, CodeNo, cDesc, lngId, OrderIndex) Values ({0}, 'R', {0}, 'Red{0}', 1, 1)", house);
            int[] ids = Students(Std2, Div3, "House1" + Tick, "House2" + Tick);
            StudentHouseAllotment form = Open(new StudentHouseAllotment());
            try
            {
                Set(form, "StandardComboBox", Std2);
                Click(form, "SearchButton");
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                foreach (DataGridViewRow row in grid.Rows)
                    row.Cells["Choice"].Value = ids.Contains(Convert.ToInt32(row.Cells["sId"].Value)) ? 1 : 0;
                Set(form, "HouseComboBox", house);
                Click(form, "ApplyAllButton");
                Assert.Equal(house + "," + house, Names("Select HouseId From Student Where sId In ({0}, {1}) Order By sId", ids[0], ids[1]));
                foreach (DataGridViewRow row in grid.Rows)
                    row.Cells["Choice"].Value = Convert.ToInt32(row.Cells["sId"].Value) == ids[1] ? 1 : 0;
                // Not confirmed, the clearing is refused.
                using (new UiAnswer("No")) Click(form, "DeleteButton");
                Assert.Equal(house + "," + house, Names("Select HouseId From Student Where sId In ({0}, {1}) Order By sId", ids[0], ids[1]));
                using (new UiAnswer("Yes")) Click(form, "DeleteButton");
                // After Yes, only the second student's HouseId is 0.
                Assert.Equal(house + ",0", Names("Select HouseId From Student Where sId In ({0}, {1}) Order By sId", ids[0], ids[1]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StudentHouseAllotment_LeavesTheSameGrNoOfAnotherDepartment()
        {
            Login();
            int house = Std + 5;
            Exec("Insert Into mstHouse (Id, Code, CodeNo, cDesc, lngId, OrderIndex) Values ({0}, 'B', {0}, 'Blue{0}', 1, 1)", house);
            // other is sid+1, which is free because Students has just taken max(sId)+1.
            int sid = Students(Std2, Div3, "HouseDept" + Tick)[0], other = sid + 1;
            // A second Student row copies the student's grno and name into deptId 2 with HouseId
            // 0.
            Exec("Insert Into Student (sId, grno, name, deptId, HouseId) Select {1}, grno, name, 2, 0 From Student Where sId = {0}", sid, other);
            StudentHouseAllotment form = Open(new StudentHouseAllotment());
            try
            {
                Set(form, "StandardComboBox", Std2);
                Click(form, "SearchButton");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows)
                    row.Cells["Choice"].Value = Convert.ToInt32(row.Cells["sId"].Value) == sid ? 1 : 0;
                Set(form, "HouseComboBox", house);
                Click(form, "ApplyAllButton");
                // Applying the house to the ticked student must leave the copy in the other
                // department at 0.
                Assert.Equal(house + ",0", Names("Select HouseId From Student Where sId In ({0}, {1}) Order By sId", sid, other));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StudentActivityDetail_RecordsTheStudentsActivities()
        {
            Login();
            // Activity id Std+4. Three Add and Save rounds follow, the last with an empty detail
            // and no student chosen.
            int activity = Std + 4;
            Exec("Insert Into mstActivity (Id, Code, codeNo, cDesc, LngId, ORDERINDEX) Values ({0}, 'E', {0}, 'Essay{0}', 1, 1)", activity);
            int[] ids = Students(Std2, Div3, "Act" + Tick);
            StudentActivityDetail form = Open(new StudentActivityDetail());
            try
            {
                foreach (string detail in new[] { "First prize " + Tick, "Second prize " + Tick, "" })
                    AddAndSave(form, () =>
                    {
                        Set(form, "cmbactivity", activity); Set(form, "CmbStandard", Std2); Set(form, "CmbDivision", Div3);
                        // The third names no student: refused.
                        if (detail != "") Set(form, "CmbStudent", ids[0]);
                        Set(form, "TxtDate", "15/08/2026"); Set(form, "txtdetail", detail);
                    });
                Assert.Contains("Select the Student !!!", Shown);
                // The two saved details come back in id order, each with the date as yyyyMMdd and
                // the activity id.
                Assert.Equal("First prize " + Tick + " 20260815 " + activity + ",Second prize " + Tick + " 20260815 " + activity,
                    Names("Select Details, Date, ActivityId From StudentActivity Where StudentId = {0} Order By id", ids[0]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StudentActivityDetailMass_ChangesTheListedDetailsInPlace()
        {
            Login();
            // Activity id Std+5, with orderIndex 2.
            int activity = Std + 5;
            Exec("Insert Into mstActivity (Id, Code, codeNo, cDesc, LngId, ORDERINDEX) Values ({0}, 'M', {0}, 'Music{0}', 1, 2)", activity);
            int sid = Students(Std2, Div3, "Mass" + Tick)[0];
            // The screen lists the activities of today.
            Exec("Insert Into StudentActivity (Id, ActivityId, Date, Details, StudentId, OrgId, DeptId) Select isnull(max(Id),0)+1, {0}, {1}, 'Sang', {2}, 1, 1 From StudentActivity", activity, DateTime.Now.ToString("yyyyMMdd"), sid);
            StudentActivityDetailMass form = Open(new StudentActivityDetailMass());
            try
            {
                Set(form, "cmbActivity", activity); Set(form, "cmbStandard", Std2); Set(form, "CmbDivision", Div3);
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows)
                    row.Cells["Choice"].Value = Convert.ToInt32(row.Cells["SID"].Value) == sid;
                // Two rounds of Add, then Save answered Yes and OK.
                foreach (string detail in new[] { "Sang well", "Sang best" })
                {
                    Set(form, "txtactivitydetailamass", detail);
                    Click(form, "btnAdd");
                    Save(form, "Yes", "OK");
                }
                // The query expects a single row holding the last detail, so each round replaces
                // the listed detail rather than adding a row.
                Assert.Equal("Sang best", Names("Select Details From StudentActivity Where StudentId = {0}", sid));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void SSCSubjectChoice_AppliesTheChoiceToAllAndSavesIt()
        {
            Login();
            int[] ids = Students(Std2, Div3, "Ssc1" + Tick, "Ssc2" + Tick);
            // The two students' GR numbers, ordered by grno, bound the search.
            string[] gr = Rows("Select grno From Student Where sId In ({0}, {1}) Order By grno", ids[0], ids[1]).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            SSCSubjectChoice form = Open(new SSCSubjectChoice());
            try
            {
                Set(form, "cmbstandard", Std2); Set(form, "txtgrnofrom", gr[0]); Set(form, "txtgrnoto", gr[1]);
                Click(form, "SearchButton");
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The current cell is put in row 0 of the SUB1 column, so Apply to all fills that
                // column.
                grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Name == "SUB1").Index];
                Set(form, "txtapplyall", "Maths");
                Click(form, "btnapplyall");
                Save(form);
                // Both students' sub1 is saved into sscSubChoice.
                Assert.Equal("Maths,Maths", Names("Select sub1 From sscSubChoice Where sId In ({0}, {1})", ids[0], ids[1]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StudentMeritReport_ListsTheAdmissionsWithinTheMeritMarks()
        {
            Login();
            // Three admissions with Id and FormNo Std*10+i, names 'Merit' + i + Tick, and merit
            // marks 55, 75 and 95 (55 + i*20).
            for (int i = 0; i < 3; i++)
                Exec("Insert Into studentAdmission (Id, FormNo, name, surname, stdId, deptId, MeritMarks) Values ({0}, {0}, 'Merit{1}{2}', 'Joshi', {3}, 1, {4})", Std * 10 + i, i, Tick, Std2, 55 + i * 20);
            StudentMeritReport form = Open(new StudentMeritReport());
            try
            {
                Set(form, "cmbdept", 1); Set(form, "cmbreport", 401);
                // The merit list without the standard is refused, no report.
                Click(form, "btnok");
                Assert.Contains("Select The Standard. !!! ", Shown);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is CrystalReportForm);
                Set(form, "cmbstandard", Std2);
                Set(form, "txtMeritMarks1", "70"); Set(form, "txtMeritMarks2", "100");
                Click(form, "btnok");
                // The 70..100 range leaves out Merit0. Only this run's names, those ending in
                // Tick, are compared, after sorting.
                Assert.Equal("Merit1" + Tick + ",Merit2" + Tick, string.Join(",", ReportRows().Rows.Cast<DataRow>().Select(r => r["name"].ToString()).Where(n => n.EndsWith(Tick.ToString())).OrderBy(n => n)));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void CategoryGenderWiseSummaryReport_CountsTheDivisionsStudentsOfTheGender()
        {
            Login();
            // A StandardGroup row with code 6, which the group combo is then set to.
            Exec("Insert Into StandardGroup (id, codeNo, code, stdgrpNo, deptId, orgId) Values ({0}, {0}, 6, 6, 1, 1)", Std);
            int[] ids = Students(Std2, Div3, "Cat1" + Tick, "Cat2" + Tick, "Cat3" + Tick);
            // The third student's sexId is 0, so that student must be missing from the report for
            // the chosen gender.
            Exec("Update Student Set sexId = 0 Where sId = {0}", ids[2]);
            CategoryGenderWiseSummaryReport form = Open(new CategoryGenderWiseSummaryReport());
            try
            {
                Set(form, "cmbdept", 1); Set(form, "cmbstdgrp", 6); Set(form, "cmbstandard", Std2); Set(form, "cmbgender", Sex);
                // Without the division: refused, no report.
                Click(form, "btnok");
                Assert.Contains("Select The Division. !!! ", Shown);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is CrystalReportForm);
                Set(form, "cmbdivision", Div3);
                Click(form, "btnok");
                DataRow[] rows = ReportRows().Rows.Cast<DataRow>().ToArray();
                Assert.Equal("Cat1" + Tick + ",Cat2" + Tick, string.Join(",", rows.Select(r => r["name"].ToString()).Where(n => n.StartsWith("Cat")).OrderBy(n => n)));
                // Every row the report lists must carry the chosen sexId, not only this run's
                // rows.
                Assert.All(rows, r => Assert.Equal(Sex.ToString(), r["sexId"].ToString()));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StudentStrengthReport_CountsTheStudentsOfTheGenderAdmittedByTheDate()
        {
            Login();
            // The second student's admission date is moved past the report date, and the third's
            // sexId is set to 0; Str4 is put in Std.
            int[] ids = Students(Std2, Div3, "Str1" + Tick, "Str2" + Tick, "Str3" + Tick);
            Exec("Update Student Set AdmissionDate = 20260801 Where sId = {0}", ids[1]);
            Exec("Update Student Set sexId = 0 Where sId = {0}", ids[2]);
            Students(Std, Div, "Str4" + Tick);
            // StandardGroup id Std2 with code 6, for cmbStdGrp.
            Exec("Insert Into StandardGroup (id, codeNo, code, stdgrpNo, deptId, orgId) Values ({0}, {0}, 6, 6, 1, 1)", Std2);
            StudentStrengthReport form = Open(new StudentStrengthReport());
            try
            {
                // The strength of the standard's division on 01/07/2026 of the gender: the second was admitted later, the fourth is of another standard.
                Set(form, "cmbSelectReport", 201); Set(form, "cmbGender", Sex);
                Set(form, "cmbdept", 1); Set(form, "cmbStdGrp", 6); Set(form, "cmbstandard", Std2);
                // Without the date: refused, no report.
                Set(form, "txtDate1", ""); Click(form, "btnOk");
                Assert.Contains("Enter The Valid Date !!! ", Shown);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is CrystalReportForm);
                Set(form, "txtDate1", "01/07/2026");
                Click(form, "btnOk");
                Assert.Equal("Str1" + Tick, string.Join(",", ReportRows().Rows.Cast<DataRow>().Select(r => r["name"].ToString()).Where(n => n.StartsWith("Str") && n.EndsWith(Tick.ToString()))));
            }
            finally
            {
                form.Close();
            }
        }

        // The chosen department's strength, every category ticked as the screen opens: a student of
        // another department of the organisation is not counted.
        [Fact]
        public void StudentStrengthReport_CountsOnlyTheChosenDepartment()
        {
            Login();
            Students(Std2, Div3, "Dep1" + Tick);
            // Standard and division Std+5 belong to department 2.
            Exec("Insert Into Standard (stdId, stdName, deptId, orgId, stdNo, stdGrpNo, stdOrder) Values ({0}, 'Std{0}', 2, 1, 7, 7, 7)", Std + 5);
            Exec("Insert Into Division (divId, orgId, deptId, stdId, divName, divOrder) Values ({0}, 1, 2, {0}, 'A', 1)", Std + 5);
            // Students gives the row deptId 1, so the Update moves it to department 2.
            Exec("Update Student Set deptId = 2 Where sId = {0}", Students(Std + 5, Std + 5, "Dep2" + Tick)[0]);
            StudentStrengthReport form = Open(new StudentStrengthReport());
            try
            {
                // Only report, gender, department and date are set, so neither standard nor group
                // narrows the count.
                Set(form, "cmbSelectReport", 201); Set(form, "cmbGender", Sex); Set(form, "cmbdept", 1);
                Set(form, "txtDate1", "01/07/2026");
                Click(form, "btnOk");
                Assert.Equal("Dep1" + Tick, string.Join(",", ReportRows().Rows.Cast<DataRow>().Select(r => r["name"].ToString()).Where(n => n.StartsWith("Dep") && n.EndsWith(Tick.ToString()))));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StudentUserReport_ListsTheChosenFieldsOfTheFilteredStudentsInOrder()
        {
            Login();
            // Three students share the surname 'Q' plus Tick, and the third gets sexId 0.
            int[] ids = Students(Std2, Div3, "Q3" + Tick, "Q1" + Tick, "Q2" + Tick);
            Exec("Update Student Set surname = 'Q{0}' Where sId In ({1}, {2}, {3})", Tick, ids[0], ids[1], ids[2]);
            Exec("Update Student Set sexId = 0 Where sId = {0}", ids[2]);
            // mnuStudent_Search: an MDI child of the main window.
            MDIMain main;
            // A real MDIMain is shown because the screen is opened as its MDI child through
            // CallChildForm.
            using (new UiAnswer("OK")) main = Session.Open(new MDIMain());
            StudentUserReport form = new StudentUserReport { Text = "Student Search" };
            // The caste list's SelectedIndexChanged, as Load fills it, asks for the control that holds the focus: no error box.
            Shown.Clear();
            using (new UiAnswer("OK"))
            {
                main.CallChildForm(form);
                Application.DoEvents();
            }
            Assert.Empty(Shown);
            MDIMain.ChildForm = form;
            try
            {
                foreach (string list in new[] { "lstStandard", "lstSurname" })
                {
                    CheckedListBox items = Field<CheckedListBox>(form, list);
                    string value = list == "lstStandard" ? Std2.ToString() : "Q" + Tick;
                    // The items are DataRowViews, and the one whose id column equals the value is
                    // checked. FindIndex gives -1 when none matches, and SetItemChecked then
                    // throws.
                    items.SetItemChecked(items.Items.Cast<DataRowView>().ToList().FindIndex(r => r["id"].ToString() == value), true);
                }
                Set(form, "CboSex", Sex);
                // The View with no field chosen is refused.
                clsEventManager.Handled = clsEventManager.Cancel = false;
                using (new UiAnswer("OK")) main.FormEvent(MDIMain.enuToolbarButtons.btnView);
                Assert.Contains("Select The Field To View !!! ", Shown);
                foreach (string field in new[] { "G.R.No", "Name", "Surname" })
                {
                    Field<ListBox>(form, "lstviewfieldfrom").SelectedItem = field;
                    Click(form, "btnviewfieldadd");
                }
                Field<ListBox>(form, "lstorderbyfrom").SelectedItem = "Name";
                Click(form, "btnorderbyadd");
                // The toolbar's View.
                clsEventManager.Handled = clsEventManager.Cancel = false;
                using (new UiAnswer("OK")) main.FormEvent(MDIMain.enuToolbarButtons.btnView);
                // Every field chosen is a column of the grid (it sizes its columns over all cells).
                Assert.Equal(4, Field<DataGridView>(form, "FindGridView").Columns.Count);
                DataTable rows = (DataTable)Field<DataGridView>(form, "FindGridView").DataSource;
                // Filtering by Std2, the surname and Sex leaves Q3 and Q1. Ordering by Name lists
                // Q1 then Q3, with SrNo 1 and 2.
                Assert.Equal("1 Q1" + Tick + ",2 Q3" + Tick, string.Join(",", rows.Rows.Cast<DataRow>().Select(r => r["SrNo"] + " " + r["Name"])));
            }
            finally
            {
                // The child is closed before its MDI parent is disposed.
                form.Close();
                main.Dispose();
            }
        }

        [Fact]
        public void StudentDetailsPeltanex_SavesTheNamesAndExportsThem()
        {
            Login();
            int[] ids = Students(Std2, Div3, "Pel1" + Tick, "Pel2" + Tick);
            // The two students' GR numbers, in grno order, bound the search.
            string[] gr = Rows("Select grno From Student Where sId In ({0}, {1}) Order By grno", ids[0], ids[1]).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            StudentDetailsPeltanex form = Open(new StudentDetailsPeltanex());
            try
            {
                // A search without the standard is refused.
                Click(form, "BtnSearch");
                Assert.Contains("Please Select Standard !!!", Shown);
                Set(form, "CmbStandard", Std2); Set(form, "txtGrNoFrom", gr[0]); Set(form, "txtGrNoTo", gr[1]);
                Click(form, "BtnSearch");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows)
                    row.Cells["NamePeltanex"].Value = "P" + row.Cells["sid"].Value;
                Save(form);
                // The export is written through the Excel interop (the stand-in) to the documents folder.
                string xls = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "StudentDetailPeltanex.xls");
                // One second earlier than now, so a file written within the same second still
                // counts as new under coarse file times.
                DateTime before = DateTime.Now.AddSeconds(-1);
                Click(form, "cmdExport");
                Assert.True(System.IO.File.Exists(xls) && System.IO.File.GetLastWriteTime(xls) >= before);
                Assert.Equal("P" + ids[0] + ",P" + ids[1], Names("Select NamePeltanex From StudentPeltanex Where Sid In ({0}, {1}) Order By Sid", ids[0], ids[1]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StudentoldGrReport_AddressListingEmptiesTheOldGrWorkTable()
        {
            Login();
            // Two OLDGR rows, at Std and Std+1.
            Exec("Insert Into OLDGR (Id) Values ({0}), ({1})", Std, Std + 1);
            StudentoldGrReport form = Open(new StudentoldGrReport());
            try
            {
                Click(form, "btnAddressListing");
                // The whole table must be empty after the address listing, not just these two
                // rows.
                Assert.Equal(0, Rows("Select Id From OLDGR").Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void UpdateStudentData_UpdatesTheChosenFieldOfEachStudent()
        {
            Login();
            int[] ids = Students(Std2, Div3, "Upd1" + Tick, "Upd2" + Tick);
            UpdateStudentData form = Open(new UpdateStudentData());
            try
            {
                // CmbField index 0 is the field that writes the Mother column, as the later query
                // reads.
                Field<ComboBox>(form, "CmbField").SelectedIndex = 0;
                Set(form, "CmbStandard", Std2); Set(form, "CmbDivision", Div3);
                Click(form, "BtnSearch");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows)
                    if (ids.Contains(Convert.ToInt32(row.Cells["sid"].Value))) row.Cells["sField"].Value = "Mother" + row.Cells["sid"].Value;
                Save(form);
                Assert.Equal("Mother" + ids[0] + ",Mother" + ids[1], Names("Select Mother From Student Where sId In ({0}, {1}) Order By sId", ids[0], ids[1]));
                // The photo update gives students without a photo the program's NoImage picture.
                Field<ComboBox>(form, "CmbField").SelectedIndex = 92;
                using (new UiAnswer("Yes"))
                    Click(form, "BtnUpdatePhoto");
                // Only the lengths are compared: each stored STUDENTPHOTO must be as long as the
                // NoImage.JPEG beside the test binaries.
                long picture = new System.IO.FileInfo(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NoImage.JPEG")).Length;
                Assert.Equal(new[] { picture, picture }, Rows("Select STUDENTPHOTO From StudentImage Where sid In ({0}, {1})", ids[0], ids[1]).Rows.Cast<DataRow>().Select(r => (long)((byte[])r[0]).Length));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void GrSearch_FindsTheStudentsInTheYearDatabases()
        {
            Login();
            // Three students of Std2. The name filter 'Find' must match Find1 and Find2 but not
            // Other.
            int[] ids = Students(Std2, Div3, "Find1" + Tick, "Find2" + Tick, "Other" + Tick);
            GrSearch form = Open(new GrSearch());
            try
            {
                // Left students only is ticked when the screen opens; these are current students.
                Field<CheckBox>(form, "chkLeft").Checked = false;
                Set(form, "txtName", "Find");
                Click(form, "btnSearch");
                DataTable rows = (DataTable)Field<DataGridView>(form, "DetailGridView").DataSource;
                Assert.Equal(ids[0] + " " + ids[1], string.Join(" ", rows.Rows.Cast<DataRow>().Select(r => r["sid"]).OrderBy(id => Convert.ToInt32(id))));
                // Every found row's STDNAME is 'Std' plus Std2, as seeded.
                Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("Std" + Std2, r["STDNAME"].ToString()));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StudentCard_ShowsTheDetailsOfTheGrNoTyped()
        {
            Login();
            int[] ids = Students(Std2, Div3, "Card1" + Tick, "Card2" + Tick);
            // Both students get AdmissionStandard Std2 and the UID 'C' plus Tick, which the GR
            // detail must show.
            Exec("Update Student Set AdmissionStandard = {0}, UID = 'C{1}' Where sId In ({2}, {3})", Std2, Tick, ids[0], ids[1]);
            // An exam of the standard with one subject marked.
            Exec("Insert Into mstSubject (Id, cDesc, LngId) Values ({0}, 'Sub{0}', 1)", Std2);
            Exec("Insert Into SubSetting (subSettingId, stdId, subId, subOrder, deptId, orgId) Values ({0}, {0}, {0}, 1, 1, 1)", Std2);
            Exec("Insert Into mstExam (Id, cDesc, LngId, OrderIndex) Values ({0}, 'Term{0}', 1, 1)", Std2);
            Exec("Insert Into markSetting (examId, stdId, subId, subOrder, maxi, deptId, orgId) Values ({0}, {0}, {0}, 1, 100, 1, 1)", Std2);
            Exec("Insert Into markEntry (sid, examId, stdId, subId, obtain, choice, Present, deptId, orgId) Values ({0}, {1}, {1}, {1}, 78, 1, 1, 1, 1)", ids[0], Std2);
            string[] gr = Rows("Select grno From Student Where sId In ({0}, {1}) Order By sId", ids[0], ids[1]).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            StudentCard form = Open(new StudentCard());
            // Calls the private txtGrNo_Validated with null arguments under an OK answer, as
            // leaving the box would.
            Action validated = () => { using (new UiAnswer("OK")) typeof(StudentCard).GetMethod("txtGrNo_Validated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, null }); };
            DataGridView grid = Field<DataGridView>(form, "DetailGridView");
            try
            {
                // The empty box (Mono validates it as the MDI child is activated) is looked up by no one.
                int shown = Shown.Count;
                validated();
                Assert.Equal(shown, Shown.Count);
                foreach (int i in new[] { 0, 1 })
                {
                    // The GR no. typed, then the box left, then the GR detail button.
                    Set(form, "txtGrNo", gr[i]);
                    validated();
                    Assert.Contains("Card" + (i + 1) + Tick, Field<TextBox>(form, "txtName").Text);
                    Click(form, "btnGrDetail");
                    // All cells of all rows are flattened to text, so the birth date and UID can
                    // be found wherever the grid places them.
                    string[] cells = grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)).ToArray();
                    Assert.Contains("01/06/2015", cells);
                    Assert.Contains("C" + Tick, cells);
                }
                // Toolbar Print (MDIMain.FormEvent) reaches the card's grid export, which it enables.
                Assert.IsAssignableFrom<EventMng_PrintReport>(form);
                // The exam detail, after the GR detail's grid, lists the marks; each other detail lays out its columns.
                Set(form, "txtGrNo", gr[0]);
                validated();
                Click(form, "btnGrDetail");
                Click(form, "btnExamDeatail");
                // The exam grid has an ExamName column and one column per subject, named by the
                // subject's id (here Std2). The mark is formatted with no decimals, so 78 reads
                // '78'.
                Assert.Equal("Term" + Std2 + " 78", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ExamName"].Value + " " + Convert.ToDecimal(r.Cells[Std2.ToString()].Value).ToString("0"))));
                foreach (string button in new[] { "btnExtraActivity", "btnLibraryDetail", "btnSMSDetail", "btnFeeDetail" })
                {
                    Click(form, button);
                    // Each detail button must leave at least one visible column. The button name
                    // labels the failure.
                    Assert.True(grid.Columns.Cast<DataGridViewColumn>().Any(c => c.Visible), button);
                }
                // A GR no. not on record is refused and clears the name.
                Set(form, "txtGrNo", "9" + gr[0]);
                validated();
                Assert.Contains("Grno Not Found !!! ", Shown);
                Assert.Equal("", Field<TextBox>(form, "txtName").Text);
                // Its Validated looks the box up again as the screen closes.
                Set(form, "txtGrNo", gr[0]);
            }
            finally
            {
                using (new UiAnswer("OK"))
                    form.Close();
            }
        }

        /// <summary>
        /// Runs once without and once with a webcam folder holding one 8x8 PNG frame. The GR no. is
        /// '8' or '9' followed by Tick, so the two cases write different photo files.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UpdateStudentData_CapturesAPhotoOnlyFromACamera(bool camera)
        {
            Login();
            // The AForge stand-in lists a video device only while the folder WebcamImageFolder names exists.
            string folder = System.IO.Path.GetFullPath("webcam");
            // Any folder left over is removed first, so the no-camera case finds none.
            if (System.IO.Directory.Exists(folder))
                System.IO.Directory.Delete(folder, true);
            if (camera)
            {
                System.IO.Directory.CreateDirectory(folder);
                using (System.Drawing.Bitmap frame = new System.Drawing.Bitmap(8, 8))
                    frame.Save(System.IO.Path.Combine(folder, "1.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            string gr = (camera ? "8" : "9") + Tick;
            // The captured photo is expected in the current directory, named by the typed GR no.
            // with .jpg.
            string photo = System.IO.Path.Combine(Environment.CurrentDirectory, gr + ".jpg");
            UpdateStudentData form = Open(new UpdateStudentData());
            try
            {
                Click(form, "btnwebcam");
                Click(form, "StartButton");
                PictureBox picture = Field<PictureBox>(form, "ImgPic");
                // The frames reach the picture through the screen's message loop.
                for (int wait = 0; camera && picture.BackgroundImage == null && wait < 50; wait++)
                {
                    // Waits at most 50 passes of 100 ms, about five seconds, pumping messages on
                    // each pass. Without a camera the loop does not run at all.
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
                Set(form, "txtcamgrno", gr); Set(form, "txtcamstandard", "Std" + Std2);
                Click(form, "CaptureButton");
                // A captured photo is saved under the register number and the screen closes.
                Assert.Equal(camera, System.IO.File.Exists(photo));
                // With a camera, the capture closes and disposes the screen; without one, the
                // screen stays open and writes no file.
                Assert.Equal(camera, form.IsDisposed);
            }
            finally
            {
                form.Close();
                // File.Delete does not throw for a missing file, so the no-camera case also gets
                // through the cleanup.
                System.IO.File.Delete(photo);
                if (camera)
                    System.IO.Directory.Delete(folder, true);
            }
        }
    }
}
