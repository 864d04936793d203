/*
 * Runs DalsaLix's data-access classes against the seeded database and checks what the tables give
 * back: the login, the SMS credit, the mail settings, sending mail, the SMS URL settings, SMS
 * history and SMS templates. Mail sending is checked by looking for the mail in the files under
 * RUN_DIR's mail folder. The settings test writes new values and restores the old ones in finally.
 * The history and mail tests put clock ticks into mobile numbers and addresses so that the rows
 * and files from this run can be told apart from earlier ones.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace VidyalayaWin.Tests
{
    using DalsaLix; // before 002's classes of the same names in VidyalayaWin

    // 005's data-access jobs through the Enterprise Library stand-in and the SQL Server stand-in, on the
    // database the scripts create (03_seed.sql: user admin / admin123, the SMS and mail settings rows).
    public class DalsaLixDataTests
    {
        [Theory]
        [InlineData("admin123", true)]
        [InlineData("admin124", false)]
        public void ValidateLogin_AcceptsOnlyTheStoredPassword(string password, bool accepted)
        {
            // The admin's id comes from the database, so the expected result doesn't depend on a
            // fixed number.
            int adminCode = new ManualSMSDAL().GetAdminUserId();
            Assert.True(adminCode > 0);
            // ValidateLogin returns that id for the stored password and 0 for any other.
            Assert.Equal(accepted ? adminCode : 0, new Login().ValidateLogin("admin", password));
        }

        [Fact]
        public void GetSMSCredit_IsTheCreditsBoughtLessTheSmsDelivered()
        {
            SmsConfiguration sms = new SmsConfiguration();
            // The credit is read first, so the test holds whatever earlier runs left.
            int before = sms.GetSMSCredit();
            // Adds 100 credits. The history row below, with 1 where the queued row later has 0,
            // counts as one delivered SMS, so the net change is 100 - 1 = 99.
            sms.SetSMSCredit(100, 1);
            new ManualSMSDAL().InsertSMSHistory(0, 0, "Credit", "9800000001", 1, "", "Custom", 1);
            Assert.Equal(before + 99, sms.GetSMSCredit());
        }

        [Fact]
        public void GetEmailConfiguration_ReadsTheMailSettings()
        {
            EmailService mail = new EmailService();
            // The first row of the settings' first table.
            DataRow config = mail.GetEmailConfiguration().Tables[0].Rows[0];
            // The server and sender address are stored encoded and come back through DecryptURL.
            // The port and SSL flag are stored as plain values.
            Assert.Equal("127.0.0.1", mail.DecryptURL(config["SMTPServer"].ToString()));
            Assert.Equal("2525", config["SMTPPort"].ToString());
            Assert.Equal("0", config["EnableSSL"].ToString());
            Assert.Equal("school@vidyalaya.local", mail.DecryptURL(config["FromMail"].ToString()));
        }

        [Fact]
        public void SendEmail_HandsEachRowToTheMailServer()
        {
            DataTable mails = new DataTable();
            // The two columns from which each row's mail is built.
            mails.Columns.Add("EmailAddress");
            mails.Columns.Add("BodyMsg");
            // Clock ticks make the address unique, so the file search below matches only this
            // run's mail.
            string to = "parent" + DateTime.Now.Ticks + "@vidyalaya.local";
            mails.Rows.Add(to, "Result day is Friday");
            // 1 means the whole table was sent.
            Assert.Equal(1, new EmailService().SendEmail(mails, "Result"));
            // The SMTP sink of the web services stand-in writes each mail it takes under the run folder.
            string[] sent = Directory.GetFiles(Path.Combine(Environment.GetEnvironmentVariable("RUN_DIR"), "mail"))
                .Select(File.ReadAllText).Where(m => m.Contains(to)).ToArray();
            // One file holds the address, and it carries the body and the subject given to
            // SendEmail.
            Assert.Single(sent);
            Assert.Contains("Result day is Friday", sent[0]);
            Assert.Contains("Subject: Result", sent[0]);
        }

        // 002's copy (VidyalayaWin.EmailService): a row that cannot be mailed stops none of the rows after it; it
        // is marked with its error, and 0 tells that not every mail went.
        [Fact]
        public void SendEmail_OfVidyalayaWinSendsTheRowsAfterOneThatFails()
        {
            // VidyalayaWin's classes need a logged-in session, unlike the DalsaLix ones above.
            Session.Login();
            DataTable mails = new DataTable();
            mails.Columns.Add("EmailAddress");
            mails.Columns.Add("BodyMsg");
            string to = "parent" + DateTime.Now.Ticks + "@vidyalaya.local";
            // The first row's address cannot be mailed; the second row is valid and comes after
            // it.
            mails.Rows.Add("no address", "Result day is Monday");
            mails.Rows.Add(to, "Result day is Monday");
            Assert.Equal(0, new VidyalayaWin.EmailService().SendEmail(mails, "Result"));
            Assert.Single(Directory.GetFiles(Path.Combine(Environment.GetEnvironmentVariable("RUN_DIR"), "mail")).Where(f => File.ReadAllText(f).Contains(to)));
            // GetErrors lists the rows that have a RowError set; only the failed row is expected.
            Assert.Equal(new object[] { "no address" }, mails.GetErrors().Select(r => r["EmailAddress"]));
        }

        [Fact]
        public void SetSMSURL_StoresWhatGetSMSURLReadsBack()
        {
            SmsConfiguration sms = new SmsConfiguration();
            // Keeps the current settings row so finally can write it back.
            DataRow old = sms.GetSMSURL().Tables[0].Rows[0];
            // Text columns are stored encoded and read back through General.DecryptURL. SMTPPort,
            // EnableSSL and Multisingle are read raw.
            Func<DataRow, string, string> text = (row, column) => General.DecryptURL(row[column].ToString());
            try
            {
                // The arguments go in the same order that the restore in finally uses: SMS URL,
                // credit URL, Multisingle, login, password, sender id, XML URL, SMTP server, port,
                // SSL, send user, send password, from address.
                sms.SetSMSURL("http://127.0.0.1:8090/sms/send?to=[mobileno]", "http://127.0.0.1:8090/sms/credit", 0, "school", "secret",
                    "SCHOOL", "http://127.0.0.1:8090/sms/xml", "localhost", "2526", 1, "office", "mail", "office@vidyalaya.local");
                DataRow row = sms.GetSMSURL().Tables[0].Rows[0];
                Assert.Equal("http://127.0.0.1:8090/sms/send?to=[mobileno]", text(row, "smsURL"));
                Assert.Equal("school", text(row, "LoginId"));
                Assert.Equal("SCHOOL", text(row, "LoginsenderId"));
                Assert.Equal("localhost", text(row, "SMTPServer"));
                Assert.Equal("2526", row["SMTPPort"].ToString());
                Assert.Equal("1", row["EnableSSL"].ToString());
                Assert.Equal("0", row["Multisingle"].ToString());
            }
            finally
            {
                // Writes every old value back, decoded, so that SetSMSURL encodes them again as
                // they were.
                sms.SetSMSURL(text(old, "smsURL"), text(old, "SMSCreditURL"), Convert.ToInt32(old["Multisingle"]), text(old, "LoginId"),
                    text(old, "LoginPassword"), text(old, "LoginsenderId"), text(old, "smsXMLURL"), text(old, "SMTPServer"),
                    old["SMTPPort"].ToString(), Convert.ToInt32(old["EnableSSL"]), text(old, "SendUserName"), text(old, "SendPassword"),
                    text(old, "FromMail"));
            }
        }

        [Fact]
        public void InsertSMSHistory_IsListedByGetSMSHistory_AndUpdateSMSHistorySetsItsStatus()
        {
            ManualSMSDAL dal = new ManualSMSDAL();
            // "97" plus eight digits from the clock makes a ten-digit mobile number. "D8" pads
            // with zeros: 1234 gives "00001234", so the number is "9700001234".
            string mobile = "97" + (DateTime.Now.Ticks % 100000000).ToString("D8");
            dal.InsertSMSHistory(0, 0, "Parents' meeting on Monday", mobile, 0, "queued", "Custom", 1);

            DataRow row = History(dal, mobile);
            Assert.Equal("Parents' meeting on Monday", row["Message"]);
            // The row inserted with 0 and "queued" is listed as InProcess, and with the admin's
            // user name.
            Assert.Equal("InProcess", row["StatusDesc"]);
            Assert.Equal("admin", row["UserName"]);

            // Status code 8 reads back as the description "Delivrd".
            dal.UpdateSMSHistory(Convert.ToInt64(row["Id"]), 8);
            Assert.Equal("Delivrd", History(dal, mobile)["StatusDesc"]);
        }

        private static DataRow History(ManualSMSDAL dal, string mobile)
        {
            // The message to the mobile; its query lists it once for each organization.
            DataTable rows = dal.GetSMSHistory(0, 0, 0, 0, 0, "Custom", DateTime.MinValue, DateTime.MinValue, mobile, -1).Tables[0];
            // Keeps the rows for this mobile and groups the repeats by Id. Assert.Single requires
            // just one message, and its first row is returned.
            return Assert.Single(rows.Rows.Cast<DataRow>().Where(r => r["mobileno"].ToString() == mobile).GroupBy(r => r["Id"].ToString())).First();
        }

        [Fact]
        public void UpdateSMSTemplate_ChangesTheTextGetSMSTemplateTextReturns()
        {
            ManualSMSDAL dal = new ManualSMSDAL();
            // The Id of the "Fee Unpaid" type, looked up by name so it doesn't depend on seed
            // numbering.
            DataRow type = dal.GetSmsType().Tables[0].Select("SmsType = 'Fee Unpaid'")[0];
            int typeId = Convert.ToInt32(type["Id"]);
            dal.UpdateSMSTemplate(typeId, "Fees of [Name] are due");
            // The text comes back with a leading space, whether read by type id or by type name.
            Assert.Equal(" Fees of [Name] are due", dal.GetSMSTemplateText(typeId));
            Assert.Equal(" Fees of [Name] are due", dal.GetSMSTemplateText("Fee Unpaid"));
        }
    }
}
