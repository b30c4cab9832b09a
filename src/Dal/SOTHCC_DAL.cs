using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Tools summary (so tong hop CCDC): the tools of an account's template-8 table with their
    /// opening figures (Ton_DK, NGGia, GTCK = allocated before the year, GTCon), read by the
    /// year-end carry-over (ChuyenSD_DAL.trans_CCDC, frmSYS_Next). The year's movements come
    /// from CCDC_BLL.
    /// </summary>
    public class SOTHCC_DAL
    {
        /// <summary>
        /// The live tools of table mau, of group ma_nhom ("" = every group), ordered by code.
        /// so_tk, kieu and the dates are accepted and not used: the table already belongs to one
        /// account and holds every tool bought up to now.
        /// </summary>
        public DataTable loadDK(string mau, string so_tk, string ma_nhom, int kieu, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string sql = "SELECT * FROM [" + mau.Replace("]", "]]") + "] WHERE isPublic = 1";
                if (!string.IsNullOrEmpty(ma_nhom)) sql += " AND Ma_nhom = @Ma_nhom";
                SqlCommand comm = new SqlCommand(sql + " ORDER BY Ma_VT", conn);
                comm.Parameters.AddWithValue("@Ma_nhom", ma_nhom ?? "");
                DataTable dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable loadDK(string mau, string so_tk, string ma_nhom, int kieu, DateTime denNgay, SqlConnection conn)
        {
            return loadDK(mau, so_tk, ma_nhom, kieu, BienTc.NgayBD, denNgay, conn);
        }

        /// <summary>
        /// Where a tool (mau 8, schedule table AutoCC) or a fixed asset (mau 7, AutoTS) of account
        /// so_tk is used: the object (Ten_DT, else Ma_DT) of its latest schedule that starts by
        /// ngay; "" when it has none.
        /// </summary>
        public string get_noisd(string Ma_VT, string so_tk, int mau, DateTime ngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string bang = mau == 7 ? "AutoTS" : "AutoCC";
                SqlCommand comm = new SqlCommand("SELECT TOP 1 Ma_DT, Ten_DT FROM [" + bang + "] WHERE isPublic = 1 AND Ma_VT = @Ma_VT AND So_TK = @So_TK" +
                    " AND (NgayBD IS NULL OR NgayBD < @sau) ORDER BY NgayBD DESC, ID DESC", conn);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                comm.Parameters.AddWithValue("@So_TK", so_tk ?? "");
                comm.Parameters.AddWithValue("@sau", ngay.Date.AddDays(1));
                DataTable dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                if (dt.Rows.Count == 0) return "";
                string ten = dt.Rows[0]["Ten_DT"].ToString();
                return ten != "" ? ten : dt.Rows[0]["Ma_DT"].ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
