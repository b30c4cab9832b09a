/*
 * Exposes chart-of-accounts queries and updates to the forms by calling one BangTK_DAL instance
 * per method and returning its value unchanged. There is no try/catch here, so DAL exceptions
 * propagate directly to the caller. Each call takes the caller's SqlConnection and leaves its
 * lifetime to the caller.
 */
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Chart of accounts (BangTK) for the forms; every call goes to BangTK_DAL.
    /// </summary>
    public class BangTK_BLL
    {
        /// <summary>
        /// This field is shared by every method, and the class holds no other state.
        /// </summary>
        private BangTK_DAL dal = new BangTK_DAL();

        /// <summary>
        /// Each wrapper is a single return of the DAL call, with the same arguments in the same
        /// order.
        /// </summary>
        public bool CheckLT(string so_tk, SqlConnection conn)
        {
            return dal.CheckLT(so_tk, conn);
        }
        public DataTable GetRegisteredAcc(SqlConnection conn)
        {
            return dal.GetRegisteredAcc(conn);
        }
        public int GetidCha(string SO_TK, SqlConnection conn)
        {
            return dal.GetidCha(SO_TK, conn);
        }
        public bool checkSoTk(string sotk, SqlConnection conn)
        {
            return dal.checkSoTk(sotk, conn);
        }
        public bool existedSOTK(string sotk, SqlConnection conn)
        {
            return dal.existedSOTK(sotk, conn);
        }
        public bool isCCDC(string TK_CO, string TK_NO, SqlConnection conn)
        {
            return dal.isCCDC(TK_CO, TK_NO, conn);
        }
        public bool isLuongtinhGoc(string so_tk, SqlConnection conn)
        {
            return dal.isLuongtinhGoc(so_tk, conn);
        }
        public bool isTSCD(string TK_CO, string TK_NO, SqlConnection conn)
        {
            return dal.isTSCD(TK_CO, TK_NO, conn);
        }
        public bool isVatTu(string TK, SqlConnection conn)
        {
            return dal.isVatTu(TK, conn);
        }
        public bool kiemtraTKcon(string sotk, SqlConnection conn)
        {
            return dal.kiemtraTKcon(sotk, conn);
        }
        /// <summary>
        /// The BLL name laymaubySotk forwards to dal.laymaubysotk, which differs only in letter
        /// case. Keep both spellings in mind when renaming.
        /// </summary>
        public string laymaubySotk(string sotk, SqlConnection conn)
        {
            return dal.laymaubysotk(sotk, conn);
        }
        /// <summary>
        /// Kieu and DKloc are forwarded unchanged, so the filter string reaches the DAL exactly as
        /// the caller built it.
        /// </summary>
        public DataTable loadTK2cbb(int Kieu, string DKloc, SqlConnection conn)
        {
            return dal.loadTK2cbb(Kieu, DKloc, conn);
        }
        public int tinhtong(string sotk, int idCha, SqlConnection conn)
        {
            return dal.tinhtong(sotk, idCha, conn);
        }
        /// <summary>
        /// The balances are forwarded unrounded and unchecked.
        /// </summary>
        public int updateSodu(string sotk, decimal duno, decimal duco, bool isLuongtinh, SqlConnection conn)
        {
            return dal.updateSodu(sotk, duno, duco, isLuongtinh, conn);
        }
        public DataTable layTKCon(string sotk, SqlConnection conn)
        {
            return dal.layTKCon(sotk, conn);
        }
        public string getTenTK(string so_tk, SqlConnection conn)
        {
            return dal.getTenTK(so_tk, conn);
        }
        public bool existedSOTK_BC(string sotk, SqlConnection conn)
        {
            return dal.existedSOTK_BC(sotk, conn);
        }
        /// <summary>
        /// isPublic is only forwarded; this class attaches no meaning to it.
        /// </summary>
        public DataTable loadAll(bool isPublic, SqlConnection conn)
        {
            return dal.loadAll(isPublic, conn);
        }
        public int insert2BangTK(BangTK bangtk, int idCha, SqlConnection conn)
        {
            return dal.insert2BangTK(bangtk, idCha, conn);
        }
        public int update2BangTK(BangTK bangtk, SqlConnection conn)
        {
            return dal.update2BangTK(bangtk, conn);
        }
        /// <summary>
        /// delete2BangTK takes the row ID, not the account number, plus two flags that are passed
        /// through untouched.
        /// </summary>
        public int delete2BangTK(int ID, bool isPublic, bool chkKhoiphuc, SqlConnection conn)
        {
            return dal.delete2BangTK(ID, isPublic, chkKhoiphuc, conn);
        }
        /// <summary>
        /// haveChildren looks up by idCha, while layTKCon and kiemtraTKcon take an account number.
        /// Pick the method by the key you hold.
        /// </summary>
        public bool haveChildren(int idCha, SqlConnection conn)
        {
            return dal.haveChildren(idCha, conn);
        }
        public bool checkHachtoan(string so_tk, SqlConnection conn)
        {
            return dal.checkHachtoan(so_tk, conn);
        }
        /// <summary>
        /// upDuDK returns nothing, so callers cannot learn how many rows changed. Failures surface
        /// only as exceptions.
        /// </summary>
        public void upDuDK(SqlConnection conn)
        {
            dal.upDuDK(conn);
        }
        public bool isKho_Binhquan(string so_tk, SqlConnection conn)
        {
            return dal.isKho_Binhquan(so_tk, conn);
        }
        public DataTable loadTKSoQuy(SqlConnection conn)
        {
            return dal.loadTKSoQuy(conn);
        }
    }
}
