/*
 * Exercises the presence screens the way a user would. Each test seeds a standard, a division,
 * students, shifts and dpr rows under fresh ids, drives the form through Pick, Type, Add and Save,
 * then reads the tables back to check what was saved or refused. The helpers take the main
 * window's part: Add and Save set MDIMain.ChildForm and clear clsEventManager's flags before
 * raising the toolbar event, while Find, Activated and Type reach controls and protected handlers
 * by name and through reflection. Dates are stored as yyyyMMdd integers, so 1 July 2026 is
 * 20260701.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VidyalayaWin.Tests
{
    // The Presence menu's jobs through their screens as MDIMain opens them, against the
    // scripts' database: each test puts in its own standard, division and students.
    public class PresenceTests
    {
        /// <summary>
        /// Every helper and test issues its SQL through this one shared connection object.
        /// </summary>
        internal static readonly DbConnect Db = new DbConnect();
        // Ids a thousand apart: the screens number their own rows max + 1, which then never meets the next id here.
        internal static int NextId = 5000000;

        static PresenceTests()
        {
            Session.Login();
            // The Not Exists guard lets repeated runs share employee type 1. Division gives each
            // class teacher TypeId 1.
            Db.GetDataSet("Insert Into mstEmployeeType (Id, cDesc, LNGID) Select 1, 'Teacher', 1 From (Select 1 x) t Where Not Exists (Select 1 From mstEmployeeType Where Id = 1)");
        }

        // Each test starts from the session the login makes (department, year), whatever an earlier test left.
        public PresenceTests()
        {
            Session.Login();
        }

        // A screen as the main window's menu opens it, with the toolbar its handler sets.
        internal static Form FromMenu(string category, string item)
        {
            // SysPara's ShowTask and showBirthdateStudent are switched off, and communications at
            // ViewStatus 2 are moved to 1, before the main window is created.
            Db.GetDataSet("Update SysPara Set ShowTask = 0, showBirthdateStudent = 0; Update ClientCommunication Set ViewStatus = 1 Where ViewStatus = 2");
            MDIMain main = Session.Open(new MDIMain());
            using (new UiAnswer("OK"))
                ((ToolStripMenuItem)main.menuStrip.Items[category]).DropDownItems[item].PerformClick();
            Application.DoEvents();
            // DoEvents runs the work the click queued, so the active child returned is the screen
            // the menu handler opened.
            return main.ActiveMdiChild;
        }

        // A shift of its own.
        internal static int Shift()
        {
            // With NextId at 5000000, the first shift is 5001000. Each call moves NextId on by
            // 1000.
            int shift = (NextId += 1000);
            Db.GetDataSet("Insert Into mstShift (ShiftNo, ShiftName, LngId) Values (" + shift + ", 'Shift " + shift + "', 1)");
            return shift;
        }

        internal static void InsertDpr(int sid, int std, int date, int present, int shift)
        {
            // LeaveTypeNo is 1 - present: an absent day carries leave type 1 and a present day
            // carries 0. RowId, orgId and DEPTID are always 1.
            Db.GetDataSet("Insert Into dpr (RowId, orgId, DEPTID, StdId, sid, ReadDate, Present, LeaveTypeNo, ShiftId) Values (1, 1, 1, " + std + ", " + sid + ", " + date + ", " + present + ", " + (1 - present) + ", " + shift + ")");
        }

        internal static int Reports()
        {
            // Tests count report windows before and after printing, so a refused print shows up as
            // an unchanged count.
            return Application.OpenForms.Cast<Form>().Count(f => f is CrystalReportForm);
        }

        // The rows the report form last opened shows in its viewer (the Crystal stand-in's grid).
        internal static DataTable ReportRows()
        {
            Form report = Application.OpenForms.Cast<Form>().Last(f => f is CrystalReportForm);
            // The empty name makes Find return the first DataGridView in the form's control tree.
            // Its DataSource is taken before Close, and the returned table is still read
            // afterwards.
            DataTable rows = (DataTable)Find<DataGridView>(report, "").DataSource;
            report.Close();
            return rows;
        }

        internal static DataTable Dpr(int div, int date)
        {
            // The join through Student limits the rows to one division's students. Ordering by
            // roll number lets the asserts read results as "roll:present" or "roll:present:leave".
            return Rows("Select rollno, Present, LeaveTypeNo From dpr Inner Join Student On Student.sId = dpr.sid Where Student.divId = " + div + " And ReadDate = " + date + " Order By rollno");
        }

        internal static T Find<T>(Control form, string name) where T : Control
        {
            // For an empty name, the first control of type T is taken depth first. Otherwise
            // Controls.Find searches all nested controls, and indexing [0] throws when the name is
            // missing.
            return name == "" ? Descendants(form).OfType<T>().First() : (T)form.Controls.Find(name, true)[0];
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            // Each child is yielded before its own descendants, which gives the depth-first order
            // Find relies on for an empty name.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        // The screen made the active window (its Activated handler runs), as the MDI frame activates the child it shows.
        internal static T Activated<T>(T form) where T : Form
        {
            // OnActivated is protected, so it is called through reflection. This raises the form's
            // Activated event without the form actually gaining focus.
            typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
            return form;
        }

        // Types into the box and leaves it, as a user tabs on.
        internal static void Type(Control form, string name, string text)
        {
            // Any control type is accepted, so this works for a TextBox or a MaskedTextBox alike.
            Control box = Find<Control>(form, name);
            box.Text = text;
            using (new UiAnswer("OK"))
                typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        // Picks the combo box item whose value is the given one, as a user picks it.
        internal static void Pick(Control form, string name, object value)
        {
            ComboBox box = Find<ComboBox>(form, name);
            // A bound row's value is read from the DataRowView column named by ValueMember. For
            // any other item it is read through the property of that name.
            Func<object, object> valueOf = item => item is DataRowView ? ((DataRowView)item)[box.ValueMember] : System.ComponentModel.TypeDescriptor.GetProperties(item)[box.ValueMember].GetValue(item);
            // Values are compared as strings, so Pick(form, name, 5002000) matches an item whose
            // value is the int 5002000 or the string "5002000". First throws when no item matches.
            box.SelectedIndex = Enumerable.Range(0, box.Items.Count).First(i => Convert.ToString(valueOf(box.Items[i])) == value.ToString());
            // The SelectedIndex change can start handlers that fill dependent boxes, such as a
            // division list after a standard. DoEvents lets them finish before the next Pick.
            Application.DoEvents();
        }

        // The toolbar's Add: the form unlocked and cleared, the form's add hooks, add mode.
        internal static void Add(Form form)
        {
            // The static ChildForm tells MDIMain's FormEvent which form the toolbar event acts on.
            MDIMain.ChildForm = form;
            // The flags are static, so they are reset here; otherwise a value left by an earlier
            // event could affect this one.
            clsEventManager.Cancel = clsEventManager.Handled = false;
            new Common().UpdateFormEditLock(form, true);
            new Common().ClearFormContent(form);
            new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
            // Add mode is set after the Add event has run, so the Save that follows treats the
            // entry as new.
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
        }

        // The toolbar's Save on the screen as the active child form.
        internal static void Save(Form form)
        {
            MDIMain.ChildForm = form;
            clsEventManager.Cancel = clsEventManager.Handled = false;
            // The answers "OK" and "Yes" are given for the confirmations and messages a save can
            // raise, including a refused save.
            using (new UiAnswer("OK", "Yes"))
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnSave);
        }

        internal static DataTable Rows(string sql)
        {
            // Only the first table of the result set is returned. A statement that returns no
            // result set has no table at index 0.
            return Db.GetDataSet(sql).Tables[0];
        }

        // A standard with one division of the given roll numbers (active students admitted in 2000); returns std, div and the students' sIds.
        internal static int[] Division(params int[] rollNos)
        {
            // With NextId at 5000000, the standard gets 5001000 and the division 5002000. The
            // division's class teacher in Emp reuses the division's id.
            int std = (NextId += 1000), div = (NextId += 1000);
            Db.GetDataSet("Insert Into Standard (stdId, stdName, deptId, orgId, stdGrpNo) Values (" + std + ", 'S" + std + "', 1, 1, 5)");
            Db.GetDataSet("Insert Into Emp (Id, TypeId, deptId, OrgId, surname, Name, Father, Code, ACTIVE) Values (" + div + ", 1, 1, 1, 'Teacher', 'T', 'F', " + div + ", 1)");
            Db.GetDataSet("Insert Into Division (divId, orgId, deptId, stdId, divName, empId, divOrder) Values (" + div + ", 1, 1, " + std + ", 'A', " + div + ", 1)");
            // The layout of the returned array is [std, div, sId of roll 1, sId of roll 2, ...].
            // Division() with no roll numbers returns just std and div.
            int[] ids = new int[rollNos.Length + 2];
            ids[0] = std;
            ids[1] = div;
            for (int i = 0; i < rollNos.Length; i++)
            {
                // Each student's sId also serves as its grno, so tests can type d[2] as a GR no.
                ids[i + 2] = (NextId += 1000);
                Db.GetDataSet("Insert Into Student (sId, grno, rollno, name, father, surname, nameEng, fatherEng, surnameEng, divId, stdId, AdmissionStandard, deptId, orgId, Active, AdmissionDate, currentStandardAdmissionDate, inActiveDate, dateofleaving, birthdate, sexId) Values (" +
                    ids[i + 2] + ", " + ids[i + 2] + ", " + rollNos[i] + ", 'N" + rollNos[i] + "', 'F', 'Shah', 'N" + rollNos[i] + "', 'F', 'Shah', " + div + ", " + std + ", " + std + ", 1, 1, 1, 20000101, 20000101, 0, 0, 20100101, 1)");
            }
            return ids;
        }

        [Fact]
        public void PR1_StandardwiseTerm_SavesTheTermDatesAndMonthWorkingDays()
        {
            // Only a standard and division are needed here, since the term is set per standard.
            int[] d = Division();
            int term = (NextId += 1000);
            Db.GetDataSet("Insert Into mstterm (Id, Code, CodeNo, cDesc, LngId, OrderIndex) Values (" + term + ", 'T', 1, 'Term " + term + "', 1, 1)");
            // Opened from the menu, Save and Print (the months' export) are on the toolbar, and stay after a save.
            StandardwiseTerm form = (StandardwiseTerm)FromMenu("PresenceToolStripMenuItem", "mnuPresence_form_2");
            ToolStrip toolbar = ((MDIMain)form.MdiParent).toolStrip1;
            // Both buttons must be enabled as the screen opens from the menu. Print is checked
            // again after the refused save.
            Assert.True(toolbar.Items["AddSave"].Enabled && toolbar.Items["Print"].Enabled);
            Pick(form, "cmbStandard", d[0]);
            Pick(form, "cmbTerm", term);
            Find<MaskedTextBox>(form, "txtFromDate").Text = "15/06/2026";
            Find<MaskedTextBox>(form, "txtToDate").Text = "31/10/2026";
            DataGridView grid = Find<DataGridView>(form, "WorkingDaysGridView");
            // Grid row 0 is June and row 1 is July: the saved row reads wJun 14, wJul 25, and wAug
            // 0 for the month left blank.
            grid.Rows[0].Cells["WorkingDays"].Value = "14";
            grid.Rows[1].Cells["WorkingDays"].Value = "25";
            Save(form);
            DataTable row = Rows("Select FromDate, ToDate, wJun, wJul, wAug From stdTerm Where stdId = " + d[0] + " And TermId = " + term);
            // The masked dates typed as dd/MM/yyyy come back as 20260615 and 20261031. Every value
            // is converted to int so the column types don't matter.
            Assert.Equal(new object[] { 20260615, 20261031, 14, 25, 0 }, row.Rows.Cast<DataRow>().Single().ItemArray.Select(v => (object)Convert.ToInt32(v)).ToArray());
            // More working days than June has: refused, the saved row stays.
            grid.Rows[0].Cells["WorkingDays"].Value = "31";
            Save(form);
            Assert.Equal(14, Convert.ToInt32(Rows("Select wJun From stdTerm Where stdId = " + d[0]).Rows[0][0]));
            Assert.True(toolbar.Items["Print"].Enabled);
            form.MdiParent.Dispose();
        }
    
        [Fact]
        public void PR2_HolidayMaster_SavesTheHolidayAndRefusesItsNameTwice()
        {
            // The screen checks its dates as dd/MM/yyyy: a user whose date separator is '/'.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            string name = "Diwali " + (NextId += 1000);
            HolidayMaster form = Session.Open(new HolidayMaster());
            Add(form);
            Find<TextBox>(form, "NameTextBox").Text = name;
            Find<MaskedTextBox>(form, "FromdateTextBox").Text = "20/10/2026";
            Find<MaskedTextBox>(form, "ToDateTextBox").Text = "24/10/2026";
            Find<TextBox>(form, "TypeTextBox").Text = "Festival";
            Save(form);
            // deptId comes back as 1, the department of the session Login sets up.
            DataTable row = Rows("Select FromDate, ToDate, Type, deptId From Holiday Where Name = '" + name + "'");
            Assert.Equal(new object[] { 20261020, 20261024, "Festival", 1 }, new object[] { Convert.ToInt32(row.Rows[0][0]), Convert.ToInt32(row.Rows[0][1]), row.Rows[0][2], Convert.ToInt32(row.Rows[0][3]) });
            Add(form);
            Find<TextBox>(form, "NameTextBox").Text = name;
            Find<MaskedTextBox>(form, "FromdateTextBox").Text = "10/11/2026";
            Find<MaskedTextBox>(form, "ToDateTextBox").Text = "11/11/2026";
            Save(form);
            // The second holiday with the same name, even on dates of its own, is refused, so only
            // one row carries the name.
            Assert.Single(Rows("Select HolidayId From Holiday Where Name = '" + name + "'").Rows);
            // A second holiday of its own name is kept.
            Add(form);
            Find<TextBox>(form, "NameTextBox").Text = name + " B";
            Find<MaskedTextBox>(form, "FromdateTextBox").Text = "10/11/2026";
            Find<MaskedTextBox>(form, "ToDateTextBox").Text = "11/11/2026";
            Save(form);
            // The other name with the very dates just refused is saved, which shows the refusal
            // was about the name and not the dates.
            Assert.Equal("20261110", Rows("Select FromDate From Holiday Where Name = '" + name + " B'").Rows[0][0].ToString());
            form.Close();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-IN");
        }

        [Fact]
        public void PR3_DailyPresence_SavesTheDivisionsDayAndRefusesItTwice()
        {
            int[] d = Division(1, 2, 3);
            int shift = Shift();
            DailyPresence form = Session.Open(new DailyPresence());
            Add(form);
            Pick(form, "ShiftcomboBox", shift);
            Pick(form, "StandardComboBox", d[0]);
            Pick(form, "DivisionComboBox", d[1]);
            // 1 July 2026 is a Wednesday in July of the academic year and not a holiday, so only
            // the duplicate-day rule can refuse the second save.
            Find<DateTimePicker>(form, "txtdate").Value = new DateTime(2026, 7, 1);
            DataGridView grid = Find<DataGridView>(form, "DetailGridView");
            // Each student ticked present (Mono's check box ticks a Boolean value only).
            Assert.Equal(new object[] { true, true, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Present"].Value));
            // The int 0 unticks roll 2, so it is saved as Present 0.
            grid.Rows[1].Cells["Present"].Value = 0;
            Save(form);
            Assert.Equal(new[] { "1:1", "2:0", "3:1" }, Dpr(d[1], 20260701).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
            // The same day again: refused, the rows stay.
            Add(form);
            Pick(form, "ShiftcomboBox", shift);
            Pick(form, "StandardComboBox", d[0]);
            Pick(form, "DivisionComboBox", d[1]);
            // The division's next day is suggested.
            Assert.Equal(new DateTime(2026, 7, 2), Find<DateTimePicker>(form, "txtdate").Value.Date);
            Find<DateTimePicker>(form, "txtdate").Value = new DateTime(2026, 7, 1);
            Save(form);
            // The count of 3 shows the second save of 1 July added no rows.
            Assert.Equal(3, Dpr(d[1], 20260701).Rows.Count);
            form.Close();
        }

        [Fact]
        public void PR3_DailyPresence_ImportsTheDaysPunchesFromThePayTimeDatabase()
        {
            int[] d = Division(1, 2, 3);
            // The punches of students 1 and 3 on 16 July, their cards mapped to the students.
            Db.GetDataSet("Insert Into PayTime.dbo.EmpMaster (EmpCode, SourceId, DeptCode, SourceTypeId) Values (" + d[2] + ", " + d[2] + ", 1, 2001), (" + d[4] + ", " + d[4] + ", 1, 2001)");
            Db.GetDataSet("Insert Into PayTime.dbo.AllDataSub (EmpCode, Attn_Dt) Values (" + d[2] + ", '2026-07-16'), (" + d[4] + ", '2026-07-16')");
            // The import reads the PayTime database only while SysPara names it and the department
            // is flagged. The finally block clears both, even when an assert fails.
            Db.GetDataSet("Update SysPara Set BiomatricsDBName = 'PayTime'");
            Db.GetDataSet("Update Department Set IsBioMatrics = 1 Where deptId = 1");
            try
            {
                DailyPresence form = Session.Open(new DailyPresence());
                Add(form);
                Pick(form, "StandardComboBox", d[0]);
                Pick(form, "DivisionComboBox", d[1]);
                Find<DateTimePicker>(form, "txtdate").Value = new DateTime(2026, 7, 16);
                using (new UiAnswer("Yes", "OK"))
                    Find<Button>(form, "btnPresence").PerformClick();
                Assert.Equal(new[] { "1:1", "2:0", "3:1" }, Dpr(d[1], 20260716).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
                form.Close();
            }
            finally
            {
                Db.GetDataSet("Update SysPara Set BiomatricsDBName = Null");
                Db.GetDataSet("Update Department Set IsBioMatrics = 0 Where deptId = 1");
            }
        }

        // An employee's punch (source type 2002) marks no student present, though its source id is a student's.
        [Fact]
        public void PR3_DailyPresence_TakesNoEmployeesPunchForAStudent()
        {
            int[] d = Division(1, 2);
            // Roll 2's card uses EmpCode d[3] + 1, so its SourceId points at roll 2 while its
            // EmpCode is not roll 2's sId.
            Db.GetDataSet("Insert Into PayTime.dbo.EmpMaster (EmpCode, SourceId, DeptCode, SourceTypeId) Values (" + d[2] + ", " + d[2] + ", 1, 2001), (" + (d[3] + 1) + ", " + d[3] + ", 1, 2002)");
            Db.GetDataSet("Insert Into PayTime.dbo.AllDataSub (EmpCode, Attn_Dt) Values (" + d[2] + ", '2026-07-17'), (" + (d[3] + 1) + ", '2026-07-17')");
            Db.GetDataSet("Update SysPara Set BiomatricsDBName = 'PayTime'");
            Db.GetDataSet("Update Department Set IsBioMatrics = 1 Where deptId = 1");
            try
            {
                DailyPresence form = Session.Open(new DailyPresence());
                Add(form);
                Pick(form, "StandardComboBox", d[0]);
                Pick(form, "DivisionComboBox", d[1]);
                Find<DateTimePicker>(form, "txtdate").Value = new DateTime(2026, 7, 17);
                using (new UiAnswer("Yes", "OK"))
                    Find<Button>(form, "btnPresence").PerformClick();
                // Roll 2 stays absent even though a punch exists whose source id is its sId.
                Assert.Equal(new[] { "1:1", "2:0" }, Dpr(d[1], 20260717).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
                form.Close();
            }
            finally
            {
                Db.GetDataSet("Update SysPara Set BiomatricsDBName = Null");
                Db.GetDataSet("Update Department Set IsBioMatrics = 0 Where deptId = 1");
            }
        }

        [Fact]
        public void PR4_QuickPresenceEntry_MarksTheRollNumbersTypedAbsentAndTheRestPresent()
        {
            int[] d = Division(1, 2, 3, 4);
            int shift = Shift();
            QuickPresenceEntry form = Session.Open(new QuickPresenceEntry());
            // 2 July 2026 is a Thursday, so the date rules allow the day.
            Find<MaskedTextBox>(form, "txtDate").Text = "02/07/2026";
            Pick(form, "cmbStandard", d[0]);
            Pick(form, "cmbDivision", d[1]);
            Pick(form, "cmbShift", shift);
            // A roll number not in the division: refused, nothing saved.
            Find<TextBox>(form, "txtAbsentRollNo").Text = "2, 9";
            Save(form);
            Assert.Empty(Dpr(d[1], 20260702).Rows);
            Find<TextBox>(form, "txtAbsentRollNo").Text = "2, 4";
            Save(form);
            // Rows read as roll:present:leave: rolls 2 and 4 are absent with leave type 1, and
            // rolls 1 and 3 are present with 0.
            Assert.Equal(new[] { "1:1:0", "2:0:1", "3:1:0", "4:0:1" }, Dpr(d[1], 20260702).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray());
            Assert.Equal("Present : 2   Absent : 2", Find<Label>(form, "lblResult").Text);
            form.Close();
        }
    
        [Fact]
        public void PR5_StudentTerm_SavesEachStudentsWorkingDaysOfTheMonth()
        {
            int[] d = Division(1, 2);
            int shift = Shift();
            // The standard's July term has 22 working days. The grid below takes this as each
            // student's default.
            Db.GetDataSet("Insert Into stdTerm (stdTermId, deptId, stdId, TermId, wJul) Values (" + d[0] + ", 1, " + d[0] + ", 1, 22)");
            StudentTerm form = Session.Open(new StudentTerm());
            Add(form);
            Pick(form, "Cmbstandard", d[0]);
            // Index 6 in this month list is saved as imonth 7.
            Find<ComboBox>(form, "cmbMonth").SelectedIndex = 6;
            Pick(form, "cmbDivision", d[1]);
            DataGridView grid = Find<DataGridView>(form, "DetailGridView");
            // Without a shift: refused.
            Save(form);
            Assert.Empty(Rows("Select Sid From studentTerm Where DivId = " + d[1]).Rows);
            Pick(form, "cmbShift", shift);
            // Column 5 shows the standard's 22 July days for the first student, who is left as it
            // is.
            Assert.Equal("22", grid.Rows[0].Cells[5].Value);
            grid.Rows[1].Cells[5].Value = "20";
            Save(form);
            // The rows read as sId:month:days, so roll 1 keeps the default 22 and roll 2 is saved
            // with the 20 typed in.
            Assert.Equal(new[] { d[2] + ":7:22", d[3] + ":7:20" }, Rows("Select Sid, imonth, WorkingDay From studentTerm Where DivId = " + d[1] + " And ShiftId = " + shift + " Order By Sid").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray());
            form.Close();
        }

        [Fact]
        public void PR5_StudentTerm_ANewStudentsDaysJoinTheMonthSavedBefore()
        {
            int[] d = Division(1, 2);
            int shift = Shift();
            // Roll 1's July row is already saved with RowId d[0], while roll 2 has none.
            Db.GetDataSet("Insert Into studentTerm (stdId, DivId, RowId, Sid, iMonth, WorkingDay, ShiftId) Values (" + d[0] + ", " + d[1] + ", " + d[0] + ", " + d[2] + ", 7, 22, " + shift + ")");
            StudentTerm form = Session.Open(new StudentTerm());
            Add(form);
            Pick(form, "Cmbstandard", d[0]);
            Find<ComboBox>(form, "cmbMonth").SelectedIndex = 6;
            Pick(form, "cmbDivision", d[1]);
            Pick(form, "cmbShift", shift);
            Find<DataGridView>(form, "DetailGridView").Rows[1].Cells[5].Value = "20";
            Save(form);
            // Roll 2 is saved with the same RowId d[0] as the row that was already there, and roll
            // 1's 22 days are unchanged.
            Assert.Equal(new[] { d[2] + ":22:" + d[0], d[3] + ":20:" + d[0] }, Rows("Select Sid, WorkingDay, RowId From studentTerm Where DivId = " + d[1] + " And imonth = 7 And ShiftId = " + shift + " Order By Sid").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray());
            form.Close();
        }

        [Fact]
        public void PR6_PresenceMaintanance_CorrectsTheDaysPresence()
        {
            int[] d = Division(1, 2);
            int shift = Shift();
            // Roll 1 starts present and roll 2 absent on 3 July under the test's own shift.
            InsertDpr(d[2], d[0], 20260703, 1, shift);
            InsertDpr(d[3], d[0], 20260703, 0, shift);
            PresenceMaintanance form = Session.Open(new PresenceMaintanance());
            Find<MaskedTextBox>(form, "txtDate").Text = "03/07/2026";
            Pick(form, "cmbShift", shift);
            Pick(form, "cmbStandard", d[0]);
            Pick(form, "cmbDivision", d[1]);
            // Save before the day is shown: refused, the day's rows stay.
            Save(form);
            Assert.Equal(new[] { "1:1:0", "2:0:1" }, Dpr(d[1], 20260703).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray());
            Find<Button>(form, "btnShow").PerformClick();
            DataGridView grid = Find<DataGridView>(form, "PresenceGridView");
            // After Show, the grid's Present cells hold Booleans: true for the present row and
            // false for the absent one.
            Assert.Equal(new object[] { true, false }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Present"].Value).ToArray());
            grid.Rows[0].Cells["Present"].Value = false;
            grid.Rows[1].Cells["Present"].Value = true;
            Save(form);
            // Flipping the boxes swaps the saved rows: roll 1 becomes 0 with leave 1, and roll 2
            // becomes 1 with leave 0.
            Assert.Equal(new[] { "1:0:1", "2:1:0" }, Dpr(d[1], 20260703).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray());
            form.Close();
        }

        [Fact]
        public void PR6_MonthlyAveragePresence_KeepsEachStudentsMonthAndTheAverage()
        {
            int[] d = Division(1, 2);
            // The standard's July term has 20 working days, the figure the percentages below
            // divide by.
            Db.GetDataSet("Insert Into stdTerm (stdTermId, deptId, stdId, TermId, wJul) Values (" + d[0] + ", 1, " + d[0] + ", 1, 20)");
            foreach (int day in new[] { 20260706, 20260707, 20260708 })
            {
                InsertDpr(d[2], d[0], day, 1, 0);
                // Roll 1 is present on all three days and roll 2 only on 6 July.
                InsertDpr(d[3], d[0], day, day == 20260706 ? 1 : 0, 0);
            }
            MonthlyAveragePresence form = Session.Open(new MonthlyAveragePresence());
            Pick(form, "cmbStandard", d[0]);
            Pick(form, "cmbDivision", d[1]);
            // Index 1 in this month list is saved as Imonth 7.
            Find<ComboBox>(form, "cmbMonth").SelectedIndex = 1;
            // Save before the month is shown: refused, nothing kept.
            Save(form);
            Assert.Empty(Rows("Select iYear From mprAvg Where divId = " + d[1]).Rows);
            Find<Button>(form, "btnShow").PerformClick();
            // The average of the students' percentages: (15.00 + 5.00) / 2 = 10.00.
            Assert.Equal("Average Presence : 10.00 %", Find<Label>(form, "lblAverage").Text);
            Save(form);
            // Each row is present:working:absent:percent. Roll 1 has 3 of 20 days, absent 17, 3/20
            // = 15.00%. Roll 2 has 1 of 20 days, absent 19, 5.00%.
            Assert.Equal(new[] { "3:20:17:15.00", "1:20:19:5.00" }, Rows("Select Presence, WorkingDays, absent, Percentage From MPR Where Imonth = 7 And SId In (" + d[2] + ", " + d[3] + ") Order By SId").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2] + ":" + r[3]).ToArray());
            // iMonth is compared as the string '7' and iYear as 2026, the year the shown July
            // falls in.
            Assert.Single(Rows("Select iYear From mprAvg Where divId = " + d[1] + " And iMonth = '7' And iYear = 2026").Rows);
            form.Close();
        }

        [Fact]
        public void PR7_StudentPresenceCard_ShowsEachMonthsWorkingPresentAndAbsentDaysWithTotals()
        {
            int[] d = Division(1);
            Db.GetDataSet("Insert Into stdTerm (stdTermId, deptId, stdId, TermId, wJul, wAug) Values (" + d[0] + ", 1, " + d[0] + ", 1, 20, 22)");
            foreach (int day in new[] { 20260706, 20260707, 20260708, 20260709, 20260803, 20260804 })
                InsertDpr(d[2], d[0], day, day == 20260709 ? 0 : 1, 0);
            StudentPresenceCard form = Session.Open(new StudentPresenceCard());
            Type(form, "txtgrno", d[2].ToString());
            DataGridView grid = Find<DataGridView>(form, "DetailGridView");
            // Cells 3 to 7 of a grid row are joined with colons.
            Func<int, string> row = i => string.Join(":", Enumerable.Range(3, 5).Select(c => grid.Rows[i].Cells[c].Value));
            // July reads 20 working days and 4 recorded days, 3 present and 1 absent. The
            // percentage is 3 / 20 = 15.00.
            Assert.Equal("20:4:3:1:15.00", row(6));
            // August reads 22 working days and 2 recorded days, both present: 2 / 22 = 9.09.
            Assert.Equal("22:2:2:0:9.09", row(7));
            // The totals row adds the months: 20 + 22 = 42 working, 6 recorded, 5 present and 1
            // absent. Its percentage, 83.33, is 5 of the 6 recorded days.
            Assert.Equal("42:6:5:1:83.33", row(12));
            // A GR no. not on record: refused, the student's name cleared.
            Type(form, "txtgrno", "9" + d[2]);
            Assert.Equal("", Find<TextBox>(form, "NametextBox").Text);
            form.Close();
        }

        [Fact]
        public void PR8_PresenceReport_PrintsTheAbsentListOfTheDay()
        {
            int[] d = Division(1, 2, 3);
            InsertDpr(d[2], d[0], 20260710, 0, 0);
            InsertDpr(d[3], d[0], 20260710, 1, 0);
            InsertDpr(d[4], d[0], 20260710, 0, 0);
            PresenceReport form = Session.Open(new PresenceReport());
            Find<ComboBox>(form, "cmbReport").SelectedIndex = 0;
            Pick(form, "cmbStandard", d[0]);
            // The count is taken before printing so the refused print can be seen not to open a
            // report.
            int reports = Reports();
            // Without a division: refused, no report.
            using (new UiAnswer("OK"))
                Find<Button>(form, "btnPrint").PerformClick();
            Assert.Equal(reports, Reports());
            Pick(form, "cmbDivision", d[1]);
            Find<MaskedTextBox>(form, "txtDate").Text = "10/07/2026";
            Find<Button>(form, "btnPrint").PerformClick();
            // Rolls 1 and 3, the two absentees, are the rows the report shows. The sIds are
            // sorted, so the report's own row order doesn't matter.
            Assert.Equal(new[] { d[2], d[4] }, ReportRows().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["sId"])).OrderBy(i => i).ToArray());
            form.Close();
        }

        [Fact]
        public void PR9_ShiftMaster_SavesTheShiftAndRefusesItsNameTwice()
        {
            string name = "Morning " + (NextId += 1000);
            ShiftMaster form = Session.Open(new ShiftMaster());
            Add(form);
            Find<TextBox>(form, "TxtName").Text = name;
            Save(form);
            Add(form);
            Find<TextBox>(form, "TxtName").Text = name;
            Save(form);
            // Only one row has the name, and it is saved with LngId 1.
            Assert.Equal(new object[] { 1 }, Rows("Select LngId From mstShift Where ShiftName = '" + name + "'").Rows.Cast<DataRow>().Select(r => (object)Convert.ToInt32(r[0])).ToArray());
            // A second shift of its own name is kept.
            Add(form);
            Find<TextBox>(form, "TxtName").Text = name + " B";
            Save(form);
            Assert.Single(Rows("Select ShiftNo From mstShift Where ShiftName = '" + name + " B'").Rows);
            form.Close();
        }

        [Fact]
        public void PR10_PROFollwup_KeepsTheRemarksOfTheDaysAbsentees()
        {
            int[] d = Division(1, 2, 3);
            int shift = Shift();
            InsertDpr(d[2], d[0], 20260713, 0, shift);
            InsertDpr(d[3], d[0], 20260713, 1, shift);
            InsertDpr(d[4], d[0], 20260713, 0, shift);
            PROFollwup form = Session.Open(new PROFollwup());
            Add(form);
            Find<MaskedTextBox>(form, "txtdate").Text = "13/07/2026";
            Pick(form, "cmbStandard", d[0]);
            Pick(form, "cmbdivision", d[1]);
            Find<Button>(form, "Btnsearch").PerformClick();
            DataGridView grid = Find<DataGridView>(form, "DetailGridView");
            // Only the two absentees, rolls 1 and 3, are listed.
            Assert.Equal(2, grid.Rows.Count);
            // Column 9 of the first row holds the remark for roll 1.
            grid.Rows[0].Cells[9].Value = "Fever";
            // Without a shift: refused.
            Save(form);
            Assert.Empty(Rows("Select Sid From PROFolloup Where Prodate = 20260713 And Sid = " + d[2]).Rows);
            Pick(form, "cmbShift", shift);
            Save(form);
            // Both absentees are saved under the shift, roll 3 with an empty remark.
            Assert.Equal(new[] { d[2] + ":Fever", d[4] + ":" }, Rows("Select Sid, Remarks From PROFolloup Where Prodate = 20260713 And ShiftId = " + shift + " Order By Sid").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
            form.Close();
        }
    
        // The date rules of the daily presence: not on a Sunday, not outside the academic year
        // (June 2026 to May 2027), not on a holiday.
        [Theory]
        [InlineData(2026, 7, 14, false, true)]
        [InlineData(2026, 7, 12, false, false)]
        [InlineData(2027, 6, 15, false, false)]
        [InlineData(2026, 9, 15, true, false)]
        public void DailyPresence_RefusesSundaysDaysOutsideTheYearAndHolidays(int year, int month, int day, bool holiday, bool saved)
        {
            int[] d = Division(1);
            int shift = Shift();
            // The date is built as an integer: 2026 * 10000 + 7 * 100 + 14 = 20260714.
            int date = year * 10000 + month * 100 + day;
            // The holiday is added only when none starts on that date, so repeated runs don't
            // stack rows for 15 September.
            if (holiday && Rows("Select HolidayId From Holiday Where FromDate = " + date).Rows.Count == 0)
                Db.GetDataSet("Insert Into Holiday (HolidayId, Name, FromDate, ToDate, deptId) Values (" + (NextId += 1000) + ", 'Navratri', " + date + ", " + date + ", 1)");
            DailyPresence form = Session.Open(new DailyPresence());
            Add(form);
            Pick(form, "ShiftcomboBox", shift);
            Pick(form, "StandardComboBox", d[0]);
            Pick(form, "DivisionComboBox", d[1]);
            Find<DateTimePicker>(form, "txtdate").Value = new DateTime(year, month, day);
            Save(form);
            // A saved day leaves exactly one dpr row, for the division's single student.
            Assert.Equal(saved, Dpr(d[1], date).Rows.Count == 1);
            form.Close();
        }

        // The holiday's date rules: not overlapping another holiday of the department, not over
        // days whose presence is taken, the from date not after the to date.
        [Theory]
        [InlineData("02/12/2026", "05/12/2026", false)]
        [InlineData("07/12/2026", "09/12/2026", false)]
        [InlineData("30/11/2026", "04/12/2026", false)]
        [InlineData("16/12/2026", "14/12/2026", false)]
        [InlineData("14/12/2026", "15/12/2026", true)]
        public void HolidayMaster_RefusesOverlapsDaysWithPresenceAndReversedDates(string from, string to, bool saved)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            // A holiday from 1 to 3 December 2026. The first and third cases overlap it.
            Db.GetDataSet("Insert Into Holiday (HolidayId, Name, FromDate, ToDate, deptId) Values (" + (NextId += 1000) + ", 'Winter " + (NextId += 1000) + "', 20261201, 20261203, 1)");
            // A presence row on 8 December under a fresh sid and standard 0. The second case's
            // range covers that day.
            InsertDpr((NextId += 1000), 0, 20261208, 1, 0);
            string name = "Holiday " + (NextId += 1000);
            HolidayMaster form = Session.Open(new HolidayMaster());
            Add(form);
            Find<TextBox>(form, "NameTextBox").Text = name;
            Find<MaskedTextBox>(form, "FromdateTextBox").Text = from;
            Find<MaskedTextBox>(form, "ToDateTextBox").Text = to;
            Save(form);
            // Only the range from 14 to 15 December meets no rule and is saved.
            Assert.Equal(saved, Rows("Select HolidayId From Holiday Where Name = '" + name + "'").Rows.Count == 1);
            form.Close();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-IN");
        }

        // A month's figures the presence screens rest on: working days summed over the standard's
        // terms; present days of the shift (1, or none) between admission and leaving; absences by
        // leave type (1 absent, 2 official, 3 sick).
        [Fact]
        public void ModPresence_CountsTheMonthsDaysByShiftAdmissionAndLeaveType()
        {
            int[] d = Division(1);
            // The student is admitted on 7 July, so the present day of 6 July falls before
            // admission.
            Db.GetDataSet("Update Student Set AdmissionDate = 20260707 Where sId = " + d[2]);
            // July's working days come from two terms of the standard: 10 + 12 = 22.
            Db.GetDataSet("Insert Into stdTerm (stdTermId, deptId, stdId, TermId, wJul) Values (" + (NextId += 1000) + ", 1, " + d[0] + ", 1, 10), (" + (NextId += 1000) + ", 1, " + d[0] + ", 2, 12)");
            InsertDpr(d[2], d[0], 20260706, 1, 0);
            InsertDpr(d[2], d[0], 20260707, 1, 1);
            InsertDpr(d[2], d[0], 20260708, 1, 2);
            InsertDpr(d[2], d[0], 20260709, 0, 0);
            // These two rows carry leave types 2 and 3 directly: official leave on 10 July and
            // sick leave on 13 July.
            Db.GetDataSet("Insert Into dpr (RowId, DEPTID, StdId, sid, ReadDate, Present, LeaveTypeNo, ShiftId) Values (1, 1, " + d[0] + ", " + d[2] + ", 20260710, 0, 2, 0), (1, 1, " + d[0] + ", " + d[2] + ", 20260713, 0, 3, 0)");
            // Present is 1: only 7 July, with shift 1, counts. 6 July is before admission and 8
            // July is under shift 2. Absent counts the 9 July row of leave type 1. Official and
            // sick leave count one day each.
            Assert.Equal(new[] { 22, 1, 1, 1, 1 }, new[] { modPresence.GetWorkingDaysForMonth(7, d[0]), modPresence.GetPresentDaysForMonth(7, d[2]),
                modPresence.GetAbsentDaysForMonth(7, d[2]), modPresence.GetOfficialLeaveForMonth(7, d[2]), modPresence.GetSickLeaveForMonth(7, d[2]) });
        }
    }
}
