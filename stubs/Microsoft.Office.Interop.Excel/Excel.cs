// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program that can't be had here.
// It holds only the members that ObtaTix.MD.Export_Dt_Excel_App calls; the cells and their formats
// are kept in memory and Workbook.SaveAs writes a real workbook through NPOI (.xlsx or .xls by extension).
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlExclusive = 3, xlNoChange = 1, xlShared = 2 }

    public interface Application
    {
        string Version { get; }
        Workbooks Workbooks { get; }
        Range Cells { get; }
        Range Columns { get; }
        object Selection { get; }
        void Quit();
    }

    /// <summary>The application: its cells, columns and selection are those of the active sheet.</summary>
    public class ApplicationClass : Application
    {
        public ApplicationClass() { Workbooks = new Workbooks(this); }
        public string Version { get { return "12.0"; } }
        public Workbooks Workbooks { get; private set; }
        internal Worksheet ActiveSheet;
        public Range Cells { get { return new Range(ActiveSheet, 0, 0, 0, 0, false); } }
        public Range Columns { get { return new Range(ActiveSheet, 0, 0, 0, 0, true); } }
        public object Selection { get; internal set; }
        public void Quit() { }
    }

    public class Workbooks
    {
        private readonly ApplicationClass app;
        internal Workbooks(ApplicationClass app) { this.app = app; }
        public Workbook Add(object Template)
        {
            Workbook book = new Workbook(app);
            app.ActiveSheet = book.Sheet;
            return book;
        }
    }

    public class Workbook
    {
        internal readonly Worksheet Sheet;
        internal Workbook(ApplicationClass app) { Sheet = new Worksheet(app); }
        public Sheets Worksheets { get { return new Sheets(Sheet); } }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            string path = Filename.ToString();
            IWorkbook book = path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            Sheet.WriteTo(book);
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }

        /// <summary>Closing drops the in-memory workbook; nothing is written unless SaveAs was called.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class Sheets
    {
        private readonly Worksheet sheet;
        internal Sheets(Worksheet sheet) { this.sheet = sheet; }
        /// <summary>A new workbook holds one sheet, named sheet1.</summary>
        public object this[object Index]
        {
            get
            {
                if (!"sheet1".Equals(Index.ToString(), StringComparison.OrdinalIgnoreCase)) throw new ArgumentException("No sheet " + Index);
                return sheet;
            }
        }
    }

    /// <summary>Format of one cell or one column.</summary>
    internal class CellFormat
    {
        public bool Bold, Border;
        public double? FontSize, Width;
        public short? ColorIndex;
        public string NumberFormat;
    }

    public class Worksheet
    {
        internal readonly ApplicationClass App;
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        internal readonly Dictionary<Tuple<int, int>, CellFormat> Formats = new Dictionary<Tuple<int, int>, CellFormat>();
        internal Worksheet(ApplicationClass app) { App = app; }
        public Range Cells { get { return new Range(this, 0, 0, 0, 0, false); } }
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1, b = (Range)Cell2;
            return new Range(this, a.Row1, a.Col1, b.Row2, b.Col2, false);
        }

        /// <summary>The format of a cell (row 0 holds the column formats).</summary>
        internal CellFormat Format(int row, int col)
        {
            CellFormat f;
            Tuple<int, int> key = Tuple.Create(row, col);
            if (!Formats.TryGetValue(key, out f)) Formats[key] = f = new CellFormat();
            return f;
        }

        internal void WriteTo(IWorkbook book)
        {
            ISheet sheet = book.CreateSheet("sheet1");
            Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
            int maxRow = 0, maxCol = 0;
            foreach (Tuple<int, int> k in Values.Keys) { maxRow = Math.Max(maxRow, k.Item1); maxCol = Math.Max(maxCol, k.Item2); }
            foreach (Tuple<int, int> k in Formats.Keys) { maxRow = Math.Max(maxRow, k.Item1); maxCol = Math.Max(maxCol, k.Item2); }
            for (int c = 1; c <= maxCol; c++)
            {
                CellFormat col;
                if (Formats.TryGetValue(Tuple.Create(0, c), out col) && col.Width.HasValue)
                    sheet.SetColumnWidth(c - 1, (int)(col.Width.Value * 256));
            }
            for (int r = 1; r <= maxRow; r++)
            {
                IRow row = sheet.CreateRow(r - 1);
                for (int c = 1; c <= maxCol; c++)
                {
                    object v;
                    CellFormat own, col;
                    bool hasValue = Values.TryGetValue(Tuple.Create(r, c), out v);
                    Formats.TryGetValue(Tuple.Create(r, c), out own);
                    Formats.TryGetValue(Tuple.Create(0, c), out col);
                    if (!hasValue && own == null) continue;
                    ICell cell = row.CreateCell(c - 1);
                    if (v is double || v is int || v is decimal || v is long || v is float) cell.SetCellValue(Convert.ToDouble(v));
                    else if (v is DateTime) cell.SetCellValue(((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss"));
                    else if (v is bool) cell.SetCellValue((bool)v);
                    else if (v != null && v != DBNull.Value) cell.SetCellValue(v.ToString());
                    cell.CellStyle = Style(book, styles, own, col);
                }
            }
        }

        private static ICellStyle Style(IWorkbook book, Dictionary<string, ICellStyle> styles, CellFormat own, CellFormat col)
        {
            own = own ?? new CellFormat();
            col = col ?? new CellFormat();
            bool bold = own.Bold || col.Bold, border = own.Border || col.Border;
            double? size = own.FontSize ?? col.FontSize;
            short? color = own.ColorIndex ?? col.ColorIndex;
            string numberFormat = own.NumberFormat ?? col.NumberFormat;
            string key = bold + "|" + border + "|" + size + "|" + color + "|" + numberFormat;
            ICellStyle style;
            if (styles.TryGetValue(key, out style)) return style;
            style = book.CreateCellStyle();
            IFont font = book.CreateFont();
            font.IsBold = bold;
            if (size.HasValue) font.FontHeightInPoints = (short)size.Value;
            style.SetFont(font);
            if (border) style.BorderTop = style.BorderBottom = style.BorderLeft = style.BorderRight = BorderStyle.Thin;
            if (color.HasValue)
            {
                style.FillForegroundColor = color.Value;
                style.FillPattern = FillPattern.SolidForeground;
            }
            if (numberFormat != null) style.DataFormat = book.CreateDataFormat().GetFormat(numberFormat);
            return styles[key] = style;
        }
    }

    /// <summary>A block of cells, or whole columns (Row1 = 0), of one sheet.</summary>
    public class Range
    {
        internal readonly Worksheet Sheet;
        internal readonly int Row1, Col1, Row2, Col2;
        private readonly bool columns;

        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2, bool columns)
        {
            Sheet = sheet; Row1 = row1; Col1 = col1; Row2 = row2; Col2 = col2; this.columns = columns;
        }

        /// <summary>Cells[row, col] is one cell; Columns[col, Missing] is one whole column.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                if (columns)
                {
                    int c = Convert.ToInt32(RowIndex);
                    return new Range(Sheet, 0, c, 0, c, false);
                }
                int r = Convert.ToInt32(RowIndex), col = Convert.ToInt32(ColumnIndex);
                return new Range(Sheet, r, col, r, col, false);
            }
            set { Sheet.Values[Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex))] = value; }
        }

        internal void Each(Action<CellFormat> set)
        {
            for (int r = Row1; r <= Row2; r++)
                for (int c = Col1; c <= Col2; c++)
                    set(Sheet.Format(r, c));
        }

        public object ColumnWidth { set { Each(f => f.Width = Convert.ToDouble(value)); } }
        public object NumberFormatLocal { set { Each(f => f.NumberFormat = value.ToString()); } }
        public Font Font { get { return new Font(this); } }
        public Interior Interior { get { return new Interior(this); } }
        public Borders Borders { get { return new Borders(this); } }
        public object Select() { Sheet.App.Selection = this; return true; }
    }

    public class Font
    {
        private readonly Range range;
        internal Font(Range range) { this.range = range; }
        public object Size { set { range.Each(f => f.FontSize = Convert.ToDouble(value)); } }
        public object Bold { set { range.Each(f => f.Bold = Convert.ToBoolean(value)); } }
    }

    public class Interior
    {
        private readonly Range range;
        internal Interior(Range range) { this.range = range; }
        public object ColorIndex { set { range.Each(f => f.ColorIndex = Convert.ToInt16(value)); } }
    }

    public class Borders
    {
        private readonly Range range;
        internal Borders(Range range) { this.range = range; }
        public object LineStyle { set { range.Each(f => f.Border = Convert.ToInt32(value) != 0); } }
    }
}
