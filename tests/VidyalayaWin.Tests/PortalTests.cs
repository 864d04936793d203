/*
 * Drives the web portal upload screen, the admin utility and the support ticket screen through the
 * UtilityTests helpers, then checks the rows they leave in the database. Each test logs in first
 * and builds its own department, portal organization and marker ids from Tick so that runs don't
 * share rows. Every form is closed in a finally block. The shared settings a test changes
 * (SysPara.OrgGrpId, DbConnect.sConnStr) are put back there too, so later tests see their usual
 * values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.UtilityTests;

namespace VidyalayaWin.Tests
{
    // The web portal sync and the CRM support tickets through the outside-services
    // stand-in (stubs/WebServices), which keeps what is uploaded in its portal schemas.
    public class PortalTests
    {
        [Fact]
        public void WebPortaldataUpload_UploadsTheDepartmentsClassesAndDivisions()
        {
            Session.Login();
            int dept = SmsTests.Class("Portal " + Tick, out string[] mobiles);
            // The second standard takes id dept + 1; the assertions below expect SmsTests.Class to
            // have made the first one with id dept, as "Five V".
            Rows("Insert Into Standard (stdId, stdCode, stdName, deptId, orgId, stdOrder) Values (@p0 + 1, 'VI', 'Six', @p0, 1, 2)", dept);
            Rows("Insert Into Division (divId, orgId, deptId, stdId, divName, divCode, divOrder) Values (@p0 + 1, 1, @p0, @p0 + 1, 'B', 'B', 1)", dept);
            int web = Tick;
            Rows("Update Department Set WebOrgId = @p0 Where deptId = @p1", web, dept);
            Rows("Insert Into sSetup.tOrganizationMaster (Id, OrgGroupId, Title) Values (@p0, @p0, 'Portal school')", web);
            Rows("Insert Into sSetup.tBatchMaster (Id, OrgGroupBatchId, OrgId, Title, IsActive) Values (@p0, 1, @p0, '2026-2027', 1)", web);
            // OrgGrpId points at the portal organization inserted above for the length of the
            // test; the finally block sets it back to 1.
            Rows("Update SysPara Set OrgGrpId = @p0", web);
            WebPortaldataUpload form = Open(new WebPortaldataUpload { Text = "Web Portal Data Upload" });
            try
            {
                // No organization is picked yet, so this sync must upload no classes, as the next
                // assertion checks.
                Click(form, "MasterDataSynchButton", "Yes", "OK");
                Assert.Empty(Rows("Select Id From sSetup.tClassMaster Where OrgId = @p0", web).Rows);
                Pick(form, "OrganizationComboBox", dept.ToString());
                Click(form, "MasterDataSynchButton", "Yes", "OK");
                // Each class row is joined as "Title Code BatchId"; BatchId is web because the
                // batch above was inserted with Id = web, giving for example "Six VI 12345" when
                // web is 12345.
                Assert.Equal(new[] { "Five V " + web, "Six VI " + web }, Rows("Select Title, Code, BatchId From sSetup.tClassMaster Where OrgId = @p0 And Id In (@p1, @p1 + 1) Order By Id", web, dept)
                    .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
                // Id = ClassId holds because each division is expected to share its id with its
                // class, dept for A and dept + 1 for B.
                Assert.Equal(new[] { "A", "B" }, Rows("Select Title From sSetup.tDivisionMaster Where OrgId = @p0 And Id = ClassId And Id In (@p1, @p1 + 1) Order By Id", web, dept)
                    .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // The students: the portal's ids (the school's id and nine digits) kept on each of them.
                Rows("Insert Into sSetup.tOrgGroupSetting (OrgGroupId, NoofStudent, StudentExtraCap) Values (@p0, 100, 0)", web);
                // The student sync runs only after the group setting above allows up to 100
                // students.
                Click(form, "StudentAllDataSynchButton", "Yes", "OK");
                long[] kept = Rows("Select StudentId From Student Where deptId = @p0 Order By StudentId", dept).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();
                Assert.Equal(Rows("Select Id From sStudent.tStudentMaster Where OrgId = @p0 Order By Id", web).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])), kept);
                // The first student's id is web * 1000000000 + 1, so web 12345 gives
                // 12345000000001; the long literal makes the product long, so it can't overflow
                // int.
                Assert.Equal(web * 1000000000L + 1, kept[0]);
            }
            finally
            {
                using (new UiAnswer("OK"))
                    form.Close();
                Rows("Update SysPara Set OrgGrpId = 1");
            }
        }

        [Fact]
        public void WebPortaldataUpload_DeleteStudentsTakesTheirResultsSubjectLinesToo()
        {
            Session.Login();
            int dept = SmsTests.Class("Portal delete " + Tick, out _);
            // Adding 200000 keeps this portal organization apart from the first test's; did is the
            // portal division id, and unchecked lets web * 100000 wrap instead of throwing if the
            // product passes int's range.
            int web = Tick + 200000, did = unchecked(web * 100000 + dept);
            // Same id form as the first test: the portal organization followed by nine digits
            // ending in 1.
            long student = web * 1000000000L + 1;
            Rows("Update Department Set WebOrgId = @p0 Where deptId = @p1", web, dept);
            Rows("Insert Into sSetup.tBatchMaster (Id, OrgGroupBatchId, OrgId, Title, IsActive) Values (@p0, 1, @p0, '2026-2027', 1)", web);
            // A student of the division on the portal, with a published result of one subject.
            Rows("Insert Into sStudent.tStudentMaster (Id, OrgId, Number, Code) Values (@p0, @p1, 1, '1')", student, web);
            // The academic row ties the student to division did, which is how a delete of that
            // division reaches the student.
            Rows("Insert Into sStudent.tAcademic (Id, StudentId, OrgId, DivisionId) Values (@p0, @p0, @p1, @p2)", student, web, did);
            // The result and its subject line both use the student id as ResultId, so the
            // assertions below can find both by OrgId alone.
            Rows("Insert Into sCommunication.tViewResult (OrgId, ExamId, ResultTypeId, ResultId, AcademicId) Values (@p0, 1, 1, @p1, @p1)", web, student);
            Rows("Insert Into sCommunication.tViewResultDetail (OrgId, ExamId, ResultTypeId, ResultId, SubjectCode) Values (@p0, 1, 1, @p1, 'MATH')", web, student);
            WebPortaldataUpload form = Open(new WebPortaldataUpload { Text = "Web Portal Data Upload" });
            try
            {
                Pick(form, "OrganizationComboBox", dept.ToString());
                // SmsTests.Class gives its standard and division the department's id as well, so
                // the same value picks all three lists.
                Pick(form, "StandardCoboBox", dept.ToString());
                Pick(form, "DivisionComboBox", dept.ToString());
                // The button the setting IsDelete "true" shows.
                Field<Button>(form, "DeleteAllDataButton").Visible = true;
                // Only "OK" is passed for this button, where the sync buttons also got "Yes".
                Click(form, "DeleteAllDataButton", "OK");
                Assert.Empty(Rows("Select ResultId From sCommunication.tViewResult Where OrgId = @p0", web).Rows);
                Assert.Empty(Rows("Select ResultId From sCommunication.tViewResultDetail Where OrgId = @p0", web).Rows);
            }
            finally
            {
                using (new UiAnswer("OK"))
                    form.Close();
            }
        }

        [Fact]
        public void AdminUtility_StudentWebExportOpensItsWorkbook()
        {
            Session.Login();
            frmAdminUtility form = Open(new frmAdminUtility { Text = "Admin Utility" });
            try
            {
                // One second is taken off so that a workbook written within the same second still
                // counts, despite the coarse resolution of file times.
                DateTime before = DateTime.Now.AddSeconds(-1);
                Click(form, "btnStudentWebExport");
                // The Excel interop's stand-in writes the workbook Excel would show to the temp folder.
                Assert.Contains(new System.IO.DirectoryInfo(System.IO.Path.GetTempPath()).GetFiles("Book*.xlsx"), f => f.LastWriteTime >= before);
            }
            finally
            {
                form.Close();
            }
        }

        // Execute SP after an earlier run installed only OptionalFeeSummaryForWebGet: the one still missing is
        // installed. A database of its own holds that state; the test's FeeReceipt script removes a marker holiday.
        [Fact]
        public void AdminUtility_ExecuteSPInstallsTheProcedureStillMissing()
        {
            Session.Login();
            // A holiday id far above the usual ones, unique to this run through Tick.
            int marker = 900000 + Tick;
            // The scripts where the screen looks for them.
            string dir = AppDomain.CurrentDomain.BaseDirectory + "SP\\";
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(dir + "OptionalFeeSummaryForWebGet.sql", "Select 1");
            // This script only deletes the marker holiday, so the marker's absence afterwards
            // proves the script was run.
            System.IO.File.WriteAllText(dir + "FeeReceiptSummaryForWebGet.sql", "Delete From Holiday Where HolidayId = " + marker);
            Rows("Delete From Holiday Where HolidayId = @p0", marker);
            Rows("Insert Into Holiday (HolidayId, Name) Values (@p0, 'SP marker')", marker);
            // A database left behind by an earlier run that failed before its cleanup is dropped
            // so that Create Database can succeed.
            if (Rows("Select name From sys.databases Where name = 'h4spcheck'").Rows.Count > 0)
                Rows("Drop Database h4spcheck");
            Rows("Create Database h4spcheck");
            // Only OptionalFeeSummaryForWebGet exists in the new database, so the screen should
            // find FeeReceiptSummaryForWebGet missing and run its script.
            Rows("Create Procedure h4spcheck.OptionalFeeSummaryForWebGet() Do 0");
            string conn = DbConnect.sConnStr;
            frmAdminUtility form = Open(new frmAdminUtility { Text = "Admin Utility" });
            try
            {
                // The group the designer keeps hidden.
                Field<GroupBox>(form, "grpWebExportData").Visible = true;
                // The connection points at h4spcheck only around the click; it is restored next so
                // that Rows checks the marker in the usual database.
                DbConnect.sConnStr = new System.Data.SqlClient.SqlConnectionStringBuilder(conn) { InitialCatalog = "h4spcheck" }.ConnectionString;
                Click(form, "cmdExecuteSP", "Yes", "OK");
                DbConnect.sConnStr = conn;
                Assert.Contains("Sucessfully Execution Done !!", Said);
                Assert.Empty(Rows("Select HolidayId From Holiday Where HolidayId = @p0", marker).Rows);
            }
            finally
            {
                // Restored again here in case the click threw before the line that restores it.
                DbConnect.sConnStr = conn;
                form.Close();
                // The database is dropped only after sConnStr points back at the usual database.
                Rows("Drop Database h4spcheck");
                Rows("Delete From Holiday Where HolidayId = @p0", marker);
                System.IO.Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SupportTicket_RaisesTicketsOnTheCrmAndRefusesWithoutContact()
        {
            Session.Login();
            // The organization group the program ships with.
            int group = Convert.ToInt32(Rows("Select OrgGrpId From SysPara").Rows[0][0]);
            SupportTicket form = Open(new SupportTicket { Text = "Support Ticket" });
            try
            {
                // The list of tickets is laid out as the screen comes to the front, past its user name column, which it
                // finds as "UserName".
                using (new UiAnswer("OK"))
                    MastersTests.Activate(form);
                DataGridView tickets = Field<DataGridView>(form, "FindGridView");
                // The status column is laid out as 6% of the grid's width with integer division,
                // so a grid 1000 wide gives 60.
                Assert.Equal(tickets.Width * 6 / 100, tickets.Columns["SupportTicketStatus"].Width);
                // The third pass leaves the contact empty and must be refused, so only the two
                // named contacts should reach the CRM.
                foreach (string contact in new[] { "Mehta " + Tick, "Joshi " + Tick, "" })
                {
                    // Each pass replays the toolbar: the child form and handler flags are reset,
                    // Add is raised, then the form is put in add mode before the fields are
                    // filled.
                    MDIMain.ChildForm = form;
                    MDIMain main = new MDIMain();
                    clsEventManager.Handled = false;
                    clsEventManager.Cancel = false;
                    main.FormEvent(MDIMain.enuToolbarButtons.btnAdd);
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                    foreach (string combo in new[] { "cmbOrganization", "cmbModule", "cmbSupportCategory", "cmbSupportTicketStatus", "cmbSupportPriority" })
                        Field<ComboBox>(form, combo).SelectedIndex = 1;
                    Field<DateTimePicker>(form, "FromTime").Value = DateTime.Today.AddHours(10);
                    Field<DateTimePicker>(form, "ToTime").Value = DateTime.Today.AddHours(12);
                    Field<TextBox>(form, "txtContactName").Text = contact;
                    Field<TextBox>(form, "txtContactNo").Text = "9825000000";
                    Field<TextBox>(form, "txtIssueDescription").Text = "Receipt does not print " + Tick;
                    Field<TextBox>(form, "txtIssueStep").Text = "Fee receipt, Print";
                    using (new UiAnswer("OK"))
                        main.FormEvent(MDIMain.enuToolbarButtons.btnSave);
                }
                // The stored description has something before a hyphen ahead of the text entered,
                // so it is matched with a leading wildcard; the Tick suffix limits the match to
                // this run, and Order By puts Joshi before Mehta.
                Assert.Equal(new[] { "Joshi " + Tick, "Mehta " + Tick }, Rows("Select ContactName From portal.Ticket Where OrgGroupId = @p0 And IssueDescription Like @p1 And IssueSteps = 'Fee receipt, Print' Order By ContactName",
                    group, "%-Receipt does not print " + Tick).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            finally
            {
                // Closing the screen is answered with "OK" in case it asks for a reply.
                using (new UiAnswer("OK"))
                    form.Close();
            }
        }
    }
}
