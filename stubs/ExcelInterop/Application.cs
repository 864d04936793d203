// Stands in for Microsoft.Office.Interop.Excel's Application, Workbooks, Workbook and Sheets (Excel
// COM): an application keeps its workbooks in memory; SaveAs writes one as .xls (by that
// extension) or .xlsx through NPOI, and making the application visible writes each workbook not
// yet saved as <temp folder>/BookN.xlsx, where the user finds what Excel would have shown.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }

    public enum XlSaveAsAccessMode { xlExclusive = 3 }

    public enum XlFileFormat { }

    public interface _Application
    {
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
        string StandardFont { get; set; }
        double StandardFontSize { get; set; }
    }

    public interface _Workbook
    {
        dynamic ActiveSheet { get; }
        Sheets Sheets { get; }
        Sheets Worksheets { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
    }

    public class Application : _Application
    {
        private static int bookCount;
        private bool visible;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; private set; }
        public string StandardFont { get; set; }
        public double StandardFontSize { get; set; }

        public dynamic ActiveSheet
        {
            get { return Workbooks.Count == 0 ? null : Workbooks[Workbooks.Count - 1].ActiveSheet; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                    foreach (Workbook book in Workbooks)
                        if (book.FullName == null)
                            book.Write(Path.Combine(Path.GetTempPath(), book.Name + ".xlsx"));
            }
        }

        internal static string NextBookName()
        {
            return "Book" + System.Threading.Interlocked.Increment(ref bookCount);
        }
    }

    public class Workbooks : List<Workbook>
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// Template is ignored here; in Excel it names a file, or a sheet type, that the new
        /// workbook is built from.
        /// </summary>
        public Workbook Add(object Template = null)
        {
            Workbook book = new Workbook { Application = application };
            base.Add(book);
            return book;
        }
    }

    public class Workbook : _Workbook
    {
        public Workbook()
        {
            Name = Application.NextBookName();
            Sheets = new Sheets(this);
            // Every new workbook starts with exactly one sheet here, whereas Excel creates as many
            // as its SheetsInNewWorkbook setting asks for.
            Sheets.Add();
        }

        internal Application Application { get; set; }
        internal string Name { get; private set; }
        internal string FullName { get; private set; }
        internal Worksheet Active { get; set; }

        public dynamic ActiveSheet
        {
            get { return Active; }
        }

        public Sheets Sheets { get; private set; }

        public Sheets Worksheets
        {
            get { return Sheets; }
        }

        // A name without a folder goes to the documents folder, Excel's default file location.
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // FileFormat, Password and the other arguments are ignored here, and the file's
            // extension alone picks the format; Excel saves in the format FileFormat names and
            // protects the file with Password.
            Write(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), (string)Filename));
        }

        internal void Write(string path)
        {
            IWorkbook book = path.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            if (Application != null && Application.StandardFont != null)
            {
                book.GetFontAt(0).FontName = Application.StandardFont;
                book.GetFontAt(0).FontHeightInPoints = Application.StandardFontSize;
            }
            Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
            foreach (Worksheet ws in Sheets)
            {
                ISheet sheet = book.CreateSheet(ws.Name);
                foreach (KeyValuePair<long, Cell> pair in ws.CellData)
                {
                    int r = (int)(pair.Key / Worksheet.MaxColumns) - 1, c = (int)(pair.Key % Worksheet.MaxColumns) - 1;
                    IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
                    pair.Value.WriteTo(row.CreateCell(c), styles);
                }
                foreach (int[] m in ws.Merges)
                    if (m[0] != m[2] || m[1] != m[3])
                        sheet.AddMergedRegion(new CellRangeAddress(m[0] - 1, m[2] - 1, m[1] - 1, m[3] - 1));
                foreach (int c in ws.FitColumns)
                    sheet.AutoSizeColumn(c - 1, ws.Merges.Count > 0);
            }
            book.SetActiveSheet(Sheets.IndexOf(Active));
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                book.Write(stream);
            FullName = path;
        }
    }

    public class Sheets : List<Worksheet>
    {
        private readonly Workbook workbook;

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        // A number counts from 1, a text names the sheet.
        public dynamic this[object Index]
        {
            // An unknown sheet name gives null here, whereas Excel throws a COM exception.
            get { return Index is string ? Find(s => string.Equals(s.Name, (string)Index, StringComparison.OrdinalIgnoreCase)) : base[Convert.ToInt32(Index) - 1]; }
        }

        // The new sheet goes before the active one and becomes active, as in Excel.
        public Worksheet Add()
        {
            int n = 1;
            while (Exists(s => s.Name == "Sheet" + n))
                n++;
            Worksheet sheet = new Worksheet { Name = "Sheet" + n };
            Insert(workbook.Active == null ? Count : IndexOf(workbook.Active), sheet);
            workbook.Active = sheet;
            return sheet;
        }
    }
}
