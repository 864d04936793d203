/*
 * Checks a user name and password against the Users table and returns the matching UserCode, or 0
 * when no row matches.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;


namespace DalsaLix
{
    public class Login
    {
        public int ValidateLogin(string userName, string password)
        {
            int UserCodeid = 0;

            Database db = DatabaseFactory.CreateDatabase("VidyalayaConnection");
            string strQuery = "Select UserCode From Users where username=@UserName and password =@Password";
            DbCommand dbQuery = db.GetSqlStringCommand(strQuery);
            db.AddInParameter(dbQuery, "@UserName", DbType.String, userName);
            // The password is passed through General.Decrypt before it is compared with the stored
            // value.
            db.AddInParameter(dbQuery, "@Password", DbType.String, General.Decrypt(password));
            DataSet dsUserCode = null;
            dsUserCode = db.ExecuteDataSet(dbQuery);
            // If several rows match, the first returned row's UserCode is used.
            if (dsUserCode.Tables[0].Rows.Count > 0)
                UserCodeid = int.Parse(dsUserCode.Tables[0].Rows[0][0].ToString());

            return UserCodeid;
        }

    }
}
