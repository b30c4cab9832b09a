/*
 * Lists the public AutoTK rows whose Ctiet equals the kind code, with the account name joined from
 * BangTK. Accounts can be added from the lookup, and rows can be removed. Adding an account skips
 * it if already listed, makes sure it has a template-2 table, inserts the AutoTK row with the
 * table name and LoaiDT, and then fills the table through dongBo. dongBo builds an INSERT ...
 * SELECT that adds only the partners whose Ma_dt the table lacks, so running it again adds
 * nothing. Dong bo runs it for every listed account and logs the total.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tai khoan theo doi khach hang ("KH"), nha cung cap ("NCC") or nhan vien ("NV"): the accounts
    /// (AutoTK rows of that kind) whose partner detail table (template 2) follows the shared list:
    /// DSKH customers (LoaiNhom 0) or suppliers (1), or DMNhanvien. Adding an account gives it a
    /// template-2 table when it has none; Dong bo copies into each account's table the partners it
    /// lacks.
    /// </summary>
    public partial class frmTKChung : XtraForm
    {
        private SqlConnection conn;
        private string loai;
        private int kieu;
        private string tieude;
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmTKChung(string loai, int kieu, string tieude, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.kieu = kieu;
            this.tieude = tieude;
            this.conn = conn;
        }

        /// <summary>AutoTK.LoaiDT of the kind: 0 customers, 1 suppliers, 2 staff.</summary>
        private int loaiDT { get { return loai == "KH" ? 0 : loai == "NCC" ? 1 : 2; } }

        private void frmTKChung_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "mnuDulieu_TK" + loai, gvwDM, sbtnDongbo, sbtnThem, sbtnXoa, sbtnThoat);
            // A title supplied by the caller overrides the one set from resources.
            if (!string.IsNullOrEmpty(tieude)) this.Text = tieude;
            lblTK.Text = BienTc.rm.GetString("lblChonTK");
            try
            {
                lueTK.Properties.DataSource = bangtk_bll.loadTK2cbb(10, "", conn);
                lueTK.Properties.ValueMember = "SO_TK";
                lueTK.Properties.DisplayMember = "TEN";
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            loadData();
        }

        private void loadData()
        {
            try
            {
                // The LEFT JOIN keeps AutoTK rows whose account has no public BangTK row; these
                // show an empty name.
                SqlCommand cmd = new SqlCommand("SELECT a.ID, a.SO_TK, b.TenTK_TV AS TEN, a.Mau FROM AutoTK a LEFT JOIN BangTK b ON b.SO_TK = a.SO_TK AND b.isPublic = 1"
                    + " WHERE a.isPublic = 1 AND a.Ctiet = @Ctiet ORDER BY a.SO_TK", conn);
                cmd.Parameters.AddWithValue("@Ctiet", loai);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                gcDM.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            string sotk = lueTK.EditValue == null ? "" : lueTK.EditValue.ToString();
            if (sotk == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTK"), NOTIFY.LOI);
                return;
            }
            try
            {
                // An account already in the grid is ignored without a message. Single quotes are
                // doubled so the number can be quoted inside DataTable.Select.
                if (((DataTable)gcDM.DataSource).Select("SO_TK = '" + sotk.Replace("'", "''") + "'").Length > 0) return;
                // The account keeps its partners in a template-2 table
                if (CommonFunctions.laymau(sotk, conn) != 2)
                    new CreateTable_BLL().createTable("2CT" + sotk, 2, sotk, loai, conn);
                // Mau stores the table name that getTableName returns once the table above exists.
                CommonFunctions.insertRow("AutoTK", new[] { "SO_TK", "Ctiet", "Mau", "LoaiDT", "isPublic" },
                    new object[] { sotk, loai, CommonFunctions.getTableName(sotk, conn), loaiDT, true }, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thêm tài khoản " + sotk, "", "", "", "DANH MỤC", "THEM", conn);
                // The table is filled at once, so a newly created table starts with every partner
                // of its kind.
                dongBo(sotk);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>Copies into the account's detail table the partners of the shared list it lacks; returns how many.</summary>
        private int dongBo(string sotk)
        {
            // Closing brackets are doubled so the name can sit inside [ ] in the SQL text; for
            // example, x]y becomes [x]]y].
            string bang = CommonFunctions.getTableName(sotk, conn), mau = bang.Replace("]", "]]");
            // For customers and suppliers, a zero from check_dongbo returns 0 without inserting.
            // Staff always run the insert, which adds nothing when every Ma_dt is already present.
            if (MIMETO_FNC.check_dongbo(sotk, bang, "WHERE isPublic = 1", conn) == 0 && loai != "NV") return 0;
            // New rows start public with zero balances. Only Ma_dt decides whether a partner is
            // already present, so names or groups changed in the shared list are not updated in
            // existing rows.
            SqlCommand cmd = new SqlCommand(loai == "NV"
                ? "INSERT INTO [" + mau + "](Ma_nhom, Ma_dt, Ten_dt, Du_no, Du_co, isPublic) SELECT Nhom, Ma_dt, Ten_dt, 0, 0, 1 FROM DMNhanvien"
                  + " WHERE isPublic = 1 AND Ma_dt NOT IN (SELECT Ma_dt FROM [" + mau + "])"
                : "INSERT INTO [" + mau + "](Ma_nhom, Ma_dt, Ten_dt, Du_no, Du_co, isPublic) SELECT Ma_Nhom, Ma_dt, Ten_dt, 0, 0, 1 FROM DSKH"
                  + " WHERE isPublic = 1 AND LoaiNhom = @LoaiNhom AND Ma_dt NOT IN (SELECT Ma_dt FROM [" + mau + "])", conn);
            // The parameter is added for both queries; the staff query does not use it.
            cmd.Parameters.AddWithValue("@LoaiNhom", loaiDT);
            CommonFunctions.openConn(conn);
            // The number of inserted rows from ExecuteNonQuery is what Dong bo adds up.
            return cmd.ExecuteNonQuery();
        }

        private void sbtnDongbo_Click(object sender, EventArgs e)
        {
            try
            {
                int n = 0;
                // A failure partway through stops the loop. Accounts handled before it keep their
                // inserted rows, and no log entry is written.
                foreach (DataRow r in ((DataTable)gcDM.DataSource).Rows) n += dongBo(r["SO_TK"].ToString());
                App_LogDAO.InsertApp_Log(this.Text, "Đồng bộ " + n + " đối tượng", "", "", "", "DANH MỤC", "TD", conn);
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwDM, "AutoTK", loadData, conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
