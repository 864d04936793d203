/*
 * Drives the employee screens as MDIMain would, then checks what the tables hold. Helpers find
 * controls by name, set their text and click buttons. Toolbar buttons go through MDIMain.FormEvent
 * after ChildForm, the active mode and clsEventManager's flags are set. The message boxes each
 * action shows are answered by UiAnswer, and their texts are collected into the static Said list
 * by an Application.Idle handler. Employee and Advertisement build the rows that later facts
 * search, report on and edit. Tick suffixes keep one run's rows apart from another's.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using Xunit;

namespace VidyalayaWin.Tests
{
    // Employee: each screen opened as MDIMain's handler opens it, rows put in
    // through the toolbar or the screen's own buttons, and what the tables then hold.
    public class EmployeeTests
    {
        /// <summary>
        /// The clock ticks modulo 100000, so up to five digits with no padding. Ticks ending in
        /// 1234567 give "34567".
        /// </summary>
        internal static readonly string Tick = (DateTime.Now.Ticks % 100000).ToString();

        /// <summary>
        /// Find searches nested controls too. First throws if no control has the name, and the cast
        /// throws if it is of another type.
        /// </summary>
        internal static T Field<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).First();
        }

        internal static void Set(Form form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        // An MDI child as MDIMain's CallChildForm shows it: its caption emptied, shown and activated
        // (Xvfb has no window manager to raise Activated).
        internal static T Child<T>(T form) where T : Form
        {
            // The caption is cleared and the form shown. OnActivated is protected, so it is called
            // by reflection.
            form.Text = string.Empty;
            Session.Open(form);
            typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
            return form;
        }

        internal static void Click(Form form, string button, params string[] answers)
        {
            // UiAnswer is disposed after the click returns.
            using (Answer(answers))
                Field<Button>(form, button).PerformClick();
        }

        // The texts of the message boxes the last action showed (Mono's message box keeps it in msgbox_text).
        internal static readonly System.Collections.Generic.List<string> Said = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Runs on each Application.Idle. Every modal form's private msgbox_text is read by
        /// reflection, and forms without that field give null and are skipped. A text equal to the
        /// last one noted is not added again, because Idle fires many times while a box stays open.
        /// </summary>
        static void Note(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal))
            {
                string text = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box);
                if (text != null && (Said.Count == 0 || Said[Said.Count - 1] != text)) Said.Add(text);
            }
        }

        // UiAnswer's clicks (OK if no answer is given), each box's text noted in Said first.
        internal static IDisposable Answer(params string[] answers)
        {
            // Said is cleared here, so it holds only the boxes of the action that follows.
            // Removing Note before adding it keeps one subscription however often Answer runs.
            Said.Clear();
            Application.Idle -= Note;
            Application.Idle += Note;
            return new UiAnswer(answers.Length == 0 ? new[] { "OK" } : answers);
        }

        internal static DataTable Rows(string sql)
        {
            // The first table of the result.
            return new DbConnect().GetDataSet(sql).Tables[0];
        }

        internal static void Sql(string sql)
        {
            // Used for inserts and updates; the returned data set is dropped.
            new DbConnect().GetDataSet(sql);
        }

        // A toolbar button as MDIMain's toolStrip1_ItemClicked passes it on, message boxes answered.
        internal static void Toolbar(Form form, MDIMain.enuToolbarButtons button, MDIMain.enuFormMode mode, params string[] answers)
        {
            // The Handled and Cancel flags are reset because an earlier action may have left them
            // set.
            MDIMain.ChildForm = form;
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            MDIMain.mvarActiveFormMode = mode;
            using (Answer(answers))
                new MDIMain().FormEvent(button);
        }

        /// <summary>
        /// Add runs from a blank form. The mode is set to add before the fill, and Save runs in add
        /// mode.
        /// </summary>
        internal static void AddAndSave(Form form, Action fill)
        {
            Toolbar(form, MDIMain.enuToolbarButtons.btnAdd, MDIMain.enuFormMode.fmBlankForm);
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
            fill();
            Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmAddMode);
        }

        // One row in each code list the employee's required lists read, if the list is empty.
        internal static void Masters()
        {
            // Gives each list row 1 with its table name minus "mst" as text, so mstSex gets "Sex
            // 1". The select from a one-row table with NOT EXISTS makes the insert happen only
            // when the list is empty, in one statement.
            foreach (string table in new[] { "mstSex", "mstEmployeeType", "mstReligion", "mstCatagory", "mstDesignation", "mstEmployeeDepartment", "mstQualification", "mstCaste", "mstBank" })
                Sql("insert into " + table + " (Id,cDesc,LngId,OrderIndex) select 1,'" + table.Substring(3) + " 1',1,1 from (select 1 as x) t where not exists (select 1 from " + table + ")");
            Sql("insert into mstBloodGroup (Id,cDesc) select 1,'A+' from (select 1 as x) t where not exists (select 1 from mstBloodGroup)");
            // Type 1 is ensured even when the list already had other rows, since Fill selects type
            // 1.
            Sql("insert into mstEmployeeType (Id,cDesc,LngId,OrderIndex) select 1,'Teacher',1,1 from (select 1 as x) t where not exists (select 1 from mstEmployeeType where Id=1)");
            // The code lists have Code and CodeNo columns, and get the same conditional row 1.
            foreach (string table in new[] { "mstDistrictCode", "mstCategoryCode", "mstTypeOfPostCode", "mstDesignationCode", "mstGradeCode", "mstCLACategoryCode", "mstBudgetHeadCode", "mstBankCode", "mstPFCategoryCode", "mstDACategoryCode", "mstClassCode", "mstProfessionalTaxCode", "mstGPFSchedualCode", "mstHRACategoryCode" })
                Sql("insert into " + table + " (Id,Code,cDesc,CodeNo) select 1,'C1','" + table.Substring(3) + "',1 from (select 1 as x) t where not exists (select 1 from " + table + ")");
        }

        /// <summary>
        /// The first paybill order of the run. A Tick of "34567" gives 4567, so Fill's first
        /// employee gets 4568.
        /// </summary>
        internal static int Order = int.Parse(Tick) % 30000;

        // An employee in the paybill of the department, as the employee screen saves it.
        internal static long Employee(string surname, double basic)
        {
            // Fills the code lists before the screen loads them.
            Masters();
            EmployeeMaster form = Session.Open(new EmployeeMaster());
            try
            {
                AddAndSave(form, () => Fill(form, surname, basic));
            }
            finally
            {
                // Closed in finally, so a failed save doesn't leave the screen open for the next
                // fact.
                form.Close();
            }
            // Rows[0] throws if the save wrote nothing. The surname carries Tick, so one row is
            // expected.
            return Convert.ToInt64(Rows("select Id from Emp where Surname='" + surname + "'").Rows[0][0]);
        }

        // What a user types for a new employee.
        internal static void Fill(Form form, string surname, double basic)
        {
            Set(form, "SurnametextBox", surname); Set(form, "NametextBox", "Ravi"); Set(form, "FathertextBox", "Kumar");
            // The pre-increment gives each employee of the run its own paybill order.
            Set(form, "ShortNametextBox", "RK"); Set(form, "PaybilltextBox", (++Order).ToString()); Set(form, "basictextBox", basic.ToString());
            foreach (string date in new[] { "Birthdatetxt", "AppintmentdateTextBox", "interviewdatetxt", "Schooljoindatetxt" })
                Set(form, date, "01/06/2010");
            // Puts the employee in the paybill.
            Field<CheckBox>(form, "PaybillcheckBox").Checked = true;
            // A teacher (type 1), whatever other types the list holds.
            Field<ComboBox>(form, "EmptypecomboBox").SelectedValue = 1;
        }

        [Fact]
        public void EmployeeMaster_SavesEmployeesWithNextCodeAndRefusesAMissingNameOrATakenOrder()
        {
            Session.Login();
            long first = Employee("Shah" + Tick, 25000);
            long second = Employee("Patel" + Tick, 30000);
            DataTable rows = Rows("select Id,iCodeNo,Surname,Name,Father,ACTIVE,bPaybill,iBasic from Emp where Id in (" + first + "," + second + ") order by Id");
            Assert.Equal(2, rows.Rows.Count);
            // The second employee's code is the next one after the first's.
            Assert.Equal(Convert.ToInt32(rows.Rows[0]["iCodeNo"]) + 1, Convert.ToInt32(rows.Rows[1]["iCodeNo"]));
            // A new employee starts active.
            Assert.Equal("1", Convert.ToInt32(rows.Rows[0]["ACTIVE"]).ToString());
            Assert.Equal(30000, Convert.ToDouble(rows.Rows[1]["iBasic"]));

            // The surname is required: the save is refused and nothing is written.
            EmployeeMaster form = Session.Open(new EmployeeMaster());
            try
            {
                // The father's name carries Tick so that a row saved wrongly could be found.
                AddAndSave(form, () => { Fill(form, "", 1000); Set(form, "FathertextBox", "Nobody" + Tick); });
                // The refusal is the only box shown.
                Assert.Equal(new[] { "Please Enter the Employee Surname !!!" }, Said);
                Assert.Equal(0, Rows("select Id from Emp where Father='Nobody" + Tick + "'").Rows.Count);
                // So is a paybill order the department already has.
                string order = Rows("select paybillOrder from Emp where Id=" + first).Rows[0][0].ToString();
                AddAndSave(form, () => { Fill(form, "Again" + Tick, 1000); Set(form, "PaybilltextBox", order); });
                Assert.Equal(new[] { "Paybill Order Already Exist !!!" }, Said);
                Assert.Equal(0, Rows("select Id from Emp where Surname='Again" + Tick + "'").Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void EmployeeMaster_OpenedInTheMainWindowItsFieldsLieInsideTheirPanel()
        {
            Session.Login();
            MDIMain main;
            // OK answers the boxes MDIMain may show as it opens.
            using (new UiAnswer("OK")) main = Session.Open(new MDIMain());
            // Maximized on a 1366x768 display, as a desktop's window manager does (the tests' Xvfb has none);
            // on 1920x1080 even DejaVu Sans's 7x14 would leave the fields inside.
            main.Bounds = new System.Drawing.Rectangle(0, 0, 1366, 768);
            try
            {
                // Employee > Employee Entry's handler hides the tree and shows the screen maximized through CallChildForm
                // (no screen open before it: the handler does nothing while ChildForm is an Employee Entry).
                MDIMain.ChildForm = null;
                using (new UiAnswer("OK"))
                    typeof(MDIMain).GetMethod("EmployeeToolStripMenuItem_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(main, new object[] { new ToolStripMenuItem("Employee Entry") { Name = "mnuEmployee_EmployeeEntry" }, EventArgs.Empty });
                // Lets the pending layout run before the bounds are read.
                Application.DoEvents();
                // Single requires one MDI child: the employee screen the handler opened.
                Form form = main.MdiChildren.Single();
                foreach (string name in new[] { "ShortNametextBox", "QualifiactioncomboBox", "CatcomboBox", "BloodgroupcomboBox", "NoofchilderntextBox", "Pin2textBox", "EmailtextBox", "FixsalrycheckBox" })
                {
                    Control field = Field<Control>(form, name);
                    // The message shows the field's bounds and its parent's client area when the
                    // check fails.
                    Assert.True(field.Parent.ClientRectangle.Contains(field.Bounds), name + " " + field.Bounds + " outside " + field.Parent.ClientRectangle);
                }
            }
            finally
            {
                main.Dispose();
            }
        }
    
        [Fact]
        public void EmployeeLeave_KeepsLeaveTypesAndEntriesWithinTheBalance()
        {
            Session.Login();
            // mnuEmployee_LeaveMaster: two leave types typed in the grid, then a name again.
            EmployeeLeaveMaster master = Child(new EmployeeLeaveMaster());
            try
            {
                DataGridView grid = Field<DataGridView>(master, "DetailGridView");
                // Leave types carry Tick in their names so the query below finds this run's types.
                grid.Rows.Add(null, null, "CL" + Tick, "12", "10", "8", "6", "1");
                grid.Rows.Add(null, null, "ML" + Tick, "20", "15", "20", "15", "2");
                Toolbar(master, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                // The lower-case copy of the first name is refused too, so the name check ignores
                // case.
                grid.Rows.Add(null, null, "cl" + Tick, "5", "5", "5", "5", "3");
                Toolbar(master, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                Assert.Equal(new[] { "Leave Name Already Exist !!!" }, Said);
            }
            finally
            {
                master.Close();
            }
            // The pattern ends in L plus Tick, which matches both the CL and the ML type.
            DataTable types = Rows("select Id,codeNo,MaxforperTeaching from LeaveMaster where cDesc like '%L" + Tick + "' order by codeNo");
            Assert.Equal(2, types.Rows.Count);
            // Codes start at 1001 or above and the second is one more than the first.
            Assert.True(Convert.ToInt32(types.Rows[0]["codeNo"]) >= 1001);
            Assert.Equal(Convert.ToInt32(types.Rows[0]["codeNo"]) + 1, Convert.ToInt32(types.Rows[1]["codeNo"]));

            // mnuEmployee_LeaveEntry: a teacher (type 1, not fix salary) takes 2 and 3 days of the 12 CL, and a day of ML.
            long emp = Employee("Leave" + Tick, 20000);
            int cl = Convert.ToInt32(types.Rows[0]["Id"]);
            EmployeeLeaveEntry entry = Child(new EmployeeLeaveEntry());
            try
            {
                // Each entry is a report number prefix, from date, to date, and the index into
                // types (0 CL, 1 ML). The fourth entry starts on the second's first day.
                foreach (string[] leave in new[] { new[] { "1", "06/07/2026", "07/07/2026", "0" }, new[] { "2", "10/07/2026", "12/07/2026", "0" }, new[] { "5", "20/07/2026", "20/07/2026", "1" }, new[] { "3", "09/07/2026", "10/07/2026", "0" } })
                    AddAndSave(entry, () =>
                    {
                        Field<ComboBox>(entry, "EmpcomboBox").SelectedValue = (int)emp;
                        Field<ComboBox>(entry, "LeaveTypecomboBox").SelectedValue = Convert.ToInt32(types.Rows[int.Parse(leave[3])]["Id"]);
                        Set(entry, "leaveReportNoTextBox", leave[0] + Tick);
                        // Index 0 is a full day; index 1, used below, is a half day.
                        Field<ComboBox>(entry, "HalfFullcomboBox").SelectedIndex = 0;
                        Set(entry, "reportdateTextBox", "01/07/2026");
                        Set(entry, "FromdateTextBox", leave[1]);
                        Set(entry, "TodateTextBox", leave[2]);
                    });
                // The last takes a day the second starts on and is refused.
                Assert.Equal(new[] { "Already taken leave for this date !!!" }, Said);
                // A half day.
                AddAndSave(entry, () =>
                {
                    Field<ComboBox>(entry, "EmpcomboBox").SelectedValue = (int)emp;
                    Field<ComboBox>(entry, "LeaveTypecomboBox").SelectedValue = cl;
                    Set(entry, "leaveReportNoTextBox", "4" + Tick);
                    Field<ComboBox>(entry, "HalfFullcomboBox").SelectedIndex = 1;
                    Set(entry, "reportdateTextBox", "01/07/2026");
                    Set(entry, "FromdateTextBox", "14/07/2026");
                    Set(entry, "TodateTextBox", "14/07/2026");
                });
                DataTable rows = Rows("select LeaveDaysCount,fromDate,Todate from LeaveEntry where empId=" + emp + " order by fromDate");
                // Ordered by from date: the two CL leaves (2 and 3 days), the half day, then the
                // ML day. The refused overlap adds no row.
                Assert.Equal(new[] { 2, 3, 0.5, 1 }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["LeaveDaysCount"])));
                // The day/month/year text is stored as a yyyymmdd number.
                Assert.Equal(20260706L, Convert.ToInt64(rows.Rows[0]["fromDate"]));
                // The balance left: 12 - 5.5.
                Field<ComboBox>(entry, "LeaveTypecomboBox").SelectedIndex = 0;
                Field<ComboBox>(entry, "LeaveTypecomboBox").SelectedValue = cl;
                // Only CL counts: 12 - (2 + 3 + 0.5) = 6.5.
                Assert.Equal("6.5", Field<TextBox>(entry, "BalancetextBox").Text);
            }
            finally
            {
                entry.Close();
            }
            // mnuEmployee_LeaveReports: a modal dialog; the leave report of the CL type in July.
            EmployeeLeaveReport report = Session.Open(new EmployeeLeaveReport());
            try
            {
                Field<ComboBox>(report, "CmbSelectReport").SelectedIndex = 1;
                Field<ComboBox>(report, "CmbLeaveType").SelectedValue = cl;
                Set(report, "txtFromDate", "01/07/2026"); Set(report, "txtToDate", "31/07/2026");
                Click(report, "btnok");
                // Each leave entry under its own employee and leave type: the CL ones alone.
                DataRow[] entries = PayrollTests.ReportRows().Rows.Cast<DataRow>().ToArray();
                // Each row's empId equals its Id, and every row is of the CL type.
                Assert.All(entries, r => Assert.Equal(r["empId"].ToString(), r["Id"].ToString()));
                Assert.All(entries, r => Assert.Equal(cl.ToString(), r["LeaveNo"].ToString()));
                Assert.Equal(new[] { 0.5, 2, 3 }, entries.Where(r => r["empId"].ToString() == emp.ToString())
                    .Select(r => Convert.ToDouble(r["LeaveDaysCount"])).OrderBy(d => d));
                // The CL register: the 12 days a teacher is allowed, what remains after each leave (its half day counted as none).
                Field<ComboBox>(report, "CmbSelectReport").SelectedIndex = 2;
                Click(report, "btnok");
                string[] leaves = Rows("select Id from LeaveEntry where empId=" + emp).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                // One row per CL leave, in leaveId order. After 2 days 12 - 2 = 10 remain, after 3
                // more 7 remain, and the half day leaves 7.
                Assert.Equal(new[] { "12:10", "12:7", "12:7" }, PayrollTests.ReportRows().Rows.Cast<DataRow>().Where(r => leaves.Contains(r["leaveId"].ToString()))
                    .OrderBy(r => Convert.ToInt64(r["leaveId"])).Select(r => Convert.ToInt32(r["TotalLeave"]) + ":" + r["RemainLeave"]));
            }
            finally
            {
                report.Close();
            }
        }

        // A leave that took the whole balance (3 of 3 days), found and saved again with its days unchanged.
        [Fact]
        public void EmployeeLeave_SavesTheEditOfALeaveThatTookTheWholeBalance()
        {
            Session.Login();
            long emp = Employee("Whole" + Tick, 20000);
            // One more than the highest Id, or 1 if the table is empty.
            int type = Convert.ToInt32(Rows("select isnull(max(Id),0)+1 from LeaveMaster").Rows[0][0]);
            // A type allowing 3 days in each maximum column.
            Sql("insert into LeaveMaster (Id,cDesc,deptId,ORDERINDEX,MaxforperTeaching,MaxforAdTeaching,MaxfoPerrNonTeaching,MaxforAdNonTeaching) values (" + type + ",'Earned" + Tick + "',1,9,3,3,3,3)");
            EmployeeLeaveEntry entry = Child(new EmployeeLeaveEntry());
            try
            {
                AddAndSave(entry, () =>
                {
                    Field<ComboBox>(entry, "EmpcomboBox").SelectedValue = (int)emp;
                    Field<ComboBox>(entry, "LeaveTypecomboBox").SelectedValue = type;
                    Set(entry, "leaveReportNoTextBox", "W" + Tick);
                    Field<ComboBox>(entry, "HalfFullcomboBox").SelectedIndex = 0;
                    Set(entry, "reportdateTextBox", "01/08/2026");
                    Set(entry, "FromdateTextBox", "03/08/2026");
                    // Three days, exactly the type's balance.
                    Set(entry, "TodateTextBox", "05/08/2026");
                });
            }
            finally
            {
                entry.Close();
            }
            // A new screen, so the edit starts from a search rather than from the form that saved.
            entry = Child(new EmployeeLeaveEntry());
            try
            {
                Toolbar(entry, MDIMain.enuToolbarButtons.btnView, MDIMain.enuFormMode.fmBlankForm);
                Set(entry, "txtQEmpSurname", "Whole" + Tick);
                Click(entry, "Searchbutton");
                DataGridView grid = Field<DataGridView>(entry, "FindGridView");
                // DataGridView can't make a hidden cell current, so the first visible column is
                // chosen.
                grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                Click(entry, "OkSearchButton");
                Toolbar(entry, MDIMain.enuToolbarButtons.btnEdit, MDIMain.enuFormMode.fmViewPrintMode);
                Set(entry, "ReasontextBox", "Edited");
                Toolbar(entry, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                // No box: the saved leave's own days are not refused against the balance.
                Assert.Empty(Said);
                // One row, with the new reason and still 3 days.
                Assert.Equal("Edited 3", Rows("select LeaveReason,LeaveDaysCount from LeaveEntry where empId=" + emp).Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDouble(r[1])).Single());
            }
            finally
            {
                entry.Close();
            }
        }
    
        // A post advertised (mnuEmployee_AdvertiseEntry) and its applications (mnuEmployee_ApplicationEntry):
        // Amit 20+25+15, Bina 10+12+8, and one without a name, which is refused.
        internal static int Advertisement(string post)
        {
            Emp_AdvertisementEntry ad = Child(new Emp_AdvertisementEntry());
            try
            {
                AddAndSave(ad, () =>
                {
                    Set(ad, "AdvertisementdateTextBox", "01/05/2026"); Set(ad, "NewsPaperTextBox", "Sandesh");
                    Set(ad, "PosttextBox", post); Set(ad, "intdateTextBox", "20/06/2026");
                });
            }
            finally
            {
                ad.Close();
            }
            // The post carries Tick, so it finds this run's advertisement.
            int adId = Convert.ToInt32(Rows("select AdId from AdEntry where postType='" + post + "'").Rows[0][0]);
            ApplicationEntry app = Child(new ApplicationEntry());
            try
            {
                Field<ComboBox>(app, "CmbAdvertisement").SelectedValue = adId;
                foreach (string[] a in new[] { new[] { "Amit ", "20", "25", "15" }, new[] { "Bina ", "10", "12", "8" }, new[] { "", "30", "30", "30" } })
                {
                    // An empty first entry leaves the name empty; the others become a name prefix
                    // plus the post.
                    Set(app, "txtAppName", a[0] == "" ? "" : a[0] + post); Set(app, "txtSsc", a[1]); Set(app, "txtHsc", a[2]); Set(app, "txtDegree", a[3]);
                    Toolbar(app, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmAddMode);
                }
                // Only the last save, the nameless one, was refused.
                Assert.Equal(new[] { "Please Enter The Applicant Name !!!" }, Said);
            }
            finally
            {
                app.Close();
            }
            return adId;
        }

        [Fact]
        public void Recruitment_AdvertisementApplicationsAndInterviewCallsByMerit()
        {
            Session.Login();
            int adId = Advertisement("Teacher" + Tick);
            // The merit mark is the sum of the marks; the one without a name was refused.
            DataTable apps = Rows("select AppName,meritMark from adApplication where adId=" + adId + " order by AppId");
            // Merit marks: 20 + 25 + 15 = 60 and 10 + 12 + 8 = 30.
            Assert.Equal(new[] { "Amit Teacher" + Tick + ":60", "Bina Teacher" + Tick + ":30" }, apps.Rows.Cast<DataRow>().Select(r => r["AppName"] + ":" + Convert.ToDouble(r["meritMark"])));

            // mnuEmployee_InterviewSetting: those with a merit mark of 50 or more are called.
            InterviewSetting interview = Child(new InterviewSetting());
            try
            {
                Field<ComboBox>(interview, "CmbAdvertisement").SelectedValue = adId;
                Set(interview, "txtInterviewTime", "10:30");
                // With 50 as the minimum, 60 is called and 30 isn't.
                Set(interview, "txtMinMerit", "50");
                Click(interview, "btnCallByMerit");
                Toolbar(interview, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                Assert.Equal(new[] { "Amit Teacher" + Tick + ":1", "Bina Teacher" + Tick + ":0" }, Rows("select AppName,forInterview from adApplication where adId=" + adId + " order by AppId").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                Toolbar(interview, MDIMain.enuToolbarButtons.btnPrint, MDIMain.enuFormMode.fmBlankForm);
                // Other runs' applicants are filtered out by the Tick ending.
                Assert.Equal(new[] { "Amit Teacher" + Tick }, PayrollTests.ReportRows().Rows.Cast<DataRow>().Select(r => r["AppName"].ToString()).Where(n => n.EndsWith(Tick)));
            }
            finally
            {
                interview.Close();
            }
            // The advertisement, committee and GI category screens' search panels take half the screen's width, an odd one too.
            foreach (Form form in new Form[] { new Emp_AdvertisementEntry(), new CommitteeEntry(), new GroupInsuranceCategory() })
            {
                Child(form);
                try
                {
                    // An odd width; the panel takes 500, half rounded down.
                    form.Width = 1001;
                    // Activated again so the screen lays out the new width.
                    typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
                    Assert.Equal(500, Field<Panel>(form, "FindPanel").Width);
                }
                finally
                {
                    form.Close();
                }
            }
        }
    
        [Fact]
        public void EmployeeUserReport_ListsTheEmployeesWithTheChosenFields()
        {
            Session.Login();
            long first = Employee("Query" + Tick, 21000);
            long second = Employee("Search" + Tick, 22000);
            // mnuEmployee_UserReport: three fields chosen (a double click moves each), then View.
            EmployeeUserReport form = Child(new EmployeeUserReport());
            try
            {
                // View before a field is chosen is refused.
                Toolbar(form, MDIMain.enuToolbarButtons.btnView, MDIMain.enuFormMode.fmBlankForm);
                Assert.Equal(new[] { "Select The Field To View !!! " }, Said);
                // The refused View leaves the grid unbound.
                Assert.Null(Field<DataGridView>(form, "FindGridView").DataSource);
                ListBox from = Field<ListBox>(form, "lstviewfieldfrom");
                for (int i = 0; i < 3; i++)
                {
                    // Moving the item up makes the next field index 0, so three passes move the
                    // first three.
                    from.SelectedIndex = 0;
                    typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(from, new object[] { EventArgs.Empty });
                }
                Assert.Equal(3, Field<ListBox>(form, "lstviewfieldto").Items.Count);
                Toolbar(form, MDIMain.enuToolbarButtons.btnView, MDIMain.enuFormMode.fmBlankForm);
                // Each field is a column of the grid (it sizes its columns over all cells), after Sr No.
                Assert.Equal(4, Field<DataGridView>(form, "FindGridView").Columns.Count);
                DataTable grid = (DataTable)Field<DataGridView>(form, "FindGridView").DataSource;
                string[] names = grid.Rows.Cast<DataRow>().Select(r => r["surname"].ToString()).ToArray();
                Assert.Contains("Query" + Tick, names);
                Assert.Contains("Search" + Tick, names);
            }
            finally
            {
                form.Close();
            }
        }
    
        [Fact]
        public void EmployeeUserReport_TheRegionalRetireDateFieldShowsTheRetireDate()
        {
            Session.Login();
            // Kept so that finally restores the language.
            string language = AppGlobel.Cache["LngId"].ToString();
            AppGlobel.Cache.Insert("LngId", "2");
            EmployeeUserReport form = Child(new EmployeeUserReport());
            try
            {
                // The field at Retire Date's place in the list (34, as in the English list), then View.
                ListBox from = Field<ListBox>(form, "lstviewfieldfrom");
                // The regional list's item at index 34.
                from.SelectedIndex = 34;
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(from, new object[] { EventArgs.Empty });
                Toolbar(form, MDIMain.enuToolbarButtons.btnView, MDIMain.enuFormMode.fmBlankForm);
                // Column 0 is Sr No, so the chosen field is column 1.
                Assert.Equal("IRetiREDate", Field<DataGridView>(form, "FindGridView").Columns[1].Name);
                // The sort list's field at that place sorts by the retire date too.
                string order = "";
                // setOrderBy appends the field's column and a comma to the ref string.
                form.setOrderBy(Field<ListBox>(form, "lstorderbyfrom").Items[34].ToString(), ref order);
                Assert.Equal("iRetireDate,", order);
            }
            finally
            {
                form.Close();
                AppGlobel.Cache.Insert("LngId", language);
            }
        }

        [Fact]
        public void UpdateEmployeeData_UpdatesOneFieldOfManyEmployees()
        {
            Session.Login();
            long first = Employee("Bulk" + Tick, 21000);
            long second = Employee("Mass" + Tick, 22000);
            // mnuEmployee_UpdateEmployeeData: "Sort Name" listed, typed for two employees, saved.
            UpdateEmployeeData form = Child(new UpdateEmployeeData());
            try
            {
                // A birthdate typed wrong is refused: nothing is updated.
                string born = Rows("select ibirthdate from Emp where Id=" + first).Rows[0][0].ToString();
                ComboBox field = Field<ComboBox>(form, "cmbFieldType");
                field.SelectedIndex = field.FindStringExact("Birthdate");
                Click(form, "BtnSearch");
                // The 31st of February is not a valid date.
                Field<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["EmpId"].Value) == first).Cells["sField"].Value = "31/02/1980";
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                Assert.Equal(new[] { "Enter The Correct Date !!!" }, Said);
                Assert.Equal(born, Rows("select ibirthdate from Emp where Id=" + first).Rows[0][0].ToString());
                Field<ComboBox>(form, "cmbFieldType").SelectedIndex = 1;
                Click(form, "BtnSearch");
                foreach (DataGridViewRow row in Field<DataGridView>(form, "DetailGridView").Rows)
                {
                    long emp = Convert.ToInt64(row.Cells["EmpId"].Value);
                    // Only the two employees' cells change; other rows keep their values.
                    if (emp == first || emp == second)
                        row.Cells["sField"].Value = (emp == first ? "BK" : "MS") + Tick;
                }
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                Assert.Equal(new[] { "BK" + Tick, "MS" + Tick }, Rows("select sortName from Emp where Id in (" + first + "," + second + ") order by Id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            finally
            {
                form.Close();
            }
        }
    
        [Fact]
        public void EmployeeReport_ListsTheChosenEmployees()
        {
            Session.Login();
            long first = Employee("List" + Tick, 21000);
            long second = Employee("Roll" + Tick, 22000);
            // mnuEmployee_Reports: a modal dialog; the employee list (ReportMaster 6007) of two employees.
            EmployeeReport form = Session.Open(new EmployeeReport());
            try
            {
                // OK without a report chosen is refused.
                Click(form, "btnok", "OK");
                Assert.Equal(new[] { "Select The Report.!!!" }, Said);
                // No report window opened.
                Assert.False(Application.OpenForms.Cast<Form>().Any(f => f is CrystalReportForm));
                Field<ComboBox>(form, "CmbSelectReport").SelectedValue = 6007;
                CheckedListBox list = Field<CheckedListBox>(form, "lstEmployee");
                for (int i = 0; i < list.Items.Count; i++)
                {
                    long id = Convert.ToInt64(((DataRowView)list.Items[i])["id"]);
                    // Checks only the two employees of this run.
                    list.SetItemChecked(i, id == first || id == second);
                }
                Click(form, "btnok");
                Assert.Equal(new[] { "List" + Tick, "Roll" + Tick }, PayrollTests.ReportRows().Rows.Cast<DataRow>().Select(r => r["Surname"].ToString()).OrderBy(n => n));
                // The birthdays (ReportMaster 6006) of June: the month picked out of the birth date's digits.
                Sql("Update emp Set ibirthdate = 19850312 Where Id = " + second);
                Field<ComboBox>(form, "CmbSelectReport").SelectedValue = 6006;
                Field<ComboBox>(form, "CmbMonth").Text = "June";
                Click(form, "btnok");
                string[] born = PayrollTests.ReportRows().Rows.Cast<DataRow>().Select(r => r["Surname"].ToString()).ToArray();
                Assert.Contains("List" + Tick, born);
                Assert.DoesNotContain("Roll" + Tick, born);
            }
            finally
            {
                form.Close();
            }
        }
    
        [Fact]
        public void EmployeeBharatiReport_ListsTheApplicationsFromAMeritMark()
        {
            Session.Login();
            // A post of its own, so its rows stay apart from the recruitment fact's.
            int adId = Advertisement("Clerk" + Tick);
            // mnuEmployee_BharatiReports: a modal dialog; the application report (ReportMaster 4009) from merit 50.
            EmployeeBharatiReport form = Session.Open(new EmployeeBharatiReport());
            try
            {
                Click(form, "btnok", "OK");
                Assert.Equal(new[] { "Select The Report. !!!" }, Said);
                Assert.False(Application.OpenForms.Cast<Form>().Any(f => f is CrystalReportForm));
                Field<ComboBox>(form, "CmbSelectReport").SelectedValue = 4009;
                Field<ComboBox>(form, "CmbAdvertisement").SelectedValue = adId;
                // Only the applicant with 60 passes a merit of 50.
                Set(form, "txtMerit1", "50");
                Click(form, "btnok");
                Assert.Equal(new[] { "Amit Clerk" + Tick }, PayrollTests.ReportRows().Rows.Cast<DataRow>().Select(r => r["AppName"].ToString()).Where(n => n.EndsWith("Clerk" + Tick)));
            }
            finally
            {
                form.Close();
            }
        }
    
        [Fact]
        public void EmployeeMaster_FindsAnEmployeeAndSavesTheEdit()
        {
            Session.Login();
            long id = Employee("Find" + Tick, 26000);
            EmployeeMaster form = Child(new EmployeeMaster());
            try
            {
                // View: the search panel finds the employee by surname; OK loads the record.
                Toolbar(form, MDIMain.enuToolbarButtons.btnView, MDIMain.enuFormMode.fmBlankForm);
                Set(form, "Surnametext", "Find" + Tick);
                Click(form, "SearchButton");
                DataGridView grid = Field<DataGridView>(form, "FindGridView");
                // The search finds only this employee.
                Assert.Equal(new[] { id.ToString() }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Id"].Value.ToString()));
                // A visible cell made current, so OK loads that row.
                grid.CurrentCell = grid.Rows[0].Cells["FullName"];
                Click(form, "OkSearchButton");
                Assert.Equal("Find" + Tick, Field<TextBox>(form, "SurnametextBox").Text);
                // Edit: a new basic saved.
                Toolbar(form, MDIMain.enuToolbarButtons.btnEdit, MDIMain.enuFormMode.fmViewPrintMode);
                Set(form, "basictextBox", "27500");
                Toolbar(form, MDIMain.enuToolbarButtons.btnSave, MDIMain.enuFormMode.fmEditMode);
                // The edited basic reads back from Emp.
                Assert.Equal(27500, Convert.ToDouble(Rows("select iBasic from Emp where Id=" + id).Rows[0][0]));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
