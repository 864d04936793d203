/*
 * Sends the messages in the student grid by SMS when the send button is clicked, then records each
 * sent number in the SMS history. It first reads the gateway login from the first row returned by
 * GetSMSURL. The row's "MultiSingle" value picks one of two modes. In single mode, each ticked
 * row's message goes in its own HTTP request, and its history row is written straight after. In
 * batch mode, the "vender" app setting picks one of three senders: a web service that takes
 * DataSets, an XML document posted to the stored XML URL, or an XML form body sent through
 * postXMLData. Each sending path reads GetSMSCredit before sending and compares lblSMSCredit with
 * a fresh reading afterwards. Unless it returns early, the handler ends by calling UpdateHistory,
 * clearing MobileNoTextBox1 and refreshing the credit label.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using Sapphire.Ohu.BaseFramework;
using System.Net;
using System.IO;
using System.Data.SqlClient;
using System.Text;
using System.Reflection;
using VidyalayaWin.com.blogdns.mobi1;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace VidyalayaWin

{
    public partial class ManualSMS : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Takes its input from the form's controls, not from its arguments: the grid rows, the
        /// Primary, Father and Mother boxes, txtMessage, MobileNoTextBox1 and ddlSMSType. An
        /// exception not caught by an inner try ends the whole click. It is logged, and no message
        /// box is shown.
        /// </summary>
        void cmdSMSNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so the label only shows gateway replies from this click.
                lblErrorMsg.Text = string.Empty;
                // smsCredit holds the latest GetSMSCredit reading. messagesSent becomes true once
                // any branch reaches its send step, and it alone decides whether the success box
                // appears at the end.
                long smsCredit = 0;
                int sendstatus = 0;
                bool messagesSent = false;

                // 0 means one request per message, and 1 means one batch per click. It also goes
                // to checkSymbol, so the same grid text may be changed differently in each mode.
                int MultiType = 0;
                // These controls are never shown. They hold each grid row's tick state and phone
                // numbers while that row is handled. Every loop sets them again for each row
                // before reading them, so values never carry over from a previous row.
                CheckBox checkItem = new CheckBox();
                TextBox TextBoxa = new TextBox();
                TextBox TextBoxb = new TextBox();
                TextBox TextBoxc = new TextBox();

                SmsConfiguration SmsConfigurationObj = new SmsConfiguration();
                // Only the first table and its first row are read, both here and when the
                // single-mode URL template is fetched again.
                DataSet dsUrl = SmsConfigurationObj.GetSMSURL();

                //Login Details
                string smsXMLURLL = string.Empty;
                string LoginId = string.Empty;
                string LoginPassword = string.Empty;
                string LoginSenderId = string.Empty;
                string LoginPEID = string.Empty;

                // Login values are read only when the first table exists and CommonObj.Checknullds
                // accepts the DataSet. Otherwise they stay empty and MultiType stays 0, so the
                // single-mode path runs.
                if (dsUrl.Tables[0] != null && CommonObj.Checknullds(dsUrl))
                {
                    // Object.Equals with the int 1 is true only when the cell holds a boxed int
                    // equal to 1. A 1 stored as another type, such as a long or a string, leaves
                    // MultiType at 0.
                    if (dsUrl.Tables[0].Rows[0]["MultiSingle"].Equals(1))
                    {
                        MultiType = 1;
                        // Each stored value is passed through DecryptURL before use. Batch mode
                        // needs these values because they go into the web service call or the XML
                        // body.
                        if (dsUrl.Tables[0].Rows[0]["LoginId"] != null)
                            LoginId = DecryptURL(Convert.ToString(dsUrl.Tables[0].Rows[0]["LoginId"]));

                        if (dsUrl.Tables[0].Rows[0]["LoginPassword"] != null)
                            LoginPassword = DecryptURL(Convert.ToString(dsUrl.Tables[0].Rows[0]["LoginPassword"]));

                        if (dsUrl.Tables[0].Rows[0]["LoginSenderId"] != null)
                            LoginSenderId = DecryptURL(Convert.ToString(dsUrl.Tables[0].Rows[0]["LoginSenderId"]));

                        if (dsUrl.Tables[0].Rows[0]["smsXMLURL"] != null)
                            smsXMLURLL = DecryptURL(Convert.ToString(dsUrl.Tables[0].Rows[0]["smsXMLURL"]));

                        // PEID is decrypted and trimmed only when checknullstring gives a
                        // non-empty string for the cell.
                        if (CommonObj.checknullstring(dsUrl.Tables[0].Rows[0]["PEID"]) != "")
                            LoginPEID = DecryptURL(Convert.ToString(dsUrl.Tables[0].Rows[0]["PEID"])).Trim();
                    }

                }
                // This check runs after the settings are read but before any grid row is touched.
                // With no recipient type ticked, nothing is sent and UpdateHistory is not called.
                if (PrimaryCheckBox.Checked == false && FatherCheckBox.Checked == false && MotherCheckBox.Checked == false)
                {
                    MessageBox.Show("Please Select atleast any one option from Primary / Father / Mother !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    PrimaryCheckBox.Focus();
                    return;
                }
                // Single mode: only the primary "mobile" column is used, whatever the Father and
                // Mother boxes say.
                if (MultiType == 0)
                {
                    for (int i = 0; i < grdStudentDetail.Rows.Count; i++)
                    {
                        // A row counts as ticked only when its Choice cell is not null and
                        // CommonObj.ConverStringToBool returns true for it. Every other row leaves
                        // checkItem unchecked.
                        if ((grdStudentDetail.Rows[i].Cells["Choice"].Value != null) && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value) == true)
                        {
                            if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value) == true)
                            {
                                checkItem.CheckState = CheckState.Checked;
                            }
                            else
                            {
                                checkItem.CheckState = CheckState.Unchecked;
                            }
                        }
                        else
                        {
                            checkItem.CheckState = CheckState.Unchecked;
                        }

                        // The mobile cell is read for every row, ticked or not. A null cell value
                        // makes ToString throw, and the outer catch logs it, which ends the whole
                        // click.
                        TextBoxa.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                        int sid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());
                        // The number must be exactly 10 characters once trimmed. For example,
                        // "98765 4321" passes, but "+919876543210" (13 characters) is skipped
                        // without any message.
                        if (checkItem.Checked == true && TextBoxa.Text.Trim().Length == 10)
                        {
                            string message = grdStudentDetail.Rows[i].Cells["message"].Value.ToString();
                            message = checkSymbol(message, MultiType);

                            string MobileNo = TextBoxa.Text;
                            long grno = 0;
                            // When the GR cell is empty, grno stays 0. Text that is not a number
                            // makes long.Parse throw, and the outer catch handles it.
                            if (!string.IsNullOrEmpty(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString()))
                                grno = long.Parse(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString());

                            sendstatus = 0;
                            // This try covers the send and history steps of one row only. A
                            // failure is logged through ErrorLog with true, and the loop moves on
                            // to the next ticked row.
                            try
                            {
                                SmsConfiguration SmsConfigurationObj1 = new SmsConfiguration();
                                // Credit is read again before every message, so a click with N
                                // ticked rows makes N credit calls before sending and N more
                                // afterwards.
                                smsCredit = GetSMSCredit();
                                // The send goes ahead only when credit is above zero and also
                                // above the row count of the settings table. For example, with one
                                // settings row, a credit of 1 is refused (1 > 1 is false) and a
                                // credit of 2 is sent.
                                if (smsCredit > 0 && smsCredit > dsUrl.Tables[0].Rows.Count)
                                {
                                    // The URL template is fetched and decrypted again for each
                                    // message. [mobileno] and [message] are filled in by plain
                                    // string replacement, so the template alone decides where the
                                    // number and text sit in the URL.
                                    string URLFinal = General.DecryptURL(SmsConfigurationObj1.GetSMSURL().Tables[0].Rows[0]["SMSURL"].ToString());
                                    URLFinal = URLFinal.Replace("[mobileno]", MobileNo);
                                    URLFinal = URLFinal.Replace("[message]", message);

                                    // The request is a POST with an empty body (ContentLength 0),
                                    // so everything the gateway gets is inside the URL.
                                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URLFinal);

                                    request.Method = "POST";
                                    request.ContentType = "application/x-www-form-urlencoded";
                                    request.ContentLength = 0;
                                    // The reply is read 256 characters at a time until Read
                                    // returns 0, and the pieces are joined into responseText. For
                                    // example, a 600-character reply is read as 256 + 256 + 88.
                                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                                    Stream responseReader = response.GetResponseStream();
                                    StreamReader sr = new StreamReader(responseReader);
                                    Char[] read = new Char[256];
                                    int count = sr.Read(read, 0, 256);
                                    string responseText = string.Empty;
                                    while (count > 0)
                                    {
                                        string responseStr = new String(read, 0, count);
                                        responseText += responseStr;
                                        count = sr.Read(read, 0, 256);
                                    }
                                    // Any reply other than exactly "100" is put in the error
                                    // label. Sending goes on, and the label keeps only the last
                                    // such reply.
                                    if (!responseText.Equals("100"))
                                        lblErrorMsg.Text = "Error Messge: " + responseText;


                                    // The label still shows the credit from before this send. The
                                    // message is marked sent (status 1) only when the fresh credit
                                    // is exactly one lower. For example, 50 then 49 gives 1, while
                                    // 50 then 50 or 50 then 48 gives 0.
                                    long lblCr = CommonObj.checknullint(lblSMSCredit.Text);

                                    long currentcr = GetSMSCredit();
                                    if (lblCr - currentcr == 1)
                                    {
                                        sendstatus = 1;
                                    }
                                    else
                                    {
                                        sendstatus = 0;
                                    }

                                    // Updating the label here makes the next row's comparison
                                    // start from this reading, not from the reading taken before
                                    // the click.
                                    lblSMSCredit.Text = currentcr.ToString();
                                    // Single mode writes one history row per message, right after
                                    // its request, with the computed status and the gateway reply.
                                    InsertToHistory(sid, grno, message, MobileNo, sendstatus, responseText, ddlSMSType.Text);
                                    messagesSent = true;
                                }
                                else
                                {
                                    // This refusal sits inside the row loop, so the box can appear
                                    // once for every ticked row. A negative credit gets neither
                                    // box and is skipped without a message.
                                    if (smsCredit == 0)
                                    {
                                        MessageBox.Show("You have 0 SMS credit, to recharge your SMS credit please contact Brightline Support !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else if (smsCredit <= dsUrl.Tables[0].Rows.Count)
                                    {
                                        MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Brightline Support !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
                            }
                        }
                    }
                }
                else
                {
                    // When the "vender" key is missing, AppSettings returns null and calling
                    // Equals on it throws, which goes to the outer catch. A value matching none of
                    // the three names sends nothing.
                    if (ConfigurationManager.AppSettings["vender"].Equals("mobi"))
                    {
                        //Mobi WebServices
                        Service objWebServices = new Service();
                        // SMS holds the grid recipients and SMSText holds the numbers typed in
                        // MobileNoTextBox1. Both tables are named "SMS", so each goes into its own
                        // DataSet and is sent in its own SendSMS call.
                        DataTable SMS = new DataTable();
                        DataTable SMSText = new DataTable();

                        //SmsData
                        DataSet SmsData = new DataSet();
                        DataSet SmsDataText = new DataSet();
                        // The column order matters: rows below are filled by index as 0 for the
                        // ID, 1 for the number and 2 for the text.
                        SMS.Columns.Add("MsgID");
                        SMS.Columns.Add("MobileNo");
                        SMS.Columns.Add("MsgText");


                        SMSText.Columns.Add("MsgID");
                        SMSText.Columns.Add("MobileNo");
                        SMSText.Columns.Add("MsgText");

                        SMSText.TableName = "SMS";
                        SMS.TableName = "SMS";
                        smsCredit = GetSMSCredit();
                        // In batch mode, credit is checked once for the whole click, not for each
                        // recipient.
                        if (smsCredit > 0 && smsCredit > dsUrl.Tables[0].Rows.Count)
                        {
                            long no = 0;
                            // Message IDs start from the highest SmsHistory id. For example, with
                            // a highest id of 120 the first row gets 121, and with an empty table
                            // (0) the seed is 1, so the first row gets 2. The query runs a second
                            // time when the first result is not 0.
                            String setId = "select Isnull(max(id),0)  from SmsHistory";
                            if (CommonObj.checknullint(DbConnectObj.GetExecuteScalar(setId)) == 0)
                            {
                                no = 1;
                            }
                            else
                            {
                                no = Convert.ToInt64(DbConnectObj.GetExecuteScalar(setId));
                            }

                            for (int i = 0; i < grdStudentDetail.Rows.Count; i++)
                            {
                                if ((grdStudentDetail.Rows[i].Cells["Choice"].Value != null) && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value) == true)
                                {
                                    if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value) == true)
                                    {
                                        checkItem.CheckState = CheckState.Checked;
                                    }
                                    else
                                    {
                                        checkItem.CheckState = CheckState.Unchecked;
                                    }
                                }
                                else
                                {
                                    checkItem.CheckState = CheckState.Unchecked;
                                }

                                TextBoxa.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                                TextBoxb.Text = grdStudentDetail.Rows[i].Cells["fathermobileno"].Value.ToString();
                                TextBoxc.Text = grdStudentDetail.Rows[i].Cells["mothermobileno"].Value.ToString();

                                int sid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());
                                // A ticked student can add up to three rows, one for each ticked
                                // recipient type that has a 10-character number. All of them share
                                // the student's message and each takes the next ID.
                                if (checkItem.Checked == true)
                                {
                                    long grno = 0;
                                    if (CommonObj.checknullstring(grdStudentDetail.Rows[i].Cells["grno"].Value) != "")
                                        grno = long.Parse(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString());
                                    string message = grdStudentDetail.Rows[i].Cells["message"].Value.ToString();
                                    message = checkSymbol(message, MultiType);

                                    if (PrimaryCheckBox.Checked == true && TextBoxa.Text.Trim().Length == 10)
                                    {
                                        string MobileNo = TextBoxa.Text;
                                        no = no + 1;
                                        DataRow drowo = SMS.NewRow();
                                        drowo[0] = no;
                                        drowo[1] = MobileNo;
                                        drowo[2] = message;
                                        SMS.Rows.Add(drowo);

                                    }
                                    if (FatherCheckBox.Checked == true && TextBoxb.Text.Trim().Length == 10)
                                    {
                                        string MobileNob = TextBoxb.Text;
                                        no = no + 1;
                                        DataRow drow = SMS.NewRow();
                                        drow[0] = no;
                                        drow[1] = MobileNob;
                                        drow[2] = message;
                                        SMS.Rows.Add(drow);
                                    }
                                    if (MotherCheckBox.Checked == true && TextBoxc.Text.Trim().Length == 10)
                                    {
                                        string MobileNoc = TextBoxc.Text;
                                        no = no + 1;
                                        DataRow drow = SMS.NewRow();
                                        drow[0] = no;
                                        drow[1] = MobileNoc;
                                        drow[2] = message;
                                        SMS.Rows.Add(drow);
                                    }

                                }
                            }
                            // This stays empty when no grid rows were added, and that empty value
                            // is then stored in the history rows.
                            string responseText = string.Empty;
                            if (SMS.Rows.Count > 0)
                            {
                                SmsData.Clear();
                                // This ToTable overload takes "MsgID" as the new table's name, not
                                // as a column. The result keeps only the distinct pairs of
                                // MobileNo and MsgText. For example, a father and mother sharing
                                // one number with the same message give a single row.
                                DataView view2 = new DataView(SMS);
                                DataTable distinctValues = view2.ToTable(
                                 "MsgID", true, "MobileNo", "MsgText");


                                // IDs are seeded again from SmsHistory. No history rows have been
                                // written since the first seed, so numbering starts from the same
                                // value.
                                setId = "select Isnull(max(id),0)  from SmsHistory";
                                if (CommonObj.checknullint(DbConnectObj.GetExecuteScalar(setId)) == 0)
                                    no = 1;
                                else
                                    no = Convert.ToInt64(DbConnectObj.GetExecuteScalar(setId));

                                // SMS is refilled from the distinct rows. In distinctValues,
                                // column 0 is MobileNo and column 1 is MsgText, which moves them
                                // into slots 1 and 2.
                                SMS.Rows.Clear();
                                for (int i = 0; i < distinctValues.Rows.Count; i++)
                                {
                                    no = no + 1;
                                    DataRow drowNew = SMS.NewRow();
                                    drowNew[0] = no;
                                    drowNew[1] = distinctValues.Rows[i][0].ToString();
                                    drowNew[2] = distinctValues.Rows[i][1].ToString();
                                    SMS.Rows.Add(drowNew);
                                }

                                if (SMS.Rows.Count > 0)
                                {
                                    // Only now is SMS attached to SmsData. The decrypted login,
                                    // password and sender ID go to the web service, and its reply
                                    // string becomes the history response.
                                    SmsData.Tables.Add(SMS);
                                    responseText = objWebServices.SendSMS(SmsData, LoginId, LoginPassword, LoginSenderId);
                                }
                                else
                                {
                                    MessageBox.Show("Mobile number not added in SMS Send list... Please Try again.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            //Insert in the table
                            for (int i = 0; i < grdStudentDetail.Rows.Count; i++)
                            {
                                if ((grdStudentDetail.Rows[i].Cells["Choice"].Value != null) && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value) == true)
                                {
                                    if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value) == true)
                                    {
                                        checkItem.CheckState = CheckState.Checked;
                                    }
                                    else
                                    {
                                        checkItem.CheckState = CheckState.Unchecked;
                                    }
                                }
                                else
                                {
                                    checkItem.CheckState = CheckState.Unchecked;
                                }
                                TextBoxa.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                                TextBoxb.Text = grdStudentDetail.Rows[i].Cells["fathermobileno"].Value.ToString();
                                TextBoxc.Text = grdStudentDetail.Rows[i].Cells["mothermobileno"].Value.ToString();

                                int sid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());
                                if (checkItem.Checked == true)
                                {
                                    long grno = 0;
                                    if (!string.IsNullOrEmpty(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString()))
                                        grno = long.Parse(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString());
                                    string message = grdStudentDetail.Rows[i].Cells["message"].Value.ToString();
                                    message = checkSymbol(message, MultiType);
                                    if (PrimaryCheckBox.Checked == true && TextBoxa.Text.Trim().Length == 10)
                                    {
                                        InsertToHistory(sid, grno, message, TextBoxa.Text, 0, responseText, ddlSMSType.Text);
                                    }
                                    if (FatherCheckBox.Checked == true && TextBoxb.Text.Trim().Length == 10)
                                    {
                                        InsertToHistory(sid, grno, message, TextBoxb.Text, 0, responseText, ddlSMSType.Text);
                                    }
                                    if (MotherCheckBox.Checked == true && TextBoxc.Text.Trim().Length == 10)
                                    {
                                        InsertToHistory(sid, grno, message, TextBoxc.Text, 0, responseText, ddlSMSType.Text);
                                    }

                                }
                            }
                            // Extra numbers are split on commas and are not trimmed. Any piece of
                            // at least 10 characters is kept. For example, "9876543210,
                            // 9123456789" gives "9876543210" and " 9123456789" (11 characters,
                            // with the space). These numbers get txtMessage text, not a grid
                            // message.
                            String[] txt = MobileNoTextBox1.Text.Split(',');
                            foreach (string s in txt)
                            {
                                if (s.Length >= 10)
                                {
                                    DataRow drow = SMSText.NewRow();
                                    // IDs go on from where the grid numbering stopped, so they do
                                    // not repeat the IDs sent in the first batch.
                                    no = no + 1;
                                    drow[0] = no;
                                    drow[1] = s;
                                    drow[2] = txtMessage.Text;
                                    SMSText.Rows.Add(drow);
                                    // The history row is written before this group is sent, with
                                    // 999999 as both student ID and GR number. It stores the reply
                                    // from the grid send, or an empty string.
                                    InsertToHistory(999999, 999999, txtMessage.Text, s, 0, responseText, ddlSMSType.Text);
                                }
                            }
                            if (SMSText.Rows.Count > 0)
                            {
                                SmsDataText.Tables.Add(SMSText);
                                // This call's reply replaces responseText, but the extra numbers'
                                // history rows were already written with the earlier value.
                                responseText = objWebServices.SendSMS(SmsDataText, LoginId, LoginPassword, LoginSenderId);
                            }
                            // One comparison is made for the whole batch. Status 1 would need the
                            // credit to drop by exactly one.
                            long lblCr = CommonObj.checknullint(lblSMSCredit.Text);

                            long currentcr = GetSMSCredit();
                            if (lblCr - currentcr == 1)
                            {
                                sendstatus = 1;
                            }
                            else
                            {
                                sendstatus = 0;
                            }

                            lblSMSCredit.Text = currentcr.ToString();
                            messagesSent = true;
                        }
                        else
                        {
                            // Refusal happens once per click here, before any grid row is read.
                            if (smsCredit == 0)
                            {
                                MessageBox.Show("You have 0 SMS credit, to recharge your SMS credit please contact Brightline Support !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (smsCredit <= dsUrl.Tables[0].Rows.Count)
                            {
                                MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Brightline Support !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    else if (ConfigurationManager.AppSettings["vender"].Equals("swastik"))
                    {
                        string responseText = string.Empty;
                        // The whole swastik request is a single XML string. The decrypted user ID,
                        // password and sender ID are placed inside it as they are, followed by one
                        // sms element per picked number.
                        string FateStr = "<cil><uid>" + LoginId + "</uid><pwd>" + LoginPassword + "</pwd><senderid>" + LoginSenderId + "</senderid><smses>";
                        for (int i = 0; i < grdStudentDetail.Rows.Count; i++)
                        {
                            if ((grdStudentDetail.Rows[i].Cells["Choice"].Value != null) && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value) == true)
                            {
                                if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value) == true)
                                {
                                    checkItem.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    checkItem.CheckState = CheckState.Unchecked;
                                }
                            }
                            else
                            {
                                checkItem.CheckState = CheckState.Unchecked;
                            }

                            TextBoxa.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                            int sid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());
                            // Like single mode, this branch uses only the primary mobile column
                            // and ignores the Father and Mother boxes.
                            if (checkItem.Checked == true && TextBoxa.Text.Trim().Length == 10)
                            {
                                string message = grdStudentDetail.Rows[i].Cells["message"].Value.ToString();
                                message = checkSymbol(message, MultiType);

                                string MobileNo = TextBoxa.Text;

                                FateStr = FateStr + "<sms><mobile>" + MobileNo
                                           + "</mobile><message>" + message + "</message></sms>";

                                long grno = 0;
                                // An empty GR number is skipped and grno stays 0.
                                if (CommonObj.checknullstring(grdStudentDetail.Rows[i].Cells["grno"].Value) != "" && CommonObj.checknullstring(grdStudentDetail.Rows[i].Cells["grno"].Value) != "&nbsp;")
                                    grno = long.Parse(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString());
                                // History is written as not sent (0) before the credit check and
                                // before the request.
                                InsertToHistory(sid, grno, message, MobileNo, 0, "", ddlSMSType.Text);
                            }
                        }
                        // The document is closed even when no row was picked, and the request is
                        // still sent when credit allows it.
                        FateStr = FateStr + "</smses></cil>";
                        // A failure here is logged with ErrorLog(false), and the click then goes
                        // on to UpdateHistory and the final credit refresh.
                        try
                        {
                            SmsConfiguration SmsConfigurationObj1 = new SmsConfiguration();
                            smsCredit = GetSMSCredit();
                            // The settings-row rule is the same as in single mode, checked once
                            // for the whole document.
                            if (smsCredit > 0 && smsCredit > dsUrl.Tables[0].Rows.Count)
                            {
                                // ContentLength is set from the UTF-8 byte count, not the
                                // character count. For example, "é" is one character but two
                                // bytes, and a header that is too short would cut off the body.
                                byte[] ByteStr = Encoding.UTF8.GetBytes(FateStr);

                                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(smsXMLURLL);
                                req.Method = "POST";
                                req.ContentLength = ByteStr.Length;
                                req.ContentType = "text/xml";

                                // The request stream is closed before GetResponse is called. The
                                // request is sent only when that stream is closed, and the length
                                // written must match ContentLength.
                                using (Stream os = req.GetRequestStream())
                                {
                                    os.Write(ByteStr, 0, ByteStr.Length);
                                }
                                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                                Stream responseReader = response.GetResponseStream();
                                StreamReader sr = new StreamReader(responseReader);
                                Char[] read = new Char[256];
                                int count = sr.Read(read, 0, 256);
                                responseText = string.Empty;
                                while (count > 0)
                                {
                                    String responseStr = new String(read, 0, count);
                                    responseText = responseText + responseStr;
                                    count = sr.Read(read, 0, 256);
                                }
                                // Set once the reply has been read, whatever its content. The
                                // reply is not checked here.
                                messagesSent = true;

                                // long.Parse throws on a label that is not a number. The local
                                // catch then logs it, and messagesSent is already true.
                                long lblCr = long.Parse(lblSMSCredit.Text);
                                long currentcr = GetSMSCredit();
                                if (lblCr - currentcr == 1)
                                {
                                    sendstatus = 1;
                                }
                                else
                                {
                                    sendstatus = 0;
                                }

                                lblSMSCredit.Text = currentcr.ToString();
                            }
                            else
                            {
                                if (smsCredit == 0)
                                {
                                    MessageBox.Show("You have 0 SMS credit, to recharge your SMS credit please contact Brightline Support !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else if (smsCredit <= dsUrl.Tables[0].Rows.Count)
                                {
                                    MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Brightline Support !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                        }

                    }

                    // The XML URL comes from the SmsMobiuiXmlUrl setting here, replacing the configured
                    // smsXMLURL. This happens after the "swastik" branch, so only the "mobiui" branch uses it.
                    smsXMLURLL = System.Configuration.ConfigurationManager.AppSettings["SmsMobiuiXmlUrl"];

                    // This branch posts the value of the SmsMobiuiXmlUrl app setting. The credit
                    // check below is the first of two, and the second counts the messages.
                    if (ConfigurationManager.AppSettings["vender"].Equals("mobiui"))
                    {
                        #region mobinew
                        smsCredit = GetSMSCredit();
                        if (smsCredit > 0 && smsCredit > dsUrl.Tables[0].Rows.Count)
                        {
                            // Dlrno is seeded from SmsHistory in the same way as the first batch
                            // path. FirstDlrno keeps the start, so Dlrno minus FirstDlrno later
                            // gives the number of SMS elements built.
                            long Dlrno = 0;
                            string XmlStr = string.Empty;
                            Boolean SendSmsOk = false;
                            String setId = "select Isnull(max(id),0) from SmsHistory";
                            if (CommonObj.checknullint(DbConnectObj.GetExecuteScalar(setId)) == 0)
                            {
                                Dlrno = 1;
                            }
                            else
                            {
                                Dlrno = Convert.ToInt64(DbConnectObj.GetExecuteScalar(setId));
                            }
                            long FirstDlrno = Dlrno;
                            SendSmsOk = false;
                            // The body is a form-style string: an action field, then a data field
                            // holding the XML with the decrypted user name and password, and DLR
                            // set to 0.
                            XmlStr = "action=send" + "& " + "data=<MESSAGE VER=\"1.2\"><USER USERNAME=\"" + LoginId + "\" PASSWORD=\"" + LoginPassword + "\" DLR=\"" + 0 + "\"/>";
                            for (int ii = 0; ii < grdStudentDetail.Rows.Count; ii++)
                            {
                                if ((grdStudentDetail.Rows[ii].Cells["Choice"].Value != null) && CommonObj.ConverStringToBool(grdStudentDetail.Rows[ii].Cells["Choice"].Value) == true)
                                {
                                    if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[ii].Cells["Choice"].Value) == true)
                                    {
                                        checkItem.CheckState = CheckState.Checked;
                                    }
                                    else
                                    {
                                        checkItem.CheckState = CheckState.Unchecked;
                                    }
                                }
                                else
                                {
                                    checkItem.CheckState = CheckState.Unchecked;
                                }



                                TextBoxa.Text = grdStudentDetail.Rows[ii].Cells["mobile"].Value.ToString();
                                TextBoxb.Text = grdStudentDetail.Rows[ii].Cells["fathermobileno"].Value.ToString();
                                TextBoxc.Text = grdStudentDetail.Rows[ii].Cells["mothermobileno"].Value.ToString();

                                int sid = CommonObj.checknullint(grdStudentDetail.Rows[ii].Cells["sid"].Value.ToString());

                                // The grid message is sent XML-escaped and without checkSymbol.
                                // History stores the checkSymbol form, so the two can differ.
                                string messagetxt = System.Security.SecurityElement.Escape(grdStudentDetail.Rows[ii].Cells["message"].Value.ToString());
                                // Each ticked student adds up to three SMS elements, and each
                                // one's SEQ is the next Dlrno. The ID attribute is "1" in all of
                                // them.
                                if (checkItem.Checked == true)
                                {
                                    if (PrimaryCheckBox.Checked == true && TextBoxa.Text.Trim().Length == 10)
                                    {
                                        Dlrno = Dlrno + 1;
                                        string MobileNo = TextBoxa.Text;
                                        // Message text goes into the XML attribute escaped.
                                        // The numbers are inserted as they are.
                                        XmlStr += "<SMS TEXT=\"" + messagetxt + "\" ID=\"1\">";
                                        XmlStr += "<ADDRESS FROM =\"" + LoginSenderId + "\" TO=\"" + MobileNo + "\" SEQ=\"" + Dlrno + "\"/>";
                                        XmlStr += "</SMS>";
                                        SendSmsOk = true;
                                    }

                                    if (FatherCheckBox.Checked == true && TextBoxb.Text.Trim().Length == 10)
                                    {
                                        Dlrno = Dlrno + 1;
                                        string MobileNo = TextBoxb.Text;
                                        XmlStr += "<SMS TEXT=\"" + messagetxt + "\" ID=\"1\">";
                                        XmlStr += "<ADDRESS FROM =\"" + LoginSenderId + "\" TO=\"" + MobileNo + "\" SEQ=\"" + Dlrno + "\"/>";
                                        XmlStr += "</SMS>";
                                        SendSmsOk = true;
                                    }

                                    if (MotherCheckBox.Checked == true && TextBoxc.Text.Trim().Length == 10)
                                    {
                                        Dlrno = Dlrno + 1;
                                        string MobileNo = TextBoxc.Text;
                                        XmlStr += "<SMS TEXT=\"" + messagetxt + "\" ID=\"1\">";
                                        XmlStr += "<ADDRESS FROM =\"" + LoginSenderId + "\" TO=\"" + MobileNo + "\" SEQ=\"" + Dlrno + "\"/>";
                                        XmlStr += "</SMS>";
                                        SendSmsOk = true;
                                    }

                                }

                            }
                            XmlStr += "</MESSAGE>";

                            // With nothing picked, the click clears the extra numbers box and
                            // returns. UpdateHistory and the final credit refresh are skipped, and
                            // no message is shown.
                            if (SendSmsOk == false)
                            {
                                MobileNoTextBox1.Text = ("");
                                return;
                            }
                            // This checks the number of messages against credit. For example, a
                            // credit of 3 with four SMS elements (4 > 3) is refused, and the click
                            // returns before anything is posted or logged.
                            if (Dlrno - FirstDlrno > smsCredit)
                            {
                                MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Brightline Support !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            string responseText = string.Empty;
                            // postXMLData sends the body to the URL from SmsMobiuiXmlUrl. Its
                            // returned text is stored in every history row of this batch.
                            responseText = postXMLData(smsXMLURLL, XmlStr);
                            #region Insert in the table
                            // History is written only after the post, one row per picked number,
                            // always with status 0.
                            for (int ii = 0; ii < grdStudentDetail.Rows.Count; ii++)
                            {
                                if ((grdStudentDetail.Rows[ii].Cells["Choice"].Value != null) && CommonObj.ConverStringToBool(grdStudentDetail.Rows[ii].Cells["Choice"].Value) == true)
                                {
                                    if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[ii].Cells["Choice"].Value) == true)
                                    {
                                        checkItem.CheckState = CheckState.Checked;
                                    }
                                    else
                                    {
                                        checkItem.CheckState = CheckState.Unchecked;
                                    }
                                }
                                else
                                {
                                    checkItem.CheckState = CheckState.Unchecked;
                                }
                                TextBoxa.Text = grdStudentDetail.Rows[ii].Cells["mobile"].Value.ToString();
                                TextBoxb.Text = grdStudentDetail.Rows[ii].Cells["fathermobileno"].Value.ToString();
                                TextBoxc.Text = grdStudentDetail.Rows[ii].Cells["mothermobileno"].Value.ToString();

                                int sid = CommonObj.checknullint(grdStudentDetail.Rows[ii].Cells["sid"].Value.ToString());
                                if (checkItem.Checked == true)
                                {
                                    long grno = 0;
                                    if (!string.IsNullOrEmpty(grdStudentDetail.Rows[ii].Cells[3].Value.ToString()))
                                        grno = long.Parse(grdStudentDetail.Rows[ii].Cells["grno"].Value.ToString());

                                    // checkSymbol runs here only for the stored history text, not
                                    // for the text that was sent.
                                    string message = grdStudentDetail.Rows[ii].Cells["message"].Value.ToString();
                                    message = checkSymbol(message, MultiType);
                                    if (PrimaryCheckBox.Checked == true && ((TextBoxa.Text.Trim().Length == 10)))
                                    {
                                        InsertToHistory(sid, grno, message, TextBoxa.Text, 0, responseText, ddlSMSType.Text);
                                    }
                                    if (FatherCheckBox.Checked == true && ((TextBoxb.Text.Trim().Length == 10)))
                                    {
                                        InsertToHistory(sid, grno, message, TextBoxb.Text, 0, responseText, ddlSMSType.Text);
                                    }
                                    if (MotherCheckBox.Checked == true && ((TextBoxc.Text.Trim().Length == 10)))
                                    {
                                        InsertToHistory(sid, grno, message, TextBoxc.Text, 0, responseText, ddlSMSType.Text);
                                    }
                                }

                            }
                            #endregion
                            // The credit label is compared with a fresh reading, as in the other
                            // branches, and then replaced with it.
                            long lblCr = CommonObj.checknullint(lblSMSCredit.Text);

                            long currentcr = GetSMSCredit();
                            if (lblCr - currentcr == 1)
                            {
                                sendstatus = 1;
                            }
                            else
                            {
                                sendstatus = 0;
                            }

                            lblSMSCredit.Text = currentcr.ToString();
                            messagesSent = true;
                        }
                        else
                        {
                            // The refusal rules match the other branches. The count check at the
                            // earlier return applies only after this check has passed.
                            if (smsCredit == 0)
                            {
                                MessageBox.Show("You have 0 SMS credit, to recharge your SMS credit please contact Brightline Support !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (smsCredit <= dsUrl.Tables[0].Rows.Count)
                            {
                                MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Brightline Support !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        #endregion
                    }
                }

                // This runs after every path that did not return early, including a credit
                // refusal. The success message that follows is shown only when a send was made.
                UpdateHistory();

                // The extra numbers are cleared whether or not anything was sent. Only the first
                // batch branch reads them.
                MobileNoTextBox1.Text = ("");
                if (messagesSent)
                    MessageBox.Show("Message Sent Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // A negative credit reading is shown as 0. Any other reading replaces what the
                // branches left in the label.
                long cr = GetSMSCredit();
                if (cr >= 0)
                    lblSMSCredit.Text = cr.ToString();
                else
                {
                    lblSMSCredit.Text = "0";
                }
            }
            catch (Exception ex)
            {
                // Any error not caught further in is logged with ErrorLog(false). The user gets no
                // message box, and UpdateHistory is skipped when the error happens before it.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }


    }
}
