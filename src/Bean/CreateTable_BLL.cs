/*
 * Defines DMCNo, a plain property bag, and CreateTable_BLL, a pass-through layer that sends each
 * request, with the caller's SqlConnection, to the single CreateTable_DAL object it owns. Control
 * always goes BLL method, then the matching DAL method, then back, with no checks or
 * transformation in between. No method here opens, closes or disposes the connection, so the
 * caller manages its lifetime and state. Most wrappers rethrow whatever the DAL throws. A group of
 * table creators instead catch and discard every exception, so their failures are silent to the
 * caller.
 */
using System;
using System.Data.SqlClient;
using MIVAVEL.Dal;
using System.Windows.Forms;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Holds data only: each public property reads or writes exactly one private backing field, so
    /// setting one property never changes another. Nothing is validated, so negative decimals, zero
    /// IDs or null strings are stored as given.
    /// </summary>
    public class DMCNo : Object 
    {
        /// <summary>
        /// Integer keys start at 0 because the empty constructor assigns nothing; a caller that
        /// never sets them reads 0, not a missing value.
        /// </summary>
        private int m_ID;
        private int m_ID_KH;
        /// <summary>
        /// String fields start as string.Empty rather than null, so a fresh instance returns empty
        /// strings; the setters still accept null, which replaces that default.
        /// </summary>
        private string m_Nhom = string.Empty;
        private string m_Ma_dt = string.Empty;
        private string m_Ten_dt = string.Empty;
        /// <summary>
        /// Decimal and int fields start at zero; nothing in this class relates one of them to
        /// another, so any rule tying them together is kept by the code that fills them.
        /// </summary>
        private decimal m_DMTien;
        private decimal m_CPTien;
        private int m_DMTuoi;
        private int m_CPTuoi;
        private string m_MST = string.Empty;
        /// <summary>
        /// Booleans default to false, except m_isPublic below, which starts true.
        /// </summary>
        private bool m_Xuly;
        private decimal m_NowTien;
        private int m_NowTuoi;
        /// <summary>
        /// Evaluated once per instance by this field initializer, so each new DMCNo holds whatever
        /// CommonFunctions.toNgay() returned when the object was created, not when Ngay is first
        /// read.
        /// </summary>
        private DateTime m_Ngay = CommonFunctions.toNgay();
        /// <summary>
        /// Starts true, so an object built without setting isPublic reads true; a caller that needs
        /// false must assign it explicitly.
        /// </summary>
        private bool m_isPublic = true;
        private int m_Loaidt;
        private bool m_isNO;

        /// <summary>
        /// All initial state comes from the field initializers above, including the toNgay() call
        /// for m_Ngay.
        /// </summary>
        public DMCNo()
        {
        }

        #region PublicProperty

        /// <summary>
        /// Property bodies here are get/set pairs with no side effects, so they can be assigned in
        /// any order, for example in an object initializer.
        /// </summary>
        public int ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        public int ID_KH
        {
            get { return this.m_ID_KH; }
            set { this.m_ID_KH = value; }
        }

        public string Nhom
        {
            get { return this.m_Nhom; }
            set { this.m_Nhom = value; }
        }

        public string Ma_dt
        {
            get { return this.m_Ma_dt; }
            set { this.m_Ma_dt = value; }
        }

        public string Ten_dt
        {
            get { return this.m_Ten_dt; }
            set { this.m_Ten_dt = value; }
        }

        public string MST
        {
            get { return this.m_MST; }
            set { this.m_MST = value; }
        }

        public decimal DMTien
        {
            get { return this.m_DMTien; }
            set { this.m_DMTien = value; }
        }

        public decimal CPTien
        {
            get { return this.m_CPTien; }
            set { this.m_CPTien = value; }
        }

        public int DMTuoi
        {
            get { return this.m_DMTuoi; }
            set { this.m_DMTuoi = value; }
        }

        public int CPTuoi
        {
            get { return this.m_CPTuoi; }
            set { this.m_CPTuoi = value; }
        }

        public bool Xuly
        {
            get { return this.m_Xuly; }
            set { this.m_Xuly = value; }
        }

        public decimal NowTien
        {
            get { return this.m_NowTien; }
            set { this.m_NowTien = value; }
        }

        public int NowTuoi
        {
            get { return this.m_NowTuoi; }
            set { this.m_NowTuoi = value; }
        }

        /// <summary>
        /// Assigning Ngay overwrites the construction-time value; toNgay() is not called again.
        /// </summary>
        public DateTime Ngay
        {
            get { return this.m_Ngay; }
            set { this.m_Ngay = value; }
        }

        public bool isPublic
        {
            get { return this.m_isPublic; }
            set { this.m_isPublic = value; }
        }

        public int Loaidt
        {
            get { return this.m_Loaidt; }
            set { this.m_Loaidt = value; }
        }

        public bool isNO
        {
            get { return this.m_isNO; }
            set { this.m_isNO = value; }
        }

        #endregion
    }
    /// <summary>
    /// Holds no state besides its CreateTable_DAL. Each public method forwards its arguments in the
    /// order received, connection last, to a DAL method of the same or a close name, and adds no
    /// validation, so a null connection or an odd table name reaches the DAL exactly as given.
    /// </summary>
    public class CreateTable_BLL
    {
        /// <summary>
        /// Created by the field initializer, one per CreateTable_BLL instance, and never replaced,
        /// so all calls on the same BLL object share one DAL object.
        /// </summary>
        CreateTable_DAL createtable_dal = new CreateTable_DAL();
        /// <summary>
        /// The connection is used but not opened, closed or disposed here; the caller stays its
        /// owner and must pass it in whatever state the DAL call expects.
        /// </summary>
        public void createImpHDExcel(SqlConnection conn)
        {
            // catch (Exception) { throw; } rethrows the same exception with its stack trace
            // intact, so this try block changes nothing for the caller: DAL failures propagate
            // exactly as thrown. Most wrappers below use the same pattern.
            try
            {
                // Nothing at this layer wraps a sequence of create calls in a transaction; any
                // grouping of several calls must be arranged by the caller through the connection
                // it passes in.
                createtable_dal.createImpHDExcel(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Rethrows like the method above, so a failed create stops the caller at this point unless
        /// it catches the exception itself.
        /// </summary>
        public void createTableAutoTSCC_CT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableAutoTSCC_CT(conn);
            }
            catch (Exception) { throw; }
        }

        public void createPhanbo_CPGT_TPPS(SqlConnection conn)
        {
            try
            {
                createtable_dal.createPhanbo_CPGT_TPPS(conn);
            }
            catch (Exception) { throw; }
        }

        public void createPhanbo_CPGT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createPhanbo_CPGT(conn);
            }
            catch (Exception) { throw; }
        }

        public void createPhanbo_CPGT_TP(SqlConnection conn)
        {
            try
            {
                createtable_dal.createPhanbo_CPGT_TP(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Takes only the connection, so the table it works on is chosen inside the DAL; the caller
        /// cannot redirect it to another name.
        /// </summary>
        public void createDMCNo_DK(SqlConnection conn)
        {
            try
            {
                createtable_dal.createDMCNo_DK(conn);
            }
            catch (Exception) { throw; }
        }

        public void createDMNgayle(SqlConnection conn)
        {
            try
            {
                createtable_dal.createDMNgayle(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Same rethrow behaviour; if the DAL throws when its table already exists, a second call
        /// reaches the caller as an exception.
        /// </summary>
        public void createDMCNo(SqlConnection conn)
        {
            try
            {
                createtable_dal.createDMCNo(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableAutoTS(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableAutoTS(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableAutoCC(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableAutoCC(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Unlike the rethrowing wrappers, this one catches every exception from the DAL and
        /// discards it, so the method returns normally whether or not the DAL call succeeded, and
        /// the caller gets no error to act on.
        /// </summary>
        public void createTable_ChitietBaohanh(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTable_ChitietBaohanh(conn);
            }
            catch { }
        }

        /// <summary>
        /// Same silent catch: any exception from the DAL is discarded and the method returns
        /// normally.
        /// </summary>
        public void createTableCPGTGiandonCT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableCPGTGiandonCT(conn);
            }
            catch { }
        }

        public void createtbl_CSGia(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_CSGia(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Also discards every DAL exception; a caller needing to know the outcome has to check the
        /// database afterwards.
        /// </summary>
        public void createTableTD_CCDC_TSCD(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableTD_CCDC_TSCD(conn);
            }
            catch { }
        }

        /// <summary>
        /// Silent catch again: success and failure look the same to the caller.
        /// </summary>
        public void createTable_tblSerialList(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTable_tblSerialList(conn);
            }
            catch { }
        }

        /// <summary>
        /// Discards all DAL exceptions, including ones raised by a broken or closed connection,
        /// since the empty catch has no filter.
        /// </summary>
        public void createTable_tblPhieuGNVT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTable_tblPhieuGNVT(conn);
            }
            catch { }
        }

        public void createTable_tblCTCongtrinhXD(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTable_tblCTCongtrinhXD(conn);
            }
            catch { }
        }

        /// <summary>
        /// Silent catch; createTable_tblPhieuGNVT above behaves the same way, so a failure in one
        /// of them does not stop a caller from going on to the other.
        /// </summary>
        public void createTable_tblCTPhieuGNVT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTable_tblCTPhieuGNVT(conn);
            }
            catch { }
        }

        /// <summary>
        /// Exceptions are swallowed here as well, so the method's void return says nothing about
        /// whether the table exists afterwards.
        /// </summary>
        public void createTable_tblHoaDonDT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTable_tblHoaDonDT(conn);
            }
            catch { }
        }

        /// <summary>
        /// Last of the silent-catch group in this run; the wrappers that follow rethrow again.
        /// </summary>
        public void createTableDMCPGTGiandon(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableDMCPGTGiandon(conn);
            }
            catch { }
        }

        /// <summary>
        /// Back to the rethrowing pattern: exceptions from the DAL reach the caller.
        /// </summary>
        public void createTableCapquyen(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableCapquyen(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTablepayments_log(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTablepayments_log(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// First wrapper taking a caller-chosen table name; nothing here checks or quotes the
        /// string, so it reaches CreateTable_DAL.createtbl_LuuCfg exactly as passed.
        /// </summary>
        public void createtbl_LuuCfg(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_LuuCfg(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMPhanboCP_CT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMPhanboCP_CT(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMPhanboCP_TL(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMPhanboCP_TL(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMPhanboCP_TT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMPhanboCP_TT(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMChinhanh(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMChinhanh(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTable_tblDSChieukhauTM(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTable_tblDSChieukhauTM(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableChamCong_Ngoaigio(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableChamCong_Ngoaigio(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMLaixe_Xe(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMLaixe_Xe(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMCtyGiaovan(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMCtyGiaovan(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Takes no name argument, like the other DMPhanboCP creators before it; each forwards to
        /// its own DAL method rather than sharing one with a parameter.
        /// </summary>
        public void createtbl_DMPhanboCP_TH(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMPhanboCP_TH(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_AutoVAT_Cfg(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_AutoVAT_Cfg(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_repTH_TK64(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_repTH_TK64(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_QLCapnhom(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_QLCapnhom(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMChung(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMChung(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_LamGTGiandon(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_LamGTGiandon(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMDangKyCaLamViec(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMDangKyCaLamViec(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableGTGiandonCT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableGTGiandonCT(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The tablename argument goes through unchanged; an empty or null string is not rejected
        /// at this layer.
        /// </summary>
        public void createtbl_DMGiathanhSP(string tablename, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMGiathanhSP(tablename, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMNghiPhep(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMNghiPhep(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMThuongPhat(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMThuongPhat(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_LichSuMayCC(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_LichSuMayCC(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_GioChamcong(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_GioChamcong(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_MayChamcong(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_MayChamcong(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMPhongban(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMPhongban(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Forwards table_name unchanged, as the other name-taking wrappers do, and rethrows any
        /// DAL exception.
        /// </summary>
        public void createtbl_DM_TKLT(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DM_TKLT(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Takes a loai value rather than a table name; it is forwarded unchanged, and how it is
        /// used is left to CreateTable_DAL.dropTableNhapXuatTon.
        /// </summary>
        public void dropTableNhapXuatTon(string loai, SqlConnection conn)
        {
            try
            {
                createtable_dal.dropTableNhapXuatTon(loai, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The tb_name argument is handed to the DAL untouched; the BLL neither trims nor checks
        /// it.
        /// </summary>
        public void createtbl_KTRA(string tb_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_KTRA(tb_name, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// chon, sotk and chitiet are not read at this layer and go to CreateTable_DAL.createTable
        /// in the same order, so a change to how they are interpreted is made in the DAL alone.
        /// </summary>
        public void createTable(string tableName, int chon, string sotk, string chitiet, SqlConnection conn)
        {
            try
            {
                createtable_dal.createTable(tableName, chon, sotk, chitiet, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_NXT(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_NXT(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The public name differs from the DAL's: this calls deleteRow and returns its int
        /// unchanged; no interpretation of that value happens here.
        /// </summary>
        public int deleteRowfromBangCT(string tableName, string madt, SqlConnection conn)
        {
            try
            {
                return createtable_dal.deleteRow(tableName, madt, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Returns the DAL's int as received and rethrows exceptions, so a caller has to handle
        /// both a returned value and a thrown error.
        /// </summary>
        public int dropBangCT(string tableName, SqlConnection conn)
        {
            try
            {
                return createtable_dal.dropBangCT(tableName, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Forwards to checkRowExists with the order tableName, tendt, madt; both middle parameters
        /// are strings, so swapping them at a call site still compiles but hands the DAL reversed
        /// values.
        /// </summary>
        public bool checkRow(string tableName, string tendt, string madt, SqlConnection conn)
        {
            try
            {
                return createtable_dal.checkRowExists(tableName, tendt, madt, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Same risk as checkRow: Ma_VT and Ten_VT are both strings and a reversed call compiles
        /// silently. Returns the DAL's int, not a bool, from checkValueExists.
        /// </summary>
        public int checkValExists(string tableName, string Ma_VT, string Ten_VT, SqlConnection conn)
        {
            try
            {
                return createtable_dal.checkValueExists(tableName, Ma_VT, Ten_VT, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// The tablename is passed through as received; whatever name the caller builds is the name
        /// the DAL gets.
        /// </summary>
        public void createTableNhom(string tablename, SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableNhom(tablename, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Pairs with droptblGia, which takes the same kind of sotk argument but returns an int
        /// instead of void.
        /// </summary>
        public void createtblGia(string sotk, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtblGia(sotk, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Forwards table_name to createtbl_Import_cfg unchanged and rethrows failures.
        /// </summary>
        public void createtbl_Import_cfg(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_Import_cfg(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMBANPV(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMBANPV(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_BTXK(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_BTXK(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The generic-looking createtbl_DM takes the table name as its only input besides the
        /// connection; the shape of that table is set in the DAL.
        /// </summary>
        public void createtbl_DM(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DM(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_BTKC(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_BTKC(table_name, conn);
            }
            catch (Exception) { throw; }
        }


        /// <summary>
        /// Each of the BT-named creators maps one to one onto a DAL method; none delegates to
        /// another wrapper in this class.
        /// </summary>
        public void createtbl_BT(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_BT(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_BTNH(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_BTNH(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Forwards table_name as given; no default name is supplied here when the argument is null
        /// or empty.
        /// </summary>
        public void createtbl_AUTO(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_AUTO(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMKHONK(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMKHONK(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMKMai(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMKMai(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMPhonghat(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMPhonghat(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMThanhtoan(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMThanhtoan(table_name, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Same name-taking, rethrowing pass-through; the returned void carries no status, so
        /// success is signalled only by the absence of an exception.
        /// </summary>
        public void createtbl_DMTon(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMTon(table_name, conn);
            }
            catch (Exception) { throw; }
        }
        public void createtbl_DMNhahang(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMNhahang(table_name, conn);
            }
            catch (Exception) { throw; }
        }
        public void createtbl_NhomBanPV(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_NhomBanPV(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// table_name is passed through untouched to createtbl_PRIV_RP_CFG.
        /// </summary>
        public void createtbl_PRIV_RP_CFG(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_PRIV_RP_CFG(table_name, conn);
            }
            catch (Exception) { throw; }
        }
        public void createtbl_NguonVon(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_NguonVon(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_QDHoadon(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_QDHoadon(table_name, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Forwards table_name and rethrows; no other member of this class is called.
        /// </summary>
        public void createtbl_DMNhanvien(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMNhanvien(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Takes no table name, so the DAL decides which table is affected; createTableCTLuongSX
        /// below follows the same form.
        /// </summary>
        public void createTableDMLuongSX(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableDMLuongSX(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableCTLuongSX(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableCTLuongSX(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_TNCNCFG(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_TNCNCFG(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// createtbl_LuongCFG and createtbl_SalaryCfg both take a caller-supplied name and forward
        /// it unchanged; neither supplies a default.
        /// </summary>
        public void createtbl_LuongCFG(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_LuongCFG(table_name, conn);
            }
            catch (Exception) { throw; }
        }
        public void createtbl_SalaryCfg(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_SalaryCfg(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_TB_PHHoadon(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_TB_PHHoadon(table_name, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// The table_name argument is forwarded without change to createtbl_TimeSheet123.
        /// </summary>
        public void createtbl_TimeSheet123(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_TimeSheet123(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Connection-only wrapper; its table is fixed in the DAL.
        /// </summary>
        public void createtbl_DSVIP(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DSVIP(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_Vconfig(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_Vconfig(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMChitiet(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMChitiet(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Forwards table_name; failures propagate to the caller through the rethrow.
        /// </summary>
        public void createtbl_DSKH(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DSKH(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_HDKT(string table_name, SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_HDKT(table_name, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// createtbl_DMLaixe here and createtbl_DMLaixe_Xe above call separate DAL methods, so each
        /// must be invoked for its own table.
        /// </summary>
        public void createtbl_DMLaixe(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMLaixe(conn);
            }
            catch (Exception) { throw; }
        }
        public void createtbl_DMCaLamViec(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMCaLamViec(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Counterpart of createtblGia with the same sotk parameter; unlike that method it returns
        /// the DAL's int result unchanged.
        /// </summary>
        public int droptblGia(string sotk, SqlConnection conn)
        {
            try
            {
                return createtable_dal.droptblGia(sotk, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Connection-only wrapper that rethrows; the caller learns of a failed create only through
        /// the exception.
        /// </summary>
        public void createTableBangCDKT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableBangCDKT(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableDMPhukien(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableDMPhukien(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableCHITIET_NTE(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableCHITIET_NTE(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableBangLuong(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableBangLuong(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The parameter is named tbname here but plays the same role as table_name elsewhere: it
        /// is forwarded unchanged.
        /// </summary>
        public void createTableDMChitietGT(string tbname, SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableDMChitietGT(tbname, conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableDMCPKGT(string tbname, SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableDMCPKGT(tbname, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Takes only the connection; the three SoLuong creators that follow use the same form,
        /// each with its own DAL method.
        /// </summary>
        public void createTableDMCongDoanSX(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableDMCongDoanSX(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableSoLuongCT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableSoLuongCT(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableSoLuongDK(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableSoLuongDK(conn);
            }
            catch (Exception) { throw; }
        }

        public void createTableSoLuongGTDK(SqlConnection conn)
        {
            try
            {
                createtable_dal.createTableSoLuongGTDK(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Rethrows DAL failures; nothing here guards against calling it more than once.
        /// </summary>
        public void createtbl_RepConfig(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_RepConfig(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_DMDinhmucGT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_DMDinhmucGT(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtbl_QLHHghiHD(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtbl_QLHHghiHD(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// createtblBBBanGiao and createtblBBBanGiaoCT call separate DAL methods, so a caller that
        /// needs both must invoke each.
        /// </summary>
        public void createtblBBBanGiao(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtblBBBanGiao(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtblPhieuBaoHanh(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtblPhieuBaoHanh(conn);
            }
            catch (Exception) { throw; }
        }

        public void createtblBBBanGiaoCT(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtblBBBanGiaoCT(conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Last wrapper; it rethrows, whereas createTable_ChitietBaohanh above discards every error
        /// from its own DAL call.
        /// </summary>
        public void createtblChitietBH(SqlConnection conn)
        {
            try
            {
                createtable_dal.createtblChitietBH(conn);
            }
            catch (Exception) { throw; }
        }
    }
}
