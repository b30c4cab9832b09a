using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tong hop hang hoa xuat cho khach hang (loai 0) hay nhap cua nha cung cap (loai 1)
    /// (mnARept_NXTH_Khach / _NCC): so luong va tien cua moi mat hang theo tung doi tuong trong
    /// ky (cac dong cua frmSOCTXHDT.bangChiTiet cong lai), voi dong cong moi doi tuong.
    /// </summary>
    public partial class frmSOTHXHDT : frmSO_Ky
    {
        private int loai;

        public frmSOTHXHDT(int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString(loai == 0 ? "frmSOTHXHDT_KH" : "frmSOTHXHDT_NCC");
        }

        protected override XtraReport lamBaoCao()
        {
            DataTable ct = frmSOCTXHDT.bangChiTiet(loai, "", tuNgay, denNgay, conn);
            DataTable dt = new DataTable("rptTHXHDT");
            foreach (string c in new[] { "DT", "Ma_VT", "Ten_VT", "DV_Tinh" }) dt.Columns.Add(c, typeof(string));
            dt.Columns.Add("So_Luong", typeof(decimal));
            dt.Columns.Add("Thanh_Tien", typeof(decimal));
            Dictionary<string, DataRow> dong = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow r in ct.Rows)
            {
                string k = r["DT"] + "\t" + r["Ma_VT"];
                DataRow d;
                if (!dong.TryGetValue(k, out d))
                {
                    dong[k] = d = dt.Rows.Add(r["DT"], r["Ma_VT"], r["Ten_VT"], r["DV_Tinh"], 0m, 0m);
                }
                d["So_Luong"] = so(d["So_Luong"]) + so(r["So_Luong"]);
                d["Thanh_Tien"] = so(d["Thanh_Tien"]) + so(r["Thanh_Tien"]);
            }
            rptBaoCaoQT rpt = new rptBaoCaoQT(BienTc.rm.GetString(loai == 0 ? "frmSOTHXHDT_KH" : "frmSOTHXHDT_NCC"), rptBaoCaoQT.ky(tuNgay, denNgay), false, dt,
                new[] { "Mã hàng", "Tên hàng", "ĐVT", "Số lượng", "Thành tiền" },
                new[] { "Ma_VT", "Ten_VT", "DV_Tinh", "So_Luong", "Thanh_Tien" },
                new[] { 1.0, 3.2, 0.8, 1.2, 1.5 }, "ccclt");
            rpt.nhom("DT", "");
            return rpt;
        }
    }
}
