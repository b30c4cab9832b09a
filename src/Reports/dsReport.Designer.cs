namespace MIVAVEL.Reports {
    using System;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsReport")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsReport : global::System.Data.DataSet {
        private rptBangTkDataTable tablerptBangTk;

        private rptBangVAT331DataTable tablerptBangVAT331;

        private rptMauXuatDataTable tablerptMauXuat;

        private rptDonViDataTable tablerptDonVi;

        private rptCTGSDataTable tablerptCTGS;

        private inMaVachDataTable tableinMaVach;

        private QDHoaDonDataTable tableQDHoaDon;

        private DM_KTHoadonDataTable tableDM_KTHoadon;

        private DM_LoaiHoadonDataTable tableDM_LoaiHoadon;

        private DM_TBHoadonDataTable tableDM_TBHoadon;

        private DM_TNHoadonDataTable tableDM_TNHoadon;

        private DM_HoadonDataTable tableDM_Hoadon;

        private rptDMCNoDataTable tablerptDMCNo;

        private rptDonViChuQuanDataTable tablerptDonViChuQuan;

        private rptQLGTDataTable tablerptQLGT;

        private rptSODKDataTable tablerptSODK;

        private rptSoCaiDataTable tablerptSoCai;

        private rptSOTHCTDataTable tablerptSOTHCT;

        private rptSOQUYDataTable tablerptSOQUY;

        private rptSOCTNTDataTable tablerptSOCTNT;

        private rptVAT133_5DataTable tablerptVAT133_5;

        private rptVAT133_1DataTable tablerptVAT133_1;

        private rptVAT133_2DataTable tablerptVAT133_2;

        private rptVAT133_3DataTable tablerptVAT133_3;

        private rptVAT133_4DataTable tablerptVAT133_4;

        private proc_BaoCao_loadTenMSTDataTable tableproc_BaoCao_loadTenMST;

        private proc_LoadDonViChuQuanDataTable tableproc_LoadDonViChuQuan;

        private rptTHHDKTDataTable tablerptTHHDKT;

        private rptCtietDataTable tablerptCtiet;

        private BCSDHDDataTable tableBCSDHD;

        private CDFSDataTable tableCDFS;

        private rptCTIETHDKTDataTable tablerptCTIETHDKT;

        private rptCTXUATDataTable tablerptCTXUAT;

        private rptTHXHDTDataTable tablerptTHXHDT;

        private rptSSKHODataTable tablerptSSKHO;

        private rptSOTHTSDataTable tablerptSOTHTS;

        private rptTHCCDCDataTable tablerptTHCCDC;

        private rptVattuDataTable tablerptVattu;

        private rptCNo_DThuDataTable tablerptCNo_DThu;

        private rptSOCTGSDataTable tablerptSOCTGS;

        private rptDMHHDataTable tablerptDMHH;

        private rptDSHHDataTable tablerptDSHH;

        private rptCTBHangDataTable tablerptCTBHang;

        private rptTHBHDataTable tablerptTHBH;

        private rptPhieuKTDataTable tablerptPhieuKT;

        private rptHoadonVATDataTable tablerptHoadonVAT;

        private rptCustDataTable tablerptCust;

        private rptCTDTDataTable tablerptCTDT;

        private rptTongCK_ThuongDSDataTable tablerptTongCK_ThuongDS;

        private rptSOCTTSDataTable tablerptSOCTTS;

        private rptTHLuongDataTable tablerptTHLuong;

        private rptTangTSCDDataTable tablerptTangTSCD;

        private rptGiathanhNVLDataTable tablerptGiathanhNVL;

        private rptKQHDKDDataTable tablerptKQHDKD;

        private rptKQKDNganhDataTable tablerptKQKDNganh;

        private KTRADataTable tableKTRA;

        private rptCTCNO_HDDataTable tablerptCTCNO_HD;

        private rptCTCNO_TTDataTable tablerptCTCNO_TT;

        private rptCTXHDTDataTable tablerptCTXHDT;

        private rptBangkeNXHHDataTable tablerptBangkeNXHH;

        private rptNHAPXUATGOPDataTable tablerptNHAPXUATGOP;

        private rptChamcongDataTable tablerptChamcong;

        private rptCT154DataTable tablerptCT154;

        private rptTH154DataTable tablerptTH154;

        private rptTheGiaThanhSPDataTable tablerptTheGiaThanhSP;

        private rptCTCCDCDataTable tablerptCTCCDC;

        private rptCM_RPDataTable tablerptCM_RP;

        private rptCM_RP_THDataTable tablerptCM_RP_TH;

        private rptTOKHAIDataTable tablerptTOKHAI;

        private DMVeDataTable tableDMVe;

        private rptSOTH_TK64DataTable tablerptSOTH_TK64;

        private rptSOTHTS_CPDataTable tablerptSOTHTS_CP;

        private rptTHDVTDTDataTable tablerptTHDVTDT;

        private rptTheodoiVATDataTable tablerptTheodoiVAT;

        private rptTheTSCD_ChitietDataTable tablerptTheTSCD_Chitiet;

        private rptTheTSCDDataTable tablerptTheTSCD;

        private rptTHDonhangDataTable tablerptTHDonhang;

        private acc_balanceDataTable tableacc_balance;

        private rptSoCai_tempDataTable tablerptSoCai_temp;

        private rptHoadonVAT_BKEDataTable tablerptHoadonVAT_BKE;

        private rptBS1DataTable tablerptBS1;

        private BangkeCNO_HDDataTable tableBangkeCNO_HD;

        private rptLstHoadonDataTable tablerptLstHoadon;

        private rptCTGHISODataTable tablerptCTGHISO;

        private rptSSLailoDHDataTable tablerptSSLailoDH;

        private rptSONKChiDataTable tablerptSONKChi;

        private rptHDKTDataTable tablerptHDKT;

        private rptHangtonkhoDataTable tablerptHangtonkho;

        private rptCtiet_NTEDataTable tablerptCtiet_NTE;

        private rptDonDatHangDataTable tablerptDonDatHang;

        private rptChitietDonhangDataTable tablerptChitietDonhang;

        private rptTheGTSXTPDataTable tablerptTheGTSXTP;

        private rptDMCHUNGDataTable tablerptDMCHUNG;

        private rptDMGiathanhNVLDataTable tablerptDMGiathanhNVL;

        private rptTHKHODataTable tablerptTHKHO;

        private rptCTVLDataTable tablerptCTVL;

        private rptCTDoanhthuDHDataTable tablerptCTDoanhthuDH;

        private rptDLy_thueDataTable tablerptDLy_thue;

        private rptCTCongtrinhXDDataTable tablerptCTCongtrinhXD;

        private rptBCXeVCDataTable tablerptBCXeVC;

        private DSVattuCKDataTable tableDSVattuCK;

        private rptSONKC_Mau3DataTable tablerptSONKC_Mau3;

        private rptCongnoNCC_CTDataTable tablerptCongnoNCC_CT;

        private rptCongnoNCC_THDataTable tablerptCongnoNCC_TH;

        private rptChitietHHHKDDataTable tablerptChitietHHHKD;

        private rptChiphiSXKDDataTable tablerptChiphiSXKD;

        private rptTheodoithueDataTable tablerptTheodoithue;

        private rptBangluongDataTable tablerptBangluong;

        private rptCTDTHDKDataTable tablerptCTDTHDK;

        private rptBangluong_PRIRITIXDataTable tablerptBangluong_PRIRITIX;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public dsReport() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
    }
}
