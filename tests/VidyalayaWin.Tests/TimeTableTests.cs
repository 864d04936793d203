using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.MastersTests;

namespace VidyalayaWin.Tests
{
    // Time table (TT1-TT4): workloads, the time table generated and arranged from them, its views
    // and reports. Each test works in a department of its own (as after Change Department), so
    // the divisions other tests add don't enter its time table.
    public class TimeTableTests
    {
        static int made;
        readonly int dept = 1000 + int.Parse(Tick) % 997 * 50 + System.Threading.Interlocked.Increment(ref made) * 10;
        int Id(int at) { return at * 100 + dept; }

        // A standard with divisions A (3 periods a day, 2 on Saturday) and B, subjects Maths and
        // Science, teachers Dave and Rao.
        void School()
        {
            Session.Login();
            Run("Insert Into Department (deptId, deptName, orgId) Values (" + dept + ", 'TT " + dept + "', 1)");
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            Run("Insert Into Standard (stdId, stdName, stdCode, deptId, orgId) Values (" + Id(5000) + ", 'Std " + dept + "', 'S', " + dept + ", 1)");
            for (int d = 0; d < 2; d++)
                Run("Insert Into Division (Id, divId, orgId, deptId, stdId, divName, divCode, empId, regularday, halfday, divOrder) Values (" + Id(60000 + d * 1000) + ", " + Id(60000 + d * 1000) + ", 1, " + dept + ", " + Id(5000) + ", '" + "AB"[d] + "', '" + "AB"[d] + dept + "', " + Id(9000) + ", '3', '2', " + (d + 1) + ")");
            Run("Insert Into mstSubject (Id, Code, cDesc, SortName, LngId) Values (" + Id(7000) + ", 'MA', 'Maths " + dept + "', 'MA', 1)");
            Run("Insert Into mstSubject (Id, Code, cDesc, SortName, LngId) Values (" + Id(8000) + ", 'SC', 'Science " + dept + "', 'SC', 1)");
            Run("Insert Into emp (Id, surname, name, father, sortName, TypeId, active, orgId, deptId) Values (" + Id(9000) + ", 'Dave', 'Nita" + dept + "', 'K', 'ND', " + ModMain.gConstEmpTeaching + ", 1, 1, " + dept + ")");
            Run("Insert Into emp (Id, surname, name, father, sortName, TypeId, active, orgId, deptId) Values (" + Id(10000) + ", 'Rao', 'Amit" + dept + "', 'P', 'AR', " + ModMain.gConstEmpTeaching + ", 1, 1, " + dept + ")");
        }

        void WorkLoad(int div, int sub, int emp, int lectures)
        {
            Run("Insert Into ttDivisionwiseWorkLoad (DivisionwiseWorkloadId, deptId, orgId, stdId, divId, subId, noOfLecture) Select IsNull(Max(DivisionwiseWorkloadId), 0) + 1, " + dept + ", 1, " + Id(5000) + ", " + div + ", " + sub + ", " + lectures + " From ttDivisionwiseWorkLoad Where Not Exists (Select 1 From ttDivisionwiseWorkLoad Where divId = " + div + " And subId = " + sub + ")");
            Run("Insert Into ttTeacherwiseWorkLoad (teacherwiseWorkloadId, deptId, orgId, stdId, divId, subId, empId, NOOFLECTURE) Select IsNull(Max(teacherwiseWorkloadId), 0) + 1, " + dept + ", 1, " + Id(5000) + ", " + div + ", " + sub + ", " + emp + ", " + lectures + " From ttTeacherwiseWorkLoad");
        }

        static ToolStripMenuItem Menu(Form form, string name)
        {
            return (ToolStripMenuItem)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void WorkLoads_TT1_GiveTeachersNoMoreThanTheDivisionsLectures()
        {
            School();
            DivisionWiseWorkLoad division = Session.Open(new DivisionWiseWorkLoad());
            try
            {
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
            }
            finally
            {
                division.Close();
            }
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
            Assert.Equal(new[] { Id(9000) + " " + Id(7000) + " 3", Id(10000) + " " + Id(8000) + " 3" },
                Rows("Select empId, subId, NOOFLECTURE From ttTeacherwiseWorkLoad Where deptId = " + dept + " Order By empId").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
        }

        [Fact]
        public void TimeTable_TT2_GeneratesThePeriodsAndArrangesEachWorkloadWithoutClashes()
        {
            School();
            Run("Insert Into mstTimeTableCode (Id, Code, CDESC, Lngid, OrderIndex) Values (" + Id(11000) + ", 'R', 'Regular " + dept + "', 1, 1)");
            WorkLoad(Id(60000), Id(7000), Id(9000), 4);
            WorkLoad(Id(60000), Id(8000), Id(10000), 3);
            WorkLoad(Id(61000), Id(7000), Id(9000), 2);
            // mnuTimeTable_Setup_5: the code is picked, then the time table screen opens.
            TimeTableSchemaNameForm pick = Session.Open(new TimeTableSchemaNameForm());
            Pick(pick, "SchemaComboBox", "Regular " + dept);
            Field<Button>(pick, "OpenButton").PerformClick();
            Application.DoEvents();
            TimeTable table = Application.OpenForms.OfType<TimeTable>().Single();
            try
            {
                using (new UiAnswer("OK"))
                {
                    Menu(table, "GenerateTimeTableMenuItem").PerformClick();
                    // 2 divisions x (5 days x 3 periods + Saturday's 2) empty periods.
                    Assert.Equal(34, Rows("Select 1 From ttTimeTable Where TimeTableCode = " + Id(11000) + " And deptId = " + dept).Rows.Count);
                    Menu(table, "AutoArrangeTimeTableMenuItem").PerformClick();
                }
            }
            finally
            {
                table.Close();
            }
            DataTable given = Rows("Select divId, subId, empId, dayno, dayOrder From ttTimeTable Where TimeTableCode = " + Id(11000) + " And deptId = " + dept + " And empId > 0");
            // Every workload is given in full, and no teacher has two divisions in one period.
            Assert.Equal(new[] { Id(60000) + "/" + Id(7000) + " 4", Id(60000) + "/" + Id(8000) + " 3", Id(61000) + "/" + Id(7000) + " 2" },
                given.Rows.Cast<DataRow>().GroupBy(r => r["divId"] + "/" + r["subId"]).OrderBy(g => g.Key).Select(g => g.Key + " " + g.Count()));
            Assert.Equal(given.Rows.Count, given.Rows.Cast<DataRow>().Select(r => r["empId"] + " " + r["dayno"] + " " + r["dayOrder"]).Distinct().Count());
        }
    }
}
