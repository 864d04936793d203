// Stands in for Crystal Reports' RDC automation types (CRAXDRT, COM): the members the program calls.
// No .rpt file is read: a report is its name and selection formula, and Export writes a PDF
// listing the rows that formula selects.
using System.IO;
using System.Linq;
using CrystalReports;

namespace CRAXDRT
{
    // Named only by 003's ICrystalReportSourceProperties; no caller reads a value.
    public enum CRImageType
    {
    }

    public class Application
    {
        // The open method (1 in every call) changes nothing here.
        public Report OpenReport(string filePath, int openMethod = 0)
        {
            return new Report(filePath);
        }
    }

    public class Report
    {
        private readonly string name;

        public Report() : this("")
        {
        }

        internal Report(string filePath)
        {
            name = Path.GetFileNameWithoutExtension(filePath.Replace('\\', '/'));
            Database = new Database();
            ExportOptions = new ExportOptions();
        }

        public Database Database { get; private set; }
        public string RecordSelectionFormula { get; set; }
        public bool EnableParameterPrompting { get; set; }
        public ExportOptions ExportOptions { get; private set; }

        // No rows are saved with a report here: every export reads them anew.
        public void DiscardSavedData()
        {
        }

        // Without a DiskFileName, the PDF is named after the report, in the current folder.
        public void Export(bool promptUser)
        {
            string file = string.IsNullOrEmpty(ExportOptions.DiskFileName) ? name + ".pdf" : ExportOptions.DiskFileName;
            using (FileStream stream = new FileStream(file, FileMode.Create))
                ReportData.WritePdf(stream, new[] { name, "Selection: " + RecordSelectionFormula }.Concat(ReportData.Lines(ReportData.Select(RecordSelectionFormula, name))));
        }
    }

    public class Database
    {
        // The rows are read with the program's connection string "VidyalayaWin"; the ODBC log-on
        // the reports name has nothing to open here.
        public void LogOnServer(string dllName, string serverName, string databaseName = "", string userId = "", string password = "")
        {
        }
    }

    public class ExportOptions
    {
        public string DiskFileName { get; set; }
    }
}
