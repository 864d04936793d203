/*
 * Brings the databases and report folder in line with the running executable's version, and holds
 * one role's per-object rights in memory. upgrade_SQL compares the version stored in SysPara with
 * the executable's version. When the executable is newer, it writes the new number back and
 * renames the versioned report folder through UpdateReportVersion. A pending "Version Update"
 * message for today in ClientCommunication also raises the update flag, and a flagged update
 * replays each numbered script under SP through ExecuteScript against every database whose name
 * starts with Vidyalaya. GetMacAddress reads the serial number of the startup volume, and cUser
 * fills a fixed 1000-by-12 string table that its lookup methods search by object name.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using System.Data.SqlClient;
using System.Web.Services;
using Brimeria.VidyalayaWinFramework;
using System.Reflection;
using VidyalayaWin.Forms.BasicForm;
namespace VidyalayaWin
{
    /// <summary>
    /// Holds no state: each method creates its own DbConnect, Common and AuditHelper, and logs and
    /// swallows its own exceptions, so callers never see one.
    /// </summary>
    public static class VersionUpdate
    {

        #region "For get MacAddress "

        /// <summary>
        /// Win32 call that fills the volume's serial number, flags and names through the ref and
        /// buffer arguments; a return of zero means the call failed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern long GetVolumeInformation(string PathName, StringBuilder VolumeNameBuffer, UInt32 VolumeNameSize, ref UInt32 VolumeSerialNumber, ref UInt32 MaximumComponentLength, ref UInt32 FileSystemFlags, StringBuilder FileSystemNameBuffer, UInt32 FileSystemNameSize);
        /// <summary>
        /// Returns the serial number of the volume the application starts from, as a decimal
        /// string; returns null when the Win32 call reports failure or anything throws.
        /// </summary>
        public static string GetMacAddress()
        {
            try
            {
                string Drive = Path.GetPathRoot(Application.StartupPath);
                // Keeps only the first character and rebuilds a root such as "C:\" because
                // GetVolumeInformation expects a root path ending in a backslash; for a startup
                // path of C:\Apps\School the result is "C:\".
                Drive = Drive.Substring(0, 1) + ":\\";
                UInt32 VolumeSerialNumber = 0;
                UInt32 MaximumComponentLength = 0;
                StringBuilder VolumeLabel = new StringBuilder(256);
                UInt32 FileSystemFlags = 0;
                StringBuilder FileSystemName = new StringBuilder(256);
                // Both buffers are 256 characters and their capacities are passed as the sizes, so
                // the API writes no more than that into them.
                if (GetVolumeInformation(Drive, VolumeLabel, (UInt32)VolumeLabel.Capacity, ref VolumeSerialNumber, ref MaximumComponentLength, ref FileSystemFlags, FileSystemName, (UInt32)FileSystemName.Capacity) == 0)
                {
                    return null;
                }
                return VolumeSerialNumber.ToString();

            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region "For Update SQL file"

        /// <summary>
        /// Only the SysPara comparison or a pending ClientCommunication message can set
        /// sUpdateFlag, and only a set flag leads to any script being run.
        /// </summary>
        public static void upgrade_SQL()
        {
            AuditHelper Audit = new AuditHelper();
            DbConnect DbConnectObj = new DbConnect();
            Common Common = new Common();
            DataSet DataSetObj = new DataSet();
            DataSet DataSetObj1 = new DataSet();
            DataSet DataSetObj2 = new DataSet();
            string sCommandText = "";
            string sExeversionno = "";
            string sDBversionno = "";
            string SQLFilePath = "";
            int sUpdateFlag = 0;

            try
            {
                // An empty VersionNo reads as 0, and other values are cast to decimal(5,2), so the
                // stored "27.3" comes back as 27.30 and anything above 999.99 makes the query fail
                // into the catch.
                sCommandText = "select case VersionNo When '' then 0 else convert(decimal(5,2),isnull(versionno,0)) end As VersionNo from SysPara";
                DataSetObj1 = DbConnectObj.GetDataSet(sCommandText);
                if (Common.Checknullds(DataSetObj1))
                {
                    sExeversionno = Common.checknullstring(Common.getversion());
                    sDBversionno = Common.checknullstring(DataSetObj1.Tables[0].Rows[0]["VersionNo"]);
                   
                    // Both sides are compared as decimals, so "27.3" and "27.30" count as equal
                    // even though the strings differ.
                    if (Common.checknullDecimal(sDBversionno) == Common.checknullDecimal(sExeversionno))
                    {
                        sUpdateFlag = 0;
                    }
                    // Only a database older than the executable is upgraded; a database that is
                    // newer leaves the flag at 0 and changes nothing here.
                    if (Common.checknullDecimal(sDBversionno) < Common.checknullDecimal(sExeversionno))
                    {
                        sUpdateFlag = 1;
                        // SysPara is rewritten before the folder rename and before any script
                        // runs, so a later failure still leaves the new number stored, and the
                        // next start will not take this branch again.
                        sCommandText = "Update SysPara Set VersionNo='" + sExeversionno.Replace("'", "''") + "'";
                        DbConnectObj.GetDataSet(sCommandText);
                        // The old database version is passed so that folder Report<old> can be
                        // renamed to Report<new>; for example, Report27.30 becomes Report27.31.
                        UpdateReportVersion(sExeversionno, sDBversionno);
                    }
                }

                // A second trigger that works even when the versions match: any message of type
                // 'Version Update' added today that still has ViewStatus 2 flags an update.
                sCommandText = "Select * from ClientCommunication where AddDate=" + VbFunction.DateToNumber(DateTime.Now.ToString()) + " and ViewStatus = 2 and MessageType ='Version Update'";
                DataSetObj2 = DbConnectObj.GetDataSet(sCommandText);
                if (Common.Checknullds(DataSetObj2))
                {
                    sUpdateFlag = 1;
                    // Only the first matching row is set to ViewStatus 1, and any other matching
                    // rows stay at 2 and flag an update again on the next call that day.
                    sCommandText = " Update ClientCommunication set ViewStatus = 1 Where Id='" + Common.checknullstring(DataSetObj2.Tables[0].Rows[0]["Id"]).Replace("'", "''") + "'";
                    DbConnectObj.GetDataSet(sCommandText);
                }

                if (sUpdateFlag == 1)
                {
                    // The match is an exact string comparison on the executable's version text, so
                    // a version outside this list, or one written differently such as "27.3", runs
                    // no scripts even when flagged.
                    if (sExeversionno == "27.25" || sExeversionno == "27.26" || sExeversionno == "27.27" || sExeversionno == "27.28" || sExeversionno == "27.29"
                        || sExeversionno == "27.30" || sExeversionno == "27.31" || sExeversionno == "27.32" || sExeversionno == "27.33" || sExeversionno == "27.34" || sExeversionno == "27.35" || sExeversionno == "27.36" || sExeversionno == "27.37" || sExeversionno == "27.38")
                    {

                          // Every listed version runs all scripts from 27.25 through 27.38 in
                          // ascending order, not only those newer than the old database version,
                          // so each script is run again on every flagged update; a file that is
                          // absent is skipped inside ExecuteScript.
                          SQLFilePath= AppDomain.CurrentDomain.BaseDirectory + "SP\\27.25.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.26.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.27.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.28.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        
                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.29.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);
                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.30.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.31.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.32.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.33.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.34.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.35.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.36.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.37.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);

                        SQLFilePath = AppDomain.CurrentDomain.BaseDirectory + "SP\\27.38.sql";
                        if (Common.checknullstring(SQLFilePath) != "")
                            ExecuteScript(SQLFilePath);
                    }
                }
            }
            catch (Exception ex)
            {
                Audit.ErrorLog("VersionUpdate", System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }

        /// <summary>
        /// Runs one script file against every database whose name starts with Vidyalaya, batch by
        /// batch, while a progress form is shown. A failing batch or database is logged, and the
        /// remaining batches and databases are still attempted.
        /// </summary>
        public static void ExecuteScript(string SpPath)
        {
            AuditHelper Audit = new AuditHelper();
            DbConnect DbConnectObj = new DbConnect();
            Common Common = new Common();
            DataSet DataSetObj = new DataSet();
            // Created before the try so that every catch block can close it.
            frmProgressBar frmProgress = new frmProgressBar("Update Version In Progress...Please Wait...");
            try
            {
                frmProgress.Show();
                frmProgress.StartPosition = FormStartPosition.CenterParent;
                frmProgress.Progressupdate();
                // Lists the matching databases in descending name order, so VidyalayaB is
                // processed before VidyalayaA.
                DataSetObj = DbConnectObj.GetDataSet("SELECT * FROM Sys.SYSDATABASES where name like 'Vidyalaya%' Order By Name desc");
                if (DataSetObj != null && DataSetObj.Tables[0].Rows.Count > 0)
                {
                    frmProgress.Progressupdate();
                    foreach (DataRow dr in DataSetObj.Tables[0].Rows)
                    {
                        frmProgress.Progressupdate();
                        try
                        {
                            string conn;
                            // Builds a separate SQL-login connection for each database from
                            // DbConnect's static server and credentials; dr[0] is the first column
                            // of sysdatabases, the database name.
                            conn = "server=" + DbConnect.ServerName + "; " + "database=" + dr[0] + "; " + "UID=" + DbConnect.DBUserName + "; " + "Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";

                            frmProgress.Progressupdate();
                            // A missing script file is skipped silently for every database, with
                            // nothing logged.
                            if (File.Exists(SpPath))
                            {
                                frmProgress.Progressupdate();
                                FileInfo file = new FileInfo(SpPath);
                                // Read with the system's default ANSI code page unless the file
                                // starts with a byte order mark, so non-ASCII text in a script
                                // depends on how it was saved.
                                string script = File.ReadAllText(file.ToString(), Encoding.Default);
                                frmProgress.Progressupdate();
                                // GO is a batch separator for client tools, not T-SQL, so the
                                // script is split on lines holding only GO in any case, with
                                // optional surrounding spaces. For example, "CREATE PROC a ...",
                                // then a GO line, then "CREATE PROC b ..." gives two batches, each
                                // starting with its CREATE as SQL Server requires.
                                var sqlCommands = System.Text.RegularExpressions.Regex.Split(script, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                frmProgress.Progressupdate();
                                foreach (string Query in sqlCommands)
                                {
                                    // Skips pieces that checknullstring reduces to empty, such as
                                    // the empty text before a GO on the first line.
                                    if (Common.checknullstring(Query) != "")
                                    {
                                        frmProgress.Progressupdate();
                                        try
                                        {
                                            DataSetObj = DbConnectObj.GetDataSetWithConnectionString(Query, conn);
                                        }
                                        catch (Exception ex)
                                        {
                                            // The error is logged but the loop goes on, so later
                                            // batches of the same script still run against this
                                            // database.
                                            frmProgress.Close();
                                            Audit.ErrorLog("VersionUpdate-File Name:" + SpPath, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                                        }
                                        frmProgress.Progressupdate();
                                    }
                                }
                                frmProgress.Progressupdate();
                            }
                            frmProgress.Progressupdate();
                        }
                        catch (Exception ex)
                        {
                            frmProgress.Close();
                            Audit.ErrorLog("VersionUpdate", System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                        }
                        frmProgress.Progressupdate();
                    }
                    frmProgress.Progressupdate();
                }
                // Closed after all databases have been processed.
                frmProgress.Close();
            }
            catch (Exception ex)
            {
                frmProgress.Close();
                Audit.ErrorLog("VersionUpdate", System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }


        #endregion

        #region "For Update Report Folder Release Version"

        /// <summary>
        /// Renames the report folder for the old version to the new version's name under the report
        /// root. Nothing happens when the old folder does not exist, and a failed move is logged.
        /// </summary>
        public static void UpdateReportVersion(string ExeVersionNumber, string DBVersionNumber)
        {
            AuditHelper Audit = new AuditHelper();
            try
            {

                DbConnect DbConnectObj = new DbConnect();
                Common Common = new Common();
                DataSet DataSetObj = new DataSet();
                DataSet DataSetObj1 = new DataSet();

                string ReportPath = "";
                string sourcePath = "";
                string destPath = "";
                string sCommandText = "";

                // Reads one configured report path, and a ConfigurationSetup value overrides the
                // ConfigurationMaster default whenever it is not null.
                sCommandText = " select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C " +
                               " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId " +
                               " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id " +
                             " WHERE  C.Id = 33 ";
                DataSetObj = DbConnectObj.GetDataSet(sCommandText);
                if (DataSetObj != null && DataSetObj.Tables[0].Rows.Count > 0 && Common.checknullstring(DataSetObj.Tables[0].Rows[0]["ITEMVALUE"]) != "")
                {
                    ReportPath = Common.checknullstring(DataSetObj.Tables[0].Rows[0]["ITEMVALUE"]);
                    // Normalises the path to exactly one trailing backslash; for example,
                    // "D:\Reports\\" and "D:\Reports" both become "D:\Reports\".
                    ReportPath = ReportPath.TrimEnd('\\');
                    ReportPath += "\\";
                }
                else
                {
                    // The application's base directory already ends in a separator, so it can be
                    // joined directly with "Report".
                    ReportPath = AppDomain.CurrentDomain.BaseDirectory;
                }

                sCommandText = "Select IsLocalReportPath from SysPara";
                DataSetObj1 = DbConnectObj.GetDataSet(sCommandText);
                if (Common.Checknullds(DataSetObj1))
                {
                    // An IsLocalReportPath of 1 overrides any configured path with the application
                    // directory.
                    if (Common.checknullint(DataSetObj1.Tables[0].Rows[0][0]) == 1)
                    {
                        ReportPath = AppDomain.CurrentDomain.BaseDirectory;
                    }
                }

                // With a report root of "D:\Reports\", an old version of "27.30" and a new version
                // of "27.31", D:\Reports\Report27.30 is moved to D:\Reports\Report27.31; if the
                // target already exists, Directory.Move throws and the error is logged.
                sourcePath = ReportPath + "Report" + DBVersionNumber;
                if (System.IO.Directory.Exists(sourcePath))
                {
                    destPath = ReportPath + "Report" + ExeVersionNumber;
                    if (destPath != string.Empty)
                    {
                        System.IO.Directory.Move(sourcePath, destPath);
                    }

                }


            }
            catch (Exception ex)
            {
                Audit.ErrorLog("VersionUpdate", System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }

        #endregion

        #region "For Delete database record after New Year"
        public static void DelelteNewYearRecord(string DBYear)
        {

        }

        #endregion
    }
    /// <summary>
    /// Holds a user's identity and the rights of one role, loaded by GetAllDataForUser and then
    /// looked up by object name.
    /// </summary>
    public class cUser
    {
        private string sSql = string.Empty;
        //settings of all rights of current user
        public string[,] AvailableObjects = new string[1000, 12];

        private bool ADD_Access = false;
        private bool EDIT_Access = false;
        private bool CHECK_Access = false;
        private bool DELETE_Access = false;
        private bool APPEND_Access = false;
        private bool VIEW_Access = false;
        private bool PRINT_Access = false;
        private bool EXPORT_Access = false;

        private long ObjectCode = 0;
        private string ObjectName = string.Empty;
        private string ObjectDesc = string.Empty;
        private string ObjectDesc_Guj = string.Empty;
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Index of the last filled row, not the row count; it stays 0 when no rows load, so
        /// GetObjectDescFromName still examines row 0.
        /// </summary>
        private int AvailableObjectsLength = 0;
        private int roleCode;
        private int userCode;
        private string password;
        private string userName;
        public int RoleCode { get { return roleCode; } set { roleCode = value; } }
        public int UserCode { get { return userCode; } set { userCode = value; } }
        public string Password { get { return password; } set { password = value; } }
        public string UserName { get { return userName; } set { userName = value; } }

        /// <summary>
        /// Fills AvailableObjects from row 0 with one row per right of the role and reports the row
        /// count through dscount. Any exception ends the load silently, leaving the rows filled so
        /// far, and a role with more than 1000 rights stops at the array bound.
        /// </summary>
        public void GetAllDataForUser(int vRoleCode, ref int dscount)
        {
            try
            {
                DataSet DataSetObj = new DataSet();
                // Joins Rights to Object so that each right carries its object's name and
                // descriptions.
                sSql = "select R.*,O.ObjectName,O.ObjectDescription,objectDescription_Guj " + "From Rights R ,[Object] O " + "Where R.ObjectCode = O.ObjectCode " + "And R.RoleCode = " + vRoleCode + "";
                DataSetObj = DbConnectObj.GetDataSet(sSql);
                dscount = DataSetObj.Tables[0].Rows.Count;
                int InBuildCounter = 0;
                for (InBuildCounter = 0; InBuildCounter < DataSetObj.Tables[0].Rows.Count; InBuildCounter++)
                {
                    // Only a value whose text is exactly "1" counts as granted; anything else,
                    // including null, gives false.
                    ADD_Access = DataSetObj.Tables[0].Rows[InBuildCounter]["Add_Access"].ToString().Equals("1") ? true : false;
                    EDIT_Access = DataSetObj.Tables[0].Rows[InBuildCounter]["Edit_Access"].ToString().Equals("1") ? true : false;
                    CHECK_Access = DataSetObj.Tables[0].Rows[InBuildCounter]["Check_Access"].ToString().Equals("1") ? true : false;
                    DELETE_Access = DataSetObj.Tables[0].Rows[InBuildCounter]["Delete_Access"].ToString().Equals("1") ? true : false;
                    VIEW_Access = DataSetObj.Tables[0].Rows[InBuildCounter]["View_Access"].ToString().Equals("1") ? true : false;
                    PRINT_Access = DataSetObj.Tables[0].Rows[InBuildCounter]["Print_Access"].ToString().Equals("1") ? true : false;
                    EXPORT_Access = DataSetObj.Tables[0].Rows[InBuildCounter]["Export_Access"].ToString().Equals("1") ? true : false;
                    // A null or non-numeric ObjectCode makes long.Parse throw, which stops the
                    // load at this row.
                    ObjectCode = long.Parse(DataSetObj.Tables[0].Rows[InBuildCounter]["ObjectCode"].ToString());
                    ObjectName = DataSetObj.Tables[0].Rows[InBuildCounter]["ObjectName"].ToString();
                    ObjectDesc = DataSetObj.Tables[0].Rows[InBuildCounter]["ObjectDescription"].ToString();
                    ObjectDesc_Guj = DataSetObj.Tables[0].Rows[InBuildCounter]["ObjectDescription_Guj"].ToString();
                    // Columns 0 to 6 hold the flags as "True" or "False", 7 the object name, 8 and
                    // 9 the descriptions returned for "Eng" and "Guj", 10 the object code, and 11
                    // the APPEND_Access field.
                    AvailableObjects[InBuildCounter, 0] = ADD_Access.ToString();
                    AvailableObjects[InBuildCounter, 1] = EDIT_Access.ToString();
                    AvailableObjects[InBuildCounter, 2] = CHECK_Access.ToString();
                    AvailableObjects[InBuildCounter, 3] = DELETE_Access.ToString();
                    AvailableObjects[InBuildCounter, 4] = VIEW_Access.ToString();
                    AvailableObjects[InBuildCounter, 5] = PRINT_Access.ToString();
                    AvailableObjects[InBuildCounter, 6] = EXPORT_Access.ToString();
                    AvailableObjects[InBuildCounter, 7] = ObjectName.ToString();
                    AvailableObjects[InBuildCounter, 8] = ObjectDesc.ToString();
                    AvailableObjects[InBuildCounter, 9] = ObjectDesc_Guj.ToString();
                    AvailableObjects[InBuildCounter, 10] = ObjectCode.ToString();
                    AvailableObjects[InBuildCounter, 11] = APPEND_Access.ToString();
                }
                if (InBuildCounter > 0)
                    AvailableObjectsLength = InBuildCounter - 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the row index of the first row whose name matches when case and surrounding
        /// spaces are ignored, not the value in column 10. When nothing matches, the scan reaches
        /// an unfilled row whose null entry throws, and the method returns 0, the same value a
        /// match in row 0 gives.
        /// </summary>
        public long GetObjectCodeFromName(string sObjectName)
        {
            try
            {
                for (long i = 0; i < AvailableObjects.Length; i++)
                {
                    if (AvailableObjects[i, 7].ToString().Trim().ToUpper() == sObjectName.Trim().ToUpper())
                    {
                        return i;
                    }
                }

            }
            catch { }
            return 0;
        }
        /// <summary>
        /// Compares the trimmed stored name with sObjectName exactly and case-sensitively. On a
        /// match, "Eng" returns column 8 and "Guj" returns column 9, while any other language lets
        /// the scan continue and ends with "".
        /// </summary>
        public string GetObjectDescFromName(string sObjectName, string sLng)
        {
            try
            {
                for (int i = 0; i <= AvailableObjectsLength; i++)
                {
                    if (AvailableObjects[i, 7].ToString().Trim().Equals(sObjectName))
                    {
                        if (sLng == "Eng") return AvailableObjects[i, 8];
                        if (sLng == "Guj") return AvailableObjects[i, 9];
                    }
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Replaces the table with an empty 1000-by-12 array, discarding any loaded rights.
        /// </summary>
        private void Class_Initialize()
        {
            AvailableObjects = new string[1000, 12];
        }
        private void Class_Terminate()
        {
            AvailableObjects = null;
        }
    }
}
