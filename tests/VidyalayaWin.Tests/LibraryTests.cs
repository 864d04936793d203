/*
 * Runs the library screens against the database from start to finish. Authors and books are added
 * through the master screens with the AddAndSave helper from MastersTests. Issues are made on
 * BookIssueReturn, with each box's Validating raised by hand. Report tests read the rows from the
 * grid inside the report viewer. Every test logs in first and puts the shared Tick into its names
 * and numbers, so that the direct SQL checks at the end match only this run's rows. A report can
 * be read with ReportRows only after its LibraryReport has been closed, because the viewer is
 * looked up among the application's open forms.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using Xunit;
using static VidyalayaWin.Tests.MastersTests;

namespace VidyalayaWin.Tests
{
    // Library: the book lists, the accession register, issue/return and the reports.
    public class LibraryTests
    {
        // What a report screen shows: the rows of the last report viewer opened.
        internal static DataTable ReportRows()
        {
            // Every open viewer is collected, not just one, so that all of them can be closed
            // below. Last throws when no viewer is open, so a report that failed to open shows up
            // here as an exception.
            Form[] viewers = Application.OpenForms.Cast<Form>().Where(f => f is CrystalReportForm).ToArray();
            // The grid may sit at any depth inside the viewer, so FindGrid searches for it. The
            // cast requires its DataSource to be a DataTable.
            DataTable rows = (DataTable)FindGrid(viewers.Last()).DataSource;
            // The table reference is taken before the viewers close. Closing them stops a later
            // ReportRows call, or a later Assert.Empty on viewers, from seeing this report.
            foreach (Form viewer in viewers)
                viewer.Close();
            return rows;
        }

        /// <summary>
        /// Searches depth-first in Controls order and returns the first DataGridView found, or null
        /// when the subtree has none.
        /// </summary>
        static DataGridView FindGrid(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // A child that is itself a grid is returned at once. Otherwise its own children
                // are searched before the loop moves to the next sibling.
                DataGridView grid = c as DataGridView ?? FindGrid(c);
                if (grid != null)
                    return grid;
            }
            return null;
        }

        /// <summary>
        /// Adds two authors on the author master, configured with the master enum and table that
        /// the main window sets before showing it. Each author's code and description are the same
        /// text. The form is closed even if a save throws.
        /// </summary>
        static void AddAuthors(string a, string b)
        {
            MasterForm form = Session.Open(new MasterForm { mvarMasterName = MasterForm.enuMasterName.enuBookAuthor, mvarMainTable = "mstBookAuthor", Text = "Author" });
            try
            {
                AddAndSave(form, () => { Set(form, "CodeTextBox", a); Set(form, "DescTextBox", a); });
                AddAndSave(form, () => { Set(form, "CodeTextBox", b); Set(form, "DescTextBox", b); });
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Adds one book on an already open BookMaster through the toolbar's Add and Save. The
        /// author is chosen by its exact description, so it must already exist (Pick asserts a
        /// match past the first entry). Every book is marked issuable, which the issue tests depend
        /// on.
        /// </summary>
        static void AddBook(BookMaster form, string no, string name, string author, string price)
        {
            AddAndSave(form, () =>
            {
                Set(form, "CodeNoTextBox", no);
                Set(form, "DescTextBox", name);
                Pick(form, "AuthorComboBox", author);
                Set(form, "PriceTextBox", price);
                Field<CheckBox>(form, "IssuableCheckBox").Checked = true;
            });
        }

        [Fact]
        public void AuthorAndBookMasters_LB2_RegisterBooksByAccessionNumber()
        {
            Session.Login();
            AddAuthors("Meghani " + Tick, "Munshi " + Tick);
            // Accession numbers fall in 500000..599998. For Tick 123456 the first is 500000 +
            // 123456 % 99999 = 523457, and the second book takes 523458.
            int no = 500000 + int.Parse(Tick) % 99999;
            BookMaster books = Session.Open(new BookMaster { Text = "Book" });
            try
            {
                AddBook(books, no.ToString(), "Saurashtra ni Rasdhar", "Meghani " + Tick, "120");
                AddBook(books, (no + 1).ToString(), "Saurashtra ni Rasdhar", "Meghani " + Tick, "120");
                // An accession number already in the register is refused.
                AddBook(books, no.ToString(), "Prithvi Vallabh", "Munshi " + Tick, "90");
            }
            finally
            {
                books.Close();
            }
            DataTable rows = Rows("Select b.bookCode, b.BookName, a.cDesc, b.deptId, b.issuable From libBookMaster b, mstBookAuthor a Where a.Id = b.AuthorId And b.bookCode In (" + no + "," + (no + 1) + ") Order By b.bookCode");
            // Only two rows: the third save reused accession number no and must have stored
            // nothing.
            Assert.Equal(2, rows.Rows.Count);
            // Both rows must read name|author|deptId|issuable. So the refused third book did not
            // replace the first one's title or author, both books are stored with department 1,
            // and issuable is turned into an int so that a bit column compares as 1.
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("Saurashtra ni Rasdhar|Meghani " + Tick + "|1|1", r[1] + "|" + r[2] + "|" + r[3] + "|" + Convert.ToInt32(r[4])));
        }

        [Fact]
        public void LibraryReport_AuthorWiseListHoldsTheAuthorsBooks()
        {
            Session.Login();
            AddAuthors("Pannalal " + Tick, "Dhumketu " + Tick);
            // This test's accession numbers start at 600000, and three books take no, no+1 and
            // no+2.
            int no = 600000 + int.Parse(Tick) % 99999;
            BookMaster books = Session.Open(new BookMaster { Text = "Book" });
            try
            {
                AddBook(books, no.ToString(), "Manvini Bhavai", "Pannalal " + Tick, "150");
                AddBook(books, (no + 1).ToString(), "Malela Jiv", "Pannalal " + Tick, "110");
                AddBook(books, (no + 2).ToString(), "Tankha", "Dhumketu " + Tick, "80");
            }
            finally
            {
                books.Close();
            }
            LibraryReport report = Session.Open(new LibraryReport());
            try
            {
                // OK before a report is chosen is refused.
                Assert.Equal(new[] { "Select The Report  !!! " }, Said(() => Field<Button>(report, "btnok").PerformClick()));
                // The refused OK must not open a viewer. This also requires that no earlier report
                // left one open.
                Assert.Empty(Application.OpenForms.OfType<CrystalReportForm>());
                Pick(report, "cmbSelectReport", "Author wise book list");
                Pick(report, "cmbAuthor", "Pannalal " + Tick);
                // The click opens the viewer. DoEvents runs the UI work that is still pending
                // before the report form is closed and the viewer is read.
                Field<Button>(report, "btnok").PerformClick();
                Application.DoEvents();
            }
            finally
            {
                report.Close();
            }
            // Read only after the report form has closed. Both Pannalal books are expected, and
            // Dhumketu's Tankha is not.
            DataTable rows = ReportRows();
            // The names are sorted so that the comparison does not depend on the order the report
            // lists them in.
            Assert.Equal(new[] { "Malela Jiv", "Manvini Bhavai" }, rows.Rows.Cast<DataRow>().Select(r => r["BookName"].ToString()).OrderBy(n => n));
            // The issue register lists each issue of the author's books with its book.
            Run("Insert Into libBookIssue (bookId, readerCode, readerId, isReturn, issueDate, deptId, orgId, Qty) Select BookId, 2, 1, 0, 20260601, 1, 1, 1 From libBookMaster Where bookCode In (" + no + ", " + (no + 2) + ")");
            report = Session.Open(new LibraryReport());
            try
            {
                Pick(report, "cmbSelectReport", "Book issue register");
                Pick(report, "cmbAuthor", "Dhumketu " + Tick);
                // The reader type is chosen by position, not by its text.
                Field<ComboBox>(report, "cmbreadertype").SelectedIndex = 1;
                Field<Button>(report, "btnok").PerformClick();
                Application.DoEvents();
            }
            finally
            {
                report.Close();
            }
            // Only Tankha is listed. Filtering by Dhumketu must leave out Manvini Bhavai, even
            // though it also has an open issue.
            Assert.Equal(new[] { "Tankha" }, ReportRows().Rows.Cast<DataRow>().Select(r => r["BookName"].ToString()));
        }

        // What leaving a box does (its Validating), as the user tabs on.
        static void Leave(Form form, string name, string text)
        {
            Control box = Field<Control>(form, name);
            box.Text = text;
            // OnValidating is protected, so it is called through reflection with a fresh
            // CancelEventArgs that is not cancelled. This runs the box's Validating handlers
            // without the box needing focus, which the issue screen's lookups depend on.
            typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, new object[] { new System.ComponentModel.CancelEventArgs() });
        }

        [Fact]
        public void BookIssueReturn_IssuesBooksToAReaderOnce()
        {
            Session.Login();
            AddAuthors("Kalapi " + Tick, "Kant " + Tick);
            // This test's books start at 700000, and a second book takes no + 1.
            int no = 700000 + int.Parse(Tick) % 99999;
            BookMaster books = Session.Open(new BookMaster { Text = "Book" });
            try
            {
                AddBook(books, no.ToString(), "Kalapino Kekarav", "Kalapi " + Tick, "60");
                AddBook(books, (no + 1).ToString(), "Purvalap", "Kant " + Tick, "75");
            }
            finally
            {
                books.Close();
            }
            int emp = 920000 + int.Parse(Tick) % 99999;
            // The reader is an employee row inserted directly, with iCodeNo equal to its Id. It is
            // active in org 1 and department 1, and it is typed into txtGrNo below.
            Run("Insert Into emp (Id, iCodeNo, surname, name, father, active, orgId, deptId) Values (" + emp + ", " + emp + ", 'Bhatt', 'Usha" + Tick + "', 'J', 1, 1, 1)");
            BookIssueReturn form = Session.Open(new BookIssueReturn { Text = "Issue" });
            try
            {
                // The issue screen lays out its grids on Activated, so that event is raised before
                // any box is used.
                Activate(form);
                ComboBox dept = Field<ComboBox>(form, "CBOORG");
                // The lambda sets each index from 1 upward until SelectedValue is "1", and the
                // found index is then assigned again. Index 0 is never tried, and First throws if
                // no entry has the value 1.
                dept.SelectedIndex = Enumerable.Range(1, dept.Items.Count - 1).First(i => { dept.SelectedIndex = i; return dept.SelectedValue.ToString() == "1"; });
                Field<ComboBox>(form, "cboReaderType").SelectedIndex = 1;
                // The reader typed once, then each book (the second is a new issue, not the first one changed).
                Leave(form, "txtGrNo", emp.ToString());
                // One issue per call: the book code's Validating, both dates, then Issue. Its
                // confirmation and notice boxes are answered from Yes and OK.
                Action<int> issue = book =>
                {
                    Leave(form, "txtBookCode", book.ToString());
                    Set(form, "txtIssueDate", "01/06/2026");
                    Set(form, "txtIssueToDate", "08/06/2026");
                    using (new UiAnswer("Yes", "OK"))
                        Field<Button>(form, "cmdIssue").PerformClick();
                };
                issue(no);
                issue(no + 1);
                // The same book again to the same reader is refused.
                issue(no);
                // The first book comes back; its issue can then no longer be deleted.
                Set(form, "txtIssueId", Rows("Select i.bookIssueId From libBookIssue i, libBookMaster m Where m.BookId = i.bookId And m.bookCode = " + no).Rows[0][0].ToString());
                Set(form, "txtReturnDate", "07/06/2026");
                Set(form, "txtPenaltyDays", "0");
                // Said is used here only so the return's boxes get answered with OK. Their texts
                // are not checked.
                Said(() => Field<Button>(form, "cmdReturn").PerformClick());
                // The delete's confirmation is answered Yes. The screen must then refuse, because
                // that issue is already returned.
                Assert.Contains("Book Already Return, First Delete Return Entry", Said(() => Field<Button>(form, "cmdDeleteIssue").PerformClick(), "Yes", "OK"));
            }
            finally
            {
                form.Close();
            }
            // Every issue made to this reader, one row per book, ordered by accession number.
            DataTable rows = Rows("Select m.bookCode, i.readerCode, i.issueDate, i.issueUptoDate, i.isReturn From libBookIssue i, libBookMaster m Where m.BookId = i.bookId And i.readerId = " + emp + " Order By m.bookCode");
            // Each column is turned into Int64 and joined with spaces. Two rows are expected: the
            // returned first book with isReturn 1, and the second still out with 0. Both carry
            // readerCode 2 and the typed dates as the numbers listed.
            Assert.Equal(new[] { no + " 2 20260601 20260608 1", (no + 1) + " 2 20260601 20260608 0" }, rows.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(v => Convert.ToInt64(v)))));
        }

        [Fact]
        public void BookIssueReturn_GivesAnIssueAnIdNoOtherDepartmentsIssueHas()
        {
            Session.Login();
            AddAuthors("Narmad " + Tick, "Dalpat " + Tick);
            // This test's single book takes a number from 800000.
            int no = 800000 + int.Parse(Tick) % 99999;
            BookMaster books = Session.Open(new BookMaster { Text = "Book" });
            try
            {
                AddBook(books, no.ToString(), "Narmagadya", "Narmad " + Tick, "95");
            }
            finally
            {
                books.Close();
            }
            int emp = 930000 + int.Parse(Tick) % 99999;
            Run("Insert Into emp (Id, iCodeNo, surname, name, father, active, orgId, deptId) Values (" + emp + ", " + emp + ", 'Dave', 'Hari" + Tick + "', 'K', 1, 1, 1)");
            // The newest issue of the register belongs to another department.
            Run("Insert Into libBookIssue (bookIssueId, bookId, readerCode, readerId, isReturn, issueDate, deptId) Select Isnull(Max(bookIssueId), 0) + 1, 1, 2, 1, 0, 20260601, 2 From libBookIssue");
            BookIssueReturn form = Session.Open(new BookIssueReturn { Text = "Issue" });
            try
            {
                Activate(form);
                ComboBox dept = Field<ComboBox>(form, "CBOORG");
                dept.SelectedIndex = Enumerable.Range(1, dept.Items.Count - 1).First(i => { dept.SelectedIndex = i; return dept.SelectedValue.ToString() == "1"; });
                Field<ComboBox>(form, "cboReaderType").SelectedIndex = 1;
                Leave(form, "txtGrNo", emp.ToString());
                Leave(form, "txtBookCode", no.ToString());
                Set(form, "txtIssueDate", "01/06/2026");
                Set(form, "txtIssueToDate", "08/06/2026");
                using (new UiAnswer("Yes", "OK"))
                    Field<Button>(form, "cmdIssue").PerformClick();
            }
            finally
            {
                form.Close();
            }
            // Counts the rows that share the id given to this reader's issue. The subquery must
            // return exactly one issue, and a count of 1 means no other department's issue has
            // that id.
            Assert.Equal(1L, Convert.ToInt64(Rows("Select Count(*) From libBookIssue Where bookIssueId = (Select bookIssueId From libBookIssue Where readerId = " + emp + ")").Rows[0][0]));
        }

        // A late return's fine days: the days past the due date, less Sundays and the holidays'
        // other days (a Sunday inside a holiday counted once).
        [Theory]
        [InlineData("02/05/2033", "16/05/2033", null, null, "12")]
        [InlineData("07/03/2033", "21/03/2033", "09/03/2033", "10/03/2033", "10")]
        [InlineData("04/04/2033", "18/04/2033", "09/04/2033", "11/04/2033", "10")]
        public void BookIssueReturn_PenaltyDays_LeaveOutSundaysAndHolidays(string due, string returned, string holidayFrom, string holidayTo, string days)
        {
            // Worked cases: the first is 14 days late with two Sundays, so 14 - 2 = 12. The third
            // has a three-day holiday that contains one of those Sundays, so 14 - 2 - 2 = 10, not
            // 9.
            Session.Login();
            // The holiday's id is its start date's DateToNumber value modulo 1000000. Both ends
            // are stored as DateToNumber values for department 1.
            if (holidayFrom != null)
                Run("Insert Into Holiday (HolidayId, Name, FromDate, ToDate, deptId) Values (" + VbFunction.DateToNumber(holidayFrom) % 1000000 + ", 'Holiday', " + VbFunction.DateToNumber(holidayFrom) + ", " + VbFunction.DateToNumber(holidayTo) + ", 1)");
            // PenaltyDayCount is called on a form that is never shown, and its answer is compared
            // as a string.
            using (BookIssueReturn form = new BookIssueReturn())
                Assert.Equal(days, form.PenaltyDayCount(due, returned));
        }
    }
}
