/*
 * Fills combo boxes from database tables or from a caller-supplied query, runs a query into a
 * DataSet, packs organisation-scoped ids, shifts the characters of strings, sends an SMS with a
 * history row, and translates typed characters through a keyboard component. On the combo-box
 * path, LoadComboBox or LoadComboBoxWithQuery calls LoadDropDownList or LoadDropDownListWithQuery,
 * which reads a data reader into a list of Key/Value items that is then bound to the control.
 * SendSMS first calls GetSMSCreditional to refresh the static IsSMSEnabled flag. Only when that
 * flag is set does it write a history row and hand the message to the SMS object. The static
 * fields (login values, report source ids, and the NumPadBool and ZBool keyboard flags) are shared
 * by every caller in the process. sulekhKeyBoard reads and updates the keyboard flags across
 * successive keystrokes, so calls to it must arrive in typing order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using VidyalayaWin;
using System.Data;
using Sapphire.Beltavan.BaseFramework.Utilities;
using SortOrder = Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE.SortOrder;

namespace VidyalayaNetWin
{
    /// <summary>
    /// Derives from AuditHelper, and SendSMS logs through the DebugLog and ErrorLog calls it uses
    /// rather than through logging of its own. The instance fields hold the database and SMS
    /// helpers used by SendSMS. Every other value that lasts between calls is static, so it is
    /// shared by all instances and all forms rather than kept per object.
    /// </summary>
    public class CommonFunctionWin : AuditHelper
    {
        private DataSet Ds = new DataSet();

        /// <summary>
        /// Per-instance helper that SendSMS uses twice: to compute the next SmsHistory id and to
        /// run the history INSERT. Each CommonFunctionWin instance gets its own object.
        /// </summary>
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Sender that SendSMS hands the message to once the history row has been written. It is
        /// created with the instance and reused for every SendSMS call on that instance.
        /// </summary>
        private SMS SmsObj = new SMS();

        /// <summary>
        /// Static, so one value is shared by every form in the process. Nothing in this class
        /// assigns it, so whichever caller stores a value last decides what later readers see.
        /// </summary>
        public static int ReportSourceTypeId;

        /// <summary>
        /// Each read of this property constructs a new BiometricSyncWebService, so two reads give
        /// two separate objects. A caller that needs the same service object for several calls must
        /// keep it in a local variable.
        /// </summary>
        private BiometricSyncWebService BiometricSyncWebServiceObject
        {
            get
            {
                return new BiometricSyncWebService();
            }
        }

        /// <summary>
        /// Common function to fill a combo box with a dropdown list read from the database.
        /// Unless IsSelectNotRequired is set, "- Select -" is the first item with the value -1.
        /// </summary>
        public bool LoadComboBox(LoadDropDown LoadDropDownData, string Platform)
        {
            // Returns true only when the table, key and field names are all present and
            // LoadDropDownList returned at least one item, counting placeholder items, and that
            // list has been bound. Otherwise it returns false. Platform is passed through
            // unchanged and chooses which DataBase instance runs the query.
            bool isSuccess = false;
            List<DropDownManagerProperties> LinqList = new List<DropDownManagerProperties>();
            // The new ComboBox is replaced by the caller's control on the next line, so every
            // change below lands on LoadDropDownData.ComboBoxControlName itself.
            ComboBox CommonComboBox = new ComboBox();
            CommonComboBox = LoadDropDownData.ComboBoxControlName;
            // All three names are required because each is spliced into the generated SELECT. If
            // any of them is null or empty, nothing is queried, the control is left untouched and
            // the method returns false. The single & evaluates all three checks, which is harmless
            // here because none of them has side effects.
            if (!string.IsNullOrEmpty(LoadDropDownData.TableName) & !string.IsNullOrEmpty(LoadDropDownData.KeyFieldName) & !string.IsNullOrEmpty(LoadDropDownData.FieldName))
            {
                LinqList.Clear();
                CommonComboBox.Items.Clear();

                #region Load Dropdown 

                // Builds and runs the query. LoadDropDownList rethrows database exceptions, so a
                // bad table name or condition escapes LoadComboBox as an exception rather than as
                // a false return.
                LinqList = LoadDropDownList(LoadDropDownData, Platform);

                // Binding happens only when the list has items. With an empty list, the items
                // cleared above stay cleared and the method returns false.
                if (LinqList.Count != 0 & CommonComboBox.Items.Count == 0)
                {
                    if (LinqList.Count > 0)
                    {
                        // Setting DataSource to null first detaches the earlier list before the
                        // new one is attached, so the control rebuilds its items from the new
                        // list.
                        CommonComboBox.DataSource = null;

                        CommonComboBox.DataSource = LinqList;
                        // Binding is done by property name. Each DropDownManagerProperties item
                        // shows its Value text and reports its Key string as SelectedValue. With
                        // the default placeholder, choosing "- Select -" gives a SelectedValue of
                        // "-1", which callers can test as "nothing chosen".
                        CommonComboBox.DisplayMember = "Value";
                        CommonComboBox.ValueMember = "Key";
                        // Leaves nothing selected after binding, so the control starts empty
                        // rather than showing the first item. The caller must set SelectedValue or
                        // SelectedIndex to preselect an entry, for example a value already saved
                        // on the form.
                        CommonComboBox.SelectedIndex = -1;

                        isSuccess = true;
                    }
                }

                #endregion
            }

            return isSuccess;
        }

        /// <summary>
        /// Builds a SELECT from the table, key, field, optional description and sort settings in
        /// LoadDropDownData. It runs that query on the connection chosen by Platform and returns
        /// Key/Value items: optional placeholder items first, then one item per row in query order.
        /// Both key and text are read with GetString from the first two columns, which is why the
        /// inner query casts both to NVARCHAR.
        /// </summary>
        public List<DropDownManagerProperties> LoadDropDownList(LoadDropDown LoadDropDownData, string Platform)
        {

            string SqlQuery = string.Empty;
            List<DropDownManagerProperties> LinqList = new List<DropDownManagerProperties>();
            StringBuilder SqlQueryBuilder = new StringBuilder();
            IDataReader ReaderObject = null;

            string _TableName = string.Empty;
            string _KeyFieldName = string.Empty;
            string _FieldName = string.Empty;
            string _DesscriptionFieldName = string.Empty;
            string _DelimiterCharacter = string.Empty;
            string _Condition = string.Empty;
            bool IsDefaultText = false;
            bool IsBothSelect = false;
            bool IsAll = false;
            string _CustomSortField = string.Empty;
            SortOrder _SortOrderObject = SortOrder.TextAsc;
            DataBase dbObjApi;
            try
            {
                _TableName = LoadDropDownData.TableName;
                _KeyFieldName = LoadDropDownData.KeyFieldName;
                _FieldName = LoadDropDownData.FieldName;
                _DesscriptionFieldName = LoadDropDownData.DescriptionFieldName;
                _DelimiterCharacter = LoadDropDownData.DelimiterCharacter;
                _Condition = LoadDropDownData.Condition;
                _SortOrderObject = LoadDropDownData.SortOrderObject;
                IsDefaultText = LoadDropDownData.DisplayDefaultTextAsAll;
                IsBothSelect = LoadDropDownData.IsBothSelectAndAllRequired;
                _CustomSortField = LoadDropDownData.CustomSortField;

                // The delimiter matters only when DescriptionFieldName is set. The text then
                // becomes field, space, delimiter, space, description. For example, a field value
                // of "Ten" and a description of "A" give "Ten - A" with the default "-".
                if (string.IsNullOrEmpty(_DelimiterCharacter))
                {
                    _DelimiterCharacter = "-";
                }

                SqlQueryBuilder = new StringBuilder();

                // With CustomeAsc or CustomeDesc, the custom sort column is also selected out of
                // the derived table as a third column so the ORDER BY can use it. The reader below
                // only reads columns 0 and 1, so this column never reaches the list.
                if (_SortOrderObject == SortOrder.CustomeAsc || _SortOrderObject == SortOrder.CustomeDesc)
                {
                    SqlQueryBuilder.Append("SELECT " + _KeyFieldName + " , " + _FieldName + " , " + _CustomSortField + " FROM ");
                }
                else
                {
                    SqlQueryBuilder.Append("SELECT " + _KeyFieldName + " , " + _FieldName + " FROM ");
                }


                // Wraps the two-part UNION in a derived table named NewTable. One ORDER BY at the
                // end can then sort the combined rows by the aliased column names, which hold the
                // same names as KeyFieldName, FieldName and CustomSortField.
                SqlQueryBuilder.Append(" ( ");
                //Select id for query
                SqlQueryBuilder.Append("SELECT ");
                // The key is cast to NVARCHAR(25) so that GetString(0) can read it whatever its
                // stored type. The IdAsc and IdDesc orders later cast it back to INT so that it
                // sorts numerically.
                SqlQueryBuilder.Append("CAST(" + _TableName + "." + _KeyFieldName + " AS NVARCHAR(25)) AS " + _KeyFieldName + "");

                // Without a description, the display text is the field alone cast to
                // NVARCHAR(300). With a description, field and description are joined around the
                // delimiter and widened to NVARCHAR(500). The second UNION branch repeats the same
                // choice so that the column types of both branches line up.
                if (string.IsNullOrEmpty(_DesscriptionFieldName))
                {
                    SqlQueryBuilder.Append(" , ");
                    SqlQueryBuilder.Append("CAST(" + _TableName + "." + _FieldName + " AS NVARCHAR(300)) AS " + _FieldName + "");
                }
                else
                {
                    SqlQueryBuilder.Append(" , ");
                    SqlQueryBuilder.Append("CAST(" + _TableName + "." + _FieldName + " +  ' " + _DelimiterCharacter + " '  + " + _TableName + "." + _DesscriptionFieldName + " AS NVARCHAR(500)) AS " + _FieldName + "");
                }

                if (_SortOrderObject == SortOrder.CustomeAsc || _SortOrderObject == SortOrder.CustomeDesc)
                {
                    SqlQueryBuilder.Append(" , ");
                    SqlQueryBuilder.Append("CAST(" + _TableName + "." + _CustomSortField + " AS NVARCHAR(300)) AS " + _CustomSortField + "");
                }
                // FROM uses the bare TableName, and every column is qualified with that same text.
                // TableName must therefore work both as a FROM target and as a prefix. For
                // example, dbo.Grade gives dbo.Grade.Id.
                SqlQueryBuilder.Append(" FROM " + _TableName);

                // This first branch fetches the row whose key equals IncludeId without applying
                // Condition. A record already chosen on a form is therefore still listed even when
                // Condition would exclude it now. IncludeId is pasted in as text: KeyFieldName Id
                // with IncludeId 7 adds WHERE Id = 7, and a value that matches no key adds no row.
                SqlQueryBuilder.Append(" WHERE " + _KeyFieldName + " = " + LoadDropDownData.IncludeId + " ");

                //Use Union to assure Top 1 is inserted.
                SqlQueryBuilder.Append(" UNION ");

                //Select id for query
                SqlQueryBuilder.Append("SELECT DISTINCT ");
                // This second branch fetches the DISTINCT rows that pass Condition. UNION, unlike
                // UNION ALL, removes duplicate rows, so when the IncludeId row also passes
                // Condition it is listed once.
                SqlQueryBuilder.Append("CAST(" + _TableName + "." + _KeyFieldName + " AS NVARCHAR(25)) AS " + _KeyFieldName + "");

                if (string.IsNullOrEmpty(_DesscriptionFieldName))
                {
                    SqlQueryBuilder.Append(" , ");
                    SqlQueryBuilder.Append("CAST(" + _TableName + "." + _FieldName + " AS NVARCHAR(300)) AS " + _FieldName + "");
                }
                else
                {
                    SqlQueryBuilder.Append(" , ");
                    SqlQueryBuilder.Append("CAST(" + _TableName + "." + _FieldName + " +  ' " + _DelimiterCharacter + " '  + " + _TableName + "." + _DesscriptionFieldName + " AS NVARCHAR(500)) AS " + _FieldName + "");
                }

                if (_SortOrderObject == SortOrder.CustomeAsc || _SortOrderObject == SortOrder.CustomeDesc)
                {
                    SqlQueryBuilder.Append(" , ");
                    SqlQueryBuilder.Append("CAST(" + _TableName + "." + _CustomSortField + " AS NVARCHAR(300)) AS " + _CustomSortField + "");
                }

                SqlQueryBuilder.Append(" FROM " + _TableName);

                // WHERE 1 = 1 gives a fixed start, so Condition can always be appended after AND.
                // Condition is raw SQL text: "IsActive = 1" yields WHERE 1 = 1 AND IsActive = 1,
                // and an empty Condition leaves every row of the table in this branch.
                if (!string.IsNullOrEmpty(_Condition))
                {
                    SqlQueryBuilder.Append(" WHERE 1 = 1 ");
                    SqlQueryBuilder.Append(" AND " + _Condition + "");
                }
                else
                {
                    SqlQueryBuilder.Append(" WHERE 1 = 1 ");
                }

                SqlQueryBuilder.Append(" ) ");

                SqlQueryBuilder.Append(" AS NewTable ");

                // TextAsc and TextDesc sort the display string, which is text order, so "10" comes
                // before "9". IdAsc, IdDesc and the custom orders cast back to INT, so keys 2, 9
                // and 10 sort numerically; every value in that column must convert to an integer
                // or the cast fails in the database. SortNumeric adds no ORDER BY, which leaves
                // row order to the database. Any other value falls back to text ascending.
                switch (_SortOrderObject)
                {
                    case SortOrder.TextAsc:
                        SqlQueryBuilder.Append(" ORDER BY " + _FieldName + " ASC ");
                        break;

                    case SortOrder.TextDesc:
                        SqlQueryBuilder.Append(" ORDER BY " + _FieldName + " DESC ");
                        break;

                    case SortOrder.IdAsc:
                        SqlQueryBuilder.Append(" ORDER BY CAST(" + _KeyFieldName + " AS INT ) ASC ");
                        break;

                    case SortOrder.IdDesc:
                        SqlQueryBuilder.Append(" ORDER BY CAST(" + _KeyFieldName + " AS INT ) DESC ");
                        break;

                    case SortOrder.SortNumeric:
                        break;

                    case SortOrder.CustomeAsc:
                        SqlQueryBuilder.Append(" ORDER BY CAST(" + _CustomSortField + " AS INT ) ASC ");
                        break;

                    case SortOrder.CustomeDesc:
                        SqlQueryBuilder.Append(" ORDER BY CAST(" + _CustomSortField + " AS INT ) DESC ");
                        break;

                    default:
                        SqlQueryBuilder.Append(" ORDER BY " + _FieldName + " ASC ");
                        break;

                }

                // Worked example for table Grade, key Id, field Name, no description, IncludeId 7,
                // Condition "IsActive = 1" and TextAsc: SELECT Id , Name FROM ( SELECT
                // CAST(Grade.Id AS NVARCHAR(25)) AS Id , CAST(Grade.Name AS NVARCHAR(300)) AS Name
                // FROM Grade WHERE Id = 7 UNION SELECT DISTINCT the same two columns FROM Grade
                // WHERE 1 = 1 AND IsActive = 1 ) AS NewTable ORDER BY Name ASC.
                SqlQuery = SqlQueryBuilder.ToString();

                ReaderObject = null;

                // Platform picks the DataBase instance. "Web" and "Window" are matched exactly and
                // case-sensitively, so "web" falls to the parameterless constructor, as does any
                // other value including an empty string. A null Platform throws
                // NullReferenceException here, before any query runs.
                if (Platform.Equals("Web"))
                {
                    dbObjApi = new DataBase("NetVidyalayaWeb", true);
                    ReaderObject = dbObjApi.ExecuteReader(CommandType.Text, SqlQuery);
                }
                else if (Platform.Equals("Window"))
                {
                    dbObjApi = new DataBase("VidyalayaWin");
                    ReaderObject = dbObjApi.ExecuteReader(CommandType.Text, SqlQuery);
                }
                else
                {
                    dbObjApi = new DataBase();
                    ReaderObject = dbObjApi.ExecuteReader(CommandType.Text, SqlQuery);
                }

                // A null reader yields an empty list, which LoadComboBox treats as failure and
                // does not bind.
                if (ReaderObject != null)
                {
                    LinqList.Clear();
                    DropDownManagerProperties DropDownLiaison = new DropDownManagerProperties();
                    // The placeholder is built before any rows are read, so when it is added it
                    // always sits at index 0. If DisplayDefaultTextAsAll is also set, its text
                    // becomes "- ALL -" while its key stays "-1", so callers still detect it by
                    // the key.
                    if (!LoadDropDownData.IsSelectNotRequired)
                    {
                        DropDownLiaison.Key = (-1).ToString();
                        DropDownLiaison.Value = "- Select -";
                    }


                    if (IsDefaultText)
                    {
                        DropDownLiaison.Value = "- ALL -";
                    }

                    if (IsAll)
                    {
                        DropDownLiaison.Value = "Both";
                    }

                    // The item is added only after the text overrides above, so it enters the list
                    // with its final text.
                    if (!LoadDropDownData.IsSelectNotRequired)
                    {
                        LinqList.Add(DropDownLiaison);
                    }
                    // IsBothSelectAndAllRequired adds a second fixed item, with key "0" and text
                    // "- ALL -", right after the placeholder. For example, with the placeholder
                    // required and this flag set, the list starts with -1 "- Select -" and 0 "-
                    // ALL -", and data rows follow from index 2.
                    if (IsBothSelect)
                    {
                        DropDownLiaison = new DropDownManagerProperties();
                        DropDownLiaison.Key = (0).ToString();
                        DropDownLiaison.Value = "- ALL -";
                        LinqList.Add(DropDownLiaison);
                    }

                    // Adds one item per row, in the order the reader returns rows, so the ORDER BY
                    // chosen above sets the display order. Key comes from column 0 and text from
                    // column 1.
                    while (ReaderObject.Read())
                    {
                        DropDownLiaison = new DropDownManagerProperties();
                        DropDownLiaison.Key = Convert.ToString(ReaderObject.GetString(0));
                        DropDownLiaison.Value = Convert.ToString(ReaderObject.GetString(1));
                        LinqList.Add(DropDownLiaison);
                    }

                    // Closes the reader once every row has been read and before the list goes back
                    // to the caller.
                    ReaderObject.Close();
                }

            }
            catch
            {
                // A bare throw rethrows with the original stack trace, so callers see the
                // underlying database exception unchanged.
                throw;
            }
            return LinqList;
        }

        /// <summary>
        /// Follows the same binding steps as LoadComboBox, but the items come from
        /// LoadDropDownListWithQuery, where TableName carries a complete SQL statement. The check
        /// below still requires KeyFieldName and FieldName to be non-empty before that statement
        /// runs.
        /// </summary>
        public bool LoadComboBoxWithQuery(LoadDropDown LoadDropDownData, string Platform)
        {
            bool isSuccess = false;

            List<DropDownManagerProperties> LinqList = new List<DropDownManagerProperties>();
            ComboBox CommonComboBox = new ComboBox();
            CommonComboBox = LoadDropDownData.ComboBoxControlName;
            if (!string.IsNullOrEmpty(LoadDropDownData.TableName) & !string.IsNullOrEmpty(LoadDropDownData.KeyFieldName) & !string.IsNullOrEmpty(LoadDropDownData.FieldName))
            {

                LinqList.Clear();
                CommonComboBox.Items.Clear();

                #region Load Dropdown 
                // The whole statement comes from TableName. Exceptions raised while running it
                // propagate out of this method, because LoadDropDownListWithQuery rethrows them.
                LinqList = LoadDropDownListWithQuery(LoadDropDownData, Platform);

                if (LinqList.Count != 0 & CommonComboBox.Items.Count == 0)
                {
                    if (LinqList.Count > 0)
                    {
                        CommonComboBox.DataSource = null;

                        // Same binding as LoadComboBox: Value is displayed, Key becomes
                        // SelectedValue, and SelectedIndex -1 leaves the control empty until the
                        // caller sets a selection.
                        CommonComboBox.DataSource = LinqList;
                        CommonComboBox.DisplayMember = "Value";
                        CommonComboBox.ValueMember = "Key";
                        CommonComboBox.SelectedIndex = -1;

                        isSuccess = true;
                    }
                }
                #endregion
            }
            return isSuccess;
        }

        /// <summary>
        /// Runs LoadDropDownData.TableName as complete SQL text and turns its rows into Key/Value
        /// items, adding the same placeholder items as LoadDropDownList. The statement must return
        /// the key in column 0 and the display text in column 1, both readable with GetString. For
        /// example: SELECT CAST(Id AS NVARCHAR(25)), Name FROM Grade ORDER BY Name.
        /// </summary>
        public List<DropDownManagerProperties> LoadDropDownListWithQuery(LoadDropDown LoadDropDownData, string Platform)
        {
            string SqlQuery = string.Empty;
            List<DropDownManagerProperties> LinqList = new List<DropDownManagerProperties>();

            StringBuilder SqlQueryBuilder = new StringBuilder();
            IDataReader ReaderObject = null;

            string _TableName = string.Empty;
            string _KeyFieldName = string.Empty;
            string _FieldName = string.Empty;
            string _DesscriptionFieldName = string.Empty;
            string _DelimiterCharacter = string.Empty;
            string _Condition = string.Empty;
            bool IsDefaultText = false;
            bool IsBothSelect = false;
            bool IsAll = false;
            string _CustomSortField = string.Empty;
            SortOrder _SortOrderObject = SortOrder.TextAsc;

            try
            {
                _TableName = LoadDropDownData.TableName;
                _KeyFieldName = LoadDropDownData.KeyFieldName;
                _FieldName = LoadDropDownData.FieldName;
                _DesscriptionFieldName = LoadDropDownData.DescriptionFieldName;
                _DelimiterCharacter = LoadDropDownData.DelimiterCharacter;
                _Condition = LoadDropDownData.Condition;
                _SortOrderObject = LoadDropDownData.SortOrderObject;
                IsDefaultText = LoadDropDownData.DisplayDefaultTextAsAll;
                IsBothSelect = LoadDropDownData.IsBothSelectAndAllRequired;
                _CustomSortField = LoadDropDownData.CustomSortField;

                if (string.IsNullOrEmpty(_DelimiterCharacter))
                {
                    _DelimiterCharacter = "-";
                }

                //Use sent parameters.
                SqlQuery = _TableName.ToString();

                // The statement in TableName runs exactly as given. Any filtering, forced
                // inclusion of a saved id, or ordering has to be written into that text by the
                // caller, because nothing is appended to it here.
                ReaderObject = null;
                DataBase dbObjApi;
                // Selects the connection in the same way as LoadDropDownList: exact,
                // case-sensitive "Web" or "Window", otherwise the parameterless DataBase. A null
                // Platform throws before any query runs.
                if (Platform.Equals("Web"))
                {
                    dbObjApi = new DataBase("NetVidyalayaWeb", true);
                    ReaderObject = dbObjApi.ExecuteReader(CommandType.Text, SqlQuery);
                }
                else if (Platform.Equals("Window"))
                {
                    dbObjApi = new DataBase("VidyalayaWin");
                    ReaderObject = dbObjApi.ExecuteReader(CommandType.Text, SqlQuery);
                }
                else
                {
                    dbObjApi = new DataBase();
                    ReaderObject = dbObjApi.ExecuteReader(CommandType.Text, SqlQuery);
                }

                if (ReaderObject != null)
                {
                    LinqList.Clear();
                    DropDownManagerProperties DropDownLiaison = new DropDownManagerProperties();
                    // The placeholder rules match LoadDropDownList. Unless IsSelectNotRequired is
                    // set, key "-1" comes first; its text is "- ALL -" when
                    // DisplayDefaultTextAsAll is set. When IsBothSelectAndAllRequired is set, key
                    // "0" with "- ALL -" follows it.
                    if (!LoadDropDownData.IsSelectNotRequired)
                    {
                        DropDownLiaison.Key = (-1).ToString();
                        DropDownLiaison.Value = "- Select -";
                    }

                    if (IsDefaultText)
                    {
                        DropDownLiaison.Value = "- ALL -";
                    }

                    if (IsAll)
                    {
                        DropDownLiaison.Value = "Both";
                    }
                    if (!LoadDropDownData.IsSelectNotRequired)
                    {
                        LinqList.Add(DropDownLiaison);
                    }
                    if (IsBothSelect)
                    {
                        DropDownLiaison = new DropDownManagerProperties();
                        DropDownLiaison.Key = "0";
                        DropDownLiaison.Value = "- ALL -";
                        LinqList.Add(DropDownLiaison);
                    }

                    // Adds one item per row, in the order the statement returns them, so the
                    // statement's own ORDER BY is the only thing that controls list order.
                    while (ReaderObject.Read())
                    {
                        DropDownLiaison = new DropDownManagerProperties();
                        DropDownLiaison.Key = Convert.ToString(ReaderObject.GetString(0));
                        DropDownLiaison.Value = Convert.ToString(ReaderObject.GetString(1));
                        LinqList.Add(DropDownLiaison);
                    }

                    ReaderObject.Close();
                }
            }
            catch
            {
                // Rethrows unchanged, keeping the stack trace, so a syntax error in the caller's
                // statement surfaces at the caller.
                throw;
            }
            return LinqList;
        }

        /// <summary>
        /// Static and shared process-wide. It starts as an empty string, and nothing in this class
        /// assigns it.
        /// </summary>
        public static string ReportSourceId = string.Empty;

        private static CommonFunctions CF = new CommonFunctions();

        /// <summary>
        /// Process-wide login values, each starting as an empty string. Nothing here assigns them,
        /// so they hold whatever a caller last stored for the life of the process.
        /// </summary>
        public static string LoginId  = string.Empty, LoginPassword  = string.Empty, LoginSenderId  = string.Empty;

        /// <summary>
        /// Passed to the keyboard component on every sulekhKeyBoard call. sulekhKeyBoard reads it
        /// but never changes it, so callers toggle it.
        /// </summary>
        public static Boolean NumPadBool=false;
        /// <summary>
        /// sulekhKeyBoard sets this when Z or z is typed and clears it after the next keystroke
        /// with a non-zero code that is not Z or z. While set, it tells the component that the
        /// previous key was Z.
        /// </summary>
        public static Boolean ZBool=false;

        /// <summary>
        /// Runs SqlQuery through a command built by GetStoredProcCommand on a fresh DataBase and
        /// returns the filled DataSet. Any exception is only written to the console, so on failure
        /// the caller gets back the empty DataSet created at the start instead of an error.
        /// </summary>
        public static DataSet GetDataSet(string SqlQuery)
        {
            // Starting with an empty DataSet means a failure returns an object with no tables
            // rather than null. Callers that index Tables[0] need to check Tables.Count first.
            DataSet objDS = new DataSet();
            DataBase objDB = null;
            try
            {
                //// To excecute a query 
                objDB = new DataBase();
                // The using block disposes the command once the DataSet is filled, and also when
                // ExecuteDataSet throws.
                using (System.Data.Common.DbCommand dbCommand = objDB.GetStoredProcCommand(SqlQuery))
                {
                    objDS = objDB.ExecuteDataSet(dbCommand);
                }
            }
            catch (Exception e)
            {
                Console.Write(e.Message);
            }
            finally
            {
                // Only drops the local reference. No Dispose or Close is called on the DataBase
                // object here.
                objDB = null;
            }
            return objDS;
        }


        /// <summary>
        /// Packs an organisation id and a local id into one int as orgId * 100000 + id. For
        /// example, orgId 3 and id 42 give 300042. Results stay distinct only while id is between 0
        /// and 99999. An orgId above 21474 pushes the product past int.MaxValue, which wraps in the
        /// default unchecked context.
        /// </summary>
        public static int GetIntIdForOrg(int orgId, int id)
        {
            return orgId * 100000 + id;
        }


        /// <summary>
        /// Long version with a 1000000000 multiplier: orgId 3 and id 42 give 3000000042. Ids must
        /// stay below 1000000000 to keep results distinct, and the product stays within the range
        /// of long for orgId up to 9223372036.
        /// </summary>
        public static long GetBigIntIdForOrg(long orgId, long id)
        {
            return orgId * 1000000000 + id;
        }

        /// <summary>
        /// Transforms each character on its own. Each digit 0 to 9 is replaced by a fixed character
        /// from the table below, and every other character moves up 100 code points; for example,
        /// 'A' (65) becomes char 165. An empty string returns an empty string, and a null Text
        /// throws at Text.Length.
        /// </summary>
        public static string Decrypt(string Text)
        {
            string Data = string.Empty;
            for (int i = 0; i < Text.Length; i++)
            {
                // char.Parse of a one-character substring is just Text[i]. The digit branches are
                // checked before the general shift, so digits never take the +100 path. A
                // non-digit with a code of 65436 or more would shift past the char range, and
                // Convert.ToChar would throw OverflowException.
                if (char.Parse(Text.Substring(i, 1)) == '1') Data += '•';
                else if (char.Parse(Text.Substring(i, 1)) == '2') Data += '–';
                else if (char.Parse(Text.Substring(i, 1)) == '3') Data += '—';
                else if (char.Parse(Text.Substring(i, 1)) == '4') Data += '˜';
                else if (char.Parse(Text.Substring(i, 1)) == '5') Data += '™';
                else if (char.Parse(Text.Substring(i, 1)) == '6') Data += 'š';
                else if (char.Parse(Text.Substring(i, 1)) == '7') Data += '›';
                else if (char.Parse(Text.Substring(i, 1)) == '8') Data += 'œ';
                else if (char.Parse(Text.Substring(i, 1)) == '9') Data += '\u009D';
                else if (char.Parse(Text.Substring(i, 1)) == '0') Data += '”';
                else Data += Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) + 100);
            }
            return Data;
        }

        /// <summary>
        /// Shifts every character up one code point with no table, so "abc" becomes "bcd". The
        /// character U+FFFF would overflow Convert.ToChar and throw. An empty input returns an
        /// empty string.
        /// </summary>
        public static string DecryptURL(string Text)
        {
            string Data = string.Empty;
            for (int i = 0; i < Text.Length; i++)
            {
                Data += Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) + 1);
            }
            return Data;
        }

        /// <summary>
        /// Shifts every character down 100 code points, which undoes the shift in Decrypt's
        /// non-digit branch; for example, char 165 becomes 'A' (65). Characters below code 100,
        /// such as digits, upper-case letters and 'a' to 'c', give a negative value, and
        /// Convert.ToChar throws OverflowException.
        /// </summary>
        public static string Encrypt(string Text)
        {
            string Data = string.Empty;
            for (int i = 0; i < Text.Length; i++)
            {
                Data += Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) - 100);
            }
            return Data;
        }

        /// <summary>
        /// Process-wide switch that SendSMS checks before recording and sending. Only
        /// GetSMSCreditional assigns it.
        /// </summary>
        public static Boolean IsSMSEnabled = false;

        /// <summary>
        /// Reads configuration entry 5 and sets IsSMSEnabled when its effective value is "1". The
        /// CASE prefers the ConfigurationSetup value and falls back to the ConfigurationMaster
        /// default when there is no setup row or its value is NULL. Because of the inner joins, no
        /// row comes back unless matching ObjectCategory and ConfigurationLevelMaster rows exist.
        /// </summary>
        public static void GetSMSCreditional()
        {

            DataSet ds = new DataSet();
            // A local DbConnect is created because this method is static and cannot reach the
            // instance field DbConnectObj.
            DbConnect objDB = new DbConnect();
            string sql = @" select 
                            CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE 
                            from 
                            ConfigurationMaster C 
                            INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId 
                            INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId 
                            LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id 
                            WHERE  C.Id = 5";
            // Assumes the result holds at least one table, since Tables[0] is read directly.
            ds = objDB.GetDataSet(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Compares strings exactly, so only the text "1" enables SMS; "true" or " 1" do
                // not. The method only ever sets the flag to true: a missing row or any other
                // value leaves it as it was.
                if (ds.Tables[0].Rows[0]["ITEMVALUE"].ToString().Equals("1"))
                    IsSMSEnabled = true;
            }
        }


        /// <summary>
        /// Refreshes the SMS switch, then, when it is on, records the message in SmsHistory and
        /// passes it to the SMS sender tagged "ParentsIcardGatePass". When the switch is off,
        /// nothing is recorded or sent. Every failure is caught, logged and echoed to the console,
        /// so the caller gets no signal of success or failure.
        /// </summary>
        public void SendSMS(string SMSMsg, string MobileNo, int xSid, int xGRNumber)
        {
            try
            {
                // Each input is logged before any database work, so the values are in the debug
                // log even when a later step fails.
                DebugLog("SMSMsg-" + SMSMsg);
                DebugLog("MobileNo-" + MobileNo);
                DebugLog("xSid-" + xSid);
                DebugLog("xGRNumber-" + xGRNumber);
                // Re-reads configuration on every call, so a change to "1" takes effect on the
                // next send. GetSMSCreditional never clears the flag, so a later change away from
                // "1" is not picked up within the same process.
                GetSMSCreditional();
                DebugLog("IsSMSEnabled-" + IsSMSEnabled);
                DataTable dt = new DataTable();
                DataSet ds = new DataSet();
                string response = string.Empty;

                dt.Columns.Add("MsgID");
                dt.Columns.Add("MobileNo");
                dt.Columns.Add("MsgText");

                if (MobileNo != null || MobileNo.Length > 0)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = 1;
                    dr[1] = MobileNo;
                    dr[2] = SMSMsg;
                    dt.Rows.Add(dr);
                }

                ds.Clear();
                ds.Tables.Add(dt);

                // The numbered DebugLog markers "1" to "4" show how far the method got: the last
                // marker in the log points to the step that was running when a failure occurred.
                DebugLog("1");

                // For Icard & GatePass SMS
                if (IsSMSEnabled)
                {
                    DebugLog("2");
                    VidyalayaWin.com.blogdns.mobi1.Service SendSms = new VidyalayaWin.com.blogdns.mobi1.Service();

                    int SMSId = 0;
                    DataSet ds_Newsms = new DataSet();
                    // The next history id is the current maximum plus one, and ISNULL makes an
                    // empty table start at 1. For example, existing ids up to 41 give 42.
                    ds_Newsms = DbConnectObj.GetDataSet("SELECT ISNULL(MAX(ID),0)+1 FROM SmsHistory");
                    if (ds_Newsms.Tables[0].Rows.Count > 0)
                    {
                        // The single scalar column comes back as an object, so it is turned into
                        // text and parsed as an int.
                        SMSId = int.Parse(ds_Newsms.Tables[0].Rows[0][0].ToString());
                        DebugLog("SMSId-" + SMSId);
                    }

                    // Single quotes in the message and mobile number are doubled for the SQL
                    // literal, so O'Neil is written as 'O''Neil'. A null value becomes an empty
                    // string. The row stores status 1, the still-empty response text, AddUser 9,
                    // the server's GetDate() time, the sid, and SmsType 'GatePass'.
                    string SmsHistory = "INSERT INTO SMSHISTORY (Id,GrNo,Message,MobileNo,Status,ResultMessage,AddUser,AddDate,sid,SmsType) " +
                                             "VALUES (" + SMSId + "," + xGRNumber + ",'" + (SMSMsg ?? string.Empty).Replace("'", "''") + "','" + (MobileNo ?? string.Empty).Replace("'", "''") + "',1,'" + response + "',9,GetDate()," + xSid + ",'GatePass')";
                    // The INSERT is issued through GetDataSet before the send. A history row
                    // therefore exists even when SmsObj.SendSMS then throws.
                    DbConnectObj.GetDataSet(SmsHistory);
                    DebugLog("3");

                    // The same message, number, sid and GR number recorded above are passed on,
                    // with the fixed "ParentsIcardGatePass" tag.
                    SmsObj.SendSMS(SMSMsg, MobileNo, xSid, xGRNumber, "ParentsIcardGatePass");

                    DebugLog("4");
                }
            }
            catch (Exception Ex)
            {
                // Logs the class name and the current method's signature text together with the
                // exception, then writes the message to the console. The exception is not
                // rethrown.
                ErrorLog("CommonFunctionWin", System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
                Console.Write(Ex.Message);
            }
        }

        /// <summary>
        /// Translates one typed character through the keyboard component's TextKeyPress, passing
        /// the current NumPadBool and ZBool state, and then remaps some returned codes through a
        /// fixed table. Typing Z or z sets ZBool, so that key and the next one are both sent with
        /// the Z flag. For example, 'z' then 'k' sends 'k' with ZKey true and clears ZBool
        /// afterwards.
        /// </summary>
        public static char sulekhKeyBoard(char chr)
        {
            // A new component instance is created for each keystroke. The state carried between
            // keystrokes is kept in NumPadBool and ZBool.
            SulekhGujDll.SulekhClassClass Chr = new SulekhGujDll.SulekhClassClass();
            // ZBool is set before the Caps Lock check, so even a Z that is suppressed below keeps
            // the flag set for the next keystroke.
            if (chr == 'Z' || chr == 'z')
            {
                ZBool = true;
                // Console.CapsLock reports the keyboard's Caps Lock state. Returning '\0' gives
                // the caller no character to insert for this Z.
                if (Console.CapsLock) return '\0';
            }

            char getChar;
            // The character's code point is passed as a short. Characters above 32767 become
            // negative in this cast in the default unchecked context.
            short KeyCode = (short)chr;
            // TextKeyPress takes its arguments by ref, so copies are passed. Anything it writes
            // back into NumPad or ZKey stays in these locals and is never stored in the static
            // fields.
            bool NumPad = NumPadBool;
            bool ZKey = ZBool;
            // The component's result for this key code and these flags is turned into a char,
            // which the table below may replace.
            getChar = Convert.ToChar(Chr.TextKeyPress(ref KeyCode, ref NumPad, ref ZKey));

            // Codes listed in this chain are replaced by the character given in their branch, and
            // only the first matching branch runs. A code not listed, such as 129, 133, 141, 160
            // or 255, keeps what the component returned.
            if ((int)getChar == 128)
                getChar = '€';
            else
                if ((int)getChar == 130)
                    getChar = '‚';
                else
                    if ((int)getChar == 131)
                        getChar = 'ƒ';
                    else
                        if ((int)getChar == 132)
                            getChar = '„';
                        else
                            if ((int)getChar == 134)
                                getChar = '†';
                            else
                                if ((int)getChar == 135)
                                    getChar = '‡';
                                else
                                    if ((int)getChar == 136)
                                        getChar = 'ˆ';
                                    else
                                        if ((int)getChar == 137)
                                            getChar = '‰';
                                        else
                                            if ((int)getChar == 138)
                                                getChar = 'Š';
                                            else
                                                if ((int)getChar == 139)
                                                    getChar = '‹';
                                                else
                                                    if ((int)getChar == 140)
                                                        getChar = 'Œ';
                                                    else
                                                        if ((int)getChar == 142)
                                                            getChar = 'Ž';
                                                        else
                                                            if ((int)getChar == 145)
                                                                getChar = '‘';
                                                            else
                                                                if ((int)getChar == 146)
                                                                    getChar = '’';
                                                                else
                                                                    if ((int)getChar == 147)
                                                                        getChar = '“';
                                                                    else
                                                                        if ((int)getChar == 148)
                                                                            getChar = '”';
                                                                        else
                                                                            if ((int)getChar == 149)
                                                                                getChar = '•';
                                                                            else
                                                                                if ((int)getChar == 150)
                                                                                    getChar = '–';
                                                                                else
                                                                                    if ((int)getChar == 151)
                                                                                        getChar = '—';
                                                                                    else
                                                                                        if ((int)getChar == 152)
                                                                                            getChar = '˜';
                                                                                        else
                                                                                            if ((int)getChar == 153)
                                                                                                getChar = '™';
                                                                                            else
                                                                                                if ((int)getChar == 154)
                                                                                                    getChar = 'š';
                                                                                                else
                                                                                                    if ((int)getChar == 155)
                                                                                                        getChar = '›';
                                                                                                    else
                                                                                                        if ((int)getChar == 156)
                                                                                                            getChar = 'œ';
                                                                                                        else
                                                                                                            if ((int)getChar == 158)
                                                                                                                getChar = 'ž';
                                                                                                            else
                                                                                                                if ((int)getChar == 159)
                                                                                                                    getChar = 'Ÿ';
                                                                                                                else
                                                                                                                    if ((int)getChar == 161)
                                                                                                                        getChar = '¡';
                                                                                                                    else
                                                                                                                        if ((int)getChar == 162)
                                                                                                                            getChar = '¢';
                                                                                                                        else
                                                                                                                            if ((int)getChar == 164)
                                                                                                                                getChar = '¤';
                                                                                                                            else
                                                                                                                                if ((int)getChar == 165)
                                                                                                                                    getChar = '¥';
                                                                                                                                else
                                                                                                                                    if ((int)getChar == 167)
                                                                                                                                        getChar = '§';
                                                                                                                                    else
                                                                                                                                        if ((int)getChar == 168)
                                                                                                                                            getChar = '¨';
                                                                                                                                        else
                                                                                                                                            if ((int)getChar == 169)
                                                                                                                                                getChar = '©';
                                                                                                                                            else
                                                                                                                                                if ((int)getChar == 171)
                                                                                                                                                    getChar = '«';
                                                                                                                                                else
                                                                                                                                                    if ((int)getChar == 172)
                                                                                                                                                        getChar = '¬';
                                                                                                                                                    else
                                                                                                                                                        if ((int)getChar == 174)
                                                                                                                                                            getChar = '®';
                                                                                                                                                        else
                                                                                                                                                            if ((int)getChar == 176)
                                                                                                                                                                getChar = '°';
                                                                                                                                                            else
                                                                                                                                                                if ((int)getChar == 177)
                                                                                                                                                                    getChar = '±';
                                                                                                                                                                else
                                                                                                                                                                    if ((int)getChar == 178)
                                                                                                                                                                        getChar = '²';
                                                                                                                                                                    else
                                                                                                                                                                        if ((int)getChar == 187)
                                                                                                                                                                            getChar = '»';
                                                                                                                                                                        else
                                                                                                                                                                            if ((int)getChar == 188)
                                                                                                                                                                                getChar = '¼';
                                                                                                                                                                            else
                                                                                                                                                                                if ((int)getChar == 189)
                                                                                                                                                                                    getChar = '½';
                                                                                                                                                                                else
                                                                                                                                                                                    if ((int)getChar == 190)
                                                                                                                                                                                        getChar = '¾';
                                                                                                                                                                                    else
                                                                                                                                                                                        if ((int)getChar == 191)
                                                                                                                                                                                            getChar = '¿';
                                                                                                                                                                                        else
                                                                                                                                                                                            if ((int)getChar == 192)
                                                                                                                                                                                                getChar = 'À';
                                                                                                                                                                                            else
                                                                                                                                                                                                if ((int)getChar == 193)
                                                                                                                                                                                                    getChar = 'Á';
                                                                                                                                                                                                else
                                                                                                                                                                                                    if ((int)getChar == 195)
                                                                                                                                                                                                        getChar = 'Ã';
                                                                                                                                                                                                    else
                                                                                                                                                                                                        if ((int)getChar == 196)
                                                                                                                                                                                                            getChar = 'Ä';
                                                                                                                                                                                                        else
                                                                                                                                                                                                            if ((int)getChar == 197)
                                                                                                                                                                                                                getChar = 'Å';
                                                                                                                                                                                                            else
                                                                                                                                                                                                                if ((int)getChar == 198)
                                                                                                                                                                                                                    getChar = 'Æ';
                                                                                                                                                                                                                else
                                                                                                                                                                                                                    if ((int)getChar == 199)
                                                                                                                                                                                                                        getChar = 'Ç';
                                                                                                                                                                                                                    else
                                                                                                                                                                                                                        if ((int)getChar == 200)
                                                                                                                                                                                                                            getChar = 'È';
                                                                                                                                                                                                                        else
                                                                                                                                                                                                                            if ((int)getChar == 201)
                                                                                                                                                                                                                                getChar = 'É';
                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                if ((int)getChar == 202)
                                                                                                                                                                                                                                    getChar = 'Ê';
                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                    if ((int)getChar == 203)
                                                                                                                                                                                                                                        getChar = 'Ë';
                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                        if ((int)getChar == 204)
                                                                                                                                                                                                                                            getChar = 'Ì';
                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                            if ((int)getChar == 205)
                                                                                                                                                                                                                                                getChar = 'Í';
                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                if ((int)getChar == 206)
                                                                                                                                                                                                                                                    getChar = 'Î';
                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                    if ((int)getChar == 207)
                                                                                                                                                                                                                                                        getChar = 'Ï';
                                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                                        if ((int)getChar == 209)
                                                                                                                                                                                                                                                            getChar = 'Ñ';
                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                            if ((int)getChar == 210)
                                                                                                                                                                                                                                                                getChar = 'Ò';
                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                if ((int)getChar == 211)
                                                                                                                                                                                                                                                                    getChar = 'Ó';
                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                    if ((int)getChar == 212)
                                                                                                                                                                                                                                                                        getChar = 'Ô';
                                                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                                                        if ((int)getChar == 213)
                                                                                                                                                                                                                                                                            getChar = 'Õ';
                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                            if ((int)getChar == 214)
                                                                                                                                                                                                                                                                                getChar = 'Ö';
                                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                                if ((int)getChar == 215)
                                                                                                                                                                                                                                                                                    getChar = '×';
                                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                                    if ((int)getChar == 216)
                                                                                                                                                                                                                                                                                        getChar = 'Ø';
                                                                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                                                                        if ((int)getChar == 217)
                                                                                                                                                                                                                                                                                            getChar = 'Ù';
                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                            if ((int)getChar == 218)
                                                                                                                                                                                                                                                                                                getChar = 'Ú';
                                                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                                                if ((int)getChar == 219)
                                                                                                                                                                                                                                                                                                    getChar = 'Û';
                                                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                                                    if ((int)getChar == 220)
                                                                                                                                                                                                                                                                                                        getChar = 'Ü';
                                                                                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                                                                                        if ((int)getChar == 221)
                                                                                                                                                                                                                                                                                                            getChar = 'Ý';
                                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                                            if ((int)getChar == 222)
                                                                                                                                                                                                                                                                                                                getChar = 'Þ';
                                                                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                                                                if ((int)getChar == 223)
                                                                                                                                                                                                                                                                                                                    getChar = 'ß';
                                                                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                                                                    if ((int)getChar == 224)
                                                                                                                                                                                                                                                                                                                        getChar = 'à';
                                                                                                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                                                                                                        if ((int)getChar == 225)
                                                                                                                                                                                                                                                                                                                            getChar = 'á';
                                                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                                                            if ((int)getChar == 226)
                                                                                                                                                                                                                                                                                                                                getChar = 'â';
                                                                                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                                                                                if ((int)getChar == 227)
                                                                                                                                                                                                                                                                                                                                    getChar = 'ã';
                                                                                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                                                                                    if ((int)getChar == 228)
                                                                                                                                                                                                                                                                                                                                        getChar = 'ä';
                                                                                                                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                                                                                                                        if ((int)getChar == 229)
                                                                                                                                                                                                                                                                                                                                            getChar = 'å';
                                                                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                                                                            if ((int)getChar == 230)
                                                                                                                                                                                                                                                                                                                                                getChar = 'æ';
                                                                                                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                                                                                                if ((int)getChar == 231)
                                                                                                                                                                                                                                                                                                                                                    getChar = 'ç';
                                                                                                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                                                                                                    if ((int)getChar == 232)
                                                                                                                                                                                                                                                                                                                                                        getChar = 'è';
                                                                                                                                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                                                                                                                                        if ((int)getChar == 233)
                                                                                                                                                                                                                                                                                                                                                            getChar = 'é';
                                                                                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                                                                                            if ((int)getChar == 234)
                                                                                                                                                                                                                                                                                                                                                                getChar = 'ê';
                                                                                                                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                                                                                                                if ((int)getChar == 235)
                                                                                                                                                                                                                                                                                                                                                                    getChar = 'ë';
                                                                                                                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                                                                                                                    if ((int)getChar == 236)
                                                                                                                                                                                                                                                                                                                                                                        getChar = 'ì';
                                                                                                                                                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                                                                                                                                                        if ((int)getChar == 237)
                                                                                                                                                                                                                                                                                                                                                                            getChar = 'í';
                                                                                                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                                                                                                            if ((int)getChar == 238)
                                                                                                                                                                                                                                                                                                                                                                                getChar = 'î';
                                                                                                                                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                                                                                                                                if ((int)getChar == 240)
                                                                                                                                                                                                                                                                                                                                                                                    getChar = 'ð';
                                                                                                                                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                                                                                                                                    if ((int)getChar == 241)
                                                                                                                                                                                                                                                                                                                                                                                        getChar = 'ñ';
                                                                                                                                                                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                                                                                                                                                                        if ((int)getChar == 243)
                                                                                                                                                                                                                                                                                                                                                                                            getChar = 'ó';
                                                                                                                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                                                                                                                            if ((int)getChar == 244)
                                                                                                                                                                                                                                                                                                                                                                                                getChar = 'ô';
                                                                                                                                                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                                                                                                                                                if ((int)getChar == 245)
                                                                                                                                                                                                                                                                                                                                                                                                    getChar = 'õ';
                                                                                                                                                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                                                                                                                                                    if ((int)getChar == 246)
                                                                                                                                                                                                                                                                                                                                                                                                        getChar = 'ö';
                                                                                                                                                                                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                                                                                                                                                                                        if ((int)getChar == 247)
                                                                                                                                                                                                                                                                                                                                                                                                            getChar = '÷';
                                                                                                                                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                                                                                                                                            if ((int)getChar == 248)
                                                                                                                                                                                                                                                                                                                                                                                                                getChar = 'ø';
                                                                                                                                                                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                                                                                                                                                                if ((int)getChar == 249)
                                                                                                                                                                                                                                                                                                                                                                                                                    getChar = 'ù';
                                                                                                                                                                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                                                                                                                                                                    if ((int)getChar == 250)
                                                                                                                                                                                                                                                                                                                                                                                                                        getChar = 'ú';
                                                                                                                                                                                                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                                                                                                                                                                                                        if ((int)getChar == 251)
                                                                                                                                                                                                                                                                                                                                                                                                                            getChar = 'û';
                                                                                                                                                                                                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                                                                                                                                                                                                            if ((int)getChar == 252)
                                                                                                                                                                                                                                                                                                                                                                                                                                getChar = 'ü';
                                                                                                                                                                                                                                                                                                                                                                                                                            else
                                                                                                                                                                                                                                                                                                                                                                                                                                if ((int)getChar == 253)
                                                                                                                                                                                                                                                                                                                                                                                                                                    getChar = 'ý';
                                                                                                                                                                                                                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                                                                                                                                                                                                                    if ((int)getChar == 254)
                                                                                                                                                                                                                                                                                                                                                                                                                                        getChar = '■';
            // This runs after the translation, so the Z flag still applied to the current
            // keystroke. Any non-zero character other than Z or z then clears the flag, while '\0'
            // leaves it set.
            if ((int)chr > 0)
                if (chr != 'Z' && chr != 'z')
                    ZBool = false;

            // Returns the translated character. When no table entry matches, it is the component's
            // result as converted by Convert.ToChar.
            return getChar;
        }

    }
}
