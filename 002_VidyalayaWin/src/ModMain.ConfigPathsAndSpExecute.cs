/*
 * Resolves the application's database names and folder paths from configuration tables into shared
 * fields on ModMain, and runs a startup maintenance routine. GetConfigConnectPath runs the same
 * lookup query for configuration ids 29 to 36 in turn, assigning one field per id and falling back
 * to a built-in name or a folder derived from the install location when nothing usable comes back.
 * Common_SP_Execute resets the SUPERUSER account's stored password and removes old files from the
 * per-user error folder. Both methods catch every exception and send it to AuditHelper.ErrorLog
 * rather than throwing.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Linq;

namespace VidyalayaWin
{
    public partial class ModMain
    {
        /// <summary>
        /// Each ModMain instance creates its own data-access, helper and audit objects, so these
        /// are not shared between instances the way the static fields below are.
        /// </summary>
        DataSet Ds = new DataSet();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Static flags, so one value is seen by every ModMain instance and by any code that reads
        /// them through the class.
        /// </summary>
        public static int gVarDisplayAutoMasterNo = 1;
        public static int gVarInventoryCommonForAllDept = 1;

        /// <summary>
        /// Public static, not const, so any code can reassign these result strings at run time.
        /// </summary>
        public static string mVarResultPass = "PASS";
        public static string mVarResultFail = "FAIL";
        public static string mVarResultPromoted = "PROMOTED";

        /// <summary>
        /// Static state about a child window; RemainOpen starts false and the two strings start
        /// empty.
        /// </summary>
        public static bool RemainOpen = false;
        public static string RemainChildName = "";
        public static string RemainChildActiveMode = "";

        public static bool IsShortcutPressed = false;

        /// <summary>
        /// Steps run in a fixed order and each assigns one shared path or name field; an exception
        /// at any step skips all later steps, so those fields keep whatever values they held before
        /// the call.
        /// </summary>
        public void GetConfigConnectPath()
        {
            try
            {

                DataSet dsgetconntype = new DataSet();

                // The CASE prefers a site value in ConfigurationSetup and falls back to the
                // ConfigurationMaster default. The INNER JOIN drops the row when its level record
                // is missing, and the LEFT JOIN can return several rows when several setup rows
                // exist; only the first row is read.
                string strgetconntype = @" select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE" +
                           " from ConfigurationMaster C" +
                           "  INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId" +
                            " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id" +
                             " WHERE  C.Id = 29 ";

                dsgetconntype = DbConnectObj.GetDataSet(strgetconntype);

                // For ids 29 and 30 a row that exists but holds an empty value is still assigned,
                // unlike ids 31 to 36, which also test for an empty string.
                if (dsgetconntype != null && dsgetconntype.Tables[0].Rows.Count > 0)
                {
                    gStrDsnDatabase = CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]);
                }
                else
                {
                    gStrDsnDatabase = "Vidyalaya";
                }


                strgetconntype = @" select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE" +
                           " from ConfigurationMaster C" +
                           "  INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId" +
                            " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id" +
                             " WHERE  C.Id = 30 ";

                dsgetconntype = DbConnectObj.GetDataSet(strgetconntype);

                if (dsgetconntype != null && dsgetconntype.Tables[0].Rows.Count > 0)
                {

                    gStrDsnName = CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]);
                }
                else
                {
                    gStrDsnName = "Vidyalaya";
                }

                strgetconntype = @" select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE" +
                           " from ConfigurationMaster C" +
                           "  INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId" +
                            " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id" +
                             " WHERE  C.Id = 31 ";

                dsgetconntype = DbConnectObj.GetDataSet(strgetconntype);

                // From here on an empty value falls back to a default as well as a missing row
                // does.
                if (dsgetconntype != null && dsgetconntype.Tables[0].Rows.Count > 0 && CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]) != "")
                {
                    gStrSqlDataPath = CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]);
                    gStrSqlDataPath = gStrSqlDataPath.TrimEnd('\\');
                }
                else
                {
                    // BaseDirectory ends in a backslash, so the inner GetParent only strips it and
                    // the outer one climbs one folder: C:\Vid\Bin\ gives C:\Vid, and the path
                    // becomes C:\Vid\Vid_Data_Sql with no trailing backslash.
                    string parentDirectorypath = System.IO.Directory.GetParent(System.IO.Directory.GetParent(System.AppDomain.CurrentDomain.BaseDirectory).ToString()).ToString();
                    parentDirectorypath = parentDirectorypath.TrimEnd('\\');
                    gStrSqlDataPath = parentDirectorypath + "\\Vid_Data_Sql";
                }

                strgetconntype = @" select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE" +
                          " from ConfigurationMaster C" +
                          "  INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId" +
                           " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id" +
                            " WHERE  C.Id = 32 ";

                dsgetconntype = DbConnectObj.GetDataSet(strgetconntype);

                if (dsgetconntype != null && dsgetconntype.Tables[0].Rows.Count > 0 && CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]) != "")
                {
                    gStrBackupPath = CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]);
                    gStrBackupPath = gStrBackupPath.TrimEnd('\\');
                    // Trimming and then appending makes the backup path end in exactly one
                    // backslash, whether or not the stored value already had one or several.
                    gStrBackupPath += "\\";
                }
                else
                {
                    string parentDirectorypath = System.IO.Directory.GetParent(System.IO.Directory.GetParent(System.AppDomain.CurrentDomain.BaseDirectory).ToString()).ToString();
                    parentDirectorypath = parentDirectorypath.TrimEnd('\\');
                    gStrBackupPath = parentDirectorypath + "\\Vid_Backup\\";
                }



                strgetconntype = @" select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE" +
                           " from ConfigurationMaster C" +
                           "  INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId" +
                            " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id" +
                             " WHERE  C.Id = 33 ";

                dsgetconntype = DbConnectObj.GetDataSet(strgetconntype);

                if (dsgetconntype != null && dsgetconntype.Tables[0].Rows.Count > 0 && CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]) != "")
                {
                    gStrReportPath = CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]);
                    gStrReportPath = gStrReportPath.TrimEnd('\\');
                    gStrReportPath += "\\";
                }
                else
                {
                    // BaseDirectory already ends in a separator, so this fallback matches the
                    // trailing-backslash form of the configured branch.
                    gStrReportPath = System.AppDomain.CurrentDomain.BaseDirectory;
                }

                // This runs after id 33 has been read, so an IsLocalReportPath of 1 in the first
                // SysPara row overrides any configured report folder with the install directory.
                string strsql = "Select IsLocalReportPath from SysPara";
                DataSet dsdata = DbConnectObj.GetDataSet(strsql);
                if (CommonObj.Checknullds(dsdata))
                {
                    if (CommonObj.checknullint(dsdata.Tables[0].Rows[0][0]) == 1)
                    {
                        gStrReportPath = System.AppDomain.CurrentDomain.BaseDirectory;
                    }
                }

                strgetconntype = @" select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE" +
                           " from ConfigurationMaster C" +
                           "  INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId" +
                            " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id" +
                             " WHERE  C.Id = 34 ";

                dsgetconntype = DbConnectObj.GetDataSet(strgetconntype);

                if (dsgetconntype != null && dsgetconntype.Tables[0].Rows.Count > 0 && CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]) != "")
                {
                    gStrPhotoFolderPath = CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]);
                    gStrPhotoFolderPath = gStrPhotoFolderPath.TrimEnd('\\');
                    gStrPhotoFolderPath += "\\";
                }
                else
                {
                    // With no configured photo folder, the path is left empty instead of being
                    // derived from the install location.
                    gStrPhotoFolderPath = "";

                }

                strgetconntype = @" select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE" +
                          " from ConfigurationMaster C" +
                          "  INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId" +
                           " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id" +
                            " WHERE  C.Id = 35 ";

                dsgetconntype = DbConnectObj.GetDataSet(strgetconntype);

                if (dsgetconntype != null && dsgetconntype.Tables[0].Rows.Count > 0 && CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]) != "")
                {
                    gStrDocumentPath = CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]);
                    gStrDocumentPath = gStrDocumentPath.TrimEnd('\\');
                }
                else
                {
                    // Same derivation as the SQL data path: one folder above the install
                    // directory, and no trailing backslash.
                    string parentDirectorypath = System.IO.Directory.GetParent(System.IO.Directory.GetParent(System.AppDomain.CurrentDomain.BaseDirectory).ToString()).ToString();
                    parentDirectorypath = parentDirectorypath.TrimEnd('\\');
                    gStrDocumentPath = parentDirectorypath + "\\Vid_Document";
                }

                strgetconntype = @" select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE" +
                          " from ConfigurationMaster C" +
                          "  INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId" +
                           " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id" +
                            " WHERE  C.Id = 36 ";

                dsgetconntype = DbConnectObj.GetDataSet(strgetconntype);

                if (dsgetconntype != null && dsgetconntype.Tables[0].Rows.Count > 0 && CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]) != "")
                {
                    gStrParentPhotoPath = CommonObj.checknullstring(dsgetconntype.Tables[0].Rows[0]["ITEMVALUE"]);
                    gStrParentPhotoPath = gStrParentPhotoPath.TrimEnd('\\');
                }
                else
                {
                    string parentDirectorypath = System.IO.Directory.GetParent(System.IO.Directory.GetParent(System.AppDomain.CurrentDomain.BaseDirectory).ToString()).ToString();
                    parentDirectorypath = parentDirectorypath.TrimEnd('\\');
                    gStrParentPhotoPath = parentDirectorypath + "\\Vid_Photo";
                }






            }
            catch (Exception ex)
            {
                // The exception is logged, and the method returns with only the fields assigned
                // before the failure updated.
                AuditHelperObj.ErrorLog("ModMain", System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);

            }
        }

        /// <summary>
        /// Two independent maintenance steps that share one try block, so a failure in the password
        /// reset also skips the error-file cleanup.
        /// </summary>
        public void Common_SP_Execute()
        {
            try
            {
                // The SMS object is used only for its Encrypt method when building the new
                // password value.
                SMS objentcls = new SMS();

                Cursor.Current = Cursors.WaitCursor;

                string strdelpath;
                DataSet ds = new DataSet();

                //'Passwoard changes to default  to superuser-------
                string b = "";

                // LIKE with no wildcard matches only the exact name SUPERUSER.
                b = "Select * from Users Where UserName Like 'SUPERUSER' ";

                DataSet dsc = DbConnectObj.GetDataSet(b);
                if (CommonObj.Checknullds(dsc))
                {
                    // The update runs through GetDataSet and is keyed on the first matching row's
                    // Usercode and Username. Doubling single quotes keeps a quote inside the name
                    // from ending the SQL string literal.
                    DbConnectObj.GetDataSet("UPDATE Users Set Password = '" + objentcls.Encrypt(CommonObj.checknullstring("<SUPERUSER_DEFAULT_PASSWORD>")) +
                    "' WHERE Usercode = " + CommonObj.checknullint(dsc.Tables[0].Rows[0]["Usercode"]) + " AND Username Like '" + CommonObj.checknullstring(dsc.Tables[0].Rows[0]["Username"]).Replace("'", "''") + "'");
                }

                // The folder sits under the current Windows user's roaming application-data
                // folder, so each user account has its own error folder.
                strdelpath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Vidyalaya\\Error\\";

                if (Directory.Exists(strdelpath))
                {
                    foreach (string file in Directory.GetFiles(strdelpath))
                    {
                        // Only files directly in the folder are checked, not subfolders, and a
                        // file is deleted when its creation time is earlier than a fixed cutoff
                        // date. A failed delete stops the loop, and the error is logged by the
                        // catch below.
                        if (File.GetCreationTime(file) < Convert.ToDateTime("10/02/2022"))
                        {
                            File.Delete(file);
                        }
                    }
                }



            }
            catch (Exception ex)
            {
                // Logged under the name Common_SP_Execute, not ModMain as in GetConfigConnectPath.
                AuditHelperObj.ErrorLog("Common_SP_Execute", System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);

            }
        }



    }
}
