using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Danh sach hoa don ban ra (bang lstHoadon): moi chung tu ban hang (Loai = CTGHISO.LOAI) co mot
    /// dong hoa don; trang thai hoa don dien tu (isTThaiHD, GuidHD, MTC) do eHoadon_DAL ghi.
    /// </summary>
    public class LstHoaDon_DAL
    {
        private static readonly string[] cot = { "Loai", "VID", "LoaiHD", "Mau", "KyHieu", "SoHDon", "Ngay", "Ma_dt", "Ten_dt", "Lienhe", "MST", "DC",
            "Tel", "Email", "soTK", "NH", "DCNH", "ThanhToan", "Tygia", "VCode", "Ghi_chu", "Pcount", "sGUID" };

        private static object giaTri(lstHoaDon_Bean hd, string c)
        {
            object v = typeof(lstHoaDon_Bean).GetProperty(c).GetValue(hd);
            return v ?? DBNull.Value;
        }

        /// <summary>Cac hoa don dang dung, moi nhat truoc, kem trang thai hoa don dien tu.</summary>
        public static DataTable loadDSHoaDon(SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("select * from lstHoadon where isPublic = 1 order by ID desc", conn);
                DataTable dt = new DataTable("lstHoadon");
                da.Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Hoa don cua chung tu loai (dong moi nhat co isPublic nhu yeu cau). Chua co: mot hoa don
        /// trong (ID 0) cua chung tu do.
        /// </summary>
        public static lstHoaDon_Bean loadLstHoaDon(int loai, bool isPublic, SqlConnection conn)
        {
            lstHoaDon_Bean hd = new lstHoaDon_Bean();
            hd.Loai = loai;
            CommonFunctions.openConn(conn);
            try
            {
                SqlCommand cmd = new SqlCommand("select top 1 * from lstHoadon where Loai = @Loai and isPublic = @isPublic order by ID desc", conn);
                cmd.Parameters.AddWithValue("@Loai", loai);
                cmd.Parameters.AddWithValue("@isPublic", isPublic);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    hd.ID = (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType);
                    hd.GuidHD = dr["GuidHD"].ToString();
                    foreach (string c in cot)
                    {
                        if (dr[c] == DBNull.Value) continue;
                        var p = typeof(lstHoaDon_Bean).GetProperty(c);
                        Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        p.SetValue(hd, t == typeof(string) ? dr[c].ToString() : Convert.ChangeType(dr[c], t));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return hd;
        }

        /// <summary>
        /// Luu hoa don: sua dong cua hd.ID (hoac cua chung tu hd.Loai), chua co thi them. Hoa don tu
        /// in (TuIN) chua co so thi lay so tiep theo cua mau/ky hieu. Tra ve ID cua dong.
        /// </summary>
        public static int lstHoadon_xuly(lstHoaDon_Bean hd, bool TuIN, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            try
            {
                int id = hd.ID;
                if (id <= 0)
                {
                    SqlCommand tim = new SqlCommand("select max(ID) from lstHoadon where Loai = @Loai and isPublic = 1", conn);
                    tim.Parameters.AddWithValue("@Loai", hd.Loai);
                    id = (int)CommonFunctions.Parse(Convert.ToString(tim.ExecuteScalar()), DataType.intType);
                }
                if (TuIN && hd.SoHDon.Trim().Length == 0)
                {
                    SqlCommand so = new SqlCommand("select max(SoHDon) from lstHoadon where Mau = @Mau and KyHieu = @KyHieu and isPublic = 1", conn);
                    so.Parameters.AddWithValue("@Mau", hd.Mau);
                    so.Parameters.AddWithValue("@KyHieu", hd.KyHieu);
                    int n = (int)CommonFunctions.Parse(Convert.ToString(so.ExecuteScalar()), DataType.intType);
                    hd.SoHDon = CommonFunctions.Right("0000000" + (n + 1), 7);
                }
                SqlCommand cmd;
                if (id > 0)
                {
                    cmd = new SqlCommand("update lstHoadon set " + string.Join(", ", Array.ConvertAll(cot, c => c + " = @" + c)) + " where ID = @ID", conn);
                    cmd.Parameters.AddWithValue("@ID", id);
                }
                else
                {
                    cmd = new SqlCommand("insert into lstHoadon (" + string.Join(", ", cot) + ", isTThaiHD, isPublic) values (@" + string.Join(", @", cot) + ", 0, 1); select SCOPE_IDENTITY()", conn);
                }
                foreach (string c in cot)
                    cmd.Parameters.AddWithValue("@" + c, giaTri(hd, c));
                object kq = cmd.ExecuteScalar();
                hd.ID = id > 0 ? id : (int)CommonFunctions.Parse(Convert.ToString(kq), DataType.intType);
                return hd.ID;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Cua so hoa don cua chung tu (tai khoan tk, bang chi tiet tbl_Mau).</summary>
        public static System.Windows.Forms.Form Load_frmHoadon(BangCTGS bangCT, bool mLock, string tk, bool allowEdit, string tbl_Mau, SqlConnection conn)
        {
            return new View.frmHoadonVAT(bangCT, mLock, tk, allowEdit, tbl_Mau, conn);
        }

        /// <summary>
        /// Hoa don cua chung tu loai da huy: ghi chu vao hoa don va dat isPublic cua dong thue
        /// (VAT331) thuoc dong tai khoan thue TK cua chung tu, de hoa don huy ra khoi bang ke.
        /// </summary>
        public static void huy_HD(string TK, int loai, int isPublic, string ghichu, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            try
            {
                SqlCommand cmd = new SqlCommand("update VAT331 set isPublic = @isPublic where Loai in (select LOAI from CTGHISO where TK_CO = @TK and (LOAI = @Loai or ID_REC = @Loai)); " +
                    "update lstHoadon set Ghi_chu = @Ghi_chu where Loai = @Loai and isPublic = 1", conn);
                cmd.Parameters.AddWithValue("@isPublic", isPublic != 0);
                cmd.Parameters.AddWithValue("@TK", TK ?? "");
                cmd.Parameters.AddWithValue("@Loai", loai);
                cmd.Parameters.AddWithValue("@Ghi_chu", ghichu ?? "");
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
