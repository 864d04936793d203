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
    // Utilities (UT1-UT19): each screen opened as MDIMain's handler opens it, a user's input, the
    // screen's own button or the toolbar's Save, and what the tables (or files) then hold.
    public class UtilityTests
    {
        internal static readonly int Tick = (int)(DateTime.Now.Ticks % 100000) + 1000;

        // Mono: the first web-service client made in the tests' AppDomain swaps ConfigurationManager's
        // configuration system for System.Web's, which doesn't know the tests' appSettings (a program
        // run in its own first AppDomain keeps them). The swap is made once, here, and undone.
        static UtilityTests()
        {
            FieldInfo system = Type.GetType("System.Configuration.ConfigurationManager, System.Configuration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
                .GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object saved = system?.GetValue(null);
            try
            {
                Activator.CreateInstance(Type.GetType("VidyalayaWin.BiometricSyncWebService, VidyalayaWin"));
            }
            catch (Exception)
            {
            }
            if (saved != null)
                system.SetValue(null, saved);
        }

        // Opens a screen as Session.Open does, answering the message boxes its Load shows.
        internal static T Open<T>(T form) where T : Form
        {
            using (new UiAnswer("OK"))
                return Session.Open(form);
        }

        // A control by its designer field's name.
        internal static T Field<T>(Form form, string name) where T : Control
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        // A button clicked as the user clicks it; message boxes it shows are answered.
        internal static void Click(Form form, string name, params string[] answers)
        {
            using (new UiAnswer(answers.Length > 0 ? answers : new[] { "OK" }))
            {
                Field<Button>(form, name).PerformClick();
                Application.DoEvents();
            }
        }

        // The combo box's item of that value chosen, whatever type its list holds the value as.
        internal static void Pick(Form form, string name, object value)
        {
            ComboBox combo = Field<ComboBox>(form, name);
            combo.SelectedValue = value;
            if (Convert.ToString(combo.SelectedValue) != value.ToString())
                combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count)
                    .First(i => Convert.ToString(((DataRowView)combo.Items[i])[combo.ValueMember]) == value.ToString());
            Application.DoEvents();
        }

        // The toolbar's Save as MDIMain's toolStrip1_ItemClicked runs it on the active screen.
        internal static void ToolbarSave(Form form)
        {
            MDIMain.ChildForm = form;
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
            using (new UiAnswer("OK"))
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnSave);
        }

        internal static DataTable Rows(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
            {
                for (int i = 0; i < values.Length; i++)
                    da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                da.Fill(dt);
            }
            return dt;
        }

        internal static object Value(string sql, params object[] values)
        {
            DataTable dt = Rows(sql, values);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        // A new department of organization 1 (students in it get sId = id * 10 + n).
        private static int departments;

        internal static int Department(string name)
        {
            int id = Tick * 100 + System.Threading.Interlocked.Increment(ref departments);
            Rows("Insert Into Department (deptId, orgId, deptName, deptNameEng, DeptOrder) Values (@p0, 1, @p1, @p1, @p0)", id, name);
            return id;
        }

        internal static void Student(int sId, int deptId, long grNo, string surname, string name, int active = 1, int left = 0, int rollNo = 1, string mobile = "9800000000")
        {
            Rows("Insert Into Student (sId, orgId, deptId, stdId, divId, grno, rollno, surnameEng, NameEng, FatherEng, ACTIVE, bLeft, MobileNo) " +
                "Values (@p0, 1, @p1, 0, 0, @p2, @p3, @p4, @p5, '', @p6, @p7, @p8)", sId, deptId, grNo, rollNo, surname, name, active, left, mobile);
        }

        [Fact]
        public void UserMapping_UT4_MapsTheTickedDepartmentsAndRefusesWithoutUser()
        {
            Session.Login();
            int user = Tick;
            Rows("Insert Into Users (UserCode, UserName, RoleCode, ORGID, DEPTID) Values (@p0, @p1, 1, 1, 1)", user, "clerk" + Tick);
            int first = Department("First " + Tick), second = Department("Second " + Tick);
            UserMapping form = Open(new UserMapping { Text = "User Mapping" });
            try
            {
                Pick(form, "cmbOrg", 1);
                Click(form, "btnSave");
                Assert.Equal(0, Rows("Select Id From UserMapping Where UserId = @p0", user).Rows.Count);
                Pick(form, "cmbUser", user);
                CheckedListBox list = Field<CheckedListBox>(form, "chkListDepartment");
                foreach (int dept in new[] { first, second })
                    list.SetItemChecked(list.Items.Cast<DataRowView>().ToList().FindIndex(r => (int)r["deptId"] == dept), true);
                Click(form, "btnSave");
                Assert.Equal(new[] { first, second }.OrderBy(d => d), Rows("Select deptid From UserMapping Where UserId = @p0 And orgid = 1 Order By deptid", user)
                    .Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void PrepareStudentDatabase_UT7_CopiesThePreviousYearsActiveStudentsOnce()
        {
            Session.Login();
            int dept = Department("Prepare " + Tick);
            new DbConnect().GetDatasetFromSpwithconnstring("sp_CreateNewYear", new System.Collections.Generic.List<SqlParameter>
            {
                new SqlParameter("@SourceDBName", SqlDbType.VarChar) { Value = "[" + DbConnect.CurrentDBName + "]" },
                new SqlParameter("@TargetDBName", SqlDbType.VarChar) { Value = "[Vidyalaya2024-2025]" },
                new SqlParameter("@TargetPath", SqlDbType.VarChar) { Value = "" },
            }, DbConnect.sConnStr.Replace(DbConnect.CurrentDBName, "master"));
            string old = "[Vidyalaya2024-2025].dbo.Student";
            Rows("Delete From " + old + " Where deptId = @p0", dept);
            Rows("Insert Into " + old + " (sId, deptId, grno, surnameEng, NameEng, ACTIVE) Values (@p0, @p1, 1, 'Shah', 'Asha', 1), (@p2, @p1, 2, 'Patel', 'Ravi', 1), (@p3, @p1, 3, 'Left', 'Gone', 0)",
                dept * 10 + 1, dept, dept * 10 + 2, dept * 10 + 3);
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            PrepareStudentDatabase form = Open(new PrepareStudentDatabase { Text = "Prepare Student Database" });
            try
            {
                ToolbarSave(form);
                Assert.Equal(0, Rows("Select sId From Student Where deptId = @p0", dept).Rows.Count);
                Pick(form, "cmbYear", "Vidyalaya2024-2025");
                Assert.Equal(2, Field<DataGridView>(form, "dgvStudent").Rows.Count);
                ToolbarSave(form);
                ToolbarSave(form);
                Assert.Equal(new[] { "Asha", "Ravi" }, Rows("Select NameEng From Student Where deptId = @p0 Order By grno", dept).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            finally
            {
                AppGlobel.Cache.Insert("DeptId", "1");
                form.Close();
            }
        }

        [Fact]
        public void OtherUtility_UT10_ClearsLeftStudentsRollNoAndSpacesInNames()
        {
            Session.Login();
            int dept = Department("Other " + Tick);
            Student(dept * 10 + 1, dept, 1, " Shah ", "Asha  Ben", rollNo: 4);
            Student(dept * 10 + 2, dept, 2, "Patel", "Ravi", active: 0, left: 1, rollNo: 7);
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            OtherUtility form = Open(new OtherUtility { Text = "Other Utility" });
            try
            {
                Click(form, "btnLeftRollNo");
                Click(form, "btnTrimName");
                DataTable rows = Rows("Select surnameEng, NameEng, rollno From Student Where deptId = @p0 Order By grno", dept);
                Assert.Equal(new object[] { "Shah", "Asha Ben", 4 }, rows.Rows[0].ItemArray.Select(v => v is string ? v : (object)Convert.ToInt32(v)));
                Assert.Equal(0, Convert.ToInt32(rows.Rows[1]["rollno"]));
            }
            finally
            {
                AppGlobel.Cache.Insert("DeptId", "1");
                form.Close();
            }
        }

        [Fact]
        public void UdpateDatabase_UT10_WritesEachValidBirthDateInWordsOnlyWhenConfirmed()
        {
            Session.Login();
            int dept = Department("Words " + Tick);
            Student(dept * 10 + 1, dept, 1, "Shah", "Asha");
            Student(dept * 10 + 2, dept, 2, "Patel", "Ravi");
            Rows("Update Student Set birthdate = Case sId When @p0 Then 20150305 Else 0 End, birthDateWord = '' Where deptId = @p1", dept * 10 + 1, dept);
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            UdpateDatabase form = Open(new UdpateDatabase());
            try
            {
                Click(form, "btnupdatebirthinword", "No");
                Assert.Equal("", Value("Select birthDateWord From Student Where sId = @p0", dept * 10 + 1));
                Click(form, "btnupdatebirthinword", "Yes", "OK");
                DataTable rows = Rows("Select birthDateWord From Student Where deptId = @p0 Order By grno", dept);
                Assert.Contains("March", rows.Rows[0][0].ToString(), StringComparison.OrdinalIgnoreCase);
                Assert.Equal("", rows.Rows[1][0].ToString());
            }
            finally
            {
                AppGlobel.Cache.Insert("DeptId", "1");
                form.Close();
            }
        }

        [Fact]
        public void SystemParameter_UT11_SavesChangedValuesAndRefusesTextInANumber()
        {
            Session.Login();
            SystemParameter form = Open(new SystemParameter { Text = "System Parameter" });
            try
            {
                DataGridView grid = Field<DataGridView>(form, "dgvParameter");
                DataGridViewRow Row(string name) => grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Parameter"].Value.ToString() == name);
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Parameter"].Value.ToString() == "LicenseNo");
                Row("bookDefaultDays").Cells["Value"].Value = "abc";
                Click(form, "btnSave");
                Assert.Equal(7, Convert.ToInt32(Value("Select bookDefaultDays From SysPara")));
                Row("bookDefaultDays").Cells["Value"].Value = "9";
                Row("FeeReceiptPrintCopy").Cells["Value"].Value = "2";
                Click(form, "btnSave");
                Assert.Equal(new[] { 9, 2 }, Rows("Select bookDefaultDays, FeeReceiptPrintCopy From SysPara").Rows[0].ItemArray.Select(Convert.ToInt32));
            }
            finally
            {
                Rows("Update SysPara Set bookDefaultDays = 7, FeeReceiptPrintCopy = 1");
                form.Close();
            }
        }

        [Fact]
        public void UStudentSearch_UT14_FindsStudentsByGrNumbersAndRefusesATrailingComma()
        {
            Session.Login();
            int dept = SmsTests.Class("Search " + Tick, out string[] mobiles);
            Rows("Update Student Set surnameEng = @p0, grno = sId Where deptId = @p1", "Srch" + Tick, dept);
            UStudentSearch form = Open(new UStudentSearch());
            try
            {
                Field<TextBox>(form, "txtsurnameeng").Text = "Srch" + Tick;
                Field<TextBox>(form, "txtgrno").Text = (dept * 10 + 1) + ",";
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                object shown = grid.DataSource;
                Click(form, "btnsearch");
                Assert.Same(shown, grid.DataSource);
                Field<TextBox>(form, "txtgrno").Text = (dept * 10 + 1) + "," + (dept * 10 + 2);
                Click(form, "btnsearch");
                Assert.Equal(new[] { mobiles[0], mobiles[1] }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells["MobileNo"].Value.ToString()).OrderBy(m => m));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void DocumentManagement_UT15_KeepsEachFileOnceUnderTheGrNumber()
        {
            Session.Login();
            string dir = Path.Combine(Path.GetTempPath(), "docs" + Tick);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "birth.txt"), "birth certificate");
            File.WriteAllText(Path.Combine(dir, "leaving.txt"), "leaving certificate");
            DocumentManagement form = Open(new DocumentManagement { Text = "Document Management" });
            try
            {
                Field<TextBox>(form, "txtFile").Text = Path.Combine(dir, "birth.txt");
                Click(form, "btnAdd");
                Field<TextBox>(form, "txtRefNo").Text = "G" + Tick;
                foreach (string file in new[] { "birth.txt", "leaving.txt", "birth.txt" })
                {
                    Field<TextBox>(form, "txtFile").Text = Path.Combine(dir, file);
                    Click(form, "btnAdd");
                }
                Assert.Equal(new[] { "birth.txt", "leaving.txt" }, Field<ListBox>(form, "lstDocument").Items.Cast<string>().OrderBy(f => f));
                string kept = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documents", "Student", "G" + Tick, "leaving.txt");
                Assert.Equal("leaving certificate", File.ReadAllText(kept));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
