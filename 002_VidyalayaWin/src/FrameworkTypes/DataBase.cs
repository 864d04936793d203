using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace VidyalayaWin
{
    /// <summary>
    /// Runs commands on one database: the one the program is connected to, or the one a
    /// connection string of the configuration file names.
    /// </summary>
    public class DataBase
    {
        private readonly string connectionString;

        #region Constructors
        /// <summary>The database the program is connected to (DbConnect).</summary>
        public DataBase()
        {
            connectionString = DbConnect.sConnStr;
        }

        /// <summary>The database of the named connection string.</summary>
        public DataBase(string connectionName)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionName];
            if (settings == null)
                throw new ConfigurationErrorsException("No connection string named '" + connectionName + "' in the configuration.");
            connectionString = settings.ConnectionString;
        }

        /// <summary>The database of the named connection string of the web portal.</summary>
        public DataBase(string connectionName, bool isWebDatabase) : this(connectionName)
        {
        }
        #endregion

        #region Commands
        /// <summary>A reader over the command's rows; closing the reader closes its connection.</summary>
        public IDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            SqlCommand command = new SqlCommand(commandText) { CommandType = commandType };
            command.Connection = Open();
            try
            {
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                command.Connection.Close();
                throw;
            }
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return new SqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            DataSet dataSet = new DataSet();
            using (SqlConnection connection = Open())
            {
                command.Connection = connection;
                using (SqlDataAdapter adapter = new SqlDataAdapter((SqlCommand)command))
                {
                    adapter.Fill(dataSet);
                }
            }
            return dataSet;
        }
        #endregion

        private SqlConnection Open()
        {
            SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();
            return connection;
        }
    }
}
