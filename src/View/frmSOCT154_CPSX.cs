/*
 * Produces the production cost ledger for one product on a cost account, over the period of the
 * frmSO_Ky base form. napLoc fills the account list (loadTK2cbb with 12) and then the product list
 * for the chosen account; picking another account refills the products. lamBaoCao takes the ledger
 * rows from frmSOCTDT.soChiTiet and renames the first row as opening work in progress. It then
 * adds the closing balance taken from the last row.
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
    /// Chi tiet chi phi san xuat mot san pham (mnARept_CPSX_1SP): so chi tiet cua san pham tren
    /// tai khoan chi phi do dang (frmSOCTDT.soChiTiet), tu do dang dau ky den do dang cuoi ky.
    /// </summary>
    public partial class frmSOCT154_CPSX : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        private bool dangNap;

        public frmSOCT154_CPSX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("frmSOCT154_CPSX");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
            lblSP.Text = BienTc.rm.GetString("lblSanPham");
        }

        protected override void napLoc()
        {
            // dangNap stops the account change event from refilling the products while the list is
            // being bound; the products are filled once, right after.
            dangNap = true;
            napLue(lueTK, bangtk_bll.loadTK2cbb(12, "", conn), "SO_TK", "TEN");
            dangNap = false;
            napChiTiet(lueSP, giaTri(lueTK));
        }

        private void lueTK_EditValueChanged(object sender, EventArgs e)
        {
            if (!dangNap) napChiTiet(lueSP, giaTri(lueTK));
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK), sp = giaTri(lueSP);
            if (tk == "" || sp == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            DataTable dt = frmSOCTDT.soChiTiet(tk, sp, tuNgay, denNgay, conn);
            // The first row is treated as the opening line, and the last row supplies the closing
            // balances.
            DataRow cuoi = dt.Rows[dt.Rows.Count - 1];
            dt.Rows[0]["NOI_DUNG"] = "Chi phí dở dang đầu kỳ";
            rptBaoCaoQT rpt = new rptBaoCaoQT("Sổ chi tiết chi phí sản xuất - " + sp + " " + cotChon(lueSP, "Ten_dt"), "Tài khoản " + cotChon(lueTK, "TEN") + ". " + rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Ngày ghi sổ", "Số chứng từ", "Diễn giải", "TK đối ứng", "Chi phí phát sinh", "Kết chuyển", "Dở dang" },
                new[] { "NGAYGS", "SO", "NOI_DUNG", "TK_DU", "PS_NO", "PS_CO", "DU_NO" },
                new[] { 1.0, 1.0, 3.4, 0.9, 1.3, 1.3, 1.3 }, "cccctts");
            // Closing work in progress is the debit minus the credit balance of the last row, so
            // DU_NO 500 and DU_CO 120 give 380.
            rpt.themDong("Chi phí dở dang cuối kỳ", so(cuoi["DU_NO"]) - so(cuoi["DU_CO"]));
            return rpt;
        }
    }
}
