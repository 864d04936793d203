/*
 * Loads the saved SMS gateway and mail settings into the form and writes them back. Load reads the
 * first row from SmsConfiguration.GetSMSURL and passes every text value except the SMTP port
 * through General.DecryptURL. It turns the Multisingle and EnableSSL flags into check boxes that
 * are ticked only when the stored value is 1. Save checks the required fields and the optional
 * credit, then sends every field to SetSMSURL, with the check boxes as 1 or 0. Only after that
 * does it add a credit row under the current user code. Any exception is passed to
 * AuditHelper.ErrorLog instead of reaching the user.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The SMS gateway and mail settings (SMSConfig) the SMS screens send through, as
    /// SmsConfiguration keeps them, and SMS credit bought (SmsCredit). Opened for SUPERUSER only.
    /// </summary>
    public partial class SMSCredential : Form, EventMng_ExitForm
    {
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        SmsConfiguration SmsConfigurationObj = new SmsConfiguration();

        public SMSCredential()
        {
            InitializeComponent();
        }

        #region Form_Events
        private void SMSCredential_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                DataSet ds = SmsConfigurationObj.GetSMSURL();
                // When Checknullds rejects the dataset, the method returns early and every box
                // keeps the blank text set by the designer.
                if (!CommonObj.Checknullds(ds))
                    return;
                // Only the first row is read, and any later rows are ignored.
                DataRow dr = ds.Tables[0].Rows[0];
                txtSMSURL.Text = General.DecryptURL(CommonObj.checknullstring(dr["smsURL"]));
                txtCreditURL.Text = General.DecryptURL(CommonObj.checknullstring(dr["SMSCreditURL"]));
                txtXMLURL.Text = General.DecryptURL(CommonObj.checknullstring(dr["smsXMLURL"]));
                txtLoginId.Text = General.DecryptURL(CommonObj.checknullstring(dr["LoginId"]));
                txtPassword.Text = General.DecryptURL(CommonObj.checknullstring(dr["LoginPassword"]));
                txtSenderId.Text = General.DecryptURL(CommonObj.checknullstring(dr["LoginsenderId"]));
                txtPEID.Text = General.DecryptURL(CommonObj.checknullstring(dr["PEID"]));
                txtSMTPServer.Text = General.DecryptURL(CommonObj.checknullstring(dr["SMTPServer"]));
                // The port is the only text value shown as stored, without going through
                // DecryptURL.
                txtSMTPPort.Text = CommonObj.checknullstring(dr["SMTPPort"]);
                txtSendUserName.Text = General.DecryptURL(CommonObj.checknullstring(dr["SendUserName"]));
                txtSendPassword.Text = General.DecryptURL(CommonObj.checknullstring(dr["SendPassword"]));
                txtFromMail.Text = General.DecryptURL(CommonObj.checknullstring(dr["FromMail"]));
                // Any stored value other than 1, for example 0, 2 or null, leaves the box
                // unticked.
                chkMultiSingle.Checked = CommonObj.checknullint(dr["Multisingle"]) == 1;
                chkEnableSSL.Checked = CommonObj.checknullint(dr["EnableSSL"]) == 1;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The gateway URL, login and sender id are required; a credit, when given, must be a
        /// whole number above 0 and is added as a new SmsCredit row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // credit stays 0 when the credit box is empty, so the SetSMSCredit call below is
                // skipped.
                int credit = 0;
                if (txtSMSURL.Text.Trim() == "" || txtLoginId.Text.Trim() == "" || txtSenderId.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter SMS URL, Login Id and Sender Id.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSMSURL.Focus();
                    return;
                }
                // An empty box is allowed. Otherwise the text must parse as an int above 0. For
                // example, "abc" fails TryParse, "0" and "-5" fail the sign test, and "250" sets
                // credit to 250.
                if (txtCredit.Text.Trim() != "" && (!int.TryParse(txtCredit.Text.Trim(), out credit) || credit <= 0))
                {
                    MessageBox.Show("Please enter valid SMS credit.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtCredit.Focus();
                    return;
                }
                // The two check boxes are stored as 1 or 0, the same encoding Load reads back with
                // == 1.
                SmsConfigurationObj.SetSMSURL(txtSMSURL.Text.Trim(), txtCreditURL.Text.Trim(), chkMultiSingle.Checked ? 1 : 0, txtLoginId.Text.Trim(), txtPassword.Text.Trim(),
                    txtSenderId.Text.Trim(), txtXMLURL.Text.Trim(), txtSMTPServer.Text.Trim(), txtSMTPPort.Text.Trim(), chkEnableSSL.Checked ? 1 : 0,
                    txtSendUserName.Text.Trim(), txtSendPassword.Text.Trim(), txtFromMail.Text.Trim(), txtPEID.Text.Trim());
                // The credit is added after the settings are written. If SetSMSCredit throws, the
                // settings are already saved, no credit is added and the success message is not
                // shown.
                if (credit > 0)
                    SmsConfigurationObj.SetSMSCredit(credit, CommonObj.checknullint(AppGlobel.Cache["UserCode"]));
                // Clearing the box means a second Save without new input leaves credit at 0 and
                // adds no second credit row.
                txtCredit.Text = "";
                MessageBox.Show("SMS credential saved successfully.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region EventManager
        /// <summary>
        /// Exit from the menu closes the form in the same way as the Close button.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
    }
}
