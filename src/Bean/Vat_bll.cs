/*
 * Forwards calls for VAT records to a single VAT_DAL instance, passing each argument in the same
 * order and returning whatever the data layer returns: tables, row counts, booleans, a string or a
 * VAT133/VAT331 object. The caller supplies the SqlConnection on every call, and the class holds
 * no state besides the VAT_DAL it creates. Every method catches and rethrows with a bare throw,
 * which keeps the original stack trace. xuLyVAT, Update_CTGHISO_VAT and Update_VAT also hand the
 * exception message to Config.Errlog before rethrowing.
 */
using System;
using MIVAVEL.Dal;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Holds no connection of its own. Each VAT_BLL instance creates its own VAT_DAL, so two
    /// instances never share a data-layer object.
    /// </summary>
    public class VAT_BLL
    {
        
        /// <summary>
        /// Set once when the VAT_BLL is constructed and never reassigned. Every method below calls
        /// through it.
        /// </summary>
        private VAT_DAL vat_dal = new VAT_DAL();

        /// <summary>
        /// Returns the DataTable from VAT_DAL.loadThueSuat for the given flag. Nothing is filtered
        /// or cached in this layer.
        /// </summary>
        public DataTable loadThueSuat(bool isVat133, SqlConnection conn)
        {
            try
            {
                return vat_dal.loadThueSuat(isVat133,conn);
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception object with its stack trace intact.
                // This catch adds no handling of its own.
                throw;
            }


        }

        /// <summary>
        /// All fifteen arguments go to VAT_DAL.xuLyVAT in the same order. Several neighbours share
        /// a type (Ky_Hieu, So_HD, Ma_DT, Ten_DT and MST are all strings), so swapped arguments
        /// would still compile; keep the order matched to the data-layer signature.
        /// </summary>
        public int xuLyVAT(bool Loai_VAT, int Loai, string Ky_Hieu, string So_HD, DateTime Ngay, string Ma_DT, string Ten_DT, string MST, string Mat_Hang, decimal GiaMua, decimal Thue_Suat, decimal Thue_VAT, int Mau,string Ghichu,SqlConnection conn)
        {
            try
            {
                return vat_dal.xuLyVAT(Loai_VAT, Loai, Ky_Hieu, So_HD, Ngay, Ma_DT, Ten_DT, MST, Mat_Hang, GiaMua, Thue_Suat, Thue_VAT, Mau, Ghichu, conn);
            }
            catch (Exception f)
            {
                // The tag and the exception message are passed to Config.Errlog before the
                // rethrow, so the failure is logged even if the caller later handles the
                // exception.
                MIVAVEL.utilities.Config.Errlog("VAT_BLL_xuLyVAT", f.Message);
                throw;
            }
        }

        /// <summary>
        /// Forwards to VAT_DAL.Update_CTGHISO_VAT and passes its int result back unchanged. On
        /// failure it logs the message through Config.Errlog in the same way as xuLyVAT.
        /// </summary>
        public int Update_CTGHISO_VAT(int Loai,string SOCT, string SO_TK, string NOCO,decimal TIEN,string ID_AUTO,SqlConnection conn)
        {
            try
            {
                return vat_dal.Update_CTGHISO_VAT(Loai, SOCT, SO_TK, NOCO, TIEN, ID_AUTO, conn);
            }
            catch (Exception f)
            {
                MIVAVEL.utilities.Config.Errlog("VAT_BLL_xuLyVAT", f.Message);
                throw;
            }
        }


        /// <summary>
        /// GiaMua, Thue_Suat and Thue_VAT are forwarded exactly as given. Thue_VAT is not rounded
        /// here and is not recomputed from GiaMua and Thue_Suat.
        /// </summary>
        public int Update_VAT(int Loai, string Ma_DT, string Ten_DT, decimal GiaMua, decimal Thue_Suat, decimal Thue_VAT,  SqlConnection conn)
        {
            try
            {
                return vat_dal.Update_VAT(Loai, Ma_DT, Ten_DT, GiaMua, Thue_Suat, Thue_VAT, conn);
            }
            catch (Exception f)
            {
                MIVAVEL.utilities.Config.Errlog("VAT_BLL_xuLyVAT", f.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns the table VAT_DAL.loadHoadonVAT builds for this ID.
        /// </summary>
        public DataTable loadHoadonVAT(int ID, SqlConnection conn)
        {
            try
            {
                return vat_dal.loadHoadonVAT(ID,conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// ID_AUTO is a string here, unlike the int ID of loadHoadonVAT. Both it and isPublic pass
        /// straight through.
        /// </summary>
        public DataTable loadVAT_CKTM(string ID_AUTO,bool isPublic, SqlConnection conn)
        {
            try
            {
                return vat_dal.loadVAT_CKTM(ID_AUTO,isPublic,conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// loai_vat, loai and isPublic are forwarded unchanged to VAT_DAL.loadVAT.
        /// </summary>
        public DataTable loadVAT(bool loai_vat, int loai,bool isPublic, SqlConnection conn)
        {
            try
            {
                return vat_dal.loadVAT(loai_vat, loai,isPublic,conn);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// The parameter spelled isPubic is forwarded in the isPublic position of
        /// VAT_DAL.loadAllData.
        /// </summary>
        public DataTable loadAllData(string table,string manhom, bool isPubic, SqlConnection conn)
        {
            try
            {
                return vat_dal.loadAllData(table,manhom,isPubic, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A catch with no exception type also catches non-CLS exceptions and rethrows each one
        /// unchanged.
        /// </summary>
        public int updateLueAutoComplete(string tableName, string madt, string tendt, string mst, int id, SqlConnection conn)
        {
            try
            {
                return vat_dal.updateLueAutoComplete(tableName, madt, tendt, mst, id, conn);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sends fourteen values plus the connection to VAT_DAL.insertRow_all. Compared with
        /// insertRow, it also carries so_hoadon, thue_suat and thue_vat, and it places mau_so and
        /// mau_so_hd before kyhieu.
        /// </summary>
        public int insertRow_all(bool loai_vat, int loai, DateTime ngay, int mau, string mau_so, string mau_so_hd, string kyhieu, string so_hoadon, decimal gia_mua, decimal thue_suat, decimal thue_vat, string ma_dt, string ten_dt, string mst, SqlConnection conn)
        {
            try
            {
                return vat_dal.insertRow_all(loai_vat, loai, ngay, mau, mau_so, mau_so_hd, kyhieu, so_hoadon, gia_mua, thue_suat, thue_vat, ma_dt, ten_dt, mst, conn);  
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// The parameter order differs from insertRow_all: kh comes fifth, after Mau, and mau_so
        /// and mau_so_hd come last, just before the connection.
        /// </summary>
        public int insertRow(bool loai_vat, int loai, DateTime ngay, int Mau, string kh, decimal gia_mua, string ma_dt, string ten_dt, string mst, string mau_so, string mau_so_hd, SqlConnection conn)
        {
            try
            {
                return vat_dal.insertRow(loai_vat, loai, ngay, Mau, kh, gia_mua, ma_dt, ten_dt, mst, mau_so, mau_so_hd, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the four-value overload of VAT_DAL.insertRow (tableName, columnName, dodai,
        /// manhom), not the overload used by insertRow above.
        /// </summary>
        public int insertRowforBangCT(string tableName,string columnName,int dodai,string manhom, SqlConnection conn)
        {
            try
            {
                return vat_dal.insertRow(tableName, columnName, dodai, manhom, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Returns the string that VAT_DAL.getMSTbyMa_DT gives for this table and Ma_dt.
        /// </summary>
        public string getMSTbyMa_DT(string tableName, string Ma_dt, SqlConnection conn)
        {
            try
            {
                return vat_dal.getMSTbyMa_DT(tableName, Ma_dt, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Forwards eighteen values. The two booleans, loai_vat_flag in second place and loaivat in
        /// sixth, are separate arguments and keep their own slots.
        /// </summary>
        public int copyRow(int kieu,bool loai_vat_flag,int muc,string kyhieu,int loai,bool loaivat,string sohoadon,DateTime ngay,string madv,string tendv,string mst,string mathang,decimal giamua,decimal vat,decimal thuekt,string ghichu, string mau_so, string mau_so_hd, SqlConnection conn)
        {
            try
            {
                return vat_dal.copyRow(kieu,loai_vat_flag,muc,kyhieu,loai,loaivat,sohoadon,ngay,madv,tendv,mst,mathang,giamua,vat,thuekt,ghichu,mau_so, mau_so_hd, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Check Hoadon
        public bool Check_SOHD(bool loai_vat,DateTime Ngay,int idVAT, string Ky_Hieu, string so_HD,String MST,decimal Thue_Suat, SqlConnection conn)
        {
            // This overload and the one below with the same leading parameters differ only by the
            // decimal Thue_Suat. C# picks between them by whether a rate is passed.
            try
            {
                return vat_dal.Check_SOHD(loai_vat,Ngay,idVAT, Ky_Hieu, so_HD, MST, Thue_Suat, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This overload takes two ints, loai and loaiVAT, plus Mau_so_hd in place of a date and
        /// idVAT.
        /// </summary>
        public bool Check_SOHD(bool loai_vat, int loai, int loaiVAT, string Ky_Hieu, string so_HD, string Mau_so_hd,string MST, SqlConnection conn)
        {
            try
            {
                return vat_dal.Check_SOHD(loai_vat, loai,loaiVAT ,Ky_Hieu, so_HD, Mau_so_hd,  MST, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This overload is the same as the first Check_SOHD but without Thue_Suat.
        /// </summary>
        public bool Check_SOHD(bool loai_vat, DateTime Ngay, int idVAT, string Ky_Hieu, string so_HD, String MST, SqlConnection conn)
        {
            try
            {
                return vat_dal.Check_SOHD(loai_vat, Ngay, idVAT, Ky_Hieu, so_HD, MST, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Forwards nineteen values to VAT_DAL.updateRow, with vat133 first and ID in seventh
        /// place. Unlike copyRow, it takes thue_suat and has no thuekt.
        /// </summary>
        public int updateRow(bool vat133,int kieu, int loai, bool loai_vat_flag, int muc, string kyhieu, int ID, string sohoadon, DateTime ngay, string ma_dt, string tendv, string mst, string mathang, decimal giamua, decimal vat, string ghichu, decimal thue_suat,string mau_so, string mau_so_hd, SqlConnection conn)
        {
            try
            {
                return vat_dal.updateRow(vat133,kieu, loai, loai_vat_flag, muc, kyhieu, ID, sohoadon, ngay, ma_dt, tendv, mst, mathang, giamua, vat, ghichu, thue_suat, mau_so, mau_so_hd, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Calls the four-value overload of VAT_DAL.updateRow (tableName, madt, tendt, mst).
        /// </summary>
        public int updateRowfromBangCT(string tableName,string madt,string tendt, string mst, SqlConnection conn)
        {
            try
            {
                return vat_dal.updateRow(tableName, madt, tendt, mst, conn);
            }
            catch (Exception)
            {
                throw;   
            }
        }
        /// <summary>
        /// The caller's DataTable goes to VAT_DAL.tinhtongHDCKTM, and the table that call returns
        /// is passed back.
        /// </summary>
        public DataTable tinhtongHDCKTM(DataTable dtVAT, SqlConnection conn)
        {
            try
            {
                return vat_dal.tinhtongHDCKTM(dtVAT, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same three selectors as loadVAT, so the two calls can be made with matching
        /// arguments.
        /// </summary>
        public DataTable tinhtong(bool loai_vat, int loai,bool isPublic, SqlConnection conn)
        {
            try
            {
                return vat_dal.tinhtong(loai_vat, loai,isPublic, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Passes a single filter string, chuoiloc, to VAT_DAL.getRow. The overload below takes a
        /// column name and a value instead.
        /// </summary>
        public DataTable getRow(string tableName, string chuoiloc, SqlConnection conn)
        {
            try
            {
                return vat_dal.getRow(tableName, chuoiloc, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The column name cot and the value giatri are forwarded separately to the three-value
        /// VAT_DAL.getRow overload.
        /// </summary>
        public DataTable getRow(string tableName,string cot, string giatri, SqlConnection conn)
        {
            try
            {
                return vat_dal.getRow(tableName, cot, giatri, conn);
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Forwards to VAT_DAL.insertRowOut; the two names differ only in the casing of Out.
        /// </summary>
        public int insertRowout(string tableName,string manhom,string madt, string tendt, string mst, SqlConnection conn)
        {
            try
            {
                return vat_dal.insertRowOut(tableName,manhom, madt,tendt ,mst ,conn );
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the VAT133 object that VAT_DAL.VAT133_Getone builds for this ID.
        /// </summary>
        public VAT133 VAT133_Getone(int ID, SqlConnection conn)
        {
            try
            {
                return vat_dal.VAT133_Getone(ID, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the VAT331 object for this ID, in the same way as VAT133_Getone.
        /// </summary>
        public VAT331 VAT331_Getone(int ID, SqlConnection conn)
        {
            try
            {
                return vat_dal.VAT331_Getone(ID, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
