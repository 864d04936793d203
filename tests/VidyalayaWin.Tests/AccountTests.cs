/*
 * Drives the accounting screens end to end through MDIMain's toolbar events, then checks what they
 * leave in Groups, Ledgers, tblTran and tblTran_Detail and what their grids and printed reports
 * show. For each test xUnit builds a new instance, so the constructor logs in, loads the account
 * texts, puts a new department number into AppGlobel.Cache and shows MDIMain, and Dispose closes
 * MDIMain again. Each test builds its chart with Group and Ledger, enters vouchers through
 * Voucher, which chains Open, Add, Type, Press and Save, and reads reports with Apply and Report.
 * Open has to come before Add, Save or Apply, because those act on MDIMain.ChildForm or on the
 * form Open returned.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VidyalayaWin.Tests
{
    // The accounts module: each screen opened as MDIMain's handler opens it, in a
    // department of its own so that the books each test keeps are its own.
    public class AccountTests : IDisposable
    {
        /// <summary>
        /// Writes the rows a test needs with plain SQL and reads back what the screens saved;
        /// GetMaxId supplies the number each helper inserts with.
        /// </summary>
        private readonly DbConnect db = new DbConnect();
        private readonly MDIMain main;
        /// <summary>
        /// Every ledger, voucher and query of one test carries this department, so rows from other
        /// tests and earlier runs stay out of its sums and counts.
        /// </summary>
        private readonly int dept;
        /// <summary>
        /// The account year as text, such as "2026-2027": From takes its first four characters, To
        /// the four after the dash, and Ledger stores it whole as accYear.
        /// </summary>
        private readonly string year;

        public AccountTests()
        {
            Session.Login();
            // ModMain.SetFont reads BaseDirectory + "Font_Eng.ini"; under the test runner the base directory
            // lacks its closing '/', so the [Account] texts the vouchers and books compare are read here from
            // the same file.
            clsIniFiles ini = new clsIniFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Font_Eng.ini"));
            // Key "CR" becomes "Account" + "C" + "r" + "Text", so "AccountCrText"; the others give
            // AccountDrText, AccountToText and AccountByText, each holding the [Account] value
            // read from Font_Eng.ini, or "" when the key is absent.
            foreach (string key in new[] { "CR", "DR", "TO", "BY" })
                AppGlobel.Cache.Insert("Account" + key.Substring(0, 1) + key.Substring(1).ToLower() + "Text", ini.Read("Account", key, ""));
            // Gives the cache keys mvarVoucherContra, mvarVoucherPayment, mvarVoucherReceipt and
            // mvarVoucherJournal, read from VoucherContra and the like in [Account].
            foreach (string key in new[] { "Contra", "Payment", "Receipt", "Journal" })
                AppGlobel.Cache.Insert("mvarVoucher" + key, ini.Read("Account", "Voucher" + key, ""));
            // Ticks / 10000 counts milliseconds; % 900000 keeps that count between 0 and 899999,
            // so dept falls between 1000 and 900999. A remainder of 4321, for example, gives
            // department 5321.
            dept = 1000 + (int)(DateTime.Now.Ticks / 10000 % 900000);
            // Written before MDIMain is created, so every screen this test opens afterwards works
            // in this department.
            AppGlobel.Cache.Insert("DeptId", dept.ToString());
            // "Acc : 2026-2027" becomes "2026-2027" once the prefix is removed and the spaces are
            // trimmed.
            year = new Common().gVarAccountYear.Replace("Acc :", "").Trim();
            main = new MDIMain();
            main.Show();
        }

        public void Dispose()
        {
            // Closing MDIMain after each test means the next test starts with a new main window
            // and new child forms.
            main.Close();
        }

        // What MDIMain's handler does: CallChildForm (its Show runs Load and Activated), then
        // DefaultEventMng makes it the toolbar's form.
        private T Open<T>(T form) where T : Form
        {
            // Adds the screen to MDIMain; the form's Load and Activated handlers run here, before
            // any field is set.
            main.CallChildForm(form);
            // FormEvent sends toolbar buttons to ChildForm, so leaving this out would send Add and
            // Save to whichever screen was opened before.
            MDIMain.ChildForm = form;
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. Single throws when the name matches no control or more
            // than one, so the test fails on the lookup itself.
            return (T)form.Controls.Find(name, true).Single();
        }

        // The toolbar's Add then Save, as toolStrip1_ItemClicked runs them.
        private void Add()
        {
            // Both flags are cleared so that a Handled or Cancel left by the previous toolbar
            // event cannot stop this one.
            clsEventManager.Handled = clsEventManager.Cancel = false;
            // The toolbar's Add unlocks the screen's fields before the add (toolStrip1_ItemClicked).
            new Common().UpdateFormEditLock(MDIMain.ChildForm, true);
            // The mode is set to add only after FormEvent returns, so the Add handler itself still
            // sees the mode that was active before.
            main.FormEvent(MDIMain.enuToolbarButtons.btnAdd);
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
        }

        private void Save()
        {
            clsEventManager.Handled = clsEventManager.Cancel = false;
            // Nothing here changes the mode. Tests that expect the save to be refused check
            // EmployeeTests.Said and the table rows afterwards.
            main.FormEvent(MDIMain.enuToolbarButtons.btnSave);
        }

        // Sets a report screen's date range and clicks its Apply button; its grid's rows as text.
        private string[][] Apply(Form form, string from, string to)
        {
            // Only one from-date box may exist. Every box named txttodate gets the same to-date,
            // because some screens have more than one.
            form.Controls.Find("txtfromdate", true).Single().Text = from;
            foreach (Control box in form.Controls.Find("txttodate", true))
                box.Text = to;
            ((Button)form.Controls.Find("btnapply", true).Single()).PerformClick();
            // Cells become strings through Convert.ToString, so an empty cell reads as "", which
            // the tests filter out with checks such as r[1] != "".
            return Find<DataGridView>(form, "DetailGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
        }

        // The rows the report stand-in's viewer shows in the report window the screen opened.
        private static DataTable Report()
        {
            // Last picks the CrystalReportForm opened most recently, the one the print button just
            // opened.
            Form form = Application.OpenForms.Cast<Form>().Last(f => f is CrystalReportForm);
            Func<Control, DataGridView> grid = null;
            // grid is declared null first so that the lambda can call itself. It returns the
            // control itself when it is a DataGridView, otherwise the first grid found depth-first
            // among its children, or null.
            grid = c => c as DataGridView ?? c.Controls.Cast<Control>().Select(grid).FirstOrDefault(g => g != null);
            DataTable rows = (DataTable)grid(form).DataSource;
            // The window is closed after its DataSource is read, so a second print in the same
            // test (AC11 prints twice) finds its own report with Last.
            form.Close();
            return rows;
        }

        private DataTable Rows(string sql)
        {
            // Only the first result table is returned; the statements the tests run produce a
            // single one.
            return db.GetDataSet(sql).Tables[0];
        }

        // A group of the chart: its Gr_No.
        private int Group(string name, int mainGroup, int trading)
        {
            // Gr_No is taken over the whole Groups table rather than per department, so each
            // test's groups get distinct numbers.
            long no = db.GetMaxId("Gr_No", "Groups");
            // The department number is appended to the name, so "Fees" is saved as, for example,
            // "Fees5321". That is why report assertions expect "Sales" + dept.
            db.GetDataSet("Insert Into Groups (Gr_No, Name, MGroup, LngId, Trading) Values (" + no + ", '" + name + dept + "', " + mainGroup + ", 1, " + trading + ")");
            return (int)no;
        }

        // A ledger of this test's department and year: its L_No.
        private int Ledger(string name, int group, string type, decimal opening, long no = 0)
        {
            // A number of 0 takes the next L_No inside this department. A caller can pass its own,
            // as AC9 passes dept so its cash ledger number matches no other department's.
            no = no > 0 ? no : db.GetMaxId("L_No", "Ledgers", "deptId = " + dept);
            // Balance starts equal to the opening balance. Type is the 'CR' or 'DR' text, and the
            // org is 1.
            db.GetDataSet("Insert Into Ledgers (L_No, Name, Gr_No, Type, Op_Balance, Balance, deptId, orgId, accYear) Values (" + no + ", '" + name + "', " +
                          group + ", '" + type + "', " + opening + ", " + opening + ", " + dept + ", 1, '" + year + "')");
            return (int)no;
        }

        // A voucher entered in ContraVoucher as the menu opens it for its type (Co, Pa, Re, Jo):
        // each line is a ledger with its debit (By) or credit (To).
        private ContraVoucher Voucher(string type, string date, params (int ledger, decimal debit, decimal credit)[] lines)
        {
            // The type is a static field read by the screen. It is set before the form is created
            // and stays set for any later ContraVoucher in the run.
            ContraVoucher.mvarVoucherType = type;
            ContraVoucher form = Open(new ContraVoucher());
            Add();
            // Dates are typed as dd/MM/yyyy, for example "10/06/2026".
            Find<MaskedTextBox>(form, "txtDate").Text = date;
            DataGridView grid = Find<DataGridView>(form, "DetailGridView");
            foreach (var line in lines)
            {
                // As a user enters a line in the grid's new row: B or T typed, the ledger picked from the list the
                // side loads (Up to its first, Down to the ledger, Return), then the amount.
                int row = grid.NewRowIndex;
                // A line with a debit is entered on the B (By) side and in the Debit column; every
                // other line goes on T (To) with its credit, so a line with both amounts zero
                // becomes a credit of 0.
                Type(grid, row, "To_By", line.debit > 0 ? "B" : "T");
                grid.CurrentCell = grid[grid.Columns["Name"].Index, row];
                ComboBox list = (ComboBox)grid.EditingControl;
                // The ledger's position in the combo's list. When the ledger is not listed,
                // FindIndex gives -1, no Down is pressed, and the Return picks the first entry.
                int ledger = list.Items.Cast<DataRowView>().ToList().FindIndex(i => Convert.ToInt32(i["L_No"]) == line.ledger);
                Press(grid, Keys.Up);
                for (int i = 0; i < ledger; i++)
                    Press(grid, Keys.Down);
                Press(grid, Keys.Return);
                // The amount is typed as text, such as "5000" or "0.10", and the screen parses it.
                Type(grid, row, line.debit > 0 ? "Debit" : "Credit", (line.debit > 0 ? line.debit : line.credit).ToString());
            }
            // Balance is checked when the voucher is saved, not line by line. AC2's journal of 300
            // debit against 200 credit is refused here with "Balance Not Matched !!!".
            Save();
            return form;
        }

        // A key as the window system hands it on: to the grid's control that holds the focus, through the
        // PreProcessMessage and WndProc the message loop runs.
        private static void Press(DataGridView grid, Keys key)
        {
            // While the combo moved into the Name cell holds the focus, the key goes to it;
            // otherwise it goes to the grid.
            Control to = grid.EditingControl != null && grid.EditingControl.Focused ? grid.EditingControl : grid;
            Message down = Message.Create(to.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            // PreProcessMessage returns true when the control consumed the key as a command or
            // dialog key. Only a key it did not consume is sent to WndProc, which is protected and
            // so is reached through reflection.
            if (!to.PreProcessMessage(ref down))
                typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(to, new object[] { down });
            // Lets the messages raised by handling the key run before the next key is pressed.
            Application.DoEvents();
        }

        private static void Type(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid[grid.Columns[column].Index, row];
            // BeginEdit(true) selects the cell's current text, so setting EditingControl.Text
            // replaces it rather than appending.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // EndEdit commits the typed text into the cell's value; without it the next
            // CurrentCell move would see the cell still being edited.
            grid.EndEdit();
            Application.DoEvents();
        }

        // Cash 10000 and capital 10000 at the start; fees received 5000 in cash, salary paid 2000.
        private (int cash, int capital, int fees, int salary) TwoVouchers()
        {
            // Capital is ledger 1 and cash ledger 2 (modAccount.gConCashAc), as the books a department opens with.
            int capital = Ledger("Capital", 6, "CR", 10000), cash = Ledger("Cash", 7, "DR", 10000);
            // Fees and salary each get a new group, with trading 0, so neither counts in the
            // trading account.
            int fees = Ledger("Fees", Group("Fees", 3, 0), "CR", 0), salary = Ledger("Salary", Group("Salary", 4, 0), "DR", 0);
            // An OK answer is ready in case a save shows a message; the Assert.Empty that follows
            // checks that neither save showed one.
            using (EmployeeTests.Answer("OK"))
            {
                // Dated 10 June in the first calendar year of the account year, for example
                // 10/06/2026 for "2026-2027".
                Voucher("Re", "10/06/" + year.Substring(0, 4), (cash, 5000, 0), (fees, 0, 5000));
                Voucher("Pa", "20/06/" + year.Substring(0, 4), (salary, 2000, 0), (cash, 0, 2000));
            }
            // Nothing was said, so both vouchers passed the balance and year checks and were
            // saved.
            Assert.Empty(EmployeeTests.Said);
            return (cash, capital, fees, salary);
        }

        /// <summary>
        /// For "2026-2027" this gives "01/04/2026", the first day of the account year.
        /// </summary>
        private string From => "01/04/" + year.Substring(0, 4);
        /// <summary>
        /// Substring(5, 4) skips "2026-" and gives "31/03/2027", the last day of the account year.
        /// </summary>
        private string To => "31/03/" + year.Substring(5, 4);

        [Fact]
        public void AC1_GroupAndLedger_AreSavedWithTheirMainGroupAndOpeningBalance_ADuplicateGroupIsRefused()
        {
            string name = "Fees" + dept;
            AccountGroup group = Open(new AccountGroup());
            Add();
            Find<TextBox>(group, "NameTextBox").Text = name;
            Find<ComboBox>(group, "MGroupComboBox").SelectedValue = 3;
            Save();
            DataTable saved = Rows("Select Gr_No, MGroup From Groups Where Name = '" + name + "'");
            // The group was saved with the main group chosen in the combo, 3.
            Assert.Equal(3, Convert.ToInt32(saved.Rows[0]["MGroup"]));

            Add();
            Find<TextBox>(group, "NameTextBox").Text = name;
            Find<ComboBox>(group, "MGroupComboBox").SelectedValue = 4;
            using (EmployeeTests.Answer("OK"))
                Save();
            Assert.Equal(new[] { "Code already exists !!!" }, EmployeeTests.Said);
            // The refused save wrote no row, so the name still appears only once.
            Assert.Single(Rows("Select 1 From Groups Where Name = '" + name + "'").Rows);

            AccountLedger ledger = Open(new AccountLedger());
            foreach (var fee in new[] { ("Tuition ", "1500"), ("Sports ", "700") })
            {
                Add();
                Find<TextBox>(ledger, "NameTextBox").Text = fee.Item1 + dept;
                Find<ComboBox>(ledger, "GroupComboBox").SelectedValue = saved.Rows[0]["Gr_No"];
                // Index 1 of the Cr/Dr combo is saved as Type "CR", as the assertion below checks.
                Find<ComboBox>(ledger, "CrDrTypeComboBox").SelectedIndex = 1;
                Find<TextBox>(ledger, "OpBalTextBox").Text = fee.Item2;
                Save();
            }
            DataTable led = Rows("Select L_No, Gr_No, Op_Balance, Type, accYear From Ledgers Where deptId = " + dept + " Order By L_No");
            // Integer columns that come back as another numeric type are converted with
            // Convert.ToInt32 so they compare equal to 1001, while decimals and strings are kept
            // as they are. The first ledger of a new department gets L_No 1001 here.
            Assert.Equal(new object[] { 1001, saved.Rows[0]["Gr_No"], 1500m, "CR", year }, led.Rows[0].ItemArray.Select(v => v is int || v is decimal || v is string ? v : Convert.ToInt32(v)));
            Assert.Equal(new object[] { 1002, 700m }, new[] { Convert.ToInt32(led.Rows[1]["L_No"]), led.Rows[1]["Op_Balance"] });
        }
    
        [Fact]
        public void AC2_TwoVouchers_SaveTheirEntries_AndLeaveTheLedgerBalances_AnUnbalancedVoucherIsRefused()
        {
            var l = TwoVouchers();
            DataTable tran = Rows("Select V_Type, V_No, tDate From tblTran Where deptId = " + dept + " Order By T_No");
            Assert.Equal(new[] { "Re 1 " + year.Substring(0, 4) + "0610", "Pa 1 " + year.Substring(0, 4) + "0620" },
                tran.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            DataTable detail = Rows("Select L_No, Amount, To_By From tblTran_Detail Where deptId = " + dept + " Order By Td_No");
            // A By line is stored with a positive amount and a To line with a negative one, so
            // each voucher's amounts add up to zero: 5000 - 5000 and 2000 - 2000.
            Assert.Equal(new[] { l.cash + " 5000.00 BY", l.fees + " -5000.00 TO", l.salary + " 2000.00 BY", l.cash + " -2000.00 TO" },
                detail.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));

            // The whole account year. Cash ends at 10000 + 5000 - 2000 = 13000, fees at 5000 and
            // salary at 2000, while capital keeps its 10000.
            modAccount.UpdateClosingBalance(new DateTime(2026, 4, 1), new DateTime(2027, 3, 31), dept, year);
            DataTable balance = Rows("Select L_No, Balance From Ledgers Where deptId = " + dept + " Order By L_No");
            Assert.Equal(new[] { 10000m, 13000m, 5000m, 2000m }, balance.Rows.Cast<DataRow>().Select(r => (decimal)r[1]));

            using (EmployeeTests.Answer("OK"))
                Voucher("Jo", "21/06/" + year.Substring(0, 4), (l.salary, 300, 0), (l.fees, 0, 200));
            Assert.Equal(new[] { "Balance Not Matched !!!" }, EmployeeTests.Said);
            // Still only the receipt and the payment: the unbalanced journal wrote nothing.
            Assert.Equal(2, Rows("Select 1 From tblTran Where deptId = " + dept).Rows.Count);

            // The multi-voucher screen: a payment of two lines out of cash, its type chosen on the screen.
            MultiVoucherEntry multi = Open(new MultiVoucherEntry());
            Add();
            // Index 2 of the transaction type combo makes the voucher a payment; the assertion
            // below finds it as "Pa" numbered 2, after the payment TwoVouchers saved.
            Find<ComboBox>(multi, "cmbTransactionType").SelectedIndex = 2;
            Find<MaskedTextBox>(multi, "txtDate").Text = "22/06/" + year.Substring(0, 4);
            DataGridView grid = Find<DataGridView>(multi, "DetailGridView");
            ComboBox particular = Find<ComboBox>(multi, "cmbParticular");
            foreach (var line in new[] { (l.salary, "B", "Debit", "300"), (l.capital, "B", "Debit", "200"), (l.cash, "T", "Credit", "500") })
            {
                // Its ledger is picked from the list the screen shows over the clicked Particulars cell.
                int row = grid.NewRowIndex;
                Type(grid, row, "To_By", line.Item2);
                grid.CurrentCell = grid["Particulars", row];
                // OnCellClick is protected and is invoked through reflection; it is the click that
                // makes the screen show cmbParticular over the cell.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row) });
                particular.SelectedIndex = particular.Items.Cast<DataRowView>().ToList().FindIndex(i => Convert.ToInt32(i["L_No"]) == line.Item1);
                Type(grid, row, line.Item3, line.Item4);
            }
            using (new UiAnswer("OK", "No"))
                Save();
            // Salary 300 plus capital 200 on the By side balance the 500 credited to cash, stored
            // as -500.
            Assert.Equal(new[] { "Pa 2 300.00 200.00 -500.00" }, Rows("Select T_No, V_Type, V_No From tblTran Where deptId = " + dept + " And tDate = " + year.Substring(0, 4) + "0622").Rows.Cast<DataRow>()
                .Select(r => r[1] + " " + r[2] + " " + string.Join(" ", Rows("Select Amount From tblTran_Detail Where T_No = " + r[0] + " Order By Td_No").Rows.Cast<DataRow>().Select(d => d[0]))));
        }
    
        [Fact]
        public void AC3_ResetVoucher_RenumbersTheVouchersOfEachTypeInDateOrder()
        {
            int cash = Ledger("Cash", 7, "DR", 0), fees = Ledger("Fees", Group("Fees", 3, 0), "CR", 0);
            // The later date is saved first, so it gets V_No 1 and the 10 June receipt gets 2.
            Voucher("Re", "20/06/" + year.Substring(0, 4), (cash, 300, 0), (fees, 0, 300));
            Voucher("Re", "10/06/" + year.Substring(0, 4), (cash, 100, 0), (fees, 0, 100));
            using (new UiAnswer("OK"))
                Find<Button>(Open(new ResetVoucher()), "OkButton").PerformClick();
            // tDate is stored as a yyyyMMdd number, and % 10000 keeps MMdd: 20260610 gives 610.
            // After the reset, 10 June is 1 and 20 June is 2.
            Assert.Equal(new[] { "610 1", "620 2" }, Rows("Select tDate, V_No From tblTran Where deptId = " + dept + " Order By tDate")
                .Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0]) % 10000 + " " + r[1]));
        }

        [Fact]
        public void AC4_CashAndBankBook_ShowsTheCashLedgersMovements_AndPrintsThem()
        {
            TwoVouchers();
            FrmCashandbankbook book = Open(new FrmCashandbankbook());
            string[][] rows = Apply(book, From, To);
            // Cash opens at 10000, is paid out 2000 and takes in 5000, and closes at 13000.
            Assert.Equal(new[] { "Cash|10000.00|2000|5000|-|13000.00" }, rows.Select(r => string.Join("|", r.Skip(1).Take(6))));
            main.FormEvent(MDIMain.enuToolbarButtons.btnPrint);
            DataRow printed = Report().Rows.Cast<DataRow>().Single();
            Assert.Equal("Cash 10000.00 13000.00", printed["LedgerName"] + " " + printed["opening"] + " " + printed["ClosingDebit"]);

            // The T-shaped cash book: each day's opening and closing cash.
            CashBookTShape cashbook = Open(new CashBookTShape());
            using (EmployeeTests.Answer("OK"))
                Assert.Empty(Apply(cashbook, "31/02/" + year.Substring(0, 4), To));
            Assert.Equal(new[] { "Enter The Proper From Date !!!" }, EmployeeTests.Said);
            string[][] tshape = Apply(cashbook, From, To);
            // 10 June opens at 10000 and 20 June at 15000, after the 5000 received.
            Assert.Equal(new[] { "10000", "15000" }, tshape.Where(r => r[8] == "OPENING BALANCE").Select(r => r[7]));
            // 10 June closes at 15000 and 20 June at 13000, after the 2000 salary.
            Assert.Equal(new[] { "15000", "13000" }, tshape.Where(r => r[17] == "CLOSING BALANCE").Select(r => r[16]));

            // The day's cash register (Rojmel) of 20 June: the cash brought in, the salary paid.
            Rojmel rojmel = Open(new Rojmel());
            Find<MaskedTextBox>(rojmel, "txtFromDate").Text = "20/06/" + year.Substring(0, 4);
            Find<Button>(rojmel, "btnApply").PerformClick();
            string[] cells = Find<DataGridView>(rojmel, "DetailGridView").Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)).ToArray();
            // The balance sits two cells after its label in the flattened cells: 15000 brought in
            // on 20 June.
            Assert.Equal("15000.00", cells[Array.IndexOf(cells, "--- Op.Balance ---") + 2]);
            // 15000 less the 2000 salary paid that day.
            Assert.Equal("13000.00", cells[Array.IndexOf(cells, "--Cl.Balance--") + 2]);
        }

        [Fact]
        public void AC5_DayBook_ListsEachEntryOfTheTwoVouchers_WithTheirTotals()
        {
            TwoVouchers();
            string[][] rows = Apply(Open(new DayBook()), From, To);
            // Each voucher's entries (in the order of its date), by its To/By side.
            Assert.Equal(new[] { "BY Cash 5000.00 |TO Fees  5000.00", "BY Salary 2000.00 |TO Cash  2000.00" },
                new[] { rows.Take(2), rows.Skip(2).Take(2) }.Select(v => string.Join("|", v.Select(r => r[1] + " " + r[2] + " " + r[6] + " " + r[7]).OrderBy(r => r))));
            // Each side totals 5000 + 2000 = 7000.
            Assert.Contains(rows, r => r[2] == "Total : " && r[6] == "7000.00" && r[7] == "7000.00");

            // The T-shaped day book: each day's opening and closing cash.
            DayBookTShape daybook = Open(new DayBookTShape());
            using (EmployeeTests.Answer("OK"))
                Assert.Empty(Apply(daybook, From, "31/02/" + year.Substring(5, 4)));
            Assert.Equal(new[] { "Enter The Proper to Date !!!" }, EmployeeTests.Said);
            string[][] tshape = Apply(daybook, From, To);
            Assert.Equal(new[] { "10000", "15000" }, tshape.Where(r => r[8] == "OPENING BALANCE").Select(r => r[7]));
            // The same balances as the T-shaped cash book, but this screen shows the closing ones
            // with two decimals.
            Assert.Equal(new[] { "15000.00", "13000.00" }, tshape.Where(r => r[17] == "CLOSING BALANCE").Select(r => r[16]));
        }

        [Fact]
        public void AC11_TrialBalance_BalancesTheLedgersTheTwoVouchersLeave()
        {
            var l = TwoVouchers();
            string[][] rows = Apply(Open(new TrialBalance()), From, To);
            // The lines are sorted because the screen's order is not what is checked. Column 7
            // holds the credit and column 6 the debit: "Capital 10000.00 " has no debit and "Cash
            // 13000.00" no credit.
            Assert.Equal(new[] { "Capital 10000.00 ", "Cash  13000.00", "Fees 5000.00 ", "Salary  2000.00" },
                rows.Take(4).Select(r => r[2] + " " + r[7] + " " + r[6]).OrderBy(r => r));
            // Debits are cash 13000 + salary 2000, and credits are capital 10000 + fees 5000; both
            // come to 15000.
            Assert.Contains(rows, r => r[2] == "Total :" && r[6] == "15000" && r[7] == "15000");
            // Printed from the user's rows it copies into tempTrialBalance.
            main.FormEvent(MDIMain.enuToolbarButtons.btnPrint);
            // Only this department's rows are kept, since other departments' rows can appear in
            // the same report.
            string[] printed = Report().Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["deptId"]) == dept).Select(r => r["LedgerName"].ToString()).ToArray();
            // Assert.Subset passes when the four ledger names are all among the printed names.
            Assert.Subset(new System.Collections.Generic.HashSet<string>(printed), new System.Collections.Generic.HashSet<string> { "Capital", "Cash", "Fees", "Salary" });

            // Tarij: each ledger's opening, the year's debits and credits, and its closing.
            string[][] tarij = Apply(Open(new Tarij()), From, To);
            // Openings total 10000 + 10000 = 20000, and closings 10000 + 13000 + 5000 + 2000 =
            // 30000.
            Assert.Equal(new[] { "Capital 10000.00 0.00 0.00 10000.00", "Cash 10000.00 5000.00 2000.00 13000.00", "Fees 0.00 0.00 5000.00 5000.00",
                "Salary 0.00 2000.00 0.00 2000.00", "Total : 20000.00 7000.00 7000.00 30000.00" }, tarij.Where(r => r[2] != "").Select(r => r[2] + " " + string.Join(" ", r.Skip(5).Take(4))));
            main.FormEvent(MDIMain.enuToolbarButtons.btnPrint);
            Assert.Contains("Cash", Report().Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["deptId"]) == dept).Select(r => r["LedgerName"].ToString()));
        }

        [Fact]
        public void AC6_LedgerBook_ListsTheCashLedgersEntries_AndItsClosingBalance()
        {
            var l = TwoVouchers();
            Ledgerbook book = Open(new Ledgerbook());
            book.cmbLedger.SelectedValue = l.cash;
            string[][] rows = Apply(book, From, To);
            // One line per cash entry, naming the ledger on the other side: fees received on 10
            // June, salary paid on 20 June.
            Assert.Equal(new[] { "10/06/2026 Fees 5000 ", "20/06/2026 Salary  2000" }, rows.Take(2).Select(r => r[0] + " " + r[1] + " " + r[6] + " " + r[7]));
            // The first row also holds the totals: opening 10000, debits 5000, credits 2000,
            // closing 13000.
            Assert.Equal("10000 5000 2000 13000", string.Join(" ", rows[0].Skip(15).Take(5).Where(c => c != "")));

            // The T-shaped ledger book: the salary paid on one side, the fees received on the other, the closing cash.
            LedgerBookTShape tshape = Open(new LedgerBookTShape());
            Find<ComboBox>(tshape, "cmbledger").SelectedIndex = 0;
            using (EmployeeTests.Answer("OK"))
                Apply(tshape, From, To);
            // Index 0 of the ledger combo counts as no ledger chosen, so the screen asks for one.
            Assert.Equal(new[] { "Please Select Ledger !!!" }, EmployeeTests.Said);
            Find<ComboBox>(tshape, "cmbledger").SelectedValue = l.cash;
            string[][] t = Apply(tshape, From, To);
            // The payment side: 2000 on 20 June, then the 13000 closing on the last day of the
            // year, for 15000.
            Assert.Equal(new[] { "2000 20/06/2026", "13000 31/03/2027", "15000 " }, t.Where(r => r[7] != "").Select(r => r[7] + " " + r[8]));
            // The receipt side: 10000 opening on the first day and 5000 on 10 June, for 15000.
            Assert.Equal(new[] { "10000 01/04/2026", "5000 10/06/2026", "15000 " }, t.Where(r => r[16] != "").Select(r => r[16] + " " + r[17]));
        }

        [Fact]
        public void AC7_GroupSummary_GivesEachLedgerOfTheGroup_AndTheGroupsTotal()
        {
            TwoVouchers();
            // A bank ledger in group 3 is not in group 7, so it does not appear in the summary
            // below.
            int bank = Ledger("Bank", 3, "DR", 400);
            GroupSummary summary = Open(new GroupSummary());
            summary.cmbgroup.SelectedIndex = 0;
            using (EmployeeTests.Answer("OK"))
                Apply(summary, From, To);
            Assert.Equal(new[] { "Please Select group !!!" }, EmployeeTests.Said);
            summary.cmbgroup.SelectedValue = 7;
            string[][] rows = Apply(summary, From, To);
            // Group 7 holds only the cash ledger, so the group total repeats its figures.
            Assert.Equal(new[] { "Cash|10000.00|2000|5000|-|13000.00", "Total : |10000|2000|5000|0|13000" },
                rows.Where(r => r[1] != "").Select(r => string.Join("|", r.Skip(1).Take(6))));
        }

        [Fact]
        public void AC8_JournalRegister_CountsTheJournalVouchersOfEachMonth()
        {
            var l = TwoVouchers();
            Voucher("Jo", "26/06/" + year.Substring(0, 4), (l.salary, 100, 0), (l.capital, 0, 100));
            Voucher("Jo", "02/07/" + year.Substring(0, 4), (l.salary, 50, 0), (l.capital, 0, 50));
            Voucher("Jo", "03/07/" + year.Substring(0, 4), (l.salary, 60, 0), (l.capital, 0, 60));
            string[][] rows = Find<DataGridView>(Open(new Journalregister()), "DetailGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value).Trim()).ToArray()).ToArray();
            // Only journal vouchers count: one dated 26 June, two in July; the receipt and payment
            // of TwoVouchers do not.
            Assert.Equal(new[] { "April 0", "May 0", "June 1", "July 2", "August 0" }, rows.Take(5).Select(r => r[2] + " " + r[3]));
        }

        [Fact]
        public void AC9_NegativeCash_ListsTheDaysTheCashLedgerEndsBelowZero()
        {
            // A cash ledger numbered apart from every other department's (the report's sums match
            // ledger numbers across departments of the organization).
            int cash = Ledger("Cash", 7, "DR", 1000, dept), fees = Ledger("Fees", Group("Fees", 3, 0), "CR", 0), salary = Ledger("Salary", Group("Salary", 4, 0), "DR", 0);
            Voucher("Pa", "10/06/" + year.Substring(0, 4), (salary, 1500, 0), (cash, 0, 1500));
            Voucher("Re", "12/06/" + year.Substring(0, 4), (cash, 800, 0), (fees, 0, 800));
            Voucher("Pa", "15/06/" + year.Substring(0, 4), (salary, 200, 0), (cash, 0, 200));
            NativeCashAndBank report = Open(new NativeCashAndBank());
            Find<ComboBox>(report, "cmbledger").SelectedValue = cash;
            // Cash runs 1000, then -500 on 10 June, then 300 on 12 June and 100 on 15 June, so
            // only 10 June is listed.
            Assert.Equal(new[] { "10/06/2026|1000.00|0.00|1500.00|-500.00" }, Apply(report, From, To).Select(r => string.Join("|", r.Take(5))));
        }

        [Fact]
        public void AC10_ClosingStock_SavesTheClosingValueOfEachStockLedger()
        {
            int books = Ledger("Books stock", 60, "DR", 1000), paper = Ledger("Paper stock", 60, "DR", 300);
            ClosingStock form = Open(new ClosingStock());
            DataGridView grid = Find<DataGridView>(form, "DetailGridView");
            // The grid lists only group 60 ledgers, each with its opening balance.
            Assert.Equal(new[] { "Books stock 1000.00", "Paper stock 300.00" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value + " " + r.Cells["op_Balance"].Value));
            grid.Rows[0].Cells["balance"].Value = "1500";
            grid.Rows[1].Cells["balance"].Value = "250";
            using (new UiAnswer("OK"))
                Find<Button>(form, "btnsave").PerformClick();
            // The closing values typed into the balance column are saved as each ledger's Balance.
            Assert.Equal(new[] { 1500m, 250m }, Rows("Select Balance From Ledgers Where deptId = " + dept + " Order By L_No").Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
        }

        // Capital 11000 against cash 10000 and opening stock 1000; closing stock 1500; books sold
        // 1200 and bought 800 (trading), fees 5000 received and salary 2000 paid (not trading).
        private void TheYearsBooks()
        {
            int capital = Ledger("Capital", 6, "CR", 11000), cash = Ledger("Cash", 7, "DR", 10000), stock = Ledger("Stock", 60, "DR", 1000);
            // The stock ledger's Balance is set straight to 1500, the closing stock the reports
            // read.
            db.GetDataSet("Update Ledgers Set Balance = 1500 Where L_No = " + stock + " And deptId = " + dept);
            int sales = Ledger("Book sales", Group("Sales", 3, 1), "CR", 0), purchase = Ledger("Books bought", Group("Purchases", 4, 1), "DR", 0);
            int fees = Ledger("Fees", Group("Fees", 3, 0), "CR", 0), salary = Ledger("Salary", Group("Salary", 4, 0), "DR", 0);
            string y = year.Substring(0, 4);
            Voucher("Re", "10/06/" + y, (cash, 5000, 0), (fees, 0, 5000));
            Voucher("Pa", "20/06/" + y, (salary, 2000, 0), (cash, 0, 2000));
            Voucher("Pa", "25/06/" + y, (purchase, 800, 0), (cash, 0, 800));
            Voucher("Re", "28/06/" + y, (cash, 1200, 0), (sales, 0, 1200));
        }

        [Fact]
        public void AC12_TradingAccount_ProfitAndLoss_AndBalanceSheet_CarryTheYearsResult()
        {
            TheYearsBooks();
            string[][] trading = Apply(Open(new TradingAccount()), From, To);
            // Opening stock 1000 plus purchases 800 come to 1800, against sales 1200 plus closing
            // stock 1500, which is 2700; the gross profit is 2700 - 1800 = 900.
            Assert.Equal(new[] { "Opening Balance 1000.00|Sales" + dept + " 1200", "Purchases" + dept + " 800|Closing Stock 1500.00", "Gross Profit : 900.00| " },
                trading.Skip(1).Take(3).Select(r => r[0] + " " + r[2] + "|" + r[3] + " " + r[5]));
            // With Detail: each trading ledger under its group, the stock's opening and closing, the same totals.
            TradingAccount detail = Open(new TradingAccount());
            Find<CheckBox>(detail, "chkwithdetail").Checked = true;
            string[][] lines = Apply(detail, From, To);
            Assert.Equal(new[] { "Opening Stock", "Purchases" + dept, "Gross Profit :", "Stock", "Books bought", "Sales" + dept, "Book sales", "Closing Stock", "Stock" },
                new[] { 0, 1, 3, 4 }.SelectMany(c => lines.Skip(1).Select(r => r[c])).Where(t => t != ""));
            // Each ledger's amount as the summary shows it: the stock's opening and purchases on the left, sales and the closing stock on the right.
            Assert.Equal(new[] { "Stock 1000", "Books bought 800", "Book sales 1200", "Stock 1500" }, lines.Skip(1).Where(r => r[1] != "").Select(r => r[1] + " " + r[2])
                .Concat(lines.Skip(1).Where(r => r[6] + r[8] != "").Select(r => r[3] + r[4] + " " + r[5])));
            // 1000 + 800 + 900 on one side, 1200 + 1500 on the other.
            Assert.Equal("2700.00 2700.00", Find<Label>(detail, "LblExpencesTotal").Text + " " + Find<Label>(detail, "lblIncomeTotal").Text);

            string[][] pl = Apply(Open(new ProfitandlossAccount()), From, To);
            // Gross profit 900 plus fees 5000, less salary 2000, leaves a net profit of 3900.
            Assert.Equal(new[] { "Salary" + dept + " 2000.00|Gross Profit b/d 900.00", "Net Profit : 3900.00|Fees" + dept + " 5000.00" },
                pl.Select(r => r[0] + " " + r[1] + "|" + r[2] + " " + r[3]));

            BalanceSheet sheet = Open(new BalanceSheet());
            string[][] bs = Apply(sheet, From, To);
            // Cash is 10000 + 5000 - 2000 - 800 + 1200 = 13400, and assets add the 1500 closing
            // stock.
            Assert.Equal(new[] { "Capital Account 11000.00|Cash-in-Hand 13400.00", "Net Profit : 3900.00|Closing Stock 1500.00" },
                bs.Select(r => r[0] + " " + r[1] + "|" + r[2] + " " + r[3]));
            // Capital 11000 plus net profit 3900, against cash 13400 plus stock 1500: both 14900.
            Assert.Equal("14900.00 14900.00", Find<Label>(sheet, "LblExpencesTotal").Text + " " + Find<Label>(sheet, "lblIncomeTotal").Text);
        }

        [Fact]
        public void AC12_TradingAccountWithDetail_EachIncomeGroupUnderItsHeaderWithItsSubtotal()
        {
            // The year's books, and uniforms sold for 300 (a second trading income group).
            TheYearsBooks();
            // The cash ledger is looked up by name, because TheYearsBooks does not return its
            // number.
            int cash = Convert.ToInt32(Rows("Select L_No From Ledgers Where Name = 'Cash' And deptId = " + dept).Rows[0][0]);
            int uniforms = Ledger("Uniforms sold", Group("Uniforms", 3, 1), "CR", 0);
            using (EmployeeTests.Answer("OK"))
                Voucher("Re", "29/06/" + year.Substring(0, 4), (cash, 300, 0), (uniforms, 0, 300));
            TradingAccount detail = Open(new TradingAccount());
            Find<CheckBox>(detail, "chkwithdetail").Checked = true;
            string[][] lines = Apply(detail, From, To);
            // Each income group's header, its ledgers, its subtotal; then the closing stock.
            Assert.Equal(new[] { "Sales" + dept + " ", "Book sales 1200", " 1200", "Uniforms" + dept + " ", "Uniforms sold 300", " 300", "Closing Stock ", "Stock 1500" },
                lines.Skip(1).Where(r => r[3] + r[4] + r[5] != "").Select(r => r[3] + r[4] + " " + r[5]));
            // Income is 1200 + 300 + 1500 = 3000; the expense side is 1000 + 800 plus a gross
            // profit of 1200.
            Assert.Equal("3000.00 3000.00", Find<Label>(detail, "LblExpencesTotal").Text + " " + Find<Label>(detail, "lblIncomeTotal").Text);
        }

        [Fact]
        public void AC12_TradingAccount_WithoutAStockLedger_StillShowsTheExpensesAndTheGrossProfit()
        {
            Ledger("Capital", 6, "CR", 10000);
            int cash = Ledger("Cash", 7, "DR", 10000);
            int sales = Ledger("Book sales", Group("Sales", 3, 1), "CR", 0), purchase = Ledger("Books bought", Group("Purchases", 4, 1), "DR", 0);
            Voucher("Pa", "25/06/" + year.Substring(0, 4), (purchase, 800, 0), (cash, 0, 800));
            Voucher("Re", "28/06/" + year.Substring(0, 4), (cash, 1200, 0), (sales, 0, 1200));
            string[][] trading;
            using (EmployeeTests.Answer("OK"))
                trading = Apply(Open(new TradingAccount()), From, To);
            // With no stock ledger the opening balance is blank and there is no closing stock, so
            // the gross profit is 1200 - 800 = 400.
            Assert.Equal(new[] { "Opening Balance |Sales" + dept + " 1200", "Purchases" + dept + " 800| ", "Gross Profit : 400.00| " },
                trading.Skip(1).Take(3).Select(r => r[0] + " " + r[2] + "|" + r[3] + " " + r[5]));
        }

        [Fact]
        public void AC13_AccountVerification_ListsTheVouchersThatSpoilTheBooks()
        {
            var l = TwoVouchers();
            long t = db.GetMaxId("T_No", "tblTran");
            string y = year.Substring(0, 4);
            // A voucher whose entries were lost, and one whose ledger was deleted.
            db.GetDataSet("Insert Into tblTran (T_No, deptId, orgId, accYear, tDate, V_Type, V_No) Values (" + t + ", " + dept + ", 1, '" + year + "', " + y + "0701, 'Jo', 7), (" +
                          (t + 1) + ", " + dept + ", 1, '" + year + "', " + y + "0702, 'Re', 8)");
            db.GetDataSet("Insert Into tblTran_Detail (T_No, L_No, Amount, To_By, deptId, accYear) Values (" + (t + 1) + ", " + l.cash + ", 300, 'By', " + dept + ", '" + year + "'), (" +
                          (t + 1) + ", 9999, -300, 'To', " + dept + ", '" + year + "')");
            AccountVerification form = Open(new AccountVerification());
            string[][] rows = Apply(form, From, To);
            Assert.Equal(new[] { "Journal 7 01/07/2026 0.00 0.00 No entries", "Receipt 8 02/07/2026 300.00 300.00 Ledger not found" }, rows.Select(r => string.Join(" ", r.Skip(2))));
            // The two vouchers from TwoVouchers plus the two inserted here make 4, and only the
            // inserted ones are faulty.
            Assert.Equal("4 vouchers checked, 2 with faults", Find<Label>(form, "lblResult").Text);
        }

        // The books' balances for a range: what came before it is the opening, credit-type ledgers
        // count credits as positive, stock ledgers keep the closing value entered for them.
        [Fact]
        public void UpdateClosingBalance_SplitsTheEntriesAtTheRange_AndCountsCreditLedgersByTheirCredits()
        {
            var l = TwoVouchers();
            int stock = Ledger("Stock", 60, "DR", 1000);
            db.GetDataSet("Update Ledgers Set Balance = 1500 Where L_No = " + stock + " And deptId = " + dept);
            // The range is 15 to 30 June. Cash opens at 10000 + 5000 (the 10 June receipt falls
            // before the range) and closes at 13000. Salary opens at 0, because its 20 June
            // payment lies inside the range.
            modAccount.UpdateClosingBalance(new DateTime(2026, 6, 15), new DateTime(2026, 6, 30), dept, year);
            DataTable led = Rows("Select Temp_Op_Balance, Balance From Ledgers Where deptId = " + dept + " Order By L_No");
            // Ledgers in L_No order: capital, cash, fees, salary, stock. The stock has no
            // temporary opening, which shows as an empty string, and keeps its 1500.
            Assert.Equal(new[] { "10000.00 10000.00", "15000.00 13000.00", "5000.00 5000.00", "0.00 2000.00", " 1500.00" },
                led.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            modAccount.UpdateClosingBalance(new DateTime(2026, 4, 1), new DateTime(2026, 6, 15), dept, year);
            // Over 1 April to 15 June the 20 June payment falls outside, so cash is 10000 + 5000 =
            // 15000.
            Assert.Equal(15000m, Rows("Select Balance From Ledgers Where L_No = " + l.cash + " And deptId = " + dept).Rows[0][0]);
        }

        // A voucher is dated in the accounting year (April to March); a payment credits, and a
        // receipt debits, a cash or bank ledger.
        [Theory]
        [InlineData("Re", "01/04/2026", true, 1)]
        [InlineData("Re", "31/03/2027", true, 1)]
        [InlineData("Re", "31/03/2026", true, 0)]
        [InlineData("Re", "01/04/2027", true, 0)]
        [InlineData("Pa", "10/06/2026", false, 0)]
        [InlineData("Jo", "10/06/2026", false, 1)]
        public void Voucher_IsSavedOnlyInTheYear_AndAPaymentOrReceiptOnlyThroughCashOrBank(string type, string date, bool throughCash, int saved)
        {
            // The first two InlineData rows are the year's first and last day and are saved; the
            // next two lie a day outside the year and are not.
            int cash = Ledger("Cash", 7, "DR", 1000), fees = Ledger("Fees", Group("Fees", 3, 0), "CR", 0), salary = Ledger("Salary", Group("Salary", 4, 0), "DR", 0);
            using (new UiAnswer("OK"))
                if (type == "Re")
                    Voucher(type, date, (cash, 100, 0), (fees, 0, 100));
                else
                    Voucher(type, date, (salary, 100, 0), (throughCash ? cash : fees, 0, 100));
            Assert.Equal(saved, Rows("Select 1 From tblTran Where deptId = " + dept).Rows.Count);
        }

        // Renumbering touches the types ticked only.
        [Fact]
        public void ResetVoucher_LeavesTheTypesNotTicked()
        {
            int cash = Ledger("Cash", 7, "DR", 1000), fees = Ledger("Fees", Group("Fees", 3, 0), "CR", 0), salary = Ledger("Salary", Group("Salary", 4, 0), "DR", 0);
            string y = year.Substring(0, 4);
            Voucher("Pa", "20/06/" + y, (salary, 10, 0), (cash, 0, 10));
            Voucher("Pa", "10/06/" + y, (salary, 20, 0), (cash, 0, 20));
            Voucher("Re", "20/06/" + y, (cash, 30, 0), (fees, 0, 30));
            Voucher("Re", "10/06/" + y, (cash, 40, 0), (fees, 0, 40));
            ResetVoucher reset = Open(new ResetVoucher());
            Find<CheckBox>(reset, "PaymentCheckBox").Checked = false;
            using (new UiAnswer("OK"))
                Find<Button>(reset, "OkButton").PerformClick();
            // Payments keep the numbers they were saved with (20 June is 1, 10 June is 2), while
            // receipts are renumbered by date.
            Assert.Equal(new[] { "Pa 610 2", "Pa 620 1", "Re 610 1", "Re 620 2" }, Rows("Select V_Type, tDate, V_No From tblTran Where deptId = " + dept + " Order By V_Type, tDate")
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToInt32(r[1]) % 10000 + " " + r[2]));
        }

        // A group's edit is saved under its own name and order index.
        [Fact]
        public void AccountGroup_Edit_IsSavedKeepingItsNameAndOrderIndex()
        {
            string name = "Rent" + dept;
            AccountGroup group = Open(new AccountGroup());
            Add();
            Find<TextBox>(group, "NameTextBox").Text = name;
            Find<ComboBox>(group, "MGroupComboBox").SelectedValue = 4;
            Save();
            clsEventManager.Handled = clsEventManager.Cancel = false;
            main.FormEvent(MDIMain.enuToolbarButtons.btnEdit);
            // The edit mode is set after the Edit event, as Add does for the add mode.
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
            Find<ComboBox>(group, "MGroupComboBox").SelectedValue = 3;
            using (EmployeeTests.Answer("OK"))
                Save();
            Assert.Empty(EmployeeTests.Said);
            // The main group changed from 4 to 3, and no duplicate-name message was shown for the
            // group's own name.
            Assert.Equal(3, Convert.ToInt32(Rows("Select MGroup From Groups Where Name = '" + name + "'").Rows[0][0]));
        }

        // A voucher of paise whose sides balance is saved.
        [Fact]
        public void Voucher_OfPaiseThatBalance_IsSaved()
        {
            int capital = Ledger("Capital", 6, "CR", 0), fees = Ledger("Fees", Group("Fees", 3, 0), "CR", 0), salary = Ledger("Salary", Group("Salary", 4, 0), "DR", 0);
            using (EmployeeTests.Answer("OK"))
                Voucher("Jo", "10/06/" + year.Substring(0, 4), (salary, 0.10m, 0), (fees, 0.20m, 0), (capital, 0, 0.30m));
            Assert.Empty(EmployeeTests.Said);
            Assert.Single(Rows("Select 1 From tblTran Where deptId = " + dept).Rows);
        }

        // From mid-year, the cash book and the group summary open with the cash brought forward.
        [Fact]
        public void CashBookAndGroupSummary_FromMidYear_OpenWithTheCashBroughtForward()
        {
            TwoVouchers();
            string from = "15/06/" + year.Substring(0, 4);
            // From 15 June, cash opens at 10000 + 5000 = 15000 with the 10 June receipt brought
            // forward; only the 2000 payment lies inside the range, leaving 13000.
            Assert.Equal(new[] { "Cash|15000.00|2000|0|-|13000.00" }, Apply(Open(new FrmCashandbankbook()), from, To).Select(r => string.Join("|", r.Skip(1).Take(6))));
            GroupSummary summary = Open(new GroupSummary());
            summary.cmbgroup.SelectedValue = 7;
            Assert.Equal(new[] { "Cash|15000.00|2000|0|-|13000.00", "Total : |15000|2000|0|0|13000" },
                Apply(summary, from, To).Where(r => r[1] != "").Select(r => string.Join("|", r.Skip(1).Take(6))));
        }

        // A group is deleted only when no ledger uses it and it is not one the program keeps.
        [Theory]
        [InlineData(false, false, 0)]
        [InlineData(true, false, 1)]
        [InlineData(false, true, 1)]
        public void AccountGroup_Delete_KeepsAGroupInUseOrProtected(bool used, bool kept, int left)
        {
            int g = Group("Old", 4, 0);
            // DelType 'P' marks the group as one the program keeps.
            if (kept)
                db.GetDataSet("Update Groups Set DelType = 'P' Where Gr_No = " + g);
            if (used)
                Ledger("Rent", g, "DR", 0);
            AccountGroup form = Open(new AccountGroup());
            // Typing the group's number into NoTextBox selects the group the Delete acts on.
            Find<TextBox>(form, "NoTextBox").Text = g.ToString();
            using (new UiAnswer("Yes", "OK"))
                main.FormEvent(MDIMain.enuToolbarButtons.btnDelete);
            // Only the first case, neither in use nor kept, removes the group.
            Assert.Equal(left, Rows("Select 1 From Groups Where Gr_No = " + g).Rows.Count);
        }

        // A group a ledger of an earlier account year still uses is kept.
        [Fact]
        public void AccountGroup_Delete_KeepsAGroupAnEarlierYearsLedgerUses()
        {
            int g = Group("Old", 4, 0);
            // The ledger is inserted directly with an earlier accYear, so it belongs to no ledger
            // list of the current year.
            db.GetDataSet("Insert Into Ledgers (L_No, Name, Gr_No, Type, deptId, orgId, accYear) Values (1, 'Rent', " + g + ", 'DR', " + dept + ", 1, '2020-2021')");
            AccountGroup form = Open(new AccountGroup());
            Find<TextBox>(form, "NoTextBox").Text = g.ToString();
            using (new UiAnswer("Yes", "OK"))
                main.FormEvent(MDIMain.enuToolbarButtons.btnDelete);
            Assert.Single(Rows("Select 1 From Groups Where Gr_No = " + g).Rows);
        }
    }
}
