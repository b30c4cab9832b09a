using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Settings rows of table PRIV_RP_CFG (Rp_name, Path, Start_Cell, End_Cell, Title_Cell, Loai,
    /// isPublic), found by Rp_name. A row kept for one computer has Rp_name = computer name +
    /// key and Loai 1; a row shared by all computers has the plain key and Loai 0.
    /// </summary>
    public class Repcfg_DAL
    {
        /// <summary>
        /// Key of the row whose Title_Cell holds the period kind of the closing entries
        /// (frmKetChuyen: 0 month, 1 quarter, 2 half year, 3 year).
        /// </summary>
        private const string KEY_KETCHUYEN = "KetChuyen";

        public DataTable LoadRepcfgByRp_name(string Rp_name, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM PRIV_RP_CFG WHERE Rp_name = @Rp_name AND isPublic = 1 ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@Rp_name", Rp_name);
                SqlDataAdapter adapter = new SqlDataAdapter(comm);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The first row of the key as a bean; an empty bean (Rp_name "") when there is none.
        /// </summary>
        public Repcfg LoadRepcfgByRp_name2(string Rp_name, SqlConnection conn)
        {
            Repcfg rc = new Repcfg();
            DataTable dt = LoadRepcfgByRp_name(Rp_name, conn);
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                rc.Rp_name = r["Rp_name"].ToString();
                rc.Path = r["Path"].ToString();
                rc.Start_Cell = r["Start_Cell"].ToString();
                rc.End_Cell = r["End_Cell"].ToString();
                rc.Title_Cell = r["Title_Cell"].ToString();
            }
            return rc;
        }

        /// <summary>
        /// This computer's row of the key, or else the shared one.
        /// </summary>
        public Repcfg LoadRepcfgByRp_name_ByPCname(string Rp_name, SqlConnection conn)
        {
            Repcfg rc = LoadRepcfgByRp_name2(BienTc.pcName + Rp_name, conn);
            return rc.Rp_name != "" ? rc : LoadRepcfgByRp_name2(Rp_name, conn);
        }

        public int InsertRepcfg(Repcfg rc, SqlConnection conn)
        {
            return ghi("INSERT INTO PRIV_RP_CFG(Rp_name, Path, Start_Cell, End_Cell, Title_Cell, Loai, isPublic) VALUES(@Rp_name, @Path, @Start_Cell, @End_Cell, @Title_Cell, @Loai, @isPublic)", rc, false, conn);
        }

        public int UpdateRepcfg(Repcfg rc, SqlConnection conn)
        {
            return ghi("UPDATE PRIV_RP_CFG SET Path = @Path, Start_Cell = @Start_Cell, End_Cell = @End_Cell, Title_Cell = @Title_Cell, isPublic = @isPublic WHERE Rp_name = @Rp_name", rc, false, conn);
        }

        /// <summary>
        /// Updates the row of rc.Rp_name, or adds it when there is none.
        /// </summary>
        public int Luu(Repcfg rc, bool rieng, SqlConnection conn)
        {
            int rt = ghi("UPDATE PRIV_RP_CFG SET Path = @Path, Start_Cell = @Start_Cell, End_Cell = @End_Cell, Title_Cell = @Title_Cell, Loai = @Loai, isPublic = 1 WHERE Rp_name = @Rp_name", rc, rieng, conn);
            if (rt == 0)
                rt = ghi("INSERT INTO PRIV_RP_CFG(Rp_name, Path, Start_Cell, End_Cell, Title_Cell, Loai, isPublic) VALUES(@Rp_name, @Path, @Start_Cell, @End_Cell, @Title_Cell, @Loai, 1)", rc, rieng, conn);
            return rt;
        }

        private int ghi(string sql, Repcfg rc, bool rieng, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@Rp_name", rc.Rp_name);
                comm.Parameters.AddWithValue("@Path", rc.Path);
                comm.Parameters.AddWithValue("@Start_Cell", rc.Start_Cell);
                comm.Parameters.AddWithValue("@End_Cell", rc.End_Cell);
                comm.Parameters.AddWithValue("@Title_Cell", rc.Title_Cell);
                comm.Parameters.AddWithValue("@Loai", rieng);
                comm.Parameters.AddWithValue("@isPublic", rc.isPublic);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the key for this computer only.
        /// </summary>
        public int Xuly_rep(string Rp_name, string Start_Cell, string End_Cell, string Title_Cell, SqlConnection conn)
        {
            Repcfg rc = new Repcfg { Rp_name = BienTc.pcName + Rp_name, Start_Cell = Start_Cell, End_Cell = End_Cell, Title_Cell = Title_Cell };
            return Luu(rc, true, conn);
        }

        /// <summary>
        /// Saves the key for all computers.
        /// </summary>
        public int Xuly_rep_chung(string Rp_name, string Path, string Start_Cell, string End_Cell, string Title_Cell, SqlConnection conn)
        {
            Repcfg rc = new Repcfg { Rp_name = Rp_name, Path = Path, Start_Cell = Start_Cell, End_Cell = End_Cell, Title_Cell = Title_Cell };
            return Luu(rc, false, conn);
        }

        /// <summary>
        /// Period kind of the closing entries; 0 (by month) until one is saved.
        /// </summary>
        public int getTitle(SqlConnection conn)
        {
            return (int)CommonFunctions.Parse(LoadRepcfgByRp_name2(KEY_KETCHUYEN, conn).Title_Cell, DataType.intType);
        }

        /// <summary>
        /// Saves rc (period kind in Title_Cell, months in Start_Cell/End_Cell) as the closing-entry
        /// setting; true when the setting existed before.
        /// </summary>
        public bool isValueExist(Repcfg rc, SqlConnection conn)
        {
            bool coSan = LoadRepcfgByRp_name(KEY_KETCHUYEN, conn).Rows.Count > 0;
            rc.Rp_name = KEY_KETCHUYEN;
            Luu(rc, false, conn);
            return coSan;
        }
    }
}
