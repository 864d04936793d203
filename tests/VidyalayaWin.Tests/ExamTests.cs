/*
 * Drives the exam and result screens through their own controls and the MDI toolbar, then checks
 * the database rows or the report viewer rows they leave behind. Shared helpers insert fixtures
 * straight through SQL: School, Master, ResultFor, Subjects and Activities. Their ids come from
 * one interlocked counter, so each test works on its own standard, division, pupils, subjects and
 * results. Save and the toolbar calls go through MDIMain.FormEvent with MDIMain.ChildForm set and
 * the static clsEventManager flags cleared first. Tick, fixed for the run, is appended to codes
 * and descriptions so that queries pick out this run's rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VidyalayaWin.Tests
{
    // Exam and results: each screen opened as MDIMain's handler opens it, its rows put in
    // through its own controls and the toolbar, and what the tables (or the printed report) then hold.
    public class ExamTests
    {
        // A thousand apart: the screens number their own rows max + 1, which then never meets the next id here.
        static int next = 2000000;
        /// <summary>
        /// Interlocked.Add returns the counter after adding, so the first call gives 2001000 and
        /// the next 2002000, and concurrent callers each get a distinct value.
        /// </summary>
        internal static int Id() { return Interlocked.Add(ref next, 1000); }
        /// <summary>
        /// This is computed once, when the class is first used, so every test in the run shares it;
        /// it has at most six digits, e.g. "123456".
        /// </summary>
        internal static readonly string Tick = (DateTime.Now.Ticks % 1000000).ToString();

        /// <summary>
        /// The returned DataSet is dropped, so inserts, updates and deletes go through the same
        /// GetDataSet call that queries use.
        /// </summary>
        internal static void Sql(string sql) { new DbConnect().GetDataSet(sql); }
        /// <summary>
        /// Only the first result table is read; its rows keep the query's own order.
        /// </summary>
        internal static DataTable Rows(string sql) { return new DbConnect().GetDataSet(sql).Tables[0]; }
        /// <summary>
        /// Each value comes from ToString on the row's first column, so an empty result gives an
        /// empty array, which the refusal checks assert on. A bit column comes back as "True" or
        /// "False", which is why several asserts map those strings to "1" and "0".
        /// </summary>
        internal static string[] Col(string sql) { return Rows(sql).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray(); }
        /// <summary>
        /// Controls.Find with true searches nested containers as well, and Single throws when the
        /// name is missing or found twice, so a renamed control fails the test here rather than
        /// later.
        /// </summary>
        internal static T Get<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }
        /// <summary>
        /// Setting SelectedValue selects the item whose value equals the object given; DoEvents
        /// then runs queued window messages before the next step reads the screen.
        /// </summary>
        internal static void Pick(Form form, string combo, object value) { Get<ComboBox>(form, combo).SelectedValue = value; Application.DoEvents(); }
        internal static void Click(Form form, string button, params string[] answers)
        {
            // PerformClick runs the button's Click handler synchronously inside the using block,
            // so message boxes raised by the handler meet these answers; with no answers given, a
            // single "OK" is supplied.
            using (new UiAnswer(answers.Length == 0 ? new[] { "OK" } : answers))
                Get<Button>(form, button).PerformClick();
        }
        // The activation the MDI window gives a child it shows (no window manager runs under Xvfb).
        internal static T Activated<T>(T form) where T : Form
        {
            // OnActivated is protected, so it is reached by reflection; raising it runs the form's
            // Activated handlers, and the form is returned so the call can wrap Session.Open.
            typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
            return form;
        }

        /// <summary>
        /// This is null when nothing has been bound yet, which is how the refused-View tests see
        /// that no grid was filled; a source that is not a DataTable would make the cast throw.
        /// </summary>
        internal static DataTable Grid(Form form) { return (DataTable)Get<DataGridView>(form, "DetailGridView").DataSource; }

        // What a user types into the new row of the screen's grid, a cell at a time from its first shown column.
        internal static void TypeRow(Form form, params string[] values)
        {
            // Each call fills the grid's blank new row, which becomes a real row once its first
            // cell is committed, so two calls give two rows in typing order.
            DataGridView grid = Get<DataGridView>(form, "DetailGridView");
            // NewRowIndex is read once, before any cell is typed, so every value of this call
            // lands on the same row.
            int row = grid.NewRowIndex;
            // Only visible columns count, in collection order, so values[0] goes to the first
            // shown column; passing more values than there are visible columns throws
            // IndexOutOfRangeException.
            DataGridViewColumn[] shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToArray();
            for (int i = 0; i < values.Length; i++)
            {
                // Moving CurrentCell is what lets BeginEdit open an editor on that cell.
                grid.CurrentCell = grid.Rows[row].Cells[shown[i].Index];
                grid.BeginEdit(true);
                // The editor's text is set as a user's typing would be, and EndEdit then commits
                // it through the grid's own parsing into the cell and its bound row.
                grid.EditingControl.Text = values[i];
                grid.EndEdit();
            }
        }

        // The toolbar's Save as MDIMain's toolStrip1_ItemClicked runs it, message boxes answered.
        internal static void Save(Form form, params string[] answers)
        {
            // FormEvent acts on MDIMain.ChildForm, so the form is made the child first, and the
            // two event flags are cleared so the save starts neither handled nor cancelled.
            MDIMain.ChildForm = form;
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            // A new MDIMain is made for each save; the answers cover the confirmations and
            // messages the save raises, with "OK" alone by default.
            using (new UiAnswer(answers.Length == 0 ? new[] { "OK" } : answers))
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnSave);
        }

        // A standard with one division and students (roll numbers 1..n); returns std, div, sIds.
        internal static int[] School(int students)
        {
            // Both ids come from the shared counter, so the standard and division never meet
            // another test's rows.
            int std = Id(), div = Id();
            Sql("insert into Standard (stdId, stdName, deptId, orgId, stdOrder) values (" + std + ", 'Std " + std + "', 1, 1, 1)");
            Sql("insert into Division (divId, divName, stdId, deptId, orgId, divOrder) values (" + div + ", 'A', " + std + ", 1, 1, 1)");
            // The layout is [std, div, sId of roll 1, ..., sId of roll n]; School(2), for example,
            // gives four ids, with the pupils at [2] and [3], which is why callers use Skip(2).
            int[] ids = new int[students + 2];
            ids[0] = std; ids[1] = div;
            for (int i = 1; i <= students; i++)
            {
                ids[i + 1] = Id();
                // Each pupil's name carries the standard's id so names differ across tests; roll
                // numbers run 1..n in the same order as the ids, and every pupil is active in dept
                // 1 and org 1.
                Sql("insert into Student (sId, name, rollno, stdId, divId, deptId, orgId, active) values (" + ids[i + 1] + ", 'Pupil " + i + " " + std + "', " + i + ", " + std + ", " + div + ", 1, 1, 1)");
            }
            return ids;
        }

        internal static int Master(string table, string desc, string extraCols = "", string extraVals = "")
        {
            // Any extra columns and values are appended as they stand, so each must begin with its
            // own comma, e.g. ", Code" and ", 'X'".
            int id = Id();
            Sql("insert into " + table + " (Id, cDesc, LngId, OrderIndex" + extraCols + ") values (" + id + ", '" + desc + "', 1, " + (id % 1000) + extraVals + ")");
            return id;
        }


        // A result of one exam (weightage 100) over subjects of maximum 100, passing 35, with the
        // students' subject choices and marks (marks[student, subject]) entered, unless markRows is false; returns result id, exam id.
        internal static int[] ResultFor(int std, int[] sids, int[] subs, int[,] marks, bool markRows = true)
        {
            // The exam and the result get separate ids; the resultWeightage row ties the result to
            // the one exam at weightage 100 for this standard.
            int exam = Id(), result = Id();
            Sql("insert into mstExam (Id, cDesc, LngId, OrderIndex, codeNo) values (" + exam + ", 'Exam " + exam + "', 1, 1, 1)");
            Sql("insert into mstResult (Id, cDesc, LngId, orderIndex, codeNo) values (" + result + ", 'Result " + result + "', 1, 1, 1)");
            Sql("insert into resultWeightage (resultId, stdId, examId, weightage, GradeFormula, deptId, orgId) values (" + result + ", " + std + ", " + exam + ", 100, 'PERCENT >= 60,A;PERCENT >= 35,B;C', 1, 1)");
            // For each subject j: a markSetting row on the exam and a ResultSetting row on the
            // result, both with maximum 100 and subOrder j + 1, then one subChoice row per pupil
            // with choice 1.
            for (int j = 0; j < subs.Length; j++)
            {
                Sql("insert into markSetting (RowId, stdId, examId, subId, maxi, deptId, orgId, subOrder) values (" + Id() + ", " + std + ", " + exam + ", " + subs[j] + ", 100, 1, 1, " + (j + 1) + ")");
                Sql("insert into ResultSetting (ROWId, resultId, stdId, subId, Maxi, Mini, SiddhiMaxi, KrupaMaxi, specialMaxi, miniForGrace, showInMarksheet, ShowSubGrade, SubGradeString, deptId, orgId, subOrder, SHOWGRADE, SHOWRANKNO, Include, ReportwithDecimal)" +
                    " values (" + Id() + ", " + result + ", " + std + ", " + subs[j] + ", 100, 35, 0, 0, 0, '0', '1', '1', 'OM >= 60,A;OM >= 35,B;C', 1, 1, " + (j + 1) + ", 1, 1, 1, 0)");
                // Pupil i in sids goes with row i of marks, e.g. {{70},{50}} gives the first pupil
                // 70 and the second 50 in the only subject.
                for (int i = 0; i < sids.Length; i++)
                {
                    Sql("insert into subChoice (subChoiceId, sId, stdId, subId, deptId, choice) values (" + Id() + ", " + sids[i] + ", " + std + ", " + subs[j] + ", 1, 1)");
                    // With markRows false, marks is never read, so callers may pass null, as
                    // GenerateMarkEntry and ResultMerge do.
                    if (markRows)
                        Sql("insert into markEntry (sid, stdId, examId, subId, obtain, maxiMark, Present, choice, deptId, orgId) values (" + sids[i] + ", " + std + ", " + exam + ", " + subs[j] + ", " + marks[i, j] + ", 100, 1, 1, 1, 1)");
                }
            }
            // Index 0 is the result id and index 1 the exam id; the tests take whichever they
            // need.
            return new[] { result, exam };
        }

        /// <summary>
        /// Ids come back in creation order, so subs[0] has the lower id, and queries ordered by
        /// subId list the subjects in the order they were made.
        /// </summary>
        internal static int[] Subjects(int n)
        {
            // Names of their own: screens find a subject by its name (top 1 of that name).
            return Enumerable.Range(0, n).Select(i => Master("mstSubject", "Subject " + i + " " + Id())).ToArray();
        }

        // The rows the report stand-in's viewer shows for a printed report.
        internal static DataTable ReportRows(Control report)
        {
            // The search is depth-first over the control tree and returns the first grid found, so
            // a report with one grid yields its rows, and null comes back when there is none.
            foreach (Control c in report.Controls)
            {
                if (c is DataGridView)
                    return (DataTable)((DataGridView)c).DataSource;
                DataTable inner = ReportRows(c);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        [Fact]
        public void ActivityMasters_ActivitySubActivityAndIndicatorsUnderIt()
        {
            // The three screens are used in turn: the activity type saved first, then
            // sub-activities under it, then indicators under one sub-activity, each keyed by the
            // id the previous save created.
            Session.Login();
            Form form = Session.Open(new VidyalayaWin.Forms.Activity());
            // The first shown column takes the code and the second the description.
            TypeRow(form, "AC" + Tick, "Sports " + Tick);
            Save(form);
            form.Close();
            // Single asserts that exactly one type with this run's code was saved; its id is kept
            // as text from Col.
            string head = Col("select id from mstActivityType where Code = 'AC" + Tick + "'").Single();

            form = Session.Open(new VidyalayaWin.Forms.SubActivity());
            try
            {
                // No activity chosen: refused.
                TypeRow(form, "X" + Tick, "Chess " + Tick);
                // With no activity type chosen the save adds nothing, so no activity carries the
                // "X" code.
                Save(form);
                Assert.Empty(Col("select Id from mstActivity where Code = 'X" + Tick + "'"));
                // Col returns strings, so the id is converted before it is picked.
                Pick(form, "CmbActivityType", Convert.ToInt32(head));
                // View loads the chosen type's existing rows before new ones are typed under it.
                Click(form, "BtnView");
                TypeRow(form, "R" + Tick, "Running " + Tick);
                TypeRow(form, "Y" + Tick, "Yoga " + Tick);
                Save(form);
                // Ordering by OrderIndex shows that the saved order follows the typing order,
                // Running then Yoga.
                Assert.Equal(new[] { "Running " + Tick, "Yoga " + Tick }, Col("select cDesc from mstActivity where ActivityTypeId = " + head + " order by OrderIndex"));
            }
            finally
            {
                form.Close();
            }
            // The indicators are keyed by the Running activity's id, found by its code.
            int running = Convert.ToInt32(Col("select Id from mstActivity where Code = 'R" + Tick + "'").Single());

            form = Session.Open(new VidyalayaWin.Forms.ActivityIndicator());
            try
            {
                Pick(form, "CmbActivity", running);
                Click(form, "BtnView");
                // Each indicator row is a description followed by a grade.
                TypeRow(form, "Runs fast " + Tick, "A");
                TypeRow(form, "Keeps pace " + Tick, "B");
                Save(form);
                // Each saved row is read as "description/grade" and compared in OrderIndex order.
                Assert.Equal(new[] { "Runs fast " + Tick + "/A", "Keeps pace " + Tick + "/B" }, Rows("select cDesc, Grade from mstIndicator where ActivityId = " + running + " order by OrderIndex").Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void SubjectIndicator_IndicatorsOfASubject()
        {
            Session.Login();
            // Subjects(1) gives a subject of its own, so the indicator rows queried below belong
            // only to this test.
            int subject = Subjects(1)[0];
            Form form = Session.Open(new SubjectIndicator());
            try
            {
                Pick(form, "CmbSubject", subject);
                Click(form, "BtnView");
                TypeRow(form, "Reads aloud " + Tick);
                TypeRow(form, "Writes neatly " + Tick);
                Save(form);
                // Ordering by ID shows that rows are saved in the order typed.
                Assert.Equal(new[] { "Reads aloud " + Tick, "Writes neatly " + Tick }, Col("select cDesc from mstSubjectIndicator where SubjectId = " + subject + " order by ID"));
                // Clearing a row's indicator deletes it.
                Get<DataGridView>(form, "DetailGridView").Rows[0].Cells["cDesc"].Value = "";
                // After the cleared row is saved, only the second indicator remains under the
                // subject.
                Save(form);
                Assert.Equal(new[] { "Writes neatly " + Tick }, Col("select cDesc from mstSubjectIndicator where SubjectId = " + subject));
                // With no subject chosen ("Select The Subject !!!") nothing is saved.
                TypeRow(form, "Counts " + Tick);
                // The typed row stays in the grid, but the blank first entry leaves no subject for
                // it to be saved under.
                Get<ComboBox>(form, "CmbSubject").SelectedIndex = 0;
                Save(form);
                Assert.Empty(Col("select ID from mstSubjectIndicator where cDesc = 'Counts " + Tick + "'"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ScholasticEvaluation_GradesPerIndicatorThenOnTheResult()
        {
            Session.Login();
            // Two pupils: school[2] with 70 and school[3] with 50 in the one subject.
            int[] school = School(2);
            int subject = Subjects(1)[0];
            int[] result = ResultFor(school[0], school.Skip(2).ToArray(), new[] { subject }, new[,] { { 70 }, { 50 } });
            int indicator = Id();
            Sql("insert into mstSubjectIndicator (ID, cDesc, SubjectId, lngId) values (" + indicator + ", 'Solves sums " + Tick + "', " + subject + ", 1)");
            // Only the first pupil has a resultEntry row on the result, so only that row can
            // receive the copied indicator and grade later.
            Sql("insert into resultEntry (sid, stdId, resultId, subId, deptId) values (" + school[2] + ", " + school[0] + ", " + result[0] + ", " + subject + ", 1)");
            // The grades given are in the grade set (once the set has codes, others are refused).
            Sql("insert into mstGradeCode (Id, Code, cDesc, LngId) values (" + Id() + ", 'A1', 'Outstanding', 1), (" + Id() + ", 'B2', 'Good', 1)");
            Form form = Session.Open(new VidyalayaWin.Forms.ScholasticEvaluation());
            try
            {
                Pick(form, "CmbStandard", school[0]);
                Pick(form, "CmbDivision", school[1]);
                Pick(form, "CmbResult", result[0]);
                Pick(form, "CmbSubject", subject);
                Pick(form, "CmbIndicator", indicator);
                Click(form, "BtnView");
                // Grid rows follow the pupils, the first pupil in row 0.
                Grid(form).Rows[0]["Grade"] = "A1";
                // This code is not in the grade set, so the whole save is refused and even row 0's
                // A1 is not stored, as the next assert shows.
                Grid(form).Rows[1]["Grade"] = "Z" + Tick;
                Save(form);
                Assert.Empty(Col("select Grade from ScholasticEvaluationGrade where IndicatorID = " + indicator));
                // With both grades valid, the second save stores both pupils' rows.
                Grid(form).Rows[1]["Grade"] = "B2";
                Save(form);
            }
            finally
            {
                form.Close();
            }
            // The rows are read ordered by sid, so the first pupil's A1 comes before the second's
            // B2.
            Assert.Equal(new[] { "A1", "B2" }, Col("select Grade from ScholasticEvaluationGrade where SubjectID = " + subject + " and IndicatorID = " + indicator + " order by sid"));
            // Result generation's co-scholastic step copies them onto the first term's subject row.
            modExam.UpdateScholasticEvaluation(school[2], school[0], result[0], 0, 2001);
            // The first term's columns of the pupil's resultEntry row hold the indicator's
            // description and the A1 grade, read as "description/grade".
            Assert.Equal("Solves sums " + Tick + "/A1", Rows("select FirstSubIndicator, FirstSubGrade from resultEntry where sid = " + school[2] + " and resultId = " + result[0]).Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]).Single());
        }

        [Fact]
        public void CoscholasticEvaluationCodewise_GradeCodesOfTheGradeSetOnly()
        {
            Session.Login();
            int[] school = School(2);
            // The result and the activity are inserted straight into their masters, with a single
            // grade code 'A' in the set.
            int result = Id(), activity = Id();
            Sql("insert into mstResult (Id, cDesc, LngId, orderIndex) values (" + result + ", 'Term " + result + "', 1, 1)");
            Sql("insert into mstActivity (Id, cDesc, Code, LngId, ORDERINDEX) values (" + activity + ", 'Music " + Tick + "', 'M', 1, 1)");
            Sql("insert into mstGradeCode (Id, Code, cDesc, LngId) values (" + Id() + ", 'A', 'Good', 1)");
            Form form = Session.Open(new CoscholasticEvaluation_Codewise());
            try
            {
                Pick(form, "CmbStandard", school[0]);
                Pick(form, "CmbDivision", school[1]);
                Pick(form, "CmbResult", result);
                Pick(form, "CmbActivity", activity);
                Click(form, "BtnView");
                Grid(form).Rows[0]["Grade"] = "A";
                // The second grade is outside the grade set, so neither pupil's grade is saved.
                Grid(form).Rows[1]["Grade"] = "Q" + Tick;
                Save(form);
                Assert.Empty(Col("select grade from CoScholasticEvaluationGrade where ActivityId = " + activity));
                Grid(form).Rows[1]["Grade"] = "A";
                Save(form);
                // With both rows set to 'A', both pupils get a grade row on this result and
                // activity.
                Assert.Equal(new[] { "A", "A" }, Col("select grade from CoScholasticEvaluationGrade where ActivityId = " + activity + " and ResultId = " + result + " and IsSubject = 0"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ScholasticMarkEntry_MarksOfASubjectNotOverTheMaximum()
        {
            Session.Login();
            int[] school = School(2);
            int subject = Subjects(1)[0];
            // Both pupils start with 0 marks, so any change the screen saves shows in markEntry.
            int exam = ResultFor(school[0], school.Skip(2).ToArray(), new[] { subject }, new[,] { { 0 }, { 0 } })[1];
            Form form = Session.Open(new VidyalayaWin.Forms.ScholasticMarkEntry());
            try
            {
                Pick(form, "CmbStandard", school[0]);
                Pick(form, "CmbDivision", school[1]);
                Pick(form, "CmbExam", exam);
                Pick(form, "CmbSubject", subject);
                Click(form, "BtnView");
                Grid(form).Rows[0]["Obtain"] = 67;
                // 101 is over the maximum of 100 set by ResultFor, so the save is refused whole
                // and the 67 typed for the first pupil is not stored either.
                Grid(form).Rows[1]["Obtain"] = 101;
                Save(form);
                // Both marks are still the 0 that ResultFor inserted.
                Assert.Equal(new[] { "0", "0" }, Col("select obtain from markEntry where examId = " + exam + " order by sid"));
                // A fractional mark within the maximum is accepted and saved with its fraction.
                Grid(form).Rows[1]["Obtain"] = 88.5;
                Save(form);
                Assert.Equal(new[] { "67", "88.5" }, Col("select obtain from markEntry where examId = " + exam + " order by sid"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void OptionalSubjectChoice_TheStudentsChoiceAndItsMarkRows()
        {
            Session.Login();
            // One pupil with two subjects, marks 40 and 50; both subjects are then made optional,
            // with subOrder 0 and 1.
            int[] school = School(1);
            int[] subs = Subjects(2);
            int exam = ResultFor(school[0], new[] { school[2] }, subs, new[,] { { 40, 50 } })[1];
            // compulsory is 0 for both subjects, so the screen treats each as a choice.
            for (int j = 0; j < 2; j++)
                Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, subOrder, deptId) values (" + Id() + ", " + school[0] + ", " + subs[j] + ", 0, " + j + ", 1)");
            Form form = Session.Open(new OptionalSubjectChoice());
            try
            {
                Pick(form, "CmbStandard", school[0]);
                // No student chosen: refused, no choices shown.
                Click(form, "BtnView");
                // View without a pupil binds nothing, so Grid returns null.
                Assert.Null(Grid(form));
                Pick(form, "CmbStudent", school[2]);
                Click(form, "BtnView");
                // Both choices start checked, from the subChoice rows that ResultFor inserted with
                // choice 1.
                Assert.Equal(new object[] { true, true }, Grid(form).Rows.Cast<DataRow>().Select(r => r["Choice"]).ToArray());
                // Unchecking the second subject is the only change saved.
                Grid(form).Rows[1]["Choice"] = false;
                Save(form);
            }
            finally
            {
                form.Close();
            }
            // subSetting is joined on subject and standard so the choices come out in subOrder,
            // first subject first; the map accepts the column whether it reads as bit text or as a
            // number.
            Assert.Equal(new[] { "1", "0" }, Col("select C.choice from subChoice C, subSetting S where S.subId = C.subId and S.stdId = C.stdId and C.sId = " + school[2] + " order by S.subOrder").Select(v => v == "True" ? "1" : v == "False" ? "0" : v));
            // The pupil's markEntry rows follow the choice, ordered by subId, which matches the
            // order in which the subjects were made.
            Assert.Equal(new[] { "1", "0" }, Col("select choice from markEntry where sid = " + school[2] + " and examId = " + exam + " order by subId").Select(v => v == "True" ? "1" : v == "False" ? "0" : v));
        }

        [Fact]
        public void StandardWiseSubject_BulkOrderSaveReachesMarksAndResults()
        {
            Session.Login();
            // subSetting orders start at 1 and 2 so that swapping them by 3 - order stays in
            // range.
            int[] school = School(1);
            int[] subs = Subjects(2);
            ResultFor(school[0], new[] { school[2] }, subs, new[,] { { 40, 50 } });
            for (int j = 0; j < 2; j++)
                Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, subOrder, deptId) values (" + Id() + ", " + school[0] + ", " + subs[j] + ", 1, " + (j + 1) + ", 1)");
            // The screen is activated before the toolbar's View is used on it.
            Form form = Activated(Session.Open(new StandardWiseSubjectMaster()));
            try
            {
                // The toolbar's View, the standard searched, the two subjects' orders swapped in the grid and saved at once.
                MDIMain.ChildForm = form;
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnView);
                Pick(form, "SearchStandardComboBox", school[0]);
                Click(form, "SearchButton");
                // 3 - order turns 1 into 2 and 2 into 1, so the two subjects swap places in the
                // search grid's bound rows.
                foreach (DataRow row in ((DataTable)Get<DataGridView>(form, "FindGridView").DataSource).Rows)
                    row["subOrder"] = 3 - Convert.ToInt32(row["subOrder"]);
                // "Yes" answers the save's confirmation and "OK" the message that follows.
                Click(form, "btnSaveOrderIndex", "Yes", "OK");
            }
            finally
            {
                form.Close();
            }
            // Each table's subOrder is read for both subjects ordered by subId, so "2/1" means
            // subs[0] now has 2 and subs[1] has 1 in that table.
            string[] tables = { "subSetting", "markSetting", "markEntry", "resultSetting" };
            // markEntry rows were inserted by ResultFor without a subOrder, so "2/1" there can
            // only come from the bulk save.
            Assert.Equal(tables.Select(t => t + " 2/1"), tables.Select(t => t + " " + string.Join("/", Col("select subOrder from " + t + " where stdId = " + school[0] + " and subId in (" + subs[0] + ", " + subs[1] + ") order by subId"))));
        }

        [Fact]
        public void StandardWiseSubject_NoStandardChosenRefused()
        {
            Session.Login();
            // The subject is new, so any subSetting row for it could only come from this save.
            int subject = Subjects(1)[0];
            Form form = Activated(Session.Open(new StandardWiseSubjectMaster()));
            MDIMain.ChildForm = form;
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
                // Add is pressed through the toolbar and MDIMain's static mode is set to add
                // before the fields are filled, the same pattern the other master tests repeat.
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                Pick(form, "SubjectNameComboBox", subject);
                // The standard list left on its blank first entry.
                Get<ComboBox>(form, "StandardComboBox").SelectedIndex = 0;
                Save(form);
            }
            finally
            {
                form.Close();
            }
            // No standard means no mapping row at all for the subject.
            Assert.Empty(Col("select stdId from subSetting where subId = " + subject));
        }

        [Fact]
        public void ExamReportForm_PrintsTheResultRowsOfTheDivision()
        {
            Session.Login();
            int[] school = School(2);
            int subject = Subjects(1)[0];
            // The result id is taken but not yet in mstResult, so the screen cannot offer it.
            int result = Id();
            // Each pupil gets a resultEntry row with 55 in the one subject.
            foreach (int sid in school.Skip(2))
                Sql("insert into resultEntry (sid, stdId, resultId, subId, obtain, deptId) values (" + sid + ", " + school[0] + ", " + result + ", " + subject + ", 55, 1)");
            ExamReportForm form = Session.Open(new ExamReportForm());
            try
            {
                Pick(form, "CmbStandard", school[0]);
                Pick(form, "CmbDivision", school[1]);
                // With no result chosen the print is refused and no report form is kept in crf.
                Click(form, "BtnPrint");
                Assert.Null(form.crf);
                // The result master row is added only now.
                Sql("insert into mstResult (Id, cDesc, LngId, orderIndex) values (" + result + ", 'Final " + result + "', 1, 1)");
                // The screen is reopened after the insert, so the result is chosen on a newly
                // opened screen.
                form.Close();
                form = Session.Open(new ExamReportForm());
                Pick(form, "CmbStandard", school[0]);
                Pick(form, "CmbDivision", school[1]);
                Pick(form, "CmbResult", result);
                Click(form, "BtnPrint");
                DataTable report = ReportRows(form.crf);
                // Both sides are compared as strings in sorted order; the ids all have seven
                // digits, so string order matches numeric order.
                Assert.Equal(school.Skip(2).Select(i => i.ToString()), report.Rows.Cast<DataRow>().Select(r => r["sid"].ToString()).OrderBy(v => v));
                // The report form is closed here, so only the screen is left to close in finally.
                form.crf.Close();
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AnusuchiA_EvaluationOfEachStudentSavedAndPrinted()
        {
            Session.Login();
            int[] school = School(2);
            int result = Id();
            // The result exists in mstResult only; there are no evaluation rows yet.
            Sql("insert into mstResult (Id, cDesc, LngId, orderIndex) values (" + result + ", 'Term " + result + "', 1, 1)");
            AnusuchiA form = Session.Open(new AnusuchiA());
            try
            {
                Pick(form, "CmbStandard", school[0]);
                Pick(form, "CmbDivision", school[1]);
                // No result chosen: refused.
                Click(form, "BtnView");
                // View without a result binds nothing.
                Assert.Null(Grid(form));
                Pick(form, "CmbResult", result);
                Click(form, "BtnView");
                // Rows follow the pupils, row 0 being the first pupil.
                Grid(form).Rows[0]["Evaluation"] = "Reads well " + Tick;
                Grid(form).Rows[1]["Evaluation"] = "Counts to 100 " + Tick;
                Save(form);
                // Ordered by sid, the first pupil's text comes first.
                Assert.Equal(new[] { "Reads well " + Tick, "Counts to 100 " + Tick }, Col("select cDesc from ExamPrimaryAnusuchiA where resultId = " + result + " order by sid"));
                MDIMain.ChildForm = form;
                // The toolbar's Print on this screen fills crf, and its grid shows one row per
                // pupil.
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnPrint);
                Assert.Equal(2, ReportRows(form.crf).Rows.Count);
                form.crf.Close();
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void BoardResult_MarksAndThePercentageWorkedOut()
        {
            Session.Login();
            int[] school = School(2);
            Form form = Session.Open(new BoardResult());
            try
            {
                Pick(form, "CmbStandard", school[0]);
                // View loads a row per pupil of the standard for the board marks to be typed in.
                Click(form, "BtnView");
                DataTable grid = Grid(form);
                // 601 is over the total of 600, so the save is refused and the second pupil's
                // valid row is not stored either.
                grid.Rows[0]["SeatNo"] = "B" + Tick; grid.Rows[0]["TotalMark"] = 600; grid.Rows[0]["ObtainMark"] = 601; grid.Rows[0]["Result"] = "PASS";
                grid.Rows[1]["SeatNo"] = "C" + Tick; grid.Rows[1]["TotalMark"] = 600; grid.Rows[1]["ObtainMark"] = 190; grid.Rows[1]["Result"] = "FAIL";
                Save(form);
                // No audit row exists for the standard after the refusal.
                Assert.Empty(Col("select sid from auditBoardResult where stdId = " + school[0]));
                // Only the first pupil's mark is corrected; the same bound table is saved again.
                grid.Rows[0]["ObtainMark"] = 487;
                Save(form);
                // Percentages are worked out on save: 487 / 600 × 100 = 81.1666…, shown as 81.17,
                // and 190 / 600 × 100 = 31.666…, shown as 31.67.
                Assert.Equal(new[] { "B" + Tick + "/81.17/PASS", "C" + Tick + "/31.67/FAIL" }, Rows("select SeatNo, Percentage, Result from auditBoardResult where stdId = " + school[0] + " order by sid").Rows.Cast<DataRow>().Select(r => r[0] + "/" + Convert.ToDecimal(r[1]).ToString("0.00") + "/" + r[2]));
                // The toolbar's Add: a blank screen; the standard's saved results come back on View.
                MDIMain.ChildForm = form;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
                // Add empties the grid, then View brings back the saved rows of the standard.
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                Assert.Empty(Get<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>());
                Pick(form, "CmbStandard", school[0]);
                Click(form, "BtnView");
                // The first row's obtained mark comes back as the saved 487.
                Assert.Equal("487.00", Convert.ToDecimal(Grid(form).Rows[0]["ObtainMark"]).ToString("0.00"));
            }
            finally
            {
                form.Close();
            }
        }

        [Theory]
        [InlineData(600, 487, 81.17)]
        [InlineData(600, 190, 31.67)]
        [InlineData(80, 53, 66.25)]
        [InlineData(0, 10, 0)]
        public void BoardPercentage_TwoDecimalsOfObtainOverTotal(double total, double obtain, double percentage)
        {
            // The comparison is exact, so the method's result must be already rounded to two
            // places: 53 / 80 × 100 = 66.25, and a total of 0 gives 0 instead of a division by
            // zero.
            Assert.Equal(percentage, BoardResult.BoardPercentage(total, obtain));
        }

        [Fact]
        public void ActivityIndicatorReport_PrintsTheIndicatorsOfTheResult()
        {
            Session.Login();
            int[] school = School(2);
            int result = Id();
            Sql("insert into mstResult (Id, cDesc, LngId, orderIndex) values (" + result + ", 'Term " + result + "', 1, 1)");
            // Two ResultIndicator rows on the result, one per pupil, each with its own first-term
            // indicator and grade.
            Sql("insert into ResultIndicator (sId, stdId, resultId, ActivityId, FirstIndicator, FirstTermGrade, deptId) values (" + school[2] + ", " + school[0] + ", " + result + ", 1, 'Sings " + Tick + "', 'A', 1), (" + school[3] + ", " + school[0] + ", " + result + ", 1, 'Dances " + Tick + "', 'B', 1)");
            ActivityIndicatorReport form = Session.Open(new ActivityIndicatorReport());
            try
            {
                Pick(form, "CmbStandard", school[0]);
                // No result chosen: refused, no report.
                Click(form, "BtnPrint");
                // With no result chosen, the print is refused and no report form is kept.
                Assert.Null(form.crf);
                Pick(form, "CmbResult", result);
                Click(form, "BtnPrint");
                // The indicators are compared sorted, so "Dances" precedes "Sings" whatever order
                // the report uses.
                Assert.Equal(new[] { "Dances " + Tick, "Sings " + Tick }, ReportRows(form.crf).Rows.Cast<DataRow>().Select(r => r["FirstIndicator"].ToString()).OrderBy(v => v));
                form.crf.Close();
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void SubjectMaster_AddsSubjectsAndRefusesARepeatedCode()
        {
            Session.Login();
            Form form = Session.Open(new SubjectMaster());
            MDIMain.ChildForm = form;
            // no serves both the number and the order of each subject; being an id, it does not
            // meet other tests' values.
            int no = Id();
            try
            {
                // The third subject repeats the first code "M" with another name, so it should be
                // refused.
                foreach (string[] subject in new[] { new[] { "M", "Maths" }, new[] { "S", "Science" }, new[] { "M", "Music" } })
                {
                    clsEventManager.Handled = false;
                    clsEventManager.Cancel = false;
                    new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                    // No and OrderIndex take the same value, since no is read here and incremented
                    // only after the same value is used for OrderIndex.
                    Get<Control>(form, "NoTextBox").Text = (no % 100000).ToString();
                    Get<Control>(form, "CodeTextBox").Text = subject[0] + Tick;
                    Get<Control>(form, "SubjectNameTextBox").Text = subject[1] + " " + Tick;
                    // The first three letters of each name, e.g. "Mat" and "Sci", plus Tick, make
                    // the short name.
                    Get<Control>(form, "ShortNameTextBox").Text = subject[1].Substring(0, 3) + Tick;
                    Get<Control>(form, "OrderIndexTextBox").Text = (no++ % 100000).ToString();
                    Save(form);
                }
                // Music is absent and the other two come back in the order they were added.
                Assert.Equal(new[] { "Maths " + Tick, "Science " + Tick }, Col("select cDesc from mstSubject where cDesc in ('Maths " + Tick + "', 'Science " + Tick + "', 'Music " + Tick + "') order by ORDERINDEX"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void GenerateMarkEntry_ABlankMarkRowPerStudentAndSubjectOnce()
        {
            Session.Login();
            int[] school = School(2);
            int[] subs = Subjects(2);
            // markRows is false, so no markEntry rows exist yet and null marks are never read.
            int exam = ResultFor(school[0], school.Skip(2).ToArray(), subs, null, false)[1];
            Form form = Session.Open(new GenerateMarkEntry());
            try
            {
                Pick(form, "CmbStandard", school[0].ToString());
                Pick(form, "CmbExam", exam.ToString());
                // "Yes" confirms the generation and "OK" answers the message after it.
                Click(form, "BtnGenerate", "Yes", "OK");
                // Two pupils by two subjects give four rows, each with 0 obtained and the 100
                // maximum from markSetting.
                Assert.Equal(new[] { "0/100", "0/100", "0/100", "0/100" }, Rows("select obtain, maxiMark from markEntry where examId = " + exam).Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]));
                // Generated already: a second generation is refused.
                Click(form, "BtnGenerate", "Yes", "OK");
                // The second generation adds nothing; the count stays at four.
                Assert.Equal(4, Rows("select * from markEntry where examId = " + exam).Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void GenerateSubjectChoice_AChoiceRowPerStudentAndSubjectOnce()
        {
            Session.Login();
            int[] school = School(2);
            int[] subs = Subjects(2);
            // 1 - j makes subs[0] compulsory and subs[1] optional, with subOrder 0 and 1.
            for (int j = 0; j < 2; j++)
                Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, subOrder, deptId) values (" + Id() + ", " + school[0] + ", " + subs[j] + ", " + (1 - j) + ", " + j + ", 1)");
            Form form = Session.Open(new GenerateSubjectChoice());
            try
            {
                Pick(form, "CmbStandard", school[0].ToString());
                Click(form, "BtnGenerate", "Yes", "OK");
                // Two pupils by two subjects give four subChoice rows, optional subjects included.
                Assert.Equal(4, Rows("select * from subChoice where stdId = " + school[0]).Rows.Count);
                // Generated already: refused, still one row each.
                Click(form, "BtnGenerate", "Yes", "OK");
                Assert.Equal(4, Rows("select * from subChoice where stdId = " + school[0]).Rows.Count);
            }
            finally
            {
                // The first screen is closed before the pupil-wise screen is opened.
                form.Close();
            }
            // mnuExam_StudentwiseSubject: the optional subject, dropped by both, then taken by all (Select All, Save).
            Sql("update subChoice set choice = 0 where subId = " + subs[1]);
            // Both pupils start with the optional subject dropped, after the update above.
            form = Session.Open(new StudentWiseSubject());
            try
            {
                Pick(form, "cmb_standard", school[0].ToString());
                Pick(form, "cmb_division", school[1].ToString());
                Pick(form, "ddl_Optionalsub", subs[1]);
                // Select All ticks every pupil of the division for the optional subject chosen.
                Click(form, "btnSelectAll");
                Save(form, "Yes", "OK");
            }
            finally
            {
                form.Close();
            }
            // Both pupils now carry choice 1 for the optional subject; a bit column's "True" is
            // mapped to "1".
            Assert.Equal(new[] { "1", "1" }, Col("select choice from subChoice where subId = " + subs[1]).Select(v => v == "True" ? "1" : v));
        }

        [Fact]
        public void StudentWiseSubject_MarksKeptWhereTheChoiceStays()
        {
            Session.Login();
            int[] school = School(2);
            int[] subs = Subjects(1);
            // The first pupil has 70 and the second 60 in the one subject before the second drops
            // it.
            ResultFor(school[0], school.Skip(2).ToArray(), subs, new[,] { { 70 }, { 60 } });
            Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, subOrder, deptId) values (" + Id() + ", " + school[0] + ", " + subs[0] + ", 0, 1, 1)");
            // Only the second pupil's choice is set to 0; the first pupil keeps the subject.
            Sql("update subChoice set choice = 0 where sId = " + school[3]);
            Form form = Session.Open(new StudentWiseSubject());
            try
            {
                Pick(form, "cmb_standard", school[0].ToString());
                Pick(form, "cmb_division", school[1].ToString());
                Pick(form, "ddl_Optionalsub", subs[0]);
                Click(form, "btnSelectAll");
                Save(form, "Yes", "OK");
            }
            finally
            {
                form.Close();
            }
            // The first pupil kept the subject and its mark; the second took it anew, from 0.
            Assert.Equal(new[] { "70", "0" }, Col("select obtain from markEntry where subId = " + subs[0] + " order by sid").Select(v => Convert.ToDecimal(v).ToString("0")));
        }

        [Fact]
        public void SelfAwarenessMaster_StatementsAddedOrderOnce()
        {
            Session.Login();
            Form form = Session.Open(new SelfAwarenessMaster());
            MDIMain.ChildForm = form;
            // order and first start equal, e.g. an id of 2010000 gives 10000; the statements take
            // 10000 and 10001, then the third reuses 10000.
            int order = Id() % 100000, first = order;
            try
            {
                foreach (string statement in new[] { "I help others ", "I finish my work ", "I am punctual " })
                {
                    clsEventManager.Handled = false;
                    clsEventManager.Cancel = false;
                    new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                    // Each statement ends with a space and Tick, which the like pattern below
                    // matches.
                    Get<Control>(form, "cDescTextBox").Text = statement + Tick;
                    // The third takes the first's order number: refused.
                    Get<Control>(form, "OrderIndexTextBox").Text = (statement.StartsWith("I am") ? first : order++).ToString();
                    Save(form);
                }
            }
            finally
            {
                form.Close();
            }
            // Only the first two statements were saved, in OrderIndex order.
            Assert.Equal(new[] { "I help others " + Tick, "I finish my work " + Tick }, Col("select cDesc from mstStudentSelfAwarness where cDesc like '% " + Tick + "' order by OrderIndex"));
        }

        [Fact]
        public void StudentSelfAwareness_EachPupilsStatementsSaved()
        {
            Session.Login();
            int[] school = School(2);
            // The statement's id names its column in the pupils' grid.
            int statement = Master("mstStudentSelfAwarness", "Shares-" + Tick);
            Form form = Activated(Session.Open(new StudentSelfAwareness()));
            try
            {
                // Picking the standard and the division fills the grid, with no View click.
                Pick(form, "cmbStandard", school[0].ToString());
                Pick(form, "CmbDivision", school[1].ToString());
                DataGridView grid = Get<DataGridView>(form, "DetailGridView");
                // Rows come in roll number order, 1 then 2.
                Assert.Equal(new[] { "1", "2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Roll No"].Value.ToString()));
                // Only the second pupil's cell is filled; the first is left empty.
                grid.Rows[1].Cells[statement.ToString()].Value = "Often";
                Save(form, "Yes", "OK");
            }
            finally
            {
                form.Close();
            }
            // A row is saved for the first pupil too, with nothing after the colon, and the second
            // pupil's row holds "Often".
            Assert.Equal(new[] { school[2] + ":", school[3] + ":Often" }, Col("select concat(sid, ':', cDesc) from StudentSelfAwarness where SelfAwarenessId = " + statement + " order by sid"));
        }

        [Fact]
        public void StudentSelfAwareness_NoToTheSaveKeepsTheEdits()
        {
            Session.Login();
            int[] school = School(1);
            int statement = Master("mstStudentSelfAwarness", "Helps-" + Tick);
            Form form = Activated(Session.Open(new StudentSelfAwareness()));
            try
            {
                Pick(form, "cmbStandard", school[0].ToString());
                Pick(form, "CmbDivision", school[1].ToString());
                DataGridView grid = Get<DataGridView>(form, "DetailGridView");
                // The single pupil's cell is edited before the save is declined.
                grid.Rows[0].Cells[statement.ToString()].Value = "Often";
                // "No" declines the save's confirmation.
                Save(form, "No", "OK");
                // The edit is still in the grid after the declined save.
                Assert.Equal("Often", Convert.ToString(grid.Rows[0].Cells[statement.ToString()].Value));
            }
            finally
            {
                form.Close();
            }
        }

        // An activity type of the school's board with three activities; returns type, activities.
        static int[] Activities()
        {
            // The type belongs to the board in ModMain.gBoard, as its three activities do.
            int type = Id();
            Sql("insert into mstActivityType (id, cDesc, Code, codeno, boardid, LngId, ORDERINDEX) values (" + type + ", 'Type " + type + "', 'T" + type + "', 1, " + ModMain.gBoard + ", 1, 1)");
            // The layout is [type, activity 1, activity 2, activity 3]; codeNo and ORDERINDEX run
            // 1..3 in that order.
            int[] ids = { type, Id(), Id(), Id() };
            for (int i = 1; i < 4; i++)
                Sql("insert into mstActivity (Id, ActivityTypeId, boardId, cDesc, Code, codeNo, LngId, ORDERINDEX) values (" + ids[i] + ", " + type + ", " + ModMain.gBoard + ", 'Activity " + ids[i] + "', 'A" + ids[i] + "', " + i + ", 1, " + i + ")");
            return ids;
        }

        [Fact]
        public void StandardWiseActivity_EachTickedActivityMappedToTheStandard()
        {
            Session.Login();
            int[] school = School(1);
            // act[0] is the type, and act[1] to act[3] are its three activities.
            int[] act = Activities();
            Form form = Activated(Session.Open(new StandardWiseActivity()));
            MDIMain.ChildForm = form;
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                // The standard and the activity type are picked, which fills the list of
                // activities to tick.
                Pick(form, "cboStandard", school[0]);
                Pick(form, "cboactivity", act[0]);
                CheckedListBox list = Get<CheckedListBox>(form, "lstActivity");
                // Each activity is found in the list by its id; FindIndex gives -1 when it is
                // missing, and SetItemChecked then throws, so a missing activity fails the test.
                foreach (int a in new[] { act[1], act[3] })
                    list.SetItemChecked(list.Items.Cast<DataRowView>().ToList().FindIndex(r => r["id"].ToString() == a.ToString()), true);
                Save(form);
            }
            finally
            {
                form.Close();
            }
            // Only the two ticked activities are mapped, act[2] being left out, in ascending id
            // order.
            Assert.Equal(new[] { act[1].ToString(), act[3].ToString() }, Col("select ActivityId from ActivityMapping where stdId = " + school[0] + " order by ActivityId"));
        }

        [Fact]
        public void EvaluationCBSE_ScholasticIndicatorAndCoScholasticActivityGradesOfAPupil()
        {
            Session.Login();
            int[] school = School(2);
            int subject = Subjects(1)[0], result = Id();
            // The subject is compulsory for the standard, so both of its indicators come up for
            // the pupil.
            Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, deptId) values (" + Id() + ", " + school[0] + ", " + subject + ", 1, 1)");
            int[] indicators = { Id(), Id() };
            foreach (int i in indicators)
                Sql("insert into mstSubjectIndicator (ID, cDesc, lngId, SubjectId) values (" + i + ", 'Indicator " + i + "', 1, " + subject + ")");
            // This result carries a codeNo, which the CBSE screens are given here.
            Sql("insert into mstResult (Id, cDesc, LngId, orderIndex, codeNo) values (" + result + ", 'Term " + result + "', 1, 1, 2001)");
            int[] act = Activities();
            // Only act[1] and act[2] are mapped to the standard, so the co-scholastic screen shows
            // two activities.
            foreach (int a in new[] { act[1], act[2] })
                Sql("insert into ActivityMapping (ActivityMappingId, RowID, stdId, ActivityTypeId, ActivityId, orgid, deptId) values (" + Id() + ", 1, " + school[0] + ", " + act[0] + ", " + a + ", 1, 1)");
            int indicator = Id();
            // One indicator under act[1] only, so act[2] has none to tick.
            Sql("insert into mstIndicator (Id, ActivityId, boardid, cDesc, Code, codeNo, LngId, ORDERINDEX) values (" + indicator + ", " + act[1] + ", " + ModMain.gBoard + ", 'Sings', 1, 1, 1, 1)");
            // Both CBSE screens are run through the same steps for the second pupil.
            foreach (Form form in new Form[] { new ScholasticEvaluationCBSE(), new CoScholasticEvaluationCBSE() })
            {
                Activated(Session.Open(form));
                try
                {
                    Pick(form, "cmbStandard", school[0]);
                    Pick(form, "cmbDivision", school[1]);
                    Pick(form, "cmbResult", result);
                    Pick(form, "cmbStudent", school[3]);
                    Click(form, "btnSearch");
                    DataGridView grid = Get<DataGridView>(form, "DetailGridView");
                    // Two rows on each screen: the subject's two indicators, or the two mapped
                    // activities.
                    Assert.Equal(2, grid.Rows.Count);
                    for (int r = 0; r < 2; r++)
                    {
                        // On the scholastic screen the grade cell gets "A" followed by the first
                        // cell's value, which the assert below expects to be the indicator id.
                        if (form is ScholasticEvaluationCBSE)
                            grid.Rows[r].Cells[4].Value = "A" + grid.Rows[r].Cells[0].Value;
                        else
                        {
                            // The indicators ticked in the cell's list, as fillindicator keeps them, and the grade.
                            grid.Rows[r].Cells["IndicatorId"].Value = r == 0 ? "," + indicator : "";
                            // Activity rows get grades "B0" and "B1" in row order.
                            grid.Rows[r].Cells["ActivityGrade"].Value = "B" + r;
                        }
                    }
                    // "Yes" confirms the save and "OK" answers the message after it.
                    Save(form, "Yes", "OK");
                }
                finally
                {
                    form.Close();
                }
            }
            // Each indicator's grade is "A" plus its own id, in indicator id order.
            Assert.Equal(indicators.Select(i => i + ":A" + i), Col("select concat(IndicatorID, ':', Grade) from ScholasticEvaluationGrade where resultid = " + result + " and sid = " + school[3] + " order by IndicatorID"));
            // The grades land on the activities in row order, act[1] with B0 and act[2] with B1.
            Assert.Equal(new[] { act[1] + ":B0", act[2] + ":B1" }, Col("select concat(ActivityId, ':', grade) from CoScholasticEvaluationGrade where ResultId = " + result + " and sId = " + school[3] + " order by ActivityId"));
            // Only the first row's ticked indicator is stored; the second row's empty list stores
            // none.
            Assert.Equal(new[] { indicator.ToString() }, Col("select IndicatorId from CoScholasticEvaluation where resultId = " + result + " and sId = " + school[3]));
        }

        [Fact]
        public void CoScholasticEvaluationCBSE_GradesSavedWithNoIndicatorTicked()
        {
            Session.Login();
            int[] school = School(1);
            int result = Id();
            Sql("insert into mstResult (Id, cDesc, LngId, orderIndex, codeNo) values (" + result + ", 'Term " + result + "', 1, 1, 2001)");
            int[] act = Activities();
            // The pupil's standard has a single mapped activity, so the grid's first row is
            // act[1].
            Sql("insert into ActivityMapping (ActivityMappingId, RowID, stdId, ActivityTypeId, ActivityId, orgid, deptId) values (" + Id() + ", 1, " + school[0] + ", " + act[0] + ", " + act[1] + ", 1, 1)");
            Form form = Activated(Session.Open(new CoScholasticEvaluationCBSE()));
            try
            {
                Pick(form, "cmbStandard", school[0]);
                Pick(form, "cmbDivision", school[1]);
                Pick(form, "cmbResult", result);
                Pick(form, "cmbStudent", school[2]);
                Click(form, "btnSearch");
                // Only the grade typed; no indicator of the activity ticked.
                Get<DataGridView>(form, "DetailGridView").Rows[0].Cells["ActivityGrade"].Value = "B";
                Save(form, "Yes", "OK");
            }
            finally
            {
                form.Close();
            }
            // The grade is saved for the activity even with no indicator given.
            Assert.Equal(new[] { act[1] + ":B" }, Col("select concat(ActivityId, ':', grade) from CoScholasticEvaluationGrade where ResultId = " + result + " and sId = " + school[2]));
        }

        [Fact]
        public void ResultMerge_ResultsMergedIntoTheMainResult()
        {
            Session.Login();
            int[] school = School(1);
            int[] subs = Subjects(1);
            // Three results are made on the same exam setup for one pupil, with no marks; the
            // first is the main one.
            int main = ResultFor(school[0], new[] { school[2] }, subs, null, false)[0];
            int[] terms = { ResultFor(school[0], new[] { school[2] }, subs, null, false)[0], ResultFor(school[0], new[] { school[2] }, subs, null, false)[0] };
            Form form = Session.Open(new ResultMerge());
            try
            {
                Pick(form, "CmbStandard", school[0].ToString());
                Pick(form, "cmbMainresult", main);
                CheckedListBox list = Get<CheckedListBox>(form, "lstExam");
                // The other two results are ticked in the list by their ids.
                foreach (int term in terms)
                    list.SetItemChecked(list.Items.Cast<DataRowView>().ToList().FindIndex(r => r["id"].ToString() == term.ToString()), true);
                // The main result locked: refused, nothing merged.
                Sql("insert into ExamLock (Id, Locked, StdId, Type) values (" + main + ", 1, " + school[0] + ", 2)");
                // The lock on the main result stops the merge; no ResultMerge row appears.
                Click(form, "btnSave", "Yes", "OK");
                Assert.Empty(Col("select Result2Id from ResultMerge where Result1Id = " + main));
                // Once the lock row is deleted, the same click merges.
                Sql("delete from ExamLock where Id = " + main);
                Click(form, "btnSave", "Yes", "OK");
            }
            finally
            {
                form.Close();
            }
            // Both ticked results are merged under the main one, in ascending id order.
            Assert.Equal(terms.Select(t => t.ToString()), Col("select Result2Id from ResultMerge where Result1Id = " + main + " and stdid = " + school[0] + " order by Result2Id"));
        }

        [Fact]
        public void ExamSeatNoGeneration_ContinuousSeatNumbersOfTheDivisionSaved()
        {
            Session.Login();
            int[] school = School(2);
            Form form = Activated(Session.Open(new ExamSeatNoGeneration()));
            try
            {
                Pick(form, "StandardComboBox", school[0].ToString());
                Pick(form, "DivisionComboBox", school[1].ToString());
                // Continuous numbering starts at 701 for the pupils in roll order.
                Get<RadioButton>(form, "ContinueRadioButton").Checked = true;
                Get<Control>(form, "StartFromTextBox").Text = "701";
                Click(form, "btnGenerate", "Yes", "OK");
                // The second pupil given the first one's number: refused, nothing saved.
                DataGridViewRowCollection rows = Get<DataGridView>(form, "DetailGridView").Rows;
                // The second pupil's generated number is kept to restore it after the refused
                // save.
                object own = rows[1].Cells["ExamSeatNo"].Value;
                rows[1].Cells["ExamSeatNo"].Value = rows[0].Cells["ExamSeatNo"].Value;
                Save(form, "Yes", "OK");
                // Even the first pupil's 701 is not saved while two pupils share it.
                Assert.Empty(Col("select sId from Student where divId = " + school[1] + " and exSeatNo = '701'"));
                rows[1].Cells["ExamSeatNo"].Value = own;
                Save(form, "Yes", "OK");
                // With distinct numbers restored, the save stores 701 and 702 by roll number.
                Assert.Equal(new[] { "701", "702" }, Col("select exSeatNo from Student where divId = " + school[1] + " order by rollno"));
                // Division-wise numbers with a prefix, from 11 (the saved division chosen again).
                Pick(form, "StandardComboBox", school[0].ToString());
                // The division is picked again before the second generation.
                Pick(form, "DivisionComboBox", school[1].ToString());
                Get<RadioButton>(form, "DivWiseRadioButton").Checked = true;
                Get<Control>(form, "PrefixCodeTextBox").Text = "S-";
                Get<Control>(form, "RollNoFormatTextBox").Text = "11";
                // Division-wise numbers start from the value in the roll number format box with
                // the prefix in front: S-11, then S-12.
                Click(form, "btnGenerate", "Yes", "OK");
                Save(form, "Yes", "OK");
                // The new numbers replace 701 and 702.
                Assert.Equal(new[] { "S-11", "S-12" }, Col("select exSeatNo from Student where divId = " + school[1] + " order by rollno"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ExamReport_MarkEntryCheckListOfTheDivisionPrinted()
        {
            Session.Login();
            int[] school = School(2);
            int subject = Subjects(1)[0];
            // Marks of 45 and 72 for the two pupils, and the subject is made compulsory for the
            // standard.
            int exam = ResultFor(school[0], school.Skip(2).ToArray(), new[] { subject }, new[,] { { 45 }, { 72 } })[1];
            Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, subOrder, deptId) values (" + Id() + ", " + school[0] + ", " + subject + ", 1, 1, 1)");
            // The mark entry check list, as the chooser lists it (the seed's ReportMaster row 804).
            Form form = Session.Open(new ExamReport());
            // Every choice but the subject is made before the first OK.
            try
            {
                Pick(form, "cmbreport", 804);
                Pick(form, "cmbdept", 1);
                Pick(form, "cmbstandard", school[0]);
                Pick(form, "cmbdivision", school[1]);
                Pick(form, "cmbexam", exam);
                // No subject chosen: refused, no report.
                Click(form, "btnok");
                // No report viewer is open after the refused OK.
                Assert.Empty(Application.OpenForms.OfType<CrystalReportForm>());
                // The refusal leaves OK disabled until the screen is activated again.
                Activated(form);
                Pick(form, "cmbsubject", subject);
                Click(form, "btnok");
                // The newest viewer is the report just opened.
                Form report = Application.OpenForms.OfType<CrystalReportForm>().Last();
                // Among the joined rows, those where the pupil's sId equals the mark row's sid1
                // are the pupils' own marks; sorted by roll number they read 45 then 72.
                DataTable rows = ReportRows(report);
                // The selection names Student and markEntry: the lines of the division's pupils with their marks.
                Assert.Equal(new[] { "45.00", "72.00" }, rows.Rows.Cast<DataRow>().Where(r => r["sId"].ToString() == r["sid1"].ToString()).OrderBy(r => r["rollno"]).Select(r => Convert.ToDecimal(r["obtain"]).ToString("0.00")));
                // The viewer is closed here; the screen is closed in finally.
                report.Close();
            }
            finally
            {
                form.Close();
            }
        }

        // Exam Report (Science) with the report chosen on three pupils' marks (marks[pupil, subject] of 100)
        // in a weekly test of June of the year the screen offers first, counted in its summaries (CombineOMR):
        // the rank report (1106) with the exam and the division ticked, the others with the division and the
        // month, type and subjects ticked.
        static Form ScienceReport(int report, int[,] marks, out int[] school, out int[] subs)
        {
            // Three pupils in one division, and as many subjects as marks has columns.
            Session.Login();
            school = School(3);
            subs = Subjects(marks.GetLength(1));
            // All the subjects share one exam, and every pupil has a mark in each.
            int exam = ResultFor(school[0], school.Skip(2).ToArray(), subs, marks)[1];
            int type = Master("MstExamType", "Weekly test " + Tick);
            // Each subject is made compulsory for the standard with subOrder 1.
            foreach (int subject in subs)
                Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, subOrder, deptId) values (" + Id() + ", " + school[0] + ", " + subject + ", 1, 1, 1)");
            Form form = Session.Open(new ExamReport_Science());
            // The report and the department are picked before the year box is read.
            Pick(form, "cmbSelectReport", report);
            Pick(form, "cmbDepartment", 1);
            // The exam date is the year box's text followed by 0615, stored as a bare number;
            // every markSetting row of the exam is marked for the summaries and given the new
            // type.
            Sql("update markSetting set CombineOMR = 1, ExamTypeId = " + type + ", ExamDate = " + Get<ComboBox>(form, "cmbYear").Text + "0615 where examId = " + exam);
            CheckedListBox ticks = Get<CheckedListBox>(form, "lstSubject");
            // The rank report is set up with the exam and the division only; its subject list
            // lists divisions, found here by the division id.
            if (report == 1106)
            {
                Pick(form, "cmbExamName", exam);
                int div = school[1];
                ticks.SetItemChecked(ticks.Items.Cast<DataRowView>().ToList().FindIndex(r => r["id"].ToString() == div.ToString()), true);
                return form;
            }
            Pick(form, "cmbStandard", school[0]);
            Pick(form, "cmbDivision", school[1]);
            // The item at index 5 of the month list is ticked.
            Get<CheckedListBox>(form, "lstExam").SetItemChecked(5, true);
            CheckedListBox types = Get<CheckedListBox>(form, "lstExamType");
            // The new exam type is found in its list by id and ticked.
            types.SetItemChecked(types.Items.Cast<DataRowView>().ToList().FindIndex(r => r["iD"].ToString() == type.ToString()), true);
            // Every subject in the list is ticked.
            for (int i = 0; i < ticks.Items.Count; i++)
                ticks.SetItemChecked(i, true);
            return form;
        }

        // The kind chosen, run with nothing logged: the rows its viewer (left open) shows.
        static DataTable Shown(Form form, int kind)
        {
            // The report kind is chosen again, so one screen can run several kinds in turn.
            Pick(form, "cmbSelectReport", kind);
            // The click must log nothing, or the test fails here.
            Assert.Equal("", StartTests.Logged(() => Click(form, "btnok")));
            // The rows of the newest viewer are returned; it stays open until the test's finally
            // closes it.
            return ReportRows(Application.OpenForms.OfType<CrystalReportForm>().Last());
        }

        // The rows the filter keeps, in the order given, each as the columns' whole numbers joined by "/".
        static string[] Marks(DataTable rows, string filter, string order, params string[] columns)
        {
            // DataTable.Select applies the filter and sort, an empty filter keeping every row;
            // each value is formatted with "0", so a value such as 81.17 becomes "81".
            return rows.Select(filter, order).Select(r => string.Join("/", columns.Select(c => Convert.ToDecimal(r[c]).ToString("0")))).ToArray();
        }

        [Fact]
        public void ExamReportScience_TotalsAndMeritRanksShownAndExported()
        {
            // Totals out of 300: 40 + 30 + 50 = 120 (40%), 90 + 80 + 70 = 240 (80%), and 60 + 70 +
            // 80 = 210 (70%).
            Form form = ScienceReport(1101, new[,] { { 40, 30, 50 }, { 90, 80, 70 }, { 60, 70, 80 } }, out int[] school, out int[] subs);
            try
            {
                // Each pupil's marks of each subject, then its total with its percentage (subject 1001).
                DataTable rows = Shown(form, 1101);
                // Three pupils with four rows each: three subjects and their total.
                Assert.Equal(12, rows.Rows.Count);
                Assert.Equal(new[] { "120/300/40", "240/300/80", "210/300/70" }, Marks(rows, "SubId = 1001", "rollno", "obtain", "Maximark", "Per"));
                // The viewer's CSV holds the rows it shows.
                using (EmployeeTests.Answer("OK"))
                    Get<Button>(Application.OpenForms.OfType<CrystalReportForm>().Last(), "cmdCSV").PerformClick();
                // The first message shown after the export is the success message.
                Assert.Equal("CSV Exported Successfully.", EmployeeTests.Said.First());
                // Single requires exactly one CSV file in the ExcelPDF folder under the startup
                // path.
                string csv = System.IO.Directory.GetFiles(System.IO.Path.Combine(Application.StartupPath, "ExcelPDF"), "*.csv").Single();
                // Thirteen lines: one header and the twelve rows shown.
                Assert.Equal(13, System.IO.File.ReadAllLines(csv).Length);
                // The progress card adds each subject's average over the types (type 1001) and each type's over the subjects (subject 1001).
                rows = Shown(form, 1102);
                // The progress card has eight rows per pupil for the three pupils.
                Assert.Equal(24, rows.Rows.Count);
                // Each pupil's type average over the subjects equals its percentage: 40, 80 and
                // 70.
                Assert.Equal(new[] { "40", "80", "70" }, Marks(rows, "SubId = 1001 and ExamTypeId <> 1001", "rollno", "Per"));
                // The merit list: each pupil's total, ranked by its percentage (kept as ExamTypeId).
                Assert.Equal(new[] { "120/3", "240/1", "210/2" }, Marks(Shown(form, 1104), "", "rollno", "obtain", "ExamTypeId"));
                // The result sheet of the exam chosen in the one subject ticked.
                Pick(form, "cmbSelectReport", 1105);
                // The exam is chosen by position in the exam list.
                Get<ComboBox>(form, "cmbExamName").SelectedIndex = 1;
                CheckedListBox ticks = Get<CheckedListBox>(form, "lstSubject");
                // Only subs[0] stays ticked, every other subject is unticked.
                for (int i = 0; i < ticks.Items.Count; i++)
                    ticks.SetItemChecked(i, ((DataRowView)ticks.Items[i])["Id"].ToString() == subs[0].ToString());
                // With a maximum of 100, each mark and its percentage are the same number.
                Assert.Equal(new[] { "40/40", "90/90", "60/60" }, Marks(Shown(form, 1105), "", "rollno", "obtain", "Per"));
            }
            finally
            {
                foreach (Form open in Application.OpenForms.OfType<CrystalReportForm>().ToArray())
                    open.Close();
                form.Close();
            }
        }

        [Fact]
        public void ExamReportScience_SummaryExportsEachParameterOnce()
        {
            // One subject, so the summary has a single value for each of its parameters.
            Form form = ScienceReport(1101, new[,] { { 40 }, { 90 }, { 60 } }, out int[] school, out int[] subs);
            try
            {
                Shown(form, 1101);
                // The summary's month, subjects and types (its parameters 0 to 2) each with its own one value in the viewer's PDF.
                Click(Application.OpenForms.OfType<CrystalReportForm>().Last(), "cmdPDF", "OK");
                string pdf = System.IO.Directory.GetFiles(System.IO.Path.Combine(Application.StartupPath, "ExcelPDF"), "*.pdf").Single();
                // The first page's content stream is read as ASCII text to search for the
                // parameter names.
                string text = System.Text.Encoding.ASCII.GetString(new iTextSharp.text.pdf.PdfReader(pdf).GetPageContent(1));
                // Splitting on a name gives one more piece than it has occurrences, so a name
                // found once gives two pieces, counted as 1.
                Assert.Equal(new[] { 1, 1, 1 }, new[] { "MonthName;", "SubjectName;", "ExamTypeName;" }.Select(n => text.Split(new[] { n }, StringSplitOptions.None).Length - 1));
            }
            finally
            {
                foreach (Form open in Application.OpenForms.OfType<CrystalReportForm>().ToArray())
                    open.Close();
                form.Close();
            }
        }

        [Fact]
        public void ExamReportSCE_OkUsableAgainOnceTheCheckMessageCloses()
        {
            Session.Login();
            Form form = Session.Open(new ExamReport_SCE());
            // What a desktop's window manager tells the screen as the focus comes to it, goes to the message box
            // over it and comes back as the box closes (none runs under Xvfb).
            EventHandler away = (s, e) => { if (!form.Enabled) Focus(form, 0); };
            // Idle is a static event, so the handler is removed in finally; while it is attached,
            // a disabled form is told that focus has left it.
            Application.Idle += away;
            try
            {
                // The form is first told that it has the focus, as it would be when shown.
                Focus(form, 1);
                // Anusuchi 1 (the seed's ReportMaster row 7015) with no standard: "Select The Standard !!!", then OK again.
                Pick(form, "cmbreport", 7015);
                // No standard is picked, so OK raises the check message instead of a report.
                Pick(form, "cmbdept", 1);
                Click(form, "btnok");
                // The focus comes back to the form after the message box closes.
                Focus(form, 1);
                // OK is usable again once the form has the focus back.
                Assert.True(Get<Button>(form, "btnok").Enabled);
            }
            finally
            {
                // Detaching here stops the handler from reaching this form once the test ends.
                Application.Idle -= away;
                form.Close();
            }
        }

        static void Focus(Form form, int active)
        {
            // WndProc is protected, so it is reached by reflection; the message is built on the
            // form's handle with active as its first parameter, 1 as the focus comes to it and 0
            // as it leaves.
            typeof(Form).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { Message.Create(form.Handle, 0x0006, (IntPtr)active, IntPtr.Zero) });
        }

        [Fact]
        public void ExamReportScience_MonthwiseMarksOfThePupilChosenAndDatewiseMarks()
        {
            // Two subjects: the first pupil has 40 and 30, the second 90 and 80, and the third 60
            // and 70.
            Form form = ScienceReport(1103, new[,] { { 40, 30 }, { 90, 80 }, { 60, 70 } }, out int[] school, out int[] subs);
            try
            {
                // The month, type and subjects ticked, of the first pupil only: its marks with their percentages,
                // then with each subject's highest mark in the class.
                Pick(form, "cmbStudent", school[2]);
                // Only the first pupil's two subject rows, each mark equal to its percentage out
                // of 100.
                Assert.Equal(new[] { "40/40", "30/30" }, Marks(Shown(form, 1103), "", "SubId", "obtain", "Per"));
                // Each subject's highest mark in the class belongs to the second pupil: 90 and 80.
                Assert.Equal(new[] { "40/90", "30/80" }, Marks(Shown(form, 1108), "", "SubId", "obtain", "HighestMark"));
                // The date-wise sheet: every pupil's marks of the exams between the dates of the type ticked.
                Pick(form, "cmbSelectReport", 1107);
                // The range runs from the first of the year to well after the June exam date, so
                // the exam falls inside it.
                Get<Control>(form, "txtExamDateFrom").Text = "01/01/" + Get<ComboBox>(form, "cmbYear").Text;
                Get<Control>(form, "txtExamDateTo").Text = "12/12/" + Get<ComboBox>(form, "cmbYear").Text;
                // Ordered by roll then subject: 40, 30 for the first pupil, 90, 80 for the second,
                // and 60, 70 for the third.
                Assert.Equal(new[] { "40", "30", "90", "80", "60", "70" }, Marks(Shown(form, 1107), "", "rollno, subId", "obtain"));
            }
            finally
            {
                foreach (Form open in Application.OpenForms.OfType<CrystalReportForm>().ToArray())
                    open.Close();
                form.Close();
            }
        }

        [Fact]
        public void ExamReportScience_MonthwiseWithPercentileRanksEachPupil()
        {
            // Averages are 35, 85 and 65 for the three pupils.
            Form form = ScienceReport(1103, new[,] { { 40, 30 }, { 90, 80 }, { 60, 70 } }, out int[] school, out int[] subs);
            try
            {
                // With PR Calculation ticked, each pupil's percentile: the share of the three pupils below its average.
                Get<CheckBox>(form, "chkPRCalc").Checked = true;
                // 0 of 3 pupils are below 35, 2 of 3 below 85, and 1 of 3 below 65; the expected
                // "66" means the stored value is cut down, since "0" formatting would turn 66.67
                // into "67".
                Assert.Equal(new[] { "0", "66", "33" }, Marks(Shown(form, 1103), "SubId = " + subs[0], "rollno", "PR"));
                // ... and shown in the layout that prints it.
                object report = typeof(CrystalReportForm).GetField("crReportDocument", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Application.OpenForms.OfType<CrystalReportForm>().Last());
                Assert.Equal("Exam_ScienceMonthwiseExamtypewise_PR", report.GetType().GetField("name", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(report));
            }
            finally
            {
                foreach (Form open in Application.OpenForms.OfType<CrystalReportForm>().ToArray())
                    open.Close();
                form.Close();
            }
        }

        [Fact]
        public void ExamReportScience_MonthwiseOfTheStatusChosen()
        {
            Form form = ScienceReport(1103, new[,] { { 40 }, { 90 }, { 60 } }, out int[] school, out int[] subs);
            try
            {
                // The second pupil passive (not active, not left), the third left: Active, Passive and Left each show its own.
                Sql("update Student set active = 0, bLeft = 0 where sId = " + school[3]);
                // The first pupil stays active, the second is made passive, and the third is
                // marked as left.
                Sql("update Student set active = 0, bLeft = 1 where sId = " + school[4]);
                ComboBox status = Get<ComboBox>(form, "cmbActiveStatus");
                // Index 1 of the status list selects active pupils, leaving only the first pupil's
                // 40.
                status.SelectedIndex = 1;
                Assert.Equal(new[] { "40" }, Marks(Shown(form, 1103), "", "rollno", "obtain"));
                // Index 2 leaves only the passive second pupil's 90.
                status.SelectedIndex = 2;
                Assert.Equal(new[] { "90" }, Marks(Shown(form, 1103), "", "rollno", "obtain"));
                // Index 3 leaves only the third pupil's 60, the one who left.
                status.SelectedIndex = 3;
                Assert.Equal(new[] { "60" }, Marks(Shown(form, 1103), "", "rollno", "obtain"));
            }
            finally
            {
                foreach (Form open in Application.OpenForms.OfType<CrystalReportForm>().ToArray())
                    open.Close();
                form.Close();
            }
        }

        [Fact]
        public void ExamReportScience_RankReportShownWithRanksByMarks()
        {
            // Totals are 40 + 70 = 110, 90 + 70 = 160 and 60 + 50 = 110.
            Form form = ScienceReport(1106, new[,] { { 40, 70 }, { 90, 70 }, { 60, 50 } }, out int[] school, out int[] subs);
            try
            {
                // Each subject's pupils ranked by marks, equal marks sharing a rank, then by the total of 110, 160, 110.
                DataTable rows = Shown(form, 1106);
                // Three pupils with three rows each: two subjects and the total.
                Assert.Equal(9, rows.Rows.Count);
                // First subject 40, 90, 60 ranks as 3, 1, 2.
                Assert.Equal(new[] { "3", "1", "2" }, Marks(rows, "SubId = " + subs[0], "rollno", "PR"));
                // Second subject 70, 70, 50: the tie shares rank 1 and the next mark takes rank 3.
                Assert.Equal(new[] { "1", "1", "3" }, Marks(rows, "SubId = " + subs[1], "rollno", "PR"));
                // Rows whose SubId is neither subject are the totals: 110, 160, 110 rank as 2, 1,
                // 2.
                Assert.Equal(new[] { "2", "1", "2" }, Marks(rows, "SubId not in (" + string.Join(", ", subs) + ")", "rollno", "PR"));
            }
            finally
            {
                foreach (Form open in Application.OpenForms.OfType<CrystalReportForm>().ToArray())
                    open.Close();
                form.Close();
            }
        }

        [Fact]
        public void ExamMaster_ExamsAndResultsDefined()
        {
            Session.Login();
            // The same screen is run once for each table named here.
            foreach (string table in new[] { "MstExam", "MstResult" })
            {
                // mnuExam_ExamMaster / mnuExam_ResultMaster: MDIMain.ExamMenu.cs sets the master and its table before Show.
                MasterForm form = Session.Open(new MasterForm { mvarMasterName = MasterForm.enuMasterName.enuExamMaster, mvarMainTable = table, Text = table });
                // Each master's screen is made the child so the toolbar acts on it.
                MDIMain.ChildForm = form;
                try
                {
                    // The third repeats the first's description: refused.
                    foreach (string name in new[] { "Unit test ", "Term end ", "Unit test " })
                    {
                        // Each of the three entries starts with the flags cleared and the
                        // toolbar's Add.
                        clsEventManager.Handled = false;
                        clsEventManager.Cancel = false;
                        new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                        // The code comes from a fresh id, so codes differ between the entries and
                        // grow with each one.
                        Get<Control>(form, "CodeTextBox").Text = (Id() % 100000).ToString();
                        Get<Control>(form, "DescTextBox").Text = name + Tick;
                        Save(form);
                    }
                }
                finally
                {
                    form.Close();
                }
                // Only the first two descriptions are saved, in code order.
                Assert.Equal(new[] { "Unit test " + Tick, "Term end " + Tick }, Col("select cDesc from " + table + " where cDesc like '% " + Tick + "' order by codeNo"));
            }
        }

        [Fact]
        public void GradeSet_SavesTheGradeCodesAndRefusesARepeatedOne()
        {
            Session.Login();
            Form form = Session.Open(new VidyalayaWin.Forms.GradeSet());
            try
            {
                // Each row is a grade code followed by its description.
                TypeRow(form, "A" + Tick, "Outstanding " + Tick);
                TypeRow(form, "B" + Tick, "Very good " + Tick);
                Save(form);
                // The codes come back in the order they were typed.
                Assert.Equal(new[] { "A" + Tick, "B" + Tick }, Col("select Code from mstGradeCode where cDesc like '% " + Tick + "' order by OrderIndex"));
                // The same code twice is refused: nothing more is saved.
                TypeRow(form, "A" + Tick, "Again " + Tick);
                // The repeated code refuses the save, so no third row with this run's suffix
                // appears.
                Save(form);
                Assert.Equal(2, Col("select Code from mstGradeCode where cDesc like '% " + Tick + "'").Length);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
