// Stand-in for Excel's Range, Font and Interior objects (Microsoft Excel through COM): a block
// of cells of a ClosedXML worksheet, behind the embedded interfaces Range, Font and Interior of
// src/Microsoft/Office/Interop/Excel/ExcelInterop.cs.
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using ClosedXML.Excel;

    internal class XlRange : Range
    {
        /// <summary>
        /// What the block stands for: cells, its columns (Range.Columns) or whole rows
        /// (Range.EntireRow). It decides what AutoFit, Insert and foreach work on.
        /// </summary>
        internal enum Kind { Cells, Columns, Rows }

        private const int xlShiftToRight = -4161;

        internal readonly IXLWorksheet ws;
        internal readonly int r1, c1, r2, c2;
        private readonly Kind kind;

        internal XlRange(IXLWorksheet ws, int r1, int c1, int r2, int c2, Kind kind)
        {
            this.ws = ws;
            this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2;
            this.kind = kind;
        }

        private IXLRange Block
        {
            get { return ws.Range(r1, c1, r2, c2); }
        }

        private IXLCell First
        {
            get { return ws.Cell(r1, c1); }
        }

        private bool Single
        {
            get { return r1 == r2 && c1 == c2; }
        }

        /// <summary>
        /// The last row and column that hold anything, so that work on whole columns or rows
        /// stops there.
        /// </summary>
        private void UsedEnd(out int lastRow, out int lastCol)
        {
            IXLCell last = ws.LastCellUsed();
            lastRow = Math.Min(r2, last == null ? r1 : Math.Max(r1, last.Address.RowNumber));
            lastCol = Math.Min(c2, last == null ? c1 : Math.Max(c1, last.Address.ColumnNumber));
        }

        private static bool Given(object o)
        {
            return o != null && !(o is Missing);
        }

        // ---- values ----

        /// <summary>
        /// A cell's value as Excel hands it over: null when empty, double for numbers (and for
        /// dates when asDouble), string, bool, DateTime. A formula gives its result.
        /// </summary>
        private static object CellValue(IXLCell cell, bool asDouble)
        {
            if (cell.IsEmpty() && !cell.HasFormula)
                return null;
            object v;
            try
            {
                v = cell.Value;
            }
            catch (Exception)
            {
                // a formula ClosedXML cannot work out: the result last saved with the file
                v = cell.CachedValue;
            }
            if (v is string && ((string)v).Length == 0)
                return null;
            if (v is DateTime && asDouble)
                return ((DateTime)v).ToOADate();
            if (v is TimeSpan)
                return ((TimeSpan)v).TotalDays;
            return v;
        }

        /// <summary>
        /// Puts a value in a cell as Excel does: text beginning with "=" becomes a formula, text
        /// beginning with an apostrophe stays text without it, other text that reads as a number
        /// becomes one; numbers, dates and booleans keep their type; null empties the cell.
        /// </summary>
        private static void SetCell(IXLCell cell, object value)
        {
            if (value == null || value is DBNull || value is Missing)
            {
                cell.Clear(XLClearOptions.Contents);
                return;
            }
            string s = value as string;
            if (s != null)
            {
                double d;
                if (s.StartsWith("=") && s.Length > 1)
                    cell.FormulaA1 = s.Substring(1);
                else if (s.StartsWith("'"))
                    cell.SetValue(s.Substring(1));
                else if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    cell.SetValue(d);
                else
                    cell.SetValue(s);
                return;
            }
            if (value is DateTime)
            {
                cell.SetValue((DateTime)value);
                cell.Style.DateFormat.Format = "dd/mm/yyyy";
            }
            else if (value is bool)
                cell.SetValue((bool)value);
            else if (Type.GetTypeCode(value.GetType()) >= TypeCode.SByte && Type.GetTypeCode(value.GetType()) <= TypeCode.Decimal)
                cell.SetValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            else
                cell.SetValue(value.ToString());
        }

        private object GetValues(bool asDouble)
        {
            if (Single)
                return CellValue(First, asDouble);
            int lastRow, lastCol;
            UsedEnd(out lastRow, out lastCol);
            // a 1-based two-dimensional array, as Excel gives for a block
            Array a = Array.CreateInstance(typeof(object), new[] { r2 - r1 + 1, c2 - c1 + 1 }, new[] { 1, 1 });
            for (int r = r1; r <= lastRow; r++)
                for (int c = c1; c <= lastCol; c++)
                    a.SetValue(CellValue(ws.Cell(r, c), asDouble), r - r1 + 1, c - c1 + 1);
            return a;
        }

        private void SetValues(object value)
        {
            Array a = value as Array;
            if (a != null && a.Rank == 2)
            {
                int lr = a.GetLowerBound(0), lc = a.GetLowerBound(1);
                for (int r = r1; r <= r2 && r - r1 + lr <= a.GetUpperBound(0); r++)
                    for (int c = c1; c <= c2 && c - c1 + lc <= a.GetUpperBound(1); c++)
                        SetCell(ws.Cell(r, c), a.GetValue(r - r1 + lr, c - c1 + lc));
                return;
            }
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                    SetCell(ws.Cell(r, c), value);
        }

        public object get_Value(object RangeValueDataType = null)
        {
            return GetValues(false);
        }

        public void set_Value(object RangeValueDataType = null, object value = null)
        {
            SetValues(value);
        }

        public object Value2
        {
            get { return GetValues(true); }
            set { SetValues(value); }
        }

        /// <summary>
        /// For one cell: "=" and the formula, or the constant as typed (numbers in invariant
        /// form, "" when empty).
        /// </summary>
        public object Formula
        {
            get
            {
                IXLCell cell = First;
                if (cell.HasFormula)
                    return "=" + cell.FormulaA1;
                object v = CellValue(cell, true);
                if (v == null)
                    return "";
                if (v is bool)
                    return (bool)v ? "TRUE" : "FALSE";
                if (v is double)
                    return ((double)v).ToString("G15", CultureInfo.InvariantCulture);
                return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
            set { SetValues(value); }
        }

        /// <summary>
        /// The first cell's text as shown: its value (a formula's result) in its number format.
        /// </summary>
        public object Text
        {
            get
            {
                IXLCell cell = First;
                object v = CellValue(cell, true);
                if (v == null)
                    return "";
                if (v is bool)
                    return (bool)v ? "TRUE" : "FALSE";
                if (!(v is double))
                    return v.ToString();
                string format = cell.Style.NumberFormat.Format;
                if (string.IsNullOrEmpty(format))
                    BuiltInFormats.TryGetValue(cell.Style.NumberFormat.NumberFormatId, out format);
                ExcelNumberFormat.NumberFormat nf = new ExcelNumberFormat.NumberFormat(string.IsNullOrEmpty(format) ? "General" : format);
                return nf.IsValid ? nf.Format(v, CultureInfo.CurrentCulture, false) : ((double)v).ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Excel's numbered formats that cells refer to by number only.
        /// </summary>
        private static readonly Dictionary<int, string> BuiltInFormats = new Dictionary<int, string>
        {
            { 1, "0" }, { 2, "0.00" }, { 3, "#,##0" }, { 4, "#,##0.00" }, { 9, "0%" }, { 10, "0.00%" },
            { 14, "dd/mm/yyyy" }, { 22, "dd/mm/yyyy h:mm" }, { 49, "@" }
        };

        // ---- parts of the block ----

        /// <summary>
        /// range[row, column] is one cell counted from the block's top left, both 1-based. With
        /// one index it counts cells row by row, or columns of Columns, or rows of EntireRow.
        /// Assigning to it sets that cell's value.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return At(RowIndex, ColumnIndex); }
            set
            {
                XlRange target = At(RowIndex, ColumnIndex);
                target.SetValues(value);
            }
        }

        private XlRange At(object RowIndex, object ColumnIndex)
        {
            int i = Convert.ToInt32(RowIndex);
            if (!Given(ColumnIndex))
            {
                if (kind == Kind.Columns)
                    return new XlRange(ws, r1, c1 + i - 1, r2, c1 + i - 1, Kind.Columns);
                if (kind == Kind.Rows)
                    return new XlRange(ws, r1 + i - 1, c1, r1 + i - 1, c2, Kind.Rows);
                int width = c2 - c1 + 1;
                return Cell(r1 + (i - 1) / width, c1 + (i - 1) % width);
            }
            string letters = ColumnIndex as string;
            int col = letters != null ? XLHelper.GetColumnNumberFromLetter(letters) : Convert.ToInt32(ColumnIndex);
            return Cell(r1 + i - 1, c1 + col - 1);
        }

        private XlRange Cell(int row, int col)
        {
            return new XlRange(ws, row, col, row, col, Kind.Cells);
        }

        public Range Columns
        {
            get { return new XlRange(ws, r1, c1, r2, c2, Kind.Columns); }
        }

        public Range EntireRow
        {
            get { return new XlRange(ws, r1, 1, r2, XLHelper.MaxColumnNumber, Kind.Rows); }
        }

        /// <summary>
        /// Cells one by one, row by row; or each column of Columns, or each row of EntireRow.
        /// Stops at the sheet's last used row and column.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            int lastRow, lastCol;
            UsedEnd(out lastRow, out lastCol);
            List<Range> parts = new List<Range>();
            if (kind == Kind.Columns)
                for (int c = c1; c <= lastCol; c++)
                    parts.Add(new XlRange(ws, r1, c, r2, c, Kind.Columns));
            else if (kind == Kind.Rows)
                for (int r = r1; r <= lastRow; r++)
                    parts.Add(new XlRange(ws, r, c1, r, c2, Kind.Rows));
            else
                for (int r = r1; r <= lastRow; r++)
                    for (int c = c1; c <= lastCol; c++)
                        parts.Add(Cell(r, c));
            return parts.GetEnumerator();
        }

        // ---- layout and look ----

        /// <summary>
        /// Fits the widths of the block's columns (or the heights of its rows for EntireRow) to
        /// the contents of the block's cells.
        /// </summary>
        public object AutoFit()
        {
            int lastRow, lastCol;
            UsedEnd(out lastRow, out lastCol);
            if (kind == Kind.Rows)
                ws.Rows(r1, lastRow).AdjustToContents(c1, lastCol);
            else
                ws.Columns(c1, lastCol).AdjustToContents(r1, lastRow);
            return true;
        }

        /// <summary>
        /// Inserts empty rows above EntireRow; for a block, empty cells that push the cells
        /// below it down (or to the right with Shift xlShiftToRight).
        /// </summary>
        public object Insert(object Shift = null, object CopyOrigin = null)
        {
            if (kind == Kind.Rows)
                ws.Row(r1).InsertRowsAbove(r2 - r1 + 1);
            else if (Given(Shift) && Convert.ToInt32(Shift) == xlShiftToRight)
                Block.InsertColumnsBefore(c2 - c1 + 1);
            else
                Block.InsertRowsAbove(r2 - r1 + 1);
            return true;
        }

        /// <summary>
        /// Merges the block into one cell, or each of its rows when Across is true.
        /// </summary>
        public void Merge(object Across = null)
        {
            if (Given(Across) && Convert.ToBoolean(Across))
                for (int r = r1; r <= r2; r++)
                    ws.Range(r, c1, r, c2).Merge();
            else
                Block.Merge();
        }

        public Font Font
        {
            get { return new XlFont(this); }
        }

        public Interior Interior
        {
            get { return new XlInterior(this); }
        }

        internal IXLStyle Style
        {
            get { return kind == Kind.Cells ? Block.Style : (kind == Kind.Rows ? ws.Rows(r1, r2).Style : ws.Columns(c1, c2).Style); }
        }

        internal IXLStyle FirstStyle
        {
            get { return First.Style; }
        }
    }

    internal class XlFont : Font
    {
        private readonly XlRange range;

        internal XlFont(XlRange range)
        {
            this.range = range;
        }

        public object Bold
        {
            get { return range.FirstStyle.Font.Bold; }
            set { range.Style.Font.Bold = Convert.ToBoolean(value); }
        }
    }

    /// <summary>
    /// Excel gives colours as one number, red + green * 256 + blue * 65536.
    /// </summary>
    internal class XlInterior : Interior
    {
        private readonly XlRange range;

        internal XlInterior(XlRange range)
        {
            this.range = range;
        }

        public object Color
        {
            get
            {
                XLColor c = range.FirstStyle.Fill.BackgroundColor;
                if (c.ColorType != XLColorType.Color)
                    return 16777215d;
                System.Drawing.Color rgb = c.Color;
                return (double)(rgb.R + rgb.G * 256 + rgb.B * 65536);
            }
            set
            {
                int bgr = Convert.ToInt32(value);
                range.Style.Fill.BackgroundColor = XLColor.FromArgb(bgr & 0xFF, (bgr >> 8) & 0xFF, (bgr >> 16) & 0xFF);
            }
        }
    }
}
