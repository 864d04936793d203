using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VidyalayaWin.Tests
{
    // The Presence menu's jobs (PR1-PR10) through their screens as MDIMain opens them, against the
    // scripts' database: each test puts in its own standard, division and students.
    public class PresenceTests
    {
        internal static readonly DbConnect Db = new DbConnect();
        internal static int NextId = (int)(DateTime.Now.Ticks / 10000 % 9000000) + 1000000;

        static PresenceTests()
        {
            Session.Login();
            Db.GetDataSet("Insert Into mstEmployeeType (Id, cDesc, LNGID) Select 1, 'Teacher', 1 From (Select 1 x) t Where Not Exists (Select 1 From mstEmployeeType Where Id = 1)");
        }

        // A shift of its own.
        internal static int Shift()
        {
            int shift = NextId++;
            Db.GetDataSet("Insert Into mstShift (ShiftNo, ShiftName, LngId) Values (" + shift + ", 'Shift " + shift + "', 1)");
            return shift;
        }

        internal static DataTable Dpr(int div, int date)
        {
            return Rows("Select rollno, Present, LeaveTypeNo From dpr Inner Join Student On Student.sId = dpr.sid Where Student.divId = " + div + " And ReadDate = " + date + " Order By rollno");
        }

        internal static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // Picks the combo box item whose value is the given one, as a user picks it.
        internal static void Pick(Control form, string name, object value)
        {
            ComboBox box = Find<ComboBox>(form, name);
            box.SelectedIndex = Enumerable.Range(0, box.Items.Count).First(i => Convert.ToString(((DataRowView)box.Items[i])[box.ValueMember]) == value.ToString());
            Application.DoEvents();
        }

        // The toolbar's Add: the form unlocked and cleared, the form's add hooks, add mode.
        internal static void Add(Form form)
        {
            MDIMain.ChildForm = form;
            clsEventManager.Cancel = clsEventManager.Handled = false;
            new Common().UpdateFormEditLock(form, true);
            new Common().ClearFormContent(form);
            new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
        }

        // The toolbar's Save on the screen as the active child form.
        internal static void Save(Form form)
        {
            MDIMain.ChildForm = form;
            clsEventManager.Cancel = clsEventManager.Handled = false;
            using (new UiAnswer("OK", "Yes"))
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnSave);
        }

        internal static DataTable Rows(string sql)
        {
            return Db.GetDataSet(sql).Tables[0];
        }

        // A standard with one division of the given roll numbers (active students admitted in 2000); returns std, div and the students' sIds.
        internal static int[] Division(params int[] rollNos)
        {
            int std = NextId++, div = NextId++;
            Db.GetDataSet("Insert Into Standard (stdId, stdName, deptId, orgId, stdGrpNo) Values (" + std + ", 'S" + std + "', 1, 1, 5)");
            Db.GetDataSet("Insert Into Emp (Id, TypeId, deptId, OrgId, surname, Name, Father, Code, ACTIVE) Values (" + div + ", 1, 1, 1, 'Teacher', 'T', 'F', " + div + ", 1)");
            Db.GetDataSet("Insert Into Division (divId, orgId, deptId, stdId, divName, empId, divOrder) Values (" + div + ", 1, 1, " + std + ", 'A', " + div + ", 1)");
            int[] ids = new int[rollNos.Length + 2];
            ids[0] = std;
            ids[1] = div;
            for (int i = 0; i < rollNos.Length; i++)
            {
                ids[i + 2] = NextId++;
                Db.GetDataSet("Insert Into Student (sId, grno, rollno, name, father, surname, nameEng, fatherEng, surnameEng, divId, stdId, deptId, orgId, Active, AdmissionDate, currentStandardAdmissionDate, inActiveDate, dateofleaving, birthdate, sexId) Values (" +
                    ids[i + 2] + ", " + ids[i + 2] + ", " + rollNos[i] + ", 'N" + rollNos[i] + "', 'F', 'Shah', 'N" + rollNos[i] + "', 'F', 'Shah', " + div + ", " + std + ", 1, 1, 1, 20000101, 20000101, 0, 0, 20100101, 1)");
            }
            return ids;
        }

        [Fact]
        public void PR1_StandardwiseTerm_SavesTheTermDatesAndMonthWorkingDays()
        {
            int[] d = Division();
            int term = NextId++;
            Db.GetDataSet("Insert Into mstterm (Id, Code, CodeNo, cDesc, LngId, OrderIndex) Values (" + term + ", 'T', 1, 'Term " + term + "', 1, 1)");
            StandardwiseTerm form = Session.Open(new StandardwiseTerm());
            Pick(form, "cmbStandard", d[0]);
            Pick(form, "cmbTerm", term);
            Find<MaskedTextBox>(form, "txtFromDate").Text = "15/06/2026";
            Find<MaskedTextBox>(form, "txtToDate").Text = "31/10/2026";
            DataGridView grid = Find<DataGridView>(form, "WorkingDaysGridView");
            grid.Rows[0].Cells["WorkingDays"].Value = "14";
            grid.Rows[1].Cells["WorkingDays"].Value = "25";
            Save(form);
            DataTable row = Rows("Select FromDate, ToDate, wJun, wJul, wAug From stdTerm Where stdId = " + d[0] + " And TermId = " + term);
            Assert.Equal(new object[] { 20260615, 20261031, 14, 25, 0 }, row.Rows.Cast<DataRow>().Single().ItemArray.Select(v => (object)Convert.ToInt32(v)).ToArray());
            // More working days than June has: refused, the saved row stays.
            grid.Rows[0].Cells["WorkingDays"].Value = "31";
            Save(form);
            Assert.Equal(14, Convert.ToInt32(Rows("Select wJun From stdTerm Where stdId = " + d[0]).Rows[0][0]));
            form.Close();
        }
    
        [Fact]
        public void PR2_HolidayMaster_SavesTheHolidayAndRefusesItsNameTwice()
        {
            // The screen checks its dates as dd/MM/yyyy: a user whose date separator is '/'.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            string name = "Diwali " + NextId++;
            HolidayMaster form = Session.Open(new HolidayMaster());
            Add(form);
            Find<TextBox>(form, "NameTextBox").Text = name;
            Find<MaskedTextBox>(form, "FromdateTextBox").Text = "20/10/2026";
            Find<MaskedTextBox>(form, "ToDateTextBox").Text = "24/10/2026";
            Find<TextBox>(form, "TypeTextBox").Text = "Festival";
            Save(form);
            DataTable row = Rows("Select FromDate, ToDate, Type, deptId From Holiday Where Name = '" + name + "'");
            Assert.Equal(new object[] { 20261020, 20261024, "Festival", 1 }, new object[] { Convert.ToInt32(row.Rows[0][0]), Convert.ToInt32(row.Rows[0][1]), row.Rows[0][2], Convert.ToInt32(row.Rows[0][3]) });
            Add(form);
            Find<TextBox>(form, "NameTextBox").Text = name;
            Find<MaskedTextBox>(form, "FromdateTextBox").Text = "10/11/2026";
            Find<MaskedTextBox>(form, "ToDateTextBox").Text = "11/11/2026";
            Save(form);
            Assert.Single(Rows("Select HolidayId From Holiday Where Name = '" + name + "'").Rows);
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
            Find<DateTimePicker>(form, "txtdate").Value = new DateTime(2026, 7, 1);
            DataGridView grid = Find<DataGridView>(form, "DetailGridView");
            Assert.Equal(3, grid.Rows.Count);
            grid.Rows[1].Cells["Present"].Value = 0;
            Save(form);
            Assert.Equal(new[] { "1:1", "2:0", "3:1" }, Dpr(d[1], 20260701).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
            // The same day again: refused, the rows stay.
            Add(form);
            Pick(form, "ShiftcomboBox", shift);
            Pick(form, "StandardComboBox", d[0]);
            Pick(form, "DivisionComboBox", d[1]);
            Find<DateTimePicker>(form, "txtdate").Value = new DateTime(2026, 7, 1);
            Save(form);
            Assert.Equal(3, Dpr(d[1], 20260701).Rows.Count);
            form.Close();
        }

        [Fact]
        public void PR4_QuickPresenceEntry_MarksTheRollNumbersTypedAbsentAndTheRestPresent()
        {
            int[] d = Division(1, 2, 3, 4);
            int shift = Shift();
            QuickPresenceEntry form = Session.Open(new QuickPresenceEntry());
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
            Assert.Equal(new[] { "1:1:0", "2:0:1", "3:1:0", "4:0:1" }, Dpr(d[1], 20260702).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray());
            Assert.Equal("Present : 2   Absent : 2", Find<Label>(form, "lblResult").Text);
            form.Close();
        }
    }
}
