/*
 * Checks Common's value converters, data set and table checks, date checks and mobile number
 * filter against fixed inputs, then drives its two save paths against the database. The save facts
 * log in through Session.Login first. GlobalSaveData takes its table and user from a
 * clsEventManager put in AppGlobel.Cache under "EventMng". The flexgrid facts build a DataGridView
 * whose column roles are given to Common as indexes. The asserts then read the generated text or
 * the Holiday rows back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace VidyalayaWin.Tests
{
    // Common's conversions, null checks and date checks: every screen reads grid cells, text boxes
    // and data rows through them before saving.
    public class CommonTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// Common.
        /// </summary>
        private readonly Common common = new Common();

        /// <summary>
        /// Each row gives one input and what all five converters should make of it. For example, "
        /// 12 " trims to 12 for the int, long and double converters and to "12" as text. "12.5" is
        /// 0 for both integer converters but 12.5 for the decimal one. Only "True" converts to
        /// true.
        /// </summary>
        [Theory]
        [InlineData(null, 0, 0L, 0.0, "", false)]
        [InlineData("  ", 0, 0L, 0.0, "", false)]
        [InlineData("abc", 0, 0L, 0.0, "abc", false)]
        [InlineData(" 12 ", 12, 12L, 12.0, "12", false)]
        [InlineData("12.5", 0, 0L, 12.5, "12.5", false)]
        [InlineData("True", 0, 0L, 0.0, "True", true)]
        public void CheckNull_TurnsEmptyAndWrongValuesIntoDefaults(object value, int asInt, long asBigint, double asDecimal, string asString, bool asBool)
        {
            Assert.Equal(asInt, common.checknullint(value));
            Assert.Equal(asBigint, common.checknullBigint(value));
            Assert.Equal(asDecimal, common.checknullDecimal(value));
            Assert.Equal(asString, common.checknullstring(value));
            Assert.Equal(asBool, common.ConverStringToBool(value));
        }

        /// <summary>
        /// Checknullds is false for null, for a set with no tables, and for a table with a column
        /// but no rows. Checknulldt agrees on that table. Both become true once a row exists.
        /// </summary>
        [Fact]
        public void CheckNullDataSet_IsTrueOnlyWithRows()
        {
            DataSet ds = new DataSet();
            Assert.False(common.Checknullds(null));
            Assert.False(common.Checknullds(ds));
            // An unnamed table with one column, so the later Rows.Add(1) has a cell to fill.
            ds.Tables.Add().Columns.Add("Id");
            Assert.False(common.Checknullds(ds));
            Assert.False(common.Checknulldt(ds.Tables[0]));
            ds.Tables[0].Rows.Add(1);
            Assert.True(common.Checknullds(ds));
            Assert.True(common.Checknulldt(ds.Tables[0]));
        }

        /// <summary>
        /// Columns are text, the optional check's result and the required check's result. Empty
        /// text and the blank date mask pass only the optional check. The leap-day row passes both.
        /// The same day in a year without one fails both, as does year-first text.
        /// </summary>
        [Theory]
        [InlineData("", true, false)]
        [InlineData("  /  /", true, false)]
        [InlineData("29/02/2024", true, true)]
        [InlineData("29/02/2026", false, false)]
        [InlineData("2026-02-01", false, false)]
        public void DateChecks_AcceptOnlyDayMonthYear(string text, bool optionalOk, bool requiredOk)
        {
            Assert.Equal(optionalOk, common.CheckNotRequiredDateFieldValidation(text));
            Assert.Equal(requiredOk, common.CheckRequiredDateFieldValidation(text));
        }

        // The toolbar's generic save of a new row (MDIMain's EventMng_SaveGlobal): a date box's column
        // goes into the insert beside its value.
        [Fact]
        public void GlobalSaveData_InsertsADateBoxUnderItsColumn()
        {
            Session.Login();
            string name = "Date box " + MastersTests.Tick;
            // The cache entry under "EventMng" carries the main table (Holiday) and the add user
            // and date that go with the save.
            clsEventManager eventMng = new clsEventManager { AddUser = 1, AddDate = 20260101 };
            eventMng.DataControls.MainTable = "Holiday";
            AppGlobel.Cache.Insert("EventMng", eventMng);
            List<clsDataManager> controls = new List<clsDataManager>();
            // Each control and its column name go into a clsDataManager of their own. The id box
            // holds GetMaxId's result for HolidayId, and the name carries MastersTests.Tick so the
            // read-back finds this row.
            foreach (var (control, field) in new (Control, string)[] { (new TextBox { Text = new DbConnect().GetMaxId("HolidayId", "Holiday").ToString() }, "HolidayId"), (new TextBox { Text = name }, "Name"), (new DateTextBox { Text = "02/11/2026" }, "FromDate"), (new DateTextBox { Text = "03/11/2026" }, "ToDate") })
            {
                clsDataManager manager = new clsDataManager();
                manager.Add(control, field);
                controls.Add(manager);
            }
            // No message box may come out of the add-mode save.
            Assert.Empty(MastersTests.Said(() => common.GlobalSaveData(controls, MDIMain.enuFormMode.fmAddMode)));
            DataTable rows = MastersTests.Rows("Select FromDate, ToDate From Holiday Where Name = '" + name + "'");
            // Day/month/year text comes back as year, month and day digits run together in one
            // number. So a date box's value is converted, not inserted as typed.
            Assert.Equal("20261102 20261103", rows.Rows[0]["FromDate"] + " " + rows.Rows[0]["ToDate"]);
        }

        // The Gujarati keyboard of the text boxes: Z marks the key typed after it, and that key alone.
        [Fact]
        public void SulekhKeyBoard_KeepsTheZFlagForTheNextKeyOnly()
        {
            // ZBool is static, so 'z' leaves it set until the next key is passed in. That next key
            // clears it.
            VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard('z');
            Assert.True(VidyalayaNetWin.CommonFunctionWin.ZBool);
            VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard('a');
            Assert.False(VidyalayaNetWin.CommonFunctionWin.ZBool);
        }

        /// <summary>
        /// Exact ten-digit text is kept. A nine-digit number with spaces, and null, both give the
        /// empty string.
        /// </summary>
        [Theory]
        [InlineData("9876543210", "9876543210")]
        [InlineData(" 987654321 ", "")]
        [InlineData(null, "")]
        public void CheckMobileNo_KeepsOnlyTenDigitNumbers(string text, string kept)
        {
            Assert.Equal(kept, common.CheckMobileNo(text));
        }

        // The old flexgrid save (GenerateSQLs): a grid of bound columns and rows runs through without
        // reading past its last column or row.
        [Fact]
        public void GenerateSQLs_RunsOverEveryColumnAndRow()
        {
            Session.Login();
            // With AllowUserToAddRows off, the grid holds just the rows added below and no blank
            // new row.
            DataGridView dgv = new DataGridView { AllowUserToAddRows = false };
            // Column 0 is unbound. Name is bound to Name, Id to HolidayId, and UpdDlt has an empty
            // DataPropertyName.
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "o", ValueType = typeof(string) });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "Name", DataPropertyName = "Name", ValueType = typeof(string) });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "Id", DataPropertyName = "HolidayId", ValueType = typeof(int) });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "UpdDlt", DataPropertyName = "", ValueType = typeof(int) });
            dgv.Rows.Add("", "First", "", "0");
            dgv.Rows.Add("", "Second", "", "0");
            // The index properties name the roles of the columns above: 1 is the required Name, 2
            // the row id, 3 the update/delete cell.
            Common grid = new Common { RequiredColumn = 1, RowIdColumn = 2, UpdateDeleteColumn = 3, SQLDelete = 2, sqlUpdate = 1 };
            // No assertion: the fact passes if GenerateSQLs finishes without throwing.
            grid.GenerateSQLs(dgv);
        }

        // Its insert and update of a row: a value for each bound column, in the column list's order (no comma
        // ahead of the first, none for the unbound column), and the update's where on the row id's own column.
        [Fact]
        public void GenerateForInsertAndUpdate_NameEachBoundColumnOnce()
        {
            Session.Login();
            DataGridView dgv = new DataGridView { AllowUserToAddRows = false };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "o", ValueType = typeof(string) });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "Name", DataPropertyName = "Name", ValueType = typeof(string) });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "Id", DataPropertyName = "HolidayId", ValueType = typeof(int) });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "UpdDlt", DataPropertyName = "", ValueType = typeof(int) });
            dgv.Rows.Add("", "First", "5", "1");
            Common grid = new Common { RequiredColumn = 1, RowIdColumn = 2, UpdateDeleteColumn = 3, SQLDelete = 2, sqlUpdate = 1 };
            // Values follow the column order, each quoted and joined by " , ". The id also goes in
            // quoted as '5'.
            Assert.StartsWith("'First' , '5',", grid.GenerateForInsert(0, dgv));
            string update = grid.GenerateForUpdate(0, dgv);
            // Each bound column is written as column = 'value', followed by EditUser.
            Assert.StartsWith("Name = 'First' , HolidayId = '5',EditUser=", update);
            // The where clause compares HolidayId with the row id unquoted.
            Assert.EndsWith(" Where HolidayId = 5", update);
        }
    }
}
