// Part of the DevExpress stand-in (reports part): the report exports. A PDF holds one picture of
// each page as the preview draws it (so Vietnamese text keeps its marks); the spreadsheets (.xlsx,
// and an XML spreadsheet for .xls) hold the text of the pages, one sheet row per printed line and
// one cell per text box, left to right.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting
{
    internal static class DocumentExport
    {
        private const float PdfDpi = 150f;

        /// <summary>
        /// Each page becomes one JPEG picture, drawn at 150 dpi and stretched over a MediaBox of
        /// the page's size in points, so the PDF holds no text objects or fonts. DevExpress's own
        /// PDF export writes the page's text and graphics as PDF content with embedded fonts.
        /// </summary>
        public static void WritePdf(PrintedDocument doc, Stream output)
        {
            var ms = new MemoryStream();
            var offsets = new List<long>();
            Action<string> w = s => { var b = Encoding.ASCII.GetBytes(s); ms.Write(b, 0, b.Length); };
            Action<int> begin = n => { while (offsets.Count < n) offsets.Add(0); offsets[n - 1] = ms.Position; w(n + " 0 obj\n"); };
            int pages = doc.Pages.Count;
            w("%PDF-1.4\n");
            ms.Write(new byte[] { 0x25, 0xE2, 0xE3, 0xCF, 0xD3, 0x0A }, 0, 6);
            begin(1);
            w("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            begin(2);
            var kids = string.Join(" ", Enumerable.Range(0, pages).Select(i => (3 + 3 * i) + " 0 R"));
            w("<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>\nendobj\n");
            for (int i = 0; i < pages; i++)
            {
                PrintedPage p = doc.Pages[i];
                int pageObj = 3 + 3 * i, contentObj = pageObj + 1, imageObj = pageObj + 2;
                string pw = F(p.Size.Width / doc.UnitsPerInch * 72f), ph = F(p.Size.Height / doc.UnitsPerInch * 72f);
                int width, height;
                byte[] jpeg = PageJpeg(doc, p, out width, out height);
                begin(pageObj);
                w("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pw + " " + ph + "] /Resources << /XObject << /Im0 "
                  + imageObj + " 0 R >> >> /Contents " + contentObj + " 0 R >>\nendobj\n");
                string content = "q " + pw + " 0 0 " + ph + " 0 0 cm /Im0 Do Q\n";
                begin(contentObj);
                w("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream\nendobj\n");
                begin(imageObj);
                w("<< /Type /XObject /Subtype /Image /Width " + width + " /Height " + height
                  + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                ms.Write(jpeg, 0, jpeg.Length);
                w("\nendstream\nendobj\n");
            }
            long xref = ms.Position;
            w("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) w(o.ToString("D10") + " 00000 n \n");
            w("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            ms.Position = 0;
            ms.CopyTo(output);
        }

        private static string F(float v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }

        private static byte[] PageJpeg(PrintedDocument doc, PrintedPage p, out int width, out int height)
        {
            width = Math.Max(1, (int)Math.Round(p.Size.Width / doc.UnitsPerInch * PdfDpi));
            height = Math.Max(1, (int)Math.Round(p.Size.Height / doc.UnitsPerInch * PdfDpi));
            using (var bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                bmp.SetResolution(PdfDpi, PdfDpi);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    PageDrawer.Setup(g, doc.UnitsPerInch, 1f);
                    PageDrawer.Draw(g, p, doc.UnitsPerInch);
                }
                var ms = new MemoryStream();
                ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                using (var ep = new EncoderParameters(1))
                {
                    ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 90L);
                    bmp.Save(ms, codec, ep);
                }
                return ms.ToArray();
            }
        }

        /// <summary>The text boxes of all pages as lines: boxes whose tops are within a hair of
        /// each other form one line, ordered left to right.</summary>
        private static List<List<string>> Lines(PrintedDocument doc)
        {
            var lines = new List<List<string>>();
            float tolerance = doc.UnitsPerInch / 50f;
            foreach (PrintedPage p in doc.Pages)
            {
                var items = p.Items.Where(i => !string.IsNullOrEmpty(i.Text)).OrderBy(i => i.Bounds.Top).ThenBy(i => i.Bounds.Left).ToList();
                float top = float.MinValue;
                List<PrintedItem> line = null;
                foreach (PrintedItem it in items)
                {
                    if (line == null || it.Bounds.Top - top > tolerance)
                    {
                        if (line != null) lines.Add(line.OrderBy(i => i.Bounds.Left).Select(i => i.Text).ToList());
                        line = new List<PrintedItem>();
                        top = it.Bounds.Top;
                    }
                    line.Add(it);
                }
                if (line != null) lines.Add(line.OrderBy(i => i.Bounds.Left).Select(i => i.Text).ToList());
            }
            return lines;
        }

        private static string X(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c < 0x20 && c != '\t' && c != '\n' && c != '\r') continue;
                switch (c)
                {
                    case '&': sb.Append("&amp;"); break;
                    case '<': sb.Append("&lt;"); break;
                    case '>': sb.Append("&gt;"); break;
                    case '"': sb.Append("&quot;"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>An XML spreadsheet (the Excel 2003 XML format), written for .xls exports.</summary>
        public static void WriteXmlSpreadsheet(PrintedDocument doc, Stream output)
        {
            var sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
            sb.Append("<Worksheet ss:Name=\"Sheet1\"><Table>\n");
            foreach (var line in Lines(doc))
            {
                sb.Append("<Row>");
                foreach (string t in line) sb.Append("<Cell><Data ss:Type=\"String\">").Append(X(t)).Append("</Data></Cell>");
                sb.Append("</Row>\n");
            }
            sb.Append("</Table></Worksheet>\n</Workbook>\n");
            var bytes = new UTF8Encoding(false).GetBytes(sb.ToString());
            output.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Cells hold only the boxes' text, each as a string, with one plain style. DevExpress's
        /// XLSX export also keeps the report's layout, fonts, colours and borders.
        /// </summary>
        public static void WriteXlsx(PrintedDocument doc, Stream output)
        {
            const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            const string head = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n";
            var sheet = new StringBuilder(head + "<worksheet xmlns=\"" + main + "\"><sheetData>");
            int r = 0;
            foreach (var line in Lines(doc))
            {
                r++;
                sheet.Append("<row r=\"" + r + "\">");
                for (int c = 0; c < line.Count; c++)
                    sheet.Append("<c r=\"" + ColumnName(c) + r + "\" t=\"inlineStr\"><is><t xml:space=\"preserve\">")
                         .Append(X(line[c])).Append("</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            var parts = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("[Content_Types].xml", head +
                    "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>" +
                    "<Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/>" +
                    "</Types>"),
                new KeyValuePair<string, string>("_rels/.rels", head +
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>"),
                new KeyValuePair<string, string>("xl/workbook.xml", head +
                    "<workbook xmlns=\"" + main + "\" xmlns:r=\"" + rel + "\"><sheets>" +
                    "<sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>"),
                new KeyValuePair<string, string>("xl/_rels/workbook.xml.rels", head +
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/>" +
                    "<Relationship Id=\"rId2\" Type=\"" + rel + "/styles\" Target=\"styles.xml\"/></Relationships>"),
                new KeyValuePair<string, string>("xl/styles.xml", head +
                    "<styleSheet xmlns=\"" + main + "\"><fonts count=\"1\"><font><sz val=\"11\"/><name val=\"Calibri\"/></font></fonts>" +
                    "<fills count=\"1\"><fill><patternFill patternType=\"none\"/></fill></fills><borders count=\"1\"><border/></borders>" +
                    "<cellStyleXfs count=\"1\"><xf/></cellStyleXfs><cellXfs count=\"1\"><xf xfId=\"0\"/></cellXfs></styleSheet>"),
                new KeyValuePair<string, string>("xl/worksheets/sheet1.xml", sheet.ToString()),
            };
            WriteZip(parts, output);
        }

        private static string ColumnName(int index)
        {
            string s = "";
            for (int n = index + 1; n > 0; n = (n - 1) / 26) s = (char)('A' + (n - 1) % 26) + s;
            return s;
        }

        /// <summary>A zip archive of deflated text entries.</summary>
        private static void WriteZip(List<KeyValuePair<string, string>> entries, Stream output)
        {
            var ms = new MemoryStream();
            var bw = new BinaryWriter(ms);
            var central = new MemoryStream();
            var cw = new BinaryWriter(central);
            foreach (var e in entries)
            {
                byte[] name = Encoding.UTF8.GetBytes(e.Key);
                byte[] data = Encoding.UTF8.GetBytes(e.Value);
                var packed = new MemoryStream();
                using (var d = new DeflateStream(packed, CompressionMode.Compress, true)) d.Write(data, 0, data.Length);
                byte[] comp = packed.ToArray();
                uint crc = Crc32(data);
                uint offset = (uint)ms.Position;
                bw.Write(0x04034b50u); bw.Write((ushort)20); bw.Write((ushort)0x0800); bw.Write((ushort)8);
                bw.Write((ushort)0); bw.Write((ushort)0x21); bw.Write(crc); bw.Write((uint)comp.Length); bw.Write((uint)data.Length);
                bw.Write((ushort)name.Length); bw.Write((ushort)0); bw.Write(name); bw.Write(comp);
                cw.Write(0x02014b50u); cw.Write((ushort)20); cw.Write((ushort)20); cw.Write((ushort)0x0800); cw.Write((ushort)8);
                cw.Write((ushort)0); cw.Write((ushort)0x21); cw.Write(crc); cw.Write((uint)comp.Length); cw.Write((uint)data.Length);
                cw.Write((ushort)name.Length); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write((ushort)0);
                cw.Write(0u); cw.Write(offset); cw.Write(name);
            }
            uint cdOffset = (uint)ms.Position;
            cw.Flush();
            bw.Write(central.ToArray());
            bw.Write(0x06054b50u); bw.Write((ushort)0); bw.Write((ushort)0); bw.Write((ushort)entries.Count); bw.Write((ushort)entries.Count);
            bw.Write((uint)central.Length); bw.Write(cdOffset); bw.Write((ushort)0);
            bw.Flush();
            ms.Position = 0;
            ms.CopyTo(output);
        }

        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return ~crc;
        }
    }
}
