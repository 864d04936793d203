// Stands in for Microsoft.Office.Interop.Excel's Worksheet, Range and Font (Excel COM): a sheet
// keeps each cell's value and format in memory until its workbook is written (Application.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        Range Columns { get; }
        Range Range { get; }
    }

    public class Worksheet : _Worksheet
    {
        internal const long MaxColumns = 16385;
        internal readonly SortedDictionary<long, Cell> CellData = new SortedDictionary<long, Cell>();
        internal readonly List<int[]> Merges = new List<int[]>();
        internal readonly SortedSet<int> FitColumns = new SortedSet<int>();

        public string Name { get; set; }

        public Range Cells
        {
            get { return new Range(this, 1, 1, 1048576, 16384); }
        }

        public Range Columns
        {
            get { return new Range(this, 1, 1, 1048576, 16384) { IsColumns = true }; }
        }

        // Range[cell1, cell2] is the block between two cells.
        public Range Range
        {
            // Address text such as "A1" fails here with a FormatException from Convert.ToInt32,
            // whereas Excel's Range accepts A1-style addresses.
            get { return Cells; }
        }

        internal Cell Cell(int row, int column, bool create)
        {
            Cell cell;
            if (!CellData.TryGetValue(row * MaxColumns + column, out cell) && create)
                CellData[row * MaxColumns + column] = cell = new Cell();
            return cell;
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row1, column1, row2, column2;

        internal Range(Worksheet sheet, int row1, int column1, int row2, int column2)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.column1 = column1;
            this.row2 = row2;
            this.column2 = column2;
        }

        internal bool IsColumns { get; set; }

        // [row, column] counts from the range's first cell; on Columns, [n, Missing] is column n;
        // [range1, range2] is the block the two ranges span.
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).Value = value; }
        }

        private Range At(object RowIndex, object ColumnIndex)
        {
            Range a = RowIndex as Range, b = ColumnIndex as Range;
            if (a != null && b != null)
                return new Range(sheet, Math.Min(a.row1, b.row1), Math.Min(a.column1, b.column1), Math.Max(a.row2, b.row2), Math.Max(a.column2, b.column2));
            if (IsColumns && ColumnIndex is Missing)
            {
                int column = column1 + Convert.ToInt32(RowIndex) - 1;
                return new Range(sheet, row1, column, row2, column) { IsColumns = true };
            }
            int row = row1 + Convert.ToInt32(RowIndex) - 1, col = column1 + Convert.ToInt32(ColumnIndex) - 1;
            return new Range(sheet, row, col, row, col);
        }

        // Value, NumberFormat, HorizontalAlignment and Font act on the range's first cell.
        public object Value
        {
            // For a block of several cells, Excel reads and writes an object[,] holding every
            // cell, and its formats apply to all of them; here only the first cell counts.
            get { Cell cell = sheet.Cell(row1, column1, false); return cell == null ? null : cell.Value; }
            set { sheet.Cell(row1, column1, true).Value = value; }
        }

        public object NumberFormat
        {
            get { return sheet.Cell(row1, column1, true).NumberFormat; }
            set { sheet.Cell(row1, column1, true).NumberFormat = (string)value; }
        }

        public object HorizontalAlignment
        {
            get { return sheet.Cell(row1, column1, true).Alignment; }
            set { sheet.Cell(row1, column1, true).Alignment = (XlHAlign)value; }
        }

        public Font Font
        {
            get { return new Font(sheet.Cell(row1, column1, true)); }
        }

        public object Merge()
        {
            sheet.Merges.Add(new[] { row1, column1, row2, column2 });
            return null;
        }

        // On all columns, fits each column that holds a cell.
        public object AutoFit()
        {
            if (column1 == column2)
                sheet.FitColumns.Add(column1);
            else
                foreach (long key in sheet.CellData.Keys)
                    sheet.FitColumns.Add((int)(key % Worksheet.MaxColumns));
            return null;
        }
    }

    public class Font
    {
        private readonly Cell cell;

        internal Font(Cell cell)
        {
            this.cell = cell;
        }

        public object Name
        {
            get { return cell.FontName; }
            set { cell.FontName = (string)value; }
        }

        public object Size
        {
            get { return cell.FontSize; }
            set { cell.FontSize = Convert.ToDouble(value); }
        }

        public object Bold
        {
            get { return cell.Bold; }
            set { cell.Bold = (bool)value; }
        }

        public object Color
        {
            get { return cell.Color; }
            // Only a System.Drawing.Color is accepted here; Excel's Font.Color takes a numeric RGB
            // value, so passing a number throws InvalidCastException.
            set { cell.Color = (System.Drawing.Color)value; }
        }
    }

    internal class Cell
    {
        public object Value;
        public string NumberFormat, FontName;
        public double FontSize;
        public bool Bold;
        public System.Drawing.Color? Color;
        public XlHAlign? Alignment;

        // As Excel takes typed text: a leading apostrophe keeps the rest as text, a number is
        // stored as a number unless the cell is formatted as text ("@").
        internal void WriteTo(ICell target, Dictionary<string, ICellStyle> styles)
        {
            string text = Convert.ToString(Value, CultureInfo.CurrentCulture) ?? "";
            double number;
            if (text.StartsWith("'"))
                target.SetCellValue(text.Substring(1));
            else if (NumberFormat != "@" && double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                target.SetCellValue(number);
            else if (text != "")
                target.SetCellValue(text);
            IWorkbook book = target.Sheet.Workbook;
            string key = NumberFormat + "|" + FontName + "|" + FontSize + "|" + Bold + "|" + Color + "|" + Alignment;
            ICellStyle style;
            if (!styles.TryGetValue(key, out style))
            {
                styles[key] = style = book.CreateCellStyle();
                IFont font = book.CreateFont();
                font.FontName = FontName ?? book.GetFontAt(0).FontName;
                font.FontHeightInPoints = FontSize > 0 ? FontSize : book.GetFontAt(0).FontHeightInPoints;
                font.IsBold = Bold;
                if (Color.HasValue && book is HSSFWorkbook)
                    font.Color = ((HSSFWorkbook)book).GetCustomPalette().FindSimilarColor(Color.Value.R, Color.Value.G, Color.Value.B).Indexed;
                else if (Color.HasValue)
                    ((XSSFFont)font).SetColor(new XSSFColor(new[] { Color.Value.R, Color.Value.G, Color.Value.B }));
                style.SetFont(font);
                if (NumberFormat != null)
                    style.DataFormat = book.CreateDataFormat().GetFormat(NumberFormat);
                // Only centring is written; any other alignment value Excel knows, such as left or
                // right, leaves the cell at its default here.
                if (Alignment == XlHAlign.xlHAlignCenter)
                    style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            }
            target.CellStyle = style;
        }
    }
}
