/*
 * Sends HTML mail using SMTP settings read from the first row of the SMSConfig table. The server,
 * sender, user name and password values pass through DecryptURL before use. SendEmail sends one
 * message per row of the caller's table, each with its own body and optional attachment, and
 * records failures on the rows themselves. SendEmailBulk sends one shared message to every address
 * in the table and reports success or failure for the whole batch. Both methods read the
 * configuration again on each call.
 */
using System;
using System.Data;
using System.Net.Mail;
using System.Net.Security;

namespace VidyalayaWin
{
    public partial class EmailService
    {
        private DbConnect DbConnectObj = new DbConnect();
        private Common CommonObj = new Common();

        /// <summary>
        /// Returns null instead of throwing when the query fails, so callers only notice the
        /// failure when they index into the result.
        /// </summary>
        public DataSet GetEmailConfiguration()
        {
            try
            {
                string Query;
                Query = "Select SMTPServer,SMTPPort,EnableSSL,SendUserName,SendPassword,FromMail From SMSConfig";
                DataSet DS = DbConnectObj.GetDataSet(Query);

                return DS;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Each character is replaced by the one whose code is one higher, so "abc" becomes "bcd".
        /// A null Text throws inside the try, and the method returns an empty string.
        /// </summary>
        public String DecryptURL(String Text)
        {
            try
            {
                String Chiper = String.Empty;

                for (int i = 0; i < Text.Length; i++)
                {
                    Chiper += Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) + 1);
                }

                return Chiper;
            }
            catch
            {
                return "";
            }
        }

        public int SendEmail(DataTable dt1, string Subject)
        {

            MailMessage mm = null;
            try
            {
                mm = new MailMessage();
                SmtpClient smtp = new SmtpClient();
                MailAddressCollection MailColl = new MailAddressCollection();

                DataSet ds = new DataSet();
                ds = GetEmailConfiguration();

                // The SMTP client is shared across rows while each row gets a fresh message, and
                // the server, port, SSL and credential settings are reassigned on every pass.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    try
                    {
                        mm = new MailMessage();
                        MailColl = new MailAddressCollection();
                        // Rows with a null address are skipped without setting a RowError, so they
                        // do not count against the result.
                        if (dt1.Rows[i]["EmailAddress"] == DBNull.Value)
                            continue;
                        MailColl.Add(dt1.Rows[i]["EmailAddress"].ToString());

                        // The AttachMent column is optional. When it is present, a blank value
                        // means that row gets no attachment.
                        if (dt1.Columns.Contains("AttachMent") && !string.IsNullOrEmpty(dt1.Rows[i]["AttachMent"].ToString()))
                        {
                            Attachment attachment = new Attachment(dt1.Rows[i]["AttachMent"].ToString());
                            mm.Attachments.Add(attachment);
                        }

                        mm.Subject = Subject;
                        // Only the first configuration row is read. If GetEmailConfiguration
                        // returned null, this line throws for every row, and each row gets a
                        // RowError.
                        mm.From = new MailAddress(DecryptURL(ds.Tables[0].Rows[0]["FromMail"].ToString()));
                        mm.Body = dt1.Rows[i]["BodyMsg"].ToString();
                        mm.IsBodyHtml = true;
                        mm.ReplyTo = new MailAddress(DecryptURL(ds.Tables[0].Rows[0]["FromMail"].ToString()));
                        foreach (MailAddress Mail in MailColl)
                        {
                            mm.To.Add(Mail);
                        }

                        smtp.Host = DecryptURL(ds.Tables[0].Rows[0]["SMTPServer"].ToString());
                        smtp.Port = CommonObj.checknullint(ds.Tables[0].Rows[0]["SMTPPort"].ToString());
                        // Only a stored value of 1 turns SSL on. Any other value leaves it off.
                        if (CommonObj.checknullint(ds.Tables[0].Rows[0]["EnableSSL"].ToString()) == 1)
                            smtp.EnableSsl = true;
                        else
                            smtp.EnableSsl = false;
                        smtp.Credentials = new System.Net.NetworkCredential(DecryptURL(ds.Tables[0].Rows[0]["SendUserName"].ToString()), DecryptURL(ds.Tables[0].Rows[0]["SendPassword"].ToString()));
                        smtp.Send(mm);
                        mm.Dispose();
                    }
                    // A row that cannot be mailed stops none of the rows after it; its error is kept on the row,
                    // so the caller can tell which mails went.
                    catch (Exception ex)
                    {
                        dt1.Rows[i].RowError = ex.Message;
                    }
                }
                // HasErrors also counts row errors set before this call. So 0 means at least one
                // row carries an error, not necessarily one from this send.
                return dt1.HasErrors ? 0 : 1;
            }
            catch
            {
                // Reached only for failures outside the per-row loop, such as a null table.
                return 0;
            }
            finally
            {
                if (mm != null)
                    mm.Dispose();
            }


        }

        public int SendEmailBulk(DataTable dt1, string Subject, string BodyText, string AttachmentFile)
        {

            MailMessage mm = null;
            SmtpClient smtp = null;
            try
            {
                mm = new MailMessage();
                smtp = new SmtpClient();
                MailAddressCollection MailColl = new MailAddressCollection();

                DataSet ds = new DataSet();
                ds = GetEmailConfiguration();

                // Every non-null address goes into the To line of a single message, so each
                // recipient sees all the others.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    if (dt1.Rows[i]["EmailAddress"] != DBNull.Value)
                        MailColl.Add(dt1.Rows[i]["EmailAddress"].ToString());
                }

                // A path that cannot be opened throws here and fails the whole send.
                if (!string.IsNullOrEmpty(AttachmentFile))
                {
                    Attachment attachment = new Attachment(AttachmentFile);
                    mm.Attachments.Add(attachment);
                }

                mm.Subject = Subject;
                mm.From = new MailAddress(DecryptURL(ds.Tables[0].Rows[0]["FromMail"].ToString()));
                mm.Body = BodyText;
                mm.IsBodyHtml = true;
                mm.ReplyTo = new MailAddress(DecryptURL(ds.Tables[0].Rows[0]["FromMail"].ToString()));
                foreach (MailAddress Mail in MailColl)
                {
                    mm.To.Add(Mail);
                }

                smtp.Host = DecryptURL(ds.Tables[0].Rows[0]["SMTPServer"].ToString());
                smtp.Port = CommonObj.checknullint(ds.Tables[0].Rows[0]["SMTPPort"].ToString());
                if (CommonObj.checknullint(ds.Tables[0].Rows[0]["EnableSSL"].ToString()) == 1)
                    smtp.EnableSsl = true;
                else
                    smtp.EnableSsl = false;
                smtp.Credentials = new System.Net.NetworkCredential(DecryptURL(ds.Tables[0].Rows[0]["SendUserName"].ToString()), DecryptURL(ds.Tables[0].Rows[0]["SendPassword"].ToString()));
                smtp.Send(mm);

                // Success is all or nothing. Any exception returns 0, including a failed send, and
                // nothing records which address caused it.
                return 1;
            }
            catch
            {
                return 0;
            }
            finally
            {
                if (mm != null)
                    mm.Dispose();
                if (smtp != null)
                    smtp.Dispose();
            }


        }
    }
}
