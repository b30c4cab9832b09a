// Stand-in for Excel's Workbook and its Sheets collection (Microsoft Excel through COM): one
// ClosedXML workbook, saved as .xlsx (also under a file name that ends in .xls, as the program's
// templates do).
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using ClosedXML.Excel;

    public class Workbook
    {
        private readonly Workbooks owner;
        internal readonly XLWorkbook book;
        private readonly SheetsCollection sheets;
        private string fullName;

        internal Workbook(Workbooks owner, XLWorkbook book, string fullName)
        {
            this.owner = owner;
            this.book = book;
            this.fullName = fullName;
            sheets = new SheetsCollection(this);
        }

        /// <summary>
        /// Excel takes Windows paths; on this system the backslashes become slashes.
        /// </summary>
        internal static string LocalPath(string name)
        {
            return Path.DirectorySeparatorChar == '\\' ? name : name.Replace('\\', '/');
        }

        public SheetsCollection Worksheets
        {
            get { return sheets; }
        }

        public SheetsCollection Sheets
        {
            get { return sheets; }
        }

        public string FullName
        {
            get { return fullName; }
        }

        /// <summary>
        /// Writes the workbook back to the file it was opened from or last saved as.
        /// </summary>
        public void Save()
        {
            if (fullName == null)
                throw new InvalidOperationException("The workbook has not been saved yet: use SaveAs.");
            Write(fullName);
        }

        /// <summary>
        /// Saves as .xlsx under Filename; the other arguments are Excel's formats and options.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, object AccessMode = null, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            string path = Path.GetFullPath(LocalPath(Filename.ToString()));
            Write(path);
            fullName = path;
        }

        private void Write(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                book.SaveAs(ms);
                File.WriteAllBytes(path, ms.ToArray());
            }
        }

        /// <summary>
        /// Closes the workbook, saving it first only when SaveChanges is true (to Filename when
        /// one is given). Closing it again does nothing.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (!owner.open.Contains(this))
                return;
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (Filename != null && !(Filename is Missing))
                    SaveAs(Filename);
                else
                    Save();
            }
            owner.open.Remove(this);
            book.Dispose();
        }
    }

    /// <summary>
    /// A workbook's sheets, reached by 1-based position or by name.
    /// </summary>
    public class SheetsCollection : Sheets
    {
        private readonly Workbook wb;

        internal SheetsCollection(Workbook wb)
        {
            this.wb = wb;
        }

        public int Count
        {
            get { return wb.book.Worksheets.Count; }
        }

        public Worksheet this[object Index]
        {
            get
            {
                string name = Index as string;
                IXLWorksheet ws = name != null ? wb.book.Worksheet(name) : wb.book.Worksheet(Convert.ToInt32(Index));
                return new Worksheet(ws);
            }
        }

        object Sheets.this[object Index]
        {
            get { return this[Index]; }
        }

        public object get__Default(object Index)
        {
            return this[Index];
        }

        public IEnumerator GetEnumerator()
        {
            List<Worksheet> list = new List<Worksheet>();
            foreach (IXLWorksheet ws in wb.book.Worksheets)
                list.Add(new Worksheet(ws));
            return list.GetEnumerator();
        }
    }
}
