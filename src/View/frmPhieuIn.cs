using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Hop in chung tu: the common part of the voucher print dialogs (frmPhieuThu_Chi,
    /// frmPhieuUNChi, frmPhieuKetoan, frmPhieuNhap_Xuat, frmPhieuXKNB). It shows the voucher's
    /// number, date and amount and lets the user fill in the person, address, reason and bank
    /// that the print carries; "In" writes them back (inChungtu_DAL.updateBangCT), builds the
    /// report (taoBaoCao of the form) and shows it in the report window. benNo tells the side the
    /// dialog was opened from: the debit side reads SOCT, DOITUONG, DIACHI, VEVIEC, NHang, TK, the
    /// credit side SOCT2 and the fields ending in 2.
    /// </summary>
    public partial class frmPhieuIn : DevExpress.XtraEditors.XtraForm
    {
        protected SqlConnection conn;
        protected BangCTGS bangCT = new BangCTGS();
        protected bool benNo = true;
        protected Report_BLL report_bll = new Report_BLL();
        internal Report_DAL report_dal = new Report_DAL();
        protected BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmPhieuIn()
        {
            InitializeComponent();
        }

        protected frmPhieuIn(BangCTGS bangCT, bool benNo, SqlConnection conn)
        {
            InitializeComponent();
            this.bangCT = bangCT;
            this.benNo = benNo;
            this.conn = conn;
        }

        /// <summary>Hides the bank and account boxes (vouchers that do not go through a bank).</summary>
        protected void anNganHang()
        {
            lblNHang.Visible = txtNHang.Visible = lblTK.Visible = txtTK.Visible = false;
            foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] { lblKemtheo, txtKemtheo, lblTien, txtTien, sbtnIn, sbtnThoat })
                c.Top -= 60;
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height - 60);
        }

        /// <summary>The report of the voucher from the company rows (rptDonVi) in ds.</summary>
        protected virtual XtraReport taoBaoCao(dsReport ds)
        {
            return null;
        }

        protected virtual void RefreshNgonNgu()
        {
            lblSo.Text = BienTc.rm.GetString("frmPhieu_So");
            lblNgay.Text = BienTc.rm.GetString("tl_ngay");
            lblDoituong.Text = BienTc.rm.GetString("frmPhieu_Doituong");
            lblDiachi.Text = BienTc.rm.GetString("frmPhieu_Diachi");
            lblVeviec.Text = BienTc.rm.GetString("frmPhieu_Veviec");
            lblNHang.Text = BienTc.rm.GetString("frmPhieu_NHang");
            lblTK.Text = BienTc.rm.GetString("frmOptions_lblSoTK");
            lblKemtheo.Text = BienTc.rm.GetString("frmPhieu_Kemtheo");
            lblTien.Text = BienTc.rm.GetString("lblSotien");
            sbtnIn.Text = BienTc.rm.GetString("mnuCTGS_In");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void frmPhieuIn_Load(object sender, EventArgs e)
        {
            if (conn == null) return;
            try
            {
                txtSo.Text = benNo ? bangCT.SOCT : bangCT.SOCT2;
                txtNgay.Text = bangCT.NGAYCT.ToString("dd/MM/yyyy");
                txtDoituong.Text = benNo ? bangCT.DOITUONG : bangCT.DOITUONG2;
                txtDiachi.Text = benNo ? bangCT.DIACHI : bangCT.DIACHI2;
                txtVeviec.Text = benNo ? bangCT.VEVIEC : bangCT.VEVIEC2;
                txtNHang.Text = benNo ? bangCT.NHang : bangCT.NHang2;
                txtTK.Text = benNo ? bangCT.TK : bangCT.TK2;
                if (txtVeviec.Text.Trim() == "") txtVeviec.Text = bangCT.NOI_DUNG;
                txtKemtheo.Text = inChungtu_DAL.LayCTGOC_PT(idGoc(), benNo ? "NO" : "CO", conn);
                txtTien.Text = CommonFunctions.formatNumber(tongTien(), "###,##0.##");
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            RefreshNgonNgu();
        }

        /// <summary>The voucher's first line: the lines of one voucher point to it by ID_REC.</summary>
        protected int idGoc()
        {
            return bangCT.ID_REC != 0 ? bangCT.ID_REC : bangCT.LOAI;
        }

        /// <summary>The amount of all lines of the voucher.</summary>
        protected decimal tongTien()
        {
            int id = idGoc();
            return CommonFunctions.tinhTong("CTGHISO", "TIEN", "WHERE isPublic = 1 AND (LOAI = " + id + " OR ID_REC = " + id + ")", conn);
        }

        private void sbtnIn_Click(object sender, EventArgs e)
        {
            try
            {
                if (benNo)
                {
                    bangCT.DOITUONG = txtDoituong.Text;
                    bangCT.DIACHI = txtDiachi.Text;
                    bangCT.VEVIEC = txtVeviec.Text;
                    bangCT.NHang = txtNHang.Text;
                    bangCT.TK = txtTK.Text;
                }
                else
                {
                    bangCT.DOITUONG2 = txtDoituong.Text;
                    bangCT.DIACHI2 = txtDiachi.Text;
                    bangCT.VEVIEC2 = txtVeviec.Text;
                    bangCT.NHang2 = txtNHang.Text;
                    bangCT.TK2 = txtTK.Text;
                }
                inChungtu_DAL.updateBangCT(bangCT, conn);
                dsReport ds = new dsReport();
                ds = report_bll.reportDungChung(ds, "proc_baocao_Company_get_congchuoi", "rptDonVi", conn);
                XtraReport rpt = taoBaoCao(ds);
                if (rpt != null)
                {
                    frmBAOCAO f = new frmBAOCAO(rpt);
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>Header line "caption value" for the report.</summary>
        protected static string dong(string key, string value)
        {
            return BienTc.rm.GetString(key) + " " + value;
        }
    }
}
