using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Input VAT invoices (table VAT133) of a journal line whose account has template 3, or with
    /// loai_vat false output VAT invoices (table VAT331, template 4: frmMau4B): one row per
    /// invoice and tax rate, with the partner from the account's partner table (bangtk.Mau).
    /// The tax follows the amount and the rate; "Chọn" writes the invoice number and the total
    /// tax to the journal line (VAT_BLL.Update_CTGHISO_VAT).
    /// </summary>
    public partial class frmMau3B : frmMauCT
    {
        public bool loai_vat = true;
        public string columnName = "";
        public int rowUpdate;
        public DateTime ngay;
        private VAT_BLL vat_bll = new VAT_BLL();

        public frmMau3B(SqlConnection conn) : base(null, conn)
        {
            InitializeComponent();
        }

        // Bang hoa don, quyen va ten trong nhat ky theo loai_vat (dau vao / dau ra)
        protected override void napDM()
        {
            bangCTiet = loai_vat ? "VAT133" : "VAT331";
            maQuyen = loai_vat ? "3CT" : "4CT";
            tenLog = loai_vat ? "Hóa đơn đầu vào " : "Hóa đơn đầu ra ";
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            gcMaDT.Caption = BienTc.rm.GetString("gcMaDT");
            gcTenDT.Caption = BienTc.rm.GetString("gcTenDT");
            gcGhichu.Caption = BienTc.rm.GetString("gcGhichu");
        }

        protected override DataTable napDong(bool isPublic)
        {
            return vat_bll.loadVAT(loai_vat, loai, isPublic, conn);
        }

        protected override void tinhTong()
        {
            DataTable tong = vat_bll.tinhtong(loai_vat, loai, !chkKhoiphuc.Checked, conn);
            lblTongtien.Text = ((decimal)tong.Rows[0]["GiaMua"]).ToString("#,##0") + " / " + ((decimal)tong.Rows[0]["Thue_VAT"]).ToString("#,##0");
        }

        /// <summary>
        /// A new invoice row dated like the journal line, for its partner when the line has one.
        /// </summary>
        protected override void themDong()
        {
            string ma_dt = "", ten_dt = "", mst = "";
            DataRow ct = ctgs_bll.loadRowbyLoai(loai, conn);
            if (ct != null)
            {
                ma_dt = ct[columnName == "TK_NO" ? "MA_CTCO" : "MA_CTNO"].ToString();
                ten_dt = ct[columnName == "TK_NO" ? "TEN_CTCO" : "TEN_CTNO"].ToString();
            }
            if (ma_dt != "")
                mst = vat_bll.getMSTbyMa_DT(bangtk.Mau, ma_dt, conn);
            vat_bll.insertRow(loai_vat, loai, ngay, 1, "", 0, ma_dt, ten_dt, mst, "", "", conn);
        }

        protected override string tenLogDong(DataRow r)
        {
            return "hóa đơn số " + r["So_HD"];
        }

        protected override string cuaCT()
        {
            return "";
        }

        protected override string themLog()
        {
            return "Thêm mới hóa đơn của chứng từ ngày: " + ngay.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// The journal line takes the first invoice's number and the total tax of its invoices.
        /// </summary>
        protected override bool chonTong()
        {
            DataTable tong = vat_bll.tinhtong(loai_vat, loai, true, conn);
            DataRow ct = ctgs_bll.loadRowbyLoai(loai, conn);
            string so_hd = dt.Rows.Count > 0 ? dt.Rows[0]["So_HD"].ToString() : "";
            string id_auto = ct == null ? "" : ct["ID_AUTO"].ToString();
            return vat_bll.Update_CTGHISO_VAT(loai, so_hd, bangtk.So_tk, columnName == "TK_NO" ? "NO" : "CO", (decimal)tong.Rows[0]["Thue_VAT"], id_auto, conn) > 0;
        }

        /// <summary>
        /// A partner code found in the partner table brings its name and tax code; a new code
        /// with a name is added to that table. A changed amount or rate gives the tax
        /// (amount x rate / 100). The whole row is then written back.
        /// </summary>
        private void gvwCT_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow r = gvwCT.GetDataRow(e.RowHandle);
                string gtri = e.Value == null ? "" : e.Value.ToString();
                string ma_dt = r["Ma_DT"].ToString();
                if (e.Column.FieldName == "Ma_DT" && ma_dt != "")
                {
                    DataTable dtt = vat_bll.getRow(bangtk.Mau, "Ma_dt", ma_dt, conn);
                    if (dtt.Rows.Count > 0)
                    {
                        r["Ten_DT"] = dtt.Rows[0]["Ten_dt"];
                        r["MST"] = dtt.Rows[0]["MST"];
                    }
                }
                else if ((e.Column.FieldName == "Ten_DT" || e.Column.FieldName == "MST") && ma_dt != "")
                {
                    if (vat_bll.getRow(bangtk.Mau, "Ma_dt", ma_dt, conn).Rows.Count == 0)
                        vat_bll.insertRowout(bangtk.Mau, "", ma_dt, r["Ten_DT"].ToString(), r["MST"].ToString(), conn);
                }
                decimal giamua = (decimal)CommonFunctions.Parse(r["GiaMua"].ToString(), DataType.decimalType);
                decimal thue_suat = (decimal)CommonFunctions.Parse(r["Thue_suat"].ToString(), DataType.decimalType);
                decimal thue = (decimal)CommonFunctions.Parse(r["Thue_VAT"].ToString(), DataType.decimalType);
                if (e.Column.FieldName == "GiaMua" || e.Column.FieldName == "Thue_suat")
                    thue = Math.Round(giamua * thue_suat / 100, 0);
                DateTime ngayHD = r["Ngay"] is DateTime ? (DateTime)r["Ngay"] : ngay;
                vat_bll.updateRow(loai_vat, 0, loai, loai_vat, (int)CommonFunctions.Parse(r["Mau"].ToString(), DataType.intType), r["Ky_hieu"].ToString(), (int)r["ID"], r["So_HD"].ToString(), ngayHD,
                    r["Ma_DT"].ToString(), r["Ten_DT"].ToString(), r["MST"].ToString(), r["Mat_hang"].ToString(), giamua, thue, r["Ghichu"].ToString(), thue_suat, r["Mau_so"].ToString(), r["Mau_so_hd"].ToString(), conn);
                if (!gtri.Equals(gtricu))
                {
                    ghiLog("Thay đổi " + e.Column.Caption + " hóa đơn số " + r["So_HD"], gtricu, gtri, loai.ToString(), "SUA");
                }
                loadData2Gridview();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
    }
}
