/*
 * Provides SQL Server access for the application through static connection settings that every
 * DbConnect instance shares. MakeDSN must run first: it splits the configured VidyalayaWin
 * connection string into the static fields, may switch to the newest Vidyalaya-named database and
 * rewrite the config, and then creates the DSN. SetNewDatabaseConnection and GetCurrentDB later
 * rewrite and re-read the config file to change databases. The query helpers open a new connection
 * on each call, log failures through AuditHelper and mostly return null or 0 instead of throwing.
 * The combo-box loaders run queries through GetDataSet and bind the rows, InsertDT bulk-copies a
 * table, and Parse reads spreadsheets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Diagnostics;
using System.Configuration;
using SortOrder = Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE.SortOrder;

namespace VidyalayaWin
{
    /// <summary>
    /// Holds no instance state, so any number of instances can be created freely; they all read and
    /// write the same static connection fields.
    /// </summary>
    public class DbConnect
    {
        /// <summary>
        /// This is the connection string used by nearly every query method. MakeDSN or GetCurrentDB
        /// sets it, and it stays null until one of them has run.
        /// </summary>
        public static string sConnStr;
        /// <summary>
        /// Holds the database part of the active connection. MakeDSN compares it with the newest
        /// matching database on the server, and GetCurrentDB refreshes it from the saved config.
        /// </summary>
        public static string CurrentDBName = string.Empty;
        public static string ServerName = string.Empty;
        /// <summary>
        /// Holds the DSN name read from appSettings. It is kept so that SetNewDatabaseConnection
        /// can remove and re-create the same DSN.
        /// </summary>
        public static string DSNName = string.Empty;
        /// <summary>
        /// DBUserName, DBPassword and ServerName are filled only by MakeDSN.
        /// SetNewDatabaseConnection reuses them to rebuild the connection string, so calling it
        /// before MakeDSN writes empty server and credential values.
        /// </summary>
        public static string DBUserName = string.Empty;
        public static string DBPassword = string.Empty;

        #region MakeDSN
        /// <summary>
        /// Initialises the static connection fields and may move the application to the newest
        /// database whose name starts with Vidyalaya. Every failure, such as a missing config key,
        /// is logged and then swallowed, so the fields can be left partly filled.
        /// </summary>
        public void MakeDSN()
        {
            AuditHelper ahObj = new AuditHelper();
            Common cmnObj = new Common();
            try
            {
                System.Data.Common.DbConnectionStringBuilder cnnBuilder = new System.Data.Common.DbConnectionStringBuilder();
                // Indexing ConnectionStrings with a name that is not present gives null, so a
                // missing "VidyalayaWin" entry throws here and ends up in the catch block.
                sConnStr = ConfigurationManager.ConnectionStrings["VidyalayaWin"].ConnectionString; 
                cnnBuilder.ConnectionString = sConnStr;

                // The DbConnectionStringBuilder indexer matches keys without regard to case and
                // throws when a key is absent. For this reason only Password, which may be left
                // out, is checked with ContainsKey first.
                CurrentDBName = cnnBuilder["database"] as string;

                ServerName = cnnBuilder["server"] as string;

                DBUserName = cnnBuilder["UID"] as string;

                if (!cnnBuilder.ContainsKey("Password"))
                {
                    DBPassword = "";
                }
                else
                {
                    DBPassword = cnnBuilder["Password"] as string;
                }

                // Calling ToString on the result throws when the DSNName appSetting is missing, so
                // the database switch below never happens in that case.
                DSNName = ConfigurationManager.AppSettings["DSNName"].ToString();
                DataSet dsCurrentYearDB = new DataSet();
                string strDatabaseName = "";
                // The query runs against the configured database through GetDataSet and sorts
                // names as text in descending order. For example, with VidyalayaA and VidyalayaB
                // on the server it picks VidyalayaB.
                dsCurrentYearDB = GetDataSet("SELECT Top 1 NAME FROM Sys.SYSDATABASES where name like 'Vidyalaya%' Order By Name desc");
                // If GetDataSet fails it returns null. In that case, or when Checknullds rejects
                // the set, the configured database is kept and no rewrite happens.
                if (cmnObj.Checknullds(dsCurrentYearDB))
                {
                    strDatabaseName = dsCurrentYearDB.Tables[0].Rows[0][0].ToString();
                }
                else
                {
                    strDatabaseName = CurrentDBName;
                }
                // The rewrite happens only when the newest database differs from the one in the
                // config. Running MakeDSN again on the same server then changes nothing.
                if (strDatabaseName != CurrentDBName)
                {
                    System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                    System.Configuration.ConnectionStringsSection section = (System.Configuration.ConnectionStringsSection)config.GetSection("connectionStrings");
                    System.Configuration.ConnectionStringSettings myconnect = section.ConnectionStrings["VidyalayaWin"];

                    // Both the saved config entry and the in-memory sConnStr get the same rebuilt
                    // string. The rest of this class reads sConnStr and does not re-read
                    // ConfigurationManager's cached section.
                    myconnect.ConnectionString = "server=" + ServerName + "; database= " + strDatabaseName + "; UID=" + DBUserName + "; Password=" + DBPassword + "; Max Pool Size=150;";
                    sConnStr = "server=" + ServerName + "; database= " + strDatabaseName + "; UID=" + DBUserName + "; Password=" + DBPassword + "; Max Pool Size=150;";
                    // This writes the exe's .config file, so the switch survives a restart. It
                    // also needs write access to the application folder.
                    config.Save();
                    CurrentDBName = strDatabaseName;
                }
                // The DSN is created even when the database did not change, so it exists after
                // every successful start-up.
                ODBCManager.CreateDSN(DSNName);
                // Lets the UI message loop process pending events after the DSN work, which can
                // take some time.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                ahObj.ErrorLog("DbConnect", System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region GetCurrentDB
        /// <summary>
        /// Reloads sConnStr and CurrentDBName from the config file on disk rather than from
        /// ConfigurationManager. That way it sees a connection string that SetNewDatabaseConnection
        /// has just saved, which ConfigurationManager's cached section would not show.
        /// </summary>
        public void GetCurrentDB()
        {
            AuditHelper ahObj = new AuditHelper();
            try
            {
                string appDir = Application.StartupPath;
                string binDirAbsolute = System.IO.Path.GetDirectoryName(appDir);
                // Builds the config file path from the startup folder and the product name. For
                // example, a product named VidyalayaWin gives ...\VidyalayaWin.exe.config.
                string currAppConfigFilePath = Application.StartupPath + "\\" + Application.ProductName + ".exe.config";

                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                xDoc.Load(currAppConfigFilePath);

                System.Xml.XmlNodeList oldNode = xDoc.DocumentElement.SelectNodes(String.Format("connectionStrings/add[@name='{0}']", "VidyalayaWin"));

                System.Xml.XmlNode newNode = oldNode[0];
                // If no matching add element exists, newNode is null and this line throws. The
                // error is logged, and the existing static values stay as they were.
                sConnStr = newNode.Attributes["connectionString"].Value;
                System.Data.Common.DbConnectionStringBuilder cnnBuilder = new System.Data.Common.DbConnectionStringBuilder();
                cnnBuilder.ConnectionString = sConnStr;
                CurrentDBName = cnnBuilder["database"] as string;
            }
            catch (Exception ex)
            {
                ahObj.ErrorLog("DbConnect", System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region SetNewDatabaseConnection
        /// <summary>
        /// Points the application at the database DBName by rewriting the VidyalayaWin connection
        /// string in the config file. It then reloads the static fields and rebuilds the DSN. The
        /// server and credentials come from the static fields set by MakeDSN.
        /// </summary>
        public void SetNewDatabaseConnection(string DBName)
        {
            try
            {
                string appDir = Application.StartupPath;
                string binDirAbsolute = System.IO.Path.GetDirectoryName(appDir);
                bool boolAddNewNode = true;
                string currAppConfigFilePath = Application.StartupPath + "\\" + Application.ProductName + ".exe.config";

                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                xDoc.Load(currAppConfigFilePath);

                System.Xml.XmlNodeList oldNode = xDoc.DocumentElement.SelectNodes(String.Format("connectionStrings/add[@name='{0}']", "VidyalayaWin"));
                // The add element is created only when no entry named VidyalayaWin exists yet.
                // Otherwise the first matching entry is edited in place.
                boolAddNewNode = (oldNode.Count == 0);

                System.Xml.XmlNode newNode;

                // A new element starts with an empty connectionString attribute, so the assignment
                // below can fill it the same way as for an existing element.
                if (boolAddNewNode)
                {
                    newNode = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "add", null);

                    System.Xml.XmlAttribute nameAttribute = xDoc.CreateAttribute("name");
                    nameAttribute.Value = "VidyalayaWin";
                    newNode.Attributes.Append(nameAttribute);

                    System.Xml.XmlAttribute connectionStringAttribute = xDoc.CreateAttribute("connectionString");
                    connectionStringAttribute.Value = "";
                    newNode.Attributes.Append(connectionStringAttribute);

                    System.Xml.XmlAttribute providerNameAttribute = xDoc.CreateAttribute("providerName");
                    providerNameAttribute.Value = "System.Data.SqlClient";
                    newNode.Attributes.Append(providerNameAttribute);

                }
                else
                {
                    newNode = oldNode[0];
                }


                string oldString = newNode.Attributes["connectionString"].Value;
                string newString = string.Empty;

                // For example, with ServerName S1, DBName VidyalayaB, user u and password p, this
                // gives "server=S1;database=VidyalayaB; UID=u;Password=p; Max Pool Size=150;".
                newString = "server=" + ServerName + ";";
                newString = newString + "database=" + DBName + "; ";
                newString = newString + "UID=" + DBUserName + ";Password=" + DBPassword + "; Max Pool Size=150;";

                newNode.Attributes["connectionString"].Value = newString;
                if (boolAddNewNode)
                {
                    // A new element is attached to the first connectionStrings section. If the
                    // config has no such section this throws, and the error is logged before
                    // anything is saved.
                    xDoc.DocumentElement.SelectNodes("connectionStrings")[0].AppendChild(newNode);
                }

                // The file must be saved before GetCurrentDB runs, because GetCurrentDB reads the
                // new string back from disk.
                xDoc.Save(currAppConfigFilePath);
                // GetCurrentDB updates sConnStr and CurrentDBName, so later queries in this class
                // go to the new database.
                GetCurrentDB();
                // The DSN is removed and then created again so that it picks up the new settings.
                ODBCManager.RemoveDSN(DSNName);
                ODBCManager.CreateDSN(DSNName);
            }
            catch (Exception ex)
            {
                new AuditHelper().ErrorLog("DbConnect", System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region MakeConnection
        public void MakeConnection(string ConnectionString)
        {
            try
            {
                SqlConnection SELTEVIAConnection = new SqlConnection(ConnectionString);
            }
            catch
            {
            }
        }
        #endregion

        #region GetMaxId
        /// <summary>
        /// Returns one more than the largest value of sField in sTable, optionally filtered by
        /// sWhere, which is text without the WHERE keyword. The field, table and filter are pasted
        /// into the SQL as they are.
        /// </summary>
        public long GetMaxId(string sField, string sTable, string sWhere = "")
        {
            try
            {
                string sSQL = string.Empty;

                // A non-empty filter gets the keyword added. For example, "ClassId = 3" becomes "
                // Where ClassId = 3".
                if (sWhere.Length > 0)
                    sWhere = " Where " + sWhere;
                sSQL = "Select isnull(Max(" + sField + "),0) From " + sTable + sWhere;
                // isnull turns an empty table into 0, so the first id is 1. For example, if the
                // largest value is 41 the result is 42. GetExecuteScalar also returns 0 when the
                // query fails, so a failure gives 1 here too.
                return GetExecuteScalar(sSQL) + 1;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region GetExecuteScalar
        /// <summary>
        /// Runs a scalar query on sConnStr and returns the result as a long. It returns 0 when the
        /// query fails, when the connection fails or when the result cannot be converted.
        /// </summary>
        public long GetExecuteScalar(string sQuery)
        {
            try
            {
                using (SqlConnection SELTEVIAConnection = new SqlConnection(sConnStr))
                {
                    SqlCommand cmd = new SqlCommand(sQuery, SELTEVIAConnection);
                    try
                    {
                        SELTEVIAConnection.Open();
                        // The direct unboxing cast only works when the column is bigint. An int
                        // result, for example from Max over an int column, throws here and falls
                        // through to the retry below.
                        return (long)cmd.ExecuteScalar();
                    }
                    catch
                    {
                        try
                        {
                            // The retry runs the query a second time on the connection that is
                            // already open. Convert.ToInt64 accepts int, decimal or numeric
                            // strings, but throws on a DBNull result, which then leads to 0.
                            return (System.Convert.ToInt64(cmd.ExecuteScalar()));
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                    }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region GetDataSet
        /// <summary>
        /// Runs a query on sConnStr and returns every result set as a table in a new DataSet. On
        /// failure it returns null, so callers must check for null before using Tables.
        /// </summary>
        public DataSet GetDataSet(string sQuery)
        {
            AuditHelper ahObj = new AuditHelper();
            SqlDataAdapter da = new SqlDataAdapter();
            using (SqlConnection SELTEVIAConnection = new SqlConnection(sConnStr))
            {
                using (SqlCommand cmd = new SqlCommand(sQuery))
                {
                    try
                    {
                        cmd.Connection = SELTEVIAConnection;
                        da.SelectCommand = cmd;
                        DataSet ds = new DataSet();
                        SELTEVIAConnection.Open();
                        da.Fill(ds);
                        SELTEVIAConnection.Close();
                        return ds;
                    }
                    catch (Exception ex)
                    {

                        StackTrace stackTrace = new StackTrace();
                        // Frame 1 is the method that called GetDataSet. Failures are logged, with
                        // the query and the current child form, only when that caller is not a
                        // constructor.
                        if (stackTrace.GetFrame(1).GetMethod().Name != ".ctor")
                        {
                            ahObj.ErrorLog("Query-[" + sQuery + "]", MDIMain.ChildForm + "-" + stackTrace.GetFrame(1).GetMethod().Name + "-" + "GetDataSetWithConnectionString", ex, false);
                        }

                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as GetDataSet, including the logging, but rethrows the original
        /// exception instead of returning null. Use it where the caller needs to see the failure.
        /// </summary>
        public DataSet GetDataSetWithErrorThrow(string sQuery)
        {
            AuditHelper ahObj = new AuditHelper();
            SqlDataAdapter da = new SqlDataAdapter();
            using (SqlConnection SELTEVIAConnection = new SqlConnection(sConnStr))
            {
                using (SqlCommand cmd = new SqlCommand(sQuery))
                {
                    try
                    {
                        cmd.Connection = SELTEVIAConnection;
                        da.SelectCommand = cmd;
                        DataSet ds = new DataSet();
                        SELTEVIAConnection.Open();
                        da.Fill(ds);
                        SELTEVIAConnection.Close();
                        return ds;
                    }
                    catch (Exception ex)
                    {
                        StackTrace stackTrace = new StackTrace();
                        if (stackTrace.GetFrame(1).GetMethod().Name != ".ctor")
                        {
                            ahObj.ErrorLog("Query-[" + sQuery + "]", MDIMain.ChildForm + "-" + stackTrace.GetFrame(1).GetMethod().Name + "-" + "GetDataSetWithConnectionString", ex, false);
                        }
                        throw;
                    }
                }
            }




        }

/// <summary>
/// Works like GetDataSet but connects with the Connstr argument instead of sConnStr. This lets a
/// caller query another database or server without changing the shared settings.
/// </summary>
public DataSet GetDataSetWithConnectionString(string sQuery,string Connstr)
    {
        AuditHelper ahObj = new AuditHelper();
        try
        {
            SqlConnection Con1xOM = new SqlConnection(Connstr);
            SqlDataAdapter DaOM = new SqlDataAdapter();
            SqlCommand CmdOM = Con1xOM.CreateCommand();
            CmdOM.CommandText = sQuery;
            DaOM.SelectCommand = CmdOM;
            DataSet DsOm = new DataSet();
            Con1xOM.Open();
            DaOM.Fill(DsOm);
            Con1xOM.Close();
            return DsOm;

        }
        catch (Exception ex)
        {

            StackTrace stackTrace = new StackTrace();
            if (stackTrace.GetFrame(1).GetMethod().Name != ".ctor")
            {
                ahObj.ErrorLog("Query-[" + sQuery + "]", MDIMain.ChildForm + "-" + stackTrace.GetFrame(1).GetMethod().Name + "-" + "GetDataSetWithConnectionString", ex, false);
            }

            return null;
        }
    }

/// <summary>
/// Runs the caller's command as a non-query on sConnStr. It returns 1 on success and 0 on any
/// failure, without logging anything.
/// </summary>
public int GetDataSetWithCommand(SqlCommand Cmd)
{
    try
    {
        SqlConnection Con1xOM = new SqlConnection(sConnStr);
        SqlDataAdapter DaOM = new SqlDataAdapter();
        // Any connection already set on Cmd is replaced, so the command always runs against
        // sConnStr.
        Cmd.Connection = Con1xOM;
        Con1xOM.Open();
        Cmd.ExecuteNonQuery(); 
        Con1xOM.Close();
        return 1;
    }
    catch 
    {
        return 0;
    }
}

/// <summary>
/// Runs the stored procedure SPName with the given parameters on sConnStr and fills a DataSet with
/// the result sets. It returns null on failure.
/// </summary>
public DataSet GetDatasetFromSp(string SPName, List<SqlParameter> dp)
{

    AuditHelper ahObj = new AuditHelper();
    try
    {
        SqlConnection Con1xOM = new SqlConnection(sConnStr);
        SqlDataAdapter DaOM = new SqlDataAdapter();
        SqlCommand CmdOM = Con1xOM.CreateCommand();
        CmdOM.CommandText = SPName;
        // CommandTimeout is measured in seconds, so long-running procedures such as backups are
        // allowed to run for a long time before timing out.
        CmdOM.CommandTimeout = 10000;
        CmdOM.CommandType = CommandType.StoredProcedure;
        // A SqlParameter can belong to only one command's collection at a time. Passing the same
        // list to a second call therefore throws, so build new parameters for each call.
        CmdOM.Parameters.AddRange(dp.ToArray());
        DaOM.SelectCommand = CmdOM;
        DataSet DsOm = new DataSet();
        Con1xOM.Open();
        DaOM.Fill(DsOm);
        Con1xOM.Close();

        return DsOm;

    }
    catch (Exception ex)
    {
        StackTrace stackTrace = new StackTrace();
        if (stackTrace.GetFrame(1).GetMethod().Name != ".ctor")
        {
            // When the caller is BACKUP_SQL and the server reports that xp_cmdshell is blocked,
            // nothing is logged. The method still returns null.
            if (stackTrace.GetFrame(1).GetMethod().Name == "BACKUP_SQL" && ex.ToString().Contains("SQL Server blocked access to procedure 'sys.xp_cmdshell' of component 'xp_cmdshell' because this component"))
            {
            }
            else
            {
                ahObj.ErrorLog("[SP-" + SPName + "]", MDIMain.ChildForm + "-" + stackTrace.GetFrame(1).GetMethod().Name + "-" + "GetDatasetFromSp", ex, false);
            }
        }
        return null;
    }
}

/// <summary>
/// Runs the stored procedure on the connection string that is passed in, for its side effects only.
/// On success it returns an empty DataSet with no tables, and on failure it returns null.
/// </summary>
public DataSet GetDatasetFromSpwithconnstring(string SPName, List<SqlParameter> dp, string connstring)
{
    AuditHelper ahObj = new AuditHelper();
    try
    {
        SqlConnection Con1xOM = new SqlConnection(connstring);
        SqlDataAdapter DaOM = new SqlDataAdapter();
        SqlCommand CmdOM = Con1xOM.CreateCommand();
        CmdOM.CommandText = SPName;
        CmdOM.CommandTimeout = 10000;
        CmdOM.CommandType = CommandType.StoredProcedure;
        CmdOM.Parameters.AddRange(dp.ToArray());
        DaOM.SelectCommand = CmdOM;
        DataSet DsOm = new DataSet();
        Con1xOM.Open();
        // The procedure runs with ExecuteNonQuery, so any rows it returns are thrown away and the
        // adapter is never used.
        CmdOM.ExecuteNonQuery();
        Con1xOM.Close();
        return DsOm;
    }
    catch (Exception ex)
    {
        // For back database function throw error but procedure is executed properly so skip error.
        StackTrace stackTrace = new StackTrace();
        if (stackTrace.GetFrame(1).GetMethod().Name != ".ctor")
        {
            // Only the caller cmdAllYearDatabase_Click together with the xp_cmdshell-blocked
            // message skips logging. Any other failure is logged.
            if ((stackTrace.GetFrame(1).GetMethod().Name == "cmdAllYearDatabase_Click" ) && ex.ToString().Contains("SQL Server blocked access to procedure 'sys.xp_cmdshell' of component 'xp_cmdshell' because this component"))
            {
            }
            else
            {
                ahObj.ErrorLog("[SP-" + SPName + "]", MDIMain.ChildForm  + "-" + stackTrace.GetFrame(1).GetMethod().Name + "-" +   "GetDatasetFromSpwithconnstring", ex, false);
            }
        }
        return null;
    }
}

/// <summary>
/// Works like GetDatasetFromSp, with the same timeout and the same rule about reusing parameters,
/// but uses the connection string passed in. The xp_cmdshell exception is not made here, so every
/// failure is logged.
/// </summary>
public DataSet GetDatasetFromSpwithconnstringFill(string SPName, List<SqlParameter> dp,string connstring)
{
    AuditHelper ahObj = new AuditHelper();
    try
    {
        SqlConnection Con1xOM = new SqlConnection(connstring);
        SqlDataAdapter DaOM = new SqlDataAdapter();
        SqlCommand CmdOM = Con1xOM.CreateCommand();
        CmdOM.CommandText = SPName;
        CmdOM.CommandTimeout = 10000;
        CmdOM.CommandType = CommandType.StoredProcedure;
        CmdOM.Parameters.AddRange(dp.ToArray());
        DaOM.SelectCommand = CmdOM;
        DataSet DsOm = new DataSet();
        Con1xOM.Open();
        DaOM.Fill(DsOm);
        Con1xOM.Close();
        return DsOm;

    }
    catch (Exception ex)
    {

        StackTrace stackTrace = new StackTrace();
        if (stackTrace.GetFrame(1).GetMethod().Name != ".ctor")
        {
            ahObj.ErrorLog("[SP-" + SPName + "]", MDIMain.ChildForm + "-" + stackTrace.GetFrame(1).GetMethod().Name + "-" + "GetDatasetFromSpwithconnstring", ex, false);


        }
        return null;
    }

}

#endregion

/// <summary>
/// Clears the combo box, copies the arguments into a LoadDropDown request and hands it to
/// LoadComboBox. Any exception, including one rethrown by LoadDropDownList, is swallowed, so the
/// combo simply stays empty.
/// </summary>
private void LoadDropDownListValues(ComboBox ComboboxControl, string TableName, string KeyFieldName, string FieldName, string Condition, int IncludeId, SortOrder SortOrderObj, string customSortField, bool ShowAll)
{

    try
    {
        LoadDropDown obj = new LoadDropDown();
        ComboboxControl.DataSource = null;
        ComboboxControl.Items.Clear();
        obj.ComboBoxControlName = ComboboxControl;
        obj.TableName = TableName;
        obj.KeyFieldName = KeyFieldName;
        obj.FieldName = FieldName;
        obj.Condition = Condition;
        obj.IncludeId = IncludeId;
        obj.SortOrderObject = SortOrderObj;
        obj.DisplayDefaultTextAsAll = ShowAll;
        obj.CustomSortField = customSortField;
        LoadComboBox(obj);
    }
    catch
    {
    }
}

#region LoadCombobox
/// <summary>
/// Used to load a dropdown comboboxcontrol
/// </summary>
/// <param name="LoadDropDownData"></param>
/// <returns></returns>
public bool LoadComboBox(LoadDropDown LoadDropDownData)
{
    // Fills the combo box named in the request with the Key/Value list from LoadDropDownList. It
    // returns true only when that list has at least one entry.
    bool isLoaded = false;
    List<DropDownManagerProperties> DropDownManagerPropertiesList = new List<DropDownManagerProperties>();
    ComboBox ComboboxControl = new ComboBox();

    ComboboxControl = LoadDropDownData.ComboBoxControlName;

    // All three names are required to build the query. If any of them is empty, the combo box is
    // left untouched and the method returns false.
    if (!string.IsNullOrEmpty(LoadDropDownData.TableName)
        & !string.IsNullOrEmpty(LoadDropDownData.KeyFieldName)
        & !string.IsNullOrEmpty(LoadDropDownData.FieldName))
    {
        DropDownManagerPropertiesList.Clear();
        ComboboxControl.Items.Clear();


        DropDownManagerPropertiesList = LoadDropDownList(LoadDropDownData);

        if ((DropDownManagerPropertiesList.Count != 0) & (ComboboxControl.Items.Count == 0))
        {
            if (DropDownManagerPropertiesList.Count > 0)
            {
                ComboboxControl.DataSource = null;
                ComboboxControl.DataSource = DropDownManagerPropertiesList;
                // The list items are bound by their property names: Value is what the user sees
                // and Key is what SelectedValue returns.
                ComboboxControl.DisplayMember = "Value";
                ComboboxControl.ValueMember = "Key";
                // Sets the selection to -1 after binding, because binding selects the first item;
                // this way nothing is selected. A "- Select -" entry, if present, is shown only
                // when the user picks it.
                ComboboxControl.SelectedIndex = -1;
                isLoaded = true;
            }
         }
    }
    return isLoaded;
}
#endregion

#region LoadDropDownList
/// <summary>
/// Loads a dropdownlist with a priority sort based on a input sortcondition
/// </summary>
/// <param name="LoadDropDownData"></param>
/// <returns></returns>
public List<DropDownManagerProperties> LoadDropDownList(LoadDropDown LoadDropDownData)
{
    // Builds a SELECT from the request fields, runs it through GetDataSet and returns optional
    // header entries followed by one Key/Value pair per row. Exceptions are rethrown to the
    // caller.
    string SQLCommand = string.Empty;
    List<DropDownManagerProperties> DropDownManagerPropertiesList = new List<DropDownManagerProperties>();
    StringBuilder sbSql = new StringBuilder();
    IDataReader SQLDataReader;
    string TableName = string.Empty;
    string KeyFieldName = string.Empty;
    string FieldName = string.Empty;
    string DescriptionFieldName = string.Empty;
    string DelimiterCharacter = string.Empty;
    string Condition = string.Empty;
    bool DisplayDefaultTextAsAll = false;
    bool IsBothSelectAndAllRequired = false;
    bool OnlyAllRequired = false;
    string CustomSortField = string.Empty;
    SortOrder SortCondition = SortOrder.SortByFieldNameAscending;
    try
    {
        TableName = LoadDropDownData.TableName;
        KeyFieldName = LoadDropDownData.KeyFieldName;
        FieldName = LoadDropDownData.FieldName;
        DescriptionFieldName = LoadDropDownData.DescriptionFieldName;
        DelimiterCharacter = LoadDropDownData.DelimiterCharacter;
        Condition = LoadDropDownData.Condition;
        SortCondition = LoadDropDownData.SortOrderObject;
        DisplayDefaultTextAsAll = LoadDropDownData.DisplayDefaultTextAsAll;
        IsBothSelectAndAllRequired = LoadDropDownData.IsBothSelectAndAllRequired;
        CustomSortField = LoadDropDownData.CustomSortField;

        // An empty delimiter falls back to "-". It is only used when DescriptionFieldName is set.
        if (string.IsNullOrEmpty(DelimiterCharacter))
        {
            DelimiterCharacter = "-";
        }

        sbSql = new StringBuilder();
        // The custom sort column is selected in both inner queries and in the outer query, because
        // the outer ORDER BY can only use columns from the derived table NewTable.
        if ((SortCondition == SortOrder.SortCustomAscending) || (SortCondition == SortOrder.SortCustomDescending))
        {
            sbSql.Append("SELECT " + KeyFieldName + " , " + FieldName + " , " + CustomSortField + " FROM ");
        }
        else
        {
            sbSql.Append("SELECT " + KeyFieldName + " , " + FieldName + " FROM ");
        }
        sbSql.Append(" ( ");
        sbSql.Append("SELECT ");
        // The key is cast to NVARCHAR(25) so that GetString(0) below can read it whatever its type
        // is in the table.
        sbSql.Append("CAST(" + TableName + "." + KeyFieldName + " AS NVARCHAR(25)) AS " + KeyFieldName);
        if (string.IsNullOrEmpty(DescriptionFieldName))
        {
            sbSql.Append(" , " + "CAST(" + TableName + "." + FieldName + " AS NVARCHAR(300)) AS " + FieldName);
        }
        else
        {
            // Joins the field and the description with spaces around the delimiter. For example,
            // Code "A1" and Name "Alpha" with "-" give "A1 - Alpha", returned under the FieldName
            // column.
            sbSql.Append(" , " + "CAST(" + TableName + "." + FieldName + " +  ' " + DelimiterCharacter + " '  + " + TableName + "." + DescriptionFieldName + " AS NVARCHAR(500)) AS " + FieldName);
        }

        if ((SortCondition == SortOrder.SortCustomAscending) || (SortCondition == SortOrder.SortCustomDescending))
        {
            sbSql.Append(" , " + "CAST(" + TableName + "." + CustomSortField + " AS NVARCHAR(300)) AS " + CustomSortField);
        }
        sbSql.Append(" FROM " + TableName);
        // The first branch returns the row whose key equals IncludeId, ignoring Condition. This
        // keeps a current value in the list even when the filter would leave it out.
        sbSql.Append(" WHERE " + KeyFieldName + " = " + LoadDropDownData.IncludeId + " ");
        // UNION removes the duplicate when the IncludeId row also meets Condition, so that row
        // appears only once.
        sbSql.Append(" UNION ");
        sbSql.Append("SELECT DISTINCT ");
        sbSql.Append("CAST(" + TableName + "." + KeyFieldName + " AS NVARCHAR(25)) AS " + KeyFieldName);
        if (string.IsNullOrEmpty(DescriptionFieldName))
        {
            sbSql.Append(" , " + "CAST(" + TableName + "." + FieldName + " AS NVARCHAR(300)) AS " + FieldName);
        }
        else
        {
            sbSql.Append(" , " + "CAST(" + TableName + "." + FieldName + " +  ' " + DelimiterCharacter + " '  + " + TableName + "." + DescriptionFieldName + " AS NVARCHAR(500)) AS " + FieldName);
        }

        if ((SortCondition == SortOrder.SortCustomAscending) || (SortCondition == SortOrder.SortCustomDescending))
        {
            sbSql.Append(" , " + "CAST(" + TableName + "." + CustomSortField + " AS NVARCHAR(300)) AS " + CustomSortField);
        }
        sbSql.Append(" FROM " + TableName);
        // "1 = 1" allows Condition to be added with AND without checking whether a WHERE clause
        // already exists.
        sbSql.Append(" WHERE 1 = 1 ");
        if (!string.IsNullOrEmpty(Condition))
        {
            sbSql.Append(" AND " + Condition);
        }
        sbSql.Append(" ) ");
        sbSql.Append(" AS NewTable ");
        switch (SortCondition)
        {
            case SortOrder.SortByFieldNameAscending:
                sbSql.Append(" ORDER BY " + FieldName + " ASC ");
                break;
            case SortOrder.SortByFieldNameDescending:
                sbSql.Append(" ORDER BY " + FieldName + " DESC ");
                break;
            case SortOrder.SortByKeyFeildNameAscending:
                // Key sorting casts the key text back to INT so that 10 sorts after 9. Keys that
                // are not numeric make the query fail.
                sbSql.Append(" ORDER BY CAST(" + KeyFieldName + " AS INT ) ASC ");
                break;
            case SortOrder.SortByKeyFieldNameDescending:
                sbSql.Append(" ORDER BY CAST(" + KeyFieldName + " AS INT ) DESC ");
                break;
            case SortOrder.SortNotRequired: // No sorting
                break;
            case SortOrder.SortCustomAscending: // Sorted by custom field provided
                sbSql.Append(" ORDER BY CAST(" + CustomSortField + " AS INT ) ASC ");
                break;
            case SortOrder.SortCustomDescending:// Sorted by custom field provided
                sbSql.Append(" ORDER BY CAST(" + CustomSortField + " AS INT ) DESC ");
                break;
            default:
                sbSql.Append(" ORDER BY " + FieldName + " ASC ");
                break;
        }

        SQLCommand = sbSql.ToString();
        SQLDataReader = null;

        DataSet ds = new DataSet();
        ds = GetDataSet(SQLCommand);
        // If GetDataSet returned null this throws NullReferenceException, which is then rethrown
        // by the catch below.
        SQLDataReader = ds.Tables[0].CreateDataReader();
        if (SQLDataReader != null)
        {
            DropDownManagerPropertiesList.Clear();
            DropDownManagerProperties objManagerProperties = new DropDownManagerProperties();
            // A single header entry is shared: it starts as Key "-1", "- Select -", and ShowAll
            // changes only its text to "- ALL -", so the key stays "-1".
            if (!LoadDropDownData.IsSelectNotRequired)
            {
                objManagerProperties.Key = "-1";
                objManagerProperties.Value = "- Select -";
            }
            if (DisplayDefaultTextAsAll == true)
            {
                objManagerProperties.Value = "- ALL -";
            }
            if (OnlyAllRequired == true)
            {
                objManagerProperties.Value = "Both";
            }
            // The header is added only when IsSelectNotRequired is false. With that flag set,
            // ShowAll has no visible effect.
            if (LoadDropDownData.IsSelectNotRequired == false)
            {
                DropDownManagerPropertiesList.Add(objManagerProperties);
            }
            // This adds a second header with Key "0" and "- ALL -" after the "- Select -" one.
            // Callers can then tell the two choices apart by key.
            if (IsBothSelectAndAllRequired)
            {
                objManagerProperties = new DropDownManagerProperties();
                objManagerProperties.Key = "0";
                objManagerProperties.Value = "- ALL -";
                DropDownManagerPropertiesList.Add(objManagerProperties);
            }
            while (SQLDataReader.Read())
            {
                objManagerProperties = new DropDownManagerProperties();
                // The columns are read by position: column 0 is the key and column 1 is the label.
                // The casts above guarantee that both are strings.
                objManagerProperties.Key = Convert.ToString(SQLDataReader.GetString(0));
                objManagerProperties.Value = Convert.ToString(SQLDataReader.GetString(1));
                DropDownManagerPropertiesList.Add(objManagerProperties);
            }
            SQLDataReader.Close();
        }
    }
    catch
    {
        throw;
    }
    return DropDownManagerPropertiesList;
}
#endregion

#region Load drop down with connection string
/// <summary>
/// Load drop down list with given connection string
/// </summary>
/// <param name="constr"></param>
/// <param name="ComboboxControl"></param>
/// <param name="Query"></param>
public void LoadDropDownWithConnstr(string constr, ComboBox ComboboxControl, string Query, string KeyFieldName, string FieldName, string Condition, int IncludeId, string customSortField, bool ShowAll)
{
    // Runs Query on the connection string constr and binds the first result table straight to the
    // combo box. KeyFieldName and FieldName must name columns in that result. Any failure is
    // swallowed and the combo box is left unchanged.
    try
    {
            string connectionstring=constr;
            using (SqlConnection sqlCon = new SqlConnection(connectionstring))
            {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCon.Open();
            sqlCmd.CommandText = Query;
            sqlCmd.Connection = sqlCon;

            DataSet Ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
            da.Fill(Ds);

            // The members are set before DataSource, so the combo box binds with the right display
            // and value columns.
            ComboboxControl.ValueMember = KeyFieldName;
            ComboboxControl.DisplayMember = FieldName;
            ComboboxControl.DataSource = Ds.Tables[0];
            }


    }
    catch
    {
    }
}
#endregion

#region LoadDropDownList With Query
/// <summary>
/// Loads Dropdownlist with sqlstatement
/// </summary>
/// <param name="ComboboxControl"></param>
/// <param name="TableName"></param>
/// <param name="KeyFieldName"></param>
/// <param name="FieldName"></param>
/// <param name="Condition"></param>
/// <param name="IncludeId"></param>
/// <param name="ShowAll"></param>
public void LoadDropDownListValuesWithQuery(ComboBox ComboboxControl, string TableName, string KeyFieldName, string FieldName, string Condition = "", int IncludeId = 0, string customSortField = "", bool ShowAll = false)
{

    // TableName holds a full SQL query here, not a table name. The query is run by
    // LoadComboBoxWithQuery, and exceptions are written to the console only.
    try
    {
        LoadDropDown obj = new LoadDropDown();
        ComboboxControl.DataSource = null;
        ComboboxControl.Items.Clear();
        obj.ComboBoxControlName = ComboboxControl;
        obj.TableName = TableName;
        obj.KeyFieldName = KeyFieldName;
        obj.FieldName = FieldName;
        obj.Condition = Condition;
        obj.IncludeId = IncludeId;
        obj.DisplayDefaultTextAsAll = ShowAll;
        obj.CustomSortField = customSortField;
        LoadComboBoxWithQuery(obj);
    }
    catch
    {
        Console.Write("Error");
    }
}

#region LoadCombobox
/// <summary>
/// Used to load a dropdown comboboxcontrol
/// </summary>
/// <param name="LoadDropDownData"></param>
/// <returns></returns>
public bool LoadComboBoxWithQuery(LoadDropDown LoadDropDownData)
{
    Common Comobj = new Common();
    bool isLoaded = false;
    List<DropDownManagerProperties> DropDownManagerPropertiesList = new List<DropDownManagerProperties>();
    ComboBox ComboboxControl = new ComboBox();

    ComboboxControl = LoadDropDownData.ComboBoxControlName;
    DataTable dt = new DataTable();
    // The query text in TableName runs before the checks below. A failed query gives null, so
    // Tables throws here and the error reaches the caller's catch.
    dt = GetDataSet(LoadDropDownData.TableName).Tables[0];

    if (!string.IsNullOrEmpty(LoadDropDownData.TableName)
        & !string.IsNullOrEmpty(LoadDropDownData.KeyFieldName)
        & !string.IsNullOrEmpty(LoadDropDownData.FieldName))
    {
        DropDownManagerPropertiesList.Clear();
        ComboboxControl.Items.Clear();
        if (dt.Rows.Count != 0)
        {
            // Inserts a blank row at the top with key 0. The query must return columns named
            // exactly KeyFieldName and FieldName, or the assignments throw.
            DataRow row = dt.NewRow();
            row[LoadDropDownData.FieldName] = "";
            row[LoadDropDownData.KeyFieldName] = 0;
            dt.Rows.InsertAt(row, 0);
            ComboboxControl.DataSource = null;
            ComboboxControl.DataSource = dt;
            ComboboxControl.DisplayMember = LoadDropDownData.FieldName;
            ComboboxControl.ValueMember = LoadDropDownData.KeyFieldName;
            // No row is selected at first, so the blank row and the data rows all start
            // unselected. An empty result leaves the combo box unbound and returns false.
            ComboboxControl.SelectedIndex = -1;
            isLoaded = true;
        }
    }
    return isLoaded;
}
#endregion

/// <summary>
/// Bulk-inserts every row of the first table in ds into Tablename on sConnStr. It then clears all
/// rows of the DataSet, so the caller cannot reuse the data afterwards.
/// </summary>
public void InsertDT(DataSet ds, string Tablename)
{
    // KeepIdentity writes the source identity values as they are, instead of letting the server
    // generate new ones.
    using (SqlBulkCopy copy = new SqlBulkCopy(sConnStr, System.Data.SqlClient.SqlBulkCopyOptions.KeepIdentity))
    {
        foreach (DataColumn column in ds.Tables[0].Columns)
        {
            // Columns are mapped by name. Every source column must therefore exist under the same
            // name in the destination table, or the write fails.
            copy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
        }
        // BulkCopyTimeout is measured in seconds, here 600, which allows large imports to finish.
        copy.BulkCopyTimeout = 600;
        copy.DestinationTableName = Tablename;
        copy.WriteToServer(ds.Tables[0]);
    }
    // Clearing happens only after a successful write. If the write throws, the exception leaves
    // the method and the rows stay in the DataSet.
    ds.Clear();
}

public DataSet Parse(string fileName)
{
    // Jet OleDb can't run on Mono: ExcelDataReader reads every sheet, each first row naming the
    // columns as Jet's default HDR=Yes did.
    DataSet data = new DataSet();
    using (ExcelDataReader.IExcelDataReader reader = ExcelDataReader.ExcelReaderFactory.CreateReader(System.IO.File.OpenRead(fileName)))
    {
        do
        {
            // The do-while loop reads the current sheet before calling NextResult, so the first
            // sheet is always included. Tables are added in the order of the sheets in the file.
            data.Tables.Add(ModMain.ReadSheet(reader, true));
        } while (reader.NextResult());
    }
    return data;

}
/// <summary>
/// Lists the table names that an OleDb provider reports for the given connection string, which for
/// a workbook are its sheets. It returns null when no schema table is returned.
/// </summary>
private static string[] GetExcelSheetNames(string connectionString)
            {
                OleDbConnection con = null;
                DataTable dt = null;
                con = new OleDbConnection(connectionString);
                try
                {
                    con.Open();
                    dt = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                }
                finally
                {
                    // The connection is disposed in finally, so it is closed even when Open or the
                    // schema read throws. The exception still reaches the caller.
                    con.Dispose();
                }
                if (dt == null)
                {
                    return null;
                }
                string[] excelSheets = new string[dt.Rows.Count];
                int i = 0;
                foreach (DataRow row in dt.Rows)
                {
                    // Each schema row gives one name from its TABLE_NAME column, in the order the
                    // provider reports them.
                    excelSheets[i] = row["TABLE_NAME"].ToString();
                    i++;
                }
                return excelSheets;
            }

    #region LoadDropDownList
/// <summary>
/// Loads a dropdownlist from the query given as table name
/// </summary>
/// <param name="LoadDropDownData"></param>
/// <returns></returns>
public List<DropDownManagerProperties> LoadDropDownListWithQuery(LoadDropDown LoadDropDownData)
{
    // Works like LoadDropDownList but runs TableName as a complete query. The first column of the
    // result becomes the key and the second the label, with the same header entries.
    string SQLCommand = string.Empty;
    List<DropDownManagerProperties> DropDownManagerPropertiesList = new List<DropDownManagerProperties>();
    StringBuilder sbSql = new StringBuilder();
    IDataReader SQLDataReader;
    string TableName = string.Empty;
    string KeyFieldName = string.Empty;
    string FieldName = string.Empty;
    string DescriptionFieldName = string.Empty;
    string DelimiterCharacter = string.Empty;
    string Condition = string.Empty;
    bool DisplayDefaultTextAsAll = false;
    bool IsBothSelectAndAllRequired = false;
    bool OnlyAllRequired = false;
    string CustomSortField = string.Empty;
    SortOrder SortCondition = SortOrder.SortByFieldNameAscending;
    try
    {
        TableName = LoadDropDownData.TableName;
        KeyFieldName = LoadDropDownData.KeyFieldName;
        FieldName = LoadDropDownData.FieldName;
        DescriptionFieldName = LoadDropDownData.DescriptionFieldName;
        DelimiterCharacter = LoadDropDownData.DelimiterCharacter;
        Condition = LoadDropDownData.Condition;
        SortCondition = LoadDropDownData.SortOrderObject;
        DisplayDefaultTextAsAll = LoadDropDownData.DisplayDefaultTextAsAll;
        IsBothSelectAndAllRequired = LoadDropDownData.IsBothSelectAndAllRequired;
        CustomSortField = LoadDropDownData.CustomSortField;

        if (string.IsNullOrEmpty(DelimiterCharacter))
        {
            DelimiterCharacter = "-";
        }
        // No SQL is built here. Sorting, the description join and IncludeId have to be handled in
        // the query text itself.
        SQLCommand =TableName.ToString() ;

        
        SQLDataReader = null;

        DataSet ds = new DataSet();
        ds = GetDataSet(SQLCommand);
        SQLDataReader = ds.Tables[0].CreateDataReader();
        if (SQLDataReader != null)
        {
            DropDownManagerPropertiesList.Clear();
            DropDownManagerProperties objManagerProperties = new DropDownManagerProperties();
            if (!LoadDropDownData.IsSelectNotRequired)
            {
                objManagerProperties.Key = "-1";
                objManagerProperties.Value = "- Select -";
            }
            if (DisplayDefaultTextAsAll == true)
            {
                objManagerProperties.Value = "- ALL -";
            }
            if (OnlyAllRequired == true)
            {
                objManagerProperties.Value = "Both";
            }
            if (LoadDropDownData.IsSelectNotRequired == false)
            {
                DropDownManagerPropertiesList.Add(objManagerProperties);
            }
            if (IsBothSelectAndAllRequired)
            {
                objManagerProperties = new DropDownManagerProperties();
                objManagerProperties.Key = "0";
                objManagerProperties.Value = "- ALL -";
                DropDownManagerPropertiesList.Add(objManagerProperties);
            }
            while (SQLDataReader.Read())
            {
                objManagerProperties = new DropDownManagerProperties();
                // GetValue with Convert.ToString accepts any column type, for example an int key.
                // This differs from LoadDropDownList, whose casts allow the use of GetString.
                objManagerProperties.Key = Convert.ToString(SQLDataReader.GetValue(0));
                objManagerProperties.Value = Convert.ToString(SQLDataReader.GetValue(1));
                DropDownManagerPropertiesList.Add(objManagerProperties);
            }
        }
    }
    catch
    {
        throw;
    }
    return DropDownManagerPropertiesList;
}
#endregion

#endregion
    }
}
