using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Dal;
using MIVAVEL.Reports;
using MIVAVEL.utilities;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Bao cao theo mau (loaiBC "UTTN_KK" to khai thue TNDN tam tinh, "QTTN_KK" quyet toan thue
    /// TNDN, "TMBC_KK" thuyet minh bao cao tai chinh): cac dong chi tieu cua nam lam viec nam trong
    /// bang cung ten (bo cuc cua MIMETO_FNC.W_rep: Hang so dong, Cell_V cong thuc nhu "FSCO(511)",
    /// Cell_P gia tri); nguoi dung them, sua, xoa dong, "Tinh" lay gia tri cua moi cong thuc cho
    /// ky chon o rgLoaiBC (quy hay ca nam; TMBC_KK luon ca nam) qua MIMETO_FNC.TINHTOAN, "In bia" in
    /// trang bia bao cao tai chinh (rptBiaBCTC).
    /// </summary>
    public partial class frmBaoCaoTC : XtraForm
    {
        private SqlConnection conn;
        private string loaiBC;

        public frmBaoCaoTC(string loaiBC, SqlConnection conn)
        {
            InitializeComponent();
            this.loaiBC = loaiBC;
            this.conn = conn;
        }

        private string bang { get { return "[" + loaiBC.Replace("]", "]]") + "]"; } }

        private void frmBaoCaoTC_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            if (!CommonFunctions.TableExisted(loaiBC, conn))
                CommonFunctions.ExecuteQuery("CREATE TABLE [dbo]." + bang + "([ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [NamTC] [int] NULL, [Cot] [real] NULL, [Hang] [real] NULL, [Cell_V] [nvarchar](150) NULL, [Cell_P] [nvarchar](150) NULL)", conn);
            // Ky mac dinh: quy cua thang lam viec; quyet toan va thuyet minh lay ca nam
            int thang = BienTc.mThang == 0 ? DateTime.Now.Month : BienTc.mThang;
            rgLoaiBC.SelectedIndex = loaiBC == "UTTN_KK" ? (thang - 1) / 3 : 4;
            RefreshNgonNgu();
            loadData();
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmBaoCaoTC_" + loaiBC) + " - " + BienTc.namLamViec;
            colHang.Caption = BienTc.rm.GetString("frmBaoCaoTC_Hang");
            colCongthuc.Caption = BienTc.rm.GetString("frmBaoCaoTC_Congthuc");
            colGiatri.Caption = BienTc.rm.GetString("frmBaoCaoTC_Giatri");
            sbtnTinh.Text = BienTc.rm.GetString("frmBaoCaoTC_Tinh");
            sbtnBia.Text = BienTc.rm.GetString("frmBaoCaoTC_Bia");
            sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void loadData()
        {
            SqlCommand cmd = new SqlCommand("SELECT ID, Hang, Cell_V, Cell_P FROM " + bang + " WHERE NamTC = @nam ORDER BY Hang, Cot", conn);
            cmd.Parameters.AddWithValue("@nam", BienTc.namLamViec);
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            gcBaoCao.DataSource = dt;
        }

        /// <summary>Ky cua rgLoaiBC: quy 1 den 4, hay ca nam (muc 4, hay khi nhom bi an).</summary>
        private void kyBaoCao(out DateTime tu, out DateTime den)
        {
            int i = rgLoaiBC.Visible ? rgLoaiBC.SelectedIndex : 4;
            if (i < 0 || i > 3)
            {
                tu = new DateTime(BienTc.namLamViec, 1, 1);
                den = new DateTime(BienTc.namLamViec, 12, 31);
                return;
            }
            tu = new DateTime(BienTc.namLamViec, i * 3 + 1, 1);
            den = CommonFunctions.maxNgay(BienTc.namLamViec, i * 3 + 3);
        }

        /// <summary>Gia tri moi cong thuc cho ky chon; dong khong phai cong thuc giu nguyen.</summary>
        private void sbtnTinh_Click(object sender, EventArgs e)
        {
            DateTime tu, den;
            kyBaoCao(out tu, out den);
            DataTable dt = gcBaoCao.DataSource as DataTable;
            foreach (DataRow r in dt.Rows)
            {
                string ct = r["Cell_V"].ToString().Trim();
                if (ct.Length < 6 || ct[4] != '(' || !ct.EndsWith(")")) continue;
                try
                {
                    decimal gt = MIMETO_FNC.TINHTOAN(ct, tu, den, conn);
                    CommonFunctions.updateRowValue(loaiBC, "Cell_P", "Where ID =" + r["ID"], gt.ToString(System.Globalization.CultureInfo.InvariantCulture), conn);
                }
                catch (Exception ex)
                {
                    Config.Errlog("frmBaoCaoTC", ct + ": " + ex.Message);
                }
            }
            App_LogDAO.InsertApp_Log(this.Text, "Tính báo cáo từ " + tu.ToString("dd/MM/yyyy") + " đến " + den.ToString("dd/MM/yyyy"), "", "", "", "BÁO CÁO", "TD", conn);
            loadData();
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO " + bang + "(NamTC, Cot, Hang, Cell_V, Cell_P) SELECT @nam, 1, ISNULL(MAX(Hang), 0) + 1, N'', N'' FROM " + bang + " WHERE NamTC = @nam", conn);
            cmd.Parameters.AddWithValue("@nam", BienTc.namLamViec);
            CommonFunctions.openConn(conn);
            cmd.ExecuteNonQuery();
            loadData();
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DataRow dr = gvwBaoCao.GetFocusedDataRow();
            if (dr == null || CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            CommonFunctions.ExecuteQuery("DELETE FROM " + bang + " WHERE ID = " + (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType), conn);
            loadData();
        }

        private void gvwBaoCao_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow dr = gvwBaoCao.GetFocusedDataRow();
            if (dr == null) return;
            try
            {
                CommonFunctions.updateRowValue(loaiBC, e.Column.FieldName, "Where ID =" + dr["ID"], e.Value, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>Trang bia bao cao tai chinh cua don vi va nam lam viec.</summary>
        private void sbtnBia_Click(object sender, EventArgs e)
        {
            new frmBAOCAO(new rptBiaBCTC()).ShowDialog();
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
