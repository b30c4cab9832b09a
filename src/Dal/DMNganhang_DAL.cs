using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Bank accounts of the company, table DMNganhang: per ledger account SO_TK (1121, 1122...)
    /// the bank account numbers TK with holder and bank name, as the bank payment order prints them.
    /// </summary>
    public class DMNganhang_DAL
    {
        /// <summary>
        /// ID 0 adds the row; any other ID rewrites that row, isPublic included (false hides it).
        /// Returns the rows written.
        /// </summary>
        public int DMNganhang_Xuly(DMNganhang dmnganhang, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand(dmnganhang.ID == 0
                    ? "INSERT INTO DMNganhang(SO_TK,TK,Ten_TK,NHang,Dia_chi,isPublic) VALUES(@SO_TK,@TK,@Ten_TK,@NHang,@Dia_chi,@isPublic)"
                    : "UPDATE DMNganhang SET SO_TK =@SO_TK,TK =@TK,Ten_TK =@Ten_TK,NHang =@NHang,Dia_chi =@Dia_chi,isPublic =@isPublic WHERE ID =@ID", conn);
                comm.Parameters.AddWithValue("@ID", dmnganhang.ID);
                comm.Parameters.AddWithValue("@SO_TK", dmnganhang.SO_TK ?? "");
                comm.Parameters.AddWithValue("@TK", dmnganhang.TK ?? "");
                comm.Parameters.AddWithValue("@Ten_TK", dmnganhang.Ten_TK ?? "");
                comm.Parameters.AddWithValue("@NHang", dmnganhang.NHang ?? "");
                comm.Parameters.AddWithValue("@Dia_chi", dmnganhang.Dia_chi ?? "");
                comm.Parameters.AddWithValue("@isPublic", dmnganhang.isPublic);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Every public account, for a lookup list.
        /// </summary>
        public DataTable LoadDMNganhangtoCB(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT ID,SO_TK,TK,Ten_TK,NHang FROM DMNganhang WHERE isPublic =1 ORDER BY SO_TK,TK", conn);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void createTableDMNganhang(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("CREATE TABLE [dbo].[DMNganhang](\r\n" +
                    "    ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n" +
                    "    [SO_TK] [nvarchar](50) NULL,\r\n" +
                    "    [TK] [nvarchar](100) NULL,\r\n" +
                    "    [Ten_TK] [nvarchar](500) NULL,\r\n" +
                    "    [NHang] [nvarchar](500) NULL,\r\n" +
                    "    [Dia_chi] [nvarchar](4000) NULL,\r\n" +
                    "    [isPublic] [bit] NULL CONSTRAINT [DF_DMNganhang_isPublic] DEFAULT ((1)))", conn);
                comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The accounts kept under ledger account tk (every ledger account when tk is empty), in the
        /// public or the hidden view.
        /// </summary>
        public DataTable LoadDMNganhang(string tk, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM DMNganhang WHERE isPublic =@isPublic" + (string.IsNullOrEmpty(tk) ? "" : " AND SO_TK =@SO_TK") + " ORDER BY SO_TK,TK", conn);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                comm.Parameters.AddWithValue("@SO_TK", tk ?? "");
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
        /// The first public account kept under ledger account tk; an empty account (ID 0) when
        /// there is none.
        /// </summary>
        public DMNganhang LoadDMNganhang(string tk, SqlConnection conn)
        {
            try
            {
                DMNganhang nh = new DMNganhang();
                DataTable dt = LoadDMNganhang(tk ?? "", true, conn);
                if (string.IsNullOrEmpty(tk) || dt.Rows.Count == 0) return nh;
                DataRow dr = dt.Rows[0];
                nh.ID = (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType);
                nh.SO_TK = dr["SO_TK"].ToString();
                nh.TK = dr["TK"].ToString();
                nh.Ten_TK = dr["Ten_TK"].ToString();
                nh.NHang = dr["NHang"].ToString();
                nh.Dia_chi = dr["Dia_chi"].ToString();
                return nh;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
