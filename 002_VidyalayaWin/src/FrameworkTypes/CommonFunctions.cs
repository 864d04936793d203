/*
 * Runs a stored procedure against the connection named by connectionName and returns its results
 * as a DataSet, adding each DataParameter in list order as a typed command parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using VidyalayaWin;

namespace Sapphire.Beltavan.BaseFramework.Utilities
{
    /// <summary>
    /// Stored procedure calls on a database named by a connection string of the configuration
    /// file.
    /// </summary>
    public class CommonFunctions
    {
        public DataSet GetDatasetFromSpWithConnection(string connectionName, string storedProcedureName, List<DataParameter> parameters)
        {
            DataBase database = new DataBase(connectionName);
            DbCommand command = database.GetStoredProcCommand(storedProcedureName);
            foreach (DataParameter parameter in parameters)
            {
                DbParameter commandParameter = command.CreateParameter();
                commandParameter.ParameterName = parameter.Name;
                commandParameter.DbType = parameter.DataType;
                // A null Value becomes DBNull.Value, so the procedure receives a database NULL
                // rather than a parameter treated as unset.
                commandParameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(commandParameter);
            }
            return database.ExecuteDataSet(command);
        }
    }
}
