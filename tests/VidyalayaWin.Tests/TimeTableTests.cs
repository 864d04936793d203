/*
 * Drives the time table screens against the database. Each test builds a small school with School,
 * adds workloads through WorkLoad or the workload screens, then generates, arranges, views or
 * prints the time table, and checks the rows left in ttTimeTable or in the report. Every
 * identifier derives from the per-instance dept through Id, which keeps each test's rows apart
 * from other tests' rows in shared tables. Screens are opened through Session.Open or Open, driven
 * by picking combo values, setting text boxes and clicking buttons or menu items, and closed in
 * finally blocks. Open needs no other TimeTable form to be open, so each test closes one before
 * opening the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.MastersTests;

namespace VidyalayaWin.Tests
{
    // Time table: workloads, the time table generated and arranged from them, its views
    // and reports. Each test works in a department of its own (as after Change Department), so
    // the divisions other tests add don't enter its time table.
    public class TimeTableTests
    {
        /// <summary>
        /// Count of instances created so far. xUnit builds a new instance for each test, so each
        /// test draws the next value.
        /// </summary>
        static int made;
        /// <summary>
        /// Department id for this instance: the tick modulo 997, times 50, plus 1000, plus ten per
        /// instance. Instances in one run therefore differ in steps of 10, and dept + 5, used below
        /// as another department, falls between them. Example: a tick of 12345 gives 12345 % 997 =
        /// 381 and 381 * 50 = 19050, so the first instance gets 1000 + 19050 + 10 = 20060.
        /// Interlocked keeps the increment atomic across threads.
        /// </summary>
        readonly int dept = 1000 + int.Parse(Tick) % 997 * 50 + System.Threading.Interlocked.Increment(ref made) * 10;
        /// <summary>
        /// Maps a base number to a row id unique to this department: base * 100 + dept. With dept
        /// 20060, Id(5000) is 520060. Bases 1000 apart give ids 100000 apart, and these stay
        /// distinct while dept is below 100000.
        /// </summary>
        int Id(int at) { return at * 100 + dept; }

        // A standard with divisions A (3 periods a day, 2 on Saturday) and B, subjects Maths and
        // Science, teachers Dave and Rao.
        void School()
        {
            Session.Login();
            // The department row comes first. The standard, divisions and teachers below point at
            // it through deptId, and every later query filters on it.
            Run("Insert Into Department (deptId, deptName, deptNameEng, deptCode, orgId) Values (" + dept + ", 'TT " + dept + "', 'TT" + dept + "', 'T', 1)");
            // DeptId is cached as dept before any screen is opened, so the screens start in this
            // department.
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            Run("Insert Into Standard (stdId, stdName, stdCode, deptId, orgId) Values (" + Id(5000) + ", 'Std " + dept + "', 'S', " + dept + ", 1)");
            // One loop makes both divisions: d = 0 gives A with id Id(60000), and d = 1 gives B
            // with id Id(61000). Both have 3 regular periods, a half day of 2, Dave (Id(9000)) as
            // class teacher, and divOrder 1 and 2. The divCode is the letter followed by dept,
            // e.g. A20060, and the printed teacher report shows it.
            for (int d = 0; d < 2; d++)
                Run("Insert Into Division (Id, divId, orgId, deptId, stdId, divName, divCode, empId, regularday, halfday, divOrder) Values (" + Id(60000 + d * 1000) + ", " + Id(60000 + d * 1000) + ", 1, " + dept + ", " + Id(5000) + ", '" + "AB"[d] + "', '" + "AB"[d] + dept + "', " + Id(9000) + ", '3', '2', " + (d + 1) + ")");
            // Subject names carry dept, so a combo pick by text finds this test's subject and not
            // another test's.
            Run("Insert Into mstSubject (Id, Code, cDesc, SortName, LngId) Values (" + Id(7000) + ", 'MA', 'Maths " + dept + "', 'MA', 1)");
            Run("Insert Into mstSubject (Id, Code, cDesc, SortName, LngId) Values (" + Id(8000) + ", 'SC', 'Science " + dept + "', 'SC', 1)");
            // Both teachers are teaching staff of dept. Their sort names ND and AR are what the
            // time table grids show before the subject code, as in ND-MA.
            Run("Insert Into emp (Id, surname, name, father, sortName, TypeId, active, orgId, deptId) Values (" + Id(9000) + ", 'Dave', 'Nita" + dept + "', 'K', 'ND', " + ModMain.gConstEmpTeaching + ", 1, 1, " + dept + ")");
            Run("Insert Into emp (Id, surname, name, father, sortName, TypeId, active, orgId, deptId) Values (" + Id(10000) + ", 'Rao', 'Amit" + dept + "', 'P', 'AR', " + ModMain.gConstEmpTeaching + ", 1, 1, " + dept + ")");
        }

        /// <summary>
        /// Writes a division's lecture count for a subject, and the same count for a teacher,
        /// straight into the tables without the screens.
        /// </summary>
        void WorkLoad(int div, int sub, int emp, int lectures)
        {
            // The division row is added only when the division has no row for this subject yet, so
            // a second call for the same pair keeps the first count. Its id is one past the
            // table's highest, or 1 on an empty table.
            Run("Insert Into ttDivisionwiseWorkLoad (DivisionwiseWorkloadId, deptId, orgId, stdId, divId, subId, noOfLecture) Select IsNull(Max(DivisionwiseWorkloadId), 0) + 1, " + dept + ", 1, " + Id(5000) + ", " + div + ", " + sub + ", " + lectures + " From ttDivisionwiseWorkLoad Where Not Exists (Select 1 From ttDivisionwiseWorkLoad Where divId = " + div + " And subId = " + sub + ")");
            // The teacher row has no such check: every call adds one, with the next id across the
            // whole table.
            Run("Insert Into ttTeacherwiseWorkLoad (teacherwiseWorkloadId, deptId, orgId, stdId, divId, subId, empId, NOOFLECTURE) Select IsNull(Max(teacherwiseWorkloadId), 0) + 1, " + dept + ", 1, " + Id(5000) + ", " + div + ", " + sub + ", " + emp + ", " + lectures + " From ttTeacherwiseWorkLoad");
        }

        /// <summary>
        /// Reads a private menu item field of the form by name so that a test can click it. If the
        /// name is wrong, GetField returns null and the GetValue call throws a
        /// NullReferenceException.
        /// </summary>
        static ToolStripMenuItem Menu(Form form, string name)
        {
            return (ToolStripMenuItem)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Division workloads are entered through their screen, then teacher workloads are checked
        /// against them.
        /// </summary>
        [Fact]
        public void WorkLoads_GiveTeachersNoMoreThanTheDivisionsLectures()
        {
            School();
            DivisionWiseWorkLoad division = Session.Open(new DivisionWiseWorkLoad());
            try
            {
                // Each call fills the entry fields for division A and saves through AddAndSave.
                Action<string, string> load = (subject, lectures) => AddAndSave(division, () =>
                {
                    Pick(division, "StdComboBox", "Std " + dept);
                    Pick(division, "DivisioncomboBox", "A");
                    Pick(division, "SubjectComboBox", subject);
                    Set(division, "NoOfLecttextBox", lectures);
                });
                load("Maths " + dept, "4");
                load("Science " + dept, "3");
                // The same subject twice for the division is refused.
                load("Maths " + dept, "2");
                // The search lists the division's workloads and their total.
                StudentTests.Click(division, "SearchButton");
                // Only grid rows whose fourth cell reads Total : are kept. The sixth cell holds
                // the sum, 4 + 3 = 7, so the refused Maths entry of 2 did not count.
                Assert.Equal("Total : 7", string.Join(",", Field<DataGridView>(division, "FindGridView").Rows.Cast<DataGridViewRow>()
                    .Where(r => "Total :".Equals(r.Cells[3].Value)).Select(r => r.Cells[3].Value + " " + r.Cells[5].Value)));
            }
            finally
            {
                division.Close();
            }
            // Ordered by subject id, Maths (Id(7000)) before Science (Id(8000)); only the first
            // two entries were stored.
            Assert.Equal(new[] { "4", "3" }, Rows("Select noOfLecture From ttDivisionwiseWorkLoad Where deptId = " + dept + " Order By subId").Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            TeacherWiseWorkLoad teacher = Session.Open(new TeacherWiseWorkLoad());
            try
            {
                Action<string, string, string> give = (who, subject, lectures) => AddAndSave(teacher, () =>
                {
                    Pick(teacher, "StdComboBox", "Std " + dept);
                    Pick(teacher, "DivisioncomboBox", "A");
                    Pick(teacher, "TeacherComboBox", who);
                    Pick(teacher, "SubjectComboBox", subject);
                    Set(teacher, "NoOfLecttextBox", lectures);
                });
                give("Dave Nita" + dept + " K", "Maths " + dept, "3");
                give("Rao Amit" + dept + " P", "Science " + dept, "3");
                // Maths has 4 lectures, 3 given: 2 more are more than are pending.
                give("Rao Amit" + dept + " P", "Maths " + dept, "2");
            }
            finally
            {
                teacher.Close();
            }
            // Only the two accepted workloads remain, Dave's before Rao's by id. Rao's 2 Maths
            // lectures were not stored, since 4 - 3 leaves 1 pending.
            Assert.Equal(new[] { Id(9000) + " " + Id(7000) + " 3", Id(10000) + " " + Id(8000) + " 3" },
                Rows("Select empId, subId, NOOFLECTURE From ttTeacherwiseWorkLoad Where deptId = " + dept + " Order By empId").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
        }

        // A teacher's workload that gives all of the division's lectures, found and edited down.
        [Fact]
        public void WorkLoads_EditingATeachersWorkloadWithinTheDivisionsLecturesIsSaved()
        {
            School();
            WorkLoad(Id(60000), Id(8000), Id(10000), 3);
            TeacherWiseWorkLoad teacher = Session.Open(new TeacherWiseWorkLoad());
            try
            {
                Activate(teacher);
                // From a blank form, View leads to the search. The row found is the workload added
                // above, the only one in this department.
                EmployeeTests.Toolbar(teacher, MDIMain.enuToolbarButtons.btnView, MDIMain.enuFormMode.fmBlankForm);
                StudentTests.Click(teacher, "SearchButton");
                DataGridView grid = Field<DataGridView>(teacher, "FindGridView");
                // The current cell is set in the first visible column, because a DataGridView
                // refuses a current cell in a hidden column.
                grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                StudentTests.Click(teacher, "OkSearchButton");
                EmployeeTests.Toolbar(teacher, MDIMain.enuToolbarButtons.btnEdit, MDIMain.enuFormMode.fmViewPrintMode);
                Set(teacher, "NoOfLecttextBox", "2");
                // Saving must show no message. The count of 2 is within Science's 3 lectures for
                // division A, even though the workload being edited already holds all 3.
                EmployeeTests.Toolbar(teacher, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                Assert.Empty(EmployeeTests.Said);
            }
            finally
            {
                teacher.Close();
            }
            // The one teacher row in this department now holds 2.
            Assert.Equal("2", Rows("Select NOOFLECTURE From ttTeacherwiseWorkLoad Where deptId = " + dept).Rows[0][0].ToString());
        }

        // mnuTimeTable_Setup_5: the code is picked, then the time table screen opens.
        TimeTable Open()
        {
            TimeTableSchemaNameForm pick = Session.Open(new TimeTableSchemaNameForm());
            Pick(pick, "SchemaComboBox", "Regular " + dept);
            // OpenButton opens the time table screen, and DoEvents lets it show before it is
            // looked up.
            Field<Button>(pick, "OpenButton").PerformClick();
            Application.DoEvents();
            // Single throws unless exactly one TimeTable form is open, so a test must close the
            // previous one before calling Open again.
            return Application.OpenForms.OfType<TimeTable>().Single();
        }

        int Periods(string where = "")
        {
            // Counts this department's rows for the time table code Id(11000). The optional clause
            // is appended as is, so it must start with And, as in " And empId > 0".
            return Rows("Select 1 From ttTimeTable Where TimeTableCode = " + Id(11000) + " And deptId = " + dept + where).Rows.Count;
        }

        /// <summary>
        /// Generation fills a division's empty periods, and auto arrange then places every workload
        /// in them.
        /// </summary>
        [Fact]
        public void TimeTable_GeneratesThePeriodsAndArrangesEachWorkloadWithoutClashes()
        {
            School();
            // This is the time table code whose description the picker in Open looks for; later
            // tests insert it the same way.
            Run("Insert Into mstTimeTableCode (Id, Code, CDESC, Lngid, OrderIndex) Values (" + Id(11000) + ", 'R', 'Regular " + dept + "', 1, 1)");
            // Workloads of 4 Maths and 3 Science lectures for division A and 2 Maths for B, with
            // Dave teaching Maths in both.
            WorkLoad(Id(60000), Id(7000), Id(9000), 4);
            WorkLoad(Id(60000), Id(8000), Id(10000), 3);
            WorkLoad(Id(61000), Id(7000), Id(9000), 2);
            TimeTable table = Open();
            try
            {
                // Arranging before the periods are generated is refused.
                Assert.Equal(new[] { "Please Generate Time table once for Auto Arrange Time Table !!!" }, Said(() => Menu(table, "AutoArrangeTimeTableMenuItem").PerformClick()));
                Assert.Equal(0, Periods());
                // The UiAnswer scope covers the prompts that generating and arranging show.
                using (new UiAnswer("OK"))
                {
                    Menu(table, "GenerateTimeTableMenuItem").PerformClick();
                    // 2 divisions x (5 days x 3 periods + Saturday's 2) empty periods.
                    Assert.Equal(34, Periods());
                    Menu(table, "AutoArrangeTimeTableMenuItem").PerformClick();
                }
            }
            finally
            {
                table.Close();
            }
            // Only rows with a teacher are read; the generated empty periods are left out by empId
            // > 0.
            DataTable given = Rows("Select divId, subId, empId, dayno, dayOrder From ttTimeTable Where TimeTableCode = " + Id(11000) + " And deptId = " + dept + " And empId > 0");
            // Every workload is given in full, and no teacher has two divisions in one period.
            Assert.Equal(new[] { Id(60000) + "/" + Id(7000) + " 4", Id(60000) + "/" + Id(8000) + " 3", Id(61000) + "/" + Id(7000) + " 2" },
                given.Rows.Cast<DataRow>().GroupBy(r => r["divId"] + "/" + r["subId"]).OrderBy(g => g.Key).Select(g => g.Key + " " + g.Count()));
            // The distinct teacher, day and period triples equal the row count only if no teacher
            // appears twice in one period.
            Assert.Equal(given.Rows.Count, given.Rows.Cast<DataRow>().Select(r => r["empId"] + " " + r["dayno"] + " " + r["dayOrder"]).Distinct().Count());
        }

        // Division A's time table as arranged: Dave's Maths on Monday's first and Wednesday's
        // second period, Rao's Science on Tuesday's third (DayNo 2 is Monday).
        void Arranged()
        {
            School();
            Run("Insert Into mstTimeTableCode (Id, Code, CDESC, Lngid, OrderIndex) Values (" + Id(11000) + ", 'R', 'Regular " + dept + "', 1, 1)");
            WorkLoad(Id(60000), Id(7000), Id(9000), 4);
            WorkLoad(Id(60000), Id(8000), Id(10000), 3);
            // Each row holds the subject base, teacher base, day number and period in the day; the
            // bases go through Id.
            int[,] periods = { { 7000, 9000, 2, 1 }, { 7000, 9000, 4, 2 }, { 8000, 10000, 3, 3 } };
            // DayName comes from the invariant culture, whose names start at Sunday: dayno 2 gives
            // DayNames[1], Monday, 3 gives Tuesday and 4 gives Wednesday. Only these three periods
            // exist for division A; nothing is generated.
            for (int i = 0; i < 3; i++)
                Run("Insert Into ttTimeTable (TimeTableCode, divId, stdId, subId, empId, dayno, DayName, dayOrder, lockno, orgId, deptId) Values (" + Id(11000) + ", " + Id(60000) + ", " + Id(5000) + ", " + Id(periods[i, 0]) + ", " + Id(periods[i, 1]) + ", " + periods[i, 2] + ", '" + System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.DayNames[periods[i, 2] - 1] + "', " + periods[i, 3] + ", 0, 1, " + dept + ")");
        }

        /// <summary>
        /// Arranged's three periods as shown in the division grid and then in Dave's grid.
        /// </summary>
        [Fact]
        public void DivisionAndTeacherWiseTimeTables_ShowEachPeriodsTeacherAndTheLecturesLeft()
        {
            Arranged();
            DivisionWiseTimeTable view = Session.Open(new DivisionWiseTimeTable());
            try
            {
                Activate(view);
                // Printing before the time table's code is picked is refused.
                MDIMain.ChildForm = view;
                // FormEvent acts on MDIMain.ChildForm, set just above to the view. With no code
                // picked, the print gives one message and opens no report form.
                Assert.Equal(new[] { "Select The Timetable Code !!!" }, Said(() => new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnPrint)));
                Assert.Empty(Application.OpenForms.OfType<CrystalReportForm>());
                // The code, standard and division are picked in that order, and the last pick
                // fills the grids checked below.
                Pick(view, "cmbcode", "Regular " + dept);
                Pick(view, "cmbstandard", "Std " + dept);
                Pick(view, "cmbdivision", "A");
                DataGridView week = Field<DataGridView>(view, "DetailGridView2");
                // There is one grid row per period, since division A has 3 regular periods.
                Assert.Equal(3, week.Rows.Count);
                Assert.Equal("ND-MA", week.Rows[0].Cells["MON"].Value);
                // Column 3 holds Wednesday and column 2 Tuesday, matching Dave's Wednesday second
                // period and Rao's Tuesday third period.
                Assert.Equal("ND-MA", week.Rows[1].Cells[3].Value);
                Assert.Equal("AR-SC", week.Rows[2].Cells[2].Value);
                DataGridView left = Field<DataGridView>(view, "DetailGridView1");
                // Lectures left for each teacher and subject: Maths has 4 - 2 given = 2, and
                // Science has 3 - 1 = 2.
                Assert.Equal(new[] { "ND-MA 2", "AR-SC 2" }, left.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["empsubcode"].Value + " " + r.Cells["Remainlecture"].Value));
            }
            finally
            {
                view.Close();
            }
            // mnuTimeTable_Setup_8: Dave's week.
            TeacherWiseTimeTable teacher = Session.Open(new TeacherWiseTimeTable());
            try
            {
                Pick(teacher, "cmbcode", "Regular " + dept);
                Pick(teacher, "cmbemployee", "Dave Nita" + dept + " K");
                DataGridView week = Field<DataGridView>(teacher, "DetailGridView2");
                Assert.Equal("ND-MA", week.Rows[0].Cells[1].Value);
                Assert.Equal("ND-MA", week.Rows[1].Cells[3].Value);
                // Tuesday's third period is Rao's, so Dave's grid has nothing there.
                Assert.Null(week.Rows[2].Cells[2].Value);
            }
            finally
            {
                teacher.Close();
            }
        }

        // Printed for divisions with no half day (no Saturday): a row for each of Dave's periods.
        [Fact]
        public void TeacherWiseTimeTable_PrintsThePeriodsOfAWeekWithoutHalfDays()
        {
            Arranged();
            // Set after Arranged and before the screen opens, so the print reads divisions with no
            // half day.
            Run("Update Division Set halfday = '0' Where deptId = " + dept);
            TeacherWiseTimeTable teacher = Session.Open(new TeacherWiseTimeTable());
            try
            {
                Pick(teacher, "cmbcode", "Regular " + dept);
                Pick(teacher, "cmbemployee", "Dave Nita" + dept + " K");
                MDIMain.ChildForm = teacher;
                // Printing takes the same toolbar path as in the view, and DoEvents lets the
                // report be produced before the screen closes.
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnPrint);
                Application.DoEvents();
            }
            finally
            {
                teacher.Close();
            }
            // Report rows are read as period number, Monday text and Wednesday text, then sorted.
            // Period 1 has Monday's A{dept}-MA (division code and subject code) and an empty
            // Wednesday. Period 2 has only Wednesday's entry, and period 3 has neither.
            Assert.Equal(new[] { "1 A" + dept + "-MA ", "2  A" + dept + "-MA", "3  " }, LibraryTests.ReportRows().Rows.Cast<DataRow>().Select(r => r["periodNo"] + " " + r["mon"] + " " + r["wen"]).OrderBy(p => p));
        }

        /// <summary>
        /// The division wise report for Dave, then the free teacher summary for the department.
        /// </summary>
        [Fact]
        public void TimeTableReport_DivisionWiseReportHoldsTheTeachersPeriods()
        {
            Arranged();
            TimeTableReport report = Session.Open(new TimeTableReport());
            try
            {
                // OK before a report is chosen is refused.
                Assert.Equal(new[] { "Select The Report !!! " }, Said(() => Field<Button>(report, "btnok").PerformClick()));
                Assert.Empty(Application.OpenForms.OfType<CrystalReportForm>());
                Pick(report, "cmbselectreport", "Division wise");
                Pick(report, "cmbdept", "TT" + dept + "-T");
                Pick(report, "cmbteacher", "Dave Nita" + dept + " K");
                // OK with the division wise report chosen for Dave in this department.
                Field<Button>(report, "btnok").PerformClick();
                Application.DoEvents();
            }
            finally
            {
                report.Close();
            }
            DataTable rows = LibraryTests.ReportRows();
            // Only Dave's two periods come back: Monday's first (2/1) and Wednesday's second
            // (4/2).
            Assert.Equal(new[] { "2/1", "4/2" }, rows.Rows.Cast<DataRow>().Select(r => r["dayno"] + "/" + r["dayOrder"]).OrderBy(p => p));
            // The free teacher summary gives each day's periods in which the teacher has no lecture, up to the most
            // regular periods of any division (another department's has 5; other tests' may have more).
            Run("Insert Into Division (Id, divId, orgId, deptId, stdId, divName, regularday, halfday, divOrder) Values (" + Id(62000) + ", " + Id(62000) + ", 1, " + (dept + 5) + ", " + Id(5000) + ", 'C', '5', '2', 1)");
            // A fresh report screen, since the first was closed.
            report = Session.Open(new TimeTableReport());
            try
            {
                Pick(report, "cmbselectreport", "Free teacher summary report");
                Pick(report, "cmbdept", "TT" + dept + "-T");
                Field<Button>(report, "btnok").PerformClick();
                Application.DoEvents();
            }
            finally
            {
                report.Close();
            }
            DataRow summary = LibraryTests.ReportRows().Rows.Cast<DataRow>().Single(r => r["EmpId"].ToString() == Id(9000).ToString());
            // The most regular periods across all divisions of every department. It is read after
            // the insert above, so it is at least 5.
            int most = Convert.ToInt32(Rows("Select MAX(regularday) From Division").Rows[0][0]);
            // From(first) lists first to most, joined with commas: with most = 5, From(2) is
            // 2,3,4,5.
            string From(int first) => string.Join(",", Enumerable.Range(first, most - first + 1));
            // With most = 5, this expects Mon 2,3,4,5 (Dave teaches period 1), Tue 1,2,3,4,5 (free
            // all day) and Wed 1,3,4,5 (he teaches period 2).
            Assert.Equal(From(2) + " 1," + From(2) + " 1," + From(3), summary["Mon"] + " " + summary["Tue"] + " " + summary["Wed"]);
        }

        // Division A's remaining periods: Dave's Monday first period picked to be replaced; the
        // arrangement proposes the division's other 16 periods, in each of which Dave is free.
        [Fact]
        public void TimeTable_ArrangementProposesThePeriodsTheReplacedTeacherIsFree()
        {
            School();
            Run("Insert Into mstTimeTableCode (Id, Code, CDESC, Lngid, OrderIndex) Values (" + Id(11000) + ", 'R', 'Regular " + dept + "', 1, 1)");
            WorkLoad(Id(60000), Id(7000), Id(9000), 4);
            // Generation alone gives empty periods. The screen is closed so that Open finds a
            // single TimeTable again.
            TimeTable table = Open();
            using (new UiAnswer("OK"))
                Menu(table, "GenerateTimeTableMenuItem").PerformClick();
            table.Close();
            // Dave's Maths is written straight into Monday's first period of division A; no
            // arrangement step gives it.
            Run("Update ttTimeTable Set subId = " + Id(7000) + ", empId = " + Id(9000) + " Where TimeTableCode = " + Id(11000) + " And divId = " + Id(60000) + " And dayno = 2 And dayOrder = 1");
            table = Open();
            try
            {
                using (new UiAnswer("OK"))
                {
                    // Show loads the saved time table for the organization, class and division
                    // picked next.
                    Menu(table, "ShowTimeTableMenuItem").PerformClick();
                    Pick(table, "OrganizationcomboBox", "TT " + dept);
                    Pick(table, "ClassComboBox", "Std " + dept);
                    Pick(table, "DivisionComboBox", "A");
                    // The remaining periods panel open (as the Show button opens it on a clash), then refreshed.
                    Field<Panel>(table, "RemainPanel").Visible = true;
                    Field<Button>(table, "UpdateReaminButton").PerformClick();
                }
                DataGridView remain = Field<DataGridView>(table, "RemainDivisiondataGridView");
                // The first remaining period row tagged with day 2, Monday.
                DataGridViewRow monday = remain.Rows.Cast<DataGridViewRow>().First(r => "2".Equals(r.Tag));
                monday.Cells[0].Value = true;
                remain.CurrentCell = monday.Cells[0];
                // The check box value is set, and the protected OnCellContentClick is invoked by
                // reflection, so the form's CellContentClick handling runs as it would for a real
                // click. Setting the value alone raises no such event.
                typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(remain, new object[] { new DataGridViewCellEventArgs(0, monday.Index) });
                Field<Button>(table, "ArrangementButton").PerformClick();
                string[] proposed = ((DataTable)Field<DataGridView>(table, "RemainTeacherdataGridView").DataSource).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                // Division A has 5 x 3 + 2 = 17 periods. Without the picked Monday first period,
                // 16 remain, each proposed once.
                Assert.Equal(16, proposed.Distinct().Count());
                Assert.DoesNotContain("Mon-1", proposed);
            }
            finally
            {
                table.Close();
            }
        }

        // Generating again after the divisions get a fourth regular period adds the new periods
        // and keeps every period already given.
        [Fact]
        public void TimeTable_RegeneratingAddsPeriodsAndKeepsTheArrangement()
        {
            School();
            Run("Insert Into mstTimeTableCode (Id, Code, CDESC, Lngid, OrderIndex) Values (" + Id(11000) + ", 'R', 'Regular " + dept + "', 1, 1)");
            WorkLoad(Id(60000), Id(7000), Id(9000), 4);
            TimeTable table = Open();
            using (new UiAnswer("OK"))
            {
                Menu(table, "GenerateTimeTableMenuItem").PerformClick();
                Menu(table, "AutoArrangeTimeTableMenuItem").PerformClick();
            }
            table.Close();
            // Four Maths lectures are arranged before the division changes.
            Assert.Equal(4, Periods(" And empId > 0"));
            Run("Update Division Set regularday = '4' Where deptId = " + dept);
            table = Open();
            // Yes and OK answer the prompts of generating again over an existing time table.
            using (new UiAnswer("Yes", "OK"))
                Menu(table, "GenerateTimeTableMenuItem").PerformClick();
            table.Close();
            // Each of the 2 divisions gains a fourth period on its 5 regular days: 34 + 10 = 44.
            // Saturday keeps its 2.
            Assert.Equal(34 + 2 * 5, Periods());
            // The 4 periods arranged earlier keep their teacher.
            Assert.Equal(4, Periods(" And empId > 0"));
        }

        // Auto arrange with five periods a day and four subjects of one lecture each, all Dave's:
        // after his third period on Monday he is free for the fourth and takes the fifth.
        [Fact]
        public void TimeTable_AutoArrangeGivesATeacherTheNextPeriodAfterHisFreeOne()
        {
            School();
            Run("Insert Into mstTimeTableCode (Id, Code, CDESC, Lngid, OrderIndex) Values (" + Id(11000) + ", 'R', 'Regular " + dept + "', 1, 1)");
            Run("Insert Into mstSubject (Id, Code, cDesc, SortName, LngId) Values (" + Id(12000) + ", 'EN', 'English " + dept + "', 'EN', 1)");
            Run("Insert Into mstSubject (Id, Code, cDesc, SortName, LngId) Values (" + Id(13000) + ", 'HI', 'Hindi " + dept + "', 'HI', 1)");
            // Both divisions get five regular periods, but only A gets workloads.
            Run("Update Division Set regularday = '5' Where deptId = " + dept);
            foreach (int subject in new[] { 7000, 8000, 12000, 13000 })
                WorkLoad(Id(60000), Id(subject), Id(9000), 1);
            TimeTable table = Open();
            try
            {
                using (new UiAnswer("OK"))
                {
                    Menu(table, "GenerateTimeTableMenuItem").PerformClick();
                    Menu(table, "AutoArrangeTimeTableMenuItem").PerformClick();
                }
            }
            finally
            {
                table.Close();
            }
            // Ordered by day and period: all four lectures fall on Monday (dayno 2), with the
            // fourth period skipped.
            Assert.Equal(new[] { "2 1", "2 2", "2 3", "2 5" }, Rows("Select dayno, dayOrder From ttTimeTable Where TimeTableCode = " + Id(11000) + " And deptId = " + dept + " And empId = " + Id(9000) + " Order By dayno, dayOrder")
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }

        // Arranging by class teacher: Dave teaches both of his divisions, never two at once, and
        // only in the periods asked for.
        [Fact]
        public void TimeTable_SetByClassTeacherGivesTheTeacherOneDivisionAPeriod()
        {
            School();
            Run("Insert Into mstTimeTableCode (Id, Code, CDESC, Lngid, OrderIndex) Values (" + Id(11000) + ", 'R', 'Regular " + dept + "', 1, 1)");
            // Dave has 2 Maths lectures in each division and is class teacher of both, as School
            // sets.
            WorkLoad(Id(60000), Id(7000), Id(9000), 2);
            WorkLoad(Id(61000), Id(7000), Id(9000), 2);
            TimeTable table = Open();
            try
            {
                using (new UiAnswer("OK"))
                {
                    Menu(table, "GenerateTimeTableMenuItem").PerformClick();
                    // A period range with no periods arranges nothing.
                    Set(table, "PeriodFromTextBox", "9");
                    Set(table, "PeriodToTextBox", "9");
                    Menu(table, "SetByClassTeacherMenuItem").PerformClick();
                    Assert.Equal(0, Periods(" And empId > 0"));
                    // With the bounds cleared, the arrangement runs again and gives all 4
                    // lectures.
                    Set(table, "PeriodFromTextBox", "");
                    Set(table, "PeriodToTextBox", "");
                    Menu(table, "SetByClassTeacherMenuItem").PerformClick();
                }
            }
            finally
            {
                table.Close();
            }
            DataTable given = Rows("Select dayno, dayOrder From ttTimeTable Where TimeTableCode = " + Id(11000) + " And deptId = " + dept + " And empId = " + Id(9000));
            Assert.Equal(4, given.Rows.Count);
            // There are 4 distinct day and period pairs for 4 rows, so Dave never has both
            // divisions in one period.
            Assert.Equal(4, given.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).Distinct().Count());
        }

        // Generating again after the divisions get a fourth regular period adds it, though another
        // department's time table of the same code already has a fourth period every day.
        [Fact]
        public void TimeTable_RegeneratingAddsThePeriodsAnotherDepartmentAlreadyHas()
        {
            School();
            Run("Insert Into mstTimeTableCode (Id, Code, CDESC, Lngid, OrderIndex) Values (" + Id(11000) + ", 'R', 'Regular " + dept + "', 1, 1)");
            // Another department's division, dept + 5, with 4 regular periods and 4 on the half
            // day.
            Run("Insert Into Division (Id, divId, orgId, deptId, stdId, divName, regularday, halfday, divOrder) Values (" + Id(62000) + ", " + Id(62000) + ", 1, " + (dept + 5) + ", " + Id(5000) + ", 'C', '4', '4', 1)");
            // Its time table of the same code gets a fourth period on each day number from 2 to 7,
            // Monday to Saturday, with no subject or teacher.
            for (int day = 2; day <= 7; day++)
                Run("Insert Into ttTimeTable (TimeTableCode, divId, stdId, subId, empId, dayno, dayOrder, lockno, orgId, deptId) Values (" + Id(11000) + ", " + Id(62000) + ", " + Id(5000) + ", 0, 0, " + day + ", 4, 0, 1, " + (dept + 5) + ")");
            TimeTable table = Open();
            using (new UiAnswer("OK"))
                Menu(table, "GenerateTimeTableMenuItem").PerformClick();
            table.Close();
            Run("Update Division Set regularday = '4' Where deptId = " + dept);
            table = Open();
            using (new UiAnswer("Yes", "OK"))
                Menu(table, "GenerateTimeTableMenuItem").PerformClick();
            table.Close();
            // Both divisions still gain their fourth period on 5 days despite the other
            // department's rows at that period. Periods counts only this department.
            Assert.Equal(34 + 2 * 5, Periods());
        }

        // Arranging by teacher gives only the chosen teacher's periods, as many as the workload.
        [Fact]
        public void TimeTable_SetByTeacherArrangesOnlyThatTeachersWorkload()
        {
            School();
            Run("Insert Into mstTimeTableCode (Id, Code, CDESC, Lngid, OrderIndex) Values (" + Id(11000) + ", 'R', 'Regular " + dept + "', 1, 1)");
            WorkLoad(Id(60000), Id(7000), Id(9000), 4);
            WorkLoad(Id(60000), Id(8000), Id(10000), 3);
            TimeTable table = Open();
            using (new UiAnswer("OK"))
                Menu(table, "GenerateTimeTableMenuItem").PerformClick();
            // Generation and arrangement happen on separate openings of the screen.
            table.Close();
            // Later: the saved time table shown, the teacher picked and arranged.
            table = Open();
            try
            {
                using (new UiAnswer("OK"))
                {
                    Menu(table, "ShowTimeTableMenuItem").PerformClick();
                    Pick(table, "OrganizationcomboBox", "TT " + dept);
                    // Only the teacher is picked here, with no class or division.
                    Pick(table, "TeacherComboBox", "Dave Nita" + dept + " K");
                    Menu(table, "SetByTeacherMenuItem").PerformClick();
                }
            }
            finally
            {
                table.Close();
            }
            // Grouped by teacher and subject: only Dave's Maths appears, with 4 rows, and nothing
            // is given for Rao's Science.
            Assert.Equal(new[] { Id(9000) + " " + Id(7000) + " 4" }, Rows("Select empId, subId, Count(*) From ttTimeTable Where TimeTableCode = " + Id(11000) + " And deptId = " + dept + " And empId > 0 Group By empId, subId").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
        }

        // The server out of reach when the grid's changes are written back (Update Local DB, or
        // closing the screen): the user is told, and not that the database was updated.
        [Fact]
        public void TimeTable_AWriteBackTheServerDoesNotTakeIsShownNotReportedAsDone()
        {
            School();
            Run("Insert Into mstTimeTableCode (Id, Code, CDESC, Lngid, OrderIndex) Values (" + Id(11000) + ", 'R', 'Regular " + dept + "', 1, 1)");
            WorkLoad(Id(60000), Id(7000), Id(9000), 4);
            TimeTable table = Open();
            using (new UiAnswer("OK"))
                Menu(table, "GenerateTimeTableMenuItem").PerformClick();
            // The working connection string is kept so finally can restore it.
            string connection = DbConnect.sConnStr;
            DbConnect.sConnStr = new System.Data.SqlClient.SqlConnectionStringBuilder(connection) { DataSource = "127.0.0.1,1", ConnectTimeout = 2 }.ConnectionString;
            try
            {
                // ViewPanel is made visible, as when the grid is shown, before its button is
                // clicked.
                Field<Panel>(table, "ViewPanel").Visible = true;
                List<string> said = Said(() => Field<Button>(table, "UpdateLocalDB").PerformClick());
                Assert.NotEmpty(said);
                Assert.DoesNotContain("Local Database Updated Successfully !!!", said);
                // Closing the screen writes back too, and it must also show a message.
                Assert.NotEmpty(Said(() => table.Close()));
            }
            finally
            {
                // The connection is restored for the tests that follow, and Dispose releases the
                // form even if an assertion failed before Close.
                DbConnect.sConnStr = connection;
                table.Dispose();
            }
        }

        // Arranging by teacher for Dave's lectures in both divisions: never two at once.
        [Fact]
        public void TimeTable_SetByTeacherGivesTheTeacherOneDivisionAPeriod()
        {
            School();
            Run("Insert Into mstTimeTableCode (Id, Code, CDESC, Lngid, OrderIndex) Values (" + Id(11000) + ", 'R', 'Regular " + dept + "', 1, 1)");
            WorkLoad(Id(60000), Id(7000), Id(9000), 2);
            WorkLoad(Id(61000), Id(7000), Id(9000), 2);
            TimeTable table = Open();
            using (new UiAnswer("OK"))
                Menu(table, "GenerateTimeTableMenuItem").PerformClick();
            table.Close();
            table = Open();
            try
            {
                using (new UiAnswer("OK"))
                {
                    Menu(table, "ShowTimeTableMenuItem").PerformClick();
                    Pick(table, "OrganizationcomboBox", "TT " + dept);
                    Pick(table, "TeacherComboBox", "Dave Nita" + dept + " K");
                    // Set by teacher for Dave, whose lectures lie in both divisions of the
                    // department.
                    Menu(table, "SetByTeacherMenuItem").PerformClick();
                }
            }
            finally
            {
                table.Close();
            }
            DataTable given = Rows("Select dayno, dayOrder From ttTimeTable Where TimeTableCode = " + Id(11000) + " And deptId = " + dept + " And empId = " + Id(9000));
            Assert.Equal(4, given.Rows.Count);
            // Four rows at four distinct day and period pairs.
            Assert.Equal(4, given.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).Distinct().Count());
        }
    }
}
