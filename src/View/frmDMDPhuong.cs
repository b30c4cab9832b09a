/*
 * One locality table feeds both the grid and the parent lookup, the lookup getting its own copy.
 * Adding generates the next code and creates the row under the focused row's parent, so a new
 * locality is a sibling of the focused one. Every cell edit is written to DMDPhuong at once, and
 * the lookup is rebuilt after edits that can change its codes or names. Errors during an edit
 * reload both sources.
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
    /// Danh muc dia phuong: localities (DMDPhuong, through DMDphuong_BLL) with the locality each
    /// belongs to (DP_Cha); added, edited in the grid, removed.
    /// </summary>
    public partial class frmDMDPhuong : XtraForm
    {
        private SqlConnection conn;
        private DMDphuong_BLL dp_bll = new DMDphuong_BLL();

        public frmDMDPhuong(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmDMDPhuong_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "mnFileDM_DP", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            // Set before loadData gives the lookup its data.
            repCha.ValueMember = "Ma_DP";
            repCha.DisplayMember = "Ten_DP";
            loadData();
        }

        private void loadData()
        {
            try
            {
                DataTable dt = dp_bll.loadAllDP(conn);
                repCha.DataSource = dt.Copy();
                gcDM.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                // Next free code for DMDPhuong.Ma_DP.
                string ma = CommonFunctions.laymadt("DMDPhuong", "Ma_DP", 3, conn);
                DataRow r = gvwDM.GetFocusedDataRow();
                // Takes the focused row's parent; with no row focused the parent is "", a
                // top-level locality.
                dp_bll.insertDP(ma, "", r == null ? "" : r["DP_Cha"].ToString(), conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thêm địa phương " + ma, "", "", "", "DANH MỤC", "THEM", conn);
                loadData();
                gvwDM.FocusedRowHandle = gvwDM.LocateByValue("Ma_DP", ma);
                gvwDM.FocusedColumn = colDM_Ten_DP;
                gvwDM.ShowEditor();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DataRow r = gvwDM.GetFocusedDataRow();
            // With nothing focused, or the question declined, nothing is deleted.
            if (r == null || CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                // Logged only when at least one row was affected; reloaded either way.
                if (CommonFunctions.deleteRestoreRow("DMDPhuong", "ID", r["ID"].ToString(), false, false, conn) > 0)
                    App_LogDAO.InsertApp_Log(this.Text, "Xóa địa phương " + r["Ma_DP"], "", "", "", "DANH MỤC", "XOA", conn);
                loadData();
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

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow r = gvwDM.GetDataRow(e.RowHandle);
            if (r == null) return;
            try
            {
                // The value is written exactly as edited, null included.
                CommonFunctions.updateRowValue("DMDPhuong", e.Column.FieldName, "WHERE ID = " + (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), e.Value, conn);
                // A code or name edit rebuilds the lookup from the grid's table so the parent
                // captions follow; a parent edit changes no entry of that list.
                if (e.Column.FieldName != "DP_Cha") repCha.DataSource = ((DataTable)gcDM.DataSource).Copy();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                loadData();
            }
        }
    }
}
