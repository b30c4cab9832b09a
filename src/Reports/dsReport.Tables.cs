/*
 * Builds the tables of the report DataSet dsReport and hands them out: InitClass creates one
 * instance of each nested table class, stores it in its private field and adds it to Tables, and
 * each public property returns that field. SchemaChanged keeps field and collection in step: on a
 * removal it finds the field named "table" plus the removed table's TableName by reflection and
 * sets it to null. That lookup works because every table class passes its base constructor the
 * same name that follows "table" in its field. A few constructors add typed columns through
 * AddColumns before any row or query reaches the table.
 */
namespace MIVAVEL.Reports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Reflection;

    /// <summary>
    /// The rest of the typed DataSet that dsReport.Designer.cs declares: one table class per
    /// field, the properties, InitClass and SchemaChanged. Most tables are filled through
    /// SqlDataAdapter.Fill, which adds the columns of the query itself, so they declare no
    /// columns; a table declares only the columns that the code writes into rows it builds itself,
    /// reads from rows that no query fills, or (rptSSKHO) counts on whichever query fills it.
    /// </summary>
    public partial class dsReport
    {
        /// <summary>
        /// Each property returns its backing field as it stands, with no lazy creation. So it reads
        /// null before InitClass has run, and null again once SchemaChanged has cleared the field
        /// after the table was taken out of Tables. Callers that may run after a removal must check
        /// for null.
        /// </summary>
        public rptBangTkDataTable rptBangTk { get { return this.tablerptBangTk; } }
        public rptBangVAT331DataTable rptBangVAT331 { get { return this.tablerptBangVAT331; } }
        public rptMauXuatDataTable rptMauXuat { get { return this.tablerptMauXuat; } }
        public rptDonViDataTable rptDonVi { get { return this.tablerptDonVi; } }
        public rptCTGSDataTable rptCTGS { get { return this.tablerptCTGS; } }
        public inMaVachDataTable inMaVach { get { return this.tableinMaVach; } }
        public QDHoaDonDataTable QDHoaDon { get { return this.tableQDHoaDon; } }
        public DM_KTHoadonDataTable DM_KTHoadon { get { return this.tableDM_KTHoadon; } }
        public DM_LoaiHoadonDataTable DM_LoaiHoadon { get { return this.tableDM_LoaiHoadon; } }
        public DM_TBHoadonDataTable DM_TBHoadon { get { return this.tableDM_TBHoadon; } }
        public DM_TNHoadonDataTable DM_TNHoadon { get { return this.tableDM_TNHoadon; } }
        public DM_HoadonDataTable DM_Hoadon { get { return this.tableDM_Hoadon; } }
        public rptDMCNoDataTable rptDMCNo { get { return this.tablerptDMCNo; } }
        public rptDonViChuQuanDataTable rptDonViChuQuan { get { return this.tablerptDonViChuQuan; } }
        public rptQLGTDataTable rptQLGT { get { return this.tablerptQLGT; } }
        public rptSODKDataTable rptSODK { get { return this.tablerptSODK; } }
        public rptSoCaiDataTable rptSoCai { get { return this.tablerptSoCai; } }
        public rptSOTHCTDataTable rptSOTHCT { get { return this.tablerptSOTHCT; } }
        public rptSOQUYDataTable rptSOQUY { get { return this.tablerptSOQUY; } }
        public rptSOCTNTDataTable rptSOCTNT { get { return this.tablerptSOCTNT; } }
        public rptVAT133_5DataTable rptVAT133_5 { get { return this.tablerptVAT133_5; } }
        public rptVAT133_1DataTable rptVAT133_1 { get { return this.tablerptVAT133_1; } }
        public rptVAT133_2DataTable rptVAT133_2 { get { return this.tablerptVAT133_2; } }
        public rptVAT133_3DataTable rptVAT133_3 { get { return this.tablerptVAT133_3; } }
        public rptVAT133_4DataTable rptVAT133_4 { get { return this.tablerptVAT133_4; } }
        public proc_BaoCao_loadTenMSTDataTable proc_BaoCao_loadTenMST { get { return this.tableproc_BaoCao_loadTenMST; } }
        public proc_LoadDonViChuQuanDataTable proc_LoadDonViChuQuan { get { return this.tableproc_LoadDonViChuQuan; } }
        public rptTHHDKTDataTable rptTHHDKT { get { return this.tablerptTHHDKT; } }
        public rptCtietDataTable rptCtiet { get { return this.tablerptCtiet; } }
        public BCSDHDDataTable BCSDHD { get { return this.tableBCSDHD; } }
        /// <summary>
        /// The table handed out here already carries the six decimal amount columns from its
        /// constructor, so code writing Dk_no..Ck_co into new rows needs no schema step first.
        /// </summary>
        public CDFSDataTable CDFS { get { return this.tableCDFS; } }
        public rptCTIETHDKTDataTable rptCTIETHDKT { get { return this.tablerptCTIETHDKT; } }
        public rptCTXUATDataTable rptCTXUAT { get { return this.tablerptCTXUAT; } }
        public rptTHXHDTDataTable rptTHXHDT { get { return this.tablerptTHXHDT; } }
        /// <summary>
        /// The table handed out here starts with nine typed columns. A query that fills it lines up
        /// with them by name, and any other columns the query returns are appended after them.
        /// </summary>
        public rptSSKHODataTable rptSSKHO { get { return this.tablerptSSKHO; } }
        public rptSOTHTSDataTable rptSOTHTS { get { return this.tablerptSOTHTS; } }
        public rptTHCCDCDataTable rptTHCCDC { get { return this.tablerptTHCCDC; } }
        public rptVattuDataTable rptVattu { get { return this.tablerptVattu; } }
        public rptCNo_DThuDataTable rptCNo_DThu { get { return this.tablerptCNo_DThu; } }
        public rptSOCTGSDataTable rptSOCTGS { get { return this.tablerptSOCTGS; } }
        public rptDMHHDataTable rptDMHH { get { return this.tablerptDMHH; } }
        public rptDSHHDataTable rptDSHH { get { return this.tablerptDSHH; } }
        public rptCTBHangDataTable rptCTBHang { get { return this.tablerptCTBHang; } }
        public rptTHBHDataTable rptTHBH { get { return this.tablerptTHBH; } }
        public rptPhieuKTDataTable rptPhieuKT { get { return this.tablerptPhieuKT; } }
        public rptHoadonVATDataTable rptHoadonVAT { get { return this.tablerptHoadonVAT; } }
        public rptCustDataTable rptCust { get { return this.tablerptCust; } }
        public rptCTDTDataTable rptCTDT { get { return this.tablerptCTDT; } }
        public rptTongCK_ThuongDSDataTable rptTongCK_ThuongDS { get { return this.tablerptTongCK_ThuongDS; } }
        public rptSOCTTSDataTable rptSOCTTS { get { return this.tablerptSOCTTS; } }
        public rptTHLuongDataTable rptTHLuong { get { return this.tablerptTHLuong; } }
        public rptTangTSCDDataTable rptTangTSCD { get { return this.tablerptTangTSCD; } }
        public rptGiathanhNVLDataTable rptGiathanhNVL { get { return this.tablerptGiathanhNVL; } }
        public rptKQHDKDDataTable rptKQHDKD { get { return this.tablerptKQHDKD; } }
        public rptKQKDNganhDataTable rptKQKDNganh { get { return this.tablerptKQKDNganh; } }
        public KTRADataTable KTRA { get { return this.tableKTRA; } }
        public rptCTCNO_HDDataTable rptCTCNO_HD { get { return this.tablerptCTCNO_HD; } }
        public rptCTCNO_TTDataTable rptCTCNO_TT { get { return this.tablerptCTCNO_TT; } }
        public rptCTXHDTDataTable rptCTXHDT { get { return this.tablerptCTXHDT; } }
        public rptBangkeNXHHDataTable rptBangkeNXHH { get { return this.tablerptBangkeNXHH; } }
        public rptNHAPXUATGOPDataTable rptNHAPXUATGOP { get { return this.tablerptNHAPXUATGOP; } }
        public rptChamcongDataTable rptChamcong { get { return this.tablerptChamcong; } }
        public rptCT154DataTable rptCT154 { get { return this.tablerptCT154; } }
        public rptTH154DataTable rptTH154 { get { return this.tablerptTH154; } }
        public rptTheGiaThanhSPDataTable rptTheGiaThanhSP { get { return this.tablerptTheGiaThanhSP; } }
        public rptCTCCDCDataTable rptCTCCDC { get { return this.tablerptCTCCDC; } }
        public rptCM_RPDataTable rptCM_RP { get { return this.tablerptCM_RP; } }
        public rptCM_RP_THDataTable rptCM_RP_TH { get { return this.tablerptCM_RP_TH; } }
        /// <summary>
        /// The table handed out here has 33 columns from its constructor: five strings, Chitieu21
        /// to Chitieu45, then Chitieu32a, Chitieu40a and Chitieu40b.
        /// </summary>
        public rptTOKHAIDataTable rptTOKHAI { get { return this.tablerptTOKHAI; } }
        public DMVeDataTable DMVe { get { return this.tableDMVe; } }
        public rptSOTH_TK64DataTable rptSOTH_TK64 { get { return this.tablerptSOTH_TK64; } }
        public rptSOTHTS_CPDataTable rptSOTHTS_CP { get { return this.tablerptSOTHTS_CP; } }
        public rptTHDVTDTDataTable rptTHDVTDT { get { return this.tablerptTHDVTDT; } }
        public rptTheodoiVATDataTable rptTheodoiVAT { get { return this.tablerptTheodoiVAT; } }
        public rptTheTSCD_ChitietDataTable rptTheTSCD_Chitiet { get { return this.tablerptTheTSCD_Chitiet; } }
        public rptTheTSCDDataTable rptTheTSCD { get { return this.tablerptTheTSCD; } }
        public rptTHDonhangDataTable rptTHDonhang { get { return this.tablerptTHDonhang; } }
        public acc_balanceDataTable acc_balance { get { return this.tableacc_balance; } }
        public rptSoCai_tempDataTable rptSoCai_temp { get { return this.tablerptSoCai_temp; } }
        public rptHoadonVAT_BKEDataTable rptHoadonVAT_BKE { get { return this.tablerptHoadonVAT_BKE; } }
        public rptBS1DataTable rptBS1 { get { return this.tablerptBS1; } }
        /// <summary>
        /// The table handed out here starts with the single decimal column CNO. The columns that a
        /// query brings come after it.
        /// </summary>
        public BangkeCNO_HDDataTable BangkeCNO_HD { get { return this.tableBangkeCNO_HD; } }
        public rptLstHoadonDataTable rptLstHoadon { get { return this.tablerptLstHoadon; } }
        public rptCTGHISODataTable rptCTGHISO { get { return this.tablerptCTGHISO; } }
        public rptSSLailoDHDataTable rptSSLailoDH { get { return this.tablerptSSLailoDH; } }
        public rptSONKChiDataTable rptSONKChi { get { return this.tablerptSONKChi; } }
        public rptHDKTDataTable rptHDKT { get { return this.tablerptHDKT; } }
        public rptHangtonkhoDataTable rptHangtonkho { get { return this.tablerptHangtonkho; } }
        public rptCtiet_NTEDataTable rptCtiet_NTE { get { return this.tablerptCtiet_NTE; } }
        public rptDonDatHangDataTable rptDonDatHang { get { return this.tablerptDonDatHang; } }
        public rptChitietDonhangDataTable rptChitietDonhang { get { return this.tablerptChitietDonhang; } }
        public rptTheGTSXTPDataTable rptTheGTSXTP { get { return this.tablerptTheGTSXTP; } }
        public rptDMCHUNGDataTable rptDMCHUNG { get { return this.tablerptDMCHUNG; } }
        public rptDMGiathanhNVLDataTable rptDMGiathanhNVL { get { return this.tablerptDMGiathanhNVL; } }
        public rptTHKHODataTable rptTHKHO { get { return this.tablerptTHKHO; } }
        public rptCTVLDataTable rptCTVL { get { return this.tablerptCTVL; } }
        public rptCTDoanhthuDHDataTable rptCTDoanhthuDH { get { return this.tablerptCTDoanhthuDH; } }
        public rptDLy_thueDataTable rptDLy_thue { get { return this.tablerptDLy_thue; } }
        public rptCTCongtrinhXDDataTable rptCTCongtrinhXD { get { return this.tablerptCTCongtrinhXD; } }
        public rptBCXeVCDataTable rptBCXeVC { get { return this.tablerptBCXeVC; } }
        public DSVattuCKDataTable DSVattuCK { get { return this.tableDSVattuCK; } }
        /// <summary>
        /// The table handed out here has 58 columns from its constructor. It is one of two tables
        /// whose columns are built by a numbered loop.
        /// </summary>
        public rptSONKC_Mau3DataTable rptSONKC_Mau3 { get { return this.tablerptSONKC_Mau3; } }
        public rptCongnoNCC_CTDataTable rptCongnoNCC_CT { get { return this.tablerptCongnoNCC_CT; } }
        public rptCongnoNCC_THDataTable rptCongnoNCC_TH { get { return this.tablerptCongnoNCC_TH; } }
        public rptChitietHHHKDDataTable rptChitietHHHKD { get { return this.tablerptChitietHHHKD; } }
        public rptChiphiSXKDDataTable rptChiphiSXKD { get { return this.tablerptChiphiSXKD; } }
        public rptTheodoithueDataTable rptTheodoithue { get { return this.tablerptTheodoithue; } }
        public rptBangluongDataTable rptBangluong { get { return this.tablerptBangluong; } }
        public rptCTDTHDKDataTable rptCTDTHDK { get { return this.tablerptCTDTHDK; } }
        public rptBangluong_PRIRITIXDataTable rptBangluong_PRIRITIX { get { return this.tablerptBangluong_PRIRITIX; } }

        /// <summary>
        /// Creates every table once and registers it. The field assignment sits inside each Add
        /// call, so the field already holds the new table even if Add then throws. A second call on
        /// the same DataSet would meet an existing name at the first Add and throw a
        /// DuplicateNameException, since names in a DataSet's Tables must be unique.
        /// </summary>
        private void InitClass()
        {
            // Sets the name the DataSet carries, for example in the root element when it is
            // written out as XML.
            this.DataSetName = "dsReport";
            // Tables are added in this fixed order, so a table's index in Tables follows this
            // listing: rptBangTk is at index 0, rptBangVAT331 at 1, and so on down to
            // rptBangluong_PRIRITIX. Code that reaches a table by index depends on this order, so
            // insert new tables at the end.
            base.Tables.Add(this.tablerptBangTk = new rptBangTkDataTable());
            base.Tables.Add(this.tablerptBangVAT331 = new rptBangVAT331DataTable());
            base.Tables.Add(this.tablerptMauXuat = new rptMauXuatDataTable());
            base.Tables.Add(this.tablerptDonVi = new rptDonViDataTable());
            base.Tables.Add(this.tablerptCTGS = new rptCTGSDataTable());
            base.Tables.Add(this.tableinMaVach = new inMaVachDataTable());
            base.Tables.Add(this.tableQDHoaDon = new QDHoaDonDataTable());
            base.Tables.Add(this.tableDM_KTHoadon = new DM_KTHoadonDataTable());
            base.Tables.Add(this.tableDM_LoaiHoadon = new DM_LoaiHoadonDataTable());
            base.Tables.Add(this.tableDM_TBHoadon = new DM_TBHoadonDataTable());
            base.Tables.Add(this.tableDM_TNHoadon = new DM_TNHoadonDataTable());
            base.Tables.Add(this.tableDM_Hoadon = new DM_HoadonDataTable());
            base.Tables.Add(this.tablerptDMCNo = new rptDMCNoDataTable());
            base.Tables.Add(this.tablerptDonViChuQuan = new rptDonViChuQuanDataTable());
            base.Tables.Add(this.tablerptQLGT = new rptQLGTDataTable());
            base.Tables.Add(this.tablerptSODK = new rptSODKDataTable());
            base.Tables.Add(this.tablerptSoCai = new rptSoCaiDataTable());
            base.Tables.Add(this.tablerptSOTHCT = new rptSOTHCTDataTable());
            base.Tables.Add(this.tablerptSOQUY = new rptSOQUYDataTable());
            base.Tables.Add(this.tablerptSOCTNT = new rptSOCTNTDataTable());
            base.Tables.Add(this.tablerptVAT133_5 = new rptVAT133_5DataTable());
            base.Tables.Add(this.tablerptVAT133_1 = new rptVAT133_1DataTable());
            base.Tables.Add(this.tablerptVAT133_2 = new rptVAT133_2DataTable());
            base.Tables.Add(this.tablerptVAT133_3 = new rptVAT133_3DataTable());
            base.Tables.Add(this.tablerptVAT133_4 = new rptVAT133_4DataTable());
            base.Tables.Add(this.tableproc_BaoCao_loadTenMST = new proc_BaoCao_loadTenMSTDataTable());
            base.Tables.Add(this.tableproc_LoadDonViChuQuan = new proc_LoadDonViChuQuanDataTable());
            base.Tables.Add(this.tablerptTHHDKT = new rptTHHDKTDataTable());
            // Like every table created here, rptCtiet has no columns yet. It gets its columns from
            // the first query that fills it.
            base.Tables.Add(this.tablerptCtiet = new rptCtietDataTable());
            base.Tables.Add(this.tableBCSDHD = new BCSDHDDataTable());
            base.Tables.Add(this.tableCDFS = new CDFSDataTable());
            base.Tables.Add(this.tablerptCTIETHDKT = new rptCTIETHDKTDataTable());
            base.Tables.Add(this.tablerptCTXUAT = new rptCTXUATDataTable());
            base.Tables.Add(this.tablerptTHXHDT = new rptTHXHDTDataTable());
            // The constructor has already added the nine SSKHO columns by the time this table
            // joins the DataSet, so they exist even before any query runs.
            base.Tables.Add(this.tablerptSSKHO = new rptSSKHODataTable());
            base.Tables.Add(this.tablerptSOTHTS = new rptSOTHTSDataTable());
            base.Tables.Add(this.tablerptTHCCDC = new rptTHCCDCDataTable());
            base.Tables.Add(this.tablerptVattu = new rptVattuDataTable());
            base.Tables.Add(this.tablerptCNo_DThu = new rptCNo_DThuDataTable());
            base.Tables.Add(this.tablerptSOCTGS = new rptSOCTGSDataTable());
            base.Tables.Add(this.tablerptDMHH = new rptDMHHDataTable());
            base.Tables.Add(this.tablerptDSHH = new rptDSHHDataTable());
            base.Tables.Add(this.tablerptCTBHang = new rptCTBHangDataTable());
            base.Tables.Add(this.tablerptTHBH = new rptTHBHDataTable());
            base.Tables.Add(this.tablerptPhieuKT = new rptPhieuKTDataTable());
            base.Tables.Add(this.tablerptHoadonVAT = new rptHoadonVATDataTable());
            base.Tables.Add(this.tablerptCust = new rptCustDataTable());
            base.Tables.Add(this.tablerptCTDT = new rptCTDTDataTable());
            base.Tables.Add(this.tablerptTongCK_ThuongDS = new rptTongCK_ThuongDSDataTable());
            base.Tables.Add(this.tablerptSOCTTS = new rptSOCTTSDataTable());
            base.Tables.Add(this.tablerptTHLuong = new rptTHLuongDataTable());
            base.Tables.Add(this.tablerptTangTSCD = new rptTangTSCDDataTable());
            base.Tables.Add(this.tablerptGiathanhNVL = new rptGiathanhNVLDataTable());
            base.Tables.Add(this.tablerptKQHDKD = new rptKQHDKDDataTable());
            base.Tables.Add(this.tablerptKQKDNganh = new rptKQKDNganhDataTable());
            base.Tables.Add(this.tableKTRA = new KTRADataTable());
            base.Tables.Add(this.tablerptCTCNO_HD = new rptCTCNO_HDDataTable());
            base.Tables.Add(this.tablerptCTCNO_TT = new rptCTCNO_TTDataTable());
            base.Tables.Add(this.tablerptCTXHDT = new rptCTXHDTDataTable());
            base.Tables.Add(this.tablerptBangkeNXHH = new rptBangkeNXHHDataTable());
            base.Tables.Add(this.tablerptNHAPXUATGOP = new rptNHAPXUATGOPDataTable());
            base.Tables.Add(this.tablerptChamcong = new rptChamcongDataTable());
            base.Tables.Add(this.tablerptCT154 = new rptCT154DataTable());
            base.Tables.Add(this.tablerptTH154 = new rptTH154DataTable());
            base.Tables.Add(this.tablerptTheGiaThanhSP = new rptTheGiaThanhSPDataTable());
            base.Tables.Add(this.tablerptCTCCDC = new rptCTCCDCDataTable());
            base.Tables.Add(this.tablerptCM_RP = new rptCM_RPDataTable());
            base.Tables.Add(this.tablerptCM_RP_TH = new rptCM_RP_THDataTable());
            // The rptTOKHAI constructor has already added its 33 columns here. A row written
            // before any query therefore has every Chitieu column, each holding DBNull until it is
            // set.
            base.Tables.Add(this.tablerptTOKHAI = new rptTOKHAIDataTable());
            base.Tables.Add(this.tableDMVe = new DMVeDataTable());
            base.Tables.Add(this.tablerptSOTH_TK64 = new rptSOTH_TK64DataTable());
            base.Tables.Add(this.tablerptSOTHTS_CP = new rptSOTHTS_CPDataTable());
            base.Tables.Add(this.tablerptTHDVTDT = new rptTHDVTDTDataTable());
            base.Tables.Add(this.tablerptTheodoiVAT = new rptTheodoiVATDataTable());
            base.Tables.Add(this.tablerptTheTSCD_Chitiet = new rptTheTSCD_ChitietDataTable());
            base.Tables.Add(this.tablerptTheTSCD = new rptTheTSCDDataTable());
            base.Tables.Add(this.tablerptTHDonhang = new rptTHDonhangDataTable());
            base.Tables.Add(this.tableacc_balance = new acc_balanceDataTable());
            base.Tables.Add(this.tablerptSoCai_temp = new rptSoCai_tempDataTable());
            base.Tables.Add(this.tablerptHoadonVAT_BKE = new rptHoadonVAT_BKEDataTable());
            base.Tables.Add(this.tablerptBS1 = new rptBS1DataTable());
            base.Tables.Add(this.tableBangkeCNO_HD = new BangkeCNO_HDDataTable());
            base.Tables.Add(this.tablerptLstHoadon = new rptLstHoadonDataTable());
            base.Tables.Add(this.tablerptCTGHISO = new rptCTGHISODataTable());
            base.Tables.Add(this.tablerptSSLailoDH = new rptSSLailoDHDataTable());
            base.Tables.Add(this.tablerptSONKChi = new rptSONKChiDataTable());
            base.Tables.Add(this.tablerptHDKT = new rptHDKTDataTable());
            base.Tables.Add(this.tablerptHangtonkho = new rptHangtonkhoDataTable());
            base.Tables.Add(this.tablerptCtiet_NTE = new rptCtiet_NTEDataTable());
            base.Tables.Add(this.tablerptDonDatHang = new rptDonDatHangDataTable());
            base.Tables.Add(this.tablerptChitietDonhang = new rptChitietDonhangDataTable());
            base.Tables.Add(this.tablerptTheGTSXTP = new rptTheGTSXTPDataTable());
            base.Tables.Add(this.tablerptDMCHUNG = new rptDMCHUNGDataTable());
            base.Tables.Add(this.tablerptDMGiathanhNVL = new rptDMGiathanhNVLDataTable());
            base.Tables.Add(this.tablerptTHKHO = new rptTHKHODataTable());
            base.Tables.Add(this.tablerptCTVL = new rptCTVLDataTable());
            base.Tables.Add(this.tablerptCTDoanhthuDH = new rptCTDoanhthuDHDataTable());
            base.Tables.Add(this.tablerptDLy_thue = new rptDLy_thueDataTable());
            base.Tables.Add(this.tablerptCTCongtrinhXD = new rptCTCongtrinhXDDataTable());
            base.Tables.Add(this.tablerptBCXeVC = new rptBCXeVCDataTable());
            base.Tables.Add(this.tableDSVattuCK = new DSVattuCKDataTable());
            base.Tables.Add(this.tablerptSONKC_Mau3 = new rptSONKC_Mau3DataTable());
            base.Tables.Add(this.tablerptCongnoNCC_CT = new rptCongnoNCC_CTDataTable());
            base.Tables.Add(this.tablerptCongnoNCC_TH = new rptCongnoNCC_THDataTable());
            base.Tables.Add(this.tablerptChitietHHHKD = new rptChitietHHHKDDataTable());
            base.Tables.Add(this.tablerptChiphiSXKD = new rptChiphiSXKDDataTable());
            base.Tables.Add(this.tablerptTheodoithue = new rptTheodoithueDataTable());
            base.Tables.Add(this.tablerptBangluong = new rptBangluongDataTable());
            base.Tables.Add(this.tablerptCTDTHDK = new rptCTDTHDKDataTable());
            // The last table added, so it sits at the highest index in Tables. A table added to
            // InitClass after this line also needs its field, its property and a class whose base
            // name matches the field.
            base.Tables.Add(this.tablerptBangluong_PRIRITIX = new rptBangluong_PRIRITIXDataTable());
        }

        /// <summary>
        /// A table taken out of Tables is no longer handed out by its property.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            // The element is cast with as, so an element that is not a DataTable becomes null. A
            // Refresh event carries no single table and so also gives null; in both cases the
            // method touches no field.
            DataTable table = e.Element as DataTable;
            // Only removals are handled. An Add needs no work, since InitClass has already set the
            // field for each table it adds.
            if (e.Action == CollectionChangeAction.Remove && table != null)
            {
                // Builds the field name from the table's current name. For example, removing the
                // table named rptCTGS looks up the private instance field tablerptCTGS, which
                // GetField finds in either part of the partial class. The lookup is
                // case-sensitive, so a table renamed after creation, or one added under a name no
                // field matches, gives null here and nothing is cleared.
                FieldInfo field = typeof(dsReport).GetField("table" + table.TableName, BindingFlags.NonPublic | BindingFlags.Instance);
                // GetValue returns object, so == compares references. The field is cleared only
                // when it still holds this exact table, so removing a different table that happens
                // to carry the same name leaves the typed field alone.
                if (field != null && field.GetValue(this) == table)
                {
                    // From here on the matching property returns null rather than the detached
                    // table.
                    field.SetValue(this, null);
                }
            }
        }

        /// <summary>
        /// Adds one column per name, all of the same type, in the order given. Each call appends
        /// after any columns already present, so the order of the calls in a constructor sets the
        /// column indexes. Columns.Add throws a DuplicateNameException if a name is already in the
        /// table, so no name may repeat across a constructor's calls.
        /// </summary>
        private static void AddColumns(DataTable table, Type type, params string[] names)
        {
            // With params, a call that passes no names receives an empty array, and the loop then
            // adds nothing.
            foreach (string name in names)
            {
                // Each new column allows DBNull and defaults to it, so a row added without a value
                // for the column reads DBNull rather than 0, false or an empty string.
                table.Columns.Add(name, type);
            }
        }

        public partial class rptBangTkDataTable : DataTable { public rptBangTkDataTable() : base("rptBangTk") { } }
        public partial class rptBangVAT331DataTable : DataTable { public rptBangVAT331DataTable() : base("rptBangVAT331") { } }
        public partial class rptMauXuatDataTable : DataTable { public rptMauXuatDataTable() : base("rptMauXuat") { } }
        public partial class rptDonViDataTable : DataTable { public rptDonViDataTable() : base("rptDonVi") { } }
        public partial class rptCTGSDataTable : DataTable { public rptCTGSDataTable() : base("rptCTGS") { } }
        public partial class inMaVachDataTable : DataTable { public inMaVachDataTable() : base("inMaVach") { } }
        public partial class QDHoaDonDataTable : DataTable { public QDHoaDonDataTable() : base("QDHoaDon") { } }
        public partial class DM_KTHoadonDataTable : DataTable { public DM_KTHoadonDataTable() : base("DM_KTHoadon") { } }
        public partial class DM_LoaiHoadonDataTable : DataTable { public DM_LoaiHoadonDataTable() : base("DM_LoaiHoadon") { } }
        public partial class DM_TBHoadonDataTable : DataTable { public DM_TBHoadonDataTable() : base("DM_TBHoadon") { } }
        public partial class DM_TNHoadonDataTable : DataTable { public DM_TNHoadonDataTable() : base("DM_TNHoadon") { } }
        public partial class DM_HoadonDataTable : DataTable { public DM_HoadonDataTable() : base("DM_Hoadon") { } }
        public partial class rptDMCNoDataTable : DataTable { public rptDMCNoDataTable() : base("rptDMCNo") { } }
        public partial class rptDonViChuQuanDataTable : DataTable { public rptDonViChuQuanDataTable() : base("rptDonViChuQuan") { } }
        public partial class rptQLGTDataTable : DataTable { public rptQLGTDataTable() : base("rptQLGT") { } }
        public partial class rptSODKDataTable : DataTable { public rptSODKDataTable() : base("rptSODK") { } }
        public partial class rptSoCaiDataTable : DataTable { public rptSoCaiDataTable() : base("rptSoCai") { } }
        public partial class rptSOTHCTDataTable : DataTable { public rptSOTHCTDataTable() : base("rptSOTHCT") { } }
        public partial class rptSOQUYDataTable : DataTable { public rptSOQUYDataTable() : base("rptSOQUY") { } }
        public partial class rptSOCTNTDataTable : DataTable { public rptSOCTNTDataTable() : base("rptSOCTNT") { } }
        public partial class rptVAT133_5DataTable : DataTable { public rptVAT133_5DataTable() : base("rptVAT133_5") { } }
        public partial class rptVAT133_1DataTable : DataTable { public rptVAT133_1DataTable() : base("rptVAT133_1") { } }
        public partial class rptVAT133_2DataTable : DataTable { public rptVAT133_2DataTable() : base("rptVAT133_2") { } }
        public partial class rptVAT133_3DataTable : DataTable { public rptVAT133_3DataTable() : base("rptVAT133_3") { } }
        public partial class rptVAT133_4DataTable : DataTable { public rptVAT133_4DataTable() : base("rptVAT133_4") { } }
        public partial class proc_BaoCao_loadTenMSTDataTable : DataTable { public proc_BaoCao_loadTenMSTDataTable() : base("proc_BaoCao_loadTenMST") { } }
        public partial class proc_LoadDonViChuQuanDataTable : DataTable { public proc_LoadDonViChuQuanDataTable() : base("proc_LoadDonViChuQuan") { } }
        public partial class rptTHHDKTDataTable : DataTable { public rptTHHDKTDataTable() : base("rptTHHDKT") { } }
        public partial class rptCtietDataTable : DataTable { public rptCtietDataTable() : base("rptCtiet") { } }
        public partial class BCSDHDDataTable : DataTable { public BCSDHDDataTable() : base("BCSDHD") { } }
        public partial class CDFSDataTable : DataTable
        {
            /// <summary>
            /// So_tk, Ten_tk and isLuongtinh are not declared here. Until something adds them, a
            /// new row of this table has only these six decimal columns, at indexes 0 to 5 in the
            /// order listed.
            /// </summary>
            public CDFSDataTable() : base("CDFS")
            {
                // MIMETO_FNC.createTableCDFS fills So_tk, Ten_tk, isLuongtinh from BangTK and then writes
                // the opening, period and closing amounts of each account into these.
                AddColumns(this, typeof(decimal), "Dk_no", "Dk_co", "Fs_no", "Fs_co", "Ck_no", "Ck_co");
            }
        }
        public partial class rptCTIETHDKTDataTable : DataTable { public rptCTIETHDKTDataTable() : base("rptCTIETHDKT") { } }
        public partial class rptCTXUATDataTable : DataTable { public rptCTXUATDataTable() : base("rptCTXUAT") { } }
        public partial class rptTHXHDTDataTable : DataTable { public rptTHXHDTDataTable() : base("rptTHXHDT") { } }
        public partial class rptSSKHODataTable : DataTable
        {
            /// <summary>
            /// Declaring these columns up front fixes their types whichever query fills the table.
            /// When Fill finds a column already present, it writes into it instead of adding one,
            /// storing the value as string or decimal.
            /// </summary>
            public rptSSKHODataTable() : base("rptSSKHO")
            {
                // The aliases of the SSKHO_DAL queries; a query that leaves one out leaves it null.
                AddColumns(this, typeof(string), "KHO", "Ma_VT", "Ten_VT", "DV_Goc", "DV_Dich", "Ten_NV");
                // The three decimals come after the six strings, so GiaGoc is column 6 and TienGoc
                // column 8, ahead of any columns a query appends.
                AddColumns(this, typeof(decimal), "GiaGoc", "LgGoc", "TienGoc");
            }
        }
        public partial class rptSOTHTSDataTable : DataTable
        {
            /// <summary>
            /// No query fills this table, so these ten columns are the whole schema that the
            /// carry-over code can write to.
            /// </summary>
            public rptSOTHTSDataTable() : base("rptSOTHTS")
            {
                // Asset rows built in memory by the year-end carry-over (ChuyenSD_DAL.trans_TSCD, frmSYS_Next).
                AddColumns(this, typeof(string), "Ma_VT", "TK", "Lidogiam");
                // Six decimal amount columns. A row built in memory holds DBNull in each one it
                // does not set, so any sum over them has to allow for DBNull.
                AddColumns(this, typeof(decimal), "Haomon", "So_luong", "Thanh_tien", "CPKhac", "LKNam", "GTCon");
                // Giam is bool, so a row that never sets it reads DBNull, not false. Casting that
                // value straight to bool throws an InvalidCastException.
                AddColumns(this, typeof(bool), "Giam");
            }
        }
        public partial class rptTHCCDCDataTable : DataTable
        {
            /// <summary>
            /// Eight columns in all: one string key and seven decimals. Nothing else gives this
            /// table columns.
            /// </summary>
            public rptTHCCDCDataTable() : base("rptTHCCDC")
            {
                // Tool rows built in memory by the year-end carry-over (ChuyenSD_DAL.trans_CCDC, frmSYS_Next).
                AddColumns(this, typeof(string), "Ma_VT");
                // These seven decimals follow Ma_VT, so NGGia is column 1 and GTCon column 7.
                AddColumns(this, typeof(decimal), "NGGia", "LKThang", "KHThang", "Ton_DK", "LKNam", "GTCon");
            }
        }
        public partial class rptVattuDataTable : DataTable { public rptVattuDataTable() : base("rptVattu") { } }
        public partial class rptCNo_DThuDataTable : DataTable { public rptCNo_DThuDataTable() : base("rptCNo_DThu") { } }
        public partial class rptSOCTGSDataTable : DataTable { public rptSOCTGSDataTable() : base("rptSOCTGS") { } }
        public partial class rptDMHHDataTable : DataTable { public rptDMHHDataTable() : base("rptDMHH") { } }
        public partial class rptDSHHDataTable : DataTable { public rptDSHHDataTable() : base("rptDSHH") { } }
        public partial class rptCTBHangDataTable : DataTable { public rptCTBHangDataTable() : base("rptCTBHang") { } }
        public partial class rptTHBHDataTable : DataTable { public rptTHBHDataTable() : base("rptTHBH") { } }
        public partial class rptPhieuKTDataTable : DataTable { public rptPhieuKTDataTable() : base("rptPhieuKT") { } }
        public partial class rptHoadonVATDataTable : DataTable { public rptHoadonVATDataTable() : base("rptHoadonVAT") { } }
        public partial class rptCustDataTable : DataTable { public rptCustDataTable() : base("rptCust") { } }
        public partial class rptCTDTDataTable : DataTable { public rptCTDTDataTable() : base("rptCTDT") { } }
        public partial class rptTongCK_ThuongDSDataTable : DataTable { public rptTongCK_ThuongDSDataTable() : base("rptTongCK_ThuongDS") { } }
        public partial class rptSOCTTSDataTable : DataTable { public rptSOCTTSDataTable() : base("rptSOCTTS") { } }
        public partial class rptTHLuongDataTable : DataTable { public rptTHLuongDataTable() : base("rptTHLuong") { } }
        public partial class rptTangTSCDDataTable : DataTable { public rptTangTSCDDataTable() : base("rptTangTSCD") { } }
        public partial class rptGiathanhNVLDataTable : DataTable { public rptGiathanhNVLDataTable() : base("rptGiathanhNVL") { } }
        public partial class rptKQHDKDDataTable : DataTable { public rptKQHDKDDataTable() : base("rptKQHDKD") { } }
        public partial class rptKQKDNganhDataTable : DataTable { public rptKQKDNganhDataTable() : base("rptKQKDNganh") { } }
        public partial class KTRADataTable : DataTable { public KTRADataTable() : base("KTRA") { } }
        public partial class rptCTCNO_HDDataTable : DataTable { public rptCTCNO_HDDataTable() : base("rptCTCNO_HD") { } }
        public partial class rptCTCNO_TTDataTable : DataTable { public rptCTCNO_TTDataTable() : base("rptCTCNO_TT") { } }
        public partial class rptCTXHDTDataTable : DataTable { public rptCTXHDTDataTable() : base("rptCTXHDT") { } }
        public partial class rptBangkeNXHHDataTable : DataTable { public rptBangkeNXHHDataTable() : base("rptBangkeNXHH") { } }
        public partial class rptNHAPXUATGOPDataTable : DataTable { public rptNHAPXUATGOPDataTable() : base("rptNHAPXUATGOP") { } }
        public partial class rptChamcongDataTable : DataTable { public rptChamcongDataTable() : base("rptChamcong") { } }
        public partial class rptCT154DataTable : DataTable { public rptCT154DataTable() : base("rptCT154") { } }
        public partial class rptTH154DataTable : DataTable { public rptTH154DataTable() : base("rptTH154") { } }
        public partial class rptTheGiaThanhSPDataTable : DataTable { public rptTheGiaThanhSPDataTable() : base("rptTheGiaThanhSP") { } }
        public partial class rptCTCCDCDataTable : DataTable { public rptCTCCDCDataTable() : base("rptCTCCDC") { } }
        public partial class rptCM_RPDataTable : DataTable { public rptCM_RPDataTable() : base("rptCM_RP") { } }
        public partial class rptCM_RP_THDataTable : DataTable { public rptCM_RP_THDataTable() : base("rptCM_RP_TH") { } }
        public partial class rptTOKHAIDataTable : DataTable
        {
            /// <summary>
            /// The five leading columns are all strings, including the period bounds tuThang and
            /// denThang and the flag isKoHoatdong. Anything that compares them does so as text, not
            /// as numbers or bool.
            /// </summary>
            public rptTOKHAIDataTable() : base("rptTOKHAI")
            {
                // The VAT return row that Report_DAL.lamToKhai writes and rptTokhai_PRIRITIX reads.
                AddColumns(this, typeof(string), "LoaiKK", "tuThang", "denThang", "LoaiToKhai", "isKoHoatdong");
                // The loop runs with i from 21 to 45 inclusive, so it adds 25 columns, Chitieu21
                // at index 5 through Chitieu45 at index 29.
                for (int i = 21; i <= 45; i++)
                {
                    // The name is built by string concatenation, for example "Chitieu" + 21 gives
                    // "Chitieu21", with no padding. Code reading these columns must build the same
                    // name.
                    AddColumns(this, typeof(decimal), "Chitieu" + i);
                }
                // The lettered items go after the numbered run, not next to Chitieu32 or
                // Chitieu40: Chitieu32a is at index 30 and Chitieu40b at index 32, for 33 columns
                // in all.
                AddColumns(this, typeof(decimal), "Chitieu32a", "Chitieu40a", "Chitieu40b");
            }
        }
        public partial class DMVeDataTable : DataTable { public DMVeDataTable() : base("DMVe") { } }
        public partial class rptSOTH_TK64DataTable : DataTable { public rptSOTH_TK64DataTable() : base("rptSOTH_TK64") { } }
        public partial class rptSOTHTS_CPDataTable : DataTable { public rptSOTHTS_CPDataTable() : base("rptSOTHTS_CP") { } }
        public partial class rptTHDVTDTDataTable : DataTable { public rptTHDVTDTDataTable() : base("rptTHDVTDT") { } }
        public partial class rptTheodoiVATDataTable : DataTable { public rptTheodoiVATDataTable() : base("rptTheodoiVAT") { } }
        public partial class rptTheTSCD_ChitietDataTable : DataTable { public rptTheTSCD_ChitietDataTable() : base("rptTheTSCD_Chitiet") { } }
        public partial class rptTheTSCDDataTable : DataTable { public rptTheTSCDDataTable() : base("rptTheTSCD") { } }
        public partial class rptTHDonhangDataTable : DataTable { public rptTHDonhangDataTable() : base("rptTHDonhang") { } }
        public partial class acc_balanceDataTable : DataTable { public acc_balanceDataTable() : base("acc_balance") { } }
        public partial class rptSoCai_tempDataTable : DataTable { public rptSoCai_tempDataTable() : base("rptSoCai_temp") { } }
        public partial class rptHoadonVAT_BKEDataTable : DataTable { public rptHoadonVAT_BKEDataTable() : base("rptHoadonVAT_BKE") { } }
        public partial class rptBS1DataTable : DataTable { public rptBS1DataTable() : base("rptBS1") { } }
        public partial class BangkeCNO_HDDataTable : DataTable
        {
            /// <summary>
            /// CNO is declared before the query runs, so it is column 0 and the query's columns
            /// follow. If the query itself returns a column named CNO, Fill writes into this
            /// decimal column instead of adding a second one.
            /// </summary>
            public BangkeCNO_HDDataTable() : base("BangkeCNO_HD")
            {
                // Open amount per invoice, worked out and written by the year-end carry-over (ChuyenSD_DAL.doCNO,
                // frmSYS_Next); the other columns come from the query that fills the table.
                AddColumns(this, typeof(decimal), "CNO");
            }
        }
        public partial class rptLstHoadonDataTable : DataTable { public rptLstHoadonDataTable() : base("rptLstHoadon") { } }
        public partial class rptCTGHISODataTable : DataTable
        {
            /// <summary>
            /// Thirty columns in all, in the order of the four calls: one int, three dates, three
            /// decimals, then twenty-three strings.
            /// </summary>
            public rptCTGHISODataTable() : base("rptCTGHISO")
            {
                // Vouchers read from a spreadsheet (frmImportHoadonXLS, Waiting_Import), shown in gvCTGHISO
                // and posted by eHoadon_DAL.importChungtufromExcel, which read these columns.
                AddColumns(this, typeof(int), "STT");
                // The three date columns hold DateTime. A spreadsheet value written here must
                // convert to DateTime when the row value is set, or the assignment throws.
                AddColumns(this, typeof(DateTime), "NGAYGS", "NGAYCT", "Ngayunc");
                // TIEN, THUE_VAT and TIEN_THUE are decimal, so amounts stay exact instead of going
                // through floating point.
                AddColumns(this, typeof(decimal), "TIEN", "THUE_VAT", "TIEN_THUE");
                // The strings come in pairs, a plain name and one with a trailing 2 (SOCT/SOCT2,
                // DOITUONG/DOITUONG2 and so on up to NHang/NHang2), beside the TK_NO/TK_CO and
                // MA_CTNO/MA_CTCO pairs. X is a string column here, unlike the bool X of
                // dsHDCfg.Import, so code checking it compares text.
                AddColumns(this, typeof(string), "NOI_DUNG", "SOCT", "TK_NO", "MA_CTNO", "TEN_CTNO", "DOITUONG", "DIACHI", "VEVIEC",
                    "TK", "NHang", "SOCT2", "TK_CO", "MA_CTCO", "TEN_CTCO", "DOITUONG2", "DIACHI2", "VEVIEC2", "TK2", "NHang2",
                    "SoUNC", "Ma_NV", "Ten_NV", "X");
            }
        }
        public partial class rptSSLailoDHDataTable : DataTable { public rptSSLailoDHDataTable() : base("rptSSLailoDH") { } }
        public partial class rptSONKChiDataTable : DataTable { public rptSONKChiDataTable() : base("rptSONKChi") { } }
        public partial class rptHDKTDataTable : DataTable { public rptHDKTDataTable() : base("rptHDKT") { } }
        public partial class rptHangtonkhoDataTable : DataTable { public rptHangtonkhoDataTable() : base("rptHangtonkho") { } }
        public partial class rptCtiet_NTEDataTable : DataTable { public rptCtiet_NTEDataTable() : base("rptCtiet_NTE") { } }
        public partial class rptDonDatHangDataTable : DataTable { public rptDonDatHangDataTable() : base("rptDonDatHang") { } }
        public partial class rptChitietDonhangDataTable : DataTable { public rptChitietDonhangDataTable() : base("rptChitietDonhang") { } }
        public partial class rptTheGTSXTPDataTable : DataTable { public rptTheGTSXTPDataTable() : base("rptTheGTSXTP") { } }
        public partial class rptDMCHUNGDataTable : DataTable { public rptDMCHUNGDataTable() : base("rptDMCHUNG") { } }
        public partial class rptDMGiathanhNVLDataTable : DataTable { public rptDMGiathanhNVLDataTable() : base("rptDMGiathanhNVL") { } }
        public partial class rptTHKHODataTable : DataTable { public rptTHKHODataTable() : base("rptTHKHO") { } }
        public partial class rptCTVLDataTable : DataTable { public rptCTVLDataTable() : base("rptCTVL") { } }
        public partial class rptCTDoanhthuDHDataTable : DataTable { public rptCTDoanhthuDHDataTable() : base("rptCTDoanhthuDH") { } }
        public partial class rptDLy_thueDataTable : DataTable { public rptDLy_thueDataTable() : base("rptDLy_thue") { } }
        public partial class rptCTCongtrinhXDDataTable : DataTable { public rptCTCongtrinhXDDataTable() : base("rptCTCongtrinhXD") { } }
        public partial class rptBCXeVCDataTable : DataTable { public rptBCXeVCDataTable() : base("rptBCXeVC") { } }
        public partial class DSVattuCKDataTable : DataTable { public DSVattuCKDataTable() : base("DSVattuCK") { } }
        public partial class rptSONKC_Mau3DataTable : DataTable
        {
            /// <summary>
            /// Fifty-eight columns in all. The fixed columns come first, and the fifty numbered
            /// amounts follow.
            /// </summary>
            public rptSONKC_Mau3DataTable() : base("rptSONKC_Mau3")
            {
                // rptSONKC_MAU3 writes a debit and a credit row per entry; the amount goes to Tien1..Tien50,
                // one column for each of the report's account headers tk1..tk50.
                AddColumns(this, typeof(DateTime), "NGAYGS", "NGAYCT");
                // The four strings are columns 2 to 5, ending with the account pair TK_NO and
                // TK_CO.
                AddColumns(this, typeof(string), "SOCT", "NOI_DUNG", "TK_NO", "TK_CO");
                // The two totals are columns 6 and 7, just ahead of the numbered run.
                AddColumns(this, typeof(decimal), "TIEN_NO", "TIEN_CO");
                // The loop runs with i from 1 to 50 inclusive, so Tien(k) lands at column index 7
                // + k: Tien1 is column 8 and Tien50 is column 57.
                for (int i = 1; i <= 50; i++)
                {
                    // The names are unpadded, "Tien" + 1 giving "Tien1". A writer choosing a
                    // column for header number k must build the name the same way, and k must stay
                    // within 1 to 50 or the column is not found.
                    AddColumns(this, typeof(decimal), "Tien" + i);
                }
            }
        }
        public partial class rptCongnoNCC_CTDataTable : DataTable { public rptCongnoNCC_CTDataTable() : base("rptCongnoNCC_CT") { } }
        public partial class rptCongnoNCC_THDataTable : DataTable { public rptCongnoNCC_THDataTable() : base("rptCongnoNCC_TH") { } }
        public partial class rptChitietHHHKDDataTable : DataTable { public rptChitietHHHKDDataTable() : base("rptChitietHHHKD") { } }
        public partial class rptChiphiSXKDDataTable : DataTable { public rptChiphiSXKDDataTable() : base("rptChiphiSXKD") { } }
        public partial class rptTheodoithueDataTable : DataTable { public rptTheodoithueDataTable() : base("rptTheodoithue") { } }
        public partial class rptBangluongDataTable : DataTable { public rptBangluongDataTable() : base("rptBangluong") { } }
        public partial class rptCTDTHDKDataTable : DataTable { public rptCTDTHDKDataTable() : base("rptCTDTHDK") { } }
        public partial class rptBangluong_PRIRITIXDataTable : DataTable { public rptBangluong_PRIRITIXDataTable() : base("rptBangluong_PRIRITIX") { } }
    }
}
