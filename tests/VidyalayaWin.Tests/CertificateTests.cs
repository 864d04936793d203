using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.PresenceTests;

namespace VidyalayaWin.Tests
{
    // The Certificate menu's jobs (CE1-CE7) through their screens as MDIMain opens them: each test
    // puts in its own students, saves or generates, and reads the rows and the printed report's rows.
    public class CertificateTests
    {
        static CertificateTests()
        {
            Session.Login();
        }

        [Fact]
        public void CE1_LC_KeepsTheLcMarksTheStudentLeftPrintsItAndRefusesASecond()
        {
            int[] d = Division(1);
            LC form = Session.Open(new LC());
            Add(form);
            int lcNo = Convert.ToInt32(Find<TextBox>(form, "txtLcNo").Text);
            Type(form, "txtGrNo", d[2].ToString());
            Assert.Equal("N1 F Shah", Find<Label>(form, "lblStudentName").Text);
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "30/04/2027";
            Find<MaskedTextBox>(form, "txtLcDate").Text = "02/05/2027";
            Find<TextBox>(form, "txtReason").Text = "Family moved";
            Save(form);
            Assert.Equal(lcNo + ":20270502", string.Join(":", Rows("Select lcNo, Lcdate From Lc Where sId = " + d[2]).Rows[0].ItemArray));
            Assert.Equal("0:20270430:Family moved", string.Join(":", Rows("Select ACTIVE, dateofleaving, ReasonOfLeave From Student Where sId = " + d[2]).Rows[0].ItemArray.Select(v => v is bool ? ((bool)v ? 1 : 0) : v)));
            Assert.Equal(d[2], Convert.ToInt32(ReportRows().Rows.Cast<DataRow>().Single()["sId"]));
            // A second LC for the student: refused.
            Add(form);
            Type(form, "txtGrNo", d[2].ToString());
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "30/04/2027";
            Find<MaskedTextBox>(form, "txtLcDate").Text = "02/05/2027";
            Save(form);
            Assert.Single(Rows("Select LCID From Lc Where sId = " + d[2]).Rows);
            form.Close();
        }

        [Fact]
        public void CE1_LCMass_GivesTheTickedStudentsConsecutiveLcNumbersAndPrintsThem()
        {
            int[] d = Division(1, 2, 3);
            LCMass form = Session.Open(new LCMass());
            Pick(form, "cmbStandard", d[0]);
            Pick(form, "cmbDivision", d[1]);
            Find<Button>(form, "btnShow").PerformClick();
            DataGridView grid = Find<DataGridView>(form, "StudentGridView");
            grid.Rows[0].Cells["Select"].Value = true;
            grid.Rows[2].Cells["Select"].Value = true;
            int from = Convert.ToInt32(Find<TextBox>(form, "txtFromLcNo").Text);
            Find<MaskedTextBox>(form, "txtLcDate").Text = "02/05/2027";
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "03/05/2027";
            // Leaving after the LC's date: refused.
            using (new UiAnswer("OK"))
                Find<Button>(form, "btnGenerate").PerformClick();
            Assert.Empty(Rows("Select LCID From Lc Where sId = " + d[2]).Rows);
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "30/04/2027";
            using (new UiAnswer("OK"))
                Find<Button>(form, "btnGenerate").PerformClick();
            Assert.Equal(new[] { d[2] + ":" + from, d[4] + ":" + (from + 1) }, Rows("Select sId, lcNo From Lc Where sId In (" + d[2] + "," + d[3] + "," + d[4] + ") Order By sId").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
            Find<Button>(form, "btnPrint").PerformClick();
            Assert.Equal(new[] { d[2], d[4] }, ReportRows().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["sId"])).OrderBy(i => i).ToArray());
            form.Close();
        }

        [Fact]
        public void CE2_LCEnglish_KeepsTheCertificatePrintsItAndRefusesASecond()
        {
            int[] d = Division(1);
            LCEnglish form = Session.Open(new LCEnglish());
            Add(form);
            int lcNo = Convert.ToInt32(Find<TextBox>(form, "txtLCNo").Text);
            Type(form, "txtGrNo", d[2].ToString());
            Find<MaskedTextBox>(form, "txtDateOfLeaving").Text = "30/04/2027";
            Find<MaskedTextBox>(form, "txtLcDate").Text = "02/05/2027";
            Find<TextBox>(form, "txtProgress").Text = "Good";
            Save(form);
            DataTable row = Rows("Select LCID, lcNo, StudentName, progress From LcEngLISH Where sId = " + d[2]);
            Assert.Equal(lcNo + ":Shah  N1  F:Good", row.Rows[0]["lcNo"] + ":" + row.Rows[0]["StudentName"] + ":" + row.Rows[0]["progress"]);
            Assert.Equal(row.Rows[0]["LCID"].ToString(), ReportRows().Rows.Cast<DataRow>().Single()["LCID"].ToString());
            Add(form);
            Type(form, "txtGrNo", d[2].ToString());
            Save(form);
            Assert.Single(Rows("Select LCID From LcEngLISH Where sId = " + d[2]).Rows);
            form.Close();
        }
    }
}
