using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using Xunit;

namespace VidyalayaWin.Tests
{
    // Fee (FE1-FE17): each screen opened as MDIMain.7.cs's handler opens it, against a student whose
    // fees this class puts in (standard, division, receipt book, two fees and the student's choices).
    public class FeeTests : IDisposable
    {
        static readonly DbConnect Db = new DbConnect();
        static readonly string Today = DateTime.Now.ToString("dd'/'MM'/'yyyy");

        // The message boxes' texts, as the user read them (Mono's MessageBoxForm keeps its text in a field).
        static readonly System.Collections.Generic.List<string> Said = new System.Collections.Generic.List<string>();
        readonly System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;

        // The fee screens' masked dates ("00/00/0000") show the culture's date separator, and their
        // checks parse dd/MM/yyyy: they run where the separator is '/' (Mono's en-IN has '-').
        public FeeTests()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            Said.Clear();
        }

        public void Dispose()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }

        static int Next(string table, string column)
        {
            return Convert.ToInt32(Db.GetDataSet("Select isnull(max(" + column + "),0)+1 From " + table).Tables[0].Rows[0][0]);
        }

        static void Exec(string sql)
        {
            Assert.NotNull(Db.GetDataSet(sql));
        }

        static DataTable Rows(string sql)
        {
            return Db.GetDataSet(sql).Tables[0];
        }

        static T Field<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Set(Form form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        // The toolbar's Add, the user's typing, then Save, as MDIMain's toolStrip1_ItemClicked runs them.
        static void AddAndSave(Form form, Action fill, params string[] answers)
        {
            MDIMain.ChildForm = form;
            MDIMain main = new MDIMain();
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
            main.FormEvent(MDIMain.enuToolbarButtons.btnAdd);
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
            fill();
            Answer(() => main.FormEvent(MDIMain.enuToolbarButtons.btnSave), answers);
        }

        // Runs a user's action, noting each message box's text and clicking its first listed button.
        static void Answer(Action act, params string[] answers)
        {
            EventHandler note = (o, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal))
                {
                    string text = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).FirstOrDefault(t => !string.IsNullOrEmpty(t));
                    if (text != null && (Said.Count == 0 || Said[Said.Count - 1] != text)) Said.Add(text);
                }
            };
            Application.Idle += note;
            using (new UiAnswer(answers.Length > 0 ? answers : new[] { "OK" }))
                act();
            Application.Idle -= note;
        }

        static object Call(Form form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        // A class with one division, a receipt book with a cash ledger, two fees (1000 and 500) set
        // for the class, and a student (fee card Card) whose fee choices hold both.
        internal class Pupil
        {
            public int Std, Div, Sid, Card, Book, Fee1, Fee2, Setting1, Setting2, Choice1, Choice2, Ledger;
            public string Tick = (DateTime.Now.Ticks % 100000000).ToString();

            public Pupil()
            {
                Std = Next("Standard", "stdId"); Div = Next("Division", "divId"); Sid = Next("Student", "sId");
                Card = Next("Student", "feeCardNo") + 1000; Book = Next("FeeStructure", "feeStructureId");
                Fee1 = Next("mstFee", "Id"); Fee2 = Fee1 + 1; Ledger = Next("Ledgers", "L_No") + 100;
                Setting1 = Next("FeeSetting", "feeSettingId"); Setting2 = Setting1 + 1;
                Choice1 = Next("feeChoice", "feeChoiceId"); Choice2 = Choice1 + 1;
                string year = new Common().gVarAccountYear.Replace("Acc :", "").Trim();
                Exec("Insert Into Standard (stdId, stdName, deptId, orgId, stdGrpNo) Values (" + Std + ", 'Std" + Tick + "', 1, 1, " + Std + ")");
                Exec("Insert Into Division (divId, divName, deptId, orgId, stdId) Values (" + Div + ", 'A', 1, 1, " + Std + ")");
                Exec("Insert Into Student (sId, grno, feeCardNo, deptId, orgId, stdId, divId, rollno, surname, name, father, ACTIVE, bLeft, IsRTE) Values ("
                    + Sid + ", " + Sid + ", " + Card + ", 1, 1, " + Std + ", " + Div + ", 1, 'Shah', 'Ravi" + Tick + "', 'Mohan', 1, 0, 0)");
                Exec("Insert Into FeeStructure (feeStructureId, LngId, orderIndex, stCode) Values (" + Book + ", 1, " + Book + ", 'Book" + Tick + "')");
                Exec("Insert Into mstFee (Id, codeNo, code, cDesc, LngId, orderIndex) Values (" + Fee1 + ", " + Fee1 + ", " + Fee1 + ", 'Tuition" + Tick + "', 1, 1), ("
                    + Fee2 + ", " + Fee2 + ", " + Fee2 + ", 'Term" + Tick + "', 1, 2)");
                Exec("Insert Into FeeSetting (feeSettingId, deptId, orgId, stdId, feeId, FeeStructureId, Amount, compulsory) Values ("
                    + Setting1 + ", 1, 1, " + Std + ", " + Fee1 + ", " + Book + ", 1000, 1), (" + Setting2 + ", 1, 1, " + Std + ", " + Fee2 + ", " + Book + ", 500, 1)");
                Exec("Insert Into feeChoice (feeChoiceId, feeSettingId, sId, stdId, deptId, amount, exemption, paid, choice) Values ("
                    + Choice1 + ", " + Setting1 + ", " + Sid + ", " + Std + ", 1, 1000, 0, 0, 1), (" + Choice2 + ", " + Setting2 + ", " + Sid + ", " + Std + ", 1, 500, 0, 0, 1)");
                if (Rows("Select * From mstPayType Where codeno = 1").Rows.Count == 0)
                    Exec("Insert Into mstPayType (id, codeno, cDesc) Values (1, 1, 'Cash'), (2, 2, 'Cheque')");
                Exec("Insert Into Ledgers (L_No, Name, deptId, orgId, accYear, ledOrder, Gr_No) Values (" + Ledger + ", 'Cash" + Tick + "', 1, 1, '" + year + "', 1, 3)");
            }

            // What the student still owes on each fee (amount - exemption - paid), fee 1 first.
            public decimal[] Dues()
            {
                return Rows("Select amount - exemption - paid From feeChoice Where sId = " + Sid + " Order By feeChoiceId")
                    .Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])).ToArray();
            }
        }

        static void Pick(ComboBox combo, object value)
        {
            combo.SelectedValue = value;
            Assert.Equal(value.ToString(), Convert.ToString(combo.SelectedValue));
        }

        // One receipt through the toolbar: Add, department, book, fee card (leaving the field loads
        // the student), the receipt number (SysPara's displayAutoReceiptNo is off), the amount paid on each fee, cash from the book's ledger, Save.
        static void Receipt(FeeReceipt form, Pupil p, int no, decimal fee1, decimal fee2, params string[] answers)
        {
            AddAndSave(form, () =>
            {
                Pick(Field<ComboBox>(form, "CBOORG"), 1);
                Pick(Field<ComboBox>(form, "cboFeeSt"), p.Book);
                Set(form, "txtReceiptNo", no.ToString());
                Set(form, "txtReceiptDate", Today);
                Set(form, "txtGrNo", p.Card.ToString());
                Call(form, "txtGrNo_Leave", null, EventArgs.Empty);
                DataGridView grid = Field<DataGridView>(form, "DetailGrid");
                foreach (var line in new[] { Tuple.Create(p.Choice1, fee1), Tuple.Create(p.Choice2, fee2) })
                {
                    if (line.Item2 == 0) continue;
                    int r = grid.Rows.Add();
                    grid.Rows[r].Cells["FeeChoiceId"].Value = line.Item1.ToString();
                    grid.Rows[r].Cells["Amount"].Value = line.Item2.ToString();
                }
                Field<ComboBox>(form, "cboPaymentType").SelectedIndex = 1;
                Pick(Field<ComboBox>(form, "cboLedger"), p.Ledger);
            }, answers);
        }

        [Fact]
        public void FeeReceipt_FE8_TwoPaymentsLeaveTheRemainingDues()
        {
            Session.Login();
            Pupil p = new Pupil();
            // MnuFee_Form_14: a new FeeReceipt, shown as an MDI child.
            FeeReceipt form = Session.Open(new FeeReceipt());
            try
            {
                Receipt(form, p, 1, 400, 100);
                Receipt(form, p, 2, 300, 0);
                // Receipt number 1 again: the user declines the next free number, nothing is saved.
                Receipt(form, p, 1, 50, 0, "No");
                Assert.Contains("1:-Receipt No Allready in Use !!!" + Environment.NewLine + "Do you want to continue with New Receipt No:-3 ??", Said);
                DataTable receipts = Rows("Select FeeReceiptId, FeeReceiptNo, ReceiptAmount, payType From FeeReceipt Where sId = " + p.Sid + " Order By FeeReceiptNo");
                Assert.Equal(new[] { 500m, 300m }, receipts.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ReceiptAmount"])));
                Assert.Equal(Convert.ToInt64(receipts.Rows[0]["FeeReceiptNo"]) + 1, Convert.ToInt64(receipts.Rows[1]["FeeReceiptNo"]));
                DataTable lines = Rows("Select D.FeeChoiceId, D.FeeAmount From FeeReceiptDetail D Where D.FeeReceiptId = " + receipts.Rows[0]["FeeReceiptId"] + " Order By D.FeeChoiceId");
                Assert.Equal(new[] { p.Choice1 + ":400.00", p.Choice2 + ":100.00" }, lines.Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0.00")));
                Assert.Equal(new[] { 300m, 400m }, p.Dues());
            }
            finally
            {
                form.Close();
            }
        }
    }
}
