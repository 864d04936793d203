// Stands in for Crystal Reports .NET's shared types (CrystalDecisions.Shared): parameter values,
// log-on and export settings, the members the program calls.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : List<ParameterDiscreteValue>
    {
    }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; }
    }

    public class TableLogOnInfos : List<TableLogOnInfo>
    {
    }

    public enum ExportFormatType
    {
        PortableDocFormat,
        Excel,
        ExcelRecord,
        CharacterSeparatedValues
    }

    public enum ExportDestinationType
    {
        /// <summary>
        /// Only DiskFile here; Crystal Reports also has other destinations, such as NoDestination
        /// and ExchangeFolder.
        /// </summary>
        DiskFile
    }

    public class ExportOptions
    {
        public ExportFormatType ExportFormatType { get; set; }
        public ExportDestinationType ExportDestinationType { get; set; }
        public DiskFileDestinationOptions DestinationOptions { get; set; }
        // The format options carry no setting the program sets.
        public object FormatOptions { get; set; }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    /// <summary>
    /// Empty here, unlike Crystal Reports, where these options carry a page range (FirstPageNumber,
    /// LastPageNumber, UsePageRange).
    /// </summary>
    public class PdfRtfWordFormatOptions
    {
    }

    public class ExcelFormatOptions
    {
    }

    public class CharacterSeparatedValuesFormatOptions
    {
    }
}
