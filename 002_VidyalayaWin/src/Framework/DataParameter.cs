using System.Data;

namespace VidyalayaWin
{
    /// <summary>
    /// One parameter of a stored procedure call: its name, value and database type.
    /// </summary>
    public class DataParameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public DbType DataType { get; set; }
    }
}
