/*
 * Writes a tax declaration as an XML file. The method builds the target path from the folder, an
 * optional file prefix, the padded period and BienTc.namLamViec, and deletes any file already at
 * that path. It then joins a fixed header with nine Cell elements produced by TaoCell and passes
 * the text to CommonFunctions.ghiFile. TaoCell fixes the attribute layout, so every cell shares
 * the same Encode and StatusID values.
 */
using System;
using System.IO;

namespace MIVAVEL.utilities
{
 
    partial class ModHTKK
    {
        //'---------------TO KHAI 04A---GTGT------------------------
        public void Ghi_04A_GTGT_xml(string HTKKdir, string FD, string Ky, decimal tVAT, decimal VATnoTAX, decimal VATTax, decimal VATAll, decimal TongDS, decimal TongDSTax, decimal MRate, decimal TaxCanPB, decimal TaxDcPB, string FileXML)
        {
            try
            {
                if (!Directory.Exists(FD))
                {
                    Directory.CreateDirectory(FD);
                }
                // An empty FileXML falls back to the default prefix. A null FileXML throws here,
                // and the catch logs and rethrows it.
                string tenFile = !FileXML.Equals("") ? FileXML : "01_4A_GTGT_";
                // Only a one-character period is left-padded, so " 3" becomes "03". Longer values
                // are only trimmed.
                string ky = Ky.Trim().Length == 1 ? "0" + Ky.Trim() : Ky.Trim();
                // The period and year are appended with no separator, so prefix P, period "03" and
                // year Y give P03Y.xml.
                string duongDan = FD + "\\" + tenFile + ky + BienTc.namLamViec.ToString() + ".xml";
                if (File.Exists(duongDan))
                {
                    File.Delete(duongDan);
                }

                string xml = "<!-- edited with XML Spy v4.1 U (http://www.xmlspy.com) by ELROREX-->\n";
                xml += "<!DOCTYPE Sections SYSTEM " + Nhaykep + "..\\..\\InterfaceTemplates\\Schema.dtd" + Nhaykep + " >\n";
                xml += "<Sections Version=" + Nhaykep + 330 + Nhaykep + ">\n";
                xml += "<Section Dynamic=" + Nhaykep + "1" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";
                xml += "<Cells>\n";
                // D_5 is the only cell with an empty second ID and Receive "0".
                xml += TaoCell("D_5", "", "0", tVAT);
                xml += TaoCell("D_7", "BV_16", "1", VATTax);
                xml += TaoCell("D_9", "BV_18", "1", VATnoTAX);
                xml += TaoCell("D_11", "BV_20", "1", VATAll);
                xml += TaoCell("D_16", "CP_25", "1", TongDS);
                xml += TaoCell("D_17", "CP_26", "1", TongDSTax);
                xml += TaoCell("D_18", "CP_27", "1", MRate);
                xml += TaoCell("D_19", "CP_28", "1", TaxCanPB);
                xml += TaoCell("D_20", "CP_29", "1", TaxDcPB);
                xml += "</Cells>\n";
                xml += "</Section>\n";
                xml += "</Sections>";
                CommonFunctions.ghiFile(xml, duongDan);
            }
            catch (Exception ex)
            {
                // Any failure is logged and rethrown to the caller. If it happens after the
                // delete, no file is left for the period.
                Config.Errlog("Ket xuat HTKK - GHI04A_GTGT: ", ex.Message);
                throw;
            }
        }

        private static string TaoCell(string cellId, string cellId2, string receive, decimal value)
        {
            // The decimal is turned into text under the current culture, so the decimal separator
            // in Value depends on the thread's culture settings.
            return "<Cell CellID=" + Nhaykep + cellId + Nhaykep
                + " CellID2=" + Nhaykep + cellId2 + Nhaykep
                + " Encode=" + Nhaykep + "1" + Nhaykep
                + " Receive=" + Nhaykep + receive + Nhaykep
                + " Value=" + Nhaykep + value + Nhaykep
                + " StatusID=" + Nhaykep + "0001" + Nhaykep
                + " />\n";
        }
    }
}
