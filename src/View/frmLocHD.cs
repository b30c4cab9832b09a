using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Chon hoa don goc (da cap so) de thay the hoac dieu chinh; SoHD la so hoa don da chon, ""
    /// khi dong ma khong chon.
    /// </summary>
    public partial class frmLocHD : DevExpress.XtraEditors.XtraForm
    {
        private SqlConnection conn;
        public string SoHD = "";

        public frmLocHD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmLocHD_Load(object sender, EventArgs e)
        {
            DataTable dt = LstHoaDon_DAL.loadDSHoaDon(conn);
            dt.DefaultView.RowFilter = "SoHDon <> ''";
            gcHoadon.DataSource = dt.DefaultView.ToTable();
            RefreshNgonNgu();
        }

        void RefreshNgonNgu()
        {
            this.sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            this.sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void sbtnChon_Click(object sender, EventArgs e)
        {
            DataRow dr = gvHoadon.GetFocusedDataRow();
            if (dr == null) return;
            SoHD = dr["SoHDon"].ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
