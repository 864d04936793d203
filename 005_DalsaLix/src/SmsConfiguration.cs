/*
 * Reads and writes SMS credit and SMS and mail settings through the Enterprise Library data block
 * against the "VidyalayaConnection" database. Credit is kept as rows in SmsCredit: values pass
 * through Security.Encrypt when inserted and through Security.Decrypt when summed. The remaining
 * balance is that sum minus the number of SMSHistory rows with status 1. Settings live in
 * SMSConfig, where most text fields are stored after EncryptURL and are returned as they are
 * stored. Each method creates its own Database object, so the methods share no state.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;






namespace DalsaLix
{
    public class SmsConfiguration
    {
       

        /// <summary>
        /// Computes the balance, for example credit rows decrypting to 500 and 200 with 150
        /// status-1 history rows give 550. The result goes negative when more messages are counted
        /// than credit was added.
        /// </summary>
        public int  GetSMSCredit()
        {
            Database db = DatabaseFactory.CreateDatabase("VidyalayaConnection");
            string SqlCommand = "Select credit From SmsCredit";
            DbCommand dbCommand = db.GetSqlStringCommand(SqlCommand);      
            DataSet objDataSet = null;
            objDataSet = db.ExecuteDataSet(dbCommand);
            int count = 0;
            // When there are no credit rows the total stays 0.
            for (int i=0;i<objDataSet.Tables[0].Rows.Count;i++)
            {
                // Every stored value must decrypt to an integer string, or int.Parse throws.
                count = count + int.Parse(DalsaLix.Security.Decrypt(objDataSet.Tables[0].Rows[i][0].ToString()));
            }
            // count(*) always returns exactly one row, so reading Rows[0] below is safe even when
            // there is no history.
            SqlCommand = "Select IsNull(count(*),0) From SMSHistory where status = 1";
            dbCommand = db.GetSqlStringCommand(SqlCommand);
            DataSet objDataSet1 = null;
            objDataSet1 = db.ExecuteDataSet(dbCommand);
            int cntsms = 0;
            cntsms = int.Parse(objDataSet1.Tables[0].Rows[0][0].ToString());
            return (count - cntsms);
        }
        /// <summary>
        /// Each call adds a new row instead of changing an existing one, so GetSMSCredit sums every
        /// top-up ever recorded. The date is taken from the database server's getDate().
        /// </summary>
        public void SetSMSCredit(int credit,int userId)
        {
            Database db = DatabaseFactory.CreateDatabase("VidyalayaConnection");
            string SqlCommand = "insert into SmsCredit(credit,creditdate,adduser) values ("+Security.Encrypt(credit.ToString())+",getDate()," + userId + ")";
            DbCommand dbCommand = db.GetSqlStringCommand(SqlCommand);
            db.ExecuteNonQuery(dbCommand);

        }
        public void SetSMSURL(string smsURL, string smsCreditURL,int MultiSMS,string SMSLoingId,string SMSLoginPassword, string SMSSenderId,string xmxURL,string SMTPServer,string SMTPPort,int EnableSSL,string SendUserName,string SendPassword,string FromMail)
        {
            Database db = DatabaseFactory.CreateDatabase("VidyalayaConnection");
            // The update has no WHERE clause, so every row in SMSConfig receives the same values.
            string SqlCommand = "update SMSConfig Set SMSURL = @SMSURL,SMSCreditURL = @SMSCreditURL";
            SqlCommand = SqlCommand + ",LoginId=@LoginId, LoginPassword=@LoginPassword";
            SqlCommand = SqlCommand + ",LoginsenderId=@LoginsenderId,smsXMLURL=@smsXMLURL";
            // MultiSMS and EnableSSL are integers written straight into the SQL text, while the
            // text settings go in as parameters.
            SqlCommand = SqlCommand + ",Multisingle=" + MultiSMS;
            SqlCommand = SqlCommand + ",SMTPServer=@SMTPServer";
            SqlCommand = SqlCommand + ",SMTPPort=@SMTPPort";
            SqlCommand = SqlCommand + ",EnableSSL=" + EnableSSL;
            SqlCommand = SqlCommand + ",SendUserName=@SendUserName";
            SqlCommand = SqlCommand + ",SendPassword=@SendPassword";
            SqlCommand = SqlCommand + ",FromMail=@FromMail"; 
             DbCommand dbCommand = db.GetSqlStringCommand(SqlCommand);
             // Every text setting except the port is shifted through EncryptURL before it is
             // stored. A null argument throws when EncryptURL reads its Length.
             db.AddInParameter(dbCommand, "@SMSURL", DbType.String, General.EncryptURL(smsURL));
             db.AddInParameter(dbCommand, "@SMSCreditURL", DbType.String, General.EncryptURL(smsCreditURL));
             db.AddInParameter(dbCommand, "@LoginId", DbType.String, General.EncryptURL(SMSLoingId));
             db.AddInParameter(dbCommand, "@LoginPassword", DbType.String, General.EncryptURL(SMSLoginPassword));
             db.AddInParameter(dbCommand, "@LoginsenderId", DbType.String, General.EncryptURL(SMSSenderId));
             db.AddInParameter(dbCommand, "@smsXMLURL", DbType.String, General.EncryptURL(xmxURL));
             db.AddInParameter(dbCommand, "@SMTPServer", DbType.String, General.EncryptURL(SMTPServer));
             // The port is stored unshifted, and null is stored as an empty string.
             db.AddInParameter(dbCommand, "@SMTPPort", DbType.String, SMTPPort == null ? string.Empty : SMTPPort);
             db.AddInParameter(dbCommand, "@SendUserName", DbType.String, General.EncryptURL(SendUserName));
             db.AddInParameter(dbCommand, "@SendPassword", DbType.String, General.EncryptURL(SendPassword));
             db.AddInParameter(dbCommand, "@FromMail", DbType.String, General.EncryptURL(FromMail));
             db.ExecuteNonQuery(dbCommand);
            
        }
        /// <summary>
        /// Returns the columns exactly as stored, so the shifted fields still need DecryptURL
        /// before use, while Multisingle, SMTPPort and EnableSSL are plain.
        /// </summary>
        public DataSet GetSMSURL()
        {
            Database db = DatabaseFactory.CreateDatabase("VidyalayaConnection");
            string SqlCommand = "Select smsURL,SMSCreditURL,LoginId,LoginPassword,LoginsenderId,smsXMLURL,Multisingle,SMTPServer,SMTPPort,EnableSSL,SendUserName,SendPassword,FromMail From SMSConfig";
            DbCommand dbCommand = db.GetSqlStringCommand(SqlCommand);
            DataSet objDataSet = db.ExecuteDataSet(dbCommand);
            return objDataSet;
            
        }
    }
}
