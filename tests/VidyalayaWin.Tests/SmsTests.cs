using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VidyalayaWin.Tests.UtilityTests;

namespace VidyalayaWin.Tests
{
    // SMS through the SMS gateway stand-in (stubs/WebServices): what the screens send, what
    // SmsHistory keeps and what the gateway took (portal.Sms).
    public class SmsTests
    {
        // The gateway's addresses as SMSCredential stores them, on the stand-in the settings name.
        internal static void Gateway(string creditUrl = "/sms/credit?username=vidyalaya&password=sms123")
        {
            string host = Common.GetSettingFromAppConfig("SmsMobiuiXmlUrl").Replace("/sms/xml", "");
            // An empty creditUrl stores an empty credit address rather than host plus nothing; the
            // event-SMS theory uses this for its no-credit case.
            new SmsConfiguration().SetSMSURL(host + "/sms/send?username=vidyalaya", creditUrl == "" ? "" : host + creditUrl, 1, "vidyalaya", "sms123", "VIDYAL",
                host + "/sms/xml", "127.0.0.1", "2525", 0, "school@vidyalaya.local", "mail123", "school@vidyalaya.local", "");
        }

        // A standard and division of a new department, and two students in them with their mobiles.
        internal static int Class(string name, out string[] mobiles)
        {
            // The standard and the division take the department's id as their own, so a test can
            // pick all three in the drop-downs by that one number.
            int dept = Department(name);
            Rows("Insert Into Standard (stdId, stdCode, stdName, deptId, orgId, stdOrder) Values (@p0, 'V', 'Five', @p0, 1, 1)", dept);
            Rows("Insert Into Division (divId, orgId, deptId, stdId, divName, divCode, divOrder) Values (@p0, 1, @p0, @p0, 'A', 'A', 1)", dept);
            // Both mobiles are 10 digits: Tick % 100000 is at most 99999, times 1000 plus 2 is at
            // most 99999002, padded to 8 digits after "97". For Tick % 100000 = 12345 they are
            // 9712345001 and 9712345002, already in ascending order.
            mobiles = new[] { "97" + (Tick % 100000 * 1000 + 1).ToString("D8"), "97" + (Tick % 100000 * 1000 + 2).ToString("D8") };
            for (int i = 0; i < 2; i++)
            {
                // Student ids are dept*10+1 and dept*10+2 (71 and 72 for department 7), so two
                // classes made with different departments share no student.
                Student(dept * 10 + i + 1, dept, i + 1, "Shah", i == 0 ? "Asha" : "Ravi", mobile: mobiles[i]);
                // Moves each student into the new standard and division, whose ids equal dept.
                Rows("Update Student Set stdId = @p0, divId = @p0 Where sId = @p1", dept, dept * 10 + i + 1);
            }
            return dept;
        }

