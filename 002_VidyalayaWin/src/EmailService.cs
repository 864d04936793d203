/*
 * Sends HTML email over SMTP using settings read from the SMSConfig table. GetEmailConfiguration
 * supplies a DataSet whose first row holds the server, port, SSL flag, credentials and sender
 * address; the server, credentials and sender address pass through DecryptURL before use.
 * SendEmail builds and sends one message per DataTable row, each with its own body and optional
 * attachment. SendEmailBulk sends a single message addressed to every row. Both return 1 on
 * success and 0 on failure.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Net;
using System.Net.Security;
using System.Data;
using System.Security.Cryptography.X509Certificates;

namespace VidyalayaWin
{
    public partial class EmailService
    {
        /// <summary>
        /// DbConnectObj runs the configuration query, and CommonObj converts the port and SSL flag
        /// to integers.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();

        /// <summary>
        /// Returns null instead of throwing when the query fails. SendEmailBulk then fails on
        /// ds.Tables and returns 0. In SendEmail, each row that has an address fails and gets a
        /// RowError.
        /// </summary>
        public DataSet GetEmailConfiguration()
        {
            try
            {
                string SQLString = "Select " +
                        "SMTPServer,SMTPPort,EnableSSL,SendUserName,SendPassword,FromMail " +
                        "From SMSConfig";
                DataSet ds = DbConnectObj.GetDataSet(SQLString);
                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Shifts every character up by one code point, so "abc" becomes "bcd" and an empty input
        /// gives an empty result. Any exception returns "" instead, such as null input or a
        /// char.MaxValue character overflowing Convert.ToChar.
        /// </summary>
        public string DecryptURL(string Text)
        {
            try
            {
                string sText = string.Empty;
                for (int i = 0; i < Text.Length; i++)
                {
                    sText = sText + Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) + 1);
                }
                return sText;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Reads the EmailAddress and BodyMsg columns, and the AttachMent column if present, which
        /// holds a file path. Returns 1 only if dt1.HasErrors is false after the loop, and that
        /// also counts row errors set before the call.
        /// </summary>
        public int SendEmail(DataTable dt1, string Subject)
        {
            MailMessage mailMessage = null;
            try
            {
                mailMessage = new MailMessage();
                SmtpClient client = new SmtpClient();
                MailAddressCollection mc = new MailAddressCollection();
                DataSet ds = new DataSet();
                ds = GetEmailConfiguration();
                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    try
                    {
                        // A fresh message and address collection for each row keep earlier rows'
                        // recipients and attachments out of this one.
                        mailMessage = new MailMessage();
                        mc = new MailAddressCollection();
                        // Rows with a null address are skipped without a RowError, so they do not
                        // lower the return value.
                        if (dt1.Rows[j]["EmailAddress"] == DBNull.Value)
                            continue;
                        mc.Add(dt1.Rows[j]["EmailAddress"].ToString());
                        // Checking for the column first lets tables without AttachMent work. A
                        // DBNull attachment becomes "" through ToString and is skipped.
                        if (dt1.Columns.Contains("AttachMent") == true && !string.IsNullOrEmpty(dt1.Rows[j]["AttachMent"].ToString()))
                        {
                            System.Net.Mail.Attachment attachment;
                            attachment = new System.Net.Mail.Attachment(dt1.Rows[j]["AttachMent"].ToString());
                            mailMessage.Attachments.Add(attachment);
                        }
                        mailMessage.Subject = Subject;
                        mailMessage.From = new MailAddress(DecryptURL(ds.Tables[0].Rows[0]["FromMail"].ToString()));
                        mailMessage.Body = dt1.Rows[j]["BodyMsg"].ToString();
                        mailMessage.IsBodyHtml = true;
                        mailMessage.ReplyTo = new MailAddress(DecryptURL(ds.Tables[0].Rows[0]["FromMail"].ToString()));


                        foreach (MailAddress address in mc)
                        {
                            mailMessage.To.Add(address);
                        }
                        // The shared client is set up again on every row from the same settings;
                        // only the first row of the first table is read.
                        client.Host = DecryptURL(ds.Tables[0].Rows[0]["SMTPServer"].ToString());
                        client.Port = CommonObj.checknullint(ds.Tables[0].Rows[0]["SMTPPort"].ToString());
                        // Only a converted value of 1 turns SSL on; any other value leaves it off.
                        if (CommonObj.checknullint(ds.Tables[0].Rows[0]["EnableSSL"].ToString()) == 1)
                            client.EnableSsl = true;
                        else
                            client.EnableSsl = false;
                        client.Credentials = new NetworkCredential(DecryptURL(ds.Tables[0].Rows[0]["SendUserName"].ToString()), DecryptURL(ds.Tables[0].Rows[0]["SendPassword"].ToString()));
                        client.Send(mailMessage);
                        mailMessage.Dispose();
                    }
                    // A row that cannot be mailed stops none of the rows after it; its error is kept on the row,
                    // so the caller can tell which mails went.
                    catch (Exception ex)
                    {
                        dt1.Rows[j].RowError = ex.Message;
                    }
                }
                return dt1.HasErrors ? 0 : 1;
            }
            catch
            {
                return 0;
            }
            finally
            {
                if (mailMessage != null)
                    mailMessage.Dispose();
            }
        }

        /// <summary>
        /// Gathers every non-null address into one To list, so all recipients share one send with
        /// the same subject, body and attachment. Any exception returns 0, with no sign of which
        /// recipient or step caused it.
        /// </summary>
        public int SendEmailBulk(DataTable dt1, string Subject, string BodyText, string AttachmentFile)
        {
            MailMessage mailMessage = null;
            try
            {
                mailMessage = new MailMessage();
                SmtpClient client = new SmtpClient();
                MailAddressCollection mc = new MailAddressCollection();
                DataSet ds = new DataSet();
                ds = GetEmailConfiguration();
                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    if (dt1.Rows[j]["EmailAddress"] != DBNull.Value)
                        mc.Add(dt1.Rows[j]["EmailAddress"].ToString());
                }
                // A null or empty AttachmentFile sends the message without an attachment.
                if (!string.IsNullOrEmpty(AttachmentFile))
                {
                    System.Net.Mail.Attachment attachment;
                    attachment = new System.Net.Mail.Attachment(AttachmentFile);
                    mailMessage.Attachments.Add(attachment);
                }
                mailMessage.Subject = Subject;
                mailMessage.From = new MailAddress(DecryptURL(ds.Tables[0].Rows[0]["FromMail"].ToString()));
                mailMessage.Body = BodyText;
                mailMessage.IsBodyHtml = true;
                mailMessage.ReplyTo = new MailAddress(DecryptURL(ds.Tables[0].Rows[0]["FromMail"].ToString()));


                foreach (MailAddress address in mc)
                {
                    mailMessage.To.Add(address);
                }
                client.Host = DecryptURL(ds.Tables[0].Rows[0]["SMTPServer"].ToString());
                client.Port = CommonObj.checknullint(ds.Tables[0].Rows[0]["SMTPPort"].ToString());
                if (CommonObj.checknullint(ds.Tables[0].Rows[0]["EnableSSL"].ToString()) == 1)
                    client.EnableSsl = true;
                else
                    client.EnableSsl = false;
                client.Credentials = new NetworkCredential(DecryptURL(ds.Tables[0].Rows[0]["SendUserName"].ToString()), DecryptURL(ds.Tables[0].Rows[0]["SendPassword"].ToString()));
                client.Send(mailMessage);
                return 1;
            }
            catch
            {
                return 0;
            }
            finally
            {
                // Disposing the message in finally also disposes its attachments, which releases
                // the attached file on both success and failure.
                if (mailMessage != null)
                    mailMessage.Dispose();
            }
        }
    }
}
