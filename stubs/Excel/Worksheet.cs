// Stand-in for Excel's Worksheet (Microsoft Excel through COM) over one ClosedXML worksheet:
// its name and position, Cells, and ranges by address ("E9", "A1:F26", "B:B").
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Reflection;
    using ClosedXML.Excel;

    /// <summary>
    /// The worksheet's own interface, to which the program casts a Worksheet for get_Range.
    /// </summary>
    public interface _Worksheet
    {
        Range get_Range(object Cell1, object Cell2);
    }

    public class Worksheet : _Worksheet
    {
        internal readonly IXLWorksheet ws;

        internal Worksheet(IXLWorksheet ws)
        {
            this.ws = ws;
        }

        public string Name
        {
            get { return ws.Name; }
            set { ws.Name = value; }
        }

        /// <summary>
        /// 1-based position of the sheet in its workbook.
        /// </summary>
        public int Index
        {
            get { return ws.Position; }
        }

        /// <summary>
        /// Every cell of the sheet; Cells[row, column] is one cell, both 1-based.
        /// </summary>
        public Range Cells
        {
            get { return new XlRange(ws, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber, XlRange.Kind.Cells); }
        }

        /// <summary>
        /// Range[Cell1, Cell2]: the same as get_Range.
        /// </summary>
        public RangeByAddress Range
        {
            get { return new RangeByAddress(this); }
        }

        /// <summary>
        /// The block from Cell1 to Cell2 (an address or a Range each); Cell2 may be left out, and
        /// Cell1 may hold a whole address such as "A1:F26".
        /// </summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            int r1, c1, r2, c2;
            Bounds(Cell1, out r1, out c1, out r2, out c2);
            if (Cell2 != null && !(Cell2 is Missing))
            {
                int s1, d1, s2, d2;
                Bounds(Cell2, out s1, out d1, out s2, out d2);
                r1 = Math.Min(r1, s1); c1 = Math.Min(c1, d1);
                r2 = Math.Max(r2, s2); c2 = Math.Max(c2, d2);
            }
            return new XlRange(ws, r1, c1, r2, c2, XlRange.Kind.Cells);
        }

        private void Bounds(object cell, out int r1, out int c1, out int r2, out int c2)
        {
            XlRange r = cell as XlRange;
            if (r == null)
            {
                IXLRangeAddress a = ws.Range(cell.ToString()).RangeAddress;
                r = new XlRange(ws, a.FirstAddress.RowNumber, a.FirstAddress.ColumnNumber,
                    a.LastAddress.RowNumber, a.LastAddress.ColumnNumber, XlRange.Kind.Cells);
            }
            r1 = r.r1; c1 = r.c1; r2 = r.r2; c2 = r.c2;
        }

        public class RangeByAddress
        {
            private readonly Worksheet sheet;

            internal RangeByAddress(Worksheet sheet)
            {
                this.sheet = sheet;
            }

            public Range this[object Cell1, object Cell2 = null]
            {
                get { return sheet.get_Range(Cell1, Cell2); }
            }
        }
    }
}
