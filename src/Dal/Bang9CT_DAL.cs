using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Template-9 entries (goods bought and sold with their invoice): the automatic VAT line of an
    /// entry, made from the settings in AutoVAT_Cfg.
    /// </summary>
    public class Bang9CT_DAL
    {
        /// <summary>
        /// Purchase VAT for entry LOAI (debit TK_NO, credit TK_CO): see lamVAT.
        /// </summary>
        public int autoVAT_making_IN(int kieu, int LOAI, string TK_CO, string TK_NO, string MA_DT, string TEN_DT, decimal TIEN, string NOI_DUNG, DateTime NGAYGS, SqlConnection conn)
        {
            try
            {
                return lamVAT(true, kieu, LOAI, TK_CO, TK_NO, MA_DT, TEN_DT, TIEN, NOI_DUNG, NGAYGS, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sales VAT for entry LOAI: see lamVAT.
        /// </summary>
        public int autoVAT_making_OUT(int kieu, int LOAI, string TK_CO, string TK_NO, string MA_DT, string TEN_DT, decimal TIEN, string NOI_DUNG, DateTime NGAYGS, SqlConnection conn)
        {
            try
            {
                return lamVAT(false, kieu, LOAI, TK_CO, TK_NO, MA_DT, TEN_DT, TIEN, NOI_DUNG, NGAYGS, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Makes the VAT line split off entry LOAI, from the public AutoVAT_Cfg row with
        /// Loai_VAT = kieu (0 purchases, 1 sales): its SO_TK is the VAT account and Thue_suat the
        /// rate. When Tongdacothue is set, TIEN includes the tax, which is taken out of the entry.
        /// The split line (ID_REC = LOAI) debits the VAT account against TK_CO for a purchase, or
        /// credits it against TK_NO for a sale; an existing one is reused. Its VAT invoice line
        /// (VAT133 / VAT331, invoice number SOCT2) is written through VAT_DAL.xuLyVAT. Returns the
        /// split line's LOAI, or 0 when no setting applies.
        /// </summary>
        private int lamVAT(bool vao, int kieu, int LOAI, string TK_CO, string TK_NO, string MA_DT, string TEN_DT, decimal TIEN, string NOI_DUNG, DateTime NGAYGS, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("SELECT TOP 1 SO_TK, Thue_suat, Tongdacothue FROM AutoVAT_Cfg WHERE isPublic =1 AND Loai_VAT =@Loai_VAT ORDER BY ID", conn);
            comm.Parameters.AddWithValue("@Loai_VAT", kieu);
            DataTable cfg = new DataTable();
            new SqlDataAdapter(comm).Fill(cfg);
            if (cfg.Rows.Count == 0) return 0;
            string tkVAT = cfg.Rows[0]["SO_TK"].ToString();
            decimal thue_suat = (decimal)CommonFunctions.Parse(cfg.Rows[0]["Thue_suat"].ToString(), DataType.decimalType);
            bool tongCoThue = (bool)CommonFunctions.Parse(cfg.Rows[0]["Tongdacothue"].ToString(), DataType.BoolType);

            decimal thue = Math.Round(tongCoThue ? TIEN * thue_suat / (100 + thue_suat) : TIEN * thue_suat / 100, 0);
            decimal tien_hang = tongCoThue ? TIEN - thue : TIEN;
            if (tongCoThue)
            {
                comm = new SqlCommand("UPDATE CTGHISO SET TIEN =@TIEN WHERE LOAI =@LOAI", conn);
                comm.Parameters.AddWithValue("@TIEN", tien_hang);
                comm.Parameters.AddWithValue("@LOAI", LOAI);
                comm.ExecuteNonQuery();
            }

            string no = vao ? tkVAT : TK_NO, co = vao ? TK_CO : tkVAT;
            string timKep = "SELECT MAX(LOAI) FROM CTGHISO WHERE isPublic =1 AND ID_REC =@LOAI AND LOAI <> @LOAI AND TK_NO =@TK_NO AND TK_CO =@TK_CO";
            int kep = timDong(timKep, LOAI, no, co, conn);
            if (kep <= 0)
            {
                comm = new SqlCommand("INSERT INTO CTGHISO(THANG_HT,STT,NGAYGS,NGAYCT,NamCT,SOCT,SOCT2,NOI_DUNG,TK_NO,TK_CO,TIEN,ID_REC,MA_CTNO,TEN_CTNO,MA_CTCO,TEN_CTCO,mUser,CTGS_SO,isPublic)"
                    + " SELECT THANG_HT,STT,NGAYGS,NGAYCT,NamCT,SOCT,SOCT2,@NOI_DUNG,@TK_NO,@TK_CO,@TIEN,LOAI,MA_CTNO,TEN_CTNO,MA_CTCO,TEN_CTCO,mUser,CTGS_SO,1 FROM CTGHISO WHERE LOAI =@LOAI", conn);
            }
            else
            {
                comm = new SqlCommand("UPDATE CTGHISO SET NOI_DUNG =@NOI_DUNG,TK_NO =@TK_NO,TK_CO =@TK_CO,TIEN =@TIEN WHERE LOAI =@Kep", conn);
                comm.Parameters.AddWithValue("@Kep", kep);
            }
            comm.Parameters.AddWithValue("@NOI_DUNG", NOI_DUNG ?? "");
            comm.Parameters.AddWithValue("@TK_NO", no);
            comm.Parameters.AddWithValue("@TK_CO", co);
            comm.Parameters.AddWithValue("@TIEN", thue);
            comm.Parameters.AddWithValue("@LOAI", LOAI);
            comm.ExecuteNonQuery();
            if (kep <= 0) kep = timDong(timKep, LOAI, no, co, conn);

            object soHD = CommonFunctions.getCellValue("CTGHISO", "SOCT2", " WHERE LOAI =" + LOAI, conn);
            // Nhom thue ban ra theo thue suat: >5 la 4, 5 la 3, 0 la 2, con lai 1; mua vao la 1
            int mau = vao ? 1 : (thue_suat > 5 ? 4 : thue_suat == 5 ? 3 : thue_suat == 0 ? 2 : 1);
            new VAT_DAL().xuLyVAT(vao, kep, "", soHD == null ? "" : soHD.ToString(), NGAYGS, MA_DT, TEN_DT, "", NOI_DUNG, tien_hang, thue_suat, thue, mau, "", conn);
            return kep;
        }

        private static int timDong(string sql, int LOAI, string no, string co, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand(sql, conn);
            comm.Parameters.AddWithValue("@LOAI", LOAI);
            comm.Parameters.AddWithValue("@TK_NO", no);
            comm.Parameters.AddWithValue("@TK_CO", co);
            object o = comm.ExecuteScalar();
            return (o == null || o == DBNull.Value) ? 0 : (int)CommonFunctions.Parse(o.ToString(), DataType.intType);
        }
    }
}
