// Stands in for Crystal Reports .NET's WinForms viewer (CrystalDecisions.Windows.Forms): no page is
// drawn; the viewer shows the report's rows in a grid.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None
    }

    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private object reportSource;

        // Its parts in the order the viewer holds them: the page view (the grid), the splitter,
        // status bar and tool panel, and the toolbar (Controls[4]), whose last item is a logo.
        public CrystalReportViewer()
        {
            Controls.AddRange(new Control[] { grid, new Splitter { Visible = false }, new StatusBar(), new Panel { Dock = DockStyle.Left, Visible = false }, new ToolStrip(new ToolStripLabel()) });
        }

        // The settings of the page view and its panels; the grid has none of them.
        public int ActiveViewIndex { get; set; }
        public bool DisplayBackgroundEdge { get; set; }
        public bool EnableDrillDown { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowParameterPanelButton { get; set; }
        public bool ShowPrintButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public int ToolPanelWidth { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        // A ReportDocument's rows are read when it is set; null empties the grid.
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                grid.DataSource = report == null ? null : report.Rows();
            }
        }
    }
}
