using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Excel = Microsoft.Office.Interop.Excel;

namespace MIVAVEL.utilities
{
    /// <summary>
    /// Excel helper: column letters to numbers and back, and a grid's rows written to an Excel
    /// workbook (F12 in the list forms).
    /// </summary>
    public class ElrorexExcel
    {
        /// <summary>
        /// Column number to letters, 1-based: 1 -> "A", 26 -> "Z", 27 -> "AA".
        /// </summary>
        public string convertColumnToString(int col)
        {
            string s = "";
            while (col > 0)
            {
                int m = (col - 1) % 26;
                s = (char)('A' + m) + s;
                col = (col - 1) / 26;
            }
            return s;
        }

        /// <summary>
        /// Column letters to number: "A" -> 1, "E" -> 5, "AA" -> 27.
        /// </summary>
        public int convertStringToColumn(string col)
        {
            int n = 0;
            foreach (char c in col.Trim().ToUpper())
                n = n * 26 + (c - 'A' + 1);
            return n;
        }

        /// <summary>
        /// Asks where to save, offering tenFile (as .xlsx), and writes there the grid's visible
        /// columns: captions as a bold header row, then one row per grid row, with the values of
        /// the grid's data rows (the text shown for columns outside them).
        /// </summary>
        public void To_excell(GridView gv, string tenFile)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel (*.xlsx)|*.xlsx";
            dlg.FileName = Path.ChangeExtension(tenFile, ".xlsx");
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            Excel.Application xlApp = new Excel.Application();
            Excel.Workbook wb = xlApp.Workbooks.Add();
            try
            {
                Excel.Worksheet sheet = wb.Worksheets[1];
                int cot = 0;
                foreach (GridColumn col in gv.VisibleColumns)
                {
                    cot++;
                    sheet.Cells[1, cot] = "'" + col.Caption;
                }
                if (cot > 0)
                {
                    Excel.Range header = sheet.get_Range("A1", convertColumnToString(cot) + "1");
                    header.Font.Bold = true;
                    header.Interior.Color = 0xE0E0E0;
                }
                for (int i = 0; i < gv.RowCount; i++)
                {
                    DataRow row = gv.GetDataRow(i);
                    cot = 0;
                    foreach (GridColumn col in gv.VisibleColumns)
                    {
                        cot++;
                        object value;
                        if (row != null && row.Table.Columns.Contains(col.FieldName))
                            value = row[col.FieldName];
                        else
                            value = gv.GetRowCellDisplayText(i, col);
                        // text stays text, even when it reads as a number (codes such as "0011")
                        sheet.Cells[i + 2, cot] = value is string ? "'" + value : value;
                    }
                }
                sheet.Cells.Columns.AutoFit();
                wb.SaveAs(dlg.FileName);
            }
            finally
            {
                wb.Close(false);
                xlApp.Quit();
            }
        }
    }
}
