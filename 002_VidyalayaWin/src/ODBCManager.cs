using System;

namespace VidyalayaWin
{

    public static class ODBCManager
    {
        [System.Runtime.InteropServices.DllImport("ODBCCP32.dll", EntryPoint = "SQLConfigDataSource")]
        public static extern int SQLConfigDataSource(IntPtr parent, int request, string driver, string attributes);

        [System.Runtime.InteropServices.DllImport("ODBCCP32.dll", EntryPoint = "SQLGetPrivateProfileString")]
        public static extern int SQLGetPrivateProfileString(
        string lpszSection, string lpszEntry, string lpszDefault,
        string RetBuffer, int cbRetBuffer, string lpszFilename);

        private const short ODBC_ADD_DSN = 1;             // Add data source
        private const short ODBC_CONFIG_DSN = 2;          // Configure (edit) data source
        private const short ODBC_REMOVE_DSN = 3;          // Remove data source
        private const short ODBC_ADD_SYS_DSN = 4;         // add a system DSN
        private const short ODBC_CONFIG_SYS_DSN = 5;      // Configure a system DSN
        private const short ODBC_REMOVE_SYS_DSN = 6;      // remove a system DSN
        private const int vbAPINull = 0;                  // NULL Pointer

        /*The procedure CreateDSN creates a new DSN by adding some values to the 
          defined keys of the registry*/
        public static void CreateDSN(string DSNName)
        {
            string Driver = "SQL Server";
            int Result = 0;
            try
            {
                // Any DSN of this name is removed first, so the add below starts without an
                // existing entry.
                RemoveDSN("Vidyalaya");
                // The keyword=value pairs are separated by null characters, the separator
                // SQLConfigDataSource expects.
                string attrib = ("DSN=" + DbConnect.DSNName + "\0" + "Database=" + DbConnect.CurrentDBName + "\0" + "Server=" + DbConnect.ServerName + "\0");
                Result = ODBCManager.SQLConfigDataSource(IntPtr.Zero, ODBC_ADD_DSN, Driver, attrib);
                // SQLConfigDataSource returns nonzero on success and zero on failure.
                if (Result > 0)
                {
                    Console.WriteLine("DSN was created successfully");
                }
                else
                {
                    Console.WriteLine("DSN creation failed...");
                }
            }
            catch (Exception ex)
            {
                // Logs the inner exception in full when there is one, otherwise only the outer
                // message.
                if (ex.InnerException != null)
                {
                    Console.WriteLine(ex.InnerException.ToString());
                }
                else
                {
                    Console.WriteLine(ex.Message.ToString());
                }
            }
        }
        /*In this procedure we check if a specific DSN exists or not in the registry*/
        public static int CheckForDSN(string strDSNName)
        {
            int i;
            string sBuffer = new string(' ', 200);
            // Get the value of DSN.
            i = ODBCManager.SQLGetPrivateProfileString("ODBC Data Sources", strDSNName, "", sBuffer, 200, "odbc.ini");
            return (i);
        }

        /*This procedure removes a DSN from the regsitry*/
        public static void RemoveDSN(string DSNName)
        {
            string Driver = "SQL Server";
            try
            {
                string attrib = ("DSN=" + DSNName + "\0");
                if (ODBCManager.SQLConfigDataSource(IntPtr.Zero, ODBC_REMOVE_SYS_DSN, Driver, attrib) > 0)
                {
                    Console.WriteLine("DSN was removed successfully");
                }
                else
                {
                    Console.WriteLine("DSN removal failed...");
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    Console.WriteLine(ex.InnerException.ToString());
                }
                else
                {
                    Console.WriteLine(ex.Message.ToString());
                }

            }
        }
    }
}
