/*
 * Business layer for the settings rows: each method forwards its arguments and the caller's open
 * connection to one Repcfg_DAL call and returns that call's result unchanged, so lookups, saves
 * and existence checks all behave exactly as the DAL does.
 */
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Settings rows (PRIV_RP_CFG) for the forms; every call goes to Repcfg_DAL.
    /// </summary>
    public class Repcfg_BLL
    {
        /// <summary>
        /// Created with the BLL and kept for its lifetime; holds no connection of its own.
        /// </summary>
        private Repcfg_DAL dal = new Repcfg_DAL();

        public DataTable LoadRepcfgByRp_name(string Rp_name, SqlConnection conn)
        {
            return dal.LoadRepcfgByRp_name(Rp_name, conn);
        }
        /// <summary>
        /// Same DAL call as LoadRepcfgByRp_name, but returning one Repcfg object instead of a
        /// DataTable.
        /// </summary>
        public Repcfg LoadRepcfgByRp_name2(string Rp_name, SqlConnection conn)
        {
            return dal.LoadRepcfgByRp_name2(Rp_name, conn);
        }
        /// <summary>
        /// Shared settings (tax declaration accounts ...): the row of the key itself.
        /// </summary>
        public Repcfg LoadRepcfgByRp_name_chung(string Rp_name, SqlConnection conn)
        {
            // Identical to LoadRepcfgByRp_name2: for the same key both return the same row, unlike
            // LoadRepcfgByRp_name_ByPCname, which uses a separate DAL call.
            return dal.LoadRepcfgByRp_name2(Rp_name, conn);
        }
        public Repcfg LoadRepcfgByRp_name_ByPCname(string Rp_name, SqlConnection conn)
        {
            return dal.LoadRepcfgByRp_name_ByPCname(Rp_name, conn);
        }
        public int InsertRepcfg(Repcfg rc, SqlConnection conn)
        {
            return dal.InsertRepcfg(rc, conn);
        }
        public int UpdateRepcfg(Repcfg rc, SqlConnection conn)
        {
            return dal.UpdateRepcfg(rc, conn);
        }
        /// <summary>
        /// Unlike Xuly_rep_chung, this takes no Path, so only the three cell values reach the DAL.
        /// </summary>
        public int Xuly_rep(string Rp_name, string Start_Cell, string End_Cell, string Title_Cell, SqlConnection conn)
        {
            return dal.Xuly_rep(Rp_name, Start_Cell, End_Cell, Title_Cell, conn);
        }
        public int Xuly_rep_chung(string Rp_name, string Path, string Start_Cell, string End_Cell, string Title_Cell, SqlConnection conn)
        {
            return dal.Xuly_rep_chung(Rp_name, Path, Start_Cell, End_Cell, Title_Cell, conn);
        }
        /// <summary>
        /// Saves a shared setting (update or add), as Xuly_rep_chung.
        /// </summary>
        public int Repcfg_Save(string Rp_name, string Path, string Start_Cell, string End_Cell, string Title_Cell, SqlConnection conn)
        {
            // Same call and arguments as Xuly_rep_chung; the two names give the same result.
            return dal.Xuly_rep_chung(Rp_name, Path, Start_Cell, End_Cell, Title_Cell, conn);
        }
        public int getTitle(SqlConnection conn)
        {
            return dal.getTitle(conn);
        }
        public bool isValueExist(Repcfg rc, SqlConnection conn)
        {
            return dal.isValueExist(rc, conn);
        }
    }
}
