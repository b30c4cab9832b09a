/*
 * Gives the forms access to journal lines by forwarding each call to one CTGS_DAL instance with
 * the caller's SqlConnection and returning the DAL's value unchanged. There is no try/catch, so
 * DAL exceptions propagate directly. Two pairs of public methods reach the same DAL method with
 * the same arguments.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Journal lines (CTGHISO) for the forms; every call goes to CTGS_DAL.
    /// </summary>
    public class CTGS_BLL
    {
        /// <summary>
        /// This is the only field, and every method uses this one instance.
        /// </summary>
        private CTGS_DAL dal = new CTGS_DAL();

        /// <summary>
        /// loadAll_Hieuluc adds hieuluc, dk_loc and quyenlv to loadAll's ngay, thang and nam
        /// arguments. dk_loc reaches the DAL exactly as the caller built it.
        /// </summary>
        public DataTable loadAll_Hieuluc(int ngay, int thang, int nam, bool hieuluc, string dk_loc, int quyenlv, SqlConnection conn)
        {
            return dal.loadAll_Hieuluc(ngay, thang, nam, hieuluc, dk_loc, quyenlv, conn);
        }
        public DataTable loadAll(int ngay, int thang, int nam, SqlConnection conn)
        {
            return dal.loadAll(ngay, thang, nam, conn);
        }
        public int laysoGS(SqlConnection conn)
        {
            return dal.laysoGS(conn);
        }
        public DataRow loadRowbyLoai(int loai, SqlConnection conn)
        {
            return dal.loadRowbyLoai(loai, conn);
        }
        public BangCTGS LoadCTGHISO_bean(int loai, SqlConnection conn)
        {
            return dal.LoadCTGHISO_bean(loai, conn);
        }
        /// <summary>
        /// insertRow takes mUser between thang and nam, not after nam. Because ngay, thang and nam
        /// are all ints, swapping them still compiles and is passed on as given.
        /// </summary>
        public int insertRow(int ngay, int thang, string mUser, int nam, SqlConnection conn)
        {
            return dal.insertRow(ngay, thang, mUser, nam, conn);
        }
        public int add_rowHD(BangCTGS bangCT, SqlConnection conn)
        {
            return dal.add_rowHD(bangCT, conn);
        }
        /// <summary>
        /// Both existence checks return an int from the DAL rather than a bool, and what the number
        /// means is defined there.
        /// </summary>
        public int checkExistRowbyIDAuto_NgayCT(string idAuto, DateTime ngayCT, SqlConnection conn)
        {
            return dal.checkExistRowbyIDAuto_NgayCT(idAuto, ngayCT, conn);
        }
        public int checkExistRow(BangCTGS bangCT, SqlConnection conn)
        {
            return dal.checkExistRow(bangCT, conn);
        }
        public int CheckID_Rec(int loai, int id_rec, SqlConnection conn)
        {
            return dal.CheckID_Rec(loai, id_rec, conn);
        }
        public int butToanKep(int loai, bool tatca, SqlConnection conn)
        {
            return dal.butToanKep(loai, tatca, conn);
        }
        public int updateCTGS_CKhau(int loaiCK, int loai, string tkCo, string tkNo, string noidung, decimal tien, string idAuto, SqlConnection conn)
        {
            return dal.updateCTGS_CKhau(loaiCK, loai, tkCo, tkNo, noidung, tien, idAuto, conn);
        }
        /// <summary>
        /// isPublic is an int here, while other calls in this layer take a bool isPublic, so the
        /// caller has to convert a bool first.
        /// </summary>
        public int delete_CTGS(int loai, int isPublic, int kieu, SqlConnection conn)
        {
            return dal.delete_CTGS(loai, isPublic, kieu, conn);
        }
        public bool exit_chitiet(int loai, int mau, SqlConnection conn)
        {
            return dal.exit_chitiet(loai, mau, conn);
        }
        public int drop_chitiet(int loai, int mau, SqlConnection conn)
        {
            return dal.drop_chitiet(loai, mau, conn);
        }
        public int checkAutoDS(string tk, int loai, string NOCO, int nam, int thang, SqlConnection conn)
        {
            return dal.checkAutoDS(tk, loai, NOCO, nam, thang, conn);
        }
        public int updateCTGS_SO_setNullSoCT(int loai, int kieu, SqlConnection conn)
        {
            return dal.updateCTGS_SO_setNullSoCT(loai, kieu, conn);
        }
        public int updateCTGS_SO(bool danhdau, int loai, SqlConnection conn)
        {
            return dal.updateCTGS_SO(danhdau, loai, conn);
        }
        /// <summary>
        /// updateCTGS_SOcheck calls the same dal.updateCTGS_SO with the same arguments as
        /// updateCTGS_SO, so the two behave identically.
        /// </summary>
        public int updateCTGS_SOcheck(bool danhdau, int loai, SqlConnection conn)
        {
            return dal.updateCTGS_SO(danhdau, loai, conn);
        }
        /// <summary>
        /// The check-all variant keys on thang instead of loai and calls its own DAL method.
        /// </summary>
        public int updateCTGS_SOcheckall(bool danhdau, int thang, SqlConnection conn)
        {
            return dal.updateCTGS_SOcheckall(danhdau, thang, conn);
        }
        /// <summary>
        /// updateCTGS_SO_setTien and updateTongtien both forward to dal.updateTien with the same
        /// arguments, so either name gives the same update.
        /// </summary>
        public int updateCTGS_SO_setTien(int loai, decimal tien, SqlConnection conn)
        {
            return dal.updateTien(loai, tien, conn);
        }
        public int updateTongtien(int loai, decimal tien, SqlConnection conn)
        {
            return dal.updateTien(loai, tien, conn);
        }
        public int updateTK(string sotk, int loai, string NO_CO, SqlConnection conn)
        {
            return dal.updateTK(sotk, loai, NO_CO, conn);
        }
        /// <summary>
        /// Mstatus takes the month as a string, while Mstatus_Check takes an int range from tu to
        /// den. khoaDL_thang uses the same string form as Mstatus.
        /// </summary>
        public bool Mstatus(string thang, SqlConnection conn)
        {
            return dal.Mstatus(thang, conn);
        }
        public bool Mstatus_Check(int tu, int den, SqlConnection conn)
        {
            return dal.Mstatus_Check(tu, den, conn);
        }
        public int khoaDL_thang(string thang, bool khoa, SqlConnection conn)
        {
            return dal.khoaDL_thang(thang, khoa, conn);
        }
        /// <summary>
        /// isQuyensua passes mUser and IID as strings, and the answer comes entirely from the DAL.
        /// </summary>
        public bool isQuyensua(string mUser, string IID, SqlConnection conn)
        {
            return dal.isQuyensua(mUser, IID, conn);
        }
    }
}
