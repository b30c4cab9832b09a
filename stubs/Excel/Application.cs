// Stand-in for the Excel automation objects Application and Workbooks (Microsoft Excel through
// COM), which cannot be had here. Workbooks are real .xlsx files read and written through
// ClosedXML; nothing is shown on screen. Compiled into the program beside the embedded
// interfaces of src/Microsoft/Office/Interop/Excel/ExcelInterop.cs, which the objects implement.
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using ClosedXML.Excel;

    public class Application
    {
        private readonly Workbooks workbooks;

        public Application()
        {
            workbooks = new Workbooks();
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public string Name
        {
            get { return "Microsoft Excel"; }
        }

        /// <summary>
        /// Kept only: the stand-in has no window to show.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Kept only: the stand-in never asks the user anything.
        /// </summary>
        public bool DisplayAlerts { get; set; }

        /// <summary>
        /// Closes every workbook still open, without saving, as Excel does with alerts off.
        /// </summary>
        public void Quit()
        {
            foreach (Workbook wb in new List<Workbook>(workbooks.open))
                wb.Close(false, Type.Missing, Type.Missing);
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> open = new List<Workbook>();

        internal Workbooks()
        {
        }

        public int Count
        {
            get { return open.Count; }
        }

        /// <summary>
        /// Opens an .xlsx workbook (whatever its file name's extension). Only the file name is
        /// used; the other arguments are Excel's options for passwords, links and text files.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string path = Workbook.LocalPath(Filename);
            // ClosedXML keeps the stream it loaded from and reads it again when saving
            XLWorkbook book = new XLWorkbook(new MemoryStream(File.ReadAllBytes(path)));
            Workbook wb = new Workbook(this, book, Path.GetFullPath(path));
            open.Add(wb);
            return wb;
        }

        /// <summary>
        /// A new workbook with one empty sheet, not yet saved anywhere.
        /// </summary>
        public Workbook Add(object Template = null)
        {
            XLWorkbook book = new XLWorkbook();
            book.Worksheets.Add("Sheet1");
            Workbook wb = new Workbook(this, book, null);
            open.Add(wb);
            return wb;
        }
    }
}
