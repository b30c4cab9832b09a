using System;
using System.Data;
using System.IO;

namespace MIVAVEL.utilities
{
    /// <summary>
    /// The database list (BienTc.dbs_xml_file): one row per company database with its name, its
    /// description, isPublic and id.
    /// </summary>
    public class xmlTools
    {
        private static DataTable bangMoi()
        {
            DataTable dt = new DataTable("CSDL");
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("des", typeof(string));
            dt.Columns.Add("isPublic", typeof(bool));
            dt.Columns.Add("id", typeof(int));
            return dt;
        }

        /// <summary>Reads the list: every row when tatCa, else only the public ones. A missing file gives an empty list.</summary>
        public static DataTable xmlRead_DB(string file, bool tatCa)
        {
            DataTable dt = bangMoi();
            if (File.Exists(file))
            {
                dt.ReadXml(file);
            }
            if (!tatCa)
            {
                foreach (DataRow dr in dt.Select("isPublic = false OR isPublic IS NULL")) dt.Rows.Remove(dr);
            }
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>Writes the list, replacing the file.</summary>
        public static void CreateXML_DB(string file, DataTable dt)
        {
            DataTable ghi = bangMoi();
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                ghi.Rows.Add(dr["name"], dr["des"], dr["isPublic"] == DBNull.Value ? (object)true : dr["isPublic"], dr["id"] == DBNull.Value ? (object)0 : dr["id"]);
            }
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            ghi.WriteXml(file, XmlWriteMode.WriteSchema);
        }
    }
}
