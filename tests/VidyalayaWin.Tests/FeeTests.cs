/*
 * Drives the fee screens end to end against the live database and checks what they write. Each
 * test builds a class with fee settings and students through Pupil, opens a screen with
 * Session.Open, and works it the way the toolbar or a user would, through AddAndSave, Press,
 * Click, Edit and ClickCell. It then reads the tables back with Rows to compare amounts, dues and
 * saved rows. Message box texts are collected by Note, hooked to Application.Idle, into the static
 * Said list, which the constructor empties before every test. Private controls and handlers are
 * reached by reflection through Field, Call and Active. Tests that change a ModMain global or a
 * SysPara column set it back in their finally block, because those values are static and shared.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using Xunit;

namespace VidyalayaWin.Tests
{
    // Fee: each screen opened as MDIMain.FeeMenu.cs's handler opens it, against a student whose
    // fees this class puts in (standard, division, receipt book, two fees and the student's choices).
    public class FeeTests : IDisposable
    {
        /// <summary>
        /// One DbConnect shared by every test and by Pupil. All seeding, counting and reading goes
        /// through its GetDataSet, so each helper below is a thin wrapper over that call.
        /// </summary>
        static readonly DbConnect Db = new DbConnect();
        /// <summary>
        /// The slashes are quoted in the format string, so they come out as a literal '/' whatever
        /// the culture's date separator is. A day in March gives something like "05/03/…", which is
        /// the dd/MM/yyyy text the screens' date boxes expect.
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("dd'/'MM'/'yyyy");

        // The message boxes' texts, as the user read them (Mono's MessageBoxForm keeps its text in a field).
        static readonly System.Collections.Generic.List<string> Said = new System.Collections.Generic.List<string>();

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so this setup and Dispose
        /// bracket every single test.
        /// </summary>
        public FeeTests()
        {
            // Said is static and outlives a test. Emptying it here lets the Said.Last(),
            // Said.Single() and Said[0] checks see only the messages of the current test.
            Said.Clear();
            // As at the program's start: no screen's controls for the toolbar's global check yet.
            new MDIMain().passList(new System.Collections.Generic.List<clsDataManager>());
            // Paired with the removal in Dispose. Without that removal, each test would leave one
            // more handler on the static Idle event.
            Application.Idle += Note;
            // An OK answer that lives from construction until Dispose. It covers the whole test
            // rather than one action.
            ok = new UiAnswer("OK");
        }

        readonly UiAnswer ok;

        /// <summary>
        /// xUnit calls this after each test because the class implements IDisposable. The unhook
        /// must mirror the hook in the constructor.
        /// </summary>
        public void Dispose()
        {
            Application.Idle -= Note;
            ok.Dispose();
        }

        /// <summary>
        /// Returns one more than the column's current maximum, or 1 when the table has no rows
        /// (isnull(...,0)+1). table is pasted after From, so callers can append a Where clause; for
        /// example, "Student Where divId = 5" gives the next roll number in that division only.
        /// column is pasted too, so it may be an expression. Ids are taken before the insert that
        /// uses them, so two ids taken back to back (Fee1 then Fee1 + 1) are assumed to be free
        /// together.
        /// </summary>
        static int Next(string table, string column)
        {
            return Convert.ToInt32(Db.GetDataSet("Select isnull(max(" + column + "),0)+1 From " + table).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// Only checks that GetDataSet returned a DataSet at all. A null result fails the test at
        /// the seeding statement rather than at a later, less clear assertion.
        /// </summary>
        static void Exec(string sql)
        {
            Assert.NotNull(Db.GetDataSet(sql));
        }

        /// <summary>
        /// The first table of the result. A query that returns no rows gives an empty table, so
        /// callers that index Rows[0] expect at least one row.
        /// </summary>
        static DataTable Rows(string sql)
        {
            return Db.GetDataSet(sql).Tables[0];
        }

        /// <summary>
        /// Controls.Find with searchAllChildren set to true walks nested panels and group boxes. A
        /// single match is cast and returned. With no match, or with several, the lookup falls back
        /// to an instance field of that name on the form's class; if no such field exists either,
        /// GetField returns null and GetValue throws. A control of another type than T throws on
        /// the cast.
        /// </summary>
        static T Field<T>(Form form, string name) where T : Control
        {
            Control[] found = form.Controls.Find(name, true);
            if (found.Length == 1)
                return (T)found[0];
            // A screen whose InitializeComponent names no control: its field of that name.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Assigns Text directly, so no key, Leave or Validated events fire. Tests that rely on
        /// those handlers call them afterwards through Call.
        /// </summary>
        static void Set(Form form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        // The toolbar's Add, the user's typing, then Save, as MDIMain's toolStrip1_ItemClicked runs them.
        static void AddAndSave(Form form, Action fill, params string[] answers)
        {
            // ChildForm is static and names the screen the toolbar events are aimed at. It is set
            // before the MDIMain is created and its FormEvent raised.
            MDIMain.ChildForm = form;
            MDIMain main = new MDIMain();
            // Handled and Cancel are static. Resetting them stops a value left by an earlier step
            // or test from changing this Add.
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            // The toolbar's Add unlocks the screen's fields before the add (toolStrip1_ItemClicked).
            new Common().UpdateFormEditLock(form, true);
            // Runs after the fields are unlocked, so whatever the Add handler writes into the
            // screen lands in editable controls.
            main.FormEvent(MDIMain.enuToolbarButtons.btnAdd);
            // Set after the Add event and before the user's typing, so the fill and the Save both
            // run in add mode.
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
            fill();
            // Only the Save runs under the given answers. Boxes raised while fill runs fall to the
            // test's own OK answer.
            Answer(() => main.FormEvent(MDIMain.enuToolbarButtons.btnSave), answers);
        }

        // A toolbar button pressed on the screen (Edit, Save, Print ...), as MDIMain's toolbar runs it.
        static void Press(Form form, MDIMain.enuToolbarButtons button, params string[] answers)
        {
            // Resets the same statics as AddAndSave but neither unlocks the fields nor sets a form
            // mode. A caller that needs edit mode sets mvarActiveFormMode itself, as the
            // StandardwiseFee test does after Edit.
            MDIMain.ChildForm = form;
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            Answer(() => new MDIMain().FormEvent(button), answers);
        }

        // The screen activated as the MDI child it is (its Activated handler arranges the grid).
        static T Active<T>(T form) where T : Form
        {
            // OnActivated is protected on Form, so it is invoked by reflection. This raises the
            // Activated event without the window having to gain focus. DoEvents then processes
            // whatever the handler queued before the form is handed back, so the call can wrap
            // Session.Open.
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
            Application.DoEvents();
            return form;
        }

        static void Click(Form form, string button, params string[] answers)
        {
            // PerformClick raises the button's Click event as a user click would, with the answers
            // covering any box that click raises.
            Answer(() => Field<Button>(form, button).PerformClick(), answers);
        }

        // The rows the report viewer opened last shows (the Crystal stand-in's grid), the viewer closed.
        static DataTable ReportRows()
        {
            // Last takes the viewer opened most recently when several are open. It throws if no
            // viewer is open at all.
            Form viewer = Application.OpenForms.Cast<Form>().Last(f => f is CrystalReportForm);
            // Takes the first grid found in a depth-first walk of the viewer's controls. Its
            // DataSource is the table the report was given.
            DataTable rows = (DataTable)Grids(viewer).First().DataSource;
            // Closing the viewer here keeps it from being found by a later Last() or Single() over
            // the open forms.
            viewer.Close();
            return rows;
        }

        /// <summary>
        /// Walks depth first, yielding a grid before the grids nested inside it, in each
        /// container's Controls order.
        /// </summary>
        static System.Collections.Generic.IEnumerable<DataGridView> Grids(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is DataGridView) yield return (DataGridView)child;
                foreach (DataGridView grid in Grids(child)) yield return grid;
            }
        }

        // Notes each message box's text as the user reads it.
        static void Note(object sender, EventArgs e)
        {
            // Runs every time the message loop goes idle, including while a modal box waits for
            // its answer, so a box is read while it is still open. Each open modal form is
            // checked.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal))
            {
                // Takes the first non-empty string from the non-public instance fields of the
                // box's type, which is where the box keeps its text. A box with no such field
                // gives null and is skipped.
                string text = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).FirstOrDefault(t => !string.IsNullOrEmpty(t));
                // Idle fires many times while one box is open, so a text equal to the last one
                // noted is not added again. For example, two "Description Already Exist !!!" boxes
                // in a row end up as one entry.
                if (text != null && (Said.Count == 0 || Said[Said.Count - 1] != text)) Said.Add(text);
            }
        }

        // Runs a user's action, clicking the first listed button of each question it asks (an OK
        // is always clicked).
        static void Answer(Action act, params string[] answers)
        {
            // The answer object is disposed when the action returns or throws, so it never stays
            // active into the next action.
            using (new UiAnswer(answers))
                act();
        }

        static object Call(Form form, string method, params object[] args)
        {
            // Finds the member by name among public, non-public, instance and static methods. This
            // reaches private handlers such as txtGrNo_Leave, called with a null sender and
            // EventArgs.Empty. An exception thrown inside the handler arrives wrapped in a
            // TargetInvocationException.
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        // A class with one division, a receipt book, two fees of one head (1000 and 500, credited to
        // a fee ledger) set for the class, a cash ledger, and a student (fee card Card) whose fee
        // choices hold both; Another() admits a second student with the same fees.
        internal class Pupil
        {
            /// <summary>
            /// Ids of everything the constructor inserts. Fee2, Setting2 and Choice2 are always the
            /// id just after Fee1, Setting1 and Choice1.
            /// </summary>
            public int Std, Div, Sid, Card, Book, Head, Fee1, Fee2, Setting1, Setting2, Choice1, Choice2, Ledger, FeeLedger;
            /// <summary>
            /// The low eight digits of the clock's ticks, appended to every name. Rows made in this
            /// run can then be found with Like and do not clash with names left by earlier runs.
            /// </summary>
            public string Tick = (DateTime.Now.Ticks % 100000000).ToString();

            public Pupil()
            {
                // Each id is the table's maximum plus one, taken before any insert.
                Std = Next("Standard", "stdId"); Div = Next("Division", "divId"); Book = Next("FeeStructure", "feeStructureId");
                // Ledger skips a hundred numbers past the current maximum and FeeLedger is the one
                // after it. With a maximum L_No of 40, Ledger is 141 and FeeLedger is 142.
                Head = Next("mstFeeHead", "id"); Fee1 = Next("mstFee", "Id"); Fee2 = Fee1 + 1; Ledger = Next("Ledgers", "L_No") + 100; FeeLedger = Ledger + 1;
                Setting1 = Next("FeeSetting", "feeSettingId"); Setting2 = Setting1 + 1;
                // Strips the "Acc :" prefix from the account-year label, so both ledgers are
                // written under the account year now in use.
                string year = new Common().gVarAccountYear.Replace("Acc :", "").Trim();
                // stdGrpNo is given the same value as stdId.
                Exec("Insert Into Standard (stdId, stdName, deptId, orgId, stdGrpNo) Values (" + Std + ", 'Std" + Tick + "', 1, 1, " + Std + ")");
                Exec("Insert Into Division (divId, divName, deptId, orgId, stdId) Values (" + Div + ", 'A', 1, 1, " + Std + ")");
                // The receipt book, whose code carries Tick so the screens' lists show it by a
                // unique name.
                Exec("Insert Into FeeStructure (feeStructureId, LngId, orderIndex, stCode) Values (" + Book + ", 1, " + Book + ", 'Book" + Tick + "')");
                Exec("Insert Into mstFeeHead (id, codeNo, Code, cDesc, lngid, ORDERINDEX) Values (" + Head + ", " + Head + ", " + Head + ", 'Head" + Tick + "', 1, " + Head + ")");
                // A single insert with two value rows: Tuition with orderIndex 1 and Term with
                // orderIndex 2, both under Head. The order index is what the month count and the
                // fee-by-fee spreading rely on.
                Exec("Insert Into mstFee (Id, codeNo, code, cDesc, LngId, orderIndex, feeHeadId) Values (" + Fee1 + ", " + Fee1 + ", " + Fee1 + ", 'Tuition" + Tick + "', 1, 1, " + Head + "), ("
                    + Fee2 + ", " + Fee2 + ", " + Fee2 + ", 'Term" + Tick + "', 1, 2, " + Head + ")");
                // Both settings belong to this standard and this book, are compulsory, and are
                // credited to FeeLedger, for 1000 and 500.
                Exec("Insert Into FeeSetting (feeSettingId, deptId, orgId, stdId, feeId, FeeStructureId, Amount, compulsory, feeLedgerId) Values ("
                    + Setting1 + ", 1, 1, " + Std + ", " + Fee1 + ", " + Book + ", 1000, 1, " + FeeLedger + "), (" + Setting2 + ", 1, 1, " + Std + ", " + Fee2 + ", " + Book + ", 500, 1, " + FeeLedger + ")");
                // The cash ledger is written before the fee ledger (ledOrder 1 and 2). Receipts
                // pick the cash one in cboLedger, and the posting test expects the fee one on the
                // credit side.
                Exec("Insert Into Ledgers (L_No, Name, deptId, orgId, accYear, ledOrder, Gr_No) Values (" + Ledger + ", 'Cash" + Tick + "', 1, 1, '" + year + "', 1, 3), ("
                    + FeeLedger + ", 'Fees" + Tick + "', 1, 1, '" + year + "', 2, 20)");
                // The first student is made the same way as any later one. Card and Choice1 come
                // back through out parameters.
                Sid = Another(out Card, out Choice1);
                // Matches the second value row Another inserts, at choice + 1.
                Choice2 = Choice1 + 1;
            }

            public int Another(out int card, out int choice)
            {
                // The roll number is counted within this division only. The first student gets
                // roll 1 and the next one roll 2, which is the order FeeCardNoGeneration numbers
                // them in.
                int sid = Next("Student", "sId"), roll = Next("Student Where divId = " + Div, "rollno");
                // feeCardNo is the maximum plus 1000, so the card does not collide with any
                // existing card.
                card = Next("Student", "feeCardNo") + 1000; choice = Next("feeChoice", "feeChoiceId");
                // grno is set equal to sId. The previous-year and PDF tests use that equality to
                // find the student.
                Exec("Insert Into Student (sId, grno, feeCardNo, deptId, orgId, stdId, divId, rollno, surname, name, father, ACTIVE, bLeft, IsRTE) Values ("
                    + sid + ", " + sid + ", " + card + ", 1, 1, " + Std + ", " + Div + ", " + roll + ", 'Shah', 'Ravi" + roll + Tick + "', 'Mohan', 1, 0, 0)");
                // Two choices matching the two settings (1000 and 500), with nothing exempted or
                // paid and choice 1. The student therefore owes 1500 in all.
                Exec("Insert Into feeChoice (feeChoiceId, feeSettingId, sId, stdId, deptId, amount, exemption, paid, choice) Values ("
                    + choice + ", " + Setting1 + ", " + sid + ", " + Std + ", 1, 1000, 0, 0, 1), (" + (choice + 1) + ", " + Setting2 + ", " + sid + ", " + Std + ", 1, 500, 0, 0, 1)");
                return sid;
            }

            // What a student (this one unless named) still owes on each fee, fee 1 first.
            public decimal[] Dues(int sid = 0)
            {
                // A sid of 0 means this Pupil's own student. Rows are ordered by feeChoiceId, so
                // fee 1 comes first, then fee 2, then any fee added later, such as a third book's.
                // Example: amount 1000, exemption 250, paid 600 gives 150.
                return Rows("Select amount - exemption - paid From feeChoice Where sId = " + (sid == 0 ? Sid : sid) + " Order By feeChoiceId")
                    .Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])).ToArray();
            }
        }

        static void Pick(ComboBox combo, object value)
        {
            // A value missing from the list leaves SelectedValue null or unchanged. The check
            // below then fails at the pick rather than later.
            combo.SelectedValue = value;
            // Compares as strings, so an int passed for a list whose values are strings, or the
            // reverse, still matches.
            Assert.Equal(value.ToString(), Convert.ToString(combo.SelectedValue));
        }

        // One receipt through the toolbar: Add, department, book, fee card (leaving the field loads
        // the student), the receipt number (SysPara's displayAutoReceiptNo is off), the amount paid on each fee, cash from the book's ledger, Save.
        static void Receipt(Form form, Pupil p, int no, decimal fee1, decimal fee2, params string[] answers)
        {
            // Uses today's date. Tests that look rows up by day call the overload below with a
            // fixed date instead.
            Receipt(form, p, no, Today, fee1, fee2, answers);
        }

        static void Receipt(Form form, Pupil p, int no, string date, decimal fee1, decimal fee2, params string[] answers)
        {
            // The steps run in this order because the fee card's Leave handler loads the student
            // for the department and book already chosen. The grid lines are added only after that
            // load.
            AddAndSave(form, () =>
            {
                Pick(Field<ComboBox>(form, "CBOORG"), 1);
                Pick(Field<ComboBox>(form, "cboFeeSt"), p.Book);
                Set(form, "txtReceiptNo", no.ToString());
                Set(form, "txtReceiptDate", date);
                Set(form, "txtGrNo", p.Card.ToString());
                // Set fires no events, so the Leave handler is called directly, as leaving the box
                // would.
                Call(form, "txtGrNo_Leave", null, EventArgs.Empty);
                DataGridView grid = Field<DataGridView>(form, "DetailGrid");
                foreach (var line in new[] { Tuple.Create(p.Choice1, fee1), Tuple.Create(p.Choice2, fee2) })
                {
                    // A zero amount adds no line. Receipt(form, p, 2, 300, 0) therefore pays fee 1
                    // alone.
                    if (line.Item2 == 0) continue;
                    // Rows.Add() returns the index of the new row, which the next two lines fill.
                    int r = grid.Rows.Add();
                    grid.Rows[r].Cells["FeeChoiceId"].Value = line.Item1.ToString();
                    grid.Rows[r].Cells["Amount"].Value = line.Item2.ToString();
                }
                // Payment type is chosen by position in the list, not by value.
                Field<ComboBox>(form, "cboPaymentType").SelectedIndex = 1;
                Pick(Field<ComboBox>(form, "cboLedger"), p.Ledger);
            }, answers);
        }

        [Fact]
        public void FeeReceipt_TwoPaymentsLeaveTheRemainingDues()
        {
            Session.Login();
            Pupil p = new Pupil();
            // MnuFee_Form_14: a new FeeReceipt, shown as an MDI child.
            FeeReceipt form = Session.Open(new FeeReceipt());
            try
            {
                // First receipt: 400 on fee 1 and 100 on fee 2, a receipt of 500.
                Receipt(form, p, 1, 400, 100);
                // Second receipt: 300 on fee 1 only.
                Receipt(form, p, 2, 300, 0);
                // Receipt number 1 again: the user declines the next free number, nothing is saved.
                Receipt(form, p, 1, 50, 0, "No");
                // The box offers 3 because receipts 1 and 2 exist. Answering No leaves only the
                // two earlier receipts.
                Assert.Contains("1:-Receipt No Allready in Use !!!" + Environment.NewLine + "Do you want to continue with New Receipt No:-3 ??", Said);
                DataTable receipts = Rows("Select FeeReceiptId, FeeReceiptNo, ReceiptAmount, payType From FeeReceipt Where sId = " + p.Sid + " Order By FeeReceiptNo");
                Assert.Equal(new[] { 500m, 300m }, receipts.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ReceiptAmount"])));
                // The two saved receipts have consecutive numbers.
                Assert.Equal(Convert.ToInt64(receipts.Rows[0]["FeeReceiptNo"]) + 1, Convert.ToInt64(receipts.Rows[1]["FeeReceiptNo"]));
                DataTable lines = Rows("Select D.FeeChoiceId, D.FeeAmount From FeeReceiptDetail D Where D.FeeReceiptId = " + receipts.Rows[0]["FeeReceiptId"] + " Order By D.FeeChoiceId");
                Assert.Equal(new[] { p.Choice1 + ":400.00", p.Choice2 + ":100.00" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00")));
                // Fee 1: 1000 − 400 − 300 = 300. Fee 2: 500 − 100 = 400.
                Assert.Equal(new[] { 300m, 400m }, p.Dues());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeeReceipt_ACardChargeByTheReceiptAmountWithItsTax()
        {
            Session.Login();
            Pupil p = new Pupil();
            // Credit card (pay type 5): 2% from 1000 up, none below; the card service tax 18%.
            Exec("Delete From MstSwipeCharge Where PayTypeId = 5");
            Exec("Insert Into MstSwipeCharge (PayTypeId, sFormula) Values (5, 'FM >= 1000,2;0')");
            // Kept so the finally block can put the global back for later tests.
            double tax = ModMain.gvarCardServiceTax;
            ModMain.gvarCardServiceTax = 18;
            FeeReceipt form = Session.Open(new FeeReceipt());
            try
            {
                // Set directly, since no toolbar Add is pressed here. The screen reacts to the
                // payment type as it would in add mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                Pick(Field<ComboBox>(form, "CBOORG"), 1);
                Pick(Field<ComboBox>(form, "cboFeeSt"), p.Book);
                Set(form, "txtReceiptNo", "1");
                // 1500 is at or above 1000, so 2% applies: 30. The 18% tax on 30 is 5.40, making
                // 35.40, which the box is expected to show as 35.
                Set(form, "txtReceiptAmount", "1500.00");
                Pick(Field<ComboBox>(form, "cboPaymentType"), 5);
                // 2% of 1500 is 30, its tax 5.40: 35 in all.
                Assert.Equal("35", Field<Control>(form, "txtCardCharge").Text);
            }
            finally
            {
                // Restored before the formula rows are removed and the form is closed.
                ModMain.gvarCardServiceTax = tax;
                Exec("Delete From MstSwipeCharge Where PayTypeId = 5");
                form.Close();
            }
        }

        [Fact]
        public void FeeReceipt_TheMonthsAReceiptPaysCountedFromItsFirstToItsLast()
        {
            Session.Login();
            Pupil p = new Pupil();
            // SysPara: the month range shown on the receipt, the pupil's head the monthly one (its fees orderIndex 1 and 2).
            int show = ModMain.gvarShowMonthNameInReceipt, monthly = ModMain.gvarMonthlyFeeHeadCode;
            ModMain.gvarShowMonthNameInReceipt = 1;
            ModMain.gvarMonthlyFeeHeadCode = p.Head;
            FeeReceipt form = Session.Open(new FeeReceipt());
            try
            {
                // The first month alone, then both.
                Receipt(form, p, 1, 400, 0);
                // Touches both fees (orderIndex 1 to 2), so the count is 2.
                Receipt(form, p, 2, 300, 500);
                // Reads noOfMonth per receipt in receipt-number order. It is re-run after each
                // recount.
                Func<string[]> months = () => Rows("Select noOfMonth From FeeReceipt Where sId = " + p.Sid + " Order By FeeReceiptNo").Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
                Assert.Equal(new[] { "1", "2" }, months());
                // Fee Receipt (All In One) counts them the same way.
                Exec("Update FeeReceipt Set noOfMonth = Null Where sId = " + p.Sid);
                foreach (DataRow r in Rows("Select FeeReceiptId From FeeReceipt Where sId = " + p.Sid).Rows)
                    FeeReceipt_AllInOne.updateMonthNameAndPreDefineHead(Convert.ToInt64(r[0]));
                Assert.Equal(new[] { "1", "2" }, months());
                // ... and Fee Receipt (By Head).
                Exec("Update FeeReceipt Set noOfMonth = Null Where sId = " + p.Sid);
                // On this screen the recount is an instance method, so a form is created just for
                // it and disposed by the using block.
                using (FeeReceiptbyhead byHead = new FeeReceiptbyhead())
                    foreach (DataRow r in Rows("Select FeeReceiptId From FeeReceipt Where sId = " + p.Sid).Rows)
                        byHead.updateMonthNameAndPreDefineHead(Convert.ToInt64(r[0]));
                Assert.Equal(new[] { "1", "2" }, months());
            }
            finally
            {
                ModMain.gvarShowMonthNameInReceipt = show;
                ModMain.gvarMonthlyFeeHeadCode = monthly;
                form.Close();
            }
        }

        [Fact]
        public void FeeReceiptPrint_TheSavedReceiptsHeadsForItsReport()
        {
            Session.Login();
            Pupil p = new Pupil();
            // SysPara: ask to print after a save, show the receipt before printing, the head-wise layout.
            ModMain.gVarPromptFeePrintMessae = ModMain.gVarShowReceiptPreview = 1;
            // Stored as text in SysPara. The finally block sets it back to Null.
            Exec("Update SysPara Set FeeReceiptHeadwithDetail = '1'");
            // Activated is raised before use, since the screen's Activated handler does setup the
            // print path depends on.
            FeeReceipt form = Active(Session.Open(new FeeReceipt()));
            try
            {
                // Yes answers the print question that follows the save, which opens the preview.
                Receipt(form, p, 1, 400, 100, "Yes");
                int id = Convert.ToInt32(Rows("Select FeeReceiptId From FeeReceipt Where sId = " + p.Sid).Rows[0][0]);
                // The print sums the receipt's lines by head (its first and last fee) for the layout.
                Assert.Equal(new[] { id + ":" + p.Head + ":Tuition" + p.Tick + ":Term" + p.Tick + ":500.00" }, Rows("Select * From FeeHeadDetailTemp").Rows.Cast<DataRow>()
                    .Select(r => r["FeeReceiptId"] + ":" + r["FeeHEadId"] + ":" + r["FeeFromname"] + ":" + r["FeeToname"] + ":" + Convert.ToDecimal(r["FeeAmount"]).ToString("0.00")));
                // The preview shows Fee_Head_Receipt for this receipt only (the layout's own "ado" command reads the receipt).
                Form viewer = Application.OpenForms.Cast<Form>().Last(f => f is CrystalReportForm);
                // Reads a property by name through reflection, so the test does not depend on the
                // report library's types.
                Func<object, string, object> get = (o, name) => o.GetType().GetProperty(name).GetValue(o);
                object report = get(Field<Control>(viewer, "crystalReportViewer1"), "ReportSource");
                Assert.Equal("Fee_Head_Receipt.rpt", get(get(report, "SummaryInfo"), "ReportTitle"));
                // The selection formula is an always-true "1 = 1" followed by this receipt's id.
                Assert.Equal(" 1 = 1  AND {ado.FeeReceiptId} = " + id, get(report, "RecordSelectionFormula"));
                // ReportRows also closes the preview.
                Assert.Equal(new[] { id + ":500.00" }, ReportRows().Rows.Cast<DataRow>().Select(r => r["FeeReceiptId"] + ":" + Convert.ToDecimal(r["ReceiptAmount"]).ToString("0.00")));
            }
            finally
            {
                // Both flags go back to 0 together, through the same chained assignment.
                ModMain.gVarPromptFeePrintMessae = ModMain.gVarShowReceiptPreview = 0;
                Exec("Update SysPara Set FeeReceiptHeadwithDetail = Null");
                form.Close();
            }
        }

        [Fact]
        public void FeeReceiptAllInOne_ATypedAmountSpreadOverTheDuesThenTheRestInFull()
        {
            Session.Login();
            Pupil p = new Pupil();
            // MnuFee_Form_16: FeeReceipt_AllInOne; Add, department, book, fee card, the amount typed
            // (leaving it lists the lines it pays), cash, Save; then the rest with no amount typed.
            FeeReceipt_AllInOne form = Session.Open(new FeeReceipt_AllInOne());
            try
            {
                // Three receipts in a row: no amount, 1200, then no amount again.
                foreach (string amount in new[] { "", "1200", "" })
                    AddAndSave(form, () =>
                    {
                        Pick(Field<ComboBox>(form, "CBOORG"), 1);
                        Pick(Field<ComboBox>(form, "cboFeeSt"), p.Book);
                        Set(form, "txtReceiptDate", Today);
                        Set(form, "txtGrNo", p.Card.ToString());
                        Call(form, "txtGrNo_Leave", null, EventArgs.Empty);
                        Set(form, "txtAmount", amount);
                        Call(form, "txtAmount_Leave", null, EventArgs.Empty);
                        // On the first pass fee 1 is still fully owed, so no line is added and the
                        // save is refused with the message checked below. By the third pass fee 1
                        // is paid, so the user's line pays the 300 left on fee 2.
                        if (amount == "" && p.Dues()[0] == 0)
                        {
                            // The user picks the fee still due in the grid (its line shows what remains).
                            DataGridView grid = Field<DataGridView>(form, "DetailGrid");
                            int r = grid.Rows.Add();
                            // The fee choice column is addressed by index 3 here.
                            grid.Rows[r].Cells[3].Value = p.Choice2;
                            grid.Rows[r].Cells["Amount"].Value = "300";
                        }
                        Field<ComboBox>(form, "cboPaymentType").SelectedIndex = 1;
                        Pick(Field<ComboBox>(form, "cboLedger"), p.Ledger);
                    }, "OK");
                // First is the refusal from the first pass.
                Assert.Equal("Amount must be greate then 0 !!!", Said.First());
                // The refused first pass took no number, so the saved receipts are 1 and 2.
                Assert.Equal(new[] { "1:1200.00", "2:300.00" }, Rows("Select FeeReceiptNo, ReceiptAmount From FeeReceipt Where sId = " + p.Sid + " Order By FeeReceiptNo")
                    .Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00")));
                // The 1200 goes to fee 1 in full (1000), and the remaining 200 to fee 2. The third
                // receipt pays fee 2's last 300.
                Assert.Equal(new[] { p.Choice1 + ":1000.00", p.Choice2 + ":200.00", p.Choice2 + ":300.00" }, Rows("Select D.FeeChoiceId, D.FeeAmount From FeeReceiptDetail D Inner Join FeeReceipt R On R.FeeReceiptId = D.FeeReceiptId Where R.sId = " + p.Sid + " Order By D.FeeReceiptDetailId")
                    .Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00")));
                // Fee 1: 1000 − 1000. Fee 2: 500 − 200 − 300.
                Assert.Equal(new[] { 0m, 0m }, p.Dues());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeeReceiptAllInOne_AListOfFeeCodesTakesNoMoreThanTheAmountTyped()
        {
            Session.Login();
            Pupil p = new Pupil();
            // SysPara: fee codes on the receipt, each fee's amount filled in.
            int[] was = { ModMain.gVarActivateFeeGroup, ModMain.gVarActivateCombineFeeGroup, ModMain.gVarFeeAmountBlank };
            ModMain.gVarActivateFeeGroup = 1;
            // Chained: both combine-group and amount-blank are turned off.
            ModMain.gVarActivateCombineFeeGroup = ModMain.gVarFeeAmountBlank = 0;
            FeeReceipt_AllInOne form = Session.Open(new FeeReceipt_AllInOne());
            try
            {
                // 600 typed, then the codes 1.2 (both fees, 1000 and 500 due): the 600 goes to the first alone.
                string[] shown = null;
                AddAndSave(form, () =>
                {
                    Pick(Field<ComboBox>(form, "CBOORG"), 1);
                    Pick(Field<ComboBox>(form, "cboFeeSt"), p.Book);
                    Set(form, "txtReceiptDate", Today);
                    Set(form, "txtGrNo", p.Card.ToString());
                    Call(form, "txtGrNo_Leave", null, EventArgs.Empty);
                    Set(form, "txtAmount", "600");
                    Call(form, "txtAmount_Leave", null, EventArgs.Empty);
                    Set(form, "txtGroupCodeFrom", "1.2");
                    Call(form, "txtGroupCode_Leave", null, EventArgs.Empty);
                    // Read inside fill, before the Save runs. It takes the grid lines that carry
                    // an amount, followed by the receipt-amount box's text.
                    shown = Field<DataGridView>(form, "DetailGrid").Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Amount"].Value) != "")
                        .Select(r => r.Cells[3].Value + ":" + r.Cells["Amount"].Value).Concat(new[] { Field<Control>(form, "txtReceiptAmount").Text }).ToArray();
                    Field<ComboBox>(form, "cboPaymentType").SelectedIndex = 1;
                    Pick(Field<ComboBox>(form, "cboLedger"), p.Ledger);
                }, "OK");
                // The codes name both fees, but the typed 600 is less than fee 1's 1000. Only fee
                // 1's line gets an amount, and the receipt is 600.
                Assert.Equal(new[] { p.Choice1 + ":600", "600" }, shown);
                // Fee 1: 1000 − 600 = 400. Fee 2 is untouched.
                Assert.Equal(new[] { 400m, 500m }, p.Dues());
            }
            finally
            {
                ModMain.gVarActivateFeeGroup = was[0];
                ModMain.gVarActivateCombineFeeGroup = was[1];
                ModMain.gVarFeeAmountBlank = was[2];
                form.Close();
            }
        }

        [Fact]
        public void FeeReceiptAllInOne_ATypedAmountSpreadOverTwoBooksNoFurther()
        {
            Session.Login();
            Pupil p = new Pupil();
            // A second book holding a third fee of 800 for the student.
            int book2 = Next("FeeStructure", "feeStructureId"), fee3 = Next("mstFee", "Id"), setting3 = Next("FeeSetting", "feeSettingId");
            Exec("Insert Into FeeStructure (feeStructureId, LngId, orderIndex, stCode) Values (" + book2 + ", 1, " + book2 + ", 'Bus" + p.Tick + "')");
            // orderIndex 3 puts the bus fee after the two fees of the first book.
            Exec("Insert Into mstFee (Id, codeNo, code, cDesc, LngId, orderIndex, feeHeadId) Values (" + fee3 + ", " + fee3 + ", " + fee3 + ", 'Bus" + p.Tick + "', 1, 3, " + p.Head + ")");
            Exec("Insert Into FeeSetting (feeSettingId, deptId, orgId, stdId, feeId, FeeStructureId, Amount, compulsory, feeLedgerId) Values ("
                + setting3 + ", 1, 1, " + p.Std + ", " + fee3 + ", " + book2 + ", 800, 1, " + p.FeeLedger + ")");
            // The third choice has the highest feeChoiceId, so Dues lists it last.
            Exec("Insert Into feeChoice (feeChoiceId, feeSettingId, sId, stdId, deptId, amount, exemption, paid, choice) Values ("
                + Next("feeChoice", "feeChoiceId") + ", " + setting3 + ", " + p.Sid + ", " + p.Std + ", 1, 800, 0, 0, 1)");
            FeeReceipt_AllInOne form = Session.Open(new FeeReceipt_AllInOne());
            try
            {
                // 1600 typed: the first book's 1500 in full, the 100 left on the second book.
                AddAndSave(form, () =>
                {
                    Pick(Field<ComboBox>(form, "CBOORG"), 1);
                    Pick(Field<ComboBox>(form, "cboFeeSt"), p.Book);
                    Set(form, "txtReceiptDate", Today);
                    Set(form, "txtGrNo", p.Card.ToString());
                    Call(form, "txtGrNo_Leave", null, EventArgs.Empty);
                    Set(form, "txtAmount", "1600");
                    Call(form, "txtAmount_Leave", null, EventArgs.Empty);
                    Field<ComboBox>(form, "cboPaymentType").SelectedIndex = 1;
                    Pick(Field<ComboBox>(form, "cboLedger"), p.Ledger);
                }, "OK");
                // One receipt per book, ordered by book id. 1600 − 1500 = 100 spills into the
                // second book.
                Assert.Equal(new[] { p.Book + ":1500.00", book2 + ":100.00" }, Rows("Select feeStructureId, ReceiptAmount From FeeReceipt Where sId = " + p.Sid + " Order By feeStructureId")
                    .Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00")));
                // The 100 paid into the second book leaves 800 − 100 = 700.
                Assert.Equal(new[] { 0m, 0m, 700m }, p.Dues());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeeMaster_FeesSavedUnderTheirHeadOnce()
        {
            Session.Login();
            Pupil p = new Pupil();
            // MnuFee_Form_2: FeeMaster on MstFee, as the fee head master's enum.
            FeeMaster form = Session.Open(new FeeMaster { Text = "Fee Master", mvarMasterName = MasterForm.enuMasterName.enuFeeHeadMaster, mvarMainTable = "MstFee" });
            try
            {
                // Codes start past Fee2 and rise by one on every pass, even when a save is
                // refused. The three saves therefore never share a code; only the third pass
                // repeats a description.
                int code = p.Fee2 + 10;
                foreach (string fee in new[] { "Library", "Sports", "Library" })
                    AddAndSave(form, () =>
                    {
                        Set(form, "CodeTextBox", (code++).ToString());
                        Set(form, "DescTextBox", fee + " " + p.Tick);
                        Pick(Field<ComboBox>(form, "FeeHeadComboBox"), p.Head);
                    });
                // Like '% tick' picks up exactly the descriptions this test made, ordered by code.
                DataTable rows = Rows("Select cDesc, feeHeadId, LngId From mstFee Where cDesc Like '% " + p.Tick + "' Order By codeNo");
                // Only two rows exist: the second Library was refused.
                Assert.Equal(new[] { "Library " + p.Tick + ":" + p.Head, "Sports " + p.Tick + ":" + p.Head }, rows.Rows.Cast<DataRow>().Select(r => r["cDesc"] + ":" + r["feeHeadId"]));
                Assert.Contains("Description Already Exist !!!", Said);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeeMasterUpdate_SavesTheGridAndRefusesANameTwice()
        {
            Session.Login();
            Pupil p = new Pupil();
            // MnuFee_Form_5: FeeMasterUpdate, every fee of the language in its grid.
            FeeMasterUpdate form = Session.Open(new FeeMasterUpdate());
            try
            {
                // The grid lists every fee of the language, so rows are found by value rather than
                // by position.
                DataGridView grid = Field<DataGridView>(form, "DetailGrid");
                DataGridViewRow term = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["cDesc"].Value.ToString() == "Term" + p.Tick);
                // Renaming Term to an existing description makes the Save below be refused.
                term.Cells["cDesc"].Value = "Tuition" + p.Tick;
                Press(form, MDIMain.enuToolbarButtons.btnSave, "OK");
                Assert.Contains("Tuition" + p.Tick + " : Description Already Exist !!!", Said);
                // The row is found by Id this time, because its description now reads Tuition.
                term = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Id"].Value.ToString() == p.Fee2.ToString());
                term.Cells["cDesc"].Value = "Exam" + p.Tick;
                term.Cells["orderIndex"].Value = 9;
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Id"].Value.ToString() == p.Fee1.ToString()).Cells["orderIndex"].Value = 8;
                Press(form, MDIMain.enuToolbarButtons.btnSave, "OK");
                // Both fees keep their ids. Fee 1 keeps its description with order 8; fee 2 is
                // renamed Exam with order 9.
                Assert.Equal(new[] { "Tuition" + p.Tick + ":8", "Exam" + p.Tick + ":9" }, Rows("Select cDesc, orderIndex From mstFee Where Id In (" + p.Fee1 + ", " + p.Fee2 + ") Order By Id").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ReceiptBookMaster_BooksSavedWithTheirLayoutOnce()
        {
            Session.Login();
            string tick = (DateTime.Now.Ticks % 100000000).ToString();
            // MnuFee_Form_3: ReceiptBookMaster.
            ReceiptBookMaster form = Session.Open(new ReceiptBookMaster());
            try
            {
                // n goes up on every pass, so the three descriptions differ. Only the third pass
                // repeats a code (A).
                int n = 0;
                foreach (string code in new[] { "A", "B", "A" })
                    AddAndSave(form, () =>
                    {
                        Set(form, "CodeTextBox", code + tick);
                        Set(form, "DescTextBox", "Book " + code + (n++) + tick);
                        Set(form, "DepNameTextBox", "Primary");
                    });
                // Finds this test's books by the Tick suffix on their codes.
                DataTable rows = Rows("Select stCode, stDepName, LngId From FeeStructure Where stCode Like '%" + tick + "' Order By feeStructureId");
                // Two books only, both with the department name typed and LngId 1.
                Assert.Equal(new[] { "A" + tick + ":Primary:1", "B" + tick + ":Primary:1" }, rows.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]));
                Assert.Contains("Code Already exits !!!", Said);
            }
            finally
            {
                form.Close();
            }
        }

        static string NextNumberShown(FeeReceipt form, Pupil p)
        {
            // Has no answers wrapped around it, so any box raised here falls to the test's OK
            // answer.
            MDIMain.ChildForm = form;
            new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnAdd);
            Pick(Field<ComboBox>(form, "CBOORG"), 1);
            // Moving to the first item and then to p.Book changes the selection even if p.Book was
            // already chosen. The book's change handler then fills the number.
            Field<ComboBox>(form, "cboFeeSt").SelectedIndex = 0;
            Pick(Field<ComboBox>(form, "cboFeeSt"), p.Book);
            return Field<Control>(form, "txtReceiptNo").Text;
        }

        [Fact]
        public void FeeParameterSettings_TheNextReceiptNumberShownOnceTicked()
        {
            Session.Login();
            Pupil p = new Pupil();
            // MnuFee_Form_31: FeeParameterSettings (MDIMain leaves the toolbar's Add and Edit off); tick, the screen's Save.
            FeeParameterSettings form = Session.Open(new FeeParameterSettings());
            FeeReceipt receipt = null;
            try
            {
                // The screen's own Save button is used, because MDIMain leaves Add and Edit off
                // for this screen.
                Field<CheckBox>(form, "displayAutoReceiptNo").Checked = true;
                Set(form, "FeeReceiptPrintCopy", "2");
                Click(form, "btnSave", "OK");
                // SysPara is expected to hold a single row with both values saved.
                Assert.Equal("1:2", Rows("Select displayAutoReceiptNo, FeeReceiptPrintCopy From SysPara").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).Single());
                form.Close();
                // The receipt screen now shows the book's next number when the book is chosen.
                receipt = Session.Open(new FeeReceipt());
                // Nothing has been received in the new book yet, so the next number is 1.
                Assert.Equal("1", NextNumberShown(receipt, p));
                Receipt(receipt, p, 1, 100, 0);
                // After receipt 1 the book's next number is 2.
                Assert.Equal("2", NextNumberShown(receipt, p));
            }
            finally
            {
                // Puts both columns back to 0. GetSystemPara then reloads the ModMain globals from
                // SysPara, so later tests see the reset values.
                Exec("Update SysPara Set displayAutoReceiptNo = 0, FeeReceiptPrintCopy = 0");
                new ModMain().GetSystemPara();
                form.Close();
                if (receipt != null) receipt.Close();
            }
        }

        [Fact]
        public void FeeGroup_AGroupCodeOnceWithItsFees()
        {
            Session.Login();
            Pupil p = new Pupil();
            // MnuFee_Form_28: FeeGroup on feegroup.
            FeeGroup form = Session.Open(new FeeGroup { Text = "Fee Group", mvarMainTable = "feegroup" });
            try
            {
                // The codes start 50 past the current maximum, clear of existing groups.
                int code = Next("feeGroup", "feeGroupCode") + 50;
                // The codes are code, code + 1, then code again, which must be refused.
                foreach (int group in new[] { code, code + 1, code })
                    AddAndSave(form, () =>
                    {
                        Set(form, "DescTextBox", group.ToString());
                        CheckedListBox fees = Field<CheckedListBox>(form, "FeesListBox");
                        for (int i = 0; i < fees.Items.Count; i++)
                            fees.SetItemChecked(i, ((DataRowView)fees.Items[i])["Id"].ToString() == p.Fee1.ToString() || (group != code && ((DataRowView)fees.Items[i])["Id"].ToString() == p.Fee2.ToString()));
                    });
                // Lists every group from code upward with its fees, in code and fee order.
                DataTable rows = Rows("Select G.feeGroupCode, D.feeId From feeGroup G Inner Join feeGroupDetail D On D.feeGroupId = G.feeGroupId Where G.feeGroupCode >= " + code + " And G.DEPTId = 1 Order By G.feeGroupCode, D.feeId");
                Assert.Equal(new[] { code + ":" + p.Fee1, (code + 1) + ":" + p.Fee1, (code + 1) + ":" + p.Fee2 }, rows.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                Assert.Contains("Description Already Exist !!!", Said);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeeMassReceipt_ADivisionPaysAtOnceFeeByFee()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            // A second student in the same division, owing the same 1000 and 500.
            int sid2 = p.Another(out card2, out choice2);
            // MnuFee_Form_17: FeeMassReceipt; Add, the book and division, Show, the amounts, Save.
            FeeMassReceipt form = Session.Open(new FeeMassReceipt());
            try
            {
                // Two passes with the second student's pay at 1600, then at 600.
                foreach (decimal second in new[] { 1600m, 600m })
                    AddAndSave(form, () =>
                    {
                        Pick(Field<ComboBox>(form, "cboFeeSt"), p.Book);
                        Pick(Field<ComboBox>(form, "cboStandard"), p.Std);
                        Pick(Field<ComboBox>(form, "cboDivision"), p.Div);
                        // Show is clicked with no answers, so a box it raises falls to the test's
                        // OK answer.
                        Click(form, "btnShow");
                        DataGridView grid = Field<DataGridView>(form, "DetailGrid");
                        // Each student owes 1500 (1000 + 500) before either pass.
                        Assert.Equal(new[] { "1500.00", "1500.00" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["Due"].Value).ToString("0.00")));
                        // Only the second row's pay is set. The first student's row keeps the
                        // amount the grid gave it.
                        grid.Rows[1].Cells["Pay"].Value = second;
                        Field<ComboBox>(form, "cboPaymentType").SelectedIndex = 1;
                        Pick(Field<ComboBox>(form, "cboLedger"), p.Ledger);
                        Set(form, "txtReceiptDate", Today);
                    });
                // 1600 is more than the 1500 due: refused; then 1500 and 600 are taken, fee 1 first.
                Assert.Equal("Fee Card No. " + card2 + " : Amount is more than due !!!", Said[0]);
                // The first student's 1500 cleared both fees.
                Assert.Equal(new[] { 0m, 0m }, p.Dues());
                // The 600 goes to fee 1 first: 1000 − 600 = 400. Fee 2 stays at 500.
                Assert.Equal(new[] { 400m, 500m }, p.Dues(sid2));
                // The refused first pass saved nothing, so the two receipts of the second pass are
                // numbered 1 and 2.
                Assert.Equal(new[] { "1:1500.00", "2:600.00" }, Rows("Select FeeReceiptNo, ReceiptAmount From FeeReceipt Where feeStructureId = " + p.Book + " Order By FeeReceiptNo")
                    .Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00")));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeeReceiptRefund_AtMostWhatTheReceiptTook()
        {
            Session.Login();
            Pupil p = new Pupil();
            FeeReceipt receipt = Session.Open(new FeeReceipt());
            // One receipt of 500 (400 + 100) to refund against.
            Receipt(receipt, p, 1, 400, 100);
            receipt.Close();
            // The receipt screen's Refund button: the receipt id in ModMain, then the refund screen.
            ModMain.gvarReceiptIdForRefund = Convert.ToInt32(Rows("Select FeeReceiptId From FeeReceipt Where sId = " + p.Sid).Rows[0][0]);
            FeeReceiptRefund form = Session.Open(new FeeReceiptRefund());
            try
            {
                // 200 is taken. 301 is more than the 300 left and is refused. 300 is taken.
                foreach (string amount in new[] { "200", "301", "300" })
                {
                    // No answers are given for Edit. A box it raises falls to the test's OK
                    // answer.
                    Press(form, MDIMain.enuToolbarButtons.btnEdit);
                    Set(form, "txtAmount", amount);
                    Set(form, "txtRefundDate", Today);
                    Field<ComboBox>(form, "cboPaymentType").SelectedIndex = 1;
                    Press(form, MDIMain.enuToolbarButtons.btnSave, "OK");
                }
                // The limit in the message is the 500 received minus the 200 already refunded.
                Assert.Contains("Refund can not be more than 300.00 !!!", Said);
                Assert.Equal(new[] { "200.00", "300.00" }, Rows("Select RefundAmount From Feerefund Where FeeReceiptId = " + ModMain.gvarReceiptIdForRefund + " Order By FeeRefundNo")
                    .Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.00")));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeePostingInAccount_OneVoucherADayByCashToFees()
        {
            Session.Login();
            Pupil p = new Pupil();
            // A fixed day, so the voucher lookup by date finds only this test's receipts.
            string day = "15/03/2027";
            FeeReceipt receipt = Session.Open(new FeeReceipt());
            Receipt(receipt, p, 1, day, 400, 100);
            Receipt(receipt, p, 2, day, 300, 0);
            receipt.Close();
            // Said is emptied after the receipts, so the list checked below holds only the posting
            // screen's messages.
            Said.Clear();
            // MnuFee_Form_18: FeePostingInAccount; the day, Post (twice: the day is posted once).
            FeePostingInAccount form = Session.Open(new FeePostingInAccount());
            try
            {
                Set(form, "txtFromDate", day);
                // A To date before the From date, refused by the first Post.
                Set(form, "txtToDate", "14/03/2027");
                Click(form, "btnPost", "OK");
                Set(form, "txtToDate", day);
                // The first Post over the whole day makes one voucher for both receipts.
                Click(form, "btnPost", "OK");
                // The day is already posted, so nothing more is made.
                Click(form, "btnPost", "OK");
                Assert.Equal(new[] { "Enter Proper Date !!!", "1 Voucher(s) Posted !!!", "0 Voucher(s) Posted !!!" }, Said);
                // tblTran keeps its date as the number VbFunction.DateToNumber gives.
                long date = VbFunction.DateToNumber(day);
                DataTable lines = Rows("Select D.L_No, D.Amount From tblTran T Inner Join tblTran_Detail D On D.T_No = T.T_No Where T.Transaction_Type = 'Fee' And T.tDate = " + date + " Order By D.Sr_No");
                // The two receipts come to 500 + 300 = 800: cash is debited and the fee ledger
                // credited.
                Assert.Equal(new[] { p.Ledger + ":800.00", p.FeeLedger + ":-800.00" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00")));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeeFolioGeneration_ASlipOfTheDuesOncePerStudent()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            // A second student of the class, so the Generate should make two slips.
            p.Another(out card2, out choice2);
            int folio = Next("mstFolio", "id");
            // A folio for this test, whose description carries Tick.
            Exec("Insert Into mstFolio (id, Codeno, Code, cDesc, deptId, orgid, ORDERINDEX, BankName) Values (" + folio + ", " + folio + ", 'F" + folio + "', 'Folio" + p.Tick + "', 1, 1, " + folio + ", 'Bank')");
            // MnuFee_Form_24: FeeFolioGeneration; folio, book, standard, Generate (twice).
            FeeFolioGeneration form = Session.Open(new FeeFolioGeneration());
            try
            {
                // Pressed before any folio is chosen, so it is refused.
                Click(form, "btnGenerate", "OK");
                Pick(Field<ComboBox>(form, "cboFolio"), folio);
                Pick(Field<ComboBox>(form, "cboFeeSt"), p.Book);
                Pick(Field<ComboBox>(form, "cboStandard"), p.Std);
                Set(form, "txtReceiptDate", Today);
                // One slip per student for everything owed.
                Click(form, "btnGenerate", "OK");
                // Both students already have a slip in this folio, so the second Generate makes
                // none.
                Click(form, "btnGenerate", "OK");
                Assert.Equal(new[] { "Select the Folio !!!", "2 Folio(s) Generated !!!", "0 Folio(s) Generated !!!" }, Said);
                Assert.Equal(new[] { "1500.00", "1500.00" }, Rows("Select ReceiptAmount From feereceipttemp Where FOLIOID = " + folio + " Order By sid").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.00")));
                // The first student's slip lines, fee 1 first.
                Assert.Equal(new[] { "1000.00", "500.00" }, Rows("Select D.FeeAmount From feereceiptdetailtemp D Inner Join feereceipttemp T On T.feereceiptid = D.feereceiptid Where T.FOLIOID = " + folio + " And T.sid = " + p.Sid + " Order By D.FeeChoiceId")
                    .Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.00")));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeeHeadReport_TheLinesCollectedUnderTheHead()
        {
            Session.Login();
            Pupil p = new Pupil();
            // A fixed day, so the report's date range covers only this receipt.
            string day = "16/03/2027";
            FeeReceipt receipt = Session.Open(new FeeReceipt());
            Receipt(receipt, p, 1, day, 400, 100);
            receipt.Close();
            // Said is emptied so Single below sees only the report screen's message.
            Said.Clear();
            // MnuFee_Form_33: FeeHeadReport (modal in MDIMain); the head, the dates, Print.
            FeeHeadReport form = Session.Open(new FeeHeadReport());
            try
            {
                Pick(Field<ComboBox>(form, "cboFeeHead"), p.Head);
                // The From date is the day after the To date, so Print is refused.
                Set(form, "txtFromDate", "17/03/2027");
                Set(form, "txtToDate", day);
                Click(form, "btnPrint", "OK");
                Assert.Equal("From Date must not be after To Date !!!", Said.Single());
                Set(form, "txtFromDate", day);
                Click(form, "btnPrint", "OK");
                DataTable rows = ReportRows();
                // One row per receipt line: the 400 and the 100 of the receipt.
                Assert.Equal(new[] { "400.00", "100.00" }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["FeeAmount"]).ToString("0.00")));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeeCardNoGeneration_CardsNumberedOnInRollOrder()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            // A second student with a higher roll number, so continuous numbering gives them start
            // + 1.
            int sid2 = p.Another(out card2, out choice2);
            // 500 past the highest card, so neither start nor start + 1 is held by anyone.
            int start = Next("Student", "feeCardNo") + 500;
            // MnuFee_Form_21: FeeCardNoGeneration; standard, division, continuous from a number, Save.
            FeeCardNoGeneration form = Active(Session.Open(new FeeCardNoGeneration()));
            try
            {
                // This screen's lists hold their ids as strings, so the ids are picked as strings.
                Pick(Field<ComboBox>(form, "StandardComboBox"), p.Std.ToString());
                Pick(Field<ComboBox>(form, "DivisionComboBox"), p.Div.ToString());
                Field<RadioButton>(form, "rbContinuous").Checked = true;
                Set(form, "txtStartFrom", start.ToString());
                // Yes answers the Generate question.
                Click(form, "btnGenerate", "Yes");
                // Yes confirms the save; OK closes the result box.
                Press(form, MDIMain.enuToolbarButtons.btnSave, "Yes", "OK");
                // Numbered in roll order: the first student, roll 1, gets start and the second
                // gets start + 1.
                Assert.Equal(new[] { start, start + 1 }, Rows("Select feeCardNo From Student Where sId In (" + p.Sid + ", " + sid2 + ") Order By rollno").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
                Assert.Contains("Fee Card No Generated !!!", Said);
                // Numbering the class again from a card another student holds is refused.
                int other = new Pupil().Card;
                Pick(Field<ComboBox>(form, "StandardComboBox"), p.Std.ToString());
                Pick(Field<ComboBox>(form, "DivisionComboBox"), p.Div.ToString());
                Field<RadioButton>(form, "rbContinuous").Checked = true;
                Set(form, "txtStartFrom", other.ToString());
                Click(form, "btnGenerate", "Yes");
                Press(form, MDIMain.enuToolbarButtons.btnSave, "Yes", "OK");
                Assert.StartsWith("Fee Card No " + other + " Already Added", Said.Last());
                // The refused save leaves the first student's card as the first run set it.
                Assert.Equal(start, Convert.ToInt32(Rows("Select feeCardNo From Student Where sId = " + p.Sid).Rows[0][0]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void DeleteFeeReceipt_ATickedStudentsReceiptsGoAndTheDuesReturn()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            int sid2 = p.Another(out card2, out choice2);
            FeeReceipt receipt = Session.Open(new FeeReceipt());
            Receipt(receipt, p, 1, 400, 100);
            receipt.Close();
            // The second student has paid 200 of fee 1, backed by a receipt inserted directly
            // below.
            Exec("Update feeChoice Set paid = 200 Where feeChoiceId = " + choice2);
            Exec("Insert Into FeeReceipt (FeeReceiptId, deptId, orgId, feeStructureId, sId, stdId, FeeReceiptNo, FeeReceiptDate, ReceiptAmount, payType) Values ("
                + Next("FeeReceipt", "FeeReceiptId") + ", 1, 1, " + p.Book + ", " + sid2 + ", " + p.Std + ", 2, " + VbFunction.DateToNumber(Today) + ", 200, 'Cash')");
            // The first student's receipt id, used later to find its copy in FeeReceiptDelete.
            object deleted = Rows("Select FeeReceiptId From FeeReceipt Where sId = " + p.Sid).Rows[0][0];
            // MnuFee_Form_20: DeleteFeeReceipt; standard, division, book, the first student ticked, Delete.
            DeleteFeeReceipt form = Session.Open(new DeleteFeeReceipt());
            try
            {
                Pick(Field<ComboBox>(form, "CmbStandard"), p.Std.ToString());
                Pick(Field<ComboBox>(form, "CmbDivision"), p.Div.ToString());
                // No book is chosen yet, so Delete is refused with the message checked below.
                Click(form, "btnDeleteReceipt", "Yes", "OK");
                Assert.Equal("Select Fee Receipt Book  !!!", Said.Last());
                Pick(Field<ComboBox>(form, "CmbFeeReceiptBook"), p.Book);
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // Only the first student is ticked. The second student's receipt must stay.
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["sid"].Value.ToString() == p.Sid.ToString()).Cells["Choice"].Value = true;
                Click(form, "btnDeleteReceipt", "Yes", "OK");
                Assert.Equal("Receipt Deleted  !!!", Said.Last());
                // Only the second student's receipt remains in the book.
                Assert.Equal(new[] { sid2 }, Rows("Select sId From FeeReceipt Where feeStructureId = " + p.Book).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
                // The deleted receipt's 400 and 100 are returned to the first student's dues.
                Assert.Equal(new[] { 1000m, 500m }, p.Dues());
                // The second student is untouched: 1000 − 200 and 500.
                Assert.Equal(new[] { 800m, 500m }, p.Dues(sid2));
                // The deleted receipt is copied to FeeReceiptDelete with its 500.
                Assert.Equal("500.00", Rows("Select ReceiptAmount From FeeReceiptDelete Where FeeReceiptId = " + deleted).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.00")).Single());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void DeleteFeeReceipt_TheTickedStudentsReceiptsGoFromAGridSortedByName()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            int sid2 = p.Another(out card2, out choice2);
            // Each receipt's number is the student's sId, so the two receipts never share a
            // number.
            foreach (int sid in new[] { p.Sid, sid2 })
                Exec("Insert Into FeeReceipt (FeeReceiptId, deptId, orgId, feeStructureId, sId, stdId, FeeReceiptNo, FeeReceiptDate, ReceiptAmount, payType) Values ("
                    + Next("FeeReceipt", "FeeReceiptId") + ", 1, 1, " + p.Book + ", " + sid + ", " + p.Std + ", " + sid + ", " + VbFunction.DateToNumber(Today) + ", 200, 'Cash')");
            DeleteFeeReceipt form = Session.Open(new DeleteFeeReceipt());
            try
            {
                Pick(Field<ComboBox>(form, "CmbStandard"), p.Std.ToString());
                Pick(Field<ComboBox>(form, "CmbDivision"), p.Div.ToString());
                Pick(Field<ComboBox>(form, "CmbFeeReceiptBook"), p.Book);
                // The user sorts the list by name, last first, then ticks the first student.
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // Names are "Ravi" + roll + Tick, so a descending sort puts the second student
                // (roll 2) above the first. The grid's displayed order then differs from its data
                // order.
                grid.Sort(grid.Columns["Name"], System.ComponentModel.ListSortDirection.Descending);
                // The row is found by its sid cell rather than by position, so the tick lands on
                // the first student whatever the sort.
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["sid"].Value.ToString() == p.Sid.ToString()).Cells["Choice"].Value = true;
                Click(form, "btnDeleteReceipt", "Yes", "OK");
                Assert.Equal("Receipt Deleted  !!!", Said.Last());
                // Only the unticked second student's receipt is left.
                Assert.Equal(new[] { sid2 }, Rows("Select sId From FeeReceipt Where feeStructureId = " + p.Book).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ChequeClearingEntry_TheClearingDateAndStatusOfEachCheque()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            int sid2 = p.Another(out card2, out choice2);
            // The first free receipt id. The second receipt takes the next one.
            int id = Next("FeeReceipt", "FeeReceiptId");
            foreach (int sid in new[] { p.Sid, sid2 })
                Exec("Insert Into FeeReceipt (FeeReceiptId, deptId, orgId, feeStructureId, sId, stdId, FeeReceiptNo, FeeReceiptDate, ReceiptAmount, payType, chequeNo, BankName, ChqDate, BankSlipNo) Values ("
                    + (id + sid - p.Sid) + ", 1, 1, " + p.Book + ", " + sid + ", " + p.Std + ", " + (sid - p.Sid + 1) + ", " + VbFunction.DateToNumber(Today) + ", 500, 'Cheque', 'Q" + p.Tick + (sid - p.Sid) + "', 'SBI', " + VbFunction.DateToNumber(Today) + ", '')");
            // MnuFee_Form_39: ChequeClearingEntry; pending cheques by number, the clearing date applied, one bounced, Save.
            ChequeClearingEntry form = Session.Open(new ChequeClearingEntry());
            try
            {
                Field<RadioButton>(form, "rbCheque").Checked = true;
                Field<RadioButton>(form, "OptPending").Checked = true;
                // The prefix matches both cheque numbers.
                Set(form, "txtChequeNo", "Q" + p.Tick);
                Click(form, "btnSearch");
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // Both pending cheques are listed.
                Assert.Equal(2, grid.Rows.Count);
                // A wrong date typed in a row's clearing date is refused and cleared.
                grid.CurrentCell = grid.Rows[0].Cells[10];
                // A day that does not exist in the typed month, so the format check refuses it.
                grid.Rows[0].Cells[10].Value = "31/02/2027";
                // Set does not raise CellEndEdit, so the handler is called directly with column 10
                // and row 0.
                Call(form, "DetailGridView_CellEndEdit", grid, new DataGridViewCellEventArgs(10, 0));
                Assert.Equal("Date Must be Enter in dd/MM/yyyy format !!", Said.Last());
                Assert.Equal("", grid.Rows[0].Cells[10].Value);
                Set(form, "txtClearDate", Today);
                // Applies the typed clearing date to every listed row.
                Click(form, "btnApplyClearDate");
                grid.Rows[0].Cells[9].Value = "Clear";
                grid.Rows[1].Cells[9].Value = "Bounce";
                grid.Rows[1].Cells[11].Value = "Returned";
                Press(form, MDIMain.enuToolbarButtons.btnSave, "OK");
                // Both rows get today's clearing date. The cleared one has no remarks; the bounced
                // one carries "Returned".
                Assert.Equal(new[] { VbFunction.DateToNumber(Today) + ":Clear:", VbFunction.DateToNumber(Today) + ":Bounce:Returned" },
                    Rows("Select ChqClearDate, ChqClearStatus, ChqRemarks From FeeReceipt Where chequeNo Like 'Q" + p.Tick + "%' Order By chequeNo").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]));
                // Cleared cheques leave the pending list.
                Click(form, "btnSearch");
                // Neither cheque is pending any more, so the same search finds nothing.
                Assert.Equal(0, grid.Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        // A cell edited as the user does: the cell entered, a combo cell's item picked from its list or the text typed, the cell left.
        static void Edit(DataGridView grid, int row, string column, string value)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit(true) opens the cell's editing control and selects its content, so the
            // typed value replaces what was there.
            grid.BeginEdit(true);
            ComboBox list = grid.EditingControl as ComboBox;
            if (list != null)
                list.SelectedIndex = list.FindStringExact(value);
            else
                grid.EditingControl.Text = value;
            // EndEdit commits the editing control's value into the cell, as the user leaving the
            // cell would.
            grid.EndEdit();
        }

        // A click of the user's pointer on a cell (a tick box's click ticks or unticks it).
        internal static void ClickCell(DataGridView grid, int row, int column)
        {
            // The cell's displayed rectangle is used. A cell scrolled out of view gives an empty
            // rectangle, and the click would land at its corner instead.
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            // A single left click at the centre of the cell.
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // The protected mouse handlers are invoked in the order listed, with the same event
            // arguments.
            foreach (string step in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
                typeof(DataGridView).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
        }

        [Fact]
        public void StandardwiseFee_EachFeeOfTheStandardWithItsBookAndLedger()
        {
            Session.Login();
            Pupil p = new Pupil();
            // A standard with no fees set, which the Add can take.
            int std = Next("Standard", "stdId");
            Exec("Insert Into Standard (stdId, stdName, deptId, orgId, stdGrpNo) Values (" + std + ", 'New" + p.Tick + "', 1, 1, " + std + ")");
            // MnuFee_Form_4: StandardwiseFee; Add, a standard whose fees are set is refused, a new one takes two fees.
            StandardwiseFee form = Active(Session.Open(new StandardwiseFee()));
            try
            {
                AddAndSave(form, () =>
                {
                    // Assigned without Pick, since the screen refuses this standard and may not
                    // keep it selected.
                    Field<ComboBox>(form, "cboStandard").SelectedValue = p.Std;
                    Assert.Equal("Fee already addded !!!", Said.Last());
                    Pick(Field<ComboBox>(form, "cboStandard"), std);
                    DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                    // The user's two lines, each fee, book and ledger chosen from the cell's list.
                    foreach (var fee in new[] { Tuple.Create("Tuition" + p.Tick, "1200"), Tuple.Create("Term" + p.Tick, "300") })
                    {
                        // Each fee goes into the grid's last row, the new row the previous edits
                        // opened.
                        int row = grid.Rows.Count - 1;
                        Edit(grid, row, "FeeName", fee.Item1);
                        Edit(grid, row, "amount", fee.Item2);
                        Edit(grid, row, "stCode", "Book" + p.Tick);
                        Edit(grid, row, "FEELedgerName", "Fees" + p.Tick);
                    }
                }, "OK");
                // The first line is saved as not compulsory (0) and the second as compulsory (1).
                // Both use the book and the fee ledger chosen in the cells.
                Assert.Equal(new[] { p.Fee1 + ":1200.00:" + p.Book + ":" + p.FeeLedger + ":0", p.Fee2 + ":300.00:" + p.Book + ":" + p.FeeLedger + ":1" },
                    Rows("Select feeId, Amount, FeeStructureId, feeLedgerId, compulsory From FeeSetting Where stdId = " + std + " Order By feeId").Rows.Cast<DataRow>()
                    .Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00") + ":" + r[2] + ":" + r[3] + ":" + r[4]));
                // View, the standard, Search: its fees, then the Total row.
                Press(form, MDIMain.enuToolbarButtons.btnView);
                Pick(Field<ComboBox>(form, "cboQStandard"), std);
                Click(form, "cmdsearch");
                DataGridView found = Field<DataGridView>(form, "FindGridView");
                // The last row is the Total row. It carries its label in cell 4 instead of the fee
                // name in cell 3, and 1200 + 300 = 1500.
                Assert.Equal(new[] { "Tuition" + p.Tick + ":1200.00", "Term" + p.Tick + ":300.00", "Total ::1500" }, found.Rows.Cast<DataGridViewRow>()
                    .Select(r => (r.Index == found.Rows.Count - 1 ? r.Cells[4].Value : r.Cells[3].Value) + ":" + r.Cells[5].Value));
                // OK on the structure, Edit (the toolbar keeps the edit unless it is cancelled), the tuition fee raised, the
                // term fee (a second line, which the screen makes compulsory) made optional by a click on its tick, Save.
                found.CurrentCell = found.Rows[0].Cells[3];
                Click(form, "cmdFindOk");
                Press(form, MDIMain.enuToolbarButtons.btnEdit);
                // A Cancel still false after Edit means the toolbar stays in the edit.
                Assert.False(clsEventManager.Cancel);
                // Set here because Press does not change the mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                DataGridView lines = Field<DataGridView>(form, "DetailGridView");
                Edit(lines, 0, "amount", "1300");
                // The tick box on the second line is clicked, which turns its compulsory off.
                ClickCell(lines, 1, lines.Columns["compulsory"].Index);
                Press(form, MDIMain.enuToolbarButtons.btnSave, "OK");
                // After the edit both fees read 0 for compulsory, with the tuition fee raised to
                // 1300.
                Assert.Equal("1300.00/0:300.00/0", string.Join(":", Rows("Select Amount, compulsory From FeeSetting Where stdId = " + std + " Order By feeId").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.00") + "/" + r[1])));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void GenerateFee_ANewStudentGetsTheStandardsFeesOnce()
        {
            Session.Login();
            Pupil p = new Pupil();
            // A student inserted without any fee choices, for Generate to fill.
            int sid = Next("Student", "sId");
            Exec("Insert Into Student (sId, feeCardNo, deptId, orgId, stdId, divId, rollno, surname, name, ACTIVE, IsRTE) Values (" + sid + ", " + (p.Card + 1) + ", 1, 1, " + p.Std + ", " + p.Div + ", 9, 'Joshi', 'Asha', 1, 0)");
            // MnuFee_Form_7: GenerateFee; standard, division, Generate.
            GenerateFee form = Session.Open(new GenerateFee());
            try
            {
                Pick(Field<ComboBox>(form, "CmbStandard"), p.Std.ToString());
                Pick(Field<ComboBox>(form, "CmbDivision"), p.Div.ToString());
                // Yes answers the question and OK closes the result box.
                Click(form, "BtngenerateFee", "Yes", "OK");
                Assert.Equal("Fee Generated !!!", Said.Last());
                // paid and exemption left to their defaults by the bulk copy (no KeepNulls)
                Assert.Equal(new[] { p.Setting1 + ":1000.00:1:0:0", p.Setting2 + ":500.00:1:0:0" }, Rows("Select feeSettingId, amount, choice, paid, exemption From feeChoice Where sId = " + sid + " Order By feeSettingId")
                    .Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00") + ":" + Convert.ToInt32(r[2]) + ":" + Convert.ToInt32(r[3]) + ":" + Convert.ToInt32(r[4])));
                // The existing student keeps just the two choices already made. Generate adds none
                // to them.
                Assert.Equal(2, Rows("Select * From feeChoice Where sId = " + p.Sid).Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void GenerateFee_TheStandardChosenThenReturnIsTheOneGenerated()
        {
            Session.Login();
            // Two classes, each with its own standard and division.
            Pupil p = new Pupil(), q = new Pupil();
            int sid = Next("Student", "sId");
            // One student without fee choices in each class.
            Exec("Insert Into Student (sId, feeCardNo, deptId, orgId, stdId, divId, rollno, surname, name, ACTIVE, IsRTE) Values (" + sid + ", " + (p.Card + 1) + ", 1, 1, " + p.Std + ", " + p.Div + ", 9, 'Joshi', 'Asha', 1, 0), ("
                + (sid + 1) + ", " + (q.Card + 1) + ", 1, 1, " + q.Std + ", " + q.Div + ", 9, 'Joshi', 'Mira', 1, 0)");
            GenerateFee form = Session.Open(new GenerateFee());
            try
            {
                // The standard chosen, then Return typed in the list's text, then Generate.
                ComboBox standard = Field<ComboBox>(form, "CmbStandard");
                Pick(standard, p.Std.ToString());
                // The combo's inner text box is reached through its non-public textbox_ctrl field,
                // so the key goes to the box as typed text.
                Control text = (Control)typeof(ComboBox).GetField("textbox_ctrl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(standard);
                // The key message is sent straight to the text box's WndProc, as typing Return
                // into the list would send it.
                typeof(TextBox).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(text, new object[] { Message.Create(text.Handle, 0x0102, (IntPtr)'\r', IntPtr.Zero) });
                Click(form, "BtngenerateFee", "Yes", "OK");
                // The class chosen before the Return gets its two fees.
                Assert.Equal(2, Rows("Select * From feeChoice Where sId = " + sid).Rows.Count);
                // The other class, never chosen, is not generated.
                Assert.Empty(Rows("Select * From feeChoice Where sId = " + (sid + 1)).Rows);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void GenerateFee_UpdateLedgerNoChangesTheFeeSettings()
        {
            Session.Login();
            Pupil p = new Pupil();
            GenerateFee form = Session.Open(new GenerateFee());
            try
            {
                // The settings' ledger exists, so the department's settings take ledger 2, as the statement says.
                Click(form, "BtnUpdateLedgerNo", "Yes", "OK");
                Assert.Equal("GenerateFee Updated !!!", Said.Last());
                // The first setting now reads ledger 2.
                Assert.Equal("2", Rows("Select feeLedgerId From FeeSetting Where feeSettingId = " + p.Setting1).Rows[0][0].ToString());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void MassFeeExemption_TheTickedFeeExemptedForTheCardsGiven()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            int sid2 = p.Another(out card2, out choice2);
            // Fee 1 has 300 paid, so covering the rest needs an exemption of 700.
            Exec("Update feeChoice Set paid = 300 Where feeChoiceId = " + p.Choice1);
            // MnuFee_Form_13: MassFeeExemption; only the first fee ticked, the two fee cards, Apply.
            MassFeeExemption form = Session.Open(new MassFeeExemption());
            try
            {
                // Unticks every fee, so only the one ticked below is exempted.
                Click(form, "BtnDeselectAll");
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["id"].Value.ToString() == p.Fee1.ToString()).Cells["Choice"].Value = true;
                // A non-numeric card in the list is refused.
                Set(form, "TxtFeeCardNo", p.Card + ",x");
                Click(form, "BtnApply");
                Assert.Equal("Entered Fee Card No Is Not Valid.!!!", Said.Last());
                Set(form, "TxtFeeCardNo", p.Card + "," + card2);
                Click(form, "BtnApply");
                Assert.Equal("MassFeeExemption Updated Successfully !!!", Said.Last());
                // Fee 1 is fully covered: 1000 − 700 − 300 = 0. Fee 2 is untouched.
                Assert.Equal(new[] { 0m, 500m }, p.Dues());
                // The second student paid nothing, so fee 1 is exempted in full.
                Assert.Equal(new[] { 0m, 500m }, p.Dues(sid2));
                Assert.Equal("700.00", Convert.ToDecimal(Rows("Select exemption From feeChoice Where feeChoiceId = " + p.Choice1).Rows[0][0]).ToString("0.00"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void MassFeeExemption_OpenedInTheMainWindowItsPanelFollowsTheFullWindow()
        {
            Session.Login();
            MDIMain main;
            // OK answers any box MDIMain raises while it opens.
            using (new UiAnswer("OK")) main = Session.Open(new MDIMain());
            try
            {
                // MnuFee_Form_13 through CallChildForm: the screen's Activated sizes its panel from the maximized form.
                MassFeeExemption form = new MassFeeExemption();
                // Opened the way the menu opens it, as a child of this MDIMain.
                main.CallChildForm(form);
                // Lets the Activated handler and the layout it triggers run before the width is
                // read.
                Application.DoEvents();
                // For example, a form width of 1200 gives a panel width of 500.
                Assert.Equal(form.Width / 2 - 100, Field<Panel>(form, "MainPanel").Width);
            }
            finally
            {
                // Disposing the main window also takes its child screen with it.
                main.Dispose();
            }
        }

        [Fact]
        public void FeeRegisterReport_EachStudentsPendingFeesAndTotal()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            p.Another(out card2, out choice2);
            // The first student has paid 300 of fee 1.
            Exec("Update feeChoice Set paid = 300 Where feeChoiceId = " + p.Choice1);
            // The second student has paid fee 2 in full. choice2 + 1 is that student's second
            // choice.
            Exec("Update feeChoice Set paid = 500 Where feeChoiceId = " + (choice2 + 1));
            // MnuFee_Form_35: FeeRegisterReport; department, standard, pending register by fee card, both fees, OK.
            FeeRegisterReport form = Session.Open(new FeeRegisterReport());
            try
            {
                // Set because the screen's OK handler works through MDIMain.ChildForm.
                MDIMain.ChildForm = form;
                // No department is chosen yet, so OK is refused.
                Click(form, "btnok");
                Assert.Equal("Select The Department  !!!", Said.Last());
                Pick(Field<ComboBox>(form, "cmbdept"), 1);
                Pick(Field<ComboBox>(form, "cmbstandard"), p.Std);
                // Set directly on the combo without Pick's check.
                Field<ComboBox>(form, "cmbselectreport").SelectedValue = 1;
                Field<ComboBox>(form, "cmborderby").SelectedValue = 6;
                CheckedListBox fees = Field<CheckedListBox>(form, "lstFee");
                for (int i = 0; i < fees.Items.Count; i++)
                    fees.SetItemChecked(i, new[] { p.Fee1, p.Fee2 }.Contains(Convert.ToInt32(((DataRowView)fees.Items[i])["id"])));
                Click(form, "btnok");
                DataGridView grid = Field<DataGridView>(form, "FindGridView");
                // Pending register. The first student owes 700 and 500 (1200); the second owes
                // 1000 and nothing on fee 2, shown blank (1000). The last column holds the total.
                // The new row is skipped.
                Assert.Equal(new[] { p.Card + ":700.00:500.00:1200", card2 + ":1000.00::1000" },
                    grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value + ":" + Fmt(r.Cells[5].Value) + ":" + Fmt(r.Cells[6].Value) + ":" + r.Cells[grid.Columns.Count - 1].Value));
                // The screen closed from its view and opened again: the collection register, what each student paid.
                form.Close();
                form = Session.Open(new FeeRegisterReport());
                MDIMain.ChildForm = form;
                Pick(Field<ComboBox>(form, "cmbdept"), 1);
                Pick(Field<ComboBox>(form, "cmbstandard"), p.Std);
                Field<ComboBox>(form, "cmbselectreport").SelectedValue = 2;
                Field<ComboBox>(form, "cmborderby").SelectedValue = 6;
                fees = Field<CheckedListBox>(form, "lstFee");
                for (int i = 0; i < fees.Items.Count; i++)
                    fees.SetItemChecked(i, new[] { p.Fee1, p.Fee2 }.Contains(Convert.ToInt32(((DataRowView)fees.Items[i])["id"])));
                Click(form, "btnok");
                grid = Field<DataGridView>(form, "FindGridView");
                // Collection register. The first student paid 300 on fee 1 and 0.00 on fee 2; the
                // second paid 0.00 and 500.
                Assert.Equal(new[] { p.Card + ":300.00:0.00:300", card2 + ":0.00:500.00:500" },
                    grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value + ":" + Fmt(r.Cells[5].Value) + ":" + Fmt(r.Cells[6].Value) + ":" + r.Cells[grid.Columns.Count - 1].Value));
            }
            finally
            {
                form.Close();
            }
        }

        static string Fmt(object value)
        {
            // Null or empty stays empty; anything else becomes a number with two decimals. For
            // example, 700 gives "700.00".
            return value == null || value.ToString() == "" ? "" : Convert.ToDecimal(value).ToString("0.00");
        }

        [Fact]
        public void FeeNewAdmission_ANewStudentAtTheCounterGetsTheNextCardAndTheFees()
        {
            Session.Login();
            Pupil p = new Pupil();
            // F5 in a receipt's fee card box: the department in AppGlobel, then the admission dialog.
            AppGlobel.gVarDeptId = 1;
            FeeNewAdmission form = Session.Open(new FeeNewAdmission());
            try
            {
                // The dialog shows the next free card on opening.
                int card = Convert.ToInt32(Field<Control>(form, "txtGrNo").Text);
                // Next card in department 1, counted the same way Next counts.
                Assert.Equal(Next("Student Where deptId = 1", "feeCardNo"), card);
                Pick(Field<ComboBox>(form, "cboStandard"), p.Std);
                Pick(Field<ComboBox>(form, "cboDivision"), p.Div);
                Set(form, "txtSurName", "Mehta");
                // The surname alone is refused: a name is required.
                Click(form, "btnOk");
                Assert.Equal("Please Enter the Name !!!", Said.Last());
                Set(form, "txtName", "Kiran" + p.Tick);
                Click(form, "btnOk");
                Assert.Equal("Student Admitted with Fee Card No. " + card + " !!!", Said.Last());
                int sid = Convert.ToInt32(Rows("Select sId From Student Where name = 'Kiran" + p.Tick + "' And feeCardNo = " + card + " And divId = " + p.Div + " And ACTIVE = 1").Rows[0][0]);
                // The new student has the class's two fees, with nothing paid.
                Assert.Equal(new[] { 1000m, 500m }, p.Dues(sid));
            }
            finally
            {
                AppGlobel.gVarDeptId = 0;
                form.Close();
            }
        }

        [Fact]
        public void DepositeReceipt_ADepositTakenWithItsNumber()
        {
            Session.Login();
            Pupil p = new Pupil();
            // Another class's student pays a fee at the counter (in cash).
            Pupil q = new Pupil();
            FeeReceipt counter = Session.Open(new FeeReceipt());
            try
            {
                // Receipt 1 in q's own book, 1000 on fee 1 only.
                Receipt(counter, q, 1, 1000, 0);
            }
            finally
            {
                counter.Close();
            }
            // MnuFee_Form_36: DepositeReceipt; Add, department, the student, the amount, Save (a 0 amount refused).
            DepositeReceipt form = Session.Open(new DepositeReceipt());
            try
            {
                // Three deposits: 0, which must be refused, then 2000 and 1500.
                foreach (string amount in new[] { "0", "2000", "1500" })
                    AddAndSave(form, () =>
                    {
                        Pick(Field<ComboBox>(form, "cmbORG"), 1);
                        Set(form, "TXTSID", p.Sid.ToString());
                        Set(form, "txtReceiptDate", Today);
                        Set(form, "txtAmount", amount);
                        // Set raises no validation, so the amount's Validated handler is called
                        // directly.
                        Call(form, "txtAmount_Validated", null, EventArgs.Empty);
                        Field<ComboBox>(form, "cmbPaymentType").SelectedIndex = 0;
                    }, "Yes", "OK");
                Assert.Contains("Amount must greater then 0  !!!", Said);
                // The refused 0 saved nothing.
                Assert.Equal(new[] { "2000.00", "1500.00" }, Rows("Select ReceiptAmount From DepositeFeeReceipt Where Sid = " + p.Sid + " Order By ReceiptId").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.00")));
                // Copy Deposite: the fee paid becomes the payer's deposit, with how it was paid.
                Pick(Field<ComboBox>(form, "cmbFee"), q.Fee1);
                Click(form, "btnCopyDeposite");
                // Copy Deposite makes a deposit for q of the 1000 paid, with the same pay type.
                Assert.Equal("1000.00:Cash", string.Join(":", Rows("Select ReceiptAmount, PayType From DepositeFeeReceipt Where Sid = " + q.Sid).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.00") + ":" + r[1])));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void RemainFeeForNextYear_LastYearsDuesBecomeTheChosenFee()
        {
            Session.Login();
            // Last year's database, made as the new-year job makes it (before this test's student exists):
            // the same student (GR no.) owes 600 on one fee and nothing on another.
            UtilityTests.YearDatabase("Vidyalaya2023-2024");
            // Created after the old database, as the line before notes, so its ids are this
            // year's.
            Pupil p = new Pupil();
            string old = "[Vidyalaya2023-2024].dbo.";
            // Kept well above this year's ids, so the rows in the old database cannot clash with
            // it.
            int oldSid = p.Sid + 100000;
            // The old student's GRNo is set to p.Sid, because Another set this year's grno to the
            // sId.
            Exec("Insert Into " + old + "Student (sId, GRNo, deptId) Values (" + oldSid + ", " + p.Sid + ", 1)");
            Exec("Insert Into " + old + "FeeSetting (feeSettingId, FeeStructureId, deptId) Values (" + oldSid + ", 1, 1)");
            // Old fee 1: 800 − 0 − 200 = 600 owed. Old fee 2: 400 − 100 − 300 = 0 owed. 600 is
            // carried in all.
            Exec("Insert Into " + old + "FeeChoice (feeChoiceId, feeSettingId, sId, amount, exemption, paid, choice) Values (" + oldSid + ", " + oldSid + ", " + oldSid + ", 800, 0, 200, 1), (" + (oldSid + 1) + ", " + oldSid + ", " + oldSid + ", 400, 100, 300, 1)");
            // This year's second fee is not chosen yet.
            Exec("Update feeChoice Set choice = 0 Where feeChoiceId = " + p.Choice2);
            // MnuFee_Form_19: RemainFeeForNextYear; last year, every book, the fee it becomes, Import.
            RemainFeeForNextYear form = Session.Open(new RemainFeeForNextYear());
            try
            {
                ComboBox year = Field<ComboBox>(form, "CmbRYear");
                year.SelectedValue = "Vidyalaya2023-2024";
                // The combo shows the year part of the database name.
                Assert.Equal("2023-2024", year.Text);
                // The first entry of the book list, which per the comment above covers every book.
                Field<ComboBox>(form, "CmbRRebook").SelectedIndex = 0;
                Pick(Field<ComboBox>(form, "CmbRImportFee"), p.Fee2);
                Click(form, "BtnImportRemainfee", "Yes");
                Assert.Equal("Fee Import Sucessfully !!!", Said.Last());
                // Fee 1 is untouched at 1000. Fee 2 becomes the 600 carried in.
                Assert.Equal(new[] { 1000m, 600m }, p.Dues());
                // Fee 2's amount is replaced by 600 and it is now chosen (1).
                Assert.Equal(new[] { "1000.00:1", "600.00:1" }, Rows("Select amount, choice From feeChoice Where sId = " + p.Sid + " Order By feeChoiceId")
                    .Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.00") + ":" + Convert.ToInt32(r[1])));
            }
            finally
            {
                form.Close();
            }
        }
    

        // A student's row (by its sId cell) in a grid laid out from row 2, as the per-student fee screens lay it.
        static DataGridViewRow StudentRow(DataGridView grid, int sid, string column = "SID")
        {
            // Single throws unless exactly one row matches. The same helper is used with other key
            // columns, such as feeChoiceId, stdid or feesettingid, through column.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == sid.ToString());
        }

        [Fact]
        public void OptionalFee_TheTickedStudentsTakeTheOptionalFee()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            int sid2 = p.Another(out card2, out choice2);
            // A third fee of the class, optional (compulsory 0), not yet chosen by either student.
            int setting = Next("FeeSetting", "feeSettingId"), choice = Next("feeChoice", "feeChoiceId");
            // Fee 2 is set a second time, for 700 and not compulsory.
            Exec("Insert Into FeeSetting (feeSettingId, deptId, orgId, stdId, feeId, FeeStructureId, Amount, compulsory, feeLedgerId) Values (" + setting + ", 1, 1, " + p.Std + ", " + p.Fee2 + ", " + p.Book + ", 700, 0, " + p.FeeLedger + ")");
            foreach (int sid in new[] { p.Sid, sid2 })
                Exec("Insert Into feeChoice (feeChoiceId, feeSettingId, sId, stdId, deptId, amount, exemption, paid, choice) Values (" + (choice++) + ", " + setting + ", " + sid + ", " + p.Std + ", 1, 700, 0, 0, 0)");
            // MnuFee_Form_9: OptionalFee; Save with no division refused; then the class, both ticked, Save.
            OptionalFee form = Session.Open(new OptionalFee());
            try
            {
                Pick(Field<ComboBox>(form, "StandardComboBox"), p.Std.ToString());
                // No division is chosen yet, so Save is refused.
                Press(form, MDIMain.enuToolbarButtons.btnSave, "Yes", "OK");
                Assert.Equal("Select The Division !!!", Said.Last());
                Pick(Field<ComboBox>(form, "DivisionComboBox"), p.Div.ToString());
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The column whose data property is the new setting's id.
                DataGridViewColumn optional = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == setting.ToString());
                foreach (int sid in new[] { p.Sid, sid2 })
                    StudentRow(grid, sid).Cells[optional.Index].Value = true;
                Press(form, MDIMain.enuToolbarButtons.btnSave, "Yes", "OK");
                Assert.Equal("Optional Fee Saved!!!", Said.Last());
                // Ordered by sId: the first student, then the second, both now chosen.
                Assert.Equal(new[] { 1, 1 }, Rows("Select choice From feeChoice Where feeSettingId = " + setting + " Order By sId").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
                // The saved choices shown again (a 1 in each box): one click takes the first student's back.
                optional = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == setting.ToString());
                // A click on a ticked box unticks it.
                ClickCell(grid, StudentRow(grid, p.Sid).Index, optional.Index);
                Press(form, MDIMain.enuToolbarButtons.btnSave, "Yes", "OK");
                Assert.Equal("Optional Fee Saved!!!", Said.Last());
                // Only the first student's choice is taken back.
                Assert.Equal(new[] { 0, 1 }, Rows("Select choice From feeChoice Where feeSettingId = " + setting + " Order By sId").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void DivisionWiseFee_EachStudentsAmountAndExemptionNeverBelowWhatIsPaid()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            int sid2 = p.Another(out card2, out choice2);
            // The second student has paid 300 of fee 1.
            Exec("Update feeChoice Set paid = 300 Where feeChoiceId = " + choice2);
            // MnuFee_Form_10: DivisionWiseFee; the class, Search, fee 1's amount and exemption per student, Save.
            DivisionWiseFee form = Session.Open(new DivisionWiseFee());
            try
            {
                Pick(Field<ComboBox>(form, "StandardComboBox"), p.Std.ToString());
                Pick(Field<ComboBox>(form, "DivisionComboBox"), p.Div.ToString());
                Click(form, "cmdSearch");
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // Each fee has three columns (row 1 tells which: 0 amount, 1 exemption, 2 paid).
                int amount = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == p.Setting1.ToString() && Convert.ToString(grid.Rows[1].Cells[c.Index].Value) == "0").Index;
                // 1200 − 150 exemption gives 1050 owed.
                StudentRow(grid, p.Sid, "SId").Cells[amount].Value = "1200";
                StudentRow(grid, p.Sid, "SId").Cells[amount + 1].Value = "150";
                // 250 is less than the 300 already paid, so Save is refused.
                StudentRow(grid, sid2, "SId").Cells[amount].Value = "250";
                Press(form, MDIMain.enuToolbarButtons.btnSave, "Yes", "OK");
                Assert.Equal("Not a Valid Input on Fee Card No: " + card2 + Environment.NewLine + "Total Amount Less Then Paid Amount  !!!", Said.Last());
                // 800 − 300 paid gives 500 owed.
                StudentRow(grid, sid2, "SId").Cells[amount].Value = "800";
                Press(form, MDIMain.enuToolbarButtons.btnSave, "Yes", "OK");
                Assert.Equal("DivisionWise Fee Details Saved !!!", Said.Last());
                // Fee 2 is untouched at 500.
                Assert.Equal(new[] { 1050m, 500m }, p.Dues());
                Assert.Equal(new[] { 500m, 500m }, p.Dues(sid2));
            }
            finally
            {
                form.Close();
            }
        }
    

        [Fact]
        public void StudentwiseFee_AnExemptionUpToWhatRemains()
        {
            Session.Login();
            Pupil p = new Pupil();
            // Fee 1 has 600 paid, leaving 400 to exempt at most.
            Exec("Update feeChoice Set paid = 600 Where feeChoiceId = " + p.Choice1);
            // MnuFee_Form_11: StudentwiseFee; the fee card (the focus leaving it lists the fees and their totals), fee 1's exemption, Save.
            StudentwiseFee form = Session.Open(new StudentwiseFee());
            try
            {
                Control card = Field<Control>(form, "txtFeeCardNo");
                card.Text = p.Card.ToString();
                // Moving the focus in and then out of the card box lets its Leave handler load the
                // student's fees.
                card.Focus();
                Field<Control>(form, "txtExemption").Focus();
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The last row is the totals row: 1500 amount, 0 exemption, 600 paid, 900
                // remaining (1500 − 600).
                Assert.Equal(new object[] { "Total :", 1500, 0, 600, 900 }, new[] { 3, 4, 5, 6, 8 }.Select(c => grid.Rows[grid.Rows.Count - 1].Cells[c].Value));
                // Every cell of the totals row is a plain text cell.
                Assert.All(grid.Rows[grid.Rows.Count - 1].Cells.Cast<DataGridViewCell>(), c => Assert.IsType<DataGridViewTextBoxCell>(c));
                DataGridViewRow fee1 = StudentRow(grid, p.Choice1, "feeChoiceId");
                fee1.Cells["exemption"].Value = "500";
                // 500 is more than the 400 left on fee 1, so Save is refused.
                Press(form, MDIMain.enuToolbarButtons.btnSave, "Yes", "OK");
                Assert.Equal("Exempted Amount is Greater Than The Remain Amount !!!", Said.Last());
                fee1.Cells["exemption"].Value = "250";
                StudentRow(grid, p.Choice2, "feeChoiceId").Cells["exemption"].Value = "100";
                // The box's Leave Mono raises once a cell's edit ends, the focus passing through it: the grid keeps the edits.
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(card, new object[] { EventArgs.Empty });
                Press(form, MDIMain.enuToolbarButtons.btnSave, "Yes", "OK");
                Assert.Equal("StudentwiseFee Saved Successfully !!!", Said.Last());
                // Fee 1: 1000 − 250 − 600 = 150. Fee 2: 500 − 100 = 400.
                Assert.Equal(new[] { 150m, 400m }, p.Dues());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeeSchedule_EachFeesDueDateForTheStandard()
        {
            Session.Login();
            Pupil p = new Pupil();
            // MnuFee_Form_30: FeeSchedule; the standard lists its fees, a date for each, Save (a wrong date refused).
            FeeSchedule form = Session.Open(new FeeSchedule());
            try
            {
                Pick(Field<ComboBox>(form, "CmbStandard"), p.Std.ToString());
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // One row per fee of the standard.
                Assert.Equal(2, grid.Rows.Count);
                // A day that does not exist in that month, so Save is refused.
                grid.Rows[0].Cells["ScheduleDate"].Value = "31/02/2027";
                grid.Rows[1].Cells["ScheduleDate"].Value = "10/07/2027";
                Press(form, MDIMain.enuToolbarButtons.btnSave, "OK");
                Assert.Equal("Please Enter Valid Date !!!!", Said.Last());
                grid.Rows[0].Cells["ScheduleDate"].Value = "10/06/2027";
                Press(form, MDIMain.enuToolbarButtons.btnSave, "OK");
                Assert.Equal("FeeSchedule Saved Successfully. !!!", Said.Last());
                // The dates are stored as the numbers DateToNumber gives, fee 1 first.
                Assert.Equal(new[] { VbFunction.DateToNumber("10/06/2027"), VbFunction.DateToNumber("10/07/2027") },
                    Rows("Select scheduleDate From FeeSetting Where stdId = " + p.Std + " Order By feeId").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])));
            }
            finally
            {
                form.Close();
            }
        }
    

        [Fact]
        public void FeeSchedule_ADateTypedIntoEachDateCellClicked()
        {
            Session.Login();
            Pupil p = new Pupil();
            // MnuFee_Form_30: FeeSchedule; each fee's date cell clicked (the date box put over it), a date typed into the box, Save.
            FeeSchedule form = Session.Open(new FeeSchedule());
            try
            {
                Pick(Field<ComboBox>(form, "CmbStandard"), p.Std.ToString());
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The single date box the screen places over the clicked cell.
                MaskedTextBox box = Field<MaskedTextBox>(form, "txtDate");
                foreach (int row in new[] { 0, 1 })
                {
                    // Clicking the date cell puts the box over it.
                    ClickCell(grid, row, grid.Columns["ScheduleDate"].Index);
                    // The keys typed are "1", then 6 or 7 by row, then fixed month and year
                    // digits. That gives day 16 for the first fee and day 17 for the second, which
                    // the mask lays out as a date.
                    foreach (char key in "1" + (6 + row) + "062027")
                        typeof(MaskedTextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
                }
                Press(form, MDIMain.enuToolbarButtons.btnSave, "OK");
                Assert.Equal("FeeSchedule Saved Successfully. !!!", Said.Last());
                Assert.Equal(new[] { VbFunction.DateToNumber("16/06/2027"), VbFunction.DateToNumber("17/06/2027") },
                    Rows("Select scheduleDate From FeeSetting Where stdId = " + p.Std + " Order By feeId").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void DefaultFeeGroup_EachStandardsFeeGroup()
        {
            Session.Login();
            Pupil p = new Pupil();
            // The group codes start 70 past the current maximum. The new standard has no group
            // yet.
            int group = Next("feeGroup", "feeGroupCode") + 70, std = Next("Standard", "stdId");
            Exec("Insert Into Standard (stdId, stdName, deptId, orgId, stdGrpNo) Values (" + std + ", 'New" + p.Tick + "', 1, 1, " + std + ")");
            // MnuFee_Form_29: DefaultFeeGroup; the standard's row takes the group, Save.
            DefaultFeeGroup form = Active(Session.Open(new DefaultFeeGroup()));
            try
            {
                Pick(Field<ComboBox>(form, "CmbStandard"), p.Std.ToString());
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The grid is keyed by stdid, so the standard's row is found by that cell.
                StudentRow(grid, p.Std, "stdid").Cells["Feegroupid"].Value = group;
                Press(form, MDIMain.enuToolbarButtons.btnSave, "OK");
                Assert.Equal("DefaultFeeGroup Saved Successfully. !!!", Said.Last());
                // Picking the second standard lists its row for the next Save.
                Pick(Field<ComboBox>(form, "CmbStandard"), std.ToString());
                StudentRow(grid, std, "stdid").Cells["Feegroupid"].Value = group + 1;
                Press(form, MDIMain.enuToolbarButtons.btnSave, "OK");
                // Each standard carries the group it was given, in stdId order.
                Assert.Equal(new[] { group.ToString(), (group + 1).ToString() }, Rows("Select feeGroup From Standard Where stdId In (" + p.Std + ", " + std + ") Order By stdId").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FeeCategoryWiseSetting_ANewAmountForTheTickedFeeWhereItCoversWhatIsPaid()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            int sid2 = p.Another(out card2, out choice2);
            // The second student has paid 950 of fee 1.
            Exec("Update feeChoice Set paid = 950 Where feeChoiceId = " + choice2);
            // MnuFee_Form_12: FeeCategoryWiseSetting; the class (every student ticked), fee 1 ticked with 900, Fee Amount, Save.
            FeeCategoryWiseSetting form = Active(Session.Open(new FeeCategoryWiseSetting()));
            try
            {
                Pick(Field<ComboBox>(form, "CmbStandard"), p.Std.ToString());
                Pick(Field<ComboBox>(form, "CmbDivision"), p.Div.ToString());
                // No fee type is chosen yet, so Save is refused.
                Click(form, "BtnSave");
                Assert.Equal("Please Select Fee type !!!", Said.Last());
                Field<ComboBox>(form, "cbofee").SelectedIndex = 0;
                // The fee grid is keyed by feesettingid, so fee 1's row is found by its setting.
                DataGridViewRow fee1 = StudentRow(Field<DataGridView>(form, "DetailGrid_Fee"), p.Setting1, "feesettingid");
                fee1.Cells["Choice"].Value = 1;
                fee1.Cells["Amount"].Value = 900;
                Click(form, "BtnSave", "Yes", "OK");
                Assert.Equal("Fee Updated Successfully !!!", Said.Last());
                // The first student paid nothing, so fee 1 becomes 900.
                Assert.Equal(new[] { 900m, 500m }, p.Dues());
                // 900 would be below the 950 paid, so the second student keeps 1000: 1000 − 950 =
                // 50.
                Assert.Equal(new[] { 50m, 500m }, p.Dues(sid2));
            }
            finally
            {
                form.Close();
            }
        }
    

        [Fact]
        public void FolioMaster_BankFoliosSavedWithTheirBankOnce()
        {
            Session.Login();
            string tick = (DateTime.Now.Ticks % 100000000).ToString();
            // Number and order both start 10 past the current maximum.
            int no = Next("mstFolio", "Codeno") + 10, order = Next("mstFolio", "ORDERINDEX") + 10;
            // MnuFee_Form_23: FolioMaster; Add, number, code, name, bank, order, Save (the second code again).
            FolioMaster form = Session.Open(new FolioMaster());
            try
            {
                foreach (string code in new[] { "A", "B", "A" })
                    AddAndSave(form, () =>
                    {
                        // no is incremented here, so the name on the next line already uses the
                        // next number.
                        Set(form, "txtNo", (no++).ToString());
                        Set(form, "txtCode", code + tick);
                        Set(form, "txtFolioName", "Folio " + no + " " + tick);
                        Set(form, "txtBankName", "SBI");
                        Set(form, "txtorderindex", (order++).ToString());
                    });
                // The third pass repeats code A and is refused.
                Assert.Contains("Code Already exits !!!", Said);
                // Two folios only, each with its bank and department 1.
                Assert.Equal(new[] { "A" + tick + ":SBI:1", "B" + tick + ":SBI:1" }, Rows("Select Code, BankName, deptId From mstFolio Where Code Like '%" + tick + "' Order By Codeno")
                    .Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]));
            }
            finally
            {
                form.Close();
            }
        }
    

        // A bank folio and its slips for the class, as FeeFolioGeneration (MnuFee_Form_24) makes them.
        static int Slips(Pupil p)
        {
            int folio = Next("mstFolio", "id");
            Exec("Insert Into mstFolio (id, Codeno, Code, cDesc, deptId, orgid, ORDERINDEX, BankName) Values (" + folio + ", " + folio + ", 'F" + folio + "', 'Folio" + p.Tick + "', 1, 1, " + folio + ", 'Bank')");
            // The generation screen is opened and closed here. The caller's own screen is opened
            // afterwards.
            FeeFolioGeneration generation = Session.Open(new FeeFolioGeneration());
            Pick(Field<ComboBox>(generation, "cboFolio"), folio);
            Pick(Field<ComboBox>(generation, "cboFeeSt"), p.Book);
            Pick(Field<ComboBox>(generation, "cboStandard"), p.Std);
            Set(generation, "txtReceiptDate", Today);
            // OK answers the count box that Generate shows.
            Click(generation, "btnGenerate", "OK");
            generation.Close();
            return folio;
        }

        [Fact]
        public void FolioDelete_TheTickedStudentsSlipsOfTheFolioGo()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            // Two more students, giving three slips. card2 and choice2 are simply overwritten by
            // the second call.
            int sid2 = p.Another(out card2, out choice2), sid3 = p.Another(out card2, out choice2);
            int folio = Slips(p);
            // The third student's slip was already received (a receipt carries its folio).
            Exec("Insert Into FeeReceipt (FeeReceiptId, FeeReceiptNo, sId, folioid) Values (" + Next("FeeReceipt", "FeeReceiptId") + ", " + Next("FeeReceipt", "FeeReceiptNo") + ", " + sid3 + ", "
                + Rows("Select feereceiptid From feereceipttemp Where FOLIOID = " + folio + " And sid = " + sid3).Rows[0][0] + ")");
            // MnuFee_Form_25: FolioDelete; the folio ticked, the class lists its slips, the second student unticked, Delete.
            FolioDelete form = Active(Session.Open(new FolioDelete()));
            try
            {
                CheckedListBox folios = Field<CheckedListBox>(form, "LstFolio");
                for (int i = 0; i < folios.Items.Count; i++)
                    folios.SetItemChecked(i, ((DataRowView)folios.Items[i])["id"].ToString() == folio.ToString());
                Pick(Field<ComboBox>(form, "cmbStandard"), p.Std);
                Pick(Field<ComboBox>(form, "cmbDivision"), p.Div);
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The new row is not counted: one row per slip.
                Assert.Equal(3, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                // All three come ticked. Unticking the second student keeps that slip out of the
                // delete.
                StudentRow(grid, sid2, "sid").Cells["Choice"].Value = false;
                Click(form, "btnDelete", "Yes");
                Assert.Contains("Receipt already made" + Environment.NewLine + "First Delete Reciept from Fee Receipt", Said);
                // The first student's slip is deleted. The third is refused because a receipt
                // carries it, and the second was never ticked.
                Assert.Equal(new[] { sid2, sid3 }, Rows("Select sid From feereceipttemp Where FOLIOID = " + folio + " Order By sid").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
                // Two lines each remain, for the second and third students' slips.
                Assert.Equal(4, Rows("Select D.FeeAmount From feereceiptdetailtemp D Inner Join feereceipttemp T On T.feereceiptid = D.feereceiptid Where T.FOLIOID = " + folio).Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }
    

        [Fact]
        public void FolioImport_TheBanksPaidListMatchedToItsSlips()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            int sid2 = p.Another(out card2, out choice2);
            // The first student has paid 400 of the first fee at the counter: the slip asks for the 600 and 500 left.
            Exec("Update feeChoice Set paid = 400 Where feeChoiceId = " + p.Choice1);
            // Receipt numbers 500 past the current maximum, so the bank's numbers are free.
            int folio = Slips(p), no = Next("FeeReceipt", "FeeReceiptNo") + 500;
            // The two slips in sid order, so slips[0] belongs to the first student.
            int[] slips = Rows("Select feereceiptid From feereceipttemp Where FOLIOID = " + folio + " Order By sid").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
            // The bank's paid list as the user saves it from Excel: a header row, then folio (slip) no.,
            // receipt no., fee card, name, class, amount, mode, date, cheque no., bank.
            DataGridView list = new DataGridView { AllowUserToAddRows = false };
            foreach (string column in new[] { "FolioNo", "ReceiptNo", "FeeCardNo", "Name", "Class", "Amount", "Mode", "Date", "ChequeNo", "Bank" })
                list.Columns[list.Columns.Add(column, column)].DefaultCellStyle.Font = list.Font;
            list.Rows.Add(slips[0], no, p.Card, "Shah Ravi", "Std" + p.Tick, 1100, "Cheque", Today, 123456, "SBI");
            list.Rows.Add(slips[1], no + 1, card2, "Shah Ravi", "Std" + p.Tick, 1500, "Cash", Today, "", "SBI");
            DateTime before = DateTime.Now.AddSeconds(-1);
            // "Excel" answers the export's format question.
            Answer(() => new ModMain().ExcelExport(list, "Paid" + p.Tick, true), "Excel");
            // The newest Book*.xlsx in the temp folder is taken as the file the export just wrote.
            string file = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "Book*.xlsx").OrderBy(System.IO.File.GetLastWriteTime).Last();
            // A second of slack, so a file written within the same second still counts as new.
            Assert.True(System.IO.File.GetLastWriteTime(file) >= before);
            // The second slip was already received once (a receipt carries its folio).
            Exec("Insert Into FeeReceipt (FeeReceiptId, FeeReceiptNo, sId, folioid) Values (" + Next("FeeReceipt", "FeeReceiptId") + ", " + (no + 2) + ", " + sid2 + ", " + slips[1] + ")");
            // MnuFee_Form_26: FolioImport; the file, Import (the grid lists the paid slips), Check.
            FolioImport form = Active(Session.Open(new FolioImport()));
            try
            {
                Set(form, "txtPath", file);
                Click(form, "btnImport");
                Click(form, "btnCheck");
                // Each row: folio, its slip found, mode, amount, date (as a number), receipt no.
                Assert.Equal(new[] { slips[0] + ":" + slips[0] + ":Cheque:1100:" + VbFunction.DateToNumber(Today) + ":" + no, slips[1] + ":" + slips[1] + ":Cash:1500:" + VbFunction.DateToNumber(Today) + ":" + (no + 1) },
                    Field<DataGridView>(form, "DetailGridView1").Rows.Cast<DataGridViewRow>().Select(r => string.Join(":", new[] { 2, 3, 4, 7, 8, 10 }.Select(c => r.Cells[c].Value))));
                Assert.Equal(new[] { slips[1] + ":Fee Already Paid" }, Field<DataGridView>(form, "DetailGridView2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value));
                // Save: the paid slip becomes a receipt of its book and lines (the bank's receipt no., date, mode, cheque), the received one is refused.
                int lines = Rows("Select FeeChoiceId From FeeReceiptDetail").Rows.Count;
                Click(form, "btnSave", "OK");
                // The last two messages: the refusal of the second slip, then the save of the
                // first.
                Assert.Equal(new[] { "Receipt All Ready Made !!!", "Receipt Saved !!!" }, Said.Skip(Said.Count - 2));
                DataTable saved = Rows("Select FeeReceiptId, FeeReceiptNo, FeeReceiptDate, payType, chequeNo, sId, ReceiptAmount, feeStructureId From FeeReceipt Where folioid = " + slips[0]);
                // The saved receipt carries the bank's number, date, mode and cheque, with the
                // slip's 1100 in the first student's book.
                Assert.Equal(no + ":" + VbFunction.DateToNumber(Today) + ":Cheque:123456:" + p.Sid + ":1100.00:" + p.Book, saved.Rows.Cast<DataRow>().Select(r => r[1] + ":" + r[2] + ":" + r[3] + ":" + r[4] + ":" + r[5] + ":" + Convert.ToDecimal(r[6]).ToString("0.00") + ":" + r[7]).Single());
                // One line per fee, for what the slip asked: 600 and 500.
                Assert.Equal(new[] { p.Choice1 + ":600.00", p.Choice2 + ":500.00" }, Rows("Select FeeChoiceId, FeeAmount From FeeReceiptDetail Where FeeReceiptId = " + saved.Rows[0][0] + " Order By FeeChoiceId")
                    .Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00")));
                // Only the two lines of the one saved receipt were added.
                Assert.Equal(lines + 2, Rows("Select FeeChoiceId From FeeReceiptDetail").Rows.Count);
                Assert.Equal(new[] { 0m, 0m }, p.Dues());
                // The already received slip still has just its one receipt.
                Assert.Equal(1, Rows("Select FeeReceiptId From FeeReceipt Where folioid = " + slips[1]).Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FolioImport_FoliosWithNoSlipNoModeOrAnotherAmountListedAndEachChecked()
        {
            Session.Login();
            Pupil p = new Pupil();
            // Folio nos. with no slip and no receipt, and between them a slip of the student's whose mode the bank left blank;
            // last a slip of 500 the bank lists as paid 400.
            int folio = Math.Max(Next("feereceipttemp", "feereceiptid + 0"), Next("FeeReceipt", "folioid")) + 100;
            // Slip folio + 1 for 500. The bank list leaves its mode blank.
            Exec("Insert Into feereceipttemp (feereceiptid, sid, ReceiptAmount) Values ('" + (folio + 1) + "', " + p.Sid + ", 500)");
            // Slip folio + 3 for 500. The bank list has it paid as 400.
            Exec("Insert Into feereceipttemp (feereceiptid, sid, ReceiptAmount) Values ('" + (folio + 3) + "', " + p.Sid + ", 500)");
            DataGridView list = new DataGridView { AllowUserToAddRows = false };
            foreach (string column in new[] { "FolioNo", "ReceiptNo", "FeeCardNo", "Name", "Class", "Amount", "Mode", "Date", "ChequeNo", "Bank" })
                list.Columns[list.Columns.Add(column, column)].DefaultCellStyle.Font = list.Font;
            list.Rows.Add(folio, 1, p.Card, "Shah Ravi", "Std" + p.Tick, 1100, "Cash", Today, "", "SBI");
            list.Rows.Add(folio + 1, 2, p.Card, "Shah Ravi", "Std" + p.Tick, 500, "", Today, "", "SBI");
            list.Rows.Add(folio + 2, 3, p.Card, "Shah Ravi", "Std" + p.Tick, 1500, "Cash", Today, "", "SBI");
            list.Rows.Add(folio + 3, 4, p.Card, "Shah Ravi", "Std" + p.Tick, 400, "Cash", Today, "", "SBI");
            DateTime before = DateTime.Now.AddSeconds(-1);
            Answer(() => new ModMain().ExcelExport(list, "Paid" + p.Tick, true), "Excel");
            string file = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "Book*.xlsx").OrderBy(System.IO.File.GetLastWriteTime).Last();
            Assert.True(System.IO.File.GetLastWriteTime(file) >= before);
            FolioImport form = Active(Session.Open(new FolioImport()));
            try
            {
                Set(form, "txtPath", file);
                Click(form, "btnImport");
                Click(form, "btnCheck");
                // One line per refused row, in list order. The blank-mode reason begins with a
                // space.
                Assert.Equal(new[] { folio + ":Folio Not Match", (folio + 1) + ": Mode Not Entered", (folio + 2) + ":Folio Not Match", (folio + 3) + ":Amount Not Match" },
                    Field<DataGridView>(form, "DetailGridView2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void DepositeReceipt_ADepositRefundedOnce()
        {
            Session.Login();
            Pupil p = new Pupil();
            // MnuFee_Form_36: DepositeReceipt. A deposit not refunded (its refund date 0: the View's search always
            // filters on the refund dates, an empty date box reading 0) is viewed, Edit, the refund date, Refund.
            DepositeReceipt form = Active(Session.Open(new DepositeReceipt()));
            try
            {
                int id = Next("DepositeFeeReceipt", "ReceiptId");
                // Two deposits of 2000 for the same student, each viewed and refunded in turn.
                foreach (int deposit in new[] { id, id + 1 })
                {
                    // Each deposit is inserted just before its own view, so the search finds only
                    // the deposit about to be refunded.
                    Exec("Insert Into DepositeFeeReceipt (ReceiptId, ReceiptNo, ReceiptDate, Sid, stdId, ReceiptAmount, RefundDate) Values (" + deposit + ", " + deposit + ", " + VbFunction.DateToNumber(Today) + ", " + p.Sid + ", " + p.Std + ", 2000, 0)");
                    Press(form, MDIMain.enuToolbarButtons.btnView);
                    Pick(Field<ComboBox>(form, "cmbQOrg"), 1);
                    Set(form, "txtQReceiptDate1", Today);
                    Set(form, "txtQreceiptDate2", Today);
                    Set(form, "txtQGrNo", p.Card.ToString());
                    Click(form, "btnsearch");
                    DataGridView grid = Field<DataGridView>(form, "FindGridView");
                    // The first found row is made current, so OK loads that deposit.
                    grid.CurrentCell = grid.Rows[0].Cells["ReceiptNo"];
                    Click(form, "OkSearchButton");
                    Assert.Equal(deposit.ToString(), Field<Control>(form, "txtReceiptno").Text);
                    // The toolbar's Edit unlocks the screen's fields, then edits.
                    new Common().UpdateFormEditLock(form, true);
                    Press(form, MDIMain.enuToolbarButtons.btnEdit);
                    Set(form, "txtRefundDate", Today);
                    // Yes answers the refund question.
                    Click(form, "btnRefund", "Yes");
                }
                // The first is refunded; the student's second deposit is refused.
                Assert.Equal(new[] { "Deposit Refunded !!!", "Deposit Already Refunded !!!" }, Said.Where(t => t.StartsWith("Deposit ")));
                // The first deposit is marked refunded with today's date. The second has no
                // IsRefund value and its date stays 0.
                Assert.Equal(new[] { "True:" + VbFunction.DateToNumber(Today), ":0" }, Rows("Select IsRefund, RefundDate From DepositeFeeReceipt Where Sid = " + p.Sid + " Order By ReceiptId").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FolioDeletePrint_TheTickedStudentsSlipPrinted()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            int sid2 = p.Another(out card2, out choice2);
            int folio = Slips(p);
            // Print shows the preview. The finally block turns it back off.
            ModMain.gVarShowReceiptPreview = 1;
            // MnuFee_Form_25: FolioDelete; the folio ticked, the book, the class lists its slips, the second student unticked, Print Folio.
            FolioDelete form = Active(Session.Open(new FolioDelete()));
            try
            {
                CheckedListBox folios = Field<CheckedListBox>(form, "LstFolio");
                for (int i = 0; i < folios.Items.Count; i++)
                    folios.SetItemChecked(i, ((DataRowView)folios.Items[i])["id"].ToString() == folio.ToString());
                // No book (the box's text cleared): refused, nothing printed.
                Field<ComboBox>(form, "cmbFeeSt").SelectedIndex = -1;
                Click(form, "btnPrintFolio");
                Assert.Equal("Select The Fee !!!", Said.Last());
                Pick(Field<ComboBox>(form, "cmbFeeSt"), p.Book);
                Pick(Field<ComboBox>(form, "cmbStandard"), p.Std);
                Pick(Field<ComboBox>(form, "cmbDivision"), p.Div);
                StudentRow(Field<DataGridView>(form, "DetailGridView"), sid2, "sid").Cells["Choice"].Value = false;
                Click(form, "btnPrintFolio");
                // One preview, of the first student's slip.
                Assert.Single(Application.OpenForms.Cast<Form>().Where(f => f is CrystalReportForm));
                // The first student's slip, for the whole 1500 owed.
                Assert.Equal(new[] { p.Sid + ":1500.00" }, ReportRows().Rows.Cast<DataRow>().Select(r => r["sid"] + ":" + Convert.ToDecimal(r["ReceiptAmount"]).ToString("0.00")));
            }
            finally
            {
                ModMain.gVarShowReceiptPreview = 0;
                form.Close();
            }
        }

        [Fact]
        public void FolioDeletePdf_TheTickedStudentsSlipWrittenUnderItsGrNo()
        {
            Session.Login();
            Pupil p = new Pupil();
            int card2, choice2;
            int sid2 = p.Another(out card2, out choice2);
            int folio = Slips(p);
            // A folder of its own under temp, deleted with its files in finally.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "folio" + p.Tick);
            System.IO.Directory.CreateDirectory(dir);
            // MnuFee_Form_25: FolioDelete; the folio ticked, the book, the class lists its slips, the second student unticked, the path (as Browse gives it), PDF.
            FolioDelete form = Active(Session.Open(new FolioDelete()));
            try
            {
                CheckedListBox folios = Field<CheckedListBox>(form, "LstFolio");
                for (int i = 0; i < folios.Items.Count; i++)
                    folios.SetItemChecked(i, ((DataRowView)folios.Items[i])["id"].ToString() == folio.ToString());
                Pick(Field<ComboBox>(form, "cmbFeeSt"), p.Book);
                Pick(Field<ComboBox>(form, "cmbStandard"), p.Std);
                Pick(Field<ComboBox>(form, "cmbDivision"), p.Div);
                StudentRow(Field<DataGridView>(form, "DetailGridView"), sid2, "sid").Cells["Choice"].Value = false;
                // The typed path ends in the file name prefix "Test".
                Set(form, "txtPath", System.IO.Path.Combine(dir, "Test"));
                Click(form, "btnPDF");
                Assert.Equal("PDF File Exported !!!", Said.Last());
                // The first student's slip alone (his GR no is his sid), in the folder chosen.
                Assert.Equal(new[] { "Test" + p.Sid + ".pdf" }, System.IO.Directory.GetFiles(dir).Select(System.IO.Path.GetFileName));
            }
            finally
            {
                System.IO.Directory.Delete(dir, true);
                form.Close();
            }
        }

        [Fact]
        public void ShowFeeDetail_TheStudentsFeesCorrectedFromTheReceipt()
        {
            Session.Login();
            Pupil p = new Pupil();
            Exec("Update feeChoice Set paid = 400 Where feeChoiceId = " + p.Choice1);
            // The receipt's fee detail button: the student's fields filled, then the dialog.
            ShowFeeDetail form = new ShowFeeDetail();
            // The dialog's fields are public, so they are filled before it opens, as the receipt
            // screen fills them.
            form.TXTSID.Text = p.Sid.ToString();
            form.txtfeeCard.Text = p.Card.ToString();
            form.txtdeptId.Text = "1";
            form.lblOpenFrom.Text = "Receipt";
            Session.Open(form);
            try
            {
                DataGridView grid = Field<DataGridView>(form, "DetailGridView");
                // The grid's first column is the fee choice id, so fee 1's row is found through
                // it.
                DataGridViewRow fee1 = StudentRow(grid, p.Choice1, grid.Columns[0].Name);
                // Cell 4 is the exemption. 700 is more than the 600 left (1000 − 400 paid), so the
                // save is refused.
                fee1.Cells[4].Value = "700";
                Click(form, "cmdSave", "Yes");
                Assert.Equal("Exempted Amount is Greater Than The Remain Amount !!!", Said.Last());
                // Cell 3 is the amount. 1200 − 300 − 400 = 500 owed.
                fee1.Cells[3].Value = "1200";
                fee1.Cells[4].Value = "300";
                Click(form, "cmdSave", "Yes");
                Assert.Equal(new[] { 500m, 500m }, p.Dues());
            }
            finally
            {
                form.Close();
            }
        }
    

        [Fact]
        public void FeeReport_TheReceiptSummaryOfTheBook()
        {
            Session.Login();
            Pupil p = new Pupil();
            FeeReceipt receipt = Session.Open(new FeeReceipt());
            Receipt(receipt, p, 1, 400, 100);
            Receipt(receipt, p, 2, 300, 0);
            receipt.Close();
            // Said is emptied so Single below sees only the report screen's message.
            Said.Clear();
            // MnuFee_Form_34: FeeReport (modal in MDIMain); the receipt summary, the book, OK (no book refused).
            FeeReport form = Session.Open(new FeeReport());
            try
            {
                // Picked by the enum's integer value.
                Pick(Field<ComboBox>(form, "cmbselectreport"), (int)FeeReportsEnm.ReceiptSummary);
                Click(form, "btnok", "OK");
                Assert.Equal("Select The Receipt Book  !!!", Said.Single());
                // The message box closed, the dialog is active again (its Activated handler enables OK).
                Active(form);
                Pick(Field<ComboBox>(form, "cmbreceiptbook"), p.Book);
                // The dates (today's, as shown) cleared: every receipt of the book.
                Set(form, "txtReceiptDate1", "");
                Set(form, "txtReceiptDate2", "");
                Click(form, "btnok", "OK");
                // One row per receipt: the fee ids of its lines joined by " / ", then its total.
                // Receipt 1 is 500 over both fees; receipt 2 is 300 on fee 1.
                Assert.Equal(new[] { p.Fee1 + " / " + p.Fee2 + " / :500.00", p.Fee1 + " / :300.00" }, ReportRows().Rows.Cast<DataRow>()
                    .Select(r => r["feeDetail"] + ":" + Convert.ToDecimal(r["feeAmount"]).ToString("0.00")));
            }
            finally
            {
                form.Close();
            }
        }
    

        [Fact]
        public void FeeReceiptbyhead_AHeadsAmountPaysItsFeesInOrder()
        {
            Session.Login();
            Pupil p = new Pupil();
            // The receipt by head saves through its 'Save The Receipt ?' question (SysPara promptFeeSaveMessage on).
            ModMain.gVarPromptFeeSaveMessage = 1;
            // MnuFee_Form_15: FeeReceiptbyhead; Add, department, book, date, fee card, the head's amount, cash, Save (0 refused).
            FeeReceiptbyhead form = Session.Open(new FeeReceiptbyhead());
            try
            {
                // 0 is refused. 1200 is spread over the head's fees.
                foreach (int amount in new[] { 0, 1200 })
                    AddAndSave(form, () =>
                    {
                        Pick(Field<ComboBox>(form, "CmbDept"), 1);
                        Pick(Field<ComboBox>(form, "Cmbrebk"), p.Book);
                        Set(form, "txtReceiptDate", Today);
                        Set(form, "txtFeeCardno", p.Card.ToString());
                        Call(form, "txtFeeCardno_Leave", null, EventArgs.Empty);
                        // The head grid is keyed by head id in its FeeChoiceId column. Cell 9
                        // takes the amount paid on the head.
                        StudentRow(Field<DataGridView>(form, "DetailGridview1"), p.Head, "FeeChoiceId").Cells[9].Value = amount;
                        Field<ComboBox>(form, "cmbPayType2").SelectedIndex = 1;
                        Pick(Field<ComboBox>(form, "cmbPayType"), p.Ledger);
                    }, "Yes", "No", "OK");
                Assert.Equal("Amount must greater then 0  !!!", Said.First());
                // Fee 1 (orderIndex 1) is paid in full (1000), then fee 2 takes the 200 left.
                Assert.Equal(new[] { p.Choice1 + ":1000.00", p.Choice2 + ":200.00" }, Rows("Select D.FeeChoiceId, D.FeeAmount From FeeReceiptDetail D Inner Join FeeReceipt R On R.FeeReceiptId = D.FeeReceiptId Where R.sId = " + p.Sid + " Order By D.FeeChoiceId")
                    .Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00")));
                // Fee 2 still owes 500 − 200 = 300.
                Assert.Equal(new[] { 0m, 300m }, p.Dues());
            }
            finally
            {
                ModMain.gVarPromptFeeSaveMessage = 0;
                form.Close();
            }
        }

        [Fact]
        public void FeeReceiptbyhead_SavedWithoutTheSaveQuestion()
        {
            Session.Login();
            Pupil p = new Pupil();
            // SysPara promptFeeSaveMessage off: Save saves the receipt without asking.
            FeeReceiptbyhead form = Session.Open(new FeeReceiptbyhead());
            try
            {
                AddAndSave(form, () =>
                {
                    Pick(Field<ComboBox>(form, "CmbDept"), 1);
                    Pick(Field<ComboBox>(form, "Cmbrebk"), p.Book);
                    Set(form, "txtReceiptDate", Today);
                    Set(form, "txtFeeCardno", p.Card.ToString());
                    Call(form, "txtFeeCardno_Leave", null, EventArgs.Empty);
                    StudentRow(Field<DataGridView>(form, "DetailGridview1"), p.Head, "FeeChoiceId").Cells[9].Value = 1200;
                    Field<ComboBox>(form, "cmbPayType2").SelectedIndex = 1;
                    Pick(Field<ComboBox>(form, "cmbPayType"), p.Ledger);
                }, "No", "OK");
                // The same spread as with the question: fee 1 cleared and 300 left on fee 2.
                Assert.Equal(new[] { 0m, 300m }, p.Dues());
            }
            finally
            {
                form.Close();
            }
        }
    }
}
