using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Hoa don ban ra cua mot chung tu (mo tu cua so chung tu qua LstHoaDon_DAL.Load_frmHoadon va tu
    /// danh sach hoa don): nguoi mua, ky hieu, so, tien hang, thue; cac nut hoa don dien tu gui qua
    /// Waiting_eInvoice theo nha cung cap trong thiet lap hoa don.
    /// </summary>
    public partial class frmHoadonVAT
    {
        // Cac lop du lieu cua dich vu hoa don dien tu dung trong TaoHoaDon.
        public class InvoiceWS : Bean.InvoiceWS { }
        public class InvoiceDetailsWS : Bean.InvoiceDetailsWS { }
        public class InvoiceDataWS : Bean.InvoiceDataWS { }
        public class InvoiceResult : Bean.InvoiceResult { }

        private SqlConnection conn;
        private BangCTGS bangCT;
        private lstHoaDon_Bean chitiet_HD;
        private Vconfig sVAT = new Vconfig();
        private HoaDonDT hoadondt = new HoaDonDT();
        private VatTu_BLL vattu = new VatTu_BLL();
        private VAT_BLL vat_bll = new VAT_BLL();
        private DataTable dtVattu;
        private string tk, tbl_Mau, LoaiVAT = "", NhaCungCapDV = "";
        private int TaxRateID;
        private decimal tien_hang, tien_ckhau, tien_thanhtoan, ThanhTienThue;
        private bool mLock, allowEdit, isHuyHD;
        private string InvoiceForm = "", InvoiceSerial = "", MTC = "";
        private int InvoiceNo, Status;

        public frmHoadonVAT(BangCTGS bangCT, bool mLock, string tk, bool allowEdit, string tbl_Mau, SqlConnection conn)
        {
            InitializeComponent();
            this.bangCT = bangCT;
            this.mLock = mLock;
            this.tk = tk;
            this.allowEdit = allowEdit;
            this.tbl_Mau = tbl_Mau ?? "";
            this.conn = conn;
        }

        private void frmHoadonVAT_Load(object sender, EventArgs e)
        {
            hoadondt = new HDDT_DAL().loadHDDT(conn);
            NhaCungCapDV = hoadondt.eNCC;
            chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(bangCT.LOAI, true, conn);
            LoadVAT();
            if (chitiet_HD.ID == 0)
            {
                // Hoa don moi: nguoi mua theo doi tuong cua chung tu, mau/ky hieu theo thiet lap.
                DataTable kh = CommonFunctions.loadDataTable("select top 1 * from DSKH where Ma_dt = N'" + bangCT.MA_CTNO.Replace("'", "''") + "' and isPublic = 1", conn);
                foreach (DataRow r in kh.Rows)
                {
                    chitiet_HD.Ma_dt = r["Ma_dt"].ToString();
                    chitiet_HD.Ten_dt = r["Ten_dt"].ToString();
                    chitiet_HD.MST = r["MST"].ToString();
                }
                chitiet_HD.Mau = hoadondt.eMauHD;
                chitiet_HD.KyHieu = Convert.ToString(CommonFunctions.getCellValue("Vconfig", "KHieu", "where Loai = 2 and TK = N'" + sVAT.TK.Replace("'", "''") + "' and isPublic = 1", conn));
            }
            txtHoTen.Text = chitiet_HD.Lienhe;
            txtDonVi.Text = chitiet_HD.Ten_dt;
            txtDiaChi.Text = chitiet_HD.DC;
            txtMST.Text = chitiet_HD.MST;
            txtSDT.Text = chitiet_HD.Tel;
            txtSoTK.Text = chitiet_HD.soTK;
            txtNganhang.Text = chitiet_HD.NH;
            txtSoDonDH.Text = chitiet_HD.VCode;
            txtTiGia.Text = Convert.ToString(chitiet_HD.Tygia ?? 1);
            txtKyhieu.Text = chitiet_HD.KyHieu;
            txtSo.Text = chitiet_HD.SoHDon;
            txtTienHang.Text = tien_hang.ToString("N0");
            txtTienThueGTGT.Text = ThanhTienThue.ToString("N0");
            txtTienThanhToan.Text = tien_thanhtoan.ToString("N0");
            chkHuyHoaDon.Checked = isHuyHD = Convert.ToString(CommonFunctions.getCellValue("lstHoadon", "isTThaiHD", "where ID = " + chitiet_HD.ID, conn)) == "3";
            // Hoa don tu in khong gui dich vu; khoa so hoac khong duoc sua thi chi xem trang thai, lich su.
            foreach (DevExpress.XtraBars.BarItem i in barManager1.Items) i.Enabled = !sVAT.TuIN && allowEdit && !mLock;
            btnLichSuHD.Enabled = btnTrangThaiHD.Enabled = btnLinkFileHD.Enabled = !sVAT.TuIN;
            sbtnGhi.Enabled = allowEdit && !mLock;
        }

        /// <summary>
        /// Thiet lap hoa don cua tai khoan va dong thue cua chung tu (VAT331: loai thue suat, thue
        /// suat, tien thue); tien hang va chiet khau theo cac dong hang (bang mau 9) hoac tien chung tu.
        /// </summary>
        private void LoadVAT()
        {
            sVAT = new Vconfig_BLL().getVconfig(2, tk, conn);
            if (chitiet_HD.VID == 0)
                chitiet_HD.VID = (int)CommonFunctions.Parse(Convert.ToString(CommonFunctions.getCellValue("select top 1 ID from VAT331 where isPublic = 1 and Loai in (select LOAI from CTGHISO where isPublic = 1 and ID_REC = "
                    + bangCT.LOAI + " and TK_CO = N'" + sVAT.TK.Replace("'", "''") + "')", conn)), DataType.intType);
            DataTable vat = vat_bll.loadHoadonVAT(chitiet_HD.VID, conn);
            tien_hang = bangCT.TIEN;
            tien_ckhau = 0;
            if (tbl_Mau.StartsWith("9"))
            {
                tien_hang = 0;
                foreach (DataRow r in vattu.loadAllVatTu(bangCT.LOAI, true, conn).Rows)
                {
                    tien_hang += (decimal)CommonFunctions.Parse(r["Thanh_Tien"].ToString(), DataType.decimalType);
                    tien_ckhau += (decimal)CommonFunctions.Parse(r["Tien_CKhau"].ToString(), DataType.decimalType);
                }
            }
            decimal thueSuat = 0;
            ThanhTienThue = 0;
            foreach (DataRow r in vat.Rows)
            {
                thueSuat = (decimal)CommonFunctions.Parse(r["Thue_suat"].ToString(), DataType.decimalType);
                ThanhTienThue = (decimal)CommonFunctions.Parse(r["Thue_VAT"].ToString(), DataType.decimalType);
                LoaiVAT = Convert.ToString(CommonFunctions.getCellValue("VAT331", "Mau", "where ID = " + chitiet_HD.VID, conn));
            }
            TaxRateID = new eHoadon_DAL().getTaxRateID(LoaiVAT);
            txtThue_Suat.Text = thueSuat.ToString("0.##");
            tien_thanhtoan = tien_hang - tien_ckhau + ThanhTienThue;
        }

        /// <summary>
        /// Ghi hoa don tren man hinh vao chitiet_HD (lstHoadon do lstHoadon_xuly luu); hoa don tu in
        /// lay so tren man hinh va mang no sang so chung tu (SOCT2) cua chung tu.
        /// </summary>
        private void save_ctghiso(bool TuIN)
        {
            chitiet_HD.Loai = bangCT.LOAI;
            chitiet_HD.Ngay = bangCT.NGAYCT;
            chitiet_HD.Lienhe = txtHoTen.Text;
            chitiet_HD.Ten_dt = txtDonVi.Text;
            chitiet_HD.DC = txtDiaChi.Text;
            chitiet_HD.MST = txtMST.Text;
            chitiet_HD.Tel = txtSDT.Text;
            chitiet_HD.soTK = txtSoTK.Text;
            chitiet_HD.NH = txtNganhang.Text;
            chitiet_HD.VCode = txtSoDonDH.Text;
            chitiet_HD.Tygia = (decimal)CommonFunctions.Parse(txtTiGia.Text, DataType.decimalType);
            chitiet_HD.KyHieu = txtKyhieu.Text;
            // So hoa don dien tu do dich vu cap (chitiet_HD doc lai sau moi lan gui): chi hien ra.
            if (TuIN) chitiet_HD.SoHDon = txtSo.Text;
            else txtSo.Text = chitiet_HD.SoHDon;
            if (chitiet_HD.Ma_dt.Length == 0) chitiet_HD.Ma_dt = bangCT.MA_CTNO;
            if (TuIN && txtSo.Text.Length > 0)
                CommonFunctions.updateRowValue("CTGHISO", "SOCT2", "where LOAI = " + bangCT.LOAI, txtSo.Text, conn);
        }

        private void sbtnGhi_Click(object sender, EventArgs e)
        {
            LoadVAT();
            save_ctghiso(sVAT.TuIN);
            LstHoaDon_DAL.lstHoadon_xuly(chitiet_HD, sVAT.TuIN, conn);
            txtSo.Text = chitiet_HD.SoHDon;
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
