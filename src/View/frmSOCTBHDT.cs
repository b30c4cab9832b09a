/*
 * Builds a goods receipts-and-issues listing by party for the selected period. napLoc fills the
 * party lookup from the DSKH list, passed through coTatCa. lamBaoCao calls frmSOCTXHDT.bangChiTiet
 * once for receipts (loai 1) and once for issues (loai 0), copying each row's quantity and amount
 * into N_ or X_ columns. It merges both into one table, sorts it, and hands it to rptBaoCaoQT
 * grouped by DT.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Bang ke nhap xuat theo doi tuong (mnARept_BKENX): hang nhap cua nha cung cap va hang xuat
    /// cho khach hang trong ky (frmSOCTXHDT.bangChiTiet hai ben), theo doi tuong.
    /// </summary>
    public partial class frmSOCTBHDT : frmSO_Ky
    {
        private VAT_BLL vat_bll = new VAT_BLL();

        public frmSOCTBHDT(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("frmSOCTBHDT");
            lblDT.Text = BienTc.rm.GetString("frmPhieu_Doituong");
        }

        protected override void napLoc()
        {
            napLue(lueDT, coTatCa(vat_bll.loadAllData("DSKH", "", true, conn), "Ma_dt", "Ten_dt", ""), "Ma_dt", "Ten_dt");
        }

        protected override XtraReport lamBaoCao()
        {
            DataTable dt = new DataTable("rptBangkeNXHH");
            // Pass 1 fills N_SL/N_Tien and pass 0 fills X_SL/X_Tien, so each merged row carries
            // values on only one side and nulls on the other.
            foreach (int loai in new[] { 1, 0 })
            {
                DataTable ct = frmSOCTXHDT.bangChiTiet(loai, giaTri(lueDT), tuNgay, denNgay, conn);
                string nx = loai == 1 ? "N_" : "X_";
                ct.Columns.Add(nx + "SL", typeof(decimal));
                ct.Columns.Add(nx + "Tien", typeof(decimal));
                foreach (DataRow r in ct.Rows)
                {
                    r[nx + "SL"] = r["So_Luong"];
                    r[nx + "Tien"] = r["Thanh_Tien"];
                }
                ct.TableName = dt.TableName;
                // MissingSchemaAction.Add adds each pass's new columns to dt, so the receipt rows
                // merged first get the X_ columns too.
                dt.Merge(ct, false, MissingSchemaAction.Add);
            }
            // The sorted view is copied by ToTable below, so rows of one DT stay together for the
            // grouping by DT.
            dt.DefaultView.Sort = "DT, NGAYGS, SOCT";
            // The format string has one letter per column, ten in all, matching the ten headers,
            // fields and widths.
            rptBaoCaoQT rpt = new rptBaoCaoQT("Bảng kê nhập xuất hàng hóa theo đối tượng", rptBaoCaoQT.ky(tuNgay, denNgay), true, dt.DefaultView.ToTable(),
                new[] { "Ngày", "Số chứng từ", "Mã hàng", "Tên hàng", "ĐVT", "Đơn giá", "Nhập - lượng", "Nhập - tiền", "Xuất - lượng", "Xuất - tiền" },
                new[] { "NGAYGS", "SOCT", "Ma_VT", "Ten_VT", "DV_Tinh", "Don_Gia", "N_SL", "N_Tien", "X_SL", "X_Tien" },
                new[] { 1.0, 1.0, 0.9, 2.6, 0.7, 1.1, 1.0, 1.3, 1.0, 1.3 }, "cccccgltlt");
            rpt.nhom("DT", "");
            return rpt;
        }
    }
}
