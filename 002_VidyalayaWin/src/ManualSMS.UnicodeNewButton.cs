/*
 * Sends one SMS per selected grid recipient and per typed-in number through an XML gateway, then
 * records history and refreshes the credit shown. The click handler reads gateway credentials from
 * SmsConfiguration.GetSMSURL and decodes each one with DecryptURL. It checks the PEID, the three
 * recipient checkboxes, the template id and the credit, and any failed check returns before
 * anything is posted. It builds one MESSAGE document, posts it once with postXMLData, and then
 * walks the grid a second time to write InsertToHistory rows that carry the gateway reply. Smaller
 * handlers toggle every fee list item and dispose the designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.Security;
using Newtonsoft.Json;

namespace VidyalayaWin
{
    public partial class ManualSMS : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Errors thrown anywhere in the handler, including before or after the post, end in the
        /// catch block, so a failure part way through can leave the gateway call made but history
        /// incomplete.
        /// </summary>
        private void cmdUnicodeNew_Click(object sender, EventArgs e)
        {
            try
            {
                // SMSCredit is read once for the gate and the count check, then read again after
                // sending to refresh the label.
                Int64 SMSCredit = 0;
                // charlenght is never changed here, so checkSymbol always receives 0.
                int charlenght = 0;
                DataSet SMSHistoryDS = new DataSet();
                // These controls are never placed on the form; they only hold one grid row's
                // values at a time so the loops can test Checked and Text.
                CheckBox chkChoice = new CheckBox();
                TextBox txtMobile = new TextBox();
                TextBox txtFatherMobile = new TextBox();
                TextBox txtMotherMobile = new TextBox();
                String strMessage = string.Empty;

                // Variables
                String LoginId;

                // The braces that follow only open a scope; every variable below stays local to
                // it.
                SmsConfiguration SmsConfigurationObj = new SmsConfiguration();
                {
                    // Only row 0 of the first table supplies credentials; the table's row count is
                    // reused later in the credit gate.
                    DataSet SenderIdPassDS = SmsConfigurationObj.GetSMSURL();
                    string xmlUrl = string.Empty;
                    string Login_Id = string.Empty;
                    string Login_Password = string.Empty;
                    string Sender_Id = string.Empty;
                    string PEID_Id = string.Empty;

                    // If the dataset has no table or row 0 lacks a named column, the exception is
                    // caught by the outer catch and nothing is sent.
                    if (SenderIdPassDS.Tables[0] != null)
                    {
                        if (CommonObj.Checknullds(SenderIdPassDS))
                        {

                            if (SenderIdPassDS.Tables[0].Rows[0]["LoginId"] != null)
                            {
                                Login_Id = DecryptURL(SenderIdPassDS.Tables[0].Rows[0]["LoginId"].ToString()).Trim();
                            }
                            if (SenderIdPassDS.Tables[0].Rows[0]["LoginPassword"] != null)
                            {
                                Login_Password = DecryptURL(SenderIdPassDS.Tables[0].Rows[0]["LoginPassword"].ToString()).Trim();
                            }
                            if (SenderIdPassDS.Tables[0].Rows[0]["LoginSenderId"] != null)
                            {
                                Sender_Id = DecryptURL(SenderIdPassDS.Tables[0].Rows[0]["LoginSenderId"].ToString()).Trim();

                            }
                            // The posting URL comes from app settings, not from the smsXMLURL
                            // column, which only decides whether a URL is set; "vender" equal to
                            // "mobi" selects SmsMobiXmlUrl and any other value selects
                            // SmsMobiuiXmlUrl.
                            if (SenderIdPassDS.Tables[0].Rows[0]["smsXMLURL"] != null)
                                if (ConfigurationManager.AppSettings["vender"].Equals("mobi"))
                                    xmlUrl = ConfigurationManager.AppSettings["SmsMobiXmlUrl"];
                                else
                                    xmlUrl = ConfigurationManager.AppSettings["SmsMobiuiXmlUrl"];
                            // PEID is decoded only when the column is non-empty, so an empty
                            // column or a configuration with no rows leaves PEID_Id empty and
                            // stops the send below.
                            if (CommonObj.checknullstring(SenderIdPassDS.Tables[0].Rows[0]["PEID"]) != "")
                            {
                                PEID_Id = DecryptURL(SenderIdPassDS.Tables[0].Rows[0]["PEID"].ToString()).Trim();
                            }

                        }
                    }

                    // This check runs before recipient validation, so a missing PEID stops the
                    // send whatever the user selected.
                    if (CommonObj.checknullstring(PEID_Id) == "")
                    {
                        MessageBox.Show("Please Enter PEID !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // Each checkbox chooses one number column of the grid: mobile, fathermobileno
                    // or mothermobileno.
                    if (!PrimaryCheckBox.Checked && !FatherCheckBox.Checked && !MotherCheckBox.Checked)
                    {
                        MessageBox.Show("Please Select atleast any one option from Primary / Father / Mother !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        PrimaryCheckBox.Focus();
                        return;
                    }

                    // The template id is the first column of the first row matching the selected
                    // SMS type; no match leaves TempId empty and stops the send.
                    string Sqrystr = "SELECT TEMPID from SMSTemplate  where SmsTypeID ='" +
                         CommonObj.checknullint(ddlSMSType.SelectedValue) + "'";
                    DataSet dsTemp = new DataSet();
                    string TempId = string.Empty;
                    dsTemp = DbConnectObj.GetDataSet(Sqrystr);
                    if (CommonObj.Checknullds(dsTemp))
                    {
                        TempId = CommonObj.checknullstring(dsTemp.Tables[0].Rows[0][0]);
                    }
                    if (CommonObj.checknullstring(TempId) == "")
                    {
                        MessageBox.Show("Please Enter TEMPID !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    SMSCredit = GetSMSCredit();
                    // The credit is compared with the number of gateway configuration rows, not
                    // with the number of recipients. With 1 configuration row, a credit of 1 is
                    // refused and a credit of 2 passes this check; the recipient count is checked
                    // against the credit before posting.
                    if (SMSCredit > 0 && SMSCredit > SenderIdPassDS.Tables[0].Rows.Count)
                    {
                        // SmsHistoryId is seeded from the current maximum id and incremented
                        // before each use, so ids start one above the seed. With max 40 and two
                        // recipients, SEQ values are 41 and 42 and the difference from FirstSmsId
                        // is 2. An empty table seeds 1, so the first id is 2.
                        Int64 SmsHistoryId = 0;
                        string xml = string.Empty;

                        bool Flag = false;
                        string SmsHQry = "select Isnull(max(id),0) from SmsHistory";
                        if (CommonObj.checknullint(DbConnectObj.GetExecuteScalar(SmsHQry)) == 0)
                        {
                            SmsHistoryId = 1;
                        }
                        else
                        {
                            SmsHistoryId = Convert.ToInt64(DbConnectObj.GetExecuteScalar(SmsHQry));
                        }

                        Int64 FirstSmsId = SmsHistoryId;
                        Flag = false;

                        // The mobi header puts sender (GSMID), PEID and UNICODE on USER; the other
                        // vendor's body starts with form-style "action=send& data=", sets DLR to 0
                        // and names the sender in each ADDRESS FROM instead.
                        if (ConfigurationManager.AppSettings["vender"].Equals("mobi"))
                        {
                            xml = "<MESSAGE VER=\"1.2\">"
                           + "<USER USERNAME=\"" + Login_Id + "\" PASSWORD=\"" + Login_Password + "\" GSMID=\"" + Sender_Id + "\" PEID=\"" + PEID_Id + "\" UNICODE=\"LANG\" />";
                        }
                        else
                        {
                            xml = "action=send& data=<MESSAGE VER=\"1.2\">"
                         + "<USER USERNAME=\"" + Login_Id + "\" PASSWORD=\"" + Login_Password + "\" DLR=\"" + 0 + "\" />";
                        }

                        int i;
                        // First pass: the grid is only read to build the XML; nothing is written
                        // to the database here.
                        for (i = 0; i < grdStudentDetail.Rows.Count; i++)
                        {
                            // A null or false Choice cell leaves the row unchecked, so the row
                            // adds no SMS element.
                            if (grdStudentDetail.Rows[i].Cells["Choice"].Value != null && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                            {
                                if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                {
                                    chkChoice.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    chkChoice.CheckState = CheckState.Unchecked;
                                }

                            }
                            else
                            {
                                chkChoice.CheckState = CheckState.Unchecked;
                            }
                            // The three number cells are read for every row before the checked
                            // test, so a row must have values in all of them.
                            txtMobile.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                            txtFatherMobile.Text = grdStudentDetail.Rows[i].Cells["fathermobileno"].Value.ToString();
                            txtMotherMobile.Text = grdStudentDetail.Rows[i].Cells["mothermobileno"].Value.ToString();

                            int sid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());
                            string GRNo = string.Empty;

                            // This runs for every grid row, checked or not; the typed-in
                            // numbers below get the typed message instead.
                            strMessage = SecurityElement.Escape(grdStudentDetail.Rows[i].Cells["message"].Value.ToString());
                            if (chkChoice.Checked)
                            {
                                // A number qualifies only when its trimmed length is exactly 10,
                                // and each of the three targets adds its own SMS element and id,
                                // so one row can add up to three messages.
                                if (PrimaryCheckBox.Checked && txtMobile.Text.Trim().Length == 10)
                                {
                                    SmsHistoryId = SmsHistoryId + 1;
                                    LoginId = SecurityElement.Escape(txtMobile.Text);
                                    // For mobi each ADDRESS carries MID and SEQ with the same id
                                    // and UNICODE="LANG"; for the other vendor UNICODE="1", FROM
                                    // holds the sender id and only SEQ carries the id.
                                    if (ConfigurationManager.AppSettings["vender"].Equals("mobi")) {
                                        xml = xml + "<SMS TEXT=\"" + strMessage + "\" UNICODE=\"LANG\"  ID=\"1\" TEMPID=\"" + TempId + "\">";
                                        xml = xml + "<ADDRESS TO=\"" + LoginId + "\" MID=\"" + SmsHistoryId + "\" SEQ=\"" +
                                      SmsHistoryId + "\"/>";
                                        xml = xml + "</SMS>";
                                    }
                                    else {
                                        xml = xml + "<SMS TEXT=\"" + strMessage + "\" UNICODE=\"1\"  ID=\"1\" TEMPID=\"" + TempId + "\">";
                                        xml = xml + "<ADDRESS FROM =\"" + Sender_Id + "\" TO=\"" + LoginId + "\" SEQ=\"" +
                                      SmsHistoryId + "\"/>";
                                        xml = xml + "</SMS>";
                                    }
                                    Flag = true;
                                }
                                // Same element shape as the primary number, built from the
                                // father's number with the next id.
                                if (FatherCheckBox.Checked && txtFatherMobile.Text.Trim().Length == 10)
                                {
                                    SmsHistoryId = SmsHistoryId + 1;
                                    LoginId = SecurityElement.Escape(txtFatherMobile.Text);
                                    if (ConfigurationManager.AppSettings["vender"].Equals("mobi")) {
                                        xml = xml + "<SMS TEXT=\"" + strMessage + "\" UNICODE=\"LANG\" ID=\"1\" TEMPID=\"" + TempId + "\">";
                                        xml = xml + "<ADDRESS TO=\"" + LoginId + "\" MID=\"" + SmsHistoryId + "\" SEQ=\"" +
                                      SmsHistoryId + "\"/>";
                                        xml = xml + "</SMS>";
                                    }
                                    else {
                                        xml = xml + "<SMS TEXT=\"" + strMessage + "\" UNICODE=\"1\"  ID=\"1\" TEMPID=\"" + TempId + "\">";
                                        xml = xml + "<ADDRESS FROM =\"" + Sender_Id + "\" TO=\"" + LoginId + "\" SEQ=\"" +
                                      SmsHistoryId + "\"/>";
                                        xml = xml + "</SMS>";
                                    }
                                    Flag = true;
                                }
                                // Same element shape again for the mother's number; all three
                                // targets share the row's message text.
                                if (MotherCheckBox.Checked && txtMotherMobile.Text.Trim().Length == 10)
                                {
                                    SmsHistoryId = SmsHistoryId + 1;
                                    LoginId = SecurityElement.Escape(txtMotherMobile.Text);
                                    if (ConfigurationManager.AppSettings["vender"].Equals("mobi"))
                                    {
                                        xml = xml + "<SMS TEXT=\"" + strMessage + "\"  UNICODE=\"LANG\"  ID=\"1\" TEMPID=\"" + TempId + "\">";
                                        xml = xml + "<ADDRESS TO=\"" + LoginId + "\" MID=\"" + SmsHistoryId + "\" SEQ=\"" +
                                     SmsHistoryId + "\"/>";
                                        xml = xml + "</SMS>";
                                    }
                                    else {
                                        xml = xml + "<SMS TEXT=\"" + strMessage + "\" UNICODE=\"1\"  ID=\"1\" TEMPID=\"" + TempId + "\">";
                                        xml = xml + "<ADDRESS FROM =\"" + Sender_Id + "\" TO=\"" + LoginId + "\" SEQ=\"" +
                                     SmsHistoryId + "\"/>";
                                        xml = xml + "</SMS>";
                                    }
                                    Flag = true;
                                }

                            }

                        }

                        // Manual Numbers
                        string[] values = MobileNoTextBox1.Text.Split(',');
                        String vall;
                        // Each comma-separated entry of at least 10 characters is sent as typed,
                        // without trimming, so in "9876543210, 9123456789" the second entry is 11
                        // characters and keeps its leading space in TO.
                        foreach (string val in values)
                        {
                            vall = SecurityElement.Escape(val);

                            if (val.Length >= 10)
                            {
                                SmsHistoryId = SmsHistoryId + 1;
                                // Typed numbers use txtMessage text, carry no UNICODE attribute
                                // and always get MID and SEQ, whatever the vendor setting.
                                xml = xml + "<SMS TEXT=\"" + SecurityElement.Escape(txtMessage.Text) + "\" ID=\"1\" TEMPID=\"" + TempId + "\">";
                                xml = xml + "<ADDRESS TO=\"" + vall + "\" MID=\"" + SmsHistoryId + "\" SEQ=\"" +
                                SmsHistoryId + "\"/>";
                                xml = xml + "</SMS>";
                                Flag = true;
                            }
                        }

                        // The closing tag is added even when no SMS element was written, but that
                        // document is never posted.
                        xml = xml + "</MESSAGE>";

                        // With no recipient at all the handler clears the typed numbers and
                        // returns without a message box or a post.
                        if (!Flag)
                        {
                            MobileNoTextBox1.Text = "";
                            return;
                        }
                        
                        // The message count is SmsHistoryId minus FirstSmsId; with a credit of 5,
                        // six messages are refused, while exactly five pass.
                        if (SmsHistoryId - FirstSmsId > SMSCredit)
                        {
                            MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Brightline Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        string strJSon = string.Empty;
                        // The gateway reply is kept as text and stored unchanged in every history
                        // row written below.
                        strJSon = postXMLData(xmlUrl, xml);

                        // Second pass: it repeats the first pass's selection tests to write
                        // history, and it covers only grid rows, so typed numbers get no history
                        // row here.
                        for (i = 0; i < grdStudentDetail.Rows.Count; i++)
                        {
                            if (grdStudentDetail.Rows[i].Cells["Choice"].Value != null && CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                            {
                                if (CommonObj.ConverStringToBool(grdStudentDetail.Rows[i].Cells["Choice"].Value))
                                {
                                    chkChoice.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    chkChoice.CheckState = CheckState.Unchecked;
                                }

                            }
                            else
                            {
                                chkChoice.CheckState = CheckState.Unchecked;
                            }
                            txtMobile.Text = grdStudentDetail.Rows[i].Cells["mobile"].Value.ToString();
                            txtFatherMobile.Text = grdStudentDetail.Rows[i].Cells["fathermobileno"].Value.ToString();
                            txtMotherMobile.Text = grdStudentDetail.Rows[i].Cells["mothermobileno"].Value.ToString();

                            int sid = CommonObj.checknullint(grdStudentDetail.Rows[i].Cells["sid"].Value.ToString());

                            if (chkChoice.Checked)
                            {
                                // An empty grno cell gives 0; a non-numeric value makes long.Parse
                                // throw, which ends in the catch block after the post was made.
                                long GRNo = 0;
                                if (!string.IsNullOrEmpty(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString()))
                                {
                                     GRNo = long.Parse(grdStudentDetail.Rows[i].Cells["grno"].Value.ToString());
                                }

                                // History keeps the unescaped grid message passed through
                                // checkSymbol, not the escaped text sent in the XML.
                                strMessage = grdStudentDetail.Rows[i].Cells["message"].Value.ToString();
                                strMessage = checkSymbol(strMessage, charlenght);
                                // The same exact-length-10 tests as the first pass keep history
                                // rows in step with the SMS elements that were sent.
                                if (PrimaryCheckBox.Checked && txtMobile.Text.Trim().Length == 10)
                                    InsertToHistory(sid, GRNo, strMessage, txtMobile.Text, 0, strJSon,ddlSMSType.Text);
                                if (FatherCheckBox.Checked && txtFatherMobile.Text.Trim().Length == 10)
                                    InsertToHistory(sid, GRNo, strMessage, txtFatherMobile.Text, 0, strJSon,ddlSMSType.Text);
                                if (MotherCheckBox.Checked && txtMotherMobile.Text.Trim().Length == 10)
                                    InsertToHistory(sid, GRNo, strMessage, txtMotherMobile.Text, 0, strJSon, ddlSMSType.Text);
                            }
                        }

                        Int64 UnicodeSMSUsed = CommonObj.checknullint(lblSMSCredit.Text);
                        // The label is refreshed from a fresh read right after history is written.
                        Int64 UnicodeCredit = GetSMSCredit();

                        lblSMSCredit.Text = UnicodeCredit.ToString();

                    }
                    else
                    {
                        // Every refused case shows a message: 0 gets the zero-credit text; a
                        // negative credit or one from 1 up to the configuration row count gets the
                        // insufficient-credit text.
                        if (SMSCredit == 0)
                        {
                            MessageBox.Show("You have 0 SMS credit, to recharge your SMS credit please contact Brightline Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (SMSCredit <= SenderIdPassDS.Tables[0].Rows.Count)
                        {
                            MessageBox.Show("You have no sufficient SMS credit, to recharge your SMS credit please contact Brightline Systems !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return;
                    }
                    // This point is reached only from the send branch.
                    UpdateHistory();
                    // The typed numbers are cleared only after a send, so a refused attempt keeps
                    // them for retry.
                    MobileNoTextBox1.Text = "";
                    MessageBox.Show("Message Sent Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // A negative credit from GetSMSCredit is shown as 0 on the label.
                    SMSCredit = GetSMSCredit();

                    if (SMSCredit >= 0)
                        lblSMSCredit.Text = SMSCredit.ToString();
                    else
                        lblSMSCredit.Text = "0";
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the form name and method signature; this handler shows
                // no message of its own.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        
        }

        /// <summary>
        /// Copies chkSelectFee's state to every lstFee item, so one click checks or unchecks the
        /// whole list; an empty list does nothing.
        /// </summary>
        private void chkSelectFee_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstFee.Items.Count; i++)
                {
                    lstFee.SetItemChecked(i, chkSelectFee.Checked);
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created container; it is released only on an explicit
            // dispose, while the base form is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
