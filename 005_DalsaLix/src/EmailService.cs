/*
 * Sends HTML email through SMTP using settings read from the SMSConfig table, where the host,
 * sender, user name and password are stored shifted and are restored by DecryptURL. SendEmail
 * sends one message per row of the input table, each with its own body and optional attachment.
 * SendEmailBulk sends a single message with every row's address in the To list and a shared body.
 * Both read the settings once through GetEmailConfiguration and use only its first row. They
 * return 1 when every send completed, or 0 when any exception was thrown.
 */
using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using System.Net.Mail;
using System.Net;
using System.Net.Security;

namespace DalsaLix
{
    public class EmailService
    {
        /// <summary>
        /// Opens the connection named "VidyalayaConnection" and returns every SMSConfig row;
        /// callers read only the first row, so an empty table makes them fail and return 0.
        /// </summary>
        public DataSet GetEmailConfiguration()
        {
            Database db = DatabaseFactory.CreateDatabase("VidyalayaConnection");
            string strSmsConfiguration = "Select SMTPServer,SMTPPort,EnableSSL,SendUserName,SendPassword,FromMail From SMSConfig";
            DbCommand dbSmsConfiguration = db.GetSqlStringCommand(strSmsConfiguration);
            DataSet dsSmsConfiguration = db.ExecuteDataSet(dbSmsConfiguration);
            return dsSmsConfiguration;
        }
        /// <summary>
        /// Adds one to each character code, so "abc" becomes "bcd"; an empty string returns empty
        /// and null throws.
        /// </summary>
        public string DecryptURL(string Text)
        {
            string strChar = string.Empty;
            for (int intQuery = 0; intQuery < Text.Length; intQuery++)
            {
              
                strChar =strChar + Convert.ToChar(Convert.ToInt32(Char.Parse(Text.Substring(intQuery, 1))) + 1);
            }
            return strChar;
        }
        /// <summary>
        /// Expects EmailAddress and BodyMsg columns, with AttachMent optional; rows are sent in
        /// order, so a failure on a later row returns 0 after earlier rows were already sent.
        /// </summary>
        public int SendEmail(DataTable dt1, string Subject)
        {
            try
            {
                MailMessage mail = new MailMessage();
                SmtpClient SmtpServer = new SmtpClient();

                MailAddressCollection maColl = new MailAddressCollection();




                DataSet dsSmsConfiguration = new DataSet();
                dsSmsConfiguration = GetEmailConfiguration();




                int intTotalCount = 0;


                for (intTotalCount = 0; intTotalCount < dt1.Rows.Count; intTotalCount++)
                {
                    // The same message object is reused for every row, so the previous row's
                    // recipients and attachment must be removed first.
                    mail.To.Clear();
                    mail.Attachments.Clear();

                    maColl = new MailAddressCollection();
                    // A DBNull address leaves the To list empty, which makes Send throw and ends
                    // the whole batch with 0.
                    if (dt1.Rows[intTotalCount]["EmailAddress"] != System.DBNull.Value)
                        maColl.Add(dt1.Rows[intTotalCount]["EmailAddress"].ToString());
                    // The column check lets tables without AttachMent be used; an empty value
                    // means no attachment.
                    if ((dt1.Columns.Contains("AttachMent")) && (string.IsNullOrEmpty(dt1.Rows[intTotalCount]["AttachMent"].ToString()) == false))
                    {
                        Attachment at = new Attachment(dt1.Rows[intTotalCount]["AttachMent"].ToString());
                        mail.Attachments.Add(at);
                    }


                    mail.Subject = Subject;
                    mail.From = new MailAddress(DecryptURL(dsSmsConfiguration.Tables[0].Rows[0]["FromMail"].ToString()));
                    mail.Body = dt1.Rows[intTotalCount]["BodyMsg"].ToString();
                    mail.IsBodyHtml = true;
                    mail.ReplyTo = new MailAddress(DecryptURL(dsSmsConfiguration.Tables[0].Rows[0]["FromMail"].ToString()));

                    foreach (MailAddress ma in maColl)
                    {
                        mail.To.Add(ma);
                    }

                    SmtpServer.Host = DecryptURL(dsSmsConfiguration.Tables[0].Rows[0]["SMTPServer"].ToString());
                    SmtpServer.Port = int.Parse(dsSmsConfiguration.Tables[0].Rows[0]["SMTPPort"].ToString());

                    // Only the exact value 1 turns on SSL; a non-numeric value throws and the
                    // method returns 0.
                    if (int.Parse(dsSmsConfiguration.Tables[0].Rows[0]["EnableSSL"].ToString()) == 1)
                        SmtpServer.EnableSsl = true;
                    else
                        SmtpServer.EnableSsl = false;
                    SmtpServer.Credentials = new System.Net.NetworkCredential(DecryptURL(dsSmsConfiguration.Tables[0].Rows[0]["SendUserName"].ToString()),
                        DecryptURL(dsSmsConfiguration.Tables[0].Rows[0]["SendPassword"].ToString()));
                    SmtpServer.Send(mail);
                    
                }
                return 1;

            }
            catch
            {
                return 0;
            }
        }



