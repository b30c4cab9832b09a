namespace MIVAVEL.Reports
{
    using System;
    using System.Data;

    /// <summary>
    /// Du lieu cua cac man hinh hoa don (thiet lap, nhap hoa don); frmINV_HoadonCfg_list only
    /// creates it. The invoice imports fill its tables: Import holds the invoice lines read from a
    /// spreadsheet (frmImportHoadonXLS through Waiting_Import) or from e-invoice XML files
    /// (frmImportBathXML), one row per goods line with its invoice's header and totals, in the
    /// columns that eHoadon_DAL.UpdateDB2SQL / UpdatetoDB2SQL stage into tblImpHDExcel. rptXML
    /// holds the element name/value pairs of an XML file.
    /// </summary>
    public partial class dsHDCfg : DataSet
    {
        private ImportDataTable tableImport;
        private rptXMLDataTable tablerptXML;

        public dsHDCfg()
        {
            this.DataSetName = "dsHDCfg";
            base.Tables.Add(this.tableImport = new ImportDataTable());
            base.Tables.Add(this.tablerptXML = new rptXMLDataTable());
        }

        public ImportDataTable Import { get { return this.tableImport; } }
        public rptXMLDataTable rptXML { get { return this.tablerptXML; } }

        private static void AddColumns(DataTable table, Type type, params string[] names)
        {
            foreach (string name in names)
            {
                table.Columns.Add(name, type);
            }
        }

        public partial class ImportDataTable : DataTable
        {
            public ImportDataTable() : base("Import")
            {
                AddColumns(this, typeof(int), "STT", "TCHAT", "MAU");
                AddColumns(this, typeof(string), "NOCO", "TK_NO", "TK_CO", "MAU_SO", "KY_HIEU", "SO_HD", "HO_TEN", "TEN_DT", "MST", "DIA_CHI",
                    "SDT", "STK", "NHANG", "HTTT", "VCODE", "MA_CQT", "TEN_NCC", "MST_BAN", "MA_VT", "TEN_VT", "DV_TINH", "NGOAI_TE", "PTVAT",
                    "GHI_CHU", "FILE");
                AddColumns(this, typeof(DateTime), "NGAY_HD", "NGAY_KY", "NGAY_CAP");
                AddColumns(this, typeof(decimal), "DON_GIA", "SO_LUONG", "THANH_TIEN", "THUE_SUAT", "THUE_VAT", "THANHTIEN_VAT", "CKHAU", "TIEN_CK",
                    "TY_GIA", "TIEN_NTE", "TIEN", "VAT", "CK");
                AddColumns(this, typeof(bool), "X", "IsVattu");
            }
        }

        public partial class rptXMLDataTable : DataTable
        {
            public rptXMLDataTable() : base("rptXML")
            {
                AddColumns(this, typeof(string), "EleName", "EleValue");
            }
        }
    }
}
