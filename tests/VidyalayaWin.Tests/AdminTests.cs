/*
 * Drives the front-office admin forms end to end: each test logs in, seeds any master rows it
 * needs straight into the database with Run, opens a form through Session, fills its controls by
 * name with Set and Pick, saves through AddAndSave and closes the form in a finally block. Results
 * are then checked by querying the tables with Rows or by reading the last report's data through
 * LibraryTests.ReportRows. Every name, code and letter number carries Tick, and fixed ids come
 * from Id, so the rows of one run can be told apart from rows already in the database. Two tests
 * set the global flags ModMain.gVarQuickEntryMode and gVarShowReceiptPreview before opening their
 * forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.MastersTests;

namespace VidyalayaWin.Tests
{
    // Admin, the front office: trusts and donations, the correspondence registers,
    // tasks, thoughts, the address book and the admin reports.
    public class AdminTests
    {
        /// <summary>
        /// Builds a row id for this run from a base value, so the same call gives the same id
        /// throughout a test and assertions can recompute it instead of reading it back.
        /// </summary>
        static int Id(int at)
        {
            // The remainder binds before the addition, so the offset is 0 to 99998: with Tick
            // "123456" the offset is 23457 and Id(800000) is 823457. Bases 100000 apart therefore
            // never collide within a run. Tick must parse as an int, or int.Parse throws.
            return at + int.Parse(Tick) % 99999;
        }

        [Fact]
        public void PartyAndFileMasters_KeepEachPartyOnce()
        {
            Session.Login();
            // One form class serves both masters, so the same three saves and the same check run
            // against each table in turn.
            foreach (string table in new[] { "mstparty", "mstFile" })
            {
                // The master kind follows the table name: mstparty gets enuParty and any other
                // table gets enuFile.
                MasterForm form = Session.Open(new MasterForm { mvarMasterName = table == "mstparty" ? MasterForm.enuMasterName.enuParty : MasterForm.enuMasterName.enuFile, mvarMainTable = table, Text = table });
                try
                {
                    AddAndSave(form, () => { Set(form, "CodeTextBox", "A" + Tick); Set(form, "DescTextBox", "Collector " + Tick); });
                    AddAndSave(form, () => { Set(form, "CodeTextBox", "B" + Tick); Set(form, "DescTextBox", "DEO " + Tick); });
                    // This third save repeats the second one's description under a new code, so it
                    // must be refused, which the check below proves by finding only A and B.
                    AddAndSave(form, () => { Set(form, "CodeTextBox", "C" + Tick); Set(form, "DescTextBox", "DEO " + Tick); });
                }
                finally
                {
                    // Closing in finally keeps a failed save from leaving the form open for the
                    // tests after it.
                    form.Close();
                }
                // The pattern matches only descriptions ending in a space and this run's Tick, and
                // the sequence must match in order, so a stray third row or a changed order fails.
                Assert.Equal(new[] { "A" + Tick, "B" + Tick }, Rows("Select Code From " + table + " Where cDesc Like '% " + Tick + "' Order By CodeNo").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
        }

        [Fact]
        public void InwardAndOutwardRegisters_RecordLettersWithTheirFile()
        {
            Session.Login();
            // The file master row is inserted directly so that "Grant file" can be picked in both
            // registers' file combos.
            Run("Insert Into mstFile (Id, Code, cDesc, LngId) Values (" + Id(800000) + ", 'F', 'Grant file " + Tick + "', 1)");
            // A real file in the temp folder is needed because saving the first letter copies it
            // in as the letter's document.
            string scan = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "scan" + Tick + ".txt");
            System.IO.File.WriteAllText(scan, "Grant letter " + Tick);
            // In quick entry mode each save uploads the chosen document and an outward reply answers its letter.
            ModMain.gVarQuickEntryMode = true;
            InwardRegister inward = Session.Open(new InwardRegister { Text = "Inward" });
            try
            {
                // A letter is marked answer pending only when it has a document, so the first
                // letter is pending and the second is not.
                Action<string, string, string> letter = (date, no, file) => AddAndSave(inward, () =>
                {
                    Set(inward, "ReceivedDatemaskedTextBox", date);
                    Set(inward, "ReceivedFromComboBox", "Collector " + Tick);
                    Set(inward, "LetterNoTextBox", no);
                    Pick(inward, "FeildNoComboBox", "Grant file " + Tick);
                    Field<CheckBox>(inward, "AnswerPendingCheckBox").Checked = file != "";
                    Set(inward, "lblFilePath", file);
                });
                letter("05/06/2026", Tick + "1", scan);
                letter("09/06/2026", Tick + "2", "");
                // A letter without its received date is refused.
                letter("", Tick + "3", "");
            }
            finally
            {
                inward.Close();
            }
            // mnuAdmin_Form_11: the reply sent.
            OutwardRegister outward = Session.Open(new OutwardRegister { Text = "Outward" });
            try
            {
                AddAndSave(outward, () =>
                {
                    Set(outward, "SendDatemaskedTextBox", "12/06/2026");
                    Set(outward, "SendToComboBox", "Collector " + Tick);
                    Set(outward, "NoTextBox", "B-OUT-" + Tick);
                    Set(outward, "PostExpenseTextBox", "25");
                    Pick(outward, "FeildNoComboBox", "Grant file " + Tick);
                    // Picking the sender in the pending combo links the reply to the first letter,
                    // since that is the only pending letter from this sender.
                    Pick(outward, "PendingInwardComboBox", "Collector " + Tick);
                });
                // Print: the register's report, given no selection formula, lists its letters.
                new MDIMain().FormEvent(MDIMain.enuToolbarButtons.btnPrint);
                // Each report row's letterNo is read, and the new outward number must be among
                // them.
                Assert.Contains("B-OUT-" + Tick, LibraryTests.ReportRows().Rows.Cast<DataRow>().Select(r => r["letterNo"].ToString()));
            }
            finally
            {
                outward.Close();
                // The quick entry flag is global, so it is switched off even when a step above
                // throws.
                ModMain.gVarQuickEntryMode = false;
            }
            // The send date "12/06/2026", entered as day/month/year, is stored as the number
            // 20260612, and the reply keeps the letter's file id.
            Assert.Equal("20260612 " + Id(800000), string.Join(" ", Rows("Select receivedDate, fileId From OutwardRegister Where letterNo = 'B-OUT-" + Tick + "'").Rows[0].ItemArray));
            // The three letter numbers are listed unquoted; only two rows come back because the
            // dateless third letter was never saved.
            DataTable rows = Rows("Select receivedDate, ByParty, fileId, deptId, outwardDateNo, answerPending, Id From InwardRegister Where letterNo In (" + Tick + "1," + Tick + "2," + Tick + "3) Order By receivedDate");
            Assert.Equal(new[] { "20260605", "20260609" }, rows.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // Sender, file id and department 1 are checked on the first letter, the one that was
            // answered.
            Assert.Equal("Collector " + Tick + "|" + Id(800000) + "|1", rows.Rows[0][1] + "|" + rows.Rows[0][2] + "|" + rows.Rows[0][3]);
            // The reply is noted on the letter it answers, which is then no longer pending.
            Assert.Equal("12/06/2026 B-OUT-" + Tick + "|0", rows.Rows[0][4] + "|" + Convert.ToInt32(rows.Rows[0][5]));
            // The letter's document comes back as it was uploaded (the opening of it is the desktop's).
            string kept = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "InwardDocument\\", "scan" + Tick + ".txt");
            // Column 6 of the query is the letter's Id, which DownloadFile takes to write the
            // stored document back out under the file name it was uploaded with.
            Said(() => new InwardRegister().DownloadFile(Convert.ToInt64(rows.Rows[0][6])));
            Assert.Equal("Grant letter " + Tick, System.IO.File.ReadAllText(kept));
        }

        [Fact]
        public void OutwardRegister_OutOfQuickEntryMode_KeepsTheReplysFileAndAnswersItsLetter()
        {
            Session.Login();
            Run("Insert Into mstFile (Id, Code, cDesc, LngId) Values (" + Id(840000) + ", 'F', 'Reply file " + Tick + "', 1)");
            // The letter starts with answerPending 1, so the final check shows that the reply's
            // save cleared it.
            Run("Insert Into InwardRegister (Id, receivedDate, ByParty, letterNo, deptId, OrgId, answerPending) Values (" + Id(850000) + ", 20260605, 'Board " + Tick + "', 'IN-" + Tick + "', 1, 1, 1)");
            string reply = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "reply" + Tick + ".txt");
            System.IO.File.WriteAllText(reply, "Reply " + Tick);
            OutwardRegister outward = Session.Open(new OutwardRegister { Text = "Outward" });
            try
            {
                AddAndSave(outward, () =>
                {
                    Set(outward, "SendDatemaskedTextBox", "12/06/2026");
                    Set(outward, "SendToComboBox", "Board " + Tick);
                    Set(outward, "NoTextBox", "C-OUT-" + Tick);
                    Set(outward, "PostExpenseTextBox", "25");
                    Pick(outward, "FeildNoComboBox", "Reply file " + Tick);
                    Pick(outward, "PendingInwardComboBox", "Board " + Tick);
                    Set(outward, "lblFilePath", reply);
                });
            }
            finally
            {
                outward.Close();
            }
            // Only the file name is kept, not the temp folder path it was chosen from.
            Assert.Equal("reply" + Tick + ".txt", Rows("Select OutwardFileName From OutwardRegister Where letterNo = 'C-OUT-" + Tick + "'").Rows[0][0]);
            // The answered letter's outwardDateNo joins the send date and the outward number, and
            // its pending flag drops to 0.
            Assert.Equal("12/06/2026 C-OUT-" + Tick + "|0", string.Join("|", Rows("Select outwardDateNo, answerPending From InwardRegister Where Id = " + Id(850000)).Rows[0].ItemArray));
        }

        [Fact]
        public void AdminReport_PrintsTheInwardRegisterOfThePeriod()
        {
            Session.Login();
            for (int i = 0; i < 3; i++)
                Run("Insert Into InwardRegister (Id, receivedDate, ByParty, letterNo, deptId, OrgId) Values (" + Id(810000 + i * 100000) + ", " + (20250110 + i * 100) + ", 'Board " + Tick + "', " + (i + 1) + ", 1, 1)");
            AdminReport report = Session.Open(new AdminReport());
            try
            {
                // OK before a report is chosen is refused.
                Assert.Equal(new[] { "Select The Report !!!" }, Said(() => Field<Button>(report, "btnok").PerformClick()));
                // The refusal must also leave no report window open.
                Assert.Empty(Application.OpenForms.OfType<CrystalReportForm>());
                Field<ComboBox>(report, "cmbSelectReport").SelectedIndex = 1;
                Set(report, "FromDateMaskedTextBox", "01/02/2025");
                // The period 01/02/2025 to 28/03/2025 covers the February and March letters and
                // leaves out January's.
                Set(report, "ToDateMaskedTextBox", "28/03/2025");
                Field<Button>(report, "btnok").PerformClick();
                // Pending window messages are handled here so the report runs before the form is
                // closed.
                Application.DoEvents();
            }
            finally
            {
                report.Close();
            }
            DataTable rows = LibraryTests.ReportRows();
            // Only this run's sender is kept, since other rows may fall in the period too; the
            // letter numbers are sorted as text, giving "2" then "3".
            Assert.Equal(new[] { "2", "3" }, rows.Rows.Cast<DataRow>().Where(r => r["ByParty"].ToString() == "Board " + Tick).Select(r => r["letterNo"].ToString()).OrderBy(n => n));
        }

        [Fact]
        public void TrusteeDonation_SavesTheDonationAndPrintsItsReceipt()
        {
            Session.Login();
            // The trust and its trustee are seeded directly and linked through TrustId, so both
            // combos can be picked by name.
            Run("Insert Into TrustMaster (TrustId, TrustName, LngId) Values (" + Id(820000) + ", 'Seva Trust " + Tick + "', 1)");
            Run("Insert Into TrusteeMaster (TrusteeId, TrustId, Name, iActive, LngId) Values (" + Id(830000) + ", " + Id(820000) + ", 'Shah " + Tick + "', 1, 1)");
            // The school previews receipts in a window (SysPara's receipt preview setting).
            ModMain.gVarShowReceiptPreview = 1;
            TrusteeDonation form = Session.Open(new TrusteeDonation { Text = "Donation" });
            try
            {
                // Besides the field values, "Yes" and "OK" are handed to AddAndSave for each save
                // of this form, and the returned list is what the refused save is checked against.
                Func<string, string, List<string>> donate = (date, amount) => AddAndSave(form, () =>
                {
                    Pick(form, "TrustComboBox", "Seva Trust " + Tick);
                    Pick(form, "TrusteeNameComboBox", "Shah " + Tick);
                    Set(form, "DonationDateMaskedTextBox", date);
                    Set(form, "DonationAmountTextBox", amount);
                }, "Yes", "OK");
                donate("15/08/2026", "5001");
                // The same trustee may give twice on one date; both saves must be kept.
                donate("15/08/2026", "2500");
                // A donation without its date is refused.
                Assert.Equal(new[] { "Please Enter the Proper Donation Date !!!" }, donate("", "700"));
            }
            finally
            {
                form.Close();
            }
            DataTable rows = Rows("Select donationId, donationAmount, donationDate From TrusteeDonation Where trusteeId = " + Id(830000) + " Order By donationId");
            // Ordered by donationId, the amounts must come back as 5001 then 2500, in the order
            // they were saved.
            Assert.Equal(new[] { 5001m, 2500m }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[1])));
            Assert.Equal("20260815", rows.Rows[1][2].ToString());
            // The receipt printed after the second save is that donation's.
            DataTable receipt = LibraryTests.ReportRows();
            // The report must hold exactly one row, and it must be the second donation's, the one
            // saved last.
            Assert.Equal(rows.Rows[1][0].ToString(), receipt.Rows.Cast<DataRow>().Single()["donationId"].ToString());
        }

        [Fact]
        public void TaskMasterAndShowTask_ListTheTasksDueAndNotDone()
        {
            Session.Login();
            TaskMaster form = Session.Open(new TaskMaster { Text = "Task" });
            try
            {
                Action<DateTime, string, string> task = (day, who, mobile) => AddAndSave(form, () =>
                {
                    Set(form, "maskedTextBox1", day.ToString("dd/MM/yyyy"));
                    Set(form, "AssignToTextBox", who);
                    Set(form, "MobileNoTextBox", mobile);
                    Set(form, "Remark1TextBox", "Call " + who);
                });
                // A task due yesterday is due and not done; one due in three days is not yet due.
                task(DateTime.Today.AddDays(-1), "Peon" + Tick, "9876543210");
                task(DateTime.Today.AddDays(3), "Clerk" + Tick, "9876543211");
                // A mobile number short of 10 digits is refused.
                task(DateTime.Today, "Driver" + Tick, "98765");
            }
            finally
            {
                form.Close();
            }
            // Only two tasks are stored because the 5-digit mobile number was refused.
            Assert.Equal(2, Rows("Select 1 From TaskMaster Where AssignedTo Like '%" + Tick + "'").Rows.Count);
            ShowTask show = Session.Open(new ShowTask());
            try
            {
                DataGridView grid = Field<DataGridView>(show, "DetailGridView");
                DataTable due = (DataTable)grid.DataSource;
                // Only this run's remarks are kept, and exactly one must remain: yesterday's task,
                // whose remark text carries one trailing space.
                Assert.Equal(new[] { "Call Peon" + Tick + " " }, due.Rows.Cast<DataRow>().Select(r => r["Remark"].ToString()).Where(r => r.Contains(Tick)));
                // The grid is laid out past the hidden task id, which it finds as "TaskId": the remark fills the rest.
                Assert.Equal(DataGridViewAutoSizeColumnMode.Fill, grid.Columns["Remark"].AutoSizeMode);
                // The task ticked done and saved is completed, and no longer listed.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Remark"].Value).Contains(Tick));
                // Ticking the grid cell alone changes nothing in the table until btnSave is
                // clicked.
                row.Cells["Completed"].Value = true;
                Field<Button>(show, "btnSave").PerformClick();
            }
            finally
            {
                show.Close();
            }
            // Ordered by date, yesterday's task is now completed (1) and the future task is still
            // open (0).
            Assert.Equal(new[] { 1, 0 }, Rows("Select iCompleted From TaskMaster Where AssignedTo Like '%" + Tick + "' Order By iDate").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
        }

        [Fact]
        public void TrustAndTrusteeMasters_SaveTheTrustAndItsTrustees()
        {
            Session.Login();
            // The designation is seeded so the trustee form's designation combo has a value to
            // pick.
            Run("Insert Into mstDesignation (Id, Code, cDesc, LngId) Values (" + Id(960000) + ", 'P', 'President " + Tick + "', 1)");
            TrustMaster trust = Session.Open(new TrustMaster { Text = "Trust" });
            try
            {
                AddAndSave(trust, () => Set(trust, "DescTextBox", "Vidya Trust " + Tick));
                AddAndSave(trust, () => Set(trust, "DescTextBox", "Seva Mandal " + Tick));
                // A trust's name twice is refused.
                AddAndSave(trust, () => Set(trust, "DescTextBox", "Vidya Trust " + Tick));
            }
            finally
            {
                trust.Close();
            }
            DataTable trusts = Rows("Select TrustId, TrustName, LngId From TrustMaster Where TrustName In ('Vidya Trust " + Tick + "', 'Seva Mandal " + Tick + "') Order By TrustId");
            // The assertion fixes the order by TrustId, so row 0 below is Vidya Trust's id.
            Assert.Equal(new[] { "Vidya Trust " + Tick, "Seva Mandal " + Tick }, trusts.Rows.Cast<DataRow>().Select(r => r[1].ToString()));

            TrusteeMaster trustee = Session.Open(new TrusteeMaster { Text = "Trustee" });
            try
            {
                Action<string> add = name => AddAndSave(trustee, () =>
                {
                    Pick(trustee, "TrustNameComboBox", "Vidya Trust " + Tick);
                    Set(trustee, "NameTextBox", name);
                    // The join date "01/04/2020", entered as day/month/year, must be stored as
                    // 20200401, as the check below expects.
                    Set(trustee, "JoinDateMaskedTextBox", "01/04/2020");
                    Pick(trustee, "DesignationComboBox", "President " + Tick);
                });
                add("Mehta " + Tick);
                add("Desai " + Tick);
            }
            finally
            {
                trustee.Close();
            }
            // Both trustees must belong to Vidya Trust, in the order they were saved.
            Assert.Equal(new[] { "Mehta " + Tick + " 20200401", "Desai " + Tick + " 20200401" },
                Rows("Select Name, JoiningDate From TrusteeMaster Where TrustId = " + trusts.Rows[0][0] + " Order By TrusteeId").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }

        [Fact]
        public void ThoughtMaster_SavesTheThoughtsOfTheDay()
        {
            Session.Login();
            ThoughtMaster form = Session.Open(new ThoughtMaster { Text = "Thought" });
            try
            {
                AddAndSave(form, () => { Set(form, "CodeTextBox", "T1" + Tick); Set(form, "DescTextBox", "Truth alone triumphs " + Tick); });
                AddAndSave(form, () => { Set(form, "CodeTextBox", "T2" + Tick); Set(form, "DescTextBox", "Knowledge is power " + Tick); });
                // The same thought twice is refused.
                AddAndSave(form, () => { Set(form, "CodeTextBox", "T3" + Tick); Set(form, "DescTextBox", "Knowledge is power " + Tick); });
            }
            finally
            {
                form.Close();
            }
            Assert.Equal(new[] { "T1" + Tick, "T2" + Tick }, Rows("Select Code From mstThought Where cDesc Like '% " + Tick + "' Order By CodeNo").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void AddressBookAndLabels_PrintTheCitysContacts()
        {
            Session.Login();
            AddressBook book = Session.Open(new AddressBook { Text = "Address Book" });
            try
            {
                Func<string, string, List<string>> contact = (name, city) => AddAndSave(book, () =>
                {
                    Set(book, "DescTextBox", name);
                    Set(book, "AddressTextBox", "Station Road");
                    Set(book, "CityTextBox", city);
                    Set(book, "MobileNoTextBox", "9825012345");
                    Set(book, "BirthDateTextBox", "26/01/1980");
                });
                contact("Joshi " + Tick, "Rajkot" + Tick);
                contact("Trivedi " + Tick, "Surat" + Tick);
                contact("Pandya " + Tick, "Rajkot" + Tick);
                // A name twice is refused.
                Assert.Equal(new[] { "Description Already Exist !!!" }, contact("Joshi " + Tick, "Rajkot" + Tick));
            }
            finally
            {
                book.Close();
            }
            // The birth date "26/01/1980" is stored as the number 19800126.
            Assert.Equal("19800126", Rows("Select iBirthdate From AddressBook Where Name = 'Joshi " + Tick + "'").Rows[0][0].ToString());
            AddressLabelReport labels = Session.Open(new AddressLabelReport());
            try
            {
                // Choosing Rajkot must leave out the Surat contact.
                Pick(labels, "cmbCity", "Rajkot" + Tick);
                Field<Button>(labels, "btnok").PerformClick();
            }
            finally
            {
                labels.Close();
            }
            // The label report must hold Joshi once and Pandya, sorted by name, as the second
            // Joshi was never saved.
            Assert.Equal(new[] { "Joshi " + Tick, "Pandya " + Tick }, LibraryTests.ReportRows().Rows.Cast<DataRow>().Select(r => r["Name"].ToString()).OrderBy(n => n));
        }
    }
}