        /// <summary>
        /// Collects the non-null addresses of all rows into one To list and sends a single message
        /// with the given subject, body and attachment path; if no address is usable, Send throws
        /// and 0 is returned.
        /// </summary>
        public int SendEmailBulk(DataTable dt1, string Subject,string BodyText,string AttachmentFile)
        {
            try
            {
                MailMessage mail = new MailMessage();
                SmtpClient SmtpServer = new SmtpClient();

                MailAddressCollection maColl = new MailAddressCollection();




                DataSet dsSmsConfiguration = new DataSet();
                dsSmsConfiguration = GetEmailConfiguration();




                int intTotalCount = 0;


                // maColl is filled across all rows and never cleared, so every address ends up on
                // the same message.
                for (intTotalCount = 0; intTotalCount < dt1.Rows.Count; intTotalCount++)
                {

                    if (dt1.Rows[intTotalCount]["EmailAddress"] != System.DBNull.Value)
                        maColl.Add(dt1.Rows[intTotalCount]["EmailAddress"].ToString());
                   
                }
                if (string.IsNullOrEmpty(AttachmentFile) == false)
                {
                    Attachment at = new Attachment(AttachmentFile);
                    mail.Attachments.Add(at);
                }


                mail.Subject = Subject;
                mail.From = new MailAddress(DecryptURL(dsSmsConfiguration.Tables[0].Rows[0]["FromMail"].ToString()));
                mail.Body = BodyText;
                mail.IsBodyHtml = true;
                mail.ReplyTo = new MailAddress(DecryptURL(dsSmsConfiguration.Tables[0].Rows[0]["FromMail"].ToString()));

                foreach (MailAddress ma in maColl)
                {
                    mail.To.Add(ma);
                }

                SmtpServer.Host = DecryptURL(dsSmsConfiguration.Tables[0].Rows[0]["SMTPServer"].ToString());
                SmtpServer.Port = int.Parse(dsSmsConfiguration.Tables[0].Rows[0]["SMTPPort"].ToString());

                if (int.Parse(dsSmsConfiguration.Tables[0].Rows[0]["EnableSSL"].ToString()) == 1)
                    SmtpServer.EnableSsl = true;
                else
                    SmtpServer.EnableSsl = false;
                SmtpServer.Credentials = new System.Net.NetworkCredential(DecryptURL(dsSmsConfiguration.Tables[0].Rows[0]["SendUserName"].ToString()),
                    DecryptURL(dsSmsConfiguration.Tables[0].Rows[0]["SendPassword"].ToString()));
                SmtpServer.Send(mail);

                return 1;

            }
            catch
            {
                return 0;
            }
        }

    }



}
