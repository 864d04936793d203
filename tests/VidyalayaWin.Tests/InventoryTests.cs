/*
 * Drives the inventory screens through their real forms and the program's toolbar events, then
 * checks the rows they leave in the database. It covers units, groups, locations and items, inward
 * vouchers, issues to employees and students, and the stock reports. Each test logs in and files
 * its own masters and items, through Masters and Items or straight SQL. It then works a form
 * inside try/finally, so the form is always closed, and only afterwards queries the tables. Every
 * code and description carries the per-test suffix T, and ids inserted by SQL come from Id, so
 * tests sharing one database find only their own rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.MastersTests;

namespace VidyalayaWin.Tests
{
    // Inventory: the masters and items, stock in and out, issues and the stock reports.
    public class InventoryTests
    {
        // Each test files its own items (codes and names end in T), as the stock rules count
        // every movement of an item.
        static int made;
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test draws the next value of
        /// the shared counter. Interlocked keeps two tests built at the same moment from drawing
        /// the same number.
        /// </summary>
        readonly int n = System.Threading.Interlocked.Increment(ref made);
        /// <summary>
        /// Suffix for every code and description a test files: the shared Tick, the letter i and
        /// this test's n. The Like and equality filters below then match only the calling test's
        /// rows.
        /// </summary>
        string T { get { return Tick + "i" + n; } }

        /// <summary>
        /// Builds a numeric id for rows inserted straight by SQL: the base at, plus the Tick
        /// reduced modulo 9999 and shifted one decimal place, plus n. Remainder and multiplication
        /// bind before the additions. With a Tick of 123456 (123456 % 9999 = 3468), at = 840000 and
        /// n = 3, the id is 840000 + 34680 + 3 = 874683. Tick must parse as an int or this throws.
        /// </summary>
        int Id(int at)
        {
            return at + int.Parse(Tick) % 9999 * 10 + n;
        }

        // The unit (through the unit master as mnuInventory_Form_1 opens it), group and location
        // items are filed under (their stock type is one the program ships with).
        void Masters()
        {
            // The master kind and the main table set here choose which master the shared form
            // edits. The finally closes the form even when a save throws, so a failing test leaves
            // no form open for later ones.
            MasterForm units = Session.Open(new MasterForm { mvarMasterName = MasterForm.enuMasterName.enuUnit, mvarMainTable = "mstItemUnit", Text = "Unit" });
            try
            {
                // Two units, told apart later only by their descriptions: Item picks them in
                // cboUnit by the text Nos or Kg with the suffix, not by their codes.
                AddAndSave(units, () => { Set(units, "CodeTextBox", "N" + T); Set(units, "DescTextBox", "Nos " + T); });
                AddAndSave(units, () => { Set(units, "CodeTextBox", "K" + T); Set(units, "DescTextBox", "Kg " + T); });
            }
            finally
            {
                units.Close();
            }
            // Group and location go in by SQL with ids from Id. Item later picks them by their
            // descriptions, Uniform and Store with the suffix, so the one-letter codes U and S can
            // repeat across tests.
            Run("Insert Into mstItemGroup (id, Code, Cdesc, LngId) Values (" + Id(840000) + ", 'U', 'Uniform " + T + "', 1)");
            Run("Insert Into mstItemLocation (id, Code, Cdesc, LngId) Values (" + Id(850000) + ", 'S', 'Store " + T + "', 1)");
        }

        /// <summary>
        /// Files one item through the open item form: every field is set, then AddAndSave saves it.
        /// Group, location and the Outward stock type are the same for every item. The unit is
        /// passed as its description, so Masters must have filed it first.
        /// </summary>
        void Item(ItemMaster form, string code, string name, string unit, string rate, string opening)
        {
            AddAndSave(form, () =>
            {
                Set(form, "txtItemCode", code);
                Set(form, "txtItemName", name);
                Pick(form, "cboUnit", unit);
                Pick(form, "cboItemGroup", "Uniform " + T);
                Pick(form, "cboLocation", "Store " + T);
                Pick(form, "cmbStockType", "Outward");
                Set(form, "txtRate", rate);
                Set(form, "txtOpneingStock", opening);
            });
        }

        [Fact]
        public void UnitAndItemMasters_SaveItemsUnderTheirUnit()
        {
            Session.Login();
            Masters();
            ItemMaster items = Session.Open(new ItemMaster { Text = "Item" });
            try
            {
                Item(items, "SH" + T, "Shirt", "Nos " + T, "250", "40");
                Item(items, "RI" + T, "Rice", "Kg " + T, "45", "100");
                // An item code already in use is refused.
                Item(items, "SH" + T, "Shorts", "Nos " + T, "200", "10");
            }
            finally
            {
                items.Close();
            }
            // Joins each item to its unit by ItemUnitId, so a row shows only if the unit pick was
            // stored; ordering by ItemId gives filing order. Only two rows are expected: the third
            // item reused the shirt's code, so neither a Shorts row nor a changed shirt may
            // appear.
            DataTable rows = Rows("Select i.ItemName, u.Cdesc, i.rate, i.OpeningStock From itemMaster i, mstItemUnit u Where u.id = i.ItemUnitId And i.ItemCode In ('SH" + T + "', 'RI" + T + "') Order By i.ItemId");
            // Decimals are printed with 0.##, which drops trailing zeros, so a stored 250.00
            // compares as 250 and 40.00 as 40.
            Assert.Equal(new[] { "Shirt|Nos " + T + "|250|40", "Rice|Kg " + T + "|45|100" },
                rows.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + Convert.ToDecimal(r[2]).ToString("0.##") + "|" + Convert.ToDecimal(r[3]).ToString("0.##")));
        }

        // Lines typed into a voucher's detail grid: code, name, quantity, rate and the grid's
        // location column.
        void Lines(Form form, string location, params object[][] lines)
        {
            DataGridView grid = Field<DataGridView>(form, "DetailGridView");
            // Detaching the data source lets Rows.Add work, since a data-bound DataGridView
            // refuses rows added in code.
            grid.DataSource = null;
            foreach (object[] line in lines)
            {
                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                row.Cells["ItemCode"].Value = line[0];
                // The screens name their columns differently (itemname or ItemName, ToLocation or
                // Location), so each line writes to whichever one the grid has. A grid without a
                // RATE column never reads line[3], which is why three-value lines work there.
                row.Cells[grid.Columns.Contains("itemname") ? "itemname" : "ItemName"].Value = line[1];
                row.Cells["Qty"].Value = line[2];
                if (grid.Columns.Contains("RATE"))
                    row.Cells["RATE"].Value = line[3];
                row.Cells[grid.Columns.Contains("ToLocation") ? "ToLocation" : "Location"].Value = location;
                grid.CurrentCell = row.Cells["Qty"];
            }
        }

        /// <summary>
        /// Files the shared masters and the two items that the stock tests start from: shirts with
        /// 40 in hand at 250, and rice with 100 at 45. Every stock figure asserted later begins
        /// from these openings.
        /// </summary>
        void Items()
        {
            Masters();
            ItemMaster items = Session.Open(new ItemMaster { Text = "Item" });
            try
            {
                Item(items, "SH" + T, "Shirt", "Nos " + T, "250", "40");
                Item(items, "RI" + T, "Rice", "Kg " + T, "45", "100");
            }
            finally
            {
                items.Close();
            }
        }

        /// <summary>
        /// Reads the stock column that the program keeps on itemMaster for one code. It takes the
        /// first row, so an unknown code throws instead of giving zero.
        /// </summary>
        decimal Stock(string code)
        {
            return Convert.ToDecimal(Rows("Select stock From itemMaster Where ItemCode = '" + code + "'").Rows[0][0]);
        }

        [Fact]
        public void ItemInward_AddsTheVouchersLinesToTheStock()
        {
            Session.Login();
            Items();
            // mnuInventory_Form_5: the inward voucher.
            ItemInward inward = Session.Open(new ItemInward { mvarInOutName = ItemInward.enuInOut.enuInward, mvarMainTable = "ItemInward", Text = "Inward" });
            try
            {
                // A voucher without lines is refused.
                AddAndSave(inward, () => { Set(inward, "txtInwardCode", "V" + T); Set(inward, "txtdate", "10/06/2026"); });
                // The code V is used again here, because the refused voucher filed nothing under
                // it. Quantities and rates are passed as long and written into the cells as given.
                AddAndSave(inward, () =>
                {
                    Set(inward, "txtInwardCode", "V" + T);
                    Set(inward, "txtdate", "10/06/2026");
                    Lines(inward, "Store " + T, new object[] { "SH" + T, "Shirt", 20L, 250L }, new object[] { "RI" + T, "Rice", 50L, 45L });
                });
                // A line typed into the new row (its item's name looked up as the code is left), the
                // next line begun and saved; the next Add offers a new row again.
                DataGridView grid = Field<DataGridView>(inward, "DetailGridView");
                AddAndSave(inward, () =>
                {
                    Set(inward, "txtInwardCode", "W" + T);
                    Set(inward, "txtdate", "10/06/2026");
                    // The current cell goes to the grid's last row, the one kept for new input.
                    // The code is typed into its editing control so that the screen's own cell
                    // handling sees it.
                    grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ItemCode"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "SH" + T;
                    // EndEdit commits the typed code; the assertion that follows checks that the
                    // item's name was filled in from it.
                    grid.EndEdit();
                    // The row is taken from the current cell rather than from the last index,
                    // because committing may add a new row under it.
                    DataGridViewRow row = grid.Rows[grid.CurrentCell.RowIndex];
                    Assert.Equal("Shirt", row.Cells["itemname"].Value);
                    row.Cells["Qty"].Value = 5L;
                    row.Cells["RATE"].Value = 250L;
                    row.Cells["ToLocation"].Value = "Store " + T;
                    // Moving to the fresh row's code cell begins a next line that stays empty. The
                    // save must keep only the typed line, as the query below finds a single
                    // five-shirt line.
                    grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ItemCode"];
                });
                // FormEvent acts on the static ChildForm, so it is pointed at this screen first. A
                // fresh MDIMain is enough to dispatch the toolbar's Add.
                MDIMain.ChildForm = inward;
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                // After Add, the grid shows only its new-input row, so no line of the saved
                // voucher is left behind.
                Assert.Equal(1, grid.Rows.Count);
            }
            finally
            {
                inward.Close();
            }
            // Lines are joined to items by itemId and kept to this test's items by the suffix.
            // Ordering by code, then by quantity descending, fixes the order of the two shirt
            // lines.
            DataTable lines = Rows("Select m.ItemCode, d.Qty, d.RATE From itemInwardDetail d, itemMaster m Where m.itemId = d.itemid And m.ItemCode Like '%" + T + "' Order By m.ItemCode, d.Qty Desc");
            Assert.Equal(new[] { "RI" + T + " 50 45", "SH" + T + " 20 250", "SH" + T + " 5 250" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.##") + " " + Convert.ToDecimal(r[2]).ToString("0.##")));
            // Stock grows with each inward line: shirts 40 + 20 + 5 = 65, rice 100 + 50 = 150.
            Assert.Equal(65m, Stock("SH" + T));
            Assert.Equal(150m, Stock("RI" + T));
            // The inward tables keep the issue column names. The 20-shirt line must belong to the
            // voucher coded V, the one saved after the lineless attempt was refused.
            Assert.Equal("V" + T, Rows("Select ItemIssueCode From itemInward i, itemInwardDetail d, itemMaster m Where d.itemIssueId = i.itemIssueId And m.itemId = d.itemid And m.ItemCode = 'SH" + T + "' And d.Qty = 20").Rows[0][0]);
        }

        // Return pressed where the keyboard is (the control that has the focus), as Mono's message loop
        // takes it.
        static void Return(Control focused)
        {
            // Builds the Windows key-down message for Return, aimed at the control's handle;
            // reading Handle creates the handle if there isn't one yet.
            Message key = Message.Create(focused.Handle, 0x0100, (IntPtr)Keys.Return, IntPtr.Zero);
            // PreProcessMessage gives the control and its parents the first chance at the key.
            // Only when none of them takes it is the message passed to the protected WndProc,
            // reached by reflection, as if it came from the message loop.
            if (!focused.PreProcessMessage(ref key))
                typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(focused, new object[] { key });
        }

        // Two lines typed as the screen's moves intend: each Return steps one cell right (the screen's
        // queued Up and Right), from a line's last cell to the next line's code.
        [Fact]
        public void ItemInward_ReturnStepsAlongEachLine()
        {
            Session.Login();
            Items();
            ItemInward inward = Session.Open(new ItemInward { mvarInOutName = ItemInward.enuInOut.enuInward, mvarMainTable = "ItemInward", Text = "Inward" });
            try
            {
                DataGridView grid = Field<DataGridView>(inward, "DetailGridView");
                AddAndSave(inward, () =>
                {
                    Set(inward, "txtInwardCode", "R" + T);
                    Set(inward, "txtdate", "10/06/2026");
                    // The panel the toolbar's Add enables, and the keyboard (X's input focus, which Xvfb
                    // without a window manager gives no window) for the screen, where the keys go.
                    grid.Parent.Enabled = true;
                    // Flags reaching non-public static and instance members of Mono's Windows
                    // Forms, used here to give the form's X window the input focus directly.
                    System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance;
                    Type x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
                    // Maps the form's handle to Mono's Hwnd object, whose whole_window field holds
                    // the X window that receives the focus.
                    object window = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd").GetMethod("ObjectFromHandle").Invoke(null, new object[] { inward.Handle });
                    System.Reflection.MethodInfo focus = x11.GetMethod("XSetInputFocus", hidden);
                    // XSetInputFocus gets the driver's display handle, that X window, the value 0
                    // for its third parameter and a zero time argument. The value 0 is built from
                    // the parameter's own non-public enum type.
                    focus.Invoke(null, new object[] { x11.GetField("DisplayHandle", hidden).GetValue(null), window.GetType().GetField("whole_window", hidden).GetValue(window), Enum.ToObject(focus.GetParameters()[2].ParameterType, 0), IntPtr.Zero });
                    // Pumps pending messages so the focus change is handled before the grid takes
                    // the focus.
                    Application.DoEvents();
                    grid.Focus();
                    // Typing starts in the first row's code cell, and each Return from there
                    // decides where the next keys land.
                    grid.CurrentCell = grid.Rows[0].Cells["ItemCode"];
                    // Code, Return (name), Return, quantity, Return, rate, Return (amount), Return (location), Return (remark), Return.
                    foreach (string line in new[] { "SH" + T + "{ENTER}{ENTER}20{ENTER}250", "RI" + T + "{ENTER}{ENTER}50{ENTER}45" })
                    {
                        // Each ENTER becomes its own token. For the shirt line the tokens are the
                        // code, ENTER, ENTER, 20, ENTER, 250 and four more ENTER, seven Returns in
                        // all. Text goes through SendKeys; each Return goes to whichever control
                        // is active at that moment, because the screen moves the focus between
                        // cells.
                        foreach (string keys in (line + "{ENTER}{ENTER}{ENTER}{ENTER}").Replace("{ENTER}", "\n{ENTER}\n").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                            for (int i = 0; i < 10; i++)
                            {
                                // Only the first of the ten turns sends anything. All ten sleep
                                // and pump messages, about a tenth of a second per token, so the
                                // screen's queued moves run before the next key arrives.
                                if (i == 0 && keys == "{ENTER}")
                                    Return(inward.ActiveControl);
                                else if (i == 0)
                                    SendKeys.Send(keys);
                                System.Threading.Thread.Sleep(10);
                                Application.DoEvents();
                            }
                        // The last Return has already moved to the next line's code cell, so the
                        // line just typed is the row above the current one. Its location is set
                        // directly instead of being typed.
                        grid.Rows[grid.CurrentCell.RowIndex - 1].Cells["ToLocation"].Value = "Store " + T;
                    }
                });
            }
            finally
            {
                inward.Close();
            }
            // Both lines must be saved with the quantity and rate typed, which shows that each
            // Return reached the intended cell.
            DataTable lines = Rows("Select m.ItemCode, d.Qty, d.RATE From itemInwardDetail d, itemMaster m Where m.itemId = d.itemid And m.ItemCode Like '%" + T + "' Order By m.ItemCode");
            Assert.Equal(new[] { "RI" + T + " 50 45", "SH" + T + " 20 250" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.##") + " " + Convert.ToDecimal(r[2]).ToString("0.##")));
        }

        [Fact]
        public void ItemIssue_IssuesWithinTheStockLeft()
        {
            Session.Login();
            Items();
            // The employee id comes from the Tick alone, reduced modulo 99999, and serves both the
            // employee type and the employee. The saved issues are later checked to carry it in
            // empId.
            int emp = 910000 + int.Parse(Tick) % 99999;
            Run("Insert Into mstEmployeeType (Id, Code, cDesc, LngId) Values (" + emp + ", 'P', 'Peon " + T + "', 1)");
            // The employee joins that type through typeId. The issue screen lists it as surname,
            // name and father, which is the text Pick looks for below.
            Run("Insert Into emp (Id, surname, name, father, active, orgId, deptId, typeId) Values (" + emp + ", 'Vyas', 'Kiran" + T + "', 'M', 1, 1, 1, " + emp + ")");
            ItemIssue issue = Session.Open(new ItemIssue { Text = "Issue" });
            try
            {
                Activate(issue);
                // Saves one issue of qty shirts to that employee from the store. The rate 0 is
                // only written if the grid has a RATE column.
                Action<string, long> give = (code, qty) => AddAndSave(issue, () =>
                {
                    Set(issue, "IssueCodeTextBox", code);
                    Set(issue, "txtdate", "11/06/2026");
                    Pick(issue, "FLocationComboBox", "Store " + T);
                    Pick(issue, "EmpTypComboBox", "Peon " + T);
                    Pick(issue, "EmpcomboBox", "Vyas Kiran" + T + " M");
                    Lines(issue, "Store " + T, new object[] { "SH" + T, "Shirt", qty, 0L });
                });
                // A line typed into the grid's new row, saved; the next Add offers a new row again.
                AddAndSave(issue, () =>
                {
                    Set(issue, "IssueCodeTextBox", "K1" + T);
                    Set(issue, "txtdate", "11/06/2026");
                    Pick(issue, "FLocationComboBox", "Store " + T);
                    Pick(issue, "EmpTypComboBox", "Peon " + T);
                    Pick(issue, "EmpcomboBox", "Vyas Kiran" + T + " M");
                    DataGridView grid = Field<DataGridView>(issue, "DetailGridView");
                    grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ItemCode"];
                    grid.BeginEdit(true);
                    // The item code's letters typed into the cell's list.
                    foreach (char key in "SH" + T)
                        typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid.EditingControl, new object[] { new KeyPressEventArgs(key) });
                    // The letters reached the cell's list through its protected OnKeyPress, as
                    // real key presses would; EndEdit commits the chosen code.
                    grid.EndEdit();
                    // The line is the grid's first row, the new row under it.
                    Assert.Equal(new[] { "SH" + T, "" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ItemCode"].Value)));
                    DataGridViewRow row = grid.Rows[grid.CurrentCell.RowIndex];
                    row.Cells["ItemName"].Value = "Shirt";
                    row.Cells["Qty"].Value = 1L;
                    row.Cells["Location"].Value = "Store " + T;
                });
                MDIMain.ChildForm = issue;
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                // NewRowIndex is -1 when the grid offers no new-input row, so this checks that Add
                // left the grid open for typing.
                Assert.NotEqual(-1, Field<DataGridView>(issue, "DetailGridView").NewRowIndex);
                // Running shirt stock: 40 in hand, 1 issued as K1, then 25 and 10.
                give("I1" + T, 25);
                give("I2" + T, 10);
                // 40 shirts in stock, 36 issued: 6 more is more than is left.
                give("I3" + T, 6);
            }
            finally
            {
                issue.Close();
            }
            // Only codes shaped I…T are read, so K1 is left out. I3 must be absent, because its
            // save was refused.
            DataTable rows = Rows("Select i.ItemIssueCode, d.Qty, i.empId From itemIssue i, itemIssueDetail d Where d.itemIssueId = i.ItemIssueId And i.ItemIssueCode Like 'I%" + T + "' Order By i.ItemIssueCode");
            Assert.Equal(new[] { "I1" + T + " 25 " + emp, "I2" + T + " 10 " + emp }, rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.##") + " " + r[2]));
            // The typed line is saved with the quantity that was set after the code lookup.
            Assert.Equal(1m, Convert.ToDecimal(Rows("Select d.Qty From itemIssue i, itemIssueDetail d Where d.itemIssueId = i.ItemIssueId And i.ItemIssueCode = 'K1" + T + "'").Rows[0][0]));
        }

        [Fact]
        public void InventoryReport_GroupWiseRegisterListsTheGroupsItems()
        {
            Session.Login();
            Items();
            InventoryReport report = Session.Open(new InventoryReport());
            try
            {
                // The stock on a date without its from date is refused.
                Pick(report, "CmbSelectReport", "Item stock date wise");
                // An empty from date is what triggers the refusal for this report.
                Set(report, "txtFromDate", "");
                // Said gives the messages shown while the click runs; exactly this one message is
                // expected.
                Assert.Equal(new[] { "Enter The Proper From Date !!!" }, Said(() => Field<Button>(report, "btnok").PerformClick()));
                // No report viewer may open after a refused request.
                Assert.Empty(Application.OpenForms.OfType<CrystalReportForm>());
                Pick(report, "CmbSelectReport", "Group wise item register");
                Pick(report, "CmbGroup", "Uniform " + T);
                Field<Button>(report, "btnok").PerformClick();
                Application.DoEvents();
            }
            finally
            {
                report.Close();
            }
            // Reads the rows handed to the report and sorts them by code, since their order in the
            // report is not checked.
            DataTable rows = LibraryTests.ReportRows();
            Assert.Equal(new[] { "RI" + T, "SH" + T }, rows.Rows.Cast<DataRow>().Select(r => r["ItemCode"].ToString()).OrderBy(c => c));
            // The inward detail of June lists the voucher's line with its item.
            Run("Insert Into itemInward (itemIssueId, ItemIssueCode, itemIssueDate, orgId, DEPTId) Values (" + Id(860000) + ", 'V" + T + "', 20260610, 1, 1)");
            // The line takes the shirt's ItemId from its code. The header's date is a yyyymmdd
            // integer inside the month the report asks for.
            Run("Insert Into itemInwardDetail (itemIssueId, itemId, Qty, RATE) Select " + Id(860000) + ", ItemId, 20, 250 From itemMaster Where ItemCode = 'SH" + T + "'");
            report = Session.Open(new InventoryReport());
            try
            {
                Pick(report, "CmbSelectReport", "Item inward detail");
                Pick(report, "CmbGroup", "Uniform " + T);
                Set(report, "txtFromDate", "01/06/2026");
                Set(report, "txtToDate", "30/06/2026");
                Field<Button>(report, "btnok").PerformClick();
                Application.DoEvents();
            }
            finally
            {
                report.Close();
            }
            // Only this test's group is picked, and the rice has no inward line, so it must not
            // appear; Qty is printed without decimals.
            Assert.Equal(new[] { "SH" + T + " 20" }, LibraryTests.ReportRows().Rows.Cast<DataRow>().Select(r => r["ItemCode"] + " " + Convert.ToDecimal(r["Qty"]).ToString("0")));
        }

        [Fact]
        public void InventoryReport_AuditPatrakAddsEachGroupsOpeningInwardAndOutward()
        {
            Session.Login();
            Items();
            // The groups in their order, as the group master files them.
            Run("Update mstItemGroup Set orderIndex = id Where orderIndex Is Null");
            // Both items get the same figures, so the group's sums are double them. The opening
            // value is 10 per unit in hand (400 and 1000), with 20.25 in for 205.5 and 30 out for
            // 300.
            Run("Update itemMaster Set openingValue = OpeningStock * 10, inwardqty = 20.25, inwardValue = 205.5, outwardQty = 30, outwardValue = 300 Where ItemCode In ('SH" + T + "', 'RI" + T + "')");
            InventoryReport report = Session.Open(new InventoryReport());
            try
            {
                Pick(report, "CmbSelectReport", "Audit patrak 12");
                // The audit report needs no date or group and must run without any message.
                Assert.Empty(Said(() => Field<Button>(report, "btnok").PerformClick()));
                Application.DoEvents();
            }
            finally
            {
                report.Close();
            }
            // The rows handed to the viewer aren't checked. The sums are read from the table the
            // report fills, which has one row per group, named by the group's description.
            LibraryTests.ReportRows();
            // Shirt 40 and rice 100 in hand, 40.5 in and 60 out: 140 + 40.5 = 180.5, 180.5 - 60 = 120.5.
            DataTable rows = Rows("Select OpeningStock, inwardStock, opInwardStock, netStock, opInwardValue, netValue From tempDeadStock Where itemName = 'Uniform " + T + "'");
            // Values: 1400 opening + 411 inward = 1811, less 600 outward = 1211.
            Assert.Equal(new[] { "140|40.5|180.5|120.5|1811|1211" }, rows.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##")))));
        }

        [Fact]
        public void InventoryReport_StockDateWiseCarriesTheItemsBalanceFromDayToDay()
        {
            Session.Login();
            Items();
            // Shirt (40 in hand): 10 issued and 5 in before the 10th, then 20 issued, 30 in and 7 issued.
            Action<string, int, int, int> move = (table, id, date, qty) =>
            {
                // The header goes to the named table and the line to the same name with Detail
                // appended, so one helper files both issues and inwards. Dates are yyyymmdd
                // integers, and each movement gets its own id base.
                Run("Insert Into " + table + " (itemIssueId, itemIssueCode, itemIssueDate, orgId, DEPTId) Values (" + id + ", 'M" + T + "', " + date + ", 1, 1)");
                Run("Insert Into " + table + "Detail (itemIssueId, itemId, Qty) Select " + id + ", ItemId, " + qty + " From itemMaster Where ItemCode = 'SH" + T + "'");
            };
            move("itemIssue", Id(1870000), 20350105, 10);
            move("itemInward", Id(1880000), 20350106, 5);
            move("itemIssue", Id(1890000), 20350110, 20);
            move("itemInward", Id(1900000), 20350112, 30);
            move("itemIssue", Id(1910000), 20350115, 7);
            InventoryReport report = Session.Open(new InventoryReport());
            try
            {
                Pick(report, "CmbSelectReport", "Item stock date wise");
                Set(report, "txtFromDate", "10/01/2035");
                Set(report, "txtToDate", "20/01/2035");
                // With proper from and to dates, the report must run without a message.
                Assert.Empty(Said(() => Field<Button>(report, "btnok").PerformClick()));
                Application.DoEvents();
            }
            finally
            {
                report.Close();
                // Any viewer the report opened is closed as well. ToArray copies the list first,
                // because closing a form changes OpenForms while it is being walked.
                foreach (Form viewer in Application.OpenForms.OfType<CrystalReportForm>().ToArray())
                    viewer.Close();
            }
            // Each day opens with the last day's balance: 40 - 10 + 5 = 35, 35 - 20 = 15, 15 + 30 = 45.
            DataTable rows = Rows("Select s.StockDate, s.OpStock, s.IssueQty, s.InwardQty From InventoryStock s, itemMaster i Where i.ItemId = s.ItemId And i.ItemCode = 'SH" + T + "' Order By s.StockDate");
            // A day with no movement on one side has an empty cell there, since joining a DBNull
            // gives an empty string; hence the double and trailing spaces. Only days with a
            // movement in the range appear, and the first opening already counts the two movements
            // before the range.
            Assert.Equal(new[] { "20350110 35 20 ", "20350112 15  30", "20350115 45 7 " }, rows.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void ItemIssueStudent_IssuesToAStudentWithinTheStock()
        {
            Session.Login();
            Items();
            // One value serves as the standard, division, student and GR number. Typing it into
            // txtGrNo therefore finds this student.
            int sid = 930000 + int.Parse(Tick) % 99999;
            Run("Insert Into Standard (stdId, stdName, stdCode, deptId, orgId) Values (" + sid + ", 'Std " + T + "', 'S', 1, 1)");
            Run("Insert Into Division (Id, divId, orgId, deptId, stdId, divName, divCode) Values (" + sid + ", " + sid + ", 1, 1, " + sid + ", 'A', 'A" + T + "')");
            Run("Insert Into Student (sId, grno, stdId, divId, deptId, orgId, ACTIVE, rollno, surnameEng, NameEng, FatherEng) Values (" + sid + ", " + sid + ", " + sid + ", " + sid + ", 1, 1, 1, 7, 'Modi', 'Jay" + T + "', 'R')");
            // Stock type 2: the stock counts what is issued.
            Run("Update itemMaster Set StockTypeId = 2 Where ItemCode = 'SH" + T + "'");
            // mnuInventory_Form_10: the uniform sale to a student.
            ItemIssueStudent form = Session.Open(new ItemIssueStudent { Text = "Issue to student" });
            try
            {
                Activate(form);
                // A sale's slip: its code, date, location and the student's GR number (left, as a user leaves it).
                Func<string, DataGridView> slip = code =>
                {
                    Set(form, "IssueCodeTextBox", code);
                    Set(form, "txtdate", "12/06/2026");
                    Pick(form, "FLocationComboBox", "Store " + T);
                    Control gr = Field<Control>(form, "txtGrNo");
                    gr.Text = sid.ToString();
                    // OnLeave is protected, so it is invoked by reflection. It runs the screen's
                    // Leave handling, which looks the student up from the GR number.
                    typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(gr, new object[] { EventArgs.Empty });
                    return Field<DataGridView>(form, "DetailGridView");
                };
                // Cells are written by position: 1 is the code, 2 the name, 3 the quantity and 4
                // the location, with column 0 left for the group.
                Action<string, long> sell = (code, qty) => AddAndSave(form, () =>
                {
                    DataGridView grid = slip(code);
                    grid.DataSource = null;
                    DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                    row.Cells[1].Value = "SH" + T;
                    row.Cells[2].Value = "Shirt";
                    row.Cells[3].Value = qty;
                    row.Cells[4].Value = "Store " + T;
                    grid.CurrentCell = row.Cells[3];
                });
                // Shirt stock falls by 2, then by 3. The 41 asked for next exceeds what is there,
                // so U3 must not be filed.
                sell("U1" + T, 2);
                sell("U2" + T, 3);
                // 40 shirts in stock: 41 are more than there are.
                sell("U3" + T, 41);
                // A line typed into the grid's new row: the group, then the item code (its list the group's
                // items, its name looked up as it is left), each typed into the cell's box.
                AddAndSave(form, () =>
                {
                    DataGridView grid = slip("U4" + T);
                    DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
                    // Type commits each cell, so once the code is typed the screen has filled in
                    // the name checked just below.
                    Type(grid, row.Index, "ItemGroupCode", "Uniform " + T);
                    Type(grid, row.Index, "ItemCode", "SH" + T);
                    Assert.Equal(new[] { "Uniform " + T, "SH" + T, "Shirt" }, new[] { row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value });
                    row.Cells[3].Value = 1L;
                    row.Cells[4].Value = "Store " + T;
                    grid.CurrentCell = row.Cells[3];
                });
                // The second sale's slip (toolbar Print with the sale shown), previewed as SysPara asks.
                ModMain.gVarShowReceiptPreview = 1;
                // The sale to print is chosen by putting its stored id, looked up from its code,
                // into IdTextBox.
                Set(form, "IdTextBox", Rows("Select itemIssueId From itemIssue Where itemIssueCode = 'U2" + T + "'").Rows[0][0].ToString());
                // Print goes through the toolbar dispatcher; with the preview flag on, the slip's
                // rows reach the report that ReportRows reads.
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnPrint);
                Assert.Equal(new[] { "U2" + T }, LibraryTests.ReportRows().Rows.Cast<DataRow>().Select(r => r["itemIssueCode"].ToString()));
            }
            finally
            {
                // The global preview flag is reset in the finally so that later tests run without
                // previews.
                ModMain.gVarShowReceiptPreview = 0;
                form.Close();
            }
            DataTable rows = Rows("Select i.itemIssueCode, d.Qty, i.empId From itemIssue i, itemIssueDetail d Where d.itemIssueId = i.itemIssueId And i.itemIssueCode Like 'U%" + T + "' Order By i.itemIssueCode");
            // A student sale stores the student's id in empId. U3 is missing, because its save was
            // refused.
            Assert.Equal(new[] { "U1" + T + " 2 " + sid, "U2" + T + " 3 " + sid, "U4" + T + " 1 " + sid }, rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0.##") + " " + r[2]));
            // Stock type 2 counts issues: 40 - 2 - 3 - 1 = 34.
            Assert.Equal(34m, Stock("SH" + T));
        }

        // mnuInventory_Form_10 through CallChildForm: the screen, maximized without a control box, puts
        // no system menu, minimize, restore or close box in the main menu (its Exit is the toolbar's).
        [Fact]
        public void ItemIssueStudent_ShownWithNoCloseBoxInTheMainMenu()
        {
            Session.Login();
            MDIMain main;
            // UiAnswer answers OK to whatever prompt opening the main window raises, so the test
            // doesn't wait on a dialog.
            using (new UiAnswer("OK")) main = Session.Open(new MDIMain());
            try
            {
                main.CallChildForm(new ItemIssueStudent());
                Application.DoEvents();
                // These menu items are matched by type name rather than by type. None may be added
                // for the maximized child.
                Assert.Empty(main.MainMenuStrip.Items.Cast<ToolStripItem>().Where(i => i.GetType().Name == "SystemMenuItem" || i.GetType().Name == "ControlBoxMenuItem"));
            }
            finally
            {
                main.Dispose();
            }
        }

        // A sale of two lines, saved and printed: the slip lists each line with its item.
        [Fact]
        public void ItemIssueStudent_TheSlipListsTheSalesLines()
        {
            Session.Login();
            Items();
            // Here the student's id comes from Id rather than from the plain Tick, so it differs
            // from the other student test's ids.
            int sid = Id(940000);
            Run("Insert Into Standard (stdId, stdName, stdCode, deptId, orgId) Values (" + sid + ", 'Std " + T + "', 'S', 1, 1)");
            Run("Insert Into Division (Id, divId, orgId, deptId, stdId, divName, divCode) Values (" + sid + ", " + sid + ", 1, 1, " + sid + ", 'A', 'A" + T + "')");
            Run("Insert Into Student (sId, grno, stdId, divId, deptId, orgId, ACTIVE, rollno, surnameEng, NameEng, FatherEng) Values (" + sid + ", " + sid + ", " + sid + ", " + sid + ", 1, 1, 1, 7, 'Modi', 'Jay" + T + "', 'R')");
            ItemIssueStudent form = Session.Open(new ItemIssueStudent { Text = "Issue to student" });
            try
            {
                Activate(form);
                AddAndSave(form, () =>
                {
                    Set(form, "IssueCodeTextBox", "U5" + T);
                    Set(form, "txtdate", "12/06/2026");
                    Pick(form, "FLocationComboBox", "Store " + T);
                    Control gr = Field<Control>(form, "txtGrNo");
                    gr.Text = sid.ToString();
                    typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(gr, new object[] { EventArgs.Empty });
                    // Three-value lines: the grid has no RATE column, so Lines never asks for a
                    // rate.
                    Lines(form, "Store " + T, new object[] { "SH" + T, "Shirt", 2L }, new object[] { "RI" + T, "Rice", 5L });
                });
                ModMain.gVarShowReceiptPreview = 1;
                Set(form, "IdTextBox", Rows("Select itemIssueId From itemIssue Where itemIssueCode = 'U5" + T + "'").Rows[0][0].ToString());
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnPrint);
                // The slip's rows are joined as code, name and quantity and then sorted, so rice
                // comes before shirt whatever order the report holds.
                Assert.Equal(new[] { "RI" + T + " Rice 5", "SH" + T + " Shirt 2" },
                    LibraryTests.ReportRows().Rows.Cast<DataRow>().Select(r => r["ItemCode"] + " " + r["ItemName"] + " " + r["Qty"]).OrderBy(s => s));
            }
            finally
            {
                ModMain.gVarShowReceiptPreview = 0;
                form.Close();
            }
        }

        // Letters typed into a list cell: the edit begun by the first key (which selects
        // what the cell's box shows), each letter a character message to the box's text field, the cell left.
        static void Type(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit(true) selects the cell's text, so the first letter replaces whatever the
            // box shows.
            grid.BeginEdit(true);
            // The combo's inner text box is read from the non-public textbox_ctrl field, and each
            // letter is sent to it as a character message.
            Control box = (Control)typeof(ComboBox).GetField("textbox_ctrl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(grid.EditingControl);
            foreach (char key in text)
                typeof(TextBox).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
            // EndEdit commits the typed text and leaves the cell; the name check after Type relies
            // on this commit.
            grid.EndEdit();
        }

        // An item's stock: opening + inward less outward (stock type 2: less issued), valued at the
        // average rate of opening and inward (40 at 250 and 20 at 280: 260).
        [Theory]
        [InlineData(1, "55", "14300.00")]
        [InlineData(2, "57", "14820.00")]
        public void StockUpdate_CountsTheMovementsOfTheItemsStockType(int stockType, string stock, string value)
        {
            Session.Login();
            // The item is inserted directly with its ItemId from Id. Each detail row reuses that
            // number as its header id, so no voucher header is needed.
            int item = Id(980000);
            Run("Insert Into itemMaster (ItemId, ItemCode, ItemName, OpeningStock, rate, StockTypeId, deptId, orgId) Values (" + item + ", 'ST" + T + "', 'Chalk', 40, 250, " + stockType + ", 1, 1)");
            // One inward of 20 at 280, one outward of 5 and one issue of 3. Type 1 counts 40 + 20
            // - 5 = 55, and type 2 counts 40 + 20 - 3 = 57.
            Run("Insert Into itemInwardDetail (itemIssueId, itemid, Qty, RATE) Values (" + item + ", " + item + ", 20, 280)");
            Run("Insert Into itemOutwardDetail (itemIssueId, itemid, Qty, RATE) Values (" + item + ", " + item + ", 5, 280)");
            Run("Insert Into itemIssueDetail (itemIssueId, itemId, Qty) Values (" + item + ", " + item + ", 3)");
            string current = "", worth = "", message = "";
            // StockUpdate returns the stock and its value through the ref strings and writes the
            // stock back to itemMaster; the message is not checked.
            VidyalayaWin.Class.modGeneral.StockUpdate(item.ToString(), ref current, ref worth, ref message);
            // Value = stock × average rate, where (40 × 250 + 20 × 280) / 60 = 260. So 55 × 260 =
            // 14300.00 and 57 × 260 = 14820.00, both with two decimals.
            Assert.Equal(stock + " " + value, current + " " + worth);
            // The stock stored on itemMaster must match the one returned.
            Assert.Equal(decimal.Parse(stock), Convert.ToDecimal(Rows("Select Stock From itemMaster Where ItemId = " + item).Rows[0][0]));
        }
    }
}
