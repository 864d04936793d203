/*
 * Keeps the SMS and mail gateway settings and the SMS balance in the database. Top-ups are stored
 * as separate SmsCredit rows. The balance is their sum minus the number of SMSHistory rows with
 * status 1. Every method catches all exceptions and returns 0, null or nothing instead.
 */
using System;
using System.Data;

namespace VidyalayaWin
{
    public class SmsConfiguration
    {
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        public int GetSMSCredit()
        {
            try
            {
                string sql = "Select credit From SmsCredit";
                DataSet ds = null;
                ds = DbConnectObj.GetDataSet(sql);
                int Credit = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each stored credit is decrypted before conversion; e.g. rows 500 and 200 sum
                    // to 700, and with 150 sent messages the balance returned is 550.
                    Credit += CommonObj.checknullint(Security.Decrypt(ds.Tables[0].Rows[i][0].ToString()));
                }

                sql = "Select IsNull(count(*),0) From SMSHistory where status = 1";
                DataSet dt = null;
                dt = DbConnectObj.GetDataSet(sql);
                int UsedCredit = 0;
                UsedCredit = CommonObj.checknullint(dt.Tables[0].Rows[0][0].ToString());
                return (Credit - UsedCredit);
            }
            catch
            {
                // Any failure reports a balance of 0 rather than an error.
                return 0;
            }
        }
        public void SetSMSCredit(int credit, int userId)
        {
            try
            {
                // A top-up adds a new row stamped with the server date and the user id; the
                // Encrypt result is embedded unquoted, so it must stay numeric.
                string sql = "insert into SmsCredit(credit,creditdate,adduser) values (" + Security.Encrypt(credit.ToString()) + ",getDate()," + userId + ")";
                DbConnectObj.GetDataSet(sql);
            }
            catch
            { }
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so a value stays inside its quoted literal, e.g. it's becomes
            // it''s; null passes through.
            return value == null ? null : value.Replace("'", "''");
        }
       
        public void SetSMSURL(string smsURL,string smsCreditURL, int MultiSMS,string SMSLoingId,string SMSLoginPassword,string SMSSenderId,string xmxURL, string SMTPServer,string SMTPPort,int EnableSSL,string SendUserName,string SendPassword,string FromMail,string PEID)
        {
            try
            {
                // With no WHERE clause every SMSConfig row gets these values; each text is
                // encrypted first and then escaped, so quotes produced by EncryptURL are escaped
                // too.
                string _SQLInsert = "update SMSConfig Set SMSURL = '" + SqlText(General.EncryptURL(smsURL)) + "',SMSCreditURL = '" + SqlText(General.EncryptURL(smsCreditURL)) + "'";
                _SQLInsert += ",LoginId='" + SqlText(General.EncryptURL(SMSLoingId)) + "', LoginPassword='" + SqlText(General.EncryptURL(SMSLoginPassword)) + "'";
                _SQLInsert += ",LoginsenderId='" + SqlText(General.EncryptURL(SMSSenderId)) + "',smsXMLURL='" + SqlText(General.EncryptURL(xmxURL)) + "'";
                _SQLInsert += ",Multisingle=" + MultiSMS + "";
                _SQLInsert += ",SMTPServer='" + SqlText(General.EncryptURL(SMTPServer)) + "'";
                // The port skips EncryptURL, and MultiSMS and EnableSSL go in as bare integers.
                _SQLInsert += ",SMTPPort='" + SqlText(SMTPPort) + "'";
                _SQLInsert += ",EnableSSL=" + EnableSSL + "";
                _SQLInsert += ",SendUserName='" + SqlText(General.EncryptURL(SendUserName)) + "'";
                _SQLInsert += ",SendPassword='" + SqlText(General.EncryptURL(SendPassword)) + "'";
                _SQLInsert += ",FromMail='" + SqlText(General.EncryptURL(FromMail)) + "'";
                _SQLInsert += ",PEID='" + SqlText(General.EncryptURL(PEID)) + "'";
                DbConnectObj.GetDataSet(_SQLInsert);
            }
            catch
            {
            }
        }
        public DataSet GetSMSURL()
        {
            try
            {
                // Columns come back in the order SetSMSURL takes them, holding the EncryptURL
                // output; null is returned on any failure.
                string sql = "Select smsURL,SMSCreditURL,LoginId,LoginPassword,LoginsenderId,smsXMLURL,Multisingle,SMTPServer,SMTPPort,EnableSSL,SendUserName,SendPassword,FromMail,PEID From SMSConfig";
                DataSet ds = DbConnectObj.GetDataSet(sql);
                return ds;
            }
            catch
            {
                return null;
            }
        }
    }
}
