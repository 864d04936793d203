// Stands in for Microsoft ReportViewer for WinForms (Microsoft.Reporting.WinForms): the members the
// program calls. No .rdlc layout is read: a local report is its path and data sources, it renders
// a PDF listing their rows, and the viewer shows them in a grid.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalReports;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode
    {
        Local
    }

    public enum DisplayMode
    {
        PrintLayout
    }

    public enum ZoomMode
    {
        PageWidth
    }

    public class Warning
    {
    }

    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        internal string Name { get; private set; }
        internal object Value { get; private set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; set; }
        public ReportDataSourceCollection DataSources { get; private set; }

        // Any format asked for is written as a PDF, into the one stream the callback gives, named
        // after the report; the device settings (page size, margins) are not applied.
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            string name = Path.GetFileNameWithoutExtension((ReportPath ?? "").Replace('\\', '/'));
            List<string> lines = new List<string> { name };
            foreach (ReportDataSource source in DataSources)
            {
                lines.Add(source.Name);
                lines.AddRange(ReportData.Lines(source.Value as DataTable ?? new DataTable()));
            }
            ReportData.WritePdf(createStream(name, "pdf", null, "application/pdf", false), lines);
            warnings = new Warning[0];
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private DisplayMode displayMode;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(grid);
        }

        public LocalReport LocalReport { get; private set; }
        // The page view's settings; the grid has none of them.
        public ProcessingMode ProcessingMode { get; set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; }

        public void SetDisplayMode(DisplayMode mode)
        {
            displayMode = mode;
        }

        // A new, empty local report.
        public void Reset()
        {
            LocalReport = new LocalReport();
            grid.DataSource = null;
        }

        // The grid shows the first data source's rows.
        public void RefreshReport()
        {
            ReportDataSource source = LocalReport.DataSources.FirstOrDefault();
            grid.DataSource = source == null ? null : source.Value;
        }
    }
}
