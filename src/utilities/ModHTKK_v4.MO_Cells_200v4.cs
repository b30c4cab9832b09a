/*
 * Builds the XML text that describes form cells for an export, as one string: an XML declaration,
 * a Sections root tagged with the shared HTKKVer value, then three Section blocks of Cell
 * elements. Each Cell carries IDs, a control type, an encoding flag, a value and, for most cells,
 * a slash-separated Path. Every attribute value is wrapped in the shared Nhaykep field. Any
 * exception is logged through Config.Errlog and the method returns an empty string.
 */
using System;
namespace MIVAVEL.utilities
{
    public partial class ModHTKK_v4
    {
        /// <summary>
        /// Nhaykep delimits every attribute value and must be set before MO_Cells200_v4 runs. If it
        /// is null, string concatenation treats it as empty, so every attribute comes out unquoted.
        /// </summary>
        /// <summary>
        /// Returns only the opening fragment, starting with the XML declaration, so it must be
        /// written first in the export.
        /// </summary>
        public static string MO_Cells_200v4()
        {
            // Built by repeated concatenation, with each step appending one element line that ends
            // in "\n".
            string MO_Cells200;

            try
            {
                MO_Cells200 = "";
                // Example: with Nhaykep set to a double quote, this line yields <?xml
                // version="1.0" encoding="utf-8"?> followed by a newline.
                MO_Cells200 = "<?xml version=" + Nhaykep + "1.0" + Nhaykep + " encoding=" + Nhaykep + "utf-8" + Nhaykep + "?>\n";
                // HTKKVer is read at call time, so whatever value it holds when this runs becomes
                // the Version attribute.
                MO_Cells200 = MO_Cells200 + "<Sections Version=" + Nhaykep + HTKKVer + Nhaykep + ">\n";
                // Every section built here has Dynamic and MaxRows set to "0".
                MO_Cells200 = MO_Cells200 + "<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";
                MO_Cells200 = MO_Cells200 + "<Cells>\n";

                //Ma so thue
                MO_Cells200 = MO_Cells200 + "<Cell CellID=" + Nhaykep + "G_10" + Nhaykep + " CellID2=" + Nhaykep + "H_21" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep +
                    " Controltype=" + Nhaykep + "26" + Nhaykep + " Path=" + Nhaykep + "null_1" + Nhaykep + " MaxLen=" + Nhaykep + "13" + Nhaykep + " MinValue=" + Nhaykep + Nhaykep + " MaxValue=" +
                    Nhaykep + Nhaykep + " HelpContextID=" + Nhaykep + Nhaykep + " />\n";

                // Closes the first section, whose only cell is G_10, with MaxLen 13.
                MO_Cells200 = MO_Cells200 + "</Cells>\n";
                MO_Cells200 = MO_Cells200 + "</Section>\n";

                //word 51
                MO_Cells200 = MO_Cells200 + "<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";
                MO_Cells200 = MO_Cells200 + "<Cells>\n";

                // T_51 below has SelectedValue "AC_51", which is the CellID of the cell appended
                // after it.
                MO_Cells200 = MO_Cells200 + "<Cell CellID=" +
                    Nhaykep + "D_51" + Nhaykep + " CellID2=" + Nhaykep + "D_35" + Nhaykep + " Controltype=" + Nhaykep + "2" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/bctcDaKiemToan" + Nhaykep +
                     " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "False" + Nhaykep + " />\n";

                //y kien ktoan
                MO_Cells200 = MO_Cells200 + "<Cell CellID=" +
                    Nhaykep + "T_51" + Nhaykep + " CellID2=" + Nhaykep + "Q_35" + Nhaykep + " Controltype=" + Nhaykep + "53" + Nhaykep + " SelectedValue=" + Nhaykep + "AC_51" + Nhaykep +
                    " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/tenYKienKToan" + Nhaykep +
                     " Encode=" + Nhaykep + "0" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " />\n";


                //ma YKienKToan
                MO_Cells200 = MO_Cells200 + "<Cell CellID=" +
                    Nhaykep + "AC_51" + Nhaykep + " CellID2=" + Nhaykep + "AC_16" + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/maYKienKToan" + Nhaykep +
                     " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " />\n";


                // Closes the second section, which holds D_51, T_51 and AC_51.
                MO_Cells200 = MO_Cells200 + "</Cells>\n";
                MO_Cells200 = MO_Cells200 + "</Section>\n";

                //D_52
                MO_Cells200 = MO_Cells200 + "<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";
                MO_Cells200 = MO_Cells200 + "<Cells>\n";

                // D_52 uses the same ID for CellID and CellID2 and has Value "0".
                MO_Cells200 = MO_Cells200 + "<Cell CellID=" +
                    Nhaykep + "D_52" + Nhaykep + " CellID2=" + Nhaykep + "D_52" + Nhaykep + " Encode=" + Nhaykep + "0" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep +
                     " Controltype=" + Nhaykep + "2" + Nhaykep + " />\n";
            }
            catch (Exception ex)
            {
                // Only a fixed prefix and the exception message are logged.
                Config.Errlog("Ket xuat HTKK - MO_CELL: ", ex.Message);
                // Discards any text built before the failure, so callers never receive a partial
                // string.
                MO_Cells200 = "";
            }
            return MO_Cells200;
        }
    }
}
