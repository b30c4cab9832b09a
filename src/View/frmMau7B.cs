using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Fixed-asset lines (table TSCD) of a journal line whose debit account has template 7 (not
    /// 214): assets brought in. The asset comes from the account's asset table (bangtk.Mau) with
    /// its price; the line is kept on the asset's own account (the table's TK, else the account).
    /// "Chọn" writes the total to the journal line. frmMau7G and frmMau7XB take the amount of the
    /// chosen asset instead of its price (giaTS).
    /// </summary>
    public partial class frmMau7B : DevExpress.XtraEditors.XtraForm
    {
        public BangTK bangtk = new BangTK();
        public bool mLock;
        public bool _chkKPhuc;
        public string columnName = "";
        public int loai;
        public bool _sua = true;
        protected BangCTGS bangCT;
        protected SqlConnection conn;
        private CTGS_BLL ctgs_bll = new CTGS_BLL();
        protected SOTHTSCD_DAL tscd_dal = new SOTHTSCD_DAL();
        // true: tai san chon cho thanh tien cua dong (giaTS), don gia tinh lai tu do
        protected bool theoGiaTri;
        private DataTable dtTS = new DataTable();
        private DataTable dt = new DataTable();
        private decimal Tongtien;
        private int quyenlv = 5;
        private bool _isLoad = true;
        private string gtricu = "";

        public frmMau7B(BangCTGS bangCT, SqlConnection conn)
        {
            InitializeComponent();
            this.bangCT = bangCT;
            this.conn = conn;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F2 && sbtnThem.Enabled)
                sbtnThem_Click(null, null);
            else if (keyData == Keys.F4 && sbtnXoa.Enabled)
                sbtnXoa_Click(null, null);
            else if (keyData == Keys.F6 && sbtnChon.Enabled)
                sbtnChon_Click(null, null);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void frmMau7B_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            quyenlv = Config.getUR_Quyen(BienTc.username, "7CT", conn);
            dtTS = tscd_dal.loadMau(bangtk.Mau, "TC", 0, true, bangtk.So_tk, bangCT.NGAYGS, bangCT.NGAYGS, conn);
            lueMaTS.DataSource = dtTS;
            lueMaTS.DisplayMember = "Ma_VT";
            lueMaTS.ValueMember = "Ma_VT";
            chkKhoiphuc.Visible = BienTc.chkKPhuc;
            chkKhoiphuc.Checked = _chkKPhuc;
            _isLoad = false;
            loadData2Gridview();

            bool sua = _sua && !mLock;
            sbtnThem.Enabled = sua && quyenlv <= 2;
            sbtnXoa.Enabled = sua && quyenlv <= 1;
            sbtnChon.Enabled = !mLock;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvwTS.Columns)
            {
                c.OptionsColumn.AllowEdit = sbtnThem.Enabled;
            }
            RefreshNgonNgu();
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString(this.Name) + BienTc.rm.GetString("sys_Keys_F246");
            gcSL.Caption = BienTc.rm.GetString("gcSL");
            gcDonGia.Caption = BienTc.rm.GetString("gcDG");
            gcThanhTien.Caption = BienTc.rm.GetString("gcTT");
            sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            sbtnThem.Text = BienTc.rm.GetString(chkKhoiphuc.Checked ? "sbtnKhoiphuc" : "sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            chkKhoiphuc.Text = BienTc.rm.GetString("chkKhoiphuc");
        }

        public void loadData2Gridview()
        {
            try
            {
                if (_isLoad) return;
                int k = gvwTS.FocusedRowHandle;
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM TSCD WHERE Loai = @Loai AND isPublic = @isPublic ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@Loai", loai);
                comm.Parameters.AddWithValue("@isPublic", !chkKhoiphuc.Checked);
                dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                gcTS.DataSource = dt;
                gvwTS.MoveBy(CommonFunctions.Layindexhang(k, gvwTS.RowCount));
                Tongtien = 0;
                foreach (DataRow r in dt.Rows)
                {
                    Tongtien += (decimal)CommonFunctions.Parse(r["Thanh_Tien"].ToString(), 3);
                }
                lblTongtien.Text = Tongtien.ToString("#,##0");
            }
            catch (Exception er)
            {
                CommonFunctions.thongBao(er.Message, 0);
            }
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkKhoiphuc.Checked)
                {
                    DataRow r = gvwTS.GetFocusedDataRow();
                    if (r != null && CommonFunctions.deleteRestoreRow("TSCD", "ID", r["ID"].ToString(), true, false, conn) > 0)
                    {
                        App_LogDAO.InsertApp_Log("TSCĐ " + bangtk.So_tk, "Khôi phục dòng TSCĐ " + r["Ten_VT"] + " của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "KP", conn);
                        loadData2Gridview();
                    }
                }
                else
                {
                    CommonFunctions.openConn(conn);
                    SqlCommand comm = new SqlCommand("INSERT INTO TSCD(Loai, Ma_VT, Ten_VT, SO_TK, So_luong, Don_gia, Thanh_tien, isPublic) VALUES(@Loai, '', '', @SO_TK, 0, 0, 0, 1)", conn);
                    comm.Parameters.AddWithValue("@Loai", loai);
                    comm.Parameters.AddWithValue("@SO_TK", bangtk.So_tk);
                    comm.ExecuteNonQuery();
                    loadData2Gridview();
                    gvwTS.MoveLast();
                    gvwTS.FocusedColumn = gvwTS.VisibleColumns[0];
                    gvwTS.ShowEditor();
                    App_LogDAO.InsertApp_Log("TSCĐ " + bangtk.So_tk, "Thêm mới dòng TSCĐ của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "THEM", conn);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow r = gvwTS.GetFocusedDataRow();
                if (r != null && CommonFunctions.deleteRestoreRow("TSCD", "ID", r["ID"].ToString(), false, chkKhoiphuc.Checked, conn) > 0)
                {
                    App_LogDAO.InsertApp_Log("TSCĐ " + bangtk.So_tk, "Xóa dòng TSCĐ " + r["Ten_VT"] + " của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "XOA", conn);
                    loadData2Gridview();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }

        private void sbtnChon_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctgs_bll.updateTongtien(loai, Tongtien, conn) > 0)
                    this.Close();
            }
            catch (Exception er)
            {
                CommonFunctions.thongBao(er.Message, 0);
            }
        }

        private void chkKhoiphuc_CheckedChanged(object sender, EventArgs e)
        {
            sbtnThem.Text = BienTc.rm.GetString(chkKhoiphuc.Checked ? "sbtnKhoiphuc" : "sbtnThem");
            loadData2Gridview();
        }

        private void gvwTS_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                gtricu = gvwTS.GetFocusedDataRow()[gvwTS.FocusedColumn.FieldName].ToString();
            }
            catch
            {
                gtricu = "";
            }
        }

        /// <summary>
        /// What a chosen asset brings to the line: here its price for one unit.
        /// </summary>
        protected virtual decimal giaTS(DataRow ts, string ma_ts, string so_tk, int id)
        {
            return (decimal)CommonFunctions.Parse(ts["Don_Gia"].ToString(), 3);
        }

        /// <summary>
        /// A chosen asset brings its name, account and price for one unit (or amount); a changed
        /// quantity or price gives the amount, a changed amount gives the price back.
        /// </summary>
        private void gvwTS_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow r = gvwTS.GetDataRow(e.RowHandle);
                string gtri = e.Value == null ? "" : e.Value.ToString();
                string Ten_VT = r["Ten_VT"].ToString(), SO_TK = r["SO_TK"].ToString();
                decimal So_luong = (decimal)CommonFunctions.Parse(r["So_Luong"].ToString(), 3);
                decimal Don_gia = (decimal)CommonFunctions.Parse(r["Don_Gia"].ToString(), 3);
                decimal Thanh_tien = (decimal)CommonFunctions.Parse(r["Thanh_Tien"].ToString(), 3);
                if (e.Column.FieldName == "Ma_VT")
                {
                    foreach (DataRow ts in dtTS.Select("Ma_VT = '" + gtri.Replace("'", "''") + "'"))
                    {
                        Ten_VT = ts["Ten_VT"].ToString();
                        if (ts["TaiKhoan"].ToString() != "") SO_TK = ts["TaiKhoan"].ToString();
                        if (So_luong == 0) So_luong = 1;
                        decimal gia = giaTS(ts, gtri, SO_TK, (int)CommonFunctions.Parse(r["ID"].ToString(), 0));
                        if (theoGiaTri) Thanh_tien = gia; else Don_gia = gia;
                    }
                }
                if (e.Column.FieldName == "Thanh_Tien" || e.Column.FieldName == "Ma_VT" && theoGiaTri)
                    Don_gia = So_luong != 0 ? Thanh_tien / So_luong : Thanh_tien;
                else
                    Thanh_tien = So_luong * Don_gia;
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE TSCD SET Ma_VT = @Ma_VT, Ten_VT = @Ten_VT, SO_TK = @SO_TK, So_luong = @So_luong, Don_gia = @Don_gia, Thanh_tien = @Thanh_tien WHERE ID = @ID", conn);
                comm.Parameters.AddWithValue("@Ma_VT", r["Ma_VT"].ToString());
                comm.Parameters.AddWithValue("@Ten_VT", Ten_VT);
                comm.Parameters.AddWithValue("@SO_TK", SO_TK);
                comm.Parameters.AddWithValue("@So_luong", So_luong);
                comm.Parameters.AddWithValue("@Don_gia", Don_gia);
                comm.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                comm.Parameters.AddWithValue("@ID", r["ID"]);
                comm.ExecuteNonQuery();
                if (!gtri.Equals(gtricu))
                {
                    App_LogDAO.InsertApp_Log("TSCĐ " + bangtk.So_tk, "Thay đổi " + e.Column.Caption + " dòng TSCĐ của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), gtricu, gtri, loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                }
                loadData2Gridview();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }
    }
}
