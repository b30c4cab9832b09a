/*
 * Edits invoice settings in two grids on one form: Vconfig rows (invoice templates) on one tab and
 * tblHoaDonDT rows (e-invoice providers) on the other. On load it creates either table when it is
 * missing and reads the user's mnInv_TL level. For a level above 1 it locks the add, delete and
 * choose buttons and every grid column except DK, then fills both grids. Add and delete act on
 * whichever tab is open, through the bang and luoi properties. Each cell edit is written straight
 * to its database row by ID and logged together with the old value that gtcu held when the editor
 * opened.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Thiet lap hoa don: trang "Mau hoa don" la cac dong cua Vconfig (loai, mau so, ky hieu, dai
    /// so, tai khoan thue va doanh thu, so lien, tu in) sua tren luoi, them, xoa; "Chon loai su
    /// dung" (F5) mo frmINV_HoadonCfg_list de chon mau dang dung cua moi loai. Trang "Hoa don dien
    /// tu" la thiet lap nha cung cap (tblHoaDonDT). Quyen mnInv_TL &gt; 1 chi cho xem.
    /// </summary>
    public partial class frmINV_HoadonCfg : XtraForm
    {
        private SqlConnection conn;
        private CreateTable_BLL cr_table = new CreateTable_BLL();
        private int quyenlv;
        /// <summary>
        /// Cell text captured by gvw_ShownEditor just before an edit, so gvw_CellValueChanged can
        /// log the old and new values; both grids share it because only one editor is open at a
        /// time.
        /// </summary>
        private string gtcu = "";

        public frmINV_HoadonCfg(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmINV_HoadonCfg_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            if (!CommonFunctions.TableExisted("Vconfig", conn)) cr_table.createtbl_Vconfig("Vconfig", conn);
            if (!CommonFunctions.TableExisted("tblHoaDonDT", conn)) cr_table.createTable_tblHoaDonDT(conn);
            quyenlv = MIVAVEL.utilities.Config.getUR_Quyen(BienTc.username, "mnInv_TL", conn);
            // A level of 1 or lower allows editing; for example, level 2 leaves the form
            // read-only.
            bool duocSua = quyenlv <= 1;
            sbtnThem.Enabled = sbtnXoa.Enabled = sbtnChonLoai.Enabled = duocSua;
            // Column DK is skipped here, so it keeps whatever editability the designer gave it
            // whatever the user's level.
            foreach (GridView v in new[] { gvwMau, gvwHDDT })
                foreach (GridColumn c in v.Columns)
                    if (c.FieldName != "DK") c.OptionsColumn.AllowEdit = duocSua;
            RefreshNgonNgu();
            loadData();
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmINV_HoadonCfg");
            tpMau.Text = BienTc.rm.GetString("frmINV_HoadonCfg_tpMau");
            tpHDDT.Text = BienTc.rm.GetString("frmINV_HoadonCfg_tpHDDT");
            sbtnChonLoai.Text = BienTc.rm.GetString("frmINV_HoadonCfg_ChonLoai");
            sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void loadData()
        {
            // Only rows with isPublic = 1 are shown, which is how a delete hides a row; Vconfig is
            // sorted by Loai and then ID, so templates of one type sit together.
            gcMau.DataSource = CommonFunctions.loadDataTable("SELECT * FROM Vconfig WHERE isPublic = 1 ORDER BY Loai, ID", conn);
            gcHDDT.DataSource = CommonFunctions.loadDataTable("SELECT * FROM tblHoaDonDT WHERE isPublic = 1 ORDER BY ID", conn);
        }

        /// <summary>Bang va luoi cua trang dang mo.</summary>
        private string bang { get { return tcHoadon.SelectedTabPage == tpHDDT ? "tblHoaDonDT" : "Vconfig"; } }
        /// <summary>
        /// Uses the same tab test as bang, so the grid and the table name always refer to the same
        /// tab.
        /// </summary>
        private GridView luoi { get { return tcHoadon.SelectedTabPage == tpHDDT ? gvwHDDT : gvwMau; } }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F2, F4 and F5 fire only while their buttons are enabled, so a read-only user can't
            // add, delete or choose by keyboard either; F6 always closes, and the key is still
            // passed on to the base handler.
            if (keyData == Keys.F2 && sbtnThem.Enabled) sbtnThem_Click(null, null);
            else if (keyData == Keys.F4 && sbtnXoa.Enabled) sbtnXoa_Click(null, null);
            else if (keyData == Keys.F5 && sbtnChonLoai.Enabled) sbtnChonLoai_Click(null, null);
            else if (keyData == Keys.F6) sbtnThoat_Click(null, null);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Mau moi la hoa don ban ra (Loai 2), chua dung; nha cung cap moi chua bat.</summary>
        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                // Besides the type and state already noted, a new template gets an empty LoaiHD,
                // three copies (SoLien 3) and TuIN, isHinhnen and isLogo all 0; both kinds of new
                // row are public so that loadData shows them.
                CommonFunctions.ExecuteQuery(bang == "Vconfig"
                    ? "INSERT INTO Vconfig(Loai, DK, LoaiHD, SoLien, TuIN, isHinhnen, isLogo, isPublic) VALUES(2, 0, N'', 3, 0, 0, 0, 1)"
                    : "INSERT INTO tblHoaDonDT(eHD, isPublic) VALUES(0, 1)", conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thêm dòng " + bang, "", "", "", "HÓA ĐƠN", "THEM", conn);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            // The row comes from the grid of the open tab; nothing happens when no row is focused
            // or the user doesn't answer Yes.
            DataRow dr = luoi.GetFocusedDataRow();
            if (dr == null || CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                // The row stays in the table with isPublic set to false, so loadData no longer
                // lists it.
                CommonFunctions.updateRowValue(bang, "isPublic", "Where ID =" + dr["ID"].ToString(), false, conn);
                // The log names the row by LoaiHD for a template and by eNCC for a provider, both
                // read before the reload.
                App_LogDAO.InsertApp_Log(this.Text, "Xóa dòng " + bang + " " + (bang == "Vconfig" ? dr["LoaiHD"] : dr["eNCC"]), "", "", "", "HÓA ĐƠN", "XOA", conn);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChonLoai_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the grids are reloaded only after it closes and then show
            // whatever it changed.
            new frmINV_HoadonCfg_list(conn).ShowDialog();
            loadData();
        }

        private void gvw_ShownEditor(object sender, EventArgs e)
        {
            GridView v = (GridView)sender;
            DataRow dr = v.GetFocusedDataRow();
            // Holds the focused cell's value as text before editing, or an empty string when no
            // row is focused.
            gtcu = dr == null ? "" : dr[v.FocusedColumn.FieldName].ToString();
        }

        private void gvw_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                GridView v = (GridView)sender;
                DataRow dr = v.GetFocusedDataRow();
                if (dr == null) return;
                // The table is chosen from the grid that raised the event, not from the open tab.
                string b = v == gvwHDDT ? "tblHoaDonDT" : "Vconfig";
                // Each changed cell is written at once to its column of the row with the same ID;
                // there is no separate save step.
                CommonFunctions.updateRowValue(b, e.Column.FieldName, "Where ID =" + dr["ID"].ToString(), e.Value, conn);
                // Mat khau khong ghi vao nhat ky
                App_LogDAO.InsertApp_Log(this.Text, "Thay đổi " + e.Column.Caption + " (" + b + ")", e.Column.FieldName == "ePass" ? "" : gtcu, e.Column.FieldName == "ePass" || e.Value == null ? "" : e.Value.ToString(), "", "HÓA ĐƠN", "SUA", conn);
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
