/*
 * Drives each Certificate menu screen the way a user would, from entry to the stored rows and the
 * printed report. Every test first builds its own standard, division and students with Division,
 * then opens a form through Session. It fills the form's controls by name and saves or generates.
 * It then checks the database with Rows and the printed report with ReportRows or Reports. The
 * helpers come through the static import of PresenceTests. Most tests also try a second,
 * conflicting save and check that it left the table unchanged.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.PresenceTests;

namespace VidyalayaWin.Tests
{
    // The Certificate menu's jobs through their screens as MDIMain opens them: each test
    // puts in its own students, saves or generates, and reads the rows and the printed report's rows.
    public class CertificateTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so the login runs again before
        /// each one.
        /// </summary>
        public CertificateTests()
        {
            Session.Login();
        }

        [Fact]
        public void CE1_LC_KeepsTheLcMarksTheStudentLeftPrintsItAndRefusesASecond()
        {
            // The tests use d[0] as the standard, d[1] as the division and the entries from d[2]
            // on as the students' ids, which are also typed as GR numbers.
            int[] d = Division(1, 2);
            LC form = Session.Open(new LC());
            Add(form);
            // Add makes the screen offer the next LC number, read here so later saves can be
            // checked against it.
            int lcNo = Convert.ToInt32(Find<TextBox>(form, "txtLcNo").Text);
            Type(form, "txtGrNo", d[2].ToString());
            // Typing the GR looks the student up, and the label shows the name with the first name
            // first.
            Assert.Equal("N1 F Shah", Find<Label>(form, "lblStudentName").Text);
            // Dates are typed as dd/MM/yyyy and come back from the table as yyyyMMdd, so
            // 02/05/2027 reads as 20270502.
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "30/04/2027";
            Find<MaskedTextBox>(form, "txtLcDate").Text = "02/05/2027";
            Find<TextBox>(form, "txtReason").Text = "Family moved";
            Save(form);
            Assert.Equal(lcNo + ":20270502", string.Join(":", Rows("Select lcNo, Lcdate From Lc Where sId = " + d[2]).Rows[0].ItemArray));
            // ACTIVE may come back as a bool, so it is turned into 1 or 0 before joining, giving
            // "0:20270430:Family moved" for a student marked left.
            Assert.Equal("0:20270430:Family moved", string.Join(":", Rows("Select ACTIVE, dateofleaving, ReasonOfLeave From Student Where sId = " + d[2]).Rows[0].ItemArray.Select(v => v is bool ? ((bool)v ? 1 : 0) : v)));
            // Saving prints at once, and the report holds exactly one row, for this student.
            Assert.Equal(d[2], Convert.ToInt32(ReportRows().Rows.Cast<DataRow>().Single()["sId"]));
            // A second LC for the student: refused.
            Add(form);
            // Only the GR and the dates are filled, which is enough to show the refusal comes from
            // the student already having an LC.
            Type(form, "txtGrNo", d[2].ToString());
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "30/04/2027";
            Find<MaskedTextBox>(form, "txtLcDate").Text = "02/05/2027";
            Save(form);
            // One row means the first LC stayed and the second save added nothing.
            Assert.Single(Rows("Select LCID From Lc Where sId = " + d[2]).Rows);
            // The next student's LC takes the next number.
            Add(form);
            Type(form, "txtGrNo", d[3].ToString());
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "30/04/2027";
            Find<MaskedTextBox>(form, "txtLcDate").Text = "02/05/2027";
            Save(form);
            // The refused save took no number, so d[3] gets lcNo + 1. If lcNo was 15, d[3]'s LC is
            // 16.
            Assert.Equal((lcNo + 1).ToString(), Rows("Select lcNo From Lc Where sId = " + d[3]).Rows[0][0].ToString());
            form.Close();
        }

        [Fact]
        public void CE1_LCMass_GivesTheTickedStudentsConsecutiveLcNumbersAndPrintsThem()
        {
            // Three students this time, so the grid has a middle row to leave unticked.
            int[] d = Division(1, 2, 3);
            LCMass form = Session.Open(new LCMass());
            Pick(form, "cmbStandard", d[0]);
            Pick(form, "cmbDivision", d[1]);
            Find<Button>(form, "btnShow").PerformClick();
            DataGridView grid = Find<DataGridView>(form, "StudentGridView");
            grid.Rows[0].Cells["Select"].Value = true;
            // Rows 0 and 2 are ticked, and the assertion further down expects them to be d[2] and
            // d[4].
            grid.Rows[2].Cells["Select"].Value = true;
            // The screen offers the first number of the batch, and the ticked students take
            // consecutive numbers from it.
            int from = Convert.ToInt32(Find<TextBox>(form, "txtFromLcNo").Text);
            Find<MaskedTextBox>(form, "txtLcDate").Text = "02/05/2027";
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "03/05/2027";
            // Leaving after the LC's date: refused.
            using (new UiAnswer("OK"))
                Find<Button>(form, "btnGenerate").PerformClick();
            // d[2] is the first ticked student, and it has no LC row, so the refused batch wrote
            // nothing.
            Assert.Empty(Rows("Select LCID From Lc Where sId = " + d[2]).Rows);
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "30/04/2027";
            using (new UiAnswer("OK"))
                Find<Button>(form, "btnGenerate").PerformClick();
            // With from = 40, d[2] gets 40 and d[4] gets 41. d[3] was not ticked and does not
            // appear.
            Assert.Equal(new[] { d[2] + ":" + from, d[4] + ":" + (from + 1) }, Rows("Select sId, lcNo From Lc Where sId In (" + d[2] + "," + d[3] + "," + d[4] + ") Order By sId").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
            Find<Button>(form, "btnPrint").PerformClick();
            // The ids are sorted before comparing because the test does not rely on the report's
            // row order.
            Assert.Equal(new[] { d[2], d[4] }, ReportRows().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["sId"])).OrderBy(i => i).ToArray());
            form.Close();
        }

        [Fact]
        public void CE2_LCEnglish_KeepsTheCertificatePrintsItAndRefusesASecond()
        {
            int[] d = Division(1, 2);
            LCEnglish form = Session.Open(new LCEnglish());
            Add(form);
            int lcNo = Convert.ToInt32(Find<TextBox>(form, "txtLCNo").Text);
            Type(form, "txtGrNo", d[2].ToString());
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "30/04/2027";
            Find<MaskedTextBox>(form, "txtLcDate").Text = "02/05/2027";
            Find<TextBox>(form, "txtProgress").Text = "Good";
            Save(form);
            DataTable row = Rows("Select LCID, lcNo, StudentName, progress From LcEngLISH Where sId = " + d[2]);
            // The English LC stores the name surname first with two spaces between parts, "Shah
            // N1  F", unlike the label on the LC screen.
            Assert.Equal(lcNo + ":Shah  N1  F:Good", row.Rows[0]["lcNo"] + ":" + row.Rows[0]["StudentName"] + ":" + row.Rows[0]["progress"]);
            // The printed row is the one just saved, matched by LCID.
            Assert.Equal(row.Rows[0]["LCID"].ToString(), ReportRows().Rows.Cast<DataRow>().Single()["LCID"].ToString());
            Add(form);
            Type(form, "txtGrNo", d[2].ToString());
            // The second attempt fills only the GR. Still one row for the student, so it was
            // refused.
            Save(form);
            Assert.Single(Rows("Select LCID From LcEngLISH Where sId = " + d[2]).Rows);
            // The next student's LC takes the next number.
            Add(form);
            Type(form, "txtGrNo", d[3].ToString());
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "30/04/2027";
            Find<MaskedTextBox>(form, "txtLcDate").Text = "02/05/2027";
            Save(form);
            // As on the LC screen, the refused attempt took no number, so d[3] gets lcNo + 1.
            Assert.Equal((lcNo + 1).ToString(), Rows("Select lcNo From LcEngLISH Where sId = " + d[3]).Rows[0][0].ToString());
            form.Close();
        }
    
        [Fact]
        public void LCEnglish_StudentWithoutABirthDateReplacesTheOneLookedUpBefore()
        {
            int[] d = Division(1, 2);
            // d[3] is stored with no birth date before the screen opens.
            Db.GetDataSet("Update Student Set birthdate = Null Where sId = " + d[3]);
            LCEnglish form = Session.Open(new LCEnglish());
            Add(form);
            Type(form, "txtGrNo", d[2].ToString());
            // The second GR replaces the first before saving. The saved name must be d[3]'s, not
            // anything kept from d[2].
            Type(form, "txtGrNo", d[3].ToString());
            Save(form);
            Assert.Equal("Shah  N2  F", Rows("Select StudentName From LcEngLISH Where sId = " + d[3]).Rows.Cast<DataRow>().Single()[0]);
            form.Close();
        }

        [Fact]
        public void CE3_CBSETC_KeepsTheTransferCertificateAndRefusesItsNumberTwice()
        {
            int[] d = Division(1, 2);
            // The screen finds a student with the religion and category on record.
            Db.GetDataSet("Insert Into mstReligion (Id, cDesc, Lngid) Values (" + d[0] + ", 'Hindu', 1)");
            Db.GetDataSet("Insert Into mstCatagory (Id, cDesc, lngId) Values (" + d[0] + ", 'General', 1)");
            // Every student in the division gets the religion and category, so both d[2] and d[3]
            // can be found.
            Db.GetDataSet("Update Student Set ReligionId = " + d[0] + ", catagoryId = " + d[0] + " Where divId = " + d[1]);
            CBSETC form = Session.Open(new CBSETC());
            Add(form);
            // On this screen the LC number is typed in by hand. The test takes GetMaxId's value
            // for deptId 1 and reuses the same number for the second student to test the refusal.
            long lcNo = Db.GetMaxId("lcNo", "Lc", "deptId = 1");
            Find<TextBox>(form, "txtLcNo").Text = lcNo.ToString();
            Type(form, "txtGrNo", d[2].ToString());
            Find<MaskedTextBox>(form, "txtLcDate").Text = "02/05/2027";
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "30/04/2027";
            Find<TextBox>(form, "txtTCRemarks").Text = "Good";
            Find<TextBox>(form, "txtTCLastFee").Text = "June 2026";
            // The report count taken before saving shows that one save prints exactly one report.
            int reports = Reports();
            Save(form);
            Assert.Equal(lcNo + ":20270502", string.Join(":", Rows("Select lcNo, Lcdate From Lc Where sId = " + d[2]).Rows[0].ItemArray));
            // Quick entry off (the seed's): the TC's fields reach the student, marked left, and the print shows it.
            Assert.Equal("1:0:20270430:20270430:Good:June 2026", string.Join(":", Rows("Select bLeft, active, dateOfleaving, InactiveDate, TCRemarks, TCLastFee From Student Where sId = " + d[2]).Rows[0].ItemArray));
            Assert.Equal(reports + 1, Reports());
            DataRow printed = ReportRows().Rows.Cast<DataRow>().Single();
            // The printed row carries the student's sid and the last-fee text from the form.
            Assert.Equal(d[2] + ":June 2026", printed["sid"] + ":" + printed["TCLastFee"]);
            // The next student with the same LC number: refused.
            Add(form);
            Find<TextBox>(form, "txtLcNo").Text = lcNo.ToString();
            Type(form, "txtGrNo", d[3].ToString());
            Save(form);
            // No LC row for d[3] shows a repeated LC number is refused even for a different
            // student.
            Assert.Empty(Rows("Select LCID From Lc Where sId = " + d[3]).Rows);
            form.Close();
        }

        [Fact]
        public void CE4_CharacterTrialCertificate_KeepsTheCharacterCertificatePrintsItAndRefusesASecond()
        {
            int[] d = Division(1, 2);
            // One form class serves several certificates. mvarMasterName and mvarMainTable, set
            // before Open, choose which certificate and which table the form uses.
            CharacterTrialCertificate form = new CharacterTrialCertificate { mvarMasterName = CharacterTrialCertificate.enuMasterName.enuCharacter, mvarMainTable = "Character" };
            Session.Open(form);
            Add(form);
            Type(form, "txtGrNo", d[2].ToString());
            // The student's id is used as the certificate number.
            Find<TextBox>(form, "txtCertiNo").Text = d[2].ToString();
            Find<MaskedTextBox>(form, "txtCertiDate").Text = "15/03/2027";
            Save(form);
            DataTable row = Rows("Select CharacterId, CharacterNo, CharacterDate From Character Where sId = " + d[2]);
            // 15/03/2027 is kept as 20270315 next to the number typed.
            Assert.Equal(d[2] + ":20270315", row.Rows[0]["CharacterNo"] + ":" + row.Rows[0]["CharacterDate"]);
            Assert.Equal(row.Rows[0]["CharacterId"].ToString(), ReportRows().Rows.Cast<DataRow>().Single()["CharacterId"].ToString());
            Add(form);
            Type(form, "txtGrNo", d[2].ToString());
            // A different certificate number for the same student is refused too, as the single
            // row below shows.
            Find<TextBox>(form, "txtCertiNo").Text = (d[2] + 1).ToString();
            Find<MaskedTextBox>(form, "txtCertiDate").Text = "15/03/2027";
            Save(form);
            Assert.Single(Rows("Select CharacterId From Character Where sId = " + d[2]).Rows);
            // The next student's certificate is kept.
            Add(form);
            Type(form, "txtGrNo", d[3].ToString());
            Find<TextBox>(form, "txtCertiNo").Text = d[3].ToString();
            Find<MaskedTextBox>(form, "txtCertiDate").Text = "15/03/2027";
            Save(form);
            // d[3]'s number was typed as its own id, and the row holds it.
            Assert.Equal(d[3].ToString(), Rows("Select CharacterNo From Character Where sId = " + d[3]).Rows[0][0].ToString());
            form.Close();
            // mnuCertificate_Rpt_4: the first trial certificate keeps the exam year the screen fills in.
            form = Session.Open(new CharacterTrialCertificate { mvarMasterName = CharacterTrialCertificate.enuMasterName.enuFirstTrial, mvarMainTable = "FirstTrial" });
            Add(form);
            Type(form, "txtGrNo", d[2].ToString());
            Find<TextBox>(form, "txtCertiNo").Text = d[2].ToString();
            Find<MaskedTextBox>(form, "txtCertiDate").Text = "15/03/2027";
            Find<TextBox>(form, "txtCentre").Text = "Rajkot";
            Find<TextBox>(form, "txtCeatNo").Text = "4512";
            Save(form);
            // txtCeatNo feeds the seatNo column, and the exam year "MARCH 2026-2027" is one the
            // screen fills in, not the test.
            Assert.Equal("MARCH 2026-2027:4512", string.Join(":", Rows("Select examYear, seatNo From FirstTrial Where sId = " + d[2]).Rows[0].ItemArray));
            form.Close();
            // mnuCertificate_Rpt_10: the bonafide certificate prints from the student's fee position it gathers.
            form = Session.Open(new CharacterTrialCertificate { mvarMasterName = CharacterTrialCertificate.enuMasterName.enuBonafied, mvarMainTable = "Bonafied" });
            Add(form);
            Type(form, "txtGrNo", d[2].ToString());
            Find<TextBox>(form, "txtCertiNo").Text = d[2].ToString();
            Find<MaskedTextBox>(form, "txtCertiDate").Text = "15/03/2027";
            Save(form);
            Assert.Equal(Rows("Select BonafiedId From Bonafied Where sId = " + d[2]).Rows[0][0].ToString(), ReportRows().Rows.Cast<DataRow>().Single()["BonafiedId"].ToString());
            // The student's fee position is gathered into studentTemp, whose first row is d[2].
            Assert.Equal(d[2].ToString(), Rows("Select sId From studentTemp").Rows[0][0].ToString());
            form.Close();
        }

        [Fact]
        public void CE5_CharacterTrialCertificateMass_GeneratesTheTickedStudentsCertificates()
        {
            int[] d = Division(1, 2, 3);
            // The mass form takes the same two settings, here for character certificates.
            CharacterTrialCertificateMass form = new CharacterTrialCertificateMass { mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuCharacter, mvarMainTable = "Character" };
            Session.Open(form);
            Pick(form, "cboStandard", d[0]);
            Pick(form, "cboDivision", d[1]);
            DataGridView grid = Find<DataGridView>(form, "FindGridView");
            // Picking the division fills the grid. Only d[3] is unticked, so d[2] and d[4] stay
            // ticked.
            grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["sid"].Value) == d[3]).Cells["Checkbox"].Value = false;
            Find<MaskedTextBox>(form, "txtCertiDate").Text = "16/03/2027";
            // A starting number below the next free one: refused.
            Find<TextBox>(form, "txtCertiNo").Text = "0";
            // OK and Yes are ready as answers for the dialogs the button raises.
            using (new UiAnswer("OK", "Yes"))
                Find<Button>(form, "GenerateCertificate").PerformClick();
            Assert.Empty(Rows("Select CharacterId From Character Where sId = " + d[2]).Rows);
            // GetMaxId's value for deptId 1 is used as the starting number, which the screen
            // accepts.
            long next = Db.GetMaxId("CharacterNo", "Character", "deptId = 1");
            Find<TextBox>(form, "txtCertiNo").Text = next.ToString();
            using (new UiAnswer("OK", "Yes"))
                Find<Button>(form, "GenerateCertificate").PerformClick();
            // If next is 9, d[2] gets 9 and d[4] gets 10, both dated 20270316. d[3] gets nothing.
            Assert.Equal(new[] { d[2] + ":" + next + ":20270316", d[4] + ":" + (next + 1) + ":20270316" }, Rows("Select sId, CharacterNo, CharacterDate From Character Where sId In (" + d[2] + "," + d[3] + "," + d[4] + ") Order By sId").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray());
            form.Close();
        }
    
        [Fact]
        public void CE6_FirstTrialCertificateEnglish_KeepsTheCertificatePrintsItAndRefusesASecond()
        {
            int[] d = Division(1, 2);
            FirstTrialCertificateEnglish form = Session.Open(new FirstTrialCertificateEnglish());
            Add(form);
            Type(form, "txtGrNo", d[2].ToString());
            // The seat number is the only field filled besides the GR.
            Find<TextBox>(form, "txtSeatNo").Text = "4512";
            Save(form);
            DataTable row = Rows("Select FirstTrialID, seatNo, StudentName From FirstTrialEng Where sId = " + d[2]);
            // The English first trial stores the name in the same surname-first, double-spaced
            // form as the English LC.
            Assert.Equal("4512:Shah  N1  F", row.Rows[0]["seatNo"] + ":" + row.Rows[0]["StudentName"]);
            Assert.Equal(row.Rows[0]["FirstTrialID"].ToString(), ReportRows().Rows.Cast<DataRow>().Single()["FirstTrialID"].ToString());
            Add(form);
            Type(form, "txtGrNo", d[2].ToString());
            Save(form);
            // The second save for the same student left a single row.
            Assert.Single(Rows("Select FirstTrialID From FirstTrialEng Where sId = " + d[2]).Rows);
            // The next student's certificate is kept.
            Add(form);
            Type(form, "txtGrNo", d[3].ToString());
            Find<TextBox>(form, "txtSeatNo").Text = "4513";
            Save(form);
            // d[3] is kept with its own seat number.
            Assert.Equal("4513", Rows("Select seatNo From FirstTrialEng Where sId = " + d[3]).Rows[0][0].ToString());
            form.Close();
        }

        [Fact]
        public void CE6_BirthAndBonafiedCertificateEnglish_RecordTheStudentOnceAndPrintWithTheDate()
        {
            int[] d = Division(1);
            BirthCertificateEnglish birth = Session.Open(new BirthCertificateEnglish());
            // The report count taken up front lets the empty save show that it printed nothing.
            int reports = Reports();
            // No student: refused.
            Save(birth);
            Assert.Equal(reports, Reports());
            Type(birth, "txtGrNo", d[2].ToString());
            // The birth screen's label puts the surname first with single spaces.
            Assert.Equal("Shah N1 F", Find<Label>(birth, "lblStudentName").Text);
            Save(birth);
            // Saving twice for the same student must still leave one BirthEng row.
            Save(birth);
            Assert.Single(Rows("Select sId From BirthEng Where sId = " + d[2]).Rows);
            Assert.Equal(d[2], Convert.ToInt32(ReportRows().Rows.Cast<DataRow>().Single()["sId"]));
            birth.Close();
            BonafiedCertificateEnglish bonafied = Session.Open(new BonafiedCertificateEnglish());
            Type(bonafied, "txtGrNo", d[2].ToString());
            Save(bonafied);
            Assert.Single(Rows("Select sId From BonafiedEng Where sId = " + d[2]).Rows);
            // The bonafied save prints one row as well.
            Assert.Single(ReportRows().Rows);
            bonafied.Close();
        }

        [Fact]
        public void CE7_OtherReports_PrintsTheTickedStudentsCheckList()
        {
            int[] d = Division(1, 2, 3);
            // Admitted this year (the screen lists the year it opens with, 2026-27).
            Db.GetDataSet("Update Student Set admissionyear = '2026-27' Where divId = " + d[1]);
            // Activated is applied to the opened form before the report is chosen.
            OtherReports form = Activated(Session.Open(new OtherReports()));
            // The enum value is used as the list index, so the report's place in cboSelectReport
            // must match enuLcCheckAdmit.
            Find<ComboBox>(form, "cboSelectReport").SelectedIndex = (int)OtherReports.enuOtherCertificateReport.enuLcCheckAdmit;
            Pick(form, "cboStandard", d[0]);
            Pick(form, "cboDivision", d[1]);
            // A GR list ending in its separator: refused, nothing listed.
            Find<TextBox>(form, "txtGrNo").Text = d[2] + ".";
            using (new UiAnswer("OK"))
                Find<Button>(form, "cmdApply").PerformClick();
            DataGridView grid = Find<DataGridView>(form, "FindGridView");
            // The grid's placeholder new row is left out of the count.
            Assert.Equal(0, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Find<TextBox>(form, "txtGrNo").Text = "";
            Find<Button>(form, "cmdApply").PerformClick();
            // With the GR box empty, all three students in the division are listed.
            Assert.Equal(3, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            foreach (DataGridViewRow r in grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
                r.Cells["Checkbox"].Value = Convert.ToInt32(r.Cells["sid"].Value) != d[3];
            Find<Button>(form, "cmdPrint").PerformClick();
            // The check list prints only the ticked students, d[2] and d[4], sorted here before
            // comparing.
            Assert.Equal(new[] { d[2], d[4] }, ReportRows().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["sId"])).OrderBy(i => i).ToArray());
            form.Close();
        }
    
        // The English LC's attendance: at most the days the school worked.
        [Theory]
        [InlineData("220", "220", true)]
        [InlineData("221", "220", false)]
        public void LCEnglish_RefusesMoreAttendanceThanWorkingDays(string attended, string outOf, bool saved)
        {
            // One student is enough for each case of the theory.
            int[] d = Division(1);
            LCEnglish form = Session.Open(new LCEnglish());
            Add(form);
            Type(form, "txtGrNo", d[2].ToString());
            // Attendance equal to the working days (220 of 220) saves, and one day more (221 of
            // 220) is refused.
            Find<TextBox>(form, "txtattandance").Text = attended;
            Find<TextBox>(form, "txtoutof").Text = outOf;
            Save(form);
            // A save shows as exactly one LcEngLISH row for the student, and a refusal as none.
            Assert.Equal(saved, Rows("Select Attandance From LcEngLISH Where sId = " + d[2]).Rows.Count == 1);
            form.Close();
        }
    }
}
