/*
 * Drives the exam screens through their controls against the test database, then checks with SQL
 * queries the rows those screens wrote. The screens covered are mark and presence entry, mark and
 * result setting, statistics, health details, the science report and result detail. Each test logs
 * in and builds its own standard, pupils, subjects and exams with the helpers imported from
 * ExamTests. It then opens the form, picks the combos, edits the grid and saves. Many tests first
 * save under a refusing condition, such as a generated and locked result, an ExamLock row or a
 * missing choice, and assert nothing changed before saving again. System settings a test changes
 * are put back in finally blocks, so later tests read their old values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.ExamTests;

namespace VidyalayaWin.Tests
{
    // Exam entry and review screens as MDIMain's handlers open them.
    public class ExamEntryTests
    {
        // The save once the exam's result is generated, with the system's exam locking on (the code refuses it).
        static void SaveAfterResult(Form form, int std, int result, int sid)
        {
            // The current examlocking value is kept so the finally block can write it back;
            // Single() expects SysPara to hold exactly one row.
            string keep = Col("select examlocking from SysPara").Single();
            // Locking is turned on only for the length of this one save.
            Sql("update SysPara set examlocking = '1'");
            // One finalResult row for the pupil under this result is enough for the result to
            // count as generated, so the save that follows runs into the lock.
            Sql("insert into finalResult (finalResultId, sid, stdId, resultId, deptId, orgId) values (" + Id() + ", " + sid + ", " + std + ", " + result + ", 1, 1)");
            // try/finally undoes the row and the setting even when Save throws or one of its
            // answers fails.
            try
            {
                // The two strings answer, in order, the boxes the save raises.
                Save(form, "Yes", "OK");
            }
            finally
            {
                // Deletes by resultId, so every finalResult row of the result goes, not only the
                // one inserted above.
                Sql("delete from finalResult where resultId = " + result);
                // An empty kept value is written back as SQL null; any other value is quoted
                // again, so a kept 0 becomes examlocking = '0'.
                Sql("update SysPara set examlocking = " + (keep == "" ? "null" : "'" + keep + "'"));
            }
        }

        /// <summary>
        /// Unticking one pupil's present box for one subject must be held back while the result is
        /// generated and locked, and saved once the lock is lifted.
        /// </summary>
        [Fact]
        public void ExamPresentEntry_AbsentPupilsUntickedAndSaved()
        {
            Session.Login();
            // School(2) is read as the standard at index 0, the division at 1 and the two pupils
            // from index 2 on, as the Skip(2) and the sid argument below show.
            int[] school = School(2);
            // The screen finds a subject by its name: names of this test's own.
            string[] names = { "Hindi " + Id(), "Drawing " + Id() };
            // Each name becomes a mstSubject row, and the ids stay in the same order as names, so
            // subs[1] is the Drawing subject.
            int[] subs = names.Select(n => Master("mstSubject", n)).ToArray();
            // The marks table has one row per pupil and one column per subject; ids[0] is used as
            // the result and ids[1] as the exam.
            int[] ids = ResultFor(school[0], school.Skip(2).ToArray(), subs, new[,] { { 40, 50 }, { 60, 70 } });
            // Presence and marks are stored per exam, so every markEntry query below filters on
            // this id.
            int exam = ids[1];
            Form form = Activated(Session.Open(new ExamPresentEntry()));
            try
            {
                Pick(form, "StandardComboBox", school[0].ToString());
                Pick(form, "DivisionComboBox", school[1].ToString());
                Pick(form, "ExamComboBox", exam.ToString());
                // The grid's columns carry the subject names, which is why cells are addressed by
                // names[1].
                DataGridView grid = Get<DataGridView>(form, "DetailGridView");
                // Every pupil's mark row says present: each subject's box is ticked.
                Assert.Equal(new object[] { true, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[names[1]].Value));
                // The second pupil's Drawing box unticked. Ordered by sid then subId, the four
                // stored rows run pupil 1 Hindi, pupil 1 Drawing, pupil 2 Hindi, pupil 2 Drawing,
                // so this is the fourth value.
                grid.Rows[1].Cells[names[1]].Value = false;
                // The exam's result generated: refused, every pupil still present.
                SaveAfterResult(form, school[0], ids[0], school[2]);
                // No ordering is needed here: all four values are expected to be 1 either way.
                Assert.Equal(new[] { "1", "1", "1", "1" }, Col("select Present from markEntry where examId = " + exam));
                // SaveAfterResult's cleanup has already removed the finalResult row and restored
                // locking, so this second save goes through.
                Save(form, "Yes", "OK");
            }
            finally
            {
                // Closing in finally keeps a failed assert from leaving the form open for the next
                // test.
                form.Close();
            }
            // Only the fourth row, the unticked cell, has turned to 0.
            Assert.Equal(new[] { "1", "1", "1", "0" }, Col("select Present from markEntry where examId = " + exam + " order by sid, subId"));
        }

        /// <summary>
        /// One subject, two pupils, both marks starting at 0; typed marks are checked against the
        /// maximum and saving is checked against the lock.
        /// </summary>
        [Fact]
        public void ExamWiseMarkEntry_MarksOfTheDivisionSaved()
        {
            Session.Login();
            int[] school = School(2);
            int subject = Master("mstSubject", "Maths " + Id());
            // A single subject with a 0 mark for each pupil, so the grid starts with two zero
            // rows.
            int[] ids = ResultFor(school[0], school.Skip(2).ToArray(), new[] { subject }, new[,] { { 0 }, { 0 } });
            int exam = ids[1];
            // Under Mono the grid's column lookups by name are case-sensitive: the screen's
            // Columns["Grno"] (a column named grno) fails and its error box is answered.
            Form form;
            // The error box raised while the form opens is answered here; the form still opens and
            // is used below.
            using (new UiAnswer("OK"))
                form = Activated(Session.Open(new ExamWiseMarkEntry()));
            try
            {
                // The same error can come back as the combos reload the grid, so the picks run
                // inside an answer scope too.
                using (new UiAnswer("OK"))
                {
                    Pick(form, "CmbStandard", school[0].ToString());
                    Pick(form, "CmbDivision", school[1].ToString());
                    Pick(form, "CmbExam", exam.ToString());
                    // The subject is picked by its int id, not by a string as the other combos
                    // are.
                    Pick(form, "CmbSubject", subject);
                }
                // Grid gives the table behind the grid, so row edits below change what the form
                // will save.
                DataTable grid = Grid(form);
                // Two rows, one per pupil made by School(2).
                Assert.Equal(2, grid.Rows.Count);
                // Typed into the marks column: the maximum (100 of the stored 100) taken, one over it refused.
                DataGridView view = Get<DataGridView>(form, "DetailGridView");
                // 100 equals the stored maximum of 100, so no box is shown.
                Assert.Empty(Typed(view, 0, "obtain", "100"));
                // 101 is over the maximum and raises the form's message once.
                Assert.Equal(new[] { "Obtain Mark Must be Less Then the Total Mark !!!" }, Typed(view, 1, "obtain", "101"));
                // The refused 101 is not kept: after Typed cancels the edit, the second row still
                // holds its old 0.
                Assert.Equal(new object[] { "100", "0" }, grid.Rows.Cast<DataRow>().Select(r => r["obtain"].ToString()));
                // Written straight into the table, these values skip the cell check; 64.5 shows a
                // mark with a decimal part is stored as it is.
                grid.Rows[0]["obtain"] = 64.5;
                grid.Rows[1]["obtain"] = 91;
                // The exam's result generated: refused, no mark saved.
                SaveAfterResult(form, school[0], ids[0], school[2]);
                // Both stored marks are still the starting 0 after the refused save.
                Assert.Equal(new[] { "0", "0" }, Col("select obtain from markEntry where examId = " + exam));
                Save(form, "Yes", "OK");
            }
            finally
            {
                form.Close();
            }
            // Ordered by sid, the first pupil's 64.5 comes before the second pupil's 91.
            Assert.Equal(new[] { "64.5", "91" }, Col("select obtain from markEntry where examId = " + exam + " order by sid"));
        }

        // A value typed into a grid cell and the cell left, as a user does; returns the boxes shown.
        internal static string[] Typed(DataGridView grid, int row, string column, string text)
        {
            // The cell is made current first, so that BeginEdit opens this cell and not whichever
            // one was current.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit creates the hosted editing control; without it EditingControl below would
            // be null.
            grid.BeginEdit(true);
            // Setting the editing control's text puts the value in as typing would, so the form's
            // own cell checks see it.
            grid.EditingControl.Text = text;
            // EndEdit commits the value and runs the cell validation; any box it raises is
            // answered OK and recorded.
            using (EmployeeTests.Answer("OK"))
                grid.EndEdit();
            // If validation refused the value and kept the cell in edit, CancelEdit drops the
            // typed text; the second EndEdit then leaves edit mode, so the next call starts from a
            // clean grid.
            grid.CancelEdit();
            grid.EndEdit();
            // The recorded messages come back as an array; the asserts above expect none for an
            // accepted value and one for a refused one.
            return EmployeeTests.Said.ToArray();
        }

        /// <summary>
        /// Marks are written into the grid, exported to a sheet, read back by the import and saved,
        /// with the mark over the maximum stored as 0.
        /// </summary>
        [Fact]
        public void ExamWiseMultiMarkEntry_MarksImportedFromTheSheetNotOverTheMaximum()
        {
            Session.Login();
            int[] school = School(2);
            // Two subjects for the two pupils; both marks tables start at 0.
            int[] subs = Subjects(2);
            int exam = ResultFor(school[0], school.Skip(2).ToArray(), subs, new[,] { { 0, 0 }, { 0, 0 } })[1];
            Form form = Activated(Session.Open(new ExamWiseMultiMarkEntry()));
            try
            {
                Pick(form, "CmbStandard", school[0].ToString());
                Pick(form, "CmbDivision", school[1].ToString());
                Pick(form, "CmbExam", exam.ToString());
                // The sheet as the screen exports it, the marks filled in: 100 and 95, then 120 (over 100) and 40.
                DataGridView view = Get<DataGridView>(form, "DetailGridView");
                // Order is pupil 1 subject 1, pupil 1 subject 2, pupil 2 subject 1, pupil 2
                // subject 2.
                int[] marks = { 100, 95, 120, 40 };
                for (int i = 0; i < 4; i++)
                    view.Rows[i / 2].Cells[4 + 2 * (i % 2)].Value = marks[i];
                // Taken a second early so a file written within the same second still counts as
                // new.
                DateTime before = DateTime.Now.AddSeconds(-1);
                Click(form, "btnExportExcel", "Excel");
                // The newest Book*.xlsx in the temp folder is taken as the exported sheet; the
                // next assert makes sure it was written in this run and is not an older file.
                string file = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "Book*.xlsx").OrderBy(System.IO.File.GetLastWriteTime).Last();
                Assert.True(System.IO.File.GetLastWriteTime(file) >= before);
                // The path goes where the browse step would have put it, so the import reads this
                // sheet.
                Get<Control>(form, "lblBrowseFilePath").Text = file;
                Click(form, "BtnImport", "OK");
                // Saves the imported marks, answering the confirmation and the message that
                // follows.
                Save(form, "Yes", "OK");
            }
            finally
            {
                form.Close();
            }
            // Ordered by sid then subId, the second pupil's first subject, 120 over a maximum of
            // 100, is stored as 0; the other three marks keep their values.
            Assert.Equal(new[] { "100", "95", "0", "40" }, Col("select obtain from markEntry where examId = " + exam + " order by sid, subId"));
        }

        /// <summary>
        /// Maximum marks of a standard's subjects for one exam can be set once; a second setting
        /// for the same standard and exam is not saved.
        /// </summary>
        [Fact]
        public void ExamWiseMarkSetting_MaximumMarksOfTheStandardsSubjectsOnce()
        {
            Session.Login();
            int[] school = School(1);
            int[] subs = Subjects(2);
            // subSetting rows put both subjects in the standard with subOrder 1 and 2, which the
            // final query orders by.
            for (int j = 0; j < 2; j++)
                Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, subOrder, deptId) values (" + Id() + ", " + school[0] + ", " + subs[j] + ", 1, " + (j + 1) + ", 1)");
            // A new exam, so no markSetting row exists for it before the first pass.
            int exam = Master("mstExam", "Unit " + Id());
            Form form = Activated(Session.Open(new ExamWiseMarkSetting()));
            // The toolbar event below acts on MDIMain.ChildForm, so the form must be set there
            // first.
            MDIMain.ChildForm = form;
            try
            {
                // Two passes: the first saves a maximum of 50, the second tries 80 for the same
                // standard and exam.
                foreach (int maxi in new[] { 50, 80 })
                {
                    // Both event-manager flags are cleared before each Add, so the event starts
                    // from cleared flags on every pass.
                    clsEventManager.Handled = false;
                    clsEventManager.Cancel = false;
                    // Add is sent through MDIMain's FormEvent, the same path the toolbar button
                    // takes, and the mode is then set to add by hand.
                    new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                    // The second time the standard's exam is set already: refused.
                    using (new UiAnswer("OK"))
                    {
                        Pick(form, "cboStandard", school[0].ToString());
                        Pick(form, "CmbExam", exam);
                    }
                    // Every subject row of the grid gets the pass's maximum.
                    foreach (DataGridViewRow row in Get<DataGridView>(form, "DetailGridView").Rows)
                        row.Cells["maxi"].Value = maxi;
                    Save(form);
                }
            }
            finally
            {
                form.Close();
            }
            // Exactly two values, both 50: the second pass wrote no row and changed none.
            // Split('.')[0] drops any decimal part, so 50.00 compares as 50.
            Assert.Equal(new[] { "50", "50" }, Col("select maxi from markSetting where stdId = " + school[0] + " and examId = " + exam + " order by subOrder").Select(v => v.Split('.')[0]));
        }

        /// <summary>
        /// The statistics screen counts passes per subject; its save is refused without a teacher
        /// and stores counts and percentages per subject once one is set.
        /// </summary>
        [Fact]
        public void ResultStatistics_SubjectPassShareSavedWithItsTeacher()
        {
            Session.Login();
            int[] school;
            // Generated fills school with the standard, the division and three pupils at indexes 2
            // to 4, and its first id is the result.
            int result = ResultTests.Generated(out school)[0];
            string[] subs = Col("select distinct subId from resultEntry where resultId = " + result + " order by subId");
            foreach (string subject in subs)
                Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, subOrder, deptId) values (" + Id() + ", " + school[0] + ", " + subject + ", 1, " + subject + ", 1)");
            int teacher = Id();
            // An active employee whose Name is its own id, so the row can be found and set as the
            // subjects' teacher.
            Sql("insert into Emp (Id, surname, Name, Father, ACTIVE, deptId) values (" + teacher + ", 'Teacher', '" + teacher + "', '', 1, 1)");
            Form form = Activated(Session.Open(new ResultStatistics()));
            MDIMain.ChildForm = form;
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
                // Add goes through MDIMain's toolbar path, as in the mark setting test.
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                Pick(form, "CmbStandard", school[0].ToString());
                Pick(form, "CmbDivision", school[1]);
                Pick(form, "CmbResult", result);
                DataGridView grid = Get<DataGridView>(form, "DetailGridView");
                // Marks 80/40/20 (pass mark 35) and 90/50/60: 2 and 3 of 3 passed.
                Assert.Equal(new[] { "3/2/66.67", "3/3/100.00" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[8].Value + "/" + r.Cells[9].Value + "/" + r.Cells[10].Value));
                // Overall totals are 80+90=170, 40+50=90 and 20+60=80; two pupils pass.
                Assert.Equal("2", Get<Control>(form, "TxtPassStudent").Text);
                // No teacher given: refused.
                Save(form);
                // The refused save wrote no ResultStatastic row for the result.
                Assert.Empty(Col("select resultStatasticId from ResultStatastic where resultId = " + result));
                // Column 5 takes the teacher's id for every subject row.
                foreach (DataGridViewRow row in grid.Rows)
                    row.Cells[5].Value = teacher;
                Save(form);
            }
            finally
            {
                form.Close();
            }
            // Per subject, 2 of 3 pupils passing gives 66.67 percent and 3 of 3 gives 100.00, each
            // row saved with the teacher's id.
            Assert.Equal(new[] { "2/66.67", "3/100.00" }, Rows("select PassStudentInSubject, PercentageInSubject from ResultStatasticDetail where resultId = " + result + " and empId = " + teacher + " order by subId").Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]));
        }

        /// <summary>
        /// Health details are typed for two pupils and the BMI is worked out; saves are refused
        /// with no result chosen and while the result is locked.
        /// </summary>
        [Fact]
        public void HealthPresenceAndOtherDetail_HealthDetailsWithTheBmiWorkedOutSaved()
        {
            Session.Login();
            int[] school = School(2);
            int result = ResultFor(school[0], school.Skip(2).ToArray(), Subjects(1), null, false)[0];
            int other = Id(), health = Id();
            // Two status types, Attendance and Health; the health type is the one picked in the
            // form.
            Sql("insert into mstCBSEOtherStatusType (id, Cdesc, LngId, orderIndex) values (" + other + ", 'Attendance', 1, 0), (" + health + ", 'Health', 1, 1)");
            // Seven health items under the health type, which become the detail columns the search
            // shows.
            foreach (string status in new[] { "Height", "Weight", "Vision", "Teeth", "Hearing", "Blood Group", "BMI" })
                Sql("insert into mstCBSEOtherStatus (id, cbseOtherTypeId, cDesc) values (" + Id() + ", " + health + ", '" + status + "')");
            Form form = Activated(Session.Open(new HealthPresenceAndOtherDetail()));
            try
            {
                Pick(form, "cmbStandard", school[0].ToString());
                Pick(form, "cmbDivision", school[1]);
                Pick(form, "cmbExam", result);
                Pick(form, "cmbStatusCode", health);
                Click(form, "btnSearch");
                DataGridView grid = Get<DataGridView>(form, "DetailGridView");
                // Height and weight of the first pupil in columns 5 and 6, then the same for the
                // second pupil.
                grid.Rows[0].Cells[5].Value = "150"; grid.Rows[0].Cells[6].Value = "45";
                grid.Rows[1].Cells[5].Value = "160"; grid.Rows[1].Cells[6].Value = "64";
                // BMI is weight over height in metres squared: 45 / 1.5² = 20 and 64 / 1.6² = 25.
                Click(form, "btnBMICalc");
                // The result unchosen: refused, nothing saved.
                Get<ComboBox>(form, "cmbExam").SelectedIndex = 0;
                Save(form, "Yes", "OK");
                Assert.Empty(Col("select id from CBSEStatusCode where sid = " + school[2]));
                Pick(form, "cmbExam", result);
                // The result locked once the grid is shown: refused, nothing saved.
                Sql("insert into ExamLock (Id, Locked, StdId, Type) values (" + result + ", 1, " + school[0] + ", 2)");
                Save(form, "Yes", "OK");
                // The lock is removed before the assert, so a failing assert does not leave it
                // behind.
                Sql("delete from ExamLock where Id = " + result);
                Assert.Empty(Col("select id from CBSEStatusCode where sid = " + school[2]));
                // With a result chosen and no lock, this save is expected to write the rows
                // checked below.
                Save(form, "Yes", "OK");
            }
            finally
            {
                form.Close();
            }
            // The non-empty values of the first pupil in id order: height, weight and the
            // worked-out BMI of 20.
            Assert.Equal(new[] { "Height 150", "Weight 45", "BMI 20" }, Rows("select m.cDesc, c.cDesc from CBSEStatusCode c, mstCBSEOtherStatus m where m.id = c.cbseStatusid and c.sid = " + school[2] + " and c.resultid = " + result + " and c.cDesc <> '' order by c.id").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            // The second pupil's BMI, 64 over 1.6 squared, is 25.
            Assert.Equal("25", Col("select c.cDesc from CBSEStatusCode c, mstCBSEOtherStatus m where m.id = c.cbseStatusid and m.cDesc = 'BMI' and c.sid = " + school[3] + " and c.resultid = " + result).Single());
        }

        /// <summary>
        /// The science report's entire-result summary fills tempmarkentry with each pupil's marks
        /// once a division, exam, exam type and subjects are chosen.
        /// </summary>
        [Fact]
        public void ExamReportScience_EntireResultSummaryTakesEachPupilsMarks()
        {
            Session.Login();
            int[] school = School(2);
            int[] subs = Subjects(2);
            // The second pupil's 0 in the second subject is left out of the summary.
            int exam = ResultFor(school[0], school.Skip(2).ToArray(), subs, new[,] { { 40, 30 }, { 90, 0 } })[1];
            foreach (int subject in subs)
                Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, subOrder, deptId) values (" + Id() + ", " + school[0] + ", " + subject + ", 1, 1, 1)");
            int type = Id();
            // The exam type's name carries its id; it is found in the list by that id below.
            Sql("insert into MstExamType (iD, cDESC, lngid, OrderIndex) values (" + type + ", 'Weekly test " + type + "', 1, 1)");
            Form form = Session.Open(new ExamReport_Science());
            try
            {
                // Report, department and standard are picked first; the division is left out on
                // purpose for the refused click.
                Pick(form, "cmbSelectReport", 1101);
                Pick(form, "cmbDepartment", 1);
                Pick(form, "cmbStandard", school[0]);
                // No division chosen: refused, no report.
                Click(form, "btnok");
                // No report window opened for the refused request.
                Assert.Empty(Application.OpenForms.OfType<CrystalReportForm>());
                Pick(form, "cmbDivision", school[1]);
                // Weekly tests of June of the year the screen offers first, counted in the summary (CombineOMR).
                Sql("update markSetting set CombineOMR = 1, ExamTypeId = " + type + ", ExamDate = " + Get<ComboBox>(form, "cmbYear").Text + "0615 where examId = " + exam);
                Get<CheckedListBox>(form, "lstExam").SetItemChecked(5, true);
                CheckedListBox types = Get<CheckedListBox>(form, "lstExamType");
                // The type's position in the list depends on the other types present, so its index
                // is looked up by iD.
                types.SetItemChecked(types.Items.Cast<DataRowView>().ToList().FindIndex(r => r["iD"].ToString() == type.ToString()), true);
                CheckedListBox subjects = Get<CheckedListBox>(form, "lstSubject");
                // Every subject in the list is ticked.
                for (int i = 0; i < subjects.Items.Count; i++)
                    subjects.SetItemChecked(i, true);
                // The viewer shows the summary and its toolbar is found where the viewer holds it: no error of the viewer logged.
                Assert.DoesNotContain("GenerateRepwithmultiParam", StartTests.Logged(() => Click(form, "btnok")));
                // The open report windows are copied to an array first, since closing them changes
                // Application.OpenForms while it is being walked.
                foreach (CrystalReportForm report in Application.OpenForms.OfType<CrystalReportForm>().ToArray())
                    report.Close();
            }
            finally
            {
                form.Close();
            }
            // Each pupil's marks per subject with the percentage, the lines the summary prints.
            Assert.Equal(new[] { "40/100/40", "30/100/30", "90/100/90" }, Rows("select obtain, Maximark, Per from tempmarkentry where SubId <> 1001 order by sid, SubId").Rows.Cast<DataRow>()
                .Select(r => string.Join("/", r.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0")))));
        }

        /// <summary>
        /// A result set up over two exams, each weighted 50, is saved with its exams and the
        /// standard's subjects; with no exam ticked the save is refused.
        /// </summary>
        [Fact]
        public void ResultSetting_ResultOfAnExamWithItsWeightageAndSubjects()
        {
            Session.Login();
            int[] school = School(1);
            int[] subs = Subjects(2);
            // The extra column arguments give the two exams codeNo 1 and 2.
            int[] exams = { Master("mstExam", "Term exam " + Id(), ", codeNo", ", 1"), Master("mstExam", "Final exam " + Id(), ", codeNo", ", 2") };
            int result = Master("mstResult", "Annual " + Id(), ", codeNo", ", 1");
            for (int j = 0; j < 2; j++)
            {
                Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, subOrder, deptId) values (" + Id() + ", " + school[0] + ", " + subs[j] + ", 1, " + (j + 1) + ", 1)");
                // Each subject has a maximum of 100 in both exams, four markSetting rows in all.
                foreach (int exam in exams)
                    Sql("insert into markSetting (RowId, stdId, examId, subId, maxi, deptId, orgId, subOrder) values (" + Id() + ", " + school[0] + ", " + exam + ", " + subs[j] + ", 100, 1, 1, " + (j + 1) + ")");
            }
            Form form = Activated(Session.Open(new ResultSetting()));
            MDIMain.ChildForm = form;
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                Pick(form, "CmbStandard", school[0].ToString());
                Pick(form, "CmbResult", result);
                // No exam ticked: refused.
                Save(form);
                // The refused save wrote no resultWeightage row.
                Assert.Empty(Col("select stdId from resultWeightage where resultId = " + result));
                foreach (DataGridViewRow row in Get<DataGridView>(form, "DG_Exam").Rows)
                {
                    // Every exam row is ticked and given weightage 50, so the two add up to 100.
                    row.Cells["Choice"].Value = 1;
                    row.Cells["Weightage"].Value = 50;
                }
                Save(form);
            }
            finally
            {
                form.Close();
            }
            // One row per exam, each with weightage 50, in examId order.
            Assert.Equal(exams.Select(e => e + "/50"), Rows("select examId, weightage from resultWeightage where resultId = " + result + " and stdId = " + school[0] + " order by examId").Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]));
            // ResultSetting holds both subjects in their subOrder.
            Assert.Equal(subs.Select(s => s.ToString()), Col("select subId from ResultSetting where resultId = " + result + " order by subOrder"));
        }

        /// <summary>
        /// A result setting whose save fails on one row must leave the form in add mode.
        /// </summary>
        [Fact]
        public void ResultSetting_AFailedSaveLeavesTheFormInAddMode()
        {
            Session.Login();
            int[] school = School(1);
            int[] subs = Subjects(2);
            int exam = Master("mstExam", "Term exam " + Id(), ", codeNo", ", 1");
            int result = Master("mstResult", "Annual " + Id(), ", codeNo", ", 1");
            // One exam with both subjects at a maximum of 100, enough for the result to be set up.
            for (int j = 0; j < 2; j++)
            {
                Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, subOrder, deptId) values (" + Id() + ", " + school[0] + ", " + subs[j] + ", 1, " + (j + 1) + ", 1)");
                Sql("insert into markSetting (RowId, stdId, examId, subId, maxi, deptId, orgId, subOrder) values (" + Id() + ", " + school[0] + ", " + exam + ", " + subs[j] + ", 100, 1, 1, " + (j + 1) + ")");
            }
            Form form = Activated(Session.Open(new ResultSetting()));
            MDIMain.ChildForm = form;
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                Pick(form, "CmbStandard", school[0].ToString());
                Pick(form, "CmbResult", result);
                foreach (DataGridViewRow row in Get<DataGridView>(form, "DG_Exam").Rows)
                    row.Cells["Choice"].Value = 1;
                // The second subject's grade formula longer than its column holds: that row cannot be written.
                Get<DataGridView>(form, "DGExam_Details").Rows[1].Cells["GradeString"].Value = "OM >= 60,A;" + string.Concat(Enumerable.Repeat("OM >= 35,B;", 30)) + "C";
                Save(form);
                // The failed save is not taken for a saved one: the form stays in add mode with the setting on it.
                Assert.Equal(MDIMain.enuFormMode.fmAddMode, MDIMain.mvarActiveFormMode);
            }
            finally
            {
                // The form is closed even when the mode assert fails.
                form.Close();
            }
        }

        /// <summary>
        /// A division's results are shown with totals and status, the detail window shows each
        /// subject's marks, and a hand-corrected mark is refused while locked, then saved.
        /// </summary>
        [Fact]
        public void DivisionWiseResultInDetail_ResultShownAndACorrectedMarkSaved()
        {
            Session.Login();
            int[] school;
            int result = ResultTests.Generated(out school)[0];
            // The old value is kept so the finally block can put it back.
            string keep = Col("select manualResultEntry from SysPara").Single();
            // The system parameter that lets results be corrected by hand (read at login).
            Sql("update SysPara set manualResultEntry = '1'");
            // A second login makes the form see the new setting.
            Session.Login();
            Form form = Activated(Session.Open(new DivisionWiseResultInDetail()));
            try
            {
                Pick(form, "CmbStandard", school[0].ToString());
                Pick(form, "CmbDivision", school[1].ToString());
                Pick(form, "CmbExam", result);
                // Apply loads the division's results into the grid.
                Click(form, "BtnApply");
                DataGridView grid = Get<DataGridView>(form, "DetailGridView");
                Assert.Equal(new[] { "170.00/PASS", "90.00/PASS", "80.00/FAIL" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["TOTALOBTAIN"].Value).ToString("0.00") + "/" + r.Cells["STATUS"].Value));
                // A pupil's row opens the detail window (DetailGridView_DoubleClick): each subject's exam mark and final mark.
                Form detail = Session.Open(new DetailStudentResult(school[2].ToString(), school[0], school[1], result, "Result"));
                try
                {
                    // The first pupil's exam marks, 80 and 90, match the final marks.
                    Assert.Equal(new[] { "80/80", "90/90" }, Get<DataGridView>(detail, "DetailGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value + "/" + r.Cells["final"].Value));
                }
                finally
                {
                    detail.Close();
                }
                // The third pupil's first subject (20, below 35) corrected to 36; refused while the result is locked.
                grid.Rows[2].Cells[10].Value = "36";
                // A type 2 lock on the result for this standard, the same kind of lock used in the
                // health test.
                Sql("insert into ExamLock (Id, Locked, StdId, Type) values (" + result + ", 1, " + school[0] + ", 2)");
                Click(form, "BtnSave", "Yes", "OK");
                // The third pupil's first subject still reads 20 while the lock stands.
                Assert.Equal("20", Col("select obtain from resultEntry where resultId = " + result + " and sid = " + school[4] + " order by subOrder").First());
                Sql("delete from ExamLock where Id = " + result);
                // With the lock removed, the same corrected row is saved.
                Click(form, "BtnSave", "Yes", "OK");
            }
            finally
            {
                form.Close();
                // The setting is written back quoted, and the login after it makes the session
                // read the old value again.
                Sql("update SysPara set manualResultEntry = '" + keep + "'");
                Session.Login();
            }
            // The corrected 36 is stored and the second subject's 60 is unchanged.
            Assert.Equal(new[] { "36", "60" }, Col("select obtain from resultEntry where resultId = " + result + " and sid = " + school[4] + " order by subOrder"));
        }

        /// <summary>
        /// Saving the third pupil's detail, who fails a subject with 20, keeps the pupil marked
        /// present in both subjects.
        /// </summary>
        [Fact]
        public void DetailStudentResult_AFailingMarkSavedKeepsThePupilPresent()
        {
            Session.Login();
            int[] school;
            int[] ids = ResultTests.Generated(out school);
            // The department's settings: fail in any exam, passing at 35% (the third pupil's 20 is painted red).
            int[] setup = { Id(), Id() };
            // Department settings under configuration ids 3 and 4, the meanings the comment above
            // gives, tied to source 1.
            Sql("insert into ConfigurationSetup (Id, ConfigurationId, ItemValue, SOURCEID) values (" + setup[0] + ", 3, '1', 1), (" + setup[1] + ", 4, '35', 1)");
            // school[4] is the third pupil, whose marks are 20 and 60.
            Form detail = Session.Open(new DetailStudentResult(school[4].ToString(), school[0], school[1], ids[0], "Result"));
            try
            {
                Click(detail, "BtnSave", "Yes", "OK");
            }
            finally
            {
                detail.Close();
                // The settings are removed in finally, so other tests do not run under them.
                Sql("delete from ConfigurationSetup where Id in (" + setup[0] + ", " + setup[1] + ")");
            }
            // Both presence flags are still 1 even though the 20 fails.
            Assert.Equal(new[] { "1", "1" }, Col("select present from markEntry where examId = " + ids[1] + " and sid = " + school[4] + " order by subId"));
        }

        /// <summary>
        /// A subject added to the result setting with no result row for the pupil must not stop the
        /// save, and the total is worked out again.
        /// </summary>
        [Fact]
        public void DetailStudentResult_SubjectWithoutResultRowSavesAndRegenerates()
        {
            Session.Login();
            int[] school;
            int[] ids = ResultTests.Generated(out school);
            // A subject added to the result's setting after it was generated: no result row of the pupil for it.
            int extra = Subjects(1)[0];
            // subOrder 3 places the new subject after the two the result was generated with.
            Sql("insert into ResultSetting (ROWId, resultId, stdId, subId, Maxi, Mini, SiddhiMaxi, KrupaMaxi, specialMaxi, miniForGrace, showInMarksheet, ShowSubGrade, SubGradeString, deptId, orgId, subOrder, SHOWGRADE, SHOWRANKNO, Include, ReportwithDecimal)" +
                " values (" + Id() + ", " + ids[0] + ", " + school[0] + ", " + extra + ", 100, 35, 0, 0, 0, '0', '1', '1', 'OM >= 60,A;OM >= 35,B;C', 1, 1, 3, 1, 1, 1, 0)");
            Form detail = Session.Open(new DetailStudentResult(school[2].ToString(), school[0], school[1], ids[0], "Result"));
            try
            {
                // The first subject's exam mark corrected from 80 to 85.
                Get<DataGridView>(detail, "DetailGridView").Rows[0].Cells[2].Value = "85";
                // Saves the corrected mark, answering the confirmation and the message that
                // follows.
                Click(detail, "BtnSave", "Yes", "OK");
            }
            finally
            {
                detail.Close();
            }
            // The new total is 85 + 90 = 175; the added subject, with no mark, adds nothing.
            Assert.Equal("175.00", Convert.ToDecimal(Col("select TotalObtain from finalResult where resultId = " + ids[0] + " and sid = " + school[2]).Single()).ToString("0.00"));
        }

        /// <summary>
        /// A pupil's subject choices come from the earlier exam when a later exam of the result has
        /// both subjects unchosen and no choice rows remain.
        /// </summary>
        [Fact]
        public void DetailStudentResult_SubjectChosenInAnEarlierExamStaysChosen()
        {
            Session.Login();
            int[] school;
            int[] ids = ResultTests.Generated(out school);
            // A second exam of the result, after the first, in which the first pupil took neither subject;
            // the pupil has no subject choice rows left to decide it.
            int exam = Id();
            // OrderIndex 2 and codeNo 2 put this exam after the result's first exam.
            Sql("insert into mstExam (Id, cDesc, LngId, OrderIndex, codeNo) values (" + exam + ", 'Exam " + exam + "', 1, 2, 2)");
            // Weightage 0, so the new exam does not change the result's marks.
            Sql("insert into resultWeightage (resultId, stdId, examId, weightage, GradeFormula, deptId, orgId) values (" + ids[0] + ", " + school[0] + ", " + exam + ", 0, 'PERCENT >= 60,A;PERCENT >= 35,B;C', 1, 1)");
            // For each subject the pupil has in the first exam, a setting and a mark row in the
            // new exam with choice 0.
            foreach (string subject in Col("select subId from markEntry where examId = " + ids[1] + " and sid = " + school[2]))
            {
                Sql("insert into markSetting (RowId, stdId, examId, subId, maxi, deptId, orgId, subOrder) values (" + Id() + ", " + school[0] + ", " + exam + ", " + subject + ", 100, 1, 1, 1)");
                Sql("insert into markEntry (sid, stdId, examId, subId, obtain, maxiMark, Present, choice, deptId, orgId) values (" + school[2] + ", " + school[0] + ", " + exam + ", " + subject + ", 0, 100, 1, 0, 1, 1)");
            }
            // With the pupil's subChoice rows gone, only the exams' mark rows are left to decide
            // the choices.
            Sql("delete from subChoice where sId = " + school[2]);
            Form detail = Session.Open(new DetailStudentResult(school[2].ToString(), school[0], school[1], ids[0], "Result"));
            try
            {
                // Nothing is edited: the save alone writes the pupil's result rows that the assert
                // reads.
                Click(detail, "BtnSave", "Yes", "OK");
            }
            finally
            {
                detail.Close();
            }
            // Both subjects chosen in the first exam (80 and 90): still chosen for the result.
            Assert.Equal(new[] { "1", "1" }, Col("select choice from resultEntry where resultId = " + ids[0] + " and sid = " + school[2] + " order by subId"));
        }
    }
}
