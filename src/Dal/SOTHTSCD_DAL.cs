using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Fixed-asset summary (so tong hop TSCD). An asset's row in its account's template-7 table
    /// holds its figures at the start of the year (So_luong, Thanh_tien = original cost, Haomon,
    /// LKNam = depreciation accumulated, GTCon = value left); the year's movements are the asset
    /// lines (table TSCD: Loai = CTGHISO.LOAI, Ma_VT, SO_TK = the asset account, So_luong,
    /// Thanh_tien) of journal entries: on the debit side of the asset account they bring it in,
    /// on the credit side they take it out, and credited to a 214 account they are depreciation
    /// (BTKC_DAL.KH_TSCD posts these). Every figure is taken at the end of ngay, with asset line
    /// ID left out (0 = none), as the voucher forms and the year-end carry-over ask.
    /// </summary>
    public class SOTHTSCD_DAL
    {
        // Bang mau 7 cua tai khoan tk, hoac cua tai khoan cha gan nhat co bang
        private static string bangMau(string tk, SqlConnection conn)
        {
            for (string t = tk ?? ""; t.Length >= 3; t = t.Substring(0, t.Length - 1))
            {
                string mau = CommonFunctions.getTableName(t, conn);
                if (mau != "" && CommonFunctions.TableExisted(mau, conn)) return mau;
            }
            return "";
        }

        // So dau nam cua tai san trong bang mau 7
        private static decimal dauKy(string bieuthuc, string ma, string tk, SqlConnection conn)
        {
            string mau = bangMau(tk, conn);
            if (mau == "") return 0;
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("SELECT " + bieuthuc + " FROM [" + mau.Replace("]", "]]") + "] WHERE Ma_VT = @Ma_VT AND isPublic = 1", conn);
            comm.Parameters.AddWithValue("@Ma_VT", ma ?? "");
            return (decimal)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.decimalType);
        }

        // Tong cac dong tai san cua nam den het ngay, theo dieu kien tren but toan
        private static decimal phatSinh(string bieuthuc, string dieukien, string ma, string tk, int ID, DateTime ngay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("SELECT " + bieuthuc + " FROM TSCD INNER JOIN CTGHISO ON CTGHISO.LOAI = TSCD.Loai" +
                " WHERE TSCD.isPublic = 1 AND CTGHISO.isPublic = 1 AND TSCD.Ma_VT = @Ma_VT AND TSCD.SO_TK = @tk AND TSCD.ID <> @ID" +
                " AND CTGHISO.NGAYGS < @sau AND " + dieukien, conn);
            comm.Parameters.AddWithValue("@Ma_VT", ma ?? "");
            comm.Parameters.AddWithValue("@tk", tk ?? "");
            comm.Parameters.AddWithValue("@ID", ID);
            comm.Parameters.AddWithValue("@sau", ngay.Date.AddDays(1));
            return (decimal)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.decimalType);
        }

        private const string tang = "CTGHISO.TK_NO = TSCD.SO_TK";
        private const string giam = "CTGHISO.TK_CO = TSCD.SO_TK";
        private const string khauhao = "CTGHISO.TK_CO LIKE '214%'";

        /// <summary>
        /// The live assets of table mau with their account also under the name TaiKhoan, ordered
        /// by code. nhom is a group code, "TC" (tat ca) for every group. kieu, so_tk and the
        /// dates are accepted and not used: the table belongs to one account and holds every
        /// asset.
        /// </summary>
        public DataTable loadMau(string mau, string nhom, int kieu, bool isPublic, string so_tk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string sql = "SELECT *, TK AS TaiKhoan FROM [" + mau.Replace("]", "]]") + "] WHERE isPublic = @isPublic";
                if (!string.IsNullOrEmpty(nhom) && nhom != "TC") sql += " AND Ma_nhom = @Ma_nhom";
                SqlCommand comm = new SqlCommand(sql + " ORDER BY Ma_VT", conn);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                comm.Parameters.AddWithValue("@Ma_nhom", nhom ?? "");
                DataTable dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The asset's Haomon as recorded on its row.
        /// </summary>
        public decimal getHaomon(string ma, string tk, DateTime ngay, int ID, SqlConnection conn)
        {
            try
            {
                return dauKy("MAX(Haomon)", ma, tk, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Quantity held: the opening quantity plus the quantities brought in less those taken out.
        /// </summary>
        public decimal getSo_Luong(string ma, string tk, DateTime ngay, int ID, SqlConnection conn)
        {
            try
            {
                return dauKy("SUM(So_luong)", ma, tk, conn) + phatSinh("SUM(TSCD.So_luong)", tang, ma, tk, ID, ngay, conn)
                    - phatSinh("SUM(TSCD.So_luong)", giam, ma, tk, ID, ngay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Original cost: the largest of the opening cost and the amounts of the lines that
        /// brought the asset in.
        /// </summary>
        public decimal getMAX_NGGIA(string ma, string tk, DateTime ngay, int ID, SqlConnection conn)
        {
            try
            {
                return Math.Max(dauKy("SUM(Thanh_tien)", ma, tk, conn), phatSinh("MAX(TSCD.Thanh_tien)", tang, ma, tk, ID, ngay, conn));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Depreciation accumulated: the opening LKNam plus the depreciation lines of the year.
        /// </summary>
        public decimal getLKNamTSCD(string ma, string tk, DateTime ngay, int ID, SqlConnection conn)
        {
            try
            {
                return dauKy("SUM(LKNam)", ma, tk, conn) + phatSinh("SUM(TSCD.Thanh_tien)", khauhao, ma, tk, ID, ngay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Value left: the opening GTCon plus the amounts brought in, less the amounts taken out
        /// and the year's depreciation. tk_no is accepted and not used.
        /// </summary>
        public decimal Load_GTconlai(string ma, string tk_no, string tk, DateTime ngay, int ID, SqlConnection conn)
        {
            try
            {
                return dauKy("SUM(GTCon)", ma, tk, conn) + phatSinh("SUM(TSCD.Thanh_tien)", tang, ma, tk, ID, ngay, conn)
                    - phatSinh("SUM(TSCD.Thanh_tien)", giam, ma, tk, ID, ngay, conn)
                    - phatSinh("SUM(TSCD.Thanh_tien)", khauhao, ma, tk, ID, ngay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
