/*
 * Lists the unit's financial years from donvi_dal.loadNamTC and lets users add, edit or delete
 * them, logging each change through App_LogDAO. The load handler opens conn, sets edit rights from
 * quyenKS, sets the captions and fills the grid. Each later action writes to the database and then
 * calls loadData, so the grid shows the stored rows. Grid edits are saved one cell at a time, and
 * gtcu carries the value shown when the editor opened into the log entry written after the change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Cac nam tai chinh cua don vi (bang DONVI, moi nam mot dong), mo tu frmSYS_Options: them nam
    /// moi (chep thong tin don vi cua dong id sang nam sau nam lon nhat), sua nam / ngay bat dau
    /// tren luoi, xoa mot nam khong phai nam dang lam viec. Quyen khoa so quyenKS > 0 chi cho xem.
    /// </summary>
    public partial class frmDMNamTC : XtraForm
    {
        private SqlConnection conn;
        /// <summary>
        /// Above zero makes the form read-only: the load handler turns off add, delete and both
        /// editable columns.
        /// </summary>
        private int quyenKS;
        /// <summary>
        /// ID of the DONVI row whose unit details are copied into a new year; that row can never be
        /// deleted here.
        /// </summary>
        private int id;
        private DonVi_DAL donvi_dal = new DonVi_DAL();
        /// <summary>
        /// Cell text captured by gvwNamTC_ShownEditor and logged as the old value when the cell
        /// changes.
        /// </summary>
        private string gtcu = "";

        public frmDMNamTC(int quyenKS, int id, SqlConnection conn)
        {
            InitializeComponent();
            this.quyenKS = quyenKS;
            this.id = id;
            this.conn = conn;
        }

        private void frmDMNamTC_Load(object sender, EventArgs e)
        {
            // Opened before loadData and the handlers, which all run their queries on this shared
            // connection.
            CommonFunctions.openConn(conn);
            bool duocSua = quyenKS <= 0;
            sbtnThem.Enabled = sbtnXoa.Enabled = duocSua;
            colNam.OptionsColumn.AllowEdit = colNgayBD.OptionsColumn.AllowEdit = duocSua;
            RefreshNgonNgu();
            loadData();
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmDMNamTC");
            colNam.Caption = BienTc.rm.GetString("frmDMNamTC_Nam");
            colTen.Caption = BienTc.rm.GetString("frmDMNamTC_Ten");
            colMST.Caption = BienTc.rm.GetString("frmDMNamTC_MST");
            colNgayBD.Caption = BienTc.rm.GetString("frmDMNamTC_NgayBD");
            sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void loadData()
        {
            gcNamTC.DataSource = donvi_dal.loadNamTC(conn);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The add and delete shortcuts check the buttons' Enabled state, so a read-only user
            // cannot reach them with F2 or F4. F6 always closes. The key is then passed on to the
            // base class in every case.
            if (keyData == Keys.F2 && sbtnThem.Enabled) sbtnThem_Click(null, null);
            else if (keyData == Keys.F4 && sbtnXoa.Enabled) sbtnXoa_Click(null, null);
            else if (keyData == Keys.F6) sbtnThoat_Click(null, null);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Nam moi = nam lon nhat + 1, voi thong tin don vi cua dong id.</summary>
        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = gcNamTC.DataSource as DataTable;
                // Starting from the working year keeps the new year past it even when the grid
                // lists no later year. If the largest of the working year and the grid's years is
                // N, the new year is N + 1.
                int namMoi = BienTc.namLamViec;
                foreach (DataRow r in dt.Rows)
                    namMoi = Math.Max(namMoi, (int)CommonFunctions.Parse(r["Nam_tc"].ToString(), DataType.intType));
                namMoi++;
                // The source year is read from the DONVI row with ID id, and the unit is then
                // loaded by that year.
                int namGoc = (int)CommonFunctions.Parse(CommonFunctions.getCellValue("DONVI", "Nam_tc", "Where ID = " + id, conn).ToString(), DataType.intType);
                DONVI dv = donvi_dal.loadAll2(namGoc, conn);
                // The logo is taken before the bean is altered and is passed separately to
                // updateDONVI.
                byte[] logo = dv.Logo;
                // ID is reset to 0 and the year and start date are replaced, so only the unit's
                // details carry over. The start date is the text 01/01/ followed by the new year.
                dv.ID = 0;
                dv.Nam_tc = namMoi;
                dv.NgayBD = "01/01/" + namMoi;
                donvi_dal.updateDONVI(dv, logo, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thêm năm tài chính " + namMoi, "", namMoi.ToString(), "", "HỆ THỐNG", "THEM", conn);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DataRow dr = gvwNamTC.GetFocusedDataRow();
            if (dr == null) return;
            int nam = (int)CommonFunctions.Parse(dr["Nam_tc"].ToString(), DataType.intType);
            // Nam dang lam viec va nam cua don vi dang sua khong xoa duoc
            if (nam == BienTc.namLamViec || (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType) == id)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("frmDMNamTC_khongxoa"), NOTIFY.LOI);
                return;
            }
            // The user must answer Yes; any other answer leaves the year in place.
            if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                donvi_dal.xoaNamTC((int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType), conn);
                App_LogDAO.InsertApp_Log(this.Text, "Xóa năm tài chính " + nam, nam.ToString(), "", "", "HỆ THỐNG", "XOA", conn);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void gvwNamTC_ShownEditor(object sender, EventArgs e)
        {
            DataRow dr = gvwNamTC.GetFocusedDataRow();
            // Keeps the focused cell's value as text before editing, or empty text when no row is
            // focused.
            gtcu = dr == null ? "" : dr[gvwNamTC.FocusedColumn.FieldName].ToString();
        }

        private void gvwNamTC_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow dr = gvwNamTC.GetFocusedDataRow();
                if (dr == null) return;
                // Only the edited column of that DONVI row is written, matched by the row's ID; a
                // null new value is logged as empty text.
                CommonFunctions.updateRowValue("DONVI", e.Column.FieldName, "Where ID =" + dr["ID"].ToString(), e.Value, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thay đổi " + e.Column.Caption + " năm tài chính", gtcu, e.Value == null ? "" : e.Value.ToString(), "", "HỆ THỐNG", "SUA", conn);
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
