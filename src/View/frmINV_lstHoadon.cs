using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Danh sach hoa don ban ra (mnInv_DSSD, cua so con): moi hoa don voi so, nguoi mua va trang
    /// thai hoa don dien tu; mo hoa don cua chung tu (frmHoadonVAT, sua duoc khi trang thai cho phep).
    /// </summary>
    public partial class frmINV_lstHoadon : XtraForm
    {
        private SqlConnection conn;

        public frmINV_lstHoadon(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmINV_lstHoadon_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("mnInv_DSSD");
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tt = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            tt.DataSource = dsTrangthai();
            tt.DisplayMember = "Ten";
            tt.ValueMember = "ID";
            gcHoadon.RepositoryItems.Add(tt);
            colisTThaiHD.ColumnEdit = tt;
            napDS();
            sbtnMo.Text = BienTc.rm.GetString("sbtnChon");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        /// <summary>
        /// The e-invoice states lstHoadon.isTThaiHD holds (the provider's status codes, eINV_Status)
        /// with their names.
        /// </summary>
        internal static DataTable dsTrangthai()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Ten", typeof(string));
            foreach (int i in new[] { 0, 1, 2, 3, 5, 6, 7, 8, 10, 11, 12, 16 }) dt.Rows.Add(i, BienTc.rm.GetString("hd_tt" + i));
            return dt;
        }

        private void napDS()
        {
            gcHoadon.DataSource = LstHoaDon_DAL.loadDSHoaDon(conn);
        }

        private void sbtnMo_Click(object sender, EventArgs e)
        {
            DataRow dr = gvHoadon.GetFocusedDataRow();
            if (dr == null) return;
            int loai = (int)CommonFunctions.Parse(dr["Loai"].ToString(), DataType.intType);
            BangCTGS ct = new CTGS_BLL().LoadCTGHISO_bean(loai, conn);
            string tk = ct.TK_CO;
            Form f = LstHoaDon_DAL.Load_frmHoadon(ct, false, tk, new eHoadon_DAL().eINV_Allowedit(loai, conn), CommonFunctions.getTableName(tk, conn), conn);
            f.ShowDialog();
            napDS();
        }

        private void sbtnNap_Click(object sender, EventArgs e)
        {
            napDS();
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
