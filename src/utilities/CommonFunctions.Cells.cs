using System;
using System.Globalization;
using Microsoft.Office.Interop.Excel;
using MIVAVEL.Bean;

namespace MIVAVEL.utilities
{
    /// <summary>Reading spreadsheet cells for the tax declarations.</summary>
    public partial class CommonFunctions
    {
        /// <summary>Column letters of a column number (1 -> A, 27 -> AA).</summary>
        private static string tenCot(int cot)
        {
            string s = "";
            for (; cot > 0; cot = (cot - 1) / 26) s = (char)('A' + (cot - 1) % 26) + s;
            return s;
        }

        /// <summary>The value of a cell (column, row) as text; "" when empty.</summary>
        public static string getCell(Worksheet xlSheet, int cot, int hang)
        {
            string o = tenCot(cot) + hang.ToString(CultureInfo.InvariantCulture);
            object v = xlSheet.get_Range(o, o).Value2;
            return v == null ? "" : v.ToString().Trim();
        }

        /// <summary>The amount in a cell as a whole number ("0" when empty or not a number).</summary>
        public static string layCell(Worksheet xlSheet, int cot, int hang)
        {
            string o = tenCot(cot) + hang.ToString(CultureInfo.InvariantCulture);
            object v = xlSheet.get_Range(o, o).Value2;
            decimal d = v is double ? (decimal)(double)v : (decimal)Parse(v == null ? "" : v.ToString(), DataType.decimalType);
            return Math.Round(d, 0, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture);
        }
    }
}
