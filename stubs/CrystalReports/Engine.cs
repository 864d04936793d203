// Stands in for Crystal Reports .NET's engine (CrystalDecisions.CrystalReports.Engine): the members
// the program calls. No .rpt file is read and no layout rendered: a report is its name, selection
// formula, parameter values and formula texts; its rows are what the selection formula selects,
// and export, print and the viewer list them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using CrystalDecisions.Shared;
using CrystalReports;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private string name = "";
        private readonly ConnectionInfo logOn = new ConnectionInfo();

        public ReportDocument()
        {
            DataDefinition = new DataDefinition();
            Database = new Database(this);
            SummaryInfo = new SummaryInfo();
            Subreports = new Subreports();
            ExportOptions = new ExportOptions();
        }

        public string RecordSelectionFormula { get; set; }
        public DataDefinition DataDefinition { get; private set; }
        public Database Database { get; private set; }
        public SummaryInfo SummaryInfo { get; private set; }
        // No .rpt file names a subreport: none.
        public Subreports Subreports { get; private set; }
        public ExportOptions ExportOptions { get; private set; }

        // Only the report's name is kept: no .rpt file is needed.
        public void Load(string filename)
        {
            name = Path.GetFileNameWithoutExtension(filename.Replace('\\', '/'));
        }

        public void SetDatabaseLogon(string user, string password)
        {
            logOn.UserID = user;
            logOn.Password = password;
        }

        internal void ApplyLogOn(ConnectionInfo info)
        {
            logOn.DatabaseName = info.DatabaseName;
            logOn.UserID = info.UserID;
            logOn.Password = info.Password;
        }

        internal ConnectionInfo LogOn
        {
            get { return logOn; }
        }

        // The selection reaches the database: an unknown table or column throws.
        public void VerifyDatabase()
        {
            Rows();
        }

        // Read anew at each call, with the database and user of the last log-on applied.
        internal DataTable Rows()
        {
            return ReportData.Select(RecordSelectionFormula, name, logOn.DatabaseName, logOn.UserID, logOn.Password);
        }

        private List<string> Lines()
        {
            List<string> lines = new List<string> { name, "Selection: " + RecordSelectionFormula };
            lines.AddRange(DataDefinition.ParameterFields.Select(p => p.Name + ": " + string.Join(", ", p.CurrentValues.Select(v => v.Value))));
            lines.AddRange(DataDefinition.FormulaFields.Select(f => f.Name + " = " + f.Text));
            lines.AddRange(ReportData.Lines(Rows()));
            return lines;
        }

        // To the destination file: a PDF listing the rows, or for the spreadsheet formats (Excel,
        // Excel data only, character separated) a CSV file of them.
        public void Export()
        {
            string file = ExportOptions.DestinationOptions.DiskFileName;
            if (ExportOptions.ExportFormatType == ExportFormatType.PortableDocFormat)
            {
                using (FileStream stream = new FileStream(file, FileMode.Create))
                    ReportData.WritePdf(stream, Lines());
            }
            else
                ReportData.WriteCsv(file, Rows());
        }

        // Prints the listing on the default printer; with no printer installed this throws, as
        // printing does. Pages from startPageN to endPageN, all when both are 0.
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            PrintDocument document = new PrintDocument();
            if (!document.PrinterSettings.IsValid)
                throw new InvalidPrinterException(document.PrinterSettings);
            document.PrinterSettings.Copies = (short)nCopies;
            document.PrinterSettings.Collate = collated;
            List<string> lines = Lines();
            int page = 0, next = 0;
            using (Font font = new Font(FontFamily.GenericSansSerif, 9))
            {
                document.PrintPage += (sender, e) =>
                {
                    float height = font.GetHeight(e.Graphics);
                    int perPage = Math.Max(1, (int)(e.MarginBounds.Height / height));
                    for (page++; page < startPageN && next + perPage < lines.Count; page++)
                        next += perPage;
                    for (int i = 0; i < perPage && next < lines.Count; i++, next++)
                        e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + i * height);
                    e.HasMorePages = next < lines.Count && (endPageN == 0 || page < endPageN);
                };
                document.Print();
            }
        }

        // Nothing is held open: no file, no connection between calls.
        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }

    public class DataDefinition
    {
        public DataDefinition()
        {
            FormulaFields = new FormulaFieldDefinitions();
            ParameterFields = new ParameterFieldDefinitions();
        }

        public FormulaFieldDefinitions FormulaFields { get; private set; }
        public ParameterFieldDefinitions ParameterFields { get; private set; }
    }

    // Without a .rpt file, a formula field is there once named.
    public class FormulaFieldDefinitions : List<FormulaFieldDefinition>
    {
        public FormulaFieldDefinition this[string fieldName]
        {
            get
            {
                FormulaFieldDefinition field = Find(f => string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase));
                if (field == null)
                    Add(field = new FormulaFieldDefinition { Name = fieldName });
                return field;
            }
        }
    }

    public class FormulaFieldDefinition
    {
        internal string Name { get; set; }
        public string Text { get; set; }
    }

    // Without a .rpt file, a parameter is there once its position is named.
    public class ParameterFieldDefinitions : List<ParameterFieldDefinition>
    {
        public new ParameterFieldDefinition this[int index]
        {
            get
            {
                ParameterFieldDefinition field = Find(p => p.Index == index);
                if (field == null)
                    Add(field = new ParameterFieldDefinition { Index = index });
                return field;
            }
        }
    }

    public class ParameterFieldDefinition
    {
        public ParameterFieldDefinition()
        {
            CurrentValues = new ParameterValues();
        }

        internal int Index { get; set; }
        internal string Name
        {
            get { return "Parameter " + Index; }
        }
        internal ParameterValues CurrentValues { get; private set; }

        public void ApplyCurrentValues(ParameterValues currentValues)
        {
            CurrentValues = new ParameterValues();
            CurrentValues.AddRange(currentValues.Select(v => new ParameterDiscreteValue { Value = v.Value }));
        }
    }

    // The tables are those the selection formula names.
    public class Database
    {
        private readonly ReportDocument report;

        internal Database(ReportDocument report)
        {
            this.report = report;
        }

        public Tables Tables
        {
            get
            {
                Tables tables = new Tables();
                tables.AddRange(ReportData.TableNames(report.RecordSelectionFormula).Select(n => new Table(report, n)));
                return tables;
            }
        }
    }

    public class Tables : List<Table>
    {
    }

    // One query reads every table, so a log-on applied to a table serves the whole report.
    public class Table
    {
        private readonly ReportDocument report;

        internal Table(ReportDocument report, string name)
        {
            this.report = report;
            Name = name;
        }

        internal string Name { get; private set; }

        public TableLogOnInfo LogOnInfo
        {
            get
            {
                ConnectionInfo info = report.LogOn;
                return new TableLogOnInfo { ConnectionInfo = new ConnectionInfo { DatabaseName = info.DatabaseName, UserID = info.UserID, Password = info.Password } };
            }
        }

        public void ApplyLogOnInfo(TableLogOnInfo logonInfo)
        {
            report.ApplyLogOn(logonInfo.ConnectionInfo);
        }
    }

    public class SummaryInfo
    {
        public string ReportTitle { get; set; }
    }

    public class Subreports : List<ReportDocument>
    {
    }
}
