using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Reports;

namespace MIVAVEL.Dal
{
    public partial class Ctiet_DAL
    {
        /// <summary>
        /// Stock summary with values for account sotk: fills ds.rptTHKHO with one row per item of
        /// table_mau (in group nhom and with code mavt when those are given) holding its closing
        /// quantity and value at the end of denNgay (Ck_luong, Ck_Tien): the opening Ton_DK and
        /// Thanh_tien of the item table plus the public goods lines debited to the account less
        /// those credited, each line valued at So_Luong * Don_Gia as in loadKHO_Nhap_XuatDK.
        /// tuNgay, kieu and loai are accepted and not used.
        /// </summary>
        public dsReport BaoCao_TonghopKho_Haveprice(dsReport ds, DateTime tuNgay, DateTime denNgay, int kieu, string sotk, string nhom, string table_mau, int loai, string mavt, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            string bangMau = table_mau.Replace("]", "]]");
            string phatsinh = "(SELECT ISNULL(SUM(VATTU.So_Luong{0}),0) FROM VATTU INNER JOIN CTGHISO ON CTGHISO.LOAI = VATTU.LOAI WHERE VATTU.Ma_VT = m.Ma_VT"
                + " AND CTGHISO.{1} = @sotk AND CTGHISO.isPublic =1 AND VATTU.isPublic =1 AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@denngay,103))";
            string sql = "SELECT m.Ma_VT, m.Ten_VT, m.DV_Tinh,"
                + " ISNULL(m.Ton_DK,0) + " + string.Format(phatsinh, "", "TK_NO") + " - " + string.Format(phatsinh, "", "TK_CO") + " AS Ck_luong,"
                + " ISNULL(m.Thanh_tien,0) + " + string.Format(phatsinh, " * VATTU.Don_Gia", "TK_NO") + " - " + string.Format(phatsinh, " * VATTU.Don_Gia", "TK_CO") + " AS Ck_Tien"
                + " FROM [" + bangMau + "] AS m WHERE m.isPublic =1"
                + ((nhom == "ALL" || string.IsNullOrEmpty(nhom)) ? "" : " AND m.Ma_Nhom =@manhom")
                + (string.IsNullOrEmpty(mavt) ? "" : " AND m.Ma_VT =@mavt")
                + " ORDER BY m.Ma_VT";
            try
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@sotk", sotk);
                // The bound is denNgay + 1 day with <, so the whole of denNgay counts.
                cmd.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
                cmd.Parameters.AddWithValue("@manhom", nhom ?? "");
                cmd.Parameters.AddWithValue("@mavt", mavt ?? "");
                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                dap.Fill(ds.Tables["rptTHKHO"]);
                return ds;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
