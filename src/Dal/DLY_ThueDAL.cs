using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// The tax agent of the company (table DLY_Thue: ID, DL, Ten_DT, MST, Dia_chi, QH, TP, TEL, FAX,
    /// EMail, HD_so, Ngay, NVien, CC_so, isPublic), read by the tax declarations and kept by the
    /// options form.
    /// </summary>
    public class DLY_ThueDAL
    {
        /// <summary>
        /// The tax agent in use (the first public row); an empty bean (ID 0, DL false) when none is
        /// recorded.
        /// </summary>
        public DLY_Thue layTTDly(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT TOP 1 * FROM DLY_Thue WHERE isPublic = 1 ORDER BY ID", conn);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                DLY_Thue dl = new DLY_Thue();
                if (dt.Rows.Count == 0) return dl;
                DataRow r = dt.Rows[0];
                dl.ID = (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType);
                dl.DL = (bool)CommonFunctions.Parse(r["DL"].ToString(), DataType.BoolType);
                dl.Ten_DT = r["Ten_DT"].ToString();
                dl.MST = r["MST"].ToString();
                dl.Dia_chi = r["Dia_chi"].ToString();
                dl.QH = r["QH"].ToString();
                dl.TP = r["TP"].ToString();
                dl.TEL = r["TEL"].ToString();
                dl.FAX = r["FAX"].ToString();
                dl.EMail = r["EMail"].ToString();
                dl.HD_so = r["HD_so"].ToString();
                if (r["Ngay"] != DBNull.Value) dl.Ngay = (DateTime)CommonFunctions.Parse(r["Ngay"].ToString(), CommonFunctions.IS_DATE);
                dl.NVien = r["NVien"].ToString();
                dl.CC_so = r["CC_so"].ToString();
                return dl;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the tax agent in row ID (isDL 1 = an agent files for the company); when that row
        /// does not exist yet the agent is added.
        /// </summary>
        public int updateDaily(int isDL, string Ten_DT, string MST, string Dia_chi, string QH, string TP, string TEL, string FAX,
            string EMail, string HD_so, DateTime Ngay, string NVien, string CC_so, int ID, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE DLY_Thue SET DL = @DL, Ten_DT = @Ten_DT, MST = @MST, Dia_chi = @Dia_chi, QH = @QH, TP = @TP, TEL = @TEL, FAX = @FAX, EMail = @EMail, HD_so = @HD_so, Ngay = @Ngay, NVien = @NVien, CC_so = @CC_so WHERE ID = @ID", conn);
                thamSo(comm, isDL, Ten_DT, MST, Dia_chi, QH, TP, TEL, FAX, EMail, HD_so, Ngay, NVien, CC_so, ID);
                int n = comm.ExecuteNonQuery();
                if (n == 0)
                {
                    comm = new SqlCommand("INSERT INTO DLY_Thue(DL, Ten_DT, MST, Dia_chi, QH, TP, TEL, FAX, EMail, HD_so, Ngay, NVien, CC_so, isPublic) VALUES(@DL, @Ten_DT, @MST, @Dia_chi, @QH, @TP, @TEL, @FAX, @EMail, @HD_so, @Ngay, @NVien, @CC_so, 1)", conn);
                    thamSo(comm, isDL, Ten_DT, MST, Dia_chi, QH, TP, TEL, FAX, EMail, HD_so, Ngay, NVien, CC_so, ID);
                    n = comm.ExecuteNonQuery();
                }
                return n;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void thamSo(SqlCommand comm, int isDL, string Ten_DT, string MST, string Dia_chi, string QH, string TP, string TEL,
            string FAX, string EMail, string HD_so, DateTime Ngay, string NVien, string CC_so, int ID)
        {
            comm.Parameters.AddWithValue("@DL", isDL == 1);
            comm.Parameters.AddWithValue("@Ten_DT", Ten_DT ?? "");
            comm.Parameters.AddWithValue("@MST", MST ?? "");
            comm.Parameters.AddWithValue("@Dia_chi", Dia_chi ?? "");
            comm.Parameters.AddWithValue("@QH", QH ?? "");
            comm.Parameters.AddWithValue("@TP", TP ?? "");
            comm.Parameters.AddWithValue("@TEL", TEL ?? "");
            comm.Parameters.AddWithValue("@FAX", FAX ?? "");
            comm.Parameters.AddWithValue("@EMail", EMail ?? "");
            comm.Parameters.AddWithValue("@HD_so", HD_so ?? "");
            // DateTime.MinValue (no contract date) is out of SQL Server's datetime range.
            comm.Parameters.AddWithValue("@Ngay", Ngay.Year < 1753 ? (object)DBNull.Value : Ngay);
            comm.Parameters.AddWithValue("@NVien", NVien ?? "");
            comm.Parameters.AddWithValue("@CC_so", CC_so ?? "");
            comm.Parameters.AddWithValue("@ID", ID);
        }
    }
}
