using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Item picker of the goods dialogs: lists the items of the account's detail table
    /// (bangtk.Mau) and puts the chosen one on goods line ID (table VATTU) of journal line loai.
    /// kieu 2 is a receipt (frmMau5B): the item's price, or its latest price in Gia&lt;tk&gt;
    /// unless the account is costed at average price (kPrice 2). Any other kieu is an issue
    /// (frmMau5XB, frmMau9XB): the moving average cost on the date ngayGS.
    /// </summary>
    public partial class frmMau5C : DevExpress.XtraEditors.XtraForm
    {
        public BangTK bangtk = new BangTK();
        public DateTime ngayGS;
        public int kPrice;
        public int loai;
        public int ID;
        private int kieu;
        private SqlConnection conn;
        private Bang5CT_BLL bang5ct_bll = new Bang5CT_BLL();
        private VatTu_BLL vattu_bll = new VatTu_BLL();
        private CTGS_BLL ctgs_bll = new CTGS_BLL();

        public frmMau5C(int kieu, SqlConnection conn)
        {
            InitializeComponent();
            this.kieu = kieu;
            this.conn = conn;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F6)
                sbtnChon_Click(null, null);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void frmMau5C_Load(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.openConn(conn);
                gcVT.DataSource = bang5ct_bll.loadAllData(bangtk.Mau, "", true, conn);
                RefreshNgonNgu();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmMau5C") + BienTc.rm.GetString("sys_Keys_F26");
            gcDM.Text = BienTc.rm.GetString("gcDSVatTu");
            gcMaVT.Caption = BienTc.rm.GetString("gcMaVT");
            gcTenVT.Caption = BienTc.rm.GetString("gcTenVT");
            gcDVT.Caption = BienTc.rm.GetString("gcDVT");
            gcDonGia.Caption = BienTc.rm.GetString("gcDG");
            sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void sbtnChon_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow r = gvwVT.GetFocusedDataRow();
                if (r == null) return;
                string Ma_VT = r["Ma_VT"].ToString();
                VATTU vattu = vattu_bll.loadVatTu_byMa_VT(Ma_VT, "Don_Gia", bangtk.Mau, "Gia" + bangtk.So_tk, kPrice, conn);
                if (kieu != 2)
                {
                    DataRow ct = ctgs_bll.loadRowbyLoai(loai, conn);
                    int stt = ct == null ? 0 : (int)CommonFunctions.Parse(ct["STT"].ToString(), DataType.intType);
                    vattu.Don_gia = bang5ct_bll.tinhGiaBinhQuan(bangtk.So_tk, Ma_VT, bangtk.Mau, ID, stt, ngayGS, conn);
                    vattu.Phithue = 0;
                }
                // The same write as a code typed in frmMau5B: the line takes the item and its
                // price, and its quantity and amounts start again from zero.
                vattu_bll.updateAllRow(ID, loai, vattu.Ma_VT, vattu.Ten_VT, vattu.DV_Tinh, vattu.Don_gia, vattu.Phithue, vattu.Don_gia * (1 + (vattu.Phithue / 100)), 0, 0, 0, 0, vattu.Tyle_HH, vattu.Tien_HH, 0, 0, 0, 0, conn);
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void gvwVT_DoubleClick(object sender, EventArgs e)
        {
            sbtnChon_Click(sender, e);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
