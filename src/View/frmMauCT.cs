using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// What the detail dialogs of a journal line share (frmUpdate.loadCT: frmMau3B, frmMau5XB,
    /// frmMau6B, frmMau7B, frmMau8XB and the forms derived from them): the grid of the line's rows
    /// in table bangCTiet with their total, "Thêm" (F2: a new row, or with "Khôi phục" checked the
    /// deleted row back), "Xóa" (F4), "Chọn" (F6: the total to the journal line), the template's
    /// rights (maQuyen: adding and editing need level 2 or less, deleting 1 or less; a line the
    /// user may not edit or a locked month allows none of them) and the App_Log entries.
    /// </summary>
    public partial class frmMauCT : DevExpress.XtraEditors.XtraForm
    {
        public BangTK bangtk = new BangTK();
        public bool mLock;
        public bool _chkKPhuc;
        public int loai;
        public bool _sua = true;
        protected BangCTGS bangCT;
        protected SqlConnection conn;
        protected CTGS_BLL ctgs_bll = new CTGS_BLL();
        protected DataTable dt = new DataTable();
        private decimal Tongtien;
        private bool _isLoad = true;
        protected string gtricu = "";
        // Bang chi tiet, quyen cua mau; nhat ky: nguon (+ so TK), ten dong, ten dong them moi, cot ten dong
        protected string bangCTiet, maQuyen, tenLog, tenDong, tenThem, cotTen = "Ten_VT";
        private int quyenlv = 5;

        protected frmMauCT(BangCTGS bangCT, SqlConnection conn)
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

        private void frmMauCT_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            napDM();
            quyenlv = Config.getUR_Quyen(BienTc.username, maQuyen, conn);
            chkKhoiphuc.Visible = BienTc.chkKPhuc;
            chkKhoiphuc.Checked = _chkKPhuc;
            _isLoad = false;
            loadData2Gridview();

            bool sua = _sua && !mLock;
            sbtnThem.Enabled = sua && quyenlv <= 2;
            sbtnXoa.Enabled = sua && quyenlv <= 1;
            sbtnChon.Enabled = !mLock;
            // A column the Designer made read-only stays so.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvwCT.Columns)
            {
                if (c.OptionsColumn.AllowEdit) c.OptionsColumn.AllowEdit = sbtnThem.Enabled;
            }
            RefreshNgonNgu();
        }

        /// <summary>What the dialog reads before its rows: lookups, number formats.</summary>
        protected virtual void napDM()
        {
        }

        protected virtual void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString(this.Name) + BienTc.rm.GetString("sys_Keys_F246");
            sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            sbtnThem.Text = BienTc.rm.GetString(chkKhoiphuc.Checked ? "sbtnKhoiphuc" : "sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            chkKhoiphuc.Text = BienTc.rm.GetString("chkKhoiphuc");
        }

        /// <summary>
        /// The live rows of the journal line, or its deleted ones while the restore box is
        /// checked, and their total.
        /// </summary>
        public void loadData2Gridview()
        {
            try
            {
                if (_isLoad) return;
                int k = gvwCT.FocusedRowHandle;
                dt = napDong(!chkKhoiphuc.Checked);
                gcCT.DataSource = dt;
                gvwCT.MoveBy(CommonFunctions.Layindexhang(k, gvwCT.RowCount));
                tinhTong();
            }
            catch (Exception er)
            {
                CommonFunctions.thongBao(er.Message, NOTIFY.LOI);
            }
        }

        /// <summary>The rows of the journal line in bangCTiet, live or deleted.</summary>
        protected virtual DataTable napDong(bool isPublic)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("SELECT * FROM " + bangCTiet + " WHERE Loai = @Loai AND isPublic = @isPublic ORDER BY ID", conn);
            comm.Parameters.AddWithValue("@Loai", loai);
            comm.Parameters.AddWithValue("@isPublic", isPublic);
            DataTable t = new DataTable();
            new SqlDataAdapter(comm).Fill(t);
            return t;
        }

        protected virtual void tinhTong()
        {
            Tongtien = 0;
            foreach (DataRow r in dt.Rows)
            {
                Tongtien += (decimal)CommonFunctions.Parse(r["Thanh_Tien"].ToString(), DataType.decimalType);
            }
            lblTongtien.Text = Tongtien.ToString("#,##0");
        }

        /// <summary>A new empty row of the journal line.</summary>
        protected virtual void themDong()
        {
        }

        /// <summary>Writes the total to the journal line; the dialog closes when it is written.</summary>
        protected virtual bool chonTong()
        {
            return ctgs_bll.updateTongtien(loai, Tongtien, conn) > 0;
        }

        // Ten cua dong r va phan cuoi cua noi dung nhat ky
        protected virtual string tenLogDong(DataRow r)
        {
            return "dòng " + tenDong + " " + r[cotTen];
        }

        protected virtual string cuaCT()
        {
            return " của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy");
        }

        protected virtual string themLog()
        {
            return "Thêm mới dòng " + (tenThem ?? tenDong) + cuaCT();
        }

        protected void ghiLog(string noidung, string cu, string moi, string nguon, string thaotac)
        {
            App_LogDAO.InsertApp_Log(tenLog + bangtk.So_tk, noidung, cu, moi, nguon, "CẬP NHẬP CHỨNG TỪ PHÁT SINH", thaotac, conn);
        }

        // Nhat ky cua mot o da sua, khi gia tri khac gtricu
        protected void ghiLogSua(string cot, string gtri)
        {
            if (!gtri.Equals(gtricu))
                ghiLog("Thay đổi " + cot + " dòng " + tenDong + cuaCT(), gtricu, gtri, loai.ToString(), "SUA");
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkKhoiphuc.Checked)
                {
                    DataRow r = gvwCT.GetFocusedDataRow();
                    if (r != null && CommonFunctions.deleteRestoreRow(bangCTiet, "ID", r["ID"].ToString(), true, false, conn) > 0)
                    {
                        ghiLog("Khôi phục " + tenLogDong(r) + cuaCT(), "", "0", "", "KP");
                        loadData2Gridview();
                    }
                }
                else
                {
                    themDong();
                    loadData2Gridview();
                    gvwCT.MoveLast();
                    gvwCT.FocusedColumn = gvwCT.VisibleColumns[0];
                    gvwCT.ShowEditor();
                    ghiLog(themLog(), "", "0", "", "THEM");
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow r = gvwCT.GetFocusedDataRow();
                if (r != null && CommonFunctions.deleteRestoreRow(bangCTiet, "ID", r["ID"].ToString(), false, chkKhoiphuc.Checked, conn) > 0)
                {
                    ghiLog("Xóa " + tenLogDong(r) + cuaCT(), "", "0", "", "XOA");
                    loadData2Gridview();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChon_Click(object sender, EventArgs e)
        {
            try
            {
                if (chonTong())
                    this.Close();
            }
            catch (Exception er)
            {
                CommonFunctions.thongBao(er.Message, NOTIFY.LOI);
            }
        }

        private void chkKhoiphuc_CheckedChanged(object sender, EventArgs e)
        {
            sbtnThem.Text = BienTc.rm.GetString(chkKhoiphuc.Checked ? "sbtnKhoiphuc" : "sbtnThem");
            loadData2Gridview();
        }

        private void gvwCT_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                gtricu = gvwCT.GetFocusedDataRow()[gvwCT.FocusedColumn.FieldName].ToString();
            }
            catch
            {
                gtricu = "";
            }
        }
    }
}
