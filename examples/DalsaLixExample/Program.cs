/*
 * Checks a login, reads the SMS credit and prints the mail settings, decrypting the stored server,
 * sender and user names before printing them.
 */
using System;
using System.Data;
using DalsaLix;

namespace DalsaLixExample
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Both arguments count only when at least two are given; a single argument alone falls
            // back to both defaults.
            string user = args.Length > 1 ? args[0] : "admin";
            string password = args.Length > 1 ? args[1] : "admin123";
            int userCode = new Login().ValidateLogin(user, password);
            Console.WriteLine("Login of " + user + ": " + (userCode > 0 ? "accepted, UserCode " + userCode : "refused"));

            Console.WriteLine("SMS credit: " + new SmsConfiguration().GetSMSCredit());

            EmailService mail = new EmailService();
            // Only the first row of the first table is read, so an empty configuration table
            // throws here.
            DataRow config = mail.GetEmailConfiguration().Tables[0].Rows[0];
            Console.WriteLine("SMTP server: " + mail.DecryptURL(config["SMTPServer"].ToString()) + ":" + config["SMTPPort"] +
                (config["EnableSSL"].ToString() == "1" ? " (SSL)" : " (no SSL)"));
            Console.WriteLine("Mail from: " + mail.DecryptURL(config["FromMail"].ToString()) +
                ", user " + mail.DecryptURL(config["SendUserName"].ToString()));
        }
    }
}