        [Fact]
        public void ManualSMS_SendsTheTickedStudentsMessageAndKeepsItsHistory()
        {
            Session.Login();
            Gateway();
            int dept = Class("Sms " + Tick, out string[] mobiles);
            ManualSMS form = Open(new ManualSMS());
            try
            {
                // SMS type 21 is the one the test expects saved as SMSType 'Custom'.
                Pick(form, "ddlSMSType", 21);
                Pick(form, "ddlOrg", 1);
                Pick(form, "ddlDepartment", dept);
                Pick(form, "ddlStandard", dept);
                Field<TextBox>(form, "txtMessage").Text = "School closed tomorrow " + Tick;
                // The search fills the grid with the chosen standard's students, both of them.
                Click(form, "btnSearch");
                DataGridView grid = Field<DataGridView>(form, "grdStudentDetail");
                Assert.Equal(2, grid.Rows.Count);
                // A click on another column's header (to sort) ticks nothing.
                typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns["mobile"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                // Every Choice cell is still unticked after the header click.
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.False(Convert.ToBoolean(r.Cells["Choice"].Value)));
                // Ticked as a click ticks: an edit of the cell, the last one still open at Send.
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Each row's Choice cell is made current and edited, and its edit is marked
                    // dirty. The last row's edit is still open when Send is clicked, so Send must
                    // commit it to count it.
                    grid.CurrentCell = row.Cells["Choice"];
                    grid.BeginEdit(true);
                    ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
                    grid.NotifyCurrentCellDirty(true);
                }
                // Sends to both ticked students with the default number choices still on.
                Click(form, "btnSend");
                // Both mobiles are kept once each, as Custom, in the same ascending order as the
                // array.
                Assert.Equal(mobiles, Rows("Select MobileNo From SmsHistory Where Message = @p0 And SMSType = 'Custom' Order By MobileNo", "School closed tomorrow " + Tick)
                    .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal(mobiles, Rows("Select MobileNo From portal.Sms Where MsgText = @p0 Order By MobileNo", "School closed tomorrow " + Tick)
                    .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // No number (primary, father, mother) chosen: refused, nothing more sent.
                foreach (string box in new[] { "PrimaryCheckBox", "FatherCheckBox", "MotherCheckBox" })
                    Field<CheckBox>(form, box).Checked = false;
                // A second Send with all three number check boxes off is refused.
                Click(form, "btnSend");
                // Still exactly the two rows of the first Send for these mobiles.
                Assert.Equal(2, Rows("Select id From SmsHistory Where MobileNo In (@p0, @p1)", mobiles[0], mobiles[1]).Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ManualSMS_OpenedInTheMainWindowItsSendIsInView()
        {
            Session.Login();
            Gateway();
            MDIMain main;
            // UiAnswer answers with OK any message box the main window's opening raises.
            using (new UiAnswer("OK")) main = Session.Open(new MDIMain());
            try
            {
                // SMS > Manual SMS (FrmSMS_Form_5) as its handler opens it, through CallChildForm (the credit's
                // warning answered), the main window as a 1280x1024 display maximizes it (here no window manager
                // does). Measured in DejaVu Sans (7x14 for the designed 6x13), Send lay 135 px past its panel.
                main.Bounds = new System.Drawing.Rectangle(0, 0, 1280, 1024);
                using (new UiAnswer("OK"))
                {
                    // Invokes the SMS menu's handler with a sender named as the Manual SMS item,
                    // as clicking that item would.
                    typeof(MDIMain).GetMethod("SMSToolStripMenuItem_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(main, new object[] { new ToolStripMenuItem { Name = "FrmSMS_Form_5" }, EventArgs.Empty });
                    Application.DoEvents();
                }
                // The handler opened Manual SMS as the main window's active MDI child.
                ManualSMS form = (ManualSMS)main.ActiveMdiChild;
                Button send = Field<Button>(form, "btnSend");
                // Send's bounds lie wholly inside its parent's client area, so a user can see and
                // click it.
                Assert.True(send.Parent.ClientRectangle.Contains(send.Bounds), send.Bounds + " in " + send.Parent.ClientRectangle);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void ManualSMS_UnicodeNewSendsTheTypedMessageToTypedNumbers()
        {
            Session.Login();
            string host = Common.GetSettingFromAppConfig("SmsMobiuiXmlUrl").Replace("/sms/xml", "");
            // The same gateway as Gateway() except the last argument, "PE1" here where Gateway
            // passes "". The finally block restores it by calling Gateway again.
            new SmsConfiguration().SetSMSURL(host + "/sms/send?username=vidyalaya", host + "/sms/credit?username=vidyalaya&password=sms123", 1, "vidyalaya", "sms123", "VIDYAL",
                host + "/sms/xml", "127.0.0.1", "2525", 0, "school@vidyalaya.local", "mail123", "school@vidyalaya.local", "PE1");
            // Gives type 21's template a template id for this test; the finally block sets it back
            // to NULL.
            Rows("Update SMSTemplate Set TEMPID = 'T21' Where SMSTypeId = 21");
            ManualSMS form = Open(new ManualSMS());
            try
            {
                // No student searched (an empty grid): the typed-in number gets the typed (Unicode) message.
                string mobile = "93" + (Tick % 100000 * 1000 + 6).ToString("D8");
                Pick(form, "ddlSMSType", 21);
                // The message holds characters outside ASCII, so it is the kind of text the
                // Unicode send exists for.
                Field<TextBox>(form, "txtMessage").Text = "\u0AB6\u0ABE\u0AB3\u0ABE closed " + Tick;
                Field<TextBox>(form, "MobileNoTextBox1").Text = mobile;
                // cmdUnicodeNew sends to the typed number even though the grid is empty.
                Click(form, "cmdUnicodeNew");
                // The gateway received the text unchanged, characters outside ASCII included.
                Assert.Equal("\u0AB6\u0ABE\u0AB3\u0ABE closed " + Tick, Value("Select MsgText From portal.Sms Where MobileNo = @p0", mobile));
            }
            finally
            {
                form.Close();
                // Undoes the template id and the "PE1" configuration so later tests see the usual
                // gateway.
                Rows("Update SMSTemplate Set TEMPID = NULL Where SMSTypeId = 21");
                Gateway();
            }
        }

        [Fact]
        public void SMSTemplate_SavesEachTypesMessage()
        {
            Session.Login();
            SMSTemplate form = Open(new SMSTemplate());
            try
            {
                // The template screen lists one grid row per SMS type.
                DataGridView grid = Field<DataGridView>(form, "grdStudentDetail");
                // Finds a type's row by SMSTypeId; Single throws if the type is missing or listed
                // twice.
                DataGridViewRow Row(int type) => grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["SMSTypeId"].Value) == type);
                Row(15).Cells["Message"].Value = "Happy birthday " + Tick;
                Row(15).Cells["TempID"].Value = "T15";
                Row(1).Cells["Message"].Value = "Absent today " + Tick;
                // The admission's template, which the event SMS of a saved admission carries.
                Row(205).Cells["Message"].Value = "Welcome [StudentName] " + Tick;
                Click(form, "btnSave");
                // The text saved for type 15 is what GetSMSTemplateText("Birthdate") returns.
                Assert.Equal("Happy birthday " + Tick, new ManualSMSDAL().GetSMSTemplateText("Birthdate").Trim());
                // Type 1 was given a message but no TempID, and its TEMPID is stored as an empty
                // string.
                Assert.Equal(new object[] { "Absent today " + Tick, "" }, Rows("Select SMSText, TEMPID From SMSTemplate Where SMSTypeId = 1").Rows[0].ItemArray);
                // The admission SMS below goes through the gateway, so it is configured only now.
                Gateway();
                int id = (int)(Tick % 100000000);
                string mobile = "94" + (Tick % 100000 * 1000).ToString("D8");
                // Form number 7 with surname, name and father's name filled in; the template's
                // [StudentName] is built from these three.
                Rows("Insert Into StudentAdmission (Id, FormNo, MobileNo, Surname, Name, fathername) Values (@p0, 7, @p1, 'Shah', 'Asha', 'Ravi')", id, mobile);
                // Sends the event SMS of a saved admission for this admission row.
                new SMS().sendsmsViaForm(2, id);
                // [StudentName] became "Shah Asha Ravi": surname, name, then father's name.
                Assert.Equal("Welcome Shah Asha Ravi " + Tick, Value("Select Message From SmsHistory Where MobileNo = @p0", mobile).ToString().Trim());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void SMSHistory_ListsTodaysMessagesSentToAMobile()
        {
            Session.Login();
            // Class is only used for its department number, which keeps this test's history ids
            // apart from other tests'.
            int dept = Class("History " + Tick, out string[] mobiles);
            // Prefix 95 with offset 3; the two failed-delivery tests below use offsets 4 and 5.
            string mobile = "95" + (Tick % 100000 * 1000 + 3).ToString("D8");
            // Four history rows with ids dept*10 to dept*10+3. Row 2 is dated yesterday, so
            // today's search leaves it out. Row 0 has status "1", row 3 has "0" and rows 1 and 2
            // have "9".
            for (int i = 0; i < 4; i++)
                Rows("Insert Into SmsHistory (id, SID, GrNo, Message, MobileNo, AddUser, AddDate, SMSType, status) Values (@p0, @p1, 1, @p2, @p3, 1, @p4, 'Custom', @p5)",
                    dept * 10 + i, dept * 10 + 1, "Fees due " + i, mobile, DateTime.Now.AddDays(i == 2 ? -1 : 0), i == 0 ? "1" : i == 3 ? "0" : "9");
            // The gateway took the fourth and reports it delivered: the search brings its status in.
            Gateway();
            // The portal row's Ref equals the fourth history row's id (dept*10+3). That link is
            // how the search brings the gateway's status into that row.
            Rows("Insert Into portal.Sms (Login, Ref, MobileNo, MsgText) Values ('vidyalaya', @p0, @p1, 'Fees due 3')", dept * 10 + 3, mobile);
            // The portal row must exist before the screen opens.
            SMSHistory form = Open(new SMSHistory());
            try
            {
                Field<TextBox>(form, "txtMobileNo").Text = mobile;
                // The search lists today's messages to this mobile.
                Click(form, "btnSearch");
                DataGridView grid = Field<DataGridView>(form, "grdHistory");
                // Expected: status "1" shown as Delivrd, "9" as Invalid No., and the "0" row as
                // Delivrd because of the gateway's report. The grid's empty new row is skipped.
                Assert.Equal(new[] { "Fees due 0 Delivrd", "Fees due 1 Invalid No.", "Fees due 3 Delivrd" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells["Message"].Value + " " + r.Cells["StatusDesc"].Value).OrderBy(s => s));
                // A click on its status shows the gateway's delivery report of that message.
                DataGridViewRow sent = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Message"].Value) == "Fees due 3");
                // The status cell is made current before the click so the handler reads this row.
                grid.CurrentCell = sent.Cells["StatusDesc"];
                // OnCellClick is protected, so reflection raises the cell click the user would
                // make.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, sent.Index) });
                // The label shows the gateway's report for this message: its id, mobile and
                // DELIVRD status.
                Assert.Contains("SMSID=\"" + (dept * 10 + 3) + "\" MOBILE=\"" + mobile + "\" STATUS=\"DELIVRD\"", Field<Label>(form, "SMSHistoryLabel").Text);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void SMSHistory_AFailedDeliveryKeptAsFailed()
        {
            Session.Login();
            // The offset 4 keeps this id apart from the id (offset 5) of the next test.
            int id = Tick * 1000 + 4;
            string mobile = "95" + (Tick % 100000 * 1000 + 4).ToString("D8");
            // Stored with status '0', before any report.
            Rows("Insert Into SmsHistory (id, SID, GrNo, Message, MobileNo, AddUser, AddDate, SMSType, status) Values (@p0, 0, 0, 'Fees due', @p1, 1, @p2, 'Custom', '0')", id, mobile, DateTime.Now);
            // The gateway took it and reports it failed: the search the screen opens with keeps it as 8, what the FAILED filter asks for.
            Gateway();
            // The gateway's row for this message, reported FAILED.
            Rows("Insert Into portal.Sms (Login, Ref, MobileNo, MsgText, Status) Values ('vidyalaya', @p0, @p1, 'Fees due', 'FAILED')", id, mobile);
            // Just opening the screen runs its first search, which rewrites the status.
            Open(new SMSHistory()).Close();
            // The failed report is stored as status 8.
            Assert.Equal("8", Value("Select status From SmsHistory Where id = @p0", id).ToString());
        }

        [Fact]
        public void UpdateHistory_AFailedDeliveryKeptAsFailed()
        {
            Session.Login();
            // Offset 5, apart from the previous test's id.
            int id = Tick * 1000 + 5;
            string mobile = "95" + (Tick % 100000 * 1000 + 5).ToString("D8");
            Rows("Insert Into SmsHistory (id, SID, GrNo, Message, MobileNo, AddUser, AddDate, SMSType, status) Values (@p0, 0, 0, 'Fees due', @p1, 1, @p2, 'Custom', '0')", id, mobile, DateTime.Now);
            // The SMS menu's delivery-report pass (Common.UpdateHistory) keeps a failed SMS as 8.
            Gateway();
            Rows("Insert Into portal.Sms (Login, Ref, MobileNo, MsgText, Status) Values ('vidyalaya', @p0, @p1, 'Fees due', 'FAILED')", id, mobile);
            // Called directly rather than through the SMS menu.
            Common.UpdateHistory();
            // The same result as the screen's search: a failed report is stored as 8.
            Assert.Equal("8", Value("Select status From SmsHistory Where id = @p0", id).ToString());
        }

        // An answer of the delivery-report address that is neither reports nor END (here the gateway's credit
        // answer) is asked for once, not again and again.
        [Fact]
        public void UpdateHistory_AnAnswerWithoutReportsIsAskedForOnce()
        {
            Session.Login();
            // Gateway must run first so the credit address answers as the test expects.
            Gateway();
            // The setting changed where Mono's configuration system keeps it (it reads no file again).
            object system = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            // The private "cfg" field of that configuration system is the Configuration whose
            // appSettings hold SmsDeliveryReportUrl.
            System.Configuration.KeyValueConfigurationElement url = ((System.Configuration.Configuration)system.GetType().GetField("cfg", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(system)).AppSettings.Settings["SmsDeliveryReportUrl"];
            // Kept so the finally block can restore the delivery-report address.
            string kept = url.Value;
            // Points the delivery-report address at the credit address, whose answer carries no
            // reports and no END.
            url.Value = kept.Replace("/sms/dr?", "/sms/credit?");
            try
            {
                // Counts the credit answers already kept, so the check below measures only this
                // pass.
                int before = Convert.ToInt32(Value("Select Count(*) From SmsResponse Where ResponseStr Like 'logonyes%'"));
                // On a thread of a small stack, so that asking without end ends soon.
                System.Threading.Thread asking = new System.Threading.Thread(Common.UpdateHistory, 256 * 1024);
                asking.Start();
                // The pass ends within two minutes.
                Assert.True(asking.Join(TimeSpan.FromSeconds(120)));
                // Exactly one more credit answer kept: the address was asked once.
                Assert.Equal(before + 1, Convert.ToInt32(Value("Select Count(*) From SmsResponse Where ResponseStr Like 'logonyes%'")));
            }
            finally
            {
                // Restores the delivery-report address even when an assertion failed.
                url.Value = kept;
            }
        }

        [Fact]
        public void SMSCredential_StoresTheGatewayAndAddsCreditAndRefusesWithoutUrl()
        {
            Session.Login();
            SMSCredential form = Open(new SMSCredential());
            try
            {
                // SMSConfig's stored URL before the refused save.
                string before = Value("Select SMSURL From SMSConfig").ToString();
                Field<TextBox>(form, "txtSMSURL").Text = "";
                // Saving with an empty URL is refused: the stored URL doesn't change.
                Click(form, "btnSave");
                Assert.Equal(before, Value("Select SMSURL From SMSConfig").ToString());
                Field<TextBox>(form, "txtSMSURL").Text = "http://127.0.0.1:8090/sms/send?user=school" + Tick;
                Field<TextBox>(form, "txtSenderId").Text = "SCHOOL";
                Field<TextBox>(form, "txtCredit").Text = "250";
                // The credit is read before saving, so the check below expects the old credit plus
                // the 250 typed.
                int credit = new SmsConfiguration().GetSMSCredit();
                Click(form, "btnSave");
                DataRow config = new SmsConfiguration().GetSMSURL().Tables[0].Rows[0];
                // URL and sender id are stored encrypted; DecryptURL gives back what was typed.
                Assert.Equal("http://127.0.0.1:8090/sms/send?user=school" + Tick, General.DecryptURL(config["smsURL"].ToString()));
                Assert.Equal("SCHOOL", General.DecryptURL(config["LoginsenderId"].ToString()));
                Assert.Equal(credit + 250, new SmsConfiguration().GetSMSCredit());
            }
            finally
            {
                form.Close();
                Gateway();
            }
        }

        /// <summary>
        /// With a credit address the two event SMS go out and are kept (kept = 1, two rows each
        /// store). With an empty credit address none are (kept = 0).
        /// </summary>
        [Theory]
        [InlineData("/sms/credit?username=vidyalaya", 1)]
        [InlineData("", 0)]
        public void SMS_EventSmsGoesOutOnlyWithCreditAndIsKept(string creditUrl, int kept)
        {
            Session.Login();
            // Unlike Gateway's default, the credit address here carries no password.
            Gateway(creditUrl);
            try
            {
                // The offset is kept (1 or 0), so the two cases use different mobiles.
                string mobile = "96" + (Tick % 100000 * 1000 + kept).ToString("D8");
                // Two event SMS to the same mobile; both are counted below.
                new SMS().SendSMS("Fee received " + Tick, mobile, 0, 5, "Fee Receipt Entry");
                new SMS().SendSMS("Fee received again " + Tick, mobile, 0, 5, "Fee Receipt Entry");
                // Only this mobile's history rows.
                DataTable rows = Rows("Select Message, status From SmsHistory Where MobileNo = @p0 Order By id", mobile);
                // 2 rows when credit is available, 0 when not.
                Assert.Equal(kept * 2, rows.Rows.Count);
                // Every kept SMS has status "1"; with no rows this holds trivially.
                Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal("1", r["status"].ToString()));
                // The gateway took as many messages as the history kept.
                Assert.Equal(kept * 2, Rows("Select Id From portal.Sms Where MobileNo = @p0", mobile).Rows.Count);
            }
            finally
            {
                // Restores the default gateway, with its credit address and password.
                Gateway();
            }
        }
    }
}
