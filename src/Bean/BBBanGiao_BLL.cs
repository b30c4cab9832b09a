/*
 * Passes handover-record, warranty-slip and serial-number requests through to one BBBanGiao_DAL
 * instance and returns whatever it returns. Every method has the same shape: it takes the caller's
 * SqlConnection, forwards its arguments unchanged to the DAL method of the same name, and lets any
 * exception escape with its original stack trace. The class keeps no state of its own apart from
 * that DAL object, so calls need no order here. Opening, closing and any transaction on the
 * connection stay with the caller.
 */
using System;
using MIVAVEL.Dal;
using System.Data.SqlClient;
using System.Data;

namespace MIVAVEL.Bean
{
    public class BBBanGiao_BLL
    {
        /// <summary>
        /// Created once with each BBBanGiao_BLL and shared by all its methods, so one BLL instance
        /// always talks to the same DAL object.
        /// </summary>
        BBBanGiao_DAL bbbangiao_dal = new BBBanGiao_DAL();
        /// <summary>
        /// Returns the bean built by the DAL for this ID; the connection is used as given.
        /// </summary>
        public BBBanGiao_bean BBBanGiao_Getone(int ID,SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.BBBanGiao_Getone(ID,conn);
            }
            catch (Exception)
            {                
                // A bare throw rethrows the caught exception object and keeps its stack trace, so
                // callers see the DAL's failure as if this try block were absent.
                throw;
            }
        }
        /// <summary>
        /// The int result comes straight from the DAL's insert and is handed back without being
        /// checked or changed.
        /// </summary>
        public int BBBanGiao_Add(BBBanGiao_bean bbbangiao, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.BBBanGiao_Add(bbbangiao,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        /// <summary>
        /// Like Add, the DAL's int is passed back as is, so callers that read it as a row count or
        /// status must follow the DAL's meaning.
        /// </summary>
        public int BBBanGiao_Update(BBBanGiao_bean bbbangiao, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.BBBanGiao_Update(bbbangiao,conn);
            }
            catch (Exception)
            {
            
                throw;
            }
        }
        /// <summary>
        /// Returns the DAL's DataTable directly; the isPublic flag only travels through this layer
        /// and is not read here.
        /// </summary>
        public DataTable LoadPhieuBaoHanh(bool isPublic, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.LoadPhieuBaoHanh(isPublic,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        /// <summary>
        /// Reads one warranty slip as a PhieuBaoHanh_bean, while the LoadPhieuBaoHanh methods
        /// return DataTables instead.
        /// </summary>
        public PhieuBaoHanh_bean PhieuBaoHanh_Getone(int ID, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.PhieuBaoHanh_Getone(ID,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        /// <summary>
        /// Of the two LoadPhieuBaoHanhOne overloads, this one forwards isPublic and the other omits
        /// it; the compiler picks between them by argument count.
        /// </summary>
        public DataTable LoadPhieuBaoHanhOne(int ID, bool isPublic, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.LoadPhieuBaoHanhOne(ID,isPublic,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        public DataTable LoadDSPhieuBaoHanh(int Nam, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.LoadDSPhieuBaoHanh(Nam,conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public DataTable LoadPhieuBaoHanhAll(int IDBBBG, bool isPublic, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.LoadPhieuBaoHanhAll(IDBBBG,isPublic,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        /// <summary>
        /// Overloaded with the two-argument LoadBBBanGiaoCT below; each maps to the DAL overload
        /// with the same parameters.
        /// </summary>
        public DataTable LoadBBBanGiaoCT(int IDBB, bool isPublic, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.LoadBBBanGiaoCT(IDBB,isPublic,conn);
            }
            catch (Exception)
            {
                throw;
            }
        } 
        public DataTable LoadBBBanGiaoCT(int IDBB, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.LoadBBBanGiaoCT(IDBB,conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public DataTable LoadBBBanGiao(int Nam, bool isPublic, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.LoadBBBanGiao(Nam,isPublic,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        public DataTable loadSerial_List(int IDChitiet, int IDBB, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.loadSerial_List(IDChitiet,IDBB,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        /// <summary>
        /// The bool comes straight from the DAL's check on this detail, record and serial, so a
        /// caller can test a serial before calling insertSerial_List.
        /// </summary>
        public bool checkSerial_List(int IDChitiet, int IDBB, string Serial, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.checkSerial_List(IDChitiet,IDBB,Serial,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        /// <summary>
        /// All eight values go to the DAL in this order; NguoiNhan, CauHinh, Ma_dt and Serial are
        /// all strings, so swapping two of them still compiles.
        /// </summary>
        public int insertSerial_List(int idBBBG, int IDChitiet, string NguoiNhan, string CauHinh, DateTime NgayCT, DateTime BaoHanh, string Ma_dt, string Serial, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.insertSerial_List(idBBBG,IDChitiet,NguoiNhan,CauHinh,NgayCT,BaoHanh,Ma_dt,Serial,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        /// <summary>
        /// Returns nothing, so callers learn of failure only through an exception from the DAL.
        /// </summary>
        public void UpdateSerial_List(int idBBBG, int IDChitiet, string Serial, SqlConnection conn)
        {
            try
            {
                bbbangiao_dal.UpdateSerial_List(idBBBG, IDChitiet, Serial, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void UpdatePhieuBHSP(PhieuBaoHanh_bean phieubh, SqlConnection conn)
        {
            try
            {
                bbbangiao_dal.UpdatePhieuBHSP(phieubh, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public DataTable LoadTTBaohanh(int IDPhieuBH, bool isPublic, SqlConnection conn)
        {
            try
            {
                return bbbangiao_dal.LoadTTBaohanh(IDPhieuBH, isPublic, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public int insertChitietBH(int IDChitiet, DateTime NgayCT, SqlConnection conn)
        {
            try
            {
                return bbbangiao_dal.insertChitietBH(IDChitiet, NgayCT, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Overload without isPublic; see the three-argument LoadPhieuBaoHanhOne above.
        /// </summary>
        public DataTable LoadPhieuBaoHanhOne(int ID,SqlConnection conn)
        {
            try
            {
                return bbbangiao_dal.LoadPhieuBaoHanhOne(ID, conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        /// <summary>
        /// The DateTime Han goes through unchanged, with no range check in this layer.
        /// </summary>
        public int InsertChitietBBBG(int idBBBG,string Ma_vt, string Ten_vt,string DV_tinh,string Ghi_chu,string Lo,DateTime Han, SqlConnection conn)
        {
            try
            {
                return bbbangiao_dal.InsertChitietBBBG(idBBBG, Ma_vt, Ten_vt, DV_tinh, Ghi_chu, Lo, Han,conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Ma_dt comes third here but seventh in insertSerial_List, so a caller reusing arguments
        /// between the two must reorder them.
        /// </summary>
        public int InsertPhieuBaoHanh(int idBBBG, int IDChitiet,string Ma_dt, string Nguoinhan,string CauHinh , DateTime NgayCT, DateTime BaoHanh, SqlConnection conn)
        {
            try
            {
                return bbbangiao_dal.InsertPhieuBaoHanh(idBBBG,IDChitiet,Ma_dt,Nguoinhan,CauHinh,NgayCT,BaoHanh,conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the DAL's int for this record and detail pair without changing it.
        /// </summary>
        public int checkSLPhieuBaohanh(int idBBBG, int IDChitiet, SqlConnection conn)
        {
            try
            {                
                return bbbangiao_dal.checkSLPhieuBaohanh(idBBBG,IDChitiet,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
    }
}
