/*
 * Tests exam-result generation and the screens and exam-module routines that use a generated
 * result. Generated seeds a standard with a division, three pupils and two subjects of marks. It
 * then runs the GenerateResult screen and returns the ids. Most tests log in, call Generated, and
 * then either drive a form by control name or call a modExam routine directly. Each test then
 * checks the tables the form or routine wrote. Finals seeds finalResult rows directly for the rank
 * and grace-mark routines. Tests that switch the delete-option, unique-rank or
 * siddhi/krupa-removal setting in ModMain put the old value back in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.ExamTests;

namespace VidyalayaWin.Tests
{
    // Results: generated from the marks through GenerateResult as the menu opens it,
    // then viewed, locked and administered; and the rules the generation rests on.
    public class ResultTests
    {
        // Three pupils, two subjects: 80+90, 40+50, 20+60 (the last below 35 in one subject).
        internal static int[] Generated(out int[] school)
        {
            // The result words the login reads from Font_Eng.ini ([Other]) beside the program: the test runner's
            // base directory has no closing '/', so SetFont's BaseDirectory + "Font_Eng.ini" misses the file there.
            ModMain.mVarResultPass = "PASS";
            ModMain.mVarResultFail = "FAIL";
            ModMain.mVarResultPromoted = "PROMOTED";
            // In every test, school[0] is the standard and school[1] the division, and the pupils'
            // sIds start at index 2, so Skip(2) yields exactly the three pupils.
            school = School(3);
            int[] sids = school.Skip(2).ToArray();
            // Each row of the matrix is one pupil and each column one subject, so the expected
            // totals are 80+90 = 170, 40+50 = 90 and 20+60 = 80, each out of 200.
            int[] result = ResultFor(school[0], sids, Subjects(2), new[,] { { 80, 90 }, { 40, 50 }, { 20, 60 } });
            GenerateResult form = Session.Open(new GenerateResult());
            try
            {
                Pick(form, "CmbStandard", school[0].ToString());
                Pick(form, "CmbResult", result[0]);
                Click(form, "cmdGenerateResult", "Yes", "OK");
            }
            finally
            {
                // The screen is closed in finally, so a failed pick or click still does not leave
                // it open for the next test.
                form.Close();
            }
            // Callers use result[0] as the result id and result[1] as the id they update in
            // mstExam.
            return result;
        }

        /// <summary>
        /// Checks the figures generation writes to finalResult and resultEntry. It then applies
        /// grace marks, regenerates the result, and confirms that a locked result is not
        /// regenerated.
        /// </summary>
        [Fact]
        public void GenerateResult_TotalsPercentageStatusGradeAndRank()
        {
            Session.Login();
            int[] school;
            int result = Generated(out school)[0];
            // The query orders rows by roll number, so row i matches the i-th row of Generated's
            // mark matrix.
            DataTable rows = Rows("select S.rollno, F.TotalObtain, F.percentage, F.status, F.Grade, F.rankno from finalResult F, Student S where S.sId = F.sid and F.resultId = " + result + " order by S.rollno");
            Assert.Equal(new[] { "170.00", "90.00", "80.00" }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["TotalObtain"]).ToString("0.00")));
            // Percentage is the total over 200: 170/200 = 85 and 90/200 = 45. The third pupil's
            // row is not checked here.
            Assert.Equal(new[] { "85.00", "45.00" }, rows.Rows.Cast<DataRow>().Take(2).Select(r => Convert.ToDecimal(r["percentage"]).ToString("0.00")));
            // The third pupil's 80 overall matches the second pupil's passing 90 in kind, yet the
            // third fails on the single 20. Status follows the subject mark, not the total.
            Assert.Equal(new[] { "PASS", "PASS", "FAIL" }, rows.Rows.Cast<DataRow>().Select(r => r["status"].ToString()));
            Assert.Equal(new[] { "A", "B" }, rows.Rows.Cast<DataRow>().Take(2).Select(r => r["Grade"].ToString()));
            // Only the two passing pupils' ranks are checked: 1 for 85% and 2 for 45%.
            Assert.Equal(new[] { "1", "2" }, rows.Rows.Cast<DataRow>().Take(2).Select(r => r["rankno"].ToString()));
            // There is one resultEntry row per pupil per subject: 3 × 2 = 6.
            Assert.Equal(6, Rows("select * from resultEntry where resultId = " + result).Rows.Count);
            // school[2] is the first pupil, whose grand total of 170 is also stored in words.
            Assert.Equal("One Hundred Seventy", Col("select grandtotalInWord from finalResult where resultId = " + result + " and sid = " + school[2]).Single());
            // Grace (krupa) marks up to 15: the third pupil's 20 lifted to the 35 that passes.
            Sql("update ResultSetting set KrupaMaxi = 15 where resultId = " + result);
            GenerateResult form = Session.Open(new GenerateResult());
            try
            {
                Pick(form, "CmbStandard", school[0].ToString());
                Pick(form, "CmbResult", result);
                Click(form, "cmdApplyKrupa", "Yes", "OK");
                // school[4] is the third pupil. Only the short subject gets grace: 20 + 15 reaches
                // 35, while the second subject's 60 gets 0.
                Assert.Equal(new[] { "15", "0" }, Col("select obtainKrupa from resultEntry where resultId = " + result + " and sid = " + school[4] + " order by subOrder"));
                // Generated again: each subject row says when and by whom.
                Click(form, "cmdReGenerateResult", "Yes", "OK");
                // A single distinct date/user pair means every subject row carries today's date
                // and user id 1.
                Assert.Equal(new[] { DateTime.Now.ToString("yyyyMMdd") + "/1" }, Col("select distinct concat(EditDate, '/', EditUser) from resultEntry where resultId = " + result));
                // Locked, the result is not generated again: a changed mark stays out of it.
                Sql("insert into ExamLock (Id, Locked, StdId, Type) values (" + result + ", 1, " + school[0] + ", 2)");
                // If the locked result were regenerated, zeroing the first pupil's marks would
                // pull that pupil's total down from 170.
                Sql("update markEntry set obtain = 0 where sid = " + school[2]);
                Click(form, "cmdGenerateResult", "Yes", "OK");
            }
            finally
            {
                form.Close();
            }
            // The total is still 170, so the generate click left the locked result untouched.
            Assert.Equal("170.00", Convert.ToDecimal(Col("select TotalObtain from finalResult where resultId = " + result + " and sid = " + school[2]).Single()).ToString("0.00"));
        }

        /// <summary>
        /// Checks that the consolidated sheet refuses to show without a result and otherwise shows
        /// one line per pupil.
        /// </summary>
        [Fact]
        public void ConsolidateResultSheet_OneLineAStudentWithSubjectMarksTotalAndRank()
        {
            Session.Login();
            int[] school;
            int result = Generated(out school)[0];
            Form form = Session.Open(new ConsolidateResultSheet());
            try
            {
                Pick(form, "CmbStandard", school[0]);
                // No result chosen: refused, no sheet.
                Click(form, "BtnShow");
                Assert.Null(Grid(form));
                Pick(form, "CmbResult", result);
                Click(form, "BtnShow");
                DataTable sheet = Grid(form);
                // There is one line for each of the three pupils.
                Assert.Equal(3, sheet.Rows.Count);
                // The first five columns, in order, are: the roll number, a name built as "Pupil 1
                // " plus the standard id, the two subject marks, and the total with two decimals.
                Assert.Equal(new[] { "1", "Pupil 1 " + school[0], "80", "90", "170.00" }, sheet.Rows[0].ItemArray.Take(5).Select(v => v.ToString()));
                // The first pupil's status and rank are read by column name rather than by
                // position.
                Assert.Equal(new[] { "PASS", "1" }, new[] { sheet.Rows[0]["Result"].ToString(), sheet.Rows[0]["Rank"].ToString() });
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ResultSheet_TheDivisionsSheetWithEachSubjectsMarkOrAbsence()
        {
            Session.Login();
            int[] school;
            int result = Generated(out school)[0];
            // The second pupil was absent in the first subject.
            string[] subs = Col("select subId from resultEntry where resultId = " + result + " and sid = " + school[3] + " order by subOrder");
            // Only the second pupil's first-subject entry is marked absent; finalResult is left as
            // generated.
            Sql("update resultEntry set present = 0 where resultId = " + result + " and sid = " + school[3] + " and subId = " + subs[0]);
            Form form = Activated(Session.Open(new ResultSheet()));
            try
            {
                Pick(form, "cmbdepartment", 1);
                Pick(form, "cmbStandard", school[0]);
                Pick(form, "CmbDivision", school[1]);
                Pick(form, "CmbExam", result);
                // After BtnOK, the exam's fields are listed in Lb_fieldfrom. Each wanted field is
                // then chosen by selecting it and clicking btnSend.
                Click(form, "BtnOK", "OK");
                ListBox fields = Get<ListBox>(form, "Lb_fieldfrom");
                foreach (string field in new[] { "RollNo", "Obtain" })
                {
                    fields.SelectedItem = field;
                    Click(form, "btnSend");
                }
                // The toolbar's View: the chosen fields, a row a pupil.
                MDIMain.ChildForm = form;
                // The View event is raised on a fresh MDIMain, with the sheet set as its static
                // ChildForm.
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnView);
                // Obtain shows each pupil's grand total, so the absence in resultEntry leaves the
                // second pupil at 90.
                Assert.Equal(new[] { "1/170", "2/90", "3/80" }, Get<DataGridView>(form, "FindGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RollNo"].Value + "/" + r.Cells["Obtain"].Value));
            }
            finally
            {
                form.Close();
            }
            // RESULTSHEET1 holds one SUB<subId> column per subject. The absent entry reads "**AB"
            // in place of the 40, while the other marks come through unchanged.
            Assert.Equal(new[] { "80/90", "**AB/50", "20/60" }, Rows("select SUB" + subs[0] + ", SUB" + subs[1] + " from RESULTSHEET1 order by sid").Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]));
        }

        [Fact]
        public void ResultSheet_AllStudentsChosenShowsTheInactiveToo()
        {
            Session.Login();
            int[] school;
            int result = Generated(out school)[0];
            // The third pupil no longer active.
            Sql("update Student set active = 0 where sId = " + school[4]);
            Form form = Activated(Session.Open(new ResultSheet()));
            try
            {
                Pick(form, "cmbdepartment", 1);
                Pick(form, "cmbStandard", school[0]);
                Pick(form, "CmbDivision", school[1]);
                Pick(form, "CmbExam", result);
                Click(form, "BtnOK", "OK");
                Get<ListBox>(form, "Lb_fieldfrom").SelectedItem = "RollNo";
                Click(form, "btnSend");
                // With "All" selected, the inactive third pupil still appears, so all three roll
                // numbers are listed.
                Get<ComboBox>(form, "CmbStudentStatus").SelectedItem = "All";
                MDIMain.ChildForm = form;
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnView);
                Assert.Equal(new[] { "1", "2", "3" }, Get<DataGridView>(form, "FindGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RollNo"].Value.ToString()));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ResultSheet_ASubjectNotChosenIsLeftBlank()
        {
            Session.Login();
            int[] school;
            int result = Generated(out school)[0];
            // The second pupil's first subject not chosen, no mark.
            string[] subs = Col("select subId from resultEntry where resultId = " + result + " and sid = " + school[3] + " order by subOrder");
            // Both choice and obtain are cleared for the first subject only; the second subject
            // keeps its 50.
            Sql("update resultEntry set choice = 0, obtain = 0 where resultId = " + result + " and sid = " + school[3] + " and subId = " + subs[0]);
            Form form = Activated(Session.Open(new ResultSheet()));
            try
            {
                Pick(form, "cmbdepartment", 1);
                Pick(form, "cmbStandard", school[0]);
                Pick(form, "CmbDivision", school[1]);
                Pick(form, "CmbExam", result);
                Click(form, "BtnOK", "OK");
                Get<ListBox>(form, "Lb_fieldfrom").SelectedItem = "RollNo";
                Click(form, "btnSend");
                MDIMain.ChildForm = form;
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnView);
            }
            finally
            {
                form.Close();
            }
            // coalesce would turn a null into "none", so "/50" shows that the unchosen subject's
            // cell holds an empty string rather than null.
            Assert.Equal(new[] { "80/90", "/50", "20/60" }, Rows("select coalesce(SUB" + subs[0] + ", 'none'), SUB" + subs[1] + " from RESULTSHEET1 order by sid").Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]));
        }

        [Fact]
        public void ResultSheet_AChosenSubjectFieldShowsEachPupilsMarkInThatSubject()
        {
            Session.Login();
            int[] school;
            int result = Generated(out school)[0];
            // school[2] is the first pupil, and subs[1] is the second subject in subOrder.
            string[] subs = Col("select subId from resultEntry where resultId = " + result + " and sid = " + school[2] + " order by subOrder");
            // The test selects a field named after this sortName and then reads a grid column by
            // the same name.
            Sql("update mstSubject set sortName = 'Maths " + subs[1] + "' where Id = " + subs[1]);
            Form form = Activated(Session.Open(new ResultSheet()));
            try
            {
                Pick(form, "cmbdepartment", 1);
                Pick(form, "cmbStandard", school[0]);
                Pick(form, "CmbDivision", school[1]);
                Pick(form, "CmbExam", result);
                Click(form, "BtnOK", "OK");
                foreach (string field in new[] { "RollNo", "Maths " + subs[1] })
                {
                    Get<ListBox>(form, "Lb_fieldfrom").SelectedItem = field;
                    Click(form, "btnSend");
                }
                MDIMain.ChildForm = form;
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnView);
                // The expected values are the second subject's marks by roll number: 90, 50 and
                // 60.
                Assert.Equal(new[] { "1/90", "2/50", "3/60" }, Get<DataGridView>(form, "FindGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RollNo"].Value + "/" + r.Cells["Maths " + subs[1]].Value));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ExamReportSCE_Anusuchi8_2WithoutRollNumbersCountsEveryPupilsPresence()
        {
            Session.Login();
            int[] school;
            int result = Generated(out school)[0];
            Sql("update mstResult set codeNo = 2003 where Id = " + result);
            Sql("update ResultSetting set IsAsPerSCE = 1 where resultId = " + result);
            Form form = Session.Open(new ExamReport_SCE());
            try
            {
                Pick(form, "cmbreport", 7017);
                Pick(form, "cmbdept", 1);
                Pick(form, "cmbstandard", school[0]);
                Pick(form, "cmbdivision", school[1]);
                Pick(form, "cmbexam", result);
                Click(form, "btnok");
                // Every report window that opened is closed, so none remains among
                // Application.OpenForms for later checks.
                foreach (CrystalReportForm report in Application.OpenForms.OfType<CrystalReportForm>().ToArray())
                    report.Close();
            }
            finally
            {
                form.Close();
            }
            // studentTemp rows with addUser 1 are expected to be exactly the three pupils, in sId
            // order.
            Assert.Equal(school.Skip(2).Select(s => s.ToString()), Col("select sId from studentTemp where addUser = 1 order by sId"));
        }

        [Fact]
        public void ExamResultLock_LocksAResultAndExamAdministration_EX28_KeepsItFromDeletion()
        {
            Session.Login();
            int[] school;
            int result = Generated(out school)[0];
            Exam_Result_Lock lockForm = Session.Open(new Exam_Result_Lock());
            try
            {
                Pick(lockForm, "cmbstandard", school[0]);
                // Type "2" is the same lock type the generation test inserts directly into
                // ExamLock.
                Pick(lockForm, "cmbtype", "2");
                DataGridView grid = Get<DataGridView>(lockForm, "DetailGridView");
                // Cell 2 of each grid row holds the result id. Single fails the test if the result
                // is missing from the grid or listed twice.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[2].Value.ToString() == result.ToString());
                row.Cells["Locked"].Value = 1;
                Save(lockForm, "Yes", "OK");
            }
            finally
            {
                lockForm.Close();
            }
            // Saving is expected to write Locked = 1 for this standard and result.
            Assert.Equal("1", Col("select Locked from ExamLock where Type = 2 and StdId = " + school[0] + " and Id = " + result).Single());

            Form admin = Session.Open(new Exam_Administration());
            try
            {
                Pick(admin, "CmbStandard", school[0]);
                Pick(admin, "CmbResult", result);
                // The administration grid lists the result's three pupils.
                Assert.Equal(3, Grid(admin).Rows.Count);
                Click(admin, "BtnDelete", "Yes", "OK");
                // The delete ran while the result was locked, and all three finalResult rows are
                // still there.
                Assert.Equal(3, Rows("select * from finalResult where resultId = " + result).Rows.Count);
                // Unlocked, the superuser's delete takes the result away.
                Sql("update ExamLock set Locked = 0 where Type = 2 and Id = " + result);
                Click(admin, "BtnDelete", "Yes", "OK");
                Assert.Equal(0, Rows("select * from finalResult where resultId = " + result).Rows.Count);
                // With the lock off, the delete clears both finalResult and the per-subject
                // resultEntry rows.
                Assert.Equal(0, Rows("select * from resultEntry where resultId = " + result).Rows.Count);
            }
            finally
            {
                admin.Close();
            }
        }

        [Fact]
        public void Exampattern_PrimaryMarksheetOfTheGeneratedResult()
        {
            Session.Login();
            int[] school;
            int result = Generated(out school)[0];
            Form form = Session.Open(new Exampattern());
            try
            {
                Pick(form, "CmbStandard", school[0]);
                Pick(form, "CmbResult", result);
                // The result is not set as per the primary marksheet: refused.
                Click(form, "BtnGenerate");
                Assert.Empty(Col("select sid from ExamPrimaryMarksheet where TermId = " + result));
                Sql("update ResultSetting set IsAsPerPrimary = 1 where resultId = " + result);
                Click(form, "BtnGenerate");
                // With IsAsPerPrimary set, there is one ExamPrimaryMarksheet row per pupil, with
                // the result id stored as TermId.
                Assert.Equal(school.Skip(2).Select(i => i.ToString()), Col("select sid from ExamPrimaryMarksheet where TermId = " + result + " order by sid"));
                Assert.Equal(3, Grid(form).Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void DeleteResult_OfOneDivisionKeepsTheOtherDivisionsPrimaryMarksheet()
        {
            Session.Login();
            int[] school = School(1);
            // Id() supplies fresh ids, here for a second division B and its single pupil.
            int divB = Id(), pupilB = Id();
            Sql("insert into Division (divId, divName, stdId, deptId, orgId, divOrder) values (" + divB + ", 'B', " + school[0] + ", 1, 1, 2)");
            Sql("insert into Student (sId, name, rollno, stdId, divId, deptId, orgId, active) values (" + pupilB + ", 'Pupil B', 1, " + school[0] + ", " + divB + ", 1, 1, 1)");
            // The result covers the division A pupil (school[2]) and pupil B, with one subject and
            // a mark of 0 each.
            int result = ResultFor(school[0], new[] { school[2], pupilB }, Subjects(1), new[,] { { 0 }, { 0 } }, false)[0];
            Sql("update mstResult set codeNo = 3001 where Id = " + result);
            // Both divisions' pupils get a primary-marksheet row under the result, so the test can
            // show that the delete reaches only division A.
            foreach (int sid in new[] { school[2], pupilB })
                Sql("insert into ExamPrimaryMarksheet (sid, stdid, TermId) values (" + sid + ", " + school[0] + ", " + result + ")");
            // The system parameter that shows the delete button (read at login).
            int keep = ModMain.gvarshowDeleteOption;
            ModMain.gvarshowDeleteOption = 1;
            Form form = Session.Open(new GenerateResult());
            try
            {
                Pick(form, "CmbStandard", school[0].ToString());
                Pick(form, "CmbDivision", school[1]);
                Pick(form, "CmbResult", result);
                Click(form, "cmdDeleteResult", "Yes", "OK");
            }
            finally
            {
                form.Close();
                // The setting is restored even when a step fails, so other tests see the value
                // read at login.
                ModMain.gvarshowDeleteOption = keep;
            }
            // The result deleted for division A: division B's primary marksheet stays.
            Assert.Equal(new[] { pupilB.ToString() }, Col("select sid from ExamPrimaryMarksheet where TermId = " + result));
        }

        [Fact]
        public void ExamParameterSetting_ExamFlagsSavedAndReadBack()
        {
            Session.Login();
            Form form = Session.Open(new ExamParameterSetting());
            try
            {
                Get<CheckBox>(form, "chkRemoveSiddhiKrupaMarksOfFailStudent").Checked = true;
                Get<CheckBox>(form, "chkDisplayOptionalSubinMarksheet").Checked = true;
                Click(form, "btnok");
                // SysPara's flag is mapped to "1" or "0" in SQL, so the check does not depend on
                // how the column stores it.
                Assert.Equal("1", Col("select case when RemoveSiddhiKrupaMarksOfFailStudent = 1 then 1 else 0 end from SysPara").Single());
                // The ModMain copy may hold a boolean word or "1"; either one passes.
                Assert.True(new Common().ConverStringToBool(ModMain.gVarRemoveSiddhiKrupaMarksOfFailStudent) || ModMain.gVarRemoveSiddhiKrupaMarksOfFailStudent == "1");
                Get<CheckBox>(form, "chkRemoveSiddhiKrupaMarksOfFailStudent").Checked = false;
                Click(form, "btnok");
                Assert.Equal("0", Col("select case when RemoveSiddhiKrupaMarksOfFailStudent = 1 then 1 else 0 end from SysPara").Single());
            }
            finally
            {
                form.Close();
            }
            // Opened again: the saved flags read back ticked.
            form = Session.Open(new ExamParameterSetting());
            try
            {
                Assert.True(Get<CheckBox>(form, "chkDisplayOptionalSubinMarksheet").Checked);
                Assert.False(Get<CheckBox>(form, "chkRemoveSiddhiKrupaMarksOfFailStudent").Checked);
                // The optional-subject flag is unticked and saved again, so it is left off for
                // later tests.
                Get<CheckBox>(form, "chkDisplayOptionalSubinMarksheet").Checked = false;
                Click(form, "btnok");
            }
            finally
            {
                form.Close();
            }
            // OMR Parameter Setting changes the seed's one OMRParameter row.
            form = Session.Open(new OMRParameterSetting());
            try
            {
                Get<CheckBox>(form, "ChkGSEBPattern").Checked = true;
                Click(form, "btnok");
                // The OMR screen's tick is expected in the single OMRParameter row, and the next
                // step unticks it again.
                Assert.Equal("1", Col("select GSEBPattern from OMRParameter").Single());
                Get<CheckBox>(form, "ChkGSEBPattern").Checked = false;
                Click(form, "btnok");
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void SujectwiseGradeCount_PupilsOfTheDivisionPerSubjectGradeWithTheirShare()
        {
            Session.Login();
            int[] school;
            int result = Generated(out school)[0];
            // Each subject of the result gets a compulsory subSetting row for the standard before
            // the counts are built.
            foreach (string subject in Col("select distinct subId from resultEntry where resultId = " + result))
                Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, deptId) values (" + Id() + ", " + school[0] + ", " + subject + ", 1, 1)");
            // Arguments are the standard, the result and the division. Shares are pupils over the
            // division's three: 1/3 = 33.33 and 2/3 = 66.67. The second subject has no C row
            // because no pupil got a C in it.
            modExam.SujectwiseGradeCount(school[0], result, school[1]);
            // Subject grades (OM >= 60 A, >= 35 B, else C): first subject 80, 40, 20; second 90, 50, 60.
            Assert.Equal(new[] { "A/1/3/33.33", "B/1/3/33.33", "C/1/3/33.33", "A/2/3/66.67", "B/1/3/33.33" },
                Rows("select Grade, StudentCount, TotalCount, Percentage from ExamStudentCountGradewise where ResultId = " + result + " and DivId = " + school[1] + " order by SubId, Grade").Rows.Cast<DataRow>()
                    .Select(r => r[0] + "/" + r[1] + "/" + r[2] + "/" + Convert.ToDecimal(r[3]).ToString("0.00")));
        }

        [Fact]
        public void SceMarkUpdate_TheExamsMarksIntoTheirEvaluationColumns()
        {
            Session.Login();
            int[] school;
            int[] result = Generated(out school);
            // With the result's exam coded 1003, the marks are expected to land in SA1, with
            // SA1MAX set to 100.
            Sql("update mstExam set codeNo = 1003 where Id = " + result[1]);
            modExam.SCE_MARK_UPDATE_SP(result[0], school[0], school[1], 0, 0);
            // The first pupil's two subjects in subOrder are expected as 80 and 90, each out of
            // 100.
            Assert.Equal(new[] { "80.00/100.00", "90.00/100.00" }, Rows("select SA1, SA1MAX from resultEntry where resultId = " + result[0] + " and sid = " + school[2] + " order by subOrder").Rows.Cast<DataRow>()
                .Select(r => Convert.ToDecimal(r[0]).ToString("0.00") + "/" + Convert.ToDecimal(r[1]).ToString("0.00")));
        }

        [Fact]
        public void ExamReportSCE_FinalResultInGradeCountsTheDivisionsGrades()
        {
            Session.Login();
            int[] school;
            int[] generated = Generated(out school);
            int result = generated[0];
            foreach (string subject in Col("select distinct subId from resultEntry where resultId = " + result))
                Sql("insert into subSetting (subSettingId, stdId, subId, compulsory, deptId) values (" + Id() + ", " + school[0] + ", " + subject + ", 1, 1)");
            // A final SCE result (code 2003), printed as the seed's ReportMaster row 7007.
            Sql("update mstResult set codeNo = 2003 where Id = " + result);
            Sql("update ResultSetting set IsAsPerSCE = 1 where resultId = " + result);
            Form form = Session.Open(new ExamReport_SCE());
            try
            {
                Pick(form, "cmbreport", 7007);
                Pick(form, "cmbdept", 1);
                Pick(form, "cmbstandard", school[0]);
                Pick(form, "cmbdivision", school[1]);
                // No result chosen: refused, no report (the refusal leaves OK disabled until the screen is activated again).
                Click(form, "btnok");
                Assert.Empty(Application.OpenForms.OfType<CrystalReportForm>());
                Activated(form);
                Pick(form, "cmbexam", result);
                Click(form, "btnok");
                foreach (CrystalReportForm report in Application.OpenForms.OfType<CrystalReportForm>().ToArray())
                    report.Close();
            }
            finally
            {
                form.Close();
            }
            // Summed per subject, the grade counts add up to the division's three pupils for both
            // subjects.
            Assert.Equal(new[] { "3", "3" }, Col("select sum(StudentCount) from ExamStudentCountGradewise where ResultId = " + result + " and DivId = " + school[1] + " group by SubId"));
            // Anusuchi 1 (row 7015) of it as a first-term result (code 2001): each pupil's mark in the first subject, from the exam merged into the result.
            Sql("update mstResult set codeNo = 2001 where Id = " + result);
            // MainExamId and FollowExamId both point at generated[1], the result's mstExam id.
            Sql("insert into ExamMerge (ID, stdid, MainExamId, FollowExamId) values (" + Id() + ", " + school[0] + ", " + generated[1] + ", " + generated[1] + ")");
            form = Session.Open(new ExamReport_SCE());
            try
            {
                Pick(form, "cmbreport", 7015);
                Pick(form, "cmbdept", 1);
                Pick(form, "cmbstandard", school[0]);
                Pick(form, "cmbdivision", school[1]);
                Pick(form, "cmbexam", result);
                // The report is asked for the result's lowest subject id.
                Pick(form, "cmbsubject", Convert.ToInt32(Col("select min(subId) from resultEntry where resultId = " + result).Single()));
                Click(form, "btnok");
                // Last() picks the most recently opened report window.
                CrystalReportForm report = Application.OpenForms.OfType<CrystalReportForm>().Last();
                // Exam1Opt carries each pupil's mark in that subject: 80, 40 and 20, in sId order.
                Assert.Equal(new[] { "80", "40", "20" }, ReportRows(report).Rows.Cast<DataRow>().OrderBy(r => Convert.ToInt32(r["sid"])).Select(r => Convert.ToDecimal(r["Exam1Opt"]).ToString("0")));
                report.Close();
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ExamReportCBSE_TermReportCardTakesTheTermsMarksAndPrints()
        {
            Session.Login();
            int[] school;
            int[] result = Generated(out school);
            // A first-term SCE result (code 2001) over an exam coded as the first summative assessment (1003).
            Sql("update mstResult set codeNo = 2001 where Id = " + result[0]);
            Sql("update mstExam set codeNo = 1003 where Id = " + result[1]);
            Sql("update ResultSetting set IsAsPerSCE = 1 where resultId = " + result[0]);
            Form form = Session.Open(new ExamReport_CBSE());
            try
            {
                Pick(form, "cmbselectreport", 8001);
                Pick(form, "cmbdept", 1);
                Pick(form, "cmbstandard", school[0]);
                Pick(form, "cmbdivision", school[1]);
                // No result chosen: refused, no report (OK is enabled again when the screen is activated).
                Click(form, "btnok");
                Assert.Empty(Application.OpenForms.OfType<CrystalReportForm>());
                Activated(form);
                Pick(form, "cmbexam", result[0]);
                Click(form, "btnok");
                CrystalReportForm report = Application.OpenForms.OfType<CrystalReportForm>().Last();
                // The check only requires that the first pupil appears somewhere in the report's
                // data rows.
                Assert.Contains(school[2].ToString(), ReportRows(report).Rows.Cast<DataRow>().Select(r => r["sid"].ToString()));
                report.Close();
            }
            finally
            {
                form.Close();
            }
            // Printing the term card is also expected to have filled SA1 for the first pupil: 80
            // and 90, each out of 100.
            Assert.Equal(new[] { "80.00/100", "90.00/100" }, Rows("select SA1, SA1MAX from resultEntry where resultId = " + result[0] + " and sid = " + school[2] + " order by subOrder").Rows.Cast<DataRow>()
                .Select(r => Convert.ToDecimal(r[0]).ToString("0.00") + "/" + Convert.ToDecimal(r[1]).ToString("0")));
        }

        [Fact]
        public void ExamReport_SceTermResultTakesEachSubjectsMark()
        {
            Session.Login();
            int[] school;
            int[] result = Generated(out school);
            Sql("update mstResult set codeNo = 2001 where Id = " + result[0]);
            Sql("update mstExam set codeNo = 1003 where Id = " + result[1]);
            Sql("update ResultSetting set IsAsPerSCE = 1 where resultId = " + result[0]);
            Form form = Session.Open(new ExamReport());
            try
            {
                Pick(form, "cmbreport", 823);
                Pick(form, "cmbdept", 1);
                Pick(form, "cmbstandard", school[0]);
                Pick(form, "cmbdivision", school[1]);
                Pick(form, "cmbexam", result[0]);
                Click(form, "btnok");
                foreach (CrystalReportForm report in Application.OpenForms.OfType<CrystalReportForm>().ToArray())
                    report.Close();
            }
            finally
            {
                form.Close();
            }
            // After report 823, SA1 for the first pupil holds the exam marks 80 and 90.
            Assert.Equal(new[] { "80", "90" }, Col("select SA1 from resultEntry where resultId = " + result[0] + " and sid = " + school[2] + " order by subOrder").Select(v => Convert.ToDecimal(v).ToString("0")));
        }

        // Final results of a division's pupils with the percentages and statuses given; returns their sIds.
        static int[] Finals(int result, decimal[] percentages, string[] statuses)
        {
            // School(n) returns the standard and the division followed by n pupils, so pupil i is
            // school[i + 2].
            int[] school = School(percentages.Length);
            // Both arrays are read by the same index, so statuses must be at least as long as
            // percentages. Every row is inserted as counted in rank, not pending and not a retest.
            for (int i = 0; i < percentages.Length; i++)
                Sql("insert into finalResult (finalResultId, sid, stdId, resultId, percentage, status, includeInRank, pending, IsReTest, deptId, orgId) values (" + Id() + ", " + school[i + 2] + ", " + school[0] + ", " + result + ", " + percentages[i] + ", '" + statuses[i] + "', 1, 0, 0, 1, 1)");
            return school;
        }

        [Theory]
        [InlineData(0, "1,2,2,4,0")]
        [InlineData(1, "1,2,2,3,0")]
        public void UpdateRankNo_PassesRankedByPercentageTiesShared_FailsUnranked(int uniqueRank, string ranks)
        {
            Session.Login();
            // The pass word is set to "PASS" so that it matches the status strings seeded below.
            ModMain.mVarResultPass = "PASS";
            int result = Id();
            // Roll order is 90, 85, 85, 80 passing, then 95 failing.
            int[] school = Finals(result, new[] { 90m, 85m, 85m, 80m, 95m }, new[] { "PASS", "PASS", "PASS", "PASS", "FAIL" });
            int keep = ModMain.gVarUniqueRankNo;
            ModMain.gVarUniqueRankNo = uniqueRank;
            try
            {
                // school[1] is the division whose pupils are ranked.
                modExam.updateRankNo(school[1], result);
            }
            finally
            {
                // The unique-rank setting is put back even if the rank update throws.
                ModMain.gVarUniqueRankNo = keep;
            }
            // isnull turns the failed pupil's missing rank into 0. With setting 0, a tie skips the
            // next rank (90→1, 85/85→2,2, 80→4); with setting 1 there is no skip (80→3). The 95%
            // fail stays unranked despite having the top percentage.
            Assert.Equal(ranks, string.Join(",", Col("select isnull(F.rankno, 0) from finalResult F, Student S where S.sId = F.sid and F.resultId = " + result + " order by S.rollno")));
        }

        // A result merged from its terms (here both its own) only when set term-wise.
        [Theory]
        [InlineData(0, "")]
        [InlineData(1, "160")]
        public void UpdateTermResult_OnlyATermWiseResultSumsItsTerms(int termWise, string total)
        {
            Session.Login();
            int[] school;
            int result = Generated(out school)[0];
            // Both term ids point at the result itself, so a term-wise merge counts the first
            // subject's 80 once from each term: 160.
            Sql("insert into ResultSettingDetail (StdId, ResultId, IsTermWiseResult, Term1ResultId, Term2ResultId) values (" + school[0] + ", " + result + ", " + termWise + ", " + result + ", " + result + ")");
            modExam.updateTermResult(school[2], result, school[0]);
            // Only the first subject in subOrder is read. When the result is not term-wise, its
            // TermTotal reads back empty.
            Assert.Equal(total, Col("select TermTotal from resultEntry where resultId = " + result + " and sid = " + school[2] + " order by subOrder")[0]);
        }

        [Theory]
        [InlineData("1", "0.00,0.00/5.00,3.00")]
        [InlineData("0", "4.00,2.00/5.00,3.00")]
        public void RemoveSiddhiKrupaMarksOfFailStudent_OnlyWhenSetAndOnlyTheFailed(string setting, string marks)
        {
            Session.Login();
            ModMain.mVarResultFail = "FAIL";
            int result = Id();
            // One pupil fails at 30% and the other passes at 60%. Both are in the same standard
            // and division.
            int[] school = Finals(result, new[] { 30m, 60m }, new[] { "FAIL", "PASS" });
            Sql("insert into resultEntry (sid, stdId, resultId, subId, obtain, obtainSiddhi, obtainKrupa, deptId) values (" + school[2] + ", " + school[0] + ", " + result + ", 1, 20, 4, 2, 1)");
            // The passing pupil's row carries siddhi 5 and krupa 3, which must survive in both
            // cases.
            Sql("insert into resultEntry (sid, stdId, resultId, subId, obtain, obtainSiddhi, obtainKrupa, deptId) values (" + school[3] + ", " + school[0] + ", " + result + ", 1, 60, 5, 3, 1)");
            string keep = ModMain.gVarRemoveSiddhiKrupaMarksOfFailStudent;
            ModMain.gVarRemoveSiddhiKrupaMarksOfFailStudent = setting;
            try
            {
                modExam.RemoveSiddhiKrupaMarksOfFailStudent(school[0], result);
            }
            finally
            {
                ModMain.gVarRemoveSiddhiKrupaMarksOfFailStudent = keep;
            }
            // Rows are read in sid order, failed pupil first. With "1", only the failed pupil's 4
            // and 2 drop to 0; with "0", both rows keep their marks.
            Assert.Equal(marks, string.Join("/", Rows("select obtainSiddhi, obtainKrupa from resultEntry where resultId = " + result + " order by sid").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.00") + "," + Convert.ToDecimal(r[1]).ToString("0.00"))));
        }

        [Theory]
        [InlineData("OM >= 75,A;OM >= 35,B;C", 75, "A")]
        [InlineData("OM >= 75,A;OM >= 35,B;C", 74.5, "B")]
        [InlineData("OM >= 75,A;OM >= 35,B;C", 34, "C")]
        [InlineData("OM >= 33.5,P;F", 33.5, "P")]
        [InlineData("", 50, "")]
        public void GradeFromFormula_FirstThresholdAtOrBelowTheMarkElseTheLastGrade(string formula, double mark, string grade)
        {
            // The formula is a ';'-separated list of "condition,grade" pairs ending in a bare
            // grade, and "OM >=" is the condition prefix passed in. The worked cases: 74.5 misses
            // 75 and gets B; 34 misses 35 and falls to C; 33.5 meets 33.5 exactly and gets P; an
            // empty formula gives an empty grade.
            Assert.Equal(grade, modExam.GradeFromFormula(formula, "OM >=", mark));
        }
    }
}
