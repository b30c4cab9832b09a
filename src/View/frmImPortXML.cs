using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Reads the goods lines (HDon/DLHDon/NDHDon/DSHHDVu) of one e-invoice XML file and adds
    /// them as goods lines (table VATTU) of journal line loai, as a receipt (the only caller,
    /// frmMau5B, passes kieu 2 and its line as both loai and id_rec): the invoice price is the
    /// purchase price and the line's cost is its amount after discount. An item code may be typed over the invoice's own before choosing.
    /// isOK tells the caller that lines were added.
    /// </summary>
    public partial class frmImPortXML : DevExpress.XtraEditors.XtraForm
    {
        public bool isOK = false;
        private int loai;
        private SqlConnection conn;
        private VatTu_BLL vattu_bll = new VatTu_BLL();
        private DataTable dt = new DataTable();
        private string fileXML = "";

        public frmImPortXML(int kieu, int loai, int id_rec, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }

        private void frmImPortXML_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("frmImPortXML");
            gcMaVT.Caption = BienTc.rm.GetString("gcMaVT");
            gcTenVT.Caption = BienTc.rm.GetString("gcTenVT");
            gcDVT.Caption = BienTc.rm.GetString("gcDVT");
            gcSL.Caption = BienTc.rm.GetString("gcSL");
            gcGia.Caption = BienTc.rm.GetString("gcDG");
            gcTien.Caption = BienTc.rm.GetString("gcTT");
            sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            dt.Columns.Add("MA_VT");
            dt.Columns.Add("TEN_VT");
            dt.Columns.Add("DV_TINH");
            foreach (string cot in new string[] { "SO_LUONG", "DON_GIA", "TIEN_CK", "THANH_TIEN", "THUE_SUAT" })
            {
                dt.Columns.Add(cot, typeof(decimal));
            }
            gcImport.DataSource = dt;
        }

        // Mot so tren hoa don XML, viet voi dau cham thap phan
        private static decimal layso(XmlNode node, string ten)
        {
            XmlNode n = node[ten];
            decimal d;
            if (n == null || !decimal.TryParse(n.InnerText.Replace("%", "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                return 0;
            return d;
        }

        private static string laychuoi(XmlNode node, string ten)
        {
            XmlNode n = node[ten];
            return n == null ? "" : n.InnerText.Trim();
        }

        private void sbtnAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "XML (*.xml)|*.xml";
            if (f.ShowDialog() != DialogResult.OK) return;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(f.FileName);
                fileXML = f.FileName;
                dt.Rows.Clear();
                foreach (XmlNode hh in doc.SelectNodes("//HDon/DLHDon/NDHDon/DSHHDVu/HHDVu"))
                {
                    decimal sl = layso(hh, "SLuong"), gia = layso(hh, "DGia"), ck = layso(hh, "STCKhau"), tien = layso(hh, "ThTien");
                    if (tien == 0) tien = sl * gia - ck;
                    dt.Rows.Add(laychuoi(hh, "MHHDVu"), laychuoi(hh, "THHDVu"), laychuoi(hh, "DVTinh"), sl, gia, ck, tien, layso(hh, "TSuat"));
                }
                lblTongtien.Text = fileXML;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Each read line becomes a goods line of the journal line: the invoice price as purchase
        /// price, the discount, and the unit cost of the amount after discount.
        /// </summary>
        private void sbtnChon_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataRow r in dt.Rows)
                {
                    decimal sl = (decimal)r["SO_LUONG"], gia = (decimal)r["DON_GIA"], ck = (decimal)r["TIEN_CK"], tien = (decimal)r["THANH_TIEN"];
                    decimal tyleCK = sl * gia != 0 ? ck * 100 / (sl * gia) : 0;
                    decimal donGia = sl != 0 ? tien / sl : tien;
                    vattu_bll.insertAllRow(loai, r["MA_VT"].ToString(), r["TEN_VT"].ToString(), r["DV_TINH"].ToString(), gia, tyleCK, donGia, sl, tien, 0, "", System.IO.Path.GetFileName(fileXML), conn);
                }
                if (dt.Rows.Count > 0)
                {
                    MIVAVEL.Dal.App_LogDAO.InsertApp_Log("Chi tiết nhập hàng: ", "Thêm " + dt.Rows.Count + " dòng hàng từ hóa đơn XML " + fileXML, "", "", loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "THEM", conn);
                    isOK = true;
                }
                this.Close();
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
    }
}
