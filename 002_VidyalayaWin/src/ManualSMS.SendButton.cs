/*
 * Sends the message text of each ticked row in grdStudentDetail as an SMS and records each queued
 * or sent number in SmsHistory. The first row of the table from SmsConfiguration.GetSMSURL sets
 * the mode. If that row is missing, or its MultiSingle value does not match 1, each message goes
 * out on its own HTTP POST. Otherwise the "vender" app setting picks one of three batch paths: a
 * web service batch, an XML post, or a form-style XML post through postXMLData. Before sending,
 * every path compares GetSMSCredit with the row count of that table, writes history through
 * InsertToHistory, and compares the credit shown in lblSMSCredit with a fresh reading. Unless a
 * path returns early, the click ends with UpdateHistory, a notice to check the history, and a
 * refreshed credit label.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using VidyalayaWin.com.blogdns.mobi1;
using System.Data;

namespace VidyalayaWin
{
    public partial class ManualSMS : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Handles the Send button. Any exception that no inner handler catches lands in the outer
        /// catch, which logs it and skips the rest of the click. A failure part way through can
        /// therefore leave some messages sent and some history rows written without the final
        /// UpdateHistory.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // The tick still being edited: .NET's PerformClick validates the grid first, which
                // ends its edit; Mono's does not.
                grdStudentDetail.EndEdit();
                // Cleared first so the label only ever shows a gateway reply from this click.
                lblErrorMsg.Text = string.Empty;
                // newSMSCredit holds the credit read just before a send. success becomes 1 only
                // when the credit read after a send is exactly one below the value shown in
                // lblSMSCredit.
                Int64 newSMSCredit = 0;
                int success = 0;
                // multiSingle stays 0, meaning one request per message, unless the configuration
                // row switches it to 1. It is also passed to checkSymbol with every message text.
                int multiSingle = 0;
                // These controls are never added to the form here. They only carry the current
                // row's tick state and numbers between the steps of each loop, and they are reused
                // row after row.
                CheckBox choice = new CheckBox();
                TextBox mobile = new TextBox();
                TextBox fatherMobile = new TextBox();
                TextBox motherMobile = new TextBox();
                // The DataSet is fetched once. Its first table supplies the batch gateway
                // settings, and its row count serves as the lower bound that the credit must
                // exceed before any send.
                SmsConfiguration SmsConfigurationobj = new SmsConfiguration();
                DataSet DsSmsUrl = SmsConfigurationobj.GetSMSURL();
                string fatherMobileNumber = string.Empty;
                string motherMobileNumber = string.Empty;
                // The credentials and XML URL stay empty unless batch mode is switched on, so the
                // per-message path never uses them.
                string initiateSmsLoginacSettings=string.Empty;
                string initiateSmsPasswordacSettings = string.Empty;
                string initiateSmsSenderIdacSettings = string.Empty;
                string postXMLURL = string.Empty;

                // Row 0 is read only when the first table exists and CommonObj.Checknullds accepts
                // the set. Otherwise multiSingle remains 0 and the per-message path runs.
                if (DsSmsUrl.Tables[0] != null && CommonObj.Checknullds(DsSmsUrl))
                {
                    // Equals on the boxed column value matches only an int equal to 1. A 1 stored
                    // as a long, a decimal or a boolean leaves multiSingle at 0.
                    if (DsSmsUrl.Tables[0].Rows[0]["MultiSingle"].Equals(1))
                    {
                        multiSingle = 1;
                        // Each setting is decrypted through DecryptURL when present. The
                        // postXMLURL set here is used by the "swastik" path and is later replaced
                        // for "mobiui".
                        if (DsSmsUrl.Tables[0].Rows[0]["LoginId"] != null)
                            initiateSmsLoginacSettings = DecryptURL(DsSmsUrl.Tables[0].Rows[0]["LoginId"].ToString());
                        if (DsSmsUrl.Tables[0].Rows[0]["LoginPassword"] != null)
                            initiateSmsPasswordacSettings = DecryptURL(DsSmsUrl.Tables[0].Rows[0]["LoginPassword"].ToString());
                        if (DsSmsUrl.Tables[0].Rows[0]["LoginSenderId"] != null)
                            initiateSmsSenderIdacSettings = DecryptURL(DsSmsUrl.Tables[0].Rows[0]["LoginSenderId"].ToString());
                        if (DsSmsUrl.Tables[0].Rows[0]["smsXMLURL"] != null)
                            postXMLURL = DecryptURL(DsSmsUrl.Tables[0].Rows[0]["smsXMLURL"].ToString());
                    }
                }
                // At least one recipient type must be ticked. This check runs before any credit
                // lookup or network call and returns with focus on the Primary box.
                if (!PrimaryCheckBox.Checked && !FatherCheckBox.Checked && !MotherCheckBox.Checked)
                {
                    MessageBox.Show("Please Select atleast any one option from Primary / Father / Mother !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    PrimaryCheckBox.Focus();
                    return;
                }

                // Per-message path: walks every grid row and sends to the primary mobile only. The
                // Father and Mother boxes matter here only for the check above.
                if (multiSingle == 0)
                {
                    for (int i = 0; i < grdStudentDetail.Rows.Count; i++)
                    {
                        // A row counts as picked only when its Choice cell is non-null and
                        // CommonObj.ConverStringToBool returns true for it. Every other case
                        // leaves choice unchecked.
                        if (grdStudentDetail.Rows[i].Cells["Choice"].Value != null && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                        {
                            if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                            {
                                choice.CheckState = CheckState.Checked;
                            }
                            else
                            {
                                choice.CheckState = CheckState.Unchecked;
                            }
                        }
                        else
                        {
                            choice.CheckState = CheckState.Unchecked;
                        }
                        // The mobile and sid cells are read with ToString for every row, picked or
                        // not. A null Value in either throws, and the outer catch then ends the
                        // whole click, including rows not yet sent.
                        mobile.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                        int studentid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());
                        // Only a ticked row whose trimmed primary number is exactly 10 characters
                        // is sent. For example, " 9876543210 " passes the test, but the untrimmed
                        // text, spaces included, is what goes into the URL.
                        if (choice.Checked && mobile.Text.Trim().Length == 10)
                        {
                            string msgText = grdStudentDetail.Rows[i].Cells["message"].Value.ToString();
                            msgText = checkSymbol(msgText, multiSingle);

                            string mobileNumber = mobile.Text;
                            Int64 grNo = 0;
                            // An empty GR number leaves grNo at 0. A non-numeric one throws from
                            // Convert.ToInt64 outside the inner try, so the outer catch stops the
                            // loop.
                            if (!string.IsNullOrEmpty(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString()))
                                grNo = Convert.ToInt64(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString());
                            success = 0;
                            try
                            {
                                SmsConfiguration smsConfigurationobj = new SmsConfiguration();

                                // Credit is read again for every message, so each send is checked
                                // against the current balance. A credit of 0 gets its own notice.
                                // A credit no larger than the configuration row count, a negative
                                // value included, gets the insufficient-credit notice.
                                newSMSCredit = GetSMSCredit();
                                // Example: with one configuration row, a credit of 1 is refused
                                // and a credit of 2 or more lets this message go.
                                if (newSMSCredit > 0 && newSMSCredit > DsSmsUrl.Tables[0].Rows.Count)
                                {
                                    // The URL template is read and decrypted again for each
                                    // message, through a fresh SmsConfiguration and
                                    // General.DecryptURL. Its [mobileno] and [message]
                                    // placeholders are replaced with the raw number and the
                                    // checkSymbol result.
                                    string smsUrl = General.DecryptURL(smsConfigurationobj.GetSMSURL().Tables[0].Rows[0]["SMSURL"].ToString());
                                    smsUrl = smsUrl.Replace("[mobileno]", mobileNumber);
                                    smsUrl = smsUrl.Replace("[message]", msgText);
                                    HttpWebRequest request1 = (HttpWebRequest)WebRequest.Create(smsUrl);
                                    // Number and text travel inside the URL, so the POST carries
                                    // an empty body with a declared length of 0.
                                    request1.Method = "POST";
                                    request1.ContentType = "application/x-www-form-urlencoded";
                                    request1.ContentLength = 0;
                                    // GetResponse throws a WebException on an HTTP error status.
                                    // The catch below logs it and moves to the next row, and no
                                    // history row is written for that message.
                                    HttpWebResponse response1 = (HttpWebResponse)request1.GetResponse();
                                    Stream Answer1 = response1.GetResponseStream();
                                    StreamReader readStream = new StreamReader(Answer1);
                                    Char[] read = new Char[256];
                                    // The reply is read in 256-character chunks and concatenated
                                    // until Read returns 0. A 600-character reply takes reads of
                                    // 256, 256 and 88, plus a final empty read.
                                    int count = readStream.Read(read, 0, 256);
                                    string str = String.Empty;
                                    while (count > 0)
                                    {
                                        String strr = new String(read, 0, count);
                                        str += strr;
                                        count = readStream.Read(read, 0, 256);
                                    }
                                    // Any reply other than exactly "100" is shown in lblErrorMsg,
                                    // including one with trailing whitespace. A later failing row
                                    // overwrites an earlier message.
                                    if (!str.Equals("100"))
                                        lblErrorMsg.Text = "Error Messge: " + str;

                                    // Success is judged from the credit drop relative to the
                                    // label, not from the reply text. With a label of 50, a new
                                    // credit of 49 gives 1, while 50 or 48 gives 0. The label then
                                    // takes the new value, so the next row compares against it.
                                    Int64 oldSMSCredit = CommonObj.checknullint(lblSMSCredit.Text);
                                    Int64 updatedSMSCredit = GetSMSCredit();

                                    if ((oldSMSCredit - updatedSMSCredit) == 1)
                                        success = 1;
                                    else
                                        success = 0;

                                    lblSMSCredit.Text = updatedSMSCredit.ToString();
                                    // The history row is written after the send, with the gateway
                                    // reply and the computed success flag.
                                    InsertToHistory(studentid, grNo, msgText, mobileNumber, success, str, ddlSMSType.Text);
                                }
                                else if (newSMSCredit == 0)
                                {
                                    MessageBox.Show("You have 0 SMS credit, to recharge your SMS credit please contact Contoso Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else if (newSMSCredit <= DsSmsUrl.Tables[0].Rows.Count)
                                {
                                    MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Contoso Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure in one message is logged here, and the loop carries on
                                // with the next row.
                                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                            }
                        }
                    }
                }
                else
                {
                    // Batch mode: the "vender" app setting picks the gateway. If the key is
                    // missing, Equals on null throws and the outer catch ends the click.
                    if (ConfigurationManager.AppSettings["vender"].Equals("mobi"))
                    {
                        // Grid messages go into dt and extra numbers from MobileNoTextBox1 into
                        // dt1. Both tables are named "SMS" and hold MsgID, MobileNo and MsgText in
                        // that order, which the row fills below rely on by index.
                        Service service = new Service();
                        DataTable dt = new DataTable();
                        DataTable dt1 = new DataTable();
                        DataSet ds = new DataSet();
                        DataSet ds1 = new DataSet();

                        dt.Columns.Add("MsgID");
                        dt.Columns.Add("MobileNo");
                        dt.Columns.Add("MsgText");
                        dt1.Columns.Add("MsgID");
                        dt1.Columns.Add("MobileNo");
                        dt1.Columns.Add("MsgText");
                        dt1.TableName = "SMS";
                        dt.TableName = "SMS";

                        newSMSCredit = GetSMSCredit();

                        // The whole batch is gated by one credit reading taken before anything is
                        // queued. The number of messages queued is not compared with this credit
                        // in this path.
                        if (newSMSCredit > 0 && newSMSCredit > DsSmsUrl.Tables[0].Rows.Count)
                        {
                            // Message IDs continue from the highest id in SmsHistory: with a
                            // maximum of 7, the first queued message gets 8. When the maximum is
                            // 0, MsgId is set to 1, so the first message gets 2.
                            Int64 MsgId = 0;
                            string maxid = "select Isnull(max(id),0)  from SmsHistory";
                            if (CommonObj.checknullint(DbConnectObj.GetExecuteScalar(maxid)) == 0)
                                MsgId = 1;
                            else
                                MsgId = Convert.ToInt64(DbConnectObj.GetExecuteScalar(maxid));

                            for (int i = 0; i < grdStudentDetail.Rows.Count; i++)
                            {
                                if (grdStudentDetail.Rows[i].Cells["Choice"].Value != null && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                {
                                    if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                    {
                                        choice.CheckState = CheckState.Checked;
                                    }
                                    else
                                    {
                                        choice.CheckState = CheckState.Unchecked;
                                    }
                                }
                                else
                                {
                                    choice.CheckState = CheckState.Unchecked;
                                }
                                // Father and mother numbers are read for every row, picked or not,
                                // so these cells need a non-null value in each row.
                                mobile.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                                fatherMobile.Text = grdStudentDetail.Rows[i].Cells["fathermobileno"].Value.ToString();
                                motherMobile.Text = grdStudentDetail.Rows[i].Cells["mothermobileno"].Value.ToString();
                                int studentid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());
                                // For each picked row, the primary, father and mother numbers are
                                // queued separately when their box is ticked and the trimmed
                                // number is exactly 10 characters. One student can therefore add
                                // up to three rows with the same text.
                                if (choice.Checked)
                                {
                                    Int64 grNo = 0;
                                    // A non-numeric GR number throws into the outer catch here,
                                    // before anything in the batch has been sent.
                                    if (CommonObj.checknullstring(grdStudentDetail.Rows[i].Cells["grno"].Value) != "")
                                        grNo = Convert.ToInt64(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString());
                                    string msgText = grdStudentDetail.Rows[i].Cells["message"].Value.ToString();
                                    msgText = checkSymbol(msgText, multiSingle);
                                    if (PrimaryCheckBox.Checked && mobile.Text.Trim().Length == 10)
                                    {
                                        string mobileNumber = mobile.Text;
                                        MsgId = MsgId + 1;
                                        DataRow dr = dt.NewRow();
                                        dr[0] = MsgId;       
                                        dr[1] = mobileNumber;       
                                        dr[2] = msgText;      
                                        dt.Rows.Add(dr);
                                    }
                                    if (FatherCheckBox.Checked && fatherMobile.Text.Trim().Length == 10)
                                    {
                                        fatherMobileNumber = fatherMobile.Text;
                                        MsgId = MsgId + 1;
                                        DataRow dr = dt.NewRow();
                                        dr[0] = MsgId;       
                                        dr[1] = fatherMobileNumber;       
                                        dr[2] = msgText;     
                                        dt.Rows.Add(dr);
                                    }
                                    if (MotherCheckBox.Checked && motherMobile.Text.Trim().Length == 10)
                                    {
                                        motherMobileNumber = motherMobile.Text;
                                        MsgId = MsgId + 1;
                                        DataRow dr = dt.NewRow();
                                        dr[0] = MsgId;
                                        dr[1] = motherMobileNumber;
                                        dr[2] = msgText;
                                        dt.Rows.Add(dr);

                                    }

                                }
                            }
                            string sendSMS_Retutn = string.Empty;
                            // When no grid row was queued, the first service call is skipped and
                            // sendSMS_Retutn stays empty. The extra numbers below are still
                            // processed.
                            if (dt.Rows.Count > 0)
                            {
                                ds.Clear();

                                
                                // ToTable's first argument is only the new table's name. With
                                // distinct set, rows are reduced on MobileNo and MsgText, so a
                                // father and mother sharing one number with the same text become
                                // one row. The result has MobileNo at index 0 and MsgText at index
                                // 1, which the rebuild below reads.
                                DataTable dtDupliResult = dt.DefaultView.ToTable("MsgID", true, "MobileNo", "MsgText");


                                //Duplicate remove

                                maxid = "select Isnull(max(id),0)  from SmsHistory";
                                // The ID base is read again, and dt is refilled from the distinct
                                // rows with fresh consecutive IDs. This method writes nothing to
                                // SmsHistory between the two reads.
                                if (CommonObj.checknullint(DbConnectObj.GetExecuteScalar(maxid)) == 0)
                                    MsgId = 1;
                                else
                                    MsgId = Convert.ToInt64(DbConnectObj.GetExecuteScalar(maxid));

                                // dt is cleared rather than replaced, so its columns and its "SMS"
                                // table name remain for the service call.
                                dt.Rows.Clear();

                                for (int i = 0; i < dtDupliResult.Rows.Count; i++)
                                {
                                    MsgId = MsgId + 1;
                                    DataRow dr = dt.NewRow();
                                    dr[0] = MsgId;       //Msg Id
                                    dr[1] = dtDupliResult.Rows[i][0].ToString();       //mobile no
                                    dr[2] = dtDupliResult.Rows[i][1].ToString();      //message
                                    dt.Rows.Add(dr);
                                }
                                // The service receives the credentials decrypted from the
                                // configuration row. Its return value is kept as the status text
                                // for the history rows.
                                if (dt.Rows.Count > 0)
                                {
                                    ds.Tables.Add(dt);
                                    sendSMS_Retutn = service.SendSMS(ds, initiateSmsLoginacSettings, initiateSmsPasswordacSettings, initiateSmsSenderIdacSettings);
                                }
                                else
                                {
                                    MessageBox.Show("Mobile number not added in SMS Send list... Please Try again.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            // History is written after the batch call by walking the grid again
                            // with the same filters. Each recipient gets a row with status 0 and
                            // the service return, including numbers merged away by the distinct
                            // step.
                            for (int i = 0; i < grdStudentDetail.Rows.Count; i++)
                            {
                                if (grdStudentDetail.Rows[i].Cells["Choice"].Value != null && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                {
                                    if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                    {
                                        choice.CheckState = CheckState.Checked;
                                    }
                                    else
                                    {
                                        choice.CheckState = CheckState.Unchecked;
                                    }
                                }
                                else
                                {
                                    choice.CheckState = CheckState.Unchecked;
                                }
                                mobile.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                                fatherMobile.Text = grdStudentDetail.Rows[i].Cells["fathermobileno"].Value.ToString();
                                motherMobile.Text = grdStudentDetail.Rows[i].Cells["mothermobileno"].Value.ToString();
                                int studentid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());
                                if (choice.Checked)
                                {
                                    Int64 grNo = 0;
                                    if (!string.IsNullOrEmpty(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString()))
                                    {
                                        grNo = Convert.ToInt64(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString());
                                    }
                                    string msgText = grdStudentDetail.Rows[i].Cells["message"].Value.ToString();
                                    msgText = checkSymbol(msgText, multiSingle);
                                    if (PrimaryCheckBox.Checked && mobile.Text.Trim().Length == 10)
                                    {
                                        string mobileNumber = mobile.Text;
                                        InsertToHistory(studentid, grNo, msgText, mobileNumber, 0, sendSMS_Retutn, ddlSMSType.Text);
                                    }
                                    if (FatherCheckBox.Checked && fatherMobile.Text.Trim().Length == 10)
                                    {
                                        string mobileNumber = fatherMobile.Text;
                                        InsertToHistory(studentid, grNo, msgText, mobileNumber, 0, sendSMS_Retutn, ddlSMSType.Text);
                                    }
                                    if (MotherCheckBox.Checked && motherMobile.Text.Trim().Length == 10)
                                    {
                                        string mobileNumber = motherMobile.Text;
                                        InsertToHistory(studentid, grNo, msgText, mobileNumber, 0, sendSMS_Retutn, ddlSMSType.Text);
                                    }
                                }
                            }
                            // Extra numbers are split on commas without trimming. An entry shorter
                            // than 10 characters is skipped, and anything longer is queued as
                            // typed, so "9876543210, 9123456789" keeps the second entry with its
                            // leading space. Each gets the next MsgId and the txtMessage text
                            // without checkSymbol.
                            var Numbers = MobileNoTextBox1.Text.Split(',');
                            foreach (string s in Numbers)
                            {
                                if (s.Length < 10)
                                    continue;
                                DataRow dr = dt1.NewRow();
                                MsgId = MsgId + 1;
                                dr[0] = MsgId;       //Msg Id
                                dr[1] = s;       //mobile no
                                dr[2] = txtMessage.Text;       //message
                                dt1.Rows.Add(dr);
                                string mobileNumber = s;

                                // These history rows use 999999 for both the student id and the GR
                                // number. They are written before dt1 is sent, so they carry the
                                // return of the grid batch, which is empty when no grid row was
                                // queued.
                                InsertToHistory(999999, 999999, txtMessage.Text, mobileNumber, 0, sendSMS_Retutn, ddlSMSType.Text);
                            }
                            // The extra numbers go out in a second, separate service call with the
                            // same credentials.
                            if (dt1.Rows.Count > 0)
                            {
                                ds1.Tables.Add(dt1);
                                sendSMS_Retutn = service.SendSMS(ds1, initiateSmsLoginacSettings, initiateSmsPasswordacSettings, initiateSmsSenderIdacSettings);
                            }
                            // Only a drop of exactly one credit counts as success, so a batch that
                            // used several credits yields 0.
                            Int64 oldSMSCredit = CommonObj.checknullint(lblSMSCredit.Text);
                            Int64 updatedSMSCredit = GetSMSCredit();

                            if ((oldSMSCredit - updatedSMSCredit) == 1)
                                success = 1;
                            else
                                success = 0;

                            lblSMSCredit.Text = updatedSMSCredit.ToString();
                        }
                        else if (newSMSCredit == 0)
                        {
                            MessageBox.Show("You have 0 SMS credit, to recharge your SMS credit please contact Contoso Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (newSMSCredit <= DsSmsUrl.Tables[0].Rows.Count)
                        {
                            MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Contoso Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else if (ConfigurationManager.AppSettings["vender"].Equals("swastik"))
                    {
                        // The "swastik" path posts one XML document holding the decrypted
                        // credentials and one sms element per picked row, using only the primary
                        // number.
                        string xmlString = string.Empty;

                        xmlString = "<cil><uid>" + initiateSmsLoginacSettings + "</uid><pwd>" + initiateSmsPasswordacSettings + "</pwd><senderid>" + initiateSmsSenderIdacSettings + "</senderid><smses>";
                        for (int i = 0; i < grdStudentDetail.Rows.Count; i++)
                        {
                            if (grdStudentDetail.Rows[i].Cells["Choice"].Value != null && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                            {
                                if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                {
                                    choice.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    choice.CheckState = CheckState.Unchecked;
                                }
                            }
                            else
                            {
                                choice.CheckState = CheckState.Unchecked;
                            }
                            mobile.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                            int studentid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());
                            // Same rule as the per-message path: a ticked row with a trimmed
                            // primary number of exactly 10 characters, whose untrimmed text goes
                            // into the XML.
                            if (choice.Checked && mobile.Text.Trim().Length == 10)
                            {
                                string msgText = grdStudentDetail.Rows[i].Cells["message"].Value.ToString();
                                msgText = checkSymbol(msgText, multiSingle);

                                string mobileNumber = mobile.Text;
                                xmlString += "<sms>" + "<mobile>" + mobileNumber + "</mobile><message>" + msgText + "</message>" + "</sms>";

                                Int64 grNo = 0;
                                // An empty GR number is skipped and grNo stays 0.
                                if (CommonObj.checknullstring(grdStudentDetail.Rows[i].Cells["grno"].Value) != "" && CommonObj.checknullstring(grdStudentDetail.Rows[i].Cells["grno"].Value) != "&nbsp;")
                                    grNo = Convert.ToInt64(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString());
                                // History is written as not sent (0) while the batch is being
                                // built, which is before the credit check and before the post.
                                InsertToHistory(studentid, grNo, msgText, mobileNumber, 0, "", ddlSMSType.Text);
                            }
                        }

                        // The document is closed even when no row was added, so an empty smses
                        // list is posted if the credit check passes.
                        xmlString += "</smses>" + "</cil>";

                        try
                        {
                            SmsConfiguration smsConfigurationobj = new SmsConfiguration();
                            newSMSCredit = GetSMSCredit();
                            if (newSMSCredit > 0 && newSMSCredit > DsSmsUrl.Tables[0].Rows.Count)
                            {
                                // The body is UTF-8 and ContentLength is its byte count, so text
                                // with non-ASCII characters has a length larger than its character
                                // count.
                                byte[] data = Encoding.UTF8.GetBytes(xmlString);
                                var request = (HttpWebRequest)WebRequest.Create(postXMLURL);
                                request.Method = "POST";
                                request.ContentLength = data.Length;
                                request.ContentType = "text/xml";
                                using (var stream = request.GetRequestStream())
                                {
                                    stream.Write(data, 0, data.Length);
                                }
                                // The reply is read to the end in 256-character chunks, as in the
                                // per-message path.
                                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                                Stream Answer = response.GetResponseStream();
                                StreamReader readStream = new StreamReader(Answer);
                                Char[] read = new Char[256];
                                int count = readStream.Read(read, 0, 256);
                                string str = String.Empty;
                                while (count > 0)
                                {
                                    String strr = new String(read, 0, count);
                                    str += strr;
                                    count = readStream.Read(read, 0, 256);
                                }

                                // long.Parse throws on a label that is not a plain number, and the
                                // catch below then logs it without updating the label. The other
                                // paths read the label through CommonObj.checknullint instead.
                                Int64 oldSMSCredit = long.Parse(lblSMSCredit.Text);
                                Int64 updatedSMSCredit = GetSMSCredit();

                                if ((oldSMSCredit - updatedSMSCredit) == 1)
                                    success = 1;
                                else
                                    success = 0; 

                                lblSMSCredit.Text = updatedSMSCredit.ToString();
                            }
                            else if (newSMSCredit == 0)
                            {
                                MessageBox.Show("You have 0 SMS credit, to recharge your SMS credit please contact Contoso Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else if (newSMSCredit <= DsSmsUrl.Tables[0].Rows.Count)
                            {
                                MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Contoso Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in the post, the reply or the credit update is logged. The
                            // click then continues to UpdateHistory, with the history rows already
                            // written.
                            AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                        }
                    }

                    // This overwrites the URL read from the configuration, so the "mobiui" path
                    // always posts to the address of the SmsMobiuiXmlUrl setting.
                    postXMLURL = System.Configuration.ConfigurationManager.AppSettings["SmsMobiuiXmlUrl"];
                    if (!PrimaryCheckBox.Checked && !FatherCheckBox.Checked && !MotherCheckBox.Checked)
                    {
                        MessageBox.Show("Please Select atleast any one option from Primary / Father / Mother !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        PrimaryCheckBox.Focus();
                        return;
                    }

                    // The "mobiui" path builds one form-style body whose data field is an XML
                    // MESSAGE element with the credentials and DLR set to 0. One SMS element is
                    // added per queued number, each with the sender id and a SEQ taken from MsgId.
                    if (ConfigurationManager.AppSettings["vender"].Equals("mobiui"))
                    {
                        newSMSCredit = GetSMSCredit();

                        if (newSMSCredit > 0 && newSMSCredit > DsSmsUrl.Tables[0].Rows.Count)
                        {
                            // MsgId starts from the highest SmsHistory id, as in the "mobi" path.
                            // FirstMsgId keeps that start, so MsgId minus FirstMsgId is the number
                            // of queued messages.
                            Int64 MsgId = 0;
                            string xmlString = string.Empty;
                            // xmlStringTextFlag turns true as soon as any number is appended, and
                            // it decides below whether anything is posted at all.
                            bool xmlStringTextFlag = false;
                            string maxid = "select Isnull(max(id),0) from SmsHistory";
                            if (CommonObj.checknullint(DbConnectObj.GetExecuteScalar(maxid)) == 0)
                                MsgId = 1;
                            else
                                MsgId = Convert.ToInt64(DbConnectObj.GetExecuteScalar(maxid));
                            Int64 FirstMsgId = MsgId;

                            xmlStringTextFlag = false;
                            xmlString = "action=send& data=<MESSAGE VER=\"1.2\"><USER USERNAME=\"" + initiateSmsLoginacSettings + "\" PASSWORD=\"" + initiateSmsPasswordacSettings + "\" DLR=\"" + 0 + "\"/>";
                            for (int i = 0; i < grdStudentDetail.Rows.Count; i++)
                            {

                                if (grdStudentDetail.Rows[i].Cells["Choice"].Value != null && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                {
                                    if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                    {
                                        choice.CheckState = CheckState.Checked;
                                    }
                                    else
                                    {
                                        choice.CheckState = CheckState.Unchecked;
                                    }
                                }
                                else
                                {
                                    choice.CheckState = CheckState.Unchecked;
                                }
                                mobile.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                                fatherMobile.Text = grdStudentDetail.Rows[i].Cells["fathermobileno"].Value.ToString();
                                motherMobile.Text = grdStudentDetail.Rows[i].Cells["mothermobileno"].Value.ToString();
                                int studentid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());
                                string retSts = string.Empty;
                                // In this loop msgText is not passed through checkSymbol; the
                                // grid text goes into the TEXT attribute XML-escaped. The history
                                // records below store the checkSymbol version.
                                string msgText = System.Security.SecurityElement.Escape(grdStudentDetail.Rows[i].Cells["message"].Value.ToString());

                                // The primary, father and mother numbers follow the same box and
                                // 10-character rules as the "mobi" path. Repeated numbers are not
                                // merged here, and MobileNoTextBox1 is not read in this path.
                                if (choice.Checked)
                                {
                                    if (PrimaryCheckBox.Checked && mobile.Text.Trim().Length == 10)
                                    {
                                        MsgId++;
                                        string mobileNumber = mobile.Text;
                                        xmlString += "<SMS TEXT=\"" + msgText + "\" ID=\"1\"><ADDRESS FROM =\"" + initiateSmsSenderIdacSettings + "\" TO=\"" + mobileNumber + "\" SEQ=\"" + MsgId + "\"/>";
                                        xmlString += "</SMS>";
                                        xmlStringTextFlag = true;
                                    }
                                    if (FatherCheckBox.Checked && fatherMobile.Text.Trim().Length == 10)
                                    {
                                        MsgId++;
                                        string mobileNumber = fatherMobile.Text;

                                        xmlString += "<SMS TEXT=\"" + msgText + "\" ID=\"1\"><ADDRESS FROM =\"" + initiateSmsSenderIdacSettings + "\" TO=\"" + mobileNumber + "\" SEQ=\"" + MsgId + "\"/>";
                                        xmlString += "</SMS>";
                                        xmlStringTextFlag = true;
                                    }
                                    if (MotherCheckBox.Checked && motherMobile.Text.Trim().Length == 10)
                                    {
                                        MsgId++;
                                        var mobileNumber = motherMobile.Text;
                                        xmlString += "<SMS TEXT=\"" + msgText + "\" ID=\"1\"><ADDRESS FROM =\"" + initiateSmsSenderIdacSettings + "\" TO=\"" + mobileNumber + "\" SEQ=\"" + MsgId + "\"/>";
                                        xmlString += "</SMS>";
                                        xmlStringTextFlag = true;
                                    }
                                }
                            }
                            xmlString += "</MESSAGE>";
                            // When nothing was queued, the path clears MobileNoTextBox1 and
                            // returns, so neither UpdateHistory nor the closing notice runs.
                            if (xmlStringTextFlag == false)
                            {
                                for (int i = 0; i < grdStudentDetail.Rows.Count; i++)
                                {
                                    CheckBox Checked = new CheckBox();
                                    if (grdStudentDetail.Rows[i].Cells["Choice"].Value != null && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                    {
                                        if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                        {
                                            Checked.CheckState = CheckState.Checked;
                                        }
                                        else
                                        {
                                            Checked.CheckState = CheckState.Unchecked;
                                        }
                                    }
                                    else
                                    {
                                        Checked.CheckState = CheckState.Unchecked;
                                    }
                                }
                                MobileNoTextBox1.Text = "";
                                return;
                            }
                            // Example: a start of 40 with three queued numbers leaves MsgId at 43.
                            // A credit of 2 then stops the post with the insufficient-credit
                            // notice, while a credit of 3 lets it through.
                            if (MsgId - FirstMsgId > newSMSCredit)
                            {
                                MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Contoso Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            string retSts1 = string.Empty;                           
                            // postXMLData receives the URL from the SmsMobiuiXmlUrl setting and
                            // the assembled body. Its returned string becomes the status text of
                            // every history row below.
                            retSts1 = postXMLData(postXMLURL,xmlString);

                            for (int i = 0; i < grdStudentDetail.Rows.Count; i++)
                            {
                                if (grdStudentDetail.Rows[i].Cells["Choice"].Value != null && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                {
                                    if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                    {
                                        choice.CheckState = CheckState.Checked;
                                    }
                                    else
                                    {
                                        choice.CheckState = CheckState.Unchecked;
                                    }
                                }
                                else
                                {
                                    choice.CheckState = CheckState.Unchecked;
                                }
                                mobile.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                                fatherMobile.Text = grdStudentDetail.Rows[i].Cells["fathermobileno"].Value.ToString();
                                motherMobile.Text = grdStudentDetail.Rows[i].Cells["mothermobileno"].Value.ToString();
                                int studentid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());
                                if (choice.Checked)
                                {
                                    Int64 grNo = 0;
                                    // The emptiness test reads the cell at index 3, while the
                                    // value comes from the named grno column. An empty GR number
                                    // is therefore only skipped when grno is the fourth column.
                                    if (!string.IsNullOrEmpty(grdStudentDetail.Rows[i].Cells[3].Value.ToString()))
                                    {
                                        grNo = Convert.ToInt64(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString());
                                    }
                                    string msgText = grdStudentDetail.Rows[i].Cells["message"].Value.ToString();
                                    msgText = checkSymbol(msgText, multiSingle);

                                    // One history row, with status 0, is written per number put in
                                    // the XML, using the same box and length rules.
                                    if (PrimaryCheckBox.Checked == true && mobile.Text.Trim().Length == 10)
                                        InsertToHistory(studentid, grNo, msgText, mobile.Text, 0, retSts1, ddlSMSType.Text);
                                    if (FatherCheckBox.Checked == true && fatherMobile.Text.Trim().Length == 10)
                                        InsertToHistory(studentid, grNo, msgText, fatherMobile.Text, 0, retSts1, ddlSMSType.Text);
                                    if (MotherCheckBox.Checked == true && motherMobile.Text.Trim().Length == 10)
                                        InsertToHistory(studentid, grNo, msgText, motherMobile.Text, 0, retSts1, ddlSMSType.Text);
                                }
                            }

                            // As in the other batch paths, success is 1 only when the credit fell
                            // by exactly one relative to the label.
                            Int64 oldSMSCredit = CommonObj.checknullint(lblSMSCredit.Text);
                            Int64 updatedSMSCredit = GetSMSCredit();

                            if ((oldSMSCredit - updatedSMSCredit) == 1)
                                success = 1;
                            else
                                success = 0;

                            lblSMSCredit.Text = updatedSMSCredit.ToString();
                        }
                        else if (newSMSCredit == 0)
                        {
                            MessageBox.Show("You have 0 SMS credit, to recharge your SMS credit please contact Contoso Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (newSMSCredit <= DsSmsUrl.Tables[0].Rows.Count)
                        {
                            MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Contoso Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                // Reached by every path that did not return early, including runs where only a
                // credit notice was shown and nothing was sent.
                UpdateHistory();
                // The extra-number box is cleared after every path, including "mobiui", which
                // never reads it.
                MobileNoTextBox1.Text = "";
                MessageBox.Show("SMS Sending is In Progress." + Environment.NewLine + "Kindly Check Status in SMS History.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The label is refreshed once more, and a negative credit reading is shown as 0.
                long SMScredit1 = GetSMSCredit();
                if (SMScredit1 >= 0)
                    lblSMSCredit.Text = SMScredit1.ToString();
                else
                    lblSMSCredit.Text = "0";
            }
            catch (Exception ex)
            {
                // Catches anything the inner handlers did not and logs it, so the click ends
                // without a message box for the failure.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
