using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Template-8 detail tables (tools: Ma_nhom, Ma_VT, Ten_VT, DV_Tinh, Don_gia, Ton_DK, NGGia,
    /// Tyle, GTCK, GTCon, Loai, ...).
    /// </summary>
    public class Bang8CT_DAL
    {
        /// <summary>
        /// Tools of the table in group manhom (every group when empty).
        /// </summary>
        public DataTable loadAll(string tableName, string manhom, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM [" + tableName.Replace("]", "]]") + "] WHERE isPublic =@isPublic"
                    + (string.IsNullOrEmpty(manhom) ? "" : " AND Ma_nhom =@Ma_nhom") + " ORDER BY Ma_VT", conn);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                comm.Parameters.AddWithValue("@Ma_nhom", manhom ?? "");
                DataTable dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
