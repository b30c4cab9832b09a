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
    /// Foreign currency lines (table CTNT) of a journal line whose account has template 6: the
    /// currency, its rate, the amount in that currency (So_luong) and its value (Thanh_tien =
    /// So_luong x Ty_gia). A chosen currency takes its latest rate up to the posting date from
    /// DMNgoaite_Tygia. "Chọn" writes the total value to the journal line.
    /// </summary>
    public partial class frmMau6B : DevExpress.XtraEditors.XtraForm
    {
        public BangTK bangtk = new BangTK();
        public string NOCO = "";
        public DateTime NgayGS;
        public bool _chkKPhuc;
        public bool mLock;
        public int loai;
        public bool _sua = true;
        private BangCTGS bangCT;
        private SqlConnection conn;
        private CTGS_BLL ctgs_bll = new CTGS_BLL();
        private DMNgoaite_Tygia_BLL ngoaite_bll = new DMNgoaite_Tygia_BLL();
        private DataTable dtTygia = new DataTable();
        private DataTable dt = new DataTable();
        private decimal Tongtien;
        private int quyenlv = 5;
        private bool _isLoad = true;
        private string gtricu = "";

        public frmMau6B(BangCTGS bangCT, SqlConnection conn)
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

        private void frmMau6B_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            quyenlv = Config.getUR_Quyen(BienTc.username, "6CT", conn);
            dtTygia = ngoaite_bll.LoadDMNgoaite_Tygia(conn);
            DataTable dtNT = dtTygia.DefaultView.ToTable(true, "Ngoai_te");
            lueNgoaite.DataSource = dtNT;
            lueNgoaite.DisplayMember = "Ngoai_te";
            lueNgoaite.ValueMember = "Ngoai_te";
            chkKhoiphuc.Visible = BienTc.chkKPhuc;
            chkKhoiphuc.Checked = _chkKPhuc;
            _isLoad = false;
            loadData2Gridview();

            bool sua = _sua && !mLock;
            sbtnThem.Enabled = sua && quyenlv <= 2;
            sbtnXoa.Enabled = sua && quyenlv <= 1;
            sbtnChon.Enabled = !mLock;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvwNT.Columns)
            {
                c.OptionsColumn.AllowEdit = sbtnThem.Enabled;
            }
            RefreshNgonNgu();
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmMau6B") + BienTc.rm.GetString("sys_Keys_F246");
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
                int k = gvwNT.FocusedRowHandle;
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM CTNT WHERE Loai = @Loai AND isPublic = @isPublic ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@Loai", loai);
                comm.Parameters.AddWithValue("@isPublic", !chkKhoiphuc.Checked);
                dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                gcNT.DataSource = dt;
                gvwNT.MoveBy(CommonFunctions.Layindexhang(k, gvwNT.RowCount));
                Tongtien = 0;
                foreach (DataRow r in dt.Rows)
                {
                    Tongtien += (decimal)CommonFunctions.Parse(r["Thanh_tien"].ToString(), 3);
                }
                lblTongtien.Text = Tongtien.ToString("#,##0");
            }
            catch (Exception er)
            {
                CommonFunctions.thongBao(er.Message, 0);
            }
        }

        // Ty gia moi nhat cua ngoai te den ngay ghi so, 0 khi chua co
        private decimal layTygia(string ngoaite)
        {
            decimal tygia = 0;
            DateTime ngay = DateTime.MinValue;
            foreach (DataRow r in dtTygia.Rows)
            {
                DateTime d = r["Ngay"] is DateTime ? (DateTime)r["Ngay"] : DateTime.MinValue;
                if (r["Ngoai_te"].ToString() == ngoaite && d <= NgayGS && d >= ngay)
                {
                    ngay = d;
                    tygia = (decimal)CommonFunctions.Parse(r["Ty_gia"].ToString(), 3);
                }
            }
            return tygia;
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkKhoiphuc.Checked)
                {
                    DataRow r = gvwNT.GetFocusedDataRow();
                    if (r != null && CommonFunctions.deleteRestoreRow("CTNT", "ID", r["ID"].ToString(), true, false, conn) > 0)
                    {
                        App_LogDAO.InsertApp_Log("Ngoại tệ " + bangtk.So_tk, "Khôi phục dòng ngoại tệ " + r["Ngoai_te"] + " của chứng từ: " + bangCT.SOCT + ", ngày: " + NgayGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "KP", conn);
                        loadData2Gridview();
                    }
                }
                else
                {
                    CommonFunctions.openConn(conn);
                    SqlCommand comm = new SqlCommand("INSERT INTO CTNT(Loai, Ngoai_te, Ty_gia, So_luong, Thanh_tien, isPublic) VALUES(@Loai, '', 0, 0, 0, 1)", conn);
                    comm.Parameters.AddWithValue("@Loai", loai);
                    comm.ExecuteNonQuery();
                    loadData2Gridview();
                    gvwNT.MoveLast();
                    gvwNT.FocusedColumn = gvwNT.VisibleColumns[0];
                    gvwNT.ShowEditor();
                    App_LogDAO.InsertApp_Log("Ngoại tệ " + bangtk.So_tk, "Thêm mới dòng ngoại tệ của chứng từ: " + bangCT.SOCT + ", ngày: " + NgayGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "THEM", conn);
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
                DataRow r = gvwNT.GetFocusedDataRow();
                if (r != null && CommonFunctions.deleteRestoreRow("CTNT", "ID", r["ID"].ToString(), false, chkKhoiphuc.Checked, conn) > 0)
                {
                    App_LogDAO.InsertApp_Log("Ngoại tệ " + bangtk.So_tk, "Xóa dòng ngoại tệ " + r["Ngoai_te"] + " của chứng từ: " + bangCT.SOCT + ", ngày: " + NgayGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "XOA", conn);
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

        private void gvwNT_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                gtricu = gvwNT.GetFocusedDataRow()[gvwNT.FocusedColumn.FieldName].ToString();
            }
            catch
            {
                gtricu = "";
            }
        }

        /// <summary>
        /// A chosen currency takes its rate; a changed rate or amount gives the value, a changed
        /// value gives the rate back.
        /// </summary>
        private void gvwNT_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow r = gvwNT.GetDataRow(e.RowHandle);
                string gtri = e.Value == null ? "" : e.Value.ToString();
                decimal Ty_gia = (decimal)CommonFunctions.Parse(r["Ty_gia"].ToString(), 3);
                decimal So_luong = (decimal)CommonFunctions.Parse(r["So_luong"].ToString(), 3);
                decimal Thanh_tien = (decimal)CommonFunctions.Parse(r["Thanh_tien"].ToString(), 3);
                if (e.Column.FieldName == "Ngoai_te")
                    Ty_gia = layTygia(gtri);
                if (e.Column.FieldName == "Thanh_tien")
                    Ty_gia = So_luong != 0 ? Thanh_tien / So_luong : Ty_gia;
                else
                    Thanh_tien = So_luong * Ty_gia;
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE CTNT SET Ngoai_te = @Ngoai_te, Ty_gia = @Ty_gia, So_luong = @So_luong, Thanh_tien = @Thanh_tien WHERE ID = @ID", conn);
                comm.Parameters.AddWithValue("@Ngoai_te", r["Ngoai_te"].ToString());
                comm.Parameters.AddWithValue("@Ty_gia", Ty_gia);
                comm.Parameters.AddWithValue("@So_luong", So_luong);
                comm.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                comm.Parameters.AddWithValue("@ID", r["ID"]);
                comm.ExecuteNonQuery();
                if (!gtri.Equals(gtricu))
                {
                    App_LogDAO.InsertApp_Log("Ngoại tệ " + bangtk.So_tk, "Thay đổi " + e.Column.Caption + " dòng ngoại tệ của chứng từ: " + bangCT.SOCT + ", ngày: " + NgayGS.ToString("dd/MM/yyyy"), gtricu, gtri, loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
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
