/*
 * Builds the stock movement summary (opening, inflow, outflow, closing) for one stock account and
 * item group, and shares bangNXT and napNhom with other forms. bangNXT reads four sets of movement
 * lines, inflows and outflows before and within the period, and sums each per item with theoMa. It
 * adds the start-of-year balances of the account's detail table. It then walks the item list
 * returned by BaoCao_TonghopKho_Haveprice for names, units and closing figures, so only items in
 * that list appear. napLoc and the account handler pass "ALL" as the all-groups key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tong hop nhap xuat ton (mnARept_NXT_TH) cua mot tai khoan kho: moi mat hang cua bang chi
    /// tiet voi ton dau ky, nhap, xuat trong ky (Ctiet_DAL.loadKHO_Nhap_XuatDK / _FS) va ton
    /// cuoi ky (Ctiet_DAL.BaoCao_TonghopKho_Haveprice), so luong va gia tri.
    /// </summary>
    public partial class frmSOTHKHO : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        private NhomVT_BLL nhom_bll = new NhomVT_BLL();
        /// <summary>
        /// Keeps the account handler from reloading groups while napLoc fills lueTK.
        /// </summary>
        private bool dangNap;

        public frmSOTHKHO(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("mnARept_NXT_TH");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
            lblNhom.Text = BienTc.rm.GetString("lblChonnhom");
        }

        protected override void napLoc()
        {
            dangNap = true;
            napLue(lueTK, bangtk_bll.loadTK2cbb(5, "", conn), "SO_TK", "TEN");
            dangNap = false;
            napNhom(lueNhom, nhom_bll, giaTri(lueTK), "ALL", conn);
        }

        private void lueTK_EditValueChanged(object sender, EventArgs e)
        {
            if (!dangNap) napNhom(lueNhom, nhom_bll, giaTri(lueTK), "ALL", conn);
        }

        /// <summary>Cac nhom hang cua tai khoan (bang NhomVT + tk), dong dau "Tat ca" mang ma ma_TC.</summary>
        internal static void napNhom(DevExpress.XtraEditors.LookUpEdit lue, NhomVT_BLL bll, string tk, string ma_TC, SqlConnection conn)
        {
            // The group table name is "NhomVT" followed by the account. With no account or no such
            // table, an empty two-column table is used so the lookup still gets its all-groups
            // row.
            DataTable dt = tk != "" && CommonFunctions.TableExisted("NhomVT" + tk, conn) ? bll.getAllfromNhomVT("NhomVT" + tk, true, conn) : null;
            if (dt == null)
            {
                dt = new DataTable();
                dt.Columns.Add("Ma_Nhom");
                dt.Columns.Add("Ten_Nhom");
            }
            napLue(lue, coTatCa(dt, "Ma_Nhom", "Ten_Nhom", ma_TC), "Ma_Nhom", "Ten_Nhom");
        }

        // So luong, gia tri theo mat hang cua cac dong nhap (type 1) hay xuat (type 2)
        private static Dictionary<string, decimal[]> theoMa(DataTable dt)
        {
            // Keys are trimmed and compared ignoring case, so "vt01 " and "VT01" add into one
            // entry.
            Dictionary<string, decimal[]> kq = new Dictionary<string, decimal[]>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow r in dt.Rows)
            {
                string ma = r["MA_VT"].ToString().Trim();
                decimal[] v;
                // The first time an item appears it gets a zeroed pair. v is the stored array, so
                // the additions below update the dictionary in place.
                if (!kq.TryGetValue(ma, out v)) kq[ma] = v = new decimal[2];
                v[0] += so(r["So_luong"]);
                v[1] += so(r["THANH_TIEN"]);
            }
            return kq;
        }

        private static decimal[] lay(Dictionary<string, decimal[]> d, string ma)
        {
            decimal[] v;
            // A missing item reads as a fresh zero pair, never null, so callers can add without
            // checks; that pair is not stored.
            return d.TryGetValue(ma, out v) ? v : new decimal[2];
        }

        /// <summary>
        /// Bang nhap xuat ton cua tai khoan kho tk, nhom hang nhom ("ALL" tat ca), tu tuNgay den
        /// het denNgay: Ma_VT, Ten_VT, DV_Tinh, DK_SL, DK_Tien (ton dau nam cua bang chi tiet
        /// cong nhap, tru xuat truoc tuNgay), N_SL, N_Tien, X_SL, X_Tien, CK_SL, CK_Tien.
        /// </summary>
        internal static DataTable bangNXT(string tk, string nhom, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            Ctiet_DAL dal = new Ctiet_DAL();
            // mau is the account's detail table. Without a name or an existing table, the empty
            // result with all columns is returned.
            string mau = CommonFunctions.getTableName(tk, conn);
            DataTable kq = new DataTable("rptTHKHO");
            foreach (string c in new[] { "Ma_VT", "Ten_VT", "DV_Tinh" }) kq.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "DK_SL", "DK_Tien", "N_SL", "N_Tien", "X_SL", "X_Tien", "CK_SL", "CK_Tien" }) kq.Columns.Add(c, typeof(decimal));
            if (mau == "" || !CommonFunctions.TableExisted(mau, conn)) return kq;
            // The argument 1 asks for inflow lines and 2 for outflow; the DK reads cover movement
            // before tuNgay, the FS reads movement inside the period.
            Dictionary<string, decimal[]> dkN = theoMa(dal.loadKHO_Nhap_XuatDK(tk, nhom, tuNgay, denNgay, 1, mau, false, conn));
            Dictionary<string, decimal[]> dkX = theoMa(dal.loadKHO_Nhap_XuatDK(tk, nhom, tuNgay, denNgay, 2, mau, false, conn));
            Dictionary<string, decimal[]> fsN = theoMa(dal.loadKHO_Nhap_XuatFS(tk, nhom, tuNgay, denNgay, 1, mau, conn));
            Dictionary<string, decimal[]> fsX = theoMa(dal.loadKHO_Nhap_XuatFS(tk, nhom, tuNgay, denNgay, 2, mau, conn));
            Dictionary<string, decimal[]> dauNam = new Dictionary<string, decimal[]>(StringComparer.OrdinalIgnoreCase);
            // "ALL" becomes "" here and in BaoCao_TonghopKho_Haveprice. Several rows of one item
            // add into one pair.
            foreach (DataRow r in new VAT_BLL().loadAllData(mau, nhom == "ALL" ? "" : nhom, true, conn).Rows)
            {
                decimal[] v = lay(dauNam, r["Ma_VT"].ToString().Trim());
                // A new array is stored rather than adding into v, since lay may hand back an
                // unstored zero pair.
                dauNam[r["Ma_VT"].ToString().Trim()] = new[] { v[0] + so(r["Ton_DK"]), v[1] + so(r["Thanh_tien"]) };
            }
            dsReport ds = dal.BaoCao_TonghopKho_Haveprice(new dsReport(), tuNgay, denNgay, 0, tk, nhom == "ALL" ? "" : nhom, mau, 2, "", conn);
            foreach (DataRow r in ds.Tables["rptTHKHO"].Rows)
            {
                string ma = r["Ma_VT"].ToString().Trim();
                decimal[] d0 = lay(dauNam, ma), a = lay(dkN, ma), b = lay(dkX, ma), n = lay(fsN, ma), x = lay(fsX, ma);
                decimal ckSL = so(r["Ck_luong"]), ckTien = so(r["Ck_Tien"]);
                // An item is dropped only when its start-of-year, earlier-inflow, period-inflow
                // and period-outflow sums are zero in both quantity and value, and its closing
                // figures are zero too.
                if (d0[0] + a[0] + n[0] + x[0] == 0 && d0[1] + a[1] + n[1] + x[1] == 0 && ckSL == 0 && ckTien == 0) continue;
                // Opening equals start-of-year plus earlier inflows minus earlier outflows; 100 at
                // year start with 40 in and 30 out before tuNgay gives 110. Closing figures are
                // copied from the query, not computed from these columns.
                kq.Rows.Add(ma, r["Ten_VT"], r["DV_Tinh"], d0[0] + a[0] - b[0], d0[1] + a[1] - b[1], n[0], n[1], x[0], x[1], ckSL, ckTien);
            }
            return kq;
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK);
            if (tk == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            DataTable dt = bangNXT(tk, giaTri(lueNhom), tuNgay, denNgay, conn);
            return new rptBaoCaoQT("Báo cáo tổng hợp nhập xuất tồn - Tài khoản " + cotChon(lueTK, "TEN"), rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Mã hàng", "Tên hàng", "ĐVT", "Tồn đầu - lượng", "Tồn đầu - tiền", "Nhập - lượng", "Nhập - tiền", "Xuất - lượng", "Xuất - tiền", "Tồn cuối - lượng", "Tồn cuối - tiền" },
                new[] { "Ma_VT", "Ten_VT", "DV_Tinh", "DK_SL", "DK_Tien", "N_SL", "N_Tien", "X_SL", "X_Tien", "CK_SL", "CK_Tien" },
                new[] { 0.8, 2.2, 0.6, 0.9, 1.1, 0.9, 1.1, 0.9, 1.1, 0.9, 1.1 }, "cccltltltlt");
        }
    }
}
